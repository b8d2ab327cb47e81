// Part of the development board stand-in (DevelopmentBoard.cs): the BMG160 commands whose replies are not a
// stored setting. The FIFO watermark level is set in decimal and read in hex. The fast-offset axes are one
// bit each (X 1, Y 2, Z 4), set and read as a mask. The FIFO holds 100 frames of the generated signal, each
// axis LSB first, then INT1 and INT2 (0) when tagged; it is read as binary records [A0][axes code][packet
// 1..][50 bytes] (GET_FIFODATA) or as text chunks G160_<axes>(25 bytes hex) (GET_FIFOX, GET_FIFOXYZI ...),
// as CBMG160.M_ProcessData_USB parses them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace USBHIDDRIVER.USB
{
    internal static class BoardBMG160
    {
        private const int Frames = 100;
        private static readonly string[] Axes = { "XYZ", "X", "Y", "Z" };

        // The reports answering the command, or null when the board's generic handling answers it.
        internal static List<byte[]> Answer(bool set, string key, string[] args, Dictionary<string, string> settings)
        {
            List<byte[]> payloads = new List<byte[]>();
            if (set && key == "FASTOFFSET")
            {
                string value;
                int mask = settings.TryGetValue("BMG160_FASTOFFSET", out value) ? int.Parse(value, NumberStyles.HexNumber) : 0;
                int bit = 1 << int.Parse(args[0]);
                mask = args.Length > 1 && args[1] == "1" ? mask | bit : mask & ~bit;
                settings["BMG160_FASTOFFSET"] = mask.ToString("X");
            }
            else if (set && key == "FIFOWMLEVEL")
                settings["BMG160_FIFOWMLEVEL"] = int.Parse(args[0]).ToString("X");   // set in decimal, read in hex
            else if (!set && key == "FIFOFRAMECOUNT")
                payloads.Add(Text("BMG160_FIFOFRAMECOUNT(" + Frames.ToString("X") + ")"));
            else if (!set && key == "FIFODATA")
            {
                // Axes code: X, Y, Z 0..2, tagged 3..5; XYZ 6, tagged 7.
                int selection = int.Parse(Setting(settings, "FIFODATASEL")), tag = int.Parse(Setting(settings, "FIFOTAG"));
                byte[] data = Data(Axes[selection], tag == 1);
                for (int packet = 0; packet * 50 < data.Length; packet++)
                {
                    byte[] payload = new byte[62];
                    payload[0] = 0xA0;
                    payload[1] = (byte)(selection == 0 ? 6 + tag : selection - 1 + 3 * tag);
                    payload[2] = (byte)(packet + 1);
                    Buffer.BlockCopy(data, packet * 50, payload, 3, 50);
                    payloads.Add(payload);
                }
            }
            else if (!set && key.StartsWith("FIFO") && Array.IndexOf(Axes, key.Substring(4).TrimEnd('I')) >= 0)
            {
                string axes = key.Substring(4);
                byte[] data = Data(axes.TrimEnd('I'), axes.EndsWith("I"));
                for (int chunk = 0; chunk * 25 < data.Length; chunk++)
                    payloads.Add(Text("G160_" + axes + "(" + BitConverter.ToString(data, chunk * 25, 25).Replace("-", "") + ")"));
            }
            else
                return null;
            return payloads;
        }

        private static string Setting(Dictionary<string, string> settings, string key)
        {
            string value;
            return settings.TryGetValue("BMG160_" + key, out value) ? value : "0";
        }

        private static byte[] Data(string axes, bool tagged)
        {
            List<byte> data = new List<byte>();
            for (int frame = 0; frame < Frames; frame++)
            {
                foreach (char axis in axes)
                {
                    int value = BoardStreams.Wave(frame * 0.01, axis - 'X') - 32768;
                    data.Add((byte)value);
                    data.Add((byte)(value >> 8));
                }
                if (tagged)
                    data.AddRange(new byte[2]);
            }
            return data.ToArray();
        }

        private static byte[] Text(string text)
        {
            byte[] payload = new byte[62];
            Encoding.ASCII.GetBytes(text).CopyTo(payload, 0);
            return payload;
        }
    }
}
