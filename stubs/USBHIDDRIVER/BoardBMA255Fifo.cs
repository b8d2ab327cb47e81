// Part of the development board stand-in (DevelopmentBoard.cs): the FIFO of the accelerometers driven by BMA255_
// commands (the BMA255 window's SIDs 22, 33, 41, 65, the BMA280's 23 and the BMI055's accelerometer 6), as their
// windows and memory maps read it. FIFO mode and data select live in register 3Eh (bits 7:6 and 1:0), where the
// memory map writes them and BMA255_SET_FIFOMODE / _SET_FIFODATASEL put them. The FIFO holds the generated signal,
// each axis LSB first: one frame in bypass mode (0), 32 in FIFO mode (1), 31 in stream mode (2); it is read as text
// chunks 255(<data select>,<packet 1..>,<25 bytes hex>), as BMA255/CBMA255/CBMA280.M_ProcessData_USB parse them.
using System;
using System.Collections.Generic;
using System.Text;

namespace USBHIDDRIVER.USB
{
    internal static class BoardBMA255Fifo
    {
        // The reports answering the command, or null when the board's generic handling answers it.
        internal static List<byte[]> Answer(bool set, string key, string[] args, byte[] registers)
        {
            int mode = registers[0x3E] >> 6, select = registers[0x3E] & 0x03;
            if (set && (key == "FIFOMODE" || key == "FIFODATASEL"))
            {
                // Stored by the generic handling as well; the register holds what the GETs answer.
                int value = int.Parse(args[0]) & 0x03;
                registers[0x3E] = (byte)(key == "FIFOMODE" ? (registers[0x3E] & 0x3F) | value << 6 : (registers[0x3E] & 0xFC) | value);
                return null;
            }
            if (set || (key != "FIFOMODE" && key != "FIFODATASEL" && key != "FIFODATA"))
                return null;
            List<byte[]> payloads = new List<byte[]>();
            if (key != "FIFODATA")
            {
                payloads.Add(Text("BMA255_" + key + "(" + (key == "FIFOMODE" ? mode : select).ToString("X") + ")"));
                return payloads;
            }
            List<byte> data = new List<byte>();
            for (int frame = 0; frame < (mode == 0 ? 1 : mode == 2 ? 31 : 32); frame++)
            {
                for (int axis = 0; axis < 3; axis++)
                {
                    if (select != 0 && select != axis + 1)
                        continue;
                    int value = BoardStreams.Wave(frame * 0.01, axis) - 32768;
                    data.Add((byte)value);
                    data.Add((byte)(value >> 8));
                }
            }
            for (int packet = 0; packet * 25 < data.Count; packet++)
            {
                int count = Math.Min(25, data.Count - packet * 25);
                string hex = BitConverter.ToString(data.ToArray(), packet * 25, count).Replace("-", "");
                payloads.Add(Text("255(" + select + "," + (packet + 1) + "," + hex + ")"));
            }
            return payloads;
        }

        private static byte[] Text(string text)
        {
            byte[] payload = new byte[62];
            Encoding.ASCII.GetBytes(text).CopyTo(payload, 0);
            return payload;
        }
    }
}
