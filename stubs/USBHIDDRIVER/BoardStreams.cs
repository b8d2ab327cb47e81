// Stand-in for the development board's sensor streaming (part of the board stand-in behind the USB HID
// driver): per sensor ID (or any), the command that starts/stops streaming and a builder for one binary
// frame in the layout that sensor's M_ProcessData_USB parses. Values come from a plain generated signal.
using System;

namespace USBHIDDRIVER.USB
{
    internal static class BoardStreams
    {
        internal sealed class Entry
        {
            public byte? Sid;                      // CSensor.te_SensorID value the board reports; null: any
            public string Command;                 // command name without "(", e.g. BMA140_GET_ACCEL_ALL
            public Func<double, byte[]> BuildFrame; // frame for time t (seconds since start)
            // Start unless the first argument is 0, e.g. (-1,3) starts and (0,0) stops.
            public Func<string[], bool> IsStart = args => args.Length > 0 && args[0] != "0";
            // Time between frames in ms, from the start command's arguments.
            public Func<string[], double> PeriodMs = args => 2.0;
        }

        // One entry per sensor, or one for any sensor (Sid null) where a single window sends the command,
        // whatever sensor the program opens it for; the first entry that matches is used. Add a line here
        // to stream another sensor.
        private static readonly Entry[] table =
        {
            // BMA14x (SID 10), CBMA14x.M_ProcessData_USB: 0x0A 0x0F, then X, Y, Z, AMUX as 16-bit big-endian.
            new Entry { Sid = 10, Command = "BMA140_GET_ACCEL_ALL",
                        BuildFrame = t => Frame(0x0A, 0x0F, Wave(t, 0), Wave(t, 1), Wave(t, 2), Wave(t, 3)),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },   // sample time in 100 us
            // BMP085 / BMP280 (SID 8, 15), CBMP085.M_ProcessData_USB: its target byte (0x08, or 0x0F the BMP180's), 0x0F,
            // then pressure (Pa, u32), temperature (0.1 °C, s16), UP (u32), UT (u16), big-endian; one frame per sample
            // time (2nd argument, 100 ms units).
            new Entry { Sid = 8, Command = "BMP085_GET_ALL", BuildFrame = t => Bmp085Frame(0x08, t), PeriodMs = args => 100.0 * int.Parse(args[1]) },
            new Entry { Sid = 15, Command = "BMP085_GET_ALL", BuildFrame = t => Bmp085Frame(0x0F, t), PeriodMs = args => 100.0 * int.Parse(args[1]) },
            // BMA190 (SID 12), CBMA190.M_ProcessData_USB: 0x0C 0x07, then X, Y, Z as 14-bit signed big-endian and
            // the four interrupt status bytes (none set).
            new Entry { Sid = 12, Command = "BMA190_GET_ACCEL_XYZ",
                        BuildFrame = t => Frame(0x0C, 0x07, Wave(t, 0) - 32768, Wave(t, 1) - 32768, Wave(t, 2) - 32768, 0, 0),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },   // sample time in 100 us
            // BMA120 (SID 13) and BMA220 (SID 16), CBMA120/CBMA220.M_ProcessData_USB: SID 0x07, then X, Y, Z
            // (6-bit signed, a byte each) and the two interrupt status bytes; the BMA120 on its analog
            // interface sends X, Y, Z as 16-bit big-endian counts of 3.3 V / 65536 around 0.8 V instead.
            new Entry { Sid = 13, Command = "BMA120_GET_ACCEL_XYZ",
                        BuildFrame = t => DevelopmentBoard.Setting("BMA120_INTERFACE") == "ANALOG"
                            ? Frame(13, 0x07, Volts(t, 0), Volts(t, 1), Volts(t, 2), 0)
                            : new byte[] { 13, 0x07, Axis6(t, 0), Axis6(t, 1), Axis6(t, 2), 0, 0 },
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },
            new Entry { Sid = 16, Command = "BMA220_GET_ACCEL_XYZ",
                        BuildFrame = t => new byte[] { 16, 0x07, Axis6(t, 0), Axis6(t, 1), Axis6(t, 2), 0, 0 },
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },
            // BMA222E (SID 1), CBMA222.M_ProcessData_USB: 21 0x07, then X, Y, Z as 16-bit big-endian of which
            // the parser takes the low byte (one signed byte per axis), and the four interrupt status bytes.
            new Entry { Sid = 1, Command = "BMA222_GET_ACCEL_XYZ",
                        BuildFrame = t => Frame(21, 0x07, (Wave(t, 0) - 32768) >> 8, (Wave(t, 1) - 32768) >> 8, (Wave(t, 2) - 32768) >> 8, 0, 0),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },   // sample time in 100 us
            // BMA250E (SID 33, 10-bit axes), BMA280 (SID 23, 14-bit; its window sends the BMA255_ command), BMA254
            // (SID 65, 12-bit), the accelerometers of the compass variants 14, 46 (10-bit) and 78 (12-bit), then
            // any other window that sends it as the BMA255 (SID 22, 41; 12-bit, first byte 22), also the
            // BMI055's (SID 6) accelerometer window, BMA255.M_ProcessData_USB. CBMA255/CBMA280.M_ProcessData_USB:
            // SID, 0x07, X, Y, Z as signed 16-bit big-endian, then the four interrupt status bytes (orientation
            // code in bits 4-5 of the fourth).
            new Entry { Sid = 33, Command = "BMA255_GET_ACCEL_XYZ", BuildFrame = t => AccelFrame(33, t, 250),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },
            new Entry { Sid = 23, Command = "BMA255_GET_ACCEL_XYZ", BuildFrame = t => AccelFrame(23, t, 4000),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },
            new Entry { Sid = 65, Command = "BMA255_GET_ACCEL_XYZ", BuildFrame = t => AccelFrame(65, t, 1000),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },
            new Entry { Sid = 14, Command = "BMA255_GET_ACCEL_XYZ", BuildFrame = t => AccelFrame(14, t, 250),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },
            new Entry { Sid = 46, Command = "BMA255_GET_ACCEL_XYZ", BuildFrame = t => AccelFrame(46, t, 250),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },
            new Entry { Sid = 78, Command = "BMA255_GET_ACCEL_XYZ", BuildFrame = t => AccelFrame(78, t, 1000),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },
            new Entry { Sid = null, Command = "BMA255_GET_ACCEL_XYZ", BuildFrame = t => AccelFrame(22, t, 1000),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },
            // The BMA250 window (SID 21, any SID the program does not know, the BMC050's (18) accelerometer;
            // 10-bit axes), CBMA250.M_ProcessData_USB: 21, 0x07, X, Y, Z as signed 16-bit big-endian, then the
            // four interrupt status bytes.
            new Entry { Sid = null, Command = "BMA250_GET_ACCEL_XYZ", BuildFrame = t => AccelFrame(21, t, 250),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },
            // SMB380/BMA150 (SID 3) and BMA020 (SID 11), CSMB380/CBMA020.M_ProcessData_USB: tag, 0x07, then X, Y, Z
            // as 10-bit two's complement in 16-bit big-endian words, then the interrupt status (0x80 = INT pin).
            new Entry { Sid = 3, Command = "SMB380_GET_ACCEL_XYZ",
                        BuildFrame = t => Status(Frame(0x03, 0x07, Acc10(t, 0), Acc10(t, 1), Acc10(t, 2)), t),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },   // sample time in 100 us
            new Entry { Sid = 11, Command = "BMA020_GET_ACCEL_XYZ",
                        BuildFrame = t => Status(Frame(0x0B, 0x07, Acc10(t, 0), Acc10(t, 1), Acc10(t, 2)), t),
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },
            // BMC050 (SID 18), BMM150 (SID 9) and the BMC050's variants (14, 46, 78), CBMM050.M_ProcessData_USB:
            // SID, 3 (magnetometer and accelerometer valid), mag X, Y, Z, mag status, accel X, Y, Z, status 1..4;
            // signed 16-bit big-endian. Started by (-1,accel time,mag time), stopped by (0,0,0).
            new Entry { Sid = 18, Command = "BMC050_GET_MAGACCELDATA", BuildFrame = t => MagAccelFrame(18, t),
                        PeriodMs = args => int.Parse(args[2]) / 10.0 },   // mag time in 100 us
            new Entry { Sid = 9, Command = "BMC050_GET_MAGACCELDATA", BuildFrame = t => MagAccelFrame(9, t),
                        PeriodMs = args => int.Parse(args[2]) / 10.0 },
            new Entry { Sid = 14, Command = "BMC050_GET_MAGACCELDATA", BuildFrame = t => MagAccelFrame(14, t),
                        PeriodMs = args => int.Parse(args[2]) / 10.0 },
            new Entry { Sid = 46, Command = "BMC050_GET_MAGACCELDATA", BuildFrame = t => MagAccelFrame(46, t),
                        PeriodMs = args => int.Parse(args[2]) / 10.0 },
            new Entry { Sid = 78, Command = "BMC050_GET_MAGACCELDATA", BuildFrame = t => MagAccelFrame(78, t),
                        PeriodMs = args => int.Parse(args[2]) / 10.0 },
            // The BMG160 window (SID 27, and the BMI055's (6) gyroscope), CBMG160.M_ProcessData_USB: 0x1B 0x07, then
            // X, Y, Z as 16-bit signed big-endian and the six interrupt status bytes (none set). Started by
            // (7,-1,rate), stopped by (7,0,0).
            new Entry { Sid = null, Command = "BMG160_GET_RATEDATA",
                        BuildFrame = t => Frame(0x1B, 0x07, Wave(t, 0) - 32768, Wave(t, 1) - 32768, Wave(t, 2) - 32768, 0, 0, 0),
                        IsStart = args => args.Length > 1 && args[1] != "0",
                        PeriodMs = args => int.Parse(args[2]) / 10.0 },   // sample time in 100 us
            // BMI055 (SID 6), CBMI055.M_ProcessData_USB: 24-byte records 0x06, 3 (accelerometer and gyro), accel X, Y,
            // Z (12-bit signed, big-endian), its four interrupt status bytes, gyro X, Y, Z (16-bit signed, big-endian),
            // its six interrupt status bytes (none set). Started by (-1,accel time,gyro time), stopped by (0,0).
            new Entry { Sid = 6, Command = "BMI055_GET_DATA", BuildFrame = Bmi055Frame,
                        PeriodMs = args => int.Parse(args[1]) / 10.0 },   // accel time in 100 us
        };

        internal static Entry Find(byte sid, string command)
        {
            foreach (Entry e in table)
                if ((e.Sid ?? sid) == sid && e.Command == command)
                    return e;
            return null;
        }

        // Pressure 101325 Pa ± 200, temperature 25.0 °C ± 1.0, UP and UT around 40000 and 27000.
        private static byte[] Bmp085Frame(byte target, double t)
        {
            int p = 101325 + (Wave(t, 0) - 32768) / 40, up = 40000 + (Wave(t, 2) - 32768) / 10;
            return Frame(target, 0x0F, p >> 16, p & 0xFFFF, 250 + (Wave(t, 1) - 32768) / 800, up >> 16, up & 0xFFFF,
                         27000 + (Wave(t, 3) - 32768) / 10);
        }

        // Accelerometer within +-1 g (1024 LSB/g at 2 g), gyro within +-250 deg/s (16.4 LSB/(deg/s) at 2000 deg/s).
        private static byte[] Bmi055Frame(double t)
        {
            byte[] f = new byte[24];
            byte[] accel = Frame(0x06, 3, (Wave(t, 0) - 32768) / 8, (Wave(t, 1) - 32768) / 8, (Wave(t, 2) - 32768) / 8);
            byte[] gyro = Frame(0, 0, (Wave(t, 0) - 32768) / 2, (Wave(t, 1) - 32768) / 2, (Wave(t, 2) - 32768) / 2);
            Buffer.BlockCopy(accel, 0, f, 0, 8);
            Buffer.BlockCopy(gyro, 2, f, 12, 6);
            return f;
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

        // Digital accelerometer frame: the wave around 0 with the given amplitude in counts, and an orientation
        // code that steps every second.
        internal static byte[] AccelFrame(byte sid, double t, int amplitude)
        {
            int[] axes = new int[3];
            for (int axis = 0; axis < 3; axis++)
                axes[axis] = (Wave(t, axis) - 32768) * amplitude / 8000;
            byte[] f = Frame(sid, 0x07, axes);
            Array.Resize(ref f, 12);
            f[11] = (byte)(((int)t % 4) << 4);
            return f;
        }

        // The wave as a 10-bit two's complement count (about +-250 around 0).
        internal static int Acc10(double t, int channel)
        {
            return ((Wave(t, channel) - 32768) / 32) & 0x3FF;
        }

        // The frame with a status byte appended: 0x80 (interrupt pin) while the fourth wave is high.
        internal static byte[] Status(byte[] frame, double t)
        {
            byte[] f = new byte[frame.Length + 1];
            Buffer.BlockCopy(frame, 0, f, 0, frame.Length);
            f[frame.Length] = (byte)(Wave(t, 3) > 36768 ? 0x80 : 0);
            return f;
        }

        // Magnetometer within +-100 uT (16 LSB/uT), accelerometer within +-1 g (256 LSB/g; the BMC056's (78)
        // 12-bit one, which the window scales as the BMA255, 1024 LSB/g).
        internal static byte[] MagAccelFrame(byte sid, double t)
        {
            byte[] f = new byte[19];
            int lsb = sid == 78 ? 8 : 32;
            byte[] mag = Frame(sid, 3, (Wave(t, 0) - 32768) / 5, (Wave(t, 1) - 32768) / 5, (Wave(t, 2) - 32768) / 5);
            byte[] accel = Frame(0, 0, (Wave(t, 0) - 32768) / lsb, (Wave(t, 1) - 32768) / lsb, (Wave(t, 2) - 32768) / lsb);
            Buffer.BlockCopy(mag, 0, f, 0, 8);
            Buffer.BlockCopy(accel, 2, f, 9, 6);
            return f;
        }

        // Slow sine (0.5 Hz) around mid-scale 32768; each channel a quarter period apart.
        internal static int Wave(double t, int channel)
        {
            return 32768 + (int)(8000 * Math.Sin(2 * Math.PI * (0.5 * t + channel / 4.0)));
        }

        // The same wave as a 6-bit two's complement count (-25..25).
        internal static byte Axis6(double t, int channel)
        {
            return (byte)(((Wave(t, channel) - 32768) / 320) & 0x3F);
        }

        // The same wave around 0.8 V (15888 counts of 3.3 V / 65536).
        internal static int Volts(double t, int channel)
        {
            return Wave(t, channel) - 32768 + 15888;
        }
    }
}
