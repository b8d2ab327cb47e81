/*
 * Builds text commands for a BMA255 accelerometer and sends them to a board through
 * ProtocolHandler.M_TransmitCommandToBoard. The setter methods take a stored command prefix,
 * append their parameters as decimal or hexadecimal text, close it with ")\r\n", and return only
 * the result of the transmit. The query methods (both self tests, the register read and the image
 * read) first arm a per-command state object (b_CommandSent, b_TimeOut and a counter). They then
 * transmit and poll with Thread.Sleep until b_CommandSent is cleared outside the method or the
 * counter runs out, and then read result fields that this code does not fill. Each query resets
 * its state on every exit path, so the next call starts from an idle state. Image writes and reads
 * move the same 128 bytes as eight chunks at fixed offsets.
 */
using System;
using System.Linq;
using System.Threading;

namespace DevelopmentDesktop
{
    public partial class BMA255 : CSensor
    {

        /*---------------FUNCTIONS USED FOR CONFIGURING BMA255--------------------*/
        /* Command : SETBMATIPTAPTHRESHOLD( 
          * Input Parameters: 
          * v_TipTapThreshold_u8: 0 to 3
          * Return Value: None 
          * 
         */
        public bool BMA255_SetTipTapThreshold(byte TipTapThreshold)
        {
            // b_status starts true but is always overwritten by the transmit result. The method
            // therefore reports only what M_TransmitCommandToBoard returned, and no reply from the
            // board is awaited. Every setter down to BMA255_WriteRegister follows this same
            // pattern.
            bool b_status = true;
            String szSetString;
            // The stored prefix is not changed: string concatenation builds a new string, so the
            // next call starts again from the bare prefix.
            szSetString = ts_BMA255SetTipTapThreshold;
            // {0:D} writes the byte as decimal text, so 3 is sent as "3)\r\n". Nothing here checks
            // the documented 0 to 3 range, so a value such as 200 would go out as "200)\r\n".
            szSetString += String.Format("{0:D})\r\n", TipTapThreshold);
            // ConvertStringToByteArray turns the finished command text into the bytes handed to
            // the protocol layer; the setters below do the same.
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }

        /* Command : SETBMATIPTAPDURATION( 
                  * Input Parameters: 
                  * Duration: 0 to 7
                  * Return Value: None 
                  * 
         */
        public bool BMA255_SetTipTapDuration(byte TipTapDuration)
        {
            bool b_status = true;
            String szSetString;
            szSetString = ts_BMA255SetTipTapDuration;
            // {0:X} is unpadded hexadecimal, unlike the decimal format the threshold setter uses.
            // For the documented 0 to 7 both give the same text ("7"), but 10 would be sent as "A"
            // rather than "10".
            szSetString += String.Format("{0:X})\r\n", TipTapDuration);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }
        /* Command : SETBMAANYMOTIONTHRESHOLD( 
                  * Input Parameters: 
                  * v_AnyMotionThreshold_u8: 0 to 3
                  * Return Value: None 
                  * 
         */

        public bool BMA255_SetAnyMotionThreshold(byte AnyMotionThreshold)
        {
            bool b_status = true;
            String szSetString;
            szSetString = ts_BMA255SetAnyMotionThreshold;
            // Decimal, as in the tip-tap threshold, so 2 is sent as "2)\r\n". No range check is
            // made.
            szSetString += String.Format("{0:D})\r\n", AnyMotionThreshold);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }

        /* Command : SETBMAANYMOTIONDURATION( 
          * Input Parameters: 
          * eAnyMotionDuration 
          * Return Value: None 
         */
        public bool BMA255_SetAnyMotionDuration(te_BMA255AnyMotionDuration eAnyMotionDuration)
        {
            bool b_status = true;
            String szSetString;
            szSetString = ts_BMA255SetAnyMotionDuration;
            // The enum is cast to byte before formatting, so its underlying numeric value is sent
            // as unpadded hex. A member with value 12 would be sent as "C)\r\n", and a value above
            // 255 would be truncated by the cast.
            szSetString += String.Format("{0:X})\r\n", (byte)eAnyMotionDuration);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }

        /// <summary>
        /// Sends 15 to enable or 0 to disable, written in decimal after the low-g prefix, so
        /// enabling produces "15)\r\n". The high-g, any-motion and tip-tap controls use the same
        /// 15/0 decimal scheme.
        /// </summary>
        public bool BMA255_LowGInterruptCtrl(bool bLGIntrEnabled)
        {
            bool b_status = true;
            byte axis_choice;
            String szSetString;
            if (bLGIntrEnabled)
            {
                //Enable LowG Interrupt for all Axis
                axis_choice = 15;
            }
            else
            {
                //Disable
                axis_choice = 0;
            }
            szSetString = ts_BMA255SetLGInterrupt;
            szSetString += String.Format("{0:D})\r\n", axis_choice);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }

        /// <summary>
        /// Same shape as the low-g control but with the high-g prefix: enabling sends "15)\r\n" and
        /// disabling sends "0)\r\n".
        /// </summary>
        public bool BMA255_HighGInterruptCtrl(bool bHGIntrEnabled)
        {
            bool b_status = true;
            String szSetString;
            byte axis_choice;

            if (bHGIntrEnabled)
            {
                //Enable HighG Interrupt for all Axis
                axis_choice = 15;
            }
            else
            {
                //Disable
                axis_choice = 0;
            }
            szSetString = ts_BMA255SetHGInterrupt;
            szSetString += String.Format("{0:D})\r\n", axis_choice);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }

        /// <summary>
        /// Unlike the low-g, high-g, any-motion and tip-tap controls, this sends 1 rather than 15
        /// to enable. The {0:X} format gives the same text as decimal for 0 and 1.
        /// </summary>
        public bool BMA255_SetAdvInterruptCtrl(bool bAdvIntrEnabled)
        {
            bool b_status = true;
            byte axis_choice;
            String szSetString;
            if (bAdvIntrEnabled)
                axis_choice = 1;
            else
                axis_choice = 0;
            szSetString = ts_BMA255SetAdvancedInterrupt;
            szSetString += String.Format("{0:X})\r\n", axis_choice);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }
        /* Command : SETBMAANYMOTIONINTERRUPTCTRL( 
                 * Input Parameters: 
                 * v_AnyMotionIntrEnabled_u8: 1 - Enable
                 *                            0 - Disable
                 * Return Value: None 
                 * 
        */

        public bool BMA255_SetAnyMotionInterruptCtrl(bool bAnyMotionIntrEnabled)
        {
            bool b_status = true;
            byte axis_choice;
            String szSetString;
            if (bAnyMotionIntrEnabled)
            {
                //Enable Any-Motion Interrupt for all Axis
                axis_choice = 15;
            }
            else
            {
                //Disable
                axis_choice = 0;
            }
            // Enabling sends "15)\r\n". If this line used the {0:X} format of the advanced and
            // alert controls, the same value would go out as "F)\r\n", so the choice of format
            // matters for this value.
            szSetString = ts_BMA255SetAnyMotionInterrupt;
            szSetString += String.Format("{0:D})\r\n", axis_choice);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }

        /* Command : SETBMAANYINT( 
              * Input Parameters: 
              * int: interrupt (0=low g, 1=high g, 2= any motion)
              * int: enabled (0 = Disabled, 1 = Enabled)
              * Return Value: None 
              * 
     */
        public bool BMA255_SetAnyInterrupt(int intInterrupt, bool bAnyIntrEnabled)
        {
            bool b_status = true;
            string szSetString;

            szSetString = ts_BMA255SetAnyInterrupt;
            // Two decimal fields separated by a comma: the interrupt index as given and the flag
            // mapped to 1 or 0. For example, (2, true) sends "2,1)\r\n". The index is not checked
            // against the documented 0 to 2, and a negative int would be sent with its minus sign.
            szSetString += String.Format("{0:D},{1:D})\r\n", intInterrupt, bAnyIntrEnabled ? 1 : 0);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }
        /* Command : SETBMAINTERRUPTMODE( 
              * Input Parameters: 
              * int: Interrupt Mode (0 = Single, 1 =  Latched, 2 = Non-latched, 3 = Temporary)
              * Return Value: None 
              * 
     */
        public bool BMA255_SetInterruptMode(int intInterrupt)
        {
            bool b_status = true;
            string szSetString;

            szSetString = ts_BMA255SetInterruptMode;
            // The mode goes out in decimal without a range check, so 1 is sent as "1)\r\n" and any
            // other int is passed through unchanged.
            szSetString += String.Format("{0:D})\r\n", intInterrupt);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }
        /* Command : SETBMAALERTINTERRUPTCTRL( 
                 * Input Parameters: 
                 * v_AlertIntrEnabled_u8: 1 - Enable
                 *                        0 - Disable
                 * Return Value: None 
                 * 
        */

        public bool BMA255_AlertInterruptCtrl(bool bAlertIntrEnabled)
        {
            bool b_status = true;
            byte axis_choice;
            String szSetString;
            if (bAlertIntrEnabled)
                axis_choice = 1;
            else
                axis_choice = 0;
            // Enable is 1 and disable is 0, formatted as hex. For these two values hex matches
            // decimal.
            szSetString = ts_BMA255SetAlertInterrupt;
            szSetString += String.Format("{0:X})\r\n", axis_choice);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }

        /// <summary>
        /// Enables or disables the tip-tap interrupt using the same 15/0 decimal values as the
        /// low-g control.
        /// </summary>
        public bool BMA255_TipTapInterruptCtrl(bool bTipTapIntrEnabled)
        {
            bool b_status = true;
            byte axis_choice;
            String szSetString;
            if (bTipTapIntrEnabled)
            {
                //Enable Tip-Tap Interrupt for all Axis
                axis_choice = 15;
            }
            else
            {
                //Disable Interrupt
                axis_choice = 0;
            }

            szSetString = ts_BMA255SetTipTapInterrupt;
            szSetString += String.Format("{0:D})\r\n", axis_choice);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }

        /* Command : SETBMARESETINTERRUPTCTRL( 
                 * Input Parameters: 
                 * None
                 * Return Value: None 
                 * 
        */
        public bool BMA255_ResetInterrupt()
        {
            bool b_status = true;
            String szSetString;

            // Nothing is appended, neither a parameter nor ")\r\n", so the stored string is
            // transmitted exactly as it is.
            szSetString = ts_BMA255SetResetInt;
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }

        /* Command : SETBMARESETSENSOR( 
                 * Input Parameters: 
                 * None
                 * Return Value: None 
                 * 
        */
        public bool BMA255_ResetSensor()
        {
            bool b_status = true;
            String szSetString;

            // Sent as stored with nothing appended, like the interrupt reset.
            szSetString = ts_BMA255SetResetSensor;
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }

        /* Command : SETBMAUPDATEIMAGE( 
                 * Input Parameters: 
                 * None
                 * Return Value: None 
                 * 
        */
        public bool BMA255_UpdateImage()
        {
            bool b_status = true;
            String szSetString;

            // Sent as stored with nothing appended. No wait follows, so the call returns as soon
            // as the transmit does.
            szSetString = ts_BMA255SetUpdateImage;
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }
        public bool BMA255_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
        {
            bool b_status = true;
            String szSetString;
            szSetString = ts_BMA255SetReg;
            // Address and data are both two-digit uppercase hex, so (0x10, 0x0A) sends
            // "10,0A)\r\n" and (0x05, 0xFF) sends "05,FF)\r\n". The padding keeps each field two
            // characters wide.
            szSetString += String.Format("{0:X2},{1:X2})\r\n", v_RegAddress_u8r, v_RegData_u8r);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            return (b_status);
        }
        /*---------------END-FUNCTIONS USED FOR CONFIGURING BMA255--------------------*/


        public ts_STResponse BMA255_StartST0()
        {
            // The result carries three flags: whether the first transmit succeeded, whether
            // b_CommandSent was cleared before the timeout, and the test outcome. All start false,
            // so any early exit reports failure.
            ts_STResponse bst;
            bst.bTxSuccessful = false;
            bst.bResponseRecd = false;
            bst.bSTResult = false;
            String szSetString;

            // Only the CommandPortion of the self-test descriptor is sent, with nothing appended.
            szSetString = ts_BMA255GetSelfTest0.CommandPortion;

            //Set parameters for Self test 0
            s_BMA255GetSelfTest0.b_CommandSent = true;
            // The state is armed before the transmit, so a clearing of b_CommandSent that happens
            // after the send is never overwritten by this method.
            s_BMA255GetSelfTest0.b_TimeOut = false;
            s_BMA255GetSelfTest0.V_TimeOutCounter_byte = 0;
            //Set parameters for Self test 0

            byte[] buffer = ConvertStringToByteArray(szSetString);
            // Only this first transmit decides bTxSuccessful. If it fails, no wait happens, and
            // the method goes straight to the reset below.
            if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
            {
                bst.bTxSuccessful = true;
                // Nothing inside this loop clears b_CommandSent, so the loop ends early only if
                // the flag is cleared elsewhere during a sleep. Otherwise the counter decides.
                // Trace: pass one sleeps 200 ms, the counter becomes 1, and the command is re-sent
                // if still pending. Pass two sleeps 200 ms and the counter becomes 2, which is
                // over 1, so it times out. That is about 400 ms and at most two transmissions.
                while (!s_BMA255GetSelfTest0.b_TimeOut && s_BMA255GetSelfTest0.b_CommandSent)
                {
                    Thread.Sleep(200);
                    s_BMA255GetSelfTest0.V_TimeOutCounter_byte++;
                    if (s_BMA255GetSelfTest0.V_TimeOutCounter_byte > 1)
                    {
                        //TimeOut
                        s_BMA255GetSelfTest0.V_TimeOutCounter_byte = 0;
                        s_BMA255GetSelfTest0.b_TimeOut = true;
                        break;
                    }
                    else
                    {
                        // The flag is checked again after the sleep so the command is re-sent only
                        // while still pending. The return value of this retransmission is ignored.
                        if( s_BMA255GetSelfTest0.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(buffer);
                        }
                    }
                }

                // A cleared b_CommandSent is the only sign that a response arrived. The pass or
                // fail value is then read from ST0result, which this method never sets except to
                // reset it.
                if (!s_BMA255GetSelfTest0.b_CommandSent)
                {
                    bst.bResponseRecd = true;
                    // Only exactly 1 counts as a pass. It is reset to 0 after a pass so a later
                    // call cannot report a pass left over from this one. Any other value is left
                    // untouched.
                    if (ST0result == 1)
                    {
                        ST0result = 0;
                        bst.bSTResult = true;
                    }
                    else
                    {
                        bst.bSTResult = false;
                    }
                }
                else
                {
                    // On a timeout bSTResult stays false, so callers must check bResponseRecd to
                    // tell a failed test from no answer.
                    bst.bResponseRecd = false;
                }
            }
            else
            {
                bst.bTxSuccessful = false;
            }
            // The state is cleared on every path, including a failed first transmit, so the next
            // call and any code watching b_CommandSent see an idle command.
            s_BMA255GetSelfTest0.b_TimeOut = false;
            s_BMA255GetSelfTest0.b_CommandSent = false;
            s_BMA255GetSelfTest0.V_TimeOutCounter_byte = 0;

            return (bst);
        }
        /// <summary>
        /// Same sequence and timing as BMA255_StartST0, about 400 ms with at most two
        /// transmissions, but using the second self-test command, its own state object and
        /// ST1result.
        /// </summary>
        public ts_STResponse BMA255_StartST1()
        {
            ts_STResponse bst;
            bst.bTxSuccessful = false;
            bst.bResponseRecd = false;
            bst.bSTResult = false;
            String szSetString;

            szSetString = ts_BMA255GetSelfTest1.CommandPortion;


            //Set parameters for Self test 1
            s_BMA255GetSelfTest1.b_CommandSent = true;
            s_BMA255GetSelfTest1.b_TimeOut = false;
            s_BMA255GetSelfTest1.V_TimeOutCounter_byte = 0;
            //Set parameters for Self test 1

            byte[] buffer = ConvertStringToByteArray(szSetString);
            if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
            {
                bst.bTxSuccessful = true;
                while (!s_BMA255GetSelfTest1.b_TimeOut && s_BMA255GetSelfTest1.b_CommandSent)
                {
                    Thread.Sleep(200);
                    s_BMA255GetSelfTest1.V_TimeOutCounter_byte++;
                    if (s_BMA255GetSelfTest1.V_TimeOutCounter_byte > 1)
                    {
                        //TimeOut
                        s_BMA255GetSelfTest1.V_TimeOutCounter_byte = 0;
                        s_BMA255GetSelfTest1.b_TimeOut = true;
                        break;
                    }
                    else
                    {
                        if (s_BMA255GetSelfTest1.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(buffer);
                        }
                    }
                }

                if (!s_BMA255GetSelfTest1.b_CommandSent)
                {
                    bst.bResponseRecd = true;
                    // As with ST0result, only 1 passes, and it is reset to 0 after it is read.
                    if (ST1result == 1)
                    {
                        ST1result = 0;
                        bst.bSTResult = true;
                    }
                    else
                    {
                        bst.bSTResult = false;
                    }
                }
                else
                {
                    bst.bResponseRecd = false;
                }
            }
            else
            {
                bst.bTxSuccessful = false;
            }
            // Reset on every path, as in the first self test.
            s_BMA255GetSelfTest1.b_TimeOut = false;
            s_BMA255GetSelfTest1.b_CommandSent = false;
            s_BMA255GetSelfTest1.V_TimeOutCounter_byte = 0;
            return (bst);
        }

        public bool BMA255_StartReadingData(ushort v_Samplingtime_u16r)
        {
            bool b_status = true;
            String szSetString;
            szSetString = ts_BMA255GetACCXYZ.CommandPortion;
            // The fields are -1 and the sampling time, both in decimal, so a sampling time of 100
            // gives "-1,100)\r\n". The ushort allows 0 to 65535 and is not checked.
            szSetString += String.Format("{0:D},{1:D})\r\n", -1, v_Samplingtime_u16r);

            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            // These connection flags and the pending flag below are set after the transmit
            // whatever it returned, so they are true even when the start command was not sent.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            S_BMA255GetACCXYZ.b_CommandSent = true;
            return (b_status);
        }

        /// <summary>
        /// Stops streaming by sending the same acceleration command with "0,0)\r\n", then clears
        /// the pending flag that BMA255_StartReadingData set. The flag is cleared even if the
        /// transmit fails.
        /// </summary>
        public bool BMA255_StopReadingData()
        {
            bool b_status = true;
            String szSetString;
            szSetString = ts_BMA255GetACCXYZ.CommandPortion;
            szSetString += String.Format("{0:D},{1:D})\r\n", 0, 0);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            b_status = ProtocolHandler.M_TransmitCommandToBoard(buffer);
            S_BMA255GetACCXYZ.b_CommandSent = false;
            return (b_status);
        }

        /* Command :  BMAREGADDR( 
          * Input Parameters: 
          * v_RegAddress_u8r ->It is the register in hex
          * Return Value: ts_ReadByteWithStatus 
         */

        public ts_ReadByteWithStatus BMA255_ReadRegister(byte v_RegAddress_u8r)
        {
            ts_ReadByteWithStatus ts;
            // default leaves address and data at 0 and b_ReadStatus false, so every failure path
            // returns zeros rather than stale values.
            ts = default(ts_ReadByteWithStatus);
            String szSetString;
            szSetString = ts_BMA255GetREGCommand.CommandPortion;
            szSetString += String.Format("{0:X2})\r\n", v_RegAddress_u8r);
            byte[] buffer = ConvertStringToByteArray(szSetString);
            // The state is armed before transmitting, as in the self tests, so a response handled
            // after the send is not overwritten here.
            S_BMA255GetREGCommand.b_CommandSent = true;
            S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA255GetREGCommand.b_TimeOut = false;
            //make sure the status is not set as READ in the beggining
            if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
            {
                // The wait uses 100 ms sleeps. Pass one sleeps, the counter becomes 1, and the
                // request is re-sent if still pending. Pass two sleeps, the counter becomes 2, and
                // it times out. That is about 200 ms with at most two transmissions, half the
                // self-test wait.
                while (!S_BMA255GetREGCommand.b_TimeOut && S_BMA255GetREGCommand.b_CommandSent)
                {
                    Thread.Sleep(100);//wait for 100 msec
                    S_BMA255GetREGCommand.V_TimeOutCounter_byte++;
                    if (S_BMA255GetREGCommand.V_TimeOutCounter_byte > 1)
                    {
                        //TimeOut
                        S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
                        S_BMA255GetREGCommand.b_TimeOut = true;
                        break;
                    }
                    else
                    {
                        if (S_BMA255GetREGCommand.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(buffer);
                        }
                    }
                }
                if (!S_BMA255GetREGCommand.b_CommandSent)
                {
                    // The address returned is BMA255RegAddress, a field filled outside this
                    // method. It is not copied from v_RegAddress_u8r.
                    ts.v_RegAddr_u8r = BMA255RegAddress;
                    ts.v_RegData_u8r = BMA255RegData;
                    ts.b_ReadStatus = true;
                }
                else
                {
                    // Timed out with no response: address and data keep their default zeros.
                    ts.b_ReadStatus = false;
                }
            }
            else
            {
                ts.b_ReadStatus = false;
            }


            // Reset on every path so a later read starts idle.
            S_BMA255GetREGCommand.b_TimeOut = false;
            S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA255GetREGCommand.b_CommandSent = false;
            return (ts);
        }

        /// <summary>
        /// Writes a 128-byte image as eight chunks of 13, 20, 20, 11, 20, 20, 20 and 4 bytes taken
        /// from offsets 0, 13, 33, 53, 64, 84, 104 and 124. The array must hold at least 128 bytes:
        /// the last index read is 127, and a shorter array throws IndexOutOfRangeException after
        /// the earlier chunks have already been sent. Bytes past 127 are ignored. Each chunk is
        /// sent only if the previous transmit succeeded, and the first failure makes the method
        /// return false.
        /// </summary>
        public bool BMA255_WriteImage(byte[] A_ImageRegister_U8R)
        {
            bool b_status = true;
            String szSetString;
            //First set the image from 0x30 - 0x3C(13h)
            szSetString = ts_BMA255SetImage0;
            for (int i = 0; i < 13; i++)
            {
                // Each byte is appended as two-digit hex with no separator, so {0x01, 0xAB}
                // becomes "01AB". The fixed width is what lets one text field carry the whole
                // chunk.
                szSetString += String.Format("{0:X2}", A_ImageRegister_U8R[i]);
            }
            // A single ")\r\n" closes the whole chunk.
            szSetString += ")\r\n";
            byte[] buffer = ConvertStringToByteArray(szSetString);
            if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
            {
                // Every successful chunk is followed by a 200 ms pause, so a complete write blocks
                // the calling thread for at least 1.6 seconds over the eight chunks.
                Thread.Sleep(200);
                //second set the image from 0x42 - 0x56(21h)
                szSetString = ts_BMA255SetImage1;
                for (int i = 0; i < 20; i++)
                {
                    // Offset 13 starts right after the 13 bytes of the first chunk.
                    szSetString += String.Format("{0:X2}", A_ImageRegister_U8R[i + 13]);
                }
                szSetString += ")\r\n";
                buffer = ConvertStringToByteArray(szSetString);
                if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                {
                    Thread.Sleep(200);
                    //3rd Write  0x59 - 0x6D(21h)
                    szSetString = ts_BMA255SetImage2;
                    for (int i = 0; i < 20; i++)
                    {
                        // Offset 33 is 13 + 20.
                        szSetString += String.Format("{0:X2}", A_ImageRegister_U8R[i + 33]);
                    }
                    szSetString += ")\r\n";
                    buffer = ConvertStringToByteArray(szSetString);
                    if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                    {
                        Thread.Sleep(200);
                        //4th Write  From 0x70 - 7A(0Bh)
                        szSetString = ts_BMA255SetImage3;
                        for (int i = 0; i < 11; i++)
                        {
                            // The fourth chunk takes 11 bytes from offset 53.
                            szSetString += String.Format("{0:X2}", A_ImageRegister_U8R[i + 53]);
                        }
                        szSetString += ")\r\n";
                        buffer = ConvertStringToByteArray(szSetString);
                        if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                        {
                            Thread.Sleep(200);
                            //5th Write  From 0x7e - 0x92(21h)
                            szSetString = ts_BMA255SetImage4;
                            for (int i = 0; i < 20; i++)
                            {
                                // Offset 64 is 53 + 11, following the shorter fourth chunk.
                                szSetString += String.Format("{0:X2}", A_ImageRegister_U8R[i + 64]);
                            }
                            szSetString += ")\r\n";
                            buffer = ConvertStringToByteArray(szSetString);
                            if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                            {
                                Thread.Sleep(200);
                                //6th Write  From 0x9C - 0xAF(20h)
                                szSetString = ts_BMA255SetImage5;
                                for (int i = 0; i < 20; i++)
                                {
                                    // Offset 84 is 64 + 20.
                                    szSetString += String.Format("{0:X2}", A_ImageRegister_U8R[i + 84]);
                                }
                                szSetString += ")\r\n";
                                buffer = ConvertStringToByteArray(szSetString);
                                if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                                {
                                    Thread.Sleep(200);
                                    //7th Write  From 0xA8 - 0xBC
                                    szSetString = ts_BMA255SetImage6;
                                    for (int i = 0; i < 20; i++)
                                    {
                                        // Offset 104 is 84 + 20.
                                        szSetString += String.Format("{0:X2}", A_ImageRegister_U8R[i + 104]);
                                    }
                                    szSetString += ")\r\n";
                                    buffer = ConvertStringToByteArray(szSetString);
                                    if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                                    {
                                        Thread.Sleep(200);
                                        //8th Write  From 0xC0 - 0xC8
                                        szSetString = ts_BMA255SetImage7;
                                        for (int i = 0; i < 4; i++)
                                        {
                                            // The last chunk takes 4 bytes from offset 124, ending
                                            // at index 127.
                                            szSetString += String.Format("{0:X2}", A_ImageRegister_U8R[i + 124]);
                                        }
                                        szSetString += ")\r\n";
                                        buffer = ConvertStringToByteArray(szSetString);
                                        if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                                        {
                                            // The pause also follows the final chunk, before the
                                            // method returns.
                                            Thread.Sleep(200);
                                        }
                                        else
                                        {
                                            // Each else branch only records the failure. Later
                                            // chunks are never attempted, and chunks already sent
                                            // are not undone, so the device may hold a partly
                                            // written image.
                                            b_status = false;
                                        }
                                    }
                                    else
                                    {
                                        b_status = false;
                                    }
                                }
                                else
                                {
                                    b_status = false;
                                }
                            }
                            else
                            {
                                b_status = false;
                            }
                        }
                        else
                        {
                            b_status = false;
                        }
                    }
                    else
                    {
                        b_status = false;
                    }
                }
                else
                {
                    b_status = false;
                }
            }
            else
            {
                b_status = false;
            }
            // True only when all eight transmits reported success.
            return (b_status);
        }


        /* Command :  BMAIMAGE( 
          * Input Parameters: 
          * Return Value: ts_BMA255ImageRegister 
         */
        public ts_BMA255ImageRegister BMA255_ReadImage()
        {
            // b_readstatus starts true and is cleared by whichever step fails first. The 128-byte
            // result starts zeroed, so chunks that are never reached stay 0.
            ts_BMA255ImageRegister ts;
            ts.b_readstatus = true;
            ts.A_ImageRegister_U8R = new byte[128];
            // Each chunk field is replaced with a new zeroed array of that chunk's length just
            // before its request, and the copy loop then reads exactly that many bytes from it.
            BMA255Image0 = new byte[13];
            String szSetString;
            szSetString = ts_BMA255GetImage0.CommandPortion;
            byte[] buffer = ConvertStringToByteArray(szSetString);
            S_BMA255GetIMAGE0Command.b_TimeOut = false;
            // The state is armed before transmitting, as in the other queries.
            S_BMA255GetIMAGE0Command.b_CommandSent = true;
            S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0;
            if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
            {
                // The timing differs from the self tests: an initial 100 ms pause, then 50 ms
                // passes until the counter exceeds 10. With no reply that is 100 + 11 × 50 = 650
                // ms per chunk, and the request is sent only once.
                Thread.Sleep(100);
                while (!S_BMA255GetIMAGE0Command.b_TimeOut && S_BMA255GetIMAGE0Command.b_CommandSent)
                {
                    Thread.Sleep(50);
                    S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte++;
                    // There is no break here: setting b_TimeOut makes the while condition false on
                    // its next check, so the loop exits after this pass.
                    if (S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte > 10)
                    {
                        S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                        S_BMA255GetIMAGE0Command.b_TimeOut = true;
                    }
                }
                // The chunk counts as received only if b_CommandSent was cleared elsewhere during
                // the wait.
                if (!S_BMA255GetIMAGE0Command.b_CommandSent)
                {
                    for (int i = 0; i < 13; i++)
                    {
                        // Chunk 0 fills indices 0 to 12. The later chunks use the same offsets as
                        // BMA255_WriteImage, so the layout of an image read here matches what that
                        // method writes.
                        ts.A_ImageRegister_U8R[i] = BMA255Image0[i];
                    }
                    // The next request is sent only after the previous chunk has arrived, so the
                    // chunks are read strictly in order and one failure stops the rest.
                    BMA255Image1 = new byte[20];
                    szSetString = ts_BMA255GetImage1.CommandPortion;
                    buffer = ConvertStringToByteArray(szSetString);
                    S_BMA255GetIMAGE1Command.b_TimeOut = false;
                    S_BMA255GetIMAGE1Command.b_CommandSent = true;
                    S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                    if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                    {
                        Thread.Sleep(100);
                        while (!S_BMA255GetIMAGE1Command.b_TimeOut && S_BMA255GetIMAGE1Command.b_CommandSent)
                        {
                            Thread.Sleep(50);
                            S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte++;
                            if (S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte > 10)
                            {
                                S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                                S_BMA255GetIMAGE1Command.b_TimeOut = true;
                            }
                        }
                        if (!S_BMA255GetIMAGE1Command.b_CommandSent)
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                // Indices 13 to 32.
                                ts.A_ImageRegister_U8R[i + 13] = BMA255Image1[i];
                            }
                            BMA255Image2 = new byte[20];
                            szSetString = ts_BMA255GetImage2.CommandPortion;
                            buffer = ConvertStringToByteArray(szSetString);
                            S_BMA255GetIMAGE2Command.b_TimeOut = false;
                            S_BMA255GetIMAGE2Command.b_CommandSent = true;
                            S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                            if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                            {
                                Thread.Sleep(100);
                                while (!S_BMA255GetIMAGE2Command.b_TimeOut && S_BMA255GetIMAGE2Command.b_CommandSent)
                                {
                                    Thread.Sleep(50);
                                    S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte++;
                                    if (S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte > 10)
                                    {
                                        S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                        S_BMA255GetIMAGE2Command.b_TimeOut = true;
                                    }
                                }
                                if (!S_BMA255GetIMAGE2Command.b_CommandSent)
                                {
                                    for (int i = 0; i < 20; i++)
                                    {
                                        // Indices 33 to 52.
                                        ts.A_ImageRegister_U8R[i + 33] = BMA255Image2[i];
                                    }
                                    BMA255Image3 = new byte[11];
                                    szSetString = ts_BMA255GetImage3.CommandPortion;
                                    buffer = ConvertStringToByteArray(szSetString);
                                    S_BMA255GetIMAGE3Command.b_TimeOut = false;
                                    S_BMA255GetIMAGE3Command.b_CommandSent = true;
                                    S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                    if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                                    {
                                        Thread.Sleep(100);
                                        while (!S_BMA255GetIMAGE3Command.b_TimeOut && S_BMA255GetIMAGE3Command.b_CommandSent)
                                        {
                                            Thread.Sleep(50);
                                            S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte++;
                                            if (S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte > 10)
                                            {
                                                S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                                S_BMA255GetIMAGE3Command.b_TimeOut = true;
                                            }
                                        }
                                        if (!S_BMA255GetIMAGE3Command.b_CommandSent)
                                        {
                                            for (int i = 0; i < 11; i++)
                                            {
                                                // Indices 53 to 63, the 11-byte chunk.
                                                ts.A_ImageRegister_U8R[i + 53] = BMA255Image3[i];
                                            }
                                            BMA255Image4 = new byte[20];
                                            szSetString = ts_BMA255GetImage4.CommandPortion;
                                            buffer = ConvertStringToByteArray(szSetString);
                                            S_BMA255GetIMAGE4Command.b_TimeOut = false;
                                            S_BMA255GetIMAGE4Command.b_CommandSent = true;
                                            S_BMA255GetIMAGE4Command.V_TimeOutCounter_byte = 0;
                                            if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                                            {
                                                Thread.Sleep(100);
                                                while (!S_BMA255GetIMAGE4Command.b_TimeOut && S_BMA255GetIMAGE4Command.b_CommandSent)
                                                {
                                                    Thread.Sleep(50);
                                                    S_BMA255GetIMAGE4Command.V_TimeOutCounter_byte++;
                                                    if (S_BMA255GetIMAGE4Command.V_TimeOutCounter_byte > 10)
                                                    {
                                                        S_BMA255GetIMAGE4Command.V_TimeOutCounter_byte = 0;
                                                        S_BMA255GetIMAGE4Command.b_TimeOut = true;
                                                    }
                                                }
                                                if (!S_BMA255GetIMAGE4Command.b_CommandSent)
                                                {
                                                    for (int i = 0; i < 20; i++)
                                                    {
                                                        // Indices 64 to 83.
                                                        ts.A_ImageRegister_U8R[i + 64] = BMA255Image4[i];
                                                    }
                                                    BMA255Image5 = new byte[20];
                                                    szSetString = ts_BMA255GetImage5.CommandPortion;
                                                    buffer = ConvertStringToByteArray(szSetString);
                                                    S_BMA255GetIMAGE5Command.b_TimeOut = false;
                                                    S_BMA255GetIMAGE5Command.b_CommandSent = true;
                                                    S_BMA255GetIMAGE5Command.V_TimeOutCounter_byte = 0;
                                                    if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                                                    {
                                                        Thread.Sleep(100);
                                                        while (!S_BMA255GetIMAGE5Command.b_TimeOut && S_BMA255GetIMAGE5Command.b_CommandSent)
                                                        {
                                                            Thread.Sleep(50);
                                                            S_BMA255GetIMAGE5Command.V_TimeOutCounter_byte++;
                                                            if (S_BMA255GetIMAGE5Command.V_TimeOutCounter_byte > 10)
                                                            {
                                                                S_BMA255GetIMAGE5Command.V_TimeOutCounter_byte = 0;
                                                                S_BMA255GetIMAGE5Command.b_TimeOut = true;
                                                            }
                                                        }
                                                        if (!S_BMA255GetIMAGE5Command.b_CommandSent)
                                                        {
                                                            for (int i = 0; i < 20; i++)
                                                            {
                                                                // Indices 84 to 103.
                                                                ts.A_ImageRegister_U8R[i + 84] = BMA255Image5[i];
                                                            }
                                                            BMA255Image6 = new byte[20];
                                                            szSetString = ts_BMA255GetImage6.CommandPortion;
                                                            buffer = ConvertStringToByteArray(szSetString);
                                                            S_BMA255GetIMAGE6Command.b_TimeOut = false;
                                                            S_BMA255GetIMAGE6Command.b_CommandSent = true;
                                                            S_BMA255GetIMAGE6Command.V_TimeOutCounter_byte = 0;
                                                            if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                                                            {
                                                                Thread.Sleep(100);
                                                                while (!S_BMA255GetIMAGE6Command.b_TimeOut && S_BMA255GetIMAGE6Command.b_CommandSent)
                                                                {
                                                                    Thread.Sleep(50);
                                                                    S_BMA255GetIMAGE6Command.V_TimeOutCounter_byte++;
                                                                    if (S_BMA255GetIMAGE6Command.V_TimeOutCounter_byte > 10)
                                                                    {
                                                                        S_BMA255GetIMAGE6Command.V_TimeOutCounter_byte = 0;
                                                                        S_BMA255GetIMAGE6Command.b_TimeOut = true;
                                                                    }
                                                                }
                                                                if (!S_BMA255GetIMAGE6Command.b_CommandSent)
                                                                {
                                                                    for (int i = 0; i < 20; i++)
                                                                    {
                                                                        // Indices 104 to 123.
                                                                        ts.A_ImageRegister_U8R[i + 104] = BMA255Image6[i];
                                                                    }
                                                                    BMA255Image7 = new byte[4];
                                                                    szSetString = ts_BMA255GetImage7.CommandPortion;
                                                                    buffer = ConvertStringToByteArray(szSetString);
                                                                    S_BMA255GetIMAGE7Command.b_TimeOut = false;
                                                                    S_BMA255GetIMAGE7Command.b_CommandSent = true;
                                                                    S_BMA255GetIMAGE7Command.V_TimeOutCounter_byte = 0;
                                                                    if (ProtocolHandler.M_TransmitCommandToBoard(buffer))
                                                                    {
                                                                        Thread.Sleep(100);
                                                                        while (!S_BMA255GetIMAGE7Command.b_TimeOut && S_BMA255GetIMAGE7Command.b_CommandSent)
                                                                        {
                                                                            Thread.Sleep(50);
                                                                            S_BMA255GetIMAGE7Command.V_TimeOutCounter_byte++;
                                                                            if (S_BMA255GetIMAGE7Command.V_TimeOutCounter_byte > 10)
                                                                            {
                                                                                S_BMA255GetIMAGE7Command.V_TimeOutCounter_byte = 0;
                                                                                S_BMA255GetIMAGE7Command.b_TimeOut = true;
                                                                            }
                                                                        }
                                                                        if (!S_BMA255GetIMAGE7Command.b_CommandSent)
                                                                        {
                                                                            for (int i = 0; i < 4; i++)
                                                                            {
                                                                                // Indices 124 to 127, which completes the 128 bytes.
                                                                                ts.A_ImageRegister_U8R[i + 124] = BMA255Image7[i];
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // A failure at any chunk sets b_readstatus to false.
                                                                            // Bytes already copied from earlier chunks stay in
                                                                            // the returned array, and the rest stay zero.
                                                                            ts.b_readstatus = false;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        ts.b_readstatus = false;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    ts.b_readstatus = false;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                ts.b_readstatus = false;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            ts.b_readstatus = false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ts.b_readstatus = false;
                                                    }
                                                }
                                                else
                                                {
                                                    ts.b_readstatus = false;
                                                }
                                            }
                                            else
                                            {
                                                ts.b_readstatus = false;
                                            }
                                        }
                                        else
                                        {
                                            ts.b_readstatus = false;
                                        }
                                    }
                                    else
                                    {
                                        ts.b_readstatus = false;
                                    }
                                }
                                else
                                {
                                    ts.b_readstatus = false;
                                }
                            }
                            else
                            {
                                ts.b_readstatus = false;
                            }
                        }
                        else
                        {
                            ts.b_readstatus = false;
                        }
                    }
                    else
                    {
                        ts.b_readstatus = false;
                    }
                }
                else
                {
                    ts.b_readstatus = false;
                }
            }
            else
            {
                ts.b_readstatus = false;
            }
            // All eight state objects are reset on every path, including those whose requests were
            // never sent, so no chunk is left marked pending.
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
            S_BMA255GetIMAGE4Command.b_TimeOut = false;
            S_BMA255GetIMAGE4Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE4Command.b_CommandSent = false;
            S_BMA255GetIMAGE5Command.b_TimeOut = false;
            S_BMA255GetIMAGE5Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE5Command.b_CommandSent = false;
            S_BMA255GetIMAGE6Command.b_TimeOut = false;
            S_BMA255GetIMAGE6Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE6Command.b_CommandSent = false;
            S_BMA255GetIMAGE7Command.b_TimeOut = false;
            S_BMA255GetIMAGE7Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE7Command.b_CommandSent = false;
            // bFlagImage is set on every path, including failed reads. It is the returned
            // b_readstatus that separates success from failure.
            cRegisterVariable_BMA255.bFlagImage = true;
            return (ts);
        }

    }
}
