/*
 * Turns sensor settings and requests into text commands, each made of a prefix constant, formatted
 * arguments and usually ")\r\n", and passes each one to ProtocolHandler.M_TransmitCommandToBoard.
 * Setter methods send one command and return only whether that send succeeded. Query methods set
 * b_CommandSent to true on a shared per-command state object, send, and then poll with
 * Thread.Sleep until another thread clears that flag or a tick counter passes its limit; the
 * answer is then read from class fields such as BMA280RegData, ST0result or V_Vdd_short. These
 * state objects and answer fields are shared, so two queries of the same kind must not run at the
 * same time, and most queries reset their state before returning so the next call starts idle. The
 * form-closing handler stops streaming before it disposes the workers, the timer and the protocol
 * resources.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;

namespace DevelopmentDesktop
{
    public partial class CBMA280 : CSensor
    {
        /// <summary>
        /// Sends the high-g interrupt command with one argument chosen from the flag. The D format
        /// writes 0x0F in decimal, so enabling appends "15)\r\n" to the prefix and disabling
        /// appends "0)\r\n". No reply is awaited; the result is only whether the transmit call
        /// succeeded.
        /// </summary>
        public bool BMA280_HighGInterruptCtrl(bool bHGIntrEnabled)
        {
            bool bRetValue = true;
            byte v_IntrConfig_Byte;

            if (bHGIntrEnabled == true)
            {
                v_IntrConfig_Byte = (byte)0x0F;
            }
            else
            {
                v_IntrConfig_Byte = (byte)0x00;
            }

            string s = ts_BMA280SetHGInterrupt;
            s = s + String.Format("{0:D})\r\n", v_IntrConfig_Byte);

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }
        /// <summary>
        /// Uses the X format, so the argument is written as "1" or "0"; for these two values the
        /// hex and decimal text are the same. Only the transmit result is returned, and nothing
        /// confirms that the board applied the setting.
        /// </summary>
        public bool BMA280_SetAdvInterruptCtrl(bool bAdvIntrEnabled)
        {
            bool bRetValue = true;
            byte v_IntAdv_Byte;

            if (bAdvIntrEnabled == true)
            {
                v_IntAdv_Byte = (byte)0x01;
            }
            else
            {
                v_IntAdv_Byte = (byte)0x00;
            }

            string s = ts_BMA280SetAdvancedInterrupt;
            s = s + String.Format("{0:X})\r\n", v_IntAdv_Byte);

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }
        /// <summary>
        /// Same pattern as BMA280_HighGInterruptCtrl: the D format turns 0x0F into "15", so the
        /// command ends in "15)\r\n" when enabled and "0)\r\n" when disabled.
        /// </summary>
        public bool BMA280_SetAnyMotionInterruptCtrl(bool bAnyMotionIntrEnabled)
        {
            bool bRetValue = true;
            byte v_AnyMotionIntrEnabled;

            if (bAnyMotionIntrEnabled == true)
            {
                v_AnyMotionIntrEnabled = (byte)0x0F;
            }
            else
            {
                v_AnyMotionIntrEnabled = (byte)0x00;
            }

            string s = ts_BMA280SetAnyMotionInterrupt;
            s = s + String.Format("{0:D})\r\n", v_AnyMotionIntrEnabled);
            
            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }

        /// <summary>
        /// Sends two comma-separated fields. For example, intInterrupt 3 with the flag set appends
        /// "3,1)\r\n" to the prefix. A negative number keeps its minus sign, and no range check is
        /// made here.
        /// </summary>
        public bool BMA280_SetAnyInterrupt(int intInterrupt, bool bAnyIntrEnabled)
        {
            bool bRetValue = true;
            string s = ts_BMA280SetAnyInterrupt;
            // A bool does not implement IFormattable, so it is mapped to 1 or 0 and the second
            // field is sent as the digit "1" or "0".
            s = s + String.Format("{0:D},{1:D})\r\n", intInterrupt, bAnyIntrEnabled ? 1 : 0);

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);
            return bRetValue;
        }

        /// <summary>
        /// Appends the int in decimal; for example, 2 gives "2)\r\n". The value is passed through
        /// unchecked.
        /// </summary>
        public bool BMA280_SetInterruptMode(int intInterrupt)
        {
            bool bRetValue = true;
            string s = ts_BMA280SetInterruptMode;
            s = s + String.Format("{0:D})\r\n", intInterrupt);

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);
            return bRetValue;
        }
        /// <summary>
        /// Uses the X format like BMA280_SetAdvInterruptCtrl, so the command ends in "1)\r\n" or
        /// "0)\r\n"; only the send result is reported.
        /// </summary>
        public bool BMA280_AlertInterruptCtrl(bool bAlertIntrEnabled)
        {
            bool bRetValue = true;
            byte v_IntrConfig_Byte;

            if (bAlertIntrEnabled == true)
            {
                v_IntrConfig_Byte = (byte)0x01;
            }
            else
            {
                v_IntrConfig_Byte = (byte)0x00;
            }

            string s = ts_BMA280SetAlertInterrupt;
            s = s + String.Format("{0:X})\r\n", v_IntrConfig_Byte);

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }
        /// <summary>
        /// Same decimal pattern as the any-motion setter: enabling sends "15)\r\n" after the prefix
        /// and disabling sends "0)\r\n".
        /// </summary>
        public bool BMA280_TipTapInterruptCtrl(bool bTipTapIntrEnabled)
        {
            bool bRetValue = true;
            byte v_TipTapIntrEnabled;

            if (bTipTapIntrEnabled == true)
            {
                v_TipTapIntrEnabled = (byte)0x0F;
            }
            else
            {
                v_TipTapIntrEnabled = (byte)0x00;
            }

            string s = ts_BMA280SetTipTapInterrupt;
            s = s + String.Format("{0:D})\r\n", v_TipTapIntrEnabled);
            
            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }
        /// <summary>
        /// Sends the prefix constant as it stands. Unlike the setters that take arguments, nothing
        /// is appended, not even ")\r\n", so the constant's own text is the whole command.
        /// </summary>
        public bool BMA280_ResetInterrupt()
        {
            bool bRetValue = true;
            string s = ts_BMA280SetResetInt;

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }
        /// <summary>
        /// Like BMA280_ResetInterrupt, this sends the constant with nothing appended and returns
        /// only whether the send succeeded.
        /// </summary>
        public bool BMA280_ResetSensor()
        {
            bool bRetValue = true;
            string s = ts_BMA280SetResetSensor;

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }
        /// <summary>
        /// Sends the constant unchanged. It does not wait for a reply, so a caller that needs to
        /// see the result must read it back separately, for example with BMA280_ReadImage.
        /// </summary>
        public bool BMA280_UpdateImage()
        {
            bool bRetValue = true;
            
            string s = ts_BMA280SetUpdateImage;

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }
        /// <summary>
        /// Writes both bytes as two uppercase hex digits with zero padding; address 0x0F with data
        /// 0x03 gives "0F,03)\r\n". This only writes and does not wait, so BMA280_ReadRegister is
        /// the way to confirm the stored value.
        /// </summary>
        public bool BMA280_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
        {
            bool bRetValue = true;

            string s = ts_BMA280SetReg;
            s = s + String.Format("{0:X2},{1:X2})\r\n", v_RegAddress_u8r, v_RegData_u8r);

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }

        /// <summary>
        /// Runs the first self-test and blocks the calling thread for up to about 400 ms while it
        /// waits for the answer. bTxSuccessful reports the first send, bResponseRecd reports
        /// whether a reply cleared the flag, and bSTResult is meaningful only when bResponseRecd is
        /// true.
        /// </summary>
        public ts_STResponse BMA280_StartST0()
        {
            ts_STResponse sRetValue = new ts_STResponse();
            string s = ts_BMA280GetSelfTest0.CommandPortion;

            // The flags are set before the first send. The wait loop treats b_CommandSent turning
            // false as the reply having arrived, and nothing in this method clears it, so another
            // thread must do that while this one sleeps.
            s_BMA280GetSelfTest0.b_CommandSent = true;
            s_BMA280GetSelfTest0.b_TimeOut = false;
            s_BMA280GetSelfTest0.V_TimeOutCounter_byte = 0;

            Byte[] TxArry = ConvertStringToByteArray(s);

            if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
            {
                sRetValue.bTxSuccessful = true;

                // Trace: after 200 ms the counter is 1, which is not above 1, so the command is
                // sent again; after another 200 ms it is 2 and the timeout is set. That makes at
                // most two sends and about 400 ms of waiting, and the result of the second send is
                // ignored.
                while ((!s_BMA280GetSelfTest0.b_TimeOut) && (s_BMA280GetSelfTest0.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(200);
                    s_BMA280GetSelfTest0.V_TimeOutCounter_byte++;

                    if (s_BMA280GetSelfTest0.V_TimeOutCounter_byte > 1)
                    {
                        s_BMA280GetSelfTest0.V_TimeOutCounter_byte = 0;
                        s_BMA280GetSelfTest0.b_TimeOut = true;
                    }
                    else
                    {
                        if (s_BMA280GetSelfTest0.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(TxArry);
                        }
                    }
                }
                // A cleared flag means a reply came. ST0result is then checked, and a value of 1
                // is set back to 0 so a later run cannot report the same pass without a new reply.
                // Any other value reports failure and is left unchanged.
                if (!s_BMA280GetSelfTest0.b_CommandSent)
                {
                    sRetValue.bResponseRecd = true;
                    if (ST0result == 1)
                    {
                        ST0result = 0;
                        sRetValue.bSTResult = true;
                    }
                    else
                        sRetValue.bSTResult = false;
                }
                else
                {
                    sRetValue.bResponseRecd = false;
                }
            }
            else
            {
                sRetValue.bTxSuccessful = false;
            }
            // These flags are reset on every path, including a failed first send, so the next call
            // and any code reading them finds the command idle.
            s_BMA280GetSelfTest0.b_TimeOut = false;
            s_BMA280GetSelfTest0.b_CommandSent = false;
            s_BMA280GetSelfTest0.V_TimeOutCounter_byte = 0;

            return sRetValue;
        }
        /// <summary>
        /// Same handshake, 200 ms timing, single resend and result rules as BMA280_StartST0, but it
        /// uses the second self-test's state object and ST1result.
        /// </summary>
        public ts_STResponse BMA280_StartST1()
        {
            ts_STResponse sRetValue = new ts_STResponse();
            string s = ts_BMA280GetSelfTest1.CommandPortion;

            s_BMA280GetSelfTest1.b_CommandSent = true;

            s_BMA280GetSelfTest1.b_TimeOut = false;
            s_BMA280GetSelfTest1.V_TimeOutCounter_byte = 0;

            Byte[] TxArry = ConvertStringToByteArray(s);

            if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
            {
                sRetValue.bTxSuccessful = true;

                while ((!s_BMA280GetSelfTest1.b_TimeOut) && (s_BMA280GetSelfTest1.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(200);
                    s_BMA280GetSelfTest1.V_TimeOutCounter_byte++;

                    if (s_BMA280GetSelfTest1.V_TimeOutCounter_byte > 1)
                    {
                        s_BMA280GetSelfTest1.V_TimeOutCounter_byte = 0;
                        s_BMA280GetSelfTest1.b_TimeOut = true;
                    }
                    else
                    {
                        if (s_BMA280GetSelfTest1.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(TxArry);
                        }
                    }
                }
                if (!s_BMA280GetSelfTest1.b_CommandSent)
                {
                    sRetValue.bResponseRecd = true;
                    if (ST1result == 1)
                    {
                        ST1result = 0;
                        sRetValue.bSTResult = true;
                    }
                    else
                        sRetValue.bSTResult = false;
                }
                else
                {
                    sRetValue.bResponseRecd = false;
                }
            }
            else
            {
                sRetValue.bTxSuccessful = false;
            }
            s_BMA280GetSelfTest1.b_TimeOut = false;
            s_BMA280GetSelfTest1.b_CommandSent = false;
            s_BMA280GetSelfTest1.V_TimeOutCounter_byte = 0;

            return sRetValue;
        }
        /// <summary>
        /// Starts streaming with two decimal fields, -1 and the sampling time; a time of 100 gives
        /// "-1,100)\r\n". The function returns without waiting for any data.
        /// </summary>
        public bool BMA280_StartReadingData(UInt16 v_Samplingtime_u16r)
        {
            bool bRetValue = true;
            string s = ts_BMA280GetACCXYZ.CommandPortion;

            s = s + String.Format("{0:D},{1:D})\r\n", -1, v_Samplingtime_u16r);

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            // The CProtocol connection flags and b_CommandSent are set after the send whether or
            // not it succeeded, so the return value is the only sign that the start failed.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            S_BMA280GetACCXYZ.b_CommandSent = true;
            return bRetValue;
        }
        /// <summary>
        /// Sends the same command prefix as BMA280_StartReadingData with the arguments "0,0)\r\n",
        /// which this code uses as the stop request.
        /// </summary>
        public bool BMA280_StopReadingData()
        {
            bool bRetValue = true;
            string s = ts_BMA280GetACCXYZ.CommandPortion;

            s = s + String.Format("{0},{1})\r\n", 0, 0);

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);
            // The streaming flag is cleared even when the send fails, so local state can show
            // streaming as stopped while the board is still sending.
            S_BMA280GetACCXYZ.b_CommandSent = false;

            return bRetValue;
        }

        /// <summary>
        /// Reads one register. The address goes out as two hex digits, so 0x2A gives "2A)\r\n". The
        /// wait is 100 ms, then one resend, then another 100 ms, then a timeout, so the call blocks
        /// for about 200 ms at most.
        /// </summary>
        public ts_ReadByteWithStatus BMA280_ReadRegister(Byte v_RegAddress_u8r)
        {
            ts_ReadByteWithStatus sReadRegVal = new ts_ReadByteWithStatus();

            string s = ts_BMA280GetREGCommand.CommandPortion;
            s = s + String.Format("{0:X2})\r\n", v_RegAddress_u8r);

            Byte[] TxArry = ConvertStringToByteArray(s);
            S_BMA280GetREGCommand.b_CommandSent = true;
            S_BMA280GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA280GetREGCommand.b_TimeOut = false;



            if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
            {
                while ((!S_BMA280GetREGCommand.b_TimeOut) && (S_BMA280GetREGCommand.b_CommandSent == true))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMA280GetREGCommand.V_TimeOutCounter_byte += 1;
                    if (S_BMA280GetREGCommand.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA280GetREGCommand.V_TimeOutCounter_byte = 0;
                        S_BMA280GetREGCommand.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMA280GetREGCommand.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(TxArry);
                        }
                    }
                }

                // On success the address and the data both come from BMA280RegAddress and
                // BMA280RegData, not from the argument, so the returned address is the one in the
                // reply. On failure these two fields are not assigned.
                if (!S_BMA280GetREGCommand.b_CommandSent)
                {
                    sReadRegVal.v_RegAddr_u8r = BMA280RegAddress;
                    sReadRegVal.v_RegData_u8r = BMA280RegData;
                    sReadRegVal.b_ReadStatus = true;
                }
                else
                {
                    sReadRegVal.b_ReadStatus = false;
                }
            }
            else
            {
                sReadRegVal.b_ReadStatus = false;
            }

            // The state is reset on every path so that a late reply or the next read starts from
            // an idle command.
            S_BMA280GetREGCommand.b_TimeOut = false;
            S_BMA280GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA280GetREGCommand.b_CommandSent = false;

            return sReadRegVal;
        }

        /// <summary>
        /// Sends a 64-byte image in four chunks. Each chunk is sent only after the previous send
        /// succeeded; a failed send stops the sequence and returns false, and chunks already sent
        /// are not undone.
        /// </summary>
        public bool BMA280_WriteImage(byte[] A_ImageRegister_U8R)
        {

            bool bRetValue = true;
            string s = ts_BMA280SetImage0;

            // The image goes out in four commands of 13, 20, 20 and 11 bytes, read from offsets 0,
            // 13, 33 and 53. The last byte read is index 63, so the array must hold at least 64
            // bytes or an IndexOutOfRangeException is thrown partway through sending.
            for (int b_indexer = 0; b_indexer < 13; b_indexer++)
            {
                // Each byte becomes two uppercase hex digits with no separator, so the 13 bytes
                // make 26 characters before ")\r\n".
                s = s + String.Format("{0:X2}", A_ImageRegister_U8R[b_indexer]);
            }
            s = s + ")\r\n";

            Byte[] TxArry = ConvertStringToByteArray(s);

            if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
            {

                // A 200 ms pause follows every successful chunk, including the last, so a full
                // write blocks for about 800 ms. No reply is checked between chunks.
                System.Threading.Thread.Sleep(200);
                s = ts_BMA280SetImage1;

                for (int b_indexer = 0; b_indexer < 20; b_indexer++)
                {
                    // The offset 13 continues the array where the first chunk stopped. The offsets
                    // 33 and 53 below follow the same way, since each equals the previous offset
                    // plus that chunk's length.
                    s = s + String.Format("{0:X2}", A_ImageRegister_U8R[b_indexer + 13]);
                }
                s = s + ")\r\n";
                TxArry = ConvertStringToByteArray(s);

                if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
                {
                    System.Threading.Thread.Sleep(200);
                    s = ts_BMA280SetImage2;

                    for (int b_indexer = 0; b_indexer < 20; b_indexer++)
                    {
                        s = s + String.Format("{0:X2}", A_ImageRegister_U8R[b_indexer + 33]);
                    }
                    s = s + ")\r\n";
                    TxArry = ConvertStringToByteArray(s);

                    if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
                    {
                        System.Threading.Thread.Sleep(200);
                        s = ts_BMA280SetImage3;

                        for (int b_indexer = 0; b_indexer < 11; b_indexer++)
                        {
                            s = s + String.Format("{0:X2}", A_ImageRegister_U8R[b_indexer + 53]);
                        }
                        s = s + ")\r\n";
                        TxArry = ConvertStringToByteArray(s);

                        if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
                        {
                            System.Threading.Thread.Sleep(200);
                        }
                        else
                            bRetValue = false;
                    }
                    else
                        bRetValue = false;
                }
                else
                    bRetValue = false;
            }
            else
                bRetValue = false;


            return bRetValue;
        }

        /// <summary>
        /// Reads the image back in the same 13/20/20/11 split that BMA280_WriteImage uses, and
        /// requests each chunk only after the previous one has answered. b_readstatus starts as
        /// true and is set to false at the first chunk that fails.
        /// </summary>
        public ts_BMA280ImageRegister BMA280_ReadImage()
        {
            ts_BMA280ImageRegister BMA280StructImage = new ts_BMA280ImageRegister();
            BMA280StructImage.b_readstatus = true;
            // 128 bytes are allocated, but only indices 0 to 63 are filled; the rest stay zero.
            BMA280StructImage.A_ImageRegister_U8R = new byte[128];
            // Each chunk's receive array is replaced with a new zeroed array of that chunk's size
            // just before its request. The copy loop then reads exactly that many bytes from it.
            BMA280Image0 = new byte[13];

            string s = ts_BMA280GetImage0.CommandPortion;
            Byte[] TxArry = ConvertStringToByteArray(s);

            S_BMA280GetIMAGE0Command.b_TimeOut = false;
            S_BMA280GetIMAGE0Command.b_CommandSent = true;
            S_BMA280GetIMAGE0Command.V_TimeOutCounter_byte = 0;

            if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
            {
                // The wait is 100 ms first, then 50 ms ticks until the counter passes 10. That is
                // 11 ticks, or about 650 ms per chunk at most. Unlike the register and self-test
                // reads, the request is never sent again.
                System.Threading.Thread.Sleep(100);
                while ((!S_BMA280GetIMAGE0Command.b_TimeOut) && (S_BMA280GetIMAGE0Command.b_CommandSent == true))
                {
                    System.Threading.Thread.Sleep(50);
                    S_BMA280GetIMAGE0Command.V_TimeOutCounter_byte += 1;

                    if (S_BMA280GetIMAGE0Command.V_TimeOutCounter_byte > 10)
                    {
                        S_BMA280GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                        S_BMA280GetIMAGE0Command.b_TimeOut = true;
                    }
                }
                // A chunk that times out or fails to send sets b_readstatus to false and skips all
                // later chunks. Bytes from earlier chunks stay in the array, so callers must check
                // b_readstatus before using the data.
                if (!S_BMA280GetIMAGE0Command.b_CommandSent)
                {
                    for (int b_indexer = 0; b_indexer < 13; b_indexer++)
                    {
                        BMA280StructImage.A_ImageRegister_U8R[b_indexer] = BMA280Image0[b_indexer];
                    }

                    BMA280Image1 = new byte[20];
                    s = ts_BMA280GetImage1.CommandPortion;
                    TxArry = ConvertStringToByteArray(s);

                    S_BMA280GetIMAGE1Command.b_TimeOut = false;
                    S_BMA280GetIMAGE1Command.b_CommandSent = true;
                    S_BMA280GetIMAGE1Command.V_TimeOutCounter_byte = 0;

                    if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
                    {
                        System.Threading.Thread.Sleep(100);
                        while ((!S_BMA280GetIMAGE1Command.b_TimeOut) && (S_BMA280GetIMAGE1Command.b_CommandSent == true))
                        {
                            System.Threading.Thread.Sleep(50);
                            S_BMA280GetIMAGE1Command.V_TimeOutCounter_byte += 1;

                            if (S_BMA280GetIMAGE1Command.V_TimeOutCounter_byte > 10)
                            {
                                S_BMA280GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                                S_BMA280GetIMAGE1Command.b_TimeOut = true;
                            }
                        }
                        if (!S_BMA280GetIMAGE1Command.b_CommandSent)
                        {
                            for (int b_indexer = 0; b_indexer < 20; b_indexer++)
                            {
                                // The copies land at offsets 13, 33 and 53, so the returned array
                                // has the same layout that BMA280_WriteImage expects as input.
                                BMA280StructImage.A_ImageRegister_U8R[b_indexer + 13] = BMA280Image1[b_indexer];
                            }

                            BMA280Image2 = new byte[20];
                            s = ts_BMA280GetImage2.CommandPortion;
                            TxArry = ConvertStringToByteArray(s);

                            S_BMA280GetIMAGE2Command.b_TimeOut = false;
                            S_BMA280GetIMAGE2Command.b_CommandSent = true;
                            S_BMA280GetIMAGE2Command.V_TimeOutCounter_byte = 0;

                            if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
                            {
                                System.Threading.Thread.Sleep(100);
                                while ((!S_BMA280GetIMAGE2Command.b_TimeOut) && (S_BMA280GetIMAGE2Command.b_CommandSent == true))
                                {
                                    System.Threading.Thread.Sleep(50);
                                    S_BMA280GetIMAGE2Command.V_TimeOutCounter_byte += 1;

                                    if (S_BMA280GetIMAGE2Command.V_TimeOutCounter_byte > 10)
                                    {
                                        S_BMA280GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                        S_BMA280GetIMAGE2Command.b_TimeOut = true;
                                    }
                                }
                                if (!S_BMA280GetIMAGE2Command.b_CommandSent)
                                {
                                    for (int b_indexer = 0; b_indexer < 20; b_indexer++)
                                    {
                                        BMA280StructImage.A_ImageRegister_U8R[b_indexer + 33] = BMA280Image2[b_indexer];
                                    }

                                    BMA280Image3 = new byte[11];
                                    s = ts_BMA280GetImage3.CommandPortion;
                                    TxArry = ConvertStringToByteArray(s);

                                    S_BMA280GetIMAGE3Command.b_TimeOut = false;
                                    S_BMA280GetIMAGE3Command.b_CommandSent = true;
                                    S_BMA280GetIMAGE3Command.V_TimeOutCounter_byte = 0;

                                    if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
                                    {
                                        System.Threading.Thread.Sleep(100);
                                        while ((!S_BMA280GetIMAGE3Command.b_TimeOut) && (S_BMA280GetIMAGE3Command.b_CommandSent == true))
                                        {
                                            System.Threading.Thread.Sleep(50);
                                            S_BMA280GetIMAGE3Command.V_TimeOutCounter_byte += 1;

                                            if (S_BMA280GetIMAGE3Command.V_TimeOutCounter_byte > 10)
                                            {
                                                S_BMA280GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                                S_BMA280GetIMAGE3Command.b_TimeOut = true;
                                            }
                                        }
                                        if (!S_BMA280GetIMAGE3Command.b_CommandSent)
                                        {
                                            for (int b_indexer = 0; b_indexer < 11; b_indexer++)
                                            {
                                                BMA280StructImage.A_ImageRegister_U8R[b_indexer + 53] = BMA280Image3[b_indexer];
                                            }
                                        }
                                        else
                                        {
                                            BMA280StructImage.b_readstatus = false;
                                        }
                                    }
                                    else
                                    {
                                        BMA280StructImage.b_readstatus = false;
                                    }
                                }
                                else
                                {
                                    BMA280StructImage.b_readstatus = false;
                                }
                            }
                            else
                            {
                                BMA280StructImage.b_readstatus = false;
                            }
                        }
                        else
                        {
                            BMA280StructImage.b_readstatus = false;
                        }
                    }
                    else
                    {
                        BMA280StructImage.b_readstatus = false;
                    }
                }
                else
                {
                    BMA280StructImage.b_readstatus = false;
                }
            }
            else
            {
                BMA280StructImage.b_readstatus = false;
            }

            // All four state objects are reset, including those for chunks that were never
            // requested, so no b_CommandSent value from this call remains set.
            S_BMA280GetIMAGE0Command.b_TimeOut = false;
            S_BMA280GetIMAGE0Command.V_TimeOutCounter_byte = 0;
            S_BMA280GetIMAGE0Command.b_CommandSent = false;

            S_BMA280GetIMAGE1Command.b_TimeOut = false;
            S_BMA280GetIMAGE1Command.V_TimeOutCounter_byte = 0;
            S_BMA280GetIMAGE1Command.b_CommandSent = false;

            S_BMA280GetIMAGE2Command.b_TimeOut = false;
            S_BMA280GetIMAGE2Command.V_TimeOutCounter_byte = 0;
            S_BMA280GetIMAGE2Command.b_CommandSent = false;

            S_BMA280GetIMAGE3Command.b_TimeOut = false;
            S_BMA280GetIMAGE3Command.V_TimeOutCounter_byte = 0;
            S_BMA280GetIMAGE3Command.b_CommandSent = false;

            // bFlagImage is set on every path, including a failed read.
            cRegisterVariable_BMA280.bFlagImage = true;
            return BMA280StructImage;
        }

        /// <summary>
        /// The X format has no width, so 0x0A gives "A)\r\n" and 0x1F gives "1F)\r\n"; the field is
        /// one or two characters. Only the send result is returned.
        /// </summary>
        public bool BMA280_EnableEEW(byte EEW)
        {
            bool bRetValue = true;
            string s = ts_BMA280SetEEW;
            s = s + String.Format("{0:X})\r\n", EEW);

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);
            return bRetValue;
        }
        /// <summary>
        /// Fixed command text with no arguments. Unlike most commands here, it ends in "\r\n"
        /// without a ")".
        /// </summary>
        public bool BMA280_EnterExtMode()
        {
            bool bRetValue = true;
            string s = "BMA280_SET_ENTEREXTMODE\r\n";

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }
        /// <summary>
        /// Built the same way as BMA280_EnterExtMode, with its own fixed text and no arguments.
        /// </summary>
        public bool BMA280_ExitExtMode()
        {
            bool bRetValue = true;
            string s = "BMA280_SET_EXITEXTMODE\r\n";

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }

        /// <summary>
        /// Uses the same one- or two-digit hex argument format as BMA280_EnableEEW, so 0x05 is sent
        /// as "5)\r\n".
        /// </summary>
        public bool BMA280_SetOffsetFineTuning(byte Offset_FineTuning)
        {
            bool bRetValue = true;
            string s = ts_BMA280SetOffsetFineTuning;
            s = s + String.Format("{0:X})\r\n", Offset_FineTuning);

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }
        /// <summary>
        /// Same single-byte hex format: the byte is written with no padding and is followed by
        /// ")\r\n".
        /// </summary>
        public bool BMA280_EnableOffsetXYZ(byte En_Offset_XYZ)
        {
            bool bRetValue = true;
            string s = ts_BMA280SetEnableOffsetXYZ;
            s = s + String.Format("{0:X})\r\n", En_Offset_XYZ);

            Byte[] TxArry = ConvertStringToByteArray(s);
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            return bRetValue;
        }

        /// <summary>
        /// Uses the same handshake as BMA280_ReadRegister: 100 ms ticks, one resend, and about 200
        /// ms at most. On success by_Response is read from BMA280FIFORESPONSE.
        /// </summary>
        public ts_BMA280_Respopnse_FIFO BMA280_GetBW()
        {
            ts_BMA280_Respopnse_FIFO ReadFIFO_Status = new ts_BMA280_Respopnse_FIFO();
            string s = ts_BMA280GetBandWidth.CommandPortion;

            Byte[] TxArry = ConvertStringToByteArray(s);
            S_BMA280GetBandWidth.b_CommandSent = true;
            S_BMA280GetBandWidth.V_TimeOutCounter_byte = 0;
            S_BMA280GetBandWidth.b_TimeOut = false;


            if (ProtocolHandler.M_TransmitCommandToBoard(TxArry))
            {
                while ((!S_BMA280GetBandWidth.b_TimeOut) && (S_BMA280GetBandWidth.b_CommandSent == true))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMA280GetBandWidth.V_TimeOutCounter_byte += 1;

                    if (S_BMA280GetBandWidth.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA280GetBandWidth.V_TimeOutCounter_byte = 0;
                        S_BMA280GetBandWidth.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMA280GetBandWidth.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(TxArry);
                        }
                    }
                }

                if (!S_BMA280GetBandWidth.b_CommandSent)
                {
                    ReadFIFO_Status.by_Response = BMA280FIFORESPONSE;
                    ReadFIFO_Status.b_ReadStatus = true;
                }
                else
                {
                    ReadFIFO_Status.b_ReadStatus = false;
                }
            }
            else
            {
                ReadFIFO_Status.b_ReadStatus = false;
            }

            S_BMA280GetBandWidth.b_TimeOut = false;
            S_BMA280GetBandWidth.V_TimeOutCounter_byte = 0;
            S_BMA280GetBandWidth.b_CommandSent = false;

            return ReadFIFO_Status;
        }

        /// <summary>
        /// Sends the stop command five times, 1 ms apart. Only the last send's result is returned,
        /// so an early failure followed by a success still reports true.
        /// </summary>
        public bool M_StopDataAcquisition()
        {
            bool bRetValue = true;

            for (int b_index = 0; b_index < 5; b_index++)
            {
                bRetValue = BMA280_StopReadingData();
                System.Threading.Thread.Sleep(1);
            }

            return bRetValue;
        }

        public bool GetDataStreamingStatus()
        {
            return st_bDataStreamingStatus;
        }

        /// <summary>
        /// This helper and the two below hold BMA280HigherTimePerDivProtect while they read or
        /// clear the count and sample. Any code that updates these fields under the same lock
        /// cannot interleave with them.
        /// </summary>
        int HigherTimePerDiv_GetCount()
        {
            lock (BMA280HigherTimePerDivProtect)
            {
                return CountUsedForHigherTimePerDiv;
            }
        }

        void HigherTimePerDiv_ClearCount()
        {
            lock (BMA280HigherTimePerDivProtect)
            {
                CountUsedForHigherTimePerDiv = 0;
            }
        }
        ts_BMA280SampleMinMax_HigherTimePerDiv HigherTimePerDiv_GetOneSample()
        {
            lock (BMA280HigherTimePerDivProtect)
            {
                return S_BMA280SampleForHigherTimePerDiv;
            }
        }

        /// <summary>
        /// Unlike the other queries, this one does not reset its flags and returns
        /// s_BMA280GetResolution itself. The caller tells success from b_CommandSent being false
        /// and failure from b_TimeOut being true.
        /// </summary>
        private ts_BMA280GetResolution M_GetResolution()
        {
            bool bRetValue = true;
            string s = ts_BMA280GetResolution.CommandPortion;
            byte[] TxArry = ConvertStringToByteArray(s);

            s_BMA280GetResolution.b_TimeOut = false;
            s_BMA280GetResolution.V_TimeOutCounter_byte = 0;
            s_BMA280GetResolution.b_CommandSent = true;
            bRetValue = ProtocolHandler.M_TransmitCommandToBoard(TxArry);
            // A failed send sets the timeout flag at once, so the wait loop below is skipped
            // instead of waiting for a reply that was never requested.
            if (!bRetValue)
            {
                s_BMA280GetResolution.b_TimeOut = true;
            }

            // The connection flags are set even when the send failed.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            // The wait uses 10 ms ticks until the counter passes 30. That is 31 ticks, or about
            // 310 ms, with no resend.
            while ((!s_BMA280GetResolution.b_TimeOut) && (s_BMA280GetResolution.b_CommandSent == true))
            {
                System.Threading.Thread.Sleep(10);
                s_BMA280GetResolution.V_TimeOutCounter_byte = (byte)(s_BMA280GetResolution.V_TimeOutCounter_byte + 1);
                if (s_BMA280GetResolution.V_TimeOutCounter_byte > 30)
                {
                    s_BMA280GetResolution.V_TimeOutCounter_byte = 0;
                    s_BMA280GetResolution.b_TimeOut = true;
                }                     
            }
            return s_BMA280GetResolution;
        }

        #region VDD & VDDIO
        /// <summary>
        /// Reads VDD and then, only if VDD answered, VDDIO. Each wait uses 10 ms ticks until the
        /// counter passes 50, so 51 ticks or about 510 ms. The transmit result is not checked, so a
        /// failed send simply runs into the timeout.
        /// </summary>
        public override ts_VddVddIO M_GetVDDVDDIO()
        {
            ts_VddVddIO sVddVddIO = new ts_VddVddIO();
            string s = ts_BoardGetVDD.CommandPortion;

            byte[] TxArry = ConvertStringToByteArray(s);
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;

            ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            while ((!s_BoardGetVDD.b_TimeOut) && (s_BoardGetVDD.b_CommandSent == true))
            {
                System.Threading.Thread.Sleep(10);
                s_BoardGetVDD.V_TimeOutCounter_byte = (byte)(s_BoardGetVDD.V_TimeOutCounter_byte + 1);

                if (s_BoardGetVDD.V_TimeOutCounter_byte > 50)
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }

            // On success the value and state come from V_Vdd_short and V_VddState_byte; on timeout
            // they are not assigned.
            if (!s_BoardGetVDD.b_CommandSent)
            {
                sVddVddIO.g_bReadStatus = true;
                sVddVddIO.g_usVdd = V_Vdd_short;
                sVddVddIO.g_byVddState = V_VddState_byte;
            }
            else
            {
                sVddVddIO.g_bReadStatus = false;
            }

            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;

            // When the VDDIO read runs, g_bReadStatus is overwritten with its result, so a final
            // true means both reads answered.
            if (sVddVddIO.g_bReadStatus)
            {
                System.Threading.Thread.Sleep(10);
                s = "";

                s = ts_BoardGetVDDIO.CommandPortion;
                TxArry = ConvertStringToByteArray(s);
                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;

                ProtocolHandler.M_TransmitCommandToBoard(TxArry);

                while ((!s_BoardGetVDDIO.b_TimeOut) && (s_BoardGetVDDIO.b_CommandSent == true))
                {
                    System.Threading.Thread.Sleep(10);
                    s_BoardGetVDDIO.V_TimeOutCounter_byte = (byte)(s_BoardGetVDDIO.V_TimeOutCounter_byte + 1);

                    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 50)
                    {
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;
                    }

                }

                if (!s_BoardGetVDDIO.b_CommandSent)
                {
                    sVddVddIO.g_bReadStatus = true;
                    sVddVddIO.g_usVddIO = V_VddIO_short;
                    sVddVddIO.g_byVddIOState = V_VddIOState_byte;
                }
                else
                {
                    sVddVddIO.g_bReadStatus = false;
                }

                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 50;
                s_BoardGetVDDIO.b_CommandSent = false;
            }
            return sVddVddIO;
        }

        /// <summary>
        /// Writes VDD and then VDDIO. VDDIO is sent only after VDD's send succeeded and a 200 ms
        /// pause, so a false result can mean either that VDD failed and VDDIO was never sent, or
        /// that VDDIO alone failed.
        /// </summary>
        public override bool M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {
            bool bretval = true;
            string s = ts_BoardSetVDD;

            // The value is right-aligned to four characters with spaces, so 330 becomes " 330",
            // followed by ",<state>)\r\n". Longer values are not cut.
            s = s + Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' ');
            s = s + String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);


            Byte[] TxArry = ConvertStringToByteArray(s);

            bretval = ProtocolHandler.M_TransmitCommandToBoard(TxArry);

            if (bretval == true)
            {
                System.Threading.Thread.Sleep(200);
                s = "";
                s = ts_BoardSetVDDIO;

                // The VDDIO command is formatted in the same way: the value padded to four
                // characters, a comma, the decimal state and ")\r\n".
                s = s + Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' ');
                s = s + String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);

                TxArry = ConvertStringToByteArray(s);

                bretval = ProtocolHandler.M_TransmitCommandToBoard(TxArry);
            }

            return bretval;
        }
        #endregion

        #region cBMA280_FormEvents
        /// <summary>
        /// Streaming is stopped before DisposeProtocolResx because the stop commands are sent
        /// through ProtocolHandler. The calls after that dispose the update worker, the status
        /// timer and the export worker.
        /// </summary>
        private void cBMA280_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (GetDataStreamingStatus() == true)
            {
                BMA280_StopReadingData();
                M_StopDataAcquisition();
            }

            bProcessData = false;
            bDisplayData = false;

            bgwUpdateData.Dispose();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();
            
            // bFirstTime is reset on the export dialog before its file worker is disposed.
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();

            ProtocolHandler.DisposeProtocolResx();   
        }

        /// <summary>
        /// ShowDialog blocks until the export dialog closes, and the form is then redrawn.
        /// </summary>
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataExportDlg.ShowDialog();
            this.Refresh();
        }

        /// <summary>
        /// Closing the form runs cBMA280_FormClosing if it is wired to the FormClosing event, and
        /// that handler performs the shutdown steps.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion cBMA280_FormEvents
    }
}
