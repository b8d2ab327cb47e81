/*
 * Turns a streamed accelerometer response into samples using a byte-by-byte state machine. Its
 * state (e_CurrentState, V_iByteCount and the partly built axis values) lives in fields, so a
 * frame may straddle two calls. The sensor id in CBMA255.strSID picks which header bytes start a
 * frame, which search state to return to, and how each axis's two bytes are sign-extended. A frame
 * is a header byte, a 0x07 byte, six axis bytes (high byte first) and four interrupt-status bytes.
 * On the last byte a ts_BMA255Sample goes into the shared ring buffer, per-axis min/max are
 * updated into S_BMA255SampleForHigherTimePerDiv under a lock, CountUsedForHigherTimePerDiv is
 * incremented, and the protocol is marked connected.
 */
using System;
using System.Linq;
using System.Threading;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Sensor handling for BMA255
    /// </summary>
    public partial class CBMA255 : CSensor 
    {
        /// <summary>
        /// Process streaming to get the real samples from the byte stream received
        /// </summary>
        /// <param name="v_abyResponse">Contains the response to process</param>
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            // While the get-XYZ command is not flagged as sent, every byte is dropped and the
            // state is left unchanged; an empty array does nothing either way.
            if (S_BMA255GetACCXYZ.b_CommandSent == true)
            {
                // The machine advances one byte at a time, and because its state is kept in
                // fields, a frame cut off at the end of one response is resumed from the first
                // byte of the next call.
                for (int i = 0; i < v_abyResponse.Length; i++)
                {
                    switch (this.e_CurrentState)
                    {
                        // Header search reached for strSID "22", BMC055ID and BMA254ID: either of
                        // two header values starts a frame and any other byte is skipped. The byte
                        // count is set to 0 here and only becomes 1 once the 0x07 byte follows.
                        case te_StateMachine.E_LookForTarget:
                            //Check if header is correct
                            if ((v_abyResponse[i] == 0x16)
                                || (v_abyResponse[i] == 0x41))
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForAxis;
                                this.V_iByteCount = 0;
                            }
                            break;
                        // Header search used for the strSID "1" case, where a single header value
                        // is accepted.
                        case te_StateMachine.E_LookForTargetBMA222E:
                            //Check if header is correct
                            if ((v_abyResponse[i] == 0x01))
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForAxis;
                                this.V_iByteCount = 0;
                            }
                            break;
                        // These four states share one header test, so any of the four accepted
                        // values starts a frame whichever of these sensor ids is set.
                        case te_StateMachine.E_LookForTargetBMA250E:
                        case te_StateMachine.E_LookForTargetBMC022E:
                        case te_StateMachine.E_LookForTargetBMC050E:
                        case te_StateMachine.E_LookForTargetBMC056:
                            //Check if header is correct
                            if ((v_abyResponse[i] == 0x21) ||
                                (v_abyResponse[i] == 0x0E) ||
                                (v_abyResponse[i] == 0x2E) ||
                                (v_abyResponse[i] == 0x4E))
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForAxis;
                                this.V_iByteCount = 0;
                            }
                            break;
                        // The byte right after a header must be 0x07. Otherwise the header is
                        // treated as a false match and the machine goes back to the header search
                        // chosen from strSID. Setting the count to 1 makes the next byte the X
                        // high byte.
                        case te_StateMachine.E_LookForAxis:                            
                            if(v_abyResponse[i] == 0x07)
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForData;
                                this.V_iByteCount = 1;
                            }
                            else if (CBMA255.strSID == BMA250EID) 
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTargetBMA250E;
                            }
                            else if(CBMA255.strSID == BMC022EID)
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
                            }
                            else if(CBMA255.strSID == BMC050EID)
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTargetBMC050E;
                            }

                            else if (CBMA255.strSID == "1") 
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTargetBMA222E;
                            }
                            else if (CBMA255.strSID == BMC056ID)
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTargetBMC056;
                            }
                            else if ((CBMA255.strSID == "22") || (CBMA255.strSID == BMC055ID) || (CBMA255.strSID == BMA254ID)) 
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                            // If strSID matches none of the ids tested above, no branch runs and
                            // the state stays E_LookForAxis, so the next byte is again tested
                            // against 0x07.
                            break;
                        // Data bytes are numbered 1 to 10 by V_iByteCount: 1-2 are X, 3-4 are Y,
                        // 5-6 are Z (high byte first), and 7-10 are interrupt status. The count is
                        // incremented after each byte whichever case ran.
                        case te_StateMachine.E_LookForData:
                            
                            switch (V_iByteCount)
                            {
                                // The high byte goes into the upper 8 bits. The cast wraps, so a
                                // high byte of 0x80 or more already gives a negative Int16 (0xFF
                                // gives -256) before the low byte is ORed in at count 2.
                                case 1:                                    
                                    //Shift by 8 because I want to get the high byte
                                    V_sAccX = (Int16)((v_abyResponse[i]) << 8);
                                    break;                               
                                case 2:
                                    // For these ids the reading is 12 bits. The low byte is ORed
                                    // in, then shifting left 4 and arithmetically right 4 copies
                                    // bit 11 into the top four bits. Example: high 0x08 and low
                                    // 0x00 give 0x0800, shifting left 4 wraps to -32768, and
                                    // shifting right 4 gives -2048. High 0x07 and low 0xFF give
                                    // 2047 unchanged.
                                    if ((CBMA255.strSID == BMA255ID) || (CBMA255.strSID == BMC055ID) || (CBMA255.strSID == BMA254ID) || (CBMA255.strSID == BMC056ID))
                                    {
                                        V_sAccX |= v_abyResponse[i];
                                        //Sign Extend 12 bit data to 16 bit data
                                        V_sAccX = (Int16)(V_sAccX << 4);
                                        V_sAccX = (Int16)(V_sAccX >> 4); //Go back for sign extension
                                    }
                                    else if (CBMA255.strSID == "1")
                                    {
                                        // For strSID "1" the two bytes are combined as a full
                                        // 16-bit value with no further sign extension, so the sign
                                        // comes from bit 7 of the high byte.
                                        V_sAccX |= v_abyResponse[i];
                                    }
                                    else if ((CBMA255.strSID == BMA250EID) || (CBMA255.strSID == BMC050EID) || (CBMA255.strSID == BMC022EID))
                                     {
                                         // For these ids the reading is 10 bits. Shifting left 6
                                         // and back right 6 keeps the low 10 bits and copies bit 9
                                         // upward, so 0x0200 becomes -512 while 0x01FF stays 511.
                                         V_sAccX |= v_abyResponse[i];                                        
                                        V_sAccX = (Int16)(V_sAccX << 6);
                                        V_sAccX = (Int16)(V_sAccX >> 6); //Go back for sign extension
                                    }
                                    // If strSID is in none of the three groups, the low byte is
                                    // never merged and V_sAccX keeps only the high byte shifted
                                    // left 8.
                                    break;
                                // Y is decoded exactly like X: its high byte is stored here, and
                                // the id-dependent merge and sign extension happen at count 4.
                                case 3:                                    
                                    //Shift by 8 because I want to get the high byte
                                    V_sAccY = (Int16)((v_abyResponse[i]) << 8);
                                    break;
                                // Same three width groups as for X: 12 bits, the full 16 bits for
                                // "1", and 10 bits.
                                case 4:
                                    if ((CBMA255.strSID == BMA255ID) || (CBMA255.strSID == BMC055ID) || (CBMA255.strSID == BMA254ID) || (CBMA255.strSID == BMC056ID))
                                    {
                                        V_sAccY |= v_abyResponse[i];
                                        //Sign Extend 12 bit data to 16 bit data
                                        V_sAccY = (Int16)(V_sAccY << 4);
                                        V_sAccY = (Int16)(V_sAccY >> 4); //Go back for sign extension
                                    }
                                    else if (CBMA255.strSID == "1")
                                    {
                                        V_sAccY |= v_abyResponse[i];
                                    }
                                    else if ((CBMA255.strSID == BMA250EID) || (CBMA255.strSID == BMC022EID) || (CBMA255.strSID == BMC050EID))
                                    {
                                        V_sAccY |= v_abyResponse[i];
                                        V_sAccY = (Int16)(V_sAccY << 6);
                                        V_sAccY = (Int16)(V_sAccY >> 6); //Go back for sign extension
                                    }
                                    break;                                
                                // Z follows the same pattern, with its high byte at count 5 and
                                // the low byte and sign extension at count 6.
                                case 5:                                   
                                    //Shift by 8 because I want to get the high byte
                                    V_sAccZ = (Int16)((v_abyResponse[i]) << 8);
                                    break;
                                // The 12-bit, 16-bit and 10-bit groups are the same as for X and
                                // Y, so the three axes of one frame always share one scale.
                                case 6:
                                    if ((CBMA255.strSID == BMA255ID) || (CBMA255.strSID == BMC055ID) || (CBMA255.strSID == BMA254ID) || (CBMA255.strSID == BMC056ID))
                                    {
                                        V_sAccZ |= v_abyResponse[i];
                                        //Sign Extend 12 bit data to 16 bit data
                                        V_sAccZ = (Int16)(V_sAccZ << 4);
                                        V_sAccZ = (Int16)(V_sAccZ >> 4); //Go back for sign extension
                                    }
                                    else if (CBMA255.strSID == "1")
                                    {
                                        V_sAccZ |= v_abyResponse[i];
                                    }
                                    else if ((CBMA255.strSID == BMA250EID) || (CBMA255.strSID == BMC050EID) || (CBMA255.strSID == BMC022EID) || (CBMA255.strSID == BMC050EID))
                                    {
                                        V_sAccZ |= v_abyResponse[i];
                                        V_sAccZ = (Int16)(V_sAccZ << 6);
                                        V_sAccZ = (Int16)(V_sAccZ >> 6); //Go back for sign extension
                                    }
                                    break;
                               
                                // Counts 7 to 10 store the four interrupt-status bytes exactly as
                                // received, without interpreting any bits.
                                case 7:
                                    //Int Status 1
                                    V_byIntStatus1 = v_abyResponse[i];
                                    break;
                                case 8:
                                    //Int Status 2
                                    V_byIntStatus2 = v_abyResponse[i];
                                    break;
                                case 9:
                                    //Int Status 3
                                    V_byIntStatus3 = v_abyResponse[i];
                                    break;
                                // The tenth byte completes the frame: after its status byte is
                                // stored, a new sample object is filled from the three decoded
                                // axes and all four status bytes.
                                case 10:
                                    //Int Status 4
                                    V_byIntStatus4 = v_abyResponse[i];
                                    //Allocate a buffer to place data into the ring buffer
                                    ts_BMA255Sample objCBMA255Sample = new ts_BMA255Sample();

                                    //Fill Buffer
                                    objCBMA255Sample.v_ACCX_S16r = V_sAccX;
                                    objCBMA255Sample.v_ACCY_S16r = V_sAccY;
                                    objCBMA255Sample.v_ACCZ_S16r = V_sAccZ;
                                    objCBMA255Sample.v_IntStatus1_u8r = V_byIntStatus1;
                                    objCBMA255Sample.v_IntStatus2_u8r = V_byIntStatus2;
                                    objCBMA255Sample.v_IntStatus3_u8r = V_byIntStatus3;
                                    objCBMA255Sample.v_IntStatus4_u8r = V_byIntStatus4;

                                    // objRingBuffer is reached through the class, not the
                                    // instance, so every CBMA255 instance writes its samples into
                                    // the same buffer.
                                    CBMA255.objRingBuffer.M_WriteOneSample(objCBMA255Sample);

                                    //Check structure to see if initialized
                                    if (this.CountUsedForHigherTimePerDiv == 0)                                    
                                    {
                                        // Whenever CountUsedForHigherTimePerDiv reads zero, each
                                        // axis's min and max are seeded from this sample. On this
                                        // path S_BMA255SampleForHigherTimePerDiv is not written,
                                        // so it first shows the new range on the following sample.
                                        v_sXAxis_Max_HTD = objCBMA255Sample.v_ACCX_S16r;
                                        v_sXAxis_Min_HTD = this.v_sXAxis_Max_HTD;

                                        v_sYAxis_Max_HTD = objCBMA255Sample.v_ACCY_S16r;
                                        v_sYAxis_Min_HTD = this.v_sYAxis_Max_HTD;

                                        v_sZAxis_Max_HTD = objCBMA255Sample.v_ACCZ_S16r;
                                        v_sZAxis_Min_HTD = this.v_sZAxis_Max_HTD;

                                    }
                                    else
                                    {
                                        //Check X
                                        if (objCBMA255Sample.v_ACCX_S16r > v_sXAxis_Max_HTD)
                                        {
                                            // Because min and max start from the same sample, a
                                            // value above max cannot also be below min, so the
                                            // else-if misses nothing. Example: seeded at 100, then
                                            // 150 raises max to 150, then 50 lowers min to 50.
                                            v_sXAxis_Max_HTD = objCBMA255Sample.v_ACCX_S16r;
                                        }
                                        else if (objCBMA255Sample.v_ACCX_S16r < v_sXAxis_Min_HTD)
                                        {
                                            v_sXAxis_Min_HTD = objCBMA255Sample.v_ACCX_S16r;
                                        }

                                        //Check Y
                                        if (objCBMA255Sample.v_ACCY_S16r > v_sYAxis_Max_HTD)
                                        {
                                            v_sYAxis_Max_HTD = objCBMA255Sample.v_ACCY_S16r;
                                        }
                                        else if (objCBMA255Sample.v_ACCY_S16r < v_sYAxis_Min_HTD)
                                        {
                                            v_sYAxis_Min_HTD = objCBMA255Sample.v_ACCY_S16r;
                                        }

                                        //Check Z
                                        if (objCBMA255Sample.v_ACCZ_S16r > v_sZAxis_Max_HTD)
                                        {
                                            v_sZAxis_Max_HTD = objCBMA255Sample.v_ACCZ_S16r;
                                        }
                                        else if (objCBMA255Sample.v_ACCZ_S16r < v_sZAxis_Min_HTD)
                                        {
                                            v_sZAxis_Min_HTD = objCBMA255Sample.v_ACCZ_S16r;
                                        }

                                        // The shared structure is filled while holding
                                        // BMA255HigherTimePerDivProtect, so a reader taking the
                                        // same lock sees min and max values that belong together.
                                        lock (this.BMA255HigherTimePerDivProtect)
                                        {
                                            //Fill Structure
                                            this.S_BMA255SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                            this.S_BMA255SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;

                                            this.S_BMA255SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                            this.S_BMA255SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;

                                            this.S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                            this.S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;

                                            // Only the first two status bytes are copied into this
                                            // structure; statuses 3 and 4 reach only the
                                            // ring-buffer sample.
                                            this.S_BMA255SampleForHigherTimePerDiv.v_IntStatus1_u8r = objCBMA255Sample.v_IntStatus1_u8r;
                                            this.S_BMA255SampleForHigherTimePerDiv.v_IntStatus2_u8r = objCBMA255Sample.v_IntStatus2_u8r;
                                        }//Lock scope
                                    }
                                    //Small lock scope
                                    lock (this.BMA255HigherTimePerDivProtect)
                                    {
                                        //Increment count to account for next sample multi-configuation
                                        this.CountUsedForHigherTimePerDiv++;
                                    }

                                    // The counter above is incremented under the same lock after
                                    // every complete frame, the seeding one included, so it counts
                                    // frames since it last read zero. The connected flag is raised
                                    // once per complete frame.
                                    CProtocol.b_ConnectedStatus = true;
                                    
                                    // After a frame the machine returns to the header search for
                                    // the current strSID. If no id matches, the state stays
                                    // E_LookForData and the count runs past 10 into the default
                                    // case.
                                    if (CBMA255.strSID == BMA250EID)
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTargetBMA250E;
                                    }
                                    else if(CBMA255.strSID == BMC022EID )
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
                                    }
                                    else if(CBMA255.strSID == BMC050EID)
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTargetBMC050E;
                                    }
                                    else if (CBMA255.strSID == "1") 
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTargetBMA222E;
                                    }
                                    else if (CBMA255.strSID == BMC056ID)
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTargetBMC056;
                                    }
                                    else if ((CBMA255.strSID == "22") || (CBMA255.strSID == BMC055ID) || (CBMA255.strSID == BMA254ID)) 
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTarget;
                                    }
                                    break;
                                // Counts outside 1-10, such as 11 when no reset happened at count
                                // 10, send the machine back to the header search for the current
                                // id.
                                default:                                   
                                    if (CBMA255.strSID == BMA250EID)
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTargetBMA250E;
                                    }
                                    else if(CBMA255.strSID == BMC022EID)
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
                                    }
                                    else if(CBMA255.strSID == BMC050EID)
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTargetBMC050E;
                                    }
                                    else if (CBMA255.strSID == "1") 
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTargetBMA222E;
                                    }
                                    else if (CBMA255.strSID == BMC056ID)
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTargetBMC056;
                                    }
                                    else if ((CBMA255.strSID == "22") || (CBMA255.strSID == BMC055ID) || (CBMA255.strSID == BMA254ID)) 
                                    {
                                        this.e_CurrentState = te_StateMachine.E_LookForTarget;
                                    }
                                    break;
                            }

                            // This increment runs after every data byte, so after byte 10 the
                            // count becomes 11. That value is unused once the state has been
                            // reset, because the next header sets the count to 0 and the 0x07 byte
                            // sets it to 1.
                            V_iByteCount++;
                            break;

                        // Any other state value falls back to the header search chosen from
                        // strSID. As above, it is left unchanged when no id matches.
                        default:
                            if (CBMA255.strSID == BMA250EID)
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTargetBMA250E;
                            }
                            else if(CBMA255.strSID == BMC022EID)
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
                            }
                            else if(CBMA255.strSID == BMC050EID)
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTargetBMC050E;
                            }
                            else if (CBMA255.strSID == "1") 
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTargetBMA222E;
                            }
                            else if (CBMA255.strSID == BMC056ID)
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTargetBMC056;
                            }
                            else if ((CBMA255.strSID == "22") || (CBMA255.strSID == BMC055ID) || (CBMA255.strSID == BMA254ID)) 
                            {
                                this.e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                            break;
                    }
                }
            }
        }
    }
}
