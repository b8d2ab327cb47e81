/*
 * Starts and stops live sensor streaming for this form, and runs the background loop that feeds
 * the display. Start applies pending accelerometer settings, clears the ring buffers, and
 * optionally configures and starts file export. It then locks the configuration controls, starts
 * reading at the configured readout rates, resets the plotters and tells the protocol handler that
 * streaming is on. Stop re-enables the controls, stops export, plotters, timer and reading, waits
 * 200 ms, then clears the streaming flag. bDisplayData is shared state: start sets it, stop clears
 * it, and the worker loop reads it to decide whether to process data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using IxdeDex;

namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {
        #region Buttons
        /// <summary>
        /// Starts live streaming: applies pending settings, clears the buffers, optionally starts
        /// the file export, then locks the configuration controls, clears the plots and starts
        /// reading. The early returns below come before the controls are locked.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {           
            GRange = Global.TempGRangeInByte;
            // Chip ID 13 and the BMC050E and BMC022E IDs load the BMA255 fields. The else below
            // belongs only to the BMC056ID check, so for those IDs the BMA250 fields also receive
            // the same pending values.
            if (STAccelChipID==13)
            {
                BMA255Mode = Global.TempAccMode;
                BMA255Bandwidth = Global.TempAccBw;
            }
            if (strSID == BMC050EID || strSID == BMC022EID)
            {
                BMA255Mode = Global.TempAccMode;
                BMA255Bandwidth = Global.TempAccBw;
            }
            if (strSID == BMC056ID)
            {
                BMA255Mode = Global.TempAccMode;
                BMA255Bandwidth = Global.TempAccBw;
            }
            else
            {
                BMA250Mode = Global.TempAccMode;
                BMA250Bandwidth = Global.TempAccBw;
            }
        // Global.Value works as a one-shot request: the G-range update runs once, and the flag is
        // cleared so a later start does not repeat it.
        if (Global.Value)
            {
                UpdateGRangeBMM050();
                Global.Value = false;
            }
            // On the first start after initialization, both unit handlers are run to apply the
            // current axis unit selections, and the flag is then cleared.
            if (BMMInitflag)
            {
                cbYMagYAxisUnits_SelectedIndexChanged(sender, e);
                cbYAxisUnits_SelectedIndexChanged(sender, e);
                BMMInitflag = false;
            }
            m_AssignBandwidth();
            // Only the serial (COM) interface has a protocol-level buffer to clear here, so other
            // interfaces skip this step.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                ProtocolHandler.M_ClearSerialBuffer();
            }

            //Let the buffers be cleared
            objRingBuffer.M_ClearBuffer();
            // The general, accelerometer and magnetometer ring buffers are all emptied together,
            // so none of them keeps samples from a previous run.
            objAccRingBuffer.M_ClearBuffer();
            objMagRingBuffer.M_ClearBuffer();
            HigherTimePerDiv_ClearCount();

            //Let all the LEDs be Inactive
            m_ClearInterruptLEDs();

            //Data Export Functionality - Update DataExportDlg members.
            if (chkDataExport.Checked)
            {
                // Export needs a file chosen from the menu first. If none is chosen, the checkbox
                // is cleared and the method returns before any control is locked or reading
                // starts, so the user can simply press Start again.
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked= false;
                    return;
                }
                DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
                DataExportDlg.ReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus;
                DataExportDlg.GRange = GRange;
                DataExportDlg.DEChipID = ChipId;

                DataExportDlg.BMC050Mode = BMC050Mode;
                DataExportDlg.BMC050DataOutputRate = BMC050DataOutputRate;
                DataExportDlg.BMA250Bandwidth = BMA250Bandwidth;
                DataExportDlg.BMA250Mode = BMA250Mode;
                // These two assignments come after the BMA250 pair, so the export dialog's BMA250
                // fields end up holding the BMA255 bandwidth and mode.
                DataExportDlg.BMA250Bandwidth = BMA255Bandwidth;
                DataExportDlg.BMA250Mode = BMA255Mode;
                // The selected list index is turned into a text value for the export header. For
                // example, index 1 gives ".25" and index 10 gives "1000". No selection (-1) or any
                // index above 10 falls to "10".
                switch (cmbBW.SelectedIndex)
                {
                    case 0: DataExportDlg.strBandwidth = "5"; break;
                    case 1: DataExportDlg.strBandwidth = ".25"; break;
                    case 2: DataExportDlg.strBandwidth = "1"; break;
                    case 3: DataExportDlg.strBandwidth = "4"; break;
                    case 4: DataExportDlg.strBandwidth = "10"; break;
                    case 5: DataExportDlg.strBandwidth = "25"; break;
                    case 6: DataExportDlg.strBandwidth = "50"; break;
                    case 7: DataExportDlg.strBandwidth = "100"; break;
                    case 8: DataExportDlg.strBandwidth = "250"; break;
                    case 9: DataExportDlg.strBandwidth = "500"; break;
                    case 10: DataExportDlg.strBandwidth = "1000"; break;
                    default: DataExportDlg.strBandwidth = "10"; break;
                }
                // The sensor's operating mode maps one-to-one onto the export enum, and any
                // unlisted mode is recorded as NormalPower.
                switch (e_OpMode)
                {
                    case te_BMM050Modes.NORMAL:
                        {
                            DataExportDlg.eOpMode = CDataExport_BMM050.OpMode.NormalPower;
                            break;
                        }
                    case te_BMM050Modes.LOWPOWER:
                        {
                            DataExportDlg.eOpMode = CDataExport_BMM050.OpMode.LowPower;
                            break;
                        }
                    case te_BMM050Modes.SUSPEND:
                        {
                            DataExportDlg.eOpMode = CDataExport_BMM050.OpMode.Suspend;
                            break;
                        }
                    default:
                        {
                            DataExportDlg.eOpMode = CDataExport_BMM050.OpMode.NormalPower;
                            break;
                        }
                }

                // Any exception from starting the export is handled the same way as a missing
                // file: the same message is shown, export is unchecked, and the method returns
                // with streaming not started.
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
            //Enable / disable members that are not associated with processing data are handled here
            btAccelNavig.Visible = false;
            // From here on the settings that affect acquisition stay locked until Stop re-enables
            // them.
            lbAccelnavi.Visible = false;
            cmbBW.Enabled = false;
            cbTimePerDiv.Enabled = false;
            btnResetSensor.Enabled = false;
            btnResetIntr.Enabled = false;
            btnUpdateImage.Enabled = false;
            btnSR.Enabled = false;
            btnPR.Enabled = false;
            pAdvAlertIntr.Enabled = false;
            panel3.Enabled = false;
            cbYAxisUnits.Enabled = false;
            cbYMagYAxisUnits.Enabled = false;
            chkOverFlowInt.Enabled = false;
            lblThLowunit.Enabled = false;
            lblThhighunit.Enabled = false;
            chkDataExport.Enabled = false;
            btnStart.Enabled = false;
            memoryMapToolStripMenuItem.Enabled = false;
            UnlocktrimRegToolStripMenuItem.Enabled = false;
            cmbfuncState.Enabled = false;
            dataExportToolStripMenuItem.Enabled = false;
            SelfTestlStripMenuItem.Enabled = false;
            setVDDVDDIOToolStripMenuItem.Enabled = false;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;
            //Start timer
            BMM050_StartReadingData((ushort)(ReadOutRateInHundredsOfus), (ushort)(MagReadOutRateInHundredsOfus));
            // The background worker polls this flag and only processes data while it is true.
            bDisplayData = true;

            //Reset BMMAccXX plotter
            GraphComponents_BMA250.Gridline.bFirstTime = true;

            // bFirstTime and a zero initial offset are set around Reset so the accelerometer
            // gridline starts drawing from the origin. The interrupt plotter is reset and started
            // alongside it.
            BMMAccXX_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
            BMMAccXX_Plotter.Start();
            BMMAccXX_Plotter_Intr1.Reset();
            BMMAccXX_Plotter_Intr1.Start();
            
            //Reset BMM050_Plotter
            GraphComponents_BMA14x.Gridline.bFirstTime = true;
            // The magnetometer plot is always put into continuous scroll here. The selected scroll
            // mode is then reapplied at the end of this method.
            GraphComponents_BMA14x.Gridline.ContinuousScroll = true;

            BMM050_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            BMM050_Plotter.Start();

            // The connection-status timer runs only while streaming, and LED_ConnStatus shows the
            // same state.
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();

            LED_ConnStatus.Active = true;
            st_bDataStreamingStatus = true;

            // The protocol handler is told about streaming after reading has started. Stop clears
            // this only after its final wait.
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            btnStop.Enabled = true;

            // With function state index 0, the high-g and advanced alert panels are re-enabled,
            // although pAdvAlertIntr was disabled above. The magnetometer interrupt controls stay
            // disabled.
            if (cmbfuncState.SelectedIndex == 0)
            {
                pHighG.Enabled = true;
                pAdvAlertIntr.Enabled = true;
                btnFM.Enabled = false;
                chkIRQsig.Enabled = false;
                labEnIRQ.Enabled = false;
                labXIRQ.Enabled = false;
                labYIRQ.Enabled = false;
                labZIRQ.Enabled = false;
                labHthIRQ.Enabled = false;
                labLthIRQ.Enabled = false;
                chkIrqXHigh.Enabled = false;
                chkIrqXLow.Enabled = false;
                chkIrqYHigh.Enabled = false;
                chkIrqYLow.Enabled = false;
                chkIrqZHigh.Enabled = false;
                chkIrqZLow.Enabled = false;
                lablowIRQ.Enabled = false;
                labhighIRQ.Enabled = false;
                nThHigh.Enabled = false;
                nThLow.Enabled = false;
                chklatch.Enabled = false;
            }
            btnStart.Enabled = false;
            // Calling the scroll-mode handler again applies the chosen mode to the freshly reset
            // plotters.
            if (eScrollMode == GraphScrollMode.Continuous) lblContinuousScroll_Click(sender, e);
            else if (eScrollMode == GraphScrollMode.Sweep) lblSweepScroll_Click(sender, e);
        }

        /// <summary>
        /// Restores the controls locked by btnStart_Click, then stops export, plotting, the status
        /// timer and reading in that order. Some controls are finally enabled or disabled based on
        /// EEW and the operating mode.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            btAccelNavig.Visible = true;
            lbAccelnavi.Visible = true;
            btnResetSensor.Enabled = true;
            btnResetIntr.Enabled = true;
            btnUpdateImage.Enabled = true;
            btnSR.Enabled = true;
            btnPR.Enabled = true;
            cmbfuncState.Enabled = true;
            panel3.Enabled = true;
            chkDataExport.Enabled = true;
            btnStart.Enabled = true;
            chkIRQsig.Enabled = true;
            labEnIRQ.Enabled = true;
            labXIRQ.Enabled = true;
            labYIRQ.Enabled = true;
            labZIRQ.Enabled = true;
            labHthIRQ.Enabled = true;
            labLthIRQ.Enabled = true;
            chkIrqXHigh.Enabled = true;
            chkIrqXLow.Enabled = true;
            chkIrqYHigh.Enabled = true;
            chkIrqYLow.Enabled = true;
            chkIrqZHigh.Enabled = true;
            chkIrqZLow.Enabled = true;
            lablowIRQ.Enabled = true;
            labhighIRQ.Enabled = true;
            nThHigh.Enabled = true;
            nThLow.Enabled = true;
            chklatch.Enabled = true;
            chkOverFlowInt.Enabled = true;
            pAdvAlertIntr.Enabled = true;
            cbYAxisUnits.Enabled = true;
            cbYMagYAxisUnits.Enabled = true;
            chkOverFlowInt.Enabled = true;
            lblThLowunit.Enabled = true;
            lblThhighunit.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;
            UnlocktrimRegToolStripMenuItem.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;
            SelfTestlStripMenuItem.Enabled = true;
            setVDDVDDIOToolStripMenuItem.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;
            cmbBW.Enabled = true;
            cbTimePerDiv.Enabled = true;
            // The checkbox cannot be changed while streaming, so it still reflects whether export
            // was started.
            if (chkDataExport.Checked)
            {
                DataExportDlg.StopDataExport();
            }
            
            //Stop timer
            bDisplayData = false;
            // Scrolling is marked as stopped only for a plot that was scrolling continuously.
            if (GraphComponents_BMA250.Gridline.ContinuousScroll && GraphComponents_BMA250.Gridline.bStartScrolling)
                GraphComponents_BMA250.Gridline.bStartScrolling = false;

            GraphComponents_BMA250.Gridline.bFirstTime = false;

            BMMAccXX_Plotter.Stop();
            BMMAccXX_Plotter_Intr1.Stop();
            if (GraphComponents_BMA14x.Gridline.ContinuousScroll && GraphComponents_BMA14x.Gridline.bStartScrolling)
                GraphComponents_BMA14x.Gridline.bStartScrolling = false;

            GraphComponents_BMA14x.Gridline.bFirstTime = false;

            BMM050_Plotter.Stop();

            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();

            LED_ConnStatus.Active = false;

            // Reading stops for every interface, and the COM interface also stops acquisition at
            // the protocol level.
            BMM050_StopReadingData();
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                M_StopDataAcquisition();
            }

            // This sleep runs on the UI thread, so the form does not respond for the 200 ms.
            System.Threading.Thread.Sleep(200); // To show the final acquired data before closing the read thread

            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            btnStop.Enabled = false;
            btnStart.Enabled = true;
            chkDataExport.Enabled = true;

            dataExportToolStripMenuItem.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;
            // Self-test and register access are re-enabled only on the COM interface. On other
            // interfaces they keep their current state.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                SelfTestlStripMenuItem.Enabled = true;
                RegisterAccessStripMenuItem.Enabled = true;
            }
            interfaceSelectionToolStripMenuItem.Enabled = true;
            setVDDVDDIOToolStripMenuItem.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;
            // EEW values 21 and 0 each have NORMAL and LOWPOWER branches. Any other EEW value, or
            // the SUSPEND mode, leaves the controls as set above. With EEW 21 in NORMAL mode,
            // wake-up and offset fine-tuning controls are also enabled.
            if (EEW == 21 && e_OpMode == te_BMM050Modes.NORMAL)
            {
                lblWakeUpPause.Enabled = true;
                cbWakeUp.Enabled = true;
                btnResetSensor.Enabled = true;
                btnUpdateImage.Enabled = true;
                cbOffsetFinetuning.Enabled = true;
                lblOffsetFinetuning.Enabled = true;
                // The per-axis offset checkboxes are usable only when offset fine-tuning is
                // nonzero. Zero disables them even in NORMAL mode.
                if (Offset_FineTuning != 0)
                {
                    lblAxisSelection.Enabled = true;
                    chkEnOffsetX.Enabled = true;
                    chkEnOffsetY.Enabled = true;
                    chkEnOffsetZ.Enabled = true;
                }
                else
                {
                    lblAxisSelection.Enabled = false;
                    chkEnOffsetX.Enabled = false;
                    chkEnOffsetY.Enabled = false;
                    chkEnOffsetZ.Enabled = false;
                }
                UnlocktrimRegToolStripMenuItem.Enabled = true;
            }
            else if (EEW == 21 && (e_OpMode == te_BMM050Modes.LOWPOWER || e_OpMode == te_BMM050Modes.LOWPOWER))
            {
                btnResetSensor.Enabled = true;
            }
            else if (EEW == 0 && e_OpMode == te_BMM050Modes.NORMAL)
            {
                btnResetSensor.Enabled = true;
                btnUpdateImage.Enabled = true;
                if (Offset_FineTuning != 0)
                {
                    lblAxisSelection.Enabled = true;
                    chkEnOffsetX.Enabled = true;
                    chkEnOffsetY.Enabled = true;
                    chkEnOffsetZ.Enabled = true;
                }
                else
                {
                    lblAxisSelection.Enabled = false;
                    chkEnOffsetX.Enabled = false;
                    chkEnOffsetY.Enabled = false;
                    chkEnOffsetZ.Enabled = false;
                }
                UnlocktrimRegToolStripMenuItem.Enabled = true;
            }
            else if (EEW == 0 && (e_OpMode == te_BMM050Modes.LOWPOWER || e_OpMode == te_BMM050Modes.LOWPOWER))
            {
                btnResetSensor.Enabled = true;
            }
        }
        #endregion
        #region BGWorker
        /// <summary>
        /// Runs until bProcessData is cleared, waking about every 5 ms. While bDisplayData is set,
        /// it calls the update method directly, so that method runs on the worker thread.
        /// ReportProgress(1) is raised on every pass, including when display is off.
        /// </summary>
        private void bgwUpdateData_DoWork(object sender, DoWorkEventArgs e)
        {
            while (bProcessData)
            {
                System.Threading.Thread.Sleep(5);
                if (bDisplayData)
                {
                    bgwUpdateData_ProgressChanged();
                }
                bgwUpdateData.ReportProgress(1);
            }
        }
        #endregion
    }
}
