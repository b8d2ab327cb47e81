/*
 * Decodes replies from the sensor board in two forms: a binary stream of acceleration frames, and
 * ASCII replies split into tokens. The binary path is a byte-by-byte state machine whose state
 * lives in fields (e_CurrentState, V_iByteCount and the partial axis values), so a frame may span
 * several calls. Each complete frame becomes a sample written to objRingBuffer and is folded into
 * running per-axis maxima and minima shared under BMA255HigherTimePerDivProtect. The ASCII path
 * walks the tokens; for each reply whose request flag (b_CommandSent) is set, it stores the parsed
 * value in a field and clears that flag and its timeout state. FIFO dumps arrive as numbered hex
 * packets that are assembled into BMA255FIFODATA until the packet count for the current FIFO mode
 * and axis selection is reached. The sensor variant held in strSID picks both the frame marker
 * state and the bit width used to sign-extend each axis.
 */
#region Namespace
using System;
using System.Windows.Forms;
#endregion;

namespace DevelopmentDesktop
{
    public partial class BMA255 : CSensor
    {
        /***************************************************************************/
        /* Definitions																*/
        /***************************************************************************/

        /* Definition for FIFO data response packets (axis*/
        private const byte ACCELX = 1;
        /// <summary>
        /// Values of the axis field in a "255" FIFO reply: 1, 2 and 3 each select a single axis and
        /// share one packet layout, and ACCELXYZ selects all three with its own packet counts and
        /// sizes.
        /// </summary>
        private const byte ACCELY = 2;
        private const byte ACCELZ = 3;
        /// <summary>
        /// Zero is the all-axis selector, so a parsed axis field of 0 takes the ACCELXYZ case in
        /// the ASCII parser.
        /// </summary>
        private const byte ACCELXYZ = 0;

        /***************************************************************************/
        /* End definitions																*/
        /***************************************************************************/
        // c_BMA255 Processing Binary
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            // Cursor into v_abyResponse; each pass of the loop consumes exactly one byte, whatever
            // state handles it.
            int V_ReadArrayIndex_int=0;
            // strSID is compared with these three identifiers and with BMA255ID to choose the
            // marker state and the sign-extension width. SSSenID is a fixed literal, while the
            // other two are taken from fields.
            string SSSenID = "6";//BMI055
            string SSSenID1 = BMA222EID; //BMA222E
            string SSSenID2 = BMA250EID; //BMA250E

            // Bytes are decoded only while the XYZ streaming request is flagged as sent. Otherwise
            // the whole buffer is dropped without touching the state machine, so a partly
            // assembled frame keeps its state for a later call.
            if (S_BMA255GetACCXYZ.b_CommandSent == true)
            {
                while (V_ReadArrayIndex_int < v_abyResponse.Length)
                {
                    // Because e_CurrentState and V_iByteCount are fields, a frame cut off at the
                    // end of one buffer continues with the first byte of the next call. A frame is
                    // a variant-specific marker byte, then the byte 7, then ten data bytes: the
                    // high and low bytes of X, Y and Z, followed by four status bytes.
                    switch (e_CurrentState)
                    {
                        // Each target state discards bytes until its own marker value appears. The
                        // four target states differ only in that value (6, 24, 25 or 22). A match
                        // moves on to the axis check with V_iByteCount cleared.
                        case te_StateMachine.E_LookForTargetBMI055:
                            {
                                if (v_abyResponse[V_ReadArrayIndex_int] == 6)
                                {
                                    e_CurrentState = te_StateMachine.E_LookForAxis;
                                    V_iByteCount = 0;
                                }
                                break;
                            }

                        case te_StateMachine.E_LookForTargetBMA222E:
                            {
                                if (v_abyResponse[V_ReadArrayIndex_int] == 24)
                                {
                                    e_CurrentState = te_StateMachine.E_LookForAxis;
                                    V_iByteCount = 0;
                                }
                                break;
                            }

                        case te_StateMachine.E_LookForTargetBMA250E:
                            {
                                if (v_abyResponse[V_ReadArrayIndex_int] == 25)
                                {
                                    e_CurrentState = te_StateMachine.E_LookForAxis;
                                    V_iByteCount = 0;
                                }
                                break;
                            }
                        // Marker state used when strSID equals BMA255ID; it has no braces but
                        // works like the three target cases above.
                        case te_StateMachine.E_LookForTarget:
                            if (v_abyResponse[V_ReadArrayIndex_int] == 22)
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;

                        // The byte right after the marker must be 7. Only then does data
                        // collection start, with V_iByteCount set to 1 so the next byte is read as
                        // the X high byte. Any other byte sends the search back to the marker
                        // state chosen by strSID. That byte is not itself tested as a marker,
                        // because the cursor moves past it.
                        case te_StateMachine.E_LookForAxis:
                            if (v_abyResponse[V_ReadArrayIndex_int] == 7)
                            {
                                e_CurrentState = te_StateMachine.E_LookForData;
                                V_iByteCount = 1;
                            }
                            else
                            {
                                if (strSID == SSSenID2)
                                {
                                    e_CurrentState = te_StateMachine.E_LookForTargetBMA250E;
                                }
                                else if (strSID == SSSenID1)
                                {
                                    e_CurrentState = te_StateMachine.E_LookForTargetBMA222E;
                                }
                                else if (strSID == BMA255ID)
                                {
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                }
                            }
                            break;

                        case te_StateMachine.E_LookForData:

                            // V_iByteCount runs from 1 to 10 across the data bytes and is
                            // incremented after every byte handled here, the tenth included. That
                            // does no harm, because the next marker match or axis byte sets it
                            // afresh.
                            switch (V_iByteCount)
                            {
                                case 1:
                                    // The high byte goes into bits 15..8, and the next case ORs in
                                    // the low byte. The Int16 cast keeps only 16 bits, so a high
                                    // byte of 0x80 or more already reads as negative at this
                                    // point.
                                    V_sAccX = (Int16)((Int16)((Int16)v_abyResponse[V_ReadArrayIndex_int]) << 8);
                                    break;

                                case 2:
                                    // How the 16-bit word is finished depends on the variant. For
                                    // BMA255ID and the literal SSSenID, shifting left 4 and then
                                    // arithmetically right 4 keeps the low 12 bits and copies bit
                                    // 11 into the top four. For example, 0x0FFF becomes 0xFFF0
                                    // (-16) and then -1, while 0x07FF gives 2047.
                                    if (strSID == BMA255ID || strSID == SSSenID)
                                    {
                                        V_sAccX = (Int16)((Int16)(((Int16)(V_sAccX | v_abyResponse[V_ReadArrayIndex_int]) << 4)) >> 4);
                                    }
                                    else if (strSID == SSSenID1)
                                    {
                                        // The BMA222E branch keeps the assembled 16-bit word
                                        // unchanged, so the high byte's sign bit is the value's
                                        // sign bit.
                                        V_sAccX = (Int16)(V_sAccX | v_abyResponse[V_ReadArrayIndex_int]);
                                    }
                                    else if (strSID == SSSenID2)
                                    {
                                        // The BMA250E branch shifts by 6 instead of 4 and so keeps
                                        // 10 bits: 0x03FF becomes 0xFFC0 (-64) and then -1, while
                                        // 0x01FF becomes 0x7FC0 and then stays 511.
                                        V_sAccX = (Int16)((Int16)(((Int16)(V_sAccX | v_abyResponse[V_ReadArrayIndex_int]) << 6)) >> 6);
                                    }
                                    break;

                                case 3:
                                    // Y is assembled in the same two steps as X, with the same
                                    // per-variant widths applied in the next case.
                                    V_sAccY = (Int16)((Int16)((Int16)v_abyResponse[V_ReadArrayIndex_int]) << 8);
                                    break;

                                case 4:
                                    // Same variant rule as for the X low byte; after this case the
                                    // Y value is final.
                                    if (strSID == BMA255ID || strSID == SSSenID)
                                    {
                                        V_sAccY = (Int16)((Int16)(((Int16)(V_sAccY | v_abyResponse[V_ReadArrayIndex_int]) << 4)) >> 4);
                                    }
                                    else if (strSID == SSSenID1)
                                    {
                                        V_sAccY = (Int16)(V_sAccY | v_abyResponse[V_ReadArrayIndex_int]);
                                    }
                                    else if (strSID == SSSenID2)
                                    {
                                        V_sAccY = (Int16)((Int16)(((Int16)(V_sAccY | v_abyResponse[V_ReadArrayIndex_int]) << 6)) >> 6);
                                    }
                                    break;

                                case 5:
                                    // Z high byte; axes always come in the order X, Y, Z within a
                                    // frame.
                                    V_sAccZ = (Int16)((Int16)((Int16)v_abyResponse[V_ReadArrayIndex_int]) << 8);
                                    break;

                                case 6:
                                    // Same variant rule as for X and Y; after this case the Z
                                    // value is final.
                                    if (strSID == BMA255ID || strSID == SSSenID)
                                    {
                                        V_sAccZ = (Int16)((Int16)(((Int16)(V_sAccZ | v_abyResponse[V_ReadArrayIndex_int]) << 4)) >> 4);
                                    }
                                    else if (strSID == SSSenID1)
                                    {
                                        V_sAccZ = (Int16)(V_sAccZ | v_abyResponse[V_ReadArrayIndex_int]);
                                    }
                                    else if (strSID == SSSenID2)
                                    {
                                        V_sAccZ = (Int16)((Int16)(((Int16)(V_sAccZ | v_abyResponse[V_ReadArrayIndex_int]) << 6)) >> 6);
                                    }
                                    break;

                                case 7:
                                    // The four status bytes are stored raw in fields, and nothing
                                    // is emitted until the fourth one arrives.
                                    V_byIntStatus1 = v_abyResponse[V_ReadArrayIndex_int];
                                    break;

                                case 8:
                                    V_byIntStatus2 = v_abyResponse[V_ReadArrayIndex_int];
                                    break;

                                case 9:
                                    V_byIntStatus3 = v_abyResponse[V_ReadArrayIndex_int];
                                    break;

                                case 10:
                                    // The tenth data byte completes the frame. The sample is built
                                    // from the field values gathered over the previous nine bytes
                                    // and written to the ring buffer before the shared statistics
                                    // are updated.
                                    V_byIntStatus4 = v_abyResponse[V_ReadArrayIndex_int];

                                    ts_BMA255Sample V_BMA255Sample_str = new ts_BMA255Sample();

                                    V_BMA255Sample_str.v_ACCX_S16r = V_sAccX;
                                    V_BMA255Sample_str.v_ACCY_S16r = V_sAccY;
                                    V_BMA255Sample_str.v_ACCZ_S16r = V_sAccZ;
                                    V_BMA255Sample_str.v_IntStatus1_u8r = V_byIntStatus1;
                                    V_BMA255Sample_str.v_IntStatus2_u8r = V_byIntStatus2;
                                    V_BMA255Sample_str.v_IntStatus3_u8r = V_byIntStatus3;
                                    V_BMA255Sample_str.v_IntStatus4_u8r = V_byIntStatus4;

                                    // The ring buffer receives every complete frame, independent
                                    // of the maximum and minimum tracking below.
                                    objRingBuffer.M_WriteOneSample(V_BMA255Sample_str);

                                    // CountUsedForHigherTimePerDiv counts samples since it was
                                    // last zero. At zero, the running extremes are seeded from
                                    // this sample so that min equals max on each axis. The shared
                                    // snapshot is not written on that seeding pass.
                                    if (CountUsedForHigherTimePerDiv == 0)
                                    {
                                        v_sXAxis_Max_HTD = V_BMA255Sample_str.v_ACCX_S16r;
                                        v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;
                                        v_sYAxis_Max_HTD = V_BMA255Sample_str.v_ACCY_S16r;
                                        v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;
                                        v_sZAxis_Max_HTD = V_BMA255Sample_str.v_ACCZ_S16r;
                                        v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;
                                    }
                                    else
                                    {
                                        // Because of the else-if, a value is tested against the
                                        // minimum only when it is below the maximum. With max 10
                                        // and min 4, a new X of 2 leaves max at 10 and sets min to
                                        // 2. A new X of 12 sets max to 12 and leaves min at 4.
                                        if (V_BMA255Sample_str.v_ACCX_S16r >= v_sXAxis_Max_HTD)
                                        {
                                            v_sXAxis_Max_HTD = V_BMA255Sample_str.v_ACCX_S16r;
                                        }
                                        else if (V_BMA255Sample_str.v_ACCX_S16r <= v_sXAxis_Min_HTD)
                                        {
                                            v_sXAxis_Min_HTD = V_BMA255Sample_str.v_ACCX_S16r;
                                        }
                                        if (V_BMA255Sample_str.v_ACCY_S16r >= v_sYAxis_Max_HTD)
                                        {
                                            v_sYAxis_Max_HTD = V_BMA255Sample_str.v_ACCY_S16r;
                                        }
                                        else if (V_BMA255Sample_str.v_ACCY_S16r <= v_sYAxis_Min_HTD)
                                        {
                                            v_sYAxis_Min_HTD = V_BMA255Sample_str.v_ACCY_S16r;
                                        }
                                        if (V_BMA255Sample_str.v_ACCZ_S16r >= v_sZAxis_Max_HTD)
                                        {
                                            v_sZAxis_Max_HTD = V_BMA255Sample_str.v_ACCZ_S16r;
                                        }
                                        else if (V_BMA255Sample_str.v_ACCZ_S16r <= v_sZAxis_Min_HTD)
                                        {
                                            v_sZAxis_Min_HTD = V_BMA255Sample_str.v_ACCZ_S16r;
                                        }

                                        // The extremes are copied into the shared snapshot under
                                        // BMA255HigherTimePerDivProtect, so any code taking the
                                        // same lock sees all six values and the first two status
                                        // bytes from one update. Status bytes 3 and 4 are not part
                                        // of the snapshot.
                                        lock (BMA255HigherTimePerDivProtect)
                                        {
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_IntStatus1_u8r = V_BMA255Sample_str.v_IntStatus1_u8r;
                                            S_BMA255SampleForHigherTimePerDiv.v_IntStatus2_u8r = V_BMA255Sample_str.v_IntStatus2_u8r;
                                        }
                                    }

                                    // The counter is raised under the same lock as the snapshot,
                                    // also on the seeding pass, so the next sample is compared
                                    // against the seeded extremes instead of seeding again.
                                    lock (BMA255HigherTimePerDivProtect)
                                    {
                                        CountUsedForHigherTimePerDiv++;
                                    }

                                    // Each completed frame sets CProtocol.b_ConnectedStatus, so
                                    // the connection is marked live only by decoded data.
                                    CProtocol.b_ConnectedStatus = true;

                                    // Returning to the marker state of the current variant
                                    // prepares for the next frame. The SSSenID test is a separate
                                    // if, so the chain below can still overwrite the state when
                                    // strSID also equals one of its identifiers.
                                    if (strSID == SSSenID)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMI055;
                                    }
                                    if (strSID == SSSenID2)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMA250E;
                                    }
                                    else if (strSID == SSSenID1)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMA222E;
                                    }
                                    else if (strSID == BMA255ID)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                    }
                                    break;

                                // Any count outside 1..10 abandons the frame and restarts the
                                // marker search for the current variant.
                                default:
                                    if (strSID == SSSenID)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMI055;
                                    }
                                    if (strSID == SSSenID2)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMA250E;
                                    }
                                    else if (strSID == SSSenID1)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMA222E;
                                    }
                                    else if (strSID == BMA255ID)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                    }
                                    break;
                            }

                            // Advancing after every data byte makes the next byte land in the next
                            // field, in frame order.
                            V_iByteCount++;
                            break;

                        // An unknown state value also restarts the marker search, using the same
                        // variant rule as the end of a frame.
                        default:
                            if (strSID == SSSenID)
                            {
                                e_CurrentState = te_StateMachine.E_LookForTargetBMI055;
                            }
                            if (strSID == SSSenID2)
                            {
                                e_CurrentState = te_StateMachine.E_LookForTargetBMA250E;
                            }
                            else if (strSID == SSSenID1)
                            {
                                e_CurrentState = te_StateMachine.E_LookForTargetBMA222E;
                            }
                            else if (strSID == BMA255ID)
                            {
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                            break;
                    }
                    V_ReadArrayIndex_int++;
                }
            }
        }

        // c_BMA255 processing ASCII
        public override void M_ProcessData_COM_ASCII(string v_abyResponse)
        {
            // Replies are split on underscore, parentheses, comma and colon, so keywords and
            // values become consecutive tokens. Adjacent delimiters leave empty strings in
            // strRead; these match no branch and are stepped over by the final else.
            char[] delimiters = new char[] { '_', '(', ')', ',', ':' };

            String[] strRead = v_abyResponse.Split(delimiters);
            int i = 0;

            // i is the only cursor and only ever moves forward. Each branch advances it past what
            // it consumed. A token that a branch reads but does not consume is examined again on
            // the next pass, as a possible keyword.
            while (i < strRead.Length)
            {
              
                // Contains is used rather than equality, so any token holding BOARD starts a board
                // reply. Each sub-reply is accepted only while its request flag is set. Otherwise
                // the sub-keyword token is left unconsumed and re-examined as a keyword on the
                // next pass.
                if (strRead[i].Contains("BOARD"))
                {
                   
                    #region Processing Board Commands
                    // A reply that ends right after the keyword has nothing more to read.
                    i++;
                    if (i >= strRead.Length) break;

                    // VDD carries two decimal fields: a 16-bit value and a byte state. The request
                    // is cleared only after both parse. A missing token or a bad number is
                    // swallowed by the catch, which leaves the request pending and i wherever
                    // parsing stopped.
                    if (strRead[i] == "VDD" && (s_BoardGetVDD.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            V_Vdd_short = Convert.ToUInt16(strRead[i].Trim(), 10); //decimal
                            i++;
                            V_VddState_byte = Convert.ToByte(strRead[i].Trim(), 10);
                            i++;

                            // Clearing b_CommandSent together with the timeout counter and
                            // b_TimeOut is how every reply in this method marks its request as
                            // answered.
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "VDDIO" && (s_BoardGetVDDIO.b_CommandSent == true))
                    {
                        // VDDIO uses the same two-field decimal layout and the same clearing rule
                        // as VDD.
                        i++;

                        try
                        {
                            V_VddIO_short = Convert.ToUInt16(strRead[i].Trim(), 10);
                            i++;
                            V_VddIOState_byte = Convert.ToByte(strRead[i].Trim(), 10);
                            i++;
                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    #endregion
                }
                else if (strRead[i].CompareTo("255") == 0)
                {
                    // A token exactly equal to "255" starts a FIFO data packet, made of an axis
                    // selector, a packet number and one hex string. Unlike the other replies, this
                    // one is processed without checking any request flag.
                    i++;
                    // A missing or malformed field skips the reply; scanning goes on with the
                    // next token.
                    try
                    {
                        axis = Convert.ToByte(strRead[i], 10);
                        i++;
                        by_FIFO_PacketNo = Convert.ToByte(strRead[i], 10);
                    }
                    catch
                    {
                        continue;
                    }
                    // The axis selector and by_FIFO_Mode fix how many packets make up one dump and
                    // how many bytes this packet carries. In modes 1 and 2, every packet but the
                    // last carries 25 bytes. Totals for a single axis are 2 bytes in mode 0,
                    // 25+25+14 = 64 in mode 1 and 25+25+12 = 62 in mode 2. For all axes they are
                    // 6, 7x25+17 = 192 and 7x25+11 = 186.
                    switch (axis)
                    {
                        case ACCELX:
                        case ACCELY:
                        case ACCELZ:

                            // For an axis selector, FIFO mode or packet number not listed in this
                            // switch, by_Packets_toCome and by_FIFOPacketExtract keep their values
                            // from the previous packet.
                            if (by_FIFO_Mode == 0)
                            {
                                by_Packets_toCome = 1;
                                by_FIFOPacketExtract = 2;
                            }
                            else if (by_FIFO_Mode == 1)
                            {
                                by_Packets_toCome = 3;
                                if (by_FIFO_PacketNo == 1 || by_FIFO_PacketNo == 2)
                                {
                                    by_FIFOPacketExtract = 25;
                                }
                                else if (by_FIFO_PacketNo == 3)
                                {
                                    by_FIFOPacketExtract = 14;
                                }
                            }
                            else if (by_FIFO_Mode == 2)
                            {
                                by_Packets_toCome = 3;
                                if (by_FIFO_PacketNo == 1 || by_FIFO_PacketNo == 2)
                                {
                                    by_FIFOPacketExtract = 25;
                                }
                                else if (by_FIFO_PacketNo == 3)
                                {
                                    by_FIFOPacketExtract = 12;
                                }
                            }
                            break;

                        // All-axis dumps in modes 1 and 2 need eight packets: packets 1 to 7 are
                        // full and packet 8 holds the remainder.
                        case ACCELXYZ:
                            if (by_FIFO_Mode == 0)
                            {
                                by_Packets_toCome = 1;
                                by_FIFOPacketExtract = 6;
                            }
                            else if (by_FIFO_Mode == 1)
                            {
                                by_Packets_toCome = 8;
                                if (by_FIFO_PacketNo >= 1 && by_FIFO_PacketNo <= 7)
                                {
                                    by_FIFOPacketExtract = 25;
                                }
                                else if (by_FIFO_PacketNo == 8)
                                {
                                    by_FIFOPacketExtract = 17;
                                }
                            }
                            else if (by_FIFO_Mode == 2)
                            {
                                by_Packets_toCome = 8;
                                if (by_FIFO_PacketNo >= 1 && by_FIFO_PacketNo <= 7)
                                {
                                    by_FIFOPacketExtract = 25;
                                }
                                else if (by_FIFO_PacketNo == 8)
                                {
                                    by_FIFOPacketExtract = 11;
                                }
                            }
                            break;
                    }

                    // Steps onto the hex token. Each byte is two hex characters, so a 25-byte
                    // packet needs at least 50 characters. This parse sits outside any try, so a
                    // short or non-hex token throws out of the method.
                    i++;
                    for (by_FIFOPacketResponseIndex = 0; by_FIFOPacketResponseIndex < by_FIFOPacketExtract; (by_FIFOPacketResponseIndex)++)
                    {
                        by_BMG160_FIFOPartialData[by_FIFOPacketResponseIndex] = Convert.ToByte(strRead[i].Substring(by_FIFOPacketResponseIndex * 2, 2).Trim(), 16);
                    }
                    for (int Pktcnt = 0; Pktcnt < by_FIFOPacketExtract; Pktcnt++)
                    {
                        // Packets are placed by number, not by arrival order: packet p starts at
                        // (p - 1) * 25. For example, packet 8 of an all-axis mode 1 dump fills
                        // indices 175..191. The staging buffer by_BMG160_FIFOPartialData is zeroed
                        // behind the copy.
                        BMA255FIFODATA[Pktcnt + ((by_FIFO_PacketNo - 1) * 25)] = by_BMG160_FIFOPartialData[Pktcnt];
                        by_BMG160_FIFOPartialData[Pktcnt] = 0;
                    }

                    // Completion counts packets, not distinct packet numbers, so a repeated packet
                    // number still counts toward by_Packets_toCome. When the count is reached,
                    // bl_Transmitstatus is raised, the counter restarts and the FIFO data request
                    // is marked answered. i is left on the hex token, which the next pass examines
                    // as a keyword.
                    by_Packetcnt++;
                    if (by_Packetcnt == by_Packets_toCome)
                    {
                        by_Packetcnt = 0;
                        bl_Transmitstatus = true;
                        S_BMA255GetFIFODataCmd.b_CommandSent = false;
                        S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte = 0;
                        S_BMA255GetFIFODataCmd.b_TimeOut = false;
                    }
                }
                else if (strRead[i].Contains("BMA255"))
                {
                    #region Processing BMA255 Commands
                    // Sub-keywords after a BMA255 token are compared exactly, and each is accepted
                    // only while its own request flag is set. An unmatched or unrequested
                    // sub-keyword is left for the next pass.
                    i++;
                    if (i >= strRead.Length) break;

                    // The FIFO configuration replies all write one shared field,
                    // BMA255FIFORESPONSE, each as a single hex byte. Whichever reply arrives last
                    // overwrites it, and only the request flag that was cleared shows which
                    // setting the value belongs to. These branches do not step past the value
                    // token, so it is examined again on the next pass.
                    if (strRead[i] == "FIFOFRAMECOUNT" && (S_BMA255GetFIFOFramecntCmd.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOFramecntCmd.b_CommandSent = false;
                            S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOFramecntCmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFOOVERRUN" && (S_BMA255GetFIFOOverrunCmd.b_CommandSent == true))
                    {
                        // The overrun reply uses the same single hex byte and the same shared
                        // field as the frame count reply.
                        i++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOOverrunCmd.b_CommandSent = false;
                            S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOOverrunCmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFOFULLINTENABLE" && (S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent = false;
                            S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFOWMINTENABLE" && (S_BMA255GetFIFOWMIntEnCmd.b_CommandSent == true))
                    {
                        i++;

                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOWMIntEnCmd.b_CommandSent = false;
                            S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOWMIntEnCmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFOFULLINT2" && (S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent == true))
                    {
                        // FIFOFULLINT2 and FIFOFULLINT1 below are separate requests with separate
                        // flags, though both write the same shared field.
                        i++;

                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent = false;
                            S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFOFULLINT1" && (S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent == true))
                    {
                        i++;

                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent = false;
                            S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFOWMINT2" && (S_BMA255GetFIFOWMInt2Cmd.b_CommandSent == true))
                    {
                        // The watermark interrupt replies follow the same pattern: one hex byte
                        // into BMA255FIFORESPONSE, with the flag cleared only on a successful
                        // parse.
                        i++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOWMInt2Cmd.b_CommandSent = false;
                            S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOWMInt2Cmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFOWMINT1" && (S_BMA255GetFIFOWMInt1Cmd.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOWMInt1Cmd.b_CommandSent = false;
                            S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOWMInt1Cmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFOWMLEVEL" && (S_BMA255GetFIFOWMLevelCmd.b_CommandSent == true))
                    {
                        i++;

                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOWMLevelCmd.b_CommandSent = false;
                            S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOWMLevelCmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFODATASEL" && (S_BMA255GetFIFODataSelectionCmd.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFODataSelectionCmd.b_CommandSent = false;
                            S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFODataSelectionCmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFOSOURCE" && (S_BMA255GetFIFOTRGSourceCmd.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOTRGSourceCmd.b_CommandSent = false;
                            S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOTRGSourceCmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFOTRGACTION" && (S_BMA255GetFIFOTRGActionCmd.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOTRGActionCmd.b_CommandSent = false;
                            S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOTRGActionCmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "FIFOMODE" && (S_BMA255GetFIFOModeCmd.b_CommandSent == true))
                    {
                        // FIFOMODE stores its value only in BMA255FIFORESPONSE; by_FIFO_Mode, on
                        // which the packet layout above depends, is not set here.
                        i++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(strRead[i].Trim(), 16);
                            S_BMA255GetFIFOModeCmd.b_CommandSent = false;
                            S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOModeCmd.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "REG" && (S_BMA255GetREGCommand.b_CommandSent == true))
                    {
                        // REG carries two hex bytes: the register address, then its data. The
                        // request is cleared only when both parse. If the second fails,
                        // BMA255RegAddress already holds the new address while BMA255RegData keeps
                        // its old value.
                        i++;
                        try
                        {
                            BMA255RegAddress = Convert.ToByte(strRead[i].Trim(), 16);
                            i++;
                            BMA255RegData = Convert.ToByte(strRead[i].Trim(), 16);
                            i++;

                            S_BMA255GetREGCommand.b_CommandSent = false;
                            S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
                            S_BMA255GetREGCommand.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (strRead[i] == "RANGE" && (S_BMA255GetRange.b_CommandSent == true))
                    {
                        // RANGE is parsed as decimal, unlike the hex FIFO replies, and its value
                        // token is consumed.
                        i++;
                        try
                        {
                            STRange = Convert.ToByte(strRead[i].Trim(), 10);
                            i++;
                            S_BMA255GetRange.b_CommandSent = false;
                            S_BMA255GetRange.V_TimeOutCounter_byte = 0;
                            S_BMA255GetRange.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "BW" && (S_BMA255GetBandWidth.b_CommandSent == true))
                    {
                        // BW is decimal and is also copied into BMA255FIFORESPONSE, so it
                        // overwrites any FIFO reply value held there.
                        i++;
                        try
                        {
                            STBandWidth = Convert.ToByte(strRead[i].Trim(), 10);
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
                    else if (strRead[i] == "RESOLUTION" && (s_BMA255GetResolution.b_CommandSent == true))
                    {
                        // RESOLUTION, like MODE below, is parsed as a hex byte.
                        i++;
                        try
                        {
                            STResolution = Convert.ToByte(strRead[i].Trim(), 16);
                            i++;

                            s_BMA255GetResolution.b_CommandSent = false;
                            s_BMA255GetResolution.V_TimeOutCounter_byte = 0;
                            s_BMA255GetResolution.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "MODE" && (S_BMA255GetMode.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            STMode = Convert.ToByte(strRead[i].Trim(), 16);
                            i++;

                            S_BMA255GetMode.b_CommandSent = false;
                            S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                            S_BMA255GetMode.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "ST0" && (s_BMA255GetSelfTest0.b_CommandSent == true))
                    {
                        // The self-test results ST0 and ST1 are hex bytes stored in separate
                        // fields, each with its own request flag.
                        i++;
                        try
                        {
                            ST0result = Convert.ToByte(strRead[i].Trim(), 16);
                            i++;

                            s_BMA255GetSelfTest0.b_CommandSent = false;
                            s_BMA255GetSelfTest0.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSelfTest0.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "ST1" && (s_BMA255GetSelfTest1.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            ST1result = Convert.ToByte(strRead[i].Trim(), 16);
                            i++;
                            s_BMA255GetSelfTest1.b_CommandSent = false;
                            s_BMA255GetSelfTest1.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSelfTest1.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "IMAGE0" && (S_BMA255GetIMAGE0Command.b_CommandSent == true))
                    {
                        // Each IMAGE reply is one hex token, read two characters per byte into its
                        // own array. The byte counts are 13, 20, 20, 11, 20, 20, 20 and 4 for
                        // IMAGE0 to IMAGE7, so IMAGE0 needs 26 characters. A token that is too
                        // short or not hex throws inside the loop. That leaves the bytes already
                        // converted in the array and the request still pending.
                        i++;
                        try
                        {
                            for (int Image_Index = 0; Image_Index < 13; Image_Index++)
                            {
                                BMA255Image0[Image_Index] = Convert.ToByte(strRead[i].Substring(Image_Index * 2, 2).Trim(), 16);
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
                    else if (strRead[i] == "IMAGE1" && (S_BMA255GetIMAGE1Command.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            for (int Image_Index = 0; Image_Index < 20; Image_Index++)
                            {
                                BMA255Image1[Image_Index] = Convert.ToByte(strRead[i].Substring(Image_Index * 2, 2).Trim(), 16);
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
                    else if (strRead[i] == "IMAGE2" && (S_BMA255GetIMAGE2Command.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            for (int Image_Index = 0; Image_Index < 20; Image_Index++)
                            {
                                BMA255Image2[Image_Index] = Convert.ToByte(strRead[i].Substring(Image_Index * 2, 2).Trim(), 16);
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
                    else if (strRead[i] == "IMAGE3" && (S_BMA255GetIMAGE3Command.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            // IMAGE3 reads 11 bytes, so its token must hold at least 22 hex
                            // characters.
                            for (int Image_Index = 0; Image_Index < 11; Image_Index++)
                            {
                                BMA255Image3[Image_Index] = Convert.ToByte(strRead[i].Substring(Image_Index * 2, 2).Trim(), 16);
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
                    else if (strRead[i] == "IMAGE4" && (S_BMA255GetIMAGE4Command.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            for (int Image_Index = 0; Image_Index < 20; Image_Index++)
                            {
                                BMA255Image4[Image_Index] = Convert.ToByte(strRead[i].Substring(Image_Index * 2, 2).Trim(), 16);
                            }
                            i++;

                            S_BMA255GetIMAGE4Command.b_CommandSent = false;
                            S_BMA255GetIMAGE4Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE4Command.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "IMAGE5" && (S_BMA255GetIMAGE5Command.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            for (int Image_Index = 0; Image_Index < 20; Image_Index++)
                            {
                                BMA255Image5[Image_Index] = Convert.ToByte(strRead[i].Substring(Image_Index * 2, 2).Trim(), 16);
                            }
                            i++;
                            S_BMA255GetIMAGE5Command.b_CommandSent = false;
                            S_BMA255GetIMAGE5Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE5Command.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "IMAGE6" && (S_BMA255GetIMAGE6Command.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            for (int Image_Index = 0; Image_Index < 20; Image_Index++)
                            {
                                BMA255Image6[Image_Index] = Convert.ToByte(strRead[i].Substring(Image_Index * 2, 2).Trim(), 16);
                            }
                            i++;

                            S_BMA255GetIMAGE6Command.b_CommandSent = false;
                            S_BMA255GetIMAGE6Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE6Command.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "IMAGE7" && (S_BMA255GetIMAGE7Command.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            // IMAGE7 reads four bytes, the first eight characters of its token.
                            for (int Image_Index = 0; Image_Index < 4; Image_Index++)
                            {
                                BMA255Image7[Image_Index] = Convert.ToByte(strRead[i].Substring(Image_Index * 2, 2).Trim(), 16);
                            }
                            i++;

                            S_BMA255GetIMAGE7Command.b_CommandSent = false;
                            S_BMA255GetIMAGE7Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE7Command.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "SLEEPDUR" && (s_BMA255GetSleepDuration.b_CommandSent == true))
                    {
                        // SLEEPDUR is decimal. The remaining replies mix bases: SELFTESTMODE is
                        // hex, while LATCHDUR, SLPTMRMODE and SELFTESTSIGN are decimal.
                        i++;
                        try
                        {
                            RcvSleepDur = Convert.ToByte(strRead[i].Trim(), 10);
                            i++;

                            s_BMA255GetSleepDuration.b_CommandSent = false;
                            s_BMA255GetSleepDuration.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSleepDuration.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "SELFTESTMODE" && (s_BMA255GetSelfTestMode.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            RcvSelfTestMode = Convert.ToByte(strRead[i].Trim(), 16);
                            i++;

                            s_BMA255GetSelfTestMode.b_CommandSent = false;
                            s_BMA255GetSelfTestMode.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSelfTestMode.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "LATCHDUR" && (s_BMA255GetLatchDuration.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            RcvLatchDur = Convert.ToByte(strRead[i].Trim(), 10);
                            i++;

                            s_BMA255GetLatchDuration.b_CommandSent = false;
                            s_BMA255GetLatchDuration.V_TimeOutCounter_byte = 0;
                            s_BMA255GetLatchDuration.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "SLPTMRMODE" && (s_BMA255GetSlpTmrMode.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            RcvSlpTmrMode = Convert.ToByte(strRead[i].Trim(), 10);
                            i++;

                            s_BMA255GetSlpTmrMode.b_CommandSent = false;
                            s_BMA255GetSlpTmrMode.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSlpTmrMode.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (strRead[i] == "SELFTESTSIGN" && (s_BMA255GetSelfTestSign.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            RcvSelfTestSign = Convert.ToByte(strRead[i].Trim(), 10);
                            i++;

                            s_BMA255GetSelfTestSign.b_CommandSent = false;
                            s_BMA255GetSelfTestSign.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSelfTestSign.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    #endregion
                }
                else
                {
                    // Tokens that match no keyword, including empty ones and values left
                    // unconsumed by a branch, are stepped over one at a time. Since every pass
                    // advances i at least once, the loop always ends unless an exception leaves
                    // it.
                    i++;
                }
            }
        }
    }
}
