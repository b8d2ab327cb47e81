/*
 * Turns buffered gyroscope samples into plot points and interrupt indicators, and applies the
 * range and bandwidth chosen in the form. bgwUpdateData_ProgressChanged runs under
 * st_objBGWorkerProtect and takes one of two inputs: a single pre-reduced min/max sample for the
 * two longest time-per-division settings, or a block of ring-buffer samples. A block is reduced to
 * NoOfSamplesToPlot points, and each point goes to UpdateGraph or UpdateGraph_MinMax, which fill
 * the three rate channels and the two interrupt channels. The status bytes gathered along the way
 * go to ActivateInterrupts, the scrolling grid offset advances, and all three plotters redraw. The
 * combo-box handlers send the new setting to the board, poll for its read-back, show the reported
 * value in the controls and restart the plotters, with bManuallyChanged blocking re-entry while
 * the code sets the controls itself.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using GraphComponents_BMA14x;
using System.Drawing;

namespace DevelopmentDesktop
{
    public partial class CBMG160 : CSensor
    {
        /********************************************************************************/
        /************************** BGworker Function Implementation ********************/
        /********************************************************************************/
        

        // LED images shared by every raw-sample plot update.
        private readonly Image m_imgRawPlotLedOn = DevelopmentDesktop.Properties.Resources.GreenLed;
        private readonly Image m_imgRawPlotLedOff = DevelopmentDesktop.Properties.Resources.red1;

        /// <summary>
        /// Handles one worker progress tick. Nothing is drawn until enough data is buffered, so a
        /// tick with too few samples leaves the plots untouched. The whole body holds
        /// st_objBGWorkerProtect. Reading the buffers and updating the plots therefore run as one
        /// unit relative to any other code that takes the same lock.
        /// </summary>
        private void bgwUpdateData_ProgressChanged()
        {
            lock (st_objBGWorkerProtect)
            {
                // NoOfSamplesToPlot and NoOfSamplesToWaitFor are copied once, so the whole
                // reduction below works from one consistent pair of values.
                int i_bufferCount = 0, i_BufferedSamples = 0,
                    i_mySamplesToPlot = NoOfSamplesToPlot,
                    i_mySamplesToWaitFor = NoOfSamplesToWaitFor;


                // The two largest TimePerDiv values take one sample already reduced to min/max
                // from HigherTimePerDiv_GetOneSample; every other setting reduces raw ring-buffer
                // samples in this method.
                if (TimePerDiv == 600000 || TimePerDiv == 3600000)
                {
                    ////Higher Time Per Division - min max
                    i_bufferCount = HigherTimePerDiv_GetCount();
                    // The test is strictly greater than here, while the ring-buffer path uses >=.
                    // With a wait count of 10, a count of exactly 10 draws nothing on this path
                    // until more samples arrive.
                    if (i_bufferCount > i_mySamplesToWaitFor)
                    {
                        ts_BMG160SampleMinMax_HigherTimePerDiv sTempMinMaxChecker_HigherTimePerDiv = new ts_BMG160SampleMinMax_HigherTimePerDiv();
                        // Only one reduced sample is drawn per tick. The count is cleared after
                        // the read, so the next plot waits until the count again exceeds the
                        // threshold.
                        sTempMinMaxChecker_HigherTimePerDiv = HigherTimePerDiv_GetOneSample();
                        //method call to update graph  - min max
                        UpdateGraph_MinMax_HigherTimePerDiv(sTempMinMaxChecker_HigherTimePerDiv);

                        /// clear the count we have read the data     
                        HigherTimePerDiv_ClearCount();
                        // The six status bytes of the reduced sample go to ActivateInterrupts
                        // unchanged.
                        ts_BMG160_InterruptStatus sInterruptStatus = new ts_BMG160_InterruptStatus();
                        sInterruptStatus.v_IntStatus1_u8r = sTempMinMaxChecker_HigherTimePerDiv.v_IntStatus1_u8r;
                        sInterruptStatus.v_IntStatus2_u8r = sTempMinMaxChecker_HigherTimePerDiv.v_IntStatus2_u8r;
                        sInterruptStatus.v_IntStatus3_u8r = sTempMinMaxChecker_HigherTimePerDiv.v_IntStatus3_u8r;
                        sInterruptStatus.v_IntStatus4_u8r = sTempMinMaxChecker_HigherTimePerDiv.v_IntStatus4_u8r;
                        sInterruptStatus.v_IntStatus5_u8r = sTempMinMaxChecker_HigherTimePerDiv.v_IntStatus5_u8r;
                        sInterruptStatus.v_IntStatus6_u8r = sTempMinMaxChecker_HigherTimePerDiv.v_IntStatus6_u8r;
                        ActivateInterrupts(sInterruptStatus);
                        // While the grid scrolls, its offset grows by 683 / (MyXRangeInMs -
                        // PlotRate) for each millisecond of RefreshRateInMs. Ranges of 1000 ms or
                        // less get a further fixed step. For example, MyXRangeInMs 10000, PlotRate
                        // 0 and RefreshRateInMs 100 give 683 / 10000 * 100 = 6.83 per tick.
                        if (Gridline.bStartScrolling == true)
                        {
                            // The wrap limit is 683 split into GraduationsX parts; with
                            // GraduationsX of 10 it is 68.3.
                            float maxXrange = Convert.ToSingle(Convert.ToSingle(683) / Convert.ToSingle(BMG160_Plotter.GraduationsX));

                            Gridline.V_stInitialOffset = Gridline.V_stInitialOffset +
                                ((Convert.ToSingle(683) / (Plotter.MyXRangeInMs - BMG160_Plotter.PlotRate)) * Convert.ToSingle(RefreshRateInMs));

                            if (Plotter.MyXRangeInMs <= 1000)
                            {
                                Gridline.V_stInitialOffset = Gridline.V_stInitialOffset + ((Convert.ToSingle(683) / ((2000) - BMG160_Plotter.PlotRate)) * 100);
                            }
                            // Wrapping with % keeps the offset below one division; for example,
                            // 70.0 with a limit of 68.3 becomes 1.7.
                            if (Gridline.V_stInitialOffset >= maxXrange)
                            {
                                Gridline.V_stInitialOffset = Gridline.V_stInitialOffset % maxXrange;
                            }
                        }


                        // On this path the Y-axis recalculation follows V_bUpdateYAxis as it
                        // stands, whereas the ring-buffer path forces it on first.
                        if (BMG160_Plotter.V_bUpdateYAxis == true)
                            BMG160_Plotter.RecalculateAndUpdate(true);
                        else
                            BMG160_Plotter.RecalculateAndUpdate(false);
                        //Required to plot Interrupt Graph separately
                        BMG160_Plotter_Intr1.UpdatePointsList();
                        // The main plotter is recalculated before it redraws, and each interrupt
                        // plotter rebuilds its point list before its own redraw.
                        BMG160_Plotter.UpdateDisplay();
                        BMG160_Plotter_Intr1.UpdateDisplay();
                        BMG160_Plotter_Intr2.UpdatePointsList();
                        BMG160_Plotter_Intr2.UpdateDisplay();
                    }
                }
                else
                {
                    //Type: 32bit
                    //Returns: Samples available to read for Display from the Common Ring Buffer

                    //01:>raw buffer count
                    i_bufferCount = objRingBuffer.M_GetBufferCountForDisp();

                    // sTempSample holds the point handed to UpdateGraph, sTempSample2 the sample
                    // under test, and sCompSample the latest non-zero sample of the current group.
                    ts_BMG160Sample sTempSample = new ts_BMG160Sample();
                    ts_BMG160Sample sTempSample2 = new ts_BMG160Sample();
                    ts_BMG160Sample sCompSample = new ts_BMG160Sample(); ;

                    //buffer counter
                    int i_SampleCounter_u32 = 0;

                    //Interrupt Status Mask to find out persistence of Interrupt on read
                    byte v_IntStatus6_u8r = 0, l_IntStatus1_u8r = 0, 
                        l_IntStatus2_u8r = 0, l_IntStatus3_u8r = 0, 
                        l_IntStatus4_u8r = 0, l_IntStatus5_u8r = 0, l_IntStatus6_u8r = 0;

                    //Number of Samples
                    byte[] receviedPlotbytes = new byte[i_mySamplesToPlot];

                    // This one instance is reused for every min/max point in the NORMAL/LOWPOWER
                    // branch, and every field it carries is rewritten before each
                    // UpdateGraph_MinMax call.
                    ts_BMG160SampleMinMax S_BMG160SampleMinMax = new ts_BMG160SampleMinMax();

                    // Slot index into receviedPlotbytes; it advances once per completed group.
                    int i_plotbyte_Calc = 0;
                    List<ts_BMG160Sample> TempBuffer = new List<ts_BMG160Sample>();
                    // Nothing is read or drawn until at least NoOfSamplesToWaitFor samples are
                    // available for display.
                    if (i_bufferCount >= i_mySamplesToWaitFor)
                    {
                        // Resets the candidate sample and the per-axis limits before a new block
                        // is reduced.
                        sCompSample.v_ACCX_S16r = 0;
                        sCompSample.v_ACCY_S16r = 0;
                        sCompSample.v_ACCZ_S16r = 0;
                        v_sXAxis_Max = 0;
                        v_sXAxis_Min = 0;
                        v_sYAxis_Max = 0;
                        v_sYAxis_Min = 0;
                        v_sZAxis_Max = 0;
                        v_sZAxis_Min = 0;
                        //01:>read data to temp buffer
                        while (i_BufferedSamples < i_mySamplesToWaitFor)
                        {
                            // Adds a slot and then fills it with the next display sample, so
                            // TempBuffer[i] holds the i-th sample read during this call.
                            TempBuffer.Add(new ts_BMG160Sample());

                            //Method for Reading Samples from common buffer
                            TempBuffer[i_BufferedSamples] = objRingBuffer.M_ReadOneSampleForDisplay();

                            i_BufferedSamples++;
                        }
                        // NORMAL and LOWPOWER modes reduce each group to a min/max point; other
                        // modes plot one representative sample per group.
                        if (e_OpMode == te_BMG160Modes.NORMAL || e_OpMode == te_BMG160Modes.LOWPOWER)
                        {
                            v_IntStatus6_u8r = TempBuffer[0].v_IntStatus6_u8r;
                            for (int j = 0; j < i_mySamplesToWaitFor; j++)
                            {
                                // Status bytes 1 and 3 to 6 are OR-ed over the block, so a bit set
                                // in any sample survives. Status byte 2 keeps only the last
                                // scanned sample's value, and v_IntStatus6_u8r tracks the current
                                // sample.
                                v_IntStatus6_u8r = TempBuffer[j].v_IntStatus6_u8r;
                                l_IntStatus1_u8r |= TempBuffer[j].v_IntStatus1_u8r;
                                l_IntStatus2_u8r = TempBuffer[j].v_IntStatus2_u8r;
                                l_IntStatus3_u8r |= TempBuffer[j].v_IntStatus3_u8r;
                                l_IntStatus4_u8r |= TempBuffer[j].v_IntStatus4_u8r;
                                l_IntStatus5_u8r |= TempBuffer[j].v_IntStatus5_u8r;
                                l_IntStatus6_u8r |= TempBuffer[j].v_IntStatus6_u8r;

                                 // When bit 0 of the current status-6 byte is set, that byte is
                                 // stored in the slot of the group being scanned.
                                 if ((v_IntStatus6_u8r & 0x01) == 1)
                                    {
                                        receviedPlotbytes[i_plotbyte_Calc] = v_IntStatus6_u8r;
                                    }

                                // Each group holds NoOfSamplesToWaitFor / NoOfSamplesToPlot
                                // samples; with 100 and 10, the slot index rises after j = 9, 19,
                                // ..., 99. NoOfSamplesToWaitFor must be at least
                                // NoOfSamplesToPlot, because a quotient of zero makes the modulo
                                // throw DivideByZeroException.
                                if ((j+1) % (i_mySamplesToWaitFor / (i_mySamplesToPlot)) == 0)
                                {
                                    i_plotbyte_Calc++;
                                }
                                // Scanning stops once every slot is filled. With 105 samples and
                                // 10 points the group size is 10, so samples 100 to 104 never
                                // reach the status bytes.
                                if (i_plotbyte_Calc >= i_mySamplesToPlot)
                                {
                                    break; 
                                }
                            } // for(int j=0;j<i_mySamplesToWaitFor;j++)

                            // Steps through the start of each group: with 100 samples and 10
                            // points, jumpBy is 10 and j takes 0, 10, ..., 90. The loop ends when
                            // j / jumpBy reaches the point count, so it emits exactly
                            // NoOfSamplesToPlot points.
                            int jumpBy = (i_mySamplesToWaitFor / (i_mySamplesToPlot));
                            for (int j = 0; j / jumpBy < i_mySamplesToPlot; j = j + jumpBy)
                            {
                                // For each axis, both max and min take the first sample of the
                                // group, so each point carries a single value per axis.
                                v_sXAxis_Max = TempBuffer[j].v_ACCX_S16r;
                                v_sXAxis_Min = v_sXAxis_Max;
                                v_sYAxis_Max = TempBuffer[j].v_ACCY_S16r;
                                v_sYAxis_Min = v_sYAxis_Max;
                                v_sZAxis_Max = TempBuffer[j].v_ACCZ_S16r;
                                v_sZAxis_Min = v_sZAxis_Max;

                                // After this loop, v_IntStatus2_u8r holds the status-6 byte of the
                                // group's last sample, for example TempBuffer[9] for the group
                                // starting at 0. UpdateGraph_MinMax reads the interrupt bits from
                                // that field.
                                for (int k = j; k < j + jumpBy; k++)
                                {
                                    S_BMG160SampleMinMax.v_IntStatus2_u8r = TempBuffer[k].v_IntStatus6_u8r;
                                }
                                S_BMG160SampleMinMax.v_sACCX_Max = v_sXAxis_Max;
                                S_BMG160SampleMinMax.v_sACCX_Min = v_sXAxis_Min;
                                S_BMG160SampleMinMax.v_sACCY_Max = v_sYAxis_Max;
                                S_BMG160SampleMinMax.v_sACCY_Min = v_sYAxis_Min;
                                S_BMG160SampleMinMax.v_sACCZ_Max = v_sZAxis_Max;
                                S_BMG160SampleMinMax.v_sACCZ_Min = v_sZAxis_Min;
                                UpdateGraph_MinMax(S_BMG160SampleMinMax);
                            }

                        }
                        else
                        {
                            //02:>extract only the following samples
                            for (int j = 0; j < i_mySamplesToWaitFor; j++)
                            {                                
                                // In this branch only status bytes 1 and 2 are OR-ed over the
                                // block, so bytes 3 to 6 reach ActivateInterrupts as zero.
                                l_IntStatus1_u8r |= TempBuffer[j].v_IntStatus1_u8r;
                                l_IntStatus2_u8r |= TempBuffer[j].v_IntStatus2_u8r;

                                sTempSample2 = TempBuffer[j];

                                // A sample whose three rate fields are all zero is passed over, so
                                // each group is represented by its last non-zero sample; for
                                // example, values 5, 0, 7, 0 give 7.
                                if (sTempSample2.v_ACCX_S16r != 0 || sTempSample2.v_ACCY_S16r != 0 || sTempSample2.v_ACCZ_S16r != 0)
                                {
                                    //for next best sample
                                    sCompSample = sTempSample2;
                                }

                                // At each group end the chosen sample is emitted and the
                                // candidate's rate fields are zeroed. Its other fields are kept,
                                // so a group made only of zero samples plots zeros carrying the
                                // status bytes of the last chosen sample.
                                if ((j + 1) % (i_mySamplesToWaitFor / (i_mySamplesToPlot)) == 0)
                                {
                                    sTempSample = sCompSample;
                                    sCompSample.v_ACCX_S16r = 0;
                                    sCompSample.v_ACCY_S16r = 0;
                                    sCompSample.v_ACCZ_S16r = 0;

                                    i_SampleCounter_u32++;

                                    // Caps the output at NoOfSamplesToPlot points. With 25 samples
                                    // and 10 points the group size is 2, so 12 groups complete and
                                    // only the first 10 are drawn.
                                    if (i_SampleCounter_u32 <= i_mySamplesToPlot)
                                        UpdateGraph(sTempSample);
                                }
                            }//for(int j=0;j<i_mySamplesToWaitFor;j++)
                        }//else
                        TempBuffer.Clear();

                        //second time to activate interrupts
                        ts_BMG160_InterruptStatus sInterruptStatus = new ts_BMG160_InterruptStatus();
                        // Passes on the status bytes gathered over the whole block, so an
                        // interrupt seen in any sample of a group still reaches
                        // ActivateInterrupts.
                        sInterruptStatus.v_IntStatus1_u8r = l_IntStatus1_u8r;
                        sInterruptStatus.v_IntStatus2_u8r = l_IntStatus2_u8r;
                        sInterruptStatus.v_IntStatus3_u8r = l_IntStatus3_u8r;
                        sInterruptStatus.v_IntStatus4_u8r = l_IntStatus4_u8r;
                        sInterruptStatus.v_IntStatus5_u8r = l_IntStatus5_u8r;
                        sInterruptStatus.v_IntStatus6_u8r = l_IntStatus6_u8r;
                        ActivateInterrupts(sInterruptStatus);
                        if (Gridline.bStartScrolling == true)
                        {
                            // The offset advances and wraps the same way as on the higher
                            // time-per-division path.
                            float maxXrange = Convert.ToSingle(Convert.ToSingle(683) / Convert.ToSingle(BMG160_Plotter.GraduationsX));

                            Gridline.V_stInitialOffset = Gridline.V_stInitialOffset +
                                ((Convert.ToSingle(683) / (Plotter.MyXRangeInMs - BMG160_Plotter.PlotRate)) * Convert.ToSingle(RefreshRateInMs));

                            if (Plotter.MyXRangeInMs <= 1000)
                            {
                                Gridline.V_stInitialOffset = Gridline.V_stInitialOffset + ((Convert.ToSingle(683) / ((2000) - BMG160_Plotter.PlotRate)) * 100);
                            }
                            if (Gridline.V_stInitialOffset >= maxXrange)
                            {
                                Gridline.V_stInitialOffset = Gridline.V_stInitialOffset % maxXrange;
                            }
                        }

                        // The flag is set just before the check, so this path recalculates the Y
                        // axis on every update.
                        BMG160_Plotter.V_bUpdateYAxis = true;
                        if (BMG160_Plotter.V_bUpdateYAxis == true)
                            BMG160_Plotter.RecalculateAndUpdate(true);
                        else
                            BMG160_Plotter.RecalculateAndUpdate(false);
                        //Required to plot Interrupt Graph separately
                        BMG160_Plotter_Intr1.UpdatePointsList();
                        // Same redraw order as above: recalculate, then display, with each
                        // interrupt point list rebuilt before that plotter's redraw.
                        BMG160_Plotter.UpdateDisplay();
                        BMG160_Plotter_Intr1.UpdateDisplay();
                        BMG160_Plotter_Intr2.UpdatePointsList();
                        BMG160_Plotter_Intr2.UpdateDisplay();
                    }//if (i_bufferCount >= i_mySamplesToWaitFor) 
                }//else      
            }
        }//void bgwUpdateData_ProgressChanged()

        /// <summary>
        /// Writes one plain sample. Channels 0 to 2 of BMG160_Plotter take the X, Y and Z values as
        /// their point maximum. Each interrupt plotter gets 1 or 0 from bit 0x01 (Intr1) or bit
        /// 0x02 (Intr2) of status byte 6, and the matching LED image is shown.
        /// </summary>
        private void UpdateGraph(ts_BMG160Sample s_S_ACCXYZ)
        {
            // fMin stays 0 for every channel written below, because only fMax changes after this
            // point.
            GraphComponents_BMA14x.Channel.ts_PtMinMax sSample = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            sSample.fMin = 0;
            sSample.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCX_S16r);
            BMG160_Plotter.Channels[0].s_PtMinMax = sSample;
            sSample.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCY_S16r);
            BMG160_Plotter.Channels[1].s_PtMinMax = sSample;
            sSample.fMax = Convert.ToSingle(s_S_ACCXYZ.v_ACCZ_S16r);
            BMG160_Plotter.Channels[2].s_PtMinMax = sSample;

            // The LED images are loaded once from the embedded resources and reused on every call.
            if (GetInterruptBitValue(s_S_ACCXYZ.v_IntStatus6_u8r, 0x01))
            {
                sSample.fMax = 1;
                pbInt1.BackgroundImage = m_imgRawPlotLedOn;
            }
            else
            {
                sSample.fMax = 0;
                pbInt1.BackgroundImage = m_imgRawPlotLedOff;
            }
            BMG160_Plotter_Intr1.Channels[0].s_PtMinMax = sSample;

            if (GetInterruptBitValue(s_S_ACCXYZ.v_IntStatus6_u8r, 0x02))
            {
                sSample.fMax = 1;
                pbInt2.BackgroundImage = m_imgRawPlotLedOn;
            }
            else
            {
                sSample.fMax = 0;
                pbInt2.BackgroundImage = m_imgRawPlotLedOff;
            }
            BMG160_Plotter_Intr2.Channels[0].s_PtMinMax = sSample;            
        }

        /// <summary>
        /// Used to get bit value.
        /// </summary>
        /// <param name="InterruptStatusByte">Status byte to get the value from</param>
        /// <param name="InterruptMask">Bits to check</param>
        /// <returns>true if all bits of the mask are set</returns>
        private bool GetInterruptBitValue(byte InterruptStatusByte, byte InterruptMask)
        {
            // True only when every bit of the mask is set: 0x03 with mask 0x02 gives true, 0x01
            // with mask 0x02 gives false, and a mask of 0 gives true for any byte.
            if ((InterruptStatusByte & InterruptMask) == InterruptMask)
                return true;
            else
                return false;

        }

        /// <summary>
        /// method to update the graph ( min max values)
        /// </summary>
        /// <param name="s_BMG160SampleMinMax"></param>
        private void UpdateGraph_MinMax(ts_BMG160SampleMinMax s_BMG160SampleMinMax)
        {
            // Each rate channel gets its group's min and max. The interrupt bits come from
            // v_IntStatus2_u8r, which the NORMAL/LOWPOWER reduction fills with a status-6 byte.
            GraphComponents_BMA14x.Channel.ts_PtMinMax sSample = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            sSample.fMax = Convert.ToSingle(s_BMG160SampleMinMax.v_sACCX_Max);
            sSample.fMin = Convert.ToSingle(s_BMG160SampleMinMax.v_sACCX_Min);
            BMG160_Plotter.Channels[0].s_PtMinMax = sSample;
            sSample.fMax = Convert.ToSingle(s_BMG160SampleMinMax.v_sACCY_Max);
            sSample.fMin = Convert.ToSingle(s_BMG160SampleMinMax.v_sACCY_Min);
            BMG160_Plotter.Channels[1].s_PtMinMax = sSample;
            sSample.fMax = Convert.ToSingle(s_BMG160SampleMinMax.v_sACCZ_Max);
            sSample.fMin = Convert.ToSingle(s_BMG160SampleMinMax.v_sACCZ_Min);
            BMG160_Plotter.Channels[2].s_PtMinMax = sSample;
            if (GetInterruptBitValue(s_BMG160SampleMinMax.v_IntStatus2_u8r, 0x01))
            {
                // Only fMax changes for the interrupt channels, so their fMin keeps the Z-axis
                // minimum set above.
                sSample.fMax = 1;
                // The image is fetched from Properties.Resources on each call, while UpdateGraph
                // uses the two cached image fields.
                pbInt1.BackgroundImage = DevelopmentDesktop.Properties.Resources.GreenLed;
            }
            else
            {
                sSample.fMax = 0;
                pbInt1.BackgroundImage = DevelopmentDesktop.Properties.Resources.red1;
            }
            BMG160_Plotter_Intr1.Channels[0].s_PtMinMax = sSample;

            if (GetInterruptBitValue(s_BMG160SampleMinMax.v_IntStatus2_u8r, 0x02))
            {
                sSample.fMax = 1;
                pbInt2.BackgroundImage = DevelopmentDesktop.Properties.Resources.GreenLed;
            }
            else
            {
                sSample.fMax = 0;
                pbInt2.BackgroundImage = DevelopmentDesktop.Properties.Resources.red1;
            }
            BMG160_Plotter_Intr2.Channels[0].s_PtMinMax = sSample;
        }

        /// <summary>
        /// method to update the higher time plot - min max
        /// </summary>
        /// <param name="s_BMG160SampleMinMax_HigherTimePerDiv"></param>
        private void UpdateGraph_MinMax_HigherTimePerDiv(ts_BMG160SampleMinMax_HigherTimePerDiv s_BMG160SampleMinMax_HigherTimePerDiv)
        {
            // Same channel mapping as UpdateGraph_MinMax; the interrupt bits come from status byte
            // 2 of the reduced sample.
            GraphComponents_BMA14x.Channel.ts_PtMinMax sSample = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            sSample.fMax = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCX_Max);
            sSample.fMin = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCX_Min);
            BMG160_Plotter.Channels[0].s_PtMinMax = sSample;
            sSample.fMax = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCY_Max);
            sSample.fMin = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCY_Min);
            BMG160_Plotter.Channels[1].s_PtMinMax = sSample;
            sSample.fMax = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCZ_Max);
            sSample.fMin = Convert.ToSingle(s_BMG160SampleMinMax_HigherTimePerDiv.v_sACCZ_Min);
            BMG160_Plotter.Channels[2].s_PtMinMax = sSample;


            if (GetInterruptBitValue(s_BMG160SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 0x01))
            {
                sSample.fMax = 1;
                // Loads the LED image from a file beside the executable on every call. If the file
                // is absent, the Bitmap constructor throws, and the remaining channels are not
                // written.
                pbInt1.BackgroundImage = new Bitmap(Application.StartupPath + "\\GreenLed.JPG");
            }
            else
            {
                sSample.fMax = 0;
                pbInt1.BackgroundImage = new Bitmap(Application.StartupPath + "\\red1.jpg");
            }
            BMG160_Plotter_Intr1.Channels[0].s_PtMinMax = sSample;

            if (GetInterruptBitValue(s_BMG160SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 0x02))
            {
                sSample.fMax = 1;
                pbInt2.BackgroundImage = new Bitmap(Application.StartupPath + "\\GreenLed.JPG");
            }
            else
            {
                sSample.fMax = 0;
                pbInt2.BackgroundImage = new Bitmap(Application.StartupPath + "\\red1.jpg");
            }
            BMG160_Plotter_Intr2.Channels[0].s_PtMinMax = sSample;

        }
        /********************************************************************************/
        /************************** Local Function Definitions **************************/
        /********************************************************************************/

        private void EnableControls()
        {
            cbRange.Enabled = true;
            lblGRange.Enabled = true;
            lblBandwidth.Enabled = true;
            cbBandwidth.Enabled = true;
            btn_ResetOffset.Enabled = true;
        }

        private void DisableControls()
        {
        }


        /// <summary>
        /// control under range combobox
        /// 
        /// ControlName: Range
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            ///clear the ring buffer
            objRingBuffer.M_ClearBuffer();
            // The buffer is cleared before this guard, so even the call that returns here discards
            // buffered samples. That includes the call raised when the code below sets
            // cbRange.SelectedIndex, and the guard stops it from sending commands again.
            if (bManuallyChanged == true) return;
            // Every normal exit below, the failure return and the end of the method, sets this
            // flag back to false.
            bManuallyChanged = true;
            /// save previous g value to provide existing min and max
            /// to the new range selected( as it will help us plotting)
            if ((prevGValue == (double)GRange) == false)
                prevGValue = (double)GRange;

            // Maps the index to GyroRange: 0 gives 2000, 1 gives 1000, 2 gives 500, 3 gives 250
            // and 4 gives 125. GRange stores the index itself, and any other index falls back to
            // 2000.
            switch (cbRange.SelectedIndex)
            {
                case 0:
                    GRange = 0;
                    e_Range_sxr = te_BMG160Range.G2000;
                    GyroRange = 2000.0;
                    break;
                case 1:
                    e_Range_sxr = te_BMG160Range.G1000;
                    GRange = 1;
                    GyroRange = 1000.0;
                    break;
                case 2:
                    GRange = 2;
                    e_Range_sxr = te_BMG160Range.G500;
                    GyroRange = 500.0;
                    break;
                case 3:
                    GRange = 3;
                    e_Range_sxr = te_BMG160Range.G250;
                    GyroRange = 250.0;
                    break;
                case 4:
                    GRange = 4;
                    e_Range_sxr = te_BMG160Range.G125;
                    GyroRange = 125.0;
                    break;
                default:
                    GRange = 0;
                    e_Range_sxr = te_BMG160Range.G2000;
                    GyroRange = 2000.0;
                    break;
            }

            // The acquisition check runs only on the COM interface; other interfaces send the
            // range without it.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e); //Check for Streaming only for COM not in HID.
            }

            // On failure the handler stops before the read-back, so GRange, e_Range_sxr and
            // GyroRange keep the values chosen above.
            if (BMG160_SetRange(e_Range_sxr) == false)
            {
                MessageBox.Show("Range Selection Failed \nPlease retry", "Error");
                bManuallyChanged = false;
                return;
            }

            /// Read Selected settings
            bool retval = true;


            // The read-back sets b_CommandSent and b_TimeOut before transmitting, so the wait loop
            // below starts in the waiting state.
            String StrCommand = ts_BMG160GetRange.CommandPortion;
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            S_BMG160GetRange.b_CommandSent = true;
            S_BMG160GetRange.b_TimeOut = false;
            byte[] bytearray = ConvertStringToByteArray(StrCommand);
            retval &= ProtocolHandler.M_TransmitCommandToBoard(bytearray);
            Thread.Sleep(100);

            // Polls every 50 ms and flags a timeout once the counter passes 10. Starting from a
            // zero counter, that is 100 + 11 × 50 = 650 ms before giving up if b_CommandSent stays
            // true.
            while (S_BMG160GetRange.b_TimeOut == false && S_BMG160GetRange.b_CommandSent == true)
            {
                Thread.Sleep(50);
                S_BMG160GetRange.V_TimeOutCounter_byte++;
                if (S_BMG160GetRange.V_TimeOutCounter_byte > 10)
                {
                    S_BMG160GetRange.V_TimeOutCounter_byte = 0;
                    S_BMG160GetRange.b_TimeOut = true;
                }
            }


            // On timeout the settings chosen from the combo box stand; otherwise STRange, the
            // value read back, decides the final selection.
            if (S_BMG160GetRange.b_TimeOut == true)
            {
                MessageBox.Show("Failed to read Range\n", "Error");
            }
            else
            {
                // Uses the same mapping as above and also moves cbRange to the reported index,
                // where bManuallyChanged stops the event this raises. An unknown value selects
                // index 0.
                switch (STRange)
                {
                    case 0:
                        GRange = 0;
                        e_Range_sxr = te_BMG160Range.G2000;
                        cbRange.SelectedIndex = 0;
                        GyroRange = 2000.0;
                        break;
                    case 1:
                        e_Range_sxr = te_BMG160Range.G1000;
                        GRange = 1;
                        GyroRange = 1000.0;
                        cbRange.SelectedIndex = 1;
                        break;
                    case 2:
                        GRange = 2;
                        e_Range_sxr = te_BMG160Range.G500;
                        cbRange.SelectedIndex = 2;
                        GyroRange = 500.0;
                        break;
                    case 3:
                        GRange = 3;
                        e_Range_sxr = te_BMG160Range.G250;
                        cbRange.SelectedIndex = 3;
                        GyroRange = 250.0;
                        break;
                    case 4:
                        GRange = 4;
                        e_Range_sxr = te_BMG160Range.G125;
                        cbRange.SelectedIndex = 4;
                        GyroRange = 125.0;
                        break;
                    default:
                        GRange = 0;
                        e_Range_sxr = te_BMG160Range.G2000;
                        cbRange.SelectedIndex = 0;
                        GyroRange = 2000.0;
                        break;
                }
            }


            if (eYAxisUnits == te_YAxisUnits.LSB)
            {
                decimal max = nYMax.Value, min = nYMin.Value;
                // Rescales the Y limits only in LSB units, and only when the range index changed
                // and the limits are not already the full ±32768, so the same rate stays in view.
                // For example, index 1 to 2 with a max of 8000 gives 8000 * 2^(2 - 1) = 16000.
                if (prevGValue != GRange && ((max != 32768 || min != -32768)))
                {
                    max = Convert.ToDecimal((int)(Convert.ToDouble(max) * Math.Pow(2, GRange - prevGValue)));
                    min = Convert.ToDecimal((int)(Convert.ToDouble(min) * Math.Pow(2, GRange - prevGValue)));
                    max = MakePerfectMultiple(max, 16);
                    min = MakePerfectMultiple(min, 16);
                    double diffrenceIfMinMax = Convert.ToDouble(max - min);
                    // Keeps at least 16 LSB between the limits after rounding; for example, max 32
                    // and min 32 become max 32 and min 16.
                    if (diffrenceIfMinMax <= 0 || diffrenceIfMinMax < 16)
                    {
                        if (max < min) max = min + 16; else min = max - 16;
                    }                    
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);

                    // Clamps the limits to the ±32768 LSB span; for example, 40000 becomes 32768.
                    if (max <= 32768)
                        nYMax.Value = max;
                    else
                        nYMax.Value = 32768;
                    if (min >= -32768)
                        nYMin.Value = min;
                    else
                        nYMin.Value = -32768;
                }
            }
            else
            {
                // Other units take their limits from the range index, and the cast maps combo
                // index n to te_GRange value n.
                ChangeYMinYMaxProperties((te_GRange)cbRange.SelectedIndex, eYAxisUnits);
            }

            // Copies the final limits and range index to the plotter and to every channel before
            // redrawing.
            BMG160_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMG160_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMG160_Plotter.GRange = GRange;
            foreach (Channel Selectedchannel in BMG160_Plotter.Channels)
            {
                Selectedchannel.GRange = GRange;
            }
            BMG160_Plotter.V_bUpdateYAxis = true;
            BMG160_Plotter.UpdateDisplay();
            BMG160_Plotter_Intr1.UpdateDisplay();
            BMG160_Plotter_Intr2.UpdateDisplay();
            // Clears the buffer, waits 500 ms and clears it again, so samples that arrive during
            // the switch are dropped before plotting restarts.
            objRingBuffer.M_ClearBuffer();

            System.Threading.Thread.Sleep(500);
            objRingBuffer.M_ClearBuffer();

            /// set to TRUE to show the data 
            bDisplayData = true;

            /// active when the recurring thread is killed and new thread is being created
            /// to make sure that plot intialized first
            Gridline.bFirstTime = true;
            // Each plotter is reset before it starts, and the grid offset is zeroed, so all three
            // restart from a zero offset.
            BMG160_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            BMG160_Plotter.Start();
            BMG160_Plotter_Intr1.Reset();
            BMG160_Plotter_Intr1.Start();
            BMG160_Plotter_Intr2.Reset();
            BMG160_Plotter_Intr2.Start();
            // The guard is released only after the restart, so range events raised while settings
            // are applied are ignored.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Unlike the range handler, this one does not set bManuallyChanged itself; the guard only
        /// blocks it while the range handler runs. When the read-back below moves cbBandwidth to a
        /// different index, this handler is raised again from inside itself.
        /// </summary>
        private void cbBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            // Loads the new selection into e_Bandwidth_sxr, e_ActualBandwidth and the read-out
            // rates before anything is sent.
            m_AssignBandwidth();
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e); //Check for Streaming only for COM not in HID.
            }

            // On success the plot settings follow the chosen bandwidth at once and the plotters
            // restart. On failure the method returns after the message, and the read-back is
            // skipped.
            if (BMG160_SetBandWidth(e_Bandwidth_sxr) == true)
            {
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

                BMG160_Plotter.Reset();
                Gridline.V_stInitialOffset = 0;
                BMG160_Plotter.Start();
                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr1.Start();
                BMG160_Plotter_Intr2.Reset();
                BMG160_Plotter_Intr2.Start();
            }
            else
            {
                MessageBox.Show("Bandwidth Selection failed \nPlease Retry", "Error");
                return;
            }

            /// Read Selected settings
            bool retval = true;


            String StrCommand = ts_BMG160GetBandWidth.CommandPortion;
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            S_BMG160GetBandWidth.b_CommandSent = true;
            S_BMG160GetBandWidth.b_TimeOut = false;
            byte[] bytearray = ConvertStringToByteArray(StrCommand);
            retval &= ProtocolHandler.M_TransmitCommandToBoard(bytearray);
            Thread.Sleep(200);


            // Waits 200 ms first, then polls with the same 50 ms step and counter limit as the
            // range read-back, about 750 ms in all.
            while (S_BMG160GetBandWidth.b_TimeOut == false && S_BMG160GetBandWidth.b_CommandSent == true)
            {
                Thread.Sleep(50);
                S_BMG160GetBandWidth.V_TimeOutCounter_byte++;
                if (S_BMG160GetBandWidth.V_TimeOutCounter_byte > 10)
                {
                    S_BMG160GetBandWidth.V_TimeOutCounter_byte = 0;
                    S_BMG160GetBandWidth.b_TimeOut = true;
                }
            }
            
            if (S_BMG160GetBandWidth.b_TimeOut == true)
            {
                MessageBox.Show("Failed to read Bandwidth\n", "Error");
            }
            else
            {
                // A reported value n selects index n for 0 to 7, and anything else selects 0.
                // m_AssignBandwidth then recomputes the rates from that index.
                switch (STBandWidth)
                {
                    case 0:
                        cbBandwidth.SelectedIndex = 0;
                        break;
                    case 1:
                        cbBandwidth.SelectedIndex = 1;
                        break;
                    case 2:
                        cbBandwidth.SelectedIndex = 2;
                        break;
                    case 3:
                        cbBandwidth.SelectedIndex = 3;
                        break;
                    case 4:
                        cbBandwidth.SelectedIndex = 4;
                        break;
                    case 5:
                        cbBandwidth.SelectedIndex = 5;
                        break;
                    case 6:
                        cbBandwidth.SelectedIndex = 6;
                        break;
                    case 7:
                        cbBandwidth.SelectedIndex = 7;
                        break;
                    default:
                        cbBandwidth.SelectedIndex = 0;
                        break;
                }
                m_AssignBandwidth();

                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

                // Reapplies the current Y limits and range index to the plotter and its channels
                // before redrawing and restarting.
                BMG160_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMG160_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMG160_Plotter.GRange = GRange;
                foreach (Channel Selectedchannel in BMG160_Plotter.Channels)
                {
                    Selectedchannel.GRange = GRange;
                }
                BMG160_Plotter.V_bUpdateYAxis = true;
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();

                BMG160_Plotter.Reset();
                Gridline.V_stInitialOffset = 0;
                BMG160_Plotter.Start();
                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr1.Start();
                BMG160_Plotter_Intr2.Reset();
                BMG160_Plotter_Intr2.Start();
            }
        }

        /// <summary>
        /// Maps the bandwidth index to the filter setting and a read-out rate. In every case
        /// ReadOutRateInHz times ReadOutRateInHundredsOfus equals 10000, so the second value is the
        /// sample period in 100 µs units; 400 Hz gives 25, or 2.5 ms. Indexes 0 to 3 read at 100 Hz
        /// over COM and faster on other interfaces. An index outside 0 to 7, such as -1 with
        /// nothing selected, gives no filter at 2000 Hz on either interface.
        /// </summary>
        public void m_AssignBandwidth()
        {
            switch (cbBandwidth.SelectedIndex)
            {
                case 0:
                    e_Bandwidth_sxr = te_BMG160Bandwidth.BWNoFilt;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 100;
                    }
                    else
                    {
                        ReadOutRateInHz = 2000;
                        ReadOutRateInHundredsOfus = 5;
                    }
                    e_ActualBandwidth = te_BMG160Bandwidth.BWNoFilt;
                    break;
                case 1:
                    e_Bandwidth_sxr = te_BMG160Bandwidth.BW220;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 100;
                    }
                    else
                    {
                        ReadOutRateInHz = 2000;
                        ReadOutRateInHundredsOfus = 5;
                    }
                    e_ActualBandwidth = te_BMG160Bandwidth.BW220;
                    break;
                case 2:
                    e_Bandwidth_sxr = te_BMG160Bandwidth.BW110;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 100;
                    }
                    else
                    {
                        ReadOutRateInHz = 1000;
                        ReadOutRateInHundredsOfus = 10;
                    }
                    e_ActualBandwidth = te_BMG160Bandwidth.BW110;
                    break;
                case 3:
                    e_Bandwidth_sxr = te_BMG160Bandwidth.BW44;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 100;
                    }
                    else
                    {
                        ReadOutRateInHz = 400;
                        ReadOutRateInHundredsOfus = 25;
                    }
                    e_ActualBandwidth = te_BMG160Bandwidth.BW44;
                    break;
                case 4:
                    e_Bandwidth_sxr = te_BMG160Bandwidth.BW22;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        // Both interfaces get 200 Hz here, so the interface test does not change
                        // the result for this index.
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50;
                    }
                    else
                    {
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50;
                    }
                    e_ActualBandwidth = te_BMG160Bandwidth.BW22;
                    break;
                case 5:
                    e_Bandwidth_sxr = te_BMG160Bandwidth.BW11;
                    // From index 5 on, the rate does not depend on the interface.
                    ReadOutRateInHz = 100;
                    ReadOutRateInHundredsOfus = 100;
                    e_ActualBandwidth = te_BMG160Bandwidth.BW11;
                    break;
                case 6:
                    e_Bandwidth_sxr = te_BMG160Bandwidth.BW90;
                    ReadOutRateInHz = 200;
                    ReadOutRateInHundredsOfus = 50;
                    e_ActualBandwidth = te_BMG160Bandwidth.BW90;
                    break;
                case 7:
                    e_Bandwidth_sxr = te_BMG160Bandwidth.BW45;
                    ReadOutRateInHz = 100;
                    ReadOutRateInHundredsOfus = 100;
                    e_ActualBandwidth = te_BMG160Bandwidth.BW45;
                    break;
                default:
                    e_Bandwidth_sxr = te_BMG160Bandwidth.BWNoFilt;
                    ReadOutRateInHz = 2000;
                    ReadOutRateInHundredsOfus = 5;
                    e_ActualBandwidth = te_BMG160Bandwidth.BWNoFilt;
                    break;
            }
        }
    }
}
