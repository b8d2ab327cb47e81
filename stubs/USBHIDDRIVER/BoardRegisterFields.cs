// Stand-in for the development board (part of the board stand-in behind the USB HID driver): the settings
// commands that the board carries out on the sensor's registers, so that the windows that read their
// settings back from the register image (SMB380/BMA150, BMA020) see them. Layout from the windows'
// register models (CRegisterVariable_SMB380/_BMA020): register, bit mask, bit position.
using System.Collections.Generic;

namespace USBHIDDRIVER.USB
{
    internal static class BoardRegisterFields
    {
        private static readonly Dictionary<string, int[]> smb380 = new Dictionary<string, int[]>
        {
            { "EEW", new[] { 0x0A, 0x10, 4 } },
            { "LGINT", new[] { 0x0B, 0x01, 0 } }, { "HGINT", new[] { 0x0B, 0x02, 1 } },
            { "LGCOUNTER", new[] { 0x0B, 0x0C, 2 } }, { "HGCOUNTER", new[] { 0x0B, 0x30, 4 } },
            { "ANYMOTIONINT", new[] { 0x0B, 0x40, 6 } }, { "ALERTINT", new[] { 0x0B, 0x80, 7 } },
            { "LGTHRES", new[] { 0x0C, 0xFF, 0 } }, { "LGDUR", new[] { 0x0D, 0xFF, 0 } },
            { "HGTHRES", new[] { 0x0E, 0xFF, 0 } }, { "HGDUR", new[] { 0x0F, 0xFF, 0 } },
            { "ANYMOTIONTHRES", new[] { 0x10, 0xFF, 0 } },
            { "LGHYST", new[] { 0x11, 0x07, 0 } }, { "HGHYST", new[] { 0x11, 0x38, 3 } },
            { "ANYMOTIONDUR", new[] { 0x11, 0xC0, 6 } },
            { "BW", new[] { 0x14, 0x07, 0 } }, { "RANGE", new[] { 0x14, 0x18, 3 } },
            { "WAKEUPDUR", new[] { 0x15, 0x06, 1 } }, { "LATCHINT", new[] { 0x15, 0x10, 4 } },
            { "ADVINT", new[] { 0x15, 0x40, 6 } },
        };

        // Applies <dev>_SET_<key>(value) to the registers, if the sensor keeps that setting there.
        internal static void Apply(string dev, string key, string[] args, byte[] registers)
        {
            int value;
            if ((dev != "SMB380" && dev != "BMA020") || args.Length == 0 || !int.TryParse(args[0], out value))
                return;
            if (key == "MODE")
            {
                // 2 = sleep (0Ah bit 0), 3 = wake-up (15h bit 0), 0 = normal.
                Set(registers, new[] { 0x0A, 0x01, 0 }, value == 2 ? 1 : 0);
                Set(registers, new[] { 0x15, 0x01, 0 }, value == 3 ? 1 : 0);
            }
            else if (smb380.ContainsKey(key))
            {
                Set(registers, smb380[key], value);
            }
        }

        private static void Set(byte[] registers, int[] field, int value)
        {
            registers[field[0]] = (byte)((registers[field[0]] & ~field[1]) | ((value << field[2]) & field[1]));
        }
    }
}
