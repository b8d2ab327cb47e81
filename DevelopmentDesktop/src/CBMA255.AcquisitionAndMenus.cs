/*
 * Handles the sensor form's menu dialogs, starts and stops data streaming, and plots the streamed
 * samples. Several handlers follow the same pattern: stop streaming if it is running, reset the
 * three plotters, re-read the register image with SendGetImageCommand, reinterpret it, and restart
 * streaming. btnStart_Click clears the buffers, optionally starts data export, starts reading,
 * starts the plotters and the connection timer, and locks the settings controls; btnStop_Click
 * undoes each of those steps. A worker loop polls while bProcessData is set and, while
 * bDisplayData is set, calls bgwUpdateData_ProgressChanged. That method locks
 * st_objBGWorkerProtect, reduces buffered samples to per-segment X/Y/Z min/max points plus
 * interrupt traces, and redraws. The scroll handlers switch all three plotters between sweep and
 * continuous scroll.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using USBHIDDRIVER;
using IxdeDex;
using Microsoft.VisualBasic.PowerPacks;
using DevelopmentDesktop.Properties;
using System.Timers;

namespace DevelopmentDesktop
{
    /// <summary>
    /// User Interface Class combining all BMA2xy events
    /// </summary>
    public partial class CBMA255 : CSensor
    {
        #region Events
        /// <summary>
        /// Record VDD & VDDIO when clicked on VDD VDDIO option
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckForDataAcquisition runs only on the COM interface, and it runs before the VDD
            // dialog is created or shown.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }


            // The VDD dialog is created on the first click and reused afterwards, so Owner and
            // g_bySID are set only at creation.
            if (fSetVddVddIO == null)
            {
                fSetVddVddIO = new cSetVddVddIO();
                fSetVddVddIO.Owner = this;
                fSetVddVddIO.g_bySID = ProtocolHandler.GetSID();
            }
            // The dialog opens only if GetCurrentVdd succeeds. On failure an error box is shown
            // and the method returns without calling Refresh.
            if ((fSetVddVddIO.GetCurrentVdd()))
            {
                fSetVddVddIO.BackColor = Color.White;
                fSetVddVddIO.ShowDialog();
            }
            else
            {

                MessageBox.Show("Failed to retrieve VDD \nPlease retry", "Error");
                return;
            }
            // Repaints the form after the modal dialog has closed.
            Refresh();
        }


        /// <summary>
        /// On Tool strip "comm selection" - handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fresh interface dialog is built on every click. Graph settings are recomputed only
            // when the user confirmed a selection.
            CCommInterface ComInterfaceSel = new CCommInterface();
            ComInterfaceSel.BackColor = Color.White;
            ComInterfaceSel.ShowDialog();

            if (ComInterfaceSel.V_bIsInterfaceSelected)
            {
                ComInterfaceSel.V_bIsInterfaceSelected = false;
                // SetPlotSettings runs last and receives e_ActualBandwidth and e_TimePerDiv as
                // they stand after AssignGraphParam and m_AssignBandwidth have run.
                AssignGraphParam();

                m_AssignBandwidth();


                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
        }

        /// <summary>
        /// Memory Map Dlg
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As with the VDD dialog, the acquisition check runs only on the COM interface.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The memory map dialog and its BMA255 register variable object are created once.
            // AssignBitDesc therefore runs only on the first click.
            if (MemoryMapDlg == null)
            {
                MemoryMapDlg = new CMemoryMap_BMA255();
                MemoryMapDlg.RegVariable = new cRegisterVariable_BMA255();
                MemoryMapDlg.Owner = this;

                MemoryMapDlg.RegVariable.AssignBitDesc();
            }
            // The dialog is shown only if MemoryMapDlgInit returns true. Otherwise the user gets a
            // retry message and nothing else changes.
            if (MemoryMapDlg.MemoryMapDlgInit())
            {
                MemoryMapDlg.ShowDialog();

                // After the modal dialog closes, register data is reinterpreted and parameters are
                // reinitialised before streaming is stopped and the plotters are cleared.
                ConvertRegData2Interpreted();
                InitializeParameters();

                // btnStop.Enabled serves as the streaming flag, because btnStart_Click enables it
                // and btnStop_Click disables it. Stopping also re-enables the controls that
                // btnStart_Click disabled.
                if (btnStop.Enabled) //better way to make sure data acquisition is in progress
                {
                    btnStop_Click(sender, e);
                }

                // All three plotters are reset so that no points drawn under the old register
                // settings remain.
                BMA250_Plotter.Reset();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr2.Reset();
            }
            else
            {
                MessageBox.Show("Memory Map Initialization Failed \nPlease retry", "Initialization Failed");

            }

        }
        /// <summary>
        /// Tool stip item to open the Register access dlg
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisterAccessStripMenuItem_Click(object sender, EventArgs e)
        {
            // The register access dialog is modeless and is rebuilt when it is null or disposed. A
            // form opened with Show is disposed when it is closed.
            if (RegisterAccessDlg == null || (RegisterAccessDlg.IsDisposed))
            {
                RegisterAccessDlg = new CRegisterAccess_BMA255();
                RegisterAccessDlg.Owner = this;

            }
            // The current readout rate is handed to the dialog on every click, cast to ushort.
            RegisterAccessDlg.usReadOutRateInHundredsOfus = (ushort)ReadOutRateInHundredsOfus;
            // RegisterAccessDlg_FormClosing is attached here; that handler is how writes made in
            // the dialog lead to a register image refresh.
            RegisterAccessDlg.FormClosing += RegisterAccessDlg_FormClosing;

            // A hidden dialog is shown as owned by this form. An open one is brought to the front
            // and restored from the minimised state.
            if (!RegisterAccessDlg.Visible)
            {
                RegisterAccessDlg.Show(this);
            }
            else
            {
                RegisterAccessDlg.Activate();
                RegisterAccessDlg.WindowState = FormWindowState.Normal;
            }

        }
        /// <summary>
        /// Handler for invoking Self test dlg box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelfTestlStripMenuItem_Click(object sender, EventArgs e)
        {
            // The self test dialog is cached and shown modally, which blocks this handler until it
            // closes.
            if (SelfTestDlg == null)
            {
                SelfTestDlg = new CSelftest_BMA255();
                SelfTestDlg.Owner = this;
            }
            SelfTestDlg.ShowDialog();
            // The refresh below runs only when the dialog reports g_bSelfTest0Tested. The flag is
            // not cleared here, so later openings repeat the refresh while it stays set.
            if (SelfTestDlg.g_bSelfTest0Tested)
            {
                System.Threading.Thread.Sleep(50);

                // bRestart remembers whether streaming was running, so it can be resumed after the
                // register image is re-read.
                bool bRestart = false;
                if (btnStop.Enabled)
                {
                    bRestart = true;
                    btnStop_Click(sender, e);
                }

                BMA250_Plotter.Reset();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr2.Reset();
                // Unlike the register access path, ConvertRegData2Interpreted and
                // InitializeParameters run whatever SendGetImageCommand returns.
                bool b_Success = SendGetImageCommand();

                ConvertRegData2Interpreted();
                InitializeParameters();
                if (bRestart)
                {
                    btnStart_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Tool strip menu clicked - open copyrights info
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CopyrightsDlg == null)
            {
                CopyrightsDlg = new cCopyrights();
            }
            CopyrightsDlg.BackColor = Color.White;
            CopyrightsDlg.ShowDialog();
            this.Refresh();
        }


        /// <summary>
        /// Called when Register Access dialog is closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisterAccessDlg_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Acts only when the dialog reports a completed register write. The flag is cleared
            // first, so a later close without writes does nothing.
            if (RegisterAccessDlg.bWriteRegDone)
            {

                RegisterAccessDlg.bWriteRegDone = false;

                // The order is: stop streaming, clear the plotters, re-read the image, then
                // restart only if streaming had been running.
                bool bRestart = false;
                if (btnStop.Enabled)
                {
                    btnStop_Click(sender, e);
                    bRestart = true; // due to access the serial comm port register in Register access window
                }

                BMA250_Plotter.Reset();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr2.Reset();


                // bFlagWrite is true only while this one SendGetImageCommand call runs, which
                // marks the read as following a register write.
                cRegisterVariable_BMA255.bFlagWrite = true;
                bool b_Success = SendGetImageCommand();
                cRegisterVariable_BMA255.bFlagWrite = false;

                // The interpreted values and parameters are updated only when the read succeeded.
                // A failed read keeps the previous values.
                if (b_Success)
                {
                    ConvertRegData2Interpreted();
                    InitializeParameters();
                }

                if (bRestart)
                {
                    btnStart_Click(sender, e);
                }
            }
            // The form is repainted only when streaming is stopped. While streaming, the plotters
            // redraw themselves from the worker loop.
            if (!btnStop.Enabled) this.Refresh();
        }

        /// <summary>
        /// Start Button Callback, which triggers the data stream process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {

            bool b_Success = false;
            // Clear the buffer  before streaming begins
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // Only the COM interface has its serial buffer cleared. The ring buffer, the
                // higher time/div count and the interrupt LEDs are cleared for every interface, so
                // samples from an earlier run are never plotted.
                ProtocolHandler.M_ClearSerialBuffer();
            }
            objRingBuffer.M_ClearBuffer();
            HigherTimePerDiv_ClearCount();
            m_ClearInterruptLEDs();

            // Data export requires a file chosen beforehand. Without one, the box is unchecked and
            // the method returns before any streaming starts.
            if (chkDataExport.Checked)
            {
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed",
                                    "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
                else
                {
                    // The export dialog receives the readout rate in both units, the g range, a
                    // bandwidth label and the operating mode, so it can record them.
                    DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
                    DataExportDlg.ReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus;

                    DataExportDlg.GRange = GRange;
                    // Combo index 0 to 7 maps to a bandwidth label; for example, index 4 gives
                    // "125". Any other index, including -1 for no selection, falls back to "7.8".
                    switch (cbBandwidth.SelectedIndex)
                    {
                        case 0:
                            DataExportDlg.strBandwidth = "7.8";
                            break;
                        case 1:
                            DataExportDlg.strBandwidth = "15.6";
                            break;
                        case 2:
                            DataExportDlg.strBandwidth = "31.3";
                            break;
                        case 3:
                            DataExportDlg.strBandwidth = "62.5";
                            break;
                        case 4:
                            DataExportDlg.strBandwidth = "125";
                            break;
                        case 5:
                            DataExportDlg.strBandwidth = "250";
                            break;
                        case 6:
                            DataExportDlg.strBandwidth = "500";
                            break;
                        case 7:
                            DataExportDlg.strBandwidth = "1000";
                            break;
                        default:
                            DataExportDlg.strBandwidth = "7.8";
                            break;
                    }
                    // This cast converts by numeric value, so both enums must list the modes with
                    // the same underlying numbers.
                    DataExportDlg.eOpMode = (CDataExport_BMA255.OpMode)e_OpMode;
                    // If StartDataExport throws, the user gets the same file prompt, export is
                    // unchecked, and streaming is not started.
                    try
                    {
                        DataExportDlg.StartDataExport();
                    }
                    catch(Exception)
                    {
                        MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed",
                        "Select file first");
                        chkDataExport.Checked = false;
                        return;
                    }
                }
            }
            // Reading starts at the rate in hundreds of microseconds, truncated to ushort, before
            // display and plotting are enabled.
            BMA255_StartReadingData((ushort)ReadOutRateInHundredsOfus);




            // Setting bDisplayData lets the worker loop start calling
            // bgwUpdateData_ProgressChanged. bFirstTime and a zero offset make the grid start from
            // its origin.
            bDisplayData = true;
            GraphComponents_BMA250.Gridline.bFirstTime = true;
            BMA250_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0.0f;
            BMA250_Plotter.Start();

            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();

            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();

            // The connection timer drives ConnectedStatusTimer_Elapsed while streaming. The LED is
            // set active right away, without waiting for the first tick.
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();

            LED_ConnStatus.Active = true;

            // The streaming state is kept in st_bDataStreamingStatus and also pushed to the
            // protocol handler.
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            // Swapping the two buttons also flips the flag that other handlers read as "streaming
            // active".
            btnStop.Enabled = true;
            btnStart.Enabled = false;
            // The navigation button is hidden only when Global.Value is true.
            if (Global.Value)
            { BMMnavigbt.Visible = false; }
            // Menus and groups that change sensor settings or the interface are locked while
            // streaming. Register access is locked only on COM, so on other interfaces it stays
            // usable.
            chkDataExport.Enabled = false;
            dataExportToolStripMenuItem.Enabled = false;

            memoryMapToolStripMenuItem.Enabled = false;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                RegisterAccessStripMenuItem.Enabled = false;
            }
            setVDDVDDIOToolStripMenuItem.Enabled = false;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;

            gbSleepLatch.Enabled = false;
            gbSelfTestStngs.Enabled = false;
            btnUpdateImage.Enabled = false;
            btnResetSensor.Enabled = false;
            gbSensorSettings.Enabled = false;
        }

        /// <summary>
        /// Stop Button Callback, which ends the data stream process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Export is stopped only when its box is checked, which matches the condition under
            // which btnStart_Click started it.
            if (chkDataExport.Checked)
            {
                DataExportDlg.StopDataExport();
            }

            // bDisplayData is cleared first, so the worker loop stops plotting before the plotters
            // are stopped.
            bDisplayData = false;
            // Ends any continuous scrolling in progress. Clearing bFirstTime mirrors the start
            // handler, which set it.
            if (GraphComponents_BMA250.Gridline.ContinuousScroll && GraphComponents_BMA250.Gridline.bStartScrolling)
            {
                GraphComponents_BMA250.Gridline.bStartScrolling = false;
            }
            GraphComponents_BMA250.Gridline.bFirstTime = false;

            BMA250_Plotter.Stop();
            BMA250_Plotter_Intr1.Stop();
            BMA250_Plotter_Intr2.Stop();

            // Stops connection polling and turns off the connection LED.
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();

            LED_ConnStatus.Active = false;

            // Reading is stopped on every interface. On COM, M_StopDataAcquisition is called as
            // well.
            BMA255_StopReadingData();
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                M_StopDataAcquisition();
            }
            // Waits 200 ms on the calling thread after the stop commands, before the streaming
            // status is cleared and the controls are unlocked.
            System.Threading.Thread.Sleep(200);

            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            // Mirrors btnStart_Click, re-enabling each control it disabled; register access again
            // only on COM.
            btnStop.Enabled = false;
            btnStart.Enabled = true;
            chkDataExport.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;

            memoryMapToolStripMenuItem.Enabled = true;
            if (Global.Value)
            { BMMnavigbt.Visible = true; }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                RegisterAccessStripMenuItem.Enabled = true;
            }
            setVDDVDDIOToolStripMenuItem.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;

            gbSleepLatch.Enabled = true;
            gbSelfTestStngs.Enabled = true;
            btnUpdateImage.Enabled = true;
            btnResetSensor.Enabled = true;
            gbSensorSettings.Enabled = true;
        }

        #endregion

        #region BackGroundWorkers
        /// <summary>
        /// Thread function reads the content of the buffer if display is enabled
        /// </summary>
        private void bgwUpdateData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs until bProcessData is cleared. Each pass sleeps at least 5 ms, even when
            // nothing is displayed, which gives at most about 200 passes a second.
            while (bProcessData)
            {
                System.Threading.Thread.Sleep(5);
                if (bDisplayData)
                {
                    // Called directly on the worker thread, not through ReportProgress, so the
                    // plotter and LED updates below are made from this thread.
                    bgwUpdateData_ProgressChanged();
                }
            }
        }
        /// <summary>
        /// Plotting of channels
        /// </summary>
        void bgwUpdateData_ProgressChanged()
        {
            // The lock on st_objBGWorkerProtect serialises whole plotting passes. Plot and wait
            // counts are copied to locals so one pass uses a single consistent pair.
            lock (st_objBGWorkerProtect)
            {
                int iBufferCount = 0;
                int iBufferCounter = 0;
                int iNoOfSamplesToPlot = NoOfSamplesToPlot;
                int iNoOfSamplesToWaitFor = NoOfSamplesToWaitFor;
                // Only these two time/div values take the pre-reduced accumulator path; every
                // other value reads raw samples from the ring buffer.
                if ((TimePerDiv == 0x927C0) || (TimePerDiv == 0x36EE80))     //higher Time/Div
                {
                    // Display entire data

                    iBufferCount = HigherTimePerDiv_GetCount();
                    // This path needs strictly more accumulated entries than the wait count, while
                    // the ring buffer path accepts equality. With a wait count of 10, 11 entries
                    // are needed here.
                    if (iBufferCount > iNoOfSamplesToWaitFor)
                    {

                        // Draws one pre-reduced min/max point, clears the accumulator count, and
                        // forwards that point's four interrupt status bytes to ActivateInterrupts.
                        ts_BMA255SampleMinMax_HigherTimePerDiv ts_HigherTimePerDiv_OneSample = new ts_BMA255SampleMinMax_HigherTimePerDiv();
                        ts_HigherTimePerDiv_OneSample = HigherTimePerDiv_GetOneSample();
                        UpdateGraph_MinMax_HigherTimePerDiv(ts_HigherTimePerDiv_OneSample);

                        HigherTimePerDiv_ClearCount();
                        ts_BMA255_InterruptStatus objtsBMA255IntStatus = new ts_BMA255_InterruptStatus();
                        objtsBMA255IntStatus.v_IntStatus1_u8r = ts_HigherTimePerDiv_OneSample.v_IntStatus1_u8r;
                        objtsBMA255IntStatus.v_IntStatus2_u8r = ts_HigherTimePerDiv_OneSample.v_IntStatus2_u8r;
                        objtsBMA255IntStatus.v_IntStatus3_u8r = ts_HigherTimePerDiv_OneSample.v_IntStatus3_u8r;
                        objtsBMA255IntStatus.v_IntStatus4_u8r = ts_HigherTimePerDiv_OneSample.v_IntStatus4_u8r;
                        ActivateInterrupts(objtsBMA255IntStatus);

                        // The grid offset advances by 683 divided by (MyXRangeInMs − PlotRate),
                        // times RefreshRateInMs. For example, 5000, 100 and 50 give about 6.97.
                        // Ranges up to 1000 ms add 683/(2000 − PlotRate)×100, about 35.9 at
                        // PlotRate 100. The offset wraps modulo 683/GraduationsX; with 10
                        // graduations, 70.0 becomes 1.7.
                        if (GraphComponents_BMA250.Gridline.bStartScrolling)
                        {
                            float xvalue = Convert.ToSingle((683.0 / Convert.ToSingle((BMA250_Plotter.GraduationsX))));
                            GraphComponents_BMA250.Gridline.V_stInitialOffset += Convert.ToSingle(683) / ((GraphComponents_BMA250.Plotter.MyXRangeInMs) - BMA250_Plotter.PlotRate) * Convert.ToSingle(RefreshRateInMs);
                            if (GraphComponents_BMA250.Plotter.MyXRangeInMs <= 1000)
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset += Convert.ToSingle(683.0f) / (2000.0f - BMA250_Plotter.PlotRate) * 100.0f;
                            }
                            if (GraphComponents_BMA250.Gridline.V_stInitialOffset >= xvalue)
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset = GraphComponents_BMA250.Gridline.V_stInitialOffset % xvalue;
                            }
                        }
                        // Passes V_bUpdateYAxis through to RecalculateAndUpdate, so the Y axis is
                        // recalculated only when the plotter requests it.
                        if (BMA250_Plotter.V_bUpdateYAxis)
                        {
                            BMA250_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA250_Plotter.RecalculateAndUpdate(false);
                        }
                        // The main plotter is recalculated first, then the interrupt plotters
                        // rebuild their point lists, and each display is refreshed.
                        BMA250_Plotter_Intr1.UpdatePointsList();
                        BMA250_Plotter.UpdateDisplay();
                        BMA250_Plotter_Intr1.UpdateDisplay();

                        BMA250_Plotter_Intr2.UpdatePointsList();
                        BMA250_Plotter_Intr2.UpdateDisplay();
                    }
                }
                else
                {
                    // Counts the ring buffer samples available for display; nothing is read unless
                    // at least the wait count is present.
                    iBufferCount = objRingBuffer.M_GetBufferCountForDisp();
                    ts_BMA255Sample BMA255DataSample = new ts_BMA255Sample();
                    ts_BMA255Sample BMA255DataSampleOutlier = new ts_BMA255Sample();
                    ts_BMA255Sample BMA255DataSampleUpdate = new ts_BMA255Sample();
                    int LowerTimePerDiv_Index = 0;
                    // Holds one slot per plotted point, indexed by segment.
                    byte[] arr_OutlierIndex = new byte[iNoOfSamplesToPlot];
                    int OutlierCounter = 0;
                    List<ts_BMA255Sample> lst_DiscardOutlier = new List<ts_BMA255Sample>();
                    byte OneSample_IntStatus2 = 0x00;
                    byte LowerTimePerDiv_IntStatus1 = 0x00;
                    byte LowerTimePerDiv_IntStatus2 = 0x00;
                    byte LowerTimePerDiv_IntStatus3 = 0x00;
                    byte LowerTimePerDiv_IntStatus4 = 0x00;
                    ts_BMA255SampleMinMax ts_BMA255SampleMinMax = new ts_BMA255SampleMinMax();
                    // With fewer than the wait count buffered, this pass draws nothing and leaves
                    // the samples in the buffer for a later pass.
                    if (iBufferCount >= iNoOfSamplesToWaitFor)
                    {
                        // The class-level min/max fields are zeroed before each batch; each
                        // segment then seeds them from its first sample.
                        BMA255DataSampleUpdate.v_ACCX_S16r = 0;
                        BMA255DataSampleUpdate.v_ACCY_S16r = 0;
                        BMA255DataSampleUpdate.v_ACCZ_S16r = 0;
                        v_sXAxis_Max = 0;
                        v_sXAxis_Min = 0;
                        v_sYAxis_Max = 0;
                        v_sYAxis_Min = 0;
                        v_sZAxis_Max = 0;
                        v_sZAxis_Min = 0;
                        // Exactly the wait count of samples is taken from the ring buffer, even in
                        // deep suspend, so the buffer is drained in every mode.
                        while (iBufferCounter < iNoOfSamplesToWaitFor)
                        {
                            lst_DiscardOutlier.Add(objRingBuffer.M_ReadOneSampleForDisplay());
                            iBufferCounter++;
                        }
                        // In DEEP_SUSPEND the batch is consumed without drawing points.
                        // ActivateInterrupts still receives all-zero statuses, and the displays
                        // are still refreshed.
                        if (e_OpMode != te_BMA255Modes.DEEP_SUSPEND) // accelerometer is active
                        {
                            #region Code that identifies Outliers at the Beginning

                            OneSample_IntStatus2 = lst_DiscardOutlier[0].v_IntStatus2_u8r;
                            // The four interrupt status bytes are OR-ed across the batch, so an
                            // interrupt in any sample survives. For example, 0x01 and 0x02 combine
                            // to 0x03.
                            for (iBufferCounter = 0; iBufferCounter < iNoOfSamplesToWaitFor; iBufferCounter++)
                            {
                                OneSample_IntStatus2 = lst_DiscardOutlier[iBufferCounter].v_IntStatus2_u8r;
                                LowerTimePerDiv_IntStatus1 |= lst_DiscardOutlier[iBufferCounter].v_IntStatus1_u8r;
                                LowerTimePerDiv_IntStatus2 |= lst_DiscardOutlier[iBufferCounter].v_IntStatus2_u8r;
                                LowerTimePerDiv_IntStatus3 |= lst_DiscardOutlier[iBufferCounter].v_IntStatus3_u8r;
                                LowerTimePerDiv_IntStatus4 |= lst_DiscardOutlier[iBufferCounter].v_IntStatus4_u8r;
                               

                                // When bit 0 of a sample's second status byte is set, that byte is
                                // stored in the slot of the current segment.
                                if ((OneSample_IntStatus2 & 0x01) == 0x01)
                                {
                                    arr_OutlierIndex[OutlierCounter] = OneSample_IntStatus2;
                                }

                                // The segment counter advances every (wait ÷ plot) samples; wait
                                // 100 and plot 10 gives every 10th sample. This division and
                                // MinMax_Segment_Size both need the wait count to be at least the
                                // plot count, otherwise the divisor is zero.
                                if ((iBufferCounter + 1) % (iNoOfSamplesToWaitFor / iNoOfSamplesToPlot) == 0)
                                {
                                    OutlierCounter++;
                                }
                                if (OutlierCounter >= iNoOfSamplesToPlot)
                                {
                                    break;
                                }
                            }
                            #endregion

                            // Integer division drops the remainder. With wait 105 and plot 10 the
                            // size is 10, so samples 100 to 104 are read but not plotted.
                            int MinMax_Segment_Size = iNoOfSamplesToWaitFor / iNoOfSamplesToPlot;
                            // Each outer pass covers one segment starting at a multiple of the
                            // segment size; the loop ends after plot-count segments.
                            for (LowerTimePerDiv_Index = 0; (LowerTimePerDiv_Index / MinMax_Segment_Size) < iNoOfSamplesToPlot; LowerTimePerDiv_Index += MinMax_Segment_Size)
                            {
                                v_sXAxis_Max = lst_DiscardOutlier[LowerTimePerDiv_Index].v_ACCX_S16r;
                                v_sXAxis_Min = v_sXAxis_Max;
                                v_sYAxis_Max = lst_DiscardOutlier[LowerTimePerDiv_Index].v_ACCY_S16r;
                                v_sYAxis_Min = v_sYAxis_Max;
                                v_sZAxis_Max = lst_DiscardOutlier[LowerTimePerDiv_Index].v_ACCZ_S16r;
                                v_sZAxis_Min = v_sZAxis_Max;

                                #region searching for MinMax inside a segment and loading it to graph
                                // Tracks per-axis max and min across the segment. The segment's
                                // IntStatus2 ends up as that of its last sample, unlike the OR-ed
                                // bytes sent to ActivateInterrupts.
                                for (int iLoopIndex = LowerTimePerDiv_Index; iLoopIndex < LowerTimePerDiv_Index + MinMax_Segment_Size; iLoopIndex++)
                                {
                                    if (lst_DiscardOutlier[iLoopIndex].v_ACCX_S16r >= v_sXAxis_Max)
                                    {
                                        v_sXAxis_Max = lst_DiscardOutlier[iLoopIndex].v_ACCX_S16r;
                                    }
                                    else if (lst_DiscardOutlier[iLoopIndex].v_ACCX_S16r <= v_sXAxis_Min)
                                    {
                                        v_sXAxis_Min = lst_DiscardOutlier[iLoopIndex].v_ACCX_S16r;
                                    }

                                    if (lst_DiscardOutlier[iLoopIndex].v_ACCY_S16r >= v_sYAxis_Max)
                                    {
                                        v_sYAxis_Max = lst_DiscardOutlier[iLoopIndex].v_ACCY_S16r;
                                    }
                                    else if (lst_DiscardOutlier[iLoopIndex].v_ACCY_S16r <= v_sYAxis_Min)
                                    {
                                        v_sYAxis_Min = lst_DiscardOutlier[iLoopIndex].v_ACCY_S16r;
                                    }

                                    if (lst_DiscardOutlier[iLoopIndex].v_ACCZ_S16r >= v_sZAxis_Max)
                                    {
                                        v_sZAxis_Max = lst_DiscardOutlier[iLoopIndex].v_ACCZ_S16r;
                                    }
                                    else if (lst_DiscardOutlier[iLoopIndex].v_ACCZ_S16r <= v_sZAxis_Min)
                                    {
                                        v_sZAxis_Min = lst_DiscardOutlier[iLoopIndex].v_ACCZ_S16r;
                                    }
                                    ts_BMA255SampleMinMax.v_IntStatus2_u8r = lst_DiscardOutlier[iLoopIndex].v_IntStatus2_u8r;
                                  }
                                // One min/max point per segment is written and pushed to the
                                // channels via UpdateGraph_MinMax.
                                ts_BMA255SampleMinMax.v_sACCX_Max = v_sXAxis_Max;
                                ts_BMA255SampleMinMax.v_sACCX_Min = v_sXAxis_Min;
                                ts_BMA255SampleMinMax.v_sACCY_Max = v_sYAxis_Max;
                                ts_BMA255SampleMinMax.v_sACCY_Min = v_sYAxis_Min;
                                ts_BMA255SampleMinMax.v_sACCZ_Max = v_sZAxis_Max;
                                ts_BMA255SampleMinMax.v_sACCZ_Min = v_sZAxis_Min;

                                UpdateGraph_MinMax(ts_BMA255SampleMinMax);
                                #endregion
                            }
                        }
                        // The batch is discarded after plotting; those samples cannot be drawn
                        // again.
                        lst_DiscardOutlier.Clear();
                         

                        // ActivateInterrupts is called once per batch with the status bytes OR-ed
                        // over all samples.
                        ts_BMA255_InterruptStatus objtsBMA255IntStatus = new ts_BMA255_InterruptStatus();
                        objtsBMA255IntStatus.v_IntStatus1_u8r = LowerTimePerDiv_IntStatus1;
                        objtsBMA255IntStatus.v_IntStatus2_u8r = LowerTimePerDiv_IntStatus2;
                        objtsBMA255IntStatus.v_IntStatus3_u8r = LowerTimePerDiv_IntStatus3;
                        objtsBMA255IntStatus.v_IntStatus4_u8r = LowerTimePerDiv_IntStatus4;

                        ActivateInterrupts(objtsBMA255IntStatus );


                        //  To solve scrolling issue for continuous scroll.
                        if (GraphComponents_BMA250.Gridline.bStartScrolling)
                        {
                            float xvalue = Convert.ToSingle((683.0 / Convert.ToSingle((BMA250_Plotter.GraduationsX))));
                            GraphComponents_BMA250.Gridline.V_stInitialOffset += Convert.ToSingle(683) / ((GraphComponents_BMA250.Plotter.MyXRangeInMs) - BMA250_Plotter.PlotRate) * Convert.ToSingle(RefreshRateInMs);
                            if (GraphComponents_BMA250.Plotter.MyXRangeInMs <= 1000)
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset += Convert.ToSingle(683.0f) / (2000.0f - BMA250_Plotter.PlotRate) * 100.0f;
                            }
                            if (GraphComponents_BMA250.Gridline.V_stInitialOffset >= xvalue)
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset = GraphComponents_BMA250.Gridline.V_stInitialOffset % xvalue;
                            }
                        }
                        // Uses the same redraw sequence as the accumulator branch.
                        if (BMA250_Plotter.V_bUpdateYAxis)
                        {
                            BMA250_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA250_Plotter.RecalculateAndUpdate(false);
                        }
                        BMA250_Plotter_Intr1.UpdatePointsList();
                        BMA250_Plotter.UpdateDisplay();
                        BMA250_Plotter_Intr1.UpdateDisplay();

                        BMA250_Plotter_Intr2.UpdatePointsList();
                        BMA250_Plotter_Intr2.UpdateDisplay();
                    }
                }
            }
        }


        /// <summary>
        /// Plots one raw sample as a point with min 0 and max set to each axis value. The interrupt
        /// traces match IntStatus2 by equality, so 0x01 lights only trace 1, 0x02 only trace 2, and
        /// 0x03 neither.
        /// </summary>
        private void UpdateGraph(ts_BMA255Sample s_S_ACCXYZ)
        {
            GraphComponents_BMA250.Channel.ts_PtMinMax PtMinMax = new GraphComponents_BMA250.Channel.ts_PtMinMax();

            PtMinMax.fMin = 0;

            PtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCX_S16r);
            BMA250_Plotter.Channels[0].s_PtMinMax = PtMinMax;
            PtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCY_S16r);
            BMA250_Plotter.Channels[1].s_PtMinMax = PtMinMax;
            PtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCZ_S16r);
            BMA250_Plotter.Channels[2].s_PtMinMax = PtMinMax;
            if (s_S_ACCXYZ.v_IntStatus2_u8r == 0x01)
            {
                PtMinMax.fMax = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                PtMinMax.fMax = 0;
                Led_Interrupt1.Active = false;
            }
            BMA250_Plotter_Intr1.Channels[0].s_PtMinMax = PtMinMax;


            if (s_S_ACCXYZ.v_IntStatus2_u8r == 0x02)
            {
                PtMinMax.fMax = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                PtMinMax.fMax = 0;
                Led_Interrupt2.Active = false;
            }
            BMA250_Plotter_Intr2.Channels[0].s_PtMinMax = PtMinMax;
        }

        /// <summary>
        /// Sets each axis channel's min/max from the segment. The interrupt traces and LEDs follow
        /// GetInterruptBitValue on IntStatus2 with arguments 1 and 2, so each trace can be set
        /// independently.
        /// </summary>
        private void UpdateGraph_MinMax(ts_BMA255SampleMinMax s_BMA255SampleMinMax)
        {
            GraphComponents_BMA250.Channel.ts_PtMinMax PtMinMax = new GraphComponents_BMA250.Channel.ts_PtMinMax();

           

            PtMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCX_Max);
            PtMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCX_Min);
            BMA250_Plotter.Channels[0].s_PtMinMax = PtMinMax;

            PtMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCY_Max);
            PtMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCY_Min);
            BMA250_Plotter.Channels[1].s_PtMinMax = PtMinMax;

            PtMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCZ_Max);
            PtMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCZ_Min);
            BMA250_Plotter.Channels[2].s_PtMinMax = PtMinMax;
            if (GetInterruptBitValue(s_BMA255SampleMinMax.v_IntStatus2_u8r, 1))
            {
                PtMinMax.fMax = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                PtMinMax.fMax = 0;
                Led_Interrupt1.Active = false;
            }
            BMA250_Plotter_Intr1.Channels[0].s_PtMinMax = PtMinMax;


            if (GetInterruptBitValue(s_BMA255SampleMinMax.v_IntStatus2_u8r, 2))
            {
                PtMinMax.fMax = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                PtMinMax.fMax = 0;
                Led_Interrupt2.Active = false;
            }
            BMA250_Plotter_Intr2.Channels[0].s_PtMinMax = PtMinMax;
        }
        /// <summary>
        /// Does the same as UpdateGraph_MinMax for the accumulator sample used at the higher
        /// time/div settings.
        /// </summary>
        private void UpdateGraph_MinMax_HigherTimePerDiv(ts_BMA255SampleMinMax_HigherTimePerDiv s_BMA255SampleMinMax_HigherTimePerDiv)
        {
            GraphComponents_BMA250.Channel.ts_PtMinMax PtMinMax = new GraphComponents_BMA250.Channel.ts_PtMinMax();

            PtMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCX_Max);
            PtMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCX_Min);
            BMA250_Plotter.Channels[0].s_PtMinMax = PtMinMax;

            PtMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCY_Max);
            PtMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCY_Min);
            BMA250_Plotter.Channels[1].s_PtMinMax = PtMinMax;

            PtMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCZ_Max);
            PtMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCZ_Min);
            BMA250_Plotter.Channels[2].s_PtMinMax = PtMinMax;
            if (GetInterruptBitValue(s_BMA255SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 1))
            {
                PtMinMax.fMax = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                PtMinMax.fMax = 0;
                Led_Interrupt1.Active = false;
            }
            BMA250_Plotter_Intr1.Channels[0].s_PtMinMax = PtMinMax;


            if (GetInterruptBitValue(s_BMA255SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 2))
            {
                PtMinMax.fMax = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                PtMinMax.fMax = 0;
                Led_Interrupt2.Active = false;
            }
            BMA250_Plotter_Intr2.Channels[0].s_PtMinMax = PtMinMax;
        }
        #endregion

        #region DataReceptionEvents

        /// <summary>
        /// Function to check the communication with the board every 1 second
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConnectedStatusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on the UI thread and only updates the connection LED and grid flag from the
            // board status.
            if (ProtocolHandler.GetBoardConnStatus())
            {
                // GetBoardConnStatus is polled on each tick between btnStart_Click, which starts
                // the timer, and btnStop_Click, which stops it.
                LED_ConnStatus.Active = true;
                GraphComponents_BMA250.Gridline.bConnectionStatus = true;
            }
            else
            {
                LED_ConnStatus.Active = false;
                GraphComponents_BMA250.Gridline.bConnectionStatus = false;
            }
        }

        /// <summary>
        /// Toggles on eScrollMode. Each branch sets the scroll style on all three plotters and the
        /// grid, swaps the icon, restarts the plotters from a zero offset, redraws, then records
        /// the new mode. Any other mode value changes nothing.
        /// </summary>
        private void tgContinuousSweep_Click(object sender, EventArgs e)
        {
            switch (eScrollMode)
            {
                case GraphScrollMode.Sweep:
                    BMA250_Plotter.SetContinuousScroll(true);
                    BMA250_Plotter_Intr1.SetContinuousScroll(true);
                    BMA250_Plotter_Intr2.SetContinuousScroll(true);
                    GraphComponents_BMA250.Gridline.ContinuousScroll = true;
                    tgContinuousSweep.Image = Resources.Joystick_Left;
                    BMA250_Plotter.Reset();
                    GraphComponents_BMA250.Gridline.V_stInitialOffset = 0.0f;
                    BMA250_Plotter.Start();
                    BMA250_Plotter.UpdateDisplay();

                    BMA250_Plotter_Intr1.Reset();
                    BMA250_Plotter_Intr1.Start();
                    BMA250_Plotter_Intr1.UpdateDisplay();

                    BMA250_Plotter_Intr2.Reset();
                    BMA250_Plotter_Intr2.Start();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                    eScrollMode = GraphScrollMode.Continuous;
                    break;
                case GraphScrollMode.Continuous:
                    BMA250_Plotter.SetContinuousScroll(false);
                    BMA250_Plotter_Intr1.SetContinuousScroll(false);
                    BMA250_Plotter_Intr2.SetContinuousScroll(false);
                    GraphComponents_BMA250.Gridline.ContinuousScroll = false;
                    tgContinuousSweep.Image = Resources.Joystick_Right;
                    BMA250_Plotter.Reset();
                    GraphComponents_BMA250.Gridline.V_stInitialOffset = 0.0f;
                    BMA250_Plotter.Start();
                    BMA250_Plotter.UpdateDisplay();

                    BMA250_Plotter_Intr1.Reset();
                    BMA250_Plotter_Intr1.Start();
                    BMA250_Plotter_Intr1.UpdateDisplay();

                    BMA250_Plotter_Intr2.Reset();
                    BMA250_Plotter_Intr2.Start();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                    eScrollMode = GraphScrollMode.Sweep;
                    break;


            }
        }

        /// <summary>
        /// Selects continuous scroll whatever the current mode, with the same steps as the toggle's
        /// Sweep branch. Clicking it again still resets and restarts the plotters.
        /// </summary>
        private void lblContinuousScroll_Click(object sender, EventArgs e)
        {
            BMA250_Plotter.SetContinuousScroll(true);
            BMA250_Plotter_Intr1.SetContinuousScroll(true);
            BMA250_Plotter_Intr2.SetContinuousScroll(true);
            GraphComponents_BMA250.Gridline.ContinuousScroll = true;
            tgContinuousSweep.Image = Resources.Joystick_Left;
            BMA250_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0.0f;
            BMA250_Plotter.Start();
            BMA250_Plotter.UpdateDisplay();

            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();
            BMA250_Plotter_Intr1.UpdateDisplay();

            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();
            BMA250_Plotter_Intr2.UpdateDisplay();
            eScrollMode = GraphScrollMode.Continuous;
        }

        /// <summary>
        /// Selects sweep whatever the current mode, matching the toggle's Continuous branch,
        /// including the plotter reset on repeated clicks.
        /// </summary>
        private void lblSweepScroll_Click(object sender, EventArgs e)
        {
            BMA250_Plotter.SetContinuousScroll(false);
            BMA250_Plotter_Intr1.SetContinuousScroll(false);
            BMA250_Plotter_Intr2.SetContinuousScroll(false);
            GraphComponents_BMA250.Gridline.ContinuousScroll = false;
            tgContinuousSweep.Image = Resources.Joystick_Right;
            BMA250_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0.0f;
            BMA250_Plotter.Start();
            BMA250_Plotter.UpdateDisplay();

            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();
            BMA250_Plotter_Intr1.UpdateDisplay();

            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();
            BMA250_Plotter_Intr2.UpdateDisplay();
            eScrollMode = GraphScrollMode.Sweep;
        }
        #endregion
    }
}
