// Stand-in for the development board (part of the board stand-in behind the USB HID driver): the settings
// commands that the board carries out on the sensor's registers, so that the windows that read their
// settings back from the register image (SMB380/BMA150, BMA020, BMA190, BMA220, BMA120) see them. Layout
// from the windows' register models (CRegisterVariable_SMB380/_BMA020/_BMA220/_BMA120,
// cRegisterVariable_BMA190): register, bit mask, bit position.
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

        // BMA190: at the addresses its images read (00h.., 20h.., 2Eh..). The interrupt enables
        // send 15 or 1 for on.
        private static readonly Dictionary<string, int[]> bma190 = new Dictionary<string, int[]>
        {
            { "EEW", new[] { 0x0D, 0x10, 4 } }, { "BW", new[] { 0x20, 0xF0, 4 } },
            { "LATCHINT", new[] { 0x21, 0x01, 0 } }, { "ADVINT", new[] { 0x21, 0x04, 2 } },
            { "TTINTXYZ", new[] { 0x21, 0x08, 3 } }, { "LGINTXYZ", new[] { 0x21, 0x10, 4 } },
            { "HGINTXYZ", new[] { 0x21, 0x20, 5 } }, { "SLOPEINTXYZ", new[] { 0x21, 0x40, 6 } },
            { "ALERTINT", new[] { 0x21, 0x80, 7 } },
            { "WAKEUPDUR", new[] { 0x2F, 0x03, 0 } }, { "RANGE", new[] { 0x35, 0x0E, 1 } },
        };

        // BMA220: the image index is the register. The axis enables send 7 for on; the self test
        // sends sign and axes (sbist_sign and ST_XYZ side by side).
        private static readonly Dictionary<string, int[]> bma220 = new Dictionary<string, int[]>
        {
            { "ENTTXYZ", new[] { 0x0D, 0x07, 0 } }, { "ENSLOPEXYZ", new[] { 0x0D, 0x38, 3 } },
            { "ENORIENT", new[] { 0x0D, 0x40, 6 } },
            { "ENHIGHXYZ", new[] { 0x0E, 0x07, 0 } }, { "ENLOW", new[] { 0x0E, 0x08, 3 } },
            { "LATCHINT", new[] { 0x0E, 0x70, 4 } }, { "SLEEPDUR", new[] { 0x0F, 0x38, 3 } },
            { "SCFILT", new[] { 0x10, 0x0F, 0 } },
            { "RANGE", new[] { 0x11, 0x03, 0 } }, { "SELFTEST", new[] { 0x11, 0x1C, 2 } },
        };

        // BMA120: as the BMA220, but 10h holds the RC filter, the bandwidth and a 3-bit SC filter.
        private static readonly Dictionary<string, int[]> bma120 = new Dictionary<string, int[]>(bma220)
        {
            ["SCFILT"] = new[] { 0x10, 0x07, 0 }, ["BW"] = new[] { 0x10, 0x38, 3 },
            ["RCFILT"] = new[] { 0x10, 0x40, 6 },
        };

        private static readonly Dictionary<string, Dictionary<string, int[]>> families =
            new Dictionary<string, Dictionary<string, int[]>>
        {
            { "SMB380", smb380 }, { "BMA020", smb380 },
            { "BMA190", bma190 }, { "BMA220", bma220 }, { "BMA120", bma120 },
        };

        // Applies <dev>_SET_<key>(value) to the registers, if the sensor keeps that setting there.
        internal static void Apply(string dev, string key, string[] args, byte[] registers)
        {
            int value;
            Dictionary<string, int[]> fields;
            if (!families.TryGetValue(dev, out fields) || args.Length == 0 || !int.TryParse(args[0], out value))
                return;
            if (fields == smb380 && key == "MODE")
            {
                // 2 = sleep (0Ah bit 0), 3 = wake-up (15h bit 0), 0 = normal.
                Set(registers, new[] { 0x0A, 0x01, 0 }, value == 2 ? 1 : 0);
                Set(registers, new[] { 0x15, 0x01, 0 }, value == 3 ? 1 : 0);
            }
            else if (fields.ContainsKey(key))
            {
                Set(registers, fields[key], value);
            }
        }

        private static void Set(byte[] registers, int[] field, int value)
        {
            registers[field[0]] = (byte)((registers[field[0]] & ~field[1]) | ((value << field[2]) & field[1]));
        }
    }
}
