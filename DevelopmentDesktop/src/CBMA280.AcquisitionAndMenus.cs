/*
 * Runs the accelerometer window's acquisition cycle and the menu dialogs that change the sensor
 * setup around it. Start clears old samples, begins reading at the readout rate, sets bDisplayData
 * and locks the configuration controls; Stop reverses these steps. A background loop polls every 5
 * ms and, while bDisplayData is set, drains the ring buffer in batches, reduces each batch to
 * per-bucket min/max points, ORs the interrupt status bytes, and redraws the acceleration and both
 * interrupt plotters. Dialogs that can rewrite registers (memory map, register access, self test)
 * stop any running stream, reset the plotters and re-read the register image so the displayed
 * settings match the device.
 */
using IxdeDex;
using DevelopmentDesktop.Properties;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Threading;
using GraphComponents_BMA250;
using Microsoft.Win32.SafeHandles;

namespace DevelopmentDesktop
{
    public partial class CBMA280 : CSensor
    {
        #region 'Control events'

        #region 'File: VDD_VDDIO'

        /******************************************************************
        Name : setVDDVDDIOToolStripMenuItem_Click
        Parameters: None
        Description: Handles the Dialog box for VDD_VDDIO
       *******************************************************************/
        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The COM interface gets CheckForDataAcquisition before the dialog opens; other
            // interfaces go straight to the dialog.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // The dialog is built once and kept in fSetVddVddIO, so later openings reuse it and
            // its SID is read from the protocol handler only on that first creation.
            if (fSetVddVddIO == null)
            {
                fSetVddVddIO = new cSetVddVddIO();
                fSetVddVddIO.Owner = this;
                fSetVddVddIO.g_bySID = ProtocolHandler.GetSID();

            }

            // The dialog is shown only after GetCurrentVdd succeeds; on failure the handler shows
            // an error and returns before Refresh.
            if (fSetVddVddIO.GetCurrentVdd() == true)
            {
                // Added for the safety time setting background color of VDD VDDIO form
                fSetVddVddIO.BackColor = Color.White;
                fSetVddVddIO.ShowDialog();
            }
            else
            {
                MessageBox.Show("Failed to retrieve VDD \nPlease retry", "Error");
                return;
            }
            Refresh();
        }
        #endregion

        #region 'Communication Interface Selection'

        /// <summary>
        /// Builds a new interface dialog on every click, so no selection state carries over between
        /// openings.
        /// </summary>
        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CCommInterface pfrmCommInterface = new CCommInterface();

            pfrmCommInterface.BackColor = System.Drawing.Color.White;
            pfrmCommInterface.ShowDialog();

            // V_bIsInterfaceSelected is true only when the user confirmed a choice; it is cleared
            // here so it cannot fire again, and the graph parameters, bandwidth and plot timing
            // are recomputed for the newly chosen link in that order, because SetPlotSettings uses
            // e_ActualBandwidth and e_TimePerDiv as set by the two calls before it.
            if (pfrmCommInterface.V_bIsInterfaceSelected)
            {
                pfrmCommInterface.V_bIsInterfaceSelected = false;
                AssignGraphParam();
                m_AssignBandwidth();
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
        }

        #endregion
        #region 'Memory Map'

        /******************************************************************
        Name : memoryMapToolStripMenuItem_Click
        Parameters: None
        Description: Handles the Dialog box for MemoryMap
        Rev History: Initial
       *******************************************************************/
        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // The memory map dialog and its register variable are created once; AssignBitDesc runs
            // only on that first creation, and later openings reuse the same descriptions.
            if (MemoryMapDlg == null)
            {
                MemoryMapDlg = new CMemoryMap_BMA280();

                MemoryMapDlg.RegVariable = new cRegisterVariable_BMA280();
                MemoryMapDlg.Owner = this;
                MemoryMapDlg.RegVariable.AssignBitDesc();
            }
            // MemoryMapDlgInit must succeed before the dialog is shown; if it fails, nothing else
            // happens apart from the message.
            if (MemoryMapDlg.MemoryMapDlgInit() == true)
            {
                MemoryMapDlg.ShowDialog();
                // After the modal dialog closes, the register data is reinterpreted and the
                // parameters rebuilt, since registers may have been edited there. A running stream
                // is then stopped and the three plotters cleared; unlike the self-test path,
                // streaming is not restarted.
                ConvertRegData2Interpreted();
                InitializeParameters();
                if (btnStop.Enabled == true)
                    btnStop_Click(sender, e);
                BMA250_Plotter.Reset();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr2.Reset();
            }
            else
            {
                MessageBox.Show("Memory Map Initialization Failed \nPlease retry", "Initialization Failed");
            }
        }
        #endregion
        #region 'RegisterAccess'

        /******************************************************************
        Name : RegisterAccessStripMenuItem_Click
        Parameters: None
        Description: Handles the Dialog box for RegisterAccess
       *******************************************************************/
        private void RegisterAccessStripMenuItem_Click(object sender, EventArgs e)
        {
            // Recreated when missing or already disposed, because a closed modeless form cannot be
            // shown again.
            if (RegisterAccessDlg == null || RegisterAccessDlg.IsDisposed)
            {
                RegisterAccessDlg = new CRegisterAccess_BMA280();
                RegisterAccessDlg.Owner = this;
            }
            // The current readout rate is copied in on every opening, so the dialog always sees
            // the value in use at that moment.
            RegisterAccessDlg.usReadOutRateInHundredsOfus = (UInt16)ReadOutRateInHundredsOfus;
            RegisterAccessDlg.FormClosing += RegisterAccessDlg_FormClosing;
            // The dialog is modeless: a hidden one is shown with this form as owner, while a
            // visible one is only brought forward and restored from minimised.
            if (!RegisterAccessDlg.Visible)
                RegisterAccessDlg.Show(this);
            else
            {
                RegisterAccessDlg.Activate();
                RegisterAccessDlg.WindowState = FormWindowState.Normal;
            }
        }

        #endregion

        #region 'Self Test'

        /******************************************************************
        Name : SelfTestlStripMenuItem_Click
        Parameters: None
        Description: Handles the Dialog box for Self-Test form 
        *******************************************************************/
        private void SelfTestlStripMenuItem_Click(object sender, EventArgs e)
        {
            // The self-test dialog is created once and shown modally, so the code below runs only
            // after it closes.
            if (SelfTestDlg == null)
            {
                SelfTestDlg = new CSelftest_BMA280();
                SelfTestDlg.Owner = this;
            }
            SelfTestDlg.ShowDialog();
            // g_bSelfTest0Tested marks that a self test ran. The handler waits 50 ms, stops
            // streaming if it was running (remembered in bTempStatus), clears the plots, re-reads
            // the register image and rebuilds the parameters, then restarts streaming only if it
            // had been running.
            if (SelfTestDlg.g_bSelfTest0Tested == true)
            {
                Thread.Sleep(50);
                Boolean bTempStatus = false;
                if (btnStop.Enabled == true)
                {
                    bTempStatus = true;
                    btnStop_Click(sender, e);
                }
                BMA250_Plotter.Reset();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr2.Reset();
                Boolean bSts = SendGetImageCommand();
                ConvertRegData2Interpreted();
                InitializeParameters();
                if (bTempStatus == true)
                {
                    btnStart_Click(sender, e);
                }
            }
        }

        #endregion

        #region 'About'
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
        #endregion
        #endregion

        #region 'Event Handlers'

        #region 'Called on RegisterAccessFormClose'

        /******************************************************************
        Name : RegisterAccessDlg_FormClosing
        Parameters: None
        Description: To handle the actions required after Register Access 
                     Form gets closed
        Rev History: Initial
       *******************************************************************/
        private void RegisterAccessDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nothing is reloaded unless the dialog reports a register write; the flag is cleared
            // first so a later close without writes does not repeat the reload.
            if (RegisterAccessDlg.bWriteRegDone == true)
            {
                RegisterAccessDlg.bWriteRegDone = false;
                Boolean bTempStatus = false;
                if (btnStop.Enabled == true)
                {
                    btnStop_Click(sender, e);
                    bTempStatus = true;
                }
                BMA250_Plotter.Reset();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr2.Reset();
                // The static bFlagWrite is raised only around this one image read and dropped
                // right after it.
                cRegisterVariable_BMA280.bFlagWrite = true;
                Boolean bSts = SendGetImageCommand();
                cRegisterVariable_BMA280.bFlagWrite = false;
               
                // The interpreted values and parameters are rebuilt only when the image read
                // succeeded, so a failed read leaves the previous settings on screen.
                if (bSts == true)
                {
                    ConvertRegData2Interpreted();
                    InitializeParameters();
                }
                // Streaming restarts only if it was running when the dialog closed, which matches
                // the stop done above.
                if (bTempStatus == true)
                {
                    btnStart_Click(sender, e);
                }
            }
            // The form is repainted only when not streaming, since during streaming the background
            // loop keeps redrawing the plots.
            if (btnStop.Enabled == false) this.Refresh();
        }

        #endregion

        #region 'Called on btnStart Click'

        /******************************************************************
        Name : btnStart_Click
        Parameters: None
        Description: To enable Start button, and call all other events required
                     on Start.
       *******************************************************************/
        private void btnStart_Click(object sender, EventArgs e)
        {
            // On COM the serial buffer is flushed, and on every interface the ring buffer and the
            // higher-time-per-div accumulator are emptied, so samples from an earlier run are not
            // plotted at the start of this one.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                ProtocolHandler.M_ClearSerialBuffer();
            }
            objRingBuffer.M_ClearBuffer();
            HigherTimePerDiv_ClearCount();

            m_ClearInterruptLEDs();
            // Data Export                        
           if (chkDataExport.Checked)
            {
               // Export needs a file chosen from the File menu first; if none is set, the checkbox
               // is cleared and Start aborts before any acquisition begins.
               if (DataExportDlg.fileName == null)
               {
                   MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                   chkDataExport.Checked = false;
                   return;
               }
                DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
                DataExportDlg.ReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus;
                DataExportDlg.GRange = GRange;

                // Maps the bandwidth selection index to the rounded text written to the export,
                // e.g. index 2 gives "31.3". Index -1 (no selection) or anything above 7 falls to
                // the default "7.8".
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

                // The two operation-mode enums are converted by their numeric values, so their
                // members must stay in the same order.
                DataExportDlg.eOpMode = (CDataExport_BMA255.OpMode)e_OpMode;
                // Any exception from StartDataExport is reported as a missing file: export is
                // switched off and Start aborts without reading data.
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
            // Reading starts before bDisplayData is set, and the background loop drains the ring
            // buffer only while bDisplayData is true.
            BMA280_StartReadingData((ushort)ReadOutRateInHundredsOfus);
            bDisplayData = true;
            // Setting bFirstTime and a zero initial offset before Reset and Start makes each plot
            // begin from a fresh grid alignment.
            Gridline.bFirstTime = true;
            BMA250_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            BMA250_Plotter.Start();
            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();
            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();
            LED_ConnStatus.Active = true;
            // The streaming flag is kept locally and pushed to the protocol handler, so both sides
            // agree that data is flowing.
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            // Stop and Start are mutually exclusive, and every control that could change sensor
            // configuration, VDD, interface or registers is disabled while streaming. Register
            // access is locked only on COM, and btnStop_Click re-enables exactly this same set.
            btnStop.Enabled = true;
            btnStart.Enabled = false;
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

        #endregion

        #region 'Called on btnStop Click'

        /******************************************************************
        Name : btnStop_Click
        Parameters: None
        Description: To enable Stop button, and call all other events required
                     on Stop.
        Rev History: Initial
       *******************************************************************/
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Export is stopped first, while the sensor is still streaming, and only if the export
            // box is checked; Start left that box checked only when export actually began.
            if (chkDataExport.Checked)
            {
                DataExportDlg.StopDataExport();
            }
            // Clearing bDisplayData stops the background loop from draining the ring buffer,
            // although the loop itself keeps polling.
            bDisplayData = false;
            // Continuous scrolling that had started is halted so the plot stays frozen where it
            // stopped.
            if (Gridline.ContinuousScroll && Gridline.bStartScrolling)
                Gridline.bStartScrolling = false;
            Gridline.bFirstTime = false;
            BMA250_Plotter.Stop();
            BMA250_Plotter_Intr1.Stop();
            BMA250_Plotter_Intr2.Stop();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            LED_ConnStatus.Active = false;
            BMA280_StopReadingData();

            // The COM interface additionally needs M_StopDataAcquisition after
            // BMA280_StopReadingData.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                M_StopDataAcquisition();
            }
            // A fixed 200 ms pause separates stopping acquisition from reporting the stream as
            // stopped and re-enabling the controls.
            Thread.Sleep(200);
            
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            // Re-enables exactly the set that btnStart_Click disabled, including register access
            // only on COM.
            btnStop.Enabled = false;
            btnStart.Enabled = true;
            chkDataExport.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;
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
       
        #region 'BGWorker: DoWork'

        /******************************************************************
        Name : bgwUpdateData_DoWork
        Parameters: None
        Description: To handle the actions to be done by background worker
       *******************************************************************/
        private void bgwUpdateData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The loop runs as long as bProcessData stays true and never returns before then. Each
            // 5 ms it draws a batch only if bDisplayData is set, so Start and Stop switch drawing
            // on and off without ending the worker.
            while (bProcessData == true)
            {
                Thread.Sleep(5);
                if (bDisplayData == true)
                {
                    bgwUpdateData_ProgressChanged();
                }
            }
        }

        #endregion

        #region 'BGWorker: ProgressChanged'

        /******************************************************************
        Name : bgwUpdateData_ProgressChanged
        Parameters: None
        Description: This function updates the XYZ values and 
        * calls display functions to update graph and LED labels
        * based on the interrupt status
       *******************************************************************/
        void bgwUpdateData_ProgressChanged()
        {
            // The whole pass runs under st_objBGWorkerProtect, so any other code that locks the
            // same object cannot run in the middle of a draw.
            lock (st_objBGWorkerProtect)
            {
               
                int sCountForDisp = 0;
                int sCountforDispBuffer = 0; 
                // Both counts are copied once at the top, so a change made during the pass does
                // not affect the batch being processed.
                int NoOfSamples = NoOfSamplesToPlot;
                int NoOfSamplestoWaitFor = NoOfSamplesToWaitFor;
                ts_BMA280Sample s_Current_Sample;
               
               
                // Only the TimePerDiv values 600000 and 3600000 use the pre-accumulated min/max
                // path; every other value plots min/max buckets built here from raw ring-buffer
                // samples.
                if (TimePerDiv == 600000 || TimePerDiv == 3600000)
                {
                    sCountForDisp = HigherTimePerDiv_GetCount();
                    // This path waits for strictly more than NoOfSamplestoWaitFor accumulated
                    // samples, whereas the raw path below needs only an equal count.
                    if (sCountForDisp > NoOfSamplestoWaitFor)
                    {
                        // process oldest accumulated sample
                        ts_BMA280SampleMinMax_HigherTimePerDiv s_Sample;
                        s_Sample = new ts_BMA280SampleMinMax_HigherTimePerDiv();
                        // One min/max sample holds the whole accumulated span; the count is
                        // cleared after plotting so the next point starts a fresh accumulation.
                        s_Sample = HigherTimePerDiv_GetOneSample();

                        // Update the graph with the accumulated sample
                        UpdateGraph_MinMax_HigherTimePerDiv(s_Sample);

                        // clear buffer
                        HigherTimePerDiv_ClearCount();

                        // process interrupts
                        ts_BMA280_InterruptStatus stInterrupt = new ts_BMA280_InterruptStatus();
                        // The four interrupt status bytes of the accumulated sample drive the
                        // interrupt LEDs directly.
                        stInterrupt.v_IntStatus1_u8r = s_Sample.v_IntStatus1_u8r;
                        stInterrupt.v_IntStatus2_u8r = s_Sample.v_IntStatus2_u8r;
                        stInterrupt.v_IntStatus3_u8r = s_Sample.v_IntStatus3_u8r;
                        stInterrupt.v_IntStatus4_u8r = s_Sample.v_IntStatus4_u8r;
                        ActivateInterrupts(stInterrupt);
                        /**
                         * Modifying the offset for scale adjustment in case of minor grids increment/decrement
                         * This is required to maintain the actual 4g swing from marker to marker.
                         * The graph system will alligns the graph based on initialize offset.
                         * Due to increment or decrement in minor grid size, the screen space reserved for 4g is either getting reduced or increased.
                         * This is resulting into inconsistent graph plotting between markers.
                         */
                        if (Gridline.bStartScrolling)
                        {
                            // Worked example: with GraduationsX of 10 the wrap width is 683 / 10 =
                            // 68.3. With MyXRangeInMs 5000, PlotRate 100 and RefreshRateInMs 50,
                            // each pass adds 683 / 4900 × 50 ≈ 6.97 to the offset.
                            float stMaxWidthRequired = Convert.ToSingle(Convert.ToSingle(683) / Convert.ToSingle(BMA250_Plotter.GraduationsX));
                            Gridline.V_stInitialOffset += ((Convert.ToSingle(683) / (Plotter.MyXRangeInMs - BMA250_Plotter.PlotRate)) * Convert.ToSingle(RefreshRateInMs));
                            // Ranges of 1000 or less get a second increment computed as if the
                            // range were 2000 with a refresh of 100.
                            if (Plotter.MyXRangeInMs <= 1000)
                            {
                                Gridline.V_stInitialOffset += (((Convert.ToSingle(683) / (2000 - BMA250_Plotter.PlotRate)) * 100));
                            }
                            // The offset wraps modulo the wrap width: in the example, 70.0 becomes
                            // 70.0 % 68.3 = 1.7, so it always stays below one graduation.
                            if (Gridline.V_stInitialOffset >= stMaxWidthRequired)
                            {
                                Gridline.V_stInitialOffset = Gridline.V_stInitialOffset % stMaxWidthRequired;
                            }
                        }
                        // The V_bUpdateYAxis flag is passed straight through to
                        // RecalculateAndUpdate.
                        if (BMA250_Plotter.V_bUpdateYAxis)
                        {
                            BMA250_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA250_Plotter.RecalculateAndUpdate(false);
                        }
                        // Each interrupt plotter rebuilds its point list before its display
                        // update. The main plotter relies on RecalculateAndUpdate above.
                        BMA250_Plotter_Intr1.UpdatePointsList();
                        BMA250_Plotter.UpdateDisplay();
                        BMA250_Plotter_Intr1.UpdateDisplay();
                        BMA250_Plotter_Intr2.UpdatePointsList();
                        BMA250_Plotter_Intr2.UpdateDisplay();

                    }
                }

                else
                           {
                    // The raw path counts how many samples the ring buffer holds for display and
                    // starts a batch only once NoOfSamplestoWaitFor are available.
                    sCountForDisp = objRingBuffer.M_GetBufferCountForDisp();

                    s_Current_Sample = new ts_BMA280Sample();
                    ts_BMA280Sample s_Prev_Sample = new ts_BMA280Sample();
                    ts_BMA280Sample s_Store_Sample = new ts_BMA280Sample();
                    int m_ctr = 0;
                    byte[] Intr1 = new byte[NoOfSamples];
                    int Intr1_Count = 0;
                    List<ts_BMA280Sample> Sample_List = new List<ts_BMA280Sample>();
                    byte IntStatus2 = 0;

                    byte IntStatus1_u8r = 0;
                    byte IntStatus2_u8r = 0;
                    byte IntStatus3_u8r = 0;
                    byte IntStatus4_u8r = 0;
                    ts_BMA280SampleMinMax s_Sample = new ts_BMA280SampleMinMax();

                    if (sCountForDisp >= NoOfSamplestoWaitFor)
                    {
                        s_Store_Sample.v_ACCX_S16r = 0;
                        s_Store_Sample.v_ACCY_S16r = 0;
                        s_Store_Sample.v_ACCZ_S16r = 0;
                        // The per-axis extremes are shared fields, reset before every batch and
                        // then reseeded per bucket below.
                        v_sXAxis_Max = 0;
                        v_sXAxis_Min = 0;
                        v_sYAxis_Max = 0;
                        v_sYAxis_Min = 0;
                        v_sZAxis_Max = 0;
                        v_sZAxis_Min = 0;

                        // Exactly NoOfSamplestoWaitFor samples are taken out of the ring buffer,
                        // even in deep suspend, so the buffer is drained whether or not anything
                        // is drawn.
                        while (sCountforDispBuffer < NoOfSamplestoWaitFor)
                        {
                            Sample_List.Add(objRingBuffer.M_ReadOneSampleForDisplay());
                            sCountforDispBuffer++;
                        }

                        // In deep suspend the batch is dropped: no points are plotted and the
                        // status bytes stay zero, which clears the interrupt LEDs below.
                        if (e_OpMode != te_BMA280Modes.DEEP_SUSPEND)
                        {
                            // check for interrupt
                            IntStatus2 = Sample_List[0].v_IntStatus2_u8r;

                            // Each status byte is ORed over the batch, so a flag set in any one
                            // sample stays lit for the whole batch.
                            for (int i = 0; i < NoOfSamplestoWaitFor; i++)
                            {
                                IntStatus2 = Sample_List[i].v_IntStatus2_u8r;
                                IntStatus1_u8r |= Sample_List[i].v_IntStatus1_u8r;
                                IntStatus2_u8r |= Sample_List[i].v_IntStatus2_u8r;
                                IntStatus3_u8r |= Sample_List[i].v_IntStatus3_u8r;
                                IntStatus4_u8r |= Sample_List[i].v_IntStatus4_u8r;
                                // Intr1 records, for each output bucket m_ctr, the INT status byte
                                // when its lowest bit is set.
                                if ((IntStatus2 & 0x01) == 1)
                                {
                                    Intr1[m_ctr] = IntStatus2;
                                }

                                // m_ctr advances once per bucket of NoOfSamplestoWaitFor /
                                // NoOfSamples samples; e.g. 100 and 10 give a bucket every 10
                                // samples and the loop stops at i = 99. This integer division is 0
                                // when NoOfSamples exceeds NoOfSamplestoWaitFor, and then the
                                // modulo throws DivideByZeroException.
                                if ((i + 1) % (NoOfSamplestoWaitFor / NoOfSamples) == 0)
                                {
                                    m_ctr++;
                                }
                                if (m_ctr >= NoOfSamples)
                                {
                                    break;
                                }

                            }


                            // j is the bucket width. With 105 waited samples and 10 plot points, j
                            // = 10 and buckets start at 0, 10, …, 90, so samples 100 to 104 are
                            // read but neither plotted nor ORed in the loop above.
                            int j = NoOfSamplestoWaitFor / NoOfSamples;
                            for (int i = 0; i / j < NoOfSamples; i = i + j)
                            {
                                // Both extremes are seeded from the bucket's first sample, so a
                                // bucket whose values are all equal gives min = max.
                                v_sXAxis_Max = Sample_List[i].v_ACCX_S16r;
                                v_sXAxis_Min = v_sXAxis_Max;

                                v_sYAxis_Max = Sample_List[i].v_ACCY_S16r;
                                v_sYAxis_Min = v_sYAxis_Max;

                                v_sZAxis_Max = Sample_List[i].v_ACCZ_S16r;
                                v_sZAxis_Min = v_sZAxis_Max;

                                // The else-if chain is correct because of that seed: a value can
                                // only be below the minimum if it did not exceed the maximum. E.g.
                                // X values 5, -3, 8 give max 8 and min -3.
                                for (int x = i; x < i + j; x++)
                                {
                                    if (Sample_List[x].v_ACCX_S16r >= v_sXAxis_Max)
                                    {
                                        v_sXAxis_Max = Sample_List[x].v_ACCX_S16r;
                                    }
                                    else if (Sample_List[x].v_ACCX_S16r <= v_sXAxis_Min)
                                    {
                                        v_sXAxis_Min = Sample_List[x].v_ACCX_S16r;

                                    }


                                    if (Sample_List[x].v_ACCY_S16r >= v_sYAxis_Max)
                                    {
                                        v_sYAxis_Max = Sample_List[x].v_ACCY_S16r;
                                    }
                                    else if (Sample_List[x].v_ACCY_S16r <= v_sYAxis_Min)
                                    {
                                        v_sYAxis_Min = Sample_List[x].v_ACCY_S16r;
                                    }

                                    if (Sample_List[x].v_ACCZ_S16r >= v_sZAxis_Max)
                                    {
                                        v_sZAxis_Max = Sample_List[x].v_ACCZ_S16r;
                                    }
                                    else if (Sample_List[x].v_ACCZ_S16r <= v_sZAxis_Min)
                                    {
                                        v_sZAxis_Min = Sample_List[x].v_ACCZ_S16r;
                                    }

                                    // The sample's INT status becomes the bucket's last sample's
                                    // value and feeds the INT1/INT2 traces in UpdateGraph_MinMax.
                                    s_Sample.v_IntStatus2_u8r = Sample_List[x].v_IntStatus2_u8r;
                                }




                                s_Sample.v_sACCX_Max = v_sXAxis_Max;
                                s_Sample.v_sACCX_Min = v_sXAxis_Min;
                                s_Sample.v_sACCY_Max = v_sYAxis_Max;
                                s_Sample.v_sACCY_Min = v_sYAxis_Min;
                                s_Sample.v_sACCZ_Max = v_sZAxis_Max;
                                s_Sample.v_sACCZ_Min = v_sZAxis_Min;
                                //Update graph using s_Sample
                                UpdateGraph_MinMax(s_Sample);
                            }
                        }

                        // Once the points are plotted the batch is released, and only the ORed
                        // status bytes are still needed.
                        Sample_List.Clear();

                    // process interrupts
                        ts_BMA280_InterruptStatus stInterrupt = new ts_BMA280_InterruptStatus();
                        // The ORed status bytes of the whole batch, all zero in deep suspend, set
                        // the interrupt LEDs through ActivateInterrupts.
                        stInterrupt.v_IntStatus1_u8r = IntStatus1_u8r;
                        stInterrupt.v_IntStatus2_u8r = IntStatus2_u8r;
                        stInterrupt.v_IntStatus3_u8r = IntStatus3_u8r;
                        stInterrupt.v_IntStatus4_u8r = IntStatus4_u8r;
                        ActivateInterrupts(stInterrupt);

                        /**
                         * Modifying the offset for scale adjustment in case of minor grids increment/decrement
                         * This is required to maintain the actual 4g swing from marker to marker.
                         * The graph system will alligns the graph based on initialize offset.
                         * Due to increment or decrement in minor grid size, the screen space reserved for 4g is either getting reduced or increased.
                         * This is resulting into inconsistent graph plotting between markers.
                         */
                        if (Gridline.bStartScrolling)
                        {
                            // The same offset advance and modulo wrap as in the accumulated path,
                            // so both paths scroll the grid by the same amount per pass.
                            float stMaxWidthRequired = Convert.ToSingle(Convert.ToSingle(683) / Convert.ToSingle(BMA250_Plotter.GraduationsX));
                            Gridline.V_stInitialOffset += ((Convert.ToSingle(683) / (Plotter.MyXRangeInMs - BMA250_Plotter.PlotRate)) * Convert.ToSingle(RefreshRateInMs));
                            if (Plotter.MyXRangeInMs <= 1000)
                            {
                                Gridline.V_stInitialOffset += (((Convert.ToSingle(683) / (2000 - BMA250_Plotter.PlotRate)) * 100));
                            }
                            if (Gridline.V_stInitialOffset >= stMaxWidthRequired)
                            {
                                Gridline.V_stInitialOffset = Gridline.V_stInitialOffset % stMaxWidthRequired;
                            }
                        }
                        if (BMA250_Plotter.V_bUpdateYAxis)
                        {
                            BMA250_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA250_Plotter.RecalculateAndUpdate(false);
                        }
                        // The refresh order matches the accumulated path, with each interrupt
                        // plotter rebuilding its points before drawing.
                        BMA250_Plotter_Intr1.UpdatePointsList();
                        BMA250_Plotter.UpdateDisplay();
                        BMA250_Plotter_Intr1.UpdateDisplay();
                        BMA250_Plotter_Intr2.UpdatePointsList();
                        BMA250_Plotter_Intr2.UpdateDisplay();

                    }
                }
            }
        }

        #endregion

        #region 'UpdateGraph'

        /// <summary>
        /// Plots one raw sample per channel as a min/max pair whose minimum is 0 and whose maximum
        /// is the axis value.
        /// </summary>
        private void UpdateGraph(ts_BMA280Sample s_S_ACCXYZ)
        {
            Channel.ts_PtMinMax s_PtMinMax = new Channel.ts_PtMinMax();

            s_PtMinMax.fMin = 0;
            s_PtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCX_S16r);
            BMA250_Plotter.Channels[0].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCY_S16r);
            BMA250_Plotter.Channels[1].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCZ_S16r);
            BMA250_Plotter.Channels[2].s_PtMinMax = s_PtMinMax;

            // Trace 1 goes high only when the status byte is exactly 1 and trace 2 only when it is
            // exactly 2; a value of 3, for example, drives both to 0.
            if (s_S_ACCXYZ.v_IntStatus2_u8r == 1)
            {
                s_PtMinMax.fMax = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                s_PtMinMax.fMax = 0;
                Led_Interrupt1.Active = false;
            }
            BMA250_Plotter_Intr1.Channels[0].s_PtMinMax = s_PtMinMax;

            if (s_S_ACCXYZ.v_IntStatus2_u8r == 2)
            {
                s_PtMinMax.fMax = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                s_PtMinMax.fMax = 0;
                Led_Interrupt2.Active = false;
            }
            BMA250_Plotter_Intr2.Channels[0].s_PtMinMax = s_PtMinMax;

        }

        /// <summary>
        /// Pushes one min/max bucket to each axis channel, then drives both interrupt traces and
        /// INT LEDs from the bucket's INT status byte.
        /// </summary>
        private void UpdateGraph_MinMax(ts_BMA280SampleMinMax s_BMA280SampleMinMax)
        {
            Channel.ts_PtMinMax s_PtMinMax = new Channel.ts_PtMinMax();
            s_PtMinMax.fMax = Convert.ToSingle(s_BMA280SampleMinMax.v_sACCX_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA280SampleMinMax.v_sACCX_Min);
            BMA250_Plotter.Channels[0].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_BMA280SampleMinMax.v_sACCY_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA280SampleMinMax.v_sACCY_Min);
            BMA250_Plotter.Channels[1].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_BMA280SampleMinMax.v_sACCZ_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA280SampleMinMax.v_sACCZ_Min);
            BMA250_Plotter.Channels[2].s_PtMinMax = s_PtMinMax;

            // Interrupt mode - new mode
            if (GetInterruptBitValue(s_BMA280SampleMinMax.v_IntStatus2_u8r, 1))
            {
                // The same point variable is reused for the interrupt traces: only fMax is set (1
                // high, 0 low), and each LED follows its trace.
                s_PtMinMax.fMax = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                s_PtMinMax.fMax = 0;
                Led_Interrupt1.Active = false;
            }
            BMA250_Plotter_Intr1.Channels[0].s_PtMinMax = s_PtMinMax;

            if (GetInterruptBitValue(s_BMA280SampleMinMax.v_IntStatus2_u8r, 2))
            {
                s_PtMinMax.fMax = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                s_PtMinMax.fMax = 0;
                Led_Interrupt2.Active = false;
            }
            BMA250_Plotter_Intr2.Channels[0].s_PtMinMax = s_PtMinMax;
        }

        /// <summary>
        /// Same mapping as UpdateGraph_MinMax, but for a sample built by the higher-time-per-div
        /// accumulator; both interrupt traces are driven by GetInterruptBitValue with bit arguments
        /// 1 and 2.
        /// </summary>
        private void UpdateGraph_MinMax_HigherTimePerDiv(ts_BMA280SampleMinMax_HigherTimePerDiv s_BMA280SampleMinMax_HigherTimePerDiv)
        {
            Channel.ts_PtMinMax s_PtMinMax = new Channel.ts_PtMinMax();
            s_PtMinMax.fMax = Convert.ToSingle(s_BMA280SampleMinMax_HigherTimePerDiv.v_sACCX_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA280SampleMinMax_HigherTimePerDiv.v_sACCX_Min);
            BMA250_Plotter.Channels[0].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_BMA280SampleMinMax_HigherTimePerDiv.v_sACCY_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA280SampleMinMax_HigherTimePerDiv.v_sACCY_Min);
            BMA250_Plotter.Channels[1].s_PtMinMax = s_PtMinMax;

            s_PtMinMax.fMax = Convert.ToSingle(s_BMA280SampleMinMax_HigherTimePerDiv.v_sACCZ_Max);
            s_PtMinMax.fMin = Convert.ToSingle(s_BMA280SampleMinMax_HigherTimePerDiv.v_sACCZ_Min);
            BMA250_Plotter.Channels[2].s_PtMinMax = s_PtMinMax;

            // Interrupt mode - new mode
            if (GetInterruptBitValue(s_BMA280SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 1))
            {
                s_PtMinMax.fMax = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                s_PtMinMax.fMax = 0;
                Led_Interrupt1.Active = false;
            }
            BMA250_Plotter_Intr1.Channels[0].s_PtMinMax = s_PtMinMax;

            if (GetInterruptBitValue(s_BMA280SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 2))
            {
                s_PtMinMax.fMax = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                s_PtMinMax.fMax = 0;
                Led_Interrupt2.Active = false;
            }
            BMA250_Plotter_Intr2.Channels[0].s_PtMinMax = s_PtMinMax;
        }

        #endregion

        #region 'BGWorker: Connected Status Timer Elapsed'

        /******************************************************************
         Name : ConnectedStatusTimer_Elapsed
         Parameters: None
         Return Value: None 
         Description: This timer event checks whether the board is still
         * connected and accordingly updates the display with respect to
         * the connection status
        *******************************************************************/
        private void ConnectedStatusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Each timer tick copies the board connection state to both the LED and
            // Gridline.bConnectionStatus, so the grid and the LED always agree; the timer runs
            // only between Start and Stop.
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

        #endregion

        #region 'btnResetGraph Click'
        /*
         * Method is used to enable and disable the Scroll Button and Continuous according to button name
         */
        private void tgContinuousSweep_Click(object sender, EventArgs e)
        {
            // The picture toggles between the two scroll modes. Each branch sets the mode on all
            // three plotters and on Gridline, swaps the image, then resets, restarts and redraws
            // every plotter with offset zero so the traces start over under the new mode.
            switch (eScrollMode)
            {
                case GraphScrollMode.Sweep:
                    BMA250_Plotter.SetContinuousScroll(true);
                    BMA250_Plotter_Intr1.SetContinuousScroll(true);
                    BMA250_Plotter_Intr2.SetContinuousScroll(true);
                    Gridline.ContinuousScroll = true;
                    tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
                    BMA250_Plotter.Reset();
                    Gridline.V_stInitialOffset = 0;
                    BMA250_Plotter.Start();
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.Reset();
                    BMA250_Plotter_Intr1.Start();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.Reset();
                    BMA250_Plotter_Intr2.Start();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                    // eScrollMode is updated last, so the next click takes the other branch.
                    eScrollMode = GraphScrollMode.Continuous;
                    break;
                case GraphScrollMode.Continuous:
                    BMA250_Plotter.SetContinuousScroll(false);
                    BMA250_Plotter_Intr1.SetContinuousScroll(false);
                    BMA250_Plotter_Intr2.SetContinuousScroll(false);
                    Gridline.ContinuousScroll = false;
                    tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
                    BMA250_Plotter.Reset();
                    Gridline.V_stInitialOffset = 0;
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
        /// Clicking the label always selects continuous scrolling, whatever the current mode, and
        /// repeats the toggle's Continuous branch in full.
        /// </summary>
        private void lblContinuousScroll_Click(object sender, EventArgs e)
        {
           
            BMA250_Plotter.SetContinuousScroll(true);
            BMA250_Plotter_Intr1.SetContinuousScroll(true);
            BMA250_Plotter_Intr2.SetContinuousScroll(true);
            Gridline.ContinuousScroll = true;
            tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            BMA250_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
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

        private void lblSweepScroll_Click(object sender, EventArgs e)
        {
           
                // Always selects sweep mode and repeats the toggle's Sweep branch in full,
                // including the plotter restart.
                BMA250_Plotter.SetContinuousScroll(false);
                BMA250_Plotter_Intr1.SetContinuousScroll(false);
                BMA250_Plotter_Intr2.SetContinuousScroll(false);
                Gridline.ContinuousScroll = false;
                tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
                BMA250_Plotter.Reset();
                Gridline.V_stInitialOffset = 0;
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

        #region 'Update Mode and Controls enable/disable'
      
        private void UpdateModeAndEnableDisableCtrls(te_BMA280Modes BMA280Opmodes)
        {
            //Mode
            e_OpMode = (te_BMA280Modes)BMA280Opmodes;
            // Suspend leaves the controls and bMinEnabled as they were; deep suspend disables the
            // controls and Start; every other mode re-enables them.
            switch (e_OpMode)
            {
                case te_BMA280Modes.SUSPEND:
                    break;
                case te_BMA280Modes.DEEP_SUSPEND:
                    BMA250_Plotter.bMinEnabled = false;
                    DisableControls();
                    btnStart.Enabled = false;
                    break;
                default:
                    BMA250_Plotter.bMinEnabled = true;
                    EnableControls();
                    btnStart.Enabled = true;
                    break;
            }
            // The export dialog is told the mode in every case, by numeric value, so the export
            // stays in step with the sensor even in suspend.
            DataExportDlg.eOpMode = (CDataExport_BMA255.OpMode)e_OpMode;
        }

        // Enable Controls after Deep Suspend Mode
        private void EnableControls()
        {
            // Enables sensor settings one control at a time instead of through gbSensorSettings,
            // which btnStart_Click and btnStop_Click switch as a whole.
            gbSleepLatch.Enabled = true;
            gbSelfTestStngs.Enabled = true;
            gbGraphStngs.Enabled = true;
            gbInterrupts.Enabled = true;
            gbDE_CS.Enabled = true;
            btnResetIntr.Enabled = true;
            btnUpdateImage.Enabled = true;
            cbRange.Enabled = true;
            lblGRange.Enabled = true;
            lblBandwidth.Enabled = true;
            cbBandwidth.Enabled = true;
            lbResolution.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;
            RegisterAccessStripMenuItem.Enabled = true;
        }

        #endregion

        #endregion
    }        
}
