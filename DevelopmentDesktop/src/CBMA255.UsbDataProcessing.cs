/*
 * Decodes one USB response report for the BMA255 sensor in two passes over the same bytes. While
 * data streaming is on, a binary pass walks the report from index 2 looking for 12-byte
 * acceleration frames. Each frame becomes a sample that is written to the ring buffer and folded
 * into per-axis minimum and maximum values, and those values are published for the higher
 * time-per-division display under its own lock. Whether or not streaming is on, bytes 2 to 64 are
 * then read as ASCII, split into tokens and scanned for text replies that start with BOARD, 255 or
 * BMA255. A text reply is accepted only while the matching command object has b_CommandSent set; a
 * successful parse stores the value and clears that command's pending flag, timeout counter and
 * timeout flag. FIFO data arrives as numbered packets that are put together in BMA255FIFODATA
 * until the expected packet count has been seen.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows;
using System.Runtime.InteropServices;
using System.Web;
using Microsoft.VisualBasic.PowerPacks;
using System.Security.Cryptography;

namespace DevelopmentDesktop
{
    public partial class CBMA255 : CSensor 
    {
        /// <summary>
        /// Fills fields of this object and shared command objects from one report and returns
        /// nothing. The text pass reads exactly 63 bytes from index 2, so the array must hold at
        /// least 65 bytes, or GetString throws before any text is parsed.
        /// </summary>
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {

            // Bytes 0 and 1 are never examined by either pass; both passes start at index 2.
            int v_byProtocol_index_byte = 2;

            // One sample object serves every frame in this report. Axis fields that a frame does
            // not set, because its SID matches no branch, keep the values from the previous frame
            // or from construction.
            ts_BMA255Sample objCurrentSample = new ts_BMA255Sample();

            // Only the binary frame scan depends on streaming; the text scan below runs either
            // way.
            if (GetDataStreamingStatus() == true)
            {

                // The index moves by 12 after a recognised frame and by 1 otherwise, so the loop
                // always makes progress and a frame can begin at any offset, not only at multiples
                // of 12.
                while (v_byProtocol_index_byte < v_abyResponse.Length)
                {

                    // The byte at the current index is tested as a possible frame header.
                    switch (v_abyResponse[v_byProtocol_index_byte])
                    {

                        // These seven values are accepted as the first byte of a frame; every
                        // other byte goes to the default case and is skipped on its own.
                        case 0x01:
                        case 0x0E:
                        case 0x16:
                        case 0x21:
                        case 0x2E:
                        case 0x41:
                        case 0x4E:
                            {

                                // A frame is taken only if its 12 bytes end within the first 65
                                // and its second byte is 0x07. For example, a header at index 53
                                // gives 65 and covers bytes 53 to 64, while one at 54 is rejected.
                                // Frame layout: header, 0x07 marker, X, Y and Z as big-endian byte
                                // pairs, then four status bytes.
                                if ((v_byProtocol_index_byte + 12 <= 65) && (v_abyResponse[v_byProtocol_index_byte + 1] == 0x07))

                                {

                                    // Frames are decoded and stored only while the acceleration
                                    // request is pending; otherwise the 12 bytes are still stepped
                                    // over as a unit, so their contents are not mistaken for new
                                    // headers.
                                    if (S_BMA255GetACCXYZ.b_CommandSent == true)
                                    {
                                        // strSID chooses how many low bits of each 16-bit
                                        // big-endian pair are significant; the string constants
                                        // are only compared, never parsed.
                                        String strFour = "22";
                                        String strFive = "1";
                                        String strSix = "33";
                                        String strSeven = "18";
                                        String strEight ="65";
                                        String strNine= "14";
                                        String strTen = "46";
                                        String strEleven = "78";
                                        // For these SIDs only the low 12 bits count, sign-extended
                                        // from bit 11. Shifting left 4 pushes the top nibble out
                                        // in the cast to short, and the arithmetic right shift
                                        // copies the sign back down. Example: bytes 0x0F, 0xFF
                                        // give 0x0FFF, then 0xFFF0, which is -16 as a short, then
                                        // -1.
                                        if ((strSID == strFour) || (strSID == strSeven) || (strSID == strEight) || (strSID == strEleven))
                                        {
                                            objCurrentSample.v_ACCX_S16r = (short)((short)(((v_abyResponse[v_byProtocol_index_byte + 2] << 8) | v_abyResponse[v_byProtocol_index_byte + 3]) << 4) >> 4);
                                            objCurrentSample.v_ACCY_S16r = (short)((short)(((v_abyResponse[v_byProtocol_index_byte + 4] << 8) | v_abyResponse[v_byProtocol_index_byte + 5]) << 4) >> 4);
                                            objCurrentSample.v_ACCZ_S16r = (short)((short)(((v_abyResponse[v_byProtocol_index_byte + 6] << 8) | v_abyResponse[v_byProtocol_index_byte + 7]) << 4) >> 4);

                                        }
                                        else if (strSID == strFive)
                                        {
                                            // For SID 1 the whole pair is a signed 16-bit value;
                                            // bytes 0xFF, 0x38 give 0xFF38, which is -200.
                                            objCurrentSample.v_ACCX_S16r = (short)((short)((v_abyResponse[v_byProtocol_index_byte + 2] << 8) | v_abyResponse[v_byProtocol_index_byte + 3]));
                                            objCurrentSample.v_ACCY_S16r = (short)((short)((v_abyResponse[v_byProtocol_index_byte + 4] << 8) | v_abyResponse[v_byProtocol_index_byte + 5]));
                                            objCurrentSample.v_ACCZ_S16r = (short)((short)((v_abyResponse[v_byProtocol_index_byte + 6] << 8) | v_abyResponse[v_byProtocol_index_byte + 7]));
                                        }
                                        else if ((strSID == strSix) || (strSID == strNine) || (strSID == strTen))
                                        {
                                            // For these SIDs only the low 10 bits count,
                                            // sign-extended from bit 9. Bytes 0x03, 0xFF give
                                            // 0x03FF, then 0xFFC0 = -64, then -1. Bytes 0x01, 0xFF
                                            // give 0x7FC0 = 32704, then 511.
                                            objCurrentSample.v_ACCX_S16r = (short)((short)(((v_abyResponse[v_byProtocol_index_byte + 2] << 8) | v_abyResponse[v_byProtocol_index_byte + 3]) << 6) >> 6);
                                            objCurrentSample.v_ACCY_S16r = (short)((short)(((v_abyResponse[v_byProtocol_index_byte + 4] << 8) | v_abyResponse[v_byProtocol_index_byte + 5]) << 6) >> 6);
                                            objCurrentSample.v_ACCZ_S16r = (short)((short)(((v_abyResponse[v_byProtocol_index_byte + 6] << 8) | v_abyResponse[v_byProtocol_index_byte + 7]) << 6) >> 6);

                                        }
                                        else
                                        {

                                        }





                                   
                                        // Bytes 8 to 11 of the frame are copied unchanged as four
                                        // status bytes.
                                        objCurrentSample.v_IntStatus1_u8r = (byte)(v_abyResponse[v_byProtocol_index_byte + 8]);
                                        objCurrentSample.v_IntStatus2_u8r = (byte)(v_abyResponse[v_byProtocol_index_byte + 9]);
                                        objCurrentSample.v_IntStatus3_u8r = (byte)(v_abyResponse[v_byProtocol_index_byte + 10]);
                                        objCurrentSample.v_IntStatus4_u8r = (byte)(v_abyResponse[v_byProtocol_index_byte + 11]);

                                        // The sample is written to the ring buffer before the
                                        // min/max step, so it is stored even when no higher
                                        // time-per-division values are published for it.
                                        lock (BMA255RingBufferWrProtect)
                                        {

                                            objRingBuffer.M_WriteOneSample(objCurrentSample);

                                        }

                                        // A zero count starts a new min/max window. The first
                                        // frame sets both bounds of each axis to its own value,
                                        // and nothing is published to
                                        // S_BMA255SampleForHigherTimePerDiv for that frame.
                                        if (CountUsedForHigherTimePerDiv == 0)
                                        {

                                            v_sXAxis_Max_HTD = objCurrentSample.v_ACCX_S16r;
                                            v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;

                                            v_sYAxis_Max_HTD = objCurrentSample.v_ACCY_S16r;
                                            v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;

                                            v_sZAxis_Max_HTD = objCurrentSample.v_ACCZ_S16r;
                                            v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;

                                        }
                                        else
                                        {

                                            // Max is tested first, so a value can raise the
                                            // maximum or lower the minimum but never both. Example
                                            // with bounds -5..10: 12 makes max 12, -7 makes min
                                            // -7, and 3 changes nothing. The same rule is applied
                                            // to Y and Z below.
                                            if (objCurrentSample.v_ACCX_S16r >= v_sXAxis_Max_HTD)
                                            {

                                                v_sXAxis_Max_HTD = objCurrentSample.v_ACCX_S16r;

                                            }
                                            else if (objCurrentSample.v_ACCX_S16r <= v_sXAxis_Min_HTD)
                                            {

                                                v_sXAxis_Min_HTD = objCurrentSample.v_ACCX_S16r;

                                            }

                                            if (objCurrentSample.v_ACCY_S16r >= v_sYAxis_Max_HTD)
                                            {

                                                v_sYAxis_Max_HTD = objCurrentSample.v_ACCY_S16r;

                                            }
                                            else if (objCurrentSample.v_ACCY_S16r <= v_sYAxis_Min_HTD)
                                            {

                                                v_sYAxis_Min_HTD = objCurrentSample.v_ACCY_S16r;

                                            }

                                            if (objCurrentSample.v_ACCZ_S16r >= v_sZAxis_Max_HTD)
                                            {

                                                v_sZAxis_Max_HTD = objCurrentSample.v_ACCZ_S16r;

                                            }
                                            else if (objCurrentSample.v_ACCZ_S16r <= v_sZAxis_Min_HTD)
                                            {

                                                v_sZAxis_Min_HTD = objCurrentSample.v_ACCZ_S16r;

                                            }

                                            // The running bounds and the newest four status bytes
                                            // are published together under
                                            // BMA255HigherTimePerDivProtect, so a reader that
                                            // holds the same lock sees one matching set.
                                            lock (BMA255HigherTimePerDivProtect)
                                            {

                                                S_BMA255SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                                S_BMA255SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;

                                                S_BMA255SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                                S_BMA255SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;

                                                S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                                S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;

                                                S_BMA255SampleForHigherTimePerDiv.v_IntStatus1_u8r = objCurrentSample.v_IntStatus1_u8r;
                                                S_BMA255SampleForHigherTimePerDiv.v_IntStatus2_u8r = objCurrentSample.v_IntStatus2_u8r;
                                                S_BMA255SampleForHigherTimePerDiv.v_IntStatus3_u8r = objCurrentSample.v_IntStatus3_u8r;
                                                S_BMA255SampleForHigherTimePerDiv.v_IntStatus4_u8r = objCurrentSample.v_IntStatus4_u8r;

                                            }

                                        }

                                        // The count rises for every stored frame, including the
                                        // one that seeded the window, and it is changed under the
                                        // same lock as the published values. Setting it back to
                                        // zero makes the next frame reseed the bounds.
                                        lock (BMA255HigherTimePerDivProtect)
                                        {

                                            CountUsedForHigherTimePerDiv++;

                                        }

                                        // A decoded frame sets CProtocol.b_ConnectedStatus to
                                        // true.
                                        CProtocol.b_ConnectedStatus = true;

                                    }

                                    // The whole frame is stepped over whether or not it was
                                    // stored.
                                    v_byProtocol_index_byte += 12;

                                }

                                else
                                {

                                    // The header byte matched but the length or the 0x07 marker
                                    // did not, so the scan moves on by one byte and tries again.
                                    v_byProtocol_index_byte += 1; 

                                }

                                }

                                break;

                            // Bytes that cannot start a frame are passed over one at a time.
                            default:

                                v_byProtocol_index_byte += 1;

                                break;

                        }
                 }

            }
            // Text replies are parsed from the same report bytes after the binary scan, so one
            // report can feed both passes.
            ASCIIEncoding ascii = new ASCIIEncoding();

            // Bytes 2 to 64 are decoded as ASCII; bytes above 0x7F become '?' under the encoding's
            // default replacement.
            string resultString = ascii.GetString(v_abyResponse, 2, 63);
            // Each listed character ends a token, and adjacent delimiters give empty tokens. For
            // example, BMA255_RANGE(2) would split into BMA255, RANGE, 2 and an empty string.
            char[] divNERxx = new char[] { '_', '(', ')', ',', ':' };
            String[] strNERx = resultString.Split(divNERxx);



            // i steps through the tokens. Each handled reply moves i past the tokens it uses, and
            // any unknown token moves it on by one. A reply that ends right after its prefix ends
            // the loop.
            int i = 0;
            while (i < strNERx.Length)
            {
                // BOARD is matched with Contains, so extra characters around it still match, while
                // the subcommand that follows must match exactly.
                if (strNERx[i].Contains("BOARD"))
                {
                    i++;
                    if (i >= strNERx.Length) break;
                    // If the subcommand is neither VDD nor VDDIO, or its request is not pending, i
                    // stays on the subcommand token and the next pass treats it as an unknown
                    // token.
                    if (strNERx[i] == "VDD")
                    {
                        // The VDD reply is used only while the VDD request is pending.
                        if (s_BoardGetVDD.b_CommandSent == true)
                        {

                            i++;
                            // Two decimal fields follow: a 16-bit value, then a state byte. If the
                            // tokens run out, indexing past the last one throws; that exception
                            // and any parse failure are swallowed. The values may then be half
                            // updated (VDD set, state not), and the request stays pending.
                            try
                            {
                                // Base-10 ToUInt16 accepts 0 to 65535, so 3300 parses, while 70000
                                // or a negative number throws.
                                V_Vdd_short = Convert.ToUInt16(strNERx[i].Trim(), 10);
                                i++;
                                // The state must be a decimal 0 to 255; 300 throws an overflow and
                                // leaves the request pending.
                                V_VddState_byte = Convert.ToByte(strNERx[i].Trim(), 10);
                                i++;
                                // The pending flag, timeout counter and timeout flag are reset
                                // only after every field has parsed, which marks the request as
                                // answered. The same three resets follow each accepted reply
                                // below.
                                s_BoardGetVDD.b_CommandSent = false;
                                s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDD.b_TimeOut = false;
                            }
                            catch
                            {
                            }

                        }
                    }
                    else if (strNERx[i] == "VDDIO")
                    {
                        // VDDIO has the same two-field layout and failure handling as VDD, and
                        // stores into the VDDIO fields.
                        if (s_BoardGetVDDIO.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                V_VddIO_short = Convert.ToUInt16(strNERx[i].Trim(), 10);
                                i++;
                                V_VddIOState_byte = Convert.ToByte(strNERx[i].Trim(), 10);
                                i++;
                                s_BoardGetVDDIO.b_CommandSent = false;
                                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDDIO.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }


                }

                else if (strNERx[i].CompareTo("255") == 0)
                {

                    // Skips the 255 marker; the next two tokens are the axis selector and the
                    // packet number, both decimal.
                    i++;
                    // A missing or malformed field skips the reply; scanning goes on with the
                    // next token.
                    try
                    {
                        axis = Convert.ToByte(strNERx[i], 10);
                        i++;
                        by_FIFO_PacketNo = Convert.ToByte(strNERx[i], 10);
                    }
                    catch
                    {
                        continue;
                    }
                    // axis and by_FIFO_Mode set by_Packets_toCome, the number of packets in the
                    // FIFO read, and by_FIFOPacketExtract, the number of bytes in this packet. Any
                    // other axis or mode value, or a packet number outside the listed range,
                    // leaves both fields as the previous packet set them.
                    switch (axis)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                            // Axes 1 to 3 in mode 0: one packet of 2 bytes, with the packet number
                            // not checked.
                            if (by_FIFO_Mode == 0x00)
                            {
                                by_Packets_toCome = (byte)(0x01);
                                by_FIFOPacketExtract = (byte)2;
                            }
                            else if (by_FIFO_Mode == 0x01)
                            {
                                // Mode 1: three packets of 25, 25 and 14 bytes, 64 in all.
                                by_Packets_toCome = (byte)(0x03);
                                if ((by_FIFO_PacketNo == 0x01) || (by_FIFO_PacketNo == 0x02))
                                {
                                    by_FIFOPacketExtract = (byte)25;
                                }
                                else if (by_FIFO_PacketNo == 0x03)
                                {
                                    by_FIFOPacketExtract = (byte)14;
                                }
                            }
                            else if (by_FIFO_Mode == 0x02)
                            {
                                // Mode 2: three packets of 25, 25 and 12 bytes, 62 in all.
                                by_Packets_toCome = (byte)(0x03);
                                if ((by_FIFO_PacketNo == 0x01) || (by_FIFO_PacketNo == 0x02))
                                {
                                    by_FIFOPacketExtract = (byte)25;
                                }
                                else if (by_FIFO_PacketNo == 0x03)
                                {
                                    by_FIFOPacketExtract = (byte)12;
                                }
                            }

                            break;
                        case 0x00:
                            // Axis 0 in mode 0: one packet of 6 bytes, with the packet number not
                            // checked.
                            if (by_FIFO_Mode == 0x00)
                            {
                                by_Packets_toCome = (byte)(0x01);
                                by_FIFOPacketExtract = (byte)6;
                            }
                            else if (by_FIFO_Mode == 0x01)
                            {
                                // Mode 1: eight packets, seven of 25 bytes and a last one of 17, 7
                                // × 25 + 17 = 192 in all.
                                by_Packets_toCome = (byte)(0x08);
                                if ((by_FIFO_PacketNo >= 0x01) && (by_FIFO_PacketNo <= 0x07))
                                {
                                    by_FIFOPacketExtract = (byte)25;
                                }
                                else if (by_FIFO_PacketNo == 0x08)
                                {
                                    by_FIFOPacketExtract = (byte)17;
                                }
                            }
                            else if (by_FIFO_Mode == 0x02)
                            {
                                // Mode 2: eight packets, seven of 25 bytes and a last one of 11,
                                // 186 in all.
                                by_Packets_toCome = (byte)(0x08);
                                if ((by_FIFO_PacketNo >= 0x01) && (by_FIFO_PacketNo <= 0x07))
                                {
                                    by_FIFOPacketExtract = (byte)25;
                                }
                                else if (by_FIFO_PacketNo == 0x08)
                                {
                                    by_FIFOPacketExtract = (byte)11;
                                }
                            }
                            break;

                    }
                    // Moves to the hex data token that follows the packet number.
                    i++;
                    by_FIFOPacketResponseIndex = 0x00;

                    // Each byte is two hex characters at offset twice its index, so a 25-byte
                    // packet needs 50 characters. A short token, a bad digit or a missing token
                    // stops decoding, and only the bytes decoded before that point are new.
                    while (by_FIFOPacketResponseIndex < by_FIFOPacketExtract)
                    {
                        try
                        {
                            by_BMG160_FIFOPartialData[by_FIFOPacketResponseIndex] = Convert.ToByte(strNERx[i].Substring((by_FIFOPacketResponseIndex) * 2, 2).Trim(), 16);
                            by_FIFOPacketResponseIndex++;
                        }
                        catch (Exception)
                        {
                            break;
                        }

                    }

                    // Every packet starts at (packet number − 1) × 25. Packet 3 of a 64-byte read
                    // lands at 50..63, and packet 8 of a 192-byte read at 175..191. All
                    // by_FIFOPacketExtract positions are copied; any not decoded this time carry
                    // what the partial buffer held, which is zero after an earlier copy.
                    for (int p = 0; p < by_FIFOPacketExtract; p++)
                    {
                        BMA255FIFODATA[p + ((by_FIFO_PacketNo - 1) * 25)] = by_BMG160_FIFOPartialData[p];
                        // Zeroing after the copy keeps this packet's bytes from showing up again
                        // in a later packet that decodes fewer bytes.
                        by_BMG160_FIFOPartialData[p] = 0;
                    }
                    // Completion counts packets received, not which numbers arrived, so a repeated
                    // packet number still counts toward by_Packets_toCome.
                    by_Packetcnt++;
                    // When the count reaches the expected total, the counter restarts for the next
                    // read, bl_Transmitstatus is raised and the FIFO data command stops being
                    // pending. This branch does not check that command's pending flag before it
                    // stores data.
                    if (by_Packetcnt == by_Packets_toCome)
                    {
                        by_Packetcnt = 0x00;
                        bl_Transmitstatus = true;
                        S_BMA255GetFIFODataCmd.b_CommandSent = false;
                        S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte = 0;
                        S_BMA255GetFIFODataCmd.b_TimeOut = false;
                    }

                }
                else if (strNERx[i].Contains("BMA255"))
                {
                    // Skips the BMA255 prefix; as with BOARD, Contains lets extra characters
                    // around it match.
                    i++;
                    if (i >= strNERx.Length) break;

                    // Every subcommand below follows one pattern: accept only while its own
                    // command is pending, parse the next token, store it, then reset pending,
                    // timeout counter and timeout flag. A failed parse leaves the stored value
                    // unchanged and the command pending. An unmatched or not-pending subcommand
                    // leaves i on its token for the next pass.
                    if (strNERx[i] == "FIFOFRAMECOUNT")
                    {
                        if (S_BMA255GetFIFOFramecntCmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                // FIFO register replies are parsed as hex, so 1A gives 26. They
                                // all share BMA255FIFORESPONSE, so whichever reply is handled last
                                // is what that field holds.
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOFramecntCmd.b_CommandSent = false;
                                S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOFramecntCmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                    }

                    else if (strNERx[i] == "FIFOOVERRUN")
                    {
                        // The overrun reply is stored in the shared BMA255FIFORESPONSE as hex.
                        if (S_BMA255GetFIFOOverrunCmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOOverrunCmd.b_CommandSent = false;
                                S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOOverrunCmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                    }

                    else if (strNERx[i] == "FIFOFULLINTENABLE")
                    {
                        // The interrupt-enable and interrupt-mapping replies that follow all use
                        // the same single-hex-token form and the same shared field.
                        if (S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent = false;
                                S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                    }
                    else if (strNERx[i] == "FIFOWMINTENABLE")
                    {
                        if (S_BMA255GetFIFOWMIntEnCmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOWMIntEnCmd.b_CommandSent = false;
                                S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOWMIntEnCmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                    }
                    else if (strNERx[i] == "FIFOFULLINT2")
                    {
                        if (S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent = false;
                                S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                    }
                    else if (strNERx[i] == "FIFOFULLINT1")
                    {
                        if (S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent = false;
                                S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                    }
                    else if (strNERx[i] == "FIFOWMINT2")
                    {
                        if (S_BMA255GetFIFOWMInt2Cmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOWMInt2Cmd.b_CommandSent = false;
                                S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOWMInt2Cmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                    }
                    else if (strNERx[i] == "FIFOWMINT1")
                    {
                        if (S_BMA255GetFIFOWMInt1Cmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOWMInt1Cmd.b_CommandSent = false;
                                S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOWMInt1Cmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                    }
                    else if (strNERx[i] == "FIFOWMLEVEL")
                    {
                        // The watermark level is parsed as hex, like the other FIFO fields, so 20
                        // means 32.
                        if (S_BMA255GetFIFOWMLevelCmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOWMLevelCmd.b_CommandSent = false;
                                S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOWMLevelCmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "FIFODATASEL")
                    {
                        // The data-selection reply also overwrites BMA255FIFORESPONSE.
                        if (S_BMA255GetFIFODataSelectionCmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFODataSelectionCmd.b_CommandSent = false;
                                S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFODataSelectionCmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "FIFOSOURCE")
                    {
                        if (S_BMA255GetFIFOTRGSourceCmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOTRGSourceCmd.b_CommandSent = false;
                                S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOTRGSourceCmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "FIFOTRGACTION")
                    {
                        if (S_BMA255GetFIFOTRGActionCmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOTRGActionCmd.b_CommandSent = false;
                                S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOTRGActionCmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "FIFOMODE")
                    {
                        // The FIFO mode reply is stored in BMA255FIFORESPONSE, not in
                        // by_FIFO_Mode, so it does not change how later 255 packets are sized.
                        if (S_BMA255GetFIFOModeCmd.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                BMA255FIFORESPONSE = Convert.ToByte(strNERx[i].Trim(), 16);
                                S_BMA255GetFIFOModeCmd.b_CommandSent = false;
                                S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
                                S_BMA255GetFIFOModeCmd.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "REG")
                    {
                        // REG carries two hex tokens, address then data.
                        if (S_BMA255GetREGCommand.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                // If only the address parses, BMA255RegAddress is updated, while
                                // BMA255RegData and the pending flag are not.
                                BMA255RegAddress = Convert.ToByte(strNERx[i].Trim(), 16);
                                i++;
                                BMA255RegData = Convert.ToByte(strNERx[i].Trim(), 16);
                                i++;
                                S_BMA255GetREGCommand.b_CommandSent = false;
                                S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
                                S_BMA255GetREGCommand.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "RANGE")
                    {
                        if (S_BMA255GetRange.b_CommandSent == true)
                        {
                            i++;

                            try
                            {
                                // Range is parsed as decimal, unlike the hex FIFO fields, so 10
                                // means ten, not sixteen.
                                STRange = Convert.ToByte(strNERx[i].Trim(), 10);
                                i++;
                                S_BMA255GetRange.b_CommandSent = false;
                                S_BMA255GetRange.V_TimeOutCounter_byte = 0;
                                S_BMA255GetRange.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "BW")
                    {
                        if (S_BMA255GetBandWidth.b_CommandSent == true)
                        {
                            i++;

                            try
                            {
                                // Bandwidth is parsed as decimal and also copied into
                                // BMA255FIFORESPONSE, so it replaces the last FIFO register reply
                                // held there.
                                STBandWidth = Convert.ToByte(strNERx[i].Trim(), 10);
                                BMA255FIFORESPONSE = STBandWidth;
                                i++;
                                S_BMA255GetBandWidth.b_CommandSent = false;
                                S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
                                S_BMA255GetBandWidth.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "RESOLUTION")
                    {
                        if (s_BMA255GetResolution.b_CommandSent == true)
                        {
                            i++;

                            try
                            {
                                // Resolution is parsed as hex.
                                STResolution = Convert.ToByte(strNERx[i].Trim(), 16);
                                i++;
                                s_BMA255GetResolution.b_CommandSent = false;
                                s_BMA255GetResolution.V_TimeOutCounter_byte = 0;
                                s_BMA255GetResolution.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }

                    else if (strNERx[i] == "MODE")
                    {
                        if (S_BMA255GetMode.b_CommandSent == true)
                        {
                            i++;

                            try
                            {
                                // Mode is parsed as hex.
                                STMode = Convert.ToByte(strNERx[i].Trim(), 16);
                                i++;
                                S_BMA255GetMode.b_CommandSent = false;
                                S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                                S_BMA255GetMode.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }

                    else if (strNERx[i] == "ST0")
                    {
                        if (s_BMA255GetSelfTest0.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                // The two self-test results are parsed as hex into separate
                                // fields.
                                ST0result = Convert.ToByte(strNERx[i].Trim(), 16);
                                i++;
                                s_BMA255GetSelfTest0.b_CommandSent = false;
                                s_BMA255GetSelfTest0.V_TimeOutCounter_byte = 0;
                                s_BMA255GetSelfTest0.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "ST1")
                    {
                        if (s_BMA255GetSelfTest1.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                ST1result = Convert.ToByte(strNERx[i].Trim(), 16);
                                i++;
                                s_BMA255GetSelfTest1.b_CommandSent = false;
                                s_BMA255GetSelfTest1.V_TimeOutCounter_byte = 0;
                                s_BMA255GetSelfTest1.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "IMAGE0")
                    {
                        if (S_BMA255GetIMAGE0Command.b_CommandSent == true)
                        {
                            i++;
                            int j;
                            j = 0;
                            try
                            {
                                // IMAGE0 holds 13 bytes packed as 26 hex characters in one token;
                                // the four IMAGE replies together fill 13 + 20 + 20 + 11 = 64
                                // bytes. If the token is short, Substring throws, the bytes
                                // decoded so far stay in BMA255Image0 and the command stays
                                // pending.
                                while (j < 13)
                                {
                                    BMA255Image0[j] = Convert.ToByte(strNERx[i].Substring((j) * 2, 2).Trim(), 16);
                                    j++;
                                }
                                i++;
                                S_BMA255GetIMAGE0Command.b_CommandSent = false;
                                S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                                S_BMA255GetIMAGE0Command.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "IMAGE1")
                    {
                        if (S_BMA255GetIMAGE1Command.b_CommandSent == true)
                        {
                            i++;

                            int j;
                            j = 0;
                            try
                            {

                                // IMAGE1 needs 20 bytes, that is 40 hex characters, with the same
                                // partial-write behaviour on a short token.
                                while (j < 20)
                                {
                                    BMA255Image1[j] = Convert.ToByte(strNERx[i].Substring((j) * 2, 2).Trim(), 16);
                                    j++;
                                }
                                i++;
                                S_BMA255GetIMAGE1Command.b_CommandSent = false;
                                S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                                S_BMA255GetIMAGE1Command.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "IMAGE2")
                    {
                        if (S_BMA255GetIMAGE2Command.b_CommandSent == true)
                        {
                            i++;
                            int j;
                            j = 0;
                            try
                            {
                                // IMAGE2 is decoded the same way as IMAGE1, 20 bytes from 40
                                // characters.
                                while (j < 20)
                                {
                                    BMA255Image2[j] = Convert.ToByte(strNERx[i].Substring((j) * 2, 2).Trim(), 16);
                                    j++;
                                }
                                i++;
                                S_BMA255GetIMAGE2Command.b_CommandSent = false;
                                S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                S_BMA255GetIMAGE2Command.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "IMAGE3")
                    {
                        if (S_BMA255GetIMAGE3Command.b_CommandSent == true)
                        {
                            i++;

                            int j;
                            j = 0;
                            try
                            {
                                // IMAGE3 needs 11 bytes, that is 22 hex characters.
                                while (j < 11)
                                {
                                    BMA255Image3[j] = Convert.ToByte(strNERx[i].Substring((j) * 2, 2).Trim(), 16);
                                    j++;
                                }
                                i++;
                                S_BMA255GetIMAGE3Command.b_CommandSent = false;
                                S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                S_BMA255GetIMAGE3Command.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "SLEEPDUR")
                    {
                        if (s_BMA255GetSleepDuration.b_CommandSent == true)
                        {
                            i++;

                            try
                            {
                                // Sleep duration is parsed as decimal.
                                RcvSleepDur = Convert.ToByte(strNERx[i].Trim(), 10);
                                i++;
                                s_BMA255GetSleepDuration.b_CommandSent = false;
                                s_BMA255GetSleepDuration.V_TimeOutCounter_byte = 0;
                                s_BMA255GetSleepDuration.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "SELFTESTMODE")
                    {
                        if (s_BMA255GetSelfTestMode.b_CommandSent == true)
                        {
                            i++;

                            try
                            {
                                // Self-test mode is parsed as hex.
                                RcvSelfTestMode = Convert.ToByte(strNERx[i].Trim(), 16);
                                i++;
                                s_BMA255GetSelfTestMode.b_CommandSent = false;
                                s_BMA255GetSelfTestMode.V_TimeOutCounter_byte = 0;
                                s_BMA255GetSelfTestMode.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "LATCHDUR")
                    {
                        if (s_BMA255GetLatchDuration.b_CommandSent == true)
                        {
                            i++;
                            try
                            {
                                // Latch duration is parsed as decimal.
                                RcvLatchDur = Convert.ToByte(strNERx[i].Trim(), 10);
                                i++;
                                s_BMA255GetLatchDuration.b_CommandSent = false;
                                s_BMA255GetLatchDuration.V_TimeOutCounter_byte = 0;
                                s_BMA255GetLatchDuration.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "SLPTMRMODE")
                    {
                        if (s_BMA255GetSlpTmrMode.b_CommandSent == true)
                        {
                            i++;

                            try
                            {
                                // The sleep timer mode is parsed as decimal.
                                RcvSlpTmrMode = Convert.ToByte(strNERx[i].Trim(), 10);
                                i++;
                                s_BMA255GetSlpTmrMode.b_CommandSent = false;
                                s_BMA255GetSlpTmrMode.V_TimeOutCounter_byte = 0;
                                s_BMA255GetSlpTmrMode.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (strNERx[i] == "SELFTESTSIGN")
                    {
                        if (s_BMA255GetSelfTestSign.b_CommandSent == true)
                        {
                            i++;

                            try
                            {
                                // The self-test sign is parsed as decimal.
                                RcvSelfTestSign = Convert.ToByte(strNERx[i].Trim(), 10);
                                i++;
                                s_BMA255GetSelfTestSign.b_CommandSent = false;
                                s_BMA255GetSelfTestSign.V_TimeOutCounter_byte = 0;
                                s_BMA255GetSelfTestSign.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }

                }

                else
                {
                    // Tokens that match no prefix, such as empty ones, leftover value tokens or
                    // data tokens left behind by a reply, are passed over one at a time.
                    i++;
                }
            }
        }
    }
}
