/*
 * Drives an SMB380 board by text commands and keeps the form's controls in step with the interrupt
 * flags. Each setter builds SensorName plus a command prefix, adds an argument in hex or decimal
 * and a closing ")\r\n", turns the text into ASCII bytes with ConvertStringToByteArray and passes
 * them to ProtocolHandler.M_TransmitCommandToBoard. The read methods share one handshake: they set
 * b_CommandSent on a shared status record, transmit, then sleep and poll until that flag is
 * cleared outside the loop or a counter runs out, and then copy shared fields such as
 * SMB380RegisterData, SelfTest0Result or A_SMB380Image1. m_ChangeRangeSettings turns raw threshold
 * counts into g before UpdateThresholdSettings displays them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Handles all the activities of the Sensor -> SMB380
    /// </summary>
    public partial class CSMB380 : CSensor
    {

        //Method to Enable Controls
        #region EnableControls
        /// <summary>
        /// Method to Enable All Contols in Form
        /// </summary>
        private void EnableControls()
        {
            // The range, wake-up, bandwidth and the three interrupt check boxes are always enabled
            // here; only the detail controls under each check box depend on the stored byte flags
            // below.
            this.lblGRange.Enabled = true;
            this.tbGRange.Enabled = true;
            this.lbl2G.Enabled = true;
            this.lbl4G.Enabled = true;
            this.lbl8G.Enabled = true;
            this.lblWakeUpPause.Enabled = true;
            this.cbWakeUp.Enabled = true;
            this.lblBandwidth.Enabled = true;
            this.cbBandwidth.Enabled = true;
            this.chkLowGIntr.Enabled = true;
            // Only the exact value 1 counts as enabled; 0 and any other byte value take the else
            // branch and disable every low-g detail control, including the g and millisecond text
            // boxes.
            if (byLGIntrEnabled == 1)
            {
                this.lblLowGThreshold.Enabled = true;
                this.nLGThreshold.Enabled = true;
                this.txtLGThreshold_g.Enabled = true;
                this.lblLowGDuration.Enabled = true;
                this.nLGDuration.Enabled = true;
                this.txtLGDuration_Ms.Enabled = true;
                this.lblLowGHysteresis.Enabled = true;
                this.nLGHysteresis.Enabled = true;
                this.txtLGHysteresis_g.Enabled = true;
                this.lblLowGCountDown.Enabled = true;
                this.cbLowGCountdown.Enabled = true;
            }
            else
            {
                this.lblLowGThreshold.Enabled = false;
                this.nLGThreshold.Enabled = false;
                this.txtLGThreshold_g.Enabled = false;
                this.lblLowGDuration.Enabled = false;
                this.nLGDuration.Enabled = false;
                this.txtLGDuration_Ms.Enabled = false;
                this.lblLowGHysteresis.Enabled = false;
                this.nLGHysteresis.Enabled = false;
                this.txtLGHysteresis_g.Enabled = false;
                this.lblLowGCountDown.Enabled = false;
                this.cbLowGCountdown.Enabled = false;
            }
            this.chkHighGIntr.Enabled = true;
            // Same rule as the low-g block: byHGIntrEnabled must be exactly 1. The else branch
            // lists the same eleven controls in a different order, so the effect is identical.
            if (byHGIntrEnabled == 1)
            {
                this.lblHighGThreshold.Enabled = true;
                this.nHGThreshold.Enabled = true;
                this.txtHGThreshold_g.Enabled = true;
                this.lblHighGDuration.Enabled = true;
                this.nHGDuration.Enabled = true;
                this.txtHGDuration_Ms.Enabled = true;
                this.lblHighGHysteresis.Enabled = true;
                this.nHGHysteresis.Enabled = true;
                this.txtHGHysteresis_g.Enabled = true;
                this.lblHighGCountDown.Enabled = true;
                this.cbHighGCountdown.Enabled = true;
            }
            else
            {
                this.lblHighGThreshold.Enabled = false;
                this.nHGThreshold.Enabled = false;
                this.txtHGThreshold_g.Enabled = false;
                this.lblHighGDuration.Enabled = false;
                this.nHGDuration.Enabled = false;
                this.lblHighGHysteresis.Enabled = false;
                this.nHGHysteresis.Enabled = false;
                this.lblHighGCountDown.Enabled = false;
                this.cbHighGCountdown.Enabled = false;
                this.txtHGDuration_Ms.Enabled = false;
                this.txtHGHysteresis_g.Enabled = false;
                
            }
            this.chkAdvancedIntr.Enabled = true;
            // The alert and any-motion check boxes sit under the advanced flag, so when it is not
            // 1 they are greyed out together with the any-motion threshold and sample count
            // controls.
            if (byAdvIntrEnabled == 1)
            {
                this.chkAlertIntr.Enabled = true;
                this.chkAnyMotionIntr.Enabled = true;
                this.lblAnyMotionThres.Enabled = true;
                this.nAnyMotionThreshold.Enabled = true;
                this.lblSamples.Enabled = true;
                this.cbSamples.Enabled = true;
                this.txtAnyMotionThreshold_g.Enabled = true;
            }
            else
            {
                this.chkAlertIntr.Enabled = false;
                this.chkAnyMotionIntr.Enabled = false;
                this.lblAnyMotionThres.Enabled = false;
                this.nAnyMotionThreshold.Enabled = false;
                this.lblSamples.Enabled = false;
                this.cbSamples.Enabled = false;
                this.txtAnyMotionThreshold_g.Enabled = false;
            }
            // Latch, interrupt reset, sensor reset and image update are enabled regardless of any
            // flag.
            this.chkLatchIntr.Enabled = true;
            this.btnResetIntr.Enabled = true;
            this.btnResetSensor.Enabled = true;
            this.btnUpdateImage.Enabled = true;

            // The EEPROM write menu item is only enabled here and only disabled in
            // DisableControls, so its state follows whichever of the two methods ran last.
            this.enableEEPROMWriteToolStripMenuItem.Enabled = true;


        }
        #endregion EnableControls
        //Method to Disable Controls
        #region DisableControls
        /// <summary>
        /// Method to Disable All Controls in Form
        /// </summary>
        private void DisableControls()
        {
            //Disable Control for Image Controls
            this.lblGRange.Enabled = false;
            // Every image control is turned off, including the detail controls, without looking at
            // byLGIntrEnabled, byHGIntrEnabled or byAdvIntrEnabled; a later EnableControls call is
            // what restores them according to those flags.
            this.tbGRange.Enabled = false;
            this.lbl2G.Enabled = false;
            this.lbl4G.Enabled = false;
            this.lbl8G.Enabled = false;
            this.lblWakeUpPause.Enabled = false;
            this.cbWakeUp.Enabled = false;
            this.lblBandwidth.Enabled = false;
            this.cbBandwidth.Enabled = false;
            this.chkLowGIntr.Enabled = false;
            this.lblLowGThreshold.Enabled = false;
            this.nLGThreshold.Enabled = false;
            this.lblLowGDuration.Enabled = false;
            this.nLGDuration.Enabled = false;
            this.lblLowGHysteresis.Enabled = false;
            this.nLGHysteresis.Enabled = false;
            this.lblLowGCountDown.Enabled = false;
            this.cbLowGCountdown.Enabled = false;
            this.chkHighGIntr.Enabled = false;
            this.lblHighGThreshold.Enabled = false;
            this.nHGThreshold.Enabled = false;
            this.lblHighGDuration.Enabled = false;
            this.nHGDuration.Enabled = false;
            this.lblHighGHysteresis.Enabled = false;
            this.nHGHysteresis.Enabled = false;
            this.lblHighGCountDown.Enabled = false;
            this.cbHighGCountdown.Enabled = false;
            this.chkAdvancedIntr.Enabled = false;
            this.chkAlertIntr.Enabled = false;
            this.chkAnyMotionIntr.Enabled = false;
            this.lblAnyMotionThres.Enabled = false;
            this.nAnyMotionThreshold.Enabled = false;
            this.lblSamples.Enabled = false;
            this.cbSamples.Enabled = false;
            this.txtLGThreshold_g.Enabled = false;
            this.txtLGDuration_Ms.Enabled = false;
            this.txtLGHysteresis_g.Enabled = false;
            this.txtHGThreshold_g.Enabled = false;
            this.txtHGDuration_Ms.Enabled = false;
            this.txtHGHysteresis_g.Enabled = false;
            this.txtAnyMotionThreshold_g.Enabled = false;
            this.chkLatchIntr.Enabled = false;
            this.btnUpdateImage.Enabled = false;
            this.enableEEPROMWriteToolStripMenuItem.Enabled = false;
            this.btnResetIntr.Enabled = false;


            //Enable Controls that apply Over the Reset
            this.lblOpMode.Enabled = true;
            // The operating mode track bar, its labels and the sensor reset button stay usable, so
            // the user can still change mode or reset while the other settings are locked.
            this.tbOpMode.Enabled = true;
            this.lblNormalPower.Enabled = true;
            this.lblWakeUpMode.Enabled = true;
            this.lblSleepMode.Enabled = true;
            this.btnResetSensor.Enabled = true;
        }
        #endregion DisableControls
        //Method to Make Perfect Multiple
        #region UserDefinedMethods
        /// <summary>
        /// Method To Make Perfect Multiple
        /// </summary>
        private decimal MakePerfectMultiple(decimal Temp_YMaxYMin, decimal Increment)
        {
            // Temp holds the truncated quotient; a cast of a quotient outside the int range throws
            // OverflowException, and an Increment of zero makes the modulo below throw
            // DivideByZeroException.
            int Temp = 0;

            // Exact multiples skip the block and come back unchanged, e.g. 20 with increment 5
            // returns 20.
            if (Temp_YMaxYMin % Increment != 0)
            {
                // The branches together round up to the next multiple for a positive Increment: 23
                // by 5 gives Temp 4 and 25; 3 by 5 gives Temp 0 and 5; -23 by 5 gives Temp -4 (the
                // cast truncates toward zero) and -20; -3 by 5 gives Temp 0 and 0.
                Temp = (int)(Temp_YMaxYMin / Increment);
                if(Temp_YMaxYMin > 0 && Temp != 0)
                    Temp_YMaxYMin = Increment * (Temp + 1);
                else
                    if (Temp_YMaxYMin > 0 && Temp == 0)
                        Temp_YMaxYMin = Increment;
                else
                    if (Temp_YMaxYMin < 0 && Temp != 0)
                        Temp_YMaxYMin = Increment * Temp;
                 else
                        Temp_YMaxYMin = 0;
            }
            return Temp_YMaxYMin;
        }

        /// <summary>
        /// This method is used to turn off all interrupt LEDs.
        /// </summary>
        private void m_ClearInterruptLEDs()
        {
            // Switches off all six interrupt indicators, both the interrupt and the status LEDs,
            // in one call.
            LED_AlertAnyMotionInt.Active = false;
            LED_HGInt.Active = false;
            LED_HGStatus.Active = false;
            LED_LGInt.Active = false;
            LED_LGStatus.Active = false;
            LED_InterruptPin.Active = false;
        }
        #endregion

        //Method to Range Change
        #region RangingChangeMethod
        /// <summary>
        /// Changes threshold and hysteresis setting depending on Range
        /// </summary>
        private void m_ChangeRangeSettings()
        {
            // Each raw register count is scaled by GRange and a fixed divisor: thresholds by 256,
            // any-motion by 128, hystereses by 32. With GRange 2, LGThreshold 128 gives 128 * 2 /
            // 256 = 1.0 and LGHysteresis 4 gives 4 * 2 / 32 = 0.25. The .0 literals keep the
            // division in floating point, so small counts do not truncate to zero.
            dLGThresholdInG = LGThreshold * GRange / 256.0;
            dHGThresholdInG = HGThreshold * GRange / 256.0;
            dAnyMotionThresholdInG = AnyMotionThreshold * GRange / 128.0;
            dLGHysteresisInG = LGHysteresis * GRange / 32.0;
            dHGHysteresisInG = HGHysteresis * GRange / 32.0;
        }

        /// <summary>
        /// Shows the g values of the thresholds and hystereses again, after a range change.
        /// </summary>
        private void UpdateThresholdSettings()
        {
            // The values must be recomputed by m_ChangeRangeSettings first, since only the stored
            // g fields are read here. Invariant culture keeps a period as the decimal separator on
            // every locale, and F3 shows three decimals, e.g. 0.25 becomes "0.250 g " with the
            // trailing space.
            txtLGThreshold_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGThresholdInG) + " g ";
            txtLGHysteresis_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
            txtHGThreshold_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGThresholdInG) + " g ";
            txtHGHysteresis_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
            txtAnyMotionThreshold_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dAnyMotionThresholdInG) + " g ";
        }
        #endregion
        #region SendCommandsToHardware

        /// <summary>
        /// This method gets called by the constructor after the constructor has drawn the UI
        /// It sets the name of the sensor and then gets the current image from
        /// the sensor to refresh UI
        /// </summary>
        public override bool M_InitUI()
        {
            // Reports false whenever the image request made by SendGetImageCommand reports false;
            // the flag starts at true only as a default.
            bool bRetSts = true;
            // SensorName has to be set before any command is built, because every command string
            // in this class starts with it.
            SensorName = "SMB380";
            bRetSts = SendGetImageCommand();
            return bRetSts;
        }
        #endregion

        //Method to Convert String to Byte Array
        #region ConvertStringToByteArray
        /// <summary>
        /// Converts String to ByteArray
        /// </summary>
        /// <param name="str"> String to be Convert into Byte Array</param>
        /// <returns>Byte Array</returns>
        private byte[] ConvertStringToByteArray(String str)
        {
            byte[] ret;
            // ASCII encoding maps each character to one byte; characters outside ASCII would
            // become '?', which the hex digits, commas and brackets used here never hit.
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();

            ret = enc.GetBytes(str);
            return ret;
        }
        #endregion ConverString
        //Method to Send Procol Command
        #region SMB380SetMode
        /// <summary>
        /// Method to Send Protocol Commands
        /// </summary>
        /// <param name="eOpMode"></param>
        /// <returns></returns>
        private bool SMB380_SetMode(te_SMB380Modes eOpMode)
        {
            bool bRetSts = true;

            // Mode values are written in uppercase hex with no padding, so a mode of 2 is sent as
            // "2)\r\n" and a mode of 10 as "A)\r\n".
            string sComCmd = SensorName + ts_SMB380SetMode;
            sComCmd += string.Format("{0:X})\r\n", (byte)eOpMode);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            // The result is whatever the protocol handler reports for the transmit; no reply from
            // the board is awaited by this setter or by the other setters of its kind.
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetRange
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="eGRange"></param>
        /// <returns></returns>
        private bool SMB380_SetRange(te_SMB380GRange eGRange)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetRange;
            // Same layout as the mode command: the range enum is cast to a byte and sent as
            // unpadded uppercase hex.
            sComCmd += string.Format("{0:X})\r\n", (byte)eGRange);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetWakeUpPause
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="eWakeUpPause"></param>
        /// <returns></returns>
        private bool SMB380_SetWakeUpPause(te_WakeUpPause eWakeUpPause)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetWakeUpDuration;
            // The wake-up pause enum is sent as unpadded hex after the wake-up duration prefix.
            sComCmd += string.Format("{0:X})\r\n", (byte)eWakeUpPause);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetBandwidth
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="eBandwidth"></param>
        /// <returns></returns>
        private bool SMB380_SetBandwidth(te_SMB380Bandwidth eBandwidth)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetBandwidth;
            // The bandwidth enum is sent the same way, e.g. a value of 6 becomes "6)\r\n".
            sComCmd += string.Format("{0:X})\r\n", (byte)eBandwidth);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion

        #region SMB380_SetLowGThreshold
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="LGThreshold"></param>
        /// <returns></returns>
        private bool SMB380_SetLowGThreshold(byte LGThreshold)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetLGThreshold;
            // Thresholds go out in decimal, not hex: a threshold of 200 is sent as "200)\r\n",
            // while the hysteresis commands would send the same byte as "C8)\r\n".
            sComCmd += string.Format("{0:D})\r\n", LGThreshold);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetLowGDuration
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="LGDuration"></param>
        /// <returns></returns>
        private bool SMB380_SetLowGDuration(byte LGDuration)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetLGDuration;
            // Durations are also decimal, so 150 is sent as "150)\r\n".
            sComCmd += string.Format("{0:D})\r\n", LGDuration);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetLowGHysteresis
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="LGHysteresis"></param>
        /// <returns></returns>
        private bool SMB380_SetLowGHysteresis(byte LGHysteresis)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetLGHysteresis;
            // Hysteresis uses hex without padding, e.g. 10 is sent as "A)\r\n"; callers must not
            // assume the same number base as the threshold command.
            sComCmd += string.Format("{0:X})\r\n", LGHysteresis);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetLowGCountDown
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="eLGCountdown"></param>
        /// <returns></returns>
        private bool SMB380_SetLowGCountDown(te_SMB380CountDown eLGCountdown)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetLGCountDown;
            // The countdown enum is cast to a byte and sent in hex.
            sComCmd += string.Format("{0:X})\r\n", (byte)eLGCountdown);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetHighGThreshold
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="HGThreshold"></param>
        /// <returns></returns>
        private bool SMB380_SetHighGThreshold(byte HGThreshold)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetHGThreshold;
            // Decimal, like the low-g threshold, so the full 0 to 255 range is written as one to
            // three digits.
            sComCmd += string.Format("{0:D})\r\n", HGThreshold);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetHighGDuration
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="HGDuration"></param>
        /// <returns></returns>
        private bool SMB380_SetHighGDuration(byte HGDuration)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetHGDuration;
            // Decimal duration, as for low g.
            sComCmd += string.Format("{0:D})\r\n", HGDuration);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetHighGHysteresis
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="HGHysteresis"></param>
        /// <returns></returns>
        private bool SMB380_SetHighGHysteresis(byte HGHysteresis)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetHGHysteresis;
            // Hex hysteresis, as for low g.
            sComCmd += string.Format("{0:X})\r\n", HGHysteresis);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetHighGCountDown
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="eHGCountdown"></param>
        /// <returns></returns>
        private bool SMB380_SetHighGCountDown(te_SMB380CountDown eHGCountdown)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetHGCountDown;
            // Hex countdown enum, as for low g.
            sComCmd += string.Format("{0:X})\r\n", (byte)eHGCountdown);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetAnyMotionThreshold
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="AnyMotionThreshold"></param>
        /// <returns></returns>
        private bool SMB380_SetAnyMotionThreshold(byte AnyMotionThreshold)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetAnyMotionThreshold;
            // The any-motion threshold is decimal; m_ChangeRangeSettings scales this count by
            // GRange / 128 for display.
            sComCmd += string.Format("{0:D})\r\n", AnyMotionThreshold);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetAnyMotionDuration
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="eAnyMotionDuration"></param>
        /// <returns></returns>
        private bool SMB380_SetAnyMotionDuration(te_SMB380AnyMotionDuration eAnyMotionDuration)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetAnyMotionDuration;
            // The duration enum is sent as unpadded hex.
            sComCmd += string.Format("{0:X})\r\n", (byte)eAnyMotionDuration);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_EnableEEW
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="EEW"></param>
        /// <returns></returns>
        private bool SMB380_EnableEEW(byte EEW)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetEEW;
            // The byte is forwarded unchanged in hex, so 1 becomes "1)\r\n" and 0 becomes
            // "0)\r\n".
            sComCmd += string.Format("{0:X})\r\n", EEW);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }

        #endregion
        #region SMB380_SetLatchInterrupt
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="bLatchIntrEnabled"></param>
        /// <returns></returns>
        private bool SMB380_SetLatchInterrupt(bool bLatchIntrEnabled)
        {
            bool bRetSts = true;
            byte byVal;
            // The boolean becomes a byte of 1 or 0, sent as "1)\r\n" or "0)\r\n".
            if (bLatchIntrEnabled)
                byVal = 1;
            else
                byVal = 0;
            string sComCmd = SensorName + ts_SMB380SetLatchInterrupt;
            sComCmd += string.Format("{0:X})\r\n", byVal);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_ResetInterrupt
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <returns></returns>
        private bool SMB380_ResetInterrupt()
        {
            bool bRetSts = true;
            // No argument and no closing ")\r\n" are added, so the prefix constant is transmitted
            // exactly as it stands.
            string sComCmd = SensorName + ts_SMB380SetResetInterrupt;
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_ResetSensor
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <returns></returns>
        private bool SMB380_ResetSensor()
        {
            bool bRetSts = true;

            // Sent without an argument or terminator, like the interrupt reset.
            string sComCmd = SensorName + ts_SMB380SetResetSensor;
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_UpdateImage
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <returns></returns>
        private bool SMB380_UpdateImage()
        {
            bool bRetSts = true;

            // Sent without an argument or terminator.
            string sComCmd = SensorName + ts_SMB380SetUpdateImage;
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_LowGInterruptCtrl
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="bLGIntrEnabled"></param>
        /// <returns></returns>
        private bool SMB380_LowGInterruptCtrl(bool bLGIntrEnabled)
        {
            bool bRetSts = true;

            byte byVal;
            // Maps the check box state to "1" or "0" for the low-g interrupt command.
            if (bLGIntrEnabled)
                byVal = 1;
            else
                byVal = 0;
            string sComCmd = SensorName + ts_SMB380SetLGInterrupt;
            sComCmd += string.Format("{0:X})\r\n", byVal);
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_HighGInterruptCtrl
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="bHGIntrEnabled"></param>
        /// <returns></returns>
        private bool SMB380_HighGInterruptCtrl(bool bHGIntrEnabled)
        {
            bool bRetSts = true;
            byte byVal;
            // Maps the check box state to "1" or "0" for the high-g interrupt command.
            if (bHGIntrEnabled)
                byVal = 1;
            else
                byVal = 0;
            string sComCmd = SensorName + ts_SMB380SetHGInterrupt;
            sComCmd += string.Format("{0:X})\r\n", byVal);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetAdvInterruptCtrl
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="bAdvIntrEnabled"></param>
        /// <returns></returns>
        private bool SMB380_SetAdvInterruptCtrl(bool bAdvIntrEnabled)
        {
            bool bRetSts = true;
            byte byVal;
            // Maps the check box state to "1" or "0" for the advanced interrupt command.
            if (bAdvIntrEnabled)
                byVal = 1;
            else
                byVal = 0;
            string sComCmd = SensorName + ts_SMB380SetAdvancedInterrupt;
            sComCmd += string.Format("{0:X})\r\n", byVal);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_SetAnyMotionInterruptCtrl
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="bAnyMotionIntrEnabled"></param>
        /// <returns></returns>
        private bool SMB380_SetAnyMotionInterruptCtrl(bool bAnyMotionIntrEnabled)
        {
            bool bRetSts = true;
            byte byVal;
            // Maps the check box state to "1" or "0" for the any-motion interrupt command.
            if (bAnyMotionIntrEnabled)
                byVal = 1;
            else
                byVal = 0;
            string sComCmd = SensorName + ts_SMB380SetAnyMotionInterrupt;
            sComCmd += string.Format("{0:X})\r\n", byVal);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_AlertInterruptCtrl
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="bAlertIntrEnabled"></param>
        /// <returns></returns>
        private bool SMB380_AlertInterruptCtrl(bool bAlertIntrEnabled)
        {
            bool bRetSts = true;
            byte byVal;
            // Maps the check box state to "1" or "0" for the alert interrupt command.
            if (bAlertIntrEnabled)
            {
                byVal = 1;

            }
            else
            {
                byVal = 0;
            }
            string sComCmd = SensorName + ts_SMB380SetAlertInterrupt;
            sComCmd += string.Format("{0:X})\r\n", byVal);

            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }
        #endregion
        #region SMB380_WriteRegister
        public bool SMB380_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
        {
            bool bRetSts = true;
            string sComCmd = SensorName + ts_SMB380SetRegister;
            // Both bytes are padded to two hex digits and separated by a comma, e.g. address 0x0A
            // with data 0x05 gives "0A,05)\r\n".
            sComCmd += string.Format("{0:X2},{1:X2})\r\n", v_RegAddress_u8r, v_RegData_u8r);
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            return bRetSts;
        }

        #endregion
        #region SMB380_ReadRegister
        public ts_ReadByteWithStatus SMB380_ReadRegister(byte v_RegAddress_u8r)
        {
            ts_ReadByteWithStatus p_rdbStruct;
            p_rdbStruct = new ts_ReadByteWithStatus();

            // The result counts as failed until a reply is seen, so a timeout falls through with
            // b_ReadStatus false.
            p_rdbStruct.b_ReadStatus = false;
            string sComCmd = SensorName + ts_SMB380GetRegister.CommandPortion;
            sComCmd += string.Format("{0:X2})\r\n", v_RegAddress_u8r);
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            // The pending flag is raised before the first transmit, so a reply handled before the
            // wait loop starts is not overwritten afterwards.
            s_SMB380GetRegister.b_CommandSent = true;
            s_SMB380GetRegister.b_TimeOut = false;
            s_SMB380GetRegister.V_TimeOutCounter_byte = 0;
            // The transmit result is ignored here; a failed send simply ends in the timeout
            // branch.
            ProtocolHandler.M_TransmitCommandToBoard(TxData);
            // The flag can only change during the sleeps if other code runs concurrently. Trace:
            // first pass sleeps 200 ms, the counter becomes 1 and the command is sent again if
            // still pending; second pass sleeps 200 ms, the counter becomes 2 and the wait ends as
            // a timeout. At most two transmissions and about 400 ms blocking the calling thread.
            while (!s_SMB380GetRegister.b_TimeOut && s_SMB380GetRegister.b_CommandSent)
            {
                Thread.Sleep(200); // 10 ms is too small, the thread may not be scheduled again before about 16 ms
                s_SMB380GetRegister.V_TimeOutCounter_byte++;
                if (s_SMB380GetRegister.V_TimeOutCounter_byte > 1)
                {
                    s_SMB380GetRegister.V_TimeOutCounter_byte = 0;
                    s_SMB380GetRegister.b_TimeOut = true;
                }
                else
                {
                    // Send again
                    if (s_SMB380GetRegister.b_CommandSent)
                    {
                        ProtocolHandler.M_TransmitCommandToBoard(TxData);
                    }
                }
            }
            // A cleared pending flag is taken as the reply having arrived, even if the timeout
            // flag was also set on the same pass.
            if (!s_SMB380GetRegister.b_CommandSent)
            {
                // The address returned comes from the shared SMB380RegAddress field, not from the
                // v_RegAddress_u8r argument.
                p_rdbStruct.v_RegAddr_u8r = SMB380RegAddress;
                p_rdbStruct.v_RegData_u8r = SMB380RegisterData;
                p_rdbStruct.b_ReadStatus = true;
            }
            else
            {
                p_rdbStruct.b_ReadStatus = false;
            }
            // All three handshake fields are reset on both paths so the next read starts from a
            // clean state.
            s_SMB380GetRegister.b_TimeOut = false;
            s_SMB380GetRegister.b_CommandSent = false;
            s_SMB380GetRegister.V_TimeOutCounter_byte = 0;
            return p_rdbStruct;
        }
        #endregion
        #region SMB380_StartST0
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <returns></returns>
        public ts_STResponse SMB380_StartST0()
        {
            ts_STResponse p_STResponse;
            p_STResponse = new ts_STResponse();
            // Self-test 0 sends the bare command portion with no argument appended.
            string sComCmd = SensorName + ts_SMB380SetSelfTest0.CommandPortion;
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            // The pending flag is raised before transmitting, as in SMB380_ReadRegister.
            s_SMB380SetSelfTest0.b_CommandSent = true;
            s_SMB380SetSelfTest0.b_TimeOut = false;
            s_SMB380SetSelfTest0.V_TimeOutCounter_byte = 0;
            p_STResponse.bTxSuccessful = false;
            // Unlike the register read, the wait and retry only happen when the first transmit
            // succeeds; a failed send returns at once with bTxSuccessful false and no response.
            if (ProtocolHandler.M_TransmitCommandToBoard(TxData))
            {
                p_STResponse.bTxSuccessful = true;
                // Same timing as the register read: two 200 ms sleeps, one resend, timeout on the
                // second pass.
                while (!s_SMB380SetSelfTest0.b_TimeOut && s_SMB380SetSelfTest0.b_CommandSent)
                {
                    Thread.Sleep(200);//10 ms might be too less
                    s_SMB380SetSelfTest0.V_TimeOutCounter_byte++;
                    if (s_SMB380SetSelfTest0.V_TimeOutCounter_byte > 1)
                    {
                        s_SMB380SetSelfTest0.V_TimeOutCounter_byte = 0;
                        s_SMB380SetSelfTest0.b_TimeOut = true;
                    }
                    else
                    {
                        // Send again
                        if (s_SMB380SetSelfTest0.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(TxData);
                        }
                    }
                }
                if (!s_SMB380SetSelfTest0.b_CommandSent)
                {
                    p_STResponse.bResponseRecd = true;
                    // Only a stored result of exactly 1 counts as a pass; it is reset to 0 so a
                    // later run does not report the same pass again. Any other value, including a
                    // stale 0, is a fail.
                    if (SelfTest0Result == 1)
                    {
                        SelfTest0Result = 0;
                        p_STResponse.bSTResult = true;
                    }
                    else
                    {
                        p_STResponse.bSTResult = false;
                    }
                }
                else
                {
                    // When no reply came in time, bSTResult is left at its initial value rather
                    // than set.
                    p_STResponse.bResponseRecd = false;
                }
            }
            else
            {
                p_STResponse.bTxSuccessful = false;
            }

            // Handshake fields are cleared whether the test passed, failed, timed out or never
            // went out.
            s_SMB380SetSelfTest0.b_TimeOut = false;
            s_SMB380SetSelfTest0.b_CommandSent = false;
            s_SMB380SetSelfTest0.V_TimeOutCounter_byte = 0;

            return p_STResponse;
        }
        #endregion SMB380_StartST0
        #region SMB380_StartST1
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <returns></returns>
        public ts_STResponse SMB380_StartST1()
        {
            ts_STResponse p_STResponse;
            p_STResponse = new ts_STResponse();
            // Self-test 1 mirrors self-test 0 but uses its own status record and SelfTest1Result.
            string sComCmd = SensorName + ts_SMB380SetSelfTest1.CommandPortion;
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            s_SMB380SetSelfTest1.b_CommandSent = true;
            s_SMB380SetSelfTest1.b_TimeOut = false;
            s_SMB380SetSelfTest1.V_TimeOutCounter_byte = 0;
            p_STResponse.bTxSuccessful = false;
            // A failed first transmit skips the wait completely.
            if (ProtocolHandler.M_TransmitCommandToBoard(TxData))
            {
                p_STResponse.bTxSuccessful = true;
                // Two 200 ms polls with one resend, then timeout.
                while (!s_SMB380SetSelfTest1.b_TimeOut && s_SMB380SetSelfTest1.b_CommandSent)
                {
                    Thread.Sleep(200);//10 ms might be too less
                    s_SMB380SetSelfTest1.V_TimeOutCounter_byte++;
                    if (s_SMB380SetSelfTest1.V_TimeOutCounter_byte > 1)
                    {
                        s_SMB380SetSelfTest1.V_TimeOutCounter_byte = 0;
                        s_SMB380SetSelfTest1.b_TimeOut = true;
                    }
                    else
                    {
                        // Send again
                        if (s_SMB380SetSelfTest1.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(TxData);
                        }
                    }
                }
                if (!s_SMB380SetSelfTest1.b_CommandSent)
                {
                    p_STResponse.bResponseRecd = true;
                    // A result of 1 passes and is consumed by resetting it to 0.
                    if (SelfTest1Result == 1)
                    {
                        SelfTest1Result = 0;
                        p_STResponse.bSTResult = true;
                    }
                    else
                    {
                        p_STResponse.bSTResult = false;
                    }
                }
                else
                {
                    p_STResponse.bResponseRecd = false;
                }
            }
            else
            {
                p_STResponse.bTxSuccessful = false;
            }

            // Clears the self-test 1 handshake for the next call.
            s_SMB380SetSelfTest1.b_TimeOut = false;
            s_SMB380SetSelfTest1.b_CommandSent = false;
            s_SMB380SetSelfTest1.V_TimeOutCounter_byte = 0;

            return p_STResponse;
        }
        #endregion
        #region SMB380_WriteImage
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="A_ModifiedSMB380Image"></param>
        /// <returns></returns>
        public bool SMB380_WriteImage(byte[] A_ModifiedSMB380Image)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetImage1;
            // The image goes out in two commands: bytes 0 to 11 as 24 hex digits, then bytes 12 to
            // 24; the array must hold at least 25 bytes or indexing throws
            // IndexOutOfRangeException.
            for (int nCnt = 0; nCnt < 12; nCnt++)
            {
                // X2 pads each byte to two digits, so 0x0F becomes "0F" and the board can split
                // the string every two characters.
                sComCmd += string.Format("{0:X2}", A_ModifiedSMB380Image[nCnt]);
            }
            sComCmd += ")\r\n";
            byte[] TxData = ConvertStringToByteArray(sComCmd);

            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);

            // The second half is only sent when the first transmit reported success; otherwise
            // false is returned with nothing more sent.
            if (bRetSts)
            {
                // Blocks the calling thread for 500 ms between the two halves.
                Thread.Sleep(500);

                sComCmd = SensorName + ts_SMB380SetImage2;

                // Thirteen bytes, indices 12 to 24, follow the image 2 prefix.
                for (int nCnt = 12; nCnt < 25; nCnt++)
                {
                    sComCmd += string.Format("{0:X2}", A_ModifiedSMB380Image[nCnt]);
                }
                sComCmd += ")\r\n";
                TxData = ConvertStringToByteArray(sComCmd);
                bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            }
            return bRetSts;
        }
        #endregion
        #region ts_ReadImage1
        /// <summary>
        /// Method to Send Protocol Command to Read Image
        /// </summary>
        /// <returns></returns>
        public ts_SMB380ImageRegister1 SMB380_ReadImage1()
        {
            ts_SMB380ImageRegister1 p_ImageStruct;
            p_ImageStruct = new ts_SMB380ImageRegister1();
            // Read status starts as true and is cleared only on timeout.
            p_ImageStruct.b_readstatus = true;
            p_ImageStruct.A_ImageRegister_U8R = new byte[22];
            // The shared receive buffer is replaced with 22 zero bytes before the request goes
            // out; the copy below reads whichever array the field holds when the wait ends.
            A_SMB380Image1 = new byte[22];
            string sComCmd = SensorName + ts_SMB380GetImage1.CommandPortion;
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            s_SMB380GetImage1.b_TimeOut = false;
            s_SMB380GetImage1.b_CommandSent = true;
            s_SMB380GetImage1.V_TimeOutCounter_byte = 0;
            // The transmit result is ignored; a failed send ends as a timeout.
            ProtocolHandler.M_TransmitCommandToBoard(TxData);
            // No resend here: each pass sleeps 100 ms and the counter must exceed 5, so the wait
            // ends after six passes, about 600 ms.
            while (!s_SMB380GetImage1.b_TimeOut && s_SMB380GetImage1.b_CommandSent)
            {
                Thread.Sleep(100);
                s_SMB380GetImage1.V_TimeOutCounter_byte++;
                if (s_SMB380GetImage1.V_TimeOutCounter_byte > 5)
                {
                    s_SMB380GetImage1.V_TimeOutCounter_byte = 0;
                    s_SMB380GetImage1.b_TimeOut = true;
                }
            }
            if (!s_SMB380GetImage1.b_CommandSent)
            {
                // All 22 bytes are copied into the returned structure's own array, so later
                // changes to A_SMB380Image1 do not reach the caller.
                for (int ctr = 0; ctr < 22; ctr++)
                {
                    p_ImageStruct.A_ImageRegister_U8R[ctr] = A_SMB380Image1[ctr];
                }
            }
            else
            {
                // On timeout the returned array stays all zeros and only b_readstatus signals the
                // failure.
                p_ImageStruct.b_readstatus = false;
            }
            // Handshake fields are reset on both paths.
            s_SMB380GetImage1.b_TimeOut = false;
            s_SMB380GetImage1.V_TimeOutCounter_byte = 0;
            s_SMB380GetImage1.b_CommandSent = false;
            return p_ImageStruct;
        }
        #endregion
        #region SMB380_ReadImage2
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <returns></returns>
        public ts_SMB380ImageRegister2 SMB380_ReadImage2()
        {
            ts_SMB380ImageRegister2 p_ImageStruct;
            p_ImageStruct = new ts_SMB380ImageRegister2();
            // Same handshake as SMB380_ReadImage1 but for the 13-byte second block.
            p_ImageStruct.b_readstatus = true;
            p_ImageStruct.A_ImageRegister_U8R = new byte[13];
            // Fresh 13-byte shared buffer before the request.
            A_SMB380Image2 = new byte[13];
            string sComCmd = SensorName + ts_SMB380GetImage2.CommandPortion;
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            s_SMB380GetImage2.b_TimeOut = false;
            s_SMB380GetImage2.b_CommandSent = true;
            s_SMB380GetImage2.V_TimeOutCounter_byte = 0;
            ProtocolHandler.M_TransmitCommandToBoard(TxData);
            // Six 100 ms passes, about 600 ms, with no resend.
            while (!s_SMB380GetImage2.b_TimeOut && s_SMB380GetImage2.b_CommandSent)
            {
                Thread.Sleep(100);
                s_SMB380GetImage2.V_TimeOutCounter_byte++;
                if (s_SMB380GetImage2.V_TimeOutCounter_byte > 5)
                {
                    s_SMB380GetImage2.V_TimeOutCounter_byte = 0;
                    s_SMB380GetImage2.b_TimeOut = true;
                }
            }
            if (!s_SMB380GetImage2.b_CommandSent)
            {
                // Copies all 13 bytes into the returned array.
                for (int ctr = 0; ctr < 13; ctr++)
                {
                    p_ImageStruct.A_ImageRegister_U8R[ctr] = A_SMB380Image2[ctr];
                }
            }
            else
            {
                // Timeout leaves the returned array zeroed with b_readstatus false.
                p_ImageStruct.b_readstatus = false;
            }
            // Clears the image 2 handshake for the next read.
            s_SMB380GetImage2.b_TimeOut = false;
            s_SMB380GetImage2.V_TimeOutCounter_byte = 0;
            s_SMB380GetImage2.b_CommandSent = false;
            return p_ImageStruct;
        }
        #endregion
        #region SMB380_WriteEEPROM
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="A_ModifiedSMB380EEPROM"></param>
        /// <returns></returns>
        public bool SMB380_WriteEEPROM(byte[] A_ModifiedSMB380EEPROM)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380SetEEPROM1;
            // The EEPROM data is split 11 + 8: bytes 0 to 10 in the first command, bytes 11 to 18
            // in the second, so the array needs at least 19 bytes.
            for (int nCnt = 0; nCnt < 11; nCnt++)
            {
                sComCmd += string.Format("{0:X2}", A_ModifiedSMB380EEPROM[nCnt]);
            }
            sComCmd += ")\r\n";
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            // The second block is skipped and false returned if the first transmit failed.
            if (bRetSts)
            {
                // Blocks the calling thread 500 ms between the two EEPROM blocks.
                Thread.Sleep(500);
                sComCmd = SensorName + ts_SMB380SetEEPROM2;
                for (int nCnt = 11; nCnt < 19; nCnt++)
                {
                    sComCmd += string.Format("{0:X2}", A_ModifiedSMB380EEPROM[nCnt]);
                }
                sComCmd += ")\r\n";
                TxData = ConvertStringToByteArray(sComCmd);
                bRetSts = ProtocolHandler.M_TransmitCommandToBoard(TxData);
            }

            return bRetSts;
        }
        #endregion
        #region SMB380_StartReadingData
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <param name="v_Samplingtime_u16r"></param>
        /// <returns></returns>
        public bool SMB380_StartReadingData(UInt16 v_Samplingtime_u16r)
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380GetACCXYZ.CommandPortion;
            // The first argument is the literal -1 and the second the sampling time in decimal,
            // e.g. 100 gives "-1,100)\r\n".
            sComCmd += string.Format("{0:D},{1:D})\r\n", -1, v_Samplingtime_u16r);
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            // The transmit result is discarded, so this method returns true even when the send
            // failed.
            ProtocolHandler.M_TransmitCommandToBoard(TxData);
            // Both static connection flags on CProtocol are set to true whether or not the command
            // reached the board.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            // Marks the acceleration stream as requested; SMB380_StopReadingData clears the same
            // flag.
            s_SMB380GetACCXYZ.b_CommandSent = true;
            return bRetSts;
        }
        #endregion
        #region SMB380_StopReadingData
        /// <summary>
        /// Method to Send Protocol Command
        /// </summary>
        /// <returns></returns>
        private bool SMB380_StopReadingData()
        {
            bool bRetSts = true;

            string sComCmd = SensorName + ts_SMB380GetACCXYZ.CommandPortion;
            // "0,0" as the two arguments ends the stream started by SMB380_StartReadingData with
            // "-1,time".
            sComCmd += string.Format("0,0)\r\n");
            byte[] TxData = ConvertStringToByteArray(sComCmd);
            ProtocolHandler.M_TransmitCommandToBoard(TxData);
            // The pending flag is cleared right after sending, without waiting for any
            // confirmation.
            s_SMB380GetACCXYZ.b_CommandSent = false;
            return bRetSts;
        }
        #endregion
        #region Bool_StopDataAcquisition
        /// <summary>
        /// /This method is invoked after Stop is pressed during a data acquisition. It 
        /// sends the StopReadingData command to issue a shut down command to the board.
        /// </summary>
        /// <returns></returns>
        public bool M_StopDataAcquisition()
        {
            bool bRetSts = true;
            // The stop command is sent five times with about 1 ms between sends and no reply
            // awaited; the return value is the last call's, which is always true.
            for (int bCnt = 0; bCnt < 5; bCnt++)
            {
                bRetSts = SMB380_StopReadingData();
                Thread.Sleep(1);
            }
            return bRetSts;
        }

        #endregion)
        #region GetDataStreamingStatus
        /// <summary>
        /// This method is used by the Search Button Event handler in Development Desktop to find if 
        /// any device is in data streaming mode. If the SMB380 data is being streamed bRetSts is returned
        /// as true
        /// </summary>
        /// <returns></returns>
        public Boolean GetDataStreamingStatus()
        {
            // Returns the stored flag as is; none of the methods here writes
            // st_bDataStreamingStatus.
            return st_bDataStreamingStatus;
        }
        #endregion
    }
}
