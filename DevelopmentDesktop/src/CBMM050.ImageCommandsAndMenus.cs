/*
 * Talks to the sensor board by building text commands, turning them into bytes and sending them
 * through ProtocolHandler, and also handles the form's menu and closing events. Most reads follow
 * one handshake: reset a per-command state record, transmit, then sleep in a loop until that
 * record's b_CommandSent flag is cleared or its counter passes a limit. On success the result is
 * copied from shared fields such as BMM050RegData, ST1result or V_Vdd_short, and the record is
 * reset before returning. The menu handlers stop streaming when the Stop button is enabled, reload
 * the register image, rebuild the derived parameters and reset the plotters. Some handlers then
 * restart streaming.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;

namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {

        /// <summary>
        /// Runs the first self test and reports whether the send worked, whether a reply came, and
        /// the scaled result. It waits 200 ms per pass. On the first pass the counter becomes 1 and
        /// the command is sent again. On the second pass the counter becomes 2, which is above 1,
        /// so it times out. That gives about 400 ms and two sends in all. Nothing in the loop
        /// clears b_CommandSent, so the wait ends early only if that flag is cleared outside this
        /// method during a sleep.
        /// </summary>
        public ts_STResponse BMM050_StartST1()
        {
            ts_STResponse l_STResponse;
            // Fields that are not assigned below keep their defaults, so a failed send returns
            // with bResponseRecd and bSTResult untouched.
            l_STResponse = new ts_STResponse();  // Create default structure 
            string l_Command = ts_BMM050GetSelfTest1.CommandPortion;
            // The flags are armed before the first send so that a reply arriving during the first
            // sleep can already clear b_CommandSent and end the loop.
            s_BMM050GetSelfTest1.b_CommandSent = true;
            s_BMM050GetSelfTest1.b_TimeOut = false;
            s_BMM050GetSelfTest1.V_TimeOutCounter_byte = 0;
            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            if (ProtocolHandler.M_TransmitCommandToBoard(sendBytes))
            {
                l_STResponse.bTxSuccessful = true;
                while (((!s_BMM050GetSelfTest1.b_TimeOut)) && s_BMM050GetSelfTest1.b_CommandSent)
                {
                    Thread.Sleep(200);  // Wait for reply

                    s_BMM050GetSelfTest1.V_TimeOutCounter_byte++;

                    if (s_BMM050GetSelfTest1.V_TimeOutCounter_byte > 1)
                    {
                        s_BMM050GetSelfTest1.V_TimeOutCounter_byte = 0;
                        s_BMM050GetSelfTest1.b_TimeOut = true;
                    }
                    else
                    {
                        // Resend only while still unanswered. A reply that lands after the counter
                        // check but before this line prevents a needless second send.
                        if (s_BMM050GetSelfTest1.b_CommandSent)
                            ProtocolHandler.M_TransmitCommandToBoard(sendBytes);
                    }
                }


                // A cleared flag is the only sign of a reply. A timeout leaves it set and so
                // reports no response.
                if (!s_BMM050GetSelfTest1.b_CommandSent)
                {
                    l_STResponse.bResponseRecd = true;
                    // The raw result is divided by the plotter resolution and cast to short. For
                    // example, 300 with a resolution of 3 gives 100.
                    l_STResponse.bSTResult = (short)(ST1result / GraphComponents_BMA14x.Plotter.Resolution_uT);
                    // ST1result is zeroed after use so the next run cannot report a stale value.
                    ST1result = 0;
                }
                else
                {
                    l_STResponse.bResponseRecd = false;
                }
            }
            else
            {
                l_STResponse.bTxSuccessful = false;
            }

            // The record is reset on every path, success, timeout or send failure, so the next
            // self test starts from a clean state.
            s_BMM050GetSelfTest1.b_TimeOut = false;
            s_BMM050GetSelfTest1.b_CommandSent = false;
            s_BMM050GetSelfTest1.V_TimeOutCounter_byte = 0;

            return l_STResponse;

        }

        /// <summary>
        /// Starts streaming by appending the sampling times to the command prefix. For example, 10
        /// and 20 produce "-1,10,20)\r\n". The status flags and b_CommandSent are set even if the
        /// send fails, and the returned bool is the only sign of that failure.
        /// </summary>
        public bool BMM050_StartReadingData(
                                UInt16 v_AccSamplingtime_u16r,
                                UInt16 v_MagSamplingtime)
        {
            bool l_bResult = true;
            string l_Command = ts_BMM050GetACCXYZ.CommandPortion;
            // The {0:D} format writes the values in plain decimal. The -1 in the first field is
            // fixed and does not come from a parameter.
            l_Command += string.Format("{0:D},{1:D},{2:D})\r\n", -1, v_AccSamplingtime_u16r, v_MagSamplingtime);
            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            l_bResult = ProtocolHandler.M_TransmitCommandToBoard(sendBytes);
            CProtocol.b_ConnStatusTogglingFlag = true;  // Reset the board status flashing to start flashing between green and yellow when data streaming is ON
            CProtocol.b_ConnectedStatus = true;  // Set it to TRUE first the define the initial color.
            S_BMM050GetACCXYZ.b_CommandSent = true;
            return l_bResult;
        }

        /// <summary>
        /// Sends the same command prefix with "0,0,0)\r\n" to stop streaming, and clears
        /// b_CommandSent whether or not the send succeeded.
        /// </summary>
        public bool BMM050_StopReadingData()
        {
            bool l_bResult = true;
            string l_Command = ts_BMM050GetACCXYZ.CommandPortion;
            l_Command += string.Format("0,0,0)\r\n");  //stopdata acquisition command
            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            l_bResult = ProtocolHandler.M_TransmitCommandToBoard(sendBytes);
            S_BMM050GetACCXYZ.b_CommandSent = false;
            return l_bResult;
        }

        /// <summary>
        /// Reads four registers in a fixed order into the Global fields and STMagBandWidth. On the
        /// first failed read it shows an error and returns, so later registers keep their previous
        /// values. The last read shows the error and simply falls through.
        /// </summary>
        void m_receiveInitialValues()
        {
            ts_ReadByteWithStatus retval;

            // Get INTR
            retval = BMM050_ReadRegister(0x4D);

            if (retval.b_ReadStatus == true)
            {
                Global.BMMIntr = retval.v_RegData_u8r;
            }
            else
            {
                MessageBox.Show("Read Command Failed \nPlease Retry", "Error");
                return;
            }

            // Get INTR EN
            retval = BMM050_ReadRegister(0x4E);

            if (retval.b_ReadStatus == true)
            {
                Global.BMMIntrEN = retval.v_RegData_u8r;
            }
            else
            {
                MessageBox.Show("Read Command Failed \nPlease Retry", "Error");
                return;
            }

            // Get OP and PRESET Mode
            retval = BMM050_ReadRegister(0x4C);

            if (retval.b_ReadStatus == true)
            {
                // Bits 1 and 2 give the mode, from 0 to 3, and bits 3 to 5 give the bandwidth,
                // from 0 to 7. For example, 0x2A gives 0x2A & 0x06 = 0x02, shifted right once to
                // 1, and 0x2A & 0x38 = 0x28, shifted right three times to 5.
                Global.BMMmode = (byte)((retval.v_RegData_u8r & 0x06) >> 1);
                STMagBandWidth = (byte)((retval.v_RegData_u8r & 0x38) >> 3);
            }
            else
            {
                MessageBox.Show("Read Command Failed \nPlease Retry", "Error");
                return;
            }

            // Get Power mode
            retval = BMM050_ReadRegister(0x4B);

            if (retval.b_ReadStatus == true)
            {
                // Only bit 0 is kept, so the power mode is always 0 or 1.
                Global.BMMpowermode = (byte)(retval.v_RegData_u8r & 0x01);
            }
            else
            {
                MessageBox.Show("Read Command Failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Asks the board for the mode selection and waits about 200 ms, in two 100 ms passes, with
        /// no retransmit. The send result is not checked.
        /// </summary>
        public void BMM050_ReadPowerMode()
        {
            ts_ReadByteWithStatus RetVar;
            RetVar = new ts_ReadByteWithStatus();

            string l_Command = ts_BMC050GetModeSelection.CommandPortion;
            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            ProtocolHandler.M_TransmitCommandToBoard(sendBytes);
            S_BMC050GetModeSelection.b_CommandSent = true;
            S_BMC050GetModeSelection.V_TimeOutCounter_byte = 0;
            S_BMC050GetModeSelection.b_TimeOut = false;

            while (((!S_BMC050GetModeSelection.b_TimeOut)) && (S_BMC050GetModeSelection.b_CommandSent))
            {
                Thread.Sleep(100);  // Wait for reply
                S_BMC050GetModeSelection.V_TimeOutCounter_byte++;

                if (S_BMC050GetModeSelection.V_TimeOutCounter_byte > 1)
                {
                    S_BMC050GetModeSelection.V_TimeOutCounter_byte = 0;
                    S_BMC050GetModeSelection.b_TimeOut = true;
                }
            }

            S_BMC050GetModeSelection.b_TimeOut = false;
            S_BMC050GetModeSelection.V_TimeOutCounter_byte = 0;
            S_BMC050GetModeSelection.b_CommandSent = false;
            // The combo box is set from STModeSelection whether or not a reply came, so after a
            // timeout it shows whatever value that field already held.
            cmbModeselection.SelectedIndex = STModeSelection;
        }




        /// <summary>
        /// Sends the chip ID request and waits up to about 200 ms for the reply flag. The method
        /// returns nothing, and whatever the reply sets is left in fields outside this method.
        /// </summary>
        public void BMM050_ReadAccelChipid()
        {
            ts_ReadByteWithStatus RetVar;
            RetVar = new ts_ReadByteWithStatus();

            string l_Command = ts_BMM050GetAccelChipID.CommandPortion;
            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            ProtocolHandler.M_TransmitCommandToBoard(sendBytes);
            S_BMM050GetAccelChipID.b_CommandSent = true;
            S_BMM050GetAccelChipID.V_TimeOutCounter_byte = 0;
            S_BMM050GetAccelChipID.b_TimeOut = false;

            while (((!S_BMM050GetAccelChipID.b_TimeOut)) && (S_BMM050GetAccelChipID.b_CommandSent))
            {
                Thread.Sleep(100);  // Wait for reply
                S_BMM050GetAccelChipID.V_TimeOutCounter_byte++;

                if (S_BMM050GetAccelChipID.V_TimeOutCounter_byte > 1)
                {
                    S_BMM050GetAccelChipID.V_TimeOutCounter_byte = 0;
                    S_BMM050GetAccelChipID.b_TimeOut = true;
                }
            }

            S_BMM050GetAccelChipID.b_TimeOut = false;
            S_BMM050GetAccelChipID.V_TimeOutCounter_byte = 0;
            S_BMM050GetAccelChipID.b_CommandSent = false;
        }



        /// <summary>
        /// Reads one register. The address is written as two uppercase hex digits, so 0x4D becomes
        /// "4D)\r\n". It follows the same two-pass, 100 ms wait as the self test, with one resend,
        /// for about 200 ms. On success it returns the address and data held in BMM050RegAddress
        /// and BMM050RegData.
        /// </summary>
        public ts_ReadByteWithStatus BMM050_ReadRegister(
                                      byte v_RegAddress_u8r)
        {
            ts_ReadByteWithStatus RetVar;
            RetVar = new ts_ReadByteWithStatus();

            string l_Command = ts_BMM050GetREGCommand.CommandPortion;
            l_Command += string.Format("{0:X2})\r\n",
                                               v_RegAddress_u8r);
            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            // The state is armed before transmitting so that a fast reply is not missed.
            S_BMM050GetREGCommand.b_CommandSent = true;
            S_BMM050GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMM050GetREGCommand.b_TimeOut = false;
            if (ProtocolHandler.M_TransmitCommandToBoard(sendBytes))
            {
                while ((!S_BMM050GetREGCommand.b_TimeOut) && (S_BMM050GetREGCommand.b_CommandSent))
                {
                    Thread.Sleep(100);  // Wait for reply
                    S_BMM050GetREGCommand.V_TimeOutCounter_byte++;

                    if (S_BMM050GetREGCommand.V_TimeOutCounter_byte > 1)
                    {
                        S_BMM050GetREGCommand.V_TimeOutCounter_byte = 0;
                        S_BMM050GetREGCommand.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMM050GetREGCommand.b_CommandSent)
                            ProtocolHandler.M_TransmitCommandToBoard(sendBytes);
                    }
                }

                // A timeout and a failed first send both return b_ReadStatus false, and the
                // address and data fields keep their defaults.
                if (!S_BMM050GetREGCommand.b_CommandSent)
                {
                    RetVar.v_RegAddr_u8r = BMM050RegAddress;
                    RetVar.v_RegData_u8r = BMM050RegData;
                    RetVar.b_ReadStatus = true;
                }
                else
                {
                    RetVar.b_ReadStatus = false;
                }
            }
            else
            {
                RetVar.b_ReadStatus = false;
            }

            // Resetting here keeps a late reply or an earlier timeout from affecting the next
            // register read.
            S_BMM050GetREGCommand.b_TimeOut = false;
            S_BMM050GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMM050GetREGCommand.b_CommandSent = false;

            return RetVar;
        }

        /// <summary>
        /// Writes a 50-byte image in three commands covering bytes 0–17, 18–35 and 36–49. Each byte
        /// is written as two uppercase hex digits, so the first command carries 36 hex characters.
        /// The array needs at least 50 elements, or indexing throws. The method pauses 200 ms after
        /// each successful send.
        /// </summary>
        public bool BMM050_WriteImage(
                        byte[] A_ImageRegister_U8R)
        {
            bool l_bResult = true;
            string l_Command = ts_BMM050SetImage1;
            for (int i = 0; i < 18; i++)
            {
                l_Command += string.Format("{0:X2}", A_ImageRegister_U8R[i]);
            }
            l_Command += ")\r\n";
            byte[] sendBytes = ConvertStringToByteArray(l_Command);

            // If the first part fails, nothing more is sent. A failure in the second part still
            // lets the third part go out, but makes the result false.
            if (ProtocolHandler.M_TransmitCommandToBoard(sendBytes))
            {
                Thread.Sleep(200);

                l_Command = ts_BMM050SetImage2;
                for (int i = 18; i < 36; i++)
                {
                    l_Command += string.Format("{0:X2}", A_ImageRegister_U8R[i]);
                }
                l_Command += ")\r\n";
                sendBytes = ConvertStringToByteArray(l_Command);

                if (ProtocolHandler.M_TransmitCommandToBoard(sendBytes))
                {
                    Thread.Sleep(200);
                }
                else
                    l_bResult = false;
                l_Command = ts_BMM050SetImage3;
                for (int i = 36; i < 50; i++)
                {
                    l_Command += string.Format("{0:X2}", A_ImageRegister_U8R[i]);
                }
                l_Command += ")\r\n";
                sendBytes = ConvertStringToByteArray(l_Command);

                if (ProtocolHandler.M_TransmitCommandToBoard(sendBytes))
                {
                    Thread.Sleep(200);

                }
                else
                    l_bResult = false;
            }
            else
            {

                l_bResult = false;
            }
            return l_bResult;
        }

        /// <summary>
        /// Reads the 50-byte image in three requests. Each request waits up to 11 passes of 50 ms,
        /// about 550 ms, because the counter must exceed 10. Replies are taken from BMM050Image1,
        /// BMM050Image2 and BMM050Image3 into offsets 0, 18 and 36. b_readstatus starts true and is
        /// set false by any failed step, so a partial image can come back with the status false.
        /// </summary>
        public ts_BMM050ImageRegister BMM050_ReadImage()
        {
            ts_BMM050ImageRegister RetVar;
            RetVar = new ts_BMM050ImageRegister();
            // The result is assumed good and set to false at each failing step.
            RetVar.b_readstatus = true;
            RetVar.A_ImageRegister_U8R = new byte[50];
            // A new zeroed buffer is made before each request, so a missing reply leaves zeros
            // rather than earlier data.
            BMM050Image1 = new byte[18];
            string l_Command = ts_BMM050GetImage1.CommandPortion;
            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            S_BMM050GetIMAGE1Command.b_TimeOut = false;
            S_BMM050GetIMAGE1Command.b_CommandSent = true;
            S_BMM050GetIMAGE1Command.V_TimeOutCounter_byte = 0;

            if (ProtocolHandler.M_TransmitCommandToBoard(sendBytes))
            {
                while (((!S_BMM050GetIMAGE1Command.b_TimeOut)) && (S_BMM050GetIMAGE1Command.b_CommandSent))
                {
                    Thread.Sleep(50);  // Wait for reply
                    S_BMM050GetIMAGE1Command.V_TimeOutCounter_byte++;

                    if (S_BMM050GetIMAGE1Command.V_TimeOutCounter_byte > 10)
                    {
                        S_BMM050GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                        S_BMM050GetIMAGE1Command.b_TimeOut = true;
                    }
                }

                // Requests two and three are sent only if the first one got a reply.
                if (!S_BMM050GetIMAGE1Command.b_CommandSent)
                {
                    int i;
                    for (i = 0; i < 18; i++)
                    {
                        RetVar.A_ImageRegister_U8R[i] = BMM050Image1[i];
                    }

                    BMM050Image2 = new byte[18];
                    l_Command = ts_BMM050GetImage2.CommandPortion;
                    sendBytes = ConvertStringToByteArray(l_Command);
                    S_BMM050GetIMAGE2Command.b_TimeOut = false;
                    S_BMM050GetIMAGE2Command.b_CommandSent = true;
                    S_BMM050GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                    if (ProtocolHandler.M_TransmitCommandToBoard(sendBytes))
                    {
                        while (((!S_BMM050GetIMAGE2Command.b_TimeOut)) && (S_BMM050GetIMAGE2Command.b_CommandSent))
                        {
                            Thread.Sleep(50);  // Wait for reply
                            S_BMM050GetIMAGE2Command.V_TimeOutCounter_byte++;

                            if (S_BMM050GetIMAGE2Command.V_TimeOutCounter_byte > 10)
                            {
                                S_BMM050GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                S_BMM050GetIMAGE2Command.b_TimeOut = true;
                            }
                        }

                        if (!S_BMM050GetIMAGE2Command.b_CommandSent)
                        {
                            for (i = 18; i < 36; i++)
                            {
                                RetVar.A_ImageRegister_U8R[i] = BMM050Image2[i - 18];
                            }
                        }
                        else
                        {
                            RetVar.b_readstatus = false;
                        }
                        // The third request goes out even when the second timed out, so its bytes
                        // can still be filled while the status stays false.
                        BMM050Image3 = new byte[14];
                        l_Command = ts_BMM050GetImage3.CommandPortion;
                        sendBytes = ConvertStringToByteArray(l_Command);
                        S_BMM050GetIMAGE3Command.b_TimeOut = false;
                        S_BMM050GetIMAGE3Command.b_CommandSent = true;
                        S_BMM050GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                        if (ProtocolHandler.M_TransmitCommandToBoard(sendBytes))
                        {
                            while (((!S_BMM050GetIMAGE3Command.b_TimeOut)) && (S_BMM050GetIMAGE3Command.b_CommandSent))
                            {
                                Thread.Sleep(50);  // Wait for reply
                                S_BMM050GetIMAGE3Command.V_TimeOutCounter_byte++;

                                if (S_BMM050GetIMAGE3Command.V_TimeOutCounter_byte > 10)
                                {
                                    S_BMM050GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                    S_BMM050GetIMAGE3Command.b_TimeOut = true;
                                }
                            }
                            if (!S_BMM050GetIMAGE3Command.b_CommandSent)
                            {
                                for (i = 36; i < 50; i++)
                                {
                                    RetVar.A_ImageRegister_U8R[i] = BMM050Image3[i - 36];
                                }
                            }
                            else
                            {
                                RetVar.b_readstatus = false;
                            }
                        }
                        else
                        {
                            RetVar.b_readstatus = false;
                        }

                    }
                    else
                    {
                        RetVar.b_readstatus = false;
                    }

                }
                else
                {
                    RetVar.b_readstatus = false;
                }
            }
            else
            {

                RetVar.b_readstatus = false;
            }

            // All three records are reset on every path, including the paths where the second and
            // third requests were never sent.
            S_BMM050GetIMAGE1Command.b_TimeOut = false;
            S_BMM050GetIMAGE1Command.V_TimeOutCounter_byte = 0;
            S_BMM050GetIMAGE1Command.b_CommandSent = false;
            S_BMM050GetIMAGE2Command.b_TimeOut = false;
            S_BMM050GetIMAGE2Command.V_TimeOutCounter_byte = 0;
            S_BMM050GetIMAGE2Command.b_CommandSent = false;
            S_BMM050GetIMAGE3Command.b_TimeOut = false;
            S_BMM050GetIMAGE3Command.V_TimeOutCounter_byte = 0;
            S_BMM050GetIMAGE3Command.b_CommandSent = false;
            // bFlagImage is set even when the read failed.
            cRegisterVariable_BMM050.bFlagImage = true; // Set the flag so as to update the variables
            return RetVar;
        }
        public bool BMM050_WriteEEPROM(
                       byte[] A_EEPROM_U8R)
        {
            return true;
        }

        /// <summary>
        /// Sends the trim register value in decimal, so 21 becomes "21)\r\n". Only the send result
        /// is returned, and no reply is awaited.
        /// </summary>
        public bool BMM050_SET_TRIMREG(
                        byte TrimRegVal)
        {
            bool l_bResult = true;
            string l_Command = ts_BMM050SetEEW;
            l_Command += string.Format("{0:D})\r\n", TrimRegVal);
            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            l_bResult = ProtocolHandler.M_TransmitCommandToBoard(sendBytes);
            return l_bResult;
        }

        /// <summary>
        /// {0:X} writes hex without padding, so 10 becomes "A)\r\n" and 0x1F becomes "1F)\r\n".
        /// Only the send result is returned.
        /// </summary>
        public bool BMM050_SetOffsetFineTuning(
                                      byte Offset_FineTuning)
        {
            bool l_bResult = true;
            string l_Command = ts_BMM050SetOffsetFineTuning;
            l_Command += string.Format("{0:X})\r\n", Offset_FineTuning);
            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            l_bResult = ProtocolHandler.M_TransmitCommandToBoard(sendBytes);
            return l_bResult;
        }

        /// <summary>
        /// Uses the same unpadded hex format as the fine-tuning command, so 5 becomes "5)\r\n".
        /// Only the send success is reported.
        /// </summary>
        public bool BMM050_EnableOffsetXYZ(byte En_Offset_XYZ)
        {
            bool l_bResult = true;
            string l_Command = ts_BMM050SetEnableOffsetXYZ;
            l_Command += string.Format("{0:X})\r\n", En_Offset_XYZ);
            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            l_bResult = ProtocolHandler.M_TransmitCommandToBoard(sendBytes);
            return l_bResult;
        }

        /// <summary>
        /// Waits 200 ms, then clears the streaming flag and passes it to ProtocolHandler. The two
        /// copies are kept in step by always updating them together here.
        /// </summary>
        public void M_SetStreamingstatusfalse()
        {
            Thread.Sleep(200);
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
        }

        /// <summary>
        /// Sets the local streaming flag and passes the same value to ProtocolHandler.
        /// </summary>
        public void M_SetStreamingstatustrue()
        {
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
        }

        //--------------------------
        public bool M_StopDataAcquisition()
        {
            // The stop command is sent five times, 1 ms apart. Only the last send's result is
            // returned, so earlier failures are hidden if the last one succeeds.
            bool l_bResult = true;
            for (int i = 0; i < 5; i++)
            {
                l_bResult = BMM050_StopReadingData();
                Thread.Sleep(1);
            }
            return l_bResult;
        }

        public bool GetDataStreamingStatus()
        {
            return st_bDataStreamingStatus;
        }
        /// <summary>
        /// Reads the counter under BMM050HigherTimePerDivProtect so the read does not interleave
        /// with other code that takes the same lock.
        /// </summary>
        private int HigherTimePerDiv_GetCount()
        {
            lock (BMM050HigherTimePerDivProtect)
            {
                return CountUsedForHigherTimePerDiv;
            }
        }

        /// <summary>
        /// Clears the counter under the same lock object used by the getter.
        /// </summary>
        private void HigherTimePerDiv_ClearCount()
        {
            lock (BMM050HigherTimePerDivProtect)
            {
                CountUsedForHigherTimePerDiv = 0;
            }
        }

        /// <summary>
        /// Returns the stored min/max sample while holding the shared lock.
        /// </summary>
        private ts_BMM050SampleMinMax_HigherTimePerDiv HigherTimePerDiv_GetOneSample()
        {
            lock (BMM050HigherTimePerDivProtect)
            {
                return S_BMM050SampleForHigherTimePerDiv;
            }
        }


        /// <summary>
        /// Reads VDD first and, only if that succeeds, waits 10 ms and reads VDDIO. Each read waits
        /// up to six passes of 100 ms, about 600 ms, with no resend. g_bReadStatus reflects the
        /// last step tried, and the VDDIO fields stay at their defaults when VDD fails. Send
        /// results are not checked, so a failed send shows up only as a timeout.
        /// </summary>
        public override ts_VddVddIO M_GetVDDVDDIO()
        {
            ts_VddVddIO RetVddVddIO = new ts_VddVddIO();

            string l_Command = ts_BoardGetVDD.CommandPortion;

            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            ProtocolHandler.M_TransmitCommandToBoard(sendBytes);

            while (((!s_BoardGetVDD.b_TimeOut)) && (s_BoardGetVDD.b_CommandSent))
            {
                System.Threading.Thread.Sleep(100);  // Wait for reply
                s_BoardGetVDD.V_TimeOutCounter_byte++;

                if (s_BoardGetVDD.V_TimeOutCounter_byte > 5)
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }

            // On a reply, the values come from V_Vdd_short and V_VddState_byte.
            if (!s_BoardGetVDD.b_CommandSent)
            {
                RetVddVddIO.g_bReadStatus = true;
                RetVddVddIO.g_usVdd = V_Vdd_short;
                RetVddVddIO.g_byVddState = V_VddState_byte;
            }
            else
            {
                RetVddVddIO.g_bReadStatus = false;
            }

            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;

            if (RetVddVddIO.g_bReadStatus)
            {
                System.Threading.Thread.Sleep(10);

                l_Command = "";

                l_Command = ts_BoardGetVDDIO.CommandPortion;

                sendBytes = ConvertStringToByteArray(l_Command);
                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                ProtocolHandler.M_TransmitCommandToBoard(sendBytes);

                while (((!s_BoardGetVDDIO.b_TimeOut)) && (s_BoardGetVDDIO.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);  // Wait for reply
                    s_BoardGetVDDIO.V_TimeOutCounter_byte++;

                    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 5)
                    {
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;
                    }
                }

                if (!s_BoardGetVDDIO.b_CommandSent)
                {
                    RetVddVddIO.g_bReadStatus = true;
                    RetVddVddIO.g_usVddIO = V_VddIO_short;
                    RetVddVddIO.g_byVddIOState = V_VddIOState_byte;
                }
                else
                {
                    RetVddVddIO.g_bReadStatus = false;
                }

                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                s_BoardGetVDDIO.b_CommandSent = false;
            }

            return RetVddVddIO;
        }

        /// <summary>
        /// Sends VDD and then, only if that send succeeded, waits 200 ms and sends VDDIO. Each
        /// voltage is left-padded to four characters, so 330 with state 1 gives " 330,1)\r\n".
        /// Values with more than four digits are not cut. The result is that of the last send made.
        /// </summary>
        public override bool M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {
            bool l_bResult = true;
            string l_Command = ts_BoardSetVDD;
            l_Command += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4);
            l_Command += string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
            byte[] sendBytes = ConvertStringToByteArray(l_Command);
            l_bResult = ProtocolHandler.M_TransmitCommandToBoard(sendBytes);

            if (l_bResult)
            {
                System.Threading.Thread.Sleep(200);

                l_Command = "";

                l_Command = ts_BoardSetVDDIO;
                l_Command += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4);
                l_Command += string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);
                sendBytes = ConvertStringToByteArray(l_Command);
                l_bResult = ProtocolHandler.M_TransmitCommandToBoard(sendBytes);
            }

            return l_bResult;
        }

        //--------------------------
        // Form Closing
        private void cBMM050_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When streaming is active, the stop command goes out once here and then five more
            // times through M_StopDataAcquisition.
            if (GetDataStreamingStatus())
            {
                BMM050_StopReadingData();
                M_StopDataAcquisition();
            }
            // The processing and display flags are cleared before the worker and timer are
            // disposed.
            bProcessData = false;
            bDisplayData = false;
            bgwUpdateData.Dispose();

            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();
            // Protocol resources are released last, after every user that could still send has
            // been stopped.
            ProtocolHandler.DisposeProtocolResx();
        }



        // Other menu - Data Export

        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Repetition values are pushed to the board before the modal export dialog opens.
            updateZRepetition();
            updateXYRepetition();
            DataExportDlg.ShowDialog();
            this.Refresh();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The repetition values are committed before the form closes, and closing then runs
            // the cleanup in the closing handler.
            updateZRepetition();
            updateXYRepetition();
            Close();
        }

        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            updateXYRepetition();
            updateZRepetition();
            // On a COM interface, CheckForDataAcquisition is called before the dialog takes the
            // link.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // The dialog is created once and reused. The SID is set only when it is created, so a
            // later SID change does not reach an existing dialog.
            if (fSetVddVddIO == null)
            {
                fSetVddVddIO = new cSetVddVddIO();
                fSetVddVddIO.Owner = this;
                fSetVddVddIO.g_bySID = ProtocolHandler.GetSID();
            }
            if (fSetVddVddIO.GetCurrentVdd())
            {
                fSetVddVddIO.ShowDialog();
            }
            else
            {
                // When the current VDD cannot be read, the dialog is not shown and the form is not
                // refreshed.
                MessageBox.Show("Failed to retrieve VDD \nPlease retry", "Error");
                return;
            }
            this.Refresh();
        }

        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CCommInterface fCommInterface = new CCommInterface();

            fCommInterface.ShowDialog();

            // Plot settings are rebuilt only when an interface was actually chosen.
            if (fCommInterface.V_bIsInterfaceSelected)
            {
                fCommInterface.V_bIsInterfaceSelected = false;
                m_AssignBandwidth();
                if ((ChipId == (int)te_AccelChipId.BMA250CID) || (ChipId == (int)te_AccelChipId.BMA222CID))
                {
                    SetBMA250PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
                }
                // These checks are independent, so a matching SID and a BMA250 chip ID can both
                // apply. The BMA255 and BMA150 branches run only when strSID is not BMC056ID. The
                // magnetometer plot is always reset after them.
                if ((strSID == BMC050EID) || (strSID == BMC022EID))
                {
                    SetBMA255PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
                }
                if (strSID == BMC056ID)
                {
                    SetBMA255PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
                }
                else if (ChipId == (int)te_AccelChipId.BMA255CID)
                {
                    SetBMA255PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
                }
                else if (ChipId == (int)te_AccelChipId.BMA150CID)
                {
                    SetBMA150PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
                }
                SetMagPlotSettings(e_ActualMagBandwidth, e_TimePerDiv);

            }
        }

        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calling the threshold handlers directly commits the current threshold values before
            // the memory map is read.
            nThHigh_ValueChanged(sender, e);
            nThLow_ValueChanged(sender, e);
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The dialog, its register variable and the bit descriptions are built once and then
            // reused.
            if (MemoryMapDlg == null)
            {
                MemoryMapDlg = new CMemoryMap_BMM050();
                MemoryMapDlg.RegVariable = new cRegisterVariable_BMM050();
                MemoryMapDlg.Owner = this;
                MemoryMapDlg.RegVariable.AssignBitDesc();
            }
            // After the dialog closes, the register data is turned back into parameters, streaming
            // is stopped if the Stop button is enabled, and the plotters are cleared. Streaming is
            // not restarted here.
            if (MemoryMapDlg.MemoryMapDlgInit() == true)
            {
                MemoryMapDlg.ShowDialog();
                ConvertRegData2Interpreted();
                InitializeParameters();
                if (btnStop.Enabled == true)
                {
                    btnStop_Click(sender, e);
                }
                BMMAccXX_Plotter.Reset();
                BMMAccXX_Plotter_Intr1.Reset();
            }
            else
            {
                // On failure the method returns before UpdateBMMUI, so the UI keeps its earlier
                // state.
                MessageBox.Show("Memory Map Initialization Failed \nPlease retry", "Initialization Failed");
                return;
            }
            UpdateBMMUI(sender, e);
        }

        private void RegisterAccessStripMenuItem_Click(object sender, EventArgs e)
        {

            // The modeless dialog is recreated once its previous instance has been disposed,
            // because a disposed form cannot be shown again.
            if ((RegisterAccessDlg == null) || RegisterAccessDlg.IsDisposed)
            {
                RegisterAccessDlg = new CRegisterAccess_BMM050();
                RegisterAccessDlg.Owner = this;
            }
            // The readout rate is copied on every click, so the dialog sees the current rate even
            // when it is reused.
            RegisterAccessDlg.usReadOutRateInHundredsOfus = (ushort)this.ReadOutRateInHundredsOfus;
            RegisterAccessDlg.FormClosing += new FormClosingEventHandler(RegisterAccessDlg_FormClosing);
            // If the dialog is already open, it is brought forward and restored instead of being
            // shown again.
            if (RegisterAccessDlg.Visible == false)
            {
                RegisterAccessDlg.Show(this);
            }
            else
            {
                RegisterAccessDlg.Activate();
                RegisterAccessDlg.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// The menu text acts as the lock state. "Unlock Trim Register" sends 21 and "Lock Trim
        /// Register" sends 0. The text flips only after a successful send. Text that matches
        /// neither option leaves EEW at its previous value.
        /// </summary>
        private void enableEEPROMWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            updateZRepetition();
            updateXYRepetition();

            if (UnlocktrimRegToolStripMenuItem.Text.Equals("Unlock Trim Register"))
            {
                EEW = (byte)(21);
            }
            else if (UnlocktrimRegToolStripMenuItem.Text.Equals("Lock Trim Register"))
            {
                EEW = (byte)(0);
            }

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }


            // Only the send result is checked, and no reply from the board is awaited.
            bool l_bResult = BMM050_SET_TRIMREG(EEW);
            if (l_bResult == false)
            {
                MessageBox.Show("Could not Unlock/Lock Trim Register. \nPlease Retry", "Error");
            }
            else
            {
                if (UnlocktrimRegToolStripMenuItem.Text.Equals("Unlock Trim Register"))
                {
                    UnlocktrimRegToolStripMenuItem.Text = "Lock Trim Register";
                }
                else if (UnlocktrimRegToolStripMenuItem.Text.Equals("Lock Trim Register"))
                {
                    UnlocktrimRegToolStripMenuItem.Text = "Unlock Trim Register";
                }
            }
        }

        private void SelfTestlStripMenuItem_Click(object sender, EventArgs e)
        {
            // The self-test dialog is created once and reused. Its g_bSelfTest0Tested flag decides
            // whether the form reloads state.
            if (SelfTestDlg == null)
            {
                SelfTestDlg = new CSelftest_BMM050();
                SelfTestDlg.Owner = this;
            }
            SelfTestDlg.ShowDialog();
            // After a test, streaming is stopped if the Stop button is enabled, the plotters are
            // cleared, the image is read again and the parameters are rebuilt. Streaming is then
            // restarted only if it had been stopped here.
            if (SelfTestDlg.g_bSelfTest0Tested)
            {
                Thread.Sleep(50);
                bool l_bFlag = false;
                if (btnStop.Enabled == true)
                {
                    l_bFlag = true;
                    btnStop_Click(sender, e);
                }
                BMMAccXX_Plotter.Reset();
                BMMAccXX_Plotter_Intr1.Reset();
                bool l_bResult = SendGetImageCommand();
                ConvertRegData2Interpreted();
                InitializeParameters();
                if (l_bFlag)
                {
                    btnStart_Click(sender, e);
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about dialog is created once and reused as a modal window.
            if (CopyrightsDlg == null)
            {
                CopyrightsDlg = new cCopyrights();
            }
            CopyrightsDlg.ShowDialog();
            this.Refresh();
        }

        // Handling of Child Form Closing events

        private void RegisterAccessDlg_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Work is done only when the dialog reported a register write. The flag is cleared
            // first so that a later close without a write does nothing.
            if (RegisterAccessDlg.bWriteRegDone)
            {
                RegisterAccessDlg.bWriteRegDone = false; // Reset the flag the moment we handle the event
                bool l_bFlag = false;
                if (btnStop.Enabled == true)
                {
                    btnStop_Click(sender, e);
                    l_bFlag = true;
                }
                BMMAccXX_Plotter.Reset();
                BMMAccXX_Plotter_Intr1.Reset();
                // bFlagWrite is on only while SendGetImageCommand runs, so only this re-read
                // counts as an update after a write.
                cRegisterVariable_BMM050.bFlagWrite = true; // Set the flag so that image update is performed that will update all the register values
                bool l_bResult = SendGetImageCommand();
                cRegisterVariable_BMM050.bFlagWrite = false; // Set the flag so that image update is not performed after update.
                // The parameters are rebuilt only from a successful image read. Streaming is
                // restarted either way if it had been stopped here.
                if (l_bResult)
                {
                    ConvertRegData2Interpreted();
                    InitializeParameters();
                }
                if (l_bFlag)
                {
                    btnStart_Click(sender, e);
                }
            }
            // The form is refreshed only when the Stop button is disabled.
            if (!btnStop.Enabled)
                this.Refresh();
        }
    }
}
