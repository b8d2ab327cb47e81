/*
 * Splits each incoming USB report into two readings: binary accelerometer frames, decoded only
 * while streaming is on, and a text reply that is always parsed. Decoded frames become samples in
 * a lock-guarded ring buffer and feed per-axis minimum and maximum bounds, and zeroing a shared
 * count starts a new bounds window. Text replies are split into tokens and matched against command
 * structs; a reply is taken only while its struct's b_CommandSent flag is set, and taking it
 * clears that flag, the timeout counter and the timeout flag. FIFO dumps span several reports and
 * are assembled packet by packet, with a packet count kept between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;


namespace DevelopmentDesktop
{
    /// <summary>
    /// Sensor handler for one accelerometer board family: decodes binary streamed samples and text
    /// command replies arriving in USB reports.
    /// </summary>
    public partial class BMA255 : CSensor
    {

        /// <summary>
        /// Each report is scanned twice: first as binary sample frames while streaming is on, then
        /// always as an ASCII reply. Both passes start after the first two bytes of the report.
        /// </summary>
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {
            // Index 2 skips the two leading report bytes; both passes use this same offset.
            int V_Data_Index_int = 2;
            // Declared once per call and reused for every frame in this report, so each accepted
            // frame overwrites the previous frame's fields and is then written to the ring buffer
            // as its own entry.
            ts_BMA255Sample S_BMA255Sample;
            S_BMA255Sample = new ts_BMA255Sample();
            // Overwrites the struct just built, so every field starts at zero before the frame is
            // decoded.
            S_BMA255Sample = default(ts_BMA255Sample);

            // When streaming is off, poll frames in the report are not decoded at all; the text
            // pass below still runs over the same bytes either way.
            if (GetDataStreamingStatus())
            {
                // The loop walks every remaining byte of the report, but a frame is accepted only
                // if it ends within the first 65 bytes, so a command byte further on is scanned
                // and skipped one byte at a time.
                while (V_Data_Index_int < v_abyResponse.Length)
                {
                    // The byte at the scan position is treated as a command code; only the poll
                    // codes below can start a frame.
                    switch (v_abyResponse[V_Data_Index_int])
                    {
                        // All four device codes lead to the same decoder and the same frame size;
                        // which bit width is applied depends on strSID, not on which of these
                        // codes matched.
                        case (byte)e_BSTCommands_t.e_BSTCommandAddress_BMA255ACCPollData:
                        case (byte)e_BSTCommands_t.e_BSTCommandAddress_BMA222EACCPollData:
                        case (byte)e_BSTCommands_t.e_BSTCommandAddress_BMA250EACCPollData:
                        case (byte)e_BSTCommands_t.e_BSTCommandAddress_BMA254ACCPollData:

                            // The frame is accepted only when its header and data fit inside 65
                            // bytes from the scan start and its length byte matches the data frame
                            // size. Any other byte is treated as noise and skipped one at a time,
                            // so the scan can resync on the next command byte.
                            if ((V_Data_Index_int + ((byte)e_BSTCommandsFrameSize_t.e_BSTCommandDataFrameSize_BMA255ACCPollData) + ((byte)e_BSTCommandsFrameSize_t.e_BSTCommandHeaderFrameSize) <= 65) &&
                                (v_abyResponse[V_Data_Index_int + 1] == (byte)e_BSTCommandsFrameSize_t.e_BSTCommandDataFrameSize_BMA255ACCPollData))
                            {
                                // A well-formed frame is still consumed when no poll command is
                                // pending; it is only skipped, not decoded.
                                if (S_BMA255GetACCXYZ.b_CommandSent == true)
                                {
                                    // The id decides how many significant bits each axis carries.
                                    // With an unknown id the axes stay at zero from the default
                                    // struct, but the interrupt bytes are still stored and the
                                    // sample is still written.
                                    if (strSID == BMA255ID || strSID == "6")
                                    {
                                        // The 12-bit reading is shifted left 4 so its sign bit
                                        // lands in bit 15 of the Int16, then shifted right 4 so
                                        // the arithmetic shift restores the sign. Example:
                                        // 0x0F,0xFF gives 0xFFF0, which is -16, and -16 >> 4 is
                                        // -1.
                                        S_BMA255Sample.v_ACCX_S16r = (Int16)((v_abyResponse[V_Data_Index_int + 2] << 8 | v_abyResponse[V_Data_Index_int + 3]) << 4);
                                        // The shift back is arithmetic because the field is a
                                        // signed Int16, so a positive reading comes back
                                        // unchanged: 0x07,0xFF gives 0x7FF0, and 0x7FF0 >> 4 is
                                        // 0x07FF, which is 2047.
                                        S_BMA255Sample.v_ACCX_S16r >>= 4;
                                        // Y and Z follow the same pattern, each as a high byte
                                        // then a low byte: Y at offsets 4 and 5, Z at offsets 6
                                        // and 7 from the command byte.
                                        S_BMA255Sample.v_ACCY_S16r = (Int16)((v_abyResponse[V_Data_Index_int + 4] << 8 | v_abyResponse[V_Data_Index_int + 5]) << 4);
                                        S_BMA255Sample.v_ACCY_S16r >>= 4;
                                        // The cast to Int16 drops everything above bit 15, so the
                                        // top four bits of the high byte never reach the result; a
                                        // high byte of 0xF0 with a low byte of 0x00 decodes to 0.
                                        S_BMA255Sample.v_ACCZ_S16r = (Int16)((v_abyResponse[V_Data_Index_int + 6] << 8 | v_abyResponse[V_Data_Index_int + 7]) << 4);
                                        S_BMA255Sample.v_ACCZ_S16r >>= 4;
                                    }
                                    else if (strSID == BMA222EID)
                                    {
                                        // This device id uses the full 16-bit value as received,
                                        // so no shift is applied.
                                        S_BMA255Sample.v_ACCX_S16r = (Int16)(v_abyResponse[V_Data_Index_int + 2] << 8 | v_abyResponse[V_Data_Index_int + 3]);
                                        // Here the cast alone sets the sign: 0xFF,0xFE becomes
                                        // 0xFFFE, read as -2, while 0x7F,0xFF stays 32767.
                                        S_BMA255Sample.v_ACCY_S16r = (Int16)(v_abyResponse[V_Data_Index_int + 4] << 8 | v_abyResponse[V_Data_Index_int + 5]);
                                        S_BMA255Sample.v_ACCZ_S16r = (Int16)(v_abyResponse[V_Data_Index_int + 6] << 8 | v_abyResponse[V_Data_Index_int + 7]);
                                    }
                                    else if (strSID == BMA250EID)
                                    {
                                        // Same sign extension for a 10-bit reading, using 6
                                        // instead of 4. Example: 0x03,0xFF gives 0xFFC0, which is
                                        // -64, and -64 >> 6 is -1.
                                        S_BMA255Sample.v_ACCX_S16r = (Int16)((v_abyResponse[V_Data_Index_int + 2] << 8 | v_abyResponse[V_Data_Index_int + 3]) << 6);
                                        // On this path the cast drops the top six bits of the high
                                        // byte. 0x02,0x00 gives 0x8000, which is -32768, and
                                        // shifting back by 6 gives -512, the most negative 10-bit
                                        // value.
                                        S_BMA255Sample.v_ACCX_S16r >>= 6;
                                        S_BMA255Sample.v_ACCY_S16r = (Int16)((v_abyResponse[V_Data_Index_int + 4] << 8 | v_abyResponse[V_Data_Index_int + 5]) << 6);
                                        S_BMA255Sample.v_ACCY_S16r >>= 6;
                                        S_BMA255Sample.v_ACCZ_S16r = (Int16)((v_abyResponse[V_Data_Index_int + 6] << 8 | v_abyResponse[V_Data_Index_int + 7]) << 6);
                                        S_BMA255Sample.v_ACCZ_S16r >>= 6;
                                    }
                                    else
                                    {

                                    }

                                    // The four interrupt status bytes come after the six axis
                                    // bytes, at offsets 8 to 11 from the command byte.
                                    S_BMA255Sample.v_IntStatus1_u8r = v_abyResponse[V_Data_Index_int + 8];
                                    S_BMA255Sample.v_IntStatus2_u8r = v_abyResponse[V_Data_Index_int + 9];
                                    S_BMA255Sample.v_IntStatus3_u8r = v_abyResponse[V_Data_Index_int + 10];
                                    S_BMA255Sample.v_IntStatus4_u8r = v_abyResponse[V_Data_Index_int + 11];

                                    // The ring buffer is shared with the reader side, so writes
                                    // are serialised under this lock.
                                    lock (BMA255RingBufferWrProtect)
                                    {
                                        // Only the write itself is inside the lock; the decoding
                                        // above works on the local struct and needs no guard.
                                        objRingBuffer.M_WriteOneSample(S_BMA255Sample);
                                    }

                                    // A zero count starts a new min/max window: the first sample
                                    // seeds both bounds. The window is reset from outside by
                                    // clearing the count.
                                    if (CountUsedForHigherTimePerDiv == 0)
                                    {
                                        // Seeding example: if the first sample of a window has X
                                        // equal to 120, both the X maximum and the X minimum
                                        // become 120, so the window starts with zero spread.
                                        v_sXAxis_Max_HTD = S_BMA255Sample.v_ACCX_S16r;
                                        v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;
                                        v_sYAxis_Max_HTD = S_BMA255Sample.v_ACCY_S16r;
                                        v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;
                                        v_sZAxis_Max_HTD = S_BMA255Sample.v_ACCZ_S16r;
                                        v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;
                                    }
                                    else
                                    {
                                        // Using else-if is sound here: a value above the max
                                        // cannot also be below the min, because min is never
                                        // greater than max.
                                        if (S_BMA255Sample.v_ACCX_S16r > v_sXAxis_Max_HTD)
                                        {
                                            // Worked window for X: samples 120, -40, 300 seed both
                                            // bounds at 120, then lower the minimum to -40, then
                                            // raise the maximum to 300.
                                            v_sXAxis_Max_HTD = S_BMA255Sample.v_ACCX_S16r;
                                        }
                                        else if (S_BMA255Sample.v_ACCX_S16r < v_sXAxis_Min_HTD)
                                        {
                                            v_sXAxis_Min_HTD = S_BMA255Sample.v_ACCX_S16r;
                                        }

                                        // Y and Z are tracked the same way, each on its own, so
                                        // one sample can raise the X maximum and lower the Z
                                        // minimum at once.
                                        if (S_BMA255Sample.v_ACCY_S16r > v_sYAxis_Max_HTD)
                                        {
                                            v_sYAxis_Max_HTD = S_BMA255Sample.v_ACCY_S16r;
                                        }
                                        else if (S_BMA255Sample.v_ACCY_S16r < v_sYAxis_Min_HTD)
                                        {
                                            v_sYAxis_Min_HTD = S_BMA255Sample.v_ACCY_S16r;
                                        }

                                        if (S_BMA255Sample.v_ACCZ_S16r > v_sZAxis_Max_HTD)
                                        {
                                            v_sZAxis_Max_HTD = S_BMA255Sample.v_ACCZ_S16r;
                                        }
                                        else if (S_BMA255Sample.v_ACCZ_S16r < v_sZAxis_Min_HTD)
                                        {
                                            v_sZAxis_Min_HTD = S_BMA255Sample.v_ACCZ_S16r;
                                        }
                                        // The published snapshot is copied under the lock so
                                        // readers never see a half-updated set of bounds. It is
                                        // not refreshed on the seeding sample.
                                        lock (BMA255HigherTimePerDivProtect)
                                        {
                                            // The six bounds are copied as one set, so a reader
                                            // that takes this lock gets the bounds for all three
                                            // axes as they stood after the same sample.
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;

                                            // The interrupt bytes are those of the latest sample
                                            // only, not combined over the window, so a bit set in
                                            // an earlier sample of the window is not kept here.
                                            S_BMA255SampleForHigherTimePerDiv.v_IntStatus1_u8r = S_BMA255Sample.v_IntStatus1_u8r;
                                            S_BMA255SampleForHigherTimePerDiv.v_IntStatus2_u8r = S_BMA255Sample.v_IntStatus2_u8r;
                                            S_BMA255SampleForHigherTimePerDiv.v_IntStatus3_u8r = S_BMA255Sample.v_IntStatus3_u8r;
                                            S_BMA255SampleForHigherTimePerDiv.v_IntStatus4_u8r = S_BMA255Sample.v_IntStatus4_u8r;
                                        }
                                    }

                                    // The count is bumped under the same lock that guards the
                                    // snapshot, so a reset from the other side cannot race the
                                    // increment.
                                    lock (BMA255HigherTimePerDivProtect)
                                    {
                                        // After a reset the seeding sample leaves the count at 1,
                                        // so the next sample takes the comparison path and
                                        // refreshes the published snapshot.
                                        CountUsedForHigherTimePerDiv++;
                                    }

                                    // Any decoded sample counts as proof that the link is alive.
                                    CProtocol.b_ConnectedStatus = true;

                                }
                                // Skips the header plus the data frame as one unit, landing on the
                                // next command byte.
                                V_Data_Index_int += (byte)e_BSTCommandsFrameSize_t.e_BSTCommandHeaderFrameSize + (byte)e_BSTCommandsFrameSize_t.e_BSTCommandDataFrameSize_BMA255ACCPollData;
                            }
                            else
                            {
                                // A poll code whose frame fails the size or length check moves on
                                // by only one byte, so a data byte that merely looks like a
                                // command code cannot hide a real frame that starts right after
                                // it.
                                V_Data_Index_int += 1;
                            }
                            break;


                        // Bytes that are not a poll code, such as padding or characters of a text
                        // reply, are stepped over one at a time.
                        default:
                            V_Data_Index_int += 1;
                            break;
                    }

                }//end while

            }//end of if (GetDataStreamingStatus()) 

            {
                // The text pass runs for every report, streaming or not. It reads bytes 2 to 64,
                // so the report must hold at least 65 bytes or GetString throws; bytes above 0x7F
                // come out as '?'.
                ASCIIEncoding objAnsi = new ASCIIEncoding();
                // Bytes 2 to 64 are read as ASCII text, making 63 characters. Splitting on these
                // separators turns a reply into tokens, for example a prefix, a keyword, then the
                // value fields.
                String strResponse = objAnsi.GetString(v_abyResponse, 2, 63);
                // Split keeps empty entries, so two adjacent separators such as ")," yield an
                // empty token, which matches no keyword and is stepped over.
                char[] delimiterChars = { '_', '(', ')', ',', ':' };
                // For example, text such as BOARD_VDD(3300,1) becomes the tokens BOARD, VDD, 3300
                // and 1, followed by a last token made of whatever comes after the closing
                // parenthesis, padding included.
                String[] PacketsReceived = strResponse.Split(delimiterChars);
                // n advances only inside branches. A matching branch consumes its keyword and
                // values itself, and unmatched tokens step by one.
                for (int n = 0; n < PacketsReceived.Length; )
                {
                    // Contains rather than equality is used, so a token with extra characters
                    // around BOARD still starts a board reply.
                    if (PacketsReceived[n].Contains("BOARD"))
                    {
                        // If the prefix is the last token, there is nothing more to read and the
                        // loop ends.
                        n++;
                        // This break leaves the whole token loop. When the next token matches
                        // neither reply below, or its command is not pending, n stays on that
                        // token and the next pass of the loop examines it like any other.
                        if (n >= PacketsReceived.Length) break;

                        // A reply is taken only while its command is pending. Clearing
                        // b_CommandSent, the timeout counter and the timeout flag marks that
                        // command as answered. Parse errors are swallowed and leave the command
                        // pending, so its timeout can still fire.
                        if (PacketsReceived[n] == "VDD" && s_BoardGetVDD.b_CommandSent)
                        {
                            // n now points at the voltage token; the state token is expected right
                            // after it.
                            n++;

                            //Sample Data.
                            try
                            {
                                // Supply voltage and state are read as decimal, unlike most
                                // register values below, which are hex.
                                V_Vdd_short = Convert.ToUInt16(PacketsReceived[n].Trim(), 10);
                                // If the state token is missing, indexing past the end of the
                                // array throws and is caught, leaving V_Vdd_short already updated
                                // while the command stays pending.
                                n++;
                                V_VddState_byte = Convert.ToByte(PacketsReceived[n].Trim(), 10);

                                // This extra step moves n past the state token, so the loop
                                // resumes with whatever follows this reply.
                                n++;
                                s_BoardGetVDD.b_CommandSent = false;
                                s_BoardGetVDD.V_TimeOutCounter_byte = 0x00;
                                s_BoardGetVDD.b_TimeOut = false;

                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent)
                        {
                            // Same layout as the VDD reply: the I/O voltage first, then its state,
                            // both decimal, and n ends just past the state.
                            n++;
                            //Sample Data.
                            try
                            {
                                V_VddIO_short = Convert.ToUInt16(PacketsReceived[n].Trim(), 10);
                                n++;
                                V_VddIOState_byte = Convert.ToByte(PacketsReceived[n].Trim(), 10);
                                n++;
                                s_BoardGetVDDIO.b_CommandSent = false;
                                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0x00;
                                s_BoardGetVDDIO.b_TimeOut = false;

                            }
                            catch
                            {

                            }

                        }
                    }
                    else if (PacketsReceived[n].CompareTo("255") == 0)
                    {
                        // Only a token exactly equal to 255 starts a FIFO packet reply; a token
                        // such as BMA255 is not equal and falls through to the device branch
                        // below.
                        n++;
                        // A FIFO reply holds an axis selector, a packet number, then a hex string.
                        // If either of these two fields is missing or malformed, the reply is
                        // skipped and scanning goes on with the next token.
                        try
                        {
                            // The axis field is decimal; a missing or malformed token throws and
                            // goes to the catch below.
                            axis = Convert.ToByte(PacketsReceived[n], 10);
                            n++;
                            // The packet number is decimal too and decides both the packet size
                            // chosen below and where the packet lands in BMA255FIFODATA.
                            by_FIFO_PacketNo = Convert.ToByte(PacketsReceived[n], 10);
                        }
                        catch
                        {
                            // By now n is past the 255 token, and past the axis too if that
                            // parsed, so continue never revisits the same token and the loop
                            // always moves forward.
                            continue;
                        }
                        // The axis (0 for all axes, 1 to 3 for a single one) and the FIFO mode set
                        // how many packets make up one dump and how many bytes this packet
                        // carries. The last packet of a dump uses its own, smaller size.
                        switch (axis)
                        {
                            // Values 1 to 3 select a single axis; values above 3 match no case and
                            // leave the packet count and size as an earlier reply set them.
                            case 1:
                            case 2:
                            case 3:
                                // With an unrecognised mode, or a packet number outside the listed
                                // ones, both values keep whatever the previous reply left.
                                if (by_FIFO_Mode == (byte)RcvdFIFOMode.BYPASS_MODE)
                                {
                                    // In bypass mode one packet is the whole dump, so the count
                                    // check below closes the dump with this packet whenever no
                                    // earlier packet is still counted.
                                    by_Packets_toCome = 1;
                                    by_FIFOPacketExtract = (byte)RcvdFIFOFrameSize.BMA255_RCV_XYZAXIS_BYPASS_FRAMESIZE;
                                }
                                else if (by_FIFO_Mode == (byte)RcvdFIFOMode.FIFO_MODE)
                                {
                                    // FIFO and stream modes use the same packet count for a single
                                    // axis; they differ only in the size of the last packet.
                                    by_Packets_toCome = (byte)RcvdFIFOFrameSize.BMA25_XYZAXIS_30FRAMES_PACKETSTOCOME;

                                    // Packets 1 and 2 use one size and packet 3, the last, uses
                                    // another.
                                    if (by_FIFO_PacketNo == 1 || by_FIFO_PacketNo == 2)
                                    {
                                        by_FIFOPacketExtract = (byte)RcvdFIFOFrameSize.BMA25_RCV_XYZAXIS_FIFO_3FRAMES_FRAMESIZE;
                                    }
                                    else if (by_FIFO_PacketNo == 3)
                                    {
                                        by_FIFOPacketExtract = (byte)RcvdFIFOFrameSize.BMA25_RCV_XYZAXIS_FIFO_0FRAMES_FRAMESIZE;
                                    }

                                }
                                else if (by_FIFO_Mode == (byte)RcvdFIFOMode.STREAM_MODE)
                                {
                                    by_Packets_toCome = (byte)RcvdFIFOFrameSize.BMA25_XYZAXIS_30FRAMES_PACKETSTOCOME;

                                    if (by_FIFO_PacketNo == 1 || by_FIFO_PacketNo == 2)
                                    {
                                        by_FIFOPacketExtract = (byte)RcvdFIFOFrameSize.BMA25_RCV_XYZAXIS_FIFO_3FRAMES_FRAMESIZE;
                                    }
                                    else if (by_FIFO_PacketNo == 3)
                                    {
                                        // Stream mode gives packet 3 a different size from FIFO
                                        // mode, so the same packet number yields a different byte
                                        // count depending on by_FIFO_Mode.
                                        by_FIFOPacketExtract = (byte)RcvdFIFOFrameSize.BMA25_RCV_XYZAXIS_FIFO_2FRAMES_FRAMESIZE;
                                    }
                                }

                                break;
                            // Axis 0 means all axes: packets 1 to 7 share one size and packet 8
                            // takes its own.
                            case 0:
                                if (by_FIFO_Mode == (byte)RcvdFIFOMode.BYPASS_MODE)
                                {
                                    by_Packets_toCome = 1;
                                    by_FIFOPacketExtract = (byte)RcvdFIFOFrameSize.BMA255_RCV_ACCAXIS_BYPASS_FRAMESIZE;
                                }
                                else if (by_FIFO_Mode == (byte)RcvdFIFOMode.FIFO_MODE)
                                {
                                    // Again FIFO and stream modes share the packet count, and only
                                    // the size of packet 8 differs between them.
                                    by_Packets_toCome = (byte)RcvdFIFOFrameSize.BMA255_ACCAXIS_32FRAMES_PACKETSTOCOME;

                                    // A packet number outside 1 to 8 keeps the earlier extract
                                    // size, yet the packet is still copied and still counts toward
                                    // by_Packetcnt below.
                                    if (by_FIFO_PacketNo >= 1 && by_FIFO_PacketNo <= 7)
                                    {
                                        by_FIFOPacketExtract = (byte)RcvdFIFOFrameSize.BMA255_RCV_ACCAXIS_FIFO_4FRAMES_FRAMESIZE;
                                    }
                                    else if (by_FIFO_PacketNo == 8)
                                    {
                                        by_FIFOPacketExtract = (byte)RcvdFIFOFrameSize.BMA255_RCV_ACCAXIS_FIFO_0FRAMES_FRAMESIZE;
                                    }
                                }
                                else if (by_FIFO_Mode == (byte)RcvdFIFOMode.STREAM_MODE)
                                {
                                    by_Packets_toCome = (byte)RcvdFIFOFrameSize.BMA255_ACCAXIS_32FRAMES_PACKETSTOCOME;

                                    if (by_FIFO_PacketNo >= 1 && by_FIFO_PacketNo <= 7)
                                    {
                                        by_FIFOPacketExtract = (byte)RcvdFIFOFrameSize.BMA255_RCV_ACCAXIS_FIFO_4FRAMES_FRAMESIZE;
                                    }
                                    else if (by_FIFO_PacketNo == 8)
                                    {
                                        by_FIFOPacketExtract = (byte)RcvdFIFOFrameSize.BMA255_RCV_ACCAXIS_FIFO_1FRAMES_FRAMESIZE;
                                    }
                                }
                                break;
                        }
                        // n steps from the packet number to the hex data token. If the axis was
                        // outside 0 to 3, the extract size left by an earlier reply is used for
                        // this packet.
                        n++;
                        //Sample Data

                        for (by_FIFOPacketResponseIndex = 0; by_FIFOPacketResponseIndex < by_FIFOPacketExtract; by_FIFOPacketResponseIndex++)
                        {
                            // If the data token itself is missing, every conversion throws and the
                            // whole packet stays zero. n is not moved past the data token, so the
                            // next pass of the loop examines it as an ordinary token.
                            try
                            {

                                // Each byte is two hex characters. A short or bad pair is skipped,
                                // and that slot keeps the zero left by the clear below.
                                by_BMG160_FIFOPartialData[by_FIFOPacketResponseIndex] = Convert.ToByte(PacketsReceived[n].Substring((by_FIFOPacketResponseIndex * 2), 2).Trim(), 16);
                            }
                            catch (System.Exception)
                            {

                            }

                        }
                        for (int k = 0; k < by_FIFOPacketExtract; k++)
                        {
                            // Packets are placed 25 bytes apart by packet number, with packet 1 at
                            // offset 0. Example: packet 3 starts at index 50. The scratch bytes
                            // are zeroed after the copy so the next packet starts empty.
                            BMA255FIFODATA[k + (by_FIFO_PacketNo - 1) * 25] = by_BMG160_FIFOPartialData[k];
                            by_BMG160_FIFOPartialData[k] = 0x00;
                        }
                        // by_Packetcnt is a field, so the count carries over from one report to
                        // the next until the expected total is reached.
                        by_Packetcnt++;

                        // A dump is complete only when the packet count reaches the expected
                        // total. The count is not reset on errors, so a lost packet shifts the
                        // boundary.
                        if (by_Packetcnt == by_Packets_toCome) //to check FIFO type - Bypass/FIFO/Stream
                        {
                            // Resetting the count here starts the next dump from zero; this method
                            // sets bl_Transmitstatus to true only at this point, once a full dump
                            // has been counted.
                            by_Packetcnt = 0;
                            bl_Transmitstatus = true;
                            S_BMA255GetFIFODataCmd.b_CommandSent = false;
                            S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte = 0x00;
                            S_BMA255GetFIFODataCmd.b_TimeOut = false;
                        }
                    }
                    else if (PacketsReceived[n].Contains("BMA255"))
                    {
                        // The device branch takes any token containing BMA255 and treats the next
                        // token as the keyword that selects the reply.
                        n++;
                        // A reply cut off right after the prefix ends the whole parse here, as in
                        // the board branch.
                        if (n >= PacketsReceived.Length) break;
                        // The keyword right after the device prefix selects the reply. Its value
                        // follows as the next token.
                        if (PacketsReceived[n] == "FIFOFRAMECOUNT" && S_BMA255GetFIFOFramecntCmd.b_CommandSent)
                        {
                            // In this branch and the other single-value FIFO branches, n is left
                            // on the value token after parsing, so the next pass of the loop sees
                            // that token and steps over it like any unmatched token.
                            n++;
                            //Sample Data.
                            try
                            {
                                // Most FIFO setting replies share one result field, so only the
                                // last answered query is kept there.
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOFramecntCmd.b_CommandSent = false;
                                S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOFramecntCmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }
                        }


                        else if (PacketsReceived[n] == "FIFOOVERRUN" && S_BMA255GetFIFOOverrunCmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // Frame count and overrun both land in BMA255FIFORESPONSE, so the
                                // value has to be read before a later reply of another kind
                                // replaces it.
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOOverrunCmd.b_CommandSent = false;
                                S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOOverrunCmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "FIFOFULLINTENABLE" && S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // Each branch checks only its own command struct, so a
                                // FIFOFULLINTENABLE reply that arrives while only another query is
                                // pending is not parsed and the result field stays as it was.
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent = false;
                                S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }
                        }
                        else if (PacketsReceived[n] == "FIFOWMINTENABLE" && S_BMA255GetFIFOWMIntEnCmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // Hex parse example: a value token of 1F gives 31; a value too
                                // large for a byte, such as 100 in hex, throws and is swallowed
                                // with the command still pending.
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOWMIntEnCmd.b_CommandSent = false;
                                S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOWMIntEnCmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }
                        }

                        else if (PacketsReceived[n] == "FIFOFULLINT2" && S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // The INT1 and INT2 variants are separate keywords with separate
                                // command structs, so each answer clears only the query that asked
                                // for it.
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent = false;
                                S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }
                        }
                        else if (PacketsReceived[n] == "FIFOFULLINT1" && S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent = false;
                                S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }
                        }
                        else if (PacketsReceived[n] == "FIFOWMINT2" && S_BMA255GetFIFOWMInt2Cmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // The watermark routing replies for INT2 and INT1 follow the same
                                // single hex value layout as the full-interrupt ones.
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOWMInt2Cmd.b_CommandSent = false;
                                S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOWMInt2Cmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }
                        }
                        else if (PacketsReceived[n] == "FIFOWMINT1" && S_BMA255GetFIFOWMInt1Cmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOWMInt1Cmd.b_CommandSent = false;
                                S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOWMInt1Cmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "FIFOWMLEVEL" && S_BMA255GetFIFOWMLevelCmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // The watermark level, like the other FIFO values, is parsed as
                                // hex into a byte, so it ranges from 0 to 255.
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOWMLevelCmd.b_CommandSent = false;
                                S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOWMLevelCmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }
                        }
                        else if (PacketsReceived[n] == "FIFODATASEL" && S_BMA255GetFIFODataSelectionCmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFODataSelectionCmd.b_CommandSent = false;
                                S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFODataSelectionCmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }
                        }


                        else if (PacketsReceived[n] == "FIFOSOURCE" && S_BMA255GetFIFOTRGSourceCmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // The trigger source and trigger action replies also write the
                                // shared BMA255FIFORESPONSE field.
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOTRGSourceCmd.b_CommandSent = false;
                                S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOTRGSourceCmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "FIFOTRGACTION" && S_BMA255GetFIFOTRGActionCmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOTRGActionCmd.b_CommandSent = false;
                                S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOTRGActionCmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }

                        else if (PacketsReceived[n] == "FIFOMODE" && S_BMA255GetFIFOModeCmd.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // The FIFO mode answer is stored in BMA255FIFORESPONSE, not in
                                // by_FIFO_Mode; the packet sizes chosen above read by_FIFO_Mode,
                                // which this branch leaves unchanged.
                                BMA255FIFORESPONSE = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                S_BMA255GetFIFOModeCmd.b_CommandSent = false;
                                S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetFIFOModeCmd.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "REG" && S_BMA255GetREGCommand.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // A register reply carries the address and then the data, both in
                                // hex.
                                BMA255RegAddress = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                // If the data token is missing or malformed, BMA255RegAddress is
                                // already updated while BMA255RegData keeps its old value and the
                                // command stays pending.
                                n++;
                                BMA255RegData = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                // Unlike the FIFO setting replies, this branch steps past its last
                                // value, so the loop resumes at the token after the reply.
                                n++;
                                S_BMA255GetREGCommand.b_CommandSent = false;
                                S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetREGCommand.b_TimeOut = false;

                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "RANGE" && S_BMA255GetRange.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // Range is read as decimal, so a token of 16 gives 16, whereas the
                                // same token in a hex branch would give 22.
                                STRange = Convert.ToByte(PacketsReceived[n].Trim(), 10);
                                n++;
                                S_BMA255GetRange.b_CommandSent = false;
                                S_BMA255GetRange.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetRange.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "BW" && S_BMA255GetBandWidth.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // Bandwidth is decimal and is also copied to the shared result
                                // field.
                                STBandWidth = Convert.ToByte(PacketsReceived[n].Trim(), 10);
                                BMA255FIFORESPONSE = STBandWidth;
                                n++;
                                S_BMA255GetBandWidth.b_CommandSent = false;
                                S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetBandWidth.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "RESOLUTION" && s_BMA255GetResolution.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // Resolution and mode values are parsed as hex, unlike range and
                                // bandwidth just above.
                                STResolution = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                n++;
                                s_BMA255GetResolution.b_CommandSent = false;
                                s_BMA255GetResolution.V_TimeOutCounter_byte = 0x00;
                                s_BMA255GetResolution.b_TimeOut = false;

                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "MODE" && S_BMA255GetMode.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                STMode = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                n++;
                                S_BMA255GetMode.b_CommandSent = false;
                                S_BMA255GetMode.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetMode.b_TimeOut = false;

                            }
                            catch
                            {

                            }

                        }

                        else if (PacketsReceived[n] == "ST0" && s_BMA255GetSelfTest0.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // The ST0 and ST1 results go to separate fields, each a single hex
                                // byte.
                                ST0result = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                n++;
                                s_BMA255GetSelfTest0.b_CommandSent = false;
                                s_BMA255GetSelfTest0.V_TimeOutCounter_byte = 0x00;
                                s_BMA255GetSelfTest0.b_TimeOut = false;

                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "ST1" && s_BMA255GetSelfTest1.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                ST1result = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                n++;
                                s_BMA255GetSelfTest1.b_CommandSent = false;
                                s_BMA255GetSelfTest1.V_TimeOutCounter_byte = 0x00;
                                s_BMA255GetSelfTest1.b_TimeOut = false;

                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "IMAGE0" && S_BMA255GetIMAGE0Command.b_CommandSent)
                        {
                            // n moves to the hex string that holds the image bytes.
                            n++;

                            //Sample Data.
                            try
                            {
                                // Each image reply is one hex string read two characters per byte.
                                // Byte counts differ per image (13, 20, 11 or 4). A string that is
                                // too short throws partway through, leaving the earlier bytes
                                // written and the command still pending.
                                for (V_LoopIndex_u8r = 0; V_LoopIndex_u8r < 13; V_LoopIndex_u8r++)
                                {

                                    // Example: for text beginning 0A1B, index 0 reads 0A as 10 and
                                    // index 1 reads 1B as 27. V_LoopIndex_u8r is a field rather
                                    // than a local, shared by every image branch.
                                    BMA255Image0[V_LoopIndex_u8r] = Convert.ToByte(PacketsReceived[n].Substring((V_LoopIndex_u8r * 2), 2).Trim(), 16);
                                }
                                // n steps past the image text only once every byte converted; a
                                // failure leaves n on the text, which the next pass of the loop
                                // examines as an ordinary token.
                                n++;
                                S_BMA255GetIMAGE0Command.b_CommandSent = false;
                                S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetIMAGE0Command.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "IMAGE1" && S_BMA255GetIMAGE1Command.b_CommandSent)
                        {
                            n++;

                            //Sample Data.
                            try
                            {
                                // Twenty bytes need a token of at least forty hex characters,
                                // while the text pass only ever holds 63 characters in all.
                                for (V_LoopIndex_u8r = 0; V_LoopIndex_u8r < 20; V_LoopIndex_u8r++)
                                {

                                    BMA255Image1[V_LoopIndex_u8r] = Convert.ToByte(PacketsReceived[n].Substring((V_LoopIndex_u8r * 2), 2).Trim(), 16);
                                }
                                n++;
                                S_BMA255GetIMAGE1Command.b_CommandSent = false;
                                S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetIMAGE1Command.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "IMAGE2" && S_BMA255GetIMAGE2Command.b_CommandSent)
                        {
                            n++;

                            //Sample Data.
                            try
                            {
                                for (V_LoopIndex_u8r = 0; V_LoopIndex_u8r < 20; V_LoopIndex_u8r++)
                                {

                                    BMA255Image2[V_LoopIndex_u8r] = Convert.ToByte(PacketsReceived[n].Substring((V_LoopIndex_u8r * 2), 2).Trim(), 16);
                                }
                                n++;
                                S_BMA255GetIMAGE2Command.b_CommandSent = false;
                                S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetIMAGE2Command.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "IMAGE3" && S_BMA255GetIMAGE3Command.b_CommandSent)
                        {
                            n++;

                            //Sample Data.
                            try
                            {
                                // This image holds 11 bytes, read from the first 22 characters of
                                // the token.
                                for (V_LoopIndex_u8r = 0; V_LoopIndex_u8r < 11; V_LoopIndex_u8r++)
                                {

                                    BMA255Image3[V_LoopIndex_u8r] = Convert.ToByte(PacketsReceived[n].Substring((V_LoopIndex_u8r * 2), 2).Trim(), 16);
                                }
                                n++;
                                S_BMA255GetIMAGE3Command.b_CommandSent = false;
                                S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetIMAGE3Command.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "IMAGE4" && S_BMA255GetIMAGE4Command.b_CommandSent)
                        {
                            n++;

                            //Sample Data.
                            try
                            {
                                for (V_LoopIndex_u8r = 0; V_LoopIndex_u8r < 20; V_LoopIndex_u8r++)
                                {

                                    BMA255Image4[V_LoopIndex_u8r] = Convert.ToByte(PacketsReceived[n].Substring((V_LoopIndex_u8r * 2), 2).Trim(), 16);
                                }
                                n++;
                                S_BMA255GetIMAGE4Command.b_CommandSent = false;
                                S_BMA255GetIMAGE4Command.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetIMAGE4Command.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "IMAGE5" && S_BMA255GetIMAGE5Command.b_CommandSent)
                        {
                            n++;

                            //Sample Data.
                            try
                            {
                                for (V_LoopIndex_u8r = 0; V_LoopIndex_u8r < 20; V_LoopIndex_u8r++)
                                {

                                    BMA255Image5[V_LoopIndex_u8r] = Convert.ToByte(PacketsReceived[n].Substring((V_LoopIndex_u8r * 2), 2).Trim(), 16);
                                }
                                n++;
                                S_BMA255GetIMAGE5Command.b_CommandSent = false;
                                S_BMA255GetIMAGE5Command.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetIMAGE5Command.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "IMAGE6" && S_BMA255GetIMAGE6Command.b_CommandSent)
                        {
                            n++;

                            //Sample Data.
                            try
                            {
                                for (V_LoopIndex_u8r = 0; V_LoopIndex_u8r < 20; V_LoopIndex_u8r++)
                                {

                                    BMA255Image6[V_LoopIndex_u8r] = Convert.ToByte(PacketsReceived[n].Substring((V_LoopIndex_u8r * 2), 2).Trim(), 16);
                                }
                                n++;
                                S_BMA255GetIMAGE6Command.b_CommandSent = false;
                                S_BMA255GetIMAGE6Command.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetIMAGE6Command.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "IMAGE7" && S_BMA255GetIMAGE7Command.b_CommandSent)
                        {
                            n++;

                            //Sample Data.
                            try
                            {
                                // This image is the shortest at 4 bytes, read from the first 8
                                // characters of the token.
                                for (V_LoopIndex_u8r = 0; V_LoopIndex_u8r < 4; V_LoopIndex_u8r++)
                                {

                                    BMA255Image7[V_LoopIndex_u8r] = Convert.ToByte(PacketsReceived[n].Substring((V_LoopIndex_u8r * 2), 2).Trim(), 16);
                                }
                                n++;
                                S_BMA255GetIMAGE7Command.b_CommandSent = false;
                                S_BMA255GetIMAGE7Command.V_TimeOutCounter_byte = 0x00;
                                S_BMA255GetIMAGE7Command.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "SLEEPDUR" && s_BMA255GetSleepDuration.b_CommandSent)
                        {
                            // The sleep duration is stored as received in RcvSleepDur, with no
                            // range check against the listed durations.
                            n++;
                            //Sample Data.
                            try
                            {
                                // Sleep duration, latch duration, sleep timer mode and self-test
                                // sign are parsed as decimal. Self-test mode is parsed as hex.
                                RcvSleepDur = Convert.ToByte(PacketsReceived[n].Trim(), 10);
                                n++;
                                s_BMA255GetSleepDuration.b_CommandSent = false;
                                s_BMA255GetSleepDuration.V_TimeOutCounter_byte = 0x00;
                                s_BMA255GetSleepDuration.b_TimeOut = false;

                            }
                            catch
                            {

                            }

                        }

                        else if (PacketsReceived[n] == "SELFTESTMODE" && s_BMA255GetSelfTestMode.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // Self-test mode is the only value among these settings read as
                                // hex, so a token of 10 gives 16 here but 10 in the neighbouring
                                // branches.
                                RcvSelfTestMode = Convert.ToByte(PacketsReceived[n].Trim(), 16);
                                n++;
                                s_BMA255GetSelfTestMode.b_CommandSent = false;
                                s_BMA255GetSelfTestMode.V_TimeOutCounter_byte = 0x00;
                                s_BMA255GetSelfTestMode.b_TimeOut = false;




                            }
                            catch
                            {

                            }

                        }

                        else if (PacketsReceived[n] == "LATCHDUR" && s_BMA255GetLatchDuration.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // The latch duration is stored as received in RcvLatchDur, with no
                                // range check.
                                RcvLatchDur = Convert.ToByte(PacketsReceived[n].Trim(), 10);
                                n++;
                                s_BMA255GetLatchDuration.b_CommandSent = false;
                                s_BMA255GetLatchDuration.V_TimeOutCounter_byte = 0x00;
                                s_BMA255GetLatchDuration.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }
                        else if (PacketsReceived[n] == "SLPTMRMODE" && s_BMA255GetSlpTmrMode.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // The sleep timer mode is decimal and stored as received in
                                // RcvSlpTmrMode.
                                RcvSlpTmrMode = Convert.ToByte(PacketsReceived[n].Trim(), 10);
                                n++;
                                s_BMA255GetSlpTmrMode.b_CommandSent = false;
                                s_BMA255GetSlpTmrMode.V_TimeOutCounter_byte = 0x00;
                                s_BMA255GetSlpTmrMode.b_TimeOut = false;
                            }
                            catch
                            {

                            }

                        }

                        else if (PacketsReceived[n] == "SELFTESTSIGN" && s_BMA255GetSelfTestSign.b_CommandSent)
                        {
                            n++;
                            //Sample Data.
                            try
                            {
                                // The self-test sign is decimal, and this is the last keyword
                                // checked; any other keyword after the device prefix falls
                                // through, leaving n on it for the next pass.
                                RcvSelfTestSign = Convert.ToByte(PacketsReceived[n].Trim(), 10);
                                n++;
                                s_BMA255GetSelfTestSign.b_CommandSent = false;
                                s_BMA255GetSelfTestSign.V_TimeOutCounter_byte = 0x00;
                                s_BMA255GetSelfTestSign.b_TimeOut = false;
                            }
                            catch
                            {

                            }
                        }

                    }
                    else
                    {
                        // Tokens that start no known reply are skipped one at a time.
                        n++;
                    }

                }
            }
        }
    }
}
