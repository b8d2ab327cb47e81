/*
 * Turns raw BMA250 traffic into sensor state by two routes: binary acceleration frames and ASCII
 * text replies. M_ProcessData_USB first scans a USB report for frames, only while streaming is on,
 * and then reads the same report again as text. M_ProcessData_COM_Streaming decodes the serial
 * byte stream with a state machine whose position is kept in fields between calls, and
 * M_ProcessData_COM_ASCII parses serial text replies. Each decoded frame becomes a sample in
 * objRingBuffer, updates running per-axis extremes and a counter guarded by
 * BMA250HigherTimePerDivProtect, and sets CProtocol connected. A text reply is applied only while
 * its request's b_CommandSent flag is set, and a successful parse clears that flag along with its
 * timeout fields.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMA250 : CSensor
    {
        #region Methods



        /// <summary>
        /// Specific data received processing from USB
        /// Since command are acquisition request, their response don't have corresponding transaction id
        /// They are not treated with M_ProcessData_USB for sensor but each sensor had a independant function
        /// to handle their response
        /// </summary>
        /// <param name="v_abyResponse"></param>
        public override void M_ProcessData_USB(Byte[] v_abyResponse)
        {
            // Frame scanning and the later text decode both begin at offset 2, so the first two
            // bytes of the report are never read as frame data or as text.
            int V_iStartIdx = 2;
            // The same local is filled for each frame found in this report, and all seven fields
            // are overwritten before every M_WriteOneSample call, so no value from an earlier
            // frame carries over.
            ts_BMA250Sample S_BMA250SingleSample = new ts_BMA250Sample();
            String V_s_to_Process;
            // Splitting on these five characters turns a reply such as BOARD_VDD(3300,1) into the
            // tokens BOARD, VDD, 3300, 1 and a trailing empty string. Adjacent separators yield
            // empty tokens, which match no keyword and are stepped over one at a time.
            char[] V_Separator = { '_', '(', ')', ',', ':' };
            int V_Idx;

            // Binary frames are looked for only while streaming is on, but the text parse below
            // runs in every case. A single report can therefore produce both samples and a reply.
            if (GetDataStreamingStatus() == true)
            {
                // Each pass either handles a frame start or advances one byte, and every branch
                // moves the index forward, so the loop ends once the index reaches the report
                // length.
                while(V_iStartIdx < v_abyResponse.Length)
                {
                    switch (v_abyResponse[V_iStartIdx])
                    {
                        // A frame starts with 21 or 22, followed by 7 and ten data bytes: three
                        // big-endian axis pairs, then four interrupt-status bytes.
                        case 21:
                        case 22:
                            // The limit of 65 matches the 65-byte USB report read further down at
                            // offset 2 with length 63. A frame starting at index 54 or later is
                            // skipped one byte at a time. The check keeps reads of bytes +2..+11
                            // within the 65-byte report.
                            if ((V_iStartIdx + 11) < 65)
                            {
                                // The byte after the start marker must be 7. Any other value means
                                // this was not a frame start, so only the marker is skipped and
                                // scanning resumes at the next byte.
                                if(v_abyResponse[V_iStartIdx+1] == 7)
                                {
                                    // Samples are produced only while an XYZ acquisition request
                                    // is pending. Otherwise a well-formed frame is passed over
                                    // without being decoded.
                                    if (S_BMA250GetACCXYZ.b_CommandSent == true)
                                    {
                                        // Big-endian pairs with 14-bit sign extension, as in the
                                        // serial streaming path.
                                        S_BMA250SingleSample.v_ACCX_S16r = (Int16)((Int16)(((v_abyResponse[V_iStartIdx + 2] << 8) | (v_abyResponse[V_iStartIdx + 3])) << 2) >> 2);
                                        // Worked example: bytes 0x20,0x00 form 0x2000. Shifted
                                        // left by two, the low 16 bits are 0x8000, read as Int16
                                        // -32768, and the arithmetic shift right by two gives
                                        // -8192, the smallest 14-bit value. Bytes 0x1F,0xFF give
                                        // 0x7FFC and then 8191, the largest.
                                        S_BMA250SingleSample.v_ACCY_S16r = (Int16)((Int16)(((v_abyResponse[V_iStartIdx + 4] << 8) | (v_abyResponse[V_iStartIdx + 5])) << 2) >> 2);
                                        S_BMA250SingleSample.v_ACCZ_S16r = (Int16)((Int16)(((v_abyResponse[V_iStartIdx + 6] << 8) | (v_abyResponse[V_iStartIdx + 7])) << 2) >> 2);

                                        // The four status bytes are copied unchanged into the
                                        // sample. Only the first two are later carried into the
                                        // snapshot.
                                        S_BMA250SingleSample.v_IntStatus1_u8r = v_abyResponse[V_iStartIdx + 8];
                                        S_BMA250SingleSample.v_IntStatus2_u8r = v_abyResponse[V_iStartIdx + 9];
                                        S_BMA250SingleSample.v_IntStatus3_u8r = v_abyResponse[V_iStartIdx + 10];
                                        S_BMA250SingleSample.v_IntStatus4_u8r = v_abyResponse[V_iStartIdx + 11];

                                        // The sample is queued before the extremes are updated, so
                                        // the ring buffer receives every decoded frame whichever
                                        // min/max branch is taken.
                                        objRingBuffer.M_WriteOneSample(S_BMA250SingleSample);

                                        // Compute max/min
                                        if (CountUsedForHigherTimePerDiv == 0)
                                        {
                                            // When the counter reads zero, this sample seeds all
                                            // six extremes, so each axis starts with min equal to
                                            // max. The snapshot is not written in this branch; it
                                            // is copied only from the next counted sample on.
                                            v_sXAxis_Max_HTD = S_BMA250SingleSample.v_ACCX_S16r;
                                            v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;

                                            v_sYAxis_Max_HTD = S_BMA250SingleSample.v_ACCY_S16r;
                                            v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;

                                            v_sZAxis_Max_HTD = S_BMA250SingleSample.v_ACCZ_S16r;
                                            v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;
                                        }
                                        else
                                        {
                                            // X Axis
                                            if (S_BMA250SingleSample.v_ACCX_S16r >= v_sXAxis_Max_HTD)
                                            {
                                                // The maximum test is an if and the minimum test an
                                                // else-if, so a sample at or above the current
                                                // maximum never touches the minimum. Because seeding
                                                // keeps min at or below max, such a sample could not
                                                // be a new minimum anyway. Example with max 100 and
                                                // min -50: a sample of 120 raises max, -60 lowers
                                                // min, and 30 changes neither.
                                                v_sXAxis_Max_HTD = S_BMA250SingleSample.v_ACCX_S16r;
                                            }
                                            else if (S_BMA250SingleSample.v_ACCX_S16r <= v_sXAxis_Min_HTD)
                                            {
                                                v_sXAxis_Min_HTD = S_BMA250SingleSample.v_ACCX_S16r;
                                            }
                                            // Y Axis
                                            if (S_BMA250SingleSample.v_ACCY_S16r >= v_sYAxis_Max_HTD)
                                            {
                                                v_sYAxis_Max_HTD = S_BMA250SingleSample.v_ACCY_S16r;
                                            }
                                            else if (S_BMA250SingleSample.v_ACCY_S16r <= v_sYAxis_Min_HTD)
                                            {
                                                v_sYAxis_Min_HTD = S_BMA250SingleSample.v_ACCY_S16r;
                                            }
                                            // Z Axis
                                            if (S_BMA250SingleSample.v_ACCZ_S16r >= v_sZAxis_Max_HTD)
                                            {
                                                v_sZAxis_Max_HTD = S_BMA250SingleSample.v_ACCZ_S16r;
                                            }
                                            else if (S_BMA250SingleSample.v_ACCZ_S16r <= v_sZAxis_Min_HTD)
                                            {
                                                v_sZAxis_Min_HTD = S_BMA250SingleSample.v_ACCZ_S16r;
                                            }

                                            // The six extremes and the first two status bytes are
                                            // copied under BMA250HigherTimePerDivProtect, so any
                                            // other holder of that lock sees them change together.
                                            // The working v_s*_HTD fields themselves are updated
                                            // outside the lock.
                                            lock (BMA250HigherTimePerDivProtect)
                                            {
                                                S_BMA250SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                                S_BMA250SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                                S_BMA250SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                                S_BMA250SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                                S_BMA250SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                                S_BMA250SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;
                                                S_BMA250SampleForHigherTimePerDiv.v_IntStatus1_u8r = S_BMA250SingleSample.v_IntStatus1_u8r;
                                                S_BMA250SampleForHigherTimePerDiv.v_IntStatus2_u8r = S_BMA250SingleSample.v_IntStatus2_u8r;
                                            }
                                        }
                                        // The counter is incremented under the same lock on both
                                        // branches. After the first sample it is nonzero, so later
                                        // samples take the compare path until something sets it
                                        // back to zero.
                                        lock (BMA250HigherTimePerDivProtect)
                                        {
                                            CountUsedForHigherTimePerDiv++;
                                        }

                                        // The BMA250 is connected
                                        CProtocol.b_ConnectedStatus = true;
                                    }
                                    // The index advances ten bytes past the start marker whether
                                    // or not a sample was written, and scanning then continues
                                    // byte by byte from there.
                                    V_iStartIdx += 10; // move ptr
                                }
                                else
                                {
                                    // A start marker not followed by 7: step past the marker only,
                                    // so the next byte is tested as a possible start.
                                    V_iStartIdx++;
                                }
                            }
                            else
                            {
                                V_iStartIdx++;
                            }
                            break;
                        default:
                            // Any other byte cannot start a frame and is skipped.
                            V_iStartIdx++; // move ptr
                            break;
                    }
                }
            }

            // acquisition request don't use transaction id
            // able to receive board information and driver version
            var enc = new System.Text.ASCIIEncoding();
            // Decodes report bytes 2 through 64 as ASCII, so the report must hold at least 65
            // bytes or GetString throws. Bytes above 0x7F become '?', and frame bytes in the same
            // report simply become text that matches no keyword.
            V_s_to_Process = enc.GetString(v_abyResponse, 2, 63);

            string[] V_Buffer = V_s_to_Process.Split(V_Separator);

            // V_Idx walks the tokens. A matched reply advances past the tokens it consumed, and
            // any other token advances by one, so every pass moves forward and the loop ends.
            V_Idx = 0;
            while (V_Idx < V_Buffer.Length)
            {
                // First word was found
                if (V_Buffer[V_Idx].Contains("BOARD") == true)
                {
                    // A report ending right after BOARD or BMA250 ends the parsing.
                    V_Idx++;
                    if (V_Idx >= V_Buffer.Length)
                        break;
                    // The top-level keyword is matched with Contains, so stray characters in front
                    // of it, such as decoded frame bytes, are tolerated. The subkey must match
                    // exactly. If the subkey's request is not pending, only the keyword is
                    // consumed, and the subkey and its values are skipped on later passes.
                    if ((V_Buffer[V_Idx] == "VDD") && (s_BoardGetVDD.b_CommandSent == true))
                    {
                        V_Idx++;
                        // A missing field (an index past the last token) or a non-numeric one
                        // throws out of this block. The empty catch swallows it, any field already
                        // parsed keeps its new value, and b_CommandSent stays set, so the request
                        // remains pending.
                        try
                        {
                            // Parses two decimal fields, the value and then the state. Tokens
                            // BOARD, VDD, 3300, 1 set V_Vdd_short to 3300 and V_VddState_byte to
                            // 1. The enum cast is passed to Convert as its fromBase argument,
                            // which accepts only 2, 8, 10 or 16.
                            V_Vdd_short = Convert.ToUInt16(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            // The state must fit in a byte. A decimal above 255 throws after
                            // V_Vdd_short has already been updated.
                            V_VddState_byte = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            // Data received
                            s_BoardGetVDD.b_CommandSent = false;
                            // Clearing the pending flag together with the timeout counter and
                            // timeout flag marks the request answered. A second identical reply
                            // arriving afterwards is ignored because the flag is now false.
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "VDDIO") && (s_BoardGetVDDIO.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // Same layout as VDD: a decimal value followed by a decimal state
                            // byte, stored in the IO pair of fields, with the same partial-update
                            // rule on failure.
                            V_VddIO_short = Convert.ToUInt16(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            V_VddIOState_byte = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            // Data received
                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch { }
                    }
                }
                // First word was found
                else if (V_Buffer[V_Idx].Contains("BMA250") == true)
                {
                    V_Idx++;
                    if (V_Idx >= V_Buffer.Length)
                        break;
                    // REG replies carry an address and a data byte, both read as hex. For example,
                    // tokens BMA250, REG, 0F, 03 give address 0x0F and data 0x03.
                    if ((V_Buffer[V_Idx] == "REG") && (S_BMA250GetREGCommand.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            BMA250RegAddress = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                            V_Idx++;
                            // After the data token V_Idx has moved past it, so the next pass
                            // starts at whatever follows this reply.
                            BMA250RegData = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                            V_Idx++;
                            // Data received
                            S_BMA250GetREGCommand.b_CommandSent = false;
                            S_BMA250GetREGCommand.V_TimeOutCounter_byte = 0;
                            S_BMA250GetREGCommand.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "RANGE") && (S_BMA250GetRange.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // RANGE carries one decimal byte. Non-numeric text or a value above
                            // 255 throws, and the request stays pending.
                            STRange = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            // Data received
                            S_BMA250GetRange.b_CommandSent = false;
                            S_BMA250GetRange.V_TimeOutCounter_byte = 0;
                            S_BMA250GetRange.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "SLEEPDUR") && (s_BMA250GetSleepDuration.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // SLEEPDUR, LATCHDUR, RANGE and BW are read as decimal, while
                            // SELFTEST, MODE, ST0 and ST1 are read as hex. A reply of 10 is ten in
                            // one base and sixteen in the other, so each branch's base must match
                            // what the sensor sends. Only this USB text path has SLEEPDUR,
                            // SELFTEST and LATCHDUR branches.
                            STSleepDur = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            // Data received
                            s_BMA250GetSleepDuration.b_CommandSent = false;
                            s_BMA250GetSleepDuration.V_TimeOutCounter_byte = 0;
                            s_BMA250GetSleepDuration.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "SELFTEST") && (s_BMA250GetSelftest.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // SELFTEST is a single hex byte, so values up to FF are accepted.
                            STselftest = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                            V_Idx++;
                            // Data received
                            s_BMA250GetSelftest.b_CommandSent = false;
                            s_BMA250GetSelftest.V_TimeOutCounter_byte = 0;
                            s_BMA250GetSelftest.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "LATCHDUR") && (s_BMA250GetLatchDuration.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // LATCHDUR follows the same single decimal byte rule as SLEEPDUR.
                            STLatchDur = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            // Data received
                            s_BMA250GetLatchDuration.b_CommandSent = false;
                            s_BMA250GetLatchDuration.V_TimeOutCounter_byte = 0;
                            s_BMA250GetLatchDuration.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "BW") && (S_BMA250GetBandWidth.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // BW is one decimal byte, stored in STBandWidth.
                            STBandWidth = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            // Data received
                            S_BMA250GetBandWidth.b_CommandSent = false;
                            S_BMA250GetBandWidth.V_TimeOutCounter_byte = 0;
                            S_BMA250GetBandWidth.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "MODE") && (S_BMA250GetMode.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // MODE is parsed as hex, unlike RANGE and BW.
                            STMode = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                            V_Idx++;
                            // Data received
                            S_BMA250GetMode.b_CommandSent = false;
                            S_BMA250GetMode.V_TimeOutCounter_byte = 0;
                            S_BMA250GetMode.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "ST0") && (s_BMA250GetSelfTest0.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // ST0 and ST1 each carry one hex byte with their own pending flags, so
                            // the two results can arrive in either order.
                            ST0result = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                            V_Idx++;
                            // Data received
                            s_BMA250GetSelfTest0.b_CommandSent = false;
                            s_BMA250GetSelfTest0.V_TimeOutCounter_byte = 0;
                            s_BMA250GetSelfTest0.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "ST1") && (s_BMA250GetSelfTest1.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            ST1result = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                            V_Idx++;
                            // Data received
                            s_BMA250GetSelfTest1.b_CommandSent = false;
                            s_BMA250GetSelfTest1.V_TimeOutCounter_byte = 0;
                            s_BMA250GetSelfTest1.b_TimeOut = false;
                        }
                        catch { }
                    }
                   else if ((V_Buffer[V_Idx] == "IMAGE0") && (S_BMA250GetIMAGE0Command.b_CommandSent == true))
                    {
                        V_Idx++;
                        // A token shorter than twice the byte count makes Substring throw partway
                        // through. Earlier bytes of BMA250Image0 are then already overwritten, and
                        // the request stays pending.
                        int i = 0;
                        try
                        {
                            while (i < 13)
                            {
                                // An image reply is one token of packed hex pairs, and byte i
                                // comes from characters 2i and 2i+1. IMAGE0 needs 13 bytes, so 26
                                // characters; a token starting 0A1B fills the first two bytes with
                                // 0x0A and 0x1B.
                                BMA250Image0[i] = Convert.ToByte(V_Buffer[V_Idx].Substring(i * 2, 2).Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                                i++;
                            }
                            V_Idx++;
                            // Data received
                            S_BMA250GetIMAGE0Command.b_CommandSent = false;
                            S_BMA250GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                            S_BMA250GetIMAGE0Command.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "IMAGE1") && (S_BMA250GetIMAGE1Command.b_CommandSent == true))
                    {
                        V_Idx++;
                        int i = 0;
                        try
                        {
                            // IMAGE1 and IMAGE2 take 20 bytes, so 40 hex characters. Together with
                            // the BMA250_IMAGE1_ prefix that is 54 characters, which must fit in
                            // the 63 characters decoded from the report.
                            while (i < 20)
                            {
                                BMA250Image1[i] = Convert.ToByte(V_Buffer[V_Idx].Substring(i * 2, 2).Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                                i++;
                            }
                            V_Idx++;
                            // Data received
                            S_BMA250GetIMAGE1Command.b_CommandSent = false;
                            S_BMA250GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                            S_BMA250GetIMAGE1Command.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "IMAGE2") && (S_BMA250GetIMAGE2Command.b_CommandSent == true))
                    {
                        V_Idx++;
                        int i = 0;
                        try
                        {
                            while (i < 20)
                            {
                                BMA250Image2[i] = Convert.ToByte(V_Buffer[V_Idx].Substring(i * 2, 2).Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                                i++;
                            }
                            V_Idx++;
                            // Data received
                            S_BMA250GetIMAGE2Command.b_CommandSent = false;
                            S_BMA250GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                            S_BMA250GetIMAGE2Command.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "IMAGE3") && (S_BMA250GetIMAGE3Command.b_CommandSent == true))
                    {
                        V_Idx++;
                        int i = 0;
                        try
                        {
                            // IMAGE3 takes 11 bytes (22 characters) and IMAGE4 takes 14 bytes (28
                            // characters). Only the leading characters are read, so a longer token
                            // is accepted and its tail ignored.
                            while (i < 11)
                            {
                                BMA250Image3[i] = Convert.ToByte(V_Buffer[V_Idx].Substring(i * 2, 2).Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                                i++;
                            }
                            V_Idx++;
                            // Data received
                            S_BMA250GetIMAGE3Command.b_CommandSent = false;
                            S_BMA250GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                            S_BMA250GetIMAGE3Command.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "IMAGE4") && (S_BMA250GetIMAGE4Command.b_CommandSent == true))
                    {
                        V_Idx++;
                        int i = 0;
                        try
                        {
                            while (i < 14)
                            {
                                BMA250Image4[i] = Convert.ToByte(V_Buffer[V_Idx].Substring(i * 2, 2).Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                                i++;
                            }
                            V_Idx++;
                            // Data received
                            S_BMA250GetIMAGE4Command.b_CommandSent = false;
                            S_BMA250GetIMAGE4Command.V_TimeOutCounter_byte = 0;
                            S_BMA250GetIMAGE4Command.b_TimeOut = false;
                        }
                        catch { }
                    }
                }
                else
                {
                    // A token that starts no reply is skipped one at a time. This also steps over
                    // the values and subkeys left behind by a reply whose request was not pending.
                    V_Idx++;
                }
            }
        }




        /// <summary>
        /// Decodes the serial binary stream one byte at a time through e_CurrentState: hunt for
        /// start byte 21, then expect 7, then take ten data bytes counted by V_iByteCount. The
        /// state, the byte count and the partial axis values are fields, so a frame split across
        /// two calls is completed on the next call. Unlike the USB path, 22 is not accepted as a
        /// start byte.
        /// </summary>
        public override void M_ProcessData_COM_Streaming(Byte[] v_abyResponse)
        {
            // Unlike the USB report, the serial buffer is scanned from its first byte.
            int V_iStartIdx = 0;
            ts_BMA250Sample S_BMA250SingleSample = new ts_BMA250Sample();

            // While no XYZ request is pending, the whole buffer is ignored and the state machine
            // stays where it was. A half-received frame therefore continues with the next call
            // made while the flag is set.
            if (S_BMA250GetACCXYZ.b_CommandSent == true)
            {
                while (V_iStartIdx < v_abyResponse.Length)
                {
                    switch (e_CurrentState)
                    {
                        case (CBMA250.te_StateMachine.E_LookForTarget):
                            // Any byte other than 21 keeps the machine hunting. Every byte still
                            // advances the index at the bottom of the loop.
                            if (v_abyResponse[V_iStartIdx] == 21)
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;
                        case (CBMA250.te_StateMachine.E_LookForAxis):
                            // A byte other than 7 right after the start byte drops back to
                            // hunting. That byte is not itself re-tested as a start byte, so a 21
                            // here does not begin a new frame.
                            if(v_abyResponse[V_iStartIdx] == 7)
                            {
                                e_CurrentState = te_StateMachine.E_LookForData;
                                // Counting from 1 makes each case label below equal the data
                                // byte's position within the ten-byte payload.
                                V_iByteCount = 1;
                            }
                            else
                            {
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                            break;
                        case (CBMA250.te_StateMachine.E_LookForData):
                            switch (V_iByteCount)
                            {
                                case 1:
                                    // The high byte goes into bits 8 to 15. The int-to-Int16 cast
                                    // is unchecked, so a high byte of 0x80 or more gives a
                                    // negative interim value, but the shifts in the next case
                                    // discard those top two bits anyway.
                                    V_sAccX = (Int16)(v_abyResponse[V_iStartIdx] << 8);
                                    break;
                                case 2:
                                    V_sAccX |= v_abyResponse[V_iStartIdx];
                                    // Clears the top two bits of the 16-bit value, then the
                                    // arithmetic right shift copies bit 13 back into them,
                                    // sign-extending a 14-bit value. For example, received bytes
                                    // 0x3F,0xFF give 0x3FFF; after <<2 it is 0xFFFC, and >>2 gives
                                    // 0xFFFF, which is -1. The USB path applies the same sign
                                    // extension.
                                    V_sAccX <<= 2; // shift not to use sign bit
                                    V_sAccX >>= 2; // shitf to restore
                                    break;
                                case 3:
                                    V_sAccY = (Int16)(v_abyResponse[V_iStartIdx] << 8);
                                    break;
                                case 4:
                                    // Y and Z repeat the X steps: high byte first, then the low
                                    // byte followed by the same 14-bit sign extension.
                                    V_sAccY |= v_abyResponse[V_iStartIdx];
                                    V_sAccY <<= 2; // shift not to use sign bit
                                    V_sAccY >>= 2; // shitf to restore
                                    break;
                                case 5:
                                    V_sAccZ = (Int16)(v_abyResponse[V_iStartIdx] << 8);
                                    break;
                                case 6:
                                    V_sAccZ |= v_abyResponse[V_iStartIdx];
                                    V_sAccZ <<= 2; // shift not to use sign bit
                                    V_sAccZ >>= 2; // shitf to restore
                                    break;
                                case 7:
                                    // Data bytes 7 to 10 are the four interrupt-status bytes, held
                                    // in fields until the frame completes.
                                    V_byIntStatus1 = v_abyResponse[V_iStartIdx];
                                    break;
                                case 8:
                                    V_byIntStatus2 = v_abyResponse[V_iStartIdx];
                                    break;
                                case 9:
                                    V_byIntStatus3 = v_abyResponse[V_iStartIdx];
                                    break;
                                case 10:
                                    // The tenth data byte completes the frame, and only now is a
                                    // sample built, so a partial frame never reaches the ring
                                    // buffer.
                                    V_byIntStatus4 = v_abyResponse[V_iStartIdx];
                                    // special
                                    S_BMA250SingleSample = new ts_BMA250Sample();
                                    S_BMA250SingleSample.v_ACCX_S16r = V_sAccX;
                                    S_BMA250SingleSample.v_ACCY_S16r = V_sAccY;
                                    S_BMA250SingleSample.v_ACCZ_S16r = V_sAccZ;
                                    S_BMA250SingleSample.v_IntStatus1_u8r = V_byIntStatus1;
                                    S_BMA250SingleSample.v_IntStatus2_u8r = V_byIntStatus2;
                                    S_BMA250SingleSample.v_IntStatus3_u8r = V_byIntStatus3;
                                    S_BMA250SingleSample.v_IntStatus4_u8r = V_byIntStatus4;
                                    // The sample is queued before the extremes are computed, as in
                                    // the USB path.
                                    objRingBuffer.M_WriteOneSample(S_BMA250SingleSample);
                                    // Compute max/min
                                    if (CountUsedForHigherTimePerDiv == 0)
                                    {
                                        // When the counter reads zero, the sample seeds min and
                                        // max for each axis. The snapshot is copied only in the
                                        // else branch, from the next sample on.
                                        v_sXAxis_Max_HTD = S_BMA250SingleSample.v_ACCX_S16r;
                                        v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;

                                        v_sYAxis_Max_HTD = S_BMA250SingleSample.v_ACCY_S16r;
                                        v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;

                                        v_sZAxis_Max_HTD = S_BMA250SingleSample.v_ACCZ_S16r;
                                        v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;
                                    }
                                    else
                                    {
                                        // X Axis
                                        if(S_BMA250SingleSample.v_ACCX_S16r >= v_sXAxis_Max_HTD)
                                        {
                                            // Same if/else-if pairing as the USB path: a new
                                            // maximum skips the minimum test, which cannot also be
                                            // met because min never exceeds max.
                                            v_sXAxis_Max_HTD = S_BMA250SingleSample.v_ACCX_S16r;
                                        }
                                        else if(S_BMA250SingleSample.v_ACCX_S16r <= v_sXAxis_Min_HTD)
                                        {
                                            v_sXAxis_Min_HTD = S_BMA250SingleSample.v_ACCX_S16r;
                                        }
                                        // Y Axis
                                        if(S_BMA250SingleSample.v_ACCY_S16r >= v_sYAxis_Max_HTD)
                                        {
                                            v_sYAxis_Max_HTD = S_BMA250SingleSample.v_ACCY_S16r;
                                        }
                                        else if(S_BMA250SingleSample.v_ACCY_S16r <= v_sYAxis_Min_HTD)
                                        {
                                            v_sYAxis_Min_HTD = S_BMA250SingleSample.v_ACCY_S16r;
                                        }
                                        // Z Axis
                                        if(S_BMA250SingleSample.v_ACCZ_S16r >= v_sZAxis_Max_HTD)
                                        {
                                            v_sZAxis_Max_HTD = S_BMA250SingleSample.v_ACCZ_S16r;
                                        }
                                        else if(S_BMA250SingleSample.v_ACCZ_S16r <= v_sZAxis_Min_HTD)
                                        {
                                            v_sZAxis_Min_HTD = S_BMA250SingleSample.v_ACCZ_S16r;
                                        }

                                        // The snapshot copy is made under the lock and carries
                                        // only interrupt-status bytes 1 and 2.
                                        lock (BMA250HigherTimePerDivProtect)
                                        {
                                            S_BMA250SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                            S_BMA250SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                            S_BMA250SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                            S_BMA250SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                            S_BMA250SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                            S_BMA250SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;
                                            S_BMA250SampleForHigherTimePerDiv.v_IntStatus1_u8r = S_BMA250SingleSample.v_IntStatus1_u8r;
                                            S_BMA250SampleForHigherTimePerDiv.v_IntStatus2_u8r = S_BMA250SingleSample.v_IntStatus2_u8r;
                                        }
                                    }
                                    lock (BMA250HigherTimePerDivProtect)
                                    {
                                        // The increment happens under the same lock as the
                                        // snapshot copy, as in the USB path.
                                        CountUsedForHigherTimePerDiv++;
                                    }

                                    // The BMA250 is connected
                                    CProtocol.b_ConnectedStatus = true;
                                    // move ptr
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                                default:
                                    // Reached only if V_iByteCount is outside 1 to 10 while in
                                    // E_LookForData; the machine then falls back to hunting.
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                            }
                            // V_iByteCount is incremented after every data byte, including the
                            // tenth, so it reads 11 after a frame until the next start byte resets
                            // it.
                            V_iByteCount++;
                            break;
                        default:
                            // An unknown state also falls back to hunting for the start byte.
                            e_CurrentState = te_StateMachine.E_LookForTarget;
                            break;
                    }
                    // Exactly one input byte is consumed per loop pass in every state.
                    V_iStartIdx++;
                }
            }
        }

        /// <summary>
        /// Parses one serial ASCII reply with the same tokenising and keyword rules as the text
        /// half of M_ProcessData_USB, updating the same fields and pending flags. It has no
        /// branches for SLEEPDUR, SELFTEST or LATCHDUR, and a null string throws at Split.
        /// </summary>
        public override void M_ProcessData_COM_ASCII(string v_abyResponse)
        {
            char[] V_Separator = { '_', '(', ')', ',', ':' };
            String[] V_Buffer;
            int V_Idx;


            // There is no 63-character window here: the whole string is split, so image tokens are
            // limited only by the length of the input.
            V_Buffer = v_abyResponse.Split(V_Separator);
            V_Idx = 0;
            while (V_Idx < V_Buffer.Length)
            {
                // First word was found
                if (V_Buffer[V_Idx].Contains("BOARD") == true)
                {
                    // As in the USB path, a keyword as the last token ends the parsing.
                    V_Idx++;
                    if (V_Idx >= V_Buffer.Length)
                        break;
                    // Same VDD rule as the USB path: value and state are decimal, and a parse
                    // failure leaves the request pending with any already-parsed field updated.
                    if ((V_Buffer[V_Idx] == "VDD") && (s_BoardGetVDD.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            V_Vdd_short = Convert.ToUInt16(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            V_VddState_byte = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            // Data received
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "VDDIO") && (s_BoardGetVDDIO.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            V_VddIO_short = Convert.ToUInt16(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            V_VddIOState_byte = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            // Data received
                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch { }
                    }
                }
                // First word was found
                else if (V_Buffer[V_Idx].Contains("BMA250") == true)
                {
                    V_Idx++;
                    if (V_Idx >= V_Buffer.Length)
                        break;
                    // Here REG leaves V_Idx on the data token after parsing. The next pass reads
                    // that token, matches no keyword and steps past it.
                    if ((V_Buffer[V_Idx] == "REG") && (S_BMA250GetREGCommand.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // The address and the data byte are both hex. A failure on the data
                            // token leaves the new address stored and the request pending.
                            BMA250RegAddress = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                            V_Idx++;
                            BMA250RegData = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                            // Data received
                            S_BMA250GetREGCommand.b_CommandSent = false;
                            S_BMA250GetREGCommand.V_TimeOutCounter_byte = 0;
                            S_BMA250GetREGCommand.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "RANGE") && (S_BMA250GetRange.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // RANGE is one decimal byte, as in the USB path.
                            STRange = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            // Data received
                            S_BMA250GetRange.b_CommandSent = false;
                            S_BMA250GetRange.V_TimeOutCounter_byte = 0;
                            S_BMA250GetRange.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "BW") && (S_BMA250GetBandWidth.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            STBandWidth = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_DecimalValue);
                            V_Idx++;
                            // Data received
                            S_BMA250GetBandWidth.b_CommandSent = false;
                            S_BMA250GetBandWidth.V_TimeOutCounter_byte = 0;
                            S_BMA250GetBandWidth.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "MODE") && (S_BMA250GetMode.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // MODE is read as hex here too.
                            STMode = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                            V_Idx++;
                            // Data received
                            S_BMA250GetMode.b_CommandSent = false;
                            S_BMA250GetMode.V_TimeOutCounter_byte = 0;
                            S_BMA250GetMode.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "ST0") && (s_BMA250GetSelfTest0.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            // ST0 and ST1 are single hex bytes with independent pending flags.
                            ST0result = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                            V_Idx++;
                            // Data received
                            s_BMA250GetSelfTest0.b_CommandSent = false;
                            s_BMA250GetSelfTest0.V_TimeOutCounter_byte = 0;
                            s_BMA250GetSelfTest0.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "ST1") && (s_BMA250GetSelfTest1.b_CommandSent == true))
                    {
                        V_Idx++;
                        try
                        {
                            ST1result = Convert.ToByte(V_Buffer[V_Idx].Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                            V_Idx++;
                            // Data received
                            s_BMA250GetSelfTest1.b_CommandSent = false;
                            s_BMA250GetSelfTest1.V_TimeOutCounter_byte = 0;
                            s_BMA250GetSelfTest1.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "IMAGE0") && (S_BMA250GetIMAGE0Command.b_CommandSent == true))
                    {
                        V_Idx++;
                        int i = 0;
                        try
                        {
                            // Image tokens follow the packed-hex rule of two characters per byte:
                            // 13 bytes for IMAGE0, 20 for IMAGE1 and IMAGE2, 11 for IMAGE3 and 14
                            // for IMAGE4.
                            while (i < 13)
                            {
                                // A short token throws at Substring. Bytes already stored stay
                                // changed, and the request stays pending.
                                BMA250Image0[i] = Convert.ToByte(V_Buffer[V_Idx].Substring(i * 2, 2).Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                                i++;
                            }
                            V_Idx++;
                            // Data received
                            S_BMA250GetIMAGE0Command.b_CommandSent = false;
                            S_BMA250GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                            S_BMA250GetIMAGE0Command.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "IMAGE1") && (S_BMA250GetIMAGE1Command.b_CommandSent == true))
                    {
                        V_Idx++;
                        int i = 0;
                        try
                        {
                            while (i < 20)
                            {
                                BMA250Image1[i] = Convert.ToByte(V_Buffer[V_Idx].Substring(i * 2, 2).Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                                i++;
                            }
                            V_Idx++;
                            // Data received
                            S_BMA250GetIMAGE1Command.b_CommandSent = false;
                            S_BMA250GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                            S_BMA250GetIMAGE1Command.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "IMAGE2") && (S_BMA250GetIMAGE2Command.b_CommandSent == true))
                    {
                        V_Idx++;
                        int i = 0;
                        try
                        {
                            while (i < 20)
                            {
                                BMA250Image2[i] = Convert.ToByte(V_Buffer[V_Idx].Substring(i * 2, 2).Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                                i++;
                            }
                            V_Idx++;
                            // Data received
                            S_BMA250GetIMAGE2Command.b_CommandSent = false;
                            S_BMA250GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                            S_BMA250GetIMAGE2Command.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "IMAGE3") && (S_BMA250GetIMAGE3Command.b_CommandSent == true))
                    {
                        V_Idx++;
                        int i = 0;
                        try
                        {
                            while (i < 11)
                            {
                                BMA250Image3[i] = Convert.ToByte(V_Buffer[V_Idx].Substring(i * 2, 2).Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                                i++;
                            }
                            V_Idx++;
                            // Data received
                            S_BMA250GetIMAGE3Command.b_CommandSent = false;
                            S_BMA250GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                            S_BMA250GetIMAGE3Command.b_TimeOut = false;
                        }
                        catch { }
                    }
                    else if ((V_Buffer[V_Idx] == "IMAGE4") && (S_BMA250GetIMAGE4Command.b_CommandSent == true))
                    {
                        V_Idx++;
                        int i = 0;
                        try
                        {
                            while (i < 14)
                            {
                                BMA250Image4[i] = Convert.ToByte(V_Buffer[V_Idx].Substring(i * 2, 2).Trim(), (Int32)Te_NumericFormat.E_HexaValue);
                                i++;
                            }
                            V_Idx++;
                            // Data received
                            S_BMA250GetIMAGE4Command.b_CommandSent = false;
                            S_BMA250GetIMAGE4Command.V_TimeOutCounter_byte = 0;
                            S_BMA250GetIMAGE4Command.b_TimeOut = false;
                        }
                        catch { }
                    }
                }
                else
                {
                    // Unmatched tokens, including leftover values, advance by one.
                    V_Idx++;
                }
            }
        }


        #endregion
    }
}
