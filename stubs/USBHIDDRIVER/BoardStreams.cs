// Stand-in for the development board's sensor streaming (part of the board stand-in behind the USB HID
// driver): per sensor ID, the command that starts/stops streaming and a builder for one binary frame in
// the layout that sensor's M_ProcessData_USB parses. Values come from a plain generated signal.
using System;

namespace USBHIDDRIVER.USB
{
    internal static class BoardStreams
    {
        internal sealed class Entry
        {
            public byte Sid;                       // CSensor.te_SensorID value the board reports
            public string Command;                 // command name without "(", e.g. BMA140_GET_ACCEL_ALL
            public Func<double, byte[]> BuildFrame; // frame for time t (seconds since start)
            // Start unless the first argument is 0, e.g. (-1,3) starts and (0,0) stops.
            public Func<string[], bool> IsStart = args => args.Length > 0 && args[0] != "0";
            // Time between frames in ms, from the start command's arguments.
            public Func<string[], double> PeriodMs = args => 2.0;
        }

        // One entry per sensor. Add a line here to stream another sensor.
        private static readonly Entry[] table =
        {
            // BMA14x (SID 10), CBMA14x.M_ProcessData_USB: 0x0A 0x0F, then X, Y, Z, AMUX as 16-bit big-endian.
            new Entry { Sid = 10, Command = "BMA140_GET_ACCEL_ALL",
                        BuildFrame = t => Frame(0x0A, 0x0F, Wave(t, 0), Wave(t, 1), Wave(t, 2), Wave(t, 3)),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },   // sample time in 100 us
            // BMA190 (SID 12), CBMA190.M_ProcessData_USB: 0x0C 0x07, then X, Y, Z as 14-bit signed big-endian and
            // the four interrupt status bytes (none set).
            new Entry { Sid = 12, Command = "BMA190_GET_ACCEL_XYZ",
                        BuildFrame = t => Frame(0x0C, 0x07, Wave(t, 0) - 32768, Wave(t, 1) - 32768, Wave(t, 2) - 32768, 0, 0),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },   // sample time in 100 us
            // BMG160 (SID 27), CBMG160.M_ProcessData_USB: 0x1B 0x07, then X, Y, Z as 16-bit signed big-endian and
            // the six interrupt status bytes (none set). Started by (7,-1,rate), stopped by (7,0,0).
            new Entry { Sid = 27, Command = "BMG160_GET_RATEDATA",
                        BuildFrame = t => Frame(0x1B, 0x07, Wave(t, 0) - 32768, Wave(t, 1) - 32768, Wave(t, 2) - 32768, 0, 0, 0),
                        IsStart = args => args.Length > 1 && args[1] != "0",
                        PeriodMs = args => int.Parse(args[2]) / 10.0 },   // sample time in 100 us
        };

        internal static Entry Find(byte sid, string command)
        {
            foreach (Entry e in table)
                if (e.Sid == sid && e.Command == command)
                    return e;
            return null;
        }

        // Header bytes followed by each value as 16-bit big-endian.
        internal static byte[] Frame(byte target, byte kind, params int[] values)
        {
            byte[] f = new byte[2 + 2 * values.Length];
            f[0] = target;
            f[1] = kind;
            for (int i = 0; i < values.Length; i++)
            {
                f[2 + 2 * i] = (byte)(values[i] >> 8);
                f[3 + 2 * i] = (byte)values[i];
            }
            return f;
        }

        // Slow sine (0.5 Hz) around mid-scale 32768; each channel a quarter period apart.
        internal static int Wave(double t, int channel)
        {
            return 32768 + (int)(8000 * Math.Sin(2 * Math.PI * (0.5 * t + channel / 4.0)));
        }
    }
}
