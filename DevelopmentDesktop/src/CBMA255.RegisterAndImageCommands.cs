/*
 * Sends BMA255 commands to the board as text lines and turns any replies into result structs. Each
 * command is a prefix string, optional arguments and a closing ")\r\n", converted to bytes and
 * passed to ProtocolHandler.M_TransmitCommandToBoard. Setters return only whether the send
 * succeeded. Queries first set b_CommandSent on a shared status record, then sleep and poll until
 * that flag clears or a counter times out. Nothing inside the wait loops clears the flag, so a
 * reply is detected only when it is cleared elsewhere; the method then copies values such as
 * ST0result, BMA255RegData or BMA255Image0 from fields. Image reads and writes are split into four
 * ordered chunks, and each chunk waits for the one before it.
 */
#region Namespaces
using System;
using System.Windows.Forms;

using IxdeDex;
using System.Threading;

#endregion

namespace DevelopmentDesktop
{
    /// <summary>
    /// Sensor class that sends commands to the board and collects the responses.
    /// </summary>
    /// 

    public partial class CBMA255 : CSensor
    {

      /// <summary>
      /// Sends the high-g setting as one decimal argument. Enabled maps to 15 and disabled to 0, so
      /// the line ends in "15)\r\n" or "0)\r\n". No reply is awaited, and the return value is only
      /// the transmit result.
      /// </summary>
      public bool BMA255_HighGInterruptCtrl(bool bHGIntrEnabled)
        {
            bool b_Status = true;
            byte v_GeneraFormat_u8r = 0;
            if (bHGIntrEnabled == true)
            {
                v_GeneraFormat_u8r = 15;
            }
            else
            {
                v_GeneraFormat_u8r = 0;
            }
            // The prefix comes from a field. This method appends only the argument and the ")\r\n"
            // terminator that closes every parameterised command.
            string strCMD = ts_BMA255SetHGInterrupt;  
            strCMD += string.Format("{0:D})\r\n", v_GeneraFormat_u8r);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Maps the flag to 1 or 0 and formats it with "{0:X}". For these two values hex and
        /// decimal give the same digit, so the line ends in "1)\r\n" or "0)\r\n".
        /// </summary>
        public bool BMA255_SetAdvInterruptCtrl(bool bAdvIntrEnabled)
        {
            bool b_Status = true;
            byte v_GeneraFormat_u8r = 0;
            if (bAdvIntrEnabled == true)
            {
                v_GeneraFormat_u8r = 1;
            }
            else
            {
                v_GeneraFormat_u8r = 0;
            }
            string strCMD = ts_BMA255SetAdvancedInterrupt;  
            strCMD += string.Format("{0:X})\r\n", v_GeneraFormat_u8r);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Follows the same pattern as the high-g control: enabled sends decimal 15 and disabled
        /// sends 0, for example "15)\r\n", and the method returns only the send result.
        /// </summary>
        public bool BMA255_SetAnyMotionInterruptCtrl(bool bAnyMotionIntrEnabled)
        {
            bool b_Status = true;
            byte v_GeneraFormat_u8r = 0;
            if (bAnyMotionIntrEnabled == true)
            {
                v_GeneraFormat_u8r = 15;
            }
            else
            {
                v_GeneraFormat_u8r = 0;
            }
            string strCMD = ts_BMA255SetAnyMotionInterrupt;  
            strCMD += string.Format("{0:D})\r\n", v_GeneraFormat_u8r);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// bool does not implement IFormattable, so the second argument is mapped to 1 or 0 and
        /// sent as that digit. The first argument goes out in decimal.
        /// </summary>
        public bool BMA255_SetAnyInterrupt(int intInterrupt, bool bAnyIntrEnabled)
        {
            bool b_Status = true;
            string strCMD = ts_BMA255SetAnyInterrupt;  
            // For example, intInterrupt 2 with the flag set appends "2,1)\r\n". A negative number
            // keeps its minus sign under "D", so -1 gives "-1,0)\r\n".
            strCMD += string.Format("{0:D},{1:D})\r\n", intInterrupt, bAnyIntrEnabled ? 1 : 0);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Appends the mode number in decimal with no padding, so 3 becomes "3)\r\n" and 12 becomes
        /// "12)\r\n". There is no range check, so any int the caller passes goes out as typed.
        /// </summary>
        public bool BMA255_SetInterruptMode(int intInterrupt)
        {
            bool b_Status = true;
            string strCMD = ts_BMA255SetInterruptMode;  
            strCMD += string.Format("{0:D})\r\n", intInterrupt);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Maps the flag to 1 or 0 in hex, the same way as the advanced-interrupt control, and
        /// returns only whether the transmit succeeded.
        /// </summary>
        public bool BMA255_AlertInterruptCtrl(bool bAlertIntrEnabled)
        {
            bool b_Status = true;
            byte v_GeneraFormat_u8r = 0;
            if (bAlertIntrEnabled == true)
            {
                v_GeneraFormat_u8r = 1;
            }
            else
            {
                v_GeneraFormat_u8r = 0;
            }
            string strCMD = ts_BMA255SetAlertInterrupt;  
            strCMD += string.Format("{0:X})\r\n", v_GeneraFormat_u8r);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Enabled sends decimal 15 and disabled sends 0, the same mapping as the high-g and
        /// any-motion controls.
        /// </summary>
        public bool BMA255_TipTapInterruptCtrl(bool bTipTapIntrEnabled)
        {
            bool b_Status = true;
            byte v_GeneraFormat_u8r = 0;
            if (bTipTapIntrEnabled == true)
            {
                v_GeneraFormat_u8r = 15;
            }
            else
            {
                v_GeneraFormat_u8r = 0;
            }
            string strCMD = ts_BMA255SetTipTapInterrupt;  
            strCMD += string.Format("{0:D})\r\n", v_GeneraFormat_u8r);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Unlike the setters above, this sends the stored string unchanged. No argument and no
        /// ")\r\n" are appended, so the field's own text is the whole command.
        /// </summary>
        public bool BMA255_ResetInterrupt()
        {
            bool b_Status = true;
            string strCMD = ts_BMA255SetResetInt;  
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Sends the stored reset string as it is, with nothing appended, and returns only the
        /// transmit result.
        /// </summary>
        public bool BMA255_ResetSensor()
        {
            bool b_Status = true;
            string strCMD = ts_BMA255SetResetSensor;
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Sends the stored update-image string unchanged. It does not wait for the board to act on
        /// it.
        /// </summary>
        public bool BMA255_UpdateImage()
        {
            bool b_Status = true;
            string strCMD = ts_BMA255SetUpdateImage;
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Both bytes are formatted with "X2", so each is always two uppercase hex digits. For
        /// example, address 0x0F with data 0x3 gives "0F,03)\r\n", and every register-write line
        /// has the same length.
        /// </summary>
        public bool BMA255_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
        {
            bool b_Status = true;
            string strCMD = ts_BMA255SetReg;
            strCMD += string.Format("{0:X2},{1:X2})\r\n", v_RegAddress_u8r, v_RegData_u8r);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Runs self-test 0 and reports three separate facts: whether the first send worked,
        /// whether a reply arrived, and whether that reply signalled a pass.
        /// </summary>
        public ts_STResponse BMA255_StartST0()
        {
            ts_STResponse t_Response;
            t_Response = new ts_STResponse();

            string strCMD = ts_BMA255GetSelfTest0.CommandPortion;  
            // The status record is armed before the transmit. If a reply were handled between the
            // send and the arming, its cleared flag would be overwritten and the wait would run to
            // timeout.
            s_BMA255GetSelfTest0.b_CommandSent = true;
            s_BMA255GetSelfTest0.b_TimeOut = false;
            s_BMA255GetSelfTest0.V_TimeOutCounter_byte = 0;
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
            {
                t_Response.bTxSuccessful = true;
                // Trace of the wait: the first 200 ms sleep brings the counter to 1, which is not
                // above 1, so the command is resent once. The second sleep brings it to 2, which
                // sets the timeout. The wait therefore lasts about 400 ms with at most one resend.
                while ((s_BMA255GetSelfTest0.b_TimeOut == false) && (s_BMA255GetSelfTest0.b_CommandSent == true))
                {
                    // Response not received yet. Wait for 200msec
                    Thread.Sleep(200);
                    s_BMA255GetSelfTest0.V_TimeOutCounter_byte++;

                    if (s_BMA255GetSelfTest0.V_TimeOutCounter_byte > 1)
                    {
                        // Set Flag - TimeOut to handle waiting
                        s_BMA255GetSelfTest0.V_TimeOutCounter_byte = 0;
                        s_BMA255GetSelfTest0.b_TimeOut = true;
                    }
                    else
                    {
                        //retry
                        if (s_BMA255GetSelfTest0.b_CommandSent)
                        {
                            // The resend result is ignored; only the first transmit decides
                            // bTxSuccessful.
                            ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);                            
                        }
                    }
                }

                // A cleared b_CommandSent means a reply was recorded, because the loop itself
                // never clears it.
                if (s_BMA255GetSelfTest0.b_CommandSent == false)
                {
                    t_Response.bResponseRecd = true;
                    // Only a stored value of 1 counts as a pass. Clearing it right away means a
                    // later run reports a pass only if a new 1 is stored for that run.
                    if (ST0result == 1)
                    {
                        ST0result = 0;
                        t_Response.bSTResult = true;
                    }
                    else
                    {
                        t_Response.bSTResult = false;
                    }
                }
                else
                    t_Response.bResponseRecd = false;
            }
            else
                t_Response.bTxSuccessful = false;

            // The record is reset on every path, whether the test passed, failed or timed out, so
            // the next self-test starts from an idle state.
            s_BMA255GetSelfTest0.b_TimeOut = false;
            s_BMA255GetSelfTest0.b_CommandSent = false;
            s_BMA255GetSelfTest0.V_TimeOutCounter_byte = 0;
            return t_Response;
        }

        /// <summary>
        /// Mirrors self-test 0 but uses its own status record and ST1result. The timing is the
        /// same: two 200 ms polls, one resend, about 400 ms at most.
        /// </summary>
        public ts_STResponse BMA255_StartST1()
        {
            ts_STResponse t_Response;
            t_Response = new ts_STResponse();

            string strCMD = ts_BMA255GetSelfTest1.CommandPortion;
            s_BMA255GetSelfTest1.b_CommandSent = true;
            s_BMA255GetSelfTest1.b_TimeOut = false;
            s_BMA255GetSelfTest1.V_TimeOutCounter_byte = 0;
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
            {
                t_Response.bTxSuccessful = true;
                while ((s_BMA255GetSelfTest1.b_TimeOut == false) && (s_BMA255GetSelfTest1.b_CommandSent == true))
                {
                    // Response not received yet. Wait for 200msec
                    Thread.Sleep(200);
                    s_BMA255GetSelfTest1.V_TimeOutCounter_byte++;

                    if (s_BMA255GetSelfTest1.V_TimeOutCounter_byte > 1)
                    {
                        // Set Flag - TimeOut to handle waiting
                        s_BMA255GetSelfTest1.V_TimeOutCounter_byte = 0;
                        s_BMA255GetSelfTest1.b_TimeOut = true;
                    }
                    else
                    {
                        //retry
                        if (s_BMA255GetSelfTest1.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);                            
                        }
                    }
                }

                if (s_BMA255GetSelfTest1.b_CommandSent == false)
                {
                    t_Response.bResponseRecd = true;
                    if (ST1result == 1)
                    {
                        ST1result = 0;
                        t_Response.bSTResult = true;
                    }
                    else
                    {
                        t_Response.bSTResult = false;
                    }
                }
                else
                    t_Response.bResponseRecd = false;
            }
            else
                t_Response.bTxSuccessful = false;

            s_BMA255GetSelfTest1.b_TimeOut = false;
            s_BMA255GetSelfTest1.b_CommandSent = false;
            s_BMA255GetSelfTest1.V_TimeOutCounter_byte = 0;
            return t_Response;
        }

        /// <summary>
        /// Starts streaming by sending "-1" followed by the sampling time in decimal. For example,
        /// 100 gives "-1,100)\r\n". The ushort type limits the value to 0 through 65535.
        /// </summary>
        public bool BMA255_StartReadingData(ushort v_Samplingtime_u16r)
        {
            bool b_Status = true;
            string strCMD = ts_BMA255GetACCXYZ.CommandPortion;
            strCMD += string.Format("{0:D},{1:D})\r\n", -1, v_Samplingtime_u16r);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);

            // The connection flags and the streaming record's flag are set even when the send
            // failed. There is no wait here; the record stays armed until StopReadingData clears
            // it.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            S_BMA255GetACCXYZ.b_CommandSent = true;

            return b_Status;
        }

        /// <summary>
        /// Stopping reuses the streaming command prefix with the fixed arguments "0,0)\r\n".
        /// </summary>
        public bool BMA255_StopReadingData()
        {
            bool b_Status = true;
            string strCMD = ts_BMA255GetACCXYZ.CommandPortion;
            strCMD += string.Format("0,0)\r\n");
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);

            // The flag is cleared whatever the send result, so after this call the streaming
            // record reads as idle even if the board did not get the stop command.
            S_BMA255GetACCXYZ.b_CommandSent = false;

            return b_Status;
        }

        /// <summary>
        /// Reads one register. The address goes out as two hex digits, so 0x3A gives "3A)\r\n". The
        /// wait uses 100 ms polls, one resend and a timeout on the second poll, about 200 ms in
        /// all.
        /// </summary>
        public ts_ReadByteWithStatus BMA255_ReadRegister(byte v_RegAddress_u8r)
        {
            ts_ReadByteWithStatus t_Response;
            t_Response = new ts_ReadByteWithStatus();
            string strCMD;

            strCMD = ts_BMA255GetREGCommand.CommandPortion;
            strCMD += string.Format("{0:X2})\r\n", v_RegAddress_u8r);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);

            // As in the self-tests, arming before the transmit keeps a fast reply from being lost
            // to a flag that is set afterwards.
            S_BMA255GetREGCommand.b_CommandSent = true;
            S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA255GetREGCommand.b_TimeOut = false;

            if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
            {
                while ((S_BMA255GetREGCommand.b_TimeOut == false) && (S_BMA255GetREGCommand.b_CommandSent == true))
                {
                    // Response not received yet. Wait for 100msec
                    Thread.Sleep(100);
                    S_BMA255GetREGCommand.V_TimeOutCounter_byte++;

                    if (S_BMA255GetREGCommand.V_TimeOutCounter_byte > 1)
                    {
                        // Set Flag - TimeOut to handle waiting
                        S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
                        S_BMA255GetREGCommand.b_TimeOut = true;
                    }
                    else
                    {
                        //retry
                        if (S_BMA255GetREGCommand.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);                            
                        }
                    }
                }

                // On a reply, the method returns the address and data held in BMA255RegAddress and
                // BMA255RegData, not the address it was asked to read.
                if (S_BMA255GetREGCommand.b_CommandSent == false)
                {
                    t_Response.v_RegAddr_u8r = BMA255RegAddress;
                    t_Response.v_RegData_u8r = BMA255RegData;
                    t_Response.b_ReadStatus = true;
                }
                else
                    t_Response.b_ReadStatus = false;
            }
            else
                t_Response.b_ReadStatus = false;

            // Resetting on every exit path leaves the register-read record ready for the next
            // call.
            S_BMA255GetREGCommand.b_TimeOut = false;
            S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA255GetREGCommand.b_CommandSent = false;
            return t_Response;
        }

        /// <summary>
        /// Sends the image in four commands: 13 bytes from index 0, 20 from 13, 20 from 33 and 11
        /// from 53. That covers indices 0 to 63, so the array needs at least 64 bytes or an
        /// IndexOutOfRangeException is thrown. Each byte goes out as two hex digits, so 0x05
        /// becomes "05". A failed send stops the chain and returns false. Later chunks are then not
        /// sent.
        /// </summary>
        public bool BMA255_WriteImage(byte[] A_ImageRegister_U8R)
        {
            bool b_Status = true;
            string strCMD = ts_BMA255SetImage0;
            // Thirteen bytes become 26 hex characters with no separators. For example, 0x05 0xA0
            // begins as "05A0".
            for (int j = 0; j < 13; j++)
            {
                strCMD += string.Format("{0:X2}", A_ImageRegister_U8R[j]);

            }
            strCMD += ")\r\n";
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
            {

                // Wait for 200msec
                Thread.Sleep(200);

                strCMD = ts_BMA255SetImage1;
                for (int j = 0; j < 20; j++)
                {
                    // The offset of 13 continues where the first chunk stopped, covering indices
                    // 13 to 32.
                    strCMD += string.Format("{0:X2}", A_ImageRegister_U8R[j + 13]);

                }
                strCMD += ")\r\n";
                tranbuffer = ConvertStringToByteArray(strCMD);
                if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
                {

                    // Wait for 200msec
                    Thread.Sleep(200);

                    strCMD = ts_BMA255SetImage2;
                    for (int j = 0; j < 20; j++)
                    {
                        // The offset of 33 covers indices 33 to 52.
                        strCMD += string.Format("{0:X2}", A_ImageRegister_U8R[j + 33]);

                    }
                    strCMD += ")\r\n";
                    tranbuffer = ConvertStringToByteArray(strCMD);
                    if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
                    {

                        // Wait for 200msec
                        Thread.Sleep(200);

                        strCMD = ts_BMA255SetImage3;
                        for (int j = 0; j < 11; j++)
                        {
                            // The offset of 53 covers indices 53 to 63, the last 11 bytes.
                            strCMD += string.Format("{0:X2}", A_ImageRegister_U8R[j + 53]);

                        }
                        strCMD += ")\r\n";
                        tranbuffer = ConvertStringToByteArray(strCMD);
                        if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
                        {

                            // Wait for 200msec
                            Thread.Sleep(200);
                        }
                        else
                            b_Status = false;
                    }
                    else
                        b_Status = false;

                }
                else
                    b_Status = false;

            }
            else
                b_Status = false;


            // True only if all four sends succeeded. The input array is read but never changed.
            return b_Status;
        }

        /// <summary>
        /// Reads the image in the same four chunks and offsets that BMA255_WriteImage uses, so a
        /// successful result's array can be passed straight back to BMA255_WriteImage.
        /// </summary>
        public ts_BMA255ImageRegister BMA255_ReadImage()
        {
            ts_BMA255ImageRegister t_Response;
            t_Response = new ts_BMA255ImageRegister();
            t_Response.b_readstatus = true;
            // The array has 128 bytes, but the four chunks fill only indices 0 to 63. Indices 64
            // to 127 stay zero.
            t_Response.A_ImageRegister_U8R = new byte[128];

            // A fresh 13-byte buffer replaces BMA255Image0 before the request. The copy below
            // reads from this field once the record's flag clears.
            BMA255Image0 = new byte[13];
            string strCMD = ts_BMA255GetImage0.CommandPortion;
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);

            S_BMA255GetIMAGE0Command.b_TimeOut = false;
            S_BMA255GetIMAGE0Command.b_CommandSent = true;
            S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0;

            if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
            {

                // Command sent to board. Wait for 100msec
                Thread.Sleep(100);

                // Each chunk waits 100 ms, then polls every 50 ms without resending. The counter
                // reaches 11 on the eleventh poll, which exceeds 10, so the longest wait is about
                // 650 ms per chunk.
                while ((S_BMA255GetIMAGE0Command.b_TimeOut == false) && (S_BMA255GetIMAGE0Command.b_CommandSent == true))
                {

                    // Response not received yet. Wait for 50msec

                    Thread.Sleep(50);
                    S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte++;

                    if (S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte > 10)
                    {
                        // Set Flag - TimeOut to handle waiting
                        S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                        S_BMA255GetIMAGE0Command.b_TimeOut = true;
                    }

                }

                if (S_BMA255GetIMAGE0Command.b_CommandSent == false)
                {

                    for (int j = 0; j < 13; j++)
                    {
                        // Bytes 0 to 12 of the result come from the first reply. The next chunk is
                        // requested only after this one arrived, so the chunks stay in order.
                        t_Response.A_ImageRegister_U8R[j] = BMA255Image0[j];

                    }

                    BMA255Image1 = new byte[20];
                    strCMD = ts_BMA255GetImage1.CommandPortion;
                    tranbuffer = ConvertStringToByteArray(strCMD);

                    S_BMA255GetIMAGE1Command.b_TimeOut = false;
                    S_BMA255GetIMAGE1Command.b_CommandSent = true;
                    S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0;

                    if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
                    {

                        // Command sent to board. Wait for 100msec
                        Thread.Sleep(100);

                        while ((S_BMA255GetIMAGE1Command.b_TimeOut == false) && (S_BMA255GetIMAGE1Command.b_CommandSent == true))
                        {

                            // Response not received yet. Wait for 50msec

                            Thread.Sleep(50);
                            S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte++;

                            if (S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte > 10)
                            {
                                // Set Flag - TimeOut to handle waiting
                                S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                                S_BMA255GetIMAGE1Command.b_TimeOut = true;
                            }

                        }

                        if (S_BMA255GetIMAGE1Command.b_CommandSent == false)
                        {

                            for (int j = 0; j < 20; j++)
                            {
                                // The second reply fills indices 13 to 32. If any chunk fails,
                                // b_readstatus becomes false, later chunks are never requested,
                                // and their slots stay zero.
                                t_Response.A_ImageRegister_U8R[j + 13] = BMA255Image1[j];

                            }

                            BMA255Image2 = new byte[20];
                            strCMD = ts_BMA255GetImage2.CommandPortion;
                            tranbuffer = ConvertStringToByteArray(strCMD);

                            S_BMA255GetIMAGE2Command.b_TimeOut = false;
                            S_BMA255GetIMAGE2Command.b_CommandSent = true;
                            S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0;

                            if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
                            {

                                // Command sent to board. Wait for 100msec
                                Thread.Sleep(100);

                                while ((S_BMA255GetIMAGE2Command.b_TimeOut == false) && (S_BMA255GetIMAGE2Command.b_CommandSent == true))
                                {

                                    // Response not received yet. Wait for 50msec

                                    Thread.Sleep(50);
                                    S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte++;

                                    if (S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte > 10)
                                    {

                                        // Set Flag - TimeOut to handle waiting
                                        S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                        S_BMA255GetIMAGE2Command.b_TimeOut = true;
                                    }

                                }

                                if (S_BMA255GetIMAGE2Command.b_CommandSent == false)
                                {

                                    for (int j = 0; j < 20; j++)
                                    {
                                        // The third reply fills indices 33 to 52.
                                        t_Response.A_ImageRegister_U8R[j + 33] = BMA255Image2[j];

                                    }

                                    BMA255Image3 = new byte[11];
                                    strCMD = ts_BMA255GetImage3.CommandPortion;
                                    tranbuffer = ConvertStringToByteArray(strCMD);

                                    S_BMA255GetIMAGE3Command.b_TimeOut = false;
                                    S_BMA255GetIMAGE3Command.b_CommandSent = true;
                                    S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0;

                                    if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
                                    {

                                        // Command sent to board. Wait for 100msec
                                        Thread.Sleep(100);

                                        while ((S_BMA255GetIMAGE3Command.b_TimeOut == false) && (S_BMA255GetIMAGE3Command.b_CommandSent == true))
                                        {

                                            // Response not received yet. Wait for 50msec

                                            Thread.Sleep(50);
                                            S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte++;

                                            if (S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte > 10)
                                            {
                                                // Set Flag - TimeOut to handle waiting
                                                S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                                S_BMA255GetIMAGE3Command.b_TimeOut = true;
                                            }

                                        }

                                        if (S_BMA255GetIMAGE3Command.b_CommandSent == false)
                                        {

                                            for (int j = 0; j < 11; j++)
                                            {
                                                // The fourth reply fills indices 53 to 63, which
                                                // completes the 64 bytes.
                                                t_Response.A_ImageRegister_U8R[j + 53] = BMA255Image3[j];

                                            }
                                        }
                                        else
                                            t_Response.b_readstatus = false;
                                    }
                                    else
                                        t_Response.b_readstatus = false;

                                }
                                else
                                    t_Response.b_readstatus = false;

                            }
                            else
                                t_Response.b_readstatus = false;


                        }
                        else
                            t_Response.b_readstatus = false;


                    }
                    else
                        t_Response.b_readstatus = false;

                }
                else
                    t_Response.b_readstatus = false;
            }
            else
                t_Response.b_readstatus = false;

            // All four records are reset whichever chunk ended the chain, including records that
            // were never armed, so each one is idle for the next read.
            S_BMA255GetIMAGE0Command.b_TimeOut = false;
            S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE0Command.b_CommandSent = false;

            S_BMA255GetIMAGE1Command.b_TimeOut = false;
            S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE1Command.b_CommandSent = false;

            S_BMA255GetIMAGE2Command.b_TimeOut = false;
            S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE2Command.b_CommandSent = false;

            S_BMA255GetIMAGE3Command.b_TimeOut = false;
            S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE3Command.b_CommandSent = false;

            // bFlagImage is set on every exit path, whatever b_readstatus holds. Callers must
            // check b_readstatus to know whether the array holds board data.
            cRegisterVariable_BMA255.bFlagImage = true;
            return t_Response;
        }

        /// <summary>
        /// "{0:X}" adds no padding, so 1 gives "1)\r\n" and 0x10 gives "10)\r\n". Depending on the
        /// value, the argument is one or two hex digits.
        /// </summary>
        public bool BMA255_EnableEEW(byte EEW)
        {
            bool b_Status = true;
            string strCMD = ts_BMA255SetEEW;  
            strCMD += string.Format("{0:X})\r\n", EEW);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;

        }
        /// <summary>
        /// The full command is a literal with its own "\r\n". No field prefix or argument is used.
        /// </summary>
        public bool BMA255_EnterExtMode()
        {
            bool b_Status = true;
            string strCMD = "BMA255_SET_ENTEREXTMODE\r\n"; 
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }
        /// <summary>
        /// Exit is sent the same way as enter: a fixed literal line, with only the transmit result
        /// returned.
        /// </summary>
        public bool BMA255_ExitExtMode()
        {
            bool b_Status = true;
            string strCMD = "BMA255_SET_EXITEXTMODE\r\n";
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// The byte is formatted as unpadded hex, so 0x0C gives "C)\r\n" and 0x2F gives "2F)\r\n".
        /// </summary>
        public bool BMA255_SetOffsetFineTuning(byte Offset_FineTuning)
        {
            bool b_Status = true;
            string strCMD = ts_BMA255SetOffsetFineTuning;
            strCMD += string.Format("{0:X})\r\n", Offset_FineTuning);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Uses the same unpadded hex format as the fine-tuning setter, so 7 gives "7)\r\n".
        /// </summary>
        public bool BMA255_EnableOffsetXYZ(byte En_Offset_XYZ)
        {
            bool b_Status = true;
            string strCMD = ts_BMA255SetEnableOffsetXYZ;
            strCMD += string.Format("{0:X})\r\n", En_Offset_XYZ);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            return b_Status;
        }

        /// <summary>
        /// Queries the bandwidth with the register-read timing: 100 ms polls, one resend, and a
        /// timeout after about 200 ms. On a reply, by_Response is copied from BMA255FIFORESPONSE.
        /// </summary>
        public ts_BMA255_Respopnse_FIFO BMA255_GetBW()
        {
            ts_BMA255_Respopnse_FIFO tBMA255_FIFO;
            tBMA255_FIFO = new ts_BMA255_Respopnse_FIFO();

            string strCMD = ts_BMA255GetBandWidth.CommandPortion;
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);

            S_BMA255GetBandWidth.b_CommandSent = true;
            S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
            S_BMA255GetBandWidth.b_TimeOut = false;

            if (ProtocolHandler.M_TransmitCommandToBoard(tranbuffer))
            {
                while ((S_BMA255GetBandWidth.b_TimeOut == false) && (S_BMA255GetBandWidth.b_CommandSent == true))
                {
                    // Response not received yet. Wait for 100msec
                    Thread.Sleep(100);
                    S_BMA255GetBandWidth.V_TimeOutCounter_byte++;

                    if (S_BMA255GetBandWidth.V_TimeOutCounter_byte > 1)
                    {
                        // Set Flag - TimeOut to handle waiting
                        S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
                        S_BMA255GetBandWidth.b_TimeOut = true;
                    }
                    else
                    {
                        //retry
                        if (S_BMA255GetBandWidth.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
                        }
                    }
                }

                if (S_BMA255GetBandWidth.b_CommandSent == false)
                {
                    // The value comes from the shared field at the moment the flag is seen clear.
                    // No separate check ties it to this request.
                    tBMA255_FIFO.by_Response = BMA255FIFORESPONSE;
                    tBMA255_FIFO.b_ReadStatus = true;
                }
                else
                    tBMA255_FIFO.b_ReadStatus = false;
            }
            else
                tBMA255_FIFO.b_ReadStatus = false;

            // Clearing the record on every path keeps the next bandwidth query from starting with
            // a stale flag or counter.
            S_BMA255GetBandWidth.b_TimeOut = false;
            S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
            S_BMA255GetBandWidth.b_CommandSent = false;
            return tBMA255_FIFO;
        }

        /// <summary>
        /// Sends the stop command five times with 1 ms between sends. The return value reflects
        /// only the fifth send; earlier failures are overwritten.
        /// </summary>
        public bool M_StopDataAcquisition()
        {
            bool b_DatacqStatus = true;
            UInt32 v_Cnt_u32 = 0;

            for (v_Cnt_u32 = 0; v_Cnt_u32 < 5; v_Cnt_u32++)
            {
                // Send the stop command several times so the board reliably stops streaming.
                b_DatacqStatus = BMA255_StopReadingData();
                Thread.Sleep(1);
            }
            return b_DatacqStatus;
        }

        /// <summary>
        /// Returns the streaming flag as stored. The form-closing handler uses it to decide whether
        /// stop commands are needed.
        /// </summary>
        public bool GetDataStreamingStatus()
        {
            return st_bDataStreamingStatus;
        }

        private int HigherTimePerDiv_GetCount()
        {
            int v_CountInt = 0;
            // The lock is the same object that ClearCount and GetOneSample use, so reading the
            // count never interleaves with those methods.
            lock (BMA255HigherTimePerDivProtect)
            {
                v_CountInt = CountUsedForHigherTimePerDiv;
            }
            return v_CountInt;
        }

        /// <summary>clear count thread safe
        /// 
        /// </summary>        
        private void HigherTimePerDiv_ClearCount()
        {
            lock (BMA255HigherTimePerDivProtect)
            {
                CountUsedForHigherTimePerDiv = 0;
            }
        }

        /// <summary>
        /// HigherTimePerDiv_GetOneSample - Returns the current sample, thread safe
        /// </summary>
        /// <returns>the current min/max sample</returns>
        private ts_BMA255SampleMinMax_HigherTimePerDiv HigherTimePerDiv_GetOneSample()
        {
            // lock our shared data 
            lock (BMA255HigherTimePerDivProtect)
            {
                // then return the sample
                return S_BMA255SampleForHigherTimePerDiv;
            }

        }

        /// <summary>
        /// Waits up to 31 polls of 10 ms, about 310 ms. The send result in b_Status does not stop
        /// the wait. The timeout fields are reset here before the loop.
        /// </summary>
        private ts_BMA255GetResolution M_GetResolution()
        {
            bool b_Status = true;
            string strCMD = ts_BMA255GetResolution.CommandPortion;
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            // Here the command goes out before the record is armed, and the send result does not
            // end the wait.
            b_Status = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);

            s_BMA255GetResolution.b_CommandSent = true;
            s_BMA255GetResolution.b_TimeOut = false;
            s_BMA255GetResolution.V_TimeOutCounter_byte = 0;
            // The connection-status flags are set on every call, before any reply is seen.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            while ((s_BMA255GetResolution.b_TimeOut == false) && (s_BMA255GetResolution.b_CommandSent == true))
            {
                // Response not received yet. Wait for 10msec

                Thread.Sleep(10);
                s_BMA255GetResolution.V_TimeOutCounter_byte++;

                if (s_BMA255GetResolution.V_TimeOutCounter_byte > 30)
                {
                    // Set TimeOut Flag -  Will be used to handle waiting
                    s_BMA255GetResolution.V_TimeOutCounter_byte = 0;
                    s_BMA255GetResolution.b_TimeOut = true;

                }
            }

            // Returns the whole status record rather than a copied value. The record is not reset
            // here, so after a timeout it shows b_TimeOut true, and after a reply it shows
            // b_CommandSent false.
            return (s_BMA255GetResolution);
        }
 
      /// <summary>
      /// Reads VDD and then VDDIO as two sequential queries. Each waits up to 51 polls of 10 ms,
      /// about 510 ms, with no resend. VDDIO is queried only if the VDD read succeeded.
      /// </summary>
      public override ts_VddVddIO M_GetVDDVDDIO()
        {

            ts_VddVddIO t_VddVddIO;
            t_VddVddIO = new ts_VddVddIO();
            string strCMD;

            strCMD = ts_BoardGetVDD.CommandPortion;
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);

            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;

            // The transmit result is not checked. A failed send simply runs the wait out to
            // timeout and reports g_bReadStatus false.
            ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            while ((s_BoardGetVDD.b_TimeOut == false) && (s_BoardGetVDD.b_CommandSent == true))
            {
                // Response not received yet. Wait for 10msec

                Thread.Sleep(10);
                s_BoardGetVDD.V_TimeOutCounter_byte++;

                if (s_BoardGetVDD.V_TimeOutCounter_byte > 50)
                {
                    // Set response read last attempt to handle waiting
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;

                }
            }

            // The VDD values are copied only when a reply cleared the flag. On a timeout, g_usVdd
            // and g_byVddState keep their defaults.
            if (s_BoardGetVDD.b_CommandSent == false)
            {
                t_VddVddIO.g_bReadStatus = true;
                t_VddVddIO.g_usVdd = V_Vdd_short;
                t_VddVddIO.g_byVddState = V_VddState_byte;

            }
            else
                t_VddVddIO.g_bReadStatus = false;

            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;

            if (t_VddVddIO.g_bReadStatus == true)
            {
                
              // A 10 ms pause separates the VDD reply from the VDDIO request.
              Thread.Sleep(10);

              strCMD = "";
              strCMD = ts_BoardGetVDDIO.CommandPortion;
                tranbuffer = ConvertStringToByteArray(strCMD);

                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
                while ((s_BoardGetVDDIO.b_TimeOut == false) && (s_BoardGetVDDIO.b_CommandSent == true))
                {
                    // Response not received yet. Wait for 10msec

                    Thread.Sleep(10);
                    s_BoardGetVDDIO.V_TimeOutCounter_byte++;

                    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 50)
                    {
                        // Set response read last attempt to handle waiting
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;

                    }
                }

                // g_bReadStatus now reflects the VDDIO read. If it times out, the result reports
                // failure even though the VDD fields were already filled.
                if (s_BoardGetVDDIO.b_CommandSent == false)
                {
                    t_VddVddIO.g_bReadStatus = true;
                    t_VddVddIO.g_usVddIO = V_VddIO_short;
                    t_VddVddIO.g_byVddIOState = V_VddIOState_byte;
                }
                else
                    t_VddVddIO.g_bReadStatus = false;

                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 50;
                s_BoardGetVDDIO.b_CommandSent = false;
            }
            return t_VddVddIO;
        }

      /// <summary>
      /// Each voltage is padded on the left to four characters, then a comma and the state in
      /// decimal are added. For example, 330 with state 1 gives " 330,1)\r\n", and 1800 gives
      /// "1800,1)\r\n". Values longer than four digits are sent unpadded.
      /// </summary>
      public override bool M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {
            bool b_DatacqStatus = true;
            string strCMD;

            strCMD = ts_BoardSetVDD;
            strCMD += System.Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' ');
            strCMD += string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
            byte[] tranbuffer = ConvertStringToByteArray(strCMD);
            b_DatacqStatus = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);

            // VDDIO is sent only if the VDD send succeeded, with 200 ms between them. The return
            // value is the result of the last send attempted.
            if (b_DatacqStatus)
            {
                System.Threading.Thread.Sleep(200);
                strCMD = "";
                strCMD = ts_BoardSetVDDIO;
                strCMD += System.Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' ');
                strCMD += string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);
                tranbuffer = ConvertStringToByteArray(strCMD);
                b_DatacqStatus = ProtocolHandler.M_TransmitCommandToBoard(tranbuffer);
            }

            return (b_DatacqStatus);
        }

        #region Accelerometer Form - Form Closing
        /// <summary>
        /// Handles the FormClosing event of this form.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void cBMA255_FormClosing(object sender, FormClosingEventArgs e)
        {

            // While streaming, one direct stop and five more from M_StopDataAcquisition mean six
            // stop commands go out before cleanup.
            if (GetDataStreamingStatus())
            {
                BMA255_StopReadingData();
                M_StopDataAcquisition();
            }

            // The processing and display flags are cleared before the background worker and the
            // timer are disposed.
            bProcessData = false;
            bDisplayData = false;
            bgwUpdateData.Dispose();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();
            // Protocol resources are released last, after every command above has gone out through
            // ProtocolHandler.
            ProtocolHandler.DisposeProtocolResx();
        }
        #endregion

        /// <summary>
        /// Handles the Click event of the dataExportToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // ShowDialog is modal, so Refresh runs only after the export dialog closes and then
            // repaints this form.
            DataExportDlg.ShowDialog();
            this.Refresh();
        }



        /// <summary>
        /// Handles the Click event of the exitToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which runs the streaming stop and resource cleanup when
            // that handler is attached.
            Close();
        }
    } // End of CBMA255 class
} // End of DevelopmentDesktop Namespace
