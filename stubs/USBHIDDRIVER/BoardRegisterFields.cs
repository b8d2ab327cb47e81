// Stand-in for the development board (part of the board stand-in behind the USB HID driver): the settings
// commands that the board carries out on the sensor's registers, so that the windows that read their
// settings back from the register image (SMB380/BMA150, BMA020, BMA190, BMA220, BMA120, BMC050/BMM150,
// BMA250, BMA222) see them. Layout from the windows' register models (CRegisterVariable_SMB380/_BMA020 and
// the others named at their tables): register, bit mask, bit position.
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

        // BMC050/BMM150 (cRegisterVariable_BMM050): IRQ(n,v) n = 2..4 low X/Y/Z, 5..7 high X/Y/Z (each 1 = off),
        // 8 overflow, 1 interrupt pin; THRESHOLD(0,v) high and (1,v) low as the board keeps them (1/6 of the
        // window's value); the repetitions as register values, as the window sends them.
        private static readonly Dictionary<string, int[]> bmc050 = new Dictionary<string, int[]>
        {
            { "DATARATE", new[] { 0x4C, 0x38, 3 } },
            { "IRQ(2)", new[] { 0x4D, 0x01, 0 } }, { "IRQ(3)", new[] { 0x4D, 0x02, 1 } }, { "IRQ(4)", new[] { 0x4D, 0x04, 2 } },
            { "IRQ(5)", new[] { 0x4D, 0x08, 3 } }, { "IRQ(6)", new[] { 0x4D, 0x10, 4 } }, { "IRQ(7)", new[] { 0x4D, 0x20, 5 } },
            { "IRQ(8)", new[] { 0x4D, 0x40, 6 } },
            { "LATCHINT", new[] { 0x4E, 0x02, 1 } }, { "IRQ(1)", new[] { 0x4E, 0x40, 6 } },
            { "THRESHOLD(1)", new[] { 0x4F, 0xFF, 0 } }, { "THRESHOLD(0)", new[] { 0x50, 0xFF, 0 } },
            { "XYREPETITION", new[] { 0x51, 0xFF, 0 } }, { "ZREPETITION", new[] { 0x52, 0xFF, 0 } },
        };

        // BMA250/BMA222 (cRegisterVariable_BMA250/_BMA222) INT_ENABLE(n,v): 17h for n = 0 low-g, 1..3 high-g
        // X/Y/Z, 4 new data; 16h for n = 6..8 slope X/Y/Z, 11 single tap.
        private static readonly Dictionary<string, int[]> bma250 = new Dictionary<string, int[]>
        {
            { "INT_ENABLE(0)", new[] { 0x17, 0x08, 3 } }, { "INT_ENABLE(1)", new[] { 0x17, 0x01, 0 } },
            { "INT_ENABLE(2)", new[] { 0x17, 0x02, 1 } }, { "INT_ENABLE(3)", new[] { 0x17, 0x04, 2 } },
            { "INT_ENABLE(4)", new[] { 0x17, 0x10, 4 } },
            { "INT_ENABLE(6)", new[] { 0x16, 0x01, 0 } }, { "INT_ENABLE(7)", new[] { 0x16, 0x02, 1 } },
            { "INT_ENABLE(8)", new[] { 0x16, 0x04, 2 } }, { "INT_ENABLE(11)", new[] { 0x16, 0x20, 5 } },
        };

        private static readonly Dictionary<string, Dictionary<string, int[]>> families =
            new Dictionary<string, Dictionary<string, int[]>>
        {
            { "SMB380", smb380 }, { "BMA020", smb380 },
            { "BMA190", bma190 }, { "BMA220", bma220 }, { "BMA120", bma120 },
            { "BMC050", bmc050 }, { "BMA250", bma250 }, { "BMA222", bma250 },
        };

        // Applies <dev>_SET_<key>(value) to the registers, if the sensor keeps that setting there; a key
        // listed with its first argument (e.g. THRESHOLD(1)) takes its value from the second.
        internal static void Apply(string dev, string key, string[] args, byte[] registers)
        {
            int value;
            Dictionary<string, int[]> fields;
            if (!families.TryGetValue(dev, out fields) || args.Length == 0 || !int.TryParse(args[0], out value))
                return;
            if (args.Length > 1 && fields.ContainsKey(key + "(" + value + ")"))
            {
                key += "(" + value + ")";
                int.TryParse(args[1], out value);
            }
            if (fields == smb380 && key == "MODE")
            {
                // 2 = sleep (0Ah bit 0), 3 = wake-up (15h bit 0), 0 = normal.
                Set(registers, new[] { 0x0A, 0x01, 0 }, value == 2 ? 1 : 0);
                Set(registers, new[] { 0x15, 0x01, 0 }, value == 3 ? 1 : 0);
            }
            else if (key == "FUNCTSTATE" && fields == bmc050)
            {
                // 2 = suspend (4Bh bit 0 clear); else powered, with 4Ch's opmode 0 = normal, 1 = forced, 3 = sleep.
                Set(registers, new[] { 0x4B, 0x01, 0 }, value == 2 ? 0 : 1);
                if (value != 2)
                    Set(registers, new[] { 0x4C, 0x06, 1 }, value);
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
