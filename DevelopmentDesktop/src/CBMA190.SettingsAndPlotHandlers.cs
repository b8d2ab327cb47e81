/*
 * Drives the BMA190 view's settings panel, interrupt boxes, sensor buttons and plot options, and
 * routes USB reports to the COM parsers. Most settings and interrupt handlers share one shape:
 * they read the control into a field, stop COM streaming through CheckForDataAcquisition, send a
 * BMA190_ command, and show a message box if it fails. Range, bandwidth and mode changes also
 * restart both plots. bManuallyChanged is the shared guard: code raises it while it writes
 * controls itself, so the handlers those writes trigger return early. bInternallyModified plays
 * the same part for the Y limit clamps. Sensor reset and image update read the image back and
 * rebuild the settings from it.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using GraphComponents_BMA14x;

namespace DevelopmentDesktop
{
    public partial class CBMA190 : CSensor
    {
        /// <summary>
        /// The image read decides the first settings shown, so a failed read fails the start.
        /// </summary>
        public override bool M_InitUI()
        {
            return SendGetImageCommand();
        }

        /// <summary>
        /// A USB report carries its payload from byte 2: streamed frames, in the same layout as
        /// on COM, or a text reply. Both go through the COM parsers.
        /// </summary>
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {
            // There is no else on this branch, so the text parse below runs for every report,
            // whether streaming or not.
            if (GetDataStreamingStatus())
            {
                byte[] abyPayload = new byte[62];
                // The payload is bytes 2 to 63 of the report, so Array.Copy throws
                // ArgumentException on a report shorter than 64 bytes.
                Array.Copy(v_abyResponse, 2, abyPayload, 0, 62);
                M_ProcessData_COM_Streaming(abyPayload);
            }

            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            // This reads 63 bytes from index 2, so the report must hold at least 65 bytes.
            // ASCIIEncoding turns any byte above 0x7F into '?'.
            M_ProcessData_COM_ASCII(asciiEncoding.GetString(v_abyResponse, 2, 63));
        }

        #region Settings

        /// <summary>
        /// Enables the settings that write the image registers, which need EEPROM write access.
        /// The offset axes follow the fine-tuning mode, as in btnStop_Click.
        /// </summary>
        private void EnableControls()
        {
            SetSettingControls(true);
        }

        /// <summary>
        /// Disables the same settings. The operation mode, reset-sensor and start controls are left
        /// to the callers.
        /// </summary>
        private void DisableControls()
        {
            SetSettingControls(false);
        }

        /// <summary>
        /// One setter serves both EnableControls and DisableControls, so the enabled and disabled
        /// sets always hold the same controls.
        /// </summary>
        private void SetSettingControls(bool bEnabled)
        {
            lblGRange.Enabled = bEnabled;
            cbRange.Enabled = bEnabled;
            lblWakeUpPause.Enabled = bEnabled;
            cbWakeUp.Enabled = bEnabled;
            lblBandwidth.Enabled = bEnabled;
            cbBandwidth.Enabled = bEnabled;
            lblOffsetFinetuning.Enabled = bEnabled;
            cbOffsetFinetuning.Enabled = bEnabled;
            // The axis boxes need both the enable flag and a calibration choice. For example,
            // enabling with Offset_FineTuning 0 still leaves them disabled, while disabling turns
            // them off whatever the tuning mode.
            lblAxisSelection.Enabled = bEnabled && Offset_FineTuning != 0;
            chkEnOffsetX.Enabled = lblAxisSelection.Enabled;
            chkEnOffsetY.Enabled = lblAxisSelection.Enabled;
            chkEnOffsetZ.Enabled = lblAxisSelection.Enabled;
            chkLatchIntr.Enabled = bEnabled;
            chkLowGIntr.Enabled = bEnabled;
            chkHighGIntr.Enabled = bEnabled;
            chkAdvancedIntr.Enabled = bEnabled;
            chkAlertIntr.Enabled = bEnabled;
            chkAnyMotionIntr.Enabled = bEnabled;
            chkTipTapIntr.Enabled = bEnabled;
            btnResetIntr.Enabled = bEnabled;
            btnUpdateImage.Enabled = bEnabled;
            // The EEPROM write menu item follows the same flag as the settings.
            enableEEPROMWriteToolStripMenuItem.Enabled = bEnabled;
        }

        /// <summary>
        /// On COM, streaming shares the link with command replies, so it is stopped first.
        /// </summary>
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            // A disabled Start button is read as streaming running. The stop goes through
            // btnStop_Click with the same sender and arguments, so it takes the same path as the
            // Stop button.
            if (!btnStart.Enabled)
            {
                btnStop_Click(sender, e);
            }
        }

        /// <summary>
        /// The combo order follows te_BMA190Range and te_GRange: 1, 1.5, 2, 3, 4, 8 and 16 g.
        /// bManuallyChanged stays raised until the limits are rewritten, so the nYMin and nYMax
        /// handlers leave them alone.
        /// </summary>
        private void cbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            bManuallyChanged = true;
            // The selected index is used both as the enum value and as the array index. For
            // example, index 3 gives e_Range_sxr code 3, GRange 3.0 and GRangeInByte 3. With no
            // item selected, the index is -1 and the array lookup throws.
            e_Range_sxr = (te_BMA190Range)cbRange.SelectedIndex;
            GRange = a_dGRangeValues[cbRange.SelectedIndex];
            GRangeInByte = (byte)e_Range_sxr;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_SetRange(e_Range_sxr) == false)
            {
                MessageBox.Show("Range Selection Failed \nPlease retry", "Error");
                // The guard is lowered on the failure return too; otherwise every guarded handler
                // would stay blocked.
                bManuallyChanged = false;
                return;
            }
            // LSB limits do not depend on the range.
            if (eYAxisUnits != te_YAxisUnits.LSB)
            {
                // The same index is cast to te_GRange, which relies on te_GRange and
                // te_BMA190Range sharing one order.
                ChangeYMinYMaxProperties((te_GRange)cbRange.SelectedIndex, eYAxisUnits);
            }
            // The plot takes whatever the limit controls now hold: the row just loaded for the new
            // range, or in LSB the unchanged limits.
            BMA190_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA190_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA190_Plotter.GRange = GRange;
            // Each channel gets the new range as well, not only the plotter.
            foreach (Channel TempChannel in BMA190_Plotter.Channels)
                TempChannel.GRange = GRange;
            // This flag asks the plotter to redraw its Y axis with the new limits and range.
            BMA190_Plotter.V_bUpdateYAxis = true;
            RestartPlots();
            bManuallyChanged = false;
        }

        /// <summary>
        /// g values of the range codes, in te_GRange order.
        /// </summary>
        readonly double[] a_dGRangeValues = { 1.0, 1.5, 2.0, 3.0, 4.0, 8.0, 16.0 };

        private void cbBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            // This sets both the command value e_Bandwidth_sxr and the plot row e_ActualBandwidth
            // from the combo.
            m_AssignBandwidth();
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_SetBandWidth(e_Bandwidth_sxr) == false)
            {
                MessageBox.Show("Bandwidth Selection Failed \nPlease Retry", "Error");
                return;
            }
            // The plot is set from the mapped e_ActualBandwidth, not from the value sent to the
            // sensor, together with the current time base.
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            RestartPlots();
        }

        /// <summary>
        /// The combo order follows te_BMA190Bandwidth. The graph table has rows for BW10 to BW1200
        /// only, so the high pass (HP1Hz) plots with the BW1200 row and the band pass (BP, 0.2 to
        /// 300 Hz) with the BW300 row.
        /// </summary>
        private void m_AssignBandwidth()
        {
            // With no item selected, the index is -1 and BW10 is used instead of casting -1.
            if (cbBandwidth.SelectedIndex < 0)
                e_Bandwidth_sxr = te_BMA190Bandwidth.BW10;
            else
                e_Bandwidth_sxr = (te_BMA190Bandwidth)cbBandwidth.SelectedIndex;

            // For example, selecting HP1Hz sends HP1Hz to the sensor but gives e_ActualBandwidth
            // BW1200, so the graph uses the BW1200 row.
            if (e_Bandwidth_sxr == te_BMA190Bandwidth.HP1Hz)
                e_ActualBandwidth = te_BMA190Bandwidth.BW1200;
            else if (e_Bandwidth_sxr == te_BMA190Bandwidth.BP)
                e_ActualBandwidth = te_BMA190Bandwidth.BW300;
            else
                e_ActualBandwidth = e_Bandwidth_sxr;
        }

        /// <summary>
        /// The combo order follows te_BMA190WakeupPause: 20, 80, 320 and 2560 ms.
        /// </summary>
        private void cbWakeUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            e_WakeupPause_sxr = (te_BMA190WakeupPause)cbWakeUp.SelectedIndex;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // Unlike range and bandwidth, no plot restart follows this command.
            if (BMA190_SetWakeUpPause(e_WakeupPause_sxr) == false)
            {
                MessageBox.Show("WakeUpPause Selection Failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Index 0 is Normal, 1 Wakeup and 2 Sleep, as cBMA190_Load shows them. The mode can only
        /// be changed with EEPROM write access, so the controls follow Enable_Controls_EEW.
        /// </summary>
        private void cbOperationMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            // The default branch covers index 0 and also -1, so no selection falls back to normal
            // mode.
            switch (cbOperationMode.SelectedIndex)
            {
                case 1:
                    e_OpMode = te_BMA190Modes.WAKEUP;
                    // bMinEnabled is false only in wake-up mode. The export dialog's mode is set
                    // in every branch, so it always matches the choice.
                    BMA190_Plotter.bMinEnabled = false;
                    DataExportDlg.eOpMode = CDataExport_BMA190.OpMode.WakeUp;
                    break;
                case 2:
                    e_OpMode = te_BMA190Modes.SLEEP;
                    BMA190_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = CDataExport_BMA190.OpMode.Sleep;
                    break;
                default:
                    e_OpMode = te_BMA190Modes.NORMAL;
                    BMA190_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = CDataExport_BMA190.OpMode.NormalPower;
                    break;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_SetMode(e_OpMode) == false)
            {
                MessageBox.Show("Operation mode selection failed \nPlease Retry", "Error");
                return;
            }
            // This is reached only when the mode command succeeded. The plotter and export
            // settings above were already changed before the send.
            Enable_Controls_EEW();
            RestartPlots();
        }

        /// <summary>
        /// Offset_FineTuning equals the index: no action, fine, coarse or full calibration. The
        /// axis boxes are usable only with a calibration selected.
        /// </summary>
        private void cbOffsetFinetuning_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            // The byte cast runs in the default unchecked context, so an index of -1 would become
            // 255.
            Offset_FineTuning = (byte)cbOffsetFinetuning.SelectedIndex;
            // The axis boxes follow the new choice at once, by the same rule SetSettingControls
            // uses.
            lblAxisSelection.Enabled = Offset_FineTuning != 0;
            chkEnOffsetX.Enabled = lblAxisSelection.Enabled;
            chkEnOffsetY.Enabled = lblAxisSelection.Enabled;
            chkEnOffsetZ.Enabled = lblAxisSelection.Enabled;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_SetOffsetFineTuning(Offset_FineTuning) == false)
            {
                MessageBox.Show("Offset Fine tuning selection failed \nPlease retry", "Error");
            }
        }

        private void chkEnOffsetX_CheckedChanged(object sender, EventArgs e)
        {
            m_EnableOffsetAxis(chkEnOffsetX, 1);
        }

        private void chkEnOffsetY_CheckedChanged(object sender, EventArgs e)
        {
            m_EnableOffsetAxis(chkEnOffsetY, 2);
        }

        private void chkEnOffsetZ_CheckedChanged(object sender, EventArgs e)
        {
            // X, Y and Z use bits 0, 1 and 2 of En_Offset_XYZ, only one at a time.
            m_EnableOffsetAxis(chkEnOffsetZ, 4);
        }

        /// <summary>
        /// The three axis boxes act as one choice: En_Offset_XYZ is 1 for X, 2 for Y and 4 for Z.
        /// Checking a box clears the other two; the checked box cannot be cleared.
        /// </summary>
        private void m_EnableOffsetAxis(CheckBox chkAxis, byte byAxis)
        {
            if (bManuallyChanged)
                return;
            // Setting Checked on the boxes below raises their CheckedChanged handlers, which come
            // back here and return early while the guard is up.
            bManuallyChanged = true;
            // An unchecked box leaves En_Offset_XYZ as it was. For example, with X selected (1),
            // clearing X sets the value to 1 again below, so X is re-checked.
            if (chkAxis.Checked)
                En_Offset_XYZ = byAxis;
            chkEnOffsetX.Checked = En_Offset_XYZ == 1;
            chkEnOffsetY.Checked = En_Offset_XYZ == 2;
            chkEnOffsetZ.Checked = En_Offset_XYZ == 4;
            // The guard is lowered before the command, so a failed send cannot leave it raised.
            bManuallyChanged = false;
            // The command is sent even when a clear was undone, which re-sends the unchanged axis
            // value.
            if (BMA190_EnableOffsetXYZ(En_Offset_XYZ) == false)
            {
                MessageBox.Show("Enable Offset XYZ command failed \nPlease retry", "Error");
            }
        }

        #endregion

        #region Interrupts

        private void chkLatchIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            // The 0 or 1 field is stored before the command and is not restored if the command
            // fails. The command itself takes the box state as a bool.
            byLatchIntrEnabled = (byte)(chkLatchIntr.Checked ? 0x01 : 0x00);
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_SetLatchInterrupt(chkLatchIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable Latch-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        private void chkLowGIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            byLGIntrEnabled = (byte)(chkLowGIntr.Checked ? 0x01 : 0x00);
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_LowGInterruptCtrl(chkLowGIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable Low-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        private void chkHighGIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            byHGIntrEnabled = (byte)(chkHighGIntr.Checked ? 0x01 : 0x00);
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_HighGInterruptCtrl(chkHighGIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        private void chkAdvancedIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            byAdvIntrEnabled = (byte)(chkAdvancedIntr.Checked ? 0x01 : 0x00);
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_SetAdvInterruptCtrl(chkAdvancedIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable Advanced-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Alert and any-motion exclude each other (both use the slope unit). Clearing the other
        /// box raises its own handler, which sends its disable first.
        /// </summary>
        private void chkAlertIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            byAlertIntrEnabled = (byte)(chkAlertIntr.Checked ? 0x01 : 0x00);
            if (chkAlertIntr.Checked && chkAnyMotionIntr.Checked)
            {
                // Clearing the box raises chkAnyMotionIntr_CheckedChanged at once. That handler
                // stores 0, stops COM streaming and sends the any-motion disable before this
                // handler sends the alert enable.
                chkAnyMotionIntr.Checked = false;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_AlertInterruptCtrl(chkAlertIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable Alert-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        private void chkAnyMotionIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            byAnyMotionIntrEnabled = (byte)(chkAnyMotionIntr.Checked ? 0x01 : 0x00);
            if (chkAnyMotionIntr.Checked && chkAlertIntr.Checked)
            {
                // This mirrors the alert handler: the alert disable is sent by its own handler
                // before the any-motion enable below.
                chkAlertIntr.Checked = false;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_SetAnyMotionInterruptCtrl(chkAnyMotionIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable Any-Motion-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        private void chkTipTapIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            byTipTapIntrEnabled = (byte)(chkTipTapIntr.Checked ? 0x01 : 0x00);
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_TipTapInterruptCtrl(chkTipTapIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable TipTap-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// On COM while streaming, streaming is paused around the reset and resumed at the same
        /// rate. The LEDs are cleared only when the board took the reset.
        /// </summary>
        private void btnResetIntr_Click(object sender, EventArgs e)
        {
            // The pause decision is made once, so the resume below matches it even if the buttons
            // change meanwhile.
            bool bPaused = CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && !btnStart.Enabled;
            if (bPaused)
            {
                // Streaming is stopped with M_StopDataAcquisition instead of btnStop_Click and is
                // resumed below with BMA190_StartReadingData.
                M_StopDataAcquisition();
                // Short 2 ms pauses keep the stop, reset and restart commands apart on the link.
                Thread.Sleep(2);
            }
            if (BMA190_ResetInterrupt() == false)
            {
                MessageBox.Show("Reset Interrupt command failed \nPlease Retry", "Error");
            }
            else
            {
                m_ClearInterruptLEDs();
            }
            if (bPaused)
            {
                Thread.Sleep(2);
                // Streaming resumes at the stored readout rate, cast to ushort, whether or not the
                // reset succeeded.
                BMA190_StartReadingData((ushort)ReadOutRateInHundredsOfus);
            }
        }

        private void m_ClearInterruptLEDs()
        {
            // A default status struct has all four bytes zero, so every mask test below fails and
            // every LED goes off.
            ActivateInterrupts(new ts_BMA190_InterruptStatus());
        }

        /// <summary>
        /// Shows the four status bytes of a frame on the LEDs, with the bit masks declared in
        /// CBMA190.Designer.cs, in the order of the status bytes.
        /// </summary>
        private void ActivateInterrupts(ts_BMA190_InterruptStatus s_IntStatus)
        {
            // Each LED is lit when its mask bit is set in its status byte. For example, if by1 &
            // Alert is nonzero, Led_Alert is active.
            byte by1 = s_IntStatus.v_IntStatus1_u8r;
            Led_OffsetSTS.Active = (by1 & Offset_Status) != 0;
            Led_SlopeSignZ.Active = (by1 & Slope_Sign_Z) != 0;
            Led_SlopeSignY.Active = (by1 & Slope_Sign_Y) != 0;
            Led_SlopeSignX.Active = (by1 & Slope_Sign_X) != 0;
            Led_Alert.Active = (by1 & Alert) != 0;
            Led_FirstTiptapS.Active = (by1 & First_TipTap_Status) != 0;

            byte by2 = s_IntStatus.v_IntStatus2_u8r;
            Led_LowSignZ.Active = (by2 & Low_Sign_Z) != 0;
            Led_LowSignY.Active = (by2 & Low_Sign_Y) != 0;
            Led_LowSignX.Active = (by2 & Low_Sign_X) != 0;
            Led_TipTapS.Active = (by2 & TipTap_Status) != 0;
            Led_SlopeS.Active = (by2 & Slope_Status) != 0;
            Led_LowThS.Active = (by2 & Low_Threshold_Status) != 0;
            Led_HighThS.Active = (by2 & High_Threshold_Status) != 0;

            byte by3 = s_IntStatus.v_IntStatus3_u8r;
            Led_ZFirstInt.Active = (by3 & Z_First_Int) != 0;
            Led_YFirstInt.Active = (by3 & Y_First_Int) != 0;
            Led_XFirstInt.Active = (by3 & X_First_Int) != 0;
            Led_TipTapInt.Active = (by3 & TipTap_Int) != 0;
            Led_SlopeIntS.Active = (by3 & Slope_Int) != 0;
            Led_LowThInt.Active = (by3 & Low_Threshold_Int) != 0;
            Led_HighThInt.Active = (by3 & High_Threshold_Int) != 0;

            byte by4 = s_IntStatus.v_IntStatus4_u8r;
            // Byte 4 also carries the interrupt pin state, shown on Led_Interrupt.
            Led_Interrupt.Active = (by4 & Interrupt_Pin) != 0;
            Led_TipTapSignZ.Active = (by4 & TipTap_Sign_Z) != 0;
            Led_TipTapSignY.Active = (by4 & TipTap_Sign_Y) != 0;
            Led_TipTapSignX.Active = (by4 & TipTap_Sign_X) != 0;
            Led_HighSignZ.Active = (by4 & High_Sign_Z) != 0;
            Led_HighSignY.Active = (by4 & High_Sign_Y) != 0;
            Led_HighSignX.Active = (by4 & High_Sign_X) != 0;
        }

        #endregion

        #region Sensor buttons

        private void btnResetSensor_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_ResetSensor() == false)
            {
                MessageBox.Show("Reset Sensor command failed \nPlease Retry", "Error");
                return;
            }
            // The reset reloads the image from the EEPROM, so the settings are read back.
            Thread.Sleep(50);
            // The image is read again, then ConvertRegData2Interpreted and InitializeParameters
            // run in that order. The read's return value is not checked.
            SendGetImageCommand();
            ConvertRegData2Interpreted();
            InitializeParameters();
        }

        private void btnUpdateImage_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA190_UpdateImage() == false)
            {
                MessageBox.Show("Update Image command failed \nPlease Retry", "Error");
                return;
            }
            // The same wait and read-back sequence as after a sensor reset follows the image
            // update.
            Thread.Sleep(50);
            SendGetImageCommand();
            ConvertRegData2Interpreted();
            InitializeParameters();
        }

        #endregion

        #region Plot settings

        /// <summary>
        /// The combo order follows te_TimePerDiv, from 60 min down to 50 ms per division. The X
        /// range is ten divisions.
        /// </summary>
        private void cbTimePerDiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lock on st_objBGWorkerProtect is held through the whole change, so code locking
            // the same object never sees the new time base with the old buffer contents.
            lock (st_objBGWorkerProtect)
            {
                // For example, index 4 gives 2000 ms per division, so MyXRangeInMs is 20000 ms,
                // which is 20 s across the ten divisions.
                TimePerDiv = a_iTimePerDivInMs[cbTimePerDiv.SelectedIndex];
                e_TimePerDiv = (te_TimePerDiv)cbTimePerDiv.SelectedIndex;
                Plotter.MyXRangeInMs = 10 * TimePerDiv;
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                // The ring buffer and the HigherTimePerDiv count are cleared, so the restarted
                // plots begin from empty data.
                objRingBuffer.M_ClearBuffer();
                HigherTimePerDiv_ClearCount();
                RestartPlots();
            }
        }

        /// <summary>
        /// Milliseconds per division, in te_TimePerDiv order.
        /// </summary>
        readonly int[] a_iTimePerDivInMs = { 3600000, 600000, 60000, 20000, 2000, 1000, 500, 200, 100, 50 };

        /// <summary>
        /// Both plots start again from an empty trace with the scroll offset at zero.
        /// </summary>
        private void RestartPlots()
        {
            BMA190_Plotter.Reset();
            // The scroll offset is zeroed between Reset and Start of the main plot. The interrupt
            // plot is then reset and started after it.
            Gridline.V_stInitialOffset = 0;
            BMA190_Plotter.Start();
            BMA190_Plotter_Intr.Reset();
            BMA190_Plotter_Intr.Start();
        }

        /// <summary>
        /// bManuallyChanged is raised while the limits are rewritten, so the nYMin and nYMax
        /// handlers leave them alone.
        /// </summary>
        private void cbYAxisUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            bManuallyChanged = true;
            // GRange was taken from this same array, so the exact double compare finds it. For
            // example, 4.0 gives index 4. A value not in the array would give -1.
            te_GRange eGRange = (te_GRange)Array.IndexOf(a_dGRangeValues, GRange);
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 1:
                    eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                    ChangeYMinYMaxProperties(eGRange, eYAxisUnits);
                    BMA190_Plotter.eYUnit = Plotter.te_YAxisUnits.MeterPerSec2;
                    // g and m/s² use 20 Y graduations, while LSB uses 16.
                    BMA190_Plotter.GraduationsY = 20;
                    break;
                case 2:
                    eYAxisUnits = te_YAxisUnits.LSB;
                    // LSB limits come from the G_ALL row, which does not depend on the selected
                    // range.
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                    BMA190_Plotter.eYUnit = Plotter.te_YAxisUnits.LSB;
                    BMA190_Plotter.GraduationsY = 16;
                    break;
                default:
                    eYAxisUnits = te_YAxisUnits.g;
                    ChangeYMinYMaxProperties(eGRange, eYAxisUnits);
                    BMA190_Plotter.eYUnit = Plotter.te_YAxisUnits.YUnit_g;
                    BMA190_Plotter.GraduationsY = 20;
                    break;
            }
            // UpdateYLimits does not check bManuallyChanged, so the new limits reach the plot
            // while the guard is up.
            UpdateYLimits();
            bManuallyChanged = false;
        }

        /// <summary>
        /// Loads both limit controls from the A_YMaxYMin row for the range and unit. Each bound is
        /// set before its value, so the value falls inside the new bounds.
        /// </summary>
        private void ChangeYMinYMaxProperties(te_GRange e_GRange, te_YAxisUnits e_YAxisUnits)
        {
            // A_YMaxYMin is indexed by range, unit and property, in that order.
            int r = (int)e_GRange, u = (int)e_YAxisUnits;
            // Each control takes Maximum, then Minimum, then Value. NumericUpDown pulls Value into
            // a changed bound, and the Value set afterwards must lie within both bounds or it
            // throws ArgumentOutOfRangeException.
            nYMax.Maximum = (decimal)A_YMaxYMin[r, u, (int)te_YMaxYMinProperties.YMax_Maximum];
            nYMax.Minimum = (decimal)A_YMaxYMin[r, u, (int)te_YMaxYMinProperties.YMax_Minimum];
            // Setting Value raises nYMax_ValueChanged. Callers hold bManuallyChanged raised, so
            // the clamp there is skipped while YMin is still being loaded.
            nYMax.Value = (decimal)A_YMaxYMin[r, u, (int)te_YMaxYMinProperties.YMax_Value];
            nYMax.Increment = (decimal)A_YMaxYMin[r, u, (int)te_YMaxYMinProperties.YMaxYMin_Increment];
            nYMax.DecimalPlaces = (int)A_YMaxYMin[r, u, (int)te_YMaxYMinProperties.YMaxYMin_DecimalPlaces];
            nYMin.Maximum = (decimal)A_YMaxYMin[r, u, (int)te_YMaxYMinProperties.YMin_Maximum];
            nYMin.Minimum = (decimal)A_YMaxYMin[r, u, (int)te_YMaxYMinProperties.YMin_Minimum];
            nYMin.Value = (decimal)A_YMaxYMin[r, u, (int)te_YMaxYMinProperties.YMin_Value];
            nYMin.Increment = (decimal)A_YMaxYMin[r, u, (int)te_YMaxYMinProperties.YMaxYMin_Increment];
            nYMin.DecimalPlaces = (int)A_YMaxYMin[r, u, (int)te_YMaxYMinProperties.YMaxYMin_DecimalPlaces];
        }

        /// <summary>
        /// YMin is kept at least one step below YMax.
        /// </summary>
        private void nYMin_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged || bInternallyModified)
                return;
            // For example, with YMax 2.0 and an increment of 0.5, a YMin of 1.8 is pulled back to
            // 1.5.
            if (nYMin.Value > nYMax.Value - nYMin.Increment)
            {
                // The clamp's own Value set raises this handler again; bInternallyModified makes
                // that nested call return at once.
                bInternallyModified = true;
                nYMin.Value = nYMax.Value - nYMin.Increment;
                bInternallyModified = false;
            }
            UpdateYLimits();
        }

        /// <summary>
        /// YMax is kept at least one step above YMin.
        /// </summary>
        private void nYMax_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged || bInternallyModified)
                return;
            // For example, with YMin -2.0 and an increment of 0.5, a YMax of -1.8 is raised to
            // -1.5.
            if (nYMax.Value < nYMin.Value + nYMax.Increment)
            {
                bInternallyModified = true;
                nYMax.Value = nYMin.Value + nYMax.Increment;
                bInternallyModified = false;
            }
            UpdateYLimits();
        }

        /// <summary>
        /// Copies the limit controls to the plot. While streaming, the next batch redraws it.
        /// </summary>
        private void UpdateYLimits()
        {
            BMA190_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA190_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA190_Plotter.V_bUpdateYAxis = true;
            RefreshPlotsIfStopped();
        }

        private void RefreshPlotsIfStopped()
        {
            // A disabled Stop button is read as not streaming. Only then are both plots redrawn
            // here, since no data batch will redraw them.
            if (btnStop.Enabled == false)
            {
                BMA190_Plotter.UpdateDisplay();
                BMA190_Plotter_Intr.UpdateDisplay();
            }
        }

        private void chkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Channels 0, 1 and 2 are the X, Y and Z traces.
            BMA190_Plotter.Channels[0].Enabled = chkXAxis.Checked;
            RefreshPlotsIfStopped();
        }

        private void chkYAxis_CheckedChanged(object sender, EventArgs e)
        {
            BMA190_Plotter.Channels[1].Enabled = chkYAxis.Checked;
            RefreshPlotsIfStopped();
        }

        private void chkZAxis_CheckedChanged(object sender, EventArgs e)
        {
            BMA190_Plotter.Channels[2].Enabled = chkZAxis.Checked;
            RefreshPlotsIfStopped();
        }

        private void lblXColor_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves both the channel color and the label unchanged.
            if (ColorSelector.ShowDialog(this) != DialogResult.OK)
                return;
            BMA190_Plotter.Channels[0].ChannelColor = ColorSelector.Color;
            lblXColor.BackColor = ColorSelector.Color;
            RefreshPlotsIfStopped();
        }

        private void lblYColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog(this) != DialogResult.OK)
                return;
            BMA190_Plotter.Channels[1].ChannelColor = ColorSelector.Color;
            lblYColor.BackColor = ColorSelector.Color;
            RefreshPlotsIfStopped();
        }

        private void lblZColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog(this) != DialogResult.OK)
                return;
            BMA190_Plotter.Channels[2].ChannelColor = ColorSelector.Color;
            lblZColor.BackColor = ColorSelector.Color;
            RefreshPlotsIfStopped();
        }

        private void lblGraphColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog(this) != DialogResult.OK)
                return;
            // The graph area color goes to both plots, while channel colors apply only to the main
            // plot.
            BMA190_Plotter.GraphAreaColor = ColorSelector.Color;
            BMA190_Plotter_Intr.GraphAreaColor = ColorSelector.Color;
            lblGraphColor.BackColor = ColorSelector.Color;
            RefreshPlotsIfStopped();
        }

        /// <summary>
        /// Export needs a file chosen through File, Data Export first.
        /// </summary>
        private void chkDataExport_CheckedChanged(object sender, EventArgs e)
        {
            // A missing file name or a raised bException blocks the export.
            if (chkDataExport.Checked && (DataExportDlg.fileName == null || DataExportDlg.bException))
            {
                MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                // Unchecking raises this handler again. With Checked now false, the test fails and
                // nothing more happens.
                chkDataExport.Checked = false;
            }
        }

        #endregion
    }
}
