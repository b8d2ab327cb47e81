/*
 * Builds ASCII command lines for the sensor board, sends them through
 * ProtocolHandler.M_TransmitCommandToBoard, and handles the form's menus, closing and start
 * button. Read requests mark a per-command state (b_CommandSent, b_TimeOut, V_TimeOutCounter_byte)
 * as pending, then block the calling thread with Thread.Sleep until b_CommandSent is cleared
 * outside these loops or the counter passes its limit, and then copy reply fields such as
 * BMA222RegData, BMA222Image0 to BMA222Image3 or V_Vdd_short into the returned struct. Write
 * requests only check that transmission succeeded and pause between commands. Each polling method
 * resets its command state afterwards so the next request starts from a not-pending state. After
 * the self-test and register-access dialogs, streaming is stopped, the three plotters are reset,
 * the register image is re-read with SendGetImageCommand and reinterpreted, and streaming restarts
 * if it had been running.
 */
#region Sensor Class

using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Partial Sensor class holding all variables, Enums, Structures and Methods
    /// and commands of BMA222
    /// </summary>
    public partial class CBMA222 : CSensor
    {

        #region BMA222_GetImageRegCmdAcknowledgement
        /// <summary>
        /// BMA222 Read One Register Method
        /// </summary>
        /// <param name="v_RegAddress_u8r"></param>
        /// <returns></returns>
        public ts_ReadByteWithStatus BMA222_ReadRegister(Byte v_RegAddress_u8r)
        {
            ts_ReadByteWithStatus s_BMA222_ReadRegister = new ts_ReadByteWithStatus();
            string BMA222Command = ts_BMA222GetREGCommand.CommandPortion;
            // The address is written as two uppercase hex digits and the line is closed with
            // ")\r\n"; address 0x0F appends "0F)\r\n" to the command prefix.
            BMA222Command += (string.Format("{0:X2}", v_RegAddress_u8r) + "" + ")\r\n");
            byte[] BMA222CommandString = ConvertStringToByteArray(BMA222Command);
            // The request is marked pending before transmission, so a reply that clears
            // b_CommandSent while the command is being sent is not overwritten afterwards.
            S_BMA222GetREGCommand.b_CommandSent = true;
            S_BMA222GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA222GetREGCommand.b_TimeOut = false;

            if (ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString))
            {
                // Polls in 100 ms steps. After the first sleep the counter is 1, which resends the
                // command; after the second it is 2, which exceeds 1 and ends the wait. The
                // command is therefore sent at most twice and the wait lasts about 200 ms, unless
                // b_CommandSent is cleared sooner, which nothing inside this loop does.
                while ((S_BMA222GetREGCommand.b_TimeOut == false) && (S_BMA222GetREGCommand.b_CommandSent == true))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMA222GetREGCommand.V_TimeOutCounter_byte++;

                    if (S_BMA222GetREGCommand.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA222GetREGCommand.V_TimeOutCounter_byte = 0;
                        S_BMA222GetREGCommand.b_TimeOut = true;
                    }
                    else
                    {
                        // Resends only if the reply has still not arrived; the flag is checked
                        // again after the sleep.
                        if (S_BMA222GetREGCommand.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString);
                        }
                    }
                }

                // A cleared b_CommandSent is the only success signal. The returned address and
                // data come from the fields BMA222RegAddress and BMA222RegData as they stand at
                // that moment, not from v_RegAddress_u8r.
                if (S_BMA222GetREGCommand.b_CommandSent == false)
                {
                    s_BMA222_ReadRegister.v_RegAddr_u8r = BMA222RegAddress;
                    s_BMA222_ReadRegister.v_RegData_u8r = BMA222RegData;
                    s_BMA222_ReadRegister.b_ReadStatus = true;
                }
                else
                    s_BMA222_ReadRegister.b_ReadStatus = false;

            }
            else
                s_BMA222_ReadRegister.b_ReadStatus = false;

            // The shared command state is reset on every path, including a failed first transmit,
            // so the next read starts from a not-pending state.
            S_BMA222GetREGCommand.b_TimeOut = false;
            S_BMA222GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA222GetREGCommand.b_CommandSent = false;
            return s_BMA222_ReadRegister;
        }
        #endregion

        #region BMA222SetCommands

        /// <summary>
        /// BMA222 Write Image Method
        /// </summary>
        /// <param name="A_ImageRegister_U8R"></param>
        /// <returns></returns>
        public bool BMA222_WriteImage(byte[] A_ImageRegister_U8R)
        {
            // Starts true and is cleared at the first failed transmit. Once it is cleared, the
            // remaining chunks are not sent.
            bool writestatus = true;
            // The 64-byte image is sent in four commands of 13, 20, 20 and 11 bytes, taken from
            // offsets 0, 13, 33 and 53, the same chunks the image read returns.
            string BMA222Command = ts_BMA222SetImage0;

            // A_ImageRegister_U8R needs at least 64 entries; a shorter array throws
            // IndexOutOfRangeException in the first chunk loop that runs past its end. Each byte
            // is appended as two uppercase hex digits, so 0x0A becomes "0A".
            for (int i = 0; i < 13; i++)
            {
                BMA222Command += string.Format("{0:X2}", A_ImageRegister_U8R[i]);
            }
            BMA222Command += ")\r\n";
            byte[] BMA222CommandString = ConvertStringToByteArray(BMA222Command);
            if (ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString))
            {
                // Success here means only that the chunk was transmitted, because no
                // acknowledgement is awaited. The 200 ms pause separates it from the next chunk
                // command.
                System.Threading.Thread.Sleep(200);
                BMA222Command = ts_BMA222SetImage1;
                for (int i = 0; i < 20; i++)
                {
                    BMA222Command += string.Format("{0:X2}", A_ImageRegister_U8R[i + 13]);
                }
                BMA222Command += ")\r\n";
                BMA222CommandString = ConvertStringToByteArray(BMA222Command);
                if (ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString))
                {
                    System.Threading.Thread.Sleep(200);
                    BMA222Command = ts_BMA222SetImage2;
                    for (int i = 0; i < 20; i++)
                    {
                        BMA222Command += string.Format("{0:X2}", A_ImageRegister_U8R[i + 33]);
                    }
                    BMA222Command += ")\r\n";
                    BMA222CommandString = ConvertStringToByteArray(BMA222Command);
                    if (ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString))
                    {
                        System.Threading.Thread.Sleep(200);
                        BMA222Command = ts_BMA222SetImage3;
                        for (int i = 0; i < 11; i++)
                        {
                            BMA222Command += string.Format("{0:X2}", A_ImageRegister_U8R[i + 53]);
                        }
                        BMA222Command += ")\r\n";
                        BMA222CommandString = ConvertStringToByteArray(BMA222Command);
                        if (ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString))
                        {
                            System.Threading.Thread.Sleep(200);
                        }
                        else
                            writestatus = false;

                    }
                    else
                        writestatus = false;

                }
                else
                    writestatus = false;

            }
            else
                writestatus = false;

            return writestatus;
        }


        /// <summary>
        /// BMA222 Read Image Method
        /// </summary>
        /// <returns></returns>
        public ts_BMA222ImageRegister BMA222_ReadImage()
        {
            // The four chunks are requested one after another through the separate states
            // S_BMA222GetIMAGE0Command to S_BMA222GetIMAGE3Command, each using the same poll
            // pattern.
            ts_BMA222ImageRegister S_BMA222_ReadImage = new ts_BMA222ImageRegister();
            S_BMA222_ReadImage.b_readstatus = false;
            S_BMA222_ReadImage.A_ImageRegister_U8R = new Byte[78];
            // BMA222Image0 gets a new 13-byte array before chunk 0 is requested. It is copied from
            // once b_CommandSent has been cleared.
            BMA222Image0 = new Byte[13];
            string BMA222Command = ts_BMA222GetImage0.CommandPortion;
            byte[] BMA222CommandString = ConvertStringToByteArray(BMA222Command);
            S_BMA222GetIMAGE0Command.b_TimeOut = false;
            S_BMA222GetIMAGE0Command.b_CommandSent = true;
            S_BMA222GetIMAGE0Command.V_TimeOutCounter_byte = 0;

            if (ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString))
            {
                // Waits 100 ms, then polls in 50 ms steps. The counter exceeds 10 on the eleventh
                // step, so each chunk waits at most about 100 + 11 × 50 = 650 ms. Unlike the
                // register read, the request is not resent while waiting.
                System.Threading.Thread.Sleep(100);
                while ((S_BMA222GetIMAGE0Command.b_TimeOut == false) && (S_BMA222GetIMAGE0Command.b_CommandSent == true))
                {
                    System.Threading.Thread.Sleep(50);
                    S_BMA222GetIMAGE0Command.V_TimeOutCounter_byte++;
                    if (S_BMA222GetIMAGE0Command.V_TimeOutCounter_byte > 10)
                    {
                        S_BMA222GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                        S_BMA222GetIMAGE0Command.b_TimeOut = true;
                    }
                }

                // Each later chunk is requested only if the previous one succeeded. b_readstatus
                // starts false and is set to true only when all four chunks were received.
                if (S_BMA222GetIMAGE0Command.b_CommandSent == false)
                {
                    // Chunk 0 fills indices 0 to 12.
                    for (int i = 0; i < 13; i++)
                    {
                        S_BMA222_ReadImage.A_ImageRegister_U8R[i] = BMA222Image0[i];
                    }
                    // Chunk 1 gets a fresh 20-byte buffer and its own command state is set to
                    // pending before it is transmitted.
                    BMA222Image1 = new Byte[20];
                    BMA222Command = ts_BMA222GetImage1.CommandPortion;
                    BMA222CommandString = ConvertStringToByteArray(BMA222Command);
                    S_BMA222GetIMAGE1Command.b_TimeOut = false;
                    S_BMA222GetIMAGE1Command.b_CommandSent = true;
                    S_BMA222GetIMAGE1Command.V_TimeOutCounter_byte = 0;


                    if (ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString))
                    {
                        System.Threading.Thread.Sleep(100);
                        while ((S_BMA222GetIMAGE1Command.b_TimeOut == false) && (S_BMA222GetIMAGE1Command.b_CommandSent == true))
                        {
                            System.Threading.Thread.Sleep(50);
                            S_BMA222GetIMAGE1Command.V_TimeOutCounter_byte++;
                            if (S_BMA222GetIMAGE1Command.V_TimeOutCounter_byte > 10)
                            {
                                S_BMA222GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                                S_BMA222GetIMAGE1Command.b_TimeOut = true;
                            }
                        }

                        if (S_BMA222GetIMAGE1Command.b_CommandSent == false)
                        {
                            // Chunk 1 fills indices 13 to 32.
                            for (int i = 0; i < 20; i++)
                            {
                                S_BMA222_ReadImage.A_ImageRegister_U8R[i + 13] = BMA222Image1[i];
                            }
                            BMA222Image2 = new Byte[20];
                            BMA222Command = ts_BMA222GetImage2.CommandPortion;
                            BMA222CommandString = ConvertStringToByteArray(BMA222Command);
                            S_BMA222GetIMAGE2Command.b_TimeOut = false;
                            S_BMA222GetIMAGE2Command.b_CommandSent = true;
                            S_BMA222GetIMAGE2Command.V_TimeOutCounter_byte = 0;


                            if (ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString))
                            {
                                System.Threading.Thread.Sleep(100);
                                while ((S_BMA222GetIMAGE2Command.b_TimeOut == false) && (S_BMA222GetIMAGE2Command.b_CommandSent == true))
                                {
                                    System.Threading.Thread.Sleep(50);
                                    S_BMA222GetIMAGE2Command.V_TimeOutCounter_byte++;
                                    if (S_BMA222GetIMAGE2Command.V_TimeOutCounter_byte > 10)
                                    {
                                        S_BMA222GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                        S_BMA222GetIMAGE2Command.b_TimeOut = true;
                                    }
                                }

                                if (S_BMA222GetIMAGE2Command.b_CommandSent == false)
                                {
                                    // Chunk 2 fills indices 33 to 52.
                                    for (int i = 0; i < 20; i++)
                                    {
                                        S_BMA222_ReadImage.A_ImageRegister_U8R[i + 33] = BMA222Image2[i];
                                    }
                                    BMA222Image3 = new Byte[11];
                                    BMA222Command = ts_BMA222GetImage3.CommandPortion;
                                    BMA222CommandString = ConvertStringToByteArray(BMA222Command);
                                    S_BMA222GetIMAGE3Command.b_TimeOut = false;
                                    S_BMA222GetIMAGE3Command.b_CommandSent = true;
                                    S_BMA222GetIMAGE3Command.V_TimeOutCounter_byte = 0;


                                    if (ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString))
                                    {
                                        System.Threading.Thread.Sleep(100);
                                        while ((S_BMA222GetIMAGE3Command.b_TimeOut == false) && (S_BMA222GetIMAGE3Command.b_CommandSent == true))
                                        {
                                            System.Threading.Thread.Sleep(50);
                                            S_BMA222GetIMAGE3Command.V_TimeOutCounter_byte++;
                                            if (S_BMA222GetIMAGE3Command.V_TimeOutCounter_byte > 10)
                                            {
                                                S_BMA222GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                                S_BMA222GetIMAGE3Command.b_TimeOut = true;
                                            }
                                        }

                                        if (S_BMA222GetIMAGE3Command.b_CommandSent == false)
                                        {
                                            // Chunk 3 fills indices 53 to 63, so together the four
                                            // chunks fill the first 64 entries.
                                            for (int i = 0; i < 11; i++)
                                            {
                                                S_BMA222_ReadImage.A_ImageRegister_U8R[i + 53] = BMA222Image3[i];
                                            }
                                            S_BMA222_ReadImage.b_readstatus = true;
                                        }
                                        else
                                            S_BMA222_ReadImage.b_readstatus = false;
                                    }
                                    else
                                        S_BMA222_ReadImage.b_readstatus = false;
                                }
                                else
                                    S_BMA222_ReadImage.b_readstatus = false;
                            }
                        }
                    }

                }
            }

            // All four command states are reset whether or not their chunk was requested, so a
            // read that stops early leaves no chunk pending.
            S_BMA222GetIMAGE0Command.b_TimeOut = false;
            S_BMA222GetIMAGE0Command.V_TimeOutCounter_byte = 0;
            S_BMA222GetIMAGE0Command.b_CommandSent = false;
            S_BMA222GetIMAGE1Command.b_TimeOut = false;
            S_BMA222GetIMAGE1Command.V_TimeOutCounter_byte = 0;
            S_BMA222GetIMAGE1Command.b_CommandSent = false;
            S_BMA222GetIMAGE2Command.b_TimeOut = false;
            S_BMA222GetIMAGE2Command.V_TimeOutCounter_byte = 0;
            S_BMA222GetIMAGE2Command.b_CommandSent = false;
            S_BMA222GetIMAGE3Command.b_TimeOut = false;
            S_BMA222GetIMAGE3Command.V_TimeOutCounter_byte = 0;
            S_BMA222GetIMAGE3Command.b_CommandSent = false;
            // The static bFlagImage is set after every call, whether the read succeeded or failed.
            cRegisterVariable_BMA222.bFlagImage = true;

            return S_BMA222_ReadImage;
        }

        /// <summary>
        /// BMA222 Write EEPROM
        /// </summary>
        /// <param name="A_EEPROM_U8R"></param>
        /// <returns></returns>
        public bool BMA222_WriteEEPROM(byte[] A_EEPROM_U8R)
        {
            bool writestatus = true;
            string BMA222Command = ts_BMA222SetEEPROM1;

            // The first command carries bytes 0 to 7. A fixed 01 is written ahead of byte 0, so if
            // byte 0 is 0x3C the digits start with "013C".
            for (int i = 0; i < 8; i++)
            {
                // The {0:X2} format turns the int 1 into "01" and is applied only on the first
                // pass.
                if (i == 0)
                    BMA222Command += string.Format("{0:X2}", 1);
                BMA222Command += string.Format("{0:X2}", A_EEPROM_U8R[i]);
            }
            BMA222Command += ")\r\n";
            byte[] BMA222CommandString = ConvertStringToByteArray(BMA222Command);
            if (ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString))
            {
                // Waits 500 ms before the second command, which carries bytes 8 to 21. The array
                // therefore needs at least 22 entries.
                System.Threading.Thread.Sleep(500);
                BMA222Command = ts_BMA222SetEEPROM2;
                for (int i = 8; i < 22; i++)
                {
                    BMA222Command += string.Format("{0:X2}", A_EEPROM_U8R[i]);
                }
                BMA222Command += ")\r\n";
                BMA222CommandString = ConvertStringToByteArray(BMA222Command);
                // The empty branch means that success leaves writestatus true. No pause follows
                // the last command.
                if (ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString))
                {

                }
                else
                    writestatus = false;
            }
            else
                writestatus = false;
            return writestatus;
        }

        /// <summary>
        /// Eable EEPROM Write Method
        /// </summary>
        /// <param name="EEW"></param>
        /// <returns></returns>
        public bool BMA222_EnableEEW(Byte EEW)
        {
            bool writestatus = true;
            string BMA222Command = ts_BMA222SetEEW;
            // {0:X} has no width, so the value takes as few hex digits as it needs: 1 becomes "1",
            // 0x1F becomes "1F" and 0 becomes "0".
            BMA222Command += (string.Format("{0:X}", EEW) + "" + ")\r\n");
            byte[] BMA222CommandString = ConvertStringToByteArray(BMA222Command);
            // The initial true is overwritten. The result only tells whether the command was
            // transmitted.
            writestatus = ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString);
            return writestatus;
        }

        /// <summary>
        /// BMA222 Set Offset Fine Tuning Method
        /// </summary>
        /// <param name="Offset_FineTuning"></param>
        /// <returns></returns>
        public bool BMA222_SetOffsetFineTuning(Byte Offset_FineTuning)
        {
            bool writestatus = true;
            string BMA222Command = ts_BMA222SetOffsetFineTuning;
            // Formatted like BMA222_EnableEEW, without zero padding, so 0x05 is sent as "5".
            BMA222Command += (string.Format("{0:X}", Offset_FineTuning) + "" + ")\r\n");
            byte[] BMA222CommandString = ConvertStringToByteArray(BMA222Command);
            writestatus = ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString);
            return writestatus;
        }


        /// <summary>
        /// BMA222 Enable Offset XYZ Method
        /// </summary>
        /// <param name="En_Offset_XYZ"></param>
        /// <returns></returns>
        public bool BMA222_EnableOffsetXYZ(Byte En_Offset_XYZ)
        {
            bool writestatus = true;
            string BMA222Command = ts_BMA222SetEnableOffsetXYZ;
            // Single hex value without padding, followed by ")\r\n".
            BMA222Command += (string.Format("{0:X}", En_Offset_XYZ) + "" + ")\r\n");
            byte[] BMA222CommandString = ConvertStringToByteArray(BMA222Command);
            writestatus = ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString);
            return writestatus;
        }

        #endregion

        #region Data Acquisition Methods

        public void M_SetStreamingstatusfalse()
        {
            System.Threading.Thread.Sleep(200);//Extra wait added for setting the data streaming status to false
            // The local flag read by GetDataStreamingStatus and ProtocolHandler's copy are updated
            // together.
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
        }

        /// <summary>
        /// Method to set values for starting data streaming
        /// </summary>
        public void M_SetStreamingstatustrue()
        {
            // No delay here. Only the stopping path waits before the flag changes.
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
        }

        /// <summary>
        /// Send BMA222 Stop Command for 5 times
        /// </summary>
        /// <returns></returns>
        public bool M_StopDataAcquisition()
        {
            bool writestatus = true;
            // Sends the stop command five times, 1 ms apart. Only the result of the fifth call is
            // returned, so an earlier failure does not change the result.
            for (int i = 0; i < 5; i++)
            {
                writestatus = BMA222_StopReadingData();
                System.Threading.Thread.Sleep(1);
            }
            return writestatus;
        }

        /// <summary>
        /// Returns data streaming status
        /// </summary>
        /// <returns></returns>
        public bool GetDataStreamingStatus()
        {
            return st_bDataStreamingStatus;
        }

        #endregion

        #region Private Methods
        private int HigherTimePerDiv_GetCount()
        {
            // All three helpers take the lock BMA222HigherTimePerDivProtect. Each read or clear is
            // therefore atomic with respect to other code that locks the same object.
            lock (BMA222HigherTimePerDivProtect)
            {
                return CountUsedForHigherTimePerDiv;
            }
        }
        private void HigherTimePerDiv_ClearCount()
        {
            lock (BMA222HigherTimePerDivProtect)
            {
                // btnStart_Click calls this before streaming starts, so the count restarts at zero
                // for each run.
                CountUsedForHigherTimePerDiv = 0;
            }
        }
        private ts_BMA222SampleMinMax_HigherTimePerDiv HigherTimePerDiv_GetOneSample()
        {
            lock (BMA222HigherTimePerDivProtect)
            {
                return S_BMA222SampleForHigherTimePerDiv;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Method to get VDD and VDDIO Voltages
        /// </summary>
        /// <returns></returns>
        public override CSensor.ts_VddVddIO M_GetVDDVDDIO()
        {
            // Makes two requests in sequence: VDD first, then VDDIO only if VDD was answered.
            CSensor.ts_VddVddIO s_RxVddVddIO;
            s_RxVddVddIO = new CSensor.ts_VddVddIO();
            string BMA222Command = ts_BoardGetVDD.CommandPortion;
            byte[] BMA222CommandString = ConvertStringToByteArray(BMA222Command);
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            // The transmit result is not checked. If sending fails, the loop below waits until it
            // times out.
            ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString);

            // Polls in 100 ms steps. The counter exceeds 5 on the sixth step, so the wait lasts at
            // most about 600 ms, and the request is not resent.
            while ((s_BoardGetVDD.b_TimeOut == false) && (s_BoardGetVDD.b_CommandSent == true))
            {
                System.Threading.Thread.Sleep(100);
                s_BoardGetVDD.V_TimeOutCounter_byte++;

                if (s_BoardGetVDD.V_TimeOutCounter_byte > 5)
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }

            if (s_BoardGetVDD.b_CommandSent == false)
            {
                s_RxVddVddIO.g_bReadStatus = true;
                // Vdd and its state are taken from the fields V_Vdd_short and V_VddState_byte as
                // they stand once b_CommandSent has been cleared.
                s_RxVddVddIO.g_usVdd = V_Vdd_short;
                s_RxVddVddIO.g_byVddState = V_VddState_byte;
            }
            else
                s_RxVddVddIO.g_bReadStatus = false;

            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;

            if (s_RxVddVddIO.g_bReadStatus)
            {
                // A short 10 ms pause separates the two requests.
                System.Threading.Thread.Sleep(10);
                BMA222Command = "";
                BMA222Command = ts_BoardGetVDDIO.CommandPortion;
                BMA222CommandString = ConvertStringToByteArray(BMA222Command);
                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString);

                while ((s_BoardGetVDDIO.b_TimeOut == false) && (s_BoardGetVDDIO.b_CommandSent == true))
                {
                    System.Threading.Thread.Sleep(100);
                    s_BoardGetVDDIO.V_TimeOutCounter_byte++;

                    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 5)
                    {
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;
                    }
                }

                // g_bReadStatus ends up reflecting the VDDIO request. If that request times out,
                // the result reports failure even though the Vdd fields were filled.
                if (s_BoardGetVDDIO.b_CommandSent == false)
                {
                    s_RxVddVddIO.g_bReadStatus = true;
                    s_RxVddVddIO.g_usVddIO = V_VddIO_short;
                    s_RxVddVddIO.g_byVddIOState = V_VddIOState_byte;

                }
                else
                    s_RxVddVddIO.g_bReadStatus = false;

                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                s_BoardGetVDDIO.b_CommandSent = false;
            }
            return s_RxVddVddIO;

        }

        /// <summary>
        /// Set VDD and VDDIO voltages
        /// </summary>
        /// <param name="s_TxVddVddIO"></param>
        /// <returns></returns>
        public override bool M_SetVDDVDDIO(CSensor.ts_VddVddIO s_TxVddVddIO)
        {
            bool writestatus = true;
            string BMA222Command = ts_BoardSetVDD;
            // Vdd is written in decimal and left-padded with spaces to four characters: 1800 gives
            // "1800" and 900 gives " 900". PadLeft does not truncate, so a five-digit value takes
            // five characters.
            BMA222Command += (Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' '));
            // The state follows after a comma in decimal, and the line ends with ")\r\n", for
            // example ",1)\r\n".
            BMA222Command += (string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState));
            byte[] BMA222CommandString = ConvertStringToByteArray(BMA222Command);
            writestatus = ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString);
            // VDDIO is sent 200 ms later, and only if the VDD command went out. The return value
            // is the result of the last command attempted.
            if (writestatus)
            {
                System.Threading.Thread.Sleep(200);
                BMA222Command = "";
                BMA222Command = ts_BoardSetVDDIO;
                BMA222Command += (Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' '));
                BMA222Command += (string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState));
                BMA222CommandString = ConvertStringToByteArray(BMA222Command);
                writestatus = ProtocolHandler.M_TransmitCommandToBoard(BMA222CommandString);
            }
            return writestatus;
        }
        #endregion

        #region DataUpdate

        /// <summary>
        /// Runs while the form closes. If streaming is on, one stop command is sent directly and
        /// five more through M_StopDataAcquisition, all before the ProtocolHandler resources are
        /// disposed at the end.
        /// </summary>
        private void cBMA222_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //To Handle the Form Close operation while data acquisition is ON
            if (GetDataStreamingStatus())
            {
                BMA222_StopReadingData();
                M_StopDataAcquisition();
            }
            // The processing and display flags are cleared before the background worker and the
            // connection-status timer are disposed.
            bProcessData = false;
            bDisplayData = false;
          
            this.bgwUpdateData.Dispose();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();
            // Resets the export dialog's first-time flag and disposes its file worker before the
            // protocol resources are released.
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();
            ProtocolHandler.DisposeProtocolResx();
        }

        #endregion

        #region Main Menu

        /// <summary>
        /// Data Export Method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataExportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Shown modally; the form is repainted once the dialog closes.
            DataExportDlg.ShowDialog();
            this.Refresh();
        }

        /// <summary>
        /// Exit Menu Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            this.Close();
        }

        /// <summary>
        /// Set VDDVDDIO Menu Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // On the COM interface, CheckForDataAcquisition runs before the board is queried for
            // VDD.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }


            // The dialog is created once and then reused. Its owner and g_bySID are set only at
            // creation.
            if (fSetVddVddIO == null)
            {
                fSetVddVddIO = new cSetVddVddIO();
                fSetVddVddIO.Owner = this;
                fSetVddVddIO.g_bySID = ProtocolHandler.GetSID();
            }

            // The dialog opens only if the current VDD can be read. Otherwise an error box is
            // shown and the method returns without refreshing the form.
            if (fSetVddVddIO.GetCurrentVdd())
            {
                fSetVddVddIO.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Failed to retrieve VDD \nPlease retry", "Error");
                return;
            }

            this.Refresh();
        }

        /// <summary>
        /// Communication Interface Menu Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A new selection dialog is created on each click. After a confirmed selection, the
            // bandwidth is reassigned and the plot settings are rebuilt from e_ActualBandwidth and
            // e_TimePerDiv.
            CCommInterface Interface = new CCommInterface();
            Interface.ShowDialog();
            if (Interface.V_bIsInterfaceSelected == true)
            {
                Interface.V_bIsInterfaceSelected = false;
                m_AssignBandwidth();
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
        }

        /// <summary>
        /// Memory Map Menu Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // Created once with its own register variable and bit descriptions, then reused on
            // later clicks.
            if (MemoryMapDlg == null)
            {
                MemoryMapDlg = new CMemoryMap_BMA222();
                MemoryMapDlg.RegVariable = new cRegisterVariable_BMA222();
                MemoryMapDlg.Owner = this;
                MemoryMapDlg.RegVariable.AssignBitDesc();
            }

            // MemoryMapDlgInit must succeed before the dialog can open.
            if (MemoryMapDlg.MemoryMapDlgInit())
            {

                MemoryMapDlg.ShowDialog();
                // After the modal dialog closes, the register data is reinterpreted and the
                // parameters are reinitialized. Streaming is stopped if it was running and is not
                // restarted here, and all three plotters are cleared.
                ConvertRegData2Interpreted();
                InitializeParameters();
                if (btnStop.Enabled == true)
                {
                    btnStop_Click(sender, e);
                }               

                BMA222_Plotter.Reset();
                BMA222_Plotter_Intr1.Reset();
                BMA222_Plotter_Intr2.Reset();
            }
            else
            {
                MessageBox.Show("Memory Map Initialization Failed \nPlease retry", "Initialization Failed");
            }
        }

        /// <summary>
        /// Register Access Menu Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisterAccessStripMenuItem_Click(object sender, EventArgs e)
        {
            // Recreated when missing or disposed, because a modeless form disposes itself when the
            // user closes it.
            if (RegisterAccessDlg == null || RegisterAccessDlg.IsDisposed)
            {
                RegisterAccessDlg = new CRegisterAccess_BMA222();
                RegisterAccessDlg.Owner = this;
            }
            // The current read-out rate is passed on every click, including when the dialog is
            // already open.
            RegisterAccessDlg.usReadOutRateInHundredsOfus = (ushort)ReadOutRateInHundredsOfus;

            RegisterAccessDlg.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisterAccessDlg_FormClosing);
            // Opens modeless with this form as owner. If it is already visible, it is brought to
            // the front and restored from minimized.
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

        private void enableEEPROMWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The menu text, including the & mnemonic marker, holds the state: "Enable…" sends 1
            // and "Disable…" sends 0. Any other text leaves EEW at its previous value.
            if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Enable EEPROM &Write"))
            {
                EEW = 0x01;

            }
            else if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Disable EEPROM &Write"))
            {
                EEW = 0x00;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // The menu text flips only after a successful transmit, so after a failure the item
            // still offers the same action.
            bool bEenableEEWStatus = BMA222_EnableEEW(EEW);
            if (bEenableEEWStatus == false)
            {
                System.Windows.Forms.MessageBox.Show("Could not enable/disable EEPROM write access. \nPlease Retry", "Error");
            }
            else
            {

                if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Enable EEPROM &Write"))
                {
                    enableEEPROMWriteToolStripMenuItem.Text = "Disable EEPROM &Write";

                }
                else if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Disable EEPROM &Write"))
                {
                    enableEEPROMWriteToolStripMenuItem.Text = "Enable EEPROM &Write";
                }
            }
        }

        private void SelfTestlStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelfTestDlg == null)
            {
                SelfTestDlg = new CSelftest_BMA222();
                SelfTestDlg.Owner = this;

            }
            SelfTestDlg.ShowDialog();
            // The rest runs only if the dialog reports g_bSelfTest0Tested.
            if (SelfTestDlg.g_bSelfTest0Tested == true)
            {
                System.Threading.Thread.Sleep(50);
                // Records whether streaming was running (btnStop enabled) so that it can be
                // restarted after the register image has been re-read.
                bool FlagplotterState = false;
                if (btnStop.Enabled == true)
                {
                    FlagplotterState = true;
                    btnStop_Click(sender, e);
                }
                
                    BMA222_Plotter.Reset();
                    BMA222_Plotter_Intr1.Reset();
                    BMA222_Plotter_Intr2.Reset();
                
                // Re-reads the register image. ConvertRegData2Interpreted and InitializeParameters
                // then run whatever status it returns.
                bool bSendImageCmdStatus = SendGetImageCommand();
                ConvertRegData2Interpreted();
                InitializeParameters();
                if (FlagplotterState)
                {
                    btnStart_Click(sender, e);
                }
            }

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created once and reused on later clicks.
            if (CopyrightsDlg == null)
            {
                CopyrightsDlg = new cCopyrights();
            }
            CopyrightsDlg.ShowDialog();
            this.Refresh();
        }
        #endregion

        #region Menu Events
        private void RegisterAccessDlg_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Acts only when the closing dialog reports a register write, and clears that report
            // first so the same write is not handled twice.
            if (RegisterAccessDlg.bWriteRegDone == true)
            {
                RegisterAccessDlg.bWriteRegDone = false;
                bool bStartState = false;
                if (btnStop.Enabled == true)
                {
                    btnStop_Click(sender, e);
                    bStartState = true;
                }
                BMA222_Plotter.Reset();
                BMA222_Plotter_Intr1.Reset();
                BMA222_Plotter_Intr2.Reset();
                // The static bFlagWrite is true only while SendGetImageCommand runs, and it is
                // cleared whether or not the read succeeds.
                cRegisterVariable_BMA222.bFlagWrite = true;
                bool bSendImageCmdStatus = SendGetImageCommand();
                cRegisterVariable_BMA222.bFlagWrite = false;
                // Register data is reinterpreted only if the image was read. Streaming restarts
                // either way if it had been running.
                if (bSendImageCmdStatus)
                {
                    ConvertRegData2Interpreted();
                    InitializeParameters();
                }
                if (bStartState)
                {                  
                    btnStart_Click(sender, e);
                }

              
            }
            // Repainted only when streaming is not running.
            if (btnStop.Enabled == false)
                this.Refresh();
        }
        #endregion

        #region Start Button
        /// <summary>
        /// Start Button Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, System.EventArgs e)
        {
            // Clears the serial buffer (on COM only), the ring buffer, the higher time-per-div
            // count and the interrupt LEDs, so that no data from an earlier run is plotted.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                ProtocolHandler.M_ClearSerialBuffer();
            }
            objRingBuffer.M_ClearBuffer();
            HigherTimePerDiv_ClearCount();
            m_ClearInterruptLEDs();

            // Export needs a chosen file. Without one, or if StartDataExport throws, the box is
            // unchecked and the method returns before streaming starts.
            if (chkDataExport.Checked)
            {
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }

                DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
                DataExportDlg.ReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus;
                DataExportDlg.GRange = GRange;

                // Maps the bandwidth combo index to the label written to the export: 0 gives
                // "7.81", 3 gives "62.5" and 7 gives "1000". Any other index, including -1 for no
                // selection, also gives "7.81".
                switch (cbBandwidth.SelectedIndex)
                {
                    default:
                        DataExportDlg.strBandwidth = "7.81";
                        break;
                    case 0:
                        DataExportDlg.strBandwidth = "7.81";
                        break;
                    case 1:
                        DataExportDlg.strBandwidth = "15.63";
                        break;
                    case 2:
                        DataExportDlg.strBandwidth = "31.25";
                        break;
                    case 3:
                        DataExportDlg.strBandwidth = "62.5";
                        break;
                    case 4:
                        DataExportDlg.strBandwidth = "125";
                        break;
                    case 5:
                        DataExportDlg.strBandwidth = "250";
                        break;
                    case 6:
                        DataExportDlg.strBandwidth = "500";
                        break;
                    case 7:
                        DataExportDlg.strBandwidth = "1000";
                        break;
                }

                // Any mode other than NORMAL, LOWPOWER or SUSPEND is exported as NormalPower.
                switch (e_OpMode)
                {
                    default:
                        DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.NormalPower;
                        break;
                    case CBMA222.te_BMA222Modes.NORMAL:
                        DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.NormalPower;
                        break;
                    case CBMA222.te_BMA222Modes.LOWPOWER:
                        DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.LowPower;
                        break;
                    case CBMA222.te_BMA222Modes.SUSPEND:
                        DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.Suspend;
                        break;
                }

                try
                {
                    DataExportDlg.StartDataExport();

                }
                catch
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
            }

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // On COM, a read-out rate below 80 hundreds of µs (under 8 ms) causes the
                // bandwidth and plot settings to be reassigned before streaming starts.
                if (ReadOutRateInHundredsOfus < 80)
                {
                    m_AssignBandwidth();
                    SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                }
            }


            // Sends the start command at the current rate, then enables display so the plotters
            // started below receive data.
            BMA222_StartReadingData((ushort)ReadOutRateInHundredsOfus);
            bDisplayData = true;
          
                // The grid's first-time flag and initial offset are reset together with the main
                // plotter, so that the plot restarts from zero offset.
                GraphComponents_BMA250.Gridline.bFirstTime = true;
          
            BMA222_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0x00;
            BMA222_Plotter.Start();
          

            // Both interrupt plotters are reset before they start, just like the main plotter.
            BMA222_Plotter_Intr1.Reset();
            BMA222_Plotter_Intr1.Start();

            BMA222_Plotter_Intr2.Reset();
            BMA222_Plotter_Intr2.Start();


            // The connection timer and the connection LED are switched on for the duration of the
            // run.
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();
            LED_ConnStatus.Active = true;

            // The local streaming flag and ProtocolHandler's copy are set only after the start
            // command has been sent.
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            // Start, reset and the sensor-setting controls are disabled while streaming, so that
            // settings cannot change during a run.
            btnStop.Enabled = true;
            btnStart.Enabled = false;
            btnResetSensor.Enabled = false;

            cbBandwidth.Enabled = false;
            lblBandwidth.Enabled = false;
            lblOpMode.Enabled = false;
            cbOperationMode.Enabled = false;
            btnResetSensor.Enabled = false;
            btnStart.Enabled = false;
          

            chkDataExport.Enabled = false;
            dataExportToolStripMenuItem.Enabled = false;
            memoryMapToolStripMenuItem.Enabled = false;
            // Register access is disabled only on the COM interface.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                RegisterAccessStripMenuItem.Enabled = false;
            }

            setVDDVDDIOToolStripMenuItem.Enabled = false;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;

            interfaceSelectionToolStripMenuItem.Enabled = false;
            // In low-power mode the sleep-duration selector stays enabled; in normal mode it is
            // disabled along with the other setting controls. SUSPEND uses DisableControls
            // instead.
            if (e_OpMode == CBMA222.te_BMA222Modes.LOWPOWER || e_OpMode == CBMA222.te_BMA222Modes.NORMAL)
            {
                lblGRange.Enabled = false;
                cbRange.Enabled = false;
                lblBandwidth.Enabled = false;
                cbBandwidth.Enabled = false;
                if (e_OpMode == CBMA222.te_BMA222Modes.LOWPOWER)
                {
                    lblSleepDur.Enabled = true;
                    cmbSleepdurmain.Enabled = true;
                }
                else
                {
                    lblSleepDur.Enabled = false;
                    cmbSleepdurmain.Enabled = false;
                }
                lblLatchDur.Enabled = false;
                cmbLatchDurmain.Enabled = false;
                labselftest.Enabled = false;
                cmbSelftestMain.Enabled = false;
                cmbSTSign.Enabled = false;
                labSelfTestSign.Enabled = false;
                btnUpdateImagemain.Enabled = false;
            }
            else if (e_OpMode == CBMA222.te_BMA222Modes.SUSPEND)
            {
                DisableControls();
            }


        }
        #endregion
    }
}

#endregion
