// Stand-in for the sensor development board behind the USB HID driver (a simulated device, not firmware).
// The sensor it carries is the decimal sensor ID in the environment variable DD_BOARD_SID; unset or empty
// means no board is attached. It answers the program's ASCII commands and streams frames (BoardStreams.cs),
// sending everything as 65-byte reports: [1] packet id (0..127 lower region, 128..255 upper region),
// [2..63] payload, [64] block id (0..31). Each region is padded to 128 reports with filler ([2] = 255),
// because the program parses a region only once all 128 reports of it have arrived.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading;

namespace USBHIDDRIVER.USB
{
    internal static class DevelopmentBoard
    {
        private const int PayloadSize = 62;
        private const int ReportsPerRegion = 128;
        private static double FramePeriodMs = 2.0;  // time between streaming frames, set by the start command
        private const int StreamFlushMs = 50;       // streaming data is sent at least every 50 ms

        private static readonly object sync = new object();
        private static byte sid;
        private static int connectedHandles;
        private static volatile int readingHandles;
        private static Thread thread;

        private static readonly byte[] registers = new byte[256];
        private static readonly Dictionary<string, string> settings = new Dictionary<string, string>
        {
            { "BOARD_VDD", "3300,1" },
            { "BOARD_VDDIO", "1800,1" },
            // BMP085 calibration EEPROM (32 bytes: byte 4 its CRC-8 as CPROMData checks it, bytes 10..31 the 11 coefficients).
            { "BMP085_EEPROM1", "000000006A0000000000" },
            { "BMP085_EEPROM2", "1F40FBB4C95080E861A84A38157C00328000D50809C4" },
            // The BMA255/BMA280 windows' self tests (BMA255_GET_ST0/ST1): 1 = passed.
            { "BMA255_ST0", "1" },
            { "BMA255_ST1", "1" },
            // The BMA250 window's self tests (BMA250_GET_ST0/ST1): 1 = passed.
            { "BMA250_ST0", "1" },
            { "BMA250_ST1", "1" },
            // The BMA222, SMB380/BMA150 and BMA020 windows' self tests (<sensor>_GET_ST0/ST1): 1 = passed.
            { "BMA222_ST0", "1" },
            { "BMA222_ST1", "1" },
            { "SMB380_ST0", "1" },
            { "SMB380_ST1", "1" },
            { "BMA020_ST0", "1" },
            { "BMA020_ST1", "1" },
            // BMC050 (BMM050 + BMA250): its chip IDs, passing self tests, one forced measurement.
            { "BMC050_ACCELCHIPID", "12" },
            { "BMC050_MAGCHIPID", "32" },
            { "BMC050_SELFTEST", "7" },
            { "BMC050_ADVSELFTEST", "0C80" },
            { "BMC050_FORCE", "0190FF3803200000000000" },
            { "BMC050_THRESHOLD(0)", "0,0" },
            { "BMC050_THRESHOLD(1)", "1,0" },
        };

        // Region being filled, and where it goes.
        private static readonly List<byte[]> regionPayloads = new List<byte[]>();
        private static byte blockId;
        private static bool upperRegion;
        private static readonly Stopwatch sinceFlush = Stopwatch.StartNew();

        // Streaming state.
        private static BoardStreams.Entry stream;
        private static readonly Stopwatch streamClock = new Stopwatch();
        private static long framesMade;
        private static byte[] openPayload;
        private static int openPayloadUsed;

        // Event hand-over state (board thread only).
        private static bool closedSeen;
        private static long readsAtRaise;
        private static readonly Stopwatch sinceRaise = new Stopwatch();

        internal static bool IsConnected
        {
            get { lock (sync) return connectedHandles > 0; }
        }

        internal static bool Attach()
        {
            byte id;
            string env = Environment.GetEnvironmentVariable("DD_BOARD_SID");
            if (string.IsNullOrEmpty(env) || !byte.TryParse(env.Trim(), out id))
                return false;
            lock (sync)
            {
                if (connectedHandles == 0)
                {
                    // New session: nothing left over from an earlier one.
                    sid = id;
                    stream = null;
                    openPayload = null;
                    regionPayloads.Clear();
                    Array.Clear(registers, 0, registers.Length);
                    blockId = 0;
                    upperRegion = false;
                    HIDUSBDevice.objUSBRingBuffer.Clear();
                    HIDUSBDevice.Is_PreviousEvent_Closed = true;
                }
                connectedHandles++;
                if (thread == null)
                {
                    thread = new Thread(Run);
                    thread.IsBackground = true;
                    thread.Name = "DevelopmentBoard";
                    thread.Start();
                }
            }
            return true;
        }

        internal static void Detach()
        {
            lock (sync)
            {
                if (--connectedHandles == 0)
                    stream = null;
            }
        }

        internal static void StartReading()
        {
            lock (sync) readingHandles++;
        }

        internal static void StopReading()
        {
            lock (sync) readingHandles--;
        }

        // One or more commands, each "NAME(args)" ending in "\r\n" (or "\n", or nothing).
        internal static bool Write(byte[] data)
        {
            string text = Encoding.ASCII.GetString(data);
            lock (sync)
            {
                if (connectedHandles == 0)
                    return false;
                foreach (string line in text.Split('\n'))
                {
                    if (line.Trim().Length > 0)
                        Execute(line.Trim());
                }
            }
            return true;
        }

        private static void Execute(string line)
        {
            int open = line.IndexOf('(');
            int close = line.LastIndexOf(')');
            if (open <= 0 || close < open)
                return;
            string name = line.Substring(0, open).Trim();
            string[] args = line.Substring(open + 1, close - open - 1).Split(',');
            for (int i = 0; i < args.Length; i++)
                args[i] = args[i].Trim();

            BoardStreams.Entry entry = BoardStreams.Find(sid, name);
            if (entry != null)
            {
                if (entry.IsStart(args))
                {
                    stream = entry;
                    FramePeriodMs = entry.PeriodMs(args);
                    framesMade = 0;
                    streamClock.Restart();
                }
                else if (stream != null)
                {
                    ClosePayload();
                    FlushRegion();
                    stream = null;
                }
                return;
            }

            int sep = name.IndexOf('_');
            if (sep <= 0 || name.Length < sep + 5)
                return;
            string dev = name.Substring(0, sep);
            string op = name.Substring(sep + 1, 4);
            string key = name.Substring(sep + 5);
            bool set = op == "SET_";
            if (!set && op != "GET_")
                return;

            List<byte[]> answer = dev == "BMG160" ? BoardBMG160.Answer(set, key, args, settings)
                : dev == "BMA255" ? BoardBMA255Fifo.Answer(set, key, args, registers) : null;
            if (answer != null)
            {
                ClosePayload();
                foreach (byte[] payload in answer)
                    AddPayload(payload);
                FlushRegion();
            }
            else if (dev == "BOARD" && key == "SID")
            {
                Reply("BOARD_SID(" + sid + ")");
            }
            else if (dev == "BOARD" && key == "IO")
            {
                // An IO pin (hex) and its level, both decimal; the pins stay low.
                Reply("BOARD_IO(" + Hex(args[0]) + ",0)");
            }
            else if (key == "REG")
            {
                byte address = Hex(args[0]);
                if (set)
                    registers[address] = args.Length > 1 ? Hex(args[1]) : (byte)0;
                else
                    Reply(string.Format("{0}_REG({1:X2},{2:X2})", dev, address, registers[address]));
            }
            else if (key.StartsWith("IMAGE") && key.Length > 5 && char.IsDigit(key[5]))
            {
                int start = ImageStart(dev, int.Parse(key.Substring(5)), set);
                if (set)
                {
                    string hex = args[0];
                    for (int i = 0; i + 1 < hex.Length && start + i / 2 < registers.Length; i += 2)
                        registers[start + i / 2] = Hex(hex.Substring(i, 2));
                }
                else
                {
                    // As many bytes as fit in one report; each program parser reads the first few it needs.
                    StringBuilder reply = new StringBuilder(dev + "_" + key + "(");
                    int count = Math.Min((PayloadSize - reply.Length - 1) / 2, registers.Length - start);
                    for (int i = 0; i < count; i++)
                        reply.Append(registers[start + i].ToString("X2"));
                    Reply(reply.Append(')').ToString());
                }
            }
            else
            {
                string setting = dev + "_" + key;
                string value;
                if (set)
                {
                    // The BMC050 window sends a threshold as 6 x its register value.
                    if (setting == "BMC050_THRESHOLD" && args.Length > 1)
                        args[1] = (int.Parse(args[1]) / 6).ToString();
                    settings[setting] = string.Join(",", args);
                    // Also kept under its first argument, for a GET that names it (BMC050_GET_THRESHOLD(1)).
                    settings[setting + "(" + args[0] + ")"] = settings[setting];
                    BoardRegisterFields.Apply(dev, key, args, registers);
                }
                else if (!settings.TryGetValue(setting + "(" + args[0] + ")", out value))
                    Reply(dev + "_" + key.ToUpperInvariant() + "(" + (settings.TryGetValue(setting, out value) ? value : "0") + ")");
                else
                    Reply(dev + "_" + key.ToUpperInvariant() + "(" + value + ")");
            }
        }

        // Register address where image n begins: the 13/20/20/11-byte chunks 0x00..0x3F used by the
        // sensor windows' read/write-image code, then 20-byte chunks from 0x40.
        // The BMA190 reads its images from 00h, 20h and 2Eh and writes image 1 (CtrlReg0..2) from 0Dh.
        // The BMC050's images 1..3 are the 18/18/14 bytes of its registers 0x40..0x71.
        // The BMG160's images 0..7 are 16 bytes each.
        private static int ImageStart(string dev, int n, bool set)
        {
            if (dev == "BMG160")
                return 16 * n;
            if (dev == "BMA190" && n >= 1 && n <= 3)
                return set && n == 1 ? 0x0D : new[] { 0x00, 0x20, 0x2E }[n - 1];
            // BMA120/BMA220: IMAGE1 reads from 00h and IMAGE2 from 0Bh; the writes begin at 05h and 0Dh.
            if (dev == "BMA120" || dev == "BMA220")
                return n == 1 ? (set ? 0x05 : 0x00) : (set ? 0x0D : 0x0B);
            // SMB380/BMA020: IMAGE1 reads from 00h but writes the control registers from 0Ah; IMAGE2 is 16h..22h.
            if (dev == "SMB380" || dev == "BMA020")
                return n == 1 ? (set ? 0x0A : 0x00) : 0x16;
            if (dev == "BMC050")
                return 0x40 + 18 * (n - 1);
            int[] first = { 0, 13, 33, 53 };
            return n < first.Length ? first[n] : Math.Min(64 + 20 * (n - 4), registers.Length);
        }

        // A stored setting (e.g. "BMA120_INTERFACE"), or null; called with the board's lock held.
        internal static string Setting(string name)
        {
            string value;
            return settings.TryGetValue(name, out value) ? value : null;
        }

        private static byte Hex(string text)
        {
            byte value;
            byte.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
            return value;
        }

        // A text reply goes out at once, in a region of its own (with anything already queued).
        private static void Reply(string text)
        {
            byte[] payload = new byte[PayloadSize];
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            Buffer.BlockCopy(bytes, 0, payload, 0, Math.Min(bytes.Length, PayloadSize));
            ClosePayload();
            AddPayload(payload);
            FlushRegion();
        }

        private static void AddPayload(byte[] payload)
        {
            regionPayloads.Add(payload);
            if (regionPayloads.Count == ReportsPerRegion)
                FlushRegion();
        }

        // Streaming frames are packed into one payload until the next frame would not fit.
        private static void AddFrame(byte[] frame)
        {
            if (openPayload != null && openPayloadUsed + frame.Length > PayloadSize)
                ClosePayload();
            if (openPayload == null)
            {
                openPayload = new byte[PayloadSize];
                openPayloadUsed = 0;
            }
            Buffer.BlockCopy(frame, 0, openPayload, openPayloadUsed, frame.Length);
            openPayloadUsed += frame.Length;
        }

        private static void ClosePayload()
        {
            if (openPayload != null)
            {
                AddPayload(openPayload);
                openPayload = null;
            }
        }

        // Writes the region as 128 reports (payloads, then filler) and moves on: lower -> upper of the
        // same block, upper -> lower of the next block, block id wrapping 31 -> 0.
        private static void FlushRegion()
        {
            sinceFlush.Restart();
            if (regionPayloads.Count == 0)
                return;
            int firstPacket = upperRegion ? ReportsPerRegion : 0;
            for (int k = 0; k < ReportsPerRegion; k++)
            {
                byte[] report = new byte[65];
                report[1] = (byte)(firstPacket + k);
                report[64] = blockId;
                if (k < regionPayloads.Count)
                    Buffer.BlockCopy(regionPayloads[k], 0, report, 2, PayloadSize);
                else
                    report[2] = 255;
                HIDUSBDevice.objUSBRingBuffer.M_WriteOneSample(report);
            }
            regionPayloads.Clear();
            if (upperRegion)
                blockId = (byte)((blockId + 1) % 32);
            upperRegion = !upperRegion;
        }

        private static void Run()
        {
            while (true)
            {
                Thread.Sleep(1);
                lock (sync)
                {
                    if (stream != null && readingHandles > 0)
                    {
                        long due = (long)(streamClock.Elapsed.TotalMilliseconds / FramePeriodMs);
                        for (; framesMade < due; framesMade++)
                            AddFrame(stream.BuildFrame(framesMade * FramePeriodMs / 1000.0));
                        if (sinceFlush.ElapsedMilliseconds >= StreamFlushMs)
                        {
                            ClosePayload();
                            FlushRegion();
                        }
                    }
                }
                Announce();
            }
        }

        // Raises USB_Event for the regions waiting in the ring buffer, one batch at a time.
        private static void Announce()
        {
            HIDReportFifo fifo = HIDUSBDevice.objUSBRingBuffer;
            int regions = fifo.Count / ReportsPerRegion;
            if (readingHandles == 0 || regions == 0)
            {
                closedSeen = false;
                return;
            }
            if (!HIDUSBDevice.Is_PreviousEvent_Closed)
            {
                // A batch is being drained. If nothing was read for a while, the event was lost
                // (BlockManager resets its event after marking the batch closed): announce again.
                if (sinceRaise.ElapsedMilliseconds > 500 && fifo.Reads == readsAtRaise)
                    HIDUSBDevice.Is_PreviousEvent_Closed = true;
                closedSeen = false;
                return;
            }
            // Wait one more round after the flag turns true, so BlockManager has reset its event.
            if (!closedSeen)
            {
                closedSeen = true;
                return;
            }
            closedSeen = false;
            HIDUSBDevice.Is_PreviousEvent_Closed = false;
            readsAtRaise = fifo.Reads;
            sinceRaise.Restart();
            HIDUSBDevice.RaiseUSBEvent((byte)Math.Min(regions, 255));
        }
    }
}
