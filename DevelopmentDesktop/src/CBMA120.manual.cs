/*
 * Builds and sends text commands to an acceleration sensor board and sets up the matching controls
 * on the window. Each command string is V_strSensorName plus a command prefix, usually followed by
 * unpadded or two-digit hex parameters and ")\r\n". The string is encoded to bytes and handed to
 * ProtocolHandler.M_TransmitCommandToBoard. Setters report only whether that transmit succeeded.
 * The opmode, image and register reads first arm a status struct (b_CommandSent true, b_TimeOut
 * false, counter 0), then sleep-poll until b_CommandSent is cleared during the wait or the counter
 * times out, copy result fields, and always disarm the struct before returning. Checkbox handlers
 * stop acquisition when needed and then toggle interrupts, and a constant table drives the Y-axis
 * spin-box limits.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace DevelopmentDesktop
{
    public partial class CBMA120 : CSensor
    {
        /// <summary>
        /// Fills a [range, units, slot] table that ChangeYMinYMaxProperties reads. Slots 0–2 are
        /// nYMax Maximum, Minimum and Value, slots 3–5 are nYMin Maximum, Minimum and Value, slot 6
        /// is the shared Increment and slot 7 is DecimalPlaces. Only the index pairs written here
        /// hold data. Any other pair, such as [4,0] or [0,3], keeps the default 0.0 in every slot,
        /// so both spin boxes would get limits, value and step of 0 and no decimals.
        /// </summary>
        private void AssignYMaxYMinConstants()
        {
            A_YMaxYMin = new double[5, 5, 8];
            // Each step down units row 0 doubles the limits. For [1,0], nYMax may run from -3.8 to
            // 4 and starts at 4, nYMin may run from -4 to 3.8 and starts at -4, with a 0.2 step
            // and 2 decimals. The 0.2 gap keeps the two boxes from meeting.
            A_YMaxYMin[0, 0, 0] = 2.000; A_YMaxYMin[0, 0, 1] = -1.800; A_YMaxYMin[0, 0, 2] = 2.000; A_YMaxYMin[0, 0, 3] = 1.800; A_YMaxYMin[0, 0, 4] = -2.000; A_YMaxYMin[0, 0, 5] = -2.000; A_YMaxYMin[0, 0, 6] = 0.2; A_YMaxYMin[0, 0, 7] = 2;
            A_YMaxYMin[1, 0, 0] = 4.000; A_YMaxYMin[1, 0, 1] = -3.800; A_YMaxYMin[1, 0, 2] = 4.000; A_YMaxYMin[1, 0, 3] = 3.800; A_YMaxYMin[1, 0, 4] = -4.000; A_YMaxYMin[1, 0, 5] = -4.000; A_YMaxYMin[1, 0, 6] = 0.2; A_YMaxYMin[1, 0, 7] = 2;
            A_YMaxYMin[2, 0, 0] = 8.000; A_YMaxYMin[2, 0, 1] = -7.800; A_YMaxYMin[2, 0, 2] = 8.000; A_YMaxYMin[2, 0, 3] = 7.800; A_YMaxYMin[2, 0, 4] = -8.000; A_YMaxYMin[2, 0, 5] = -8.000; A_YMaxYMin[2, 0, 6] = 0.2; A_YMaxYMin[2, 0, 7] = 2;
            A_YMaxYMin[3, 0, 0] = 16.000; A_YMaxYMin[3, 0, 1] = -15.800; A_YMaxYMin[3, 0, 2] = 16.000; A_YMaxYMin[3, 0, 3] = 15.800; A_YMaxYMin[3, 0, 4] = -16.000; A_YMaxYMin[3, 0, 5] = -16.000; A_YMaxYMin[3, 0, 6] = 0.2; A_YMaxYMin[3, 0, 7] = 2;

            // Units row 1 keeps the same span as row 0 but uses a 0.02 gap and step with 3
            // decimals, so max and min can come ten times closer together.
            A_YMaxYMin[0, 1, 0] = 2.000; A_YMaxYMin[0, 1, 1] = -1.980; A_YMaxYMin[0, 1, 2] = 2.000; A_YMaxYMin[0, 1, 3] = 1.980; A_YMaxYMin[0, 1, 4] = -2.000; A_YMaxYMin[0, 1, 5] = -2.000; A_YMaxYMin[0, 1, 6] = 0.02; A_YMaxYMin[0, 1, 7] = 3;
            A_YMaxYMin[1, 1, 0] = 4.000; A_YMaxYMin[1, 1, 1] = -3.980; A_YMaxYMin[1, 1, 2] = 4.000; A_YMaxYMin[1, 1, 3] = 3.980; A_YMaxYMin[1, 1, 4] = -4.000; A_YMaxYMin[1, 1, 5] = -4.000; A_YMaxYMin[1, 1, 6] = 0.02; A_YMaxYMin[1, 1, 7] = 3;
            A_YMaxYMin[2, 1, 0] = 8.000; A_YMaxYMin[2, 1, 1] = -7.980; A_YMaxYMin[2, 1, 2] = 8.000; A_YMaxYMin[2, 1, 3] = 7.980; A_YMaxYMin[2, 1, 4] = -8.000; A_YMaxYMin[2, 1, 5] = -8.000; A_YMaxYMin[2, 1, 6] = 0.02; A_YMaxYMin[2, 1, 7] = 3;
            A_YMaxYMin[3, 1, 0] = 16.000; A_YMaxYMin[3, 1, 1] = -15.980; A_YMaxYMin[3, 1, 2] = 16.000; A_YMaxYMin[3, 1, 3] = 15.980; A_YMaxYMin[3, 1, 4] = -16.000; A_YMaxYMin[3, 1, 5] = -16.000; A_YMaxYMin[3, 1, 6] = 0.02; A_YMaxYMin[3, 1, 7] = 3;

            // Units row 2 is ten times row 0 in every limit, still with a 0.2 step.
            A_YMaxYMin[0, 2, 0] = 20.000; A_YMaxYMin[0, 2, 1] = -19.800; A_YMaxYMin[0, 2, 2] = 20.000; A_YMaxYMin[0, 2, 3] = 19.800; A_YMaxYMin[0, 2, 4] = -20.000; A_YMaxYMin[0, 2, 5] = -20.000; A_YMaxYMin[0, 2, 6] = 0.2; A_YMaxYMin[0, 2, 7] = 2;
            A_YMaxYMin[1, 2, 0] = 40.000; A_YMaxYMin[1, 2, 1] = -39.800; A_YMaxYMin[1, 2, 2] = 40.000; A_YMaxYMin[1, 2, 3] = 39.800; A_YMaxYMin[1, 2, 4] = -40.000; A_YMaxYMin[1, 2, 5] = -40.000; A_YMaxYMin[1, 2, 6] = 0.2; A_YMaxYMin[1, 2, 7] = 2;
            A_YMaxYMin[2, 2, 0] = 80.000; A_YMaxYMin[2, 2, 1] = -79.800; A_YMaxYMin[2, 2, 2] = 80.000; A_YMaxYMin[2, 2, 3] = 79.800; A_YMaxYMin[2, 2, 4] = -80.000; A_YMaxYMin[2, 2, 5] = -80.000; A_YMaxYMin[2, 2, 6] = 0.2; A_YMaxYMin[2, 2, 7] = 2;
            A_YMaxYMin[3, 2, 0] = 160.000; A_YMaxYMin[3, 2, 1] = -159.800; A_YMaxYMin[3, 2, 2] = 160.000; A_YMaxYMin[3, 2, 3] = 159.800; A_YMaxYMin[3, 2, 4] = -160.000; A_YMaxYMin[3, 2, 5] = -160.000; A_YMaxYMin[3, 2, 6] = 0.2; A_YMaxYMin[3, 2, 7] = 2;

            // Range index 4 has its own rows. In row 3, nYMax runs from -16 to 32 and nYMin from
            // -32 to 16, stepping by 16 with 0 decimals, so each box moves in whole steps of 16.
            A_YMaxYMin[4, 3, 0] = 32.000; A_YMaxYMin[4, 3, 1] = -16.000; A_YMaxYMin[4, 3, 2] = 32.000; A_YMaxYMin[4, 3, 3] = 16.000; A_YMaxYMin[4, 3, 4] = -32.000; A_YMaxYMin[4, 3, 5] = -32.000; A_YMaxYMin[4, 3, 6] = 16; A_YMaxYMin[4, 3, 7] = 0;

            // Here both limits are positive. nYMax runs from 0.302 to 1.3 and starts at 1.3, nYMin
            // runs from 0.3 to 1.298 and starts at 0.3, with a 0.002 step and 4 decimals.
            A_YMaxYMin[4, 4, 0] = 1.3; A_YMaxYMin[4, 4, 1] = 0.302; A_YMaxYMin[4, 4, 2] = 1.3; A_YMaxYMin[4, 4, 3] = 1.298; A_YMaxYMin[4, 4, 4] = 0.3; A_YMaxYMin[4, 4, 5] = 0.3; A_YMaxYMin[4, 4, 6] = 0.002; A_YMaxYMin[4, 4, 7] = 4;
        }

        /// <summary>
        /// Both enum values are cast to int and used directly as table indices, so an enum value
        /// outside 0–4 throws IndexOutOfRangeException. The double-to-decimal casts carry the table
        /// values over unchanged at these magnitudes.
        /// </summary>
        private void ChangeYMinYMaxProperties(te_GRange e_GRange, te_YAxisUnits e_YAxisUnits)
        {
            // Maximum is set before Minimum and Value, so the new Value is checked against the new
            // bounds. NumericUpDown clamps its current Value whenever a bound moves past it.
            nYMax.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 0];
            nYMax.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 1];
            nYMax.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 2];
            nYMax.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];
            // The double is truncated by the int cast. Slot 7 holds whole numbers, so nothing is
            // lost.
            nYMax.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];

            nYMin.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 3];
            nYMin.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 4];
            nYMin.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 5];
            nYMin.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];
            nYMin.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];
        }

        /// <summary>
        /// Selects SPI on the board. e_SensorInterface is updated only when the transmit succeeds,
        /// so after a failure it keeps its previous value.
        /// </summary>
        public bool SetDigitalInterfaceOnStartUp()
        {
            bool bCommandSent = true;
            // BMA120SensorInterface also switches the streaming data length, and it does so even
            // when the transmit fails.
            if (!BMA120SensorInterface(te_BMA120Interface.SPI))
            {
                bCommandSent = false;
            }
            else
            {
                bCommandSent = true;
                e_SensorInterface = te_BMA120Interface.SPI;
            }
            return bCommandSent;
        }

        /// <summary>
        /// The same pattern is used by all five interrupt checkboxes. A true bManuallyChanged makes
        /// the handler return at once, so code that sets Checked while that flag is raised sends
        /// nothing. On the E_COM interface any acquisition is stopped before the command goes out.
        /// A failed send only shows a message, and the checkbox keeps its new state.
        /// </summary>
        private void chkTapSensingIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!BMA120_SetTapSensingInterrupt(chkTapSensingIntr.Checked))
            {
                MessageBox.Show("Enable/Disable Tap-Sensing-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        private void chkSlopeIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!BMA120_SetSlopeInterrupt(chkSlopeIntr.Checked))
            {
                MessageBox.Show("Enable/Disable Slope-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        private void chkOrientIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!BMA120_SetOrientInterrupt(chkOrientIntr.Checked))
            {
                MessageBox.Show("Enable/Disable Orient-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        private void chkLowGIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!BMA120_SetLowGInterrupt(chkLowGIntr.Checked))
            {
                MessageBox.Show("Enable/Disable Low-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        private void chkHighGIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!BMA120_SetHighGInterrupt(chkHighGIntr.Checked))
            {
                MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// A disabled btnStart is taken to mean acquisition is active, and the stop handler is
        /// called with the original sender and args.
        /// </summary>
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            if (btnStart.Enabled == false)
            {
                btnStop_Click(sender, e);
            }
        }

        /// <summary>
        /// Startup order: the image request goes out first, and the SPI interface is sent only when
        /// that succeeded. The result is false as soon as either step fails.
        /// </summary>
        public override bool M_InitUI()
        {
            bool bCommandSent_b = true;
            bCommandSent_b = SendGetImageCommand();
            if (bCommandSent_b)
            {
                bCommandSent_b = SetDigitalInterfaceOnStartUp();
            }
            return bCommandSent_b;
        }

        /// <summary>
        /// A new ASCIIEncoding is created on every call. Characters outside 7-bit ASCII become '?',
        /// which the hex digits, commas and names built here do not contain.
        /// </summary>
        private byte[] ConvertStringToByteArray(string str)
        {
            byte[] strConvert;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            strConvert = encoding.GetBytes(str);
            return strConvert;
        }

        //-------------->>> Perform Command Action

        public ts_OpmodeResponse BMA120ReadOpmode()
        {
            // Default result: b_readstatus is false and BMA120SelectedOpmode holds its default. A
            // failed transmit, a timeout or an unknown mode value all return it like this.
            ts_OpmodeResponse BMA120OpmodeResponse;
            BMA120OpmodeResponse = new ts_OpmodeResponse();
            BMA120OpmodeResponse.b_readstatus = false;
            string strCommand = V_strSensorName + ts_Opmode.CommandPortion;

            Byte[] BufferToSend = encoding.GetBytes(strCommand);
            s_Opmode.b_CommandSent = true;
            s_Opmode.b_TimeOut = false;
            s_Opmode.V_TimeOutCounter_byte = 0;
            if (ProtocolHandler.M_TransmitCommandToBoard(BufferToSend))
            {
                // Traced: pass 1 sleeps 200 ms, the counter becomes 1 and the command is resent if
                // still pending. Pass 2 sleeps again, the counter becomes 2 (> 1) and b_TimeOut is
                // set. That gives at most two transmissions and about 400 ms of waiting. The loop
                // exits early if b_CommandSent turns false during a sleep, which this method
                // itself never does.
                while (s_Opmode.b_TimeOut == false && (s_Opmode.b_CommandSent == true))
                {
                    Thread.Sleep(200);
                    s_Opmode.V_TimeOutCounter_byte++;
                    if (s_Opmode.V_TimeOutCounter_byte > 1)
                    {
                        s_Opmode.V_TimeOutCounter_byte = 0;
                        s_Opmode.b_TimeOut = true;
                    }
                    else
                    {
                        if (s_Opmode.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
                        }
                    }
                }
                // A cleared b_CommandSent counts as a reply, and BMA120Opmode is then read as the
                // reply value. 0, 1 and 2 map to NORMAL, SLEEP and SUSPEND, and anything else
                // leaves b_readstatus false.
                if (s_Opmode.b_CommandSent == false)
                {
                    if (BMA120Opmode == 0)
                    {
                        BMA120OpmodeResponse.BMA120SelectedOpmode = te_BMA120Modes.NORMAL;
                        BMA120OpmodeResponse.b_readstatus = true;
                    }
                    else if (BMA120Opmode == 1)
                    {
                        BMA120OpmodeResponse.BMA120SelectedOpmode = te_BMA120Modes.SLEEP;
                        BMA120OpmodeResponse.b_readstatus = true;
                    }
                    else if (BMA120Opmode == 2)
                    {
                        BMA120OpmodeResponse.BMA120SelectedOpmode = te_BMA120Modes.SUSPEND;
                        BMA120OpmodeResponse.b_readstatus = true;
                    }
                    else
                    {
                        BMA120OpmodeResponse.b_readstatus = false;
                    }
                }
            }
            else
            {
                //-->> No Response From Board
            }
            // The status struct is disarmed on every path, so a late reply finds b_CommandSent
            // already false and the next read starts from a clean counter.
            s_Opmode.b_TimeOut = false;
            s_Opmode.b_CommandSent = false;
            s_Opmode.V_TimeOutCounter_byte = 0;
            return BMA120OpmodeResponse;
        }

    /// <summary>
    /// Parameter format: "{0:X}" writes the enum's byte value as uppercase hex without padding, for
    /// example 3 becomes "3)\r\n" and 26 becomes "1A)\r\n". The setters below that use "{0:X}"
    /// follow the same rule, so the digit count varies with the value.
    /// </summary>
    public bool BMA120_SetSleepDur(te_BMA120SleepDur e_SleepDur_sxr)
    {
        bool bCommandsent_b = true;
        string c_CommandSent = V_strSensorName + ts_BMA120SetSleepDur;
        // Command body
        c_CommandSent += string.Format("{0:X})\r\n", (byte)e_SleepDur_sxr);//  0x00
        // Send
        Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
        bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
        return bCommandsent_b;

        }

        /// <summary>
        /// Sends the mode as unpadded hex. The result is only the transmit status, and nothing here
        /// reads the mode back; BMA120ReadOpmode does that.
        /// </summary>
        public bool BMA120_SetMode(te_BMA120Modes e_Mode_sxr)
        {
            bool bCommandsent_b = true;
            string c_CommandSent = V_strSensorName + ts_BMA120SetMode;
            // Command body
            c_CommandSent += string.Format("{0:X})\r\n", (byte)e_Mode_sxr);//  0x00
            // Send
            Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

        public bool BMA120_SetBandWidth(te_BMA120Bandwidth e_BW_sxr)
        {
            bool bCommandsent_b = true;
            string c_CommandSent = V_strSensorName + ts_BMA120SetBW;
            // Command body
            c_CommandSent += string.Format("{0:X})\r\n", (byte)e_BW_sxr);//  0x00
            // Send
            Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

        public bool BMA120_SetRange(te_BMA120Range e_Range_sxr)
        {
            bool bCommandsent_b = true;
            string c_CommandSent = V_strSensorName + ts_BMA120SetRange;
            // Command body
            c_CommandSent += string.Format("{0:X})\r\n", (byte)e_Range_sxr);//  0x00
            // Send
            Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

        public bool BMA120_SetSCFilter(te_BMA120SCFilter e_SCFilter_sxr)
        {
            bool bCommandsent_b = true;
            string c_CommandSent = V_strSensorName + ts_BMA120SetSCFilterConfig;
            // Command body
            c_CommandSent += string.Format("{0:X})\r\n", (byte)e_SCFilter_sxr);//  0x00
            // Send
            Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

        /// <summary>
        /// The flag becomes "1" or "0" before ")\r\n".
        /// </summary>
        public bool BMA120_EnableRCFilter(bool bRCFilterEnable)
        {
            bool bCommandsent_b = true;
            string c_CommandSent = V_strSensorName + ts_BMA120SetRCFilter;
            // Command body
            if (bRCFilterEnable)
                c_CommandSent += string.Format("{0:X})\r\n", 0x01);//  0x01
            else
                c_CommandSent += string.Format("{0:X})\r\n", 0x00);//  0x00

            // Send
            Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

        public bool BMA120_SetLatchDur(te_BMA120LatchDur eLatchDur)
        {
            bool bCommandsent_b = true;
            string c_CommandSent = V_strSensorName + ts_BMA120SetLatchDur;
            // Command body
            c_CommandSent += string.Format("{0:X})\r\n", (byte)eLatchDur);//  0x00
            // Send
            Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

        /// <summary>
        /// Nothing is appended to the prefix, so the sent text is exactly V_strSensorName plus
        /// ts_BMA120SetResetInterrupt.
        /// </summary>
        public bool BMA120_ResetInterrupt()
        {
            bool bCommandsent_b = true;
            string c_CommandSent = V_strSensorName + ts_BMA120SetResetInterrupt;
            // Send
            Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

        // Self Test command {Self Test enumeration}
        public bool BMA120SelfTest(te_BMA120Selftest e_selftest_sxr)
        {
            bool bCommandsent_b = true;

            // The self-test value is appended in the same unpadded hex form as the other setters.
            string c_CommandSent = V_strSensorName + ts_BMA120SetSelfTest + string.Format("{0:X})\r\n", (byte)e_selftest_sxr);
            // Send
            Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return  bCommandsent_b;
        }

        /// <summary>
        /// Like BMA120_ResetInterrupt, this sends the bare prefix with no parameter or closing text
        /// added here.
        /// </summary>
        public bool BMA120ResetSensor()
        {
            bool bCommandsent_b = true;
            string c_CommandSent = V_strSensorName + ts_BMA120SetResetSensor;

            // Send
            Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

    /// <summary>
    /// Reads 26 image bytes in two requests: 11 bytes into slots 0–10 and then 15 bytes into slots
    /// 11–25. b_readstatus starts true and is set false on any failed transmit or timeout. Image2
    /// is requested only after Image1 succeeded.
    /// </summary>
    public ts_BMA120ImageRegister BMA120_ReadImage()
    {
        ts_BMA120ImageRegister ImageRegResponse;
        ImageRegResponse = new ts_BMA120ImageRegister();
        ImageRegResponse.b_readstatus = true;
        ImageRegResponse.A_ImageRegister_U8R = new byte[26];
        // The receive buffers are replaced before sending, so the bytes copied later are whatever
        // lands in these new arrays during the wait. If nothing is written, zeros are copied.
        A_BMA120Image1 = new byte[11];
        A_BMA120Image2 = new byte[15];
        // Packet command Generation
        string c_CommandSent = V_strSensorName + ts_BMA120GetImage1.CommandPortion;
        // Send
        Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);

        string c_CommandSent2 = V_strSensorName + ts_BMA120GetImage2.CommandPortion;
        // Send
        Byte[] BufferToSend2 = encoding.GetBytes(c_CommandSent2);

        S_BMA120GetImage1.b_TimeOut = false;
        S_BMA120GetImage1.b_CommandSent = true;
        S_BMA120GetImage1.V_TimeOutCounter_byte = 0;
        S_BMA120GetImage2.b_TimeOut = false;
        S_BMA120GetImage2.V_TimeOutCounter_byte = 0;
        S_BMA120GetImage2.b_CommandSent = true;
        if (ProtocolHandler.M_TransmitCommandToBoard(BufferToSend))
        {
            // The counter passes 5 on the sixth pass, so each half waits up to about 600 ms in 100
            // ms steps. Unlike the opmode and register reads, there is no resend.
            while ((S_BMA120GetImage1.b_TimeOut == false) && (S_BMA120GetImage1.b_CommandSent == true))
            {
                Thread.Sleep(100);
                S_BMA120GetImage1.V_TimeOutCounter_byte++;
                if (S_BMA120GetImage1.V_TimeOutCounter_byte > 5)
                {
                    S_BMA120GetImage1.V_TimeOutCounter_byte = 0;
                    S_BMA120GetImage1.b_TimeOut = true;
                }
            }
            if (S_BMA120GetImage1.b_CommandSent == false)
            {
                int i_count = 0;
                for (i_count = 0; i_count < 11; i_count++)
                {
                    ImageRegResponse.A_ImageRegister_U8R[i_count] = A_BMA120Image1[i_count];
                }
                //->> Send Get Image2 command
                Thread.Sleep(100);
                // Image2's status struct was armed at the start, before Image1 went out, so it is
                // already pending when this second request is sent.
                if (ProtocolHandler.M_TransmitCommandToBoard(BufferToSend2))
                {
                    while ((S_BMA120GetImage2.b_TimeOut == false) && (S_BMA120GetImage2.b_CommandSent == true))
                    {
                        Thread.Sleep(100);
                        S_BMA120GetImage2.V_TimeOutCounter_byte++;
                        if (S_BMA120GetImage2.V_TimeOutCounter_byte > 5)
                        {
                            S_BMA120GetImage2.V_TimeOutCounter_byte = 0;
                            S_BMA120GetImage2.b_TimeOut = true;
                        }
                    }
                    if (S_BMA120GetImage2.b_CommandSent == false)
                    {
                        for (i_count = 0; i_count < 15; i_count++)
                        {
                            ImageRegResponse.A_ImageRegister_U8R[i_count + 11] = A_BMA120Image2[i_count];
                        }
                    }
                    else
                    {
                        ImageRegResponse.b_readstatus = false;
                    }
                }
                else
                {
                    ImageRegResponse.b_readstatus = false;
                }
            }
            else
            {
                ImageRegResponse.b_readstatus = false;
            }
        }
        else
        {
            //-->> No Response From Board
            ImageRegResponse.b_readstatus = false;
        }
        // Both structs are disarmed on every path, including when Image2 was never requested.
        S_BMA120GetImage1.b_TimeOut = false;
        S_BMA120GetImage1.V_TimeOutCounter_byte = 0;
        S_BMA120GetImage1.b_CommandSent = false;

        S_BMA120GetImage2.b_TimeOut = false;
        S_BMA120GetImage2.V_TimeOutCounter_byte = 0;
        S_BMA120GetImage2.b_CommandSent = false;

        return ImageRegResponse;
    }

    /// <summary>
    /// Needs at least 24 bytes: elements 5–10 go into the first command and 13–23 into the second.
    /// Elements 0–4, 11 and 12 are not sent. Each byte becomes two uppercase hex digits, for
    /// example 0x0A gives "0A".
    /// </summary>
    public bool BMA120_WriteImage(byte[] A_ImageRegister_u8r)
    {
        bool bCommandsent_b = true;
        string V_commandSet1_cu8r = V_strSensorName + ts_BMA120SetImage1;
        for (int i = 0; i < 6; i++)
        {
            V_commandSet1_cu8r += string.Format("{0:X2}", A_ImageRegister_u8r[i + 5]);
        }
        V_commandSet1_cu8r += ")\r\n";
        Byte[] BufferToSend = encoding.GetBytes(V_commandSet1_cu8r);
        // The second command is built and sent only after the first transmit succeeds, with a 50
        // ms pause between them. A failure in either one returns false.
        if (ProtocolHandler.M_TransmitCommandToBoard(BufferToSend))
        {
            Thread.Sleep(50);
            string V_commandSet2_cu8r = V_strSensorName + ts_BMA120SetImage2;
            for (int i = 0; i < 11; i++)
            {
                V_commandSet2_cu8r += string.Format("{0:X2}", A_ImageRegister_u8r[i + 13]);
            }
            V_commandSet2_cu8r += ")\r\n";
            Byte[] BufferToSend2 = encoding.GetBytes(V_commandSet2_cu8r);
            if (ProtocolHandler.M_TransmitCommandToBoard(BufferToSend2))
            {
            }
            else
            {
                bCommandsent_b = false;
            }
        }
        else
        {
            bCommandsent_b = false;
        }
        return bCommandsent_b;
    }


        /// <summary>
        /// Address and data are each padded to two hex digits, for example address 0x0A and data
        /// 0x05 give "0A,05)\r\n".
        /// </summary>
        public bool BMA120_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
        {
            bool bCommandsent_b = true;
            string c_CommandSent = V_strSensorName + ts_BMA120WriteRegister;
            // Command body
            c_CommandSent += string.Format("{0:X2},{1:X2})\r\n", v_RegAddress_u8r, v_RegData_u8r);
            // Send
            Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);

            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);

            return  bCommandsent_b;
        }

    /// <summary>
    /// Starts streaming with the parameters "-1,&lt;time&gt;" in decimal, for example 10 gives
    /// "-1,10)\r\n". The connection flags and the pending flag are set whether or not the transmit
    /// succeeded.
    /// </summary>
    public bool BMA120_startReadingData(ushort v_Samplingtime_u16r)
    {
        bool bCommandsent_b = true;
        string c_CommandSent = V_strSensorName + ts_BMA120GetACCXYZ.CommandPortion;
        // Command body
        c_CommandSent += string.Format("{0:D},{1:D})\r\n", -1, v_Samplingtime_u16r);
        // Send
        Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
        bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
        CProtocol.b_ConnStatusTogglingFlag = true;
        CProtocol.b_ConnectedStatus = true;
        S_BMA120GetACCXYZ.b_CommandSent = true;
        return  bCommandsent_b;
    }

        /// <summary>
        /// Uses the same two-pass retry as BMA120ReadOpmode: up to two transmissions about 200 ms
        /// apart before timing out. On success the returned address and data come from the
        /// BMA120RegisterAddress and BMA120RegData fields, not from the argument.
        /// </summary>
        public ts_ReadBytewithStatus BMA120_ReadRegister(byte v_RegAddress_u8r)
        {
            ts_ReadBytewithStatus BMA120RegResponse;
            BMA120RegResponse = new ts_ReadBytewithStatus();
            // Packet command Generation
            string c_CommandSent = V_strSensorName + ts_BMA120GetRegister.CommandPortion;
            // The address is padded to two hex digits, so 0x0A gives "0A)\r\n".
            c_CommandSent += string.Format("{0:X2})\r\n", v_RegAddress_u8r);
            // Send
            Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
            S_BMA120Register.b_CommandSent = true;
            S_BMA120Register.V_TimeOutCounter_byte = 0;
            S_BMA120Register.b_TimeOut = false;
            if (ProtocolHandler.M_TransmitCommandToBoard(BufferToSend))
            {

                while ((S_BMA120Register.b_TimeOut == false) && (S_BMA120Register.b_CommandSent == true))
                {
                    Thread.Sleep(200);
                    S_BMA120Register.V_TimeOutCounter_byte++;
                    if (S_BMA120Register.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA120Register.V_TimeOutCounter_byte = 0;
                        S_BMA120Register.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMA120Register.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
                        }
                    }

                }
                if (S_BMA120Register.b_CommandSent == false)
                {
                    BMA120RegResponse.v_RegAddress_u8r = BMA120RegisterAddress;
                    BMA120RegResponse.v_RegData_u8r = BMA120RegData;
                    BMA120RegResponse.b_ReadStatus = true;
                }
                else
                {
                    BMA120RegResponse.b_ReadStatus = false;
                }
            }
            else
            {
                //-->> No Response From Board
                BMA120RegResponse.b_ReadStatus = false;
            }
            S_BMA120Register.b_TimeOut = false;
            S_BMA120Register.V_TimeOutCounter_byte = 0;
            S_BMA120Register.b_CommandSent = false;
            return BMA120RegResponse;
        }


    /// <summary>
    /// Uses the same command prefix as the start request, with the parameters "0,0". The pending
    /// flag is cleared whatever the transmit result.
    /// </summary>
    public bool BMA120_StopReadingData()
    {
        bool bCommandsent_b = true;
        string c_CommandSent = V_strSensorName + ts_BMA120GetACCXYZ.CommandPortion;
        // Command body
        c_CommandSent += (String.Format("0,0)\r\n"));
        // Send
        Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
        bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
        S_BMA120GetACCXYZ.b_CommandSent = false;
        return bCommandsent_b;
    }

    /// <summary>
    /// "{0}" writes the enum member's name rather than its number, so SPI is sent as "SPI)\r\n".
    /// </summary>
    public bool BMA120SensorInterface(te_BMA120Interface e_BMA120Interface)
    {
        bool bCommandsent_b = true;

        string c_CommandSent = V_strSensorName + ts_BMA120SetInterface;


        c_CommandSent += (string.Format("{0})\r\n", e_BMA120Interface));

        // Send                    
        Byte[] BufferToSend = encoding.GetBytes(c_CommandSent);
        bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
        // The streaming length follows the chosen interface: SPI and I2C share the digital length,
        // and ANALOG uses the BMA14x one. Any other value leaves the length unchanged.
        switch (e_BMA120Interface)
        {
            case te_BMA120Interface.SPI:
            case te_BMA120Interface.I2C: 
                ProtocolHandler.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMA120_DIGITAL);
                break;
            case te_BMA120Interface.ANALOG:
                ProtocolHandler.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMA14x);
                break;
        }
        return bCommandsent_b;
    }

        /// <summary>
        /// The tap, slope and high-g setters send 7 when enabled, while the orient and low-g
        /// setters send 1. All of them send 0 when disabled, as a single unpadded hex digit. They
        /// encode through ConvertStringToByteArray instead of the shared encoding field.
        /// </summary>
        public bool BMA120_SetTapSensingInterrupt(bool bTapSensingEnabled)
        {
            bool bCommandsent_b = true;
            byte v_ConfigData;
            if (bTapSensingEnabled)
                v_ConfigData = 0x07;
            else
                v_ConfigData = 0x00;

            string c_CommandSent = V_strSensorName + ts_BMA120SetTapSensingInterrupt;
            // Command body
            c_CommandSent += string.Format("{0:X})\r\n", v_ConfigData); //  0x07

            Byte[] BufferToSend = ConvertStringToByteArray(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

        public bool BMA120_SetSlopeInterrupt(bool bSlopeInterruptEnabled)
        {
            bool bCommandsent_b = true;
            byte v_ConfigData;
            if (bSlopeInterruptEnabled)
                v_ConfigData = 0x07;
            else
                v_ConfigData = 0x00;

            string c_CommandSent = V_strSensorName + ts_BMA120SetSlopeInterrupt;
            // Command body
            c_CommandSent += string.Format("{0:X})\r\n", v_ConfigData); //  0x07

            Byte[] BufferToSend = ConvertStringToByteArray(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;

        }

        public bool BMA120_SetOrientInterrupt(bool bOrientInterruptEnabled)
        {
            bool bCommandsent_b = true;
            byte v_ConfigData;
            if (bOrientInterruptEnabled)
                v_ConfigData = 0x01;
            else
                v_ConfigData = 0x00;

            string c_CommandSent = V_strSensorName + ts_BMA120SetOrientInterrupt;
            // Command body
            c_CommandSent += string.Format("{0:X})\r\n", v_ConfigData);

            Byte[] BufferToSend = ConvertStringToByteArray(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

        public bool BMA120_SetLowGInterrupt(bool bLowGInterruptEnabled)
        {
            bool bCommandsent_b = true;
            byte v_ConfigData;
            if (bLowGInterruptEnabled)
                v_ConfigData = 0x01;
            else
                v_ConfigData = 0x00;

            string c_CommandSent = V_strSensorName + ts_BMA120SetLowGInterrupt;
            // Command body
            c_CommandSent += string.Format("{0:X})\r\n", v_ConfigData);

            Byte[] BufferToSend = ConvertStringToByteArray(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

        public bool BMA120_SetHighGInterrupt(bool bHighGInterruptEnabled)
        {
            bool bCommandsent_b = true;
            byte v_ConfigData;
            if (bHighGInterruptEnabled)
                v_ConfigData = 0x07;
            else
                v_ConfigData = 0x00;

            string c_CommandSent = V_strSensorName + ts_BMA120SetHighGInterrupt;
            // Command body
            c_CommandSent += string.Format("{0:X})\r\n", v_ConfigData); //  0x07

            Byte[] BufferToSend = ConvertStringToByteArray(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }

        /// <summary>
        /// Sends the stop command five times, 1 ms apart. The result reflects only the last send,
        /// so earlier failures are not reported.
        /// </summary>
        public bool M_StopDataAcquisition()
        {
            bool bCommandSent_b = true;
            for (int t = 0; t < 5; t++)
            {
                bCommandSent_b = BMA120_StopReadingData();
                Thread.Sleep(1);
            }
            return bCommandSent_b;
        }
        /// <summary>
        /// Returns st_bDataStreamingStatus as it is. Nothing in this class's methods here sets it.
        /// </summary>
        public bool GetDataStreamingStatus()
        {
            return st_bDataStreamingStatus;
        }
        /// <summary>
        /// The digital-path count, clear and sample accessors all lock
        /// BMA120HigherTimePerDivProtect. Any other code that holds that lock cannot interleave
        /// with them.
        /// </summary>
        private int BMA120_HigherTimePerDiv_GetCount()
        {
            lock (BMA120HigherTimePerDivProtect)
            {
                return BMA120CountUsedForHigherTimePerDiv;
            }
        }

        private  void BMA120_HigherTimePerDiv_ClearCount()
        {
            lock (BMA120HigherTimePerDivProtect)
            {
                BMA120CountUsedForHigherTimePerDiv = 0;
            }
        }

        private ts_BMA120SampleMinMax_HigherTimePerDiv BMA120_HigherTimePerDiv_GetOneSample()
        {
            lock (BMA120HigherTimePerDivProtect)
            {
                return s_BMA120SampleForHigherTimePerDiv;
            }
        }

        /// <summary>
        /// These analog accessors lock a separate object, so digital and analog accessors never
        /// block each other.
        /// </summary>
        private int BMA120_HigherTimePerDiv_GetCount_Analog()
        {
            lock (BMA120HigherTimePerDivProtect_Analog)
            {
                return BMA120CountUsedForHigherTimePerDiv_Analog;
            }
        }

        private void BMA120_HigherTimePerDiv_ClearCount_Analog()
        {
            lock (BMA120HigherTimePerDivProtect_Analog)
            {
                BMA120CountUsedForHigherTimePerDiv_Analog = 0;
            }
        }

        private ts_BMA120SampleMinMax_Analog_HigherTimePerDiv BMA120_HigherTimePerDiv_GetOneSample_Analog()
        {
            lock (BMA120HigherTimePerDivProtect_Analog)
            {
                return S_BMA120Samples_HigherTPD_Analog;
            }
        }

        /// <summary>
        /// The byte is sent exactly as given, in unpadded hex, so 1 becomes "1)\r\n" and 0x10
        /// becomes "10)\r\n". No range check is made.
        /// </summary>
        public bool BMA120_SetCalManual(byte byCalManualEnabled)
        {
            bool bCommandsent_b = true;
            
            string c_CommandSent = V_strSensorName + ts_BMA120SetCalManual;
            // Command body
            c_CommandSent += string.Format("{0:X})\r\n", byCalManualEnabled);

            Byte[] BufferToSend = ConvertStringToByteArray(c_CommandSent);
            bCommandsent_b = ProtocolHandler.M_TransmitCommandToBoard(BufferToSend);
            return bCommandsent_b;
        }
    }
}
