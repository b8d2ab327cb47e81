/*
 * Turns buffered accelerometer samples into plot points and indicator LED states for the sensor's
 * two plotters, and handles the controls that set scrolling mode and time base. The progress
 * handler runs under the shared worker lock. At 10 min/div, and at 60 min/div with some filter
 * settings, it takes one pre-aggregated min/max point; otherwise it drains a fixed batch from the
 * ring buffer and reduces it block by block to NoOfSamplesToPlot points. Each point goes through
 * an UpdateGraph variant into the channel min/max slots and the status bytes go to
 * ActivateInterrupts; then the gridline offset advances and both plotters redraw. The time-per-div
 * handler takes the same lock, so the batch sizes SetPlotSettings derives cannot change in the
 * middle of a batch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GraphComponents_BMA14x;
using System.Drawing.Drawing2D;

namespace DevelopmentDesktop {
    public partial class CBMA220 : CSensor {
        /// <summary>
        /// Runs one display update while holding st_objBGWorkerProtect, which
        /// cbTimePerDiv_SelectedIndexChanged also takes, so NoOfSamplesToPlot, NoOfSamplesToWaitFor
        /// and TimePerDiv are read as one consistent set. Nothing is drawn until enough data has
        /// built up. If too few samples are waiting, the call returns without touching the plotters
        /// or LEDs.
        /// </summary>
        private void bgwUpdateData_ProgressChanged() {
            lock (st_objBGWorkerProtect) {
                #region declarations
                int v_GetBufferCountForDisp_u16r = 0;
                int v_GetBufferForDisp_RW_u16r = 0;
                // Local snapshots of the batch sizes. With 72 points to plot and 1152 samples to
                // wait for, each plotted point summarises a block of 1152 / 72 = 16 raw samples.
                int v_NoOfSamplesToPlot_u16r = NoOfSamplesToPlot;
                int v_NoOfSamplesToWaitFor_u16r = NoOfSamplesToWaitFor;
                ts_BMA120Sample s_BMA120Sample_2g = new ts_BMA120Sample();
                ts_BMA120Sample s_BMA120SampleTemp = new ts_BMA120Sample();
                ts_BMA120Sample s_BMA120SampleTemp_1 = new ts_BMA120Sample();
                int i, NoOfPlottedSamples_u16r = 0;
                // Holds one interrupt-status entry per plotted point. C# zero-fills a new byte
                // array, so a block with no sample-valid (0x80) status keeps 0 here and plots as 0
                // on the interrupt channel.
                byte[] v_IntStatus2Array_u8a = new byte[v_NoOfSamplesToPlot_u16r];
                int v_IntStatus2ArrayIndex_u16r = 0;
                List<ts_BMA120Sample> localList = new List<ts_BMA120Sample>();
                byte v_u8IntStatus1_Or_u8r = 0, v_u8IntStatus2_Or_u8r = 0, v_u8IntStatus2_u8r = 0;
                ts_BMA120SampleMinMax s_BMA120SampleMinMax = new ts_BMA120SampleMinMax();
                #endregion

                v_GetBufferCountForDisp_u16r = 0;
                v_GetBufferForDisp_RW_u16r = 0;
                v_NoOfSamplesToPlot_u16r = NoOfSamplesToPlot;
                v_NoOfSamplesToWaitFor_u16r = NoOfSamplesToWaitFor;


                // The 10 min/div setting, and the 60 min/div setting unless the filter is
                // FC_Point032, take a single min/max point from the HigherTimePerDiv accumulator
                // instead of reducing raw ring-buffer samples here.
                if ((TimePerDiv == 600000) || ((TimePerDiv == 3600000) && (eFilterConfig != te_BMA120FilterConfig.FC_Point032))) {
                    v_GetBufferCountForDisp_u16r = BMA120_HigherTimePerDiv_GetCount();
                    // Draws only when the accumulated count is strictly greater than
                    // NoOfSamplesToWaitFor; the ring-buffer path below accepts an equal count.
                    if (v_GetBufferCountForDisp_u16r > v_NoOfSamplesToWaitFor_u16r) {
                        ts_BMA120SampleMinMax_HigherTimePerDiv s_BMA120SampleMinMax_HigherTimePerDiv = BMA120_HigherTimePerDiv_GetOneSample();
                        UpdateGraph_MinMax_HigherTimePerDiv(s_BMA120SampleMinMax_HigherTimePerDiv);
                        // The count is cleared after the point is read, so the next point waits
                        // for another full set of accumulated samples.
                        BMA120_HigherTimePerDiv_ClearCount();
                        // The aggregated point's own status bytes drive the LEDs directly, with no
                        // OR across samples as on the ring-buffer path.
                        ActivateInterrupts(s_BMA120SampleMinMax_HigherTimePerDiv.v_IntStatus1_u8r, s_BMA120SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r);
                        if (Gridline.bStartScrolling) {
                            // limit is 690 divided by the number of X graduations, and the offset
                            // is kept below it. With 10 graduations the limit is 69.
                            float limit = Convert.ToSingle(Convert.ToSingle(690) / Convert.ToSingle(BMA120_Plotter.GraduationsX));
                            int TimeToScrollFull = Plotter.MyXRangeInMs;
                            // A 500 ms X range, which comes from the 50 ms/div setting over ten
                            // divisions, advances the offset as if the range were 1000 ms, roughly
                            // halving its step.
                            if (Plotter.MyXRangeInMs == 500) {
                                TimeToScrollFull = 1000;
                            }
                            // The offset moves by RefreshRateInMs times the per-millisecond step
                            // 690 / (TimeToScrollFull - PlotRate). Example: a 1000 ms range,
                            // PlotRate 2 and a 100 ms refresh give 690 / 998 * 100 ≈ 69.14.
                            Gridline.V_stInitialOffset = Gridline.V_stInitialOffset + ((Convert.ToSingle(690) / Convert.ToSingle((TimeToScrollFull - BMA120_Plotter.PlotRate)))) * Convert.ToSingle(RefreshRateInMs);
                            //Added the refresh rate into consideration so as to include the points that were previously lost because of large refresh rate.
                            if (Plotter.MyXRangeInMs <= 1000) //One second
                            {
                                // Ranges of one second or less get an extra step computed against
                                // 2000 ms for a fixed 100 ms. Continuing the example, 690 / 1998 *
                                // 100 ≈ 34.53, for a total of about 103.67.
                                Gridline.V_stInitialOffset = Gridline.V_stInitialOffset + ((Convert.ToSingle(690) / Convert.ToSingle((2000 - BMA120_Plotter.PlotRate)))) * Convert.ToSingle(100);
                            }
                            // Wraps with a float modulo rather than resetting to 0, so the
                            // fractional position carries into the next update. For example,
                            // 103.67 % 69 ≈ 34.67.
                            if (Gridline.V_stInitialOffset >= limit) {
                                Gridline.V_stInitialOffset = Gridline.V_stInitialOffset % limit;
                            }
                        }
                        // The flag decides whether RecalculateAndUpdate also rescales the Y axis.
                        // After that, the interrupt plotter rebuilds its points list and both
                        // plotters redraw.
                        if (BMA120_Plotter.V_bUpdateYAxis) {
                            BMA120_Plotter.RecalculateAndUpdate(true);
                        } else {
                            BMA120_Plotter.RecalculateAndUpdate(false);
                        }
                        BMA120_Plotter_Intr.UpdatePointsList();
                        BMA120_Plotter.UpdateDisplay();
                        BMA120_Plotter_Intr.UpdateDisplay();
                    }
                } else {
                    // Ring-buffer path: the number of samples waiting for display decides whether
                    // a batch can be taken.
                    v_GetBufferCountForDisp_u16r = objRingBuffer_Digital.M_GetBufferCountForDisp();
                    s_BMA120Sample_2g.v_ACCX_s8r = 0;
                    s_BMA120Sample_2g.v_ACCY_s8r = 0;
                    s_BMA120Sample_2g.v_ACCZ_s8r = 0;
                    // Seeds the suspend-mode holder with an all-zero sample, so a first block with
                    // no nonzero reading plots as zero.
                    s_BMA120SampleTemp = s_BMA120Sample_2g;
                    s_BMA120SampleTemp_1.v_ACCX_s8r = 0;
                    s_BMA120SampleTemp_1.v_ACCY_s8r = 0;
                    s_BMA120SampleTemp_1.v_ACCZ_s8r = 0;
                    //Check whether the buffer has more data than the no of samples to wait
                    if (v_GetBufferCountForDisp_u16r >= v_NoOfSamplesToWaitFor_u16r) {
                        s_BMA120Sample_2g.v_ACCX_s8r = 0;
                        s_BMA120Sample_2g.v_ACCY_s8r = 0;
                        s_BMA120Sample_2g.v_ACCZ_s8r = 0;

                        // The axis extremes are class fields, so they are zeroed for each batch;
                        // each block below reseeds them from its own first sample.
                        v_sbyXAxis_Max = 0;
                        v_sbyXAxis_Min = 0;
                        v_sbyYAxis_Max = 0;
                        v_sbyYAxis_Min = 0;
                        v_sbyZAxis_Max = 0;
                        v_sbyZAxis_Min = 0;

                        //Reading the samples and storing it in a list
                        for (i = 0; i < v_NoOfSamplesToWaitFor_u16r; i++) {
                            // Takes exactly NoOfSamplesToWaitFor samples out of the ring buffer.
                            // They are consumed even if some fall outside every plotted block.
                            localList.Add(objRingBuffer_Digital.M_ReadOneSampleForDisplay());
                        }
                        //Processing the list
                        if ((e_Opmode_sxr == te_BMA120Modes.NORMAL) || (e_Opmode_sxr == te_BMA120Modes.SLEEP)) {
                            // Normal and sleep modes plot a min/max band per block. Every other
                            // mode goes to the suspend branch, which plots one representative
                            // sample per block.
                            v_u8IntStatus2_u8r = localList[0].v_IntStatus2_u8r;
                            //Following loop will go through all the values in localList and 
                            //a. for every block of samples, it will put the IntStatus2 value in v_IntStatus2Array_u8a array
                            //b. if the IntStatus2 value has 0x80 (sample valid interrupt) set, sample will be put in v_IntStatus2Array_u8a array; 
                            //   other values will be ignored.
                            //c. it will calculate OR value of all the IntStatus1 values
                            //d. it will calculate OR value of all the IntStatus2 values
                            for (i = 0; i < v_NoOfSamplesToWaitFor_u16r; i++) {
                                v_u8IntStatus2_u8r = localList[i].v_IntStatus2_u8r;
                                v_u8IntStatus1_Or_u8r |= localList[i].v_IntStatus1_u8r;
                                v_u8IntStatus2_Or_u8r |= localList[i].v_IntStatus2_u8r;

                                // Within a block, a later 0x80 status overwrites an earlier one,
                                // and a status without 0x80 never overwrites. The entry therefore
                                // keeps the last sample-valid status of its block, or stays 0.
                                if ((v_u8IntStatus2_u8r & 0x80) == 0x80) {
                                    v_IntStatus2Array_u8a[v_IntStatus2ArrayIndex_u16r] = v_u8IntStatus2_u8r;
                                }

                                //Move to the next entry of v_IntStatus2Array_u8a array at the end of every block
                                if ((((i + 1) % (v_NoOfSamplesToWaitFor_u16r / v_NoOfSamplesToPlot_u16r)) == 0)) {
                                    // With a block size of 16, the index advances after i = 15,
                                    // 31, 47 and so on. The block size is an integer quotient, so
                                    // with 1000 samples and 72 points the size is 13 and the last
                                    // 64 samples belong to no block.
                                    v_IntStatus2ArrayIndex_u16r++;
                                }

                                // Stops once every plotted slot has its block, so here the two OR
                                // values cover only samples inside full blocks. The suspend branch
                                // ORs the whole batch.
                                if (v_IntStatus2ArrayIndex_u16r >= (v_NoOfSamplesToPlot_u16r))
                                    break;
                            }

                            //Assuming v_NoOfSamplesToPlot_u16r & v_NoOfSamplesToWaitFor_u16r decide on how
                            //many (min/max) samples are calculated from the raw data
                            v_IntStatus2ArrayIndex_u16r = (v_NoOfSamplesToWaitFor_u16r / v_NoOfSamplesToPlot_u16r);
                            //old_index is the beginning of the every min/max computing block
                            //ex. v_NoOfSamplesToPlot_u16r = 72; v_NoOfSamplesToWaitFor_u16r = 72*16 = 1152
                            //   old_index = 0    16  ... 1136 -> for 72 iterations
                            for (int old_index = 0; (old_index / v_IntStatus2ArrayIndex_u16r) < v_NoOfSamplesToPlot_u16r; old_index += v_IntStatus2ArrayIndex_u16r) {
                                // Each block's extremes start from its first sample, so a single
                                // else-if per axis below is enough.
                                v_sbyXAxis_Max = localList[old_index].v_ACCX_s8r;
                                v_sbyXAxis_Min = v_sbyXAxis_Max;
                                v_sbyYAxis_Max = localList[old_index].v_ACCY_s8r;
                                v_sbyYAxis_Min = v_sbyYAxis_Max;
                                v_sbyZAxis_Max = localList[old_index].v_ACCZ_s8r;
                                v_sbyZAxis_Min = v_sbyZAxis_Max;
                                // v_IntStatus2ArrayIndex_u16r now holds the block size, not an
                                // array index. With a size of 16, offset runs from old_index to
                                // old_index + 15, and old_index / 16 is the block number 0 to 71.
                                for (int offset = old_index; offset < (old_index + v_IntStatus2ArrayIndex_u16r); offset++) {
                                    if (localList[offset].v_ACCX_s8r > v_sbyXAxis_Max) {
                                        v_sbyXAxis_Max = localList[offset].v_ACCX_s8r;
                                    } else if (localList[offset].v_ACCX_s8r < v_sbyXAxis_Min) {
                                        v_sbyXAxis_Min = localList[offset].v_ACCX_s8r;
                                    }

                                    if (localList[offset].v_ACCY_s8r > v_sbyYAxis_Max) {
                                        v_sbyYAxis_Max = localList[offset].v_ACCY_s8r;
                                    } else if (localList[offset].v_ACCY_s8r < v_sbyYAxis_Min) {
                                        v_sbyYAxis_Min = localList[offset].v_ACCY_s8r;
                                    }

                                    if (localList[offset].v_ACCZ_s8r > v_sbyZAxis_Max) {
                                        v_sbyZAxis_Max = localList[offset].v_ACCZ_s8r;
                                    } else if (localList[offset].v_ACCZ_s8r < v_sbyZAxis_Min) {
                                        v_sbyZAxis_Min = localList[offset].v_ACCZ_s8r;
                                    }
                                }
                                // The block's extremes are packed into one min/max sample and
                                // passed to UpdateGraph_MinMax once per block, so the plotter
                                // receives NoOfSamplesToPlot points per batch.
                                s_BMA120SampleMinMax.v_sbyACCX_Max = v_sbyXAxis_Max;
                                s_BMA120SampleMinMax.v_sbyACCX_Min = v_sbyXAxis_Min;
                                s_BMA120SampleMinMax.v_sbyACCY_Max = v_sbyYAxis_Max;
                                s_BMA120SampleMinMax.v_sbyACCY_Min = v_sbyYAxis_Min;
                                s_BMA120SampleMinMax.v_sbyACCZ_Max = v_sbyZAxis_Max;
                                s_BMA120SampleMinMax.v_sbyACCZ_Min = v_sbyZAxis_Min;
                                //This index represents the index number of the block stored in v_IntStatus2Array_u8a array.
                                s_BMA120SampleMinMax.v_IntStatus2_u8r = v_IntStatus2Array_u8a[(old_index / v_IntStatus2ArrayIndex_u16r)];
                                UpdateGraph_MinMax(s_BMA120SampleMinMax);
                            }
                        } else //Suspend mode
                          {
                            // Suspend branch: each block plots its last sample with any nonzero
                            // axis, so zero readings do not pull the trace down while a real
                            // reading exists in the same block.
                            for (i = 0; i < v_NoOfSamplesToWaitFor_u16r; i++) {
                                s_BMA120Sample_2g = localList[i];
                                v_u8IntStatus1_Or_u8r |= localList[i].v_IntStatus1_u8r;
                                v_u8IntStatus2_Or_u8r |= localList[i].v_IntStatus2_u8r;
                                if ((s_BMA120Sample_2g.v_ACCX_s8r != 0) || (s_BMA120Sample_2g.v_ACCY_s8r != 0) || (s_BMA120Sample_2g.v_ACCZ_s8r != 0)) {
                                    s_BMA120SampleTemp = s_BMA120Sample_2g;
                                }
                                // At each block end the kept sample becomes the plotted one and
                                // the holder's axes are zeroed, so a block holding only zero
                                // readings plots zeros.
                                if ((((i + 1) % (v_NoOfSamplesToWaitFor_u16r / v_NoOfSamplesToPlot_u16r)) == 0)) {
                                    s_BMA120SampleTemp_1 = s_BMA120SampleTemp;
                                    s_BMA120SampleTemp.v_ACCX_s8r = 0;
                                    s_BMA120SampleTemp.v_ACCY_s8r = 0;
                                    s_BMA120SampleTemp.v_ACCZ_s8r = 0;
                                    NoOfPlottedSamples_u16r++;
                                    // NoOfPlottedSamples_u16r counts block ends. The guard caps
                                    // plotted points at NoOfSamplesToPlot even when integer
                                    // division yields more blocks: for example, 10 samples and 4
                                    // points give blocks of 2, which is five blocks.
                                    if (NoOfPlottedSamples_u16r <= v_NoOfSamplesToPlot_u16r) {
                                        UpdateGraph(s_BMA120SampleTemp_1);
                                    }
                                }
                            }
                        }
                        localList.Clear();
                        // The LEDs show the OR of the batch's statuses, so an interrupt seen in
                        // any one sample lights its LED for this update.
                        ActivateInterrupts(v_u8IntStatus1_Or_u8r, v_u8IntStatus2_Or_u8r);
                        // Same gridline advance, wrap and redraw sequence as on the higher-time
                        // path above.
                        if (Gridline.bStartScrolling) {
                            float limit = Convert.ToSingle(Convert.ToSingle(690) / Convert.ToSingle(BMA120_Plotter.GraduationsX));
                            int TimeToScrollFull = Plotter.MyXRangeInMs;
                            if (Plotter.MyXRangeInMs == 500) {
                                TimeToScrollFull = 1000;
                            }

                            Gridline.V_stInitialOffset = Gridline.V_stInitialOffset + ((Convert.ToSingle(690) / Convert.ToSingle((TimeToScrollFull - BMA120_Plotter.PlotRate)))) * Convert.ToSingle(RefreshRateInMs);
                            //Added the refresh rate into consideration so as to include the points that were previously lost because of large refresh rate.
                            if (Plotter.MyXRangeInMs <= 1000) //One second
                            {
                                Gridline.V_stInitialOffset = Gridline.V_stInitialOffset + ((Convert.ToSingle(690) / Convert.ToSingle((2000 - BMA120_Plotter.PlotRate)))) * Convert.ToSingle(100);
                            }
                            if (Gridline.V_stInitialOffset >= limit) {
                                Gridline.V_stInitialOffset = Gridline.V_stInitialOffset % limit;
                            }
                        }
                        if (BMA120_Plotter.V_bUpdateYAxis) {
                            BMA120_Plotter.RecalculateAndUpdate(true);
                        } else {
                            BMA120_Plotter.RecalculateAndUpdate(false);
                        }
                        BMA120_Plotter_Intr.UpdatePointsList();
                        BMA120_Plotter.UpdateDisplay();
                        BMA120_Plotter_Intr.UpdateDisplay();
                    }
                }
            }//lock
        }

        private void UpdateGraph(ts_BMA120Sample s_S_ACCXYZ) {
            // In suspend mode each point is drawn with min 0 and max equal to the sample value. The
            // interrupt channel reads 1 when sample-valid (0x80) is set and 0 otherwise.
            GraphComponents_BMA14x.Channel.ts_PtMinMax tsMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            // fMin is set once and stays 0 for the three axes and the interrupt channel, since
            // only fMax is rewritten between assignments.
            tsMinMax.fMin = 0;
            tsMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCX_s8r);
            BMA120_Plotter.Channels[0].s_PtMinMax = tsMinMax;
            tsMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCY_s8r);
            BMA120_Plotter.Channels[1].s_PtMinMax = tsMinMax;
            tsMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCZ_s8r);
            BMA120_Plotter.Channels[2].s_PtMinMax = tsMinMax;
            if ((s_S_ACCXYZ.v_IntStatus2_u8r & 0x80) == 0x80) {
                tsMinMax.fMax = 1;
            } else {
                tsMinMax.fMax = 0;
            }
            BMA120_Plotter_Intr.Channels[0].s_PtMinMax = tsMinMax;
        }

        /// <summary>
        /// Copies a block's X, Y and Z extremes into plotter channels 0, 1 and 2. It then turns the
        /// block's sample-valid bit into a 0-to-1 band on interrupt channel 0.
        /// </summary>
        private void UpdateGraph_MinMax(ts_BMA120SampleMinMax s_BMA120SampleMinMax) {

            GraphComponents_BMA14x.Channel.ts_PtMinMax tsMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            tsMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCX_Max);
            tsMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCX_Min);
            BMA120_Plotter.Channels[0].s_PtMinMax = tsMinMax;
            tsMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCY_Max);
            tsMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCY_Min);
            BMA120_Plotter.Channels[1].s_PtMinMax = tsMinMax;
            tsMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCZ_Max);
            tsMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCZ_Min);
            BMA120_Plotter.Channels[2].s_PtMinMax = tsMinMax;
            if ((s_BMA120SampleMinMax.v_IntStatus2_u8r & 0x80) == 0x80) {
                tsMinMax.fMax = 1;
            } else {
                tsMinMax.fMax = 0;
            }
            // fMin still holds the Z minimum from above, so it is reset to keep the interrupt band
            // anchored at 0.
            tsMinMax.fMin = 0;
            BMA120_Plotter_Intr.Channels[0].s_PtMinMax = tsMinMax;
        }

        /// <summary>
        /// Same mapping as UpdateGraph_MinMax, applied to the pre-aggregated point from the
        /// higher-time path, including the fMin reset for the interrupt channel.
        /// </summary>
        private void UpdateGraph_MinMax_HigherTimePerDiv(ts_BMA120SampleMinMax_HigherTimePerDiv s_BMA120SampleMinMax_HigherTimePerDiv) {
            GraphComponents_BMA14x.Channel.ts_PtMinMax tsMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            tsMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCX_Max);
            tsMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCX_Min);
            BMA120_Plotter.Channels[0].s_PtMinMax = tsMinMax;
            tsMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCY_Max);
            tsMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCY_Min);
            BMA120_Plotter.Channels[1].s_PtMinMax = tsMinMax;
            tsMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCZ_Max);
            tsMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCZ_Min);
            BMA120_Plotter.Channels[2].s_PtMinMax = tsMinMax;
            if ((s_BMA120SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r & 0x80) == 0x80) {
                tsMinMax.fMax = 1;
            } else {
                tsMinMax.fMax = 0;
            }
            tsMinMax.fMin = 0;
            BMA120_Plotter_Intr.Channels[0].s_PtMinMax = tsMinMax;
        }
        /// <summary>
        /// Maps status bits to LEDs. Each LED is set on or off on every call, so a cleared bit
        /// turns its LED off. Status 1: 0x01 sign, 0x02, 0x04 and 0x08 first Z, Y and X, 0x10 and
        /// 0x20 orientation code, 0x40 facing, 0x80 orientation interrupt. Status 2: 0x01 slope,
        /// 0x02 data, 0x04 high-g, 0x08 low-g, 0x10 tap interrupt, 0x20 tap detected, 0x80 sample
        /// valid. Bit 0x40 of status 2 is not read.
        /// </summary>
        private void ActivateInterrupts(byte v_IntStatus1_u8r, byte v_IntStatus2_u8r) {
            if ((v_IntStatus1_u8r & 0x01) == 0x01)
                LED_SignInt.Active = true;
            else
                LED_SignInt.Active = false;
            if ((v_IntStatus1_u8r & 0x02) == 0x02)
                LED_FirstZInt.Active = true;
            else
                LED_FirstZInt.Active = false;
            if ((v_IntStatus1_u8r & 0x04) == 0x04)
                LED_FirstYInt.Active = true;
            else
                LED_FirstYInt.Active = false;
            if ((v_IntStatus1_u8r & 0x08) == 0x08)
                LED_FirstXInt.Active = true;
            else
                LED_FirstXInt.Active = false;

            // The orientation LEDs follow the bits only while the orientation checkbox is ticked;
            // otherwise all six are forced off. Bit 0x40 clear lights the upward LED, and set
            // lights the downward one.
            if (chkOrientIntr.Checked) {
                if ((v_IntStatus1_u8r & 0x40) == 0)//upward looking
                {
                    LED_UpwardLooking.Active = true;
                    LED_DownwardLooking.Active = false;
                    // Bits 0x10 and 0x20 form a two-bit code. Both set means landscape right, 0x20
                    // alone landscape left, 0x10 alone portrait upside down, and neither portrait
                    // upright. Exactly one of the four LEDs lights; for example, status 0x30
                    // lights landscape right.
                    if (((v_IntStatus1_u8r & 0x10) == 0x10) && ((v_IntStatus1_u8r & 0x20) == 0x20)) //landscape right
                    {
                        LED_LandscapeRight.Active = true;
                    } else {
                        LED_LandscapeRight.Active = false;
                    }
                    if (((v_IntStatus1_u8r & 0x10) == 0) && ((v_IntStatus1_u8r & 0x20) == 0x20)) //landscape left
                    {
                        LED_LandscapeLeft.Active = true;
                    } else {
                        LED_LandscapeLeft.Active = false;
                    }
                    if (((v_IntStatus1_u8r & 0x10) == 0x10) && ((v_IntStatus1_u8r & 0x20) == 0)) //portrait upsidedown
                    {
                        LED_PortraitUpsidedown.Active = true;
                    } else {
                        LED_PortraitUpsidedown.Active = false;
                    }
                    if (((v_IntStatus1_u8r & 0x10) == 0) && ((v_IntStatus1_u8r & 0x20) == 0)) //portrait upright
                    {
                        LED_PortraitUpright.Active = true;
                    } else {
                        LED_PortraitUpright.Active = false;
                    }
                } else {
                    // Same two-bit decode as the upward branch; only the facing LEDs differ.
                    LED_UpwardLooking.Active = false;
                    LED_DownwardLooking.Active = true;
                    if (((v_IntStatus1_u8r & 0x10) == 0x10) && ((v_IntStatus1_u8r & 0x20) == 0x20)) //landscape right
                    {
                        LED_LandscapeRight.Active = true;
                    } else {
                        LED_LandscapeRight.Active = false;
                    }
                    if (((v_IntStatus1_u8r & 0x10) == 0) && ((v_IntStatus1_u8r & 0x20) == 0x20)) //landscape left
                    {
                        LED_LandscapeLeft.Active = true;
                    } else {
                        LED_LandscapeLeft.Active = false;
                    }
                    if (((v_IntStatus1_u8r & 0x10) == 0x10) && ((v_IntStatus1_u8r & 0x20) == 0)) //portrait upsidedown
                    {
                        LED_PortraitUpsidedown.Active = true;
                    } else {
                        LED_PortraitUpsidedown.Active = false;
                    }
                    if (((v_IntStatus1_u8r & 0x10) == 0) && ((v_IntStatus1_u8r & 0x20) == 0)) //portrait upright
                    {
                        LED_PortraitUpright.Active = true;
                    } else {
                        LED_PortraitUpright.Active = false;
                    }
                }
            } else {
                //Orientation not checked
                LED_UpwardLooking.Active = false;
                LED_DownwardLooking.Active = false;
                LED_PortraitUpright.Active = false;
                LED_PortraitUpsidedown.Active = false;
                LED_LandscapeLeft.Active = false;
                LED_LandscapeRight.Active = false;
            }
            // The orientation interrupt LED follows bit 0x80 even when the orientation checkbox is
            // clear.
            if ((v_IntStatus1_u8r & 0x80) == 0x80)
                LED_OrientInt.Active = true;
            else
                LED_OrientInt.Active = false;
            if ((v_IntStatus2_u8r & 0x01) == 0x01)//slope interrupt
            {
                LED_SlopeInt.Active = true;
            } else {
                LED_SlopeInt.Active = false;
            }
            if ((v_IntStatus2_u8r & 0x02) == 0x02)//data interrupt
            {
                LED_DataInt.Active = true;
            } else {
                LED_DataInt.Active = false;
            }
            if ((v_IntStatus2_u8r & 0x04) == 0x04)//high G interrupt
            {
                LED_HighInt.Active = true;
            } else {
                LED_HighInt.Active = false;
            }
            if ((v_IntStatus2_u8r & 0x08) == 0x08)//low G interrupt
            {
                LED_LowInt.Active = true;
            } else {
                LED_LowInt.Active = false;
            }
            if ((v_IntStatus2_u8r & 0x10) == 0x10)//tip tap interrupt
            {
                LED_TipTapInt.Active = true;
            } else {
                LED_TipTapInt.Active = false;
            }
            if ((v_IntStatus2_u8r & 0x20) == 0x20)//tip tap detected
            {
                LED_TipTapDet.Active = true;
            } else {
                LED_TipTapDet.Active = false;
            }
            if ((v_IntStatus2_u8r & 0x80) == 0x80)//sample valid interrupt
            {
                Led_Interrupt.Active = true;
            } else {
                Led_Interrupt.Active = false;
            }
        }
        /// <summary>
        /// Toggles between sweep and continuous scrolling. Both plotters and the gridline get the
        /// new mode and the button image shows it. Both plotters are reset and restarted with the
        /// gridline offset at 0, so nothing drawn in the old mode remains. Any other eScrollMode
        /// value leaves everything unchanged.
        /// </summary>
        private void tgContinuousSweep_Click(object sender, EventArgs e) {
            switch (eScrollMode) {
                case GraphScrollMode.Sweep:
                    {
                        BMA120_Plotter.SetContinuousScroll(true);
                        BMA120_Plotter_Intr.SetContinuousScroll(true);
                        Gridline.ContinuousScroll = true;
                        tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
                        BMA120_Plotter.Reset();

                        // The offset is zeroed between Reset and Start, so the restarted plot
                        // begins with unshifted gridlines.
                        Gridline.V_stInitialOffset = 0.0f;
                        BMA120_Plotter.Start();
                        BMA120_Plotter.UpdateDisplay();
                        BMA120_Plotter_Intr.Reset();
                        BMA120_Plotter_Intr.Start();
                        BMA120_Plotter_Intr.UpdateDisplay();
                        eScrollMode = GraphScrollMode.Continuous;
                        break;
                    }
                case GraphScrollMode.Continuous:
                    {
                        BMA120_Plotter.SetContinuousScroll(false);
                        BMA120_Plotter_Intr.SetContinuousScroll(false);
                        Gridline.ContinuousScroll = false;
                        tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
                        BMA120_Plotter.Reset();

                        Gridline.V_stInitialOffset = 0.0f;
                        BMA120_Plotter.Start();
                        BMA120_Plotter.UpdateDisplay();
                        BMA120_Plotter_Intr.Reset();
                        BMA120_Plotter_Intr.Start();
                        BMA120_Plotter_Intr.UpdateDisplay();
                        eScrollMode = GraphScrollMode.Sweep;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Forces continuous mode with the same reset sequence as the toggle. Clicking it while
        /// already continuous still clears and restarts both plots.
        /// </summary>
        private void lblContinuousScroll_Click(object sender, EventArgs e) {
            BMA120_Plotter.SetContinuousScroll(true);
            BMA120_Plotter_Intr.SetContinuousScroll(true);
            Gridline.ContinuousScroll = true;
            tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            BMA120_Plotter.Reset();

            Gridline.V_stInitialOffset = 0.0f;
            BMA120_Plotter.Start();
            BMA120_Plotter.UpdateDisplay();
            BMA120_Plotter_Intr.Reset();
            BMA120_Plotter_Intr.Start();
            BMA120_Plotter_Intr.UpdateDisplay();
            eScrollMode = GraphScrollMode.Continuous;
        }

        /// <summary>
        /// Forces sweep mode the same way, restarting both plots whatever the current mode.
        /// </summary>
        private void lblSweepScroll_Click(object sender, EventArgs e) {
            BMA120_Plotter.SetContinuousScroll(false);
            BMA120_Plotter_Intr.SetContinuousScroll(false);
            Gridline.ContinuousScroll = false;
            tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
            BMA120_Plotter.Reset();

            Gridline.V_stInitialOffset = 0.0f;
            BMA120_Plotter.Start();
            BMA120_Plotter.UpdateDisplay();
            BMA120_Plotter_Intr.Reset();
            BMA120_Plotter_Intr.Start();
            BMA120_Plotter_Intr.UpdateDisplay();
            eScrollMode = GraphScrollMode.Sweep;
        }

        /// <summary>
        /// Enables every setting control, including the start button and the operating-mode
        /// selector.
        /// </summary>
        private void EnableControls() {
            btnStart.Enabled = true;
            cbOpMode.Enabled = true;
            lblOpMode.Enabled = true;
            cbGRange.Enabled = true;
            lblGRange.Enabled = true;
            lblSleepDur.Enabled = true;
            cbSleepDur.Enabled = true;
            cbLatchDur.Enabled = true;
            lblLatch.Enabled = true;
            cbFilterConfig.Enabled = true;
            lblFilterConfig.Enabled = true;
            chkTapSensingIntr.Enabled = true;
            chkSlopeIntr.Enabled = true;
            chkOrientIntr.Enabled = true;
            chkLowGIntr.Enabled = true;
            chkHighGIntr.Enabled = true;
            btnResetIntr.Enabled = true;
            btnResetSensor.Enabled = true;
            lblSelftestMode.Enabled = true;
            cbSelfTest.Enabled = true;
        }
        /// <summary>
        /// Disables the configuration controls but leaves btnResetSensor, cbOpMode and lblOpMode
        /// enabled, so the sensor can still be reset and its mode changed.
        /// </summary>
        private void DisableControls() {
            btnStart.Enabled = false;
            cbGRange.Enabled = false;
            lblGRange.Enabled = false;
            lblSleepDur.Enabled = false;
            cbSleepDur.Enabled = false;
            cbLatchDur.Enabled = false;
            lblLatch.Enabled = false;
            lblFilterConfig.Enabled = false;
            cbFilterConfig.Enabled = false;
            chkTapSensingIntr.Enabled = false;
            chkSlopeIntr.Enabled = false;
            chkOrientIntr.Enabled = false;
            chkLowGIntr.Enabled = false;
            chkHighGIntr.Enabled = false;
            btnResetIntr.Enabled = false;
            btnResetSensor.Enabled = true;
            cbOpMode.Enabled = true;
            lblOpMode.Enabled = true;
            lblSelftestMode.Enabled = false;
            cbSelfTest.Enabled = false;
        }

        /// <summary>
        /// Looks up the update parameters in a_dGraphParam by bandwidth and time base, so both enum
        /// values must stay valid indices into its first two dimensions. PlotRate is milliseconds
        /// per plotted point: a 100 ms refresh with 50 points gives 2 ms, and the progress
        /// handler's gridline step uses this value.
        /// </summary>
        private void SetPlotSettings(te_BMA120FilterConfig e_ActualBandwidth, te_TimePerDiv e_TimePerDiv) {
            //Each column has fixed values
            //The 1st row has the refresh rate in ms
            //The 2nd row has the no of samples to wait for
            //The 3rd row has the no of samples to plot
            RefreshRateInMs = (float)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];

            BMA120_Plotter.PlotRate = (float)((float)RefreshRateInMs / (float)NoOfSamplesToPlot);
            BMA120_Plotter_Intr.PlotRate = (float)((float)RefreshRateInMs / (float)NoOfSamplesToPlot);
        }
        /// <summary>
        /// Called whenever the "TimePerDiv" combo box changes its selected index
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void cbTimePerDiv_SelectedIndexChanged(object sender, EventArgs e) {
            // Holds the worker lock so the progress handler never combines a new TimePerDiv with
            // the old batch sizes, and never reads the ring buffer while it is being cleared.
            lock (st_objBGWorkerProtect) {
                CurrentTimePerDivIndex = cbTimePerDiv.SelectedIndex; //Based on this the messages will be sent to the kit correctly
                // Matches on the displayed text, so the combo box labels must equal these strings
                // exactly. Any unmatched text falls back to 1 sec/div.
                switch (cbTimePerDiv.Text) {
                    case "60 min/div":
                        TimePerDiv = 3600000;
                        e_TimePerDiv = te_TimePerDiv.E_60Min;
                        break;
                    case "10 min/div":
                        TimePerDiv = 600000;
                        e_TimePerDiv = te_TimePerDiv.E_10Min;
                        break;
                    case "1 min/div":
                        TimePerDiv = 60000;
                        e_TimePerDiv = te_TimePerDiv.E_1Min;
                        break;
                    case "20 sec/div":
                        TimePerDiv = 20000;
                        e_TimePerDiv = te_TimePerDiv.E_20Sec;
                        break;
                    case "2 sec/div":
                        TimePerDiv = 2000;
                        e_TimePerDiv = te_TimePerDiv.E_2Sec;
                        break;
                    case "1 sec/div":
                        TimePerDiv = 1000;
                        e_TimePerDiv = te_TimePerDiv.E_1Sec;
                        break;
                    case "500 ms/div":
                        TimePerDiv = 500;
                        e_TimePerDiv = te_TimePerDiv.E_500Ms;
                        break;
                    case "200 ms/div":
                        TimePerDiv = 200;
                        e_TimePerDiv = te_TimePerDiv.E_200Ms;
                        break;
                    case "100 ms/div":
                        TimePerDiv = 100;
                        e_TimePerDiv = te_TimePerDiv.E_100Ms;
                        break;
                    case "50 ms/div":
                        TimePerDiv = 50;
                        e_TimePerDiv = te_TimePerDiv.E_50Ms;
                        break;
                    case "12.5 sec/div":
                        TimePerDiv = 12500;
                        e_TimePerDiv = te_TimePerDiv.E_12_5Sec;
                        break;
                    case "25 sec/div":
                        TimePerDiv = 25000;
                        e_TimePerDiv = te_TimePerDiv.E_25Sec;
                        break;
                    case "50 sec/div":
                        TimePerDiv = 50000;
                        e_TimePerDiv = te_TimePerDiv.E_50Sec;
                        break;
                    case "100 sec/div":
                        TimePerDiv = 100000;
                        e_TimePerDiv = te_TimePerDiv.E_100Sec;
                        break;
                    case "5 min/div":
                        TimePerDiv = 300000;
                        e_TimePerDiv = te_TimePerDiv.E_5Min;
                        break;
                    case "20 min/div":
                        TimePerDiv = 1200000;
                        e_TimePerDiv = te_TimePerDiv.E_20Min;
                        break;
                    case "10 sec/div":
                        TimePerDiv = 10000;
                        e_TimePerDiv = te_TimePerDiv.E_10Sec;
                        break;
                    case "40 sec/div":
                        TimePerDiv = 40000;
                        e_TimePerDiv = te_TimePerDiv.E_40Sec;
                        break;
                    case "80 sec/div":
                        TimePerDiv = 80000;
                        e_TimePerDiv = te_TimePerDiv.E_80Sec;
                        break;
                    case "200 sec/div":
                        TimePerDiv = 200000;
                        e_TimePerDiv = te_TimePerDiv.E_200Sec;
                        break;
                    case "400 sec/div":
                        TimePerDiv = 400000;
                        e_TimePerDiv = te_TimePerDiv.E_400Sec;
                        break;
                    default:
                        TimePerDiv = 1000;
                        e_TimePerDiv = te_TimePerDiv.E_1Sec;
                        break;
                }
                // The X range spans ten divisions: 2 sec/div gives 20000 ms, and 50 ms/div gives
                // 500 ms, the value the progress handler treats specially.
                Plotter.MyXRangeInMs = (int)(TimePerDiv * 10);
                Plotter_Interrupt.MyXRangeInMs = Plotter.MyXRangeInMs;
                // When bTimePerDivManuallyChanged is set, only the X range changes. Otherwise the
                // batch sizes are recomputed, buffered samples are dropped and both plotters
                // restart with the offset at 0, so no batch mixes samples gathered under the old
                // settings.
                if (!bTimePerDivManuallyChanged) {
                    SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                    objRingBuffer_Digital.M_ClearBuffer();
                    BMA120_Plotter.Reset();
                    Gridline.V_stInitialOffset = 0.0f;
                    BMA120_Plotter.Start();
                    BMA120_Plotter_Intr.Reset();
                    BMA120_Plotter_Intr.Start();
                }
            }//lock
        }
    }//class
}//ns
