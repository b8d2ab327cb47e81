/*
 * Decodes what the evaluation board sends back for the BMA220 sensor: fixed-size binary sample
 * blocks in USB reports, a byte-wise framed sample stream over COM, and underscore/comma separated
 * text replies to commands. Both binary paths turn each sample into a ts_BMA120Sample, write it to
 * objRingBuffer_Digital, widen running per-axis min/max values and bump a sample counter under
 * BMA120HigherTimePerDivProtect. Every USB report is also handed to the ASCII parser, which
 * matches replies to pending commands and clears each command's sent and timeout state once its
 * values parse. The self-test handler stops COM streaming around the command and then restarts it.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace DevelopmentDesktop
{
    public partial class CBMA220 : CSensor
    {
        /// <summary>
        /// Scans a USB report from offset 2 for 7-byte stream blocks while streaming is on, then
        /// always reparses bytes 2..64 as text. A single report can therefore carry several samples
        /// as well as a command reply. The array must hold at least 65 bytes, or the ASCII
        /// GetString call throws.
        /// </summary>
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {
            // Parsing starts at offset 2, so the first two bytes of the report are never treated
            // as a block start.
            int V_Index_Byte = 2;
            if (GetDataStreamingStatus() == true)
            {
                // A block is accepted only when its ID byte is MSG_TYPE_DATASTREAM, the next byte
                // equals SUCCESS_BYTE_BMA250 and the whole 7-byte block (ID, success, X, Y, Z,
                // status 1, status 2) ends at or before byte 65. Any other byte moves the scan
                // forward by one, so the parser resyncs on the next ID byte.
                while (V_Index_Byte < v_abyResponse.Length)
                {
                    //Based upon report ID
                    switch (v_abyResponse[V_Index_Byte])
                    {
                        //if HID Msg Type is DATA STREAM then
                        case MSG_TYPE_DATASTREAM:
                            //if success byte count is verified in the message
                            if ((V_Index_Byte + MAX_NUM_BYTES_STREAM_BMA250) <= 65 && v_abyResponse[V_Index_Byte + 1] == SUCCESS_BYTE_BMA250)
                            {
                                // If GetRawDataTesting Command Sent
                                if (S_BMA120GetACCXYZ.b_CommandSent == true)
                                {
                                    //write received data in ring buffer sample type
                                    ts_BMA120Sample v_ReceivedSample;
                                    // The block is decoded only when an acceleration read is
                                    // pending; otherwise it is still skipped as a whole 7-byte
                                    // block.
                                    v_ReceivedSample = new ts_BMA120Sample();
                                    // Keeps the low 6 bits as a signed value: the left shift drops
                                    // the top two bits, the cast to sbyte puts bit 5 in the sign
                                    // position, and the arithmetic right shift sign-extends it
                                    // back. For example 0xC5 gives 5, 0x3F gives -1 and 0x20 gives
                                    // -32, so the result is always in -32..31.
                                    v_ReceivedSample.v_ACCX_s8r = ((sbyte)(((sbyte)((v_abyResponse[V_Index_Byte + 2]) << 2)) >> 2)); //X Axis , 6 bit acceleration data x and 2 bit status flag
                                    v_ReceivedSample.v_ACCY_s8r = ((sbyte)(((sbyte)((v_abyResponse[V_Index_Byte + 3]) << 2)) >> 2)); //Y axis data
                                    v_ReceivedSample.v_ACCZ_s8r = ((sbyte)(((sbyte)((v_abyResponse[V_Index_Byte + 4]) << 2)) >> 2)); //z_axis_data
                                    v_ReceivedSample.v_IntStatus1_u8r = (v_abyResponse[V_Index_Byte + 5]); //Status Value 1
                                    v_ReceivedSample.v_IntStatus2_u8r = (v_abyResponse[V_Index_Byte + 6]); //Status Value 2

                                    // write sample data to ring buffer
                                    objRingBuffer_Digital.M_WriteOneSample(v_ReceivedSample);

                                    //If no sample counted yet
                                    
                                    if (BMA120CountUsedForHigherTimePerDiv == 0)
                                    {
                                        // Whenever the shared counter is zero, this sample seeds
                                        // the range, with both min and max of each axis set to its
                                        // value. The shared structure is not written on this path;
                                        // it is refreshed from the next sample onward.
                                        v_sbyXAxis_Max_HTD = v_ReceivedSample.v_ACCX_s8r;
                                        v_sbyXAxis_Min_HTD = v_sbyXAxis_Max_HTD;

                                        v_sbyYAxis_Max_HTD = v_ReceivedSample.v_ACCY_s8r;
                                        v_sbyYAxis_Min_HTD = v_sbyYAxis_Max_HTD;

                                        v_sbyZAxis_Max_HTD = v_ReceivedSample.v_ACCZ_s8r;
                                        v_sbyZAxis_Min_HTD = v_sbyZAxis_Max_HTD;
                                    }
                                    //If samples already counted
                                    else
                                    {
                                        //X Axis
                                        if (v_ReceivedSample.v_ACCX_s8r >= v_sbyXAxis_Max_HTD)
                                        {
                                            // Each axis checks max first and min only in the else
                                            // branch. A value equal to the max therefore never
                                            // touches the min, which is correct because min is
                                            // never above max. Example: with X range -3..4, a new
                                            // X of 6 makes the max 6, and a new X of -5 makes the
                                            // min -5.
                                            v_sbyXAxis_Max_HTD = v_ReceivedSample.v_ACCX_s8r;
                                        }
                                        else if (v_ReceivedSample.v_ACCX_s8r <= v_sbyXAxis_Min_HTD)
                                        {
                                            v_sbyXAxis_Min_HTD = v_ReceivedSample.v_ACCX_s8r;
                                        }
                                        //Y Axis
                                        if (v_ReceivedSample.v_ACCY_s8r >= v_sbyYAxis_Max_HTD)
                                        {
                                            v_sbyYAxis_Max_HTD = v_ReceivedSample.v_ACCY_s8r;
                                        }
                                        else if (v_ReceivedSample.v_ACCY_s8r <= v_sbyYAxis_Min_HTD)
                                        {
                                            v_sbyYAxis_Min_HTD = v_ReceivedSample.v_ACCY_s8r;
                                        }
                                        //Z Axis
                                        if (v_ReceivedSample.v_ACCZ_s8r >= v_sbyZAxis_Max_HTD)
                                        {
                                            v_sbyZAxis_Max_HTD = v_ReceivedSample.v_ACCZ_s8r;
                                        }
                                        else if (v_ReceivedSample.v_ACCZ_s8r <= v_sbyZAxis_Min_HTD)
                                        {
                                            v_sbyZAxis_Min_HTD = v_ReceivedSample.v_ACCZ_s8r;
                                        }
                                        // The six extremes and the latest status bytes are copied
                                        // under the same lock that guards the counter, so a reader
                                        // holding that lock sees a consistent snapshot.
                                        lock (BMA120HigherTimePerDivProtect)
                                        {
                                            //store output data avialable in structure
                                            s_BMA120SampleForHigherTimePerDiv.v_sbyACCX_Max = v_sbyXAxis_Max_HTD;
                                            s_BMA120SampleForHigherTimePerDiv.v_sbyACCX_Min = v_sbyXAxis_Min_HTD;
                                            s_BMA120SampleForHigherTimePerDiv.v_sbyACCY_Max = v_sbyYAxis_Max_HTD;
                                            s_BMA120SampleForHigherTimePerDiv.v_sbyACCY_Min = v_sbyYAxis_Min_HTD;
                                            s_BMA120SampleForHigherTimePerDiv.v_sbyACCZ_Max = v_sbyZAxis_Max_HTD;
                                            s_BMA120SampleForHigherTimePerDiv.v_sbyACCZ_Min = v_sbyZAxis_Min_HTD;
                                            s_BMA120SampleForHigherTimePerDiv.v_IntStatus1_u8r = v_ReceivedSample.v_IntStatus1_u8r;
                                            s_BMA120SampleForHigherTimePerDiv.v_IntStatus2_u8r = v_ReceivedSample.v_IntStatus2_u8r;
                                        }
                                    }
                                    //Counter for number of samples read
                                    lock (BMA120HigherTimePerDivProtect)
                                    {
                                        // The count rises only for decoded samples, whether they
                                        // seeded the range or widened it.
                                        BMA120CountUsedForHigherTimePerDiv++;
                                    }

                                    //Update board connect status flag
                                    CProtocol.b_ConnectedStatus = true;
                                }
                                //Increment to next sample in received array of bytes
                                V_Index_Byte = (V_Index_Byte + MAX_NUM_BYTES_STREAM_BMA250);

                            }
                            else
                            {
                                //Increment counter
                                V_Index_Byte += 1;
                            }

                            break;
                        //For other cases , increment counter
                        default:
                            // Any byte that is not a stream ID advances the scan by one, which is
                            // how the parser walks through padding or text bytes in the report.
                            V_Index_Byte += 1;
                            break;
                    }
                }
            }

            //Parse the report payload as text response
            ASCIIEncoding v_Encoding = new ASCIIEncoding();
            // Decodes exactly 63 bytes starting at offset 2, regardless of streaming status, so
            // text replies are found even when the report also held samples. Binary bytes come
            // through as arbitrary characters and are ignored by the word matching.
            string v_Response = v_Encoding.GetString(v_abyResponse, 2, 63);
            M_ProcessData_COM_ASCII(v_Response);
            return;
        }

        /// <summary>
        /// Parses a COM byte stream with a state machine held in fields (e_CurrentState,
        /// V_iByteCount and the partial axis values), so a frame split across two calls is finished
        /// on the next call. A frame is V_bySID, then 0x07, then X, Y, Z, status 1 and status 2,
        /// one byte each.
        /// </summary>
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            // When no acceleration read is pending, the whole buffer is dropped and the state
            // machine keeps whatever state it had.
            if (S_BMA120GetACCXYZ.b_CommandSent == true)
            {
                // The index starts at 0 here, unlike the USB path, because COM buffers carry no
                // report header.
                int V_Index_Byte = 0;

                while (V_Index_Byte < v_abyResponse.Length)
                {
                    // Each byte is consumed once. The state decides what that byte means, and the
                    // index advances after the switch in every case.
                    switch (e_CurrentState)
                    {
                        case te_StateMachine.E_LookForTarget:

                            // Any byte that is not V_bySID is skipped while searching for a frame
                            // start.
                            if (v_abyResponse[V_Index_Byte] == V_bySID)
                            {
                                // The byte count is reset here, and the next state sets it to 1 so
                                // that the first data byte lands on case 1.
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }

                            break;

                        case te_StateMachine.E_LookForAxis:

                            // After a target match, only 0x07 continues the frame.
                            if (v_abyResponse[V_Index_Byte] == 0x07)
                            {
                                e_CurrentState = te_StateMachine.E_LookForData;
                                V_iByteCount = 1;
                            }
                            else
                            {
                                // On a mismatch, the current byte is not rechecked as a new
                                // target; the search resumes with the next byte.
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }

                            break;

                        case te_StateMachine.E_LookForData:

                            // V_iByteCount selects the field: 1 X, 2 Y, 3 Z, 4 status 1, 5 status
                            // 2. Example frame SID, 0x07, 0x01, 0x3F, 0x20, s1, s2 yields X 1, Y
                            // -1, Z -32.
                            switch (V_iByteCount)
                            {
                                case 1:
                                    {
                                        // This uses the same 6-bit sign extension as the USB path,
                                        // so the values range from -32 to 31.
                                        V_sbyAccX = ((sbyte)(((sbyte)((v_abyResponse[V_Index_Byte]) << 2)) >> 2));
                                        break;
                                    }
                                case 2:
                                    {
                                        V_sbyAccY = ((sbyte)(((sbyte)((v_abyResponse[V_Index_Byte]) << 2)) >> 2));
                                        break;
                                    }
                                case 3:
                                    {
                                        V_sbyAccZ = ((sbyte)(((sbyte)((v_abyResponse[V_Index_Byte]) << 2)) >> 2));
                                        break;
                                    }
                                case 4:
                                    {
                                        V_byIntStatus1 = (v_abyResponse[V_Index_Byte]);
                                        break;
                                    }
                                case 5:
                                    {
                                        // The fifth data byte completes the frame, and only then
                                        // is a sample built from the values held in fields since
                                        // earlier bytes or calls.
                                        V_byIntStatus2 = (v_abyResponse[V_Index_Byte]);

                                        //write received data in ring buffer sample type
                                        ts_BMA120Sample v_ReceivedSample;
                                        v_ReceivedSample = new ts_BMA120Sample();
                                        v_ReceivedSample.v_ACCX_s8r = V_sbyAccX; //X Axis , 6 bit acceleration data x and 2 bit status flag
                                        v_ReceivedSample.v_ACCY_s8r = V_sbyAccY; //Y axis data
                                        v_ReceivedSample.v_ACCZ_s8r = V_sbyAccZ; //z_axis_data
                                        v_ReceivedSample.v_IntStatus1_u8r = V_byIntStatus1; //Status Value 1
                                        v_ReceivedSample.v_IntStatus2_u8r = V_byIntStatus2; //Status Value 2

                                        // write sample data to ring buffer
                                        objRingBuffer_Digital.M_WriteOneSample(v_ReceivedSample);

                                        //If no sample counted yet
                                        if (BMA120CountUsedForHigherTimePerDiv == 0)
                                        {
                                            // Seeds all axis ranges when the shared counter is
                                            // zero, exactly as in the USB path, so both sources
                                            // feed one min/max window.
                                            v_sbyXAxis_Max_HTD = v_ReceivedSample.v_ACCX_s8r;
                                            v_sbyXAxis_Min_HTD = v_sbyXAxis_Max_HTD;

                                            v_sbyYAxis_Max_HTD = v_ReceivedSample.v_ACCY_s8r;
                                            v_sbyYAxis_Min_HTD = v_sbyYAxis_Max_HTD;

                                            v_sbyZAxis_Max_HTD = v_ReceivedSample.v_ACCZ_s8r;
                                            v_sbyZAxis_Min_HTD = v_sbyZAxis_Max_HTD;
                                        }
                                        //If samples already counted
                                        else
                                        {
                                            //X Axis
                                            if (v_ReceivedSample.v_ACCX_s8r >= v_sbyXAxis_Max_HTD)
                                            {
                                                v_sbyXAxis_Max_HTD = v_ReceivedSample.v_ACCX_s8r;
                                            }
                                            else if (v_ReceivedSample.v_ACCX_s8r <= v_sbyXAxis_Min_HTD)
                                            {
                                                v_sbyXAxis_Min_HTD = v_ReceivedSample.v_ACCX_s8r;
                                            }
                                            //Y Axis
                                            if (v_ReceivedSample.v_ACCY_s8r >= v_sbyYAxis_Max_HTD)
                                            {
                                                v_sbyYAxis_Max_HTD = v_ReceivedSample.v_ACCY_s8r;
                                            }
                                            else if (v_ReceivedSample.v_ACCY_s8r <= v_sbyYAxis_Min_HTD)
                                            {
                                                v_sbyYAxis_Min_HTD = v_ReceivedSample.v_ACCY_s8r;
                                            }
                                            //Z Axis
                                            if (v_ReceivedSample.v_ACCZ_s8r >= v_sbyZAxis_Max_HTD)
                                            {
                                                v_sbyZAxis_Max_HTD = v_ReceivedSample.v_ACCZ_s8r;
                                            }
                                            else if (v_ReceivedSample.v_ACCZ_s8r <= v_sbyZAxis_Min_HTD)
                                            {
                                                v_sbyZAxis_Min_HTD = v_ReceivedSample.v_ACCZ_s8r;
                                            }

                                            // The snapshot is published under the lock, as in the
                                            // USB path. Here too the seeding sample is not copied.
                                            lock (BMA120HigherTimePerDivProtect)
                                            {
                                                //store output data avialable in structure
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCX_Max = v_sbyXAxis_Max_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCX_Min = v_sbyXAxis_Min_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCY_Max = v_sbyYAxis_Max_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCY_Min = v_sbyYAxis_Min_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCZ_Max = v_sbyZAxis_Max_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCZ_Min = v_sbyZAxis_Min_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_IntStatus1_u8r = v_ReceivedSample.v_IntStatus1_u8r;
                                                s_BMA120SampleForHigherTimePerDiv.v_IntStatus2_u8r = v_ReceivedSample.v_IntStatus2_u8r;
                                            }
                                        }
                                        //Counter for number of samples read
                                        lock (BMA120HigherTimePerDivProtect)
                                        {
                                            BMA120CountUsedForHigherTimePerDiv++;
                                        }

                                        //Update board connect status flag
                                        CProtocol.b_ConnectedStatus = true;

                                        // After a complete frame the parser looks for the next
                                        // target byte. The count is still incremented below, but
                                        // it is reset to 0 again when the next target is found.
                                        e_CurrentState = te_StateMachine.E_LookForTarget;

                                        break;
                                    }
                                default:
                                    {
                                        // A count outside 1..5 abandons the frame and resumes the
                                        // search for a target byte.
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                        break;
                                    }
                            }

                            // The count advances after every data byte, which is what steps
                            // through cases 1 to 5 across successive bytes and calls.
                            V_iByteCount++;

                            break;
                        default:
                            // An unknown state falls back to the target search so that the parser
                            // cannot stall.
                            e_CurrentState = te_StateMachine.E_LookForTarget;
                            break;
                    }

                    // The index is incremented once per byte in every state, so the loop always
                    // ends after Length iterations.
                    V_Index_Byte++;
                }
            }

            return;
        }

        /// <summary>
        /// Splits a text reply into words and looks for a "BOARD" or "BMA220" word followed by a
        /// known subcommand whose command is pending. It parses that subcommand's fields and then
        /// clears the pending flag, timeout counter and timeout flag. Parse failures are swallowed,
        /// so the command stays pending, and fields assigned before the failure keep their new
        /// values.
        /// </summary>
        public override void M_ProcessData_COM_ASCII(string v_abyResponse)
        {
            char[] v_delimiterChars = { '_', '(', ')', ',', ':' };
            // Example: "BOARD_VDD(3300,1)" splits into BOARD, VDD, 3300, 1 and an empty word, and
            // "BMA220_REG(0A,1F)" splits into BMA220, REG, 0A, 1F and an empty word.
            string[] words = v_abyResponse.Split(v_delimiterChars);

            int V_Index_Byte = 0;

            while (V_Index_Byte < words.Length)
            {
                // The prefix is matched with Contains, so leading characters such as binary
                // garbage from a USB report do not prevent a match. Subcommands are compared
                // exactly.
                if (words[V_Index_Byte].Contains("BOARD"))
                {
                    // If the prefix is the last word, the loop ends. Otherwise the index stays on
                    // the subcommand word, so a word that matches nothing here is rechecked as a
                    // prefix on the next pass.
                    V_Index_Byte++;
                    if (V_Index_Byte >= words.Length)
                        break;
                    if (words[V_Index_Byte] == "VDD" && s_BoardGetVDD.b_CommandSent == true)
                    {
                        V_Index_Byte++;

                        try
                        {
                            // VDD values are decimal: 3300 becomes V_Vdd_short and 1 becomes
                            // V_VddState_byte. A missing word throws inside the try and is caught
                            // below.
                            V_Vdd_short = Convert.ToUInt16(words[V_Index_Byte].Trim(), 10);
                            V_Index_Byte++;
                            V_VddState_byte = Convert.ToByte(words[V_Index_Byte].Trim(), 10);
                            V_Index_Byte++;

                            // The pending state is cleared only after both values have parsed,
                            // which lets the waiting command logic see the reply.
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch
                        {
                            //Do nothing
                        }
                    }
                    else if (words[V_Index_Byte] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent == true)
                    {
                        // The VDDIO reply has the same layout and decimal parsing as VDD but
                        // writes the IO fields and clears the VDDIO command state.
                        V_Index_Byte++;

                        try
                        {
                            V_VddIO_short = Convert.ToUInt16(words[V_Index_Byte].Trim(), 10);
                            V_Index_Byte++;
                            V_VddIOState_byte = Convert.ToByte(words[V_Index_Byte].Trim(), 10);
                            V_Index_Byte++;

                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch
                        {
                            //Do nothing
                        }
                    }
                }
                else if (words[V_Index_Byte].Contains("BMA220") )
                {
                    V_Index_Byte++;
                    if (V_Index_Byte >= words.Length)
                        break;

                    // BMA220 subcommands are parsed in hex, unlike the decimal board supply
                    // values.
                    if (words[V_Index_Byte] == "REG" && S_BMA120Register.b_CommandSent == true)
                    {
                        V_Index_Byte++;
                        try
                        {
                            // Example: fields 0A and 1F set address 0x0A and data 0x1F.
                            BMA120RegisterAddress = Convert.ToByte(words[V_Index_Byte].Trim(), 16);
                            V_Index_Byte++;
                            BMA120RegData = Convert.ToByte(words[V_Index_Byte].Trim(), 16);
                            V_Index_Byte++;

                            S_BMA120Register.b_CommandSent = false;
                            S_BMA120Register.V_TimeOutCounter_byte = 0;
                            S_BMA120Register.b_TimeOut = false;
                        }
                        catch
                        {
                            //Do nothing
                        }
                    }
                    else if (words[V_Index_Byte] == "MODE" && s_Opmode.b_CommandSent == true)
                    {
                        V_Index_Byte++;

                        try
                        {
                            // The operating mode is a single hex byte.
                            BMA120Opmode = Convert.ToByte(words[V_Index_Byte].Trim(), 16);
                            V_Index_Byte++;

                            s_Opmode.b_CommandSent = false;
                            s_Opmode.V_TimeOutCounter_byte = 0;
                            s_Opmode.b_TimeOut = false;
                        }
                        catch
                        {
                            //Do nothing
                        }
                    }
                    else if (words[V_Index_Byte] == "IMAGE1" && S_BMA120GetImage1.b_CommandSent == true)
                    {
                        V_Index_Byte++;
                        int i = 0;

                        try
                        {
                            // IMAGE1 arrives as one word of concatenated hex pairs. Byte i is read
                            // from characters 2i and 2i+1, so 11 bytes need at least 22
                            // characters. A shorter word throws partway through, which leaves the
                            // earlier bytes written and the command still pending.
                            while (i < 11)
                            {
                                A_BMA120Image1[i] = Convert.ToByte(words[V_Index_Byte].Substring(i * 2, 2).Trim(), 16);
                                i++;
                            }
                            V_Index_Byte++;

                            S_BMA120GetImage1.b_CommandSent = false;
                            S_BMA120GetImage1.V_TimeOutCounter_byte = 0;
                            S_BMA120GetImage1.b_TimeOut = false;
                        }
                        catch
                        {
                            //Do nothing
                        }
                    }
                    else if (words[V_Index_Byte] == "IMAGE2" && S_BMA120GetImage2.b_CommandSent == true)
                    {
                        V_Index_Byte++;
                        int i = 0;

                        try
                        {
                            // IMAGE2 is read the same way but holds 15 bytes, so it needs at least
                            // 30 hex characters.
                            while (i < 15)
                            {
                                A_BMA120Image2[i] = Convert.ToByte(words[V_Index_Byte].Substring(i * 2, 2).Trim(), 16);
                                i++;
                            }
                            V_Index_Byte++;

                            S_BMA120GetImage2.b_CommandSent = false;
                            S_BMA120GetImage2.V_TimeOutCounter_byte = 0;
                            S_BMA120GetImage2.b_TimeOut = false;
                        }
                        catch
                        {
                            //Do nothing
                        }
                    }
                    else if (words[V_Index_Byte] == "CALMANUAL" && s_BMA120GetCalManual.g_bCommandSent == true)
                    {
                        V_Index_Byte++;

                        try
                        {
                            // The manual calibration value is one hex byte. Its command structure
                            // uses g_-prefixed field names, but the fields are cleared in the same
                            // way.
                            BMA120CalManualValue = Convert.ToByte(words[V_Index_Byte].Trim(), 16);
                            V_Index_Byte++;

                            s_BMA120GetCalManual.g_bCommandSent = false;
                            s_BMA120GetCalManual.g_byTimeOutCounter = 0;
                            s_BMA120GetCalManual.g_bTimeOut = false;
                        }
                        catch
                        {
                            //Do nothing
                        }
                    }
                }
                else
                {
                    // Words that are neither a board nor a BMA220 prefix are skipped one at a
                    // time.
                    V_Index_Byte++;
                }
            }

            return;
        }

        /// <summary>
        /// The ID byte that starts a stream block in a USB report.
        /// </summary>
        const int MSG_TYPE_DATASTREAM = 0x10;
        /// <summary>
        /// The block length: ID, success byte, three axis bytes and two status bytes. It is used
        /// both for the bounds check and as the step to the next block.
        /// </summary>
        const byte MAX_NUM_BYTES_STREAM_BMA250 = 7;
        /// <summary>
        /// The value the byte after the ID must equal for the block to be decoded.
        /// </summary>
        const byte SUCCESS_BYTE_BMA250 = 0x07;

        /// <summary>
        /// Maps the self-test combo box selection to a self-test mode and sends it. On COM,
        /// acquisition is paused around the command while streaming.
        /// </summary>
        private void cbSelfTest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns without sending anything when bManuallyChanged is set.
            if (bManuallyChanged)
                return;

            te_BMA120Selftest v_selftestmode;

            // Indices 1 to 3 select the positive X, Y and Z tests and 4 to 6 the negative ones.
            // Any other index, including -1 for no selection, sends self-test off.
            switch (cbSelfTest.SelectedIndex)
            {
                case 0: v_selftestmode = te_BMA120Selftest.E_STOff; break;
                case 1: v_selftestmode = te_BMA120Selftest.E_STPositiveX; break;
                case 2: v_selftestmode = te_BMA120Selftest.E_STPositiveY; break;
                case 3: v_selftestmode = te_BMA120Selftest.E_STPositiveZ; break;
                case 4: v_selftestmode = te_BMA120Selftest.E_STNegativeX; break;
                case 5: v_selftestmode = te_BMA120Selftest.E_STNegativeY; break;
                case 6: v_selftestmode = te_BMA120Selftest.E_STNegativeZ; break;
                default: v_selftestmode = te_BMA120Selftest.E_STOff; break;
            }

            // Only a COM link that is currently streaming is stopped first. USB, or COM while
            // idle, sends the command directly below.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && GetDataStreamingStatus())
            {
                // Streaming is stopped, then the thread sleeps 2 ms before and after the command.
                // These sleeps run on the UI thread that raised the event.
                M_StopDataAcquisition();
                System.Threading.Thread.Sleep(2);
                if (!BMA120SelfTest(v_selftestmode))
                    System.Windows.Forms.MessageBox.Show("Self test command failed", "Error");
                System.Threading.Thread.Sleep(2);
                // Streaming restarts with the stored sampling period even if the self-test command
                // failed.
                BMA120_startReadingData(SamplingtimePeriodin100usec);
            }
            else
            {
                // When streaming was not stopped, a failed command only shows the error box and
                // nothing is restarted.
                if (!BMA120SelfTest(v_selftestmode))
                    System.Windows.Forms.MessageBox.Show("Self test command failed", "Error");
            }
        }
    }
}
