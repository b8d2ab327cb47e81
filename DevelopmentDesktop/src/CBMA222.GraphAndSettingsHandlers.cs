/*
 * Drives the live accelerometer display for the BMA222 view and the controls around it. A
 * background loop drains the ring buffer, reduces the raw samples to minimum and maximum values
 * per plotted point for the three axes, and writes them into three plotters: the acceleration plot
 * and two interrupt traces, which drive two indicator LEDs. The same class also handles the Stop
 * button, the connection-status timer, the scroll-mode toggles and the operation-mode, range and
 * wake-up-pause combo boxes. Each settings handler maps a combo index to a sensor setting and, on
 * the COM interface, calls CheckForDataAcquisition before sending it to the board. On success it
 * resets and restarts all three plotters. bDisplayData controls whether the worker loop redraws,
 * and when bManuallyChanged is set the combo handlers return early.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using GraphComponents_BMA250;

namespace DevelopmentDesktop
{
    public partial class CBMA222 : CSensor
    {
        //--------------------------------------------------------------------------------

        /// <summary>
        /// Stop the plotters and data acquisition and re-enable the configuration controls.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Export is stopped first, before the display flags and plotters are torn down, and
            // only when the export check box is ticked.
            if (chkDataExport.Checked == true)
            {
                DataExportDlg.StopDataExport();
            }

            // Clearing bDisplayData makes bgwUpdateData_DoWork stop calling the redraw. The loop
            // itself keeps polling for as long as bProcessData stays true.
            bDisplayData = false;

            // Scrolling is halted only when the gridline is in continuous mode and has actually
            // started moving. In sweep mode the flag is left as it is.
            if (Gridline.ContinuousScroll == true && Gridline.bStartScrolling)
                Gridline.bStartScrolling = false;
            Gridline.bFirstTime = false; // reset

            // All three plotters are stopped: the acceleration plot and the two interrupt traces.
            BMA222_Plotter.Stop();
            BMA222_Plotter_Intr1.Stop();
            BMA222_Plotter_Intr2.Stop();

            // Once the timer is stopped, ConnectedStatusTimer_Elapsed no longer updates the LED.
            // The LED is therefore switched off here rather than left in its last state.
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            LED_ConnStatus.Active = false;

            // Reading stops for every interface, but M_StopDataAcquisition is sent only when the
            // COM interface is selected.
            BMA222_StopReadingData();

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                M_StopDataAcquisition();

            Thread.Sleep(200); // sync delay

            // The streaming status is reported to the protocol handler only after the pause, as
            // the last step of shutting down acquisition.
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            // Stop is disabled, and Start, the reset button, the mode selector, the export check
            // box and the menu items become usable again.
            btnStop.Enabled = false;


            lblOpMode.Enabled = true;
            cbOperationMode.Enabled = true;
            btnResetSensor.Enabled = true;
            btnStart.Enabled = true;
            chkDataExport.Enabled = true;

            dataExportToolStripMenuItem.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;
            if(CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) // phantom check
                RegisterAccessStripMenuItem.Enabled = true;
            setVDDVDDIOToolStripMenuItem.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;
            interfaceSelectionToolStripMenuItem.Enabled = true;

            // Range, bandwidth, sleep, latch, self-test and image controls are re-enabled only in
            // normal and low-power modes. In suspend mode they stay off, as DisableControls left
            // them.
            if (e_OpMode == CBMA222.te_BMA222Modes.LOWPOWER || e_OpMode == CBMA222.te_BMA222Modes.NORMAL)
            {
                lblGRange.Enabled = true;
                cbRange.Enabled = true;

                lblBandwidth.Enabled = true;
                cbBandwidth.Enabled = true;

                lblSleepDur.Enabled = true;
                lblLatchDur.Enabled = true;
                cmbSleepdurmain.Enabled = true;
                cmbLatchDurmain.Enabled = true;

                cmbSelftestMain.Enabled = true;
                labselftest.Enabled = true;

                cmbSTSign.Enabled = true;
                labSelfTestSign.Enabled = true;

                btnUpdateImagemain.Enabled = true;
            }
            else if (e_OpMode == CBMA222.te_BMA222Modes.SUSPEND)
            {
                // In suspend mode the sensor reset button is the only settings control switched
                // back on.
                btnResetSensor.Enabled = true;
            }
        }

        //--------------------------------------------------------------------------------

        /// <summary>
        /// Update the graph whenever new data is available.
        /// </summary>
        private void bgwUpdateData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Polls every 5 ms and runs one display update whenever bDisplayData is set. The
            // update runs directly on the worker's own thread, and the loop exits only when
            // bProcessData is cleared.
            while (bProcessData)
            {
                Thread.Sleep(5);
                if (bDisplayData == true)
                {
                    bgwUpdateData_ProgressChanged();
                }
            }
        }

        //--------------------------------------------------------------------------------

        /// <summary>
        /// Function to be called by the background worker to update the graph on new data.
        /// </summary>
        private void bgwUpdateData_ProgressChanged()
        {
            int s32Count, sIndex;
            // Each update consumes s32MinDataCount samples and draws at most s32MaxDataCount
            // points, so the reduction factor is their integer quotient. Example: 200 samples to
            // wait for and 100 to plot give a factor of 2. The code expects the wait count to be
            // at least the plot count, since a smaller wait count makes the quotient zero.
            int s32MaxDataCount = NoOfSamplesToPlot;
            int s32MinDataCount = NoOfSamplesToWaitFor;

            // The whole update, from reading the ring buffer to redrawing, runs while
            // st_objBGWorkerProtect is held.
            lock (st_objBGWorkerProtect)
            {
                s32Count = 0;
                sIndex = 0;


            	// Time-per-division values of 600000 ms and 3600000 ms take a separate path. That
            	// path draws one ready-made min/max sample per update instead of reducing raw
            	// samples here.
            	if ((TimePerDiv == 60 * 1000 * 10) || (TimePerDiv == 60 * 1000 * 60))
                {
                    // Special processing for 10min and 1Hour per div
                    s32Count = HigherTimePerDiv_GetCount();

                    // This path needs strictly more than s32MinDataCount accumulated samples
                    // before it draws. The normal path below also accepts a count equal to the
                    // threshold.
                    if (s32Count > s32MinDataCount)
                    {
                        ts_BMA222SampleMinMax_HigherTimePerDiv xsa_BMA222SampleMinMax_HigherTimePerDiv = new ts_BMA222SampleMinMax_HigherTimePerDiv();

                        // HigherTimePerDiv_GetOneSample supplies one complete min/max sample, with
                        // axes and status bytes, which becomes a single point on each plotter.
                        xsa_BMA222SampleMinMax_HigherTimePerDiv = HigherTimePerDiv_GetOneSample();

                        UpdateGraph_MinMax_HigherTimePerDiv(xsa_BMA222SampleMinMax_HigherTimePerDiv);


                        // The accumulation count is cleared right after the sample is taken, so
                        // counting for the next point starts from zero.
                        HigherTimePerDiv_ClearCount();


                        // The interrupt status given to ActivateInterrupts comes from the same
                        // sample that was just plotted.
                        ts_BMA222_InterruptStatus s_IntrStatus = new ts_BMA222_InterruptStatus();

                        s_IntrStatus.v_IntStatus1_u8r = xsa_BMA222SampleMinMax_HigherTimePerDiv.v_IntStatus1_u8r;
                        s_IntrStatus.v_IntStatus2_u8r = xsa_BMA222SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r;
                        s_IntrStatus.v_IntStatus3_u8r = xsa_BMA222SampleMinMax_HigherTimePerDiv.v_IntStatus3_u8r;
                        s_IntrStatus.v_IntStatus4_u8r = xsa_BMA222SampleMinMax_HigherTimePerDiv.v_IntStatus4_u8r;
                        s_IntrStatus.v_Orientmode_u8r = xsa_BMA222SampleMinMax_HigherTimePerDiv.v_IntStatus4_u8r; ;

                        ActivateInterrupts(s_IntrStatus);


                        // While the gridline scrolls, its offset grows each update by 683 /
                        // (MyXRangeInMs - PlotRate) * RefreshRateInMs. Once it reaches XConstant
                        // (683 / GraduationsX), it is reduced modulo XConstant. Example: with
                        // GraduationsX 10, XConstant is 68.3 and the offset is kept below that.
                        if (Gridline.bStartScrolling)
                        {
                            float XConstant = Convert.ToSingle((Convert.ToSingle(683) / Convert.ToSingle(BMA222_Plotter.GraduationsX)));

                            Gridline.V_stInitialOffset += (Convert.ToSingle(683) / (Plotter.MyXRangeInMs - BMA222_Plotter.PlotRate)) * Convert.ToSingle(RefreshRateInMs);
                            // X ranges of 1000 ms or less add a second fixed step, computed
                            // against a 2000 ms span and multiplied by 100.
                            if (Plotter.MyXRangeInMs <= 1000)
                            {
                                Gridline.V_stInitialOffset += (Convert.ToSingle(683) / (2000 - BMA222_Plotter.PlotRate)) * 100;
                            }

                            if (Gridline.V_stInitialOffset >= XConstant)
                            {
                                Gridline.V_stInitialOffset %= XConstant;
                            }
                        }

                        // V_bUpdateYAxis is passed straight to RecalculateAndUpdate.
                        // cbRange_SelectedIndexChanged sets it to true after a range change.
                        if (BMA222_Plotter.V_bUpdateYAxis == true)
                        {
                            BMA222_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA222_Plotter.RecalculateAndUpdate(false);
                        }

                        // Both interrupt plotters rebuild their point lists before the displays
                        // are refreshed; the acceleration plotter was recalculated just above.
                        BMA222_Plotter_Intr1.UpdatePointsList();
                        BMA222_Plotter.UpdateDisplay();
                        BMA222_Plotter_Intr1.UpdateDisplay();


                        BMA222_Plotter_Intr2.UpdatePointsList();
                        BMA222_Plotter_Intr2.UpdateDisplay();
                    }                    
                }
                else
                {
                    // Normal path: the ring buffer's display count decides whether a full batch is
                    // ready. Until at least s32MinDataCount samples are waiting, nothing is read
                    // and nothing is drawn.
                    s32Count = objRingBuffer.M_GetBufferCountForDisp();

                    // The single-sample locals are used only by the suspend branch; normal and
                    // low-power modes work through lst_BMA222Sample and the min/max struct.
                    ts_BMA222Sample xsa_BMA222Sample = new ts_BMA222Sample();
                    ts_BMA222Sample xsa_BMA222Sample_Mod = new ts_BMA222Sample();
                    ts_BMA222Sample xsa_BMA222Sample_Min = new ts_BMA222Sample();

                    Int32 sGraphDataSampleIndex = 0;

                    byte[] xsa_IntrPointsArr = new byte[s32MaxDataCount];
                    int s32IndexCount = 0;
                    List<ts_BMA222Sample> lst_BMA222Sample = new List<ts_BMA222Sample>();

                    byte v_IntStatus2_u8 = 0;
                    byte v_IntStatus1_u8 = 0;
                    byte v_IntStatus2_u8x = 0;
                    byte v_IntStatus3_u8 = 0;
                    byte v_IntStatus4_u8 = 0;
                    byte v_Orient_u8 = 0;
                    ts_BMA222SampleMinMax xsa_BMA222SampleMinMax = new ts_BMA222SampleMinMax();

                    if (s32Count >= s32MinDataCount)
                    {
                        xsa_BMA222Sample_Min.v_ACCX_S16r = 0;
                        xsa_BMA222Sample_Min.v_ACCY_S16r = 0;
                        xsa_BMA222Sample_Min.v_ACCZ_S16r = 0;

                        // The shared per-axis min/max fields are zeroed before each batch. The
                        // grouping loop below then overwrites them from each group's first sample.
                        v_sXAxis_Max = 0;
                        v_sXAxis_Min = 0;

                        v_sYAxis_Max = 0;
                        v_sYAxis_Min = 0;

                        v_sZAxis_Max = 0;
                        v_sZAxis_Min = 0;

                        // Exactly s32MinDataCount samples are taken out of the ring buffer. Any
                        // surplus stays there for the next update.
                        while (sIndex < s32MinDataCount)
                        {
                            lst_BMA222Sample.Add(objRingBuffer.M_ReadOneSampleForDisplay());
                            sIndex++;
                        }
                        
                        // Normal and low-power modes plot a min/max band per point. Every other
                        // mode falls into the suspend branch, which plots one value per point.
                        if ((e_OpMode == te_BMA222Modes.NORMAL) ||
                            (e_OpMode == te_BMA222Modes.LOWPOWER))
                        {
                            v_IntStatus2_u8 = lst_BMA222Sample[0].v_IntStatus2_u8r;

                            // The loop ends at the end of the batch, or earlier once s32IndexCount
                            // reaches the plot count.
                            for (int s32Looptmp = 0; s32Looptmp < s32MinDataCount; s32Looptmp++)
                            {
                                v_IntStatus2_u8 = lst_BMA222Sample[s32Looptmp].v_IntStatus2_u8r;

                                // Status bytes 1 to 4 are ORed across the batch, so an interrupt
                                // flagged in any one sample is reported once to
                                // ActivateInterrupts. v_Orient_u8 instead holds the value from the
                                // last sample examined.
                                v_IntStatus1_u8 |= lst_BMA222Sample[s32Looptmp].v_IntStatus1_u8r;
                                v_IntStatus2_u8x |= lst_BMA222Sample[s32Looptmp].v_IntStatus2_u8r;
                                v_IntStatus3_u8 |= lst_BMA222Sample[s32Looptmp].v_IntStatus3_u8r;
                                v_IntStatus4_u8 |= lst_BMA222Sample[s32Looptmp].v_IntStatus4_u8r;
                                v_Orient_u8 = lst_BMA222Sample[s32Looptmp].v_IntStatus4_u8r;

                                // Bits 0x01 and 0x02 of the second status byte are the ones traced
                                // on the two interrupt plotters. A sample with either bit set
                                // stores its status at the current output point index.
                                if ((v_IntStatus2_u8 & 0x01) == 0x01 ||
                                    (v_IntStatus2_u8 & 0x02) == 0x02 )
                                {
                                    xsa_IntrPointsArr[s32IndexCount] = v_IntStatus2_u8;
                                }                                    

                                // s32IndexCount moves to the next output point after every group
                                // of (wait count / plot count) samples. Example: with a ratio of 2
                                // it advances after the 2nd, 4th, 6th sample, and so on.
                                if (((s32Looptmp + 1) % (s32MinDataCount / s32MaxDataCount)) == 0)
                                {   
                                    s32IndexCount++;
                                }

                                if (s32IndexCount >= s32MaxDataCount)
                                {   
                                    break;
                                }
                            }

                            // nIndex steps through the batch in strides of nRatio while nIndex /
                            // nRatio stays below the plot count. Example: 200 samples and 100
                            // points give nRatio 2, nIndex 0, 2, ..., 198, and exactly 100 calls
                            // to UpdateGraph_MinMax.
                            var nRatio = s32MinDataCount / s32MaxDataCount;
                            var nIndex = 0;
                            while ((nIndex / nRatio) < s32MaxDataCount)
                            {
                                xsa_BMA222SampleMinMax.v_IntStatus2_u8r = 0;
                                // Min and max for each axis start at the group's first sample, so
                                // the comparisons below only ever widen them.
                                v_sXAxis_Max = lst_BMA222Sample[nIndex].v_ACCX_S16r;
                                v_sXAxis_Min = v_sXAxis_Max;

                                v_sYAxis_Max = lst_BMA222Sample[nIndex].v_ACCY_S16r;
                                v_sYAxis_Min = v_sYAxis_Max;

                                v_sZAxis_Max = lst_BMA222Sample[nIndex].v_ACCZ_S16r;
                                v_sZAxis_Min = v_sZAxis_Max;

                                // A value that reaches the max is not also tested against the min;
                                // because both start at the first value, the true range still
                                // results. Example: values 5, 3, 9 keep max 5, then set min 3,
                                // then max 9, giving a band from 3 to 9.
                                for (int nindex = nIndex; nindex < nIndex + nRatio; nindex++)
                                {
                                    // x axis
                                    if (lst_BMA222Sample[nindex].v_ACCX_S16r >= v_sXAxis_Max)
                                    {
                                        v_sXAxis_Max = lst_BMA222Sample[nindex].v_ACCX_S16r;
                                    }
                                    else
                                        if (lst_BMA222Sample[nindex].v_ACCX_S16r <= v_sXAxis_Min)
                                        {
                                            v_sXAxis_Min = lst_BMA222Sample[nindex].v_ACCX_S16r;
                                        }

                                    // y axis
                                    if (lst_BMA222Sample[nindex].v_ACCY_S16r >= v_sYAxis_Max)
                                    {
                                        v_sYAxis_Max = lst_BMA222Sample[nindex].v_ACCY_S16r;
                                    }
                                    else
                                        if (lst_BMA222Sample[nindex].v_ACCY_S16r <= v_sYAxis_Min)
                                        {
                                            v_sYAxis_Min = lst_BMA222Sample[nindex].v_ACCY_S16r;
                                        }

                                    // z axis
                                    if (lst_BMA222Sample[nindex].v_ACCZ_S16r >= v_sZAxis_Max)
                                    {
                                        v_sZAxis_Max = lst_BMA222Sample[nindex].v_ACCZ_S16r;
                                    }
                                    else
                                        if (lst_BMA222Sample[nindex].v_ACCZ_S16r <= v_sZAxis_Min)
                                        {
                                            v_sZAxis_Min = lst_BMA222Sample[nindex].v_ACCZ_S16r;
                                        }

                                    // The point's interrupt status is the OR of the group's second
                                    // status bytes, so a flag in any one sample marks the whole
                                    // point.
                                    xsa_BMA222SampleMinMax.v_IntStatus2_u8r = (byte)(xsa_BMA222SampleMinMax.v_IntStatus2_u8r | lst_BMA222Sample[nindex].v_IntStatus2_u8r);

                                }
                                xsa_BMA222SampleMinMax.v_sACCX_Max = v_sXAxis_Max;
                                xsa_BMA222SampleMinMax.v_sACCX_Min = v_sXAxis_Min;

                                xsa_BMA222SampleMinMax.v_sACCY_Max = v_sYAxis_Max;
                                xsa_BMA222SampleMinMax.v_sACCY_Min = v_sYAxis_Min;

                                xsa_BMA222SampleMinMax.v_sACCZ_Max = v_sZAxis_Max;
                                xsa_BMA222SampleMinMax.v_sACCZ_Min = v_sZAxis_Min;

                                // Each group is written into the plotter channels as soon as it is
                                // reduced, one point per group.
                                UpdateGraph_MinMax(xsa_BMA222SampleMinMax);
                                nIndex += nRatio;
                            }

                        }
                        else // suspend mode
                        {   
                            // In suspend mode only status bytes 1 and 2 are ORed. Within each
                            // group, xsa_BMA222Sample_Mod remembers the last sample with any
                            // non-zero axis reading. At each group boundary the remembered sample
                            // goes to UpdateGraph, and the axis values of xsa_BMA222Sample_Mod are
                            // set to zero for the next group.
                            for (sIndex = 0; sIndex < s32MinDataCount; sIndex++)
                            {
                                v_IntStatus1_u8 |= lst_BMA222Sample[sIndex].v_IntStatus1_u8r;
                                v_IntStatus2_u8x |= lst_BMA222Sample[sIndex].v_IntStatus2_u8r;
                                xsa_BMA222Sample = lst_BMA222Sample[sIndex];

                                if (xsa_BMA222Sample.v_ACCX_S16r != 0 ||
                                    xsa_BMA222Sample.v_ACCY_S16r != 0 ||
                                    xsa_BMA222Sample.v_ACCZ_S16r != 0)
                                {
                                    xsa_BMA222Sample_Mod = xsa_BMA222Sample;
                                }

                                if ((sIndex + 1) % (s32MinDataCount / s32MaxDataCount) == 0)
                                {
                                    xsa_BMA222Sample = xsa_BMA222Sample_Mod;
                                    xsa_BMA222Sample_Mod.v_ACCX_S16r = 0;
                                    xsa_BMA222Sample_Mod.v_ACCY_S16r = 0;
                                    xsa_BMA222Sample_Mod.v_ACCZ_S16r = 0;

                                    // sGraphDataSampleIndex limits each batch to at most
                                    // s32MaxDataCount calls to UpdateGraph.
                                    sGraphDataSampleIndex++;
                                    if(sGraphDataSampleIndex <= s32MaxDataCount)
                                        UpdateGraph(xsa_BMA222Sample);
                                }
                            }
                        }

                        lst_BMA222Sample.Clear();

                        // One interrupt status is built from the bytes gathered over the batch. In
                        // suspend mode, status bytes 3 and 4 and the orientation value stay 0.
                        ts_BMA222_InterruptStatus s_IntrStatus = new ts_BMA222_InterruptStatus();

                        s_IntrStatus.v_IntStatus1_u8r = v_IntStatus1_u8;
                        s_IntrStatus.v_IntStatus2_u8r = v_IntStatus2_u8x;
                        s_IntrStatus.v_IntStatus3_u8r = v_IntStatus3_u8;
                        s_IntrStatus.v_IntStatus4_u8r = v_IntStatus4_u8;
                        s_IntrStatus.v_Orientmode_u8r = v_Orient_u8;

                        ActivateInterrupts(s_IntrStatus);

                        // Same gridline advance and wrap as in the higher time-per-division path
                        // above.
                        if (Gridline.bStartScrolling)
                        {
                            float XConstant = Convert.ToSingle((Convert.ToSingle(683) / Convert.ToSingle(BMA222_Plotter.GraduationsX)));

                            Gridline.V_stInitialOffset += (Convert.ToSingle(683) / (Plotter.MyXRangeInMs - BMA222_Plotter.PlotRate)) * Convert.ToSingle(RefreshRateInMs);
                            if (Plotter.MyXRangeInMs <= 1000)
                            {
                                Gridline.V_stInitialOffset += (Convert.ToSingle(683) / (2000 - BMA222_Plotter.PlotRate)) * 100;
                            }

                            if (Gridline.V_stInitialOffset >= XConstant)
                            {
                                Gridline.V_stInitialOffset %= XConstant;
                            }
                        }

                        if (BMA222_Plotter.V_bUpdateYAxis == true)
                        {
                            BMA222_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA222_Plotter.RecalculateAndUpdate(false);
                        }
                        // Any exception thrown while the plotters refresh is caught and discarded,
                        // and the worker loop carries on with its next poll.
                        try
                        {
                            BMA222_Plotter_Intr1.UpdatePointsList();
                            BMA222_Plotter.UpdateDisplay();
                            BMA222_Plotter_Intr1.UpdateDisplay();


                            BMA222_Plotter_Intr2.UpdatePointsList();
                            BMA222_Plotter_Intr2.UpdateDisplay();
                        }
                        
                        catch
                        {
                        }
                    }
                    
                }


            }
        }



        /// <summary>
        /// Writes one value per axis as fMax, with fMin fixed at 0, to channels 0, 1 and 2. It then
        /// sets the two interrupt traces and LEDs from bits 0x01 and 0x02 of the second status
        /// byte.
        /// </summary>
        private void UpdateGraph(ts_BMA222Sample s_S_ACCXYZ)
        {
            GraphComponents_BMA250.Channel.ts_PtMinMax sPts;

            sPts = new GraphComponents_BMA250.Channel.ts_PtMinMax();

            sPts.fMin = 0;
            sPts.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCX_S16r);
            BMA222_Plotter.Channels[0].s_PtMinMax = sPts;

            sPts.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCY_S16r);
            BMA222_Plotter.Channels[1].s_PtMinMax = sPts;

            sPts.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCZ_S16r);
            BMA222_Plotter.Channels[2].s_PtMinMax = sPts;

            // sPts is reused for the interrupt traces: fMin stays 0 from above, and fMax becomes 1
            // or 0.
            if ((s_S_ACCXYZ.v_IntStatus2_u8r & 0x01) == 0x01)
            {
                sPts.fMax = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                sPts.fMax = 0;
                Led_Interrupt1.Active = false;
            }
            BMA222_Plotter_Intr1.Channels[0].s_PtMinMax = sPts;

            if ((s_S_ACCXYZ.v_IntStatus2_u8r & 0x02) == 0x02)
            {
                sPts.fMax = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                sPts.fMax = 0;
                Led_Interrupt2.Active = false;
            }
            BMA222_Plotter_Intr2.Channels[0].s_PtMinMax = sPts;
        }

        /// <summary>
        /// Writes a min/max band for each axis to channels 0, 1 and 2. Each interrupt trace gets a
        /// flat point, with min equal to max, at 1 or 0, and its LED follows. Both come from
        /// GetInterruptBitValue on the second status byte with masks 0x01 and 0x02.
        /// </summary>
        private void UpdateGraph_MinMax(ts_BMA222SampleMinMax s_BMA222SampleMinMax)
        {
            GraphComponents_BMA250.Channel.ts_PtMinMax sPts;

            sPts = new GraphComponents_BMA250.Channel.ts_PtMinMax();

            sPts.fMax = Convert.ToSingle(s_BMA222SampleMinMax.v_sACCX_Max);
            sPts.fMin = Convert.ToSingle(s_BMA222SampleMinMax.v_sACCX_Min);
            BMA222_Plotter.Channels[0].s_PtMinMax = sPts;

            sPts.fMax = Convert.ToSingle(s_BMA222SampleMinMax.v_sACCY_Max);
            sPts.fMin = Convert.ToSingle(s_BMA222SampleMinMax.v_sACCY_Min);
            BMA222_Plotter.Channels[1].s_PtMinMax = sPts;

            sPts.fMax = Convert.ToSingle(s_BMA222SampleMinMax.v_sACCZ_Max);
            sPts.fMin = Convert.ToSingle(s_BMA222SampleMinMax.v_sACCZ_Min);
            BMA222_Plotter.Channels[2].s_PtMinMax = sPts;

            if (GetInterruptBitValue(s_BMA222SampleMinMax.v_IntStatus2_u8r, 0x01))
            {
                sPts.fMax = 1;
                sPts.fMin = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                sPts.fMax = 0;
                sPts.fMin = 0;
                Led_Interrupt1.Active = false;
            }
            BMA222_Plotter_Intr1.Channels[0].s_PtMinMax = sPts;

            if (GetInterruptBitValue(s_BMA222SampleMinMax.v_IntStatus2_u8r, 0x02))
            {
                sPts.fMax = 1;
                sPts.fMin = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                sPts.fMax = 0;
                sPts.fMin = 0;
                Led_Interrupt2.Active = false;
            }
            BMA222_Plotter_Intr2.Channels[0].s_PtMinMax = sPts;
        }

        /// <summary>
        /// Same mapping as UpdateGraph_MinMax, taking the higher time-per-division sample type as
        /// input.
        /// </summary>
        private void UpdateGraph_MinMax_HigherTimePerDiv(ts_BMA222SampleMinMax_HigherTimePerDiv s_BMA222SampleMinMax_HigherTimePerDiv)
        {
            GraphComponents_BMA250.Channel.ts_PtMinMax sPts;

            sPts = new GraphComponents_BMA250.Channel.ts_PtMinMax();

            sPts.fMax = Convert.ToSingle(s_BMA222SampleMinMax_HigherTimePerDiv.v_sACCX_Max);
            sPts.fMin = Convert.ToSingle(s_BMA222SampleMinMax_HigherTimePerDiv.v_sACCX_Min);
            BMA222_Plotter.Channels[0].s_PtMinMax = sPts;

            sPts.fMax = Convert.ToSingle(s_BMA222SampleMinMax_HigherTimePerDiv.v_sACCY_Max);
            sPts.fMin = Convert.ToSingle(s_BMA222SampleMinMax_HigherTimePerDiv.v_sACCY_Min);
            BMA222_Plotter.Channels[1].s_PtMinMax = sPts;

            sPts.fMax = Convert.ToSingle(s_BMA222SampleMinMax_HigherTimePerDiv.v_sACCZ_Max);
            sPts.fMin = Convert.ToSingle(s_BMA222SampleMinMax_HigherTimePerDiv.v_sACCZ_Min);
            BMA222_Plotter.Channels[2].s_PtMinMax = sPts;

            if (GetInterruptBitValue(s_BMA222SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 0x01))
            {
                sPts.fMax = 1;
                sPts.fMin = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                sPts.fMax = 0;
                sPts.fMin = 0;
                Led_Interrupt1.Active = false;
            }
            BMA222_Plotter_Intr1.Channels[0].s_PtMinMax = sPts;

            if (GetInterruptBitValue(s_BMA222SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 0x02))
            {
                sPts.fMax = 1;
                sPts.fMin = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                sPts.fMax = 0;
                sPts.fMin = 0;
                Led_Interrupt2.Active = false;
            }
            BMA222_Plotter_Intr2.Channels[0].s_PtMinMax = sPts;
        }

        //--------------------------------------------------------------------------------

        /// <summary>
        /// Event triggered by the ConnectedStatusTimer for checking the connection 
        /// status of the development board.
        /// </summary>
        private void ConnectedStatusTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Mirrors the board's connection state to the status LED and to
            // Gridline.bConnectionStatus on every tick. btnStop_Click stops this timer and
            // switches the LED off.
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

        //--------------------------------------------------------------------------------

        /// <summary>
        /// Switches the scroll mode to Normal or Sweep depending on the existing mode for the graph.
        /// </summary>
        private void tgContinuousSweep_Click(object sender, EventArgs e)
        {
            // Each branch sets the scroll type on all three plotters and the gridline and swaps
            // the button image. It then resets and restarts every plotter with the gridline offset
            // back at 0, following the same steps as lblContinuousScroll_Click or
            // lblSweepScroll_Click.
            switch (eScrollMode)
            {
                case GraphScrollMode.Sweep:
                    BMA222_Plotter.SetContinuousScroll(true);
                    BMA222_Plotter_Intr1.SetContinuousScroll(true);
                    BMA222_Plotter_Intr2.SetContinuousScroll(true);

                    Gridline.ContinuousScroll = true;
                    tgContinuousSweep.Image = Properties.Resources.Joystick_Left;

                    // For each plotter, Reset comes before Start, and the gridline offset is
                    // zeroed in between, so drawing resumes from an empty plot in the new mode.
                    BMA222_Plotter.Reset();
                    Gridline.V_stInitialOffset = 0f;
                    BMA222_Plotter.Start();
                    BMA222_Plotter.UpdateDisplay();

                    BMA222_Plotter_Intr1.Reset();
                    BMA222_Plotter_Intr1.Start();
                    BMA222_Plotter_Intr1.UpdateDisplay();

                    BMA222_Plotter_Intr2.Reset();
                    BMA222_Plotter_Intr2.Start();
                    BMA222_Plotter_Intr2.UpdateDisplay();

                    // eScrollMode is updated last, and the next toggle click switches on this
                    // value.
                    eScrollMode = GraphScrollMode.Continuous;

                    break;

                case GraphScrollMode.Continuous:
                    BMA222_Plotter.SetContinuousScroll(false);
                    BMA222_Plotter_Intr1.SetContinuousScroll(false);
                    BMA222_Plotter_Intr2.SetContinuousScroll(false);

                    Gridline.ContinuousScroll = false;
                    tgContinuousSweep.Image = Properties.Resources.Joystick_Right;

                    BMA222_Plotter.Reset();
                    Gridline.V_stInitialOffset = 0f;
                    BMA222_Plotter.Start();
                    BMA222_Plotter.UpdateDisplay();

                    BMA222_Plotter_Intr1.Reset();
                    BMA222_Plotter_Intr1.Start();
                    BMA222_Plotter_Intr1.UpdateDisplay();

                    BMA222_Plotter_Intr2.Reset();
                    BMA222_Plotter_Intr2.Start();
                    BMA222_Plotter_Intr2.UpdateDisplay();

                    eScrollMode = GraphScrollMode.Sweep;
                    break;
            }
        }

        //--------------------------------------------------------------------------------

        /// <summary>
        /// Function to set the scroll mode of the graph to be NORMAL.
        /// </summary>
        private void lblContinuousScroll_Click(object sender, EventArgs e)
        {
            // Selects continuous scroll whatever eScrollMode was, and leaves eScrollMode at
            // Continuous, so the toggle's next click goes to sweep.
            BMA222_Plotter.SetContinuousScroll(true);
            BMA222_Plotter_Intr1.SetContinuousScroll(true);
            BMA222_Plotter_Intr2.SetContinuousScroll(true);

            Gridline.ContinuousScroll = true;
            tgContinuousSweep.Image = Properties.Resources.Joystick_Left;

            BMA222_Plotter.Reset();
            Gridline.V_stInitialOffset = 0f;
            BMA222_Plotter.Start();
            BMA222_Plotter.UpdateDisplay();

            BMA222_Plotter_Intr1.Reset();
            BMA222_Plotter_Intr1.Start();
            BMA222_Plotter_Intr1.UpdateDisplay();

            BMA222_Plotter_Intr2.Reset();
            BMA222_Plotter_Intr2.Start();
            BMA222_Plotter_Intr2.UpdateDisplay();

            eScrollMode = GraphScrollMode.Continuous;
        }

        //--------------------------------------------------------------------------------

        /// <summary>
        /// Function to set the scroll mode of the graph to be SWEEP.
        /// </summary>
        private void lblSweepScroll_Click(object sender, EventArgs e)
        {
            // Selects sweep scroll whatever eScrollMode was, and leaves eScrollMode at Sweep, so
            // the toggle's next click goes to continuous.
            BMA222_Plotter.SetContinuousScroll(false);
            BMA222_Plotter_Intr1.SetContinuousScroll(false);
            BMA222_Plotter_Intr2.SetContinuousScroll(false);

            Gridline.ContinuousScroll = false;
            tgContinuousSweep.Image = Properties.Resources.Joystick_Right;

            BMA222_Plotter.Reset();
            Gridline.V_stInitialOffset = 0f;
            BMA222_Plotter.Start();
            BMA222_Plotter.UpdateDisplay();

            BMA222_Plotter_Intr1.Reset();
            BMA222_Plotter_Intr1.Start();
            BMA222_Plotter_Intr1.UpdateDisplay();

            BMA222_Plotter_Intr2.Reset();
            BMA222_Plotter_Intr2.Start();
            BMA222_Plotter_Intr2.UpdateDisplay();

            eScrollMode = GraphScrollMode.Sweep;
        }

        
        //--------------------------------------------------------------------------------

        /// <summary>
        /// Handling function for the op mode combo box. Calls appropriate op mode settings function.
        /// </summary>
        private void cbOperationMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is set the selection change is ignored and the sensor is not
            // touched.
            if (bManuallyChanged) return;

            // Index 0 is normal, 1 low power and 2 suspend; any other index, including -1 for no
            // selection, falls back to normal. bMinEnabled is cleared only for suspend, whose
            // display branch plots single values through UpdateGraph with fMin 0.
            switch (cbOperationMode.SelectedIndex)
            {
                case 0:
                    e_OpMode = te_BMA222Modes.NORMAL;
                    BMA222_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.NormalPower;
                    EnableControls();
                    btnStart.Enabled = true;

                    break;

                case 1:
                    e_OpMode = te_BMA222Modes.LOWPOWER;
                    BMA222_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.LowPower;
                    EnableControls();
                    btnStart.Enabled = true;

                    break;

                case 2:
                    e_OpMode = te_BMA222Modes.SUSPEND;
                    BMA222_Plotter.bMinEnabled = false;
                    DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.Suspend;
                    DisableControls();
                    btnStart.Enabled = true;
                    break;


                default:
                    e_OpMode = te_BMA222Modes.NORMAL;
                    BMA222_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.NormalPower;
                    EnableControls();
                    btnStart.Enabled = true;
                    break;
            }

            // On the COM interface, CheckForDataAcquisition runs before the mode is written to the
            // sensor.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The plotters restart only when BMA222_SetMode reports success. On failure an error
            // is shown, but e_OpMode, the export mode and the control states chosen above stay as
            // set.
            if (BMA222_SetMode(e_OpMode))
            {
                // Restart plotter.
                BMA222_Plotter.Reset();
                Gridline.V_stInitialOffset = 0f;
                BMA222_Plotter.Start();

                BMA222_Plotter_Intr1.Reset();
                BMA222_Plotter_Intr1.Start();

                BMA222_Plotter_Intr2.Reset();
                BMA222_Plotter_Intr2.Start();
            }
            else
            {
                // MessageBox.Show is modal and blocks this handler until the user closes the
                // dialog.
                MessageBox.Show("Operation mode selection failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Switches on every settings control, including the mode selector and the interrupt reset
        /// button.
        /// </summary>
        private void EnableControls()
        {
            cbOperationMode.Enabled = true;
            lblOpMode.Enabled = true;
            cbRange.Enabled = true;
            lblGRange.Enabled = true;
            lblBandwidth.Enabled = true;
            cbBandwidth.Enabled = true;
            lblLatchDur.Enabled = true;
            cmbLatchDurmain.Enabled = true;
            labselftest.Enabled = true;
            cmbSelftestMain.Enabled = true;
            lblSleepDur.Enabled = true;
            cmbSleepdurmain.Enabled = true;
            btnResetIntr.Enabled = true;
            btnResetSensor.Enabled = true;
            btnUpdateImagemain.Enabled = true;
        }

        /// <summary>
        /// Switches off the range, bandwidth, sleep, latch, self-test, interrupt reset and
        /// image-update controls. The sensor reset button stays enabled and the mode selector is
        /// left as it is.
        /// </summary>
        private void DisableControls()
        { 
            lblGRange.Enabled = false;
            cbRange.Enabled = false;
            lblBandwidth.Enabled = false;
            cbBandwidth.Enabled = false;
            lblSleepDur.Enabled = false;
            cmbSleepdurmain.Enabled = false;
            lblLatchDur.Enabled = false;
            cmbLatchDurmain.Enabled = false;
            labselftest.Enabled = false;
            cmbSelftestMain.Enabled = false;
            btnResetIntr.Enabled = false;
            btnUpdateImagemain.Enabled = false;
            btnResetSensor.Enabled = true;
        }

        //--------------------------------------------------------------------------------

        /// <summary>
        /// Handling function for the Range combo box. Calls the appropriate range setting function.
        /// </summary>
        private void cbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ring buffer is emptied before the re-entry check, so buffered samples are
            // dropped on every selection change, even one that is then ignored.
            objRingBuffer.M_ClearBuffer();

            if (bManuallyChanged) return;

            // This blocks re-entry from the combo-box handlers while the range is applied. It is
            // cleared at the end of both the success and failure paths.
            bManuallyChanged = true;

            // prevGValue ends up holding the range that was active before this change.
            if (prevGValue != GRange)
                prevGValue = GRange; //2.4.0

            // Indexes 0 to 3 map to 2, 4, 8 and 16 g; any other index falls back to 2 g. GRange
            // keeps the number, and e_Range_sxr keeps the enum value sent to the sensor.
            switch (cbRange.SelectedIndex)
            {
                case 0:
                    GRange = 2;
                    e_Range_sxr = te_BMA222Range.G2;
                    break;

                case 1:
                    e_Range_sxr = te_BMA222Range.G4;
                    GRange = 4;
                    break;

                case 2:
                    GRange = 8;
                    e_Range_sxr = te_BMA222Range.G8;
                    break;

                case 3:
                    GRange = 16;
                    e_Range_sxr = te_BMA222Range.G16;
                    break;

                default:
                    GRange = 2;
                    e_Range_sxr = te_BMA222Range.G2;
                    break;
            }

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The display changes below happen only if BMA222_SetRange succeeds. On failure,
            // GRange and e_Range_sxr still hold the newly selected values.
            if (BMA222_SetRange(e_Range_sxr))
            {
                if (eYAxisUnits == te_YAxisUnits.LSB)
                {
                    // In LSB mode, no need to alter the min max values because its auto ranging.
                }
                else
                {
                    // In units other than LSB, the Y limits are recalculated for the new range.
                    // The combo index is cast straight to te_GRange, so the combo order must match
                    // that enum's order.
                    ChangeYMinYMaxProperties((te_GRange)cbRange.SelectedIndex, eYAxisUnits);
                }

                // Plot limits are copied from the nYMin and nYMax controls in every unit mode.
                BMA222_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA222_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);

                // The new range goes to the plotter and to each of its channels.
                BMA222_Plotter.GRange = GRange;

                foreach (Channel g_Channels in BMA222_Plotter.Channels)
                {
                    g_Channels.GRange = GRange;
                }

                // Setting V_bUpdateYAxis makes the next display update call
                // RecalculateAndUpdate(true).
                BMA222_Plotter.V_bUpdateYAxis = true;
                BMA222_Plotter.UpdateDisplay();
                BMA222_Plotter_Intr1.UpdateDisplay();
                BMA222_Plotter_Intr2.UpdateDisplay();

                // The buffer is cleared, the thread waits 500 ms, and the buffer is cleared again,
                // dropping samples that arrive during the switch.
                objRingBuffer.M_ClearBuffer();
                Thread.Sleep(500);
                objRingBuffer.M_ClearBuffer();

                // Drawing is switched back on, and the three plotters are reset and restarted for
                // the new range.
                bDisplayData = true;
                // Restart plotter.
                BMA222_Plotter.Reset();
                Gridline.V_stInitialOffset = 0f;
                BMA222_Plotter.Start();

                BMA222_Plotter_Intr1.Reset();
                BMA222_Plotter_Intr1.Start();

                BMA222_Plotter_Intr2.Reset();
                BMA222_Plotter_Intr2.Start();

                bManuallyChanged = false;
            }
            else
            {
                // bManuallyChanged is also cleared on this failure path; otherwise every later
                // combo change would be ignored.
                MessageBox.Show("Range Selection Failed \nPlease retry", "Error");
                bManuallyChanged = false;
            }
        }

        //--------------------------------------------------------------------------------

        private void cbWakeUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is set the selection change is ignored.
            if (bManuallyChanged) return;

            // Indexes 0 to 3 select WAKEUO20, WAKEUO80, WAKEUO320 and WAKEUO2560, and
            // WakeUpPauseInByte takes the same 0 to 3 value. Any other index falls back to the
            // index 0 setting.
            switch (cbWakeUp.SelectedIndex)
            {
                case 0: // 20 ms
                    e_WakeupPause_sxr = te_BMA222WakeupPause.WAKEUO20;
                    WakeUpPauseInByte = 0;
                    break;

                case 1:
                    e_WakeupPause_sxr = te_BMA222WakeupPause.WAKEUO80;
                    WakeUpPauseInByte = 1;
                    break;

                case 2:
                    e_WakeupPause_sxr = te_BMA222WakeupPause.WAKEUO320;
                    WakeUpPauseInByte = 2;
                    break;

                case 3:
                    e_WakeupPause_sxr = te_BMA222WakeupPause.WAKEUO2560;
                    WakeUpPauseInByte = 3;
                    break;

                default:
                    e_WakeupPause_sxr = te_BMA222WakeupPause.WAKEUO20;
                    WakeUpPauseInByte = 0;
                    break;

            }

            // On the COM interface, CheckForDataAcquisition runs before the pause is sent to the
            // sensor.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The plotters restart only on success. On failure an error is shown, and the chosen
            // pause values stay in the fields.
            if (BMA222_SetWakeUpPause(e_WakeupPause_sxr))
            {
                // Restart plotter.
                BMA222_Plotter.Reset();
                Gridline.V_stInitialOffset = 0f;
                BMA222_Plotter.Start();

                BMA222_Plotter_Intr1.Reset();
                BMA222_Plotter_Intr1.Start();

                BMA222_Plotter_Intr2.Reset();
                BMA222_Plotter_Intr2.Start();
            }
            else
            {
                MessageBox.Show("Wake up pause selection failed \nPlease Retry", "Error");
            }
        }

        //--------------------------------------------------------------------------------
    }
}
