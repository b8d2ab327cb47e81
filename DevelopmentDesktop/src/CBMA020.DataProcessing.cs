/*
 * Drives a sensor board over a text command protocol and turns its replies into fields that the
 * rest of the form reads. Each request method builds a command string and sends it through
 * ProtocolHandler. Methods that expect an answer then raise a per-command b_CommandSent flag and
 * poll it with Thread.Sleep until it drops or a tick counter runs out. The reply parsers
 * M_ProcessData_USB and M_ProcessData_COM_ASCII store the reply values in shared fields and then
 * clear the matching flag, so the poll loops depend on those parsers running while they sleep.
 * Streaming samples arrive as 9-byte binary frames, are decoded into ts_SMB380Sample records and
 * are written to objRingBuffer. The form's load and closing handlers set up and tear down the
 * plotters, background workers and protocol resources.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;

using GraphComponents_BMA14x;
using DevelopmentDesktop.Properties;


namespace DevelopmentDesktop
{
    public partial class CBMA020 : CSensor
    {
        //
        // Fix for SMB380 board lockup
        //
        // The self-test command is retransmitted while no response has been received,
        // since the microcontroller may otherwise lock up.
        //
        public ts_STResponse SMB380_StartST1() 
        {
            // Every result flag starts false and is set only on the path that reaches it. A caller
            // can therefore tell a failed first send (bTxSuccessful false) apart from an
            // unanswered one (bResponseRecd false).
            ts_STResponse s_STResponse = new ts_STResponse();
            // The sensor name goes in front of the self-test command portion. The same byte array
            // is reused for the retransmit inside the loop.
            string strTxCommand = SensorName + ts_SMB380SetSelfTest1.CommandPortion;

            byte[] Command = ConvertStringToByteArray(strTxCommand);

            // The flag and counter are armed before the first transmit. A reply parsed immediately
            // after sending therefore already finds b_CommandSent set and can clear it.
            s_SMB380SetSelfTest1.b_CommandSent = true;
            s_SMB380SetSelfTest1.b_TimeOut = false;
            s_SMB380SetSelfTest1.V_TimeOutCounter_byte = 0;

            // Only the first send decides bTxSuccessful. The retransmit inside the loop ignores
            // its return value.
            if (ProtocolHandler.M_TransmitCommandToBoard(Command))
            {
                s_STResponse.bTxSuccessful = true;
                // Set a command timer.
                while (!s_SMB380SetSelfTest1.b_TimeOut && s_SMB380SetSelfTest1.b_CommandSent == true)
                {
                    // Polling trace: on tick 1 the code sleeps 200 ms and the counter becomes 1,
                    // which is not above 1, so the command is sent again if still unanswered. On
                    // tick 2 the counter becomes 2 and timeout is set. That gives at most two
                    // sends and about 400 ms of waiting.
                    Thread.Sleep(200);
                    s_SMB380SetSelfTest1.V_TimeOutCounter_byte++;
                    if (s_SMB380SetSelfTest1.V_TimeOutCounter_byte > 1)
                    {
                        s_SMB380SetSelfTest1.V_TimeOutCounter_byte = 0;
                        s_SMB380SetSelfTest1.b_TimeOut = true;
                    }
                    else
                    {
                        if (s_SMB380SetSelfTest1.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(Command);
                        }
                    }
                }
                // Check if command timeout happens
                if (s_SMB380SetSelfTest1.b_CommandSent == false)
                {
                    // A false b_CommandSent here means an ST1 reply was parsed, and the parser has
                    // already stored its hex byte in SelfTest1Result.
                    s_STResponse.bResponseRecd = true;
                    // Only a result of exactly 1 counts as a pass. It is then zeroed so a later
                    // run cannot pass on the old value, while any other value is left as parsed.
                    if (SelfTest1Result == 1)
                    {
                        SelfTest1Result = 0; //reset the result to 0
                        s_STResponse.bSTResult = true;
                    }
                    else
                    {
                        s_STResponse.bSTResult = false;
                    }
                }
                else
                {
                    s_STResponse.bResponseRecd = false;
                }
            }
            else
            {
                s_STResponse.bTxSuccessful = false;
            }
            // All three fields are cleared on every exit path. The parsers act only while
            // b_CommandSent is true, so an ST1 reply arriving after this point is ignored.
            s_SMB380SetSelfTest1.b_TimeOut = false;
            s_SMB380SetSelfTest1.b_CommandSent = false;
            s_SMB380SetSelfTest1.V_TimeOutCounter_byte = 0;

            return s_STResponse;
        }
        
        /// <summary>
        /// Requests image 1 and waits up to six 100 ms ticks for the parser to fill A_SMB380Image1
        /// with 22 bytes. On timeout b_readstatus is false and the returned array still holds
        /// zeros.
        /// </summary>
        public ts_SMB380ImageRegister1 SMB380_ReadImage1() 
        {

            ts_SMB380ImageRegister1 s_ImageRegister1;
            s_ImageRegister1 = new ts_SMB380ImageRegister1();
            s_ImageRegister1.b_readstatus = true;
            s_ImageRegister1.A_ImageRegister_U8R = new Byte[22];
            // A fresh 22-byte buffer is allocated before the flag is raised, because the IMAGE1
            // parser writes straight into A_SMB380Image1 as soon as it sees the flag set.
            A_SMB380Image1 = new Byte[22];

            // Unlike the board queries, this request carries the SensorName prefix.
            string strTxCommand = SensorName + ts_SMB380GetImage1.CommandPortion;
            byte[] Command = ConvertStringToByteArray(strTxCommand);

            s_SMB380GetImage1.b_TimeOut = false;
            s_SMB380GetImage1.b_CommandSent = true;
            s_SMB380GetImage1.V_TimeOutCounter_byte = 0;

            // The transmit result is not checked, so a failed send simply ends on the timeout
            // path.
            ProtocolHandler.M_TransmitCommandToBoard(Command);

            //Set a command timer
            while (!s_SMB380GetImage1.b_TimeOut && s_SMB380GetImage1.b_CommandSent == true)
            {
                Thread.Sleep(100);
                s_SMB380GetImage1.V_TimeOutCounter_byte++;
                // The counter passes 5 on the sixth tick, so the wait lasts about 600 ms.
                if (s_SMB380GetImage1.V_TimeOutCounter_byte > 5)
                {
                    s_SMB380GetImage1.V_TimeOutCounter_byte = 0;
                    s_SMB380GetImage1.b_TimeOut = true;
                }
            }

            if (s_SMB380GetImage1.b_CommandSent == false)
            {
                // Copying into the result's own array keeps the returned bytes apart from
                // A_SMB380Image1, which a later IMAGE1 reply may overwrite.
                for (int i = 0; i < 22; i++)
                {
                    s_ImageRegister1.A_ImageRegister_U8R[i] = A_SMB380Image1[i];
                }
            }
            else
            {
                s_ImageRegister1.b_readstatus = false;
            }
            s_SMB380GetImage1.b_TimeOut = false;
            s_SMB380GetImage1.V_TimeOutCounter_byte = 0;
            s_SMB380GetImage1.b_CommandSent = false;

            return s_ImageRegister1;
        }

        /**********************************************************************

        - Function Name   : SMB380_StartReadingData
        - Parameter(s)    : v_Samplingtime_u16r
        - Return          : bool
        - Description                    
                           SampingTime,Time,ACCX,ACCY,ACCZ,INT_STATUS
                            11,    	1,0x01,0xE8,0x5E,0x70,0x03
                            11,    	5005,0x00,0xFC,0x60,0x40,0x10
                            11,    	10010,0x00,0x10,0x48,0x00,0x10
                            11,    	15015,0x00,0x10,0xFC,0xC0,0x10
                            11,    	20020,0x00,0xFC,0xE2,0xE0,0x40

        ***********************************************************************/

        public bool SMB380_StartReadingData(ushort v_Samplingtime_u16r)
        {
            // b_Status is never changed, so this method returns true whatever the transmit does.
            bool b_Status = true;
            // The start request shares its command prefix with the stop request below; only the
            // arguments differ.
            string strTxCommand = SensorName + ts_SMB380GetACCXYZ.CommandPortion;
            // Appends -1 and the sampling time as decimal, followed by the closing parenthesis and
            // CRLF. For v_Samplingtime_u16r = 11 the tail is -1,11)\r\n, and the table above lists
            // rows sampled at 11.
            strTxCommand += String.Format("{0:D},{1:D})\r\n", -1, v_Samplingtime_u16r);
            byte[] Command = ConvertStringToByteArray(strTxCommand);
            ProtocolHandler.M_TransmitCommandToBoard(Command);

            // Both static CProtocol flags are set true as streaming starts. The stream decoders
            // then set b_ConnectedStatus true again for every sample they decode.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            //Indicate the call that Command is sent
            s_SMB380GetACCXYZ.b_CommandSent = true;
            
            return b_Status;
        }

        
        /**********************************************************************
        - Function Name   : SMB380_StopReadingData
        - Parameter(s)    : void
        - Return          : bool
        - Description     : Sends the stop acquisition command to the board
                            and clears the streaming command flag.
        ***********************************************************************/
        private bool SMB380_StopReadingData()
        {
            bool b_Status = true;

            // The stop request uses the same prefix as the start request, with 0,0 as both
            // arguments.
            string strTxCommand = SensorName + ts_SMB380GetACCXYZ.CommandPortion;
            strTxCommand += String.Format("0,0)\r\n");
            byte[] Command = ConvertStringToByteArray(strTxCommand);
            // The transmit result is not checked, and the method returns true regardless. The flag
            // cleared next makes both stream decoders discard frames from then on.
            ProtocolHandler.M_TransmitCommandToBoard(Command);

            //Indicate the call that Command is not sent
            //stop Data acquisition
            s_SMB380GetACCXYZ.b_CommandSent = false;
            return b_Status;
        }

        /// <summary>
        /// Sends the first 12 bytes of A_ModifiedBMA020Image after the set-image prefix and returns
        /// the transmit result, without waiting for a reply. The array needs at least 12 entries,
        /// or the indexing below throws.
        /// </summary>
        public bool BMA020_WriteImage(byte[] A_ModifiedBMA020Image)
        {
            bool status = true;
            string txCommand = SensorName + ts_SMB380SetImage1;

            int nCount = 0;
            for (nCount = 0; nCount < 12; nCount++)
            {
                // {0:X2} writes two uppercase hex digits per byte: 0x0A becomes 0A and 0xFF
                // becomes FF. Twelve bytes therefore add 24 characters.
                txCommand = txCommand + String.Format("{0:X2}", A_ModifiedBMA020Image[nCount]);
            }
            txCommand = txCommand + ")\r\n";

            byte[] Command = ConvertStringToByteArray(txCommand);
            status = ProtocolHandler.M_TransmitCommandToBoard(Command);

            return status;
        }

        /// <summary>
        /// Sends the stop command five times, 1 ms apart, and returns the last status.
        /// SMB380_StopReadingData always reports that status as true.
        /// </summary>
        public bool M_StopDataAcquisition()
        {
            bool b_status = true;

            for (int i = 0; i < 5; i++)
            {
                b_status = SMB380_StopReadingData();
                Thread.Sleep(1);
            }

            return b_status;
        }

        /// <summary>
        /// st_bDataStreamingStatus is only read in this file. It gates binary decoding in
        /// M_ProcessData_USB and the stop commands sent on close.
        /// </summary>
        public bool GetDataStreamingStatus()
        {
            return st_bDataStreamingStatus;
        }

        
        //
        // Get the Vdd values from SMB380 board
        //
        public override ts_VddVddIO M_GetVDDVDDIO()
        {
            // Reads VDD and then VDDIO, each with its own pending flag and a six-tick poll of
            // about 600 ms. The parsers leave the numbers in V_Vdd_short, V_VddState_byte,
            // V_VddIO_short and V_VddIOState_byte, and this method copies them out.
            ts_VddVddIO s_VddVddIO;
            s_VddVddIO = new ts_VddVddIO();

            //Send BOARD_getVdd
            string sTxCommand = ts_BoardGetVDD.CommandPortion;

            // Board commands are sent without the SensorName prefix that the sensor commands in
            // this file carry.
            byte[] Command = ConvertStringToByteArray(sTxCommand);

            //Send Command to get the data
            s_BoardGetVDD.b_TimeOut = false;
            // The flag is raised before transmitting so that a fast VDD reply is not dropped by
            // the parser's pending-flag check.
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;

            // The send result is not checked; a failed send ends as a timeout.
            ProtocolHandler.M_TransmitCommandToBoard(Command);

            //Set a command timer
            while (!s_BoardGetVDD.b_TimeOut && s_BoardGetVDD.b_CommandSent == true)
            {
                Thread.Sleep(100);
                s_BoardGetVDD.V_TimeOutCounter_byte++;
                if (s_BoardGetVDD.V_TimeOutCounter_byte > 5)
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }

            // g_usVdd and g_byVddState are filled only when the reply arrived. Otherwise they keep
            // their default values.
            if (s_BoardGetVDD.b_CommandSent == false)
            {
                s_VddVddIO.g_bReadStatus = true;
                s_VddVddIO.g_usVdd = V_Vdd_short;
                s_VddVddIO.g_byVddState = V_VddState_byte;
            }
            else
            {
                s_VddVddIO.g_bReadStatus = false;
            }

            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;

            // VDDIO is requested only after VDD answered, 10 ms later. If VDDIO then times out,
            // g_bReadStatus ends false even though the VDD values remain filled in.
            if (s_VddVddIO.g_bReadStatus)
            {
                Thread.Sleep(10);

                //Send BOARD_getVddIO
                sTxCommand = "";
                // VDDIO uses its own command and its own s_BoardGetVDDIO flag, so a late VDD reply
                // cannot end this wait.
                sTxCommand = ts_BoardGetVDDIO.CommandPortion;

                Command = ConvertStringToByteArray(sTxCommand);

                //Send Command to get the data
                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;

                ProtocolHandler.M_TransmitCommandToBoard(Command);

                //Set a command timer
                while (!s_BoardGetVDDIO.b_TimeOut && s_BoardGetVDDIO.b_CommandSent == true)
                {
                    Thread.Sleep(100);
                    s_BoardGetVDDIO.V_TimeOutCounter_byte++;
                    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 5)
                    {
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;
                    }
                }

                if (s_BoardGetVDDIO.b_CommandSent == false)
                {
                    s_VddVddIO.g_bReadStatus = true;
                    s_VddVddIO.g_usVddIO = V_VddIO_short;
                    s_VddVddIO.g_byVddIOState = V_VddIOState_byte;
                }
                else
                {
                    s_VddVddIO.g_bReadStatus = false;
                }

                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                s_BoardGetVDDIO.b_CommandSent = false;

            }
            return s_VddVddIO;
        }

        //
        // Set the Vdd values from SMB380 board
        //
        public override bool M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {
            // Sends the VDD set command and then the VDDIO set command without waiting for
            // replies. The returned status is that of the last transmit attempted.
            bool g_bStatus = true;

            string strTxCommand = ts_BoardSetVDD;
            // PadLeft(4) right-aligns the decimal value in four characters: 180 becomes " 180" and
            // 3300 stays "3300". A five-digit value is not shortened.
            strTxCommand += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4);
            // The state byte follows as decimal. For Vdd 180 and state 1 the command ends with "
            // 180,1)" and CRLF.
            strTxCommand += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
            byte[] Command = ConvertStringToByteArray(strTxCommand);
            g_bStatus = ProtocolHandler.M_TransmitCommandToBoard(Command);

            //send the VDDIO second.
            if (g_bStatus)
            {
                // VDDIO is sent only if the VDD transmit succeeded, and then only 200 ms later.
                Thread.Sleep(200);
                strTxCommand = "";
                strTxCommand = ts_BoardSetVDDIO;
                strTxCommand += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4);
                strTxCommand += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState); 
                Command = ConvertStringToByteArray(strTxCommand);
                g_bStatus = ProtocolHandler.M_TransmitCommandToBoard(Command);
            }

            return g_bStatus;
        }

        
        //
        // Process all the Streaming data in Buffer. 
        //
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {
            // Scanning starts at index 2, skipping the first two bytes of the report; the text
            // pass below also starts at offset 2.
            int i = 2;
            ts_SMB380Sample s_SMB380Sample = new ts_SMB380Sample();

            // Binary frames are decoded only while streaming is reported active; the text pass
            // below runs in either case.
            if (GetDataStreamingStatus())
            {
                while (i < v_abyResponse.Length)
                {
                    switch (v_abyResponse[i])
                    {
                        // A frame is nine bytes: 0x0B or 0x03, then 0x07, then X, Y and Z as high
                        // and low byte pairs, then one interrupt status byte.
                        case 0x0B:
                        case 0x03:
                            // The test i + 9 <= 65 keeps the whole frame inside the 65-byte
                            // report. Because of short-circuit evaluation, index i + 1 is read
                            // only when the frame fits. A header without 0x07, or without room for
                            // a full frame, advances one byte and scanning resumes.
                            if ((i + 9 <= 65) && (v_abyResponse[i + 1] == 0x07))
                            {
                                // When no stream request is pending, the frame is still skipped as
                                // a whole, so its data bytes are never rescanned as headers.
                                if (s_SMB380GetACCXYZ.b_CommandSent == true)
                                {
                                    // Keeps the low 10 bits as a signed value: a left shift of 6
                                    // followed by an arithmetic right shift of 6 through short
                                    // copies bit 9 upward. For example, 0x01 and 0xFF give 0x01FF,
                                    // then 0x7FC0, then 511. Bytes 0x03 and 0xFF give 0x03FF, then
                                    // 0xFFC0 (-64), then -1. Results span -512 to 511.
                                    s_SMB380Sample.v_ACCX_S16r = (short)((short)(((v_abyResponse[i + 2] << 8) | (v_abyResponse[i + 3] & 0xFF)) << (16 - 10)) >> (16 - 10));
                                    s_SMB380Sample.v_ACCY_S16r = (short)((short)(((v_abyResponse[i + 4] << 8) | (v_abyResponse[i + 5] & 0xFF)) << (16 - 10)) >> (16 - 10));
                                    s_SMB380Sample.v_ACCZ_S16r = (short)((short)(((v_abyResponse[i + 6] << 8) | (v_abyResponse[i + 7] & 0xFF)) << (16 - 10)) >> (16 - 10));
                                    s_SMB380Sample.v_IntStatus_u8r = v_abyResponse[i + 8];

                                    // Each decoded frame becomes one ring-buffer sample, and the
                                    // connection flag is refreshed with it.
                                    objRingBuffer.M_WriteOneSample(s_SMB380Sample);
                                    CProtocol.b_ConnectedStatus = true;
                                }
                                i = i + 9;
                            }
                            else
                            {
                                i = i + 1;
                            }
                            break;
                        default:
                            // Increment by 1 to move to the next byte as it is ASCII data
                            i = i + 1;
                            break;
                    }
                }
            }

            //Handle ASCII data response

            // Convert to a string for better handling.
            string asciiString;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            // Decodes 63 bytes starting at offset 2, so the buffer must hold at least 65 bytes or
            // GetString throws. Binary frame bytes are decoded too: bytes above 0x7F become
            // question marks, and none of the tokens tested below matches them.
            asciiString = asciiEncoding.GetString(v_abyResponse, 2, 63);

            // Splitting on these separators turns text such as BOARD_VDD:3300,1 into BOARD, VDD,
            // 3300 and 1. Each reply is then matched by walking these tokens in order.
            char[] c_splitChars = new char[] { '_', '(', ')', ',', ':' };
            string[] a_subStrings = asciiString.Split(c_splitChars);

            // We want to loop since we may have a couple commands in the FrontQueue (sometimes the response is bigger than FrontQueue, so DoWork acts weird).
            int i_Index = 0;
            // Each branch either consumes tokens or advances by one, so the loop ends. A keyword
            // that does not match leaves i_Index on it, and that token is examined again from the
            // top on the next pass.
            while (i_Index < a_subStrings.Length)
            {
                // Handle Board vs. SMB380 responses
                if (a_subStrings[i_Index].Contains("BOARD"))
                {
                    // A reply that ends right after "BOARD" ends the parsing.
                    i_Index++;
                    if (i_Index >= a_subStrings.Length)
                        break;
                    // A BOARD token (found with Contains, so any token holding it qualifies) must
                    // be followed by the exact keyword, and the pending flag must be set. Replies
                    // that nothing is waiting for are therefore dropped.
                    if (a_subStrings[i_Index] == "VDD" && s_BoardGetVDD.b_CommandSent == true)
                    {
                        i_Index++;
                        try
                        {
                            // The values are decimal. A non-number, a value above 65535 or 255, or
                            // an absent token throws and is swallowed. The flag then stays set, so
                            // the waiting loop times out.
                            V_Vdd_short = Convert.ToUInt16(a_subStrings[i_Index].Trim(), 10);
                            i_Index++;
                            V_VddState_byte = Convert.ToByte(a_subStrings[i_Index].Trim(), 10);
                            i_Index++;

                            // Turn off the command sent flag
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (a_subStrings[i_Index] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent == true)
                    {
                        i_Index++;
                        try
                        {
                            // Same decimal parsing and failure rule as the VDD branch, applied to
                            // the VDDIO fields and flag.
                            V_VddIO_short = Convert.ToUInt16(a_subStrings[i_Index].Trim(), 10);
                            i_Index++;
                            V_VddIOState_byte = Convert.ToByte(a_subStrings[i_Index].Trim(), 10);
                            i_Index++;

                            // Turn off the command sent flag
                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (a_subStrings[i_Index].Contains("SMB380") || a_subStrings[i_Index].Contains("BMA020"))
                {
                    // SMB380 and BMA020 tokens lead to the same set of sensor reply keywords.
                    i_Index++;
                    if (i_Index >= a_subStrings.Length)
                        break;
                    if (a_subStrings[i_Index] == "REG" && s_SMB380GetRegister.b_CommandSent == true)
                    {
                        i_Index++;
                        try
                        {
                            // The address and data are hex, so 1A parses to 26. Values above FF
                            // throw and are swallowed, leaving the register flag set.
                            SMB380RegAddress = Convert.ToByte(a_subStrings[i_Index].Trim(), 16);
                            i_Index++;
                            SMB380RegisterData = Convert.ToByte(a_subStrings[i_Index].Trim(), 16);
                            i_Index++;

                            // Turn off the command sent flag
                            s_SMB380GetRegister.b_CommandSent = false;
                            s_SMB380GetRegister.V_TimeOutCounter_byte = 0;
                            s_SMB380GetRegister.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (a_subStrings[i_Index] == "ST0" && s_SMB380SetSelfTest0.b_CommandSent == true)
                    {
                        i_Index++;
                        try
                        {
                            // The ST0 result is stored exactly as parsed. In this file only the
                            // ST1 result is compared, by SMB380_StartST1.
                            SelfTest0Result = Convert.ToByte(a_subStrings[i_Index].Trim(), 16);
                            i_Index++;     

                            // Turn off the command sent flag
                            s_SMB380SetSelfTest0.b_CommandSent = false;
                            s_SMB380SetSelfTest0.V_TimeOutCounter_byte = 0;
                            s_SMB380SetSelfTest0.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (a_subStrings[i_Index] == "ST1" && s_SMB380SetSelfTest1.b_CommandSent == true)
                    {
                        i_Index++;
                        try
                        {
                            // SMB380_StartST1 tests this value for 1 once it sees the flag drop.
                            SelfTest1Result = Convert.ToByte(a_subStrings[i_Index].Trim(), 16);
                            i_Index++;     

                            // Turn off the command sent flag
                            s_SMB380SetSelfTest1.b_CommandSent = false;
                            s_SMB380SetSelfTest1.V_TimeOutCounter_byte = 0;
                            s_SMB380SetSelfTest1.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (a_subStrings[i_Index] == "IMAGE1" && s_SMB380GetImage1.b_CommandSent == true)
                    {
                        // The next token holds the whole image as one run of hex text, with no
                        // separators between bytes.
                        i_Index++;
                        int nLoop = 0;
                        try
                        {
                            // That token must hold 44 hex characters, two per byte. A shorter
                            // token throws in Substring, and the flag stays set. Bytes parsed
                            // before the failure remain in A_SMB380Image1.
                            for (nLoop = 0; nLoop < 22; nLoop++)
                            {
                                // A token starting with 0AFF yields 0x0A at index 0 and 0xFF at
                                // index 1.
                                A_SMB380Image1[nLoop] = Convert.ToByte(a_subStrings[i_Index].Substring(nLoop * 2, 2).Trim(), 16);
                            }
                            i_Index++;

                            // Turn off the command sent flag
                            s_SMB380GetImage1.b_CommandSent = false;
                            s_SMB380GetImage1.V_TimeOutCounter_byte = 0;
                            s_SMB380GetImage1.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // Tokens outside a BOARD, SMB380 or BMA020 reply are skipped one at a time.
                    i_Index++;
                }
            }
        }


        //
        // Process all the Streaming data in Buffer. 
        //
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            //Serial Port Reading command received from GUI
            if (s_SMB380GetACCXYZ.b_CommandSent == true)
            {
                // e_CurrentState, V_iByteCount and the partial axis values live on the instance,
                // so a frame split across two calls is completed on the next call. While no stream
                // request is pending nothing is decoded, and that state is left as it was.
                int i = 0;
                //check for all characters received on Port
                while (i < v_abyResponse.Length)
                {
                    //FSM to check for ACK header as well responses for all the commands.
                    switch (e_CurrentState)
                    {
                        //search for start acknowledgement
                        case te_StateMachine.E_LookForTarget:
                            // Only 0x0B starts a frame on this path; the USB path also accepts
                            // 0x03.
                            if (v_abyResponse[i] == 0x0B)
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;

                        case te_StateMachine.E_LookForAxis:
                            if (v_abyResponse[i] == 0x07)
                            {
                                e_CurrentState = te_StateMachine.E_LookForData;
                                // Counts 1 to 7 cover X high, X low, Y high, Y low, Z high, Z low
                                // and the status byte.
                                V_iByteCount = 1;
                            }
                            else
                            {
                                // Any byte other than 0x07 abandons the frame. That byte is
                                // consumed here and is not rechecked as a new start byte.
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                            break;

                        case te_StateMachine.E_LookForData:
                            switch (V_iByteCount)
                            {
                                // Load axis readings
                                case 1:
                                    // The high byte is parked in the upper half and combined with
                                    // the low byte at the next count.
                                    V_sAccX = (short)(v_abyResponse[i] << 8);
                                    break;
                                case 2:
                                    // Same 10-bit sign extension as the USB path: a high byte of
                                    // 0x03 then a low byte of 0xFF gives 0x03FF, shifted to 0xFFC0
                                    // (-64) and back down to -1.
                                    V_sAccX = (short)((short)((V_sAccX | v_abyResponse[i]) << 6) >> 6);
                                    break;
                                case 3:
                                    V_sAccY = (short)(v_abyResponse[i] << 8);
                                    break;
                                case 4:
                                    V_sAccY = (short)((short)((V_sAccY | v_abyResponse[i]) << 6) >> 6);
                                    break;
                                case 5:
                                    V_sAccZ = (short)(v_abyResponse[i] << 8);
                                    break;
                                case 6:
                                    V_sAccZ = (short)((short)((V_sAccZ | v_abyResponse[i]) << 6) >> 6);
                                    break;
                                case 7:
                                    // The status byte completes the frame, and the three axes
                                    // decoded earlier are packed into a new sample.
                                    V_byIntStatus = v_abyResponse[i];
                                    ts_SMB380Sample s_SMB380Sample = new ts_SMB380Sample();
                                    s_SMB380Sample.v_ACCX_S16r = (short)V_sAccX;
                                    s_SMB380Sample.v_ACCY_S16r = (short)V_sAccY;
                                    s_SMB380Sample.v_ACCZ_S16r = (short)V_sAccZ;
                                    s_SMB380Sample.v_IntStatus_u8r = V_byIntStatus;

                                    //write to RingBuffer
                                    objRingBuffer.M_WriteOneSample(s_SMB380Sample);
                                    CProtocol.b_ConnectedStatus = true;

                                    // After the status byte the machine returns to searching. The
                                    // post-increment that takes V_iByteCount to 8 is therefore
                                    // never read, because the next 0x07 resets it to 1.
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;

                                //Invalid response received
                                default:
                                    // Any count outside 1 to 7 drops the frame.
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                            }
                            V_iByteCount++;
                            break;

                        // Invalid response received
                        default:
                            e_CurrentState = te_StateMachine.E_LookForTarget;
                            break;
                    }

                    i++;
                }
            }
        }

        public override void M_ProcessData_COM_ASCII(string v_abyResponse)
        {
            // Parses text replies with the same token rules as the text half of M_ProcessData_USB,
            // but on a string passed in directly. A change to a reply format has to be made in
            // both places.
            char[] c_splitChars = new char[] { '_', '(', ')', ',', ':' };
            string[] a_subStrings = v_abyResponse.Split(c_splitChars);

            // We want to loop since we may have a couple commands in the FrontQueue (sometimes the response is bigger than FrontQueue, so DoWork acts weird).
            int i_Index = 0;
            while (i_Index < a_subStrings.Length)
            {
                // Handle Board vs. SMB380 responses
                if (a_subStrings[i_Index].Contains("BOARD"))
                {
                    i_Index++;
                    if (i_Index >= a_subStrings.Length)
                        break;
                    if (a_subStrings[i_Index] == "VDD" && s_BoardGetVDD.b_CommandSent == true)
                    {
                        i_Index++;
                        try
                        {
                            // Decimal parsing with failures swallowed and the flag left set,
                            // exactly as in M_ProcessData_USB.
                            V_Vdd_short = Convert.ToUInt16(a_subStrings[i_Index].Trim(), 10);
                            i_Index++;
                            V_VddState_byte = Convert.ToByte(a_subStrings[i_Index].Trim(), 10);
                            i_Index++;

                            // Turn off the command sent flag
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (a_subStrings[i_Index] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent == true)
                    {
                        i_Index++;
                        try
                        {
                            V_VddIO_short = Convert.ToUInt16(a_subStrings[i_Index].Trim(), 10);
                            i_Index++;
                            V_VddIOState_byte = Convert.ToByte(a_subStrings[i_Index].Trim(), 10);
                            i_Index++;

                            // Turn off the command sent flag
                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (a_subStrings[i_Index].Contains("SMB380") || a_subStrings[i_Index].Contains("BMA020"))
                {
                    // A sensor token as the last token ends parsing, as it does for BOARD.
                    i_Index++;
                    if (i_Index >= a_subStrings.Length)
                        break;
                    if (a_subStrings[i_Index] == "REG" && s_SMB380GetRegister.b_CommandSent == true)
                    {
                        i_Index++;
                        try
                        {
                            SMB380RegAddress = Convert.ToByte(a_subStrings[i_Index].Trim(), 16);
                            i_Index++;
                            SMB380RegisterData = Convert.ToByte(a_subStrings[i_Index].Trim(), 16);
                            i_Index++;

                            // Turn off the command sent flag
                            s_SMB380GetRegister.b_CommandSent = false;
                            s_SMB380GetRegister.V_TimeOutCounter_byte = 0;
                            s_SMB380GetRegister.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (a_subStrings[i_Index] == "ST0" && s_SMB380SetSelfTest0.b_CommandSent == true)
                    {
                        i_Index++;
                        try
                        {
                            SelfTest0Result = Convert.ToByte(a_subStrings[i_Index].Trim(), 16);
                            i_Index++;     

                            // Turn off the command sent flag
                            s_SMB380SetSelfTest0.b_CommandSent = false;
                            s_SMB380SetSelfTest0.V_TimeOutCounter_byte = 0;
                            s_SMB380SetSelfTest0.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (a_subStrings[i_Index] == "ST1" && s_SMB380SetSelfTest1.b_CommandSent == true)
                    {
                        i_Index++;
                        try
                        {
                            SelfTest1Result = Convert.ToByte(a_subStrings[i_Index].Trim(), 16);
                            i_Index++;     

                            // Turn off the command sent flag
                            s_SMB380SetSelfTest1.b_CommandSent = false;
                            s_SMB380SetSelfTest1.V_TimeOutCounter_byte = 0;
                            s_SMB380SetSelfTest1.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (a_subStrings[i_Index] == "IMAGE1" && s_SMB380GetImage1.b_CommandSent == true)
                    {
                        i_Index++;
                        int nLoop = 0;
                        try
                        {
                            // The same 44-character IMAGE1 token rule applies here, writing into
                            // A_SMB380Image1, which SMB380_ReadImage1 allocates before raising the
                            // flag.
                            for (nLoop = 0; nLoop < 22; nLoop++)
                            {
                                A_SMB380Image1[nLoop] = Convert.ToByte(a_subStrings[i_Index].Substring(nLoop * 2, 2).Trim(), 16);
                            }
                            i_Index++;

                            // Turn off the command sent flag
                            s_SMB380GetImage1.b_CommandSent = false;
                            s_SMB380GetImage1.V_TimeOutCounter_byte = 0;
                            s_SMB380GetImage1.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    i_Index++;
                }
            }
        }

        //
        // Populating the X,Y and Z scaling with the respective Ranges and Mode values
        //
        private void AssignGraphParam()
        {
            // A 7 by 6 by 3 table in which all 126 cells are assigned below; readers must keep
            // their indices within these bounds.
            a_dGraphParam = new double[7, 6, 3];

            // Pattern across the table: slot 0 is 200 where the middle index is 0 or 1, and 100
            // otherwise. Slot 1 roughly doubles with each step of the first index, from 5 or 10 at
            // index 0 to 300 or 600 at index 6. It is twice as large where the middle index is 0
            // or 1.
            a_dGraphParam[6, 5, 0] = 100;
            a_dGraphParam[6, 5, 1] = 300;
            a_dGraphParam[6, 5, 2] = 300;
            a_dGraphParam[6, 4, 0] = 100;
            a_dGraphParam[6, 4, 1] = 300;
            a_dGraphParam[6, 4, 2] = 150;
            a_dGraphParam[6, 3, 0] = 100;
            a_dGraphParam[6, 3, 1] = 300;
            a_dGraphParam[6, 3, 2] = 100;
            a_dGraphParam[6, 2, 0] = 100;
            a_dGraphParam[6, 2, 1] = 300;
            a_dGraphParam[6, 2, 2] = 30;
            a_dGraphParam[6, 1, 0] = 200;
            a_dGraphParam[6, 1, 1] = 600;
            a_dGraphParam[6, 1, 2] = 40;
            a_dGraphParam[6, 0, 0] = 200;
            a_dGraphParam[6, 0, 1] = 600;
            a_dGraphParam[6, 0, 2] = 20;

            a_dGraphParam[5, 5, 0] = 100;
            a_dGraphParam[5, 5, 1] = 150;
            a_dGraphParam[5, 5, 2] = 150;
            a_dGraphParam[5, 4, 0] = 100;
            a_dGraphParam[5, 4, 1] = 150;
            a_dGraphParam[5, 4, 2] = 150;
            a_dGraphParam[5, 3, 0] = 100;
            a_dGraphParam[5, 3, 1] = 150;
            a_dGraphParam[5, 3, 2] = 75;
            a_dGraphParam[5, 2, 0] = 100;
            a_dGraphParam[5, 2, 1] = 150;
            a_dGraphParam[5, 2, 2] = 30;
            a_dGraphParam[5, 1, 0] = 200;
            a_dGraphParam[5, 1, 1] = 300;
            a_dGraphParam[5, 1, 2] = 30;
            a_dGraphParam[5, 0, 0] = 200;
            a_dGraphParam[5, 0, 1] = 300;
            a_dGraphParam[5, 0, 2] = 20;

            a_dGraphParam[4, 5, 0] = 100;
            a_dGraphParam[4, 5, 1] = 75;
            a_dGraphParam[4, 5, 2] = 75;
            a_dGraphParam[4, 4, 0] = 100;
            a_dGraphParam[4, 4, 1] = 75;
            a_dGraphParam[4, 4, 2] = 75;
            a_dGraphParam[4, 3, 0] = 100;
            a_dGraphParam[4, 3, 1] = 75;
            a_dGraphParam[4, 3, 2] = 75;
            a_dGraphParam[4, 2, 0] = 100;
            a_dGraphParam[4, 2, 1] = 75;
            a_dGraphParam[4, 2, 2] = 25;
            a_dGraphParam[4, 1, 0] = 200;
            a_dGraphParam[4, 1, 1] = 150;
            a_dGraphParam[4, 1, 2] = 30;
            a_dGraphParam[4, 0, 0] = 200;
            a_dGraphParam[4, 0, 1] = 150;
            a_dGraphParam[4, 0, 2] = 15;

            a_dGraphParam[3, 5, 0] = 100;
            a_dGraphParam[3, 5, 1] = 38;
            a_dGraphParam[3, 5, 2] = 38;
            a_dGraphParam[3, 4, 0] = 100;
            a_dGraphParam[3, 4, 1] = 38;
            a_dGraphParam[3, 4, 2] = 38;
            a_dGraphParam[3, 3, 0] = 100;
            a_dGraphParam[3, 3, 1] = 38;
            a_dGraphParam[3, 3, 2] = 38;
            a_dGraphParam[3, 2, 0] = 100;
            a_dGraphParam[3, 2, 1] = 38;
            a_dGraphParam[3, 2, 2] = 38;
            a_dGraphParam[3, 1, 0] = 200;
            a_dGraphParam[3, 1, 1] = 76;
            a_dGraphParam[3, 1, 2] = 38;
            a_dGraphParam[3, 0, 0] = 200;
            a_dGraphParam[3, 0, 1] = 76;
            a_dGraphParam[3, 0, 2] = 19;

            a_dGraphParam[2, 5, 0] = 100;
            a_dGraphParam[2, 5, 1] = 20;
            a_dGraphParam[2, 5, 2] = 20;
            a_dGraphParam[2, 4, 0] = 100;
            a_dGraphParam[2, 4, 1] = 20;
            a_dGraphParam[2, 4, 2] = 20;
            a_dGraphParam[2, 3, 0] = 100;
            a_dGraphParam[2, 3, 1] = 20;
            a_dGraphParam[2, 3, 2] = 20;
            a_dGraphParam[2, 2, 0] = 100;
            a_dGraphParam[2, 2, 1] = 20;
            a_dGraphParam[2, 2, 2] = 20;
            a_dGraphParam[2, 1, 0] = 200;
            a_dGraphParam[2, 1, 1] = 40;
            a_dGraphParam[2, 1, 2] = 40;
            a_dGraphParam[2, 0, 0] = 200;
            a_dGraphParam[2, 0, 1] = 40;
            a_dGraphParam[2, 0, 2] = 20;

            a_dGraphParam[1, 5, 0] = 100;
            a_dGraphParam[1, 5, 1] = 10;
            a_dGraphParam[1, 5, 2] = 10;
            a_dGraphParam[1, 4, 0] = 100;
            a_dGraphParam[1, 4, 1] = 10;
            a_dGraphParam[1, 4, 2] = 10;
            a_dGraphParam[1, 3, 0] = 100;
            a_dGraphParam[1, 3, 1] = 10;
            a_dGraphParam[1, 3, 2] = 10;
            a_dGraphParam[1, 2, 0] = 100;
            a_dGraphParam[1, 2, 1] = 10;
            a_dGraphParam[1, 2, 2] = 10;
            a_dGraphParam[1, 1, 0] = 200;
            a_dGraphParam[1, 1, 1] = 20;
            a_dGraphParam[1, 1, 2] = 20;
            a_dGraphParam[1, 0, 0] = 200;
            a_dGraphParam[1, 0, 1] = 20;
            a_dGraphParam[1, 0, 2] = 20;

            a_dGraphParam[0, 5, 0] = 100;
            a_dGraphParam[0, 5, 1] = 5;
            a_dGraphParam[0, 5, 2] = 5;
            a_dGraphParam[0, 4, 0] = 100;
            a_dGraphParam[0, 4, 1] = 5;
            a_dGraphParam[0, 4, 2] = 5;
            a_dGraphParam[0, 3, 0] = 100;
            a_dGraphParam[0, 3, 1] = 5;
            a_dGraphParam[0, 3, 2] = 5;
            a_dGraphParam[0, 2, 0] = 100;
            a_dGraphParam[0, 2, 1] = 5;
            a_dGraphParam[0, 2, 2] = 5;
            a_dGraphParam[0, 1, 0] = 200;
            a_dGraphParam[0, 1, 1] = 10;
            a_dGraphParam[0, 1, 2] = 10;
            a_dGraphParam[0, 0, 0] = 200;
            a_dGraphParam[0, 0, 1] = 10;
            a_dGraphParam[0, 0, 2] = 10;
        }

        
        //
        // Form Load of the main window
        //
        private void cBMA020_Load(object sender, EventArgs e)
        {
            // Created first, because both stream decoders write every decoded sample into
            // objRingBuffer.
            objRingBuffer = new CRingBuffer<ts_SMB380Sample>();

            ((TextBox)nLGThreshold.Controls[1]).MaxLength = 3;
            ((TextBox)nLGDuration.Controls[1]).MaxLength = 3;
            ((TextBox)nLGHysteresis.Controls[1]).MaxLength = 1;
            ((TextBox)nHGThreshold.Controls[1]).MaxLength = 3;
            ((TextBox)nHGDuration.Controls[1]).MaxLength = 3;
            ((TextBox)nHGHysteresis.Controls[1]).MaxLength = 1;
            ((TextBox)nAnyMotionThreshold.Controls[1]).MaxLength = 3;

            //Default Y axis units : g
           cbYAxisUnits.SelectedIndex = 0;
            // Combo index 0 goes with g. The main plotter starts in g, while the interrupt plotter
            // shows LSB.
            eYAxisUnits = YAxisUnits.g; //g
            SMB380_Plotter.eYUnit = Plotter.te_YAxisUnits.g; //g
            SMB380_Plotter_Intr.eYUnit = Plotter.te_YAxisUnits.LSB; //LSB
            // The plotter's fourth channel is unused here; X, Y and Z are 10-bit counts.
            SMB380_Plotter.Channels[3].Enabled = false;
            // A half range of 512 matches the -512 to 511 span produced by the 10-bit sign
            // extension in the decoders.
            SMB380_Plotter.DigitalHalfRange = 512;

           // Index 2 of cbTimePerDiv is paired with 500 ms, and the 5000 ms X range is ten times
           // TimePerDiv.
           cbTimePerDiv.SelectedIndex = 2; //500ms
            TimePerDiv = 500;
            Plotter.MyXRangeInMs = 5000;
            Plotter_Interrupt.MyXRangeInMs = 5000;
            // Gridline uses the same 100 ms refresh period as the form.
            RefreshRateInMs = 100;
            Gridline.RefreshRateInMs = RefreshRateInMs;

            chkXAxis.Checked = true; //by default all axis is ON
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;
            btnStop.Enabled = false;
            tgContinuousSweep.Image = Resources.Joystick_Left;
            eScrollMode = GraphScrollMode.Continuous; //default is Continuous
            
            // The update worker starts only after the plotter, axis and scroll settings above are
            // in place.
            bgwUpdateData.RunWorkerAsync(); //Start the background thread to update and Plot the received data.

            //start the export dialog file writing thread
            DataExportDlg.bFirstTime = true;
            // bFirstTime is set before the export worker starts, and it is cleared again before
            // that worker is disposed on close.
            DataExportDlg.StartFileBGWorker();

            //
            // Let the individual channels use the grid area of the plotter
            //
            foreach (Channel ChannelInMotion in SMB380_Plotter.Channels) 
            {
                // Every main-plotter channel draws in the plotter's shared graph area. Only the
                // first channel of the interrupt plotter is set up this way here.
                ChannelInMotion.GraphArea = SMB380_Plotter.GraphArea;
            }
            SMB380_Plotter_Intr.Channels[0].GraphArea = SMB380_Plotter_Intr.GraphArea;

            // Register-to-text conversion and parameter setup run last, after the ring buffer and
            // the workers exist.
            ConvertRegData2Interpreted();

            InitializeParameters();
        }

        //
        // Cleanly end the main window by disposing things
        //
        private void cBMA020_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While streaming, one stop command is sent directly and five more by
            // M_StopDataAcquisition, six in all.
            if (GetDataStreamingStatus())
            {
                SMB380_StopReadingData();
                M_StopDataAcquisition();
            }

            bDisplayData = false;
            bProcessData = false;
            bgwUpdateData.Dispose();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();

            //dispose the export data bgw thread
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();

            // Protocol resources are released last, because the stop commands above are sent
            // through ProtocolHandler.
            ProtocolHandler.DisposeProtocolResx();
        }

        
        //
        // Start of the main window event handlers
        //
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the export dialog closes, so the Refresh below runs only
            // afterwards.
            DataExportDlg.ShowDialog();

            // Seems to fix the problem with the Interrupt control not being put back properly after a sweep is stopped.
            Refresh();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises the form's FormClosing event before the form goes away.
            Close();
        }
        
    }
}
