using System;
using System.Windows.Forms;
using System.Threading;

namespace DevelopmentDesktop
{
    public partial class CBMA190 : CSensor
    {

        #region "BMA190 Function Codes"
        /// <summary>
        /// Sets the high g hysteresis
        /// </summary>
        /// <param name="HGHysteresis">High g intr hysteresis value to be set IN Decimal Format</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_SetHighGHysteresis(byte HGHysteresis)
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetHGHysteresis;
            // The hysteresis is sent in decimal, so 200 becomes "200)\r\n". Switching to {0:X}
            // would send "C8" for the same value.
            CommandString += String.Format("{0:D})\r\n", HGHysteresis);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// Sets the higt g countdown
        /// </summary>
        /// <param name="HGCountdown">High g intr countdown enum value to be set</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_SetHighGCountDown(te_BMA190CountDown eHGCountdown)
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetHGCountDown;
            // The countdown enum is sent as its byte value in hex without padding, so 10 becomes
            // "A".
            CommandString += String.Format("{0:X})\r\n", (byte)eHGCountdown);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// Sets the tip tap threshold
        /// </summary>
        /// <param name="TipTapThreshold"> Tip tap gintr threshold value to be set IN Decimal Format</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_SetTipTapThreshold(byte TipTapThreshold)
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetTipTapThreshold;
            // The threshold is sent in decimal, like hysteresis and any-motion threshold, so 32
            // becomes "32".
            CommandString += String.Format("{0:D})\r\n", TipTapThreshold);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// Sets the Tip Tap duration
        /// </summary>
        /// <param name="TipTapDuration">Tip tap g intr duartion to be set</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_SetTipTapDuration(byte TipTapDuration)
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetTipTapDuration;
            // The duration is sent in hex, unlike the threshold. A duration of 12 becomes "C", not
            // "12".
            CommandString += String.Format("{0:X})\r\n", TipTapDuration);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// Sets the any motion intr threshold 
        /// </summary>
        /// <param name="AnyMotionThreshold">Any motion intr threshold to be set IN Decimal format</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_SetAnyMotionThreshold(byte AnyMotionThreshold)
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetAnyMotionThreshold;
            // The threshold is sent in decimal, so 255 becomes "255".
            CommandString += String.Format("{0:D})\r\n", AnyMotionThreshold);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// Sets the any motion duration
        /// </summary>
        /// <param name="AnyMotionDuration">Any Motion duration to be set</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_SetAnyMotionDuration(te_BMA190AnyMotionDuration eAnyMotionDuration)
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetAnyMotionDuration;
            // The duration enum byte is sent in hex, so 15 becomes "F".
            CommandString += String.Format("{0:X})\r\n", (byte)eAnyMotionDuration);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// How to enable or disable low G interrupt.
        /// </summary>
        /// <param name="val">True enables the low G interrupt while false disables the interrupt.</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_LowGInterruptCtrl(bool bLGIntrEnabled)
        {
            bool b_Status = true;
            byte EnableStatus;

            // Enable is sent as 0x0F, formatted in decimal as "15". Disable is sent as "0".
            if (true == bLGIntrEnabled)
                EnableStatus = 0x0F;
            else
                EnableStatus = 0x00;

            string CommandString = ts_BMA190SetLGInterrupt;
            CommandString += String.Format("{0:D})\r\n", EnableStatus);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// How to enable or disable high G interrupt.
        /// </summary>
        /// <param name="val">True enables the high G interrupt while false disables the interrupt.</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_HighGInterruptCtrl(bool bHGIntrEnabled)
        {
            bool b_Status = true;
            byte EnableStatus;

            // Same encoding as the low-g enable: "15" when on and "0" when off.
            if (true == bHGIntrEnabled)
                EnableStatus = 0x0F;
            else
                EnableStatus = 0x00;

            string CommandString = ts_BMA190SetHGInterrupt;
            CommandString += String.Format("{0:D})\r\n", EnableStatus);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// How to enable or disable advanced interrupt.
        /// </summary>
        /// <param name="val">True enables the advanced interrupt while false disables the interrupt.
        /// To stop receiving interrupt pulses on INT1/2/3/4 pin and stop any function like low G or high G which depends on g-force of acceleartion sensor,
        /// user efficiency be improved by just clearing the advanced interrupt enable bit.
        /// </param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_SetAdvInterruptCtrl(bool bAdvIntrEnabled)
        {
            bool b_Status = true;
            byte EnableStatus;

            // The advanced interrupt uses 0x01, not 0x0F. In hex this gives "1" or "0".
            if (true == bAdvIntrEnabled)
                EnableStatus = 0x01;
            else
                EnableStatus = 0x00;

            string CommandString = ts_BMA190SetAdvancedInterrupt;
            CommandString += String.Format("{0:X})\r\n", EnableStatus);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// How to enable or disable any motion interrupt.
        /// </summary>
        /// <param name="CntrlVal">True enables the any motion interrupt while false disables the interrupt.
        /// In those situations where range g is constant for a significant period of time.
        /// An orientation change of the device can be recognised by the any motion interrupt.
        /// </param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_SetAnyMotionInterruptCtrl(bool bAnyMotionIntrEnabled)
        {
            bool b_Status = true;
            byte EnableStatus;

            // The any-motion enable uses the 0x0F pattern, sent as decimal "15".
            if (true == bAnyMotionIntrEnabled)
                EnableStatus = 0x0F;
            else
                EnableStatus = 0x00;

            string CommandString = ts_BMA190SetAnyMotionInterrupt;
            CommandString += String.Format("{0:D})\r\n", EnableStatus);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// How to enable or disable alert interrupt.
        /// </summary>
        /// <param name="CntrlVal">True enables the Alert interrupt while false disables the interrupt.
        /// Low-g, high-g, slopemd any interrupt is generated and a new measurement is started.
        /// The interrupt will be repeated for each measurement that is outside the interrupt thresholds.
        /// typical during free fall or in case of shocks, only after the condition has disappeared after some time interval
        /// new measurement read cycles are to be conducted if activated as source for the read out interrupt.
        /// </param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_AlertInterruptCtrl(bool bAlertIntrEnabled)
        {
            bool b_Status = true;
            byte EnableStatus;

            // The alert enable uses 0x01 like the advanced interrupt, sent as "1" or "0".
            if (true == bAlertIntrEnabled)
                EnableStatus = 0x01;
            else
                EnableStatus = 0x00;

            string CommandString = ts_BMA190SetAlertInterrupt;
            CommandString += String.Format("{0:X})\r\n", EnableStatus);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// How to enable or disable tip tap interrupt.
        /// </summary>
        /// <param name="val">True enables the tip tap interrupt while false disables the interrupt.
        /// When an interrupt is enabled you must also configure the START_OP (start or stop) function and the PIN_OP (pin output inactive/active) function.
        /// </param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_TipTapInterruptCtrl(bool bTipTapIntrEnabled)
        {
            bool b_Status = true;
            byte EnableStatus;

            // The tip-tap enable uses the 0x0F pattern, sent as decimal "15".
            if (true == bTipTapIntrEnabled)
                EnableStatus = 0x0F;
            else
                EnableStatus = 0x00;

            string CommandString = ts_BMA190SetTipTapInterrupt;
            CommandString += String.Format("{0:D})\r\n", EnableStatus);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// Resets an interrupt
        /// </summary>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_ResetInterrupt()
        {
            bool b_Status = true;
            // No arguments are appended. The command string is sent exactly as stored.
            string CommandString = ts_BMA190SetResetInt;

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// Performs a softreset 
        /// </summary>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_ResetSensor()
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetResetSensor;

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// Updates the image registers
        /// </summary>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_UpdateImage()
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetUpdateImage;

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        public bool BMA190_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetReg;
            // Address and data are each sent as two hex digits with a comma between them, so
            // address 0x0A with data 0x05 becomes "0A,05)\r\n".
            CommandString += String.Format("{0:X2},{1:X2})\r\n", v_RegAddress_u8r, v_RegData_u8r);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// Starts the self test type0
        /// </summary>
        /// <returns>true - if result of self test is passed, false - otherwise</returns>
        public ts_STResponse BMA190_StartST0()
        {

            ts_STResponse s_STResponse = new ts_STResponse();
            string CommandString = ts_BMA190GetSelfTest0.CommandPortion;

            //start wait for the response
            s_BMA190GetSelfTest0.b_CommandSent = true;
            s_BMA190GetSelfTest0.b_TimeOut = false;
            s_BMA190GetSelfTest0.V_TimeOutCounter_byte = 0;
            byte[] TxByteArray = ConvertStringToByteArray(CommandString);
            if (ProtocolHandler.M_TransmitCommandToBoard(TxByteArray))
            {
                s_STResponse.bTxSuccessful = true;
                // The loop ends in one of two ways. Either b_CommandSent goes false from outside
                // this method while it sleeps, or the timeout flag is raised. The flag must be
                // reset just above, or a stale timeout from an earlier run would skip the wait
                // entirely.
                while ((false == s_BMA190GetSelfTest0.b_TimeOut) && (true == s_BMA190GetSelfTest0.b_CommandSent))
                {
                    // Timing example: after the first 200 ms sleep the counter is 1, so the
                    // command is sent again. After the second sleep the counter is 2 and the wait
                    // times out. That gives about 400 ms in total and at most two transmissions.
                    Thread.Sleep(200);
                    s_BMA190GetSelfTest0.V_TimeOutCounter_byte++;
                    // Raising this limit lengthens the wait by 200 ms per step and adds one more
                    // resend per step, because every pass that does not time out sends again.
                    if (s_BMA190GetSelfTest0.V_TimeOutCounter_byte > 1)
                    {
                        s_BMA190GetSelfTest0.V_TimeOutCounter_byte = 0;
                        s_BMA190GetSelfTest0.b_TimeOut = true;
                    }
                    else
                    {
                        //resend the command after 200ms/// this is required as i am seeing in some cases the board does not respond
                        if (s_BMA190GetSelfTest0.b_CommandSent == true)
                        {
                            // The resend result is ignored. Only the first transmission decides
                            // bTxSuccessful.
                            ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);
                        }
                    }
                }
                // A cleared b_CommandSent is the only sign that a reply arrived. If the loop
                // exited with it still set, the wait timed out.
                if (!s_BMA190GetSelfTest0.b_CommandSent)
                {
                    s_STResponse.bResponseRecd = true;
                    if (ST0result == 1)
                    {
                        // The result is cleared after a pass. A later run that gets a reply
                        // without a passing result therefore cannot report the old pass again.
                        ST0result = 0;
                        s_STResponse.bSTResult = true;
                    }
                    else
                        s_STResponse.bSTResult = false;
                }
                else
                {
                    s_STResponse.bResponseRecd = false;
                }
            }
            else
                s_STResponse.bTxSuccessful = false;

            //end wait for the response
            s_BMA190GetSelfTest0.b_TimeOut = false;
            s_BMA190GetSelfTest0.b_CommandSent = false;
            s_BMA190GetSelfTest0.V_TimeOutCounter_byte = 0;

            return s_STResponse;
        }

        /// <summary>
        /// Starts the self test type1
        /// </summary>
        /// <returns>true - if result of self test is passed, false - otherwise</returns>
        public ts_STResponse BMA190_StartST1()
        {

            ts_STResponse s_STResponse = new ts_STResponse();
            string CommandString = ts_BMA190GetSelfTest1.CommandPortion;

            //start wait for the response
            s_BMA190GetSelfTest1.b_CommandSent = true;
            s_BMA190GetSelfTest1.b_TimeOut = false;
            s_BMA190GetSelfTest1.V_TimeOutCounter_byte = 0;
            byte[] TxByteArray = ConvertStringToByteArray(CommandString);
            if (ProtocolHandler.M_TransmitCommandToBoard(TxByteArray))
            {
                s_STResponse.bTxSuccessful = true;

                // Same wait as self-test 0: 200 ms steps, one resend after the first step, and a
                // timeout after about 400 ms.
                while ((false == s_BMA190GetSelfTest1.b_TimeOut) && (true == s_BMA190GetSelfTest1.b_CommandSent))
                {
                    Thread.Sleep(200);
                    s_BMA190GetSelfTest1.V_TimeOutCounter_byte++;
                    if (s_BMA190GetSelfTest1.V_TimeOutCounter_byte > 1)
                    {
                        s_BMA190GetSelfTest1.V_TimeOutCounter_byte = 0;
                        s_BMA190GetSelfTest1.b_TimeOut = true;
                    }
                    else
                    {
                        //resend the command after 200ms/// this is required as i am seeing in some cases the board does not respond
                        if (s_BMA190GetSelfTest1.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);
                        }
                    }

                }
                if (!s_BMA190GetSelfTest1.b_CommandSent)
                {
                    s_STResponse.bResponseRecd = true;
                    // ST1result is cleared after a pass for the same reason as ST0result. One pass
                    // is reported once.
                    if (ST1result == 1)
                    {
                        ST1result = 0;
                        s_STResponse.bSTResult = true;
                    }
                    else
                        s_STResponse.bSTResult = false;
                }
                else
                {
                    s_STResponse.bResponseRecd = false;
                }
            }
            else
                s_STResponse.bTxSuccessful = false;

            //end wait for the response
            s_BMA190GetSelfTest1.b_TimeOut = false;
            s_BMA190GetSelfTest1.b_CommandSent = false;
            s_BMA190GetSelfTest1.V_TimeOutCounter_byte = 0;

            return s_STResponse;
        }

        /// <summary>
        /// Start Reading Accelarometer Data From Board
        /// </summary>
        /// <param name="v_Samplingtime_u16r">Sampling rate (SR) in 10s of micro second</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_StartReadingData(ushort v_Samplingtime_u16r)
        {
            bool b_Status = true;
            string CommandString = ts_BMA190GetACCXYZ.CommandPortion;
            // The first argument is fixed at -1, and the second is the sampling time in units of
            // 10 µs, so 100 asks for 1000 µs. Stopping uses "0,0" instead.
            CommandString += String.Format("{0:D},{1:D})\r\n", -1, v_Samplingtime_u16r);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            //// For Connected Status            
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            //For Data Streaming Stop            
            S_BMA190GetACCXYZ.b_CommandSent = true;

            return b_Status;
        }

        /// <summary>
        /// Stops Reading Accelarometer Data From Board
        /// </summary>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_StopReadingData()
        {
            bool b_Status = true;
            string CommandString = ts_BMA190GetACCXYZ.CommandPortion;
            // "0,0" is the stop form of the same command used to start streaming.
            CommandString += String.Format("0,0)\r\n");

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            //For Data Streaming Stop
            S_BMA190GetACCXYZ.b_CommandSent = false;

            return b_Status;
        }

        /// <summary>
        /// Executes Register Read Operation
        /// </summary>
        /// <param name="v_RegAddress_u8r">Address of the Register to be read</param>
        /// <returns>struct containing data read on Success, NULL otherwise</returns>
        public ts_ReadByteWithStatus BMA190_ReadRegister(byte v_RegAddress_u8r)
        {
            ts_ReadByteWithStatus s_data_u16r = new ts_ReadByteWithStatus();

            string CommandString = ts_BMA190GetREGCommand.CommandPortion;
            CommandString += String.Format("{0:X2})\r\n", v_RegAddress_u8r);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            S_BMA190GetREGCommand.b_CommandSent = true;
            S_BMA190GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA190GetREGCommand.b_TimeOut = false;
            if (ProtocolHandler.M_TransmitCommandToBoard(TxByteArray))
            {
                // The register read waits in 100 ms steps. It resends once after the first step
                // and times out after the second, about 200 ms in all.
                while ((S_BMA190GetREGCommand.b_TimeOut == false) && (S_BMA190GetREGCommand.b_CommandSent == true))
                {
                    Thread.Sleep(100);
                    S_BMA190GetREGCommand.V_TimeOutCounter_byte++;
                    if (S_BMA190GetREGCommand.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA190GetREGCommand.V_TimeOutCounter_byte = 0;
                        S_BMA190GetREGCommand.b_TimeOut = true;
                    }
                    else
                    {
                        //resend the command after 100ms/// this is required as i am seeing in some cases the board does not respond
                        if (S_BMA190GetREGCommand.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);
                        }
                    }
                }
                // BMA190RegAddress and BMA190RegData are copied out only when b_CommandSent was
                // cleared. On timeout the returned struct keeps default address and data, with
                // b_ReadStatus false.
                if (!S_BMA190GetREGCommand.b_CommandSent)
                {
                    // The returned address comes from the reply state, not from v_RegAddress_u8r.
                    // A caller can compare the two.
                    s_data_u16r.v_RegAddr_u8r = BMA190RegAddress;
                    s_data_u16r.v_RegData_u8r = BMA190RegData;
                    s_data_u16r.b_ReadStatus = true;
                }
                else
                    s_data_u16r.b_ReadStatus = false;
            }
            else
                s_data_u16r.b_ReadStatus = false;

            //end of wait loop
            S_BMA190GetREGCommand.b_TimeOut = false;
            S_BMA190GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA190GetREGCommand.b_CommandSent = false;
            return s_data_u16r;
        }

        /// <summary>
        /// Sets the contents of the image registers into register map
        /// </summary>
        /// <param name="A_ImageRegister_U8R">Register variable byte arrary contaning contents of the image registers</param>
        /// <returns>true if succesful else false</returns>
        public bool BMA190_WriteImage(byte[] A_ImageRegister_U8R)
        {
            byte[] TxByteArray;
            // The image is sent as three commands, each carrying its bytes as two-digit hex with
            // no separators. For example, bytes 0x05, 0xA0 and 0x00 become "05A000".
            string CommandString = ts_BMA190SetImage1;
            //first set of registrers
            for (int index = 0; index < 3; index++)
            {
                CommandString += String.Format("{0:X2}", A_ImageRegister_U8R[index]);
            }
            CommandString += ")\r\n";
            TxByteArray = ConvertStringToByteArray(CommandString);
            if (ProtocolHandler.M_TransmitCommandToBoard(TxByteArray))
            {
                // There is a 200 ms pause between commands. A later command is sent only if the
                // earlier transmit returned true, so a failure stops the sequence part-way.
                Thread.Sleep(200);
                CommandString = ts_BMA190SetImage2;
                // The second command takes indexes 19 to 32, which is 14 bytes.
                for (int index = 19; index < 33; index++)
                {
                    CommandString += String.Format("{0:X2}", A_ImageRegister_U8R[index]);
                }
                CommandString += ")\r\n";
                TxByteArray = ConvertStringToByteArray(CommandString);
                if (ProtocolHandler.M_TransmitCommandToBoard(TxByteArray))
                {
                    Thread.Sleep(200);
                    CommandString = ts_BMA190SetImage3;
                    // The third command takes indexes 33 to 50, which is 18 bytes. The input must
                    // therefore hold at least 51 bytes, or indexing throws.
                    for (int index = 33; index < 51; index++)
                    {
                        CommandString += String.Format("{0:X2}", A_ImageRegister_U8R[index]);
                    }
                    CommandString += ")\r\n";
                    TxByteArray = ConvertStringToByteArray(CommandString);
                    if (ProtocolHandler.M_TransmitCommandToBoard(TxByteArray))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Reads the image registers on the sensor
        /// </summary>
        /// <returns>On success struct containing the contents of the image registers, NULL otherwise</returns>
        public ts_BMA190ImageRegister BMA190_ReadImage()
        {
            // b_readstatus starts true and is cleared on the first failed stage. A later stage is
            // only attempted after the earlier one succeeded.
            ts_BMA190ImageRegister s_ImageReg = new ts_BMA190ImageRegister();
            s_ImageReg.b_readstatus = true;
            // The array has 64 bytes, but only indexes 0 to 47 are filled: 16 bytes from block 1,
            // 14 from block 2 and 18 from block 3. The rest stay 0.
            s_ImageReg.A_ImageRegister_U8R = new byte[64];
            //first set of 16 registrers image starting add 0x40
            BMA190Image1 = new byte[16];
            string CommandString = ts_BMA190GetImage1.CommandPortion;
            byte[] TxByteArray = ConvertStringToByteArray(CommandString);
            S_BMA190GetIMAGE1Command.b_TimeOut = false;
            S_BMA190GetIMAGE1Command.b_CommandSent = true;
            S_BMA190GetIMAGE1Command.V_TimeOutCounter_byte = 0;
            if (ProtocolHandler.M_TransmitCommandToBoard(TxByteArray))
            {
                // The image blocks wait in 50 ms steps with no resend. The counter must exceed 10,
                // so a timeout takes 11 steps, about 550 ms per block.
                while ((S_BMA190GetIMAGE1Command.b_TimeOut == false) && (S_BMA190GetIMAGE1Command.b_CommandSent == true))
                {
                    Thread.Sleep(50);
                    S_BMA190GetIMAGE1Command.V_TimeOutCounter_byte++;
                    if (S_BMA190GetIMAGE1Command.V_TimeOutCounter_byte > 10)
                    {
                        S_BMA190GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                        S_BMA190GetIMAGE1Command.b_TimeOut = true;
                    }
                }
                if (!S_BMA190GetIMAGE1Command.b_CommandSent)
                {
                    for (int index = 0; index < 16; index++)
                    {
                        // Block 1 fills indexes 0 to 15.
                        s_ImageReg.A_ImageRegister_U8R[index] = BMA190Image1[index];
                    }
                    //second set of 14 regs after space of between last image1 address and first image2 address
                    BMA190Image2 = new byte[14];
                    CommandString = ts_BMA190GetImage2.CommandPortion;
                    TxByteArray = ConvertStringToByteArray(CommandString);
                    S_BMA190GetIMAGE2Command.b_TimeOut = false;
                    S_BMA190GetIMAGE2Command.b_CommandSent = true;
                    S_BMA190GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                    if (ProtocolHandler.M_TransmitCommandToBoard(TxByteArray))
                    {
                        while ((S_BMA190GetIMAGE2Command.b_TimeOut == false) && (S_BMA190GetIMAGE2Command.b_CommandSent == true))
                        {
                            Thread.Sleep(50);
                            S_BMA190GetIMAGE2Command.V_TimeOutCounter_byte++;
                            if (S_BMA190GetIMAGE2Command.V_TimeOutCounter_byte > 10)
                            {
                                S_BMA190GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                S_BMA190GetIMAGE2Command.b_TimeOut = true;
                            }
                        }
                        if (!S_BMA190GetIMAGE2Command.b_CommandSent)
                        {
                            for (int index = 0; index < 14; index++)
                            {
                                // Block 2 is offset by 16, filling indexes 16 to 29.
                                s_ImageReg.A_ImageRegister_U8R[index + 16] = BMA190Image2[index];
                            }
                            //third set of 18 regs between last image2 address and first image3 address
                            BMA190Image3 = new byte[18];
                            CommandString = ts_BMA190GetImage3.CommandPortion;
                            TxByteArray = ConvertStringToByteArray(CommandString);
                            S_BMA190GetIMAGE3Command.b_TimeOut = false;
                            S_BMA190GetIMAGE3Command.b_CommandSent = true;
                            S_BMA190GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                            if (ProtocolHandler.M_TransmitCommandToBoard(TxByteArray))
                            {
                                while ((S_BMA190GetIMAGE3Command.b_TimeOut == false) && (S_BMA190GetIMAGE3Command.b_CommandSent == true))
                                {
                                    Thread.Sleep(50);
                                    S_BMA190GetIMAGE3Command.V_TimeOutCounter_byte++;
                                    if (S_BMA190GetIMAGE3Command.V_TimeOutCounter_byte > 10)
                                    {
                                        S_BMA190GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                        S_BMA190GetIMAGE3Command.b_TimeOut = true;
                                    }
                                }
                                if (!S_BMA190GetIMAGE3Command.b_CommandSent)
                                {
                                    for (int index = 0; index < 18; index++)
                                    {
                                        // Block 3 is offset by 30 (16 + 14), filling indexes 30 to
                                        // 47.
                                        s_ImageReg.A_ImageRegister_U8R[index + 30] = BMA190Image3[index];
                                    }
                                }
                                else
                                    s_ImageReg.b_readstatus = false;
                            }
                            else
                                s_ImageReg.b_readstatus = false;
                        }
                        else
                            s_ImageReg.b_readstatus = false;
                    }
                    else
                        s_ImageReg.b_readstatus = false;
                }
                else
                    s_ImageReg.b_readstatus = false;
            }
            else
                s_ImageReg.b_readstatus = false;

            //end wait for the response
            S_BMA190GetIMAGE1Command.b_TimeOut = false;
            S_BMA190GetIMAGE1Command.V_TimeOutCounter_byte = 0;
            S_BMA190GetIMAGE1Command.b_CommandSent = false;

            S_BMA190GetIMAGE2Command.b_TimeOut = false;
            S_BMA190GetIMAGE2Command.V_TimeOutCounter_byte = 0;
            S_BMA190GetIMAGE2Command.b_CommandSent = false;

            S_BMA190GetIMAGE3Command.b_TimeOut = false;
            S_BMA190GetIMAGE3Command.V_TimeOutCounter_byte = 0;
            S_BMA190GetIMAGE3Command.b_CommandSent = false;
            return s_ImageReg;
        }

        /// <summary>
        /// Sets the content of EEPROM into the sensors memory
        /// </summary>
        /// <param name="A_EEPROM_U8R">Byte array containing data to be set to EEPROM</param>
        /// <returns>true if succesful else false</returns>
        public bool BMA190_WriteEEPROM(byte[] A_EEPROM_U8R)
        {
            byte[] TxByteArray;
            // The EEPROM is written as two hex-packed commands. The first carries indexes 0 to 13
            // and the second indexes 14 to 31. The input needs at least 32 bytes.
            string CommandString = ts_BMA190SetEEPROM1;
            //first set of 14 registrers
            for (int index = 0; index < 14; index++)
            {
                CommandString += String.Format("{0:X2}", A_EEPROM_U8R[index]);
            }
            CommandString += ")\r\n";
            TxByteArray = ConvertStringToByteArray(CommandString);
            if (ProtocolHandler.M_TransmitCommandToBoard(TxByteArray))
            {
                // There is a 500 ms pause between the two EEPROM commands, longer than the 200 ms
                // used for image writes. The second command is sent only if the first transmit
                // succeeded.
                Thread.Sleep(500);
                CommandString = ts_BMA190SetEEPROM2;
                for (int index = 14; index <= 31; index++)
                {
                    CommandString += String.Format("{0:X2}", A_EEPROM_U8R[index]);
                }
                CommandString += ")\r\n";
                TxByteArray = ConvertStringToByteArray(CommandString);
                if (ProtocolHandler.M_TransmitCommandToBoard(TxByteArray))
                {
                    return true;
                }
                else
                    return false;

            }
            else
                return false;
        }
        /// <summary>
        /// Enables EEPROM Write Mode
        /// </summary>
        /// <param name="EEW">EEW value is to be set. In case of reset, the value is 0.</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_EnableEEW(byte EEW)
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetEEW;
            // The value is sent in hex without padding, so 0 becomes "0" and 1 becomes "1".
            CommandString += String.Format("{0:X})\r\n", EEW);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        /// Enables the offset calibration fix on sensor.
        /// </summary>
        /// <param name="Offset_FineTuning">This fine parameter offset value is added during offset algorithm to calculate fine offset values</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_SetOffsetFineTuning(byte Offset_FineTuning)
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetOffsetFineTuning;
            // The value is sent in hex, so 20 becomes "14".
            CommandString += String.Format("{0:X})\r\n", Offset_FineTuning);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        /// <summary>
        ///To Enable Offset contribution or range calibration outputs
        /// </summary>
        /// <param name="En_Offset_XYZ">Enable/Disable Offset contribution or range calibration outputs</param>
        /// <returns>true - if command is sent successfully, false - otherwise</returns>
        public bool BMA190_EnableOffsetXYZ(byte En_Offset_XYZ)
        {
            bool b_Status = true;
            string CommandString = ts_BMA190SetEnableOffsetXYZ;
            // The value is sent in hex without padding.
            CommandString += String.Format("{0:X})\r\n", En_Offset_XYZ);

            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);

            return b_Status;
        }

        //M_StopDataAcquisition functions run additional five times to confirm 
        //that the data acquisition command has been stopped by the firmware
        //This is necessary because the rate at which commands are sent to firmware from memory map 
        //while varying bandwidth and time per division is a lot higher than that thereby triggering 
        //continuous acquisitions in the firmware
        public bool M_StopDataAcquisition()
        {
            bool b_Status = true;
            // Only the result of the last of the five stop commands is returned. Earlier failures
            // are overwritten.
            for (int index = 0; index < 5; index++)
            {
                b_Status = BMA190_StopReadingData();
                // A 1 ms gap is left between the repeated stop commands.
                Thread.Sleep(1);
            }
            return b_Status;
        }

        /// <summary>
        /// Gets the current status of the data streaming
        /// true if the board is already streaming data, false otherwise. 
        /// </summary>
        public bool GetDataStreamingStatus()
        {
            return st_bDataStreamingStatus;
        }
        
        private int HigherTimePerDiv_GetCount()
        {
            // CountUsedForHigherTimePerDiv and the sample struct are read and cleared only under
            // BMA190HigherTimePerDivProtect. Any writer must take the same lock, or readers can
            // see a half-updated value.
            lock (BMA190HigherTimePerDivProtect)
            {
                return CountUsedForHigherTimePerDiv;
            }
        }

        private void HigherTimePerDiv_ClearCount()
        {
            lock (BMA190HigherTimePerDivProtect)
            {
                CountUsedForHigherTimePerDiv = 0;
            }
        }

        /// <summary>
        /// Returns the latest min/max sample under the same lock as the counter.
        /// </summary>
        private ts_BMA190SampleMinMax_HigherTimePerDiv HigherTimePerDiv_GetOneSample()
        {
            lock (BMA190HigherTimePerDivProtect)
            {
                return S_BMA190SampleForHigherTimePerDiv;
            }
        }

        public override ts_VddVddIO M_GetVDDVDDIO()
        {
            ts_VddVddIO VddVddIOVals = new ts_VddVddIO();

            string CommandString = ts_BoardGetVDD.CommandPortion;
            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            //start wait for the response
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            // The transmit result is not checked here, unlike the register read. A failed send
            // simply waits out the timeout.
            ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);
            // The supply reads wait in 100 ms steps with no resend. The counter must exceed 5, so
            // a timeout takes 6 steps, about 600 ms.
            while ((s_BoardGetVDD.b_TimeOut == false) && (s_BoardGetVDD.b_CommandSent == true))
            {
                Thread.Sleep(100);
                s_BoardGetVDD.V_TimeOutCounter_byte++;
                if (s_BoardGetVDD.V_TimeOutCounter_byte > 5)
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }
            if (!s_BoardGetVDD.b_CommandSent)
            {
                VddVddIOVals.g_bReadStatus = true;
                VddVddIOVals.g_usVdd = V_Vdd_short;
                VddVddIOVals.g_byVddState = V_VddState_byte;
            }
            else
            {
                VddVddIOVals.g_bReadStatus = false;
            }
            //end wait for the response
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;

            // VDDIO is queried only if VDD was read. The final g_bReadStatus therefore reports the
            // VDDIO read when it runs, and the VDD read otherwise.
            if (VddVddIOVals.g_bReadStatus)
            {
                // There is a 10 ms gap between the VDD and VDDIO requests.
                Thread.Sleep(10);

                CommandString = "";
                CommandString = ts_BoardGetVDDIO.CommandPortion;
                TxByteArray = ConvertStringToByteArray(CommandString);

                //start wait for the response
                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);
                while ((s_BoardGetVDDIO.b_TimeOut == false) && (s_BoardGetVDDIO.b_CommandSent == true))
                {
                    Thread.Sleep(100);
                    s_BoardGetVDDIO.V_TimeOutCounter_byte++;
                    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 5)
                    {
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;
                    }
                }
                if (!s_BoardGetVDDIO.b_CommandSent)
                {
                    VddVddIOVals.g_bReadStatus = true;
                    VddVddIOVals.g_usVddIO = V_VddIO_short;
                    VddVddIOVals.g_byVddIOState = V_VddIOState_byte;
                }
                else
                {
                    VddVddIOVals.g_bReadStatus = false;
                }
                //end wait for the response
                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                s_BoardGetVDDIO.b_CommandSent = false;
            }
            return VddVddIOVals;
        }

        public override bool M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {
            bool b_Status = true;
            string CommandString = ts_BoardSetVDD;
            // The voltage is right-aligned in four characters, so 1800 becomes "1800" and 33
            // becomes "  33". The state follows in decimal after a comma.
            CommandString += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' ');
            CommandString += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
            byte[] TxByteArray = ConvertStringToByteArray(CommandString);

            b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);
            if (b_Status == true)
            {
                // VDDIO is set 200 ms after VDD, and only if the VDD command was sent. A failed
                // VDD send leaves VDDIO unchanged and returns false.
                Thread.Sleep(200);

                CommandString = "";
                CommandString = ts_BoardSetVDDIO;
                CommandString += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' ');
                CommandString += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);
                TxByteArray = ConvertStringToByteArray(CommandString);

                b_Status = ProtocolHandler.M_TransmitCommandToBoard(TxByteArray);
            }
            return b_Status;
        }

        private void cBMA190_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //This call will stop all data streaming activity
            if (GetDataStreamingStatus())
            {
                BMA190_StopReadingData();//This call will stop the data streaming in the firmware as well
                M_StopDataAcquisition();
            }
            // The processing and display flags are cleared before the background worker and timer
            // are disposed.
            bProcessData = false;
            bDisplayData = false;
            bgwUpdateData.Dispose();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();
            // The protocol resources are released last, after all commands to the board have been
            // sent.
            ProtocolHandler.DisposeProtocolResx();
        }

        private void dataExportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DataExportDlg.ShowDialog();
            // This runs after the modal export dialog closes.
            this.Refresh();
        }

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The streaming check before opening the dialog runs only on the COM interface.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // The VDD dialog is created once and reused. The SID is fetched only on first
            // creation.
            if (fSetVddVddIO == null)
            {
                fSetVddVddIO = new cSetVddVddIO();
                fSetVddVddIO.Owner = this as Form;
                //get the sid
                fSetVddVddIO.g_bySID = ProtocolHandler.GetSID();
            }
            // The dialog opens only after the current VDD was read. On failure the user is told to
            // retry and nothing is shown.
            if (!fSetVddVddIO.GetCurrentVdd())
            {

                MessageBox.Show("Failed to retrieve VDD \nPlease retry", "Error");
                return;
            }
            fSetVddVddIO.ShowDialog();
            this.Refresh();
        }

        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CCommInterface cCommInterface = new CCommInterface();
            cCommInterface.ShowDialog();
            // The interface flag is cleared after use, and the plot is reconfigured only when an
            // interface was actually chosen.
            if (cCommInterface.V_bIsInterfaceSelected == true)
            {
                cCommInterface.V_bIsInterfaceSelected = false;
                m_AssignBandwidth();
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
        }

        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // The memory map dialog and its register variable are built once. Bit descriptions are
            // assigned only on first creation.
            if (MemoryMapDlg == null)
            {
                MemoryMapDlg = new CMemoryMap_BMA190();
                MemoryMapDlg.RegVariable = new cRegisterVariable_BMA190();
                MemoryMapDlg.Owner = this as Form;
                MemoryMapDlg.RegVariable.AssignBitDesc();
            }
            if (MemoryMapDlg.MemoryMapDlgInit())
            {
                MemoryMapDlg.ShowDialog();
                // After the modal dialog closes, the interpreted values and parameters are rebuilt
                // from register data that may have changed.
                ConvertRegData2Interpreted();
                InitializeParameters();
                // A running acquisition is stopped, and both plotters are cleared so old samples
                // are not mixed with data taken under new settings.
                if (btnStop.Enabled)
                {
                    btnStop_Click(sender, e);
                }
                BMA190_Plotter.Reset();
                BMA190_Plotter_Intr.Reset();
            }
            else
            {
                MessageBox.Show("Memory Map Initialization Failed \nPlease retry", "Initialization Failed");
            }
        }

        private void RegisterAccessStripMenuItem_Click(object sender, EventArgs e)
        {
            // The register dialog is recreated when it was never made or has been disposed by
            // closing.
            if ((RegisterAccessDlg == null) || (RegisterAccessDlg.IsDisposed == true))
            {
                RegisterAccessDlg = new CRegisterAccess_BMA190();
                RegisterAccessDlg.Owner = this as Form;
            }
            RegisterAccessDlg.usReadOutRateInHundredsOfus = (ushort)this.ReadOutRateInHundredsOfus;
            // A FormClosing handler is attached on every click, including clicks that only bring
            // an existing dialog forward.
            RegisterAccessDlg.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisterAccessDlg_FormClosing);
            // The dialog is shown modeless with this form as owner. If it is already visible, it
            // is activated and restored from minimized.
            if (RegisterAccessDlg.Visible == false)
            {
                RegisterAccessDlg.Show(this);
            }
            else
            {
                RegisterAccessDlg.Activate();
                RegisterAccessDlg.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
        }

        #endregion


    }
}
