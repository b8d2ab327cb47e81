/*
 * Handles one response packet from the USB link for a BMG160 board in two passes over the same
 * array. The first pass reads raw bytes. While data streaming is on, it scans for 14-byte sample
 * frames. It decodes X/Y/Z and six status bytes into the sample ring buffer and keeps running
 * per-axis minimum and maximum values, which are published under BMG160HigherTimePerDivProtect.
 * While streaming is off, it reads a single FIFO block (0xa0) or frame-count record (0xa1) at
 * offset 2. The second pass decodes the packet as ASCII, splits it into tokens and matches BOARD,
 * G160 and BMG160 replies. For most commands a reply is only accepted while that command's
 * b_CommandSent flag is set, and a successful parse clears the flag, its timeout counter and its
 * timeout flag, which marks the request as answered.
 */
using System;
using System.Text;

namespace DevelopmentDesktop
{
    public partial class CBMG160 : CSensor
    {
        
        /// <summary>
        /// Every read in this method starts at offset 2, so the first two bytes of the packet are
        /// never examined. The array must hold at least 65 bytes, because the ASCII decode below
        /// reads 63 bytes from offset 2 and throws otherwise. The text pass always runs after the
        /// binary pass, whatever the streaming state, so one packet can yield both a binary record
        /// and a text reply.
        /// </summary>
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {
            int V_Index_int;
            V_Index_int = 2;
            CBMG160.ts_BMG160Sample v_tsSensorData_sr;
            string v_SampleID;
            // One sample object serves every frame found in this call. A frame that skips the
            // X/Y/Z decode keeps the axis values of the previous frame in the same packet, or the
            // initial values for the first frame.
            v_tsSensorData_sr = new CBMG160.ts_BMG160Sample();

            string BMG160Respone;
            System.Text.ASCIIEncoding initASCII = new System.Text.ASCIIEncoding();
            // Decodes offsets 2 to 64 (63 bytes). ASCIIEncoding turns any byte above 0x7F into
            // '?', so binary sample bytes in a streaming packet become text that rarely matches a
            // keyword.
            BMG160Respone = initASCII.GetString(v_abyResponse, 2, 63);
            char[] delimiterChars = { '_', '(', ')', ',', ':' };
            // Each delimiter ends a token, and two adjacent delimiters yield an empty token. For
            // example, the text BMG160_RANGE:0C gives BMG160, RANGE and 0C, which the loop below
            // reads in turn as keyword, sub-keyword and value.
            string[] strOutput = BMG160Respone.Split(delimiterChars);
            int i;
            int image_index;

            // The streaming state selects the binary layout. When streaming, a loop looks for any
            // number of sample frames; when not, one FIFO or frame-count record is read at offset
            // 2.
            if (GetDataStreamingStatus())
            {
                // The scan walks the whole array. It advances 14 bytes past each accepted frame
                // and 1 byte otherwise, so a stray 6 or 27 inside the data costs only a single
                // step.
                while (V_Index_int < v_abyResponse.Length)
                {
                    switch (v_abyResponse[V_Index_int])
                    {
                        case 6:
                       case 27:
                        // A frame is a 6 or 27 start byte, a 7 right after it, then 12 data bytes,
                        // 14 bytes in all. The bound keeps the frame within offsets 0 to 64: at
                        // offset 51 the frame ends at 64 and is accepted, while at 52 it is
                        // rejected and the scan moves on by one. The length test comes first, so
                        // the byte after the start byte is only read inside that range.
                        if ((V_Index_int + 14 <= 65) && (v_abyResponse[V_Index_int + 1] == 7))
                        {
                            // A frame is consumed even when no acceleration request is pending.
                            // The index still moves by 14 below, so the frame's data bytes are not
                            // rescanned as possible start bytes.
                            if (S_BMG160GetACCXYZ.b_CommandSent)
                            {
                                // v_SampleID is only used by the resolution test below, where it
                                // is compared with strSID.
                                v_SampleID = "6";
                                switch (e_Resolution_sxr)
                                {
                                    case te_BMG160Resolution.B14:
                                        // B14 keeps the low 14 bits of the big-endian word and
                                        // sign-extends from bit 13. Shifting left by 2 moves bit
                                        // 13 into the sign bit of the short, and the arithmetic
                                        // shift right by 2 copies it back down. For bytes 0x3F
                                        // 0xFF, the word 0x3FFF becomes 0xFFFC, which is -4 as a
                                        // short, and -4 >> 2 gives -1. For bytes 0x1F 0xFF it
                                        // becomes 0x7FFC (32764), then 8191. The top two bits of
                                        // the high byte are discarded.
                                        v_tsSensorData_sr.v_ACCX_S16r = (short)((short)((v_abyResponse[V_Index_int + 2] << 8 | v_abyResponse[V_Index_int + 3]) << 2) >> 2);
                                        v_tsSensorData_sr.v_ACCY_S16r = (short)((short)((v_abyResponse[V_Index_int + 4] << 8 | v_abyResponse[V_Index_int + 5]) << 2) >> 2);
                                        v_tsSensorData_sr.v_ACCZ_S16r = (short)((short)((v_abyResponse[V_Index_int + 6] << 8 | v_abyResponse[V_Index_int + 7]) << 2) >> 2);
                                        break;
                                    case te_BMG160Resolution.B16:
                                    default:
                                        // Any resolution other than B14 or B16 also arrives here.
                                        // In that case the axes are decoded only when strSID
                                        // equals "6"; otherwise the X/Y/Z fields keep their
                                        // previous values.
                                        if (e_Resolution_sxr == (te_BMG160Resolution.B16) || strSID == (v_SampleID))
                                        {
                                            // The high byte comes first, and the cast to short
                                            // makes the 16-bit word signed: 0xFF 0xFE reads as -2
                                            // and 0x7F 0xFF as 32767.
                                            v_tsSensorData_sr.v_ACCX_S16r = (short)(v_abyResponse[V_Index_int + 2] << 8 | v_abyResponse[V_Index_int + 3]);
                                            v_tsSensorData_sr.v_ACCY_S16r = (short)(v_abyResponse[V_Index_int + 4] << 8 | v_abyResponse[V_Index_int + 5]);
                                            v_tsSensorData_sr.v_ACCZ_S16r = (short)(v_abyResponse[V_Index_int + 6] << 8 | v_abyResponse[V_Index_int + 7]);
                                        }
                                        break;
                                }
                                // Frame bytes 8 to 13 carry the six status values, copied
                                // unchanged.
                                v_tsSensorData_sr.v_IntStatus1_u8r = v_abyResponse[V_Index_int + 8];
                                v_tsSensorData_sr.v_IntStatus2_u8r = v_abyResponse[V_Index_int + 9];
                                v_tsSensorData_sr.v_IntStatus3_u8r = v_abyResponse[V_Index_int + 10];
                                v_tsSensorData_sr.v_IntStatus4_u8r = v_abyResponse[V_Index_int + 11];
                                // Unlike its neighbours, which use literal offsets, this status
                                // byte is read at offset C_XYZData from the frame start.
                                v_tsSensorData_sr.v_IntStatus5_u8r = v_abyResponse[V_Index_int + C_XYZData];
                                v_tsSensorData_sr.v_IntStatus6_u8r = v_abyResponse[V_Index_int + 13];
                                // Each decoded frame is written to the ring buffer before the
                                // min/max tracking. The buffer therefore holds every sample, while
                                // the shared summary holds only the extremes and the latest status
                                // bytes.
                                objRingBuffer.M_WriteOneSample(v_tsSensorData_sr);

                                // A count of zero means no sample has been folded in yet, so this
                                // sample seeds both the minimum and the maximum of each axis. This
                                // seeding step does not write the shared summary under the lock;
                                // the summary is first filled by the next sample.
                                if (CountUsedForHigherTimePerDiv == 0)
                                {
                                    v_sXAxis_Max_HTD = v_tsSensorData_sr.v_ACCX_S16r;
                                    v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;
                                    v_sYAxis_Max_HTD = v_tsSensorData_sr.v_ACCY_S16r;
                                    v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;
                                    v_sZAxis_Max_HTD = v_tsSensorData_sr.v_ACCZ_S16r;
                                    v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;
                                }
                                else
                                {
                                    // The else-if is enough because, once seeded, the minimum
                                    // never exceeds the maximum, so a value cannot be both above
                                    // the maximum and below the minimum. For example, with an X
                                    // range of -5 to 10, a sample of 12 raises the maximum to 12
                                    // and a sample of -7 lowers the minimum to -7.
                                    if (v_tsSensorData_sr.v_ACCX_S16r > v_sXAxis_Max_HTD)
                                        v_sXAxis_Max_HTD = v_tsSensorData_sr.v_ACCX_S16r;
                                    else if (v_tsSensorData_sr.v_ACCX_S16r < v_sXAxis_Min_HTD)
                                        v_sXAxis_Min_HTD = v_tsSensorData_sr.v_ACCX_S16r;
                                    if (v_tsSensorData_sr.v_ACCY_S16r > v_sYAxis_Max_HTD)
                                        v_sYAxis_Max_HTD = v_tsSensorData_sr.v_ACCY_S16r;
                                    else if (v_tsSensorData_sr.v_ACCY_S16r < v_sYAxis_Min_HTD)
                                        v_sYAxis_Min_HTD = v_tsSensorData_sr.v_ACCY_S16r;
                                    if (v_tsSensorData_sr.v_ACCZ_S16r > v_sZAxis_Max_HTD)
                                        v_sZAxis_Max_HTD = v_tsSensorData_sr.v_ACCZ_S16r;
                                    else if (v_tsSensorData_sr.v_ACCZ_S16r < v_sZAxis_Min_HTD)
                                        v_sZAxis_Min_HTD = v_tsSensorData_sr.v_ACCZ_S16r;

                                    // The six extremes and the latest status bytes are copied
                                    // together under BMG160HigherTimePerDivProtect, so code
                                    // holding the same lock sees one complete set rather than a
                                    // half-updated one. The running values themselves are kept
                                    // outside the lock in the v_s*_HTD fields.
                                    lock (BMG160HigherTimePerDivProtect)
                                    {
                                        S_BMG160ampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                        S_BMG160ampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                        S_BMG160ampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                        S_BMG160ampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                        S_BMG160ampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                        S_BMG160ampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;

                                        // The status bytes published here are those of the current
                                        // sample, not accumulated values.
                                        S_BMG160ampleForHigherTimePerDiv.v_IntStatus1_u8r = v_tsSensorData_sr.v_IntStatus1_u8r;
                                        S_BMG160ampleForHigherTimePerDiv.v_IntStatus2_u8r = v_tsSensorData_sr.v_IntStatus2_u8r;
                                        S_BMG160ampleForHigherTimePerDiv.v_IntStatus3_u8r = v_tsSensorData_sr.v_IntStatus3_u8r;
                                        S_BMG160ampleForHigherTimePerDiv.v_IntStatus4_u8r = v_tsSensorData_sr.v_IntStatus4_u8r;
                                        S_BMG160ampleForHigherTimePerDiv.v_IntStatus5_u8r = v_tsSensorData_sr.v_IntStatus5_u8r;
                                        S_BMG160ampleForHigherTimePerDiv.v_IntStatus6_u8r = v_tsSensorData_sr.v_IntStatus6_u8r;
                                    }
                                }
                                // The count is raised under the same lock for every decoded frame,
                                // including the seeding one. A count of 1 therefore means the
                                // extremes are seeded but not yet published.
                                lock (BMG160HigherTimePerDivProtect)
                                {
                                    CountUsedForHigherTimePerDiv = CountUsedForHigherTimePerDiv + 1;
                                }
                                
                                // Each accepted acceleration frame marks the protocol link as
                                // connected.
                                CProtocol.b_ConnectedStatus = true;                  
                            }
                            // Skips the whole 14-byte frame, whether or not its contents were
                            // decoded.
                            V_Index_int += 14;
                        }
                        else
                        {
                            // A start byte with no following 7, or too close to the end, is
                            // treated as ordinary data.
                            V_Index_int += 1;
                        }
                        break;
                        
                        default:
                        // Every other byte is passed over one at a time while the scan looks for
                        // the next frame start.
                        V_Index_int += 1;
                        break;
                    }
                }
            }
            else
            {
                
        
                    // Outside streaming, only the record whose type byte is at offset 2 is read.
                    // No loop runs here, and any other type byte leaves the binary state
                    // unchanged.
                    switch (v_abyResponse[V_Index_int])
                    {
                       case 0xa0:
                        
                            // Byte 3 selects the axis set, byte 4 is the packet number, and the
                            // payload begins at byte 5.
                            S_FIFOData.Axis = v_abyResponse[V_Index_int + 1];
                            // V_BufferLimit is the number of records that must be in
                            // ObjFIFORingbuffer before the data is flagged ready. It is 4 for one
                            // axis, 8 for two, C_XYZData for three, and 16 for XYZI or any unknown
                            // selection.
                            switch (S_FIFOData.Axis)
                            {
                                case 0://X
                                case 1://Y
                                case 2://Z
                                    V_BufferLimit = 4;
                                    break;
                                case 3://XY
                                case 4://YZ
                                case 5://ZX
                                    V_BufferLimit = 8;
                                    break;
                                case 6://XYZ
                                    V_BufferLimit = C_XYZData;
                                    break;
                                case 7://XYZI
                                    V_BufferLimit = 16;
                                    break;

                                default:
                                    V_BufferLimit = 16;
                                    break;
                            }                           
                                
                            S_FIFOData.Packetnumber = v_abyResponse[V_Index_int + 2];
                            string strcon = "";
                            string readat = "";
                            // V_Index_int runs from 2 to 51 and each step reads the byte three
                            // further on. That converts exactly 50 payload bytes, offsets 5 to 54,
                            // into 100 uppercase hex characters; for example, bytes 0x0A and 0xFF
                            // append "0AFF". The loop reuses V_Index_int, which nothing reads
                            // again in this pass.
                            for (; V_Index_int < 52; V_Index_int++)
                            {
                                    strcon = string.Format("{0:X2}", v_abyResponse[V_Index_int + 3]);
                                    readat += strcon;                                   
                            }
                            // The @ marker has no effect on a variable, so the hex text is stored
                            // exactly as built.
                            S_FIFOData.FIFOData = @readat;

                            // Only the write itself is under BMG160FIFOLogProtect; the count check
                            // that follows runs outside that lock.
                            lock (BMG160FIFOLogProtect)
                            {
                                ObjFIFORingbuffer.M_WriteOneSample(S_FIFOData);
                            }
                            // Once the buffer holds at least V_BufferLimit records, the data is
                            // flagged ready and the transmit-done flag is raised. The packet and
                            // byte counters are reset to zero so the next transfer starts over.
                            // by_Packetcnt is also the offset counter of the G160 text path below,
                            // so this reset restarts that path as well.
                            if((ObjFIFORingbuffer.M_GetBufferCountForLogging()) >= V_BufferLimit)
                            {
                                V_FIFOdataReady = true;
                                by_Packetcnt = 0;
                                bl_Transmit_done = true;
                                bytecount = 0;
                            }
                            break;
                        case 0xa1:
                            // Byte 3 holds the FIFO frame count, and bl_framecount_ready signals
                            // that it has been refreshed. The FIFOCOUNT text reply below sets the
                            // same two fields.
                            by_framecount = v_abyResponse[V_Index_int + 1];
                            bl_framecount_ready = true;
                            break;
                   }              
                                
                   
                    
                                   
            }

            // The text pass steps through the tokens with i. Each matched reply advances i past
            // the values it consumed, while a token that starts no known reply, including an empty
            // one, advances i by one.
            i = 0;
            while (i < strOutput.Length)
            {
            // BOARD is matched as a substring, so any token containing it starts a board reply,
            // and the next token names which one.
            if (strOutput[i].Contains("BOARD"))
            {
                i = i + 1;
                // A reply is only accepted while its request flag is set. Otherwise the loop
                // resumes at the token after BOARD, so an unrequested or late reply is skipped
                // token by token.
                if (strOutput[i] == "IO" && S_BOARDGetIO.b_CommandSent)
                {
                    i = i + 1;
                    // A value that is not a decimal number in range (0 to 255 for a byte) throws,
                    // and the empty catch discards the error. The request flags then stay set, so
                    // the request still counts as pending, and i may be left pointing inside the
                    // reply.
                    try
                    {


                        // Two decimal values follow IO and both are parsed into
                        // by_BoardIOResponse, so only the second is kept. The first must still
                        // parse, because a failure on either one skips the flag clearing below.
                        by_BoardIOResponse = Convert.ToByte(strOutput[i].Trim(), 10);
                        i = i + 1;
                        by_BoardIOResponse = Convert.ToByte(strOutput[i].Trim(), 10);
                        i = i + 1;
                        // Clearing b_CommandSent, the timeout counter and the timeout flag marks
                        // the request as answered. Every successful reply below ends with the same
                        // three steps.
                        S_BOARDGetIO.b_CommandSent = false;
                        S_BOARDGetIO.V_TimeOutCounter_byte = 0;
                        S_BOARDGetIO.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "VDD" && s_BoardGetVDD.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {

                        // The supply value is read as a decimal unsigned 16-bit number (0 to
                        // 65535), followed by a one-byte decimal state.
                        V_Vdd_short = Convert.ToUInt16(strOutput[i].Trim(), 10);

                        i = i + 1;

                        V_VddState_byte = Convert.ToByte(strOutput[i].Trim(), 10);
                        i = i + 1;
                        s_BoardGetVDD.b_CommandSent = false;
                        s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDD.b_TimeOut = false;


                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        // Same layout as VDD: a 16-bit decimal value, then a decimal state byte,
                        // stored in the VDDIO fields.
                        V_VddIO_short = Convert.ToUInt16(strOutput[i].Trim(), 10);
                        i = i + 1;
                        V_VddIOState_byte = Convert.ToByte(strOutput[i].Trim(), 10);
                        i = i + 1;
                        s_BoardGetVDDIO.b_CommandSent = false;
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = false;

                    }
                    catch
                    {
                    }
                }
            }
            else if (strOutput[i].CompareTo("G160") == 0)
            {
                // G160 must match the whole token, unlike BOARD and BMG160, which match as
                // substrings. The next token names the FIFO axis set, and the one after that
                // carries the hex data.
                i = i + 1;
                //FIFO RECEPTION
                if ((strOutput[i] == "X") || (strOutput[i] == "Y") || (strOutput[i] == "Z"))
                {
                    i = i + 1;
                    resp_index = 0;
                    // Each packet carries 25 bytes as the first 50 characters of the data token,
                    // two hex digits per byte; for example, "0AFF…" gives 0x0A, then 0xFF. This
                    // parse is not inside a try, so a token shorter than 50 characters, or one
                    // containing a non-hex pair, throws out of the method.
                    while (resp_index < 25)
                    {
                        by_BMG160_FIFOPartialData[resp_index] = Convert.ToByte(strOutput[i].Substring(resp_index * 2, 2).Trim(), 16);

                        resp_index = resp_index + 1;
                    }

                    // The 25 bytes are placed at offset by_Packetcnt × 25 in by_BMG160_FIFOData:
                    // packet 0 fills 0–24, packet 1 fills 25–49, and so on.
                    for (var pktipdx = 0; pktipdx < 25; pktipdx++)
                    {

                        by_BMG160_FIFOData[(pktipdx + (by_Packetcnt * 25))] =
                            by_BMG160_FIFOPartialData[pktipdx];
                    }
                    by_Packetcnt = (byte)(by_Packetcnt + 1);
                    // Eight packets of 25 bytes (200 bytes) complete a single-axis transfer. The
                    // counter then wraps to zero and the FIFO request is marked answered.
                    if (by_Packetcnt == 8)
                    {
                        by_Packetcnt = 0;


                        s_BMG160FIFOData.b_CommandSent = false;
                        s_BMG160FIFOData.V_TimeOutCounter_byte = 0;
                        s_BMG160FIFOData.b_TimeOut = false;;
                    }
                }
                else if ((strOutput[i] == "XI") || (strOutput[i] == "YI") || (strOutput[i] == "ZI"))
                {
                    i = i + 1;
                    resp_index = 0;
                    while (resp_index < 25)
                    {
                        by_BMG160_FIFOPartialData[resp_index] = Convert.ToByte(strOutput[i].Substring(resp_index * 2, 2).Trim(), 16);

                        resp_index = resp_index + 1;
                    }

                    for (int pktipdx = 0; pktipdx < 25; pktipdx++)
                    {

                        by_BMG160_FIFOData[(pktipdx + (by_Packetcnt * 25))] =
                            by_BMG160_FIFOPartialData[pktipdx];
                    }
                    by_Packetcnt = (byte)(by_Packetcnt + 1);
                    // Axis-plus-interrupt transfers need 16 packets, 400 bytes, before the request
                    // is marked answered.
                    if (by_Packetcnt == 16)
                    {
                        by_Packetcnt = 0;


                        s_BMG160FIFOData.b_CommandSent = false;
                        s_BMG160FIFOData.V_TimeOutCounter_byte = 0;
                        s_BMG160FIFOData.b_TimeOut = false;;

                    }
                }
                else if (strOutput[i] == "XYZ")
                {
                    i = i + 1;
                    resp_index = 0;
                    while (resp_index < 25)
                    {
                        by_BMG160_FIFOPartialData[resp_index] = Convert.ToByte(strOutput[i].Substring(resp_index * 2, 2).Trim(), 16);

                        resp_index = resp_index + 1;
                    }

                    for (int pktipdx = 0; pktipdx < 25; pktipdx++)
                    {

                        by_BMG160_FIFOData[(pktipdx + (by_Packetcnt * 25))] =
                            by_BMG160_FIFOPartialData[pktipdx];
                    }
                    by_Packetcnt = (byte)(by_Packetcnt + 1);
                    // Three-axis transfers take 24 packets, 600 bytes, before the counter wraps.
                    if (by_Packetcnt == 24)
                    {
                        by_Packetcnt = 0;


                        s_BMG160FIFOData.b_CommandSent = false;
                        s_BMG160FIFOData.V_TimeOutCounter_byte = 0;
                        s_BMG160FIFOData.b_TimeOut = false;;

                    }
                }


                else if (strOutput[i] == "XYZI")
                {
                    i = i + 1;
                    resp_index = 0;
                    while (resp_index < 25)
                    {
                        by_BMG160_FIFOPartialData[resp_index] = Convert.ToByte(strOutput[i].Substring(resp_index * 2, 2).Trim(), 16);

                        resp_index = resp_index + 1;
                    }

                    for (int pktipdx = 0; pktipdx < 25; pktipdx++)
                    {

                        by_BMG160_FIFOData[(pktipdx + (by_Packetcnt * 25))] =
                            by_BMG160_FIFOPartialData[pktipdx];
                    }
                    by_Packetcnt = (byte)(by_Packetcnt + 1);
                    // XYZI is the largest layout at 32 packets, 800 bytes, so by_BMG160_FIFOData
                    // must hold at least 800 bytes; the last packet writes offsets 775 to 799.
                    if (by_Packetcnt == 32)
                    {
                        by_Packetcnt = 0;


                        s_BMG160FIFOData.b_CommandSent = false;
                        s_BMG160FIFOData.V_TimeOutCounter_byte = 0;
                        s_BMG160FIFOData.b_TimeOut = false;;

                    }
                }




            }
            else if (strOutput[i].Contains("BMG160"))
            {
                // BMG160 is matched as a substring, and the next token selects the reply. Unlike
                // the decimal board replies, the values here are parsed as hexadecimal, so "0C"
                // reads as 12 and "FF" as 255. Each branch compares the whole sub-keyword, and the
                // first match wins.
                i = i + 1;
                 if (strOutput[i] == "FIFOOVERRUN" && S_BMG160FIFOOverrun.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        // Many replies share by_BMG160_Respone, so it holds whichever of those
                        // replies was parsed last.
                        by_BMG160_Respone = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160FIFOOverrun.b_CommandSent = false;
                        S_BMG160FIFOOverrun.V_TimeOutCounter_byte = 0;
                        S_BMG160FIFOOverrun.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "FIFOFRAMECOUNT" && S_BMG160FIFOFrameCount.b_CommandSent)
                {
                    // The requested frame count goes into the shared by_BMG160_Respone, not into
                    // by_framecount; only the FIFOCOUNT reply below updates by_framecount.
                    i = i + 1;
                    try
                    {
                        by_BMG160_Respone = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160FIFOFrameCount.b_CommandSent = false;
                        S_BMG160FIFOFrameCount.V_TimeOutCounter_byte = 0;
                        S_BMG160FIFOFrameCount.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "FIFOCOUNT")
                {
                    // FIFOCOUNT is accepted without checking any request flag. Like the 0xa1
                    // binary record, it updates by_framecount and raises bl_framecount_ready.
                    i = i + 1;
                    try
                    {
                        by_framecount = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        bl_framecount_ready = true;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "FIFOINT"  && S_BMG160GetFIFOInt.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        by_BMG160_Respone = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetFIFOInt.b_CommandSent = false;
                        S_BMG160GetFIFOInt.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOInt.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "FIFOENABLE" && S_BMG160GetFIFOEnable.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        by_BMG160_Respone = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetFIFOEnable.b_CommandSent = false;
                        S_BMG160GetFIFOEnable.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOEnable.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "FIFOINT1" && S_BMG160GetFIFOInt1.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        by_BMG160_Respone = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetFIFOInt1.b_CommandSent = false;
                        S_BMG160GetFIFOInt1.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOInt1.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "FIFOINT2" && S_BMG160GetFIFOInt2.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        by_BMG160_Respone = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetFIFOInt2.b_CommandSent = false;
                        S_BMG160GetFIFOInt2.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOInt2.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "FIFOWMENABLE" && S_BMG160GetFIFOWMEnable.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        by_BMG160_Respone = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetFIFOWMEnable.b_CommandSent = false;
                        S_BMG160GetFIFOWMEnable.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOWMEnable.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "FIFOWMLEVEL" && S_BMG160GetFIFOWMLevel.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        by_BMG160_Respone = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetFIFOWMLevel.b_CommandSent = false;
                        S_BMG160GetFIFOWMLevel.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOWMLevel.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "FIFOTAG" && S_BMG160GetFIFOTag.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        // The FIFO tag goes into its own field, and bl_fifotag_ready signals that
                        // it has been refreshed.
                        BMG160FIFOTAG = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetFIFOTag.b_CommandSent = false;
                        S_BMG160GetFIFOTag.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOTag.b_TimeOut = false;
                        bl_fifotag_ready = true;

                        
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "FIFODATASEL" && S_BMG160GetFIFODataSelection.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        // The FIFO data selection is stored in BMG160FIFOAXIS, and
                        // bl_fifoaxis_ready is raised so a waiting reader can pick it up.
                        BMG160FIFOAXIS = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetFIFODataSelection.b_CommandSent = false;
                        S_BMG160GetFIFODataSelection.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFODataSelection.b_TimeOut = false;
                        bl_fifoaxis_ready = true;

                    }
                    catch
                    {

                    }
                }
                else if (strOutput[i] == "FIFOTRGSOURCE" && S_BMG160GetFIFOTriggerSource.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        by_BMG160_Respone = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetFIFOTriggerSource.b_CommandSent = false;
                        S_BMG160GetFIFOTriggerSource.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOTriggerSource.b_TimeOut = false;
                    }
                    catch
                    {

                    }
                }
                else if (strOutput[i] == "FIFOTRGACTION" && S_BMG160GetFIFOTriggerAction.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        // The trigger action has its own field, while the trigger source above
                        // uses the shared by_BMG160_Respone.
                        BMG160FIFOTrgAction = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetFIFOTriggerAction.b_CommandSent = false;
                        S_BMG160GetFIFOTriggerAction.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOTriggerAction.b_TimeOut = false;
                    }
                    catch
                    {

                    }
                }
                else if (strOutput[i] == "FIFOMODE" && S_BMG160GETFIFOMode.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        BMG160FIFOMODE = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GETFIFOMode.b_CommandSent = false;
                        S_BMG160GETFIFOMode.V_TimeOutCounter_byte = 0;
                        S_BMG160GETFIFOMode.b_TimeOut = false;
                        bl_fifomode_ready = false;

                    }
                    catch
                    {

                    }

                }

                else if (strOutput[i] == "REG" && S_BMG160GetREGCommand.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        // A register reply carries two hex tokens, the address and then the data.
                        // If the data token fails to parse, the new address stays stored but the
                        // request remains pending.
                        BMG160RegAddress = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        BMG160RegData = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetREGCommand.b_CommandSent = false;
                        S_BMG160GetREGCommand.V_TimeOutCounter_byte = 0;
                        S_BMG160GetREGCommand.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "RANGE" && S_BMG160GetRange.b_CommandSent)
                {
                    // RANGE, FASTOFFSET, BANDWIDTH, RESOLUTION and MODE all have the same shape:
                    // one hex byte stored in its own ST field, after which the request is marked
                    // answered.
                    i = i + 1;
                    try
                    {
                        STRange = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetRange.b_CommandSent = false;
                        S_BMG160GetRange.V_TimeOutCounter_byte = 0;
                        S_BMG160GetRange.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "FASTOFFSET" && s_BMG160GetFastOffset.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        STFastOffset = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        s_BMG160GetFastOffset.b_CommandSent = false;
                        s_BMG160GetFastOffset.V_TimeOutCounter_byte = 0;
                        s_BMG160GetFastOffset.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "BANDWIDTH" && S_BMG160GetBandWidth.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        STBandWidth = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetBandWidth.b_CommandSent = false;
                        S_BMG160GetBandWidth.V_TimeOutCounter_byte = 0;
                        S_BMG160GetBandWidth.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "RESOLUTION" && s_BMG160GetResolution.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        STResolution = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        s_BMG160GetResolution.b_CommandSent = false;
                        s_BMG160GetResolution.V_TimeOutCounter_byte = 0;
                        s_BMG160GetResolution.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "MODE" && S_BMG160GetMode.b_CommandSent)
                {
                    i = i + 1;
                    try
                    {
                        STMode = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        S_BMG160GetMode.b_CommandSent = false;
                        S_BMG160GetMode.V_TimeOutCounter_byte = 0;
                        S_BMG160GetMode.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "ST0")
                {
                    // ST0 and ST1 are accepted without a request flag and have no flags to clear,
                    // so their result field is overwritten whenever such a reply appears.
                    i = i + 1;
                    try
                    {
                        ST0result = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "ST1")
                {
                    i = i + 1;
                    try
                    {
                        ST1result = Convert.ToByte(strOutput[i].Trim(), 16);
                        i = i + 1;
                        
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "IMAGE0" && S_BMG160GetIMAGE0Command.b_CommandSent)
                {
                    i = i + 1;
                    image_index = 0;
                    try
                    {
                        // An image reply carries 16 bytes as 32 hex characters in one token. The
                        // loop is inside the try, so a short or malformed token stops it with some
                        // bytes of BMG160Image0 already replaced and the request still pending.
                        while (image_index < 16)
                        {
                            BMG160Image0[image_index] = Convert.ToByte(strOutput[i].Substring(image_index * 2, 2).Trim(), 16);
                            image_index = image_index + 1;
                        }
                        // i moves past the data token only after all 16 bytes have parsed.
                        i = i + 1;
                        S_BMG160GetIMAGE0Command.b_CommandSent = false;
                        S_BMG160GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                        S_BMG160GetIMAGE0Command.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "IMAGE1" && S_BMG160GetIMAGE1Command.b_CommandSent)
                {
                    // IMAGE1 to IMAGE7 repeat this 16-byte layout, each into its own array and
                    // each gated by its own request flag.
                    i = i + 1;
                    image_index = 0;
                    try
                    {
                        while (image_index < 16)
                        {
                            BMG160Image1[image_index] = Convert.ToByte(strOutput[i].Substring(image_index * 2, 2).Trim(), 16);
                            image_index = image_index + 1;
                        }
                        i = i + 1;
                        S_BMG160GetIMAGE1Command.b_CommandSent = false;
                        S_BMG160GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                        S_BMG160GetIMAGE1Command.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "IMAGE2" && S_BMG160GetIMAGE2Command.b_CommandSent)
                {
                    i = i + 1;
                    image_index = 0;
                    try
                    {
                        while (image_index < 16)
                        {
                            BMG160Image2[image_index] = Convert.ToByte(strOutput[i].Substring(image_index * 2, 2).Trim(), 16);
                            image_index = image_index + 1;
                        }
                        i = i + 1;
                        S_BMG160GetIMAGE2Command.b_CommandSent = false;
                        S_BMG160GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                        S_BMG160GetIMAGE2Command.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "IMAGE3" && S_BMG160GetIMAGE3Command.b_CommandSent)
                {
                    i = i + 1;
                    image_index = 0;
                    try
                    {
                        while (image_index < 16)
                        {
                            BMG160Image3[image_index] = Convert.ToByte(strOutput[i].Substring(image_index * 2, 2).Trim(), 16);
                            image_index = image_index + 1;
                        }
                        i = i + 1;
                        S_BMG160GetIMAGE3Command.b_CommandSent = false;
                        S_BMG160GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                        S_BMG160GetIMAGE3Command.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "IMAGE4" && S_BMG160GetIMAGE4Command.b_CommandSent)
                {
                    i = i + 1;
                    image_index = 0;
                    try
                    {
                        while (image_index < 16)
                        {
                            BMG160Image4[image_index] = Convert.ToByte(strOutput[i].Substring(image_index * 2, 2).Trim(), 16);
                            image_index = image_index + 1;
                        }
                        i = i + 1;
                        S_BMG160GetIMAGE4Command.b_CommandSent = false;
                        S_BMG160GetIMAGE4Command.V_TimeOutCounter_byte = 0;
                        S_BMG160GetIMAGE4Command.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "IMAGE5" && S_BMG160GetIMAGE5Command.b_CommandSent)
                {
                    // Each IMAGEn branch needs both its exact sub-keyword and its own pending
                    // flag. An IMAGE5 reply that arrives while only IMAGE4 is pending matches no
                    // branch and is skipped token by token.
                    i = i + 1;
                    image_index = 0;
                    try
                    {
                        while (image_index < 16)
                        {
                            BMG160Image5[image_index] = Convert.ToByte(strOutput[i].Substring(image_index * 2, 2).Trim(), 16);
                            image_index = image_index + 1;
                        }
                        i = i + 1;
                        S_BMG160GetIMAGE5Command.b_CommandSent = false;
                        S_BMG160GetIMAGE5Command.V_TimeOutCounter_byte = 0;
                        S_BMG160GetIMAGE5Command.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "IMAGE6" && S_BMG160GetIMAGE6Command.b_CommandSent)
                {
                    i = i + 1;
                    image_index = 0;
                    try
                    {
                        while (image_index < 16)
                        {
                            BMG160Image6[image_index] = Convert.ToByte(strOutput[i].Substring(image_index * 2, 2).Trim(), 16);
                            image_index = image_index + 1;
                        }
                        i = i + 1;
                        S_BMG160GetIMAGE6Command.b_CommandSent = false;
                        S_BMG160GetIMAGE6Command.V_TimeOutCounter_byte = 0;
                        S_BMG160GetIMAGE6Command.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }
                else if (strOutput[i] == "IMAGE7" && S_BMG160GetIMAGE7Command.b_CommandSent)
                {
                    i = i + 1;
                    image_index = 0;
                    try
                    {
                        while (image_index < 16)
                        {
                            BMG160Image7[image_index] = Convert.ToByte(strOutput[i].Substring(image_index * 2, 2).Trim(), 16);
                            image_index = image_index + 1;
                        }
                        i = i + 1;
                        S_BMG160GetIMAGE7Command.b_CommandSent = false;
                        S_BMG160GetIMAGE7Command.V_TimeOutCounter_byte = 0;
                        S_BMG160GetIMAGE7Command.b_TimeOut = false;
                    }
                    catch
                    {
                    }
                }                






            }
            else
            {i = i + 1; }
            }
        }
    }
}
