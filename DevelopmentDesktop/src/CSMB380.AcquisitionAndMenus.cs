/*
 * Drives the accelerometer panel's menu and acquisition controls: the self-test and about dialogs,
 * starting and stopping data streaming, the background display loop, the connection LED, the graph
 * scroll mode, the operating mode and the g range. Streaming state is shared through several
 * fields. btnStop.Enabled is true only between btnStart_Click and btnStop_Click. bDisplayData
 * gates the background loop. st_bDataStreamingStatus is pushed to ProtocolHandler. Start clears
 * buffers, configures export, begins reading and then starts the plotters and the status timer,
 * and Stop undoes these steps in roughly reverse order. Mode and range handlers send the setting
 * to the device first, and update the UI and reset both plotters only on success.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Timers;
using System.IO;

using GraphComponents_BMA14x;
using IxdeDex;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Summary description for CSMB380.
    /// SMB380 is 10 bit accel.
    /// </summary>
    /// 

    public partial class CSMB380 : CSensor
    {
        /// <summary>
        /// After the modal self-test dialog closes, this handler checks g_bSelfTest0Tested. If it
        /// is set, it pauses any running stream, clears both graphs, re-reads the register image,
        /// rebuilds the interpreted values and UI from it, and then resumes streaming if it was
        /// running before.
        /// </summary>
        private void selfTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open Self test Dialog box and enable self test

            if (SelfTestDlg == null)
            {
                // Only the first click builds the dialog. Later clicks show the same instance
                // again, so g_bSelfTest0Tested below reads whatever that instance currently holds.
                SelfTestDlg = new CSelftest_SMB380();

                // Setting Owner makes the dialog an owned form of this window in WinForms, so it
                // stays above it and minimizes with it.
                SelfTestDlg.Owner = this;
            }

            // ShowDialog blocks until the dialog is closed, so the flag check below runs only
            // after the user has finished with it.
            SelfTestDlg.ShowDialog();

            if (SelfTestDlg.g_bSelfTest0Tested)
            {
                //We should reset the interrrupt settings
                // Since SELF TEST resets interrtupts
                System.Threading.Thread.Sleep(50);



                // Streaming is detected from btnStop.Enabled, which btnStart_Click sets true and
                // btnStop_Click sets false.
                bool bDataStreamingInProgress = false; //Default Volaue

                //Remember whether data is streaming , like case of data export

                //Stop Data Streaming saving the data streaming flag

                if (btnStop.Enabled)
                {
                    // Remembered here because btnStop_Click, called next, disables btnStop, and
                    // the stream would then no longer be detectable.
                    bDataStreamingInProgress = true;
                    // Going through the stop handler closes any data export, stops plotters, the
                    // timer and reading, and re-enables controls before the register image is read
                    // back.
                    btnStop_Click(sender, e);
                }


                // Reset the Graphs
                SMB380_Plotter.Reset();
                // Both plotters are cleared so traces recorded before the self test are not joined
                // to data taken after it.
                SMB380_Plotter_Intr.Reset();

                //Get the RF Image
                bool Result = SendGetImageCommand();

                // Refresh the Current Image
                ConvertRegData2Interpreted();

                //Update the UI using the current image
                InitializeParameters();


                //Restart Data Streaming

                if (bDataStreamingInProgress)
                {
                    // Restarting via btnStart_Click repeats its full setup: buffers are cleared,
                    // export is restarted if chkDataExport is still checked, and the controls are
                    // locked again.
                    btnStart_Click(sender, e);
                }


            }
        }
        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (CopyrightsDlg == null)
            {
                CopyrightsDlg = new cCopyrights();
            }
            // Modal, so the Refresh below runs only after the dialog is dismissed.
            CopyrightsDlg.ShowDialog();
            // Forces a repaint of the whole form once the modal dialog is gone.
            this.Refresh();
        }

        /// <summary>
        /// Starts streaming. Stale serial and ring-buffer data and interrupt LEDs are cleared
        /// first. If export is checked, it is configured and started, and any failure there returns
        /// before the device is touched. Then reading begins, display is enabled, the plotters and
        /// the connection timer start, the streaming flag is published, and configuration controls
        /// are locked.
        /// </summary>
        private void btnStart_Click(object sender, System.EventArgs e)
        {
            // The serial buffer is cleared only on the COM interface; the ring buffer below is
            // cleared on every interface.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                ProtocolHandler.M_ClearSerialBuffer();
            }
            // Make the Ring Buffer empty
            objRingBuffer.M_ClearBuffer();

            // Interrupt indicators from a previous run are cleared before new data arrives.
            m_ClearInterruptLEDs();

            //======= Code for Data Export Starts Here ===========

            if (chkDataExport.Checked)
            {
                //Check whether the output File name is null. If Yes,Show a message box and come out of the function
                if (DataExportDlg.fileName == null)
                {
                    // Returning here leaves the device, plotters and controls unchanged; only the
                    // checkbox is unticked, so a second click starts without export.
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }

                // The export dialog receives the current read-out rate in both units and the g
                // range, so the exported file matches the acquisition settings.
                DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
                DataExportDlg.ReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus;
                DataExportDlg.GRange = GRange;
                // Send the Bandwidth code to Data Export Parameters
                switch (cbBandwidth.SelectedIndex)
                {
                    // Combo index maps to bandwidth: 0→25, 1→50, 2→100, 3→190, 4→375, 5→750,
                    // 6→1500. Any other index, including -1 when nothing is selected, falls to the
                    // default of 25. For example, index 3 gives 190.
                    case 0:
                        DataExportDlg.Bandwidth = 25;
                        break;
                    case 1:
                        DataExportDlg.Bandwidth = 50;
                        break;
                    case 2:
                        DataExportDlg.Bandwidth = 100;
                        break;
                    case 3:
                        DataExportDlg.Bandwidth = 190;
                        break;
                    case 4:
                        DataExportDlg.Bandwidth = 375;
                        break;
                    case 5:
                        DataExportDlg.Bandwidth = 750;
                        break;
                    case 6:
                        DataExportDlg.Bandwidth = 1500;
                        break; ;
                    default:
                        DataExportDlg.Bandwidth = 25;
                        break;
                }

                // Send the Operation Mode to Data Export
                switch (eOpMode)
                {
                    // The sensor mode maps to the export enum as NORMAL→NormalPower, WAKEUP→WakeUp
                    // and SLEEP→Sleep. Any other value exports as NormalPower.
                    case te_SMB380Modes.NORMAL:
                        DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.NormalPower;
                        break;
                    case te_SMB380Modes.WAKEUP:
                        DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.WakeUp;
                        break;
                    case te_SMB380Modes.SLEEP:
                        DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.Sleep;
                        break;
                    default:
                        DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.NormalPower;
                        break;
                }
                // Any exception from StartDataExport is handled like a missing file: the same
                // message is shown, the checkbox is cleared, and start is abandoned before reading
                // begins.
                try { DataExportDlg.StartDataExport(); }
                catch
                {
                    // Same recovery as the null-file case above, so a failed export start never
                    // leaves streaming half-started.
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
            }

            //======= Code for Data Export Ends Here ===========


            SMB380_StartReadingData((UInt16)ReadOutRateInHundredsOfus);
            // Once true, bgwUpdateData_DoWork starts calling bgwUpdateData_ProgressChanged on
            // every loop pass.
            bDisplayData = true;

            // Graph Reset
            Gridline.bFirstTime = true;
            // The plotter is reset and its initial offset zeroed before Start, so drawing begins
            // from the left edge.
            SMB380_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            //---------

            SMB380_Plotter.Start();

            // The interrupt plotter is reset and started together with the data plotter so both
            // time axes begin together.
            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();

            // The status timer polls the board connection while streaming. btnStop_Click disables
            // it again.
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();
            // The LED is lit immediately, and ConnectedStatusTimer_Elapsed then corrects it from
            // the real board status.
            LED_ConnStatus.Active = true;
            // The form flag and the protocol handler's copy are set together; btnStop_Click clears
            // both the same way.
            st_bDataStreamingStatus = true;


            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);



            // btnStop.Enabled also serves as the "streaming in progress" marker read by the
            // self-test handler.
            btnStop.Enabled = true;

            // The operating mode cannot be changed while streaming. Its labels and slider stay
            // disabled until btnStop_Click.
            lblOpMode.Enabled = false;
            lblNormalPower.Enabled = false;
            lblWakeUpMode.Enabled = false;
            lblSleepMode.Enabled = false;
            tbOpMode.Enabled = false;

            // Reset and a second Start are blocked so acquisition cannot be restarted or the
            // sensor reset mid-stream.
            btnResetSensor.Enabled = false;
            btnStart.Enabled = false;

            // Export settings are frozen so the file being written keeps the parameters passed
            // above.
            chkDataExport.Enabled = false;

            dataExportToolStripMenuItem.Enabled = false;
            memoryMapToolStripMenuItem.Enabled = false;
            // On COM only, register access and self test are locked during streaming. On other
            // interfaces these menus stay available.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                registerAccessToolStripMenuItem.Enabled = false;
                selfTestToolStripMenuItem.Enabled = false;
            }
            // Supply, communication-interface and interface-selection menus are locked on every
            // interface while streaming.
            setVDDVDDIOToolStripMenuItem.Enabled = false;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;
            interfaceSelectionToolStripMenuItem.Enabled = false;

            // Range, wake-up pause, bandwidth, image update and EEPROM write are locked only in
            // NORMAL mode. For WAKEUP and SLEEP, nothing further is changed here.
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
                btnUpdateImage.Enabled = false;

                enableEEPROMWriteToolStripMenuItem.Enabled = false;
            }
            else if ((eOpMode == te_SMB380Modes.WAKEUP) || (eOpMode == te_SMB380Modes.SLEEP))
            {
                // No Gbl independent sampling in Sleep/WakeUp

            }
        }



        /// <summary>
        /// Stops streaming in this order: export, display flag, scrolling, plotters, status timer,
        /// sensor reading, COM acquisition, a 200 ms pause, then publishing the stopped status.
        /// After that it re-enables the same controls btnStart_Click locked.
        /// </summary>
        private void btnStop_Click(object sender, System.EventArgs e)
        {
            // chkDataExport is disabled while streaming, so its state here is the same as when
            // streaming started.
            if (chkDataExport.Checked)
            {
                // Export is stopped first so no further samples are written once display and
                // reading halt.
                DataExportDlg.StopDataExport();
            }

            // The background loop keeps running while bProcessData is true; it just stops calling
            // the update routine.
            bDisplayData = false;

            // bStartScrolling is cleared only when continuous scrolling is active; in sweep mode
            // it is left as it is.
            if (Gridline.ContinuousScroll)
                if (Gridline.bStartScrolling)
                    Gridline.bStartScrolling = false;

            // Cleared here; btnStart_Click sets it true again on the next start.
            Gridline.bFirstTime = false;

            // Both plotters stop but are not reset, so the last traces stay visible after
            // stopping.
            SMB380_Plotter.Stop();
            SMB380_Plotter_Intr.Stop();

            // Timer disabled and LED turned off, so the connection indicator no longer reflects
            // the board while idle.
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            LED_ConnStatus.Active = false;

            // Sensor reading is stopped on every interface; M_StopDataAcquisition below runs only
            // on COM.
            SMB380_StopReadingData();
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                M_StopDataAcquisition();
            }
            // Blocks the UI thread for 200 ms after acquisition is stopped and before the stopped
            // status is published.
            System.Threading.Thread.Sleep(200);

            st_bDataStreamingStatus = false;

            // The protocol handler receives false only after the reading has been stopped and the
            // pause above.
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);



            // Disabling btnStop marks streaming as ended for the self-test handler.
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


            // Mirrors btnStart_Click: register access and self test are re-enabled only on COM,
            // because only there were they disabled.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                registerAccessToolStripMenuItem.Enabled = true;
                selfTestToolStripMenuItem.Enabled = true;
            }


            setVDDVDDIOToolStripMenuItem.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;
            interfaceSelectionToolStripMenuItem.Enabled = true;




            // Range, bandwidth and EEPROM controls are restored only in NORMAL mode, matching the
            // branch that disabled them in btnStart_Click.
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
                btnUpdateImage.Enabled = true;

                enableEEPROMWriteToolStripMenuItem.Enabled = true;
            }
            else if ((eOpMode == te_SMB380Modes.WAKEUP) || (eOpMode == te_SMB380Modes.SLEEP))
            {
                // No Gbl independent sampling in Sleep/WakeUp
            }
        }

        /// <summary>
        /// Background worker body. It loops while bProcessData is true and calls
        /// bgwUpdateData_ProgressChanged directly on this worker thread whenever bDisplayData is
        /// set. The loop ends only when bProcessData turns false.
        /// </summary>
        private void bgwUpdateData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true == bProcessData)
            {

                // The 5 ms sleep caps the loop at about 200 passes per second, fewer when the
                // update call takes time, and keeps it from spinning when display is off.
                System.Threading.Thread.Sleep(5);


                if (true == bDisplayData)
                {
                    bgwUpdateData_ProgressChanged();
                }
            }
        }

        /// <summary>
        /// On each timer tick, the board connection status is copied to both the LED and
        /// Gridline.bConnectionStatus, so the indicator and the graph grid agree.
        /// </summary>
        private void ConnectedStatusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            //To show the Connection Status on the LED
            if (ProtocolHandler.GetBoardConnStatus())
            {
                LED_ConnStatus.Active = true;
                Gridline.bConnectionStatus = true;
            }
            else
            {
                LED_ConnStatus.Active = false;
                Gridline.bConnectionStatus = false;

            }
        }

        /// <summary>
        /// Toggles between sweep and continuous scrolling. Sweep switches to continuous, and
        /// continuous switches back to sweep. Any other eScrollMode value does nothing. Each branch
        /// sets both plotters and Gridline together, swaps the button icon, then resets, restarts
        /// and redraws both plotters so old data is not drawn in the new mode.
        /// </summary>
        private void tgContinuousSweep_Click(object sender, System.EventArgs e)
        {
            switch (eScrollMode)
            {
                case GraphScrollMode.Sweep:
                    SMB380_Plotter.SetContinuousScroll(true);
                    SMB380_Plotter_Intr.SetContinuousScroll(true);
                    Gridline.ContinuousScroll = true;
                    tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;

                    SMB380_Plotter.Reset();
                    Gridline.V_stInitialOffset = 0;
                    SMB380_Plotter.Start();
                    SMB380_Plotter.UpdateDisplay();

                    SMB380_Plotter_Intr.Reset();
                    SMB380_Plotter_Intr.Start();
                    SMB380_Plotter_Intr.UpdateDisplay();
                    eScrollMode = GraphScrollMode.Continuous;
                    break;
                case GraphScrollMode.Continuous:
                    SMB380_Plotter.SetContinuousScroll(false);
                    SMB380_Plotter_Intr.SetContinuousScroll(false);
                    Gridline.ContinuousScroll = false;
                    tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;

                    SMB380_Plotter.Reset();
                    Gridline.V_stInitialOffset = 0;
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
        /// Forces continuous scrolling whatever the current mode, using the same steps as the
        /// toggle's Sweep branch, and sets eScrollMode so the next toggle goes back to sweep.
        /// </summary>
        private void lblContinuousScroll_Click(object sender, System.EventArgs e)
        {
            SMB380_Plotter.SetContinuousScroll(true);
            SMB380_Plotter_Intr.SetContinuousScroll(true);
            Gridline.ContinuousScroll = true;
            tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;

            SMB380_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            SMB380_Plotter.Start();
            SMB380_Plotter.UpdateDisplay();

            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();
            SMB380_Plotter_Intr.UpdateDisplay();
            eScrollMode = GraphScrollMode.Continuous;
        }
        /// <summary>
        /// Forces sweep scrolling whatever the current mode, using the same steps as the toggle's
        /// Continuous branch.
        /// </summary>
        private void lblSweepScroll_Click(object sender, System.EventArgs e)
        {
            SMB380_Plotter.SetContinuousScroll(false);
            SMB380_Plotter_Intr.SetContinuousScroll(false);
            Gridline.ContinuousScroll = false;
            tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;

            SMB380_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            SMB380_Plotter.Start();
            SMB380_Plotter.UpdateDisplay();

            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();
            SMB380_Plotter_Intr.UpdateDisplay();
            eScrollMode = GraphScrollMode.Sweep;
        }

        /// <summary>
        /// Slider values map 2→NORMAL, 1→WAKEUP, 0→SLEEP, and anything else to NORMAL. bMinEnabled
        /// is false only for WAKEUP. When bManuallyChanged is set, the handler returns without
        /// touching state.
        /// </summary>
        private void tbOpMode_Scroll(object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;

            switch (tbOpMode.Value)
            {
                case 2:
                    eOpMode = te_SMB380Modes.NORMAL;
                    SMB380_Plotter.bMinEnabled = true;
                    break;
                case 1:
                    eOpMode = te_SMB380Modes.WAKEUP;
                    SMB380_Plotter.bMinEnabled = false;
                    break;
                case 0:
                    eOpMode = te_SMB380Modes.SLEEP;
                    SMB380_Plotter.bMinEnabled = true;
                    break;
                default:
                    eOpMode = te_SMB380Modes.NORMAL;
                    SMB380_Plotter.bMinEnabled = true;
                    break;
            }

            // If SetMode fails, eOpMode and bMinEnabled already hold the new mode, while controls,
            // export mode and graphs are left unchanged.
            bool Result = true;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // On COM, the acquisition check runs before the mode command is sent; other
                // interfaces go straight to SMB380_SetMode.
                CheckForDataAcquisition(sender, e);
            }

            Result = SMB380_SetMode(eOpMode);

            if (!Result)
            {
                MessageBox.Show("Operation Mode Selection Failed \nPlease Retry", "Error");
                return;
            }
            // Start is enabled for NORMAL and WAKEUP but disabled for SLEEP. Only NORMAL
            // re-enables the other configuration controls.
            switch (tbOpMode.Value)
            {
                case 2:
                    DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.NormalPower;
                    EnableControls();
                    btnStart.Enabled = true;
                    break;
                case 1:
                    DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.WakeUp;
                    DisableControls();
                    btnStart.Enabled = true;
                    break;
                case 0:
                    DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.Sleep;
                    DisableControls();
                    btnStart.Enabled = false;
                    break;
                default:
                    DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.NormalPower;
                    EnableControls();
                    btnStart.Enabled = true;
                    break;
            }


            //Graph Reset
            SMB380_Plotter.Reset();
            // Graphs restart from offset zero so data from the old mode is not joined to the new
            // one.
            Gridline.V_stInitialOffset = 0;
            SMB380_Plotter.Start();

            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();
        }

        /// <summary>
        /// Applies NORMAL mode from its label. Setting tbOpMode.Value from code does not raise the
        /// TrackBar Scroll event, so tbOpMode_Scroll is not run a second time.
        /// </summary>
        private void lblNormalPower_Click(object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;

            tbOpMode.Value = 2;
            eOpMode = te_SMB380Modes.NORMAL;
            SMB380_Plotter.bMinEnabled = true;

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            bool Result = true;

            Result = SMB380_SetMode(eOpMode);

            if (!Result)
            {
                MessageBox.Show("Operation Mode Selection Failed \nPlease Retry", "Error");
                return;
            }

            DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.NormalPower;


            // Unlike tbOpMode_Scroll, the label handlers also set the EEPROM-write menu item:
            // enabled for NORMAL and WAKEUP, disabled for SLEEP.
            EnableControls();
            btnStart.Enabled = true;
            enableEEPROMWriteToolStripMenuItem.Enabled = true;


            // Graph Reset
            SMB380_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            SMB380_Plotter.Start();
            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();
        }

        /// <summary>
        /// Applies WAKEUP mode from its label. bMinEnabled is turned off, and Start and EEPROM
        /// write stay enabled.
        /// </summary>
        private void lblWakeUpMode_Click(object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;

            tbOpMode.Value = 1;
            eOpMode = te_SMB380Modes.WAKEUP;
            SMB380_Plotter.bMinEnabled = false;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            bool Result = true;

            Result = SMB380_SetMode(eOpMode);

            if (!Result)
            {
                MessageBox.Show("Operation Mode Selection Failed \nPlease Retry", "Error");
                return;
            }

            DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.WakeUp;


            // Configuration controls are disabled for wake-up, but streaming can still be started.
            DisableControls();

            btnStart.Enabled = true;

            enableEEPROMWriteToolStripMenuItem.Enabled = true;

            // Graph Reset
            SMB380_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            SMB380_Plotter.Start();
            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();
        }

        /// <summary>
        /// Applies SLEEP mode from its label. It is the one mode in which Start and EEPROM write
        /// are both disabled after success.
        /// </summary>
        private void lblSleepMode_Click(object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;

            tbOpMode.Value = 0;
            eOpMode = te_SMB380Modes.SLEEP;
            SMB380_Plotter.bMinEnabled = true;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            bool Result = true;

            Result = SMB380_SetMode(eOpMode);

            if (!Result)
            {
                MessageBox.Show("Operation Mode Selection Failed \nPlease Retry", "Error");
                return;
            }

            DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.Sleep;


            DisableControls();

            // With Start disabled in sleep mode, streaming cannot begin until another mode is
            // chosen.
            btnStart.Enabled = false;

            enableEEPROMWriteToolStripMenuItem.Enabled = false;
            // Graph Reset
            SMB380_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            SMB380_Plotter.Start();
            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();
        }


        /// <summary>
        /// Slider values map 2→±2g, 1→±4g, 0→±8g, and anything else to ±2g. After the device
        /// accepts the range, the Y spinners are rebuilt for the current units, the plotter limits
        /// and channels are updated, and both graphs restart.
        /// </summary>
        private void tbGRange_Scroll(object sender, System.EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            switch (tbGRange.Value)
            {
                case 2:
                    eGRange = te_SMB380GRange.G2;
                    break;
                case 1:
                    eGRange = te_SMB380GRange.G4;
                    break;
                case 0:
                    eGRange = te_SMB380GRange.G8;
                    break;
                default:
                    eGRange = te_SMB380GRange.G2;
                    break;
            }

            // If SetRange fails, eGRange already holds the new value, while GRange, GRangeInByte
            // and the spinners keep the previous range.
            bool Result = true;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            Result = SMB380_SetRange(eGRange);


            if (!Result)
            {
                MessageBox.Show("g Range Selection Failed \nPlease Retry", "Error");
                return;
            }

            // bMinMaxModified is true for exactly the span in which the spinners below are
            // rewritten.
            bMinMaxModified = true;
            switch (tbGRange.Value)
            {
                case 2:
                    GRange = 2;
                    // GRangeInByte is 0, 1 or 2 for ±2g, ±4g or ±8g.
                    GRangeInByte = 0;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        // In g units at ±2g, the axis spans ±2.00 in steps of 0.20.
                        nYMax.Maximum = 200e-2M;
                        // Maximum and Minimum are set before Value, so the new Value is inside the
                        // range when assigned; NumericUpDown throws on an out-of-range Value.
                        nYMax.Minimum = -200e-2M;
                        nYMax.Value = 200e-2M;
                        nYMax.Increment = 20e-2M;
                        nYMax.DecimalPlaces = 2;

                        nYMin.Maximum = 200e-2M;
                        nYMin.Minimum = -200e-2M;
                        nYMin.Value = -200e-2M;
                        nYMin.Increment = 20e-2M;
                        nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        // The m/s² limits are ±19.99. The step is round(200 × 0.0980665, 2) =
                        // round(19.6133) = 19.61.
                        nYMax.Maximum = 199.9e-1M;
                        nYMax.Minimum = -199.9e-1M;
                        nYMax.Value = 199.9e-1M;
                        nYMax.DecimalPlaces = 2;
                        nYMax.Increment = Math.Round((200 * 9.80665e-2M), 2);

                        nYMin.Maximum = 199.9e-1M;
                        nYMin.Minimum = -199.9e-1M;
                        nYMin.Value = -199.9e-1M;
                        nYMin.DecimalPlaces = 2;
                        nYMin.Increment = Math.Round((200 * 9.80665e-2M), 2);
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        // In LSB units the limits are the same for every range. Max spans
                        // -496..512 and Min spans -512..496, each one 16-count step inside ±512,
                        // with a step of 16.
                        nYMax.Maximum = 512;
                        nYMax.Minimum = -496;
                        nYMax.Value = 512;
                        nYMax.DecimalPlaces = 0;
                        nYMax.Increment = 16;

                        nYMin.Maximum = 496;
                        nYMin.Minimum = -512;
                        nYMin.Value = -512;
                        nYMin.DecimalPlaces = 0;
                        nYMin.Increment = 16;
                    }
                    break;
                case 1:
                    GRange = 4;
                    GRangeInByte = 1;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        // At ±4g in g units, the axis spans ±4.00 in steps of 0.20.
                        nYMax.Maximum = 400e-2M;
                        nYMax.Minimum = -400e-2M;
                        nYMax.Value = 400e-2M;
                        nYMax.Increment = 20e-2M;
                        nYMax.DecimalPlaces = 2;

                        nYMin.Maximum = 400e-2M;
                        nYMin.Minimum = -400e-2M;
                        nYMin.Value = -400e-2M;
                        nYMin.Increment = 20e-2M;
                        nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        // At ±4g the m/s² limits are ±39.99. The step is round(200 × 4 ×
                        // 0.0980665, 2) = round(78.4532) = 78.45.
                        nYMax.Maximum = 399.9e-1M;
                        nYMax.Minimum = -399.9e-1M;
                        nYMax.Value = 399.9e-1M;
                        nYMax.DecimalPlaces = 2;
                        nYMax.Increment = Math.Round((200 * (2 * 2 * 9.80665e-2M)), 2);

                        nYMin.Maximum = 399.9e-1M;
                        nYMin.Minimum = -399.9e-1M;
                        nYMin.Value = -399.9e-1M;
                        nYMin.DecimalPlaces = 2;
                        nYMin.Increment = Math.Round((200 * (2 * 2 * 9.80665e-2M)), 2);
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        nYMax.Maximum = 512;
                        nYMax.Minimum = -496;
                        nYMax.Value = 512;
                        nYMax.DecimalPlaces = 0;
                        nYMax.Increment = 16;

                        nYMin.Maximum = 496;
                        nYMin.Minimum = -512;
                        nYMin.Value = -512;
                        nYMin.DecimalPlaces = 0;
                        nYMin.Increment = 16;
                    }
                    break;
                case 0:
                    GRange = 8;
                    GRangeInByte = 2;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        // At ±8g in g units, the axis spans ±8.00 in steps of 0.20.
                        nYMax.Maximum = 800e-2M;
                        nYMax.Minimum = -800e-2M;
                        nYMax.Value = 800e-2M;
                        nYMax.Increment = 20e-2M;
                        nYMax.DecimalPlaces = 2;

                        nYMin.Maximum = 800e-2M;
                        nYMin.Minimum = -800e-2M;
                        nYMin.Value = -800e-2M;
                        nYMin.Increment = 20e-2M;
                        nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        // At ±8g the m/s² limits are ±79.99. The step is round(200 × 8 ×
                        // 0.0980665, 2) = round(156.9064) = 156.91.
                        nYMax.Maximum = 799.9e-1M;
                        nYMax.Minimum = -799.9e-1M;
                        nYMax.Value = 799.9e-1M;
                        nYMax.DecimalPlaces = 2;
                        nYMax.Increment = Math.Round((200 * (4 * 2 * 9.80665e-2M)), 2);

                        nYMin.Maximum = 799.9e-1M;
                        nYMin.Minimum = -799.9e-1M;
                        nYMin.Value = -799.9e-1M;
                        nYMin.DecimalPlaces = 2;
                        nYMin.Increment = Math.Round((200 * (4 * 2 * 9.80665e-2M)), 2);
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        nYMax.Maximum = 512;
                        nYMax.Minimum = -496;
                        nYMax.Value = 512;
                        nYMax.DecimalPlaces = 0;
                        nYMax.Increment = 16;

                        nYMin.Maximum = 496;
                        nYMin.Minimum = -512;
                        nYMin.Value = -512;
                        nYMin.DecimalPlaces = 0;
                        nYMin.Increment = 16;
                    }
                    break;
                default:
                    // Unknown slider values are set up exactly as ±2g.
                    GRange = 2;
                    GRangeInByte = 0;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        nYMax.Maximum = 200e-2M;
                        nYMax.Minimum = -200e-2M;
                        nYMax.Value = 200e-2M;
                        nYMax.Increment = 20e-2M;
                        nYMax.DecimalPlaces = 2;

                        nYMin.Maximum = 200e-2M;
                        nYMin.Minimum = -200e-2M;
                        nYMin.Value = -200e-2M;
                        nYMin.Increment = 20e-2M;
                        nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        nYMax.Maximum = 199.9e-1M;
                        nYMax.Minimum = -199.9e-1M;
                        nYMax.Value = 199.9e-1M;
                        nYMax.DecimalPlaces = 2;
                        nYMax.Increment = Math.Round((200 * 9.80665e-2M), 2);

                        nYMin.Maximum = 199.9e-1M;
                        nYMin.Minimum = -199.9e-1M;
                        nYMin.Value = -199.9e-1M;
                        nYMin.DecimalPlaces = 2;
                        nYMin.Increment = Math.Round((200 * 9.80665e-2M), 2);
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        nYMax.Maximum = 512;
                        nYMax.Minimum = -496;
                        nYMax.Value = 512;
                        nYMax.DecimalPlaces = 0;
                        nYMax.Increment = 16;

                        nYMin.Maximum = 496;
                        nYMin.Minimum = -512;
                        nYMin.Value = -512;
                        nYMin.DecimalPlaces = 0;
                        nYMin.Increment = 16;
                    }
                    break;
            }
            bMinMaxModified = false;
            // Plotter limits are taken from the rewritten spinners, so at ±4g in g units the plot
            // spans -4.00 to 4.00.
            SMB380_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            SMB380_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);

            // Range-dependent settings and thresholds are refreshed only after GRange and the plot
            // limits hold the new range.
            m_ChangeRangeSettings();

            UpdateThresholdSettings();
            // The plotter and each of its channels get the new GRange, so every trace scales with
            // the same range.
            SMB380_Plotter.GRange = GRange;
            foreach (Channel data in SMB380_Plotter.Channels)
            {
                data.GRange = GRange;
            }
            // V_bUpdateYAxis is set before both displays are redrawn, and the graphs are then
            // reset and restarted from offset zero.
            SMB380_Plotter.V_bUpdateYAxis = true;
            SMB380_Plotter.UpdateDisplay();
            SMB380_Plotter_Intr.UpdateDisplay();

            // Graph Reset
            SMB380_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            SMB380_Plotter.Start();

            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();
        }
    }
}
