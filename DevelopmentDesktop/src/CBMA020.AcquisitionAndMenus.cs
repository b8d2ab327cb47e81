/*
 * Handles the menu commands, the start/stop buttons and the scroll and operating-mode controls of
 * the CBMA020 sensor window. Menu handlers open device dialogs, most built on first use and kept
 * in fields. After dialogs that can change device registers, they re-derive the interpreted data
 * and reset the two plotters, SMB380_Plotter and SMB380_Plotter_Intr. btnStart_Click and
 * btnStop_Click are a pair: one clears buffers, can start data export, starts reading, plotting
 * and the connection timer, and locks the configuration controls; the other undoes each step and
 * unlocks the same controls. A background worker polls bDisplayData to refresh the display while
 * streaming, and every scroll or mode change resets and restarts both plotters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace DevelopmentDesktop
{
    public partial class CBMA020 : CSensor
    {
        #region Event Handlers

        /// <summary>
        /// Builds the VDD/VDDIO dialog only once, so its owner and the SID from ProtocolHandler are
        /// captured at creation and not refreshed on later clicks.
        /// </summary>
        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the COM interface runs CheckForDataAcquisition first, with the same sender and
            // arguments; other interfaces go straight to the dialog.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (fSetVddVddIO == null)
            {
                fSetVddVddIO = new cSetVddVddIO();
                fSetVddVddIO.Owner = this;
                fSetVddVddIO.g_bySID = ProtocolHandler.GetSID();
            }
            // GetCurrentVdd must return true before the modal dialog opens; on false an error is
            // shown and the method returns without the final Refresh.
            if (fSetVddVddIO.GetCurrentVdd())
            {
                fSetVddVddIO.ShowDialog();
            }
            else
            {
                MessageBox.Show("Failed to retrieve VDD \n Please retry", "Error");
                return;
            }
            Refresh();
        }

        /// <summary>
        /// A new CCommInterface dialog is created on every click. After it closes,
        /// V_bIsInterfaceSelected decides whether bandwidth and plot settings are recomputed.
        /// </summary>
        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CCommInterface dlgCommInterface = new CCommInterface();
            dlgCommInterface.ShowDialog();
            if (dlgCommInterface.V_bIsInterfaceSelected)
            {
                dlgCommInterface.V_bIsInterfaceSelected = false;
                // m_AssignBandwidth runs before SetPlotSettings is handed e_ActualBandwidth and
                // e_TimePerDiv, so keep this order.
                m_AssignBandwidth();
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
            Refresh();
        }

        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // The memory-map dialog and its BMA020 register variable are created once and reused
            // on later clicks.
            if (MemoryMapDlg == null)
            {
                MemoryMapDlg = new CMemoryMap_BMA020();
                MemoryMapDlg.RegVariable = new CRegisterVariable_BMA020();
                MemoryMapDlg.Owner = this;
            }
            // Nothing after this runs unless MemoryMapDlgInit returns true; on false only the
            // failure message appears.
            if (MemoryMapDlg.MemoryMapDlgInit())
            {
                MemoryMapDlg.ShowDialog();
                // Once the modal dialog closes, register data is converted and parameters
                // re-initialised. A running acquisition is then stopped and both plotters are
                // cleared. btnStop.Enabled serves as the "running" flag, because btnStart_Click
                // enables it and btnStop_Click disables it. Unlike the self-test path, streaming
                // is not restarted here.
                ConvertRegData2Interpreted();
                InitializeParameters();
                if (btnStop.Enabled == true)
                    btnStop_Click(sender, e);
                SMB380_Plotter.Reset();
                SMB380_Plotter_Intr.Reset();
            }
            else
                MessageBox.Show("Memory Map Initialization Failed \nPl. retry", "Initialization Failed");
        }

        private void registerAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The register-access window is modeless, and WinForms disposes such a form when it is
            // closed, so it is rebuilt when it is null or already disposed.
            if ((RegisterAccessDlg == null) || (RegisterAccessDlg.IsDisposed))
            {
                RegisterAccessDlg = new CRegisterAccess_BMA020();
                RegisterAccessDlg.Owner = this;
            }
            // The current readout rate is pushed into the window, cast to ushort, on every click,
            // even when the window is already open.
            RegisterAccessDlg.usReadOutRateInHundredsOfus = (ushort)ReadOutRateInHundredsOfus;
            // A hidden window is shown with this form as owner. An open one is activated and
            // restored in case it was minimised.
            if (!RegisterAccessDlg.Visible)
            {
                RegisterAccessDlg.Show(this);
            }
            else
            {
                RegisterAccessDlg.Activate();
                RegisterAccessDlg.WindowState = FormWindowState.Normal;
            }
            Refresh();
        }

        private void selfTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created once. Because it is shown modally, closing it does not dispose it, so the
            // same instance is reused.
            if (SelfTestDlg == null)
            {
                SelfTestDlg = new CSelftest_BMA020();
                SelfTestDlg.Owner = this;
            }
            SelfTestDlg.ShowDialog();
            // The refresh below runs only when g_bSelfTest0Tested is set after the dialog closes;
            // otherwise nothing changes.
            if (SelfTestDlg.g_bSelfTest0Tested)
            {
                Thread.Sleep(50);
                // Records whether streaming was active (btnStop enabled) before stopping it, so
                // btnStart_Click can restart it at the end. That restart repeats every start-up
                // step, including the data-export checks.
                bool isDataAcquired = false;
                if (btnStop.Enabled == true)
                {
                    isDataAcquired = true;
                    btnStop_Click(sender, e);
                }
                SMB380_Plotter.Reset();
                SMB380_Plotter_Intr.Reset();
                // The register image is requested before ConvertRegData2Interpreted and
                // InitializeParameters run on it.
                bool result = SendGetImageCommand();
                ConvertRegData2Interpreted();
                InitializeParameters();
                if (isDataAcquired == true)
                    btnStart_Click(sender, e); 
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About dialog is created on first use and reused afterwards.
            if (CopyrightsDlg == null)
            {
                CopyrightsDlg = new cCopyrights();
            }
            CopyrightsDlg.ShowDialog();
            Refresh();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // The serial buffer is cleared only on the COM interface, but the ring buffer is
                // always cleared, so samples from an earlier run are not carried into this one.
                ProtocolHandler.M_ClearSerialBuffer();
            }
            objRingBuffer.M_ClearBuffer();

            /* Clear INT leds */
            m_ClearInterruptLEDs();

            if (chkDataExport.Checked == true)
            {
                // A null fileName means no file was chosen through File → Data Export. The box is
                // unchecked and the method returns before any reading or plotting starts.
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
                // The export is given the readout rate, g-range, bandwidth and mode as they are at
                // the moment streaming starts.
                DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
                DataExportDlg.ReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus;
                DataExportDlg.GRange = GRange;
                // Maps the bandwidth combo index to a value. For example, index 3 gives 190 and
                // index 6 gives 1500. Any other index, including -1 when nothing is selected,
                // falls back to 25.
                switch (cbBandwidth.SelectedIndex)
                {
                    case 0: DataExportDlg.Bandwidth = 25;
                        break;
                    case 1: DataExportDlg.Bandwidth = 50;
                        break;
                    case 2: DataExportDlg.Bandwidth = 100;
                        break;
                    case 3: DataExportDlg.Bandwidth = 190;
                        break;
                    case 4: DataExportDlg.Bandwidth = 375;
                        break;
                    case 5: DataExportDlg.Bandwidth = 750;
                        break;
                    case 6: DataExportDlg.Bandwidth = 1500;
                        break;
                    default: DataExportDlg.Bandwidth = 25;
                        break;
                }

                // Any mode other than the three listed is exported as NormalPower.
                switch (eOpMode)
                {
                    case te_SMB380Modes.NORMAL: DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.NormalPower;
                        break;
                    case te_SMB380Modes.WAKEUP: DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.WakeUp;
                        break;
                    case te_SMB380Modes.SLEEP: DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.Sleep;
                        break;
                    default: DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.NormalPower;
                        break;
                }
                // Any exception from StartDataExport is handled like a missing file: same message,
                // checkbox cleared, and a return before streaming begins.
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
            // Reading starts first, then the plot restart. bFirstTime is set, the plotter is
            // reset, and V_stInitialOffset is zeroed between Reset and Start, the same order used
            // by every restart in this class.
            SMB380_StartReadingData((ushort)ReadOutRateInHundredsOfus);
            bDisplayData = true;
            GraphComponents_BMA14x.Gridline.bFirstTime = true;
            SMB380_Plotter.Reset();
            
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0.0F;
            
            SMB380_Plotter.Start();
            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();
            // The LED is switched on at once instead of waiting for the first timer tick, which
            // then keeps it in step with the board link.
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();
            LED_ConnStatus.Active = true;
            st_bDataStreamingStatus = true;

            // The local streaming flag is set first and then handed to ProtocolHandler.
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            // These are exactly the controls btnStop_Click re-enables. A control added to one list
            // must be added to the other, or it stays locked or unlocked after a run.
            btnStop.Enabled = true;
            lblOpMode.Enabled = false;
            lblNormalPower.Enabled = false;
            lblWakeUpMode.Enabled = false;
            lblSleepMode.Enabled = false;
            tbOpMode.Enabled = false;
            btnResetSensor.Enabled = false;
            btnStart.Enabled = false;
            chkDataExport.Enabled = false;

            dataExportToolStripMenuItem.Enabled = false;
            memoryMapToolStripMenuItem.Enabled = false;
            // Register access and self test are locked during streaming only on the COM interface.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                registerAccessToolStripMenuItem.Enabled = false;
                selfTestToolStripMenuItem.Enabled = false;
            }
            setVDDVDDIOToolStripMenuItem.Enabled = false;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;
            interfaceSelectionToolStripMenuItem.Enabled = false;

            // The g-range, wake-up-pause and bandwidth controls are touched only in NORMAL mode.
            // In the other modes they are left as they were.
            if (eOpMode == te_SMB380Modes.NORMAL)
            {
                lblGRange.Enabled = false;
                lbl2G.Enabled = false;
                lbl4G.Enabled = false;
                lbl8G.Enabled = false;
                tbGRange.Enabled = false;
                lblWakeUpPause.Enabled = false;
                cbWakeUp.Enabled = false;
                lblBandwidth.Enabled = false;
                cbBandwidth.Enabled = false;
            }
        }
        
        private void btnStop_Click(object sender, EventArgs e)
        {
            // chkDataExport is disabled while streaming, so it still holds the value it had at
            // start, and export is stopped only if it was begun.
            if (chkDataExport.Checked == true)
            {
                DataExportDlg.StopDataExport();
            }
            bDisplayData = false;
            // The scrolling flag is cleared only if continuous scrolling was actually active.
            if ((GraphComponents_BMA14x.Gridline.ContinuousScroll == true) && (GraphComponents_BMA14x.Gridline.bStartScrolling == true))
                GraphComponents_BMA14x.Gridline.bStartScrolling = false;
            GraphComponents_BMA14x.Gridline.bFirstTime = false;
            SMB380_Plotter.Stop();
            SMB380_Plotter_Intr.Stop();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            LED_ConnStatus.Active = false;
            // Reading stops after the plotters and timer. On COM, M_StopDataAcquisition is also
            // called.
            SMB380_StopReadingData();
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                M_StopDataAcquisition();
            }
            // The UI thread blocks for 200 ms before the streaming flag is cleared and passed to
            // ProtocolHandler.
            Thread.Sleep(200);
            st_bDataStreamingStatus = false;

            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            // Mirror of the list disabled in btnStart_Click.
            btnStop.Enabled = false;
            lblOpMode.Enabled = true;
            lblNormalPower.Enabled = true;
            lblWakeUpMode.Enabled = true;
            lblSleepMode.Enabled = true;
            tbOpMode.Enabled = true;
            btnResetSensor.Enabled = true;
            btnStart.Enabled = true;
            chkDataExport.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                registerAccessToolStripMenuItem.Enabled = true;
                selfTestToolStripMenuItem.Enabled = true;
            }
            setVDDVDDIOToolStripMenuItem.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;
            interfaceSelectionToolStripMenuItem.Enabled = true;

            if (eOpMode == te_SMB380Modes.NORMAL)
            {
                lblGRange.Enabled = true;
                lbl2G.Enabled = true;
                lbl4G.Enabled = true;
                lbl8G.Enabled = true;
                tbGRange.Enabled = true;
                lblWakeUpPause.Enabled = true;
                cbWakeUp.Enabled = true;
                lblBandwidth.Enabled = true;
                cbBandwidth.Enabled = true;
            }
        }

        /// <summary>
        /// Loops until bProcessData is false, waking every 5 ms. bgwUpdateData_ProgressChanged is
        /// called directly on this worker thread, not through ReportProgress, and only while
        /// bDisplayData is true. btnStart_Click sets that flag and btnStop_Click clears it, so a
        /// stopped display leaves the loop idling.
        /// </summary>
        private void bgwUpdateData_DoWork(object sender, DoWorkEventArgs e)
        {
            while (bProcessData)
            {
                Thread.Sleep(5); 
                if (bDisplayData == true)
                {
                    bgwUpdateData_ProgressChanged();
                }
            }
        }

        /// <summary>
        /// This runs on the UI thread through the timer's synchronizing object. It mirrors the
        /// board link state on the LED and the grid.
        /// </summary>
        private void ConnectedStatusTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (ProtocolHandler.GetBoardConnStatus())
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

        #region Sweep/Continuous Settings
        /// <summary>
        /// Toggles on eScrollMode. Both branches run the same sequence with opposite values, the
        /// same steps as the two label handlers below. Any other eScrollMode value does nothing.
        /// </summary>
        private void tgContinuousSweep_Click(object sender, EventArgs e)
        {
            switch (eScrollMode)
            {
                //Sweep Mode-> Make it Continuous
                case GraphScrollMode.Sweep:
                    SMB380_Plotter.SetContinuousScroll(true);
                    SMB380_Plotter_Intr.SetContinuousScroll(true);
                    GraphComponents_BMA14x.Gridline.ContinuousScroll = true;
                    // The Joystick_Left image marks continuous scrolling and Joystick_Right marks
                    // sweep.
                    tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
                    // Both plotters are reset and restarted so the new scroll mode starts from an
                    // empty trace. Each gets UpdateDisplay straight after Start.
                    SMB380_Plotter.Reset();
                    GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0.0F;
                    SMB380_Plotter.Start();
                    SMB380_Plotter.UpdateDisplay();
                    SMB380_Plotter_Intr.Reset();
                    SMB380_Plotter_Intr.Start();
                    SMB380_Plotter_Intr.UpdateDisplay();
                    eScrollMode = GraphScrollMode.Continuous;
                    break;
                //Continuous Mode->Make it Sweep
                case GraphScrollMode.Continuous:
                    SMB380_Plotter.SetContinuousScroll(false);
                    SMB380_Plotter_Intr.SetContinuousScroll(false);
                    GraphComponents_BMA14x.Gridline.ContinuousScroll = false;
                    tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
                    SMB380_Plotter.Reset();
                    GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0.0F;
                    SMB380_Plotter.Start();
                    SMB380_Plotter.UpdateDisplay();
                    SMB380_Plotter_Intr.Reset();
                    SMB380_Plotter_Intr.Start();
                    SMB380_Plotter_Intr.UpdateDisplay();
                    eScrollMode = GraphScrollMode.Sweep;
                    break;
            }
        }

        /// <summary>
        /// Selects continuous scrolling whatever the current mode, so clicking while already
        /// continuous still clears and restarts both plots.
        /// </summary>
        private void lblContinuousScroll_Click(object sender, EventArgs e)
        {
            SMB380_Plotter.SetContinuousScroll(true);
            SMB380_Plotter_Intr.SetContinuousScroll(true);
            GraphComponents_BMA14x.Gridline.ContinuousScroll = true;
            tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            SMB380_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0.0F;
            SMB380_Plotter.Start();
            SMB380_Plotter.UpdateDisplay();
            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();
            SMB380_Plotter_Intr.UpdateDisplay();
            eScrollMode = GraphScrollMode.Continuous;
        }

        /// <summary>
        /// Sweep counterpart of lblContinuousScroll_Click, also run unconditionally.
        /// </summary>
        private void lblSweepScroll_Click(object sender, EventArgs e)
        {
            SMB380_Plotter.SetContinuousScroll(false);
            SMB380_Plotter_Intr.SetContinuousScroll(false);
            GraphComponents_BMA14x.Gridline.ContinuousScroll = false;
            tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
            SMB380_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0.0F;
            SMB380_Plotter.Start();
            SMB380_Plotter.UpdateDisplay();
            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();
            SMB380_Plotter_Intr.UpdateDisplay();
            eScrollMode = GraphScrollMode.Sweep;
        }

        #endregion

        #region Mode Change Handlers
        /// <summary>
        /// Does nothing while bManuallyChanged is set. TrackBar.Scroll fires only on mouse or
        /// keyboard moves, not when Value is assigned, so the label handlers below that set
        /// tbOpMode.Value do not re-enter this method.
        /// </summary>
        private void tbOpMode_Scroll(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;
            // Track position 2 is NORMAL, 1 is WAKEUP and 0 is SLEEP; anything else falls back to
            // NORMAL. bMinEnabled is false only in wake-up mode.
            switch (tbOpMode.Value)
            {
                case 2: eOpMode = te_SMB380Modes.NORMAL;
                    SMB380_Plotter.bMinEnabled = true;
                    break;
                case 1: eOpMode = te_SMB380Modes.WAKEUP;
                    SMB380_Plotter.bMinEnabled = false;
                    break;
                case 0: eOpMode = te_SMB380Modes.SLEEP;
                    SMB380_Plotter.bMinEnabled = true;
                    break;
                default: eOpMode = te_SMB380Modes.NORMAL;
                    SMB380_Plotter.bMinEnabled = true;
                    break;
            }
            bool result = true;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // eOpMode and bMinEnabled are set before SetMode, so if it fails they keep the new
            // value while the error is shown.
            result = SMB380_SetMode(eOpMode);
            if (!result)
            {
                MessageBox.Show("Operation Mode Selection Failed \nPlease Retry", "Error");                 
            }
            else
            {
                // Mirrors the first switch on the same Value. Sleep disables Start, wake-up keeps
                // Start but calls DisableControls, and normal calls EnableControls.
                switch (tbOpMode.Value)
                {
                    case 2: DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.NormalPower;
                        EnableControls();
                        btnStart.Enabled = true;
                        break;
                    case 1: DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.WakeUp;
                        DisableControls();
                        btnStart.Enabled = true;
                        break;
                    case 0: DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.Sleep;
                        DisableControls();
                        btnStart.Enabled = false;
                        break;
                    default: DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.NormalPower;
                        EnableControls();
                        btnStart.Enabled = true;
                        break;
                } 

                // Plotters are restarted only after the mode change succeeds.
                SMB380_Plotter.Reset();
                
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0.0F;
                
                SMB380_Plotter.Start();
                SMB380_Plotter_Intr.Reset();
                SMB380_Plotter_Intr.Start();
            }
        }

        /// <summary>
        /// Does the same as the Scroll path at position 2, but sets tbOpMode.Value itself first,
        /// including the bManuallyChanged guard and the COM-only CheckForDataAcquisition.
        /// </summary>
        private void lblNormalPower_Click(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;
            tbOpMode.Value = 2;
            eOpMode = te_SMB380Modes.NORMAL;
            SMB380_Plotter.bMinEnabled = true;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            bool result = true;
            result = SMB380_SetMode(eOpMode);
            if (!result)
            {
                MessageBox.Show("Operation Mode Selection Failed \nPlease Retry", "Error");
            }
            else
            {
                DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.NormalPower;
                EnableControls();
                btnStart.Enabled = true;

                SMB380_Plotter.Reset();
                
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0.0F;
                
                SMB380_Plotter.Start();
                SMB380_Plotter_Intr.Reset();
                SMB380_Plotter_Intr.Start();
            }
        }

        /// <summary>
        /// Wake-up equivalent at position 1: bMinEnabled off, controls disabled, Start still
        /// enabled on success.
        /// </summary>
        private void lblWakeUpMode_Click(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;
            tbOpMode.Value = 1;
            eOpMode = te_SMB380Modes.WAKEUP;
            SMB380_Plotter.bMinEnabled = false;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            bool result = true;
            result = SMB380_SetMode(eOpMode);
            if (!result)
            {
                MessageBox.Show("Operation Mode Selection Failed \nPlease Retry", "Error");
            }
            else
            {
                DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.WakeUp;
                DisableControls();
                btnStart.Enabled = true;

                SMB380_Plotter.Reset();
                
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0.0F;
                
                SMB380_Plotter.Start();
                SMB380_Plotter_Intr.Reset();
                SMB380_Plotter_Intr.Start();
            }
        }

        /// <summary>
        /// Sleep equivalent at position 0: controls disabled and Start disabled on success, so
        /// streaming cannot begin until another mode is chosen.
        /// </summary>
        private void lblSleepMode_Click(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;
            tbOpMode.Value = 0;
            eOpMode = te_SMB380Modes.SLEEP;
            SMB380_Plotter.bMinEnabled = true;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            bool result = true;
            result = SMB380_SetMode(eOpMode);
            if (!result)
            {
                MessageBox.Show("Operation Mode Selection Failed \nPlease Retry", "Error");
            }
            else
            {
                DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.Sleep;
                DisableControls();
                btnStart.Enabled = false;

                SMB380_Plotter.Reset();
                
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0.0F;
                
                SMB380_Plotter.Start();
                SMB380_Plotter_Intr.Reset();
                SMB380_Plotter_Intr.Start();
            }
        }
        #endregion

    }
}
