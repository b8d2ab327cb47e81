/*
 * Turns replies from the sensor board into stored BMA280 accelerometer readings along two separate
 * paths. The binary path is a byte-by-byte state machine whose state and partial values live in
 * fields, so a frame may be split across calls. Each complete frame becomes a ts_BMA280Sample,
 * which is written to objRingBuffer and folded into running per-axis minima and maxima shared
 * under BMA280HigherTimePerDivProtect. The text path splits a reply into tokens. For each
 * recognised keyword whose command is marked sent, it parses the following values into fields and
 * then clears that command's sent flag, timeout counter and timeout flag. Apart from the FIFO data
 * branch, nothing is stored unless the matching command was marked sent before its reply arrives.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
///////////////////////////////////
namespace DevelopmentDesktop {
    // This class provides support for the BMA280 accelerometer.
    public partial class CBMA280 : CSensor {
        /// <summary>
        /// Parses streamed binary frames of twelve bytes: a target byte, an axis byte, three
        /// big-endian 16-bit axis words and four interrupt status bytes. Because e_CurrentState and
        /// V_iByteCount are fields, parsing resumes on the next call where the previous buffer
        /// stopped.
        /// </summary>
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse){
            // While the XYZ command is not marked sent, the whole buffer is discarded and the
            // parser state stays as it was.
            if (S_BMA280GetACCXYZ.b_CommandSent){                                                       // check if command has been applied this filter the un necessary informations from reception buffer.
                for (int i = 0; i < v_abyResponse.Length; i++){
                    switch(e_CurrentState){
                        // Bytes are skipped until one equals the BMA280 target value. V_iByteCount
                        // is cleared here so that the count left over from a finished frame is
                        // dropped.
                        case te_StateMachine.E_LookForTarget:
                            if(v_abyResponse[i] == (byte)te_Target.BMA280){
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                        break;
                        case te_StateMachine.E_LookForAxis :
                            // Only the XYZ axis code is accepted. Any other byte abandons the
                            // frame, and the target search restarts at the next byte.
                            if(v_abyResponse[i] == (byte)te_Axis.BMA280ACC_XYZ){
                                e_CurrentState = te_StateMachine.E_LookForData;             
                                // Data bytes are numbered from 1, so case 1 takes the first byte
                                // after the axis code. The increment at the end of the data state
                                // then moves each following byte to the next case.
                                V_iByteCount = 1;
                            }else{
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                        break; 
                        case te_StateMachine.E_LookForData :
                            switch(V_iByteCount){
                                case 1 :
                                    // The high byte comes first and is shifted into bits 8 to 15;
                                    // the low byte is ORed in on the next byte. For a high byte of
                                    // 0x80, the cast gives -32768 until the low byte arrives.
                                    V_sAccX = (short)(v_abyResponse[i] << 8);
                                break;
                                case 2 :
                                    // OR-ing in the low byte promotes both operands to int.
                                    // Because the high part was sign-extended when it was stored
                                    // as a short, the result cast back to short is the full 16-bit
                                    // word.
                                    V_sAccX = (short)(V_sAccX|(v_abyResponse[i]));    
                                    // Keeps the low 14 bits as a signed value. Shifting left by 2
                                    // and casting to short drops bits 14 and 15, and the
                                    // arithmetic right shift copies bit 13 back into them. For
                                    // 0x3FFF, the left shift gives 0xFFFC, which is -4, and
                                    // shifting back gives -1. For 0x1FFF, it gives 32764 and then
                                    // 8191.
                                    V_sAccX = (short)((short)(V_sAccX<<2)>>2);
                                break;
                                case 3 :
                                    V_sAccY = (short)(v_abyResponse[i] << 8);
                                break;
                                case 4 :
                                    V_sAccY = (short)(V_sAccY|(v_abyResponse[i]));
                                    // Same 14-bit sign extension as for X.
                                    V_sAccY = (short)((short)(V_sAccY<<2)>>2);
                                break;
                                case 5 :
                                    V_sAccZ = (short)(v_abyResponse[i] << 8);
                                break;
                                case 6 :
                                    V_sAccZ = (short)(V_sAccZ|(v_abyResponse[i]));
                                    V_sAccZ = (short)((short)(V_sAccZ<<2)>>2);
                                break;
                                case 7:
                                    // Data bytes 7 to 10 are the four interrupt status bytes,
                                    // stored as received.
                                    V_byIntStatus1 = v_abyResponse[i];           
                                break;
                                case 8:
                                    V_byIntStatus2 = v_abyResponse[i];           
                                break;
                                case 9:
                                    V_byIntStatus3 = v_abyResponse[i];           
                                break;
                                case 10:
                                    V_byIntStatus4 = v_abyResponse[i];
                                    // The tenth data byte completes the frame, so the sample is
                                    // built from all seven values collected since the axis code.
                                    ts_BMA280Sample v_sample = default(ts_BMA280Sample);
                                    v_sample.v_ACCX_S16r = V_sAccX;
                                     v_sample.v_ACCY_S16r = V_sAccY;
                                     v_sample.v_ACCZ_S16r = V_sAccZ;
                                     v_sample.v_IntStatus1_u8r = V_byIntStatus1;
                                     v_sample.v_IntStatus2_u8r = V_byIntStatus2;
                                     v_sample.v_IntStatus3_u8r = V_byIntStatus3;
                                     v_sample.v_IntStatus4_u8r = V_byIntStatus4;

                                     // Each full sample goes to the ring buffer before the minimum
                                     // and maximum tracking, whatever state that tracking is in.
                                     objRingBuffer.M_WriteOneSample(v_sample);



                                     // Higher time per DIV Process the variables
                                     if(CountUsedForHigherTimePerDiv ==0){
                                         // assign initial values
                                         v_sXAxis_Max_HTD  = v_sample.v_ACCX_S16r;
                                         // A zero count marks the start of a tracking window, so
                                         // the first sample seeds both the maximum and the minimum
                                         // of each axis. The shared structure is not written for
                                         // this sample.
                                         v_sXAxis_Min_HTD  = v_sXAxis_Max_HTD;
                                         v_sYAxis_Max_HTD  = v_sample.v_ACCY_S16r;
                                         v_sYAxis_Min_HTD  = v_sYAxis_Max_HTD;
                                         v_sZAxis_Max_HTD  = v_sample.v_ACCZ_S16r;
                                         v_sZAxis_Min_HTD  = v_sZAxis_Max_HTD;
                                     }else{
                                        // find min and max among the data fetched
                                        // X AXIS
                                         if(v_sample.v_ACCX_S16r > v_sXAxis_Max_HTD){
                                             // The minimum never exceeds the maximum: both are
                                             // seeded equal, and later updates only widen them. A
                                             // sample above the maximum therefore cannot also be
                                             // below the minimum, so the else-if checks each bound
                                             // only once.
                                             v_sXAxis_Max_HTD = v_sample.v_ACCX_S16r;
                                         }else if(v_sample.v_ACCX_S16r < v_sXAxis_Min_HTD){
                                             v_sXAxis_Min_HTD = v_sample.v_ACCX_S16r;
                                         }
                                        // Y AXIS
                                         if(v_sample.v_ACCY_S16r > v_sYAxis_Max_HTD){
                                             v_sYAxis_Max_HTD = v_sample.v_ACCY_S16r;
                                         }else if(v_sample.v_ACCY_S16r < v_sYAxis_Min_HTD){
                                             v_sYAxis_Min_HTD = v_sample.v_ACCY_S16r;
                                         }
                                        // Z AXIS
                                         if(v_sample.v_ACCZ_S16r > v_sZAxis_Max_HTD){
                                             v_sZAxis_Max_HTD = v_sample.v_ACCZ_S16r;
                                         }else if(v_sample.v_ACCZ_S16r < v_sZAxis_Min_HTD){
                                             v_sZAxis_Min_HTD = v_sample.v_ACCZ_S16r;
                                         }
                                         // update the current values uses the memory barrier
                                         lock (BMA280HigherTimePerDivProtect)
                                         {
                                             // The six extremes and the first two interrupt status
                                             // bytes are written together under
                                             // BMA280HigherTimePerDivProtect. A reader that takes
                                             // the same lock therefore sees them all from one
                                             // update.
                                             S_BMA280SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                             S_BMA280SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                             S_BMA280SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                             S_BMA280SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                             S_BMA280SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                             S_BMA280SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;
                                             S_BMA280SampleForHigherTimePerDiv.v_IntStatus1_u8r = v_sample.v_IntStatus1_u8r;
                                             S_BMA280SampleForHigherTimePerDiv.v_IntStatus2_u8r = v_sample.v_IntStatus2_u8r;
                                         }
                                     }

                                     // increment the count
                                     lock (BMA280HigherTimePerDivProtect)
                                     {
                                         // The count is raised under the same lock for every
                                         // frame, including the seeding one. After the first frame
                                         // it is 1, so later frames take the min and max branch.
                                         CountUsedForHigherTimePerDiv++;
                                     }


                                    // A complete frame marks the link as connected in CProtocol's
                                    // shared status.
                                    CProtocol.b_ConnectedStatus = true;
                                    // The frame is done and the target search restarts.
                                    // V_iByteCount still increments below and is cleared once the
                                    // next target byte is found.
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                break; 
                                // A count outside 1 to 10 abandons the frame.
                                default :
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                                break;
                            }
                            // Runs after every data byte, including the last, so the next byte
                            // lands in the next case.
                            V_iByteCount++;
                        break;
                        default :
                        // Any unknown state is forced back to target search.
                        e_CurrentState  = te_StateMachine.E_LookForTarget;
                        break;
                    }
                }
            }
        }

        // This function extracts the rate and reading number in the ASCII message.
        public override void M_ProcessData_COM_ASCII(string v_abyResponse)
        {
            // Splits a text reply on underscore, parentheses, comma and colon, then walks the
            // tokens with an index that each branch advances itself. For example, a text such as
            // BOARD_VDD(3300,0) gives the tokens BOARD, VDD, 3300 and 0, plus a trailing empty
            // token from the closing parenthesis.
            char[] delimiterChars = { '_', '(', ')', ',', ':' }; // this function  splits the ascii message in the smallest entity name,reading 
            // Split is called without options, so empty tokens stay in the array. An empty reply
            // gives one empty token, and the loop ends after one pass.
            string[] splitedMessageContainer = v_abyResponse.Split(delimiterChars);
            // The for header has no increment, so each branch must move i itself. The final else
            // steps one token, so an unrecognised token never stalls the loop.
            for (int i = 0; i < splitedMessageContainer.Length; )
            {
               
                // Contains matches the keyword anywhere inside a token, not only as the whole
                // token.
                if (splitedMessageContainer[i].Contains("BOARD"))
                {
                    i++;
                    // A keyword with nothing after it ends parsing of the whole reply.
                    if (i >= splitedMessageContainer.Length) break;
                    // The sub-keyword must match exactly and its command must be marked sent.
                    // Otherwise i stays on the sub-keyword, and the next pass examines it as a
                    // token of its own.
                    if (splitedMessageContainer[i] == "VDD" && s_BoardGetVDD.b_CommandSent)
                    {
                        i++;
                        try
                        {
                            // VDD arrives as a decimal 16-bit value followed by a decimal state
                            // byte. A missing token, non-digit text, or a value over 65535 or 255
                            // throws; the catch ignores it, and the command stays marked sent.
                            V_Vdd_short = Convert.ToUInt16(splitedMessageContainer[i].Trim(), 10);  //VDD value
                            i++;
                            V_VddState_byte = Convert.ToByte(splitedMessageContainer[i].Trim(), 10);    //State of VDD, 1: Out of range, 0: Within range
                            i++;

                            // All the variables are updated successfully reset the flags.
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }

                    else if (splitedMessageContainer[i] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent)
                    {
                        i++;
                        try
                        {
                            // Same layout and error handling as VDD, applied to VDDIO.
                            V_VddIO_short = Convert.ToUInt16(splitedMessageContainer[i].Trim(), 10);  //VDDIO value
                            i++;
                            V_VddIOState_byte = Convert.ToByte(splitedMessageContainer[i].Trim(), 10);    //State of VDDIO, 1: Out of range, 0: Within range
                            i++;

                            // All the variables are updated successfully reset the flags.
                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }

                }
       
                else if (splitedMessageContainer[i].CompareTo("255") == 0)
                {
                    // The 255 token introduces FIFO data: an axis code, a packet number and one
                    // hex payload string. Unlike the other branches, this one checks no
                    // command-sent flag before parsing.
                    i++;
                    try{
                    // Any failure in this branch is swallowed, including an index past the end of
                    // the tokens. i is left on the token that failed.
                    axis = Convert.ToByte(splitedMessageContainer[i], 10);
                    i++;
                    by_FIFO_PacketNo = Convert.ToByte(splitedMessageContainer[i],10);
                    // Sets how many packets make up a full read and how many payload bytes this
                    // packet carries. If axis is above 3, or by_FIFO_Mode is not 0, 1 or 2, both
                    // values keep whatever an earlier packet set.
                    switch(axis){
                        case 1 : // X-axis
                        case 2 : // Y-axis
                        case 3 : // Z-axis
                                    // Single axis: without FIFO, one packet of 2 bytes. With FIFO,
                                    // three packets of 25, 25 and 14 bytes in mode 1 (64 in all),
                                    // or 25, 25 and 12 bytes in mode 2 (62 in all).
                                    if(by_FIFO_Mode == 0){  /* Mode -> NON FIFO*/
                                        by_Packets_toCome = 1;
                                        by_FIFOPacketExtract = 2; // 2 bytes
                                    }
                                    else if(by_FIFO_Mode == 1 || by_FIFO_Mode == 2){  // FIFO_Stream and FIFO_FIFO Mode
                                        by_Packets_toCome = 3;

                                        // A packet number outside 1 to 3 leaves
                                        // by_FIFOPacketExtract at its previous value.
                                        if(by_FIFO_PacketNo == 1 || by_FIFO_PacketNo == 2){
                                            by_FIFOPacketExtract = 25;
                                         }else if(by_FIFO_PacketNo == 3){
                                             if(by_FIFO_Mode == 1) // "FIFO_STREAM MODE"
                                                    by_FIFOPacketExtract = 14;
                                             else                  // "FIFO_FIFO MODE"
                                                    by_FIFOPacketExtract = 12;
                                         }
                                    }
                                    break;

                        case 0 : 
                                    // All three axes: without FIFO, one packet of 6 bytes. With
                                    // FIFO, eight packets: seven of 25 bytes, then a last one of
                                    // 17 bytes in mode 1 (192 in all) or 11 bytes in mode 2 (186
                                    // in all).
                                    if(by_FIFO_Mode == 0){  /* Mode -> NON FIFO*/
                                        by_Packets_toCome = 1;
                                        by_FIFOPacketExtract = 6; // 6 bytes
                                    }
                                    else if(by_FIFO_Mode == 1 || by_FIFO_Mode == 2){  // FIFO_Stream and FIFO_FIFO Mode
                                        by_Packets_toCome = 8;

                                        // A packet number outside 1 to 8 leaves
                                        // by_FIFOPacketExtract at its previous value.
                                        if(by_FIFO_PacketNo >= 1 && by_FIFO_PacketNo <= 7){
                                            by_FIFOPacketExtract = 25;
                                        }else if(by_FIFO_PacketNo == 8){
                                            if(by_FIFO_Mode == 1) // "FIFO_STREAM MODE"
                                                    by_FIFOPacketExtract = 17;
                                            else                  // "FIFO_FIFO MODE"
                                                    by_FIFOPacketExtract = 11;
                                        }
                                    }
                                    break;
                        
                    }
                    // i now points at the hex payload token.
                    i++;
               
                    by_FIFOPacketResponseIndex = 0;
                    
                    while(by_FIFOPacketResponseIndex < by_FIFOPacketExtract){
                        // Each byte is two hex characters taken at twice its index, so a 25-byte
                        // packet needs at least 50 characters. A shorter token makes Substring
                        // throw, and the packet is dropped with the bytes already decoded left in
                        // the partial buffer.
                        by_BMG160_FIFOPartialData[by_FIFOPacketResponseIndex] = Convert.ToByte(splitedMessageContainer[i].Substring(by_FIFOPacketResponseIndex*2,2).Trim(),16);
                        by_FIFOPacketResponseIndex++;
                    }
                   
                    for (int b = 0; b < by_FIFOPacketExtract; b++) {
                        // Packets are placed at 25-byte strides by their number, so packet 3
                        // starts at index 50 and packet 8 at 175. The partial buffer is zeroed as
                        // it is copied.
                        BMA280FIFODATA[b + ((by_FIFO_PacketNo-1) * 25)] = by_BMG160_FIFOPartialData[b];
                        by_BMG160_FIFOPartialData[b] = 0;
                    }
                    
                    // The counter counts packets received, not which packet numbers arrived. A
                    // repeated packet therefore also moves it toward completion.
                    by_Packetcnt++;

                   
                    
                    // When the expected count is reached, bl_Transmitstatus marks the whole read
                    // as ready and the FIFO data command is cleared.
                    if( by_Packetcnt == by_Packets_toCome ){

                        by_Packetcnt = 0;
                        bl_Transmitstatus = true;

                         // All the variables are updated successfully reset the flags.
                        S_BMA280GetFIFODataCmd.b_CommandSent = false;
                         S_BMA280GetFIFODataCmd.V_TimeOutCounter_byte = 0;
                         S_BMA280GetFIFODataCmd.b_TimeOut = false;
                    }
                    }
                    catch{
                    }

                }
                    

                else if (splitedMessageContainer[i].Contains("BMA255")){
                    // As with BOARD, a BMA255 token with nothing after it ends the parse.
                    i++;
                    if (i >= splitedMessageContainer.Length) break;
                    // Each branch below matches one exact sub-keyword whose command is marked
                    // sent, parses the value after it, and clears that command's sent flag,
                    // timeout counter and timeout flag. All the FIFO getters write
                    // BMA280FIFORESPONSE, so each reply overwrites the one before.
                    if (splitedMessageContainer[i] == "FIFOFRAMECOUNT" && S_BMA280GetFIFOFramecntCmd.b_CommandSent){
                        /* get FIFOFRAMECOUNT  */
                        i++;
                        try{
                            // The value is read as hex: a token of 10 gives 16, whereas decimal
                            // branches such as RANGE read it as 10. i stays on the value token,
                            // and the outer else steps past it on the next pass.
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOFramecntCmd.b_CommandSent = false;
                            S_BMA280GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOFramecntCmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFOOVERRUN" && S_BMA280GetFIFOOverrunCmd.b_CommandSent){
                        /* get FIFOOVERRUN  */
                        i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOOverrunCmd.b_CommandSent = false;
                            S_BMA280GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOOverrunCmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFOFULLINTENABLE" && S_BMA280GetFIFOFULLIntEnCmd.b_CommandSent){
                        /* get FIFOFULLINTENABLE  */
                        i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOFULLIntEnCmd.b_CommandSent = false;
                            S_BMA280GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOFULLIntEnCmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFOWMINTENABLE" && S_BMA280GetFIFOWMIntEnCmd.b_CommandSent){
                        /* get FIFOWMINTENABLE  */
                        i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOWMIntEnCmd.b_CommandSent = false;
                            S_BMA280GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOWMIntEnCmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFOFULLINT2" && S_BMA280GetFIFOFULLInt2Cmd.b_CommandSent){
                        /* get FIFOFULLINT2  */
                         i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOFULLInt2Cmd.b_CommandSent = false;
                            S_BMA280GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOFULLInt2Cmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFOFULLINT1" && S_BMA280GetFIFOFULLInt1Cmd.b_CommandSent){
                        /* get FIFOFULLINT1  */
                        i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOFULLInt1Cmd.b_CommandSent = false;
                            S_BMA280GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOFULLInt1Cmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFOWMINT2" && S_BMA280GetFIFOWMInt2Cmd.b_CommandSent){
                        /* get FIFOWMINT2  */
                        i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOWMInt2Cmd.b_CommandSent = false;
                            S_BMA280GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOWMInt2Cmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFOWMINT1" && S_BMA280GetFIFOWMInt1Cmd.b_CommandSent){
                        /* get FIFOWMINT1  */
                        i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOWMInt1Cmd.b_CommandSent = false;
                            S_BMA280GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOWMInt1Cmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFOWMLEVEL" && S_BMA280GetFIFOWMLevelCmd.b_CommandSent){
                        /* get FIFOWMLEVEL  */
                         i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOWMLevelCmd.b_CommandSent = false;
                            S_BMA280GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOWMLevelCmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFODATASEL" && S_BMA280GetFIFODataSelectionCmd.b_CommandSent){
                        /* get FIFODATASEL  */
                        i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFODataSelectionCmd.b_CommandSent = false;
                            S_BMA280GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFODataSelectionCmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFOSOURCE" && S_BMA280GetFIFOTRGSourceCmd.b_CommandSent){
                        /* get FIFOTRGSOURCE  */
                        i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOTRGSourceCmd.b_CommandSent = false;
                            S_BMA280GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOTRGSourceCmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFOTRGACTION" && S_BMA280GetFIFOTRGActionCmd.b_CommandSent){
                        /* get FIFOTRGACTION  */
                         i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOTRGActionCmd.b_CommandSent = false;
                            S_BMA280GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOTRGActionCmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "FIFOMODE" && S_BMA280GetFIFOModeCmd.b_CommandSent){
                        /* Get FIFOMODE  */
                         i++;
                        try{
                            BMA280FIFORESPONSE = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            S_BMA280GetFIFOModeCmd.b_CommandSent = false;
                            S_BMA280GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOModeCmd.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "REG" && S_BMA280GetREGCommand.b_CommandSent){
                        i++;
                        try{
                            // REG carries a hex register address followed by hex data, and i is
                            // moved past both.
                            BMA280RegAddress = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            i++;
                            BMA280RegData = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            i++;
                            S_BMA280GetREGCommand.b_CommandSent = false;
                            S_BMA280GetREGCommand.V_TimeOutCounter_byte = 0;
                            S_BMA280GetREGCommand.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "RANGE" && S_BMA280GetRange.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            // RANGE is read as decimal.
                            STRange = Convert.ToByte(splitedMessageContainer[i].Trim(), 10);
                            i++;
                            S_BMA280GetRange.b_CommandSent = false;
                            S_BMA280GetRange.V_TimeOutCounter_byte = 0;
                            S_BMA280GetRange.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "BW" && S_BMA280GetBandWidth.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            STBandWidth = Convert.ToByte(splitedMessageContainer[i].Trim(), 10);
                            // The bandwidth is also copied to BMA280FIFORESPONSE, the same field
                            // the FIFO getters fill.
                            BMA280FIFORESPONSE = STBandWidth;
                            i++;
                            S_BMA280GetBandWidth.b_CommandSent = false;
                            S_BMA280GetBandWidth.V_TimeOutCounter_byte = 0;
                            S_BMA280GetBandWidth.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "RESOLUTION" && s_BMA280GetResolution.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            // RESOLUTION, MODE and the two self-test results are read as hex.
                            STResolution = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            i++;
                            s_BMA280GetResolution.b_CommandSent = false;
                            s_BMA280GetResolution.V_TimeOutCounter_byte = 0;
                            s_BMA280GetResolution.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "MODE" && S_BMA280GetMode.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            STMode = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            i++;
                            S_BMA280GetMode.b_CommandSent = false;
                            S_BMA280GetMode.V_TimeOutCounter_byte = 0;
                            S_BMA280GetMode.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "ST0" && s_BMA280GetSelfTest0.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            ST0result = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            i++;
                            s_BMA280GetSelfTest0.b_CommandSent = false;
                            s_BMA280GetSelfTest0.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSelfTest0.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "ST1" && s_BMA280GetSelfTest1.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            ST1result = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            i++;
                            s_BMA280GetSelfTest1.b_CommandSent = false;
                            s_BMA280GetSelfTest1.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSelfTest1.b_TimeOut = false;
                        }
                        catch{
                        }
                    }else if (splitedMessageContainer[i] == "IMAGE0" && S_BMA280GetIMAGE0Command.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            // IMAGE0 is a single hex token of 13 bytes, or 26 characters; IMAGE1
                            // and IMAGE2 carry 20 bytes and IMAGE3 carries 11. A short token makes
                            // Substring throw partway through, which leaves the earlier bytes of
                            // the array overwritten and the command still marked sent.
                            for (int l = 0; l < 13; l++)
                            {
                                BMA280Image0[l] = Convert.ToByte(splitedMessageContainer[i].Substring(l*2,2).Trim(), 16);
                            }
                            i++;
                            S_BMA280GetIMAGE0Command.b_CommandSent = false;
                            S_BMA280GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                            S_BMA280GetIMAGE0Command.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }else if (splitedMessageContainer[i] == "IMAGE1" && S_BMA280GetIMAGE1Command.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            for (int l = 0; l < 20; l++)
                            {
                                BMA280Image1[l] = Convert.ToByte(splitedMessageContainer[i].Substring(l*2, 2).Trim(), 16);
                            }
                            i++;
                            S_BMA280GetIMAGE1Command.b_CommandSent = false;
                            S_BMA280GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                            S_BMA280GetIMAGE1Command.b_TimeOut = false;
                        }catch{
                        }
                    }else if (splitedMessageContainer[i] == "IMAGE2" && S_BMA280GetIMAGE2Command.b_CommandSent){
                        // update variables
                        i++;
                        try{
                        for (int l = 0; l < 20; l++)
                                {
                                    BMA280Image2[l] = Convert.ToByte(splitedMessageContainer[i].Substring(l*2, 2).Trim(), 16);
                                }

                            i++;
                            S_BMA280GetIMAGE2Command.b_CommandSent = false;
                            S_BMA280GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                            S_BMA280GetIMAGE2Command.b_TimeOut = false;
                        }catch{
                        }
                    }else if (splitedMessageContainer[i] == "IMAGE3" && S_BMA280GetIMAGE3Command.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            for (int l = 0; l < 11; l++)
                            {
                                BMA280Image3[l] = Convert.ToByte(splitedMessageContainer[i].Substring(l*2, 2).Trim(), 16);
                            }
                            i++;
                            S_BMA280GetIMAGE3Command.b_CommandSent = false;
                            S_BMA280GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                            S_BMA280GetIMAGE3Command.b_TimeOut = false;
                        }
                        catch {
                        }
                    }
                    //BMA280_GET_SLEEP_DUR 
                    else if (splitedMessageContainer[i] == "SLEEPDUR" && s_BMA280GetSleepDuration.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            // SLEEPDUR is decimal, as are LATCHDUR, SLPTMRMODE and SELFTESTSIGN
                            // below; SELFTESTMODE is hex.
                            RcvSleepDur = Convert.ToByte(splitedMessageContainer[i].Trim(), 10);
                            i++;
                            s_BMA280GetSleepDuration.b_CommandSent = false;
                            s_BMA280GetSleepDuration.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSleepDuration.b_TimeOut = false;
                        }
                        catch{
                        }
                    }
                    //BMA280_GET_SELF_TEST_MODE
                    else if (splitedMessageContainer[i] == "SELFTESTMODE" && s_BMA280GetSelfTestMode.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            RcvSelfTestMode = Convert.ToByte(splitedMessageContainer[i].Trim(), 16);
                            i++;
                            s_BMA280GetSelfTestMode.b_CommandSent = false;
                            s_BMA280GetSelfTestMode.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSelfTestMode.b_TimeOut = false;
                        }
                        catch{
                        }
                    }
                    //BMA280_GET_LATCH_DUR
                    else if (splitedMessageContainer[i] == "LATCHDUR" && s_BMA280GetLatchDuration.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            RcvLatchDur = Convert.ToByte(splitedMessageContainer[i].Trim(), 10);
                            i++;
                            s_BMA280GetLatchDuration.b_CommandSent = false;
                            s_BMA280GetLatchDuration.V_TimeOutCounter_byte = 0;
                            s_BMA280GetLatchDuration.b_TimeOut = false;
                        }
                        catch{
                        }
                    }
                    //BMA280_GET_SLP_TMR_MODE
                    else if (splitedMessageContainer[i] == "SLPTMRMODE" && s_BMA280GetSlpTmrMode.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            RcvSlpTmrMode = Convert.ToByte(splitedMessageContainer[i].Trim(), 10);
                            i++;
                            s_BMA280GetSlpTmrMode.b_CommandSent = false;
                            s_BMA280GetSlpTmrMode.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSlpTmrMode.b_TimeOut = false;
                        }
                        catch{
                        }
                    }
                    //BMA280_GET_SELF_TEST_SIGN
                    else if (splitedMessageContainer[i] == "SELFTESTSIGN" && s_BMA280GetSelfTestSign.b_CommandSent){
                        // update variables
                        i++;
                        try{
                            RcvSelfTestSign = Convert.ToByte(splitedMessageContainer[i].Trim(), 10);
                            i++;
                            s_BMA280GetSelfTestSign.b_CommandSent = false;
                            s_BMA280GetSelfTestSign.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSelfTestSign.b_TimeOut = false;
                        }
                        catch{
                        }
                    }                
                }
                else{
                    // Tokens that match no keyword, including values left behind by the branches
                    // above, are stepped over one at a time.
                    i++;
                }
            }
        }
    }
}
