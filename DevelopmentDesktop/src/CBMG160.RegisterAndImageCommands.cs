/*
 * Builds and sends the text commands that configure and read the BMG160 board, then waits for the
 * replies. Each command starts with a fixed prefix taken from a ts_ field. Arguments follow in hex
 * or decimal, then ")\r\n" closes the command, and ConvertStringToByteArray turns the string into
 * bytes for ProtocolHandler.M_TransmitCommandToBoard. Setters and resets only report whether the
 * send succeeded. Register, image and bandwidth reads set a shared b_CommandSent flag and poll it
 * with sleeps until another thread clears it or a counter times out; the resolution read polls the
 * same way but only returns the status struct. The 128-byte image moves in eight 16-byte chunks in
 * each direction and stops at the first failure. The Stop button handler shuts down plotting and
 * streaming and gives the controls back to the user.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using DevelopmentDesktop.Properties;

namespace DevelopmentDesktop
{
    public partial class CBMG160 : CSensor
    {
        #region MethodDefinitionForReadWriteBMG160
        /// <summary>
        /// Appends the enum value as unpadded hex and closes the command. For example, a value of
        /// 10 gives "A)\r\n" and 3 gives "3)\r\n"; only values of 16 or more produce two digits.
        /// </summary>
        public bool BMG160_SetBandWidth(te_BMG160Bandwidth e_BW_sxr)
        {
            bool v_CommStatus_bl = true;
            String sCmdPort;

            // transmit new cmd
            sCmdPort = ts_BMG160SetBandwidth;
            //Argument 2
            sCmdPort = string.Concat(sCmdPort, String.Format("{0:X})" + "\r" + "\n", (byte)e_BW_sxr));

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            // The result only says whether the bytes went out. No reply is awaited, so a board
            // that ignores the setting still yields true here.
            return v_CommStatus_bl;

        }

        /// <summary>
        /// Uses the same single-argument frame as the bandwidth setter, with the range prefix
        /// instead. An enum value of 2 is sent as the prefix followed by "2)\r\n".
        /// </summary>
        public bool BMG160_SetRange(te_BMG160Range e_Range_sxr)
        {
            bool v_CommStatus_bl = true;
            String sCmdPort;

            // transmit new cmd
            sCmdPort = ts_BMG160SetRange;
            //Argument 2
            sCmdPort = string.Concat(sCmdPort, String.Format("{0:X})" + "\r" + "\n", (byte)e_Range_sxr));

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            return v_CommStatus_bl;

        }

        /// <summary>
        /// Uses the same frame as the range and bandwidth setters, here with the resolution prefix;
        /// the enum value is cast to a byte and written as unpadded hex.
        /// </summary>
        public bool BMG160_SetResolution(te_BMG160Resolution e_Resolution_sxr)
        {
            bool v_CommStatus_bl = true;
            String sCmdPort;

            // transmit new cmd
            sCmdPort = ts_BMG160SetResolution;
            //Argument 2
            sCmdPort = string.Concat(sCmdPort, String.Format("{0:X})" + "\r" + "\n", (byte)e_Resolution_sxr));

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            return v_CommStatus_bl;

        }

        /// <summary>
        /// Sends ts_BMG160SetResetInt exactly as stored. Unlike the setters above, nothing is
        /// appended here, neither an argument nor ")\r\n".
        /// </summary>
        public bool BMG160_ResetInterrupt()
        {

            bool v_CommStatus_bl = true;
            String sCmdPort;


            // transmit new cmd
            sCmdPort = ts_BMG160SetResetInt;

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            return v_CommStatus_bl;
        }

        /// <summary>
        /// Like the interrupt reset, this sends its stored command string unchanged and returns
        /// only the transmit status.
        /// </summary>
        public bool BMG160_ResetSensor()
        {

            bool v_CommStatus_bl = true;
            String sCmdPort;


            // transmit new cmd
            sCmdPort = ts_BMG160SetResetSensor;

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            return v_CommStatus_bl;
        }

        /// <summary>
        /// Sends ts_BMG160ResetOffset unchanged. As with the other resets, success means only that
        /// the bytes were handed to the protocol handler.
        /// </summary>
        public bool BMG160_ResetOffset()
        {

            bool v_CommStatus_bl = true;
            String sCmdPort;


            // transmit new cmd
            sCmdPort = ts_BMG160ResetOffset;

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            return v_CommStatus_bl;
        }
        /// <summary>
        /// Writes a 128-byte image as eight commands, ts_BMG160SetImage0 through
        /// ts_BMG160SetImage7, each carrying 16 bytes. The array must hold at least 128 bytes or
        /// the indexing throws. Each chunk is sent only if the one before it was transmitted, so
        /// the first failed send skips every later chunk and the method returns false. It does not
        /// report which chunk failed.
        /// </summary>
        public bool BMG160_WriteImage(byte[] A_ImageRegister_U8R)
        {

            bool v_CommStatus_bl = true;
            String sCmdPort;

            // transmit new cmd
            sCmdPort = ts_BMG160SetImage0;

            #region Write

            //Set
            for (int i = 0; i < 16; i++)
            {
                // Each byte becomes exactly two uppercase hex digits, so 0x0A is written as "0A"
                // and 0xFF as "FF". A chunk therefore carries 32 characters of data after its
                // prefix.
                sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2}", A_ImageRegister_U8R[i]));

            }

            // The closing ")\r\n" is added once, after all 16 bytes of the chunk.
            sCmdPort = string.Concat(sCmdPort, ")\r\n");

            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            // Only a successful send opens the next level of nesting. That nesting is what makes
            // the chunks go out strictly in order, with a 200 ms pause after each one.
            if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
            {
                // delay added to restrict data overlap in serial port transmittion
                Thread.Sleep(200);

                #region 16 bit
                // transmit new cmd
                sCmdPort = ts_BMG160SetImage1;

                //Set
                for (int i = 0; i < 16; i++)
                {
                    // The index i + 16 selects bytes 16 to 31. The later chunks step the offset by
                    // 16 each time, up to 112 for the last chunk, which covers bytes 112 to 127.
                    sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2}", A_ImageRegister_U8R[i + 16]));

                }

                sCmdPort = string.Concat(sCmdPort, ")\r\n");

                v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                {
                    // delay added to restrict data overlap in serial port transmittion
                    Thread.Sleep(200);
                    #endregion

                    #region 32 bit
                    // transmit new cmd
                    sCmdPort = ts_BMG160SetImage2;

                    //Set
                    for (int i = 0; i < 16; i++)
                    {
                        sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2}", A_ImageRegister_U8R[i + 32]));

                    }

                    sCmdPort = string.Concat(sCmdPort, ")\r\n");

                    v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                    if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                    {
                        // delay added to restrict data overlap in serial port transmittion
                        Thread.Sleep(200);
                        #endregion

                        #region 48 bit
                        // transmit new cmd
                        sCmdPort = ts_BMG160SetImage3;

                        //Set
                        for (int i = 0; i < 16; i++)
                        {
                            sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2}", A_ImageRegister_U8R[i + 48]));

                        }

                        sCmdPort = string.Concat(sCmdPort, ")\r\n");

                        v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                        // This is the fourth chunk, covering bytes 48 to 63. It is reached only
                        // when the first three chunks were all transmitted.
                        if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                        {
                            // delay added to restrict data overlap in serial port transmittion
                            Thread.Sleep(200);
                            #endregion

                            #region 64 bit
                            // transmit new cmd
                            sCmdPort = ts_BMG160SetImage4;

                            //Set
                            for (int i = 0; i < 16; i++)
                            {
                                sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2}", A_ImageRegister_U8R[i + 64]));

                            }

                            sCmdPort = string.Concat(sCmdPort, ")\r\n");

                            v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                            if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                            {
                                // delay added to restrict data overlap in serial port transmittion
                                Thread.Sleep(200);
                                #endregion

                                #region 80 bit
                                // transmit new cmd
                                sCmdPort = ts_BMG160SetImage5;

                                //Set
                                for (int i = 0; i < 16; i++)
                                {
                                    sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2}", A_ImageRegister_U8R[i + 80]));

                                }

                                sCmdPort = string.Concat(sCmdPort, ")\r\n");

                                v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                                if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                                {
                                    // delay added to restrict data overlap in serial port transmittion
                                    Thread.Sleep(200);
                                    #endregion

                                    #region 96 bit
                                    // transmit new cmd
                                    sCmdPort = ts_BMG160SetImage6;

                                    //Set
                                    for (int i = 0; i < 16; i++)
                                    {
                                        sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2}", A_ImageRegister_U8R[i + 96]));

                                    }

                                    sCmdPort = string.Concat(sCmdPort, ")\r\n");

                                    v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                                    if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                                    {
                                        // delay added to restrict data overlap in serial port transmittion
                                        Thread.Sleep(200);
                                        #endregion

                                        #region 112 bit
                                        // transmit new cmd
                                        sCmdPort = ts_BMG160SetImage7;

                                        //Set
                                        for (int i = 0; i < 16; i++)
                                        {
                                            sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2}", A_ImageRegister_U8R[i + 112]));

                                        }

                                        sCmdPort = string.Concat(sCmdPort, ")\r\n");

                                        v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                                        // This is the last chunk, covering bytes 112 to 127. The
                                        // method still waits 200 ms after it succeeds before
                                        // returning true.
                                        if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                                        {
                                            // delay added to restrict data overlap in serial port transmittion
                                            Thread.Sleep(200);
                                        }
                                        else
                                        {
                                            // Each else branch marks the whole write as failed.
                                            // Nothing is undone for chunks that were already sent,
                                            // so the board may hold a partly written image.
                                            v_CommStatus_bl = false;
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        v_CommStatus_bl = false;
                                    }

                                }
                                else
                                {
                                    v_CommStatus_bl = false;
                                }

                            }

                            else
                            {
                                v_CommStatus_bl = false;
                            }

                        }
                        else
                        {
                            v_CommStatus_bl = false;
                        }
                    }
                    else
                    {
                        v_CommStatus_bl = false;
                    }

                }

                else
                {
                    v_CommStatus_bl = false;
                }
            }

            else
            {
                v_CommStatus_bl = false;
            }
            #endregion

            // The result is true only if all eight transmits succeeded, because every failure path
            // sets it to false.
            return v_CommStatus_bl;
        }
        /// <summary>
        /// Sends the address and the data as two-digit hex separated by a comma. For example,
        /// address 0x10 with data 0x05 gives the prefix followed by "10,05)\r\n". No readback is
        /// done to confirm the write.
        /// </summary>
        public bool BMG160_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
        {
            bool v_CommStatus_bl = true;
            String sCmdPort;

            // transmit new cmd
            sCmdPort = ts_BMG160SetReg;
            //Argument 2
            sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2},{1:X2})" + "\r" + "\n", v_RegAddress_u8r, v_RegData_u8r));

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            return v_CommStatus_bl;


        }
        /// <summary>
        /// Sends three bytes as two-digit hex after the ts_BMG160SetInt prefix. For example, 1, 2
        /// and 255 give "01,02,FF)\r\n". The result is only the transmit status.
        /// </summary>
        public bool BMG160_transmit_irq(byte address, byte parameter, byte data)
        {

            bool v_CommStatus_bl = true;
            String sCmdPort;


            // transmit new cmd
            sCmdPort = ts_BMG160SetInt;
            //Argument 2
            sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2},{1:X2},{2:X2})" + "\r" + "\n", address, parameter, data));

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            return v_CommStatus_bl;
           
        }
        /// <summary>
        /// Uses the same three-byte hex frame as BMG160_transmit_irq, but with the
        /// ts_BMG160SetIntAxis prefix.
        /// </summary>
        public bool BMG160_transmit_irqaxis(byte address, byte parameter, byte data)
        {

            bool v_CommStatus_bl = true;
            String sCmdPort;


            // transmit new cmd
            sCmdPort = ts_BMG160SetIntAxis;
            //Argument 2
            sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2},{1:X2},{2:X2})" + "\r" + "\n", address, parameter, data));

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            return v_CommStatus_bl;

        }
        /// <summary>
        /// The parameter is written in hex but the data in decimal, padded to at least two digits.
        /// For example, parameter 0x1F with data 7 gives "1F,07)\r\n", and data 200 gives
        /// "1F,200)".
        /// </summary>
        public bool BMG160_transmit_threshold(byte parameter, byte data)
        {

            bool v_CommStatus_bl = true;
            String sCmdPort;


            // transmit new cmd
            sCmdPort = ts_BMG160SetThreshold;
            //Argument 2
            sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2},{1:d2})" + "\r" + "\n", parameter, data));

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            return v_CommStatus_bl;

        }
        /// <summary>
        /// Uses the same mixed hex and decimal frame as BMG160_transmit_threshold, with the
        /// high-threshold prefix.
        /// </summary>
        public bool BMG160_transmit_highthreshold(byte parameter, byte data)
        {

            bool v_CommStatus_bl = true;
            String sCmdPort;


            // transmit new cmd
            sCmdPort = ts_BMG160SetHighThreshold;
            //Argument 2
            sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2},{1:d2})" + "\r" + "\n", parameter, data));

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            return v_CommStatus_bl;

        }
        /// <summary>
        /// Starts streaming by sending the ts_BMG160GetACCXYZ prefix with a first argument of -1
        /// and the sampling time, both in decimal. A sampling time of 10 gives "-1,10)\r\n".
        /// </summary>
        public bool BMG160_StartReadingData(UInt16 v_Samplingtime_u16r)
        {
            bool v_CommStatus_bl = true;

            String sCmdPort;

            // build new cmd
            sCmdPort = ts_BMG160GetACCXYZ.CommandPortion;
            //Argument 1
            sCmdPort = string.Concat(sCmdPort, String.Format("{0:D}," + "{1:D})" + "\r" + "\n",
                (int)-1, v_Samplingtime_u16r));
           
            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);

            // These connection flags are set after the send whether or not it succeeded, so the UI
            // can show a connection even when the transmit returned false.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
        
            // The streaming request is marked as outstanding; BMG160_StopReadingData clears this
            // flag again.
            S_BMG160GetACCXYZ.b_CommandSent = true;

            return v_CommStatus_bl;
        }
        /// <summary>
        /// Stops streaming by sending the same prefix that BMG160_StartReadingData uses, with the
        /// fixed arguments "0,0".
        /// </summary>
        public bool BMG160_StopReadingData()
        {
            bool v_CommStatus_bl = true;

            String sCmdPort;

            // build new cmd
            sCmdPort = ts_BMG160GetACCXYZ.CommandPortion;
            //Argument 1
            sCmdPort = string.Concat(sCmdPort, String.Format("0,0)" + "\r" + "\n"));

            //Convert Cmd Port into Byte array
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            //Transmit Command on COM Port..   
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);

            // The outstanding-request flag is cleared even if the transmit failed.
            S_BMG160GetACCXYZ.b_CommandSent = false;
            return v_CommStatus_bl;
        }
        /// <summary>
        /// Reads one register by sending its address as two-digit hex and then waiting for another
        /// thread to clear S_BMG160GetREGCommand.b_CommandSent. The returned address and data come
        /// from the class fields BMG160RegAddress and BMG160RegData, not from anything parsed here.
        /// b_ReadStatus is false when the send fails or the reply does not arrive in time.
        /// </summary>
        public ts_ReadByteWithStatus BMG160_ReadRegister(byte v_RegAddress_u8r)
        {

            ts_ReadByteWithStatus v_ReadByteWithStatus_u8r = new ts_ReadByteWithStatus();

            string sCmdPort;

            // build new cmd
            sCmdPort = ts_BMG160GetREGCommand.CommandPortion;
            sCmdPort = string.Concat(sCmdPort, String.Format("{0:X2})" + "\r" + "\n", v_RegAddress_u8r));

            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);
         
            // The flags are armed before the first transmit, so a reply that arrives at once is
            // not overwritten afterwards.
            S_BMG160GetREGCommand.b_CommandSent = true;
            S_BMG160GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMG160GetREGCommand.b_TimeOut = false;

            if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r))
            {
                // Nothing inside this loop clears b_CommandSent, so it ends early only when
                // another thread clears the flag. Otherwise the counter ends it. Trace: first pass
                // sleeps 100 ms and the counter becomes 1, so the command is resent; second pass
                // sleeps 100 ms and the counter becomes 2, which is above 1, so it times out. That
                // is about 200 ms and one resend in total.
                while (((!S_BMG160GetREGCommand.b_TimeOut) && (S_BMG160GetREGCommand.b_CommandSent)) == true)
                {
                    Thread.Sleep(100);

                    S_BMG160GetREGCommand.V_TimeOutCounter_byte++;
                    if (S_BMG160GetREGCommand.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetREGCommand.V_TimeOutCounter_byte = 0;
                        S_BMG160GetREGCommand.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetREGCommand.b_CommandSent == true)
                        {
                            // The resend repeats the same bytes, so the board may see the read
                            // request up to twice.
                            ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
                        }
                    }

                }

                // A cleared flag is the only sign of success. The result fields are copied only in
                // this case, so on failure they keep their defaults.
                if (S_BMG160GetREGCommand.b_CommandSent == false)
                {
                    v_ReadByteWithStatus_u8r.v_RegAddr_u8r = BMG160RegAddress;
                    v_ReadByteWithStatus_u8r.v_RegData_u8r = BMG160RegData;

                    v_ReadByteWithStatus_u8r.b_ReadStatus = true;
                }
                else
                {
                    v_ReadByteWithStatus_u8r.b_ReadStatus = false;
                }
            }
            else
            {
                v_ReadByteWithStatus_u8r.b_ReadStatus = false;
            }

            // The flags are reset on every path, so the next read starts clean and no late reply
            // is left marked as pending.
            S_BMG160GetREGCommand.b_TimeOut = false;
            S_BMG160GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMG160GetREGCommand.b_CommandSent = false;


            return v_ReadByteWithStatus_u8r;
        }
        /// <summary>
        /// Reads the 128-byte image in eight requests, ts_BMG160GetImage0 through
        /// ts_BMG160GetImage7, in order. Each request waits for another thread to clear its own
        /// b_CommandSent flag and then copies the first 16 bytes of its BMG160ImageN buffer to
        /// offset 16*N in the result. The first failed send or timeout stops the chain and sets
        /// b_readstatus to false, leaving later slots zero.
        /// </summary>
        public ts_BMG160ImageRegister BMG160_ReadImage()
        {
            ts_BMG160ImageRegister v_TimeImageRegister_u8r = new ts_BMG160ImageRegister();
            v_TimeImageRegister_u8r.b_readstatus = true;
            // The result array starts as all zeros. Chunks that are never read stay zero even when
            // b_readstatus is false.
            v_TimeImageRegister_u8r.A_ImageRegister_U8R = new byte[128];

            // A fresh 17-byte buffer is set up before each request, so data left from an earlier
            // read cannot be copied. Only indexes 0 to 15 are used.
            BMG160Image0 = new byte[17];
            string sCmdPort;

            // build new cmd
            sCmdPort = ts_BMG160GetImage0.CommandPortion;

            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            S_BMG160GetIMAGE0Command.b_TimeOut = false;
            S_BMG160GetIMAGE0Command.b_CommandSent = true;
            S_BMG160GetIMAGE0Command.V_TimeOutCounter_byte = 0;


            // The command is sent only as its prefix, with no arguments or terminator appended
            // here.
            if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
            {
                Thread.Sleep(100);

                while (((!S_BMG160GetIMAGE0Command.b_TimeOut) && (S_BMG160GetIMAGE0Command.b_CommandSent)) == true)
                {
                    Thread.Sleep(50);
                    S_BMG160GetIMAGE0Command.V_TimeOutCounter_byte++;
                    // The wait per chunk is one 100 ms pause plus up to eleven 50 ms polls. The
                    // counter goes 1 to 10 without a timeout, and on 11, which is above 10, it
                    // times out: 100 + 11 × 50 = 650 ms. Unlike the register read, a pending chunk
                    // is never resent.
                    if (S_BMG160GetIMAGE0Command.V_TimeOutCounter_byte > 10)
                    {
                        S_BMG160GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                        S_BMG160GetIMAGE0Command.b_TimeOut = true;
                    }

                }

                // The chunk counts as received only if its flag was cleared. A timeout leaves the
                // flag set and falls to the matching else branch.
                if (S_BMG160GetIMAGE0Command.b_CommandSent == false)
                {
                    for (int i = 0; i < 16; i++)
                    {
                        // Copies indexes 0 to 15 of the chunk buffer into result positions 0 to
                        // 15. Index 16 of the 17-byte buffer is never copied.
                        v_TimeImageRegister_u8r.A_ImageRegister_U8R[i] = BMG160Image0[i];
                    }


                    // The next buffer is created only after the previous chunk succeeded. On
                    // failure, BMG160Image1 to BMG160Image7 keep whatever they held before.
                    BMG160Image1 = new byte[17];

                    sCmdPort = ts_BMG160GetImage1.CommandPortion;
                    v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                    S_BMG160GetIMAGE1Command.b_TimeOut = false;
                    S_BMG160GetIMAGE1Command.b_CommandSent = true;
                    S_BMG160GetIMAGE1Command.V_TimeOutCounter_byte = 0;


                    if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                    {
                        Thread.Sleep(100);
                        while (((!S_BMG160GetIMAGE1Command.b_TimeOut) && (S_BMG160GetIMAGE1Command.b_CommandSent)) == true)
                        {
                            Thread.Sleep(50);
                            S_BMG160GetIMAGE1Command.V_TimeOutCounter_byte++;
                            if (S_BMG160GetIMAGE1Command.V_TimeOutCounter_byte > 10)
                            {
                                S_BMG160GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                                S_BMG160GetIMAGE1Command.b_TimeOut = true;
                            }
                        }

                        if (S_BMG160GetIMAGE1Command.b_CommandSent == false)
                        {
                            for (int i = 0; i < 16; i++)
                            {
                                // The second chunk fills result positions 16 to 31. The later
                                // chunks follow the same pattern up to positions 112 to 127.
                                v_TimeImageRegister_u8r.A_ImageRegister_U8R[i + 16] = BMG160Image1[i];
                            }


                            BMG160Image2 = new byte[17];

                            sCmdPort = ts_BMG160GetImage2.CommandPortion;
                            v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                            S_BMG160GetIMAGE2Command.b_TimeOut = false;
                            S_BMG160GetIMAGE2Command.b_CommandSent = true;
                            S_BMG160GetIMAGE2Command.V_TimeOutCounter_byte = 0;


                            if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                            {
                                Thread.Sleep(100);
                                while (((!S_BMG160GetIMAGE2Command.b_TimeOut) && (S_BMG160GetIMAGE2Command.b_CommandSent)) == true)
                                {
                                    Thread.Sleep(50);
                                    S_BMG160GetIMAGE2Command.V_TimeOutCounter_byte++;
                                    if (S_BMG160GetIMAGE2Command.V_TimeOutCounter_byte > 10)
                                    {
                                        S_BMG160GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                        S_BMG160GetIMAGE2Command.b_TimeOut = true;
                                    }
                                }

                                if (S_BMG160GetIMAGE2Command.b_CommandSent == false)
                                {
                                    for (int i = 0; i < 16; i++)
                                    {
                                        v_TimeImageRegister_u8r.A_ImageRegister_U8R[i + 32] = BMG160Image2[i];
                                    }


                                    BMG160Image3 = new byte[17];

                                    sCmdPort = ts_BMG160GetImage3.CommandPortion;
                                    v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                                    S_BMG160GetIMAGE3Command.b_TimeOut = false;
                                    S_BMG160GetIMAGE3Command.b_CommandSent = true;
                                    S_BMG160GetIMAGE3Command.V_TimeOutCounter_byte = 0;


                                    if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                                    {
                                        Thread.Sleep(100);
                                        while (((!S_BMG160GetIMAGE3Command.b_TimeOut) && (S_BMG160GetIMAGE3Command.b_CommandSent)) == true)
                                        {
                                            Thread.Sleep(50);
                                            S_BMG160GetIMAGE3Command.V_TimeOutCounter_byte++;
                                            if (S_BMG160GetIMAGE3Command.V_TimeOutCounter_byte > 10)
                                            {
                                                S_BMG160GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                                S_BMG160GetIMAGE3Command.b_TimeOut = true;
                                            }
                                        }

                                        if (S_BMG160GetIMAGE3Command.b_CommandSent == false)
                                        {
                                            for (int i = 0; i < 16; i++)
                                            {
                                                v_TimeImageRegister_u8r.A_ImageRegister_U8R[i + 48] = BMG160Image3[i];
                                            }


                                            BMG160Image4 = new byte[17];

                                            sCmdPort = ts_BMG160GetImage4.CommandPortion;
                                            v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                                            S_BMG160GetIMAGE4Command.b_TimeOut = false;
                                            S_BMG160GetIMAGE4Command.b_CommandSent = true;
                                            S_BMG160GetIMAGE4Command.V_TimeOutCounter_byte = 0;


                                            if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                                            {
                                                Thread.Sleep(100);
                                                while (((!S_BMG160GetIMAGE4Command.b_TimeOut) && (S_BMG160GetIMAGE4Command.b_CommandSent)) == true)
                                                {
                                                    Thread.Sleep(50);
                                                    S_BMG160GetIMAGE4Command.V_TimeOutCounter_byte++;
                                                    if (S_BMG160GetIMAGE4Command.V_TimeOutCounter_byte > 10)
                                                    {
                                                        S_BMG160GetIMAGE4Command.V_TimeOutCounter_byte = 0;
                                                        S_BMG160GetIMAGE4Command.b_TimeOut = true;
                                                    }
                                                }

                                                if (S_BMG160GetIMAGE4Command.b_CommandSent == false)
                                                {
                                                    for (int i = 0; i < 16; i++)
                                                    {
                                                        v_TimeImageRegister_u8r.A_ImageRegister_U8R[i + 64] = BMG160Image4[i];
                                                    }


                                                    BMG160Image5 = new byte[17];

                                                    sCmdPort = ts_BMG160GetImage5.CommandPortion;
                                                    v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                                                    S_BMG160GetIMAGE5Command.b_TimeOut = false;
                                                    S_BMG160GetIMAGE5Command.b_CommandSent = true;
                                                    S_BMG160GetIMAGE5Command.V_TimeOutCounter_byte = 0;


                                                    if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                                                    {
                                                        Thread.Sleep(100);
                                                        while (((!S_BMG160GetIMAGE5Command.b_TimeOut) && (S_BMG160GetIMAGE5Command.b_CommandSent)) == true)
                                                        {
                                                            Thread.Sleep(50);
                                                            S_BMG160GetIMAGE5Command.V_TimeOutCounter_byte++;
                                                            if (S_BMG160GetIMAGE5Command.V_TimeOutCounter_byte > 10)
                                                            {
                                                                S_BMG160GetIMAGE5Command.V_TimeOutCounter_byte = 0;
                                                                S_BMG160GetIMAGE5Command.b_TimeOut = true;
                                                            }
                                                        }

                                                        if (S_BMG160GetIMAGE5Command.b_CommandSent == false)
                                                        {
                                                            for (int i = 0; i < 16; i++)
                                                            {
                                                                v_TimeImageRegister_u8r.A_ImageRegister_U8R[i + 80] = BMG160Image5[i];
                                                            }


                                                            BMG160Image6 = new byte[17];

                                                            sCmdPort = ts_BMG160GetImage6.CommandPortion;
                                                            v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                                                            S_BMG160GetIMAGE6Command.b_TimeOut = false;
                                                            S_BMG160GetIMAGE6Command.b_CommandSent = true;
                                                            S_BMG160GetIMAGE6Command.V_TimeOutCounter_byte = 0;


                                                            if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                                                            {
                                                                Thread.Sleep(100);
                                                                while (((!S_BMG160GetIMAGE6Command.b_TimeOut) && (S_BMG160GetIMAGE6Command.b_CommandSent)) == true)
                                                                {
                                                                    Thread.Sleep(50);
                                                                    S_BMG160GetIMAGE6Command.V_TimeOutCounter_byte++;
                                                                    if (S_BMG160GetIMAGE6Command.V_TimeOutCounter_byte > 10)
                                                                    {
                                                                        S_BMG160GetIMAGE6Command.V_TimeOutCounter_byte = 0;
                                                                        S_BMG160GetIMAGE6Command.b_TimeOut = true;
                                                                    }
                                                                }

                                                                if (S_BMG160GetIMAGE6Command.b_CommandSent == false)
                                                                {
                                                                    for (int i = 0; i < 16; i++)
                                                                    {
                                                                        v_TimeImageRegister_u8r.A_ImageRegister_U8R[i + 96] = BMG160Image6[i];
                                                                    }


                                                                    BMG160Image7 = new byte[17];

                                                                    sCmdPort = ts_BMG160GetImage7.CommandPortion;
                                                                    v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

                                                                    S_BMG160GetIMAGE7Command.b_TimeOut = false;
                                                                    S_BMG160GetIMAGE7Command.b_CommandSent = true;
                                                                    S_BMG160GetIMAGE7Command.V_TimeOutCounter_byte = 0;


                                                                    if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r) == true)
                                                                    {
                                                                        Thread.Sleep(100);
                                                                        while (((!S_BMG160GetIMAGE7Command.b_TimeOut) && (S_BMG160GetIMAGE7Command.b_CommandSent)) == true)
                                                                        {
                                                                            Thread.Sleep(50);
                                                                            S_BMG160GetIMAGE7Command.V_TimeOutCounter_byte++;
                                                                            if (S_BMG160GetIMAGE7Command.V_TimeOutCounter_byte > 10)
                                                                            {
                                                                                S_BMG160GetIMAGE7Command.V_TimeOutCounter_byte = 0;
                                                                                S_BMG160GetIMAGE7Command.b_TimeOut = true;
                                                                            }
                                                                        }

                                                                        if (S_BMG160GetIMAGE7Command.b_CommandSent == false)
                                                                        {
                                                                            for (int i = 0; i < 16; i++)
                                                                            {
                                                                                // The last chunk fills positions 112 to 127. This is
                                                                                // the only path on which b_readstatus stays true.
                                                                                v_TimeImageRegister_u8r.A_ImageRegister_U8R[i + 112] = BMG160Image7[i];
                                                                            }

                                                                        }
                                                                        else v_TimeImageRegister_u8r.b_readstatus = false;


                                                                    }
                                                                    else v_TimeImageRegister_u8r.b_readstatus = false;
                                                                }
                                                                else v_TimeImageRegister_u8r.b_readstatus = false;

                                                            }
                                                            else v_TimeImageRegister_u8r.b_readstatus = false;
                                                        }
                                                        else v_TimeImageRegister_u8r.b_readstatus = false;

                                                    }
                                                    else v_TimeImageRegister_u8r.b_readstatus = false;
                                                }
                                                else v_TimeImageRegister_u8r.b_readstatus = false;

                                            }
                                            else v_TimeImageRegister_u8r.b_readstatus = false;
                                        }
                                        else v_TimeImageRegister_u8r.b_readstatus = false;

                                    }
                                    else v_TimeImageRegister_u8r.b_readstatus = false;
                                }
                                else v_TimeImageRegister_u8r.b_readstatus = false;

                            }
                            else v_TimeImageRegister_u8r.b_readstatus = false;

                        }
                        else v_TimeImageRegister_u8r.b_readstatus = false;
                    }
                    else v_TimeImageRegister_u8r.b_readstatus = false;

                }
                else v_TimeImageRegister_u8r.b_readstatus = false;
            }
            else v_TimeImageRegister_u8r.b_readstatus = false;
            //Reset Time out counter variables..
            S_BMG160GetIMAGE0Command.b_TimeOut = false;
            // All eight command states are reset on every path, including the ones never
            // requested, so no later call sees a stale pending or timeout flag.
            S_BMG160GetIMAGE0Command.V_TimeOutCounter_byte = 0;
            S_BMG160GetIMAGE0Command.b_CommandSent = false;

            S_BMG160GetIMAGE1Command.b_TimeOut = false;
            S_BMG160GetIMAGE1Command.V_TimeOutCounter_byte = 0;
            S_BMG160GetIMAGE1Command.b_CommandSent = false;
            
            S_BMG160GetIMAGE2Command.b_TimeOut = false;
            S_BMG160GetIMAGE2Command.V_TimeOutCounter_byte = 0;
            S_BMG160GetIMAGE2Command.b_CommandSent = false;
           
            S_BMG160GetIMAGE3Command.b_TimeOut = false;
            S_BMG160GetIMAGE3Command.V_TimeOutCounter_byte = 0;
            S_BMG160GetIMAGE3Command.b_CommandSent = false;
            
            S_BMG160GetIMAGE4Command.b_TimeOut = false;
            S_BMG160GetIMAGE4Command.V_TimeOutCounter_byte = 0;
            S_BMG160GetIMAGE4Command.b_CommandSent = false;
           
            S_BMG160GetIMAGE5Command.b_TimeOut = false;
            S_BMG160GetIMAGE5Command.V_TimeOutCounter_byte = 0;
            S_BMG160GetIMAGE5Command.b_CommandSent = false;
            
            S_BMG160GetIMAGE6Command.b_TimeOut = false;
            S_BMG160GetIMAGE6Command.V_TimeOutCounter_byte = 0;
            S_BMG160GetIMAGE6Command.b_CommandSent = false;
            
            S_BMG160GetIMAGE7Command.b_TimeOut = false;
            S_BMG160GetIMAGE7Command.V_TimeOutCounter_byte = 0;
            S_BMG160GetIMAGE7Command.b_CommandSent = false;

            // bFlagImage is set whether or not the read succeeded, so only b_readstatus in the
            // result shows whether the image is complete.
            cREGVal_BMG160.bFlagImage = true;
            return v_TimeImageRegister_u8r;
        }

        /// <summary>
        /// Requests the bandwidth and returns STBandWidth once another thread clears
        /// S_BMG160GetBandWidth.b_CommandSent. The method returns 0 when the send fails and also
        /// when the reply times out, so a value of 0 alone does not prove that the board replied.
        /// </summary>
        public byte BMG160_Get_Bandwith()
        {
            byte v_bandwidth_byte=0;

            string sCmdPort;

            // build new cmd
            sCmdPort = ts_BMG160GetBandWidth.CommandPortion;

            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);


            S_BMG160GetBandWidth.b_CommandSent = true;
            S_BMG160GetBandWidth.V_TimeOutCounter_byte = 0;
            S_BMG160GetBandWidth.b_TimeOut = false;

            if (ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r))
            {
                while (((!S_BMG160GetBandWidth.b_TimeOut) && (S_BMG160GetBandWidth.b_CommandSent)) == true)
                {
                    Thread.Sleep(100);

                    S_BMG160GetBandWidth.V_TimeOutCounter_byte++;
                    // Uses the same count as the register read: about 200 ms in total, with the
                    // command resent once after the first 100 ms if no reply has come.
                    if (S_BMG160GetBandWidth.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetBandWidth.V_TimeOutCounter_byte = 0;
                        S_BMG160GetBandWidth.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetBandWidth.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
                        }
                    }

                }

                // STBandWidth is read only when the flag was cleared; otherwise the initial 0 is
                // kept.
                if (S_BMG160GetBandWidth.b_CommandSent == false)
                {
                    v_bandwidth_byte=STBandWidth;
                }
            }

            S_BMG160GetBandWidth.b_TimeOut = false;
            S_BMG160GetBandWidth.V_TimeOutCounter_byte = 0;
            S_BMG160GetBandWidth.b_CommandSent = false;
            // The flags are reset on every path, so the next call starts with no stale pending or
            // timeout state.
            return v_bandwidth_byte;
        }
        /// <summary>
        /// Sends the stop command five times, 1 ms apart. The result comes from the last attempt
        /// only, so an earlier failure followed by a success still returns true.
        /// </summary>
        public bool M_StopDataAcquisition()
        {
            bool v_Retstatus_bl = true;

            for (int i = 0; i < 5; i++)
            {
                v_Retstatus_bl = BMG160_StopReadingData();
                Thread.Sleep(1);
            }
            return v_Retstatus_bl;
        }
        /// <summary>
        /// Returns st_bDataStreamingStatus, which btnStop_Click sets to false after the stop
        /// sequence.
        /// </summary>
        public bool GetDataStreamingStatus()
        {
            return (st_bDataStreamingStatus);
        }
        /// <summary>
        /// Reads CountUsedForHigherTimePerDiv under the same lock as the clear and sample
        /// accessors, so it never runs at the same time as code that holds
        /// BMG160HigherTimePerDivProtect.
        /// </summary>
        int HigherTimePerDiv_GetCount()
        {
            lock (BMG160HigherTimePerDivProtect)
            {
                return CountUsedForHigherTimePerDiv;
            }
        }
        /// <summary>
        /// Resets the counter to 0 under BMG160HigherTimePerDivProtect, so any update that takes
        /// the same lock lands either before or after the reset, never in the middle.
        /// </summary>
        void HigherTimePerDiv_ClearCount()
        {
            lock (BMG160HigherTimePerDivProtect)
            {
                CountUsedForHigherTimePerDiv = 0;
            }

        }
        /// <summary>
        /// Returns S_BMG160ampleForHigherTimePerDiv while holding BMG160HigherTimePerDivProtect,
        /// the same lock the count accessors take.
        /// </summary>
        ts_BMG160SampleMinMax_HigherTimePerDiv HigherTimePerDiv_GetOneSample()
        {
            lock (BMG160HigherTimePerDivProtect)
            {
                return S_BMG160ampleForHigherTimePerDiv;
            }

        }

        /// <summary>
        /// Sends the resolution request, waits 100 ms, then polls every 50 ms for up to eleven
        /// rounds, about 650 ms in all, until another thread clears b_CommandSent. It returns the
        /// shared s_BMG160GetResolution struct itself rather than a status value.
        /// </summary>
        ts_BMG160GetResolution M_GetResolution()
        {
            bool v_CommStatus_bl = true;

            // transmit new cmd
            string sCmdPort = ts_BMG160GetResolution.CommandPortion;
            byte[] v_CmdPort_u8r = ConvertStringToByteArray(sCmdPort);

            s_BMG160GetResolution.b_TimeOut = false;
            s_BMG160GetResolution.V_TimeOutCounter_byte = 0;
            s_BMG160GetResolution.b_CommandSent = true;

            // The transmit result is stored but never checked. The wait below runs even when the
            // send failed, and then it ends only by timing out.
            v_CommStatus_bl = ProtocolHandler.M_TransmitCommandToBoard(v_CmdPort_u8r);
            System.Threading.Thread.Sleep(100);

            // Marks the connection as up whether or not the send succeeded, the same as
            // BMG160_StartReadingData does.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            // b_CommandSent is set before the command goes out, so a reply that clears the flag
            // during the 100 ms wait is kept.

            while (((!s_BMG160GetResolution.b_TimeOut) && (s_BMG160GetResolution.b_CommandSent)) == true)
            {
                Thread.Sleep(50);
                s_BMG160GetResolution.V_TimeOutCounter_byte++;
                // The counter reaches 11, which is above 10, after eleven 50 ms sleeps, so the
                // timeout is set about 550 ms after the first 100 ms pause.
                if (s_BMG160GetResolution.V_TimeOutCounter_byte > 10)
                {
                    s_BMG160GetResolution.V_TimeOutCounter_byte = 0;
                    s_BMG160GetResolution.b_TimeOut = true;
                }
            }

            // On timeout the struct is still returned, with b_CommandSent left true and b_TimeOut
            // true; the caller must check those flags, because this method clears neither until
            // the next call resets them before sending.
            return s_BMG160GetResolution;
        }
        #endregion

        #region EventsMethodsBMG160
        //************************************************//
        //***************EVENTS AND METHODS***************//
        //************************************************//

        private void btnStop_Click(object sender, EventArgs e)
        {
            //Stop Meas and Timer..
            bStart = false;
            // Clears both start flags first, so other code that checks them sees the measurement
            // as stopped before the board is told to stop.
            startPressed = false;
            // Data export is stopped only if it was selected, and before the plotters and the
            // board stop.
            if (chkDataExport.Checked)
            {
                DataExportDlg.StopDataExport();
            }
            bDisplayData = false; //Chk for keep code in loop with out blocking the main thread
            // Scrolling is turned off only when continuous scrolling was active and running, and
            // bFirstTime is cleared in every case.
            if ((GraphComponents_BMA14x.Gridline.ContinuousScroll) && (GraphComponents_BMA14x.Gridline.bStartScrolling == true))
                GraphComponents_BMA14x.Gridline.bStartScrolling = false;

            GraphComponents_BMA14x.Gridline.bFirstTime = false;

            // All three plotters stop here: the main data plotter and the two interrupt plotters.
            BMG160_Plotter.Stop();
            BMG160_Plotter_Intr1.Stop();
            BMG160_Plotter_Intr2.Stop();
            // Stopping the connection timer before setting the red image keeps that timer from
            // turning the indicator back on.
            ConnectedStatusTimer.Enabled = false;

            ConnectedStatusTimer.Stop();
            string str = Application.StartupPath;

            // Sets the connection indicator to the red image.
            pbConn.BackgroundImage = Resources.red1;

            // The stop command is always sent once. Over the COM interface, M_StopDataAcquisition
            // then sends it five more times.
            BMG160_StopReadingData();

            // The extra repeats happen only when the COM interface is selected, not for any other
            // interface.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                M_StopDataAcquisition();
            }

            // Waits 200 ms after the stop commands before the streaming state is cleared.
            Thread.Sleep(200);

            // The streaming state is cleared here and passed on to ProtocolHandler, after the stop
            // commands and the pause.
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            #region Enable & Disable Buttons
            // Re-enables the start, configuration and menu controls that the user can change while
            // nothing is streaming.
            btnStart.Enabled = true;
            cbBandwidth.Enabled = true;
            btnIMU.Enabled = true;
            btnAccelerometer.Enabled = true;

            cbRange.Enabled = true;
            chkDataExport.Enabled = true;
            btnStart.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;

            setVDDVDDIOToolStripMenuItem.Enabled = true;
            setVDDVDDIOToolStripMenuItem.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;
            fIFODemoToolStripMenuItem.Enabled = true;

            // Stop is disabled so it cannot be pressed again until streaming is restarted.
            btnStop.Enabled = false;
           

            #endregion

            // The interrupt LEDs are cleared last, after streaming has stopped.
            m_ClearInterruptLEDs();
        }

        #endregion

    }
}
