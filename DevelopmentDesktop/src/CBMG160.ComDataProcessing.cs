/*
 * Decodes what the connected board sends back for the CBMG160 form, through two entry points that
 * share the class's fields. M_ProcessData_COM_Streaming handles raw bytes. While
 * S_BMG160GetACCXYZ.b_CommandSent is set, it runs a byte-level state machine that turns 14-byte
 * frames into samples for objRingBuffer and a running min/max record; otherwise it splits fixed
 * 53-byte blocks into FIFO hex strings or a frame count. M_ProcessData_COM_ASCII splits a text
 * reply into tokens; for each keyword whose request is still pending, it parses the values that
 * follow and clears that request's sent flag, timeout counter and timeout flag. Parser state, byte
 * counters and packet counters are fields, so a frame or packet sequence can span several calls.
 * The rest are form event handlers, including a FormClosed handler that can kill the current
 * process.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using IxdeDex;
namespace DevelopmentDesktop
{
    public partial class CBMG160 : CSensor
    {
		/// <summary>
		/// Parses one chunk of received bytes. S_BMG160GetACCXYZ.b_CommandSent is read on every
		/// call and picks one path for the whole chunk: either a stream of framed samples or a set
		/// of 53-byte FIFO blocks, never a mix. A null array throws on its Length in either path.
		/// </summary>
		public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            int v_uiCounter_byte;
            CBMG160.ts_BMG160Sample VS_BMG160Sample;

            // Streaming path. e_CurrentState and V_iByteCount are fields that keep their values
            // between calls, so a frame split across two chunks carries on where the previous
            // chunk stopped.
            if (S_BMG160GetACCXYZ.b_CommandSent)
            {
                for (v_uiCounter_byte = 0; v_uiCounter_byte < v_abyResponse.Length; v_uiCounter_byte++)
                {
                    switch (e_CurrentState)
                    {
                        // Both search states wait for a header byte, 0x1B or 0x06, and drop any
                        // other byte while staying in the same state. A match moves on to check
                        // the byte that should follow the header.
                        case te_StateMachine.E_LookForTarget1:
                        case te_StateMachine.E_LookForTarget:
                            if (v_abyResponse[v_uiCounter_byte] == 0x1B || v_abyResponse[v_uiCounter_byte] == 0x06)
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;
                        case te_StateMachine.E_LookForAxis:
                            // The byte right after the header must be 0x07. Anything else sends
                            // the search back to E_LookForTarget, and that byte is not checked
                            // again as a possible header. V_iByteCount is set to 1 here and not
                            // incremented in this case, so the next byte is handled as payload
                            // byte 1.
                            if (v_abyResponse[v_uiCounter_byte] == 0x07)
                            {
                                e_CurrentState = te_StateMachine.E_LookForData;
                                V_iByteCount = 1;
                            }
                            else
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            break;
                        case te_StateMachine.E_LookForData:
                            // Payload layout after 0x07: bytes 1 to 6 are X, Y and Z, each sent
                            // high byte then low byte; bytes 7 to 12 are six status bytes. The
                            // count is incremented after every byte handled below, including the
                            // last.
                            switch (V_iByteCount)
                            {
                                case 1:
                                    // The high byte goes into the top eight bits, and the low byte
                                    // is merged in on the next byte. The cast to short makes high
                                    // bytes 0x80 to 0xFF negative, for example 0xFF gives -256.
                                    V_sAccX = (short)(v_abyResponse[v_uiCounter_byte] << 8);
                                    break;
                                case 2:
                                    // In 14-bit mode only the low 14 bits of the word count.
                                    // Shifting left by 2 into a short drops the top two bits, and
                                    // the arithmetic right shift copies bit 13 back as the sign.
                                    // Example: 0x3F, 0xFF gives 0x3FFF, then 0xFFFC as a short
                                    // (-4), then -1; 0x1F, 0xFF gives 32764, then 8191. Other
                                    // resolutions keep the full 16-bit word, so 0xFF, 0x38 gives
                                    // -256 | 0x38 = -200.
                                    if (e_Resolution_sxr == te_BMG160Resolution.B14)
                                    {
                                        V_sAccX = (short)((V_sAccX | v_abyResponse[v_uiCounter_byte]) << 2);
                                        V_sAccX = (short)(V_sAccX >> 2);
                                    }
                                    else
                                        V_sAccX |= v_abyResponse[v_uiCounter_byte];
                                    break;
                                case 3:
                                    V_sAccY = (short)(v_abyResponse[v_uiCounter_byte] << 8);
                                    break;
                                case 4:
                                    // Y is decoded from its high and low byte exactly as X is,
                                    // including the 14-bit sign handling.
                                    if (e_Resolution_sxr == te_BMG160Resolution.B14)
                                    {
                                        V_sAccY = (short)((V_sAccY | v_abyResponse[v_uiCounter_byte]) << 2);
                                        V_sAccY = (short)(V_sAccY >> 2);
                                    }
                                    else
                                        V_sAccY |= v_abyResponse[v_uiCounter_byte];
                                    break;
                                case 5:
                                    V_sAccZ = (short)(v_abyResponse[v_uiCounter_byte] << 8);
                                    break;
                                case 6:
                                    // Z is decoded from its high and low byte exactly as X is,
                                    // including the 14-bit sign handling.
                                    if (e_Resolution_sxr == te_BMG160Resolution.B14)
                                    {
                                        V_sAccZ = (short)((V_sAccZ | v_abyResponse[v_uiCounter_byte]) << 2);
                                        V_sAccZ = (short)(V_sAccZ >> 2);
                                    }
                                    else
                                        V_sAccZ |= v_abyResponse[v_uiCounter_byte];
                                    break;
                                case 7:
                                    // Status bytes are kept as received, one field each. They are
                                    // copied into a sample only when the sixth one arrives.
                                    V_byIntStatus1 = v_abyResponse[v_uiCounter_byte];
                                    break;
                                case 8:
                                    V_byIntStatus2 = v_abyResponse[v_uiCounter_byte];
                                    break;
                                case 9:
                                    V_byIntStatus3 = v_abyResponse[v_uiCounter_byte];
                                    break;
                                case 10:
                                    V_byIntStatus4 = v_abyResponse[v_uiCounter_byte];
                                    break;
                                case 11:
                                    V_byIntStatus5 = v_abyResponse[v_uiCounter_byte];
                                    break;
                                // The twelfth payload byte completes the frame, and a new sample
                                // is built from the fields gathered so far. Only this case builds
                                // a sample, so a frame cut short by a wrong byte or a new header
                                // never reaches the ring buffer.
                                case 12:
                                    V_byIntStatus6 = v_abyResponse[v_uiCounter_byte];
                                    VS_BMG160Sample = new ts_BMG160Sample();
                                    VS_BMG160Sample.v_ACCX_S16r = V_sAccX;
                                    VS_BMG160Sample.v_ACCY_S16r = V_sAccY;
                                    VS_BMG160Sample.v_ACCZ_S16r = V_sAccZ;
                                    VS_BMG160Sample.v_IntStatus1_u8r = V_byIntStatus1;
                                    VS_BMG160Sample.v_IntStatus2_u8r = V_byIntStatus2;
                                    VS_BMG160Sample.v_IntStatus3_u8r = V_byIntStatus3;
                                    VS_BMG160Sample.v_IntStatus4_u8r = V_byIntStatus4;
                                    VS_BMG160Sample.v_IntStatus5_u8r = V_byIntStatus5;
                                    VS_BMG160Sample.v_IntStatus6_u8r = V_byIntStatus6;
                                    // Every complete sample goes into objRingBuffer, whatever the
                                    // min/max window below does with it.
                                    objRingBuffer.M_WriteOneSample(VS_BMG160Sample);

                                    // A zero counter starts a new min/max window: all six extremes
                                    // are set from this sample. This seeding sample is not copied
                                    // into S_BMG160ampleForHigherTimePerDiv; publishing starts
                                    // with the next sample.
                                    if (CountUsedForHigherTimePerDiv == 0)
                                    {
                                        v_sXAxis_Max_HTD = VS_BMG160Sample.v_ACCX_S16r;
                                        v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;
                                        v_sYAxis_Max_HTD = VS_BMG160Sample.v_ACCY_S16r;
                                        v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;
                                        v_sZAxis_Max_HTD = VS_BMG160Sample.v_ACCZ_S16r;
                                        v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;
                                    }
                                    else
                                    {
                                        // The else-if is enough because min never exceeds max, so
                                        // a value at or above max cannot also be below min.
                                        // Example: with max 100 and min 20, a sample of 150 raises
                                        // only max, 5 lowers only min, and 60 changes neither.
                                        if (VS_BMG160Sample.v_ACCX_S16r >= v_sXAxis_Max_HTD)
                                            v_sXAxis_Max_HTD = VS_BMG160Sample.v_ACCX_S16r;
                                        else if (VS_BMG160Sample.v_ACCX_S16r <= v_sXAxis_Min_HTD)
                                            v_sXAxis_Min_HTD = VS_BMG160Sample.v_ACCX_S16r;

                                        if (VS_BMG160Sample.v_ACCY_S16r >= v_sYAxis_Max_HTD)
                                            v_sYAxis_Max_HTD = VS_BMG160Sample.v_ACCY_S16r;
                                        else if (VS_BMG160Sample.v_ACCY_S16r <= v_sYAxis_Min_HTD)
                                            v_sYAxis_Min_HTD = VS_BMG160Sample.v_ACCY_S16r;

                                        if (VS_BMG160Sample.v_ACCZ_S16r >= v_sZAxis_Max_HTD)
                                            v_sZAxis_Max_HTD = VS_BMG160Sample.v_ACCZ_S16r;
                                        else if (VS_BMG160Sample.v_ACCZ_S16r <= v_sZAxis_Min_HTD)
                                            v_sZAxis_Min_HTD = VS_BMG160Sample.v_ACCZ_S16r;

                                        unchecked
                                        {
                                            // The published record is written under
                                            // BMG160HigherTimePerDivProtect, so code taking the
                                            // same lock sees all six extremes and status bytes
                                            // from one update together. The status bytes come from
                                            // the latest sample only; they are not combined over
                                            // the window.
                                            lock (BMG160HigherTimePerDivProtect)
                                            {
                                            S_BMG160ampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                            S_BMG160ampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                            S_BMG160ampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                            S_BMG160ampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                            S_BMG160ampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                            S_BMG160ampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;
                                            S_BMG160ampleForHigherTimePerDiv.v_IntStatus1_u8r = VS_BMG160Sample.v_IntStatus1_u8r;
                                            S_BMG160ampleForHigherTimePerDiv.v_IntStatus2_u8r = VS_BMG160Sample.v_IntStatus2_u8r;
                                            S_BMG160ampleForHigherTimePerDiv.v_IntStatus3_u8r = VS_BMG160Sample.v_IntStatus3_u8r;
                                            S_BMG160ampleForHigherTimePerDiv.v_IntStatus4_u8r = VS_BMG160Sample.v_IntStatus4_u8r;
                                            S_BMG160ampleForHigherTimePerDiv.v_IntStatus5_u8r = VS_BMG160Sample.v_IntStatus5_u8r;
                                            S_BMG160ampleForHigherTimePerDiv.v_IntStatus6_u8r = VS_BMG160Sample.v_IntStatus6_u8r;
                                            }
                                        }
                                    }
                                    // Every complete frame is counted, the seeding one included,
                                    // under the same lock as the published record. With unchecked,
                                    // the increment wraps instead of throwing when the project
                                    // turns on overflow checking.
                                    unchecked
                                    {
                                        lock (BMG160HigherTimePerDivProtect)
                                        {
                                            CountUsedForHigherTimePerDiv++;
                                        }
                                    }

                                    // Only a complete frame marks the link as connected; a header
                                    // or a partial frame alone does not.
                                    CProtocol.b_ConnectedStatus = true;

                                    // The state is E_LookForData at this point, so the test always
                                    // ends in E_LookForTarget, ready for the next header.
                                    if (te_StateMachine.E_LookForTarget1 == e_CurrentState)
                                        e_CurrentState = te_StateMachine.E_LookForTarget1;
                                    else
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                                // Case 12 leaves E_LookForData, so a count outside 1 to 12 is not
                                // expected here; if one occurs, the header search starts again.
                                default:
                                    if (te_StateMachine.E_LookForTarget1 == e_CurrentState)
                                        e_CurrentState = te_StateMachine.E_LookForTarget1;
                                    else
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                            }
                            // After case 12 this leaves the count at 13 until the next header
                            // resets it.
                            V_iByteCount++;
                            break;
                        // Any state value not listed above also returns to searching for a header.
                        default:
                            if (te_StateMachine.E_LookForTarget1 == e_CurrentState)
                                e_CurrentState = te_StateMachine.E_LookForTarget1;
                            else
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            break;
                    }
                }
            }
            else
            {
                int v_uiCounter_bytes = 0;

                // Non-streaming data is accepted only as 4, 8, 12 or 16 whole 53-byte blocks (212
                // = 4 x 53 up to 848 = 16 x 53). A chunk of any other length is ignored entirely;
                // no part of it is parsed.
                if (v_abyResponse.Length == 212 || v_abyResponse.Length == 424 || v_abyResponse.Length == 636 || v_abyResponse.Length == 848)
                {
                    // Blocks start at j = 0, 53, 106 and so on, and each is handled according to
                    // its first byte. A block whose first byte is neither 0xA0 nor 0xA1 is
                    // skipped.
                    for (int j = 0; j < v_abyResponse.Length; j = j + 53)
                   {
                        v_uiCounter_bytes = j;
                        switch (v_abyResponse[v_uiCounter_bytes])
                        {
                            case 0xA0:
                                // Layout of an 0xA0 block: byte 1 is the axis selection, byte 2
                                // the packet number, and bytes 3 to 52 the 50 FIFO data bytes.
                                S_FIFOData.Axis = v_abyResponse[v_uiCounter_bytes + 1];

                                // The axis value sets how many stored FIFO entries make a full
                                // set: 4 for 0 to 2, 8 for 3 to 5, C_XYZData for 6, and 16 for 7
                                // or any other value.
                                switch (S_FIFOData.Axis)
                                {
                                    case 0:
                                    case 1:
                                    case 2:
                                        V_BufferLimit = 4;
                                        break;
                                    case 3:
                                    case 4:
                                    case 5:
                                        V_BufferLimit = 8;
                                        break;
                                    case 6:
                                        V_BufferLimit = C_XYZData;
                                        break;
                                    case 7:
                                        V_BufferLimit = 16;
                                        break;
                                    default:
                                        V_BufferLimit = 16;
                                        break;
                                }
                                S_FIFOData.Packetnumber = v_abyResponse[v_uiCounter_bytes + 2];

                                string str1 = "";
               
                                string ofString1 = "";

                                // The counter runs from j to j + 49 and each read is offset by 3,
                                // so it covers bytes j + 3 to j + 52. Each byte becomes two
                                // upper-case hex digits, giving a 100-character string; for
                                // example, bytes 0x0A and 0xFF become "0AFF".
                                for (; v_uiCounter_bytes < 50 + j; v_uiCounter_bytes++)
                                {
                                    str1 = String.Format("{0:X2}", v_abyResponse[v_uiCounter_bytes + 3]);
                                    ofString1 = ofString1 + str1;
                                }
                                S_FIFOData.FIFOData = ofString1;
                                // The write takes BMG160FIFOLogProtect, so code holding that same
                                // lock on the ring buffer never sees an entry half written.
                                lock (BMG160FIFOLogProtect)
                                {
                                    ObjFIFORingbuffer.M_WriteOneSample(S_FIFOData);
                                }
                                // Once the ring buffer holds at least V_BufferLimit entries, the
                                // set is flagged as ready and the packet and byte counters are
                                // reset. by_Packetcnt is the same counter the ASCII G160 branches
                                // use to place packets. Example: with axis 3 and an empty buffer,
                                // the flags are raised when the eighth block has been stored.
                                if (ObjFIFORingbuffer.M_GetBufferCountForLogging() >= V_BufferLimit)
                                {
                                    V_FIFOdataReady = true;
                                    by_Packetcnt = 0;
                                    bl_Transmit_done = true;

                                    bytecount = 0;
                                }
                                
                                break;
                            case 0xA1:
                                // An 0xA1 block carries only a frame count, in byte 1; the rest of
                                // its 53 bytes is not read. bl_framecount_ready is raised with it.
                                by_framecount = v_abyResponse[v_uiCounter_bytes + 1];
                                bl_framecount_ready = true;
                                break;
                        }
                    }
                }             
            }
        }

        /// <summary>
        /// Parses a text reply token by token. A key is matched only while its request's
        /// b_CommandSent is set. A match parses the tokens that follow and then clears that
        /// request's sent flag, timeout counter and timeout flag. Every branch advances resp_index
        /// at least once, so the loop always ends.
        /// </summary>
        public override void M_ProcessData_COM_ASCII(string v_abyResponse)
        {
            char[] delimiterChars = { '_', '(', ')', ',', ':' };
            // Splitting on these five characters turns a string such as BMG160_RANGE(0C) into the
            // tokens BMG160, RANGE, 0C and a trailing empty string. Empty tokens match no key and
            // are stepped over.
            string[] v_sResponse_byte = v_abyResponse.Split(delimiterChars); ;
            int resp_index = 0;
            
            // A token that starts no known key is skipped one step at a time. Keys can therefore
            // sit anywhere in the string, and several replies in one string are all handled.
            while (resp_index < v_sResponse_byte.Length)
            {
                // This uses Contains rather than equality, so any token with BOARD inside it opens
                // this branch. If the key is the last token, the bounds check below stops parsing
                // of the whole reply.
                if (v_sResponse_byte[resp_index].Contains("BOARD"))
                {
                    resp_index++;
                    if (resp_index >= v_sResponse_byte.Length) break;
                    // If the next token is not IO, VDD or VDDIO, or the matching request is not
                    // pending, nothing after the key is used, and the outer loop looks at this
                    // token again.
                    if (v_sResponse_byte[resp_index] == "IO" && S_BOARDGetIO.b_CommandSent)
                    {
                        resp_index++;
                        // Both fields are decimal and go into by_BoardIOResponse, so the second
                        // one is what remains there. A bad number, a value over 255 or a missing
                        // token jumps to the empty catch, which leaves the request pending and its
                        // timeout state unchanged.
                        try
                        {
                            by_BoardIOResponse = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 10);
                            resp_index++;
                            by_BoardIOResponse = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 10);
                            resp_index++;
                            S_BOARDGetIO.b_CommandSent = false;
                            S_BOARDGetIO.V_TimeOutCounter_byte = 0;
                            S_BOARDGetIO.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "VDD" && s_BoardGetVDD.b_CommandSent)
                    {
                        resp_index++;
                        // Voltage is read as an unsigned 16-bit decimal, followed by a state byte.
                        // If the voltage parses but the state does not, the new voltage stays
                        // stored and the request stays pending.
                        try
                        {
                            V_Vdd_short = Convert.ToUInt16(v_sResponse_byte[resp_index].Trim(), 10);
                            resp_index++;
                            V_VddState_byte = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 10);
                            resp_index++;
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent)
                    {
                        resp_index++;
                        // Same two-field layout as VDD. A parse failure partway through likewise
                        // keeps V_VddIO_short updated while the request stays pending.
                        try
                        {
                            V_VddIO_short = Convert.ToUInt16(v_sResponse_byte[resp_index].Trim(), 10);
                            resp_index++;
                            V_VddIOState_byte = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 10);
                            resp_index++;
                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                }
                else if (v_sResponse_byte[resp_index].CompareTo("G160") == 0)
                {
                    // G160 must match exactly, so tokens holding BMG160 fall through to the later
                    // branch. The packet branches here check no request flag and have no
                    // try/catch, so a hex token shorter than 50 characters, a bad hex digit or a
                    // missing token throws out of this method.
                    resp_index++;
                    if (resp_index >= v_sResponse_byte.Length) break;
                    if (v_sResponse_byte[resp_index] == "X" || v_sResponse_byte[resp_index] == "Y" || v_sResponse_byte[resp_index] == "Z")
                    {
                        resp_index++;
                        // this.resp_index is the class field, separate from the local resp_index
                        // that walks the tokens; here it is the byte index inside the hex token.
                        // Byte k comes from characters 2k and 2k + 1, so 25 bytes take 50
                        // characters.
                        this.resp_index = 0;
                        while (this.resp_index < 25)
                        {
                            by_BMG160_FIFOPartialData[this.resp_index] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(this.resp_index * 2,2).Trim(), 16);
                            this.resp_index++;
                        }

                        for (int i = 0; i < 25; i++)
                        {
                            // Each packet fills its own 25-byte slot: packet n goes to n*25
                            // through n*25 + 24, so the third packet (by_Packetcnt 2) fills bytes
                            // 50 to 74. The hex token itself is not skipped here; the outer loop
                            // reaches it next and steps over it in its final else.
                            by_BMG160_FIFOData[i + (by_Packetcnt * 25)] = by_BMG160_FIFOPartialData[i];
                        }
                        by_Packetcnt++;

                        // Single-axis data is complete after 8 packets, 200 bytes. The count then
                        // restarts and the FIFO request is marked as answered.
                        if (by_Packetcnt == 8)
                        { 
                            by_Packetcnt = 0;
                            
                            s_BMG160FIFOData.b_CommandSent = false;
                            s_BMG160FIFOData.V_TimeOutCounter_byte = 0;
                            s_BMG160FIFOData.b_TimeOut = false;
                        }
                    }
                    else if (v_sResponse_byte[resp_index] == "XI" || v_sResponse_byte[resp_index] == "YI" || v_sResponse_byte[resp_index] == "ZI")
                    {
                        resp_index++;
                        this.resp_index = 0;
                        while (this.resp_index < 25)
                        {
                            by_BMG160_FIFOPartialData[this.resp_index] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(this.resp_index * 2, 2).Trim(), 16);
                            this.resp_index++;
                        }

                        for (int i = 0; i < 25; i++)
                        {
                            by_BMG160_FIFOData[i + (by_Packetcnt * 25)] = by_BMG160_FIFOPartialData[i];
                        }
                        // All four packet kinds share by_Packetcnt. A packet of another kind
                        // arriving partway through a sequence is written into the next slot of the
                        // same array.
                        by_Packetcnt++;

                        // This kind is complete after 16 packets, 400 bytes.
                        if (by_Packetcnt == 16)
                        {
                            by_Packetcnt = 0;
                            
                            s_BMG160FIFOData.b_CommandSent = false;
                            s_BMG160FIFOData.V_TimeOutCounter_byte = 0;
                            s_BMG160FIFOData.b_TimeOut = false;
                        }
                    }
                    else if (v_sResponse_byte[resp_index] == "XYZ")
                    {
                        resp_index++;
                        this.resp_index = 0;
                        while (this.resp_index < 25)
                        {
                            by_BMG160_FIFOPartialData[this.resp_index] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(this.resp_index * 2, 2).Trim(), 16);
                            this.resp_index++;
                        }

                        for (int i = 0; i < 25; i++)
                        {
                            by_BMG160_FIFOData[i + (by_Packetcnt * 25)] = by_BMG160_FIFOPartialData[i];
                        }
                        by_Packetcnt++;

                        // XYZ data is complete after 24 packets, 600 bytes.
                        if (by_Packetcnt == 24)
                        {
                            by_Packetcnt = 0;

                            s_BMG160FIFOData.b_CommandSent = false;
                            s_BMG160FIFOData.V_TimeOutCounter_byte = 0;
                            s_BMG160FIFOData.b_TimeOut = false;
                        }
                    }
                    else if (v_sResponse_byte[resp_index] == "XYZI")
                    {
                        resp_index++;
                        this.resp_index = 0;
                        while (this.resp_index < 25)
                        {
                            by_BMG160_FIFOPartialData[this.resp_index] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(this.resp_index * 2, 2).Trim(), 16);
                            this.resp_index++;
                        }

                        for (int i = 0; i < 25; i++)
                        {
                            by_BMG160_FIFOData[i + (by_Packetcnt * 25)] = by_BMG160_FIFOPartialData[i];
                        }
                        by_Packetcnt++;

                        // XYZI data is complete after 32 packets, 800 bytes.
                        if (by_Packetcnt == 32)
                        {
                            by_Packetcnt = 0;

                            s_BMG160FIFOData.b_CommandSent = false;
                            s_BMG160FIFOData.V_TimeOutCounter_byte = 0;
                            s_BMG160FIFOData.b_TimeOut = false;
                        }
                    }
                }
                else if (v_sResponse_byte[resp_index].Contains("BMG160"))
                {
                    // This uses Contains, so any token holding BMG160 opens this branch. Each
                    // sub-key below is tested for exact equality, so FIFOINT never matches
                    // FIFOINT1 or FIFOINT2.
                    resp_index++;
                    if (resp_index >= v_sResponse_byte.Length) break;
                    if (v_sResponse_byte[resp_index] == "FIFOOVERRUN" && S_BMG160FIFOOverrun.b_CommandSent)
                    {
                        resp_index++;
                        // Values in this branch are hexadecimal, so "1F" parses to 31. Several
                        // keys write to by_BMG160_Respone, so it holds whichever of them was
                        // answered last.
                        try
                        {
                            by_BMG160_Respone = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160FIFOOverrun.b_CommandSent = false;
                            S_BMG160FIFOOverrun.V_TimeOutCounter_byte = 0;
                            S_BMG160FIFOOverrun.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFOFRAMECOUNT" && S_BMG160FIFOFrameCount.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            by_BMG160_Respone = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160FIFOFrameCount.b_CommandSent = false;
                            S_BMG160FIFOFrameCount.V_TimeOutCounter_byte = 0;
                            S_BMG160FIFOFrameCount.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFOINT" && S_BMG160GetFIFOInt.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            by_BMG160_Respone = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetFIFOInt.b_CommandSent = false;
                            S_BMG160GetFIFOInt.V_TimeOutCounter_byte = 0;
                            S_BMG160GetFIFOInt.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFOENABLE" && S_BMG160GetFIFOEnable.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            by_BMG160_Respone = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetFIFOEnable.b_CommandSent = false;
                            S_BMG160GetFIFOEnable.V_TimeOutCounter_byte = 0;
                            S_BMG160GetFIFOEnable.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFOINT1" && S_BMG160GetFIFOInt1.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            by_BMG160_Respone = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetFIFOInt1.b_CommandSent = false;
                            S_BMG160GetFIFOInt1.V_TimeOutCounter_byte = 0;
                            S_BMG160GetFIFOInt1.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFOINT2" && S_BMG160GetFIFOInt2.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            by_BMG160_Respone = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetFIFOInt2.b_CommandSent = false;
                            S_BMG160GetFIFOInt2.V_TimeOutCounter_byte = 0;
                            S_BMG160GetFIFOInt2.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFOWMENABLE" && S_BMG160GetFIFOWMEnable.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            by_BMG160_Respone = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetFIFOWMEnable.b_CommandSent = false;
                            S_BMG160GetFIFOWMEnable.V_TimeOutCounter_byte = 0;
                            S_BMG160GetFIFOWMEnable.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFOWMLEVEL" && S_BMG160GetFIFOWMLevel.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            by_BMG160_Respone = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetFIFOWMLevel.b_CommandSent = false;
                            S_BMG160GetFIFOWMLevel.V_TimeOutCounter_byte = 0;
                            S_BMG160GetFIFOWMLevel.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFOTAG" && S_BMG160GetFIFOTag.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            // Along with storing the tag, this sets bl_fifotag_ready to true.
                            BMG160FIFOTAG = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetFIFOTag.b_CommandSent = false;
                            S_BMG160GetFIFOTag.V_TimeOutCounter_byte = 0;
                            S_BMG160GetFIFOTag.b_TimeOut = false;
                            bl_fifotag_ready = true;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFODATASEL" && S_BMG160GetFIFODataSelection.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            // Along with storing the axis selection, this sets bl_fifoaxis_ready
                            // to true.
                            BMG160FIFOAXIS = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetFIFODataSelection.b_CommandSent = false;
                            S_BMG160GetFIFODataSelection.V_TimeOutCounter_byte = 0;
                            S_BMG160GetFIFODataSelection.b_TimeOut = false;
                            bl_fifoaxis_ready = true;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFOTRGSOURCE" && S_BMG160GetFIFOTriggerSource.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            by_BMG160_Respone = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetFIFOTriggerSource.b_CommandSent = false;
                            S_BMG160GetFIFOTriggerSource.V_TimeOutCounter_byte = 0;
                            S_BMG160GetFIFOTriggerSource.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFOTRGACTION" && S_BMG160GetFIFOTriggerAction.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            BMG160FIFOTrgAction = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetFIFOTriggerAction.b_CommandSent = false;
                            S_BMG160GetFIFOTriggerAction.V_TimeOutCounter_byte = 0;
                            S_BMG160GetFIFOTriggerAction.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "FIFOMODE" && S_BMG160GETFIFOMode.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            // After storing the mode, this branch sets bl_fifomode_ready to false.
                            BMG160FIFOMODE = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GETFIFOMode.b_CommandSent = false;
                            S_BMG160GETFIFOMode.V_TimeOutCounter_byte = 0;
                            S_BMG160GETFIFOMode.b_TimeOut = false;
                            bl_fifomode_ready = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "REG" && S_BMG160GetREGCommand.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            // REG carries two hex tokens, address then data. If the data token
                            // fails to parse, the new address is kept and the request stays
                            // pending.
                            BMG160RegAddress = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            BMG160RegData = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetREGCommand.b_CommandSent = false;
                            S_BMG160GetREGCommand.V_TimeOutCounter_byte = 0;
                            S_BMG160GetREGCommand.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "RANGE" && S_BMG160GetRange.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            // RANGE, BANDWIDTH, RESOLUTION and MODE each carry a single hex byte,
                            // stored in STRange, STBandWidth, STResolution and STMode.
                            STRange = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetRange.b_CommandSent = false;
                            S_BMG160GetRange.V_TimeOutCounter_byte = 0;
                            S_BMG160GetRange.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "BANDWIDTH" && S_BMG160GetBandWidth.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            STBandWidth = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetBandWidth.b_CommandSent = false;
                            S_BMG160GetBandWidth.V_TimeOutCounter_byte = 0;
                            S_BMG160GetBandWidth.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "RESOLUTION" && s_BMG160GetResolution.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            STResolution = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            s_BMG160GetResolution.b_CommandSent = false;
                            s_BMG160GetResolution.V_TimeOutCounter_byte = 0;
                            s_BMG160GetResolution.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "MODE" && S_BMG160GetMode.b_CommandSent)
                    {
                        resp_index++;
                        try
                        {
                            STMode = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                            S_BMG160GetMode.b_CommandSent = false;
                            S_BMG160GetMode.V_TimeOutCounter_byte = 0;
                            S_BMG160GetMode.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "ST0")
                    {
                        // ST0 and ST1 are stored whenever they appear. They have no request flag
                        // to check or clear.
                        resp_index++;
                        try
                        {
                            ST0result = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "ST1")
                    {
                        resp_index++;
                        try
                        {
                            ST1result = Convert.ToByte(v_sResponse_byte[resp_index].Trim(), 16);
                            resp_index++;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "IMAGE0" && S_BMG160GetIMAGE0Command.b_CommandSent)
                    {
                        resp_index++;
                        // An IMAGE token holds 32 hex characters, read as 16 bytes into the
                        // matching array. A failure partway leaves the earlier bytes of that array
                        // already overwritten, and the request still pending.
                        int resp_index1 = 0;
                        try
                        {
                            while (resp_index1 < 16)
                            {
                                BMG160Image0[resp_index1] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(resp_index1 * 2, 2).Trim(), 16);
                                resp_index1++;
                            }
                            resp_index++;
                            S_BMG160GetIMAGE0Command.b_CommandSent = false;
                            S_BMG160GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                            S_BMG160GetIMAGE0Command.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "IMAGE1" && S_BMG160GetIMAGE1Command.b_CommandSent)
                    {
                        resp_index++;
                        int resp_index1 = 0;
                        try
                        {
                            while (resp_index1 < 16)
                            {
                                BMG160Image1[resp_index1] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(resp_index1 * 2, 2).Trim(), 16);
                                resp_index1++;
                            }
                            resp_index++;
                            S_BMG160GetIMAGE1Command.b_CommandSent = false;
                            S_BMG160GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                            S_BMG160GetIMAGE1Command.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "IMAGE2" && S_BMG160GetIMAGE2Command.b_CommandSent)
                    {
                        resp_index++;
                        int resp_index1 = 0;
                        try
                        {
                            while (resp_index1 < 16)
                            {
                                BMG160Image2[resp_index1] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(resp_index1 * 2, 2).Trim(), 16);
                                resp_index1++;
                            }
                            resp_index++;
                            S_BMG160GetIMAGE2Command.b_CommandSent = false;
                            S_BMG160GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                            S_BMG160GetIMAGE2Command.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "IMAGE3" && S_BMG160GetIMAGE3Command.b_CommandSent)
                    {
                        resp_index++;
                        int resp_index1 = 0;
                        try
                        {
                            while (resp_index1 < 16)
                            {
                                BMG160Image3[resp_index1] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(resp_index1 * 2, 2).Trim(), 16);
                                resp_index1++;
                            }
                            resp_index++;
                            S_BMG160GetIMAGE3Command.b_CommandSent = false;
                            S_BMG160GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                            S_BMG160GetIMAGE3Command.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "IMAGE4" && S_BMG160GetIMAGE4Command.b_CommandSent)
                    {
                        resp_index++;
                        int resp_index1 = 0;
                        try
                        {
                            while (resp_index1 < 16)
                            {
                                BMG160Image4[resp_index1] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(resp_index1 * 2, 2).Trim(), 16);
                                resp_index1++;
                            }
                            resp_index++;
                            S_BMG160GetIMAGE4Command.b_CommandSent = false;
                            S_BMG160GetIMAGE4Command.V_TimeOutCounter_byte = 0;
                            S_BMG160GetIMAGE4Command.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "IMAGE5" && S_BMG160GetIMAGE5Command.b_CommandSent)
                    {
                        resp_index++;
                        int resp_index1 = 0;
                        try
                        {
                            while (resp_index1 < 16)
                            {
                                BMG160Image5[resp_index1] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(resp_index1 * 2, 2).Trim(), 16);
                                resp_index1++;
                            }
                            resp_index++;
                            S_BMG160GetIMAGE5Command.b_CommandSent = false;
                            S_BMG160GetIMAGE5Command.V_TimeOutCounter_byte = 0;
                            S_BMG160GetIMAGE5Command.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "IMAGE6" && S_BMG160GetIMAGE6Command.b_CommandSent)
                    {
                        resp_index++;
                        int resp_index1 = 0;
                        try
                        {
                            while (resp_index1 < 16)
                            {
                                BMG160Image6[resp_index1] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(resp_index1 * 2, 2).Trim(), 16);
                                resp_index1++;
                            }
                            resp_index++;
                            S_BMG160GetIMAGE6Command.b_CommandSent = false;
                            S_BMG160GetIMAGE6Command.V_TimeOutCounter_byte = 0;
                            S_BMG160GetIMAGE6Command.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                    else if (v_sResponse_byte[resp_index] == "IMAGE7" && S_BMG160GetIMAGE7Command.b_CommandSent)
                    {
                        resp_index++;
                        int resp_index1 = 0;
                        try
                        {
                            while (resp_index1 < 16)
                            {
                                BMG160Image7[resp_index1] = Convert.ToByte(v_sResponse_byte[resp_index].Substring(resp_index1 * 2, 2).Trim(), 16);
                                resp_index1++;
                            }
                            resp_index++;
                            S_BMG160GetIMAGE7Command.b_CommandSent = false;
                            S_BMG160GetIMAGE7Command.V_TimeOutCounter_byte = 0;
                            S_BMG160GetIMAGE7Command.b_TimeOut = false;
                        }
                        catch
                        { }
                    }
                }
                else
                    resp_index++;
            }
        }

        private void SettingsToolStrip_Click(object sender, EventArgs e)
        {

        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises the form's FormClosing and FormClosed events; it does not end the
            // process directly.
            this.Close();
        }

        /// <summary>
        /// On close, this kills this tool's own process; other programs and other copies are left
        /// running.
        /// </summary>
        private void CBMG160_FormClosed(object sender, FormClosedEventArgs e)
        {
            // GetProcesses lists every process on the machine, but the Id test matches only this
            // one. So at most one Kill runs, and none if this executable's name does not start
            // with Development.
            Process[] psStarInstances = Process.GetProcesses();
            foreach (Process p in psStarInstances)
            {
                if (p.ProcessName.StartsWith("Development") && p.Id == Process.GetCurrentProcess().Id)
                {
                    // Kill ends the process at once, so nothing runs after this call.
                    p.Kill();
                }
            }
        }
     
        private void lblAlert_Click(object sender, EventArgs e)
        {

        }
    }
}
