/*
 * Turns buffered accelerometer and magnetometer samples into plotted points, interrupt traces and
 * indicator LEDs, and drives the graph scroll controls. bgwUpdateData_ProgressChanged holds a lock
 * while it drains each ring buffer in fixed-size batches. It splits each batch into equal windows
 * and reduces every window to one min/max point, which UpdateGraph_MinMax and
 * UpdateMagGraph_MinMax write into the plotter channels. It then ORs the interrupt bits of the
 * batch for ActivateInterrupts and ActivateMagInterrupts, advances the scrolling grid offset and
 * redraws. The click handlers reset and restart all plotters together so their scroll mode and
 * grid offsets stay matched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.IO.Ports;
using System.Drawing;
using System.Timers;
using Microsoft.VisualBasic.PowerPacks;
using IxdeDex;
using System.Media;

namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {
        /// <summary>
        /// Does nothing until a ring buffer holds a full batch, so most calls read no samples and
        /// leave the plots unchanged.
        /// </summary>
        private void bgwUpdateData_ProgressChanged()
        {
                // The whole update runs inside this lock, so any other code that locks
                // st_objBGWorkerProtect cannot run while the buffers are drained and the plotters
                // are changed.
                lock (st_objBGWorkerProtect)
                {
                // i and x count the samples read from each ring buffer. They start at zero on
                // every call, so each call reads a fresh batch.
                int AccSamples = 0, MagSamples = 0;
                int i = 0, x = 0;
                // The batch and plot sizes are read once into locals, so they stay the same for
                // the whole call even if the properties change. The ratio wait/plot is the number
                // of raw samples folded into one plotted point; for example, wait 100 and plot 20
                // gives windows of 5.
                int nsamples_plot = this.NoOfSamplesToPlot;
                int nsamples_wait = this.NoOfSamplesToWaitFor;
                int nsamples_plotMag = this.NoOfSamplesToPlotMagPlot;
                int nsamples_waitMag = this.NoOfSamplesToWaitForMagPlot;
                int HigherTimePerDiv = 0;

                // Calculate Higher Time period based on Timing Per Division
                if (this.TimePerDiv == 60 * 10 * 1000 || this.TimePerDiv == 1000 * 60 * 60)
                {
                    // This branch does not read the ring buffers. It takes a count and a single
                    // pre-reduced min/max sample from the HigherTimePerDiv_ helpers.
                    HigherTimePerDiv = HigherTimePerDiv_GetCount();
                    //For First Foray, it will refresh graph after collecting all the samples
                    if (HigherTimePerDiv > nsamples_wait)
                    {
                        CBMM050.ts_BMM050SampleMinMax_HigherTimePerDiv sample_HigherTimePerDiv = new CBMM050.ts_BMM050SampleMinMax_HigherTimePerDiv();
                        sample_HigherTimePerDiv = HigherTimePerDiv_GetOneSample();
                        UpdateGraph_MinMax_HigherTimePerDiv(sample_HigherTimePerDiv);
                        HigherTimePerDiv_ClearCount();
                        CBMM050.ts_BMM050_InterruptStatus int_stat = new CBMM050.ts_BMM050_InterruptStatus();

                        // Interrupt status passes straight from the aggregated sample to
                        // ActivateInterrupts. No OR over a batch happens in this branch.
                        int_stat.v_IntStatus1_u8r = sample_HigherTimePerDiv.v_IntStatus1_u8r;
                        int_stat.v_IntStatus2_u8r = sample_HigherTimePerDiv.v_IntStatus2_u8r;
                        ActivateInterrupts(int_stat);


                        // Shifts the grid by the distance the trace moves in one refresh: 683 /
                        // (XRange - PlotRate) * RefreshRate. For example, with XRange 5000,
                        // PlotRate 100 and RefreshRate 100 the shift is 683/4900*100, about 13.94.
                        if (GraphComponents_BMA250.Gridline.bStartScrolling == true)
                        {
                            float fScaleFactor;
                            // fScaleFactor is 683 divided by the number of X graduations; for
                            // example, 10 graduations gives 68.3. The offset is wrapped below this
                            // value.
                            fScaleFactor = Convert.ToSingle(Convert.ToSingle(683) / Convert.ToSingle(BMMAccXX_Plotter.GraduationsX));

                            GraphComponents_BMA250.Gridline.V_stInitialOffset = GraphComponents_BMA250.Gridline.V_stInitialOffset + Convert.ToSingle(683) / Convert.ToSingle((GraphComponents_BMA250.Plotter.MyXRangeInMs - BMMAccXX_Plotter.PlotRate)) * Convert.ToSingle(this.RefreshRateInMs);
                            // For Postive Time line
                            if (!(GraphComponents_BMA250.Plotter.MyXRangeInMs > 1000))
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset = GraphComponents_BMA250.Gridline.V_stInitialOffset + Convert.ToSingle(683) / Convert.ToSingle((2000 - BMMAccXX_Plotter.PlotRate)) * 100;
                            } // extra 2 is adjusted
                            // Wrapping with % keeps the offset in [0, fScaleFactor). For example,
                            // 70 with a factor of 68.3 becomes 1.7.
                            if (GraphComponents_BMA250.Gridline.V_stInitialOffset >= fScaleFactor)
                                GraphComponents_BMA250.Gridline.V_stInitialOffset = GraphComponents_BMA250.Gridline.V_stInitialOffset % fScaleFactor;
                        }

                        // Does the same offset step for the magnetometer grid, but uses
                        // BMM050_Plotter graduations and RefreshRateInMsMagPlot.
                        if (GraphComponents_BMA14x.Gridline.bStartScrolling == true)
                        {
                            float fScaleFactor;
                            fScaleFactor = Convert.ToSingle(Convert.ToSingle(683) / Convert.ToSingle(BMM050_Plotter.GraduationsX));
                            GraphComponents_BMA14x.Gridline.V_stInitialOffset = GraphComponents_BMA14x.Gridline.V_stInitialOffset + Convert.ToSingle(683) / Convert.ToSingle((GraphComponents_BMA14x.Plotter.MyXRangeInMs - BMM050_Plotter.PlotRate)) * Convert.ToSingle(this.RefreshRateInMsMagPlot);
                            // For Postive Time line
                            if (!(GraphComponents_BMA14x.Plotter.MyXRangeInMs > 1000))
                            {
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset = GraphComponents_BMA14x.Gridline.V_stInitialOffset + Convert.ToSingle(683) / Convert.ToSingle((2000 - BMM050_Plotter.PlotRate)) * 100;
                            } // extra 2 is adjusted
                            if (GraphComponents_BMA14x.Gridline.V_stInitialOffset >= fScaleFactor)
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset = GraphComponents_BMA14x.Gridline.V_stInitialOffset % fScaleFactor;
                        }
                        // Both plotters recalculate using the accelerometer plotter's
                        // V_bUpdateYAxis flag here. The magnetometer's own flag is used only on
                        // the batch path.
                        if (BMMAccXX_Plotter.V_bUpdateYAxis == true)
                        {
                            BMMAccXX_Plotter.RecalculateAndUpdate(true);
                            BMM050_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMMAccXX_Plotter.RecalculateAndUpdate(false);
                            BMM050_Plotter.RecalculateAndUpdate(false);
                        }
                        // The points list of the interrupt plotter is updated before the redraw,
                        // so the interrupt traces move with the data traces.
                        BMMAccXX_Plotter_Intr1.UpdatePointsList();
                        BMMAccXX_Plotter.UpdateDisplay();
                        BMMAccXX_Plotter_Intr1.UpdateDisplay();
                    }

                }
                else   // (this.TimePerDiv < 60 * 10 * 1000)
                {
                    // Counts are taken once, before any read. Each block below reads exactly its
                    // batch size, so samples that arrive later wait for the next call.
                    AccSamples = objAccRingBuffer.M_GetBufferCountForDisp();
                    MagSamples = objMagRingBuffer.M_GetBufferCountForDisp();
                    CBMM050.ts_BMM050AccSamplePlotter bmm050SampleOne = new CBMM050.ts_BMM050AccSamplePlotter();
                    CBMM050.ts_BMM050AccSamplePlotter bmm050SampleMax = new CBMM050.ts_BMM050AccSamplePlotter();
                    CBMM050.ts_BMM050AccSamplePlotter bmm050SampleTMP = new CBMM050.ts_BMM050AccSamplePlotter();

                    CBMM050.ts_BMM050MagSamplePlotter bmm050MagSampleOne = new CBMM050.ts_BMM050MagSamplePlotter();
                    CBMM050.ts_BMM050MagSamplePlotter bmm050MagSampleMax = new CBMM050.ts_BMM050MagSamplePlotter();
                    CBMM050.ts_BMM050MagSamplePlotter bmm050MagSampleMin = new CBMM050.ts_BMM050MagSamplePlotter();

                    Int32 n_PlotCount = 0;

                    // One status slot per plotted point, starting at zero. A slot stays zero
                    // unless a sample in its window has a qualifying interrupt bit.
                    byte[] u8_IntStatus1_Arr = new byte[nsamples_plot];
                    byte[] u8_IntMagStatus_Arr = new byte[nsamples_plotMag];
                    int nLocalPointsArrIndex_Acc = 0;
                    int nLocalPointsArrIndex_Mag = 0;

                    // Sample_Arr is never filled. SampleMag_Arr and SampleAcc_Arr hold the batch
                    // that was just read, in read order.
                    List<CBMM050.ts_BMM050Sample> Sample_Arr = new List<CBMM050.ts_BMM050Sample>();
                    List<CBMM050.ts_BMM050MagSamplePlotter> SampleMag_Arr = new List<CBMM050.ts_BMM050MagSamplePlotter>();
                    List<CBMM050.ts_BMM050AccSamplePlotter> SampleAcc_Arr = new List<CBMM050.ts_BMM050AccSamplePlotter>();
                    byte intstat1 = 0;
                    // intstat3, intstat1conv and intstat2conv build up with OR over the batch. A
                    // bit set in any sample is therefore reported once for the whole batch.
                    byte intstat = 0, intstat2conv = 0, intstat3 = 0, intstat1conv = 0, orientmodeconv = 0;

                    CBMM050.ts_BMM050SampleMinMax sample = new CBMM050.ts_BMM050SampleMinMax();
                    CBMM050.ts_BMM050SampleMagMinMax MagSample = new CBMM050.ts_BMM050SampleMagMinMax();

                    #region Magnetometer
                    // With fewer than nsamples_waitMag buffered samples, nothing is read from the
                    // magnetometer buffer and its plot is not advanced in this call.
                    if (MagSamples >= nsamples_waitMag)
                    {
                        bmm050MagSampleMax.v_MagxSample_S16r = 0;
                        bmm050MagSampleMax.v_MagySample_S16r = 0;
                        bmm050MagSampleMax.v_MagzSample_S16r = 0;

                        // These min/max fields are reset here and then reseeded from the first
                        // sample of each window, so no value carries over from an earlier batch.
                        v_sMagXAxis_Max = 0;
                        v_sMagXAxis_Min = 0;
                        v_sMagYAxis_Max = 0;
                        v_sMagYAxis_Min = 0;
                        v_sMagZAxis_Max = 0;
                        v_sMagZAxis_Min = 0;

                        // Reading the samples removes them from the magnetometer display buffer.
                        // In modes other than NORMAL and LOWPOWER the batch is still drained, but
                        // no points are plotted.
                        while (x < nsamples_waitMag)
                        {
                            SampleMag_Arr.Add(objMagRingBuffer.M_ReadOneSampleForDisplay());
                            x++;
                        }
                        if ((this.e_MagOpMode == CBMM050.te_BMM050Modes.NORMAL) || (this.e_MagOpMode == CBMM050.te_BMM050Modes.LOWPOWER))
                        {
                            intstat = (byte)SampleMag_Arr[0].v_IntMagcStatusSample_u8r;
                            // Collects the non-zero status of each sample into the slot for its
                            // window, so the last non-zero status in a window wins. intstat3 ORs
                            // every sample up to the break.
                            for (int X = 0; X < nsamples_waitMag; X++)
                            {
                                intstat = SampleMag_Arr[X].v_IntMagcStatusSample_u8r;
                                intstat3 |= SampleMag_Arr[X].v_IntMagcStatusSample_u8r;
                                //Using measured ODR relative to time Per Division to eliminate
                                //zero values in initial sweep
                                if (intstat != 0)
                                {
                                    u8_IntMagStatus_Arr[nLocalPointsArrIndex_Mag] = intstat;
                                }
                                else
                                {
                                    // Do Nothing
                                }
                                // The slot index advances after every full window. With waitMag
                                // 100 and plotMag 20, samples 0 to 4 fill slot 0 and sample 5
                                // starts slot 1.
                                if ((X + 1) % (nsamples_waitMag / nsamples_plotMag) == 0)
                                {
                                    nLocalPointsArrIndex_Mag++;
                                }
                                // Stops once every slot is filled. With waitMag 103 and plotMag
                                // 20, the loop ends at X = 99, so samples 100 to 102 do not add to
                                // intstat3.
                                if (nLocalPointsArrIndex_Mag >= nsamples_plotMag)
                                {
                                    break;
                                }
                            }
                            // Windows start at i1 = 0, step, 2*step and so on. The loop ends when
                            // i1/step reaches plotMag, so exactly plotMag points are plotted and
                            // any leftover samples are skipped.
                            Int32 max_loopcount = nsamples_waitMag / nsamples_plotMag;
                            for (int i1 = 0; ((i1 / max_loopcount) < nsamples_plotMag); i1 = i1 + max_loopcount)
                            {

                                // Min and max both start at the window's first sample. A value
                                // that raises the max cannot also be below the min, so the else-if
                                // misses no minimum.
                                v_sMagXAxis_Max = SampleMag_Arr[i1].v_MagxSample_S16r;
                                v_sMagXAxis_Min = v_sMagXAxis_Max;
                                v_sMagYAxis_Max = SampleMag_Arr[i1].v_MagySample_S16r;
                                v_sMagYAxis_Min = v_sMagYAxis_Max;
                                v_sMagZAxis_Max = SampleMag_Arr[i1].v_MagzSample_S16r;
                                v_sMagZAxis_Min = v_sMagZAxis_Max;

                                for (int j1 = i1; j1 < (i1 + max_loopcount); j1++)
                                {

                                    if (SampleMag_Arr[j1].v_MagxSample_S16r >= v_sMagXAxis_Max)
                                    {
                                        v_sMagXAxis_Max = SampleMag_Arr[j1].v_MagxSample_S16r;

                                    }
                                    else if (SampleMag_Arr[j1].v_MagxSample_S16r <= v_sMagXAxis_Min)
                                    {
                                        v_sMagXAxis_Min = SampleMag_Arr[j1].v_MagxSample_S16r;

                                    }
                                    if (SampleMag_Arr[j1].v_MagySample_S16r >= v_sMagYAxis_Max)
                                    {
                                        v_sMagYAxis_Max = SampleMag_Arr[j1].v_MagySample_S16r;

                                    }
                                    else if (SampleMag_Arr[j1].v_MagySample_S16r <= v_sMagYAxis_Min)
                                    {
                                        v_sMagYAxis_Min = SampleMag_Arr[j1].v_MagySample_S16r;

                                    }
                                    if (SampleMag_Arr[j1].v_MagzSample_S16r >= v_sMagZAxis_Max)
                                    {
                                        v_sMagZAxis_Max = SampleMag_Arr[j1].v_MagzSample_S16r;

                                    }
                                    else if (SampleMag_Arr[j1].v_MagzSample_S16r <= v_sMagZAxis_Min)
                                    {
                                        v_sMagZAxis_Min = SampleMag_Arr[j1].v_MagzSample_S16r;

                                    }
                                    // After the inner loop this holds the status of the window's
                                    // last sample. UpdateMagGraph_MinMax tests its 0x80 bit.
                                    MagSample.v_IntStatus2_u8r = SampleMag_Arr[j1].v_IntMagcStatusSample_u8r;
                                }
                                MagSample.v_sMagX_Max = v_sMagXAxis_Max;
                                MagSample.v_sMagX_Min = v_sMagXAxis_Min;
                                MagSample.v_sMagY_Max = v_sMagYAxis_Max;
                                MagSample.v_sMagY_Min = v_sMagYAxis_Min;
                                MagSample.v_sMagZ_Max = v_sMagZAxis_Max;
                                MagSample.v_sMagZ_Min = v_sMagZAxis_Min;
                                // Each window's point is written to the channels and drawn right
                                // away, one point per window in time order.
                                UpdateMagGraph_MinMax(MagSample);
                                BMM050_Plotter.UpdateDisplay();
                            }
                        }
                        // Does the same magnetometer grid offset step as in the higher
                        // time-per-division branch, applied once per batch.
                        if (GraphComponents_BMA14x.Gridline.bStartScrolling == true)
                        {
                            float fScaleFactor;
                            fScaleFactor = Convert.ToSingle(Convert.ToSingle(683) / Convert.ToSingle(BMM050_Plotter.GraduationsX));
                            GraphComponents_BMA14x.Gridline.V_stInitialOffset = GraphComponents_BMA14x.Gridline.V_stInitialOffset + Convert.ToSingle(683) / Convert.ToSingle((GraphComponents_BMA14x.Plotter.MyXRangeInMs - BMM050_Plotter.PlotRate)) * Convert.ToSingle(this.RefreshRateInMsMagPlot);
                            // For Postive Time line
                            if (!(GraphComponents_BMA14x.Plotter.MyXRangeInMs > 1000))
                            {
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset = GraphComponents_BMA14x.Gridline.V_stInitialOffset + Convert.ToSingle(683) / Convert.ToSingle((2000 - BMM050_Plotter.PlotRate)) * 100;
                            } // extra 2 is adjusted
                            if (GraphComponents_BMA14x.Gridline.V_stInitialOffset >= fScaleFactor)
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset = GraphComponents_BMA14x.Gridline.V_stInitialOffset % fScaleFactor;
                        }
                        // Unlike the accelerometer path, the magnetometer plotter uses its own
                        // Y-axis flag here.
                        BMM050_Plotter.RecalculateAndUpdate(BMM050_Plotter.V_bUpdateYAxis);
                        BMM050_Plotter.UpdateDisplay();
                    }
                    #endregion

                    #region Acc
                    // The accelerometer batch is handled on its own terms. It can run in a call
                    // where the magnetometer block did not, and the reverse is also true.
                    if (AccSamples >= nsamples_wait)
                    {
                        bmm050SampleMax.v_ACCXSample_S16r = 0;
                        bmm050SampleMax.v_ACCYSample_S16r = 0;
                        bmm050SampleMax.v_ACCZSample_S16r = 0;

                        v_sXAxis_Max = 0;
                        v_sXAxis_Min = 0;
                        v_sYAxis_Max = 0;
                        v_sYAxis_Min = 0;
                        v_sZAxis_Max = 0;
                        v_sZAxis_Min = 0;

                        while (i < nsamples_wait)
                        {
                            SampleAcc_Arr.Add(objAccRingBuffer.M_ReadOneSampleForDisplay());
                            i++;
                        }
                        if ((this.e_OpMode == CBMM050.te_BMM050Modes.NORMAL) || (this.e_OpMode == CBMM050.te_BMM050Modes.LOWPOWER))
                        {
                            intstat1 = (byte)SampleAcc_Arr[0].v_IntAccStatus2Sample_u8r;

                            for (int X = 0; X < nsamples_wait; X++)
                            {
                                // BMC150 takes the per-sample candidate status from status
                                // register 1; every other chip id takes it from status register 2.
                                switch(ChipId)
                                {
                                    case TCONSTANTS.BMC150CONST_CHIPID_VALUE:
                                    {
                                        intstat1 = (byte)SampleAcc_Arr[X].v_IntAccStatus1Sample_u8r;
                                    }
                                        break;

                                    default:
                                    {
                                        intstat1 = (byte)SampleAcc_Arr[X].v_IntAccStatus2Sample_u8r;
                                    }
                                        break;
                                }

                                // Status 1 and 2 are ORed over the batch, but the orientation
                                // value is simply overwritten. It ends as the value of the last
                                // sample the loop reached.
                                intstat1conv |= SampleAcc_Arr[X].v_IntAccStatus1Sample_u8r;
                                intstat2conv |= SampleAcc_Arr[X].v_IntAccStatus2Sample_u8r;
                                orientmodeconv = SampleAcc_Arr[X].v_IntAccStatus4Sample_u8r;

                                switch (ChipId)
                                {
                                    // Only these three chip ids record window status. For every
                                    // other chip, the slots stay zero, and the slot value later
                                    // sent to UpdateGraph_MinMax is 0.
                                    case (byte)TCONSTANTS.CHIPIDVALUES_U8.BMC052CONST_CHIPID_VALUE:
                                    case (byte)TCONSTANTS.CHIPIDVALUES_U8.BMC056CONST_CHIPID_VALUE:
                                    case (byte)TCONSTANTS.CHIPIDVALUES_U8.BMC054CONST_CHIPID_VALUE:
                                        {
                                            // A window slot records the candidate status when bit
                                            // 0 or bit 1 is set. The last such sample in the
                                            // window wins.
                                            if (((intstat1 & 0x01) == 0x01) || ((intstat1 & 0x02) == 0x02))
                                            {
                                                u8_IntStatus1_Arr[nLocalPointsArrIndex_Acc] = intstat1;
                                            }
                                            else
                                            {
                                                // Do Nothing
                                            }
                                        }
                                        break;


                                }

                                // This uses the same window stepping as the magnetometer loop.
                                // With wait 100 and plot 20, every 5 samples move to the next
                                // slot.
                                if ((X + 1) % (nsamples_wait / nsamples_plot) == 0)
                                {
                                    nLocalPointsArrIndex_Acc++;
                                }
                                if (nLocalPointsArrIndex_Acc >= nsamples_plot)
                                {
                                    break;
                                }
                            }
                            // Windows are visited in order. Samples beyond plot * step are never
                            // reduced; for example, wait 103 and plot 20 uses samples 0 to 99.
                            Int32 max_loopcount = nsamples_wait / nsamples_plot;
                            for (int i1 = 0; ((i1 / max_loopcount) < nsamples_plot); i1 = i1 + max_loopcount)
                            {

                                v_sXAxis_Max = SampleAcc_Arr[i1].v_ACCXSample_S16r;
                                v_sXAxis_Min = v_sXAxis_Max;
                                v_sYAxis_Max = SampleAcc_Arr[i1].v_ACCYSample_S16r;
                                v_sYAxis_Min = v_sYAxis_Max;
                                v_sZAxis_Max = SampleAcc_Arr[i1].v_ACCZSample_S16r;
                                v_sZAxis_Min = v_sZAxis_Max;

                                for (int j1 = i1; j1 < (i1 + max_loopcount); j1++)
                                {

                                    // Each axis is seeded from the window's first sample, so a
                                    // window of one sample gives equal min and max.
                                    if (SampleAcc_Arr[j1].v_ACCXSample_S16r >= v_sXAxis_Max)
                                    {
                                        v_sXAxis_Max = SampleAcc_Arr[j1].v_ACCXSample_S16r;

                                    }
                                    else if (SampleAcc_Arr[j1].v_ACCXSample_S16r <= v_sXAxis_Min)
                                    {
                                        v_sXAxis_Min = SampleAcc_Arr[j1].v_ACCXSample_S16r;

                                    }
                                    if (SampleAcc_Arr[j1].v_ACCYSample_S16r >= v_sYAxis_Max)
                                    {
                                        v_sYAxis_Max = SampleAcc_Arr[j1].v_ACCYSample_S16r;

                                    }
                                    else if (SampleAcc_Arr[j1].v_ACCYSample_S16r <= v_sYAxis_Min)
                                    {
                                        v_sYAxis_Min = SampleAcc_Arr[j1].v_ACCYSample_S16r;

                                    }
                                    if (SampleAcc_Arr[j1].v_ACCZSample_S16r >= v_sZAxis_Max)
                                    {
                                        v_sZAxis_Max = SampleAcc_Arr[j1].v_ACCZSample_S16r;

                                    }
                                    else if (SampleAcc_Arr[j1].v_ACCZSample_S16r <= v_sZAxis_Min)
                                    {
                                        v_sZAxis_Min = SampleAcc_Arr[j1].v_ACCZSample_S16r;

                                    }
                                    sample.v_IntStatus2_u8r = SampleAcc_Arr[j1].v_IntAccStatus2Sample_u8r;
                                }

                                // sample is one object reused for every window. Each field is
                                // rewritten before UpdateGraph_MinMax reads it, so no value leaks
                                // across windows.
                                sample.v_sACCX_Max = v_sXAxis_Max;
                                sample.v_sACCX_Min = v_sXAxis_Min;
                                sample.v_sACCY_Max = v_sYAxis_Max;
                                sample.v_sACCY_Min = v_sYAxis_Min;
                                sample.v_sACCZ_Max = v_sZAxis_Max;
                                sample.v_sACCZ_Min = v_sZAxis_Min;
                                // The slot index is i1 / max_loopcount. Example: with
                                // max_loopcount 5, i1 = 0, 5, 10, 15 maps to slots 0, 1, 2, 3.
                                // This matches the slot the first pass filled for the same
                                // window.
                                sample.v_IntStatus2_u8r = u8_IntStatus1_Arr[i1 / max_loopcount];
                                // Each point is drawn as soon as it is set, so the trace grows one
                                // window at a time in sample order.
                                UpdateGraph_MinMax(sample);
                                BMMAccXX_Plotter.UpdateDisplay();

                            }

                        }
                        else //Suspend
                        {
                            // Suspend mode reads the same batch but plots single samples instead
                            // of min/max bars.
                            i = 0;
                            while (i < nsamples_wait) //Collecting 100 samples, as there is no ODR for Suspend
                            {
                                intstat1conv |= SampleAcc_Arr[i].v_IntAccStatus1Sample_u8r;
                                intstat2conv |= SampleAcc_Arr[i].v_IntAccStatus2Sample_u8r;

                                bmm050SampleTMP = SampleAcc_Arr[i];

                                // A sample whose three axes are all zero does not replace the held
                                // sample. The point plotted for a window is therefore the last
                                // non-zero sample in it, or zeros if there was none.
                                if (!((bmm050SampleTMP.v_ACCXSample_S16r == 0) && (bmm050SampleTMP.v_ACCYSample_S16r == 0) && (bmm050SampleTMP.v_ACCZSample_S16r == 0)))
                                    bmm050SampleMax = bmm050SampleTMP;


                                // At each window boundary the held sample is plotted and its axes
                                // are zeroed for the next window. For example, wait 100 and plot
                                // 20 gives one point every 5 samples.
                                if ((i + 1) % (nsamples_wait / nsamples_plot) == 0)
                                { //Coverting 100 samples into combined sample by plotting a square waveform with max
                                    bmm050SampleOne = bmm050SampleMax; //Saving this separate variable so that it can easily be outputted as a file
                                    bmm050SampleMax.v_ACCXSample_S16r = 0;
                                    bmm050SampleMax.v_ACCYSample_S16r = 0;
                                    bmm050SampleMax.v_ACCZSample_S16r = 0;
                                    n_PlotCount++;

                                    // n_PlotCount caps the points per batch at nsamples_plot, even
                                    // when wait/plot rounds down and more windows fit.
                                    if (n_PlotCount <= nsamples_plot) //Plot Sample
                                        UpdateGraph(bmm050SampleOne);

                                }

                                i++;
                            }
                        }
                        SampleAcc_Arr.Clear();

                        CBMM050.ts_BMM050_InterruptStatus int_stat = new CBMM050.ts_BMM050_InterruptStatus();
                        CBMM050.ts_BMM050_MagInterruptStatus intMagstat = new CBMM050.ts_BMM050_MagInterruptStatus();


                        // The ORed statuses of the whole batch go to ActivateInterrupts once per
                        // batch rather than once per sample.
                        int_stat.v_IntStatus1_u8r = intstat1conv;
                        int_stat.v_IntStatus2_u8r = intstat2conv;
                        int_stat.v_Orientmode_u8r = orientmodeconv;
                        // intstat3 was gathered in the magnetometer block earlier in this same
                        // call. It is 0 when that block did not run.
                        intMagstat.v_IntStatus_u8r = intstat3;
                        ActivateInterrupts(int_stat);
                        ActivateMagInterrupts(intMagstat);

                        // Advances the accelerometer grid by one refresh step, as in the higher
                        // time-per-division branch: 683/(XRange - PlotRate)*RefreshRateInMs,
                        // wrapped below fScaleFactor.
                        if (GraphComponents_BMA250.Gridline.bStartScrolling == true)
                        {
                            float fScaleFactor;
                            fScaleFactor = Convert.ToSingle(Convert.ToSingle(683) / Convert.ToSingle(BMMAccXX_Plotter.GraduationsX));

                            GraphComponents_BMA250.Gridline.V_stInitialOffset = GraphComponents_BMA250.Gridline.V_stInitialOffset + Convert.ToSingle(683) / Convert.ToSingle((GraphComponents_BMA250.Plotter.MyXRangeInMs - BMMAccXX_Plotter.PlotRate)) * Convert.ToSingle(this.RefreshRateInMs);
                            // For Postive Time line
                            if (!(GraphComponents_BMA250.Plotter.MyXRangeInMs > 1000))
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset = GraphComponents_BMA250.Gridline.V_stInitialOffset + Convert.ToSingle(683) / Convert.ToSingle((2000 - BMMAccXX_Plotter.PlotRate)) * 100;
                            } // extra 2 is adjusted
                            if (GraphComponents_BMA250.Gridline.V_stInitialOffset >= fScaleFactor)
                                GraphComponents_BMA250.Gridline.V_stInitialOffset = GraphComponents_BMA250.Gridline.V_stInitialOffset % fScaleFactor;
                        }

                        if (BMMAccXX_Plotter.V_bUpdateYAxis == true)
                        {
                            // An exception from the recalculation is caught and dropped, so the
                            // method still finishes the redraw and leaves the lock.
                            try
                            {
                                BMMAccXX_Plotter.RecalculateAndUpdate(true);
                                BMM050_Plotter.RecalculateAndUpdate(true);
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                BMMAccXX_Plotter.RecalculateAndUpdate(false);
                                BMM050_Plotter.RecalculateAndUpdate(false);
                            }
                            catch { }
                        }
                        // Any exception from the final redraw is discarded as well, so a failed
                        // draw does not stop later updates.
                        try
                        {
                            BMMAccXX_Plotter_Intr1.UpdatePointsList();
                            BMMAccXX_Plotter.UpdateDisplay();
                            BMMAccXX_Plotter_Intr1.UpdateDisplay();
                        }
                        catch { }
                    }
                    #endregion
                }
                }
                
        }
        /// <summary>
        /// Plots one raw sample per axis as a bar from 0 to the sample value, used in suspend mode.
        /// Interrupt channel 0 shows 1 only when status 2 is exactly 0x01, not when 0x01 is just
        /// one set bit.
        /// </summary>
        private void UpdateGraph(CBMM050.ts_BMM050AccSamplePlotter s_S_ACCXYZ)
        {
            GraphComponents_BMA250.Channel.ts_PtMinMax userData;
            userData = new GraphComponents_BMA250.Channel.ts_PtMinMax();

            userData.fMin = 0;
            userData.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCXSample_S16r);
            BMMAccXX_Plotter.Channels[0].s_PtMinMax = userData;
            userData.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCYSample_S16r);
            BMMAccXX_Plotter.Channels[1].s_PtMinMax = userData;
            userData.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCZSample_S16r);
            BMMAccXX_Plotter.Channels[2].s_PtMinMax = userData;
            // Each channel receives the values userData holds at the time it is assigned, so later
            // changes to fMax set only the next channel.
            if (s_S_ACCXYZ.v_IntAccStatus2Sample_u8r == 0x01)
            {
                userData.fMax = 1;
            }
            else
            {
                userData.fMax = 0;
            }
            BMMAccXX_Plotter_Intr1.Channels[0].s_PtMinMax = userData;
            // The accelerometer LED turns on only when status 2 equals exactly 0x02.
            if (s_S_ACCXYZ.v_IntAccStatus2Sample_u8r == 0x02)
            {   
                userData.fMax = 1;
                Led_AccInterrupt.Active = true;
            }
            else
            {
                userData.fMax = 0;
                Led_AccInterrupt.Active = false;
            }
        }
        /// <summary>
        /// Writes one min/max point per axis, then sets the interrupt trace by chip. The first
        /// matching branch wins: BMC150 and BMI160 test bit 0x80, and the remaining chip ids and
        /// strSID values test bits 0 or 1. With no match the interrupt channels are left as they
        /// were.
        /// </summary>
        private void UpdateGraph_MinMax(CBMM050.ts_BMM050SampleMinMax s_BMM050SampleMinMax)
        {
            GraphComponents_BMA250.Channel.ts_PtMinMax userData;
            userData = new GraphComponents_BMA250.Channel.ts_PtMinMax();

            userData.fMax = Convert.ToSingle(s_BMM050SampleMinMax.v_sACCX_Max);
            userData.fMin = Convert.ToSingle(s_BMM050SampleMinMax.v_sACCX_Min);
            BMMAccXX_Plotter.Channels[0].s_PtMinMax = userData;
            userData.fMax = Convert.ToSingle(s_BMM050SampleMinMax.v_sACCY_Max);
            userData.fMin = Convert.ToSingle(s_BMM050SampleMinMax.v_sACCY_Min);
            BMMAccXX_Plotter.Channels[1].s_PtMinMax = userData;
            userData.fMax = Convert.ToSingle(s_BMM050SampleMinMax.v_sACCZ_Max);
            userData.fMin = Convert.ToSingle(s_BMM050SampleMinMax.v_sACCZ_Min);
            BMMAccXX_Plotter.Channels[2].s_PtMinMax = userData;
            // For BMC150, bit 0x80 drives interrupt plotter 1 and an exact 0x02 drives interrupt
            // plotter 2. The LED ends with the state of the second test, because that test runs
            // last.
            if (ChipId == TCONSTANTS.BMC150CONST_CHIPID_VALUE)
            {
                if ((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x80) == 0x80)
                {
                    userData.fMax = 1;
                    Led_AccInterrupt.Active = true;
                }
                else
                {
                    userData.fMax = 0;
                    Led_AccInterrupt.Active = false;
                }
                BMMAccXX_Plotter_Intr1.Channels[0].s_PtMinMax = userData;
                if (s_BMM050SampleMinMax.v_IntStatus2_u8r == 0x02)
                {
                    userData.fMax = 1;
                    Led_AccInterrupt.Active = true;
                }
                else
                {
                    userData.fMax = 0;
                    Led_AccInterrupt.Active = false;
                }
                BMMAccXX_Plotter_Intr2.Channels[0].s_PtMinMax = userData;
            }
            else if (ChipId == TCONSTANTS.BMI160CONST_CHIPID_VALUE)
            {
                if ((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x80) == 0x80)
                {
                    userData.fMax = 1;
                }
                else
                {
                    userData.fMax = 0;
                }
                BMMAccXX_Plotter_Intr1.Channels[0].s_PtMinMax = userData;
            }
            else if (ChipId == TCONSTANTS.BMC052CONST_CHIPID_VALUE)
            {
                if (((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x01) == 0x01) || ((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x02) == 0x02))
                {
                    userData.fMax = 1;
                }
                else
                {
                    userData.fMax = 0;
                }
                BMMAccXX_Plotter_Intr1.Channels[0].s_PtMinMax = userData;
            }
            else if (ChipId == TCONSTANTS.BMC054CONST_CHIPID_VALUE)
            {
                if (((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x01) == 0x01) || ((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x02) == 0x02))
                {
                    userData.fMax = 1;
                }
                else
                {
                    userData.fMax = 0;
                }
                BMMAccXX_Plotter_Intr1.Channels[0].s_PtMinMax = userData;
            }
            else if (strSID == BMC050EID || strSID == BMC022EID)
            {
                if (((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x01) == 0x01) || ((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x02) == 0x02))
                {
                    userData.fMax = 1;
                }
                else
                {
                    userData.fMax = 0;
                }
                BMMAccXX_Plotter_Intr1.Channels[0].s_PtMinMax = userData;
            }
            else if (strSID == BMC056ID)
            {
                if (((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x01) == 0x01) || ((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x02) == 0x02))
                {
                    userData.fMax = 1;
                }
                else
                {
                    userData.fMax = 0;
                }
                BMMAccXX_Plotter_Intr1.Channels[0].s_PtMinMax = userData;
            }
            else if (ChipId == TCONSTANTS.BMC056CONST_CHIPID_VALUE)
            {
                if (((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x01) == 0x01) || ((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x02) == 0x02))
                {
                    userData.fMax = 1;
                }
                else
                {
                    userData.fMax = 0;
                }
                BMMAccXX_Plotter_Intr1.Channels[0].s_PtMinMax = userData;
            }
        }
        /// <summary>
        /// Writes the magnetometer min/max point to the three magnetometer channels. It then shows
        /// the 0x80 interrupt bit on channel 1 of the accelerometer interrupt plotter and on the
        /// magnetometer LED.
        /// </summary>
        private void UpdateMagGraph_MinMax(CBMM050.ts_BMM050SampleMagMinMax s_BMM050SampleMinMax)
        {
            GraphComponents_BMA14x.Channel.ts_PtMinMax userData;
            userData = new GraphComponents_BMA14x.Channel.ts_PtMinMax();

            userData.fMax = Convert.ToSingle(s_BMM050SampleMinMax.v_sMagX_Max);
            userData.fMin = Convert.ToSingle(s_BMM050SampleMinMax.v_sMagX_Min);
            BMM050_Plotter.Channels[0].s_PtMinMax = userData;
            userData.fMax = Convert.ToSingle(s_BMM050SampleMinMax.v_sMagY_Max); ;
            userData.fMin = Convert.ToSingle(s_BMM050SampleMinMax.v_sMagY_Min);
            BMM050_Plotter.Channels[1].s_PtMinMax = userData;
            userData.fMax = Convert.ToSingle(s_BMM050SampleMinMax.v_sMagZ_Max);
            userData.fMin = Convert.ToSingle(s_BMM050SampleMinMax.v_sMagZ_Min);
            BMM050_Plotter.Channels[2].s_PtMinMax = userData;

            // userData2 uses the GraphComponents_BMA250 channel type because it is written to
            // BMMAccXX_Plotter_Intr1, not to the magnetometer plotter.
            GraphComponents_BMA250.Channel.ts_PtMinMax userData2;
            userData2 = new GraphComponents_BMA250.Channel.ts_PtMinMax();

            if ((s_BMM050SampleMinMax.v_IntStatus2_u8r & 0x80) == 0x80)
            {
                userData2.fMax = 1;
                Led_MagInterrupt.Active = true;
            }
            else
            {
                userData2.fMax = 0;
                Led_MagInterrupt.Active = false;
            }
            BMMAccXX_Plotter_Intr1.Channels[1].s_PtMinMax = userData2;
        }
        /// <summary>
        /// Plots the pre-reduced min/max point for the two highest TimePerDiv settings. Bit 0x80
        /// sets interrupt channel 0 and the magnetometer LED. An exact 0x02 sets the accelerometer
        /// LED.
        /// </summary>
        private void UpdateGraph_MinMax_HigherTimePerDiv(CBMM050.ts_BMM050SampleMinMax_HigherTimePerDiv s_BMM050SampleMinMax_HigherTimePerDiv)
        {
            GraphComponents_BMA250.Channel.ts_PtMinMax userData;
            userData = new GraphComponents_BMA250.Channel.ts_PtMinMax();

            userData.fMax = Convert.ToSingle(s_BMM050SampleMinMax_HigherTimePerDiv.v_sACCX_Max);
            userData.fMin = Convert.ToSingle(s_BMM050SampleMinMax_HigherTimePerDiv.v_sACCX_Min);
            BMMAccXX_Plotter.Channels[0].s_PtMinMax = userData;
            userData.fMax = Convert.ToSingle(s_BMM050SampleMinMax_HigherTimePerDiv.v_sACCY_Max);
            userData.fMin = Convert.ToSingle(s_BMM050SampleMinMax_HigherTimePerDiv.v_sACCY_Min);
            BMMAccXX_Plotter.Channels[1].s_PtMinMax = userData;
            userData.fMax = Convert.ToSingle(s_BMM050SampleMinMax_HigherTimePerDiv.v_sACCZ_Max);
            userData.fMin = Convert.ToSingle(s_BMM050SampleMinMax_HigherTimePerDiv.v_sACCZ_Min);
            BMMAccXX_Plotter.Channels[2].s_PtMinMax = userData;

            if ((s_BMM050SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r & 0x80) == 0x80)
            {
                userData.fMax = 1;
                Led_MagInterrupt.Active = true;
            }
            else
            {
                userData.fMax = 0;
                Led_MagInterrupt.Active = false;
            }
            BMMAccXX_Plotter_Intr1.Channels[0].s_PtMinMax = userData;
            if (s_BMM050SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r == 0x02)
            {
                userData.fMax = 1;
                Led_AccInterrupt.Active = true;
            }
            else
            {
                userData.fMax = 0;
                Led_AccInterrupt.Active = false;
            }
        }
        /// <summary>
        /// On each timer tick it asks the protocol handler for the board link state. It mirrors
        /// that state to the connection LED and to the bConnectionStatus of both gridlines, so all
        /// three always agree after a tick.
        /// </summary>
        private void ConnectedStatusTimer_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            if (ProtocolHandler.GetBoardConnStatus() == true)
            {
                LED_ConnStatus.Active = true;                
                GraphComponents_BMA250.Gridline.bConnectionStatus = true;
                GraphComponents_BMA14x.Gridline.bConnectionStatus = true;
            }
            else
            {
                LED_ConnStatus.Active = false;

                GraphComponents_BMA250.Gridline.bConnectionStatus = false;
                GraphComponents_BMA14x.Gridline.bConnectionStatus = false;
            }
        }
        /// <summary>
        /// Toggles between Sweep and Continuous. In both directions it sets the scroll mode, resets
        /// and restarts the accelerometer, interrupt 1 and magnetometer plotters, and zeroes both
        /// grid offsets, so a new trace starts from the left edge.
        /// </summary>
        private void tgContinuousSweep_Click(Object sender, System.EventArgs e)
        {
            switch (eScrollMode)
            {
                case GraphScrollMode.Sweep:
                    {
                        BMMAccXX_Plotter.SetContinuousScroll(true);
                        BMMAccXX_Plotter_Intr1.SetContinuousScroll(true);
                        GraphComponents_BMA250.Gridline.ContinuousScroll = true;

                        tgContinuousSweep.Image = Properties.Resources.Joystick_Left;

                        // The offset is zeroed between Reset and Start, so the grid and the new
                        // trace line up from the first point.
                        BMMAccXX_Plotter.Reset();
                        GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
                        BMMAccXX_Plotter.Start();
                        BMMAccXX_Plotter.UpdateDisplay();
                        BMMAccXX_Plotter_Intr1.Reset();
                        BMMAccXX_Plotter_Intr1.Start();
                        BMMAccXX_Plotter_Intr1.UpdateDisplay();
                        BMM050_Plotter.SetContinuousScroll(true);
                        GraphComponents_BMA14x.Gridline.ContinuousScroll = true;
                        BMM050_Plotter.Reset();
                        GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                        BMM050_Plotter.Start();
                        BMM050_Plotter.UpdateDisplay();
                        // The mode flips only after all plotters have been switched, so the next
                        // click takes the other branch.
                        eScrollMode = GraphScrollMode.Continuous;
                        break;
                    }
                case GraphScrollMode.Continuous:
                    {
                        BMMAccXX_Plotter.SetContinuousScroll(false);
                        BMMAccXX_Plotter_Intr1.SetContinuousScroll(false);
                        GraphComponents_BMA250.Gridline.ContinuousScroll = false;
                        tgContinuousSweep.Image = Properties.Resources.Joystick_Right;
                        BMMAccXX_Plotter.Reset();
                        GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
                        BMMAccXX_Plotter.Start();
                        BMMAccXX_Plotter.UpdateDisplay();
                        BMMAccXX_Plotter_Intr1.Reset();
                        BMMAccXX_Plotter_Intr1.Start();
                        BMMAccXX_Plotter_Intr1.UpdateDisplay();
                        BMM050_Plotter.SetContinuousScroll(false);
                        GraphComponents_BMA14x.Gridline.ContinuousScroll = false;
                        BMM050_Plotter.Reset();
                        GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                        BMM050_Plotter.Start();
                        BMM050_Plotter.UpdateDisplay();
                        eScrollMode = GraphScrollMode.Sweep;
                        break;
                    }
            }
        }
        /// <summary>
        /// Always forces Continuous, whatever eScrollMode holds. Unlike the toggle, it also resets
        /// and restarts interrupt plotter 2.
        /// </summary>
        private void lblContinuousScroll_Click(Object sender, System.EventArgs e)
        {
            BMMAccXX_Plotter.SetContinuousScroll(true);
            BMMAccXX_Plotter_Intr1.SetContinuousScroll(true);
            GraphComponents_BMA250.Gridline.ContinuousScroll = true;

            tgContinuousSweep.Image = Properties.Resources.Joystick_Left;

            BMMAccXX_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
            BMMAccXX_Plotter.Start();
            BMMAccXX_Plotter.UpdateDisplay();
            BMMAccXX_Plotter_Intr1.Reset();
            BMMAccXX_Plotter_Intr1.Start();
            BMMAccXX_Plotter_Intr1.UpdateDisplay();
            BMMAccXX_Plotter_Intr2.Reset();
            BMMAccXX_Plotter_Intr2.Start();
            BMMAccXX_Plotter_Intr2.UpdateDisplay();
            BMM050_Plotter.SetContinuousScroll(true);
            GraphComponents_BMA14x.Gridline.ContinuousScroll = true;
            BMM050_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            BMM050_Plotter.Start();
            BMM050_Plotter.UpdateDisplay();
            // Setting the mode to Continuous means the next toggle click switches back to Sweep.
            eScrollMode = GraphScrollMode.Continuous;
        }
    }
}
