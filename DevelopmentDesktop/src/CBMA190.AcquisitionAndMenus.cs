/*
 * Menu handlers and the acquisition loop for the BMA190 sensor window: the EEPROM write toggle,
 * the self-test, about and register-access dialogs, start/stop of data streaming, the background
 * plotting loop, the connection-status timer and the scroll-mode switches. Start and Stop switch
 * the shared flags bDisplayData and st_bDataStreamingStatus and lock or unlock controls according
 * to the EEW flag and the operating mode e_OpMode. While bDisplayData is set, the background loop
 * pulls batches of samples from objRingBuffer or from the long-time-per-division aggregator. It
 * reduces each batch to a few points per axis, merges the interrupt status bytes, and redraws the
 * two plotters. The dialog handlers stop streaming, refresh the register image and restart
 * streaming, so that the plots and the parameters follow the changed registers.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;

using GraphComponents_BMA14x;

using DevelopmentDesktop.Properties;
using System.Drawing;

#endregion Using Directives

namespace DevelopmentDesktop
{
    /// <summary>
    /// commands and methods related to sensor / class BMA190
    /// </summary>
    public partial class CBMA190 : CSensor
    {
        #region EEPROM Write

        /// <summary>
        /// The menu item's text decides which way the toggle goes: "Enable EEPROM &amp;Write" sets
        /// EEW to 1 and "Disable EEPROM &amp;Write" sets it to 0. EEW is assigned before the device
        /// call and is used later by btnStart_Click/btnStop_Click to choose which controls to lock.
        /// Any other text leaves EEW as it was.
        /// </summary>
        private void enableEEPROMWriteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Enable EEPROM &Write"))
            {
                EEW = 1;
            }
            else if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Disable EEPROM &Write"))
            {
                EEW = 0;
            }

            // On the serial (E_COM) interface, CheckForDataAcquisition runs before the
            // write-enable command is sent. Other interfaces go straight to the command.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // BMA190_EnableEEW returns false on failure. In that case the menu text and the
            // control states are left unchanged, so the next click tries the same direction again.
            bool b_Ret = BMA190_EnableEEW(EEW);
            if (!b_Ret)
            {
                MessageBox.Show("Could not enable/disable EEPROM write access. \nPlease Retry", "Error");
            }
            else
            {
                // Only after a successful command is the menu text swapped to the opposite action
                // and the matching control set enabled or disabled. This keeps the text in step
                // with the device state.
                if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Enable EEPROM &Write"))
                {
                    enableEEPROMWriteToolStripMenuItem.Text = "Disable EEPROM &Write";
                    Enable_Controls_EEW();
                }
                else if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Disable EEPROM &Write"))
                {
                    enableEEPROMWriteToolStripMenuItem.Text = "Enable EEPROM &Write";
                    Disable_Controls_EEW();
                }
            }
        }

        #endregion

        #region Self-test

        /// <summary>
        /// The self-test dialog is created on the first click only and then reused, with this form
        /// as its owner. ShowDialog blocks until it closes. Follow-up work runs only if the dialog
        /// reports that self test 0 was executed.
        /// </summary>
        private void SelfTestlStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelfTestDlg == null)
            {
                SelfTestDlg = new CSelftest_BMA190();
                SelfTestDlg.Owner = this;
            }

            SelfTestDlg.ShowDialog();

            // check for self test 0 op
            if (SelfTestDlg.g_bSelfTest0Tested)
            {
                // A 50 ms pause comes before streaming is touched again after the self test.
                System.Threading.Thread.Sleep(50);
                
                bool bStopped_Flag = false;
                // btnStop being enabled means streaming is active. Streaming is stopped here and
                // the flag remembers to restart it afterwards, so the register image is read while
                // no data stream is running.
                if (btnStop.Enabled)
                {
                    bStopped_Flag = true;
                    btnStop_Click(sender, e);
                }

                // Both plot histories are cleared. Then the current register image is read,
                // decoded into the interpreted values, and the GUI parameters are rebuilt from it.
                BMA190_Plotter.Reset();
                BMA190_Plotter_Intr.Reset();
                // grab the laest register image
                bool b_retVal = SendGetImageCommand();
                ConvertRegData2Interpreted();

                InitializeParameters();

                // Streaming is restarted only if it was running before the self test. An idle
                // session stays idle.
                if (bStopped_Flag)
                {
                    btnStart_Click(sender, e);
                }

            }

        }

        #endregion

        #region About

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (CopyrightsDlg == null)
            {
                CopyrightsDlg = new cCopyrights();
            }

            CopyrightsDlg.ShowDialog();

            // to overcome the white background when another window is loaded and removed
            this.Refresh();

        }

        #endregion

        #region RegisterAccess

        // Form Closing event handler
        private void RegisterAccessDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This handler acts only if the register dialog reports that a register write
            // happened. Simply closing the dialog after reads does nothing beyond the final
            // refresh.
            if (RegisterAccessDlg.bWriteRegDone == true)
            {
                // The flag is cleared first, so a later close without a new write does not repeat
                // the refresh sequence.
                RegisterAccessDlg.bWriteRegDone = false;
                
                // check if data streaming is on or off. if on, switch it off
                bool bStopped_Flag = false;

                if (btnStop.Enabled == true)
                {
                    btnStop_Click(sender, e);
                    bStopped_Flag = true;
                }

                BMA190_Plotter.Reset();
                BMA190_Plotter_Intr.Reset();
                // grab the laest register image
                bool b_retVal = SendGetImageCommand();
                // The register image is decoded and the parameters re-initialised only if reading
                // it succeeded. On failure the previous interpreted values stay in place.
                if (b_retVal == true)
                {
                    ConvertRegData2Interpreted();
                    InitializeParameters();
                }

                // Streaming is resumed only when this handler stopped it.
                if (bStopped_Flag == true)
                {
                    btnStart_Click(sender, e);
                }
            }


            // The form is repainted only when streaming is off, i.e. when the Stop button is
            // disabled.
            if (btnStop.Enabled == false)
                this.Refresh();
        }

        #endregion RegisterAccess 

        #region Event handlers

        /// <summary>
        /// Starts a streaming session. It clears the buffers, optionally sets up data export, sends
        /// the start command, resets and starts both plotters and the connection timer, sets the
        /// shared streaming flags and then locks controls. If the export setup fails, the method
        /// returns before any streaming command is sent.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Clean up transmit and receive buffers
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                ProtocolHandler.M_ClearSerialBuffer();
            }
            // The ring buffer and the long-time-per-division sample count are emptied, so the
            // first plotted batch contains only samples from this session.
            objRingBuffer.M_ClearBuffer();
            HigherTimePerDiv_ClearCount();

            // clear interrupt Lights.
            m_ClearInterruptLEDs();


            // Setup Data Export form with settings of host gui
            if (chkDataExport.Checked == true)
            {
                // Export needs a file chosen through the Data Export menu. Without one, the
                // checkbox is cleared and the start is abandoned.
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }

                // The export dialog gets a copy of the current read-out rate, in Hz and in
                // hundreds of microseconds, and the g-range, so that it can record them with the
                // data.
                DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
                DataExportDlg.ReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus;
                DataExportDlg.GRange = GRange;

                // The bandwidth combo index is mapped to the text stored in the export. Indices
                // 0–7 map to 10 through 1200, index 8 gives "1", index 9 gives "0.2-300", and any
                // other index, including -1 for no selection, falls back to "10".
                switch (cbBandwidth.SelectedIndex)
                {
                    case 0:
                        DataExportDlg.strBandwidth = "10"; break;
                    case 1:
                        DataExportDlg.strBandwidth = "20"; break;
                    case 2:
                        DataExportDlg.strBandwidth = "40"; break;
                    case 3:
                        DataExportDlg.strBandwidth = "75"; break;
                    case 4:
                        DataExportDlg.strBandwidth = "150"; break;
                    case 5:
                        DataExportDlg.strBandwidth = "300"; break;
                    case 6:
                        DataExportDlg.strBandwidth = "600"; break;
                    case 7:
                        DataExportDlg.strBandwidth = "1200"; break;
                    case 8:
                        DataExportDlg.strBandwidth = "1"; break;
                    case 9:
                        DataExportDlg.strBandwidth = "0.2-300"; break;
                    default:
                        DataExportDlg.strBandwidth = "10"; break;
                }

                // The sensor mode is mapped to the export dialog's own enum. Any mode not listed
                // is exported as NormalPower.
                switch (e_OpMode)
                {
                    case CBMA190.te_BMA190Modes.NORMAL:
                        DataExportDlg.eOpMode = CDataExport_BMA190.OpMode.NormalPower;
                        break;
                    case CBMA190.te_BMA190Modes.WAKEUP:
                        DataExportDlg.eOpMode = CDataExport_BMA190.OpMode.WakeUp;
                        break;
                    case CBMA190.te_BMA190Modes.SLEEP:
                        DataExportDlg.eOpMode = CDataExport_BMA190.OpMode.Sleep;
                        break;
                    default:
                        DataExportDlg.eOpMode = CDataExport_BMA190.OpMode.NormalPower;
                        break;
                }

                // If StartDataExport throws for any reason, the same "select file" message is
                // shown and the start is abandoned, as in the null file check.
                try
                {
                    // Start data export
                    DataExportDlg.StartDataExport();
                }
                catch (Exception)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
            }

            // Send START data streaming command to host
            BMA190_StartReadingData((ushort)ReadOutRateInHundredsOfus);

            // This flag is polled by bgwUpdateData_DoWork. From here on, the background loop
            // begins drawing batches.
            bDisplayData = true;
            
            // Both plotters are reset and the grid scroll offset is zeroed before Start, so that
            // each session begins at the left edge with an empty trace.
            GraphComponents_BMA14x.Gridline.bFirstTime = true;

            BMA190_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            BMA190_Plotter.Start();
            BMA190_Plotter_Intr.Reset();
            BMA190_Plotter_Intr.Start();

            // The connection timer runs only while streaming. btnStop_Click disables it again.
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();

            LED_ConnStatus.Active = true;

            // The streaming state is kept in st_bDataStreamingStatus and also passed to
            // ProtocolHandler.
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            // disable or enable buttons
            btnStop.Enabled = true;
            // Start and Stop are mutually exclusive. Other handlers in this file use
            // btnStop.Enabled to tell whether streaming is active.
            btnStart.Enabled = false;

            chkDataExport.Enabled = false;

            dataExportToolStripMenuItem.Enabled = false;
            memoryMapToolStripMenuItem.Enabled = false;

            // The self-test and register-access menus are locked only on the serial interface. On
            // other interfaces they stay available during streaming.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                SelfTestlStripMenuItem.Enabled = false;
                RegisterAccessStripMenuItem.Enabled = false;
            }

            interfaceSelectionToolStripMenuItem.Enabled = false;
            setVDDVDDIOToolStripMenuItem.Enabled = false;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;

            // Controls are locked for four cases of EEW × mode. With EEW=1 in NORMAL nearly every
            // setting is frozen. With EEW=1 in WAKEUP/SLEEP only the mode selector and Reset are
            // frozen. With EEW=0 in NORMAL, reset, image update, offset axis selection and the
            // EEPROM menu are frozen. With EEW=0 in WAKEUP/SLEEP only Reset is frozen.
            if (EEW == 1 && e_OpMode == CBMA190.te_BMA190Modes.NORMAL)
            {
                lblOpMode.Enabled = false;
                cbOperationMode.Enabled = false;

                lblGRange.Enabled = false;
                cbRange.Enabled = false;

                lblWakeUpPause.Enabled = false;
                cbWakeUp.Enabled = false;

                lblBandwidth.Enabled = false;
                cbBandwidth.Enabled = false;

                btnResetSensor.Enabled = false;
                btnUpdateImage.Enabled = false;
                cbOffsetFinetuning.Enabled = false;
                lblOffsetFinetuning.Enabled = false;
                lblAxisSelection.Enabled = false;
                chkEnOffsetX.Enabled = false;
                chkEnOffsetY.Enabled = false;
                chkEnOffsetZ.Enabled = false;

                enableEEPROMWriteToolStripMenuItem.Enabled = false;
            }
            // if enabled, no access of the following controls
            else if (EEW == 1 && (e_OpMode == CBMA190.te_BMA190Modes.WAKEUP || e_OpMode == CBMA190.te_BMA190Modes.SLEEP))
            {
                // In wake-up or sleep mode with EEPROM write enabled, only the operating mode
                // selection and sensor reset are blocked.
                lblOpMode.Enabled = false;
                cbOperationMode.Enabled = false;

                btnResetSensor.Enabled = false;
            }

            else if (EEW == 0 && e_OpMode == CBMA190.te_BMA190Modes.NORMAL)
            {
                // With EEPROM write disabled in NORMAL mode, range and bandwidth stay editable,
                // but reset, image update, offset axes and the EEPROM toggle are blocked.
                btnResetSensor.Enabled = false;
                btnUpdateImage.Enabled = false;
                lblAxisSelection.Enabled = false;
                chkEnOffsetX.Enabled = false;
                chkEnOffsetY.Enabled = false;
                chkEnOffsetZ.Enabled = false;

                enableEEPROMWriteToolStripMenuItem.Enabled = false;
            }
            

            else if (EEW == 0 && (e_OpMode == CBMA190.te_BMA190Modes.WAKEUP || e_OpMode == CBMA190.te_BMA190Modes.SLEEP))
            {
                btnResetSensor.Enabled = false;
            }

        }

        /// <summary>
        /// Ends a streaming session in a fixed order. Export is stopped first, then drawing, then
        /// the plotters and the timer, then the sensor stream. After a 200 ms pause the streaming
        /// status is cleared and the controls are unlocked.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Stop data export
            if (chkDataExport.Checked == true)
            {
                // Export is stopped only if the checkbox is ticked, matching the condition under
                // which btnStart_Click started it.
                DataExportDlg.StopDataExport();
            }

            // Close all streams
            bDisplayData = false;

            // In continuous-scroll mode, the scrolling flag is dropped so that the grid stops
            // moving. bFirstTime is cleared in all modes.
            if (GraphComponents_BMA14x.Gridline.ContinuousScroll)
                if (GraphComponents_BMA14x.Gridline.bStartScrolling == true)
                    GraphComponents_BMA14x.Gridline.bStartScrolling = false;
            GraphComponents_BMA14x.Gridline.bFirstTime = false;

            BMA190_Plotter.Stop();
            BMA190_Plotter_Intr.Stop();

            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();

            LED_ConnStatus.Active = false;

            // Stop data Streaming
            BMA190_StopReadingData();

            // On the serial interface, the acquisition is stopped as an extra step after the
            // stop-streaming command.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                M_StopDataAcquisition();
            }
            // The fixed 200 ms pause sits between the stop commands and clearing the streaming
            // status passed to ProtocolHandler.
            System.Threading.Thread.Sleep(200);

            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            // This reverses the button state set by btnStart_Click, so btnStop.Enabled again reads
            // false for the dialog handlers.
            btnStop.Enabled = false;
            btnStart.Enabled = true;

            chkDataExport.Enabled = true;

            dataExportToolStripMenuItem.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                SelfTestlStripMenuItem.Enabled = true;
                RegisterAccessStripMenuItem.Enabled = true;
            }

            interfaceSelectionToolStripMenuItem.Enabled = true;
            setVDDVDDIOToolStripMenuItem.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;

            // This unlocks exactly the controls that btnStart_Click locked for the same EEW/mode
            // pair. The choice is made from the current EEW and e_OpMode values.
            if (EEW == 1 && e_OpMode == CBMA190.te_BMA190Modes.NORMAL)
            {
                lblOpMode.Enabled = true;
                cbOperationMode.Enabled = true;

                lblGRange.Enabled = true;
                cbRange.Enabled = true;

                lblWakeUpPause.Enabled = true;
                cbWakeUp.Enabled = true;

                lblBandwidth.Enabled = true;
                cbBandwidth.Enabled = true;

                btnResetSensor.Enabled = true;
                btnUpdateImage.Enabled = true;
                cbOffsetFinetuning.Enabled = true;
                lblOffsetFinetuning.Enabled = true;
                // The X/Y/Z offset axis checkboxes are enabled only when a fine-tuning option
                // other than 0 is selected. Otherwise they stay disabled even though the rest is
                // unlocked.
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
                enableEEPROMWriteToolStripMenuItem.Enabled = true;
            }
            // if enabled, no access of the following controls
            else if (EEW == 1 && (e_OpMode == CBMA190.te_BMA190Modes.WAKEUP || e_OpMode == CBMA190.te_BMA190Modes.SLEEP))
            {
                lblOpMode.Enabled = true;
                cbOperationMode.Enabled = true;

                btnResetSensor.Enabled = true;
            }

            else if (EEW == 0 && e_OpMode == CBMA190.te_BMA190Modes.NORMAL)
            {
                // The EEW=0 NORMAL case applies the same Offset_FineTuning rule to the axis
                // checkboxes.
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
                enableEEPROMWriteToolStripMenuItem.Enabled = true;
            }

            else if (EEW == 0 && (e_OpMode == CBMA190.te_BMA190Modes.WAKEUP || e_OpMode == CBMA190.te_BMA190Modes.SLEEP))
            {
                btnResetSensor.Enabled = true;
            }

        }

        #endregion

        #region bgwUpdateData_Methods
        /// <summary>
        /// The background loop polls every 5 ms for as long as bProcessData is true. It calls the
        /// drawing routine directly on the worker thread, but only while bDisplayData is set.
        /// Clearing bProcessData ends the worker.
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
            }
        }

        /// <summary>
        /// Consumes one batch of samples and redraws the plots, under the st_objBGWorkerProtect
        /// lock. Nothing is drawn until a full batch is available. Two paths exist: an aggregated
        /// path for the 10- and 60-minute time bases and a ring-buffer path for all others.
        /// </summary>
        private void bgwUpdateData_ProgressChanged()
        {
            lock (st_objBGWorkerProtect)
            {
                int i_count = 0;
                int i = 0;
                // The plot and wait counts are copied into locals, so the whole batch is processed
                // with one consistent pair of values.
                int i_NoOfSamplesToPlot = NoOfSamplesToPlot;
                int i_NoOfSamplesToWaitFor = NoOfSamplesToWaitFor;

                // 10*60*1000 and 60*60*1000 are 600000 and 3600000 ms. These two time-per-division
                // settings use pre-aggregated min/max samples instead of the raw ring buffer.
                if (TimePerDiv == 10 * 60 * 1000 ||
                    TimePerDiv == 60 * 60 * 1000)
                {
                    i_count = HigherTimePerDiv_GetCount();

                    // Unlike the ring-buffer path, which uses >=, this path waits until the count
                    // is strictly greater than the wait threshold. Then it reads a single
                    // aggregated min/max sample.
                    if (i_count > i_NoOfSamplesToWaitFor)
                    {
                        ts_BMA190SampleMinMax_HigherTimePerDiv s_BMA190SampleMinMax_HigherTimePerDiv =
                            new ts_BMA190SampleMinMax_HigherTimePerDiv();
                        // read one sample
                        s_BMA190SampleMinMax_HigherTimePerDiv = HigherTimePerDiv_GetOneSample();

                        UpdateGraph_MinMax_HigherTimePerDiv(s_BMA190SampleMinMax_HigherTimePerDiv);

                        // The count is reset after each plotted point, so the next point needs
                        // another full wait period.
                        HigherTimePerDiv_ClearCount();


                        // The interrupt status bytes come straight from the aggregated sample,
                        // with no OR over several samples.
                        ts_BMA190_InterruptStatus s_BMA190_InterruptStatus = new ts_BMA190_InterruptStatus();
                        s_BMA190_InterruptStatus.v_IntStatus1_u8r = s_BMA190SampleMinMax_HigherTimePerDiv.v_IntStatus1_u8r;
                        s_BMA190_InterruptStatus.v_IntStatus2_u8r = s_BMA190SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r;
                        s_BMA190_InterruptStatus.v_IntStatus3_u8r = s_BMA190SampleMinMax_HigherTimePerDiv.v_IntStatus3_u8r;
                        s_BMA190_InterruptStatus.v_IntStatus4_u8r = s_BMA190SampleMinMax_HigherTimePerDiv.v_IntStatus4_u8r;

                        ActivateInterrupts(s_BMA190_InterruptStatus);

                        if (GraphComponents_BMA14x.Gridline.bStartScrolling)
                        {
                            // One grid division is 683 / GraduationsX. For example, 10 graduations
                            // give about 68.3. The offset advances by 683 / (MyXRangeInMs −
                            // PlotRate) × RefreshRateInMs per call. With 10000 ms, a PlotRate of
                            // 100 and a refresh of 50 ms, that is about 3.45 per call.
                            float fCenterLineOffset
                                = Convert.ToSingle(Convert.ToSingle(683) //ylim_canvas
                                / Convert.ToSingle(this.BMA190_Plotter.GraduationsX));

                            GraphComponents_BMA14x.Gridline.V_stInitialOffset
                                += (Convert.ToSingle(683)//ylim_canvas
                                / (GraphComponents_BMA14x.Plotter.MyXRangeInMs - this.BMA190_Plotter.PlotRate))
                                * Convert.ToSingle(RefreshRateInMs);
                            // For X ranges of 1000 ms or less, an additional 683 / (2000 −
                            // PlotRate) × 100 is added on each call.
                            if (GraphComponents_BMA14x.Plotter.MyXRangeInMs <= 1000)
                            {
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset
                                    += (Convert.ToSingle(683)/*ylim_canvas*/
                                    / (2000f - this.BMA190_Plotter.PlotRate)) * 100f/*X_Range*/;
                            }
                            // The offset wraps modulo one division width, so it stays within [0,
                            // fCenterLineOffset). For example, 70.0 with a width of 68.3 becomes
                            // about 1.7.
                            if (GraphComponents_BMA14x.Gridline.V_stInitialOffset >= fCenterLineOffset)
                            {
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset %= fCenterLineOffset;
                            }
                        }
                        

                        // RecalculateAndUpdate receives the plotter's own V_bUpdateYAxis flag. The
                        // interrupt plotter only rebuilds its point list, and then both plotters
                        // redraw.
                        if (BMA190_Plotter.V_bUpdateYAxis)
                        {
                            BMA190_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA190_Plotter.RecalculateAndUpdate(false);
                        }
                        BMA190_Plotter_Intr.UpdatePointsList();
                        this.BMA190_Plotter.UpdateDisplay();
                        this.BMA190_Plotter_Intr.UpdateDisplay();
                    }
                }
                else
                {
                    // Ring-buffer path: the number of samples waiting for display decides whether
                    // a batch of NoOfSamplesToWaitFor samples can be taken.
                    i_count = objRingBuffer.M_GetBufferCountForDisp();
                    ts_BMA190Sample s_BMA190Sample = new ts_BMA190Sample();
                    ts_BMA190Sample s_BMA190SampleTemp = new ts_BMA190Sample();
                    ts_BMA190Sample s_BMA_S_ACCXYZ_SingleData = new ts_BMA190Sample();
                    int j = 0;
                    
                    // Holds one interrupt-status-4 byte per plotted point. Entries with no flagged
                    // sample in their group stay 0.
                    byte[] bArr_IntStatus4 = new byte[i_NoOfSamplesToPlot];
                    int m = 0;

                    List<ts_BMA190Sample> lst_BMA190Sample = new List<ts_BMA190Sample>();
                    byte v_IntStatus4_u8r = 0, v_IntStatus1_u8r = 0, v_IntStatus2_u8r = 0, v_IntStatus3_u8r = 0, v_IntStatus4_u8r_XX = 0;

                    ts_BMA190SampleMinMax s_BMA190SampleMinMax = new ts_BMA190SampleMinMax();
                    

                    // Below the threshold nothing is read, so samples build up in the ring buffer
                    // until a full batch is present.
                    if (i_count >= i_NoOfSamplesToWaitFor)
                    {
                        s_BMA_S_ACCXYZ_SingleData.v_ACCX_S16r = 0;
                        s_BMA_S_ACCXYZ_SingleData.v_ACCY_S16r = 0;
                        s_BMA_S_ACCXYZ_SingleData.v_ACCZ_S16r = 0;

                        v_sXAxis_Max = 0;
                        v_sXAxis_Min = 0;
                        v_sYAxis_Max = 0;
                        v_sYAxis_Min = 0;
                        v_sZAxis_Max = 0;
                        v_sZAxis_Min = 0;

                        // Exactly NoOfSamplesToWaitFor samples are removed from the ring buffer
                        // into the local list, which is cleared again after use.
                        while (i < i_NoOfSamplesToWaitFor)
                        {
                            lst_BMA190Sample.Add(objRingBuffer.M_ReadOneSampleForDisplay());
                            i++;
                        }

                        // In NORMAL and SLEEP modes, each group of step = WaitFor / Plot
                        // consecutive samples becomes one min/max bar per axis. Any other mode
                        // falls to the last-nonzero-sample path below.
                        if (e_OpMode == te_BMA190Modes.NORMAL ||
                            e_OpMode == te_BMA190Modes.SLEEP)
                        {
                            v_IntStatus4_u8r = lst_BMA190Sample[0].v_IntStatus4_u8r;

                            for (int k = 0; k < i_NoOfSamplesToWaitFor; k++)
                            {
                                v_IntStatus4_u8r = lst_BMA190Sample[k].v_IntStatus4_u8r;
                                // Status bytes 1–3 and a copy of status 4 are ORed over the whole
                                // batch. A flag set in any single sample therefore lights its
                                // interrupt once for the batch.
                                v_IntStatus1_u8r |= lst_BMA190Sample[k].v_IntStatus1_u8r;
                                v_IntStatus2_u8r |= lst_BMA190Sample[k].v_IntStatus2_u8r;
                                v_IntStatus3_u8r |= lst_BMA190Sample[k].v_IntStatus3_u8r;
                                v_IntStatus4_u8r_XX |= lst_BMA190Sample[k].v_IntStatus4_u8r;

                                // Bit 0 of status 4 marks the sample. The last sample in a group
                                // with that bit set is stored for the group's point.
                                if ((v_IntStatus4_u8r & 0x01) == 0x01)
                                {
                                    bArr_IntStatus4[m] = v_IntStatus4_u8r;
                                } 

                                // m moves to the next point after every step samples. For example,
                                // WaitFor 100 and Plot 10 give step 10, so m increases at k = 9,
                                // 19, …, 99.
                                if (((k + 1) % (i_NoOfSamplesToWaitFor / i_NoOfSamplesToPlot)) == 0)
                                {
                                    m++;
                                }

                                // The loop stops once every point slot has been filled, so m never
                                // indexes past bArr_IntStatus4.
                                if (m >= i_NoOfSamplesToPlot)
                                    break;
                            }

                            // step assumes NoOfSamplesToWaitFor is at least NoOfSamplesToPlot. The
                            // group starts are then l = 0, step, 2·step, …, and at most
                            // NoOfSamplesToPlot groups are drawn.
                            int step = i_NoOfSamplesToWaitFor / i_NoOfSamplesToPlot;
                            for (int l = 0; l < i_NoOfSamplesToWaitFor; l+=step)
                            {
                                if ((l / step) >= i_NoOfSamplesToPlot)
                                    break;

                                // Min and max for each axis start at the group's first sample and
                                // are widened over samples l to l+step−1.
                                v_sXAxis_Max = lst_BMA190Sample[l].v_ACCX_S16r;
                                v_sXAxis_Min = v_sXAxis_Max;
                                v_sYAxis_Max = lst_BMA190Sample[l].v_ACCY_S16r;
                                v_sYAxis_Min = v_sYAxis_Max;
                                v_sZAxis_Max = lst_BMA190Sample[l].v_ACCZ_S16r;
                                v_sZAxis_Min = v_sZAxis_Max;

                                for (int n = l; n < l + step; n++)
                                {
                                    if (lst_BMA190Sample[n].v_ACCX_S16r > v_sXAxis_Max)
                                    {
                                        v_sXAxis_Max = lst_BMA190Sample[n].v_ACCX_S16r;
                                    }
                                    else if (lst_BMA190Sample[n].v_ACCX_S16r < v_sXAxis_Min)
                                    {
                                        v_sXAxis_Min = lst_BMA190Sample[n].v_ACCX_S16r;
                                    }

                                    if (lst_BMA190Sample[n].v_ACCY_S16r > v_sYAxis_Max)
                                    {
                                        v_sYAxis_Max = lst_BMA190Sample[n].v_ACCY_S16r;
                                    }
                                    else if (lst_BMA190Sample[n].v_ACCY_S16r < v_sYAxis_Min)
                                    {
                                        v_sYAxis_Min = lst_BMA190Sample[n].v_ACCY_S16r;
                                    }

                                    if (lst_BMA190Sample[n].v_ACCZ_S16r > v_sZAxis_Max)
                                    {
                                        v_sZAxis_Max = lst_BMA190Sample[n].v_ACCZ_S16r;
                                    }
                                    else if (lst_BMA190Sample[n].v_ACCZ_S16r < v_sZAxis_Min)
                                    {
                                        v_sZAxis_Min = lst_BMA190Sample[n].v_ACCZ_S16r;
                                    }
                                }
                                s_BMA190SampleMinMax.v_sACCX_Max = v_sXAxis_Max;
                                s_BMA190SampleMinMax.v_sACCX_Min = v_sXAxis_Min;
                                s_BMA190SampleMinMax.v_sACCY_Max = v_sYAxis_Max;
                                s_BMA190SampleMinMax.v_sACCY_Min = v_sYAxis_Min;
                                s_BMA190SampleMinMax.v_sACCZ_Max = v_sZAxis_Max;
                                s_BMA190SampleMinMax.v_sACCZ_Min = v_sZAxis_Min;
                                // l/step is the group's index, and it selects the interrupt byte
                                // collected for the same group in the loop above.
                                s_BMA190SampleMinMax.v_IntStatus4_u8r = bArr_IntStatus4[l/step];

                                UpdateGraph_MinMax(s_BMA190SampleMinMax);
                            }
                        }
                        else
                        {
                            // In the remaining mode (WAKEUP), each group plots its last sample
                            // whose X, Y and Z are not all zero. All-zero samples are skipped when
                            // choosing the value, but they are still ORed into the interrupt
                            // statuses.
                            for (int k = 0; k < i_NoOfSamplesToWaitFor; k++)
                            {
                                v_IntStatus1_u8r |= lst_BMA190Sample[k].v_IntStatus1_u8r;
                                v_IntStatus2_u8r |= lst_BMA190Sample[k].v_IntStatus2_u8r;
                                v_IntStatus3_u8r |= lst_BMA190Sample[k].v_IntStatus3_u8r;
                                v_IntStatus4_u8r_XX |= lst_BMA190Sample[k].v_IntStatus4_u8r;

                                s_BMA190SampleTemp = lst_BMA190Sample[k];

                                if (s_BMA190SampleTemp.v_ACCX_S16r != 0 ||
                                    s_BMA190SampleTemp.v_ACCY_S16r != 0 ||
                                    s_BMA190SampleTemp.v_ACCZ_S16r != 0)
                                {
                                    s_BMA_S_ACCXYZ_SingleData = s_BMA190SampleTemp;
                                }

                                // At each group boundary, the held sample is plotted and its axes
                                // are zeroed. A group with no nonzero sample therefore plots
                                // zeros, with the interrupt bytes of the last sample that was
                                // held.
                                if (((k + 1) % (i_NoOfSamplesToWaitFor / i_NoOfSamplesToPlot)) == 0)
                                {
                                    s_BMA190Sample = s_BMA_S_ACCXYZ_SingleData;

                                    s_BMA_S_ACCXYZ_SingleData.v_ACCX_S16r = 0;
                                    s_BMA_S_ACCXYZ_SingleData.v_ACCY_S16r = 0;
                                    s_BMA_S_ACCXYZ_SingleData.v_ACCZ_S16r = 0;

                                    j++;

                                    // j counts completed groups. Groups beyond NoOfSamplesToPlot
                                    // are not drawn.
                                    if (j <= i_NoOfSamplesToPlot)
                                        UpdateGraph(s_BMA190Sample);
                                }
                            }
                        }

                        #region ClearList
                        lst_BMA190Sample.Clear();
                        #endregion

                        // The batch-wide OR of each status byte is passed to ActivateInterrupts
                        // once per batch. For status 4 this is the OR copy, not the last value.
                        ts_BMA190_InterruptStatus s_BMA190_InterruptStatus = new ts_BMA190_InterruptStatus();
                        s_BMA190_InterruptStatus.v_IntStatus1_u8r = v_IntStatus1_u8r;
                        s_BMA190_InterruptStatus.v_IntStatus2_u8r = v_IntStatus2_u8r;
                        s_BMA190_InterruptStatus.v_IntStatus3_u8r = v_IntStatus3_u8r;
                        s_BMA190_InterruptStatus.v_IntStatus4_u8r = v_IntStatus4_u8r_XX;

                        ActivateInterrupts(s_BMA190_InterruptStatus);

                        // The scroll offset advance and wrap are the same as in the aggregated
                        // path above.
                        if (GraphComponents_BMA14x.Gridline.bStartScrolling)
                        {
                            float fCenterLineOffset
                                = Convert.ToSingle(Convert.ToSingle(683) //ylim_canvas
                                / Convert.ToSingle(this.BMA190_Plotter.GraduationsX));

                            GraphComponents_BMA14x.Gridline.V_stInitialOffset
                                += (Convert.ToSingle(683)//ylim_canvas
                                / (GraphComponents_BMA14x.Plotter.MyXRangeInMs - this.BMA190_Plotter.PlotRate))
                                * Convert.ToSingle(RefreshRateInMs);
                            if (GraphComponents_BMA14x.Plotter.MyXRangeInMs <= 1000)
                            {
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset
                                    += (Convert.ToSingle(683)/*ylim_canvas*/
                                    / (2000f - this.BMA190_Plotter.PlotRate)) * 100f/*X_Range*/;
                            }
                            if (GraphComponents_BMA14x.Gridline.V_stInitialOffset >= fCenterLineOffset)
                            {
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset %= fCenterLineOffset;
                            }
                        }
                        

                        if (BMA190_Plotter.V_bUpdateYAxis)
                        {
                            BMA190_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA190_Plotter.RecalculateAndUpdate(false);
                        }
                        BMA190_Plotter_Intr.UpdatePointsList();
                        this.BMA190_Plotter.UpdateDisplay();
                        this.BMA190_Plotter_Intr.UpdateDisplay();
                    }
                }
            }
        }


        /// <summary>
        /// Draws one point per axis into plotter channels 0–2 (X, Y, Z), with fMin 0 and fMax the
        /// raw value. The interrupt plotter's channel 0 gets 1 when bit 0 of status 4 is set and 0
        /// otherwise.
        /// </summary>
        private void UpdateGraph(ts_BMA190Sample s_S_ACCXYZ)
        {
            GraphComponents_BMA14x.Channel.ts_PtMinMax s_PtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();

            s_PtMinMax.fMin = 0;
            s_PtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCX_S16r);
            BMA190_Plotter.Channels[0].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCY_S16r);
            BMA190_Plotter.Channels[1].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCZ_S16r);
            BMA190_Plotter.Channels[2].s_PtMinMax = s_PtMinMax;


            // fMin is still 0 from the start of this method, so the interrupt channel gets a 0..0
            // or 0..1 point.
            if ((s_S_ACCXYZ.v_IntStatus4_u8r & 0x01) == 0x01)
            {
                s_PtMinMax.fMax = 1;
            }
            else
            {
                s_PtMinMax.fMax = 0;
            }
            BMA190_Plotter_Intr.Channels[0].s_PtMinMax = s_PtMinMax;
        }

        /// <summary>
        /// Draws one min/max bar per axis into channels 0–2 and a 0/1 interrupt level into the
        /// interrupt plotter's channel 0.
        /// </summary>
        private void UpdateGraph_MinMax(ts_BMA190SampleMinMax s_BMA190SampleMinMax)
        {
            GraphComponents_BMA14x.Channel.ts_PtMinMax s_PtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();

            s_PtMinMax.fMax = Convert.ToSingle(s_BMA190SampleMinMax.v_sACCX_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA190SampleMinMax.v_sACCX_Min);
            BMA190_Plotter.Channels[0].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_BMA190SampleMinMax.v_sACCY_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA190SampleMinMax.v_sACCY_Min);
            BMA190_Plotter.Channels[1].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_BMA190SampleMinMax.v_sACCZ_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA190SampleMinMax.v_sACCZ_Min);
            BMA190_Plotter.Channels[2].s_PtMinMax = s_PtMinMax;


            if ((s_BMA190SampleMinMax.v_IntStatus4_u8r & 0x01) == 0x01)
            {
                s_PtMinMax.fMax = 1;
            }
            else
            {
                s_PtMinMax.fMax = 0;
            }
            // fMin still holds the Z minimum at this point, so it is set back to 0 before the
            // struct is reused for the interrupt channel.
            s_PtMinMax.fMin = 0;
            BMA190_Plotter_Intr.Channels[0].s_PtMinMax = s_PtMinMax;
        }

        /// <summary>
        /// Same drawing as UpdateGraph_MinMax, but for the aggregated sample type used with the 10-
        /// and 60-minute time bases.
        /// </summary>
        private void UpdateGraph_MinMax_HigherTimePerDiv(ts_BMA190SampleMinMax_HigherTimePerDiv s_BMA190SampleMinMax_HigherTimePerDiv)
        {
            GraphComponents_BMA14x.Channel.ts_PtMinMax s_PtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();

            s_PtMinMax.fMax = Convert.ToSingle(s_BMA190SampleMinMax_HigherTimePerDiv.v_sACCX_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA190SampleMinMax_HigherTimePerDiv.v_sACCX_Min);
            BMA190_Plotter.Channels[0].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_BMA190SampleMinMax_HigherTimePerDiv.v_sACCY_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA190SampleMinMax_HigherTimePerDiv.v_sACCY_Min);
            BMA190_Plotter.Channels[1].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_BMA190SampleMinMax_HigherTimePerDiv.v_sACCZ_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA190SampleMinMax_HigherTimePerDiv.v_sACCZ_Min);
            BMA190_Plotter.Channels[2].s_PtMinMax = s_PtMinMax;


            if ((s_BMA190SampleMinMax_HigherTimePerDiv.v_IntStatus4_u8r & 0x01) == 0x01)
            {
                s_PtMinMax.fMax = 1;
            }
            else
            {
                s_PtMinMax.fMax = 0;
            }
            s_PtMinMax.fMin = 0;
            BMA190_Plotter_Intr.Channels[0].s_PtMinMax = s_PtMinMax;
        }
        #endregion bgwUpdateData_Methods

        #region ConnectedStatusTimer

        /// <summary>
        /// On each tick, the board connection state from ProtocolHandler is mirrored into the
        /// status LED and into the grid's bConnectionStatus flag.
        /// </summary>
        private void ConnectedStatusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (ProtocolHandler.GetBoardConnStatus() == true)
            {
                LED_ConnStatus.Active = true;
                GraphComponents_BMA14x.Gridline.bConnectionStatus = true;
            }
            else
            {
                LED_ConnStatus.Active = false;
                GraphComponents_BMA14x.Gridline.bConnectionStatus = false;
            }
        }

        #endregion
        #region Scroll_Modes
        /// <summary>
        /// Toggles between sweep and continuous scrolling. Both plotters and the grid flag switch
        /// together, the button icon changes, and both plots restart from an empty trace with the
        /// scroll offset at 0.
        /// </summary>
        private void tgContinuousSweep_Click(object sender, EventArgs e)
        {
            switch (eScrollMode)
            {
                case GraphScrollMode.Sweep:
                    this.BMA190_Plotter.SetContinuousScroll(true);
                    this.BMA190_Plotter_Intr.SetContinuousScroll(true);
                    GraphComponents_BMA14x.Gridline.ContinuousScroll = true;
                    this.tgContinuousSweep.Image = Resources.Joystick_Left;
                    this.BMA190_Plotter.Reset();
                    GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                    this.BMA190_Plotter.Start();
                    this.BMA190_Plotter.UpdateDisplay();
                    this.BMA190_Plotter_Intr.Reset();
                    this.BMA190_Plotter_Intr.Start();
                    this.BMA190_Plotter_Intr.UpdateDisplay();
                    eScrollMode = GraphScrollMode.Continuous;
                    break;
                case GraphScrollMode.Continuous:
                    this.BMA190_Plotter.SetContinuousScroll(false);
                    this.BMA190_Plotter_Intr.SetContinuousScroll(false);
                    GraphComponents_BMA14x.Gridline.ContinuousScroll = false;
                    this.tgContinuousSweep.Image = Resources.Joystick_Right;
                    this.BMA190_Plotter.Reset();
                    GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                    this.BMA190_Plotter.Start();
                    this.BMA190_Plotter.UpdateDisplay();
                    this.BMA190_Plotter_Intr.Reset();
                    this.BMA190_Plotter_Intr.Start();
                    this.BMA190_Plotter_Intr.UpdateDisplay();
                    eScrollMode = GraphScrollMode.Sweep;
                    break;
            }
        }

        /// <summary>
        /// Forces continuous scrolling whatever the current mode, using the same restart sequence
        /// as the toggle.
        /// </summary>
        private void lblContinuousScroll_Click(object sender, EventArgs e)
        {
            this.BMA190_Plotter.SetContinuousScroll(true);
            this.BMA190_Plotter_Intr.SetContinuousScroll(true);
            GraphComponents_BMA14x.Gridline.ContinuousScroll = true;
            this.tgContinuousSweep.Image = Resources.Joystick_Left;
            this.BMA190_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            this.BMA190_Plotter.Start();
            this.BMA190_Plotter.UpdateDisplay();
            this.BMA190_Plotter_Intr.Reset();
            this.BMA190_Plotter_Intr.Start();
            this.BMA190_Plotter_Intr.UpdateDisplay();
            eScrollMode = GraphScrollMode.Continuous;
        }

        /// <summary>
        /// Forces sweep scrolling whatever the current mode, and keeps eScrollMode in step for the
        /// next toggle click.
        /// </summary>
        private void lblSweepScroll_Click(object sender, EventArgs e)
        {
            this.BMA190_Plotter.SetContinuousScroll(false);
            this.BMA190_Plotter_Intr.SetContinuousScroll(false);
            GraphComponents_BMA14x.Gridline.ContinuousScroll = false;
            this.tgContinuousSweep.Image = Resources.Joystick_Right;
            this.BMA190_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            this.BMA190_Plotter.Start();
            this.BMA190_Plotter.UpdateDisplay();
            this.BMA190_Plotter_Intr.Reset();
            this.BMA190_Plotter_Intr.Start();
            this.BMA190_Plotter_Intr.UpdateDisplay();
            eScrollMode = GraphScrollMode.Sweep;
        }
        #endregion SCROLL_MODES
    }
}
