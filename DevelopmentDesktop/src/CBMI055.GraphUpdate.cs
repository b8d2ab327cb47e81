/*
 * Turns buffered accelerometer and gyroscope samples into plotted min/max points and interrupt
 * traces each time the background worker reports progress, with the whole refresh held under one
 * worker lock. When either sensor's time per division is 600000 or 3600000, it takes one
 * pre-aggregated min/max record per sensor from shared fields, each guarded by its own lock, and
 * resets that sensor's counter so the next window starts from zero. Otherwise each sensor is
 * handled on its own: a fixed number of raw samples is drained from its ring buffer, split into
 * equal buckets, and one min/max point per bucket is pushed to the plot channels. After the points
 * are set, the grid offset advances when scrolling is on, the signal plotter is recalculated, and
 * the signal plotter and both interrupt plotters are redrawn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;

using GraphComponents_BMA250;

namespace DevelopmentDesktop
{
    /* This class manages BMI055 commands/responses to/from the BMI055 Sensors. */
    public partial class CBMI055 : CSensor
    {
        /* '******************************************************************************
        ' bgwUpdatedata_ProgressChanged()
        ' 
        ' Description Of Function      :   bgwUpdatedata_ProgressChanged()
        ' To handle background worker progress changed events.
        '******************************************************************************/
        private void bgwUpdatedata_ProgressChanged()
        {
            // Holding this lock for the whole method keeps two refreshes from interleaving their
            // reads of the ring buffers and plot channels. The per-sensor locks taken by the
            // helper getters further down are acquired while this one is held, so they nest inside
            // it.
            lock (st_objBGWorkerProtect)
            {
                // Local variables.
                Int32 iAvailableCount = 0;
                // These loop counters start at zero on every call and count how many raw samples
                // have been drained from each ring buffer during this tick.
                Int32 iLoopCount = 0;
                Int32 iAvailableCount_Gyro = 0;
                Int32 iLoop_Gyro = 0;
                //Set array size to hold required number of samples to display
                Int32 iSamplesAvail = NoOfSamplesToPlot;
                //Sample count to wait for before plotting Acc graphs
                Int32 iNoOfSamplestoWF = NoOfSamplesToWaitFor;
                //Number of samples to plot in Gyro graphs
                Int32 iSamplesAvail_Gyro = iNoOfSamplesToPlot_Gyro;
                //Sample count to wait for before plotting Gyro graphs
                Int32 iNoOfSamplestoWF_Gyro = NoOfSamplesToWaitFor_Gyro;

                // If either sensor is at 600000 or 3600000, both sensors take the aggregated path.
                // On that path the raw ring buffers are not read at all.
                if ((TimePerDiv == 600000) || (TimePerDiv == 3600000) ||
                (iGyro_TimePerDiv == 600000) || (iGyro_TimePerDiv == 3600000))
                {

                    //find number of samples in ring buffer
                    iAvailableCount = HigherTimePerDiv_GetCount();
                    // Each count is read under its own sensor lock, the same lock that ClearCount
                    // and GetOneSample use further down.
                    iAvailableCount_Gyro = GyroHigherTimePerDiv_GetCount();

                    // This test is a strict greater-than, unlike the >= used on the default path.
                    // If either sensor crosses its threshold, both sensors' plots refresh, so the
                    // other sensor plots whatever record is currently stored for it.
                    if (((iAvailableCount > iNoOfSamplestoWF) ||
                        (iAvailableCount_Gyro > iNoOfSamplestoWF_Gyro)))
                    {
                        // The newly constructed record is replaced straight away by the stored
                        // record, which is read under the accelerometer lock.
                        ts_BMA255SampleMinMax_HigherTimePerDiv S_BMA255SampleMinMax_HigherTimePerDiv_local = new ts_BMA255SampleMinMax_HigherTimePerDiv();
                        S_BMA255SampleMinMax_HigherTimePerDiv_local = HigherTimePerDiv_GetOneSample();
                        // This copies X/Y/Z min/max into signal channels 0 to 2 and sets the two
                        // interrupt channels from bits 0x01 and 0x02 of status 2.
                        UpdateGraph_MinMax_HigherTimePerDiv(S_BMA255SampleMinMax_HigherTimePerDiv_local);

                        // Clear count so that we can start capturing again
                        HigherTimePerDiv_ClearCount();

                        #region Plot Acc Interrupt traces

                        // Plot only Interrupt
                        ts_BMA255_InterruptStatus S_Bma255_InterruptStatus = new ts_BMA255_InterruptStatus();
                        S_Bma255_InterruptStatus.v_IntStatus1_u8r = S_BMA255SampleMinMax_HigherTimePerDiv_local.v_IntStatus1_u8r;
                        S_Bma255_InterruptStatus.v_IntStatus2_u8r = S_BMA255SampleMinMax_HigherTimePerDiv_local.v_IntStatus2_u8r;
                        S_Bma255_InterruptStatus.v_IntStatus3_u8r = S_BMA255SampleMinMax_HigherTimePerDiv_local.v_IntStatus3_u8r;
                        S_Bma255_InterruptStatus.v_IntStatus4_u8r = S_BMA255SampleMinMax_HigherTimePerDiv_local.v_IntStatus4_u8r;

                        #endregion

                        #region Plot Gyro Interrrupt traces

                        /* Code to update gyro timeperdiv */

                        // Variables to update graph
                        ts_BMG160SampleMinMax_HigherTimePerDiv stGyroSampleMinMax_HigherTimePerDiv_local = new ts_BMG160SampleMinMax_HigherTimePerDiv();
                        // The gyro record is read, pushed to the channels and then its counter is
                        // cleared. This is the same sequence used for the accelerometer just
                        // above.
                        stGyroSampleMinMax_HigherTimePerDiv_local = GyroHigherTimePerDiv_GetOneSample();
                        UpdateGraph_MinMax_GyroHigherTimePerDiv(stGyroSampleMinMax_HigherTimePerDiv_local);

                        // Clear count so that we can start capturing again
                        GyroHigherTimePerDiv_ClearCount();

                        // Plot only Interrupt
                        ts_BMG160_InterruptStatus S_Bmg160_InterruptStatus = new ts_BMG160_InterruptStatus();
                        S_Bmg160_InterruptStatus.v_IntStatus1_u8r = stGyroSampleMinMax_HigherTimePerDiv_local.v_IntStatus1_u8r;
                        S_Bmg160_InterruptStatus.v_IntStatus2_u8r = stGyroSampleMinMax_HigherTimePerDiv_local.v_IntStatus2_u8r;
                        S_Bmg160_InterruptStatus.v_IntStatus3_u8r = stGyroSampleMinMax_HigherTimePerDiv_local.v_IntStatus3_u8r;
                        S_Bmg160_InterruptStatus.v_IntStatus4_u8r = stGyroSampleMinMax_HigherTimePerDiv_local.v_IntStatus4_u8r;
                        S_Bmg160_InterruptStatus.v_IntStatus5_u8r = stGyroSampleMinMax_HigherTimePerDiv_local.v_IntStatus5_u8r;
                        S_Bmg160_InterruptStatus.v_IntStatus6_u8r = stGyroSampleMinMax_HigherTimePerDiv_local.v_IntStatus6_u8r;

                        #endregion

                        // When the accelerometer grid is scrolling, its offset moves forward by
                        // one step per refresh and wraps back within one graduation width. For
                        // example, GraduationsX 10 gives a width of 68.3; an offset of 65 plus a
                        // step of 5 becomes 70, which wraps to 1.7.
                        if (GraphComponents_BMA250.Gridline.bStartScrolling == true)
                        {
                            // The wrap width is the constant 683 divided by the number of X
                            // graduations.
                            Single fIntervalscrollingasMod = (Convert.ToSingle(683) / Convert.ToSingle(BMA255_Plotter.GraduationsX));
                            // The step is 683 divided by (MyXRangeInMs minus PlotRate), scaled by
                            // RefreshRateInMs. For example, a difference of 6830 with a refresh of
                            // 100 gives a step of 10.
                            GraphComponents_BMA250.Gridline.V_stInitialOffset += (((Convert.ToSingle(683) / ((GraphComponents_BMA250.Plotter.MyXRangeInMs - BMA255_Plotter.PlotRate))) * Convert.ToSingle(RefreshRateInMs)));
                            // For X ranges of 1000 ms or less, an extra fixed step is added,
                            // computed as if the range were 2000 and the refresh 100. For example,
                            // a PlotRate of 0 adds 34.15.
                            if (GraphComponents_BMA250.Plotter.MyXRangeInMs <= 1000)
                                GraphComponents_BMA250.Gridline.V_stInitialOffset += (((Convert.ToSingle(683) / (2000f - BMA255_Plotter.PlotRate))) * 100f);
                            // The modulo is applied only once the offset reaches the width, so the
                            // offset stays in the range from zero up to the width.
                            if (GraphComponents_BMA250.Gridline.V_stInitialOffset >= fIntervalscrollingasMod)
                                GraphComponents_BMA250.Gridline.V_stInitialOffset = (GraphComponents_BMA250.Gridline.V_stInitialOffset % fIntervalscrollingasMod);
                        }

                        // The gyro grid uses the same formula but with the BMA14x grid state and
                        // BMG160_Plotter's graduations and plot rate.
                        if (GraphComponents_BMA14x.Gridline.bStartScrolling == true)
                        {
                            Single fIntervalscrollingasMod = (Convert.ToSingle(683) / Convert.ToSingle(BMG160_Plotter.GraduationsX));
                            GraphComponents_BMA14x.Gridline.V_stInitialOffset += (((Convert.ToSingle(683) / ((GraphComponents_BMA14x.Plotter.MyXRangeInMs - BMG160_Plotter.PlotRate))) * Convert.ToSingle(RefreshRateInMs)));
                            if (GraphComponents_BMA14x.Plotter.MyXRangeInMs <= 1000)
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset += (((Convert.ToSingle(683) / (2000f - BMG160_Plotter.PlotRate))) * 100f);
                            if (GraphComponents_BMA14x.Gridline.V_stInitialOffset >= fIntervalscrollingasMod)
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset = (GraphComponents_BMA14x.Gridline.V_stInitialOffset % fIntervalscrollingasMod);
                        }

                        #region Time/Div is higher

                        #region Plot Acc Signal 'n' Interrupt Traces

                        ///Plot signal graph
                        ///
                        if (BMA255_Plotter.V_bUpdateYAxis == true)
                        {
                            // V_bUpdateYAxis is passed straight through, so this if/else only
                            // chooses the argument given to RecalculateAndUpdate.
                            BMA255_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA255_Plotter.RecalculateAndUpdate(false);
                        }

                        //Plot Interrupt-1.
                        BMA255_Plotter_Intr1.UpdatePointsList();
                        // Each interrupt plotter rebuilds its points list before its own display
                        // is refreshed. The signal display is refreshed between interrupt 1's list
                        // update and its display.
                        BMA255_Plotter.UpdateDisplay();
                        BMA255_Plotter_Intr1.UpdateDisplay();

                        //Plot Interrupt -2
                        BMA255_Plotter_Intr2.UpdatePointsList();
                        BMA255_Plotter_Intr2.UpdateDisplay();

                        #endregion

                        #region Plot Gyro Signal 'n' Interrupt Traces


                        ///Plot signal graph
                        ///
                        if (BMG160_Plotter.V_bUpdateYAxis == true)
                        {
                            // The gyro signal plotter is recalculated with its own Y-axis flag.
                            // The redraw order is the same as for the accelerometer.
                            BMG160_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMG160_Plotter.RecalculateAndUpdate(false);
                        }

                        //Plot Interrupt-1.
                        BMG160_Plotter_Intr1.UpdatePointsList();
                        BMG160_Plotter.UpdateDisplay();
                        BMG160_Plotter_Intr1.UpdateDisplay();

                        //Plot Interrupt -2
                        BMG160_Plotter_Intr2.UpdatePointsList();
                        BMG160_Plotter_Intr2.UpdateDisplay();

                        #endregion

                        #endregion
                    }
                }
                else
                {
                    #region Time/Div is default, 6.6ms

                    #region Plot Min-Max of Acc Samples

                    //find number of samples in ring buffer
                    iAvailableCount = objAccRingBuffer.M_GetBufferCountForDisp();
                    // This array holds one byte per plotted point, indexed by bucket number. Its
                    // size is the point count.
                    byte[] tempIntStatus1 = new byte[iSamplesAvail];
                    // mSamples counts completed buckets during the status pass.
                    Int32 mSamples = 0;
                    List<ts_BMA255Sample> S_BMA255SampleLst = new List<ts_BMA255Sample>();
                    byte v_IntStatus1_u8r = 0;
                    byte v_IntStatus2_u8r = 0;
                    byte v_IntStatus3_u8r = 0;
                    byte v_IntStatus4_u8r = 0;
                    // This holds the current sample's status 2 byte for the bit 0 test.
                    byte v_TempIntStatus2_u8r = 0;

                    // One record is reused for every bucket, and all of its plotted fields are
                    // overwritten before each UpdateGraph_MinMax call.
                    ts_BMA255SampleMinMax S_BMA255SampleMinMax = new ts_BMA255SampleMinMax();
                    // Below the threshold nothing is drained, so the accelerometer plots are not
                    // updated or redrawn on this tick.
                    if ((iAvailableCount >= iNoOfSamplestoWF))
                    {
                        // The shared min/max fields are reset to zero before draining. If the
                        // bucket loop is skipped in deep suspend, they stay at zero.
                        v_sXAxis_Max = 0;
                        v_sXAxis_Min = 0;
                        v_sYAxis_Max = 0;
                        v_sYAxis_Min = 0;
                        v_sZAxis_Max = 0;
                        v_sZAxis_Min = 0;
                        //Take the samples during Ttotal.
                        while (iLoopCount < iNoOfSamplestoWF)
                        {
                            // Exactly the threshold number of samples is read. Any samples beyond
                            // that stay in the ring buffer for a later tick.
                            S_BMA255SampleLst.Add(objAccRingBuffer.M_ReadOneSampleForDisplay());
                            iLoopCount++;
                        }

                        // In DEEP_SUSPEND the drained samples are discarded: no min/max points are
                        // set, all four interrupt bytes stay zero, and the plots are still
                        // recalculated and redrawn below.
                        if (e_OpMode != te_BMA255Modes.DEEP_SUSPEND)
                        {
                            // This seed is overwritten on the loop's first pass.
                            v_TempIntStatus2_u8r = S_BMA255SampleLst[0].v_IntStatus2_u8r;
                            #region MinMax Sample
                            /* Loop for read number of avaialble sample - otherwise we will be plotting garbage */
                            for (Int32 p = 0; p < iNoOfSamplestoWF; p++)
                            {
                                // Each interrupt byte collects every bit set in any sample it
                                // processes. For example, 0x01 in one sample and 0x04 in another
                                // give 0x05.
                                v_TempIntStatus2_u8r = S_BMA255SampleLst[p].v_IntStatus2_u8r;
                                v_IntStatus1_u8r |= S_BMA255SampleLst[p].v_IntStatus1_u8r;
                                v_IntStatus2_u8r |= S_BMA255SampleLst[p].v_IntStatus2_u8r;
                                v_IntStatus3_u8r |= S_BMA255SampleLst[p].v_IntStatus3_u8r;
                                v_IntStatus4_u8r |= S_BMA255SampleLst[p].v_IntStatus4_u8r;

                                // When bit 0 of status 2 is set, that byte is stored in the
                                // current bucket's slot. A later sample with the bit set in the
                                // same bucket overwrites it.
                                if (((v_TempIntStatus2_u8r & 0x01) == 0x01))
                                {
                                    tempIntStatus1[mSamples] = v_TempIntStatus2_u8r;
                                }

                                // mSamples steps at the end of each bucket. With 100 samples and
                                // 10 points the bucket size is 10, so it steps after p = 9, 19 and
                                // so on up to 99. The bucket size is a divisor here, so the
                                // wait-for count must be at least the point count.
                                if ((p + 1) % (iNoOfSamplestoWF / iSamplesAvail) == 0)
                                {
                                    mSamples++;
                                }
                                // The break fires after the last full bucket, which also keeps the
                                // array index below its length. For example, with 105 samples and
                                // 10 points, samples 100 to 104 never reach the OR.
                                if (mSamples >= iSamplesAvail)
                                {
                                    break;
                                }
                            }
                            #endregion
                            #region MinMax XYZ Axis
                            // Integer division is used, so any samples beyond points times bucket
                            // size are drained but never plotted.
                            int iPointsPerSample = iNoOfSamplestoWF / iSamplesAvail;
                            // The bucket starts run 0, size, 2×size and so on while start/size is
                            // less than the point count. With size 10 and 10 points that gives ten
                            // buckets, and the highest index read is 99, which stays inside the
                            // list because size × points is at most the wait-for count.
                            for (int iSampleNum = 0; iSampleNum / iPointsPerSample < iSamplesAvail; iSampleNum += iPointsPerSample)
                            {
                                // Seeding from the bucket's first sample makes max and min start
                                // from real data rather than zero. This allows a bucket of
                                // all-negative values to report a negative max.
                                v_sXAxis_Max = S_BMA255SampleLst[iSampleNum].v_ACCX_S16r;
                                v_sXAxis_Min = v_sXAxis_Max;
                                v_sYAxis_Max = S_BMA255SampleLst[iSampleNum].v_ACCY_S16r;
                                v_sYAxis_Min = v_sYAxis_Max;
                                v_sZAxis_Max = S_BMA255SampleLst[iSampleNum].v_ACCZ_S16r;
                                v_sZAxis_Min = v_sZAxis_Max;

                                for (int iPointNum = iSampleNum; iPointNum < iSampleNum + iPointsPerSample; iPointNum++)
                                {
                                    // Using else-if is enough here. A value that raises the max
                                    // cannot also lower the min, because max starts equal to min
                                    // and only grows.
                                    if (S_BMA255SampleLst[iPointNum].v_ACCX_S16r >= v_sXAxis_Max)
                                    {
                                        v_sXAxis_Max = S_BMA255SampleLst[iPointNum].v_ACCX_S16r;
                                    }
                                    else if (S_BMA255SampleLst[iPointNum].v_ACCX_S16r <= v_sXAxis_Min)
                                    {
                                        v_sXAxis_Min = S_BMA255SampleLst[iPointNum].v_ACCX_S16r;
                                    }

                                    if (S_BMA255SampleLst[iPointNum].v_ACCY_S16r >= v_sYAxis_Max)
                                    {
                                        v_sYAxis_Max = S_BMA255SampleLst[iPointNum].v_ACCY_S16r;
                                    }
                                    else if (S_BMA255SampleLst[iPointNum].v_ACCY_S16r <= v_sYAxis_Min)
                                    {
                                        v_sYAxis_Min = S_BMA255SampleLst[iPointNum].v_ACCY_S16r;
                                    }

                                    if (S_BMA255SampleLst[iPointNum].v_ACCZ_S16r >= v_sZAxis_Max)
                                    {
                                        v_sZAxis_Max = S_BMA255SampleLst[iPointNum].v_ACCZ_S16r;
                                    }
                                    else if (S_BMA255SampleLst[iPointNum].v_ACCZ_S16r <= v_sZAxis_Min)
                                    {
                                        v_sZAxis_Min = S_BMA255SampleLst[iPointNum].v_ACCZ_S16r;
                                    }
                                    // After the inner loop, only the last sample's status 2 in the
                                    // bucket reaches the interrupt traces. For example, if only
                                    // the first sample of a bucket had bit 0 set, that point's
                                    // trace shows 0.
                                    S_BMA255SampleMinMax.v_IntStatus2_u8r = S_BMA255SampleLst[iPointNum].v_IntStatus2_u8r;
                                }

                                // Each bucket's record is sent to the channels immediately, one
                                // call per bucket. Ten buckets therefore produce ten separate
                                // channel updates before the redraw below.
                                S_BMA255SampleMinMax.v_sACCX_Max = v_sXAxis_Max;
                                S_BMA255SampleMinMax.v_sACCX_Min = v_sXAxis_Min;
                                S_BMA255SampleMinMax.v_sACCY_Max = v_sYAxis_Max;
                                S_BMA255SampleMinMax.v_sACCY_Min = v_sYAxis_Min;
                                S_BMA255SampleMinMax.v_sACCZ_Max = v_sZAxis_Max;
                                S_BMA255SampleMinMax.v_sACCZ_Min = v_sZAxis_Min;

                                /* Update the graph with min max values */
                                UpdateGraph_MinMax(S_BMA255SampleMinMax);



                            }
                            #endregion
                        }

                        #region Clear & break free!!
                        S_BMA255SampleLst.Clear();
                        #endregion
                        #region Plot Acc Interrupt traces

                        // All Interrupt Bits together, in one single byte.
                        ts_BMA255_InterruptStatus S_Bma255_InterruptStatus = new ts_BMA255_InterruptStatus();
                        // These four bytes are the OR of every processed sample, or zero in deep
                        // suspend.
                        S_Bma255_InterruptStatus.v_IntStatus1_u8r = v_IntStatus1_u8r;
                        S_Bma255_InterruptStatus.v_IntStatus2_u8r = v_IntStatus2_u8r;
                        S_Bma255_InterruptStatus.v_IntStatus3_u8r = v_IntStatus3_u8r;
                        S_Bma255_InterruptStatus.v_IntStatus4_u8r = v_IntStatus4_u8r;

                        #endregion

                        // The accelerometer grid advances only on ticks when the accelerometer
                        // plots are refreshed. The same formula is used as on the aggregated path.
                        if (GraphComponents_BMA250.Gridline.bStartScrolling == true)
                        {
                            Single fIntervalscrollingasMod = (Convert.ToSingle(683) / Convert.ToSingle(BMA255_Plotter.GraduationsX));
                            GraphComponents_BMA250.Gridline.V_stInitialOffset += (((Convert.ToSingle(683) / ((GraphComponents_BMA250.Plotter.MyXRangeInMs - BMA255_Plotter.PlotRate))) * Convert.ToSingle(RefreshRateInMs)));
                            if (GraphComponents_BMA250.Plotter.MyXRangeInMs <= 1000)
                                GraphComponents_BMA250.Gridline.V_stInitialOffset += (((Convert.ToSingle(683) / (2000f - BMA255_Plotter.PlotRate))) * 100f);
                            if (GraphComponents_BMA250.Gridline.V_stInitialOffset >= fIntervalscrollingasMod)
                                GraphComponents_BMA250.Gridline.V_stInitialOffset = (GraphComponents_BMA250.Gridline.V_stInitialOffset % fIntervalscrollingasMod);
                        }


                        ///Plot signal graph
                        ///
                        if (BMA255_Plotter.V_bUpdateYAxis == true)
                        {
                            // The accelerometer Y-axis flag is read as it stands. Unlike the gyro
                            // path below, it is not forced on here.
                            BMA255_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA255_Plotter.RecalculateAndUpdate(false);
                        }

                        //Plot Interrupt-1.
                        BMA255_Plotter_Intr1.UpdatePointsList();
                        // The redraw order is the same as on the aggregated path.
                        BMA255_Plotter.UpdateDisplay();
                        BMA255_Plotter_Intr1.UpdateDisplay();

                        //Plot Interrupt -2
                        BMA255_Plotter_Intr2.UpdatePointsList();
                        BMA255_Plotter_Intr2.UpdateDisplay();
                    }
                    #endregion

                    #region Plot Gyro Min Max
                    /* Variables to hold all available sample counts */
                    //find number of samples in ring buffer
                    iAvailableCount_Gyro = objGyroRingBuffer.M_GetBufferCountForDisp();
                    /* to hold samples when Logging */
                    //
                    List<ts_BMG160Sample> S_BMG160SampleLst = new List<ts_BMG160Sample>();
                    // Variable to pass all interrupt values 
                    ts_BMG160SampleMinMax S_BMG160SampleMinMax = new ts_BMG160SampleMinMax();
                    /* To hold Int status 1 */
                    byte[] tempIntStatus1_Gyro = new byte[iSamplesAvail_Gyro];
                    /* Loop variable */
                    Int32 mSamples_Gyro = 0;
                    /* Gyro interrupt status for one sample set */
                    byte iIntStatus1_Gyro = 0;
                    // Status 2 is assigned rather than ORed in the loop below, so it ends with the
                    // last processed sample's value. The other five bytes collect bits from every
                    // processed sample.
                    byte iIntStatus2_Gyro = 0;
                    byte iIntStatus3_Gyro = 0;
                    byte iIntStatus4_Gyro = 0;
                    byte iIntStatus5_Gyro = 0;
                    byte iIntStatus6_Gyro = 0;
                    // This holds the current sample's status 6 byte, which is the byte the gyro
                    // bit 0 test and the gyro interrupt traces use.
                    byte tempIntStatus2_Gyro = 0;
                    // The gyro is handled independently of the accelerometer. It refreshes even
                    // when the accelerometer threshold was not met on this tick.
                    if ((iAvailableCount_Gyro >= iNoOfSamplestoWF_Gyro))
                    {
                        // The gyro min/max fields are reset to zero and stay there if deep suspend
                        // skips the bucket loop.
                        sGMax_Xaxis = 0;
                        sGMin_Xaxis = 0;
                        sGMax_Yaxis = 0;
                        sGMin_Yaxis = 0;
                        sGMax_Zaxis = 0;
                        sGMin_Zaxis = 0;
                        // This drains exactly the gyro threshold number of samples. Any remainder
                        // stays buffered.
                        while (iLoop_Gyro < iNoOfSamplestoWF_Gyro)
                        {
                            S_BMG160SampleLst.Add(objGyroRingBuffer.M_ReadOneSampleForDisplay());
                            iLoop_Gyro++;
                        }

                        // In gyro DEEP_SUSPEND the samples are discarded and all six status bytes
                        // stay zero, but the gyro plots are still redrawn.
                        if (g_OpMode != te_BMG160Modes.DEEP_SUSPEND)
                        {
                            // This seed is overwritten on the first loop pass.
                            tempIntStatus2_Gyro = S_BMG160SampleLst[0].v_IntStatus6_u8r;
                            /* Loop for read number of avaialble sample - otherwise we will be plotting garbage */
                            for (Int32 p = 0; p < iNoOfSamplestoWF_Gyro; p++)
                            {
                                // Status 6, not status 2, is the byte tested for bit 0 and saved
                                // into the per-bucket slot.
                                tempIntStatus2_Gyro = S_BMG160SampleLst[p].v_IntStatus6_u8r;

                                iIntStatus1_Gyro |= S_BMG160SampleLst[p].v_IntStatus1_u8r;
                                iIntStatus2_Gyro = S_BMG160SampleLst[p].v_IntStatus2_u8r;
                                iIntStatus3_Gyro |= S_BMG160SampleLst[p].v_IntStatus3_u8r;
                                iIntStatus4_Gyro |= S_BMG160SampleLst[p].v_IntStatus4_u8r;
                                iIntStatus5_Gyro |= S_BMG160SampleLst[p].v_IntStatus5_u8r;
                                iIntStatus6_Gyro |= S_BMG160SampleLst[p].v_IntStatus6_u8r;
                                // A set bit 0 stores the byte in the current bucket's slot. A
                                // later set sample in the same bucket replaces it.
                                if (((tempIntStatus2_Gyro & 0x01) == 0x01))
                                {
                                    tempIntStatus1_Gyro[mSamples_Gyro] = tempIntStatus2_Gyro;
                                }

                                // The bucket counter advances every bucket-size samples, using the
                                // same arithmetic as on the accelerometer side.
                                if ((p + 1) % (iNoOfSamplestoWF_Gyro / iSamplesAvail_Gyro) == 0)
                                {
                                    mSamples_Gyro++;
                                }
                                // Stopping after the last full bucket keeps mSamples_Gyro a valid
                                // index. Samples past points × size are not ORed.
                                if (mSamples_Gyro >= iSamplesAvail_Gyro)
                                {
                                    break;
                                }
                            }

                            // Integer division is used, so any leftover gyro samples are drained
                            // but not plotted.
                            int iPointsPerSample_Gyro = iNoOfSamplestoWF_Gyro / iSamplesAvail_Gyro;
                            // This gives one pass per bucket, with each pass plotting one gyro
                            // min/max point.
                            for (int iSampleNum = 0; iSampleNum / iPointsPerSample_Gyro < iSamplesAvail_Gyro; iSampleNum += iPointsPerSample_Gyro)
                            {
                                // The bucket's first sample seeds both max and min of the gyro point.
                                sGMax_Xaxis = S_BMG160SampleLst[iSampleNum].v_GYROX_S16r;
                                sGMin_Xaxis = sGMax_Xaxis;
                                sGMax_Yaxis = S_BMG160SampleLst[iSampleNum].v_GYROY_S16r;
                                sGMin_Yaxis = sGMax_Yaxis;
                                sGMax_Zaxis = S_BMG160SampleLst[iSampleNum].v_GYROZ_S16r;
                                sGMin_Zaxis = sGMax_Zaxis;

                                for (int iPointNum = iSampleNum; iPointNum < iSampleNum + iPointsPerSample_Gyro; iPointNum++)
                                {
                                    // Max only grows from the seed, so a value that raises it
                                    // cannot also be below the min. This is why else-if is
                                    // sufficient.
                                    if (S_BMG160SampleLst[iPointNum].v_GYROX_S16r >= sGMax_Xaxis)
                                    {
                                        sGMax_Xaxis = S_BMG160SampleLst[iPointNum].v_GYROX_S16r;
                                    }
                                    else if (S_BMG160SampleLst[iPointNum].v_GYROX_S16r <= sGMin_Xaxis)
                                    {
                                        sGMin_Xaxis = S_BMG160SampleLst[iPointNum].v_GYROX_S16r;
                                    }

                                    if (S_BMG160SampleLst[iPointNum].v_GYROY_S16r >= sGMax_Yaxis)
                                    {
                                        sGMax_Yaxis = S_BMG160SampleLst[iPointNum].v_GYROY_S16r;
                                    }
                                    else if (S_BMG160SampleLst[iPointNum].v_GYROY_S16r <= sGMin_Yaxis)
                                    {
                                        sGMin_Yaxis = S_BMG160SampleLst[iPointNum].v_GYROY_S16r;
                                    }

                                    if (S_BMG160SampleLst[iPointNum].v_GYROZ_S16r >= sGMax_Zaxis)
                                    {
                                        sGMax_Zaxis = S_BMG160SampleLst[iPointNum].v_GYROZ_S16r;
                                    }
                                    else if (S_BMG160SampleLst[iPointNum].v_GYROZ_S16r <= sGMin_Zaxis)
                                    {
                                        sGMin_Zaxis = S_BMG160SampleLst[iPointNum].v_GYROZ_S16r;
                                    }
                                    // The last sample's status 6 in the bucket goes into the
                                    // record's status 2 field. UpdateGraph_GyroMinMax tests that
                                    // field for bits 0x01 and 0x02.
                                    S_BMG160SampleMinMax.v_IntStatus2_u8r = S_BMG160SampleLst[iPointNum].v_IntStatus6_u8r;
                                }

                                // The gyro record is filled and sent once per bucket.
                                S_BMG160SampleMinMax.v_sGYROX_Max = sGMax_Xaxis;
                                S_BMG160SampleMinMax.v_sGYROX_Min = sGMin_Xaxis;
                                S_BMG160SampleMinMax.v_sGYROY_Max = sGMax_Yaxis;
                                S_BMG160SampleMinMax.v_sGYROY_Min = sGMin_Yaxis;
                                S_BMG160SampleMinMax.v_sGYROZ_Max = sGMax_Zaxis;
                                S_BMG160SampleMinMax.v_sGYROZ_Min = sGMin_Zaxis;
                                /* Update the graph with min max values */
                                UpdateGraph_GyroMinMax(S_BMG160SampleMinMax);
                            }
                        }
                        #region Clear & break free!!
                        S_BMG160SampleLst.Clear();
                        #endregion
                        // Status 2 here is the last processed sample's value, while the other five
                        // bytes are ORed over the processed samples.
                        ts_BMG160_InterruptStatus S_Bmg160_InterruptStatus = new ts_BMG160_InterruptStatus();
                        S_Bmg160_InterruptStatus.v_IntStatus1_u8r = iIntStatus1_Gyro;
                        S_Bmg160_InterruptStatus.v_IntStatus2_u8r = iIntStatus2_Gyro;
                        S_Bmg160_InterruptStatus.v_IntStatus3_u8r = iIntStatus3_Gyro;
                        S_Bmg160_InterruptStatus.v_IntStatus4_u8r = iIntStatus4_Gyro;
                        S_Bmg160_InterruptStatus.v_IntStatus5_u8r = iIntStatus5_Gyro;
                        S_Bmg160_InterruptStatus.v_IntStatus6_u8r = iIntStatus6_Gyro;

                        // The gyro grid offset advances only when this gyro refresh happens.
                        if (GraphComponents_BMA14x.Gridline.bStartScrolling == true)
                        {
                            Single fIntervalscrollingasMod = (Convert.ToSingle(683) / Convert.ToSingle(BMG160_Plotter.GraduationsX));
                            GraphComponents_BMA14x.Gridline.V_stInitialOffset += (((Convert.ToSingle(683) / ((GraphComponents_BMA14x.Plotter.MyXRangeInMs - BMG160_Plotter.PlotRate))) * Convert.ToSingle(RefreshRateInMs)));
                            if (GraphComponents_BMA14x.Plotter.MyXRangeInMs <= 1000)
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset += (((Convert.ToSingle(683) / (2000f - BMG160_Plotter.PlotRate))) * 100f);
                            if (GraphComponents_BMA14x.Gridline.V_stInitialOffset >= fIntervalscrollingasMod)
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset = (GraphComponents_BMA14x.Gridline.V_stInitialOffset % fIntervalscrollingasMod);
                        }
                        /*Always update the Y-axis in Default Tpd  */
                        BMG160_Plotter.V_bUpdateYAxis = true;
                        ///Plot signal graph
                        ///
                        if (BMG160_Plotter.V_bUpdateYAxis == true)
                        {
                            // The flag was set to true just above, so this path always
                            // recalculates with true. The flag stays true afterwards, so a later
                            // aggregated-path tick also sees true unless something else clears it.
                            BMG160_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMG160_Plotter.RecalculateAndUpdate(false);
                        }

                        //Plot Interrupt-1.
                        BMG160_Plotter_Intr1.UpdatePointsList();
                        // The gyro redraw follows the same order as the accelerometer.
                        BMG160_Plotter.UpdateDisplay();
                        BMG160_Plotter_Intr1.UpdateDisplay();

                        //Plot Interrupt -2
                        BMG160_Plotter_Intr2.UpdatePointsList();
                        BMG160_Plotter_Intr2.UpdateDisplay();
                    }
                    #endregion
                    #endregion
                }
            }
        }


        /* Temp Variables to update higher time per div values   */
        private Int32 HigherTimePerDiv_GetCount()
        {
            // This returns the accelerometer aggregate count under the lock it shares with
            // GetOneSample and ClearCount.
            lock (BMA255HigherTimePerDivProtect)
            { return CountUsedForHigherTimePerDiv; }
        }

        /* Temp Variables to update higher time per div values   */
        private Int32 GyroHigherTimePerDiv_GetCount()
        {
            // This returns the gyro aggregate count under the gyro lock.
            lock (BMG160HigherTimePerDivProtect)
            { return iCountUsedForGyroHigherTimePerDiv; }
        }

        /* Temp Variables to update higher time per div values   */
        private ts_BMA255SampleMinMax_HigherTimePerDiv HigherTimePerDiv_GetOneSample()
        {
            // This returns the stored accelerometer record. It is read under a separate lock
            // acquisition from the count read and the later clear.
            lock (BMA255HigherTimePerDivProtect)
            { return S_BMA255SampleForHigherTimePerDiv; }
        }

        /* Temp Variables to update higher time per div values   */
        private ts_BMG160SampleMinMax_HigherTimePerDiv GyroHigherTimePerDiv_GetOneSample()
        {
            // This returns the stored gyro record under the gyro lock.
            lock (BMG160HigherTimePerDivProtect)
            { return S_BMG160SampleForHigherTimePerDiv; }
        }

        /// <summary>
        /// Function to update gyro higher time per division graph
        /// </summary>
        /// <param name="s_BMG160SampleMinMax_HigherTimePerDiv"></param>
        private void UpdateGraph_MinMax_GyroHigherTimePerDiv(ts_BMG160SampleMinMax_HigherTimePerDiv s_BMG160SampleMinMax_HigherTimePerDiv)
        {
            // The gyro record's X/Y/Z min/max fields go to BMG160 channels 0, 1 and 2. Bit 0x01 of
            // status 2 drives interrupt plotter 1 and bit 0x02 drives interrupt plotter 2, each as
            // a max of 1 or 0.
            GraphComponents_BMA14x.Channel.ts_PtMinMax S_PointMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();


            S_PointMinMax.fMax = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCX_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCX_Min);
            BMG160_Plotter.Channels[0].s_PtMinMax = S_PointMinMax;

            S_PointMinMax.fMax = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCY_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCY_Min);
            BMG160_Plotter.Channels[1].s_PtMinMax = S_PointMinMax;

            S_PointMinMax.fMax = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCZ_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCZ_Min);
            BMG160_Plotter.Channels[2].s_PtMinMax = S_PointMinMax;

            // For example, status 0x02 gives interrupt 1 a max of 0 and interrupt 2 a max of 1.
            if (GetInterruptBitValue(s_BMG160SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 0x01))
            {
                S_PointMinMax.fMax = 1f;
            }
            else
            {
                S_PointMinMax.fMax = 0f;
            }

            // Only fMax is set for the interrupt channels. fMin carries whatever value was last
            // assigned to this local.
            BMG160_Plotter_Intr1.Channels[0].s_PtMinMax = S_PointMinMax;

            if (GetInterruptBitValue(s_BMG160SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 0x02))
            {
                S_PointMinMax.fMax = 1f;
            }
            else
            {
                S_PointMinMax.fMax = 0f;
            }
            BMG160_Plotter_Intr2.Channels[0].s_PtMinMax = S_PointMinMax;
        }

        /// <summary>
        /// The accelerometer aggregated record maps X/Y/Z to BMA255 channels 0, 1 and 2. Here bit
        /// 0x01 of status 2 drives interrupt plotter 2 and bit 0x02 drives interrupt plotter 1, the
        /// reverse of the gyro mapping.
        /// </summary>
        private void UpdateGraph_MinMax_HigherTimePerDiv(ts_BMA255SampleMinMax_HigherTimePerDiv s_BMA255SampleMinMax_HigherTimePerDiv)
        {
            GraphComponents_BMA250.Channel.ts_PtMinMax S_PointMinMax = new GraphComponents_BMA250.Channel.ts_PtMinMax();


            S_PointMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCX_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCX_Min);
            BMA255_Plotter.Channels[0].s_PtMinMax = S_PointMinMax;

            S_PointMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCY_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCY_Min);
            BMA255_Plotter.Channels[1].s_PtMinMax = S_PointMinMax;

            S_PointMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCZ_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCZ_Min);
            BMA255_Plotter.Channels[2].s_PtMinMax = S_PointMinMax;

            // For example, status 0x01 gives interrupt 2 a max of 1 and interrupt 1 a max of 0.
            if (GetInterruptBitValue(s_BMA255SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 0x01))
            {
                S_PointMinMax.fMax = 1f;
            }
            else
            {
                S_PointMinMax.fMax = 0f;
            }

            BMA255_Plotter_Intr2.Channels[0].s_PtMinMax = S_PointMinMax;

            if (GetInterruptBitValue(s_BMA255SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 0x02))
            {
                S_PointMinMax.fMax = 1f;
            }
            else
            {
                S_PointMinMax.fMax = 0f;
            }
            BMA255_Plotter_Intr1.Channels[0].s_PtMinMax = S_PointMinMax;
        }

        /// <summary>
        /// This returns true only when every bit of the mask is set in the status byte. With the
        /// single-bit masks used here it is a plain bit test: status 0x03 with mask 0x02 gives
        /// true, and 0x01 with mask 0x02 gives false. A zero mask always gives true.
        /// </summary>
        private Boolean GetInterruptBitValue(Byte InterruptStatusByte, Byte InterruptMask)
        {
            Boolean bReturnResult;
            if ((InterruptStatusByte & InterruptMask) == InterruptMask)
                bReturnResult = true;
            else
                bReturnResult = false;

            return bReturnResult;
        }

        /// <summary>
        /// The accelerometer count is reset under its lock right after the stored record is read.
        /// The aggregated path then waits until the count again exceeds the threshold.
        /// </summary>
        private void HigherTimePerDiv_ClearCount()
        {
            lock (BMA255HigherTimePerDivProtect)
            { CountUsedForHigherTimePerDiv = 0; }
        }

        /// <summary>
        /// The gyro count is reset under the gyro lock after its record is read.
        /// </summary>
        private void GyroHigherTimePerDiv_ClearCount()
        {
            lock (BMG160HigherTimePerDivProtect)
            { iCountUsedForGyroHigherTimePerDiv = 0; }
        }

        /// <summary>
        /// Each bucket's accelerometer min/max values are converted to Single and stored in
        /// channels 0, 1 and 2. The interrupt traces use the same reversed bit mapping as the
        /// aggregated path: 0x01 goes to interrupt 2 and 0x02 goes to interrupt 1.
        /// </summary>
        private void UpdateGraph_MinMax(ts_BMA255SampleMinMax s_BMA255SampleMinMax)
        {
            GraphComponents_BMA250.Channel.ts_PtMinMax S_PointMinMax = new GraphComponents_BMA250.Channel.ts_PtMinMax();
            S_PointMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCX_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCX_Min);
            BMA255_Plotter.Channels[0].s_PtMinMax = S_PointMinMax;

            S_PointMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCY_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCY_Min);
            BMA255_Plotter.Channels[1].s_PtMinMax = S_PointMinMax;

            S_PointMinMax.fMax = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCZ_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMA255SampleMinMax.v_sACCZ_Min);
            BMA255_Plotter.Channels[2].s_PtMinMax = S_PointMinMax;

            // For example, status 0x03 sets both interrupt channels to 1, and 0x00 sets both to 0.
            if (GetInterruptBitValue(s_BMA255SampleMinMax.v_IntStatus2_u8r, 0x01))
            {
                S_PointMinMax.fMax = 1f;
            }
            else
            {
                S_PointMinMax.fMax = 0f;
            }
            BMA255_Plotter_Intr2.Channels[0].s_PtMinMax = S_PointMinMax;

            if (GetInterruptBitValue(s_BMA255SampleMinMax.v_IntStatus2_u8r, 0x02))
            {
                S_PointMinMax.fMax = 1f;
            }
            else
            {
                S_PointMinMax.fMax = 0f;
            }
            BMA255_Plotter_Intr1.Channels[0].s_PtMinMax = S_PointMinMax;
        }

        /// <summary>
        /// Each gyro bucket's min/max values go to BMG160 channels 0, 1 and 2. The status 2 field,
        /// which holds status 6 of the bucket's last sample, drives interrupt 1 from bit 0x01 and
        /// interrupt 2 from bit 0x02.
        /// </summary>
        private void UpdateGraph_GyroMinMax(ts_BMG160SampleMinMax s_BMG160SampleMinMax)
        {
            GraphComponents_BMA14x.Channel.ts_PtMinMax S_PointMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            S_PointMinMax.fMax = Convert.ToSingle(s_BMG160SampleMinMax.v_sGYROX_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMG160SampleMinMax.v_sGYROX_Min);
            BMG160_Plotter.Channels[0].s_PtMinMax = S_PointMinMax;

            S_PointMinMax.fMax = Convert.ToSingle(s_BMG160SampleMinMax.v_sGYROY_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMG160SampleMinMax.v_sGYROY_Min);
            BMG160_Plotter.Channels[1].s_PtMinMax = S_PointMinMax;

            S_PointMinMax.fMax = Convert.ToSingle(s_BMG160SampleMinMax.v_sGYROZ_Max);
            S_PointMinMax.fMin = Convert.ToSingle(s_BMG160SampleMinMax.v_sGYROZ_Min);
            BMG160_Plotter.Channels[2].s_PtMinMax = S_PointMinMax;

            // For example, a status 6 byte of 0x01 gives interrupt 1 a max of 1 and interrupt 2 a
            // max of 0.
            if (GetInterruptBitValue(s_BMG160SampleMinMax.v_IntStatus2_u8r, 0x01))
            {
                S_PointMinMax.fMax = 1f;
            }
            else
            {
                S_PointMinMax.fMax = 0f;
            }
            BMG160_Plotter_Intr1.Channels[0].s_PtMinMax = S_PointMinMax;

            if (GetInterruptBitValue(s_BMG160SampleMinMax.v_IntStatus2_u8r, 0x02))
            {
                S_PointMinMax.fMax = 1f;
            }
            else
            {
                S_PointMinMax.fMax = 0f;
            }
            BMG160_Plotter_Intr2.Channels[0].s_PtMinMax = S_PointMinMax;
        }
    }
}
