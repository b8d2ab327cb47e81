/*
 * Drives a sensor board from the desktop form: it reads and sets supply voltages, decodes
 * accelerometer samples and text replies that arrive over USB or a COM port, and wires up the
 * form's menus and plots. Each request uses a status record whose b_CommandSent flag is raised
 * before transmitting, polled by the requesting method, and cleared by a parser only once the
 * matching reply is decoded. The results are left in shared fields. Parsers ignore replies to
 * requests that are not pending. Decoded samples go into objRingBuffer, and each stored sample
 * sets CProtocol.b_ConnectedStatus.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using GraphComponents_BMA14x;
    using Properties;

    public partial class CSMB380 : CSensor
    {
        /// <summary>
        /// Reads VDD and then VDDIO in two blocking request-and-wait rounds. g_bReadStatus ends
        /// true only if both replies arrived, and VDDIO is never requested when the VDD round
        /// fails.
        /// </summary>
        public override ts_VddVddIO M_GetVDDVDDIO()
        {
            ts_VddVddIO RetVal = new ts_VddVddIO();
            string strCommand = CSMB380.ts_BoardGetVDD.CommandPortion;
            byte[] u8Command = ConvertStringToByteArray(strCommand);

            // The flags are armed before transmitting so that M_ProcessData_USB or
            // M_ProcessData_COM_ASCII accepts the reply. If they were set after the send, a fast
            // reply would meet a cleared b_CommandSent and be ignored.
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;

            ProtocolHandler.M_TransmitCommandToBoard(u8Command);
            // The loop ends when a parser clears b_CommandSent or when the counter passes 5. Each
            // pass sleeps 100 ms, so the sixth pass (counter 6) raises the timeout after about 600
            // ms. Because this loop blocks, a parser must run on another thread for the flag to
            // change.
            while ((s_BoardGetVDD.b_TimeOut != true) && (s_BoardGetVDD.b_CommandSent))
            {
                System.Threading.Thread.Sleep(100);
                s_BoardGetVDD.V_TimeOutCounter_byte = (byte) (s_BoardGetVDD.V_TimeOutCounter_byte + 1);
                if (s_BoardGetVDD.V_TimeOutCounter_byte > 5)
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }
            // If b_CommandSent is still set here, the timeout fired. If it is cleared, V_Vdd_short
            // and V_VddState_byte hold the reply just parsed.
            if (!s_BoardGetVDD.b_CommandSent)
            {
                RetVal.g_bReadStatus = true;
                RetVal.g_usVdd = V_Vdd_short;
                RetVal.g_byVddState = V_VddState_byte;
            }
            else
            {
                // On a VDD timeout the VDDIO round below is skipped, and the voltage fields of
                // RetVal are left unset.
                RetVal.g_bReadStatus = false;
            }

            // Clearing b_CommandSent after a timeout makes the parsers ignore a late VDD reply
            // instead of overwriting the shared fields. It also starts the next call from a zero
            // counter.
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;

            // This branch runs only after a good VDD read. From here on g_bReadStatus reports the
            // VDDIO round, so a true result means both values are filled.
            if (RetVal.g_bReadStatus)
            {
                // Waits 10 ms between the two requests.
                System.Threading.Thread.Sleep(10);
                strCommand = "";
                strCommand = CSMB380.ts_BoardGetVDDIO.CommandPortion;
                u8Command = ConvertStringToByteArray(strCommand);

                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;

                ProtocolHandler.M_TransmitCommandToBoard(u8Command);
                // Same budget as the VDD round: six 100 ms sleeps before b_TimeOut is raised.
                while ((s_BoardGetVDDIO.b_TimeOut != true) && (s_BoardGetVDDIO.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    s_BoardGetVDDIO.V_TimeOutCounter_byte = (byte) (s_BoardGetVDDIO.V_TimeOutCounter_byte + 1);
                    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 5)
                    {
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;
                    }
                }
                if (!s_BoardGetVDDIO.b_CommandSent)
                {
                    RetVal.g_bReadStatus = true;
                    RetVal.g_usVddIO = V_VddIO_short;
                    RetVal.g_byVddIOState = V_VddIOState_byte;
                }
                else
                {
                    RetVal.g_bReadStatus = false;
                }
                // Disarms the VDDIO record so that a late reply is ignored and the next request
                // starts from a zero counter.
                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                s_BoardGetVDDIO.b_CommandSent = false;
            }

            return RetVal;
        }

        /// <summary>
        /// Sends the VDD and VDDIO set commands without waiting for any reply. The result only
        /// reports whether M_TransmitCommandToBoard accepted each send, and the VDDIO command is
        /// skipped if the VDD send fails.
        /// </summary>
        public override bool M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {
            bool RetVal = true;

            string szWriteData = ts_BoardSetVDD;
            // The value is right-aligned to four characters with spaces, then the state is
            // appended in decimal. For example, g_usVdd 330 with state 1 appends " 330,1)" and
            // CRLF to the ts_BoardSetVDD prefix. PadLeft never cuts a longer number, so 12345
            // stays five characters.
            szWriteData += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' ');
            szWriteData += string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
            byte[] au8Command = ConvertStringToByteArray(szWriteData);
            RetVal = ProtocolHandler.M_TransmitCommandToBoard(au8Command);

            if (RetVal)
            {
                // Pauses 200 ms before the second set command.
                System.Threading.Thread.Sleep(200);
                szWriteData = "";
                szWriteData = ts_BoardSetVDDIO;
                szWriteData += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' ');
                szWriteData += string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);
                au8Command = ConvertStringToByteArray(szWriteData);

                RetVal = ProtocolHandler.M_TransmitCommandToBoard(au8Command);
            }
            return RetVal;
        }

        /// <summary>
        /// Handles one USB report in two passes over the same bytes from offset 2. While streaming,
        /// it first looks for binary accelerometer frames, then it always decodes the bytes as
        /// ASCII text replies.
        /// </summary>
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {
            // Offset 2 skips the report's first two bytes. The text decode below reads 63 bytes
            // from that offset, so the buffer needs at least 65 bytes.
            int index = 2;
            ts_SMB380Sample sUSBSample = new ts_SMB380Sample();
            if (base.GetDataStreamingStatus())
            {
                while (index < v_abyResponse.Length)
                {
                    // A frame is marker 3 or 11, then 7, then X, Y and Z as big-endian byte pairs,
                    // then one interrupt status byte: nine bytes in all. Any other byte is stepped
                    // over singly, so the scan resynchronises on the next marker.
                    switch (v_abyResponse[index])
                    {
                        case 3:
                        case 11:
                            {
                                // The test (index + 9) <= 65 keeps the whole frame inside the
                                // 65-byte report. A marker too close to the end is treated as a
                                // plain byte.
                                if (((index + 9) <= 65) && (v_abyResponse[index + 1] == 7))
                                {
                                    // When no acceleration request is pending, the frame is still
                                    // skipped as a unit, so its data bytes are not mistaken for
                                    // markers.
                                    if (s_SMB380GetACCXYZ.b_CommandSent)
                                    {
                                        // Each axis is a 10-bit two's complement value. Shifting
                                        // left by 6 moves bit 9 into the sign bit, and the
                                        // arithmetic shift back right copies it down. Bytes
                                        // 0x03,0xFF give 0x03FF, then 0xFFC0 (-64), then -1. Bytes
                                        // 0x01,0xFF stay 511, and 0x02,0x00 become -512.
                                        sUSBSample.v_ACCX_S16r = (short) (((short) ((v_abyResponse[index + 2] << 8) | v_abyResponse[index + 3])) << 6);
                                        sUSBSample.v_ACCX_S16r = (short) (sUSBSample.v_ACCX_S16r >> 6);
                                        sUSBSample.v_ACCY_S16r = (short) (((short) ((v_abyResponse[index + 4] << 8) | v_abyResponse[index + 5])) << 6);
                                        sUSBSample.v_ACCY_S16r = (short) (sUSBSample.v_ACCY_S16r >> 6);
                                        sUSBSample.v_ACCZ_S16r = (short) (((short) ((v_abyResponse[index + 6] << 8) | v_abyResponse[index + 7])) << 6);
                                        sUSBSample.v_ACCZ_S16r = (short) (sUSBSample.v_ACCZ_S16r >> 6);
                                        sUSBSample.v_IntStatus_u8r = v_abyResponse[index + 8];

                                        // Storing a sample also marks the link as connected.
                                        objRingBuffer.M_WriteOneSample(sUSBSample);
                                        CProtocol.b_ConnectedStatus = true;
                                    }
                                    // Moves to the byte after the status byte.
                                    index += 9;
                                }
                                else
                                {
                                    // Either the 7 is missing or the frame would run past the
                                    // report, so only the marker byte is skipped.
                                    index++;
                                }
                                break;
                            }
                        default:
                            index++;
                            break;
                    }
                }
            }


            // The text pass runs whether or not streaming is on. Binary frame bytes are decoded
            // too and fall through to the final else unless they happen to form a keyword.
            string szCurrentReceived;
            ASCIIEncoding ascii = new ASCIIEncoding();
            szCurrentReceived = ascii.GetString(v_abyResponse, 2, 63);

            // Splitting on these five characters turns text such as "BOARD_VDD(3300,1)" into
            // "BOARD", "VDD", "3300", "1" and a trailing empty token. The loop walks these tokens
            // with dll_counter.
            char[] delimiterChars = { '_', '(', ')', ',', ':' };
            string[] words = szCurrentReceived.Split(delimiterChars);

            int dll_counter = 0;
            while (dll_counter < words.Length)
            {
                // Contains lets the board keyword sit inside a longer token, but the sub-keyword
                // after it must match exactly, so "VDD" and "VDDIO" are told apart.
                if (words[dll_counter].Contains("BOARD"))
                {
                    // A report that ends in "BOARD" or "SMB380" has nothing more to read.
                    dll_counter++;
                    if (dll_counter >= words.Length) break;
                    if (words[dll_counter] == "VDD")
                    {
                        // A reply that nobody asked for leaves the flags alone and leaves
                        // dll_counter on the keyword. The next pass steps past it in the final
                        // else.
                        if (s_BoardGetVDD.b_CommandSent)
                        {
                            dll_counter++;
                            try
                            {
                                // VDD values are decimal. A missing token
                                // (IndexOutOfRangeException) or a bad number is swallowed by the
                                // empty catch, so b_CommandSent stays set and M_GetVDDVDDIO times
                                // out. Scanning then resumes from wherever dll_counter stopped.
                                V_Vdd_short = Convert.ToUInt16(words[dll_counter].Trim(), 10);
                                dll_counter++;
                                V_VddState_byte = Convert.ToByte(words[dll_counter].Trim(), 10);
                                dll_counter++;

                                // b_CommandSent is cleared after both values are stored, because
                                // clearing it is the signal M_GetVDDVDDIO polls for.
                                s_BoardGetVDD.b_CommandSent = false;
                                s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDD.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                    else if (words[dll_counter] == "VDDIO")
                    {
                        if (s_BoardGetVDDIO.b_CommandSent)
                        {
                            dll_counter++;
                            try
                            {
                                // Same layout and failure handling as VDD, filling V_VddIO_short
                                // and V_VddIOState_byte.
                                V_VddIO_short = Convert.ToUInt16(words[dll_counter].Trim(), 10);
                                dll_counter++;
                                V_VddIOState_byte = Convert.ToByte(words[dll_counter].Trim(), 10);
                                dll_counter++;

                                s_BoardGetVDDIO.b_CommandSent = false;
                                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDDIO.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                }
                else if ((words[dll_counter].Contains("SMB380")  || (words[dll_counter].Contains("BMA020"))))
                {
                    dll_counter++;
                    if (dll_counter >= words.Length) break;
                    if (words[dll_counter] == "REG")
                    {
                        if (s_SMB380GetRegister.b_CommandSent)
                        {
                            dll_counter++;
                            try
                            {
                                // Register address and data are parsed as hexadecimal, unlike the
                                // decimal supply readings.
                                SMB380RegAddress = Convert.ToByte(words[dll_counter].Trim(), 16);
                                dll_counter++;
                                SMB380RegisterData = Convert.ToByte(words[dll_counter].Trim(), 16);
                                dll_counter++;

                                s_SMB380GetRegister.b_CommandSent = false;
                                s_SMB380GetRegister.V_TimeOutCounter_byte = 0;
                                s_SMB380GetRegister.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                    else if (words[dll_counter] == "ST0")
                    {
                        if (s_SMB380SetSelfTest0.b_CommandSent)
                        {
                            dll_counter++;
                            try
                            {
                                // A self-test result is a single hex byte. ST0 and ST1 fill
                                // separate fields and clear separate flags.
                                SelfTest0Result = Convert.ToByte(words[dll_counter].Trim(), 16);
                                dll_counter++;

                                s_SMB380SetSelfTest0.b_CommandSent = false;
                                s_SMB380SetSelfTest0.V_TimeOutCounter_byte = 0;
                                s_SMB380SetSelfTest0.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                    else if (words[dll_counter] == "ST1")
                    {
                        if (s_SMB380SetSelfTest1.b_CommandSent)
                        {
                            dll_counter++;
                            try
                            {
                                SelfTest1Result = Convert.ToByte(words[dll_counter].Trim(), 16);
                                dll_counter++;

                                s_SMB380SetSelfTest1.b_CommandSent = false;
                                s_SMB380SetSelfTest1.V_TimeOutCounter_byte = 0;
                                s_SMB380SetSelfTest1.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                    else if (words[dll_counter] == "IMAGE1")
                    {
                        if (s_SMB380GetImage1.b_CommandSent)
                        {
                            dll_counter++;
                            int jj;
                            try
                            {
                                // IMAGE1 is one token of 44 hex characters, two per byte, filling
                                // 22 entries. A shorter token makes Substring throw part way
                                // through, which leaves the earlier entries overwritten while the
                                // flag stays set.
                                for (jj = 0; jj < 22; jj++)
                                {
                                    A_SMB380Image1[jj] = Convert.ToByte(words[dll_counter].Substring(jj * 2, 2).Trim(), 16);
                                }
                                dll_counter++;

                                s_SMB380GetImage1.b_CommandSent = false;
                                s_SMB380GetImage1.V_TimeOutCounter_byte = 0;
                                s_SMB380GetImage1.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                    else if (words[dll_counter] == "IMAGE2")
                    {
                        if (s_SMB380GetImage2.b_CommandSent)
                        {
                            dll_counter++;
                            int jj;
                            try
                            {
                                // IMAGE2 reads 13 bytes from 26 hex characters, with the same
                                // partial write if the token is short.
                                for (jj = 0; jj < 13; jj++)
                                {
                                    A_SMB380Image2[jj] = Convert.ToByte(words[dll_counter].Substring(jj * 2, 2).Trim(), 16);
                                }
                                dll_counter++;

                                s_SMB380GetImage2.b_CommandSent = false;
                                s_SMB380GetImage2.V_TimeOutCounter_byte = 0;
                                s_SMB380GetImage2.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                }
                else
                {
                    // Tokens that do not follow a recognised keyword are stepped over one at a
                    // time.
                    dll_counter++;
                }
            }
        }

        /// <summary>
        /// Decodes streamed binary frames from the COM port one byte at a time. e_CurrentState,
        /// V_iByteCount and the partial axis values are fields, so a frame split across calls
        /// continues where the previous buffer ended.
        /// </summary>
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            // With no acceleration request pending, the whole buffer is dropped and the state
            // machine keeps whatever state it had.
            if (s_SMB380GetACCXYZ.b_CommandSent)
            {
                for (int j = 0; j < v_abyResponse.Length; j++)
                {
                    switch (e_CurrentState)
                    {
                        case te_StateMachine.E_LookForTarget:
                            {
                                // Only 0x03 starts a frame here, while the USB path also accepts
                                // 11.
                                if (v_abyResponse[j] == 0x03)
                                {
                                    e_CurrentState = te_StateMachine.E_LookForAxis;
                                    V_iByteCount = 0;
                                }
                                break;
                            }

                        case te_StateMachine.E_LookForAxis:
                            {
                                // Any byte other than 0x07 after the marker abandons the frame.
                                // That byte is not re-checked as a new marker, even if it is 0x03.
                                if (v_abyResponse[j] == 0x07)
                                {
                                    e_CurrentState = te_StateMachine.E_LookForData;
                                    V_iByteCount = 1;
                                }
                                else
                                {
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                }
                                break;
                            }

                        case te_StateMachine.E_LookForData:
                            {
                                // V_iByteCount runs from 1 to 7 over the data bytes: 1-2 for X,
                                // 3-4 for Y and 5-6 for Z, each high byte first, then the
                                // interrupt status.
                                switch (V_iByteCount)
                                {
                                    case 1:
                                        {
                                            V_sAccX = (short)(((short)(v_abyResponse[j])) << 8);
                                            break;
                                        }

                                    case 2:
                                        {
                                            // The low byte is ORed into the stored high byte, then
                                            // the same shift-left-6, shift-right-6 step
                                            // sign-extends the 10-bit value as in
                                            // M_ProcessData_USB. For example, 0x03 then 0xFF
                                            // yields -1.
                                            V_sAccX = (short)(((short)(V_sAccX | v_abyResponse[j])) << 6);
                                            V_sAccX >>= 6;
                                            break;
                                        }

                                    case 3:
                                        {
                                            V_sAccY = (short)(((short)(v_abyResponse[j])) << 8);
                                            break;
                                        }

                                    case 4:
                                        {
                                            V_sAccY = (short)(((short)(V_sAccY | v_abyResponse[j])) << 6);
                                            V_sAccY >>= 6;
                                            break;
                                        }

                                    case 5:
                                        {
                                            V_sAccZ = (short)(((short)(v_abyResponse[j])) << 8);
                                            break;
                                        }

                                    case 6:
                                        {
                                            V_sAccZ = (short)(((short)(V_sAccZ | v_abyResponse[j])) << 6);
                                            V_sAccZ >>= 6;
                                            break;
                                        }

                                    case 7:
                                        {
                                            // The seventh data byte completes the frame. The
                                            // sample is stored and the machine goes back to
                                            // searching for a marker.
                                            V_byIntStatus = v_abyResponse[j];
                                            ts_SMB380Sample sUSBSample = new ts_SMB380Sample();
                                            sUSBSample.v_ACCX_S16r = V_sAccX;
                                            sUSBSample.v_ACCY_S16r = V_sAccY;
                                            sUSBSample.v_ACCZ_S16r = V_sAccZ;
                                            sUSBSample.v_IntStatus_u8r = V_byIntStatus;

                                            objRingBuffer.M_WriteOneSample(sUSBSample);
                                            CProtocol.b_ConnectedStatus = true;
                                            e_CurrentState = te_StateMachine.E_LookForTarget;
                                            break;
                                        }

                                    // A count outside 1 to 7 resets the search.
                                    default:
                                        {
                                            e_CurrentState = te_StateMachine.E_LookForTarget;
                                            break;
                                        }
                                }
                                // The count still increments after a return to E_LookForTarget,
                                // but the next 0x03 sets it back to 0 before it is used again.
                                V_iByteCount++;
                                break;
                            }

                        default:
                            {
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Text replies over COM are parsed with the same token layout as the USB text path. A
        /// reply that ends in "BOARD" or "SMB380" has nothing more to read.
        /// </summary>
        public override void M_ProcessData_COM_ASCII(string v_abyResponse)
        {
            char[] delimiterChars = { '_', '(', ')', ',', ':' };
            string[] words = v_abyResponse.Split(delimiterChars);

            int dll_counter = 0;
            while (dll_counter < words.Length)
            {
                if (words[dll_counter].Contains("BOARD"))
                {
                    dll_counter++;
                    if (dll_counter >= words.Length) break;
                    if (words[dll_counter] == "VDD")
                    {
                        if (s_BoardGetVDD.b_CommandSent)
                        {
                            dll_counter++;
                            try
                            {
                                // Decimal values, as on the USB path. A short or malformed reply
                                // is swallowed and leaves b_CommandSent set, so the waiting
                                // M_GetVDDVDDIO call times out.
                                V_Vdd_short = Convert.ToUInt16(words[dll_counter].Trim(), 10);
                                dll_counter++;
                                V_VddState_byte = Convert.ToByte(words[dll_counter].Trim(), 10);
                                dll_counter++;

                                s_BoardGetVDD.b_CommandSent = false;
                                s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDD.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                    else if (words[dll_counter] == "VDDIO")
                    {
                        if (s_BoardGetVDDIO.b_CommandSent)
                        {
                            dll_counter++;
                            try
                            {
                                // VDDIO is handled exactly like VDD. Its flag is cleared only
                                // after both fields are stored.
                                V_VddIO_short = Convert.ToUInt16(words[dll_counter].Trim(), 10);
                                dll_counter++;
                                V_VddIOState_byte = Convert.ToByte(words[dll_counter].Trim(), 10);
                                dll_counter++;

                                s_BoardGetVDDIO.b_CommandSent = false;
                                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDDIO.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                }
                else if (words[dll_counter].Contains("SMB380"))
                {
                    dll_counter++;
                    if (dll_counter >= words.Length) break;
                    if (words[dll_counter] == "REG")
                    {
                        if (s_SMB380GetRegister.b_CommandSent)
                        {
                            dll_counter++;
                            try
                            {
                                // Hex register address and data. Clearing the flag afterwards is
                                // what tells the waiting request that the reply has arrived.
                                SMB380RegAddress = Convert.ToByte(words[dll_counter].Trim(), 16);
                                dll_counter++;
                                SMB380RegisterData = Convert.ToByte(words[dll_counter].Trim(), 16);
                                dll_counter++;

                                s_SMB380GetRegister.b_CommandSent = false;
                                s_SMB380GetRegister.V_TimeOutCounter_byte = 0;
                                s_SMB380GetRegister.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                    else if (words[dll_counter] == "ST0")
                    {
                        if (s_SMB380SetSelfTest0.b_CommandSent)
                        {
                            dll_counter++;
                            try
                            {
                                // The self-test byte is parsed as hex. Only the ST0 record is
                                // disarmed.
                                SelfTest0Result = Convert.ToByte(words[dll_counter].Trim(), 16);
                                dll_counter++;

                                s_SMB380SetSelfTest0.b_CommandSent = false;
                                s_SMB380SetSelfTest0.V_TimeOutCounter_byte = 0;
                                s_SMB380SetSelfTest0.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                    else if (words[dll_counter] == "ST1")
                    {
                        if (s_SMB380SetSelfTest1.b_CommandSent)
                        {
                            dll_counter++;
                            try
                            {
                                SelfTest1Result = Convert.ToByte(words[dll_counter].Trim(), 16);
                                dll_counter++;

                                s_SMB380SetSelfTest1.b_CommandSent = false;
                                s_SMB380SetSelfTest1.V_TimeOutCounter_byte = 0;
                                s_SMB380SetSelfTest1.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                    else if (words[dll_counter] == "IMAGE1")
                    {
                        if (s_SMB380GetImage1.b_CommandSent)
                        {
                            dll_counter++;
                            int jj;
                            try
                            {
                                for (jj = 0; jj < 22; jj++)
                                {
                                    // As on the USB path, 44 hex characters fill 22 bytes. If a
                                    // short token throws, the entries written so far keep their
                                    // new values.
                                    A_SMB380Image1[jj] = Convert.ToByte(words[dll_counter].Substring(jj * 2, 2).Trim(), 16);
                                }
                                dll_counter++;

                                s_SMB380GetImage1.b_CommandSent = false;
                                s_SMB380GetImage1.V_TimeOutCounter_byte = 0;
                                s_SMB380GetImage1.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                    else if (words[dll_counter] == "IMAGE2")
                    {
                        if (s_SMB380GetImage2.b_CommandSent)
                        {
                            dll_counter++;
                            int jj;
                            try
                            {
                                for (jj = 0; jj < 13; jj++)
                                {
                                    // Needs 26 hex characters to fill the 13 entries.
                                    A_SMB380Image2[jj] = Convert.ToByte(words[dll_counter].Substring(jj * 2, 2).Trim(), 16);
                                }
                                dll_counter++;

                                s_SMB380GetImage2.b_CommandSent = false;
                                s_SMB380GetImage2.V_TimeOutCounter_byte = 0;
                                s_SMB380GetImage2.b_TimeOut = false;
                            }
                            catch { };
                        }
                    }
                }
                else
                {
                    dll_counter++;
                }
            }
        }

        /// <summary>
        /// Builds a new 7 by 6 by 3 table of constants, replacing any previous one. Third index 0
        /// holds 200 for second index 0 and 1, and 100 otherwise. Third index 1 holds 5, 10, 20,
        /// 38, 75, 150 and 300 as the first index goes from 0 to 6 for second index 2 to 5, and
        /// twice that for second index 0 and 1. Each third-index-2 entry is at most its
        /// third-index-1 entry.
        /// </summary>
        private void AssignGraphParam()
        {
            a_dGraphParam = new double[7, 6, 3];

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

        /// <summary>
        /// Prepares the form: it creates the sample buffer, limits what the numeric boxes accept,
        /// sets plot units, ranges and refresh rate, starts the background workers, and finally
        /// derives parameters from register data.
        /// </summary>
        private void cSMB380_Load(object sender, EventArgs e)
        {
            // The buffer is created before bgwUpdateData is started below. The casts that follow
            // limit each numeric box's inner text box (its second child control) to three
            // characters, or one for the hysteresis boxes.
            objRingBuffer = new CRingBuffer<ts_SMB380Sample>();
            ((TextBox)this.nLGThreshold.Controls[1]).MaxLength = 3;
            ((TextBox)this.nLGDuration.Controls[1]).MaxLength = 3;
            ((TextBox)this.nLGHysteresis.Controls[1]).MaxLength = 1;
            ((TextBox)this.nHGThreshold.Controls[1]).MaxLength = 3;
            ((TextBox)this.nHGDuration.Controls[1]).MaxLength = 3;
            ((TextBox)this.nHGHysteresis.Controls[1]).MaxLength = 1;
            ((TextBox)this.nAnyMotionThreshold.Controls[1]).MaxLength = 3;
            // The main plot shows values in g, while the interrupt plot stays in raw LSB.
            this.cbYAxisUnits.SelectedIndex = 0;
            this.eYAxisUnits = CSMB380.YAxisUnits.g;
            SMB380_Plotter.eYUnit = Plotter.te_YAxisUnits.g;
            SMB380_Plotter_Intr.eYUnit = Plotter.te_YAxisUnits.LSB;
            // The plotter's fourth channel is unused here; X, Y and Z are 10-bit counts.
            SMB380_Plotter.Channels[3].Enabled = false;
            // A half range of 512 covers the signed 10-bit span of -512 to 511 produced by the
            // sign extension in the parsers.
            SMB380_Plotter.DigitalHalfRange = 512;
            this.cbTimePerDiv.SelectedIndex = 2;
            this.TimePerDiv = 500;
            // 0x1388 is 5000 ms, ten times the 500 set as TimePerDiv.
            Plotter.MyXRangeInMs = 0x1388;
            Plotter_Interrupt.MyXRangeInMs = 0x1388;
            this.RefreshRateInMs = 100;
            Gridline.RefreshRateInMs = this.RefreshRateInMs;
            this.chkXAxis.Checked = true;
            this.chkYAxis.Checked = true;
            this.chkZAxis.Checked = true;
            this.btnStop.Enabled = false;
            this.tgContinuousSweep.Image = Resources.Joystick_Left;
            eScrollMode = CSMB380.GraphScrollMode.Continuous;
            // Starts the display worker and the export file worker. cSMB380_FormClosing disposes
            // both.
            this.bgwUpdateData.RunWorkerAsync();
            DataExportDlg.bFirstTime = true;
            DataExportDlg.StartFileBGWorker();
            // Each channel draws into its plotter's own graph area. On the interrupt plot, only
            // the first channel is wired here.
            foreach (Channel obj in this.SMB380_Plotter.Channels)
            {
                obj.GraphArea = this.SMB380_Plotter.GraphArea;
            }
            this.SMB380_Plotter_Intr.Channels[0].GraphArea = this.SMB380_Plotter_Intr.GraphArea;
            // Register data is interpreted before InitializeParameters runs, the same order used
            // after the memory map dialog closes.
            this.ConvertRegData2Interpreted();
            this.InitializeParameters();
        }

        /// <summary>
        /// Streaming is stopped first, before the flags are cleared and the workers, the timer and
        /// the protocol resources are disposed.
        /// </summary>
        private void cSMB380_FormClosing(object sender, FormClosingEventArgs e)
        {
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
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();
            ProtocolHandler.DisposeProtocolResx();
        }
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataExportDlg.ShowDialog();
            this.Refresh();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On the COM interface only, CheckForDataAcquisition runs before the dialog is opened.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                CheckForDataAcquisition(sender, e);

            // The dialog is created once and then reused. Its SID is read from ProtocolHandler
            // only at that first creation.
            if (this.fSetVddVddIO == null)
            {
                this.fSetVddVddIO = new cSetVddVddIO();
                this.fSetVddVddIO.Owner = this;
                this.fSetVddVddIO.g_bySID = ProtocolHandler.GetSID();
            }

            // The dialog opens only if GetCurrentVdd returns true. Otherwise an error box appears
            // and the method returns without refreshing the form.
            if (this.fSetVddVddIO.GetCurrentVdd())
                this.fSetVddVddIO.ShowDialog();
            else
            {
                MessageBox.Show("Failed to retrieve VDD \n Please retry", "Error");
                return;
            }

            this.Refresh();
        }

        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new selection dialog is created each time. Bandwidth and plot settings are
            // recomputed only when it reports that an interface was selected.
            CCommInterface dlg = new CCommInterface();
            dlg.ShowDialog();
            if (dlg.V_bIsInterfaceSelected)
            {
                dlg.V_bIsInterfaceSelected = false;
                // m_AssignBandwidth runs before SetPlotSettings, which is passed e_ActualBandwidth
                // and e_TimePerDiv.
                m_AssignBandwidth();
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
            this.Refresh();
        }

        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                CheckForDataAcquisition(sender, e);

            // The memory map dialog and its register variable object are created once and reused
            // afterwards.
            if (MemoryMapDlg == null)
            {
                MemoryMapDlg = new CMemoryMap_SMB380();
                MemoryMapDlg.RegVariable = new CRegisterVariable_SMB380();
                MemoryMapDlg.Owner = this;
            }

            // The dialog opens only if MemoryMapDlgInit succeeds. After it closes, register data
            // is reinterpreted and parameters are rebuilt. An enabled btnStop is taken to mean
            // acquisition is running, which is then stopped through btnStop_Click, and both plots
            // are cleared.
            if (MemoryMapDlg.MemoryMapDlgInit())
            {
                MemoryMapDlg.ShowDialog();
                ConvertRegData2Interpreted();
                this.InitializeParameters();

                if (this.btnStop.Enabled)
                    this.btnStop_Click(sender, e);
                SMB380_Plotter.Reset();
                SMB380_Plotter_Intr.Reset();
            }
            else
            {
                MessageBox.Show("Memory Map Initialization Failed \nPl. retry", "Initialization Failed");
            }
        }

        private void registerAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The register access window is shown modelessly, and closing such a form disposes it,
            // so a closed window is recreated here rather than reused.
            if (RegisterAccessDlg == null || RegisterAccessDlg.IsDisposed)
            {
                RegisterAccessDlg = new CRegisterAccess_SMB380();
                RegisterAccessDlg.Owner = this;
            }
            // The read-out rate is cast to ushort and passed again each time the window is opened
            // or brought forward.
            RegisterAccessDlg.usReadOutRateInHundredsOfus = (ushort)ReadOutRateInHundredsOfus;
            // An already visible window is activated and restored from minimised instead of
            // opening a second one.
            if (!RegisterAccessDlg.Visible)
                RegisterAccessDlg.Show(this);
            else
            {
                RegisterAccessDlg.Activate();
                RegisterAccessDlg.WindowState = FormWindowState.Normal;
            }
            this.Refresh();
        }

        /// <summary>
        /// The menu item's text holds the current state: the "Enable" text asks for EEW 1 and the
        /// "Disable" text asks for 0. The "&amp;" marks the menu access key and is part of the
        /// compared text. Text that matches neither leaves EEW at its previous value.
        /// </summary>
        private void enableEEPROMWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.enableEEPROMWriteToolStripMenuItem.Text.Equals("Enable EEPROM &Write"))
                EEW = 1;
            else if (this.enableEEPROMWriteToolStripMenuItem.Text.Equals("Disable EEPROM &Write"))
                EEW = 0;

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                CheckForDataAcquisition(sender, e);

            // The menu text flips only after SMB380_EnableEEW succeeds, so after a failure the
            // item still offers the same action.
            bool RetValue = SMB380_EnableEEW(EEW);

            if (!RetValue)
            {
                MessageBox.Show("Could not enable/disable EEPROM write access. \nPlease Retry", "Error");
            }
            else
            {
                if (this.enableEEPROMWriteToolStripMenuItem.Text.Equals("Enable EEPROM &Write"))
                    this.enableEEPROMWriteToolStripMenuItem.Text = "Disable EEPROM &Write";
                else if (this.enableEEPROMWriteToolStripMenuItem.Text.Equals("Disable EEPROM &Write"))
                    this.enableEEPROMWriteToolStripMenuItem.Text = "Enable EEPROM &Write";
            }
        }
    }
}
