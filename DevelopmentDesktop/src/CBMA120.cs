/*
 * Turns buffered accelerometer readings into plot points on each display refresh.
 * bgwUpdateData_ProgressChanged takes the worker lock and picks the digital (SPI/I2C) or analog
 * ring buffer. For the two long time-per-division settings it uses a precomputed min/max sample
 * instead. Otherwise it waits until NoOfSamplesToWaitFor samples are buffered, reads them all, and
 * folds each group of NoOfSamplesToWaitFor / NoOfSamplesToPlot samples into one point: a min/max
 * band in NORMAL and SLEEP modes, a single held value in other modes. The UpdateGraph helpers
 * write values into the three axis channels and the interrupt channel; the method then reports the
 * ORed status bytes, scrolls the grid and redraws both plotters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DevelopmentDesktop
{
    /// <summary>
    /// Represents the BMA120 device.
    /// </summary>
    /// <remarks>
    /// BMA120 = FxOS8700CQ_MCU_PEDOMETER in our project<br />
    /// <br />
    /// Note the confusion regarding the measure modes.<br />
    /// Bosch their device is capable of the following modes:<br />
    /// +-2g, +-4g, +-8g<br />
    /// Call this measurement range : G_Range<br />
    /// <br />
    /// The Following modes apply and are set in the OPMODE register<br />
    /// Normal           : All blocks are on<br />
    /// Sleep Mode       : Most blocks are OFF<br />
    /// Standby Mode     : Everything is off<br />
    /// <br />
    /// Called in datasheet: Sleep Test Mode:
    /// 10 bits Selftest data<br />
    /// Called in datasheet: High-Pass filtered: 
    /// 8 bits High-Pass filtered data<br />
    /// 
    /// </remarks>
    public partial class CBMA120 : CSensor
    {
        private void bgwUpdateData_ProgressChanged()
        {
            // The whole refresh runs under st_objBGWorkerProtect, so any other code taking the
            // same lock waits until the buffers have been read and both plotters redrawn.
            lock (st_objBGWorkerProtect)
            {
                int v_CountForDisp_u32r = 0;
                int v_Count_u32r = 0;
                // Number of plot points produced per refresh. Together with the next value it sets
                // the group size; the inline 200 and the later 400/200 note show the expected
                // pairing.
                int v_NoOfSamples_NoOf_u32r = NoOfSamplesToPlot; //200
                // Number of raw samples consumed per refresh. It must be at least
                // NoOfSamplesToPlot, because the group size is their integer quotient and is used
                // as a modulo divisor; a quotient of 0 would throw DivideByZeroException.
                int v_NoOfSamplesToWait_u32r = NoOfSamplesToWaitFor;

                #region Interface = I2C

                // SPI and I2C share one path; both read signed 8-bit axis values from
                // objRingBuffer_Digital.
                if (e_SensorInterface == te_BMA120Interface.SPI || e_SensorInterface == te_BMA120Interface.I2C)
                {
                    // Only these two time-per-division values take the precomputed path. Any other
                    // value goes through the ring-buffer grouping below.
                    if ((TimePerDiv == 600000) || (TimePerDiv == 3600000))
                    {
                        // Count kept by the long-timebase helpers. It is compared with
                        // NoOfSamplesToWaitFor, not with the ring buffer's own count.
                        v_CountForDisp_u32r = (Int32)BMA120_HigherTimePerDiv_GetCount();
                        // Strictly greater here, while the ring-buffer path below uses
                        // greater-or-equal. With a wait count of 400, this path needs 401 counted
                        // samples before it draws anything.
                        if (v_CountForDisp_u32r > v_NoOfSamplesToWait_u32r)
                        {
                            // One sample already holding per-axis max and min plus both interrupt
                            // status bytes, so no grouping is done on this path.
                            ts_BMA120SampleMinMax_HigherTimePerDiv ObjSample = BMA120_HigherTimePerDiv_GetOneSample();
                            UpdateGraph_MinMax_HigherTimePerDiv(ObjSample);
                            // The count is cleared only after the sample is plotted, so the next
                            // point needs a fresh batch of more than NoOfSamplesToWaitFor samples.
                            BMA120_HigherTimePerDiv_ClearCount();
                            // On this path the interrupt status comes straight from the single
                            // precomputed sample rather than from an OR over many samples.
                            ActivateInterrupts(ObjSample.v_IntStatus1_u8r, ObjSample.v_IntStatus2_u8r);

                            #region grid_timebase
                            // Grid lines move only once scrolling has started. Until then the
                            // offset stays where it is.
                            if (GraphComponents_BMA14x.Gridline.bStartScrolling == true)
                            {

                                // Width of one grid division in the offset's units: 693 spread
                                // over GraduationsX divisions. With 10 graduations this is 69.3.
                                float stMyXRange = Convert.ToSingle(693 / Convert.ToSingle(BMA120_Plotter.GraduationsX));
                                // Advances the offset by 693 / (MyXRangeInMs - PlotRate) per
                                // refresh period. For example, a range of 10000, a PlotRate of 100
                                // and RefreshRateInMs of 100 give 693 / 9900 * 100 = 7.0 per call.
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset += Convert.ToSingle(693) / (GraphComponents_BMA14x.Plotter.MyXRangeInMs - BMA120_Plotter.PlotRate) * Convert.ToSingle(RefreshRateInMs);

                                // For ranges of 1000 or less, a second fixed step is added on top,
                                // computed as if the range were 2000 and the refresh 100.
                                if (GraphComponents_BMA14x.Plotter.MyXRangeInMs > 1000) { }
                                else
                                {
                                    GraphComponents_BMA14x.Gridline.V_stInitialOffset += Convert.ToSingle(693) / (2000 - BMA120_Plotter.PlotRate) * 100;
                                }

                                // Wraps the offset back into one division width. With a width of
                                // 69.3 and an offset of 72.0, the result is 72.0 % 69.3 = 2.7, so
                                // the grid keeps a steady phase.
                                if (GraphComponents_BMA14x.Gridline.V_stInitialOffset >= stMyXRange)
                                {
                                    GraphComponents_BMA14x.Gridline.V_stInitialOffset %= stMyXRange;
                                }
                            }

                            #endregion

                            //Update Graph & code between labels "update_plotter1" and "update_plotter2" are duplicates

                            #region update_plotter1

                            if (BMA120_Plotter.V_bUpdateYAxis)
                            {
                                // V_bUpdateYAxis is passed through unchanged; both branches differ
                                // only in the argument.
                                BMA120_Plotter.RecalculateAndUpdate(true);
                            }
                            else
                            {
                                BMA120_Plotter.RecalculateAndUpdate(false);
                            }

                            #endregion

                            // The interrupt plotter's point list is rebuilt after its channel
                            // value was set by the UpdateGraph helper and before both displays
                            // redraw.
                            BMA120_Plotter_Intr.UpdatePointsList();

                            #region update_plotter2
                            // Redraw comes last, after the axis scale and point lists have been
                            // recalculated.
                            BMA120_Plotter.UpdateDisplay();
                            BMA120_Plotter_Intr.UpdateDisplay();

                            #endregion
                        }
                    }
                    else
                    {
                        #region if_code_higher_tpd
                        // Number of digital samples waiting for display. Nothing is read or drawn
                        // until it reaches NoOfSamplesToWaitFor.
                        v_CountForDisp_u32r = (Int32)objRingBuffer_Digital.M_GetBufferCountForDisp();
                        ts_BMA120Sample s_BMA120Sample_Temp = new ts_BMA120Sample();

                        ts_BMA120Sample s_BMA120Sample_Disp = new ts_BMA120Sample();
                        ts_BMA120Sample s_BMA120Sample_IntStat = new ts_BMA120Sample();


                        int v_Display_Count_u32r = 0;
                        // One interrupt status byte per plot point, indexed by group. Entries stay
                        // 0 for groups where no sample had bit 7 of IntStatus2 set.
                        byte[] Interrupts = new byte[v_NoOfSamples_NoOf_u32r];
                        int Index = 0;

                        // Holds the whole batch so groups can be scanned twice: once for interrupt
                        // flags and once for min/max.
                        List<ts_BMA120Sample> MyList = new List<ts_BMA120Sample>();

                        // m is the status byte under test; n and o collect the OR of IntStatus1
                        // and IntStatus2 over the batch for ActivateInterrupts.
                        byte m = 0, n = 0, o = 0;

                        #region v_SampleMinMax_u32r
                        CBMA120.ts_BMA120SampleMinMax v_SampleMinMax_u32r = new ts_BMA120SampleMinMax();
                        #endregion
                        // Fewer buffered samples than the wait count means this refresh draws
                        // nothing and leaves the buffer untouched.
                        if (v_CountForDisp_u32r >= v_NoOfSamplesToWait_u32r)
                        {
                            s_BMA120Sample_IntStat.v_ACCX_s8r = 0;
                            s_BMA120Sample_IntStat.v_ACCY_s8r = 0;
                            s_BMA120Sample_IntStat.v_ACCZ_s8r = 0;

                            // These are class fields, not locals, so they are reset before the
                            // scan; afterwards they keep the last group's extremes.
                            v_sbyXAxis_Max = 0;
                            v_sbyXAxis_Min = 0;
                            v_sbyYAxis_Max = 0;
                            v_sbyYAxis_Min = 0;
                            v_sbyZAxis_Max = 0;
                            v_sbyZAxis_Min = 0;

                            // Reads exactly NoOfSamplesToWaitFor samples, even if the buffer holds
                            // more; the rest stay for the next refresh.
                            while (v_Count_u32r < v_NoOfSamplesToWait_u32r)
                            {
                                MyList.Add(objRingBuffer_Digital.M_ReadOneSampleForDisplay());
                                v_Count_u32r++;
                            }

                            // NORMAL and SLEEP draw each group as a min/max band. Every other mode
                            // draws one held sample per group.
                            if (e_Opmode_sxr == te_BMA120Modes.NORMAL || e_Opmode_sxr == te_BMA120Modes.SLEEP)
                            {
                                #region BaseCode

                                m = MyList[0].v_IntStatus2_u8r;

                                // First pass over the batch: records interrupt flags per group and
                                // ORs the status bytes.
                                for (int i = 0; i < v_NoOfSamplesToWait_u32r; i++)
                                {
                                    m = MyList[i].v_IntStatus2_u8r;
                                    n |= MyList[i].v_IntStatus1_u8r;
                                    o |= MyList[i].v_IntStatus2_u8r;
                                    // Bit 7 of IntStatus2 marks the interrupt to plot. If several
                                    // samples in a group have it, the last one's full status byte
                                    // is kept.
                                    if ((m & (1 << 7)) == (1 << 7))
                                    {
                                        Interrupts[Index] = m;
                                    }
                                    else { }

                                    // Moves to the next slot after each full group. With 400
                                    // samples and 200 points, Index rises after samples 2, 4, 6
                                    // and so on.
                                    if ((i + 1) % (v_NoOfSamplesToWait_u32r / v_NoOfSamples_NoOf_u32r) == 0)
                                    {
                                        Index++;
                                    }

                                    // Stops once every plot slot has been filled. Any samples left
                                    // over when the wait count is not an exact multiple are not
                                    // ORed into n and o.
                                    if (Index >= v_NoOfSamples_NoOf_u32r) break;
                                }

                                // Samples folded into each plot point; integer division drops any
                                // remainder.
                                UInt32 CountOfEachSample = (UInt32)(v_NoOfSamplesToWait_u32r / v_NoOfSamples_NoOf_u32r);  //400/200 = 2 (every 2 samples)

                                // One iteration per plot point, stepping over a whole group each
                                // time. Only NoOfSamplesToPlot * CountOfEachSample samples are
                                // examined.
                                for (int i = 0; i < v_NoOfSamples_NoOf_u32r * CountOfEachSample; i += (int)CountOfEachSample)
                                {
                                    // Max and min both start at the group's first sample, so a
                                    // one-sample group gives an equal max and min.
                                    v_sbyXAxis_Max = MyList[i].v_ACCX_s8r;
                                    v_sbyXAxis_Min = v_sbyXAxis_Max;
                                    v_sbyYAxis_Max = MyList[i].v_ACCY_s8r;
                                    v_sbyYAxis_Min = v_sbyYAxis_Max;
                                    v_sbyZAxis_Max = MyList[i].v_ACCZ_s8r;
                                    v_sbyZAxis_Min = v_sbyZAxis_Max;

                                    // Each value raises the max or, failing that, lowers the min.
                                    // For a group of 5 and -3, max becomes 5 and min -3.
                                    for (int j = i; j < i + (int)CountOfEachSample; j++)
                                    {
                                        // The else-if is enough because a value at or above the
                                        // running max cannot also be below the running min, as
                                        // both start equal.
                                        if (MyList[j].v_ACCX_s8r >= v_sbyXAxis_Max)
                                        {
                                            v_sbyXAxis_Max = MyList[j].v_ACCX_s8r;
                                        }
                                        else if (MyList[j].v_ACCX_s8r <= v_sbyXAxis_Min)
                                        {
                                            v_sbyXAxis_Min = MyList[j].v_ACCX_s8r;
                                        }

                                        if (MyList[j].v_ACCY_s8r >= v_sbyYAxis_Max)
                                        {
                                            v_sbyYAxis_Max = MyList[j].v_ACCY_s8r;
                                        }
                                        else if (MyList[j].v_ACCY_s8r <= v_sbyYAxis_Min)
                                        {
                                            v_sbyYAxis_Min = MyList[j].v_ACCY_s8r;
                                        }

                                        if (MyList[j].v_ACCZ_s8r >= v_sbyZAxis_Max)
                                        {
                                            v_sbyZAxis_Max = MyList[j].v_ACCZ_s8r;
                                        }
                                        else if (MyList[j].v_ACCZ_s8r <= v_sbyZAxis_Min)
                                        {
                                            v_sbyZAxis_Min = MyList[j].v_ACCZ_s8r;
                                        }
                                    }

                                    v_SampleMinMax_u32r.v_sbyACCX_Max = v_sbyXAxis_Max;
                                    v_SampleMinMax_u32r.v_sbyACCX_Min = v_sbyXAxis_Min;
                                    v_SampleMinMax_u32r.v_sbyACCY_Max = v_sbyYAxis_Max;
                                    v_SampleMinMax_u32r.v_sbyACCY_Min = v_sbyYAxis_Min;
                                    v_SampleMinMax_u32r.v_sbyACCZ_Max = v_sbyZAxis_Max;
                                    v_SampleMinMax_u32r.v_sbyACCZ_Min = v_sbyZAxis_Min;

                                    // i / CountOfEachSample is this group's slot in Interrupts, so
                                    // each band carries the flag found for the same samples.
                                    v_SampleMinMax_u32r.v_IntStatus2_u8r = Interrupts[i / (int)CountOfEachSample];

                                    // Each call replaces the channels' current point; the plotters
                                    // pick it up later through RecalculateAndUpdate and
                                    // UpdateDisplay.
                                    UpdateGraph_MinMax(v_SampleMinMax_u32r);
                                }
                                #endregion
                            }
                            else
                            {

                                // For modes other than NORMAL and SLEEP, each group is reduced to
                                // the latest sample that has at least one nonzero axis.
                                for (int i = 0; i < v_NoOfSamplesToWait_u32r; i++)
                                {
                                    s_BMA120Sample_Temp = MyList[i];
                                    n |= MyList[i].v_IntStatus1_u8r;
                                    o |= MyList[i].v_IntStatus2_u8r;
                                    // Samples with all three axes at 0 are skipped, so they never
                                    // replace a held sample.
                                    if ((s_BMA120Sample_Temp.v_ACCX_s8r) != 0 || (s_BMA120Sample_Temp.v_ACCY_s8r) != 0 || (s_BMA120Sample_Temp.v_ACCZ_s8r) != 0)
                                    {
                                        s_BMA120Sample_IntStat = s_BMA120Sample_Temp;
                                    }

                                    // At each group end the held sample is shown, and its axes are
                                    // reset so the next group starts fresh.
                                    if ((i + 1) % (v_NoOfSamplesToWait_u32r / v_NoOfSamples_NoOf_u32r) == 0)
                                    {
                                        // If no sample in the group had a nonzero axis, the held
                                        // axes are still 0 from the last reset, so 0 is plotted.
                                        s_BMA120Sample_Disp = s_BMA120Sample_IntStat;
                                        s_BMA120Sample_IntStat.v_ACCX_s8r = 0;
                                        s_BMA120Sample_IntStat.v_ACCY_s8r = 0;
                                        s_BMA120Sample_IntStat.v_ACCZ_s8r = 0;

                                        v_Display_Count_u32r++;

                                        // Caps output at NoOfSamplesToPlot points even if the wait
                                        // count gives more groups.
                                        if (v_Display_Count_u32r <= v_NoOfSamples_NoOf_u32r) UpdateGraph(s_BMA120Sample_Disp);
                                    }
                                }
                            }
                            // The batch is discarded; the ring buffer itself was already advanced
                            // by the reads.
                            MyList.Clear();
                            // Reports the ORed interrupt status of the batch, after all points
                            // have been handed to the plot channels.
                            ActivateInterrupts(n, o);
                            #region grid_timebase
                            // Same grid step and wrap as on the long-timebase path, applied once
                            // per drawn batch.
                            if (GraphComponents_BMA14x.Gridline.bStartScrolling == true)
                            {

                                // Division width 693 / GraduationsX, used as the wrap limit below.
                                float stMyXRange = Convert.ToSingle((693 / Convert.ToSingle(BMA120_Plotter.GraduationsX)));
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset += (Convert.ToSingle(693) / ((GraphComponents_BMA14x.Plotter.MyXRangeInMs) - (BMA120_Plotter.PlotRate))) * Convert.ToSingle(RefreshRateInMs);
                                if (GraphComponents_BMA14x.Plotter.MyXRangeInMs > 1000) { }
                                else
                                {
                                    GraphComponents_BMA14x.Gridline.V_stInitialOffset += (Convert.ToSingle(693) / (2000 - BMA120_Plotter.PlotRate)) * 100;                        
                                }

                                if (GraphComponents_BMA14x.Gridline.V_stInitialOffset >= stMyXRange)
                                {
                                    GraphComponents_BMA14x.Gridline.V_stInitialOffset %= stMyXRange;
                                }
                            }

                            #endregion
                            #region updatePlotter
                            // The Y-axis flag decides the argument passed to RecalculateAndUpdate.
                            if (BMA120_Plotter.V_bUpdateYAxis)
                            {
                                BMA120_Plotter.RecalculateAndUpdate(true);
                            }
                            else
                            {
                                BMA120_Plotter.RecalculateAndUpdate(false);
                            }
                            #endregion
                            // Interrupt points are rebuilt before either plotter redraws.
                            BMA120_Plotter_Intr.UpdatePointsList();
                            #region UpdateDisplay

                            BMA120_Plotter.UpdateDisplay();
                            BMA120_Plotter_Intr.UpdateDisplay();

                            #endregion
                        }
                        #endregion
                    }
                }
                else if (e_SensorInterface == te_BMA120Interface.ANALOG)
                {
                    // Analog input uses the same two long-timebase values, with its own
                    // precomputed counters.
                    if ((TimePerDiv == 600000) || (TimePerDiv == 3600000))
                    {
                        // Analog counterpart of the long-timebase count, compared strictly against
                        // the wait count.
                        v_CountForDisp_u32r = (Int32)BMA120_HigherTimePerDiv_GetCount_Analog();
                        // Greater than, as on the digital long-timebase path, so one more sample
                        // than the wait count is needed.
                        if (v_CountForDisp_u32r > v_NoOfSamplesToWait_u32r)
                        {
                            // Analog min/max sample with raw unsigned 16-bit axis values and both
                            // status bytes.
                            ts_BMA120SampleMinMax_Analog_HigherTimePerDiv ObjSample = BMA120_HigherTimePerDiv_GetOneSample_Analog();
                            UpdateGraph_MinMax_Analog_HigherTimePerDiv(ObjSample);
                            // Clearing after plotting makes the next point wait for a fresh batch.
                            BMA120_HigherTimePerDiv_ClearCount_Analog();
                            ActivateInterrupts(ObjSample.v_IntStatus1_u8r, ObjSample.v_IntStatus2_u8r);

                            #region grid_timebase
                            // Grid scrolling uses the same formula as the digital path,
                            // independent of the input type.
                            if (GraphComponents_BMA14x.Gridline.bStartScrolling == true)
                            {

                                float stMyXRange = Convert.ToSingle(693 / Convert.ToSingle(BMA120_Plotter.GraduationsX));
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset += Convert.ToSingle(693) / (GraphComponents_BMA14x.Plotter.MyXRangeInMs - BMA120_Plotter.PlotRate) * Convert.ToSingle(RefreshRateInMs);

                                if (GraphComponents_BMA14x.Plotter.MyXRangeInMs > 1000) { }
                                else
                                {
                                    GraphComponents_BMA14x.Gridline.V_stInitialOffset += Convert.ToSingle(693) / (2000 - BMA120_Plotter.PlotRate) * 100;
                                }

                                if (GraphComponents_BMA14x.Gridline.V_stInitialOffset >= stMyXRange)
                                {
                                    GraphComponents_BMA14x.Gridline.V_stInitialOffset %= stMyXRange;
                                }
                            }

                            #endregion

                            //Update Graph

                            #region update_plotter1

                            if (BMA120_Plotter.V_bUpdateYAxis)
                            {
                                // The Y-axis flag is forwarded to the plotter recalculation.
                                BMA120_Plotter.RecalculateAndUpdate(true);
                            }
                            else
                            {
                                BMA120_Plotter.RecalculateAndUpdate(false);
                            }

                            #endregion

                            // Interrupt channel points are rebuilt before redrawing.
                            BMA120_Plotter_Intr.UpdatePointsList();

                            #region update_plotter2

                            BMA120_Plotter.UpdateDisplay();
                            BMA120_Plotter_Intr.UpdateDisplay();
                            #endregion
                        }
                    }
                    else
                    {

                        // Number of analog samples waiting for display, compared with the wait
                        // count below.
                        v_CountForDisp_u32r = (Int32)objRingBuffer_Analog.M_GetBufferCountForDisp();
                        ts_BMA120Sample_Analog s_BMA120Sample_Temp = new ts_BMA120Sample_Analog();
                        ts_BMA120Sample_Analog s_BMA120Sample_Disp = new ts_BMA120Sample_Analog();
                        ts_BMA120Sample_Analog s_BMA120Sample_IntStat = new ts_BMA120Sample_Analog();

                        int v_Display_Count_u32r = 0;
                        // One interrupt status byte per plot point, 0 unless a sample in that
                        // group had bit 7 of IntStatus2 set.
                        byte[] Interrupts = new byte[v_NoOfSamples_NoOf_u32r];
                        int Index = 0;

                        List<ts_BMA120Sample_Analog> MyList = new List<ts_BMA120Sample_Analog>();

                        byte m = 0, n = 0, o = 0;

                        CBMA120.ts_BMA120SampleMinMax_Analog v_SampleMinMax_u32r = new ts_BMA120SampleMinMax_Analog();

                        // Below the wait count, nothing is read and the display is left as is.
                        if (v_CountForDisp_u32r >= v_NoOfSamplesToWait_u32r)
                        {
                            s_BMA120Sample_IntStat.v_ACCX_u16r = 0;
                            s_BMA120Sample_IntStat.v_ACCY_u16r = 0;
                            s_BMA120Sample_IntStat.v_ACCZ_u16r = 0;

                            // Class fields for the analog extremes, reset before the scan and left
                            // holding the last group's values.
                            v_usXAxis_Max_Analog = 0;
                            v_usXAxis_Min_Analog = 0;
                            v_usYAxis_Max_Analog = 0;
                            v_usYAxis_Min_Analog = 0;
                            v_usZAxis_Max_Analog = 0;
                            v_usZAxis_Min_Analog = 0;
                            #region OriginalFF
                            // Reads exactly NoOfSamplesToWaitFor analog samples; any surplus stays
                            // buffered.
                            while (v_Count_u32r < v_NoOfSamplesToWait_u32r)
                            {
                                MyList.Add(objRingBuffer_Analog.M_ReadOneSampleForDisplay());
                                v_Count_u32r++;
                            }

                            // NORMAL and SLEEP draw a min/max band per group; other modes draw a
                            // held sample.
                            if (e_Opmode_sxr == te_BMA120Modes.NORMAL || e_Opmode_sxr == te_BMA120Modes.SLEEP)
                            {
                                m = MyList[0].v_IntStatus2_u8r;

                                // Records per-group interrupt flags and ORs the status bytes,
                                // stopping once all plot slots are filled.
                                for (int i = 0; i < v_NoOfSamplesToWait_u32r; i++)
                                {
                                    m = MyList[i].v_IntStatus2_u8r;
                                    n |= MyList[i].v_IntStatus1_u8r;
                                    o |= MyList[i].v_IntStatus2_u8r;
                                    // The last sample in a group with bit 7 of IntStatus2 set
                                    // supplies that group's stored status byte.
                                    if ((m & (1 << 7)) == (1 << 7))
                                    {
                                        Interrupts[Index] = m;
                                    }
                                    else { }

                                    // Index moves to the next slot after every CountOfEachSample
                                    // samples.
                                    if ((i + 1) % (v_NoOfSamplesToWait_u32r / v_NoOfSamples_NoOf_u32r) == 0)
                                    {
                                        Index++;
                                    }

                                    // Leftover samples beyond the last full group are not scanned
                                    // for status bits.
                                    if (Index >= v_NoOfSamples_NoOf_u32r) break;
                                }

                                // Group size, rounded down by integer division.
                                UInt32 CountOfEachSample = (UInt32)(v_NoOfSamplesToWait_u32r / v_NoOfSamples_NoOf_u32r);  //400/200 = 2 (every 2 samples)

                                // Visits the first sample of each group in turn; remainder samples
                                // are ignored.
                                for (int i = 0; i < v_NoOfSamples_NoOf_u32r * CountOfEachSample; i += (int)CountOfEachSample)
                                {
                                    v_usXAxis_Max_Analog = MyList[i].v_ACCX_u16r;
                                    v_usXAxis_Min_Analog = v_usXAxis_Max_Analog;
                                    v_usYAxis_Max_Analog = MyList[i].v_ACCY_u16r;
                                    v_usYAxis_Min_Analog = v_usYAxis_Max_Analog;
                                    v_usZAxis_Max_Analog = MyList[i].v_ACCZ_u16r;
                                    v_usZAxis_Min_Analog = v_usZAxis_Max_Analog;

                                    // Unsigned comparisons: for raw values 12000, 11800 and 12100,
                                    // max ends at 12100 and min at 11800.
                                    for (int j = i; j < i + (int)CountOfEachSample; j++)
                                    {
                                        if (MyList[j].v_ACCX_u16r >= v_usXAxis_Max_Analog)
                                        {
                                            v_usXAxis_Max_Analog = MyList[j].v_ACCX_u16r;
                                        }
                                        else if (MyList[j].v_ACCX_u16r <= v_usXAxis_Min_Analog)
                                        {
                                            v_usXAxis_Min_Analog = MyList[j].v_ACCX_u16r;
                                        }

                                        if (MyList[j].v_ACCY_u16r >= v_usYAxis_Max_Analog)
                                        {
                                            v_usYAxis_Max_Analog = MyList[j].v_ACCY_u16r;
                                        }
                                        else if (MyList[j].v_ACCY_u16r <= v_usYAxis_Min_Analog)
                                        {
                                            v_usYAxis_Min_Analog = MyList[j].v_ACCY_u16r;
                                        }

                                        if (MyList[j].v_ACCZ_u16r >= v_usZAxis_Max_Analog)
                                        {
                                            v_usZAxis_Max_Analog = MyList[j].v_ACCZ_u16r;
                                        }
                                        else if (MyList[j].v_ACCZ_u16r <= v_usZAxis_Min_Analog)
                                        {
                                            v_usZAxis_Min_Analog = MyList[j].v_ACCZ_u16r;
                                        }
                                    }

                                    v_SampleMinMax_u32r.v_usACCX_Max = v_usXAxis_Max_Analog;
                                    v_SampleMinMax_u32r.v_usACCX_Min = v_usXAxis_Min_Analog;
                                    v_SampleMinMax_u32r.v_usACCY_Max = v_usYAxis_Max_Analog;
                                    v_SampleMinMax_u32r.v_usACCY_Min = v_usYAxis_Min_Analog;
                                    v_SampleMinMax_u32r.v_usACCZ_Max = v_usZAxis_Max_Analog;
                                    v_SampleMinMax_u32r.v_usACCZ_Min = v_usZAxis_Min_Analog;
                                    // Attaches the interrupt flag found for the same group.
                                    v_SampleMinMax_u32r.v_IntStatus2_u8r = Interrupts[i / (int)CountOfEachSample];

                                    // Scales, clamps and hands the band to the three axis channels
                                    // and the interrupt channel.
                                    UpdateGraph_MinMax_Analog(v_SampleMinMax_u32r);
                                }
                            }
                            else
                            {
                               // Other modes hold one analog sample per group and show it at the
                               // group's end.
                               for (int i = 0; i < v_NoOfSamplesToWait_u32r; i++)
                               {
                                    s_BMA120Sample_Temp = MyList[i];
    
                                    n |= MyList[i].v_IntStatus1_u8r;
                                    o |= MyList[i].v_IntStatus2_u8r;
                                    // A sample with all three axes at 0 is never taken.
                                    if ((s_BMA120Sample_Temp.v_ACCX_u16r) != 0 || (s_BMA120Sample_Temp.v_ACCY_u16r) != 0 || (s_BMA120Sample_Temp.v_ACCZ_u16r) != 0)
                                    {
                                        // A sample replaces the held one only if all three axes
                                        // are strictly larger. Held (100, 200, 300) is replaced by
                                        // (150, 250, 310) but not by (150, 190, 400). Because the
                                        // held axes start each group at 0, the first accepted
                                        // sample needs all three axes above 0.
                                        if (s_BMA120Sample_Temp.v_ACCX_u16r > s_BMA120Sample_IntStat.v_ACCX_u16r &&
                                            s_BMA120Sample_Temp.v_ACCY_u16r > s_BMA120Sample_IntStat.v_ACCY_u16r &&
                                            s_BMA120Sample_Temp.v_ACCZ_u16r > s_BMA120Sample_IntStat.v_ACCZ_u16r)
                                        {
                                            s_BMA120Sample_IntStat = s_BMA120Sample_Temp;
                                        }
                                    }
    
                                   // At each group end the held sample is emitted and its axes
                                   // reset to 0 for the next group.
                                   if ((i + 1) % (v_NoOfSamplesToWait_u32r / v_NoOfSamples_NoOf_u32r) == 0)
                                   {
                                       s_BMA120Sample_Disp = s_BMA120Sample_IntStat;
                                       s_BMA120Sample_IntStat.v_ACCX_u16r = 0;
                                       s_BMA120Sample_IntStat.v_ACCY_u16r = 0;
                                       s_BMA120Sample_IntStat.v_ACCZ_u16r = 0;
    
                                       v_Display_Count_u32r++;
    
                                       // No more than NoOfSamplesToPlot points are sent per
                                       // refresh.
                                       if (v_Display_Count_u32r <= v_NoOfSamples_NoOf_u32r) UpdateGraph_Analog(s_BMA120Sample_Disp);
                                   }
                               }
                            }
                            // Drops the local batch; the samples have already been taken from the
                            // ring buffer.
                            MyList.Clear();
                            // Passes on the status bits ORed over the scanned samples.
                            ActivateInterrupts(n, o);

                            #region grid_timebase
                            // Grid offset advances and wraps exactly as in the other branches.
                            if (GraphComponents_BMA14x.Gridline.bStartScrolling == true)
                            {

                                float stMyXRange = Convert.ToSingle((693 / Convert.ToSingle(BMA120_Plotter.GraduationsX)));
                                GraphComponents_BMA14x.Gridline.V_stInitialOffset += (Convert.ToSingle(693) / ((GraphComponents_BMA14x.Plotter.MyXRangeInMs) - (BMA120_Plotter.PlotRate))) * Convert.ToSingle(RefreshRateInMs);
                                if (GraphComponents_BMA14x.Plotter.MyXRangeInMs > 1000) { }
                                else
                                {
                                    GraphComponents_BMA14x.Gridline.V_stInitialOffset += (Convert.ToSingle(693) / (2000 - BMA120_Plotter.PlotRate)) * 100;
                                }

                                if (GraphComponents_BMA14x.Gridline.V_stInitialOffset >= stMyXRange)
                                {
                                    GraphComponents_BMA14x.Gridline.V_stInitialOffset %= stMyXRange;
                                }
                            }

                            #endregion

                            #region updatePlotter
                            // The Y-axis flag is forwarded to the recalculation.
                            if (BMA120_Plotter.V_bUpdateYAxis)
                            {
                                BMA120_Plotter.RecalculateAndUpdate(true);
                            }
                            else
                            {
                                BMA120_Plotter.RecalculateAndUpdate(false);
                            }
                            #endregion

                            // Interrupt points are rebuilt after the channel update and before
                            // redraw.
                            BMA120_Plotter_Intr.UpdatePointsList();

                            #region UpdateDisplay

                            BMA120_Plotter.UpdateDisplay();
                            BMA120_Plotter_Intr.UpdateDisplay();

                            #endregion
                            #endregion

                        }
                    }
                }
                #endregion

            }
        }

        #region Functions

        /// <summary>
        /// Plots one digital sample as a bar from 0 to each signed axis value; the raw value is
        /// used without scaling.
        /// </summary>
        private void UpdateGraph(ts_BMA120Sample s_S_ACCXYZ)
        {
            GraphComponents_BMA14x.Channel.ts_PtMinMax stPtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            stPtMinMax.fMin = 0;
            
            stPtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCX_s8r);
            BMA120_Plotter.Channels[0].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCY_s8r);
            BMA120_Plotter.Channels[1].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCZ_s8r);
            BMA120_Plotter.Channels[2].s_PtMinMax = stPtMinMax;

            // The interrupt channel shows 1 when bit 7 of IntStatus2 is set and 0 otherwise; its
            // fMin stays 0 from above.
            if ((s_S_ACCXYZ.v_IntStatus2_u8r & (1 << 7)) == (1 << 7))
            {
                stPtMinMax.fMax = 1;
            }
            else
            {
                stPtMinMax.fMax = 0;
            }

            // Channel 0 of the interrupt plotter is the only interrupt channel written.
            BMA120_Plotter_Intr.Channels[0].s_PtMinMax = stPtMinMax;

        }

        /// <summary>
        /// Plots one analog sample as a bar from 0 to the scaled value of each axis.
        /// </summary>
        private void UpdateGraph_Analog(ts_BMA120Sample_Analog s_S_ACCXYZ_Analog)
        {
            // Scales each raw unsigned reading by the same factor. A raw 10000 becomes 0.50354.
            float Calc1 = s_S_ACCXYZ_Analog.v_ACCX_u16r * 0.000050354f;
            float Calc2 = s_S_ACCXYZ_Analog.v_ACCY_u16r * 0.000050354f;
            float Calc3 = s_S_ACCXYZ_Analog.v_ACCZ_u16r * 0.000050354f;

            #region bounds
            // Clamps to the plot window. A raw 5000 (0.25177) becomes 0.3 and a raw 30000
            // (1.51062) becomes 1.2999; values from 1.2999 up to exactly 1.3 pass unchanged.
            if (Calc1 < 0.3f) Calc1 = 0.3f;
            else if (Calc1 > 1.3f) Calc1 = 1.2999f;

            if (Calc2 < 0.3f) Calc2 = 0.3f;
            else if (Calc2 > 1.3f) Calc2 = 1.2999f;

            if (Calc3 < 0.3f) Calc3 = 0.3f;
            else if (Calc3 > 1.3f) Calc3 = 1.2999f;
            #endregion

            // fMin is 0 for all three axes, so each point is a bar from the baseline rather than a
            // band.
            GraphComponents_BMA14x.Channel.ts_PtMinMax stPtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            stPtMinMax.fMin = 0;

            stPtMinMax.fMax = Calc1;
            BMA120_Plotter.Channels[0].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Calc2;
            BMA120_Plotter.Channels[1].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Calc3;
            BMA120_Plotter.Channels[2].s_PtMinMax = stPtMinMax;

            // Bit 7 of IntStatus2 sets the interrupt channel to 1; otherwise it is 0.
            if ((s_S_ACCXYZ_Analog.v_IntStatus2_u8r & (1 << 7)) == (1 << 7))
            {
                stPtMinMax.fMax = 1;
            }
            else
            {
                stPtMinMax.fMax = 0;
            }

            BMA120_Plotter_Intr.Channels[0].s_PtMinMax = stPtMinMax;
        }

        /// <summary>
        /// Plots a digital min/max group as a vertical band per axis, using the signed values
        /// unscaled.
        /// </summary>
        private void UpdateGraph_MinMax(ts_BMA120SampleMinMax s_BMA120SampleMinMax)
        {
            #region minmax
            GraphComponents_BMA14x.Channel.ts_PtMinMax stPtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            stPtMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCX_Max);
            stPtMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCX_Min);
            BMA120_Plotter.Channels[0].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCY_Max);
            stPtMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCY_Min);
            BMA120_Plotter.Channels[1].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCZ_Max);
            stPtMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax.v_sbyACCZ_Min);
            BMA120_Plotter.Channels[2].s_PtMinMax = stPtMinMax;

            // The interrupt marker depends only on the status byte chosen for this group in the
            // grouping pass.
            if ((s_BMA120SampleMinMax.v_IntStatus2_u8r & (1 << 7)) == (1 << 7))
            {
                stPtMinMax.fMax = 1;
            }
            else
            {
                stPtMinMax.fMax = 0;
            }

                // fMin still holds the Z minimum from above, so it is reset to 0 for the interrupt
                // channel's 0-or-1 bar.
                stPtMinMax.fMin = 0;
            
            BMA120_Plotter_Intr.Channels[0].s_PtMinMax = stPtMinMax;
            #endregion
        }

        /// <summary>
        /// Plots an analog min/max group as a scaled, clamped band per axis.
        /// </summary>
        private void UpdateGraph_MinMax_Analog(ts_BMA120SampleMinMax_Analog s_BMA120SampleMinMax_Analog)
        {
            // Max and min use the same scale factor; Calc1 to Calc3 are maxima and Calc4 to Calc6
            // minima for X, Y and Z.
            float Calc1 = s_BMA120SampleMinMax_Analog.v_usACCX_Max * 0.000050354f;
            float Calc2 = s_BMA120SampleMinMax_Analog.v_usACCY_Max * 0.000050354f;
            float Calc3 = s_BMA120SampleMinMax_Analog.v_usACCZ_Max * 0.000050354f;

            float Calc4 = s_BMA120SampleMinMax_Analog.v_usACCX_Min * 0.000050354f;
            float Calc5 = s_BMA120SampleMinMax_Analog.v_usACCY_Min * 0.000050354f;
            float Calc6 = s_BMA120SampleMinMax_Analog.v_usACCZ_Min * 0.000050354f;

            #region bounds
            // Each bound is clamped to 0.3–1.2999 on its own, so a band lying wholly below 0.3
            // shrinks to a single point at 0.3.
            if (Calc1 < 0.3f) Calc1 = 0.3f;
            else if (Calc1 > 1.3f) Calc1 = 1.2999f;
            if (Calc2 < 0.3f) Calc2 = 0.3f;
            else if (Calc2 > 1.3f) Calc2 = 1.2999f;
            if (Calc3 < 0.3f) Calc3 = 0.3f;
            else if (Calc3 > 1.3f) Calc3 = 1.2999f;

            if (Calc4 < 0.3f) Calc4 = 0.3f;
            else if (Calc4 > 1.3f) Calc4 = 1.2999f;
            if (Calc5 < 0.3f) Calc5 = 0.3f;
            else if (Calc5 > 1.3f) Calc5 = 1.2999f;
            if (Calc6 < 0.3f) Calc6 = 0.3f;
            else if (Calc6 > 1.3f) Calc6 = 1.2999f;
            #endregion

            // Each axis channel gets its scaled max and min pair in X, Y, Z order.
            GraphComponents_BMA14x.Channel.ts_PtMinMax stPtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();

            stPtMinMax.fMax = Calc1;
            stPtMinMax.fMin = Calc4;
            BMA120_Plotter.Channels[0].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Calc2;
            stPtMinMax.fMin = Calc5;
            BMA120_Plotter.Channels[1].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Calc3;
            stPtMinMax.fMin = Calc6;
            BMA120_Plotter.Channels[2].s_PtMinMax = stPtMinMax;

            // The interrupt marker is 1 when bit 7 of IntStatus2 is set and 0 otherwise.
            if ((s_BMA120SampleMinMax_Analog.v_IntStatus2_u8r & (1 << 7)) == (1 << 7))
            {
                stPtMinMax.fMax = 1;
            }
            else
            {
                stPtMinMax.fMax = 0;
            }

            // Clears the Z minimum left in fMin so the interrupt bar starts at 0.
            stPtMinMax.fMin = 0;
            BMA120_Plotter_Intr.Channels[0].s_PtMinMax = stPtMinMax;
        }

        /// <summary>
        /// Plots the precomputed long-timebase digital sample as a signed, unscaled min/max band
        /// per axis.
        /// </summary>
        private void UpdateGraph_MinMax_HigherTimePerDiv(ts_BMA120SampleMinMax_HigherTimePerDiv s_BMA120SampleMinMax_HigherTimePerDiv)
        {
            GraphComponents_BMA14x.Channel.ts_PtMinMax stPtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            stPtMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCX_Max);
            stPtMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCX_Min);
            BMA120_Plotter.Channels[0].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCY_Max);
            stPtMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCY_Min);
            BMA120_Plotter.Channels[1].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCZ_Max);
            stPtMinMax.fMin = Convert.ToSingle(s_BMA120SampleMinMax_HigherTimePerDiv.v_sbyACCZ_Min);
            BMA120_Plotter.Channels[2].s_PtMinMax = stPtMinMax;

            // Uses the precomputed sample's IntStatus2 bit 7 for the interrupt marker.
            if ((s_BMA120SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r & (1 << 7)) == (1 << 7))
            {
                stPtMinMax.fMax = 1;
            }
            else
            {
                stPtMinMax.fMax = 0;
            }

            // Resets fMin, which still holds the Z minimum, before the interrupt channel is set.
            stPtMinMax.fMin = 0;
            
            BMA120_Plotter_Intr.Channels[0].s_PtMinMax = stPtMinMax;
        }

        /// <summary>
        /// Plots the precomputed long-timebase analog sample with the same scaling and clamping as
        /// the other analog helpers.
        /// </summary>
        private void UpdateGraph_MinMax_Analog_HigherTimePerDiv(ts_BMA120SampleMinMax_Analog_HigherTimePerDiv s_BMA120SampleMinMax_Analog_HigherTimePerDiv)
        {
            // Raw maxima times the shared factor; a raw 20000 becomes 1.00708 and stays within the
            // clamp range.
            float Calc1 = s_BMA120SampleMinMax_Analog_HigherTimePerDiv.v_usACCX_Max * 0.000050354f;
            float Calc2 = s_BMA120SampleMinMax_Analog_HigherTimePerDiv.v_usACCY_Max * 0.000050354f;
            float Calc3 = s_BMA120SampleMinMax_Analog_HigherTimePerDiv.v_usACCZ_Max * 0.000050354f;

            float Calc4 = s_BMA120SampleMinMax_Analog_HigherTimePerDiv.v_usACCX_Min * 0.000050354f;
            float Calc5 = s_BMA120SampleMinMax_Analog_HigherTimePerDiv.v_usACCY_Min * 0.000050354f;
            float Calc6 = s_BMA120SampleMinMax_Analog_HigherTimePerDiv.v_usACCZ_Min * 0.000050354f;

            #region bounds
            // Clamps each bound to 0.3–1.2999; readings above 1.3 are drawn at 1.2999.
            if (Calc1 < 0.3f) Calc1 = 0.3f;
            else if (Calc1 > 1.3f) Calc1 = 1.2999f;
            if (Calc2 < 0.3f) Calc2 = 0.3f;
            else if (Calc2 > 1.3f) Calc2 = 1.2999f;
            if (Calc3 < 0.3f) Calc3 = 0.3f;
            else if (Calc3 > 1.3f) Calc3 = 1.2999f;

            if (Calc4 < 0.3f) Calc4 = 0.3f;
            else if (Calc4 > 1.3f) Calc4 = 1.2999f;
            if (Calc5 < 0.3f) Calc5 = 0.3f;
            else if (Calc5 > 1.3f) Calc5 = 1.2999f;
            if (Calc6 < 0.3f) Calc6 = 0.3f;
            else if (Calc6 > 1.3f) Calc6 = 1.2999f;
            #endregion

            GraphComponents_BMA14x.Channel.ts_PtMinMax stPtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();

            stPtMinMax.fMax = Calc1;
            stPtMinMax.fMin = Calc4;
            BMA120_Plotter.Channels[0].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Calc2;
            stPtMinMax.fMin = Calc5;
            BMA120_Plotter.Channels[1].s_PtMinMax = stPtMinMax;

            stPtMinMax.fMax = Calc3;
            stPtMinMax.fMin = Calc6;
            BMA120_Plotter.Channels[2].s_PtMinMax = stPtMinMax;

            // The interrupt marker comes from bit 7 of the sample's IntStatus2.
            if ((s_BMA120SampleMinMax_Analog_HigherTimePerDiv.v_IntStatus2_u8r & (1 << 7)) == (1 << 7))
            {
                stPtMinMax.fMax = 1;
            }
            else
            {
                stPtMinMax.fMax = 0;
            }

            // Resets fMin, which still holds the Z minimum, so the interrupt channel draws from 0.
            stPtMinMax.fMin = 0;
            BMA120_Plotter_Intr.Channels[0].s_PtMinMax = stPtMinMax;
        }



        #endregion
    }
}
