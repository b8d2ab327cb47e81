/*
 * Turns buffered accelerometer samples into plot points and interrupt indicator states, and builds
 * the text commands that configure and query the sensor board. The display method reads a
 * fixed-size window from objRingBuffer under a lock and reduces it to one point per display slot.
 * In NORMAL and SLEEP modes each slot gets a min/max band; in other modes it gets one
 * representative sample. It then sets the status LEDs, scrolls the gridline offset and redraws
 * both plotters. Each command method joins SensorName, a command constant and a formatted value
 * into an ASCII string ending in ")\r\n" and passes it to ProtocolHandler. The register read and
 * self-test methods then poll flags on a shared status object until b_CommandSent goes false or
 * two 200 ms waits run out.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using GraphComponents_BMA14x;

namespace DevelopmentDesktop
{
    public partial class CBMA020: CSensor
    {
        //To update the GUI with progress
        private void bgwUpdateData_ProgressChanged()
        {
            // The whole update runs while holding st_objBGWorkerProtect, so buffer reads, plot
            // updates and redraws are not interleaved with other code that takes the same lock.
            lock (st_objBGWorkerProtect)
            {
                // Number of samples the ring buffer holds for display; nothing is drawn until a
                // full window is available.
                int bufferCntForDisp = objRingBuffer.M_GetBufferCountForDisp();
                // NoOfDispPts is the number of plotted points per update and NoOfSamples2Display
                // is the window of raw samples they are built from. The raw window is NoOfDispPts
                // times the group size computed below.
                int NoOfDispPts = NoOfSamples;
                int NoOfSamples2Display = NoOfSamplesToWaitFor;
                int iCtr = 0, i = 0;
                ts_SMB380Sample s_SMB380Sample = new ts_SMB380Sample();
                // One interrupt status byte per display slot. Slots whose samples never carry
                // FIRST_DATA keep the array's default of zero.
                byte[] intrSampleclub = new byte[NoOfDispPts];
                int intrSampleclub_Count = 0;
                List<ts_SMB380Sample> MySMB380Sample = new List<ts_SMB380Sample>();
                ts_SMB380Sample s_SMB380Sample_All = new ts_SMB380Sample();
                ts_SMB380Sample s_SMB380Sample_Maximums = new ts_SMB380Sample();

                int temp = 0;
                byte Temp_IntStatus_Now = 0;
                // Bitwise OR of every sample's status in the window, so a flag raised by any
                // single sample lights its LED for the whole update.
                byte IntStatus_Accumulate = 0;
                ts_SMB380SampleMinMax stSampleMinMax = new ts_SMB380SampleMinMax();

                // Without a full window the method does nothing, and the buffered samples stay for
                // the next call.
                if (bufferCntForDisp >= NoOfSamples2Display)
                {
                    // Clears the running extremes and the per-group representative before a new
                    // window is processed.
                    s_SMB380Sample_Maximums.v_ACCX_S16r = 0;
                    s_SMB380Sample_Maximums.v_ACCY_S16r = 0;
                    s_SMB380Sample_Maximums.v_ACCZ_S16r = 0;
                    v_sXAxis_Max = 0;
                    v_sXAxis_Min = 0;
                    v_sYAxis_Max = 0;
                    v_sYAxis_Min = 0;
                    v_sZAxis_Max = 0;
                    v_sZAxis_Min = 0;

                    // Drains exactly NoOfSamples2Display samples into a local list, so all later
                    // indexing stays inside that list.
                    while (iCtr < NoOfSamples2Display)
                    {
                        MySMB380Sample.Add(objRingBuffer.M_ReadOneSampleForDisplay());
                        iCtr++;
                    }

                    // NORMAL and SLEEP modes draw a min/max band per slot. The other modes draw
                    // one chosen sample per slot.
                    if (eOpMode == te_SMB380Modes.NORMAL || eOpMode == te_SMB380Modes.SLEEP)
                    {
                        Temp_IntStatus_Now = MySMB380Sample[0].v_IntStatus_u8r;
                        for (i=0; i < NoOfSamples2Display; i++ )
                        {
                            Temp_IntStatus_Now = MySMB380Sample[i].v_IntStatus_u8r;
                            // Accumulated over the samples this loop visits; the loop can stop
                            // early through the break below.
                            IntStatus_Accumulate |= MySMB380Sample[i].v_IntStatus_u8r;
                            // A sample with FIRST_DATA set overwrites the slot's stored status, so
                            // the last such sample in a group is the one plotted on the interrupt
                            // channel.
                            if (Convert.ToUInt32(Temp_IntStatus_Now & (byte)te_INT_Status.FIRST_DATA) == Convert.ToUInt32(te_INT_Status.FIRST_DATA))
                            {
                                intrSampleclub[intrSampleclub_Count] = Temp_IntStatus_Now;
                            }
                            else
                            {
                                //nothing
                            }

                            // Moves to the next slot after each group of NoOfSamples2Display /
                            // NoOfDispPts samples. With 200 samples and 50 points, the group size
                            // is 4, so the slot index rises after samples 4, 8, 12 and so on.
                            if ((i + 1) % (NoOfSamples2Display / NoOfDispPts) == 0)
                                intrSampleclub_Count++;

                            // Stops once every slot has been passed, so intrSampleclub is never
                            // indexed past NoOfDispPts - 1.
                            if (intrSampleclub_Count >= NoOfDispPts)
                                break;
                        }

                        // temp is the group size, the number of raw samples that make one plotted
                        // point. For example, 200 / 50 = 4.
                        temp = NoOfSamples2Display / NoOfDispPts;
                        // i steps through the start of each group (0, 4, 8, …). i / temp is the
                        // slot number, so the loop runs exactly NoOfDispPts times and the last
                        // group ends at sample NoOfDispPts * temp - 1.
                        for (i = 0; i / temp < NoOfDispPts; i = i + temp)
                        {
                            // Max and min are seeded from the group's first sample on every axis,
                            // so each slot's band depends only on its own group.
                            v_sXAxis_Max = MySMB380Sample[i].v_ACCX_S16r;
                            v_sXAxis_Min = v_sXAxis_Max;
                            v_sYAxis_Max = MySMB380Sample[i].v_ACCY_S16r;
                            v_sYAxis_Min = v_sYAxis_Max;
                            v_sZAxis_Max = MySMB380Sample[i].v_ACCZ_S16r;
                            v_sZAxis_Min = v_sZAxis_Max;
                            for (int j = i; j < (i + temp); j++)
                            {
                                // A value can only raise the max or lower the min, never both.
                                // This holds because both start equal to the first sample, and a
                                // new value at or above the max cannot also be a new minimum.
                                if (MySMB380Sample[j].v_ACCX_S16r >= v_sXAxis_Max)
                                    v_sXAxis_Max = MySMB380Sample[j].v_ACCX_S16r;
                                else if (MySMB380Sample[j].v_ACCX_S16r <= v_sXAxis_Min)
                                    v_sXAxis_Min = MySMB380Sample[j].v_ACCX_S16r;

                                if (MySMB380Sample[j].v_ACCY_S16r >= v_sYAxis_Max)
                                    v_sYAxis_Max = MySMB380Sample[j].v_ACCY_S16r;
                                else if (MySMB380Sample[j].v_ACCY_S16r <= v_sYAxis_Min)
                                    v_sYAxis_Min = MySMB380Sample[j].v_ACCY_S16r;

                                if (MySMB380Sample[j].v_ACCZ_S16r >= v_sZAxis_Max)
                                    v_sZAxis_Max = MySMB380Sample[j].v_ACCZ_S16r;
                                else if (MySMB380Sample[j].v_ACCZ_S16r <= v_sZAxis_Min)
                                    v_sZAxis_Min = MySMB380Sample[j].v_ACCZ_S16r;
                            }

                            stSampleMinMax.v_sACCX_Max = v_sXAxis_Max;
                            stSampleMinMax.v_sACCX_Min = v_sXAxis_Min;
                            stSampleMinMax.v_sACCY_Max = v_sYAxis_Max;
                            stSampleMinMax.v_sACCY_Min = v_sYAxis_Min;
                            stSampleMinMax.v_sACCZ_Max = v_sZAxis_Max;
                            stSampleMinMax.v_sACCZ_Min = v_sZAxis_Min;
                            // i / temp gives the same slot index used when the interrupt statuses
                            // were collected above, which ties each band to its group's interrupt
                            // byte.
                            stSampleMinMax.v_IntStatus_u8r = intrSampleclub[i / temp];

                            // Writes one slot to the X, Y and Z channels and to the interrupt
                            // channel.
                            UpdateGraph_MinMax(stSampleMinMax);
                        }
                    }
                    else
                    {
                        // Non-band modes walk the whole window. Within each group, the last sample
                        // with any nonzero axis becomes the plotted point.
                        for (iCtr = 0; iCtr < NoOfSamples2Display; iCtr++)
                        {
                            IntStatus_Accumulate |= MySMB380Sample[iCtr].v_IntStatus_u8r;
                            s_SMB380Sample_All = MySMB380Sample[iCtr];

                            // All-zero samples are skipped, so a group keeps the previous nonzero
                            // sample found in that group. If every sample in the group is zero,
                            // the representative stays at the zeros set at the reset.
                            if (s_SMB380Sample_All.v_ACCX_S16r != 0 ||
                                s_SMB380Sample_All.v_ACCY_S16r != 0 ||
                                s_SMB380Sample_All.v_ACCZ_S16r != 0)
                            {
                                s_SMB380Sample_Maximums = s_SMB380Sample_All;
                            }

                            // Same group boundary test as the band branch. With group size 4, a
                            // point is emitted after samples 3, 7, 11 and so on.
                            if ((iCtr + 1) % (NoOfSamples2Display / NoOfDispPts) == 0)
                            {
                                s_SMB380Sample = s_SMB380Sample_Maximums;
                                // Only the three axis fields are cleared for the next group. The
                                // status field is not cleared.
                                s_SMB380Sample_Maximums.v_ACCX_S16r = 0;
                                s_SMB380Sample_Maximums.v_ACCY_S16r = 0;
                                s_SMB380Sample_Maximums.v_ACCZ_S16r = 0;

                                // i counts emitted points here; it is still 0 because the band
                                // branch did not run. The check keeps the number of plotted points
                                // at or below NoOfDispPts.
                                i++;
                                if ( i <= NoOfDispPts)
                                    UpdateGraph(s_SMB380Sample);
                            }
                        }
                    }
                    // The local copy is emptied once all points are built; the samples were
                    // already consumed from the ring buffer.
                    MySMB380Sample.Clear();
                    // Drives the status LEDs from the OR of the window's interrupt bytes.
                    ActivateInterrupts(IntStatus_Accumulate);
                    // The gridline offset is only advanced when Gridline.bStartScrolling is set.
                    if (GraphComponents_BMA14x.Gridline.bStartScrolling)
                    {
                        float totalGraduations;

                        // Wrap length for the offset: the constant 684 divided by the plotter's X
                        // graduation count. For example, 684 / 10 gives 68.4.
                        totalGraduations = Convert.ToSingle(Convert.ToSingle(684) / Convert.ToSingle(((Graph)SMB380_Plotter).GraduationsX));
                        // Advances the offset by 684 / (X range in ms minus plot rate) per
                        // millisecond of refresh period.
                        Gridline.V_stInitialOffset = Gridline.V_stInitialOffset + ((Convert.ToSingle(684) / ((Plotter.MyXRangeInMs - SMB380_Plotter.PlotRate))) * Convert.ToSingle(RefreshRateInMs));

                        // For X ranges of 1000 ms or less, a further fixed step is added, computed
                        // with 2000 in place of the range and 100 in place of the refresh period.
                        if (Plotter.MyXRangeInMs <= 1000)
                        {
                            Gridline.V_stInitialOffset = Gridline.V_stInitialOffset + ((Convert.ToSingle(684) / ((2000f - SMB380_Plotter.PlotRate))) * 100f);
                        }

                        // Wraps the offset back into one graduation span. For example, an offset
                        // of 70 with a span of 68.4 becomes 1.6.
                        if (Gridline.V_stInitialOffset >= totalGraduations)
                        {
                            Gridline.V_stInitialOffset = Gridline.V_stInitialOffset % totalGraduations;
                        }
                    }
                    // The Y axis is rescaled only when the plotter has V_bUpdateYAxis set.
                    if (SMB380_Plotter.V_bUpdateYAxis)
                    {
                        SMB380_Plotter.RecalculateAndUpdate(true);
                    }
                    else
                    {
                        SMB380_Plotter.RecalculateAndUpdate(false);
                    }

                    // The interrupt plotter's point list is refreshed before both plotters are
                    // redrawn, so the two displays show the same window.
                    SMB380_Plotter_Intr.UpdatePointsList();
                    SMB380_Plotter.UpdateDisplay();
                    SMB380_Plotter_Intr.UpdateDisplay();

                }
            }
        }

        /// <summary>
        /// Writes one min/max band per axis to channels 0, 1 and 2 (X, Y, Z). It then writes a
        /// 0-to-1 step to the interrupt plotter's channel 0 that is high when the slot's status has
        /// FIRST_DATA set. The fields are set before each assignment to a channel, so each channel
        /// receives the values meant for it.
        /// </summary>
        private void UpdateGraph_MinMax(ts_SMB380SampleMinMax s_SMB380SampleMinMax)
        {
            Channel.ts_PtMinMax stMinMax = new Channel.ts_PtMinMax();

            stMinMax.fMax = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCX_Max);
            stMinMax.fMin = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCX_Min);
            SMB380_Plotter.Channels[0].s_PtMinMax = stMinMax;

            stMinMax.fMax = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCY_Max);
            stMinMax.fMin = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCY_Min);
            SMB380_Plotter.Channels[1].s_PtMinMax = stMinMax;

            stMinMax.fMax = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCZ_Max);
            stMinMax.fMin = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCZ_Min);
            SMB380_Plotter.Channels[2].s_PtMinMax = stMinMax;

            // The interrupt channel only ever carries 0 or 1, set by the FIRST_DATA bit.
            if ((s_SMB380SampleMinMax.v_IntStatus_u8r & (byte)te_INT_Status.FIRST_DATA) == (byte)te_INT_Status.FIRST_DATA)
            {
                stMinMax.fMax = 1.0f;
            }
            else
            {
                stMinMax.fMax = 0.0f;
            }

            stMinMax.fMin = 0.0f;
            SMB380_Plotter_Intr.Channels[0].s_PtMinMax = stMinMax;
        }

        /// <summary>
        /// Single-sample version of the band writer. Each axis is drawn as a bar from 0 to the
        /// sample's value, and the interrupt channel gets the same 0/1 step taken from the sample's
        /// status.
        /// </summary>
        private void UpdateGraph(ts_SMB380Sample s_SMB380Sample)
        {
            Channel.ts_PtMinMax stMinMax = new Channel.ts_PtMinMax();

            // fMin is set once and stays 0 for all three axis channels. Only fMax changes between
            // the assignments.
            stMinMax.fMin = 0.0f;
            stMinMax.fMax = Convert.ToSingle(s_SMB380Sample.v_ACCX_S16r);
            SMB380_Plotter.Channels[0].s_PtMinMax = stMinMax;

            stMinMax.fMax = Convert.ToSingle(s_SMB380Sample.v_ACCY_S16r);
            SMB380_Plotter.Channels[1].s_PtMinMax = stMinMax;

            stMinMax.fMax = Convert.ToSingle(s_SMB380Sample.v_ACCZ_S16r);
            SMB380_Plotter.Channels[2].s_PtMinMax = stMinMax;

            // The interrupt trace uses the representative sample's own status byte, not the
            // window's accumulated status.
            if ((s_SMB380Sample.v_IntStatus_u8r & (byte)te_INT_Status.FIRST_DATA) == (byte)te_INT_Status.FIRST_DATA)
            {
                stMinMax.fMax = 1.0f;
            }
            else
            {
                stMinMax.fMax = 0.0f;
            }

            stMinMax.fMin = 0.0f;
            SMB380_Plotter_Intr.Channels[0].s_PtMinMax = stMinMax;
        }

        /// <summary>
        /// Maps status bits to LEDs. Each of HGS, LGS, HG_INT and LG_INT lights its own LED exactly
        /// when its bit is set, and every LED is written on each call, so an LED turns off as soon
        /// as its bit is absent.
        /// </summary>
        private void ActivateInterrupts(byte v_IntStatus_u8r)
        {
            if ((v_IntStatus_u8r & (byte)te_INT_Status.HGS) == (byte)te_INT_Status.HGS)
                LED_HGStatus.Active = true;
            else
                LED_HGStatus.Active = false;

            if ((v_IntStatus_u8r & (byte)te_INT_Status.LGS) == (byte)te_INT_Status.LGS)
                LED_LGStatus.Active = true;
            else
                LED_LGStatus.Active = false;

            if ((v_IntStatus_u8r & (byte)te_INT_Status.HG_INT) == (byte)te_INT_Status.HG_INT)
                LED_HGInt.Active = true;
            else
                LED_HGInt.Active = false;

            if ((v_IntStatus_u8r & (byte)te_INT_Status.LG_INT) == (byte)te_INT_Status.LG_INT)
                LED_LGInt.Active = true;
            else
                LED_LGInt.Active = false;

            // The shared LED lights in two cases. The first is ALERT set while alert interrupts
            // are enabled. The second is any-motion enabled with FIRST_DATA set and none of
            // LG_INT, HG_INT, LGS or HGS set, so a FIRST_DATA that comes with a low-g or high-g
            // flag does not count as any-motion.
            if ((bAlertIntrEnabled && (v_IntStatus_u8r & (byte)te_INT_Status.ALERT) == (byte)te_INT_Status.ALERT) ||
                (bAnyMotionIntrEnabled && ((v_IntStatus_u8r & (byte)te_INT_Status.FIRST_DATA) == (byte)te_INT_Status.FIRST_DATA) &&
                ((v_IntStatus_u8r & (byte)te_INT_Status.LG_INT) == 0) &&
                ((v_IntStatus_u8r & (byte)te_INT_Status.HG_INT) == 0) &&
                ((v_IntStatus_u8r & (byte)te_INT_Status.LGS) == 0) &&
                ((v_IntStatus_u8r & (byte)te_INT_Status.HGS) == 0)))
            {
                LED_AlertAnyMotionInt.Active = true;
            }
            else
            {
                LED_AlertAnyMotionInt.Active = false;
            }

            //This interrupt enable
            if ((v_IntStatus_u8r & (byte)te_INT_Status.FIRST_DATA) == (byte)te_INT_Status.FIRST_DATA)
            {
                // Shows the FIRST_DATA bit on its own, whatever the enable flags are.
                LED_InterruptPin.Active = true;
            }
            else
            {
                LED_InterruptPin.Active = false;
            }
        }

        //To enable all the global and local controls
        private void EnableControls()
        {
            //Global enable
            lblGRange.Enabled = true;
            // Each group's enable checkbox is always enabled. The group's parameter controls are
            // enabled only when its flag equals 1.
            tbGRange.Enabled = true;
            lbl2G.Enabled = true;
            lbl4G.Enabled = true;
            lbl8G.Enabled = true;

            //Wakeup 
            lblWakeUpPause.Enabled = true;
            cbWakeUp.Enabled = true;

            //Bandwidth
            lblBandwidth.Enabled = true;
            cbBandwidth.Enabled = true;

            //LG Interrupt enable
            chkLowGIntr.Enabled = true;
            // Any value of byLGIntrEnabled other than 1 leaves the low-g parameter controls
            // disabled.
            if (byLGIntrEnabled == 1)
            {
                lblLowGThreshold.Enabled = true;
                nLGThreshold.Enabled = true;
                txtLGThreshold_g.Enabled = true;

                lblLowGDuration.Enabled = true;
                nLGDuration.Enabled = true;
                txtLGDuration_Ms.Enabled = true;

                lblLowGHysteresis.Enabled = true;
                nLGHysteresis.Enabled = true;
                txtLGHysteresis_g.Enabled = true;

                lblLowGCountDown.Enabled = true;
                cbLowGCountdown.Enabled = true;
            }
            else
            {
                lblLowGThreshold.Enabled = false;
                nLGThreshold.Enabled = false;
                txtLGThreshold_g.Enabled = false;

                lblLowGDuration.Enabled = false;
                nLGDuration.Enabled = false;
                txtLGDuration_Ms.Enabled = false;

                lblLowGHysteresis.Enabled = false;
                nLGHysteresis.Enabled = false;
                txtLGHysteresis_g.Enabled = false;

                lblLowGCountDown.Enabled = false;
                cbLowGCountdown.Enabled = false;
            }

            //HG interrupt enable
            chkHighGIntr.Enabled = true;
            // The high-g controls follow byHGIntrEnabled in the same way.
            if (byHGIntrEnabled == 1)
            {
                lblHighGThreshold.Enabled = true;
                nHGThreshold.Enabled = true;
                txtHGThreshold_g.Enabled = true;

                lblHighGDuration.Enabled = true;
                nHGDuration.Enabled = true;
                txtHGDuration_Ms.Enabled = true;

                lblHighGHysteresis.Enabled = true;
                nHGHysteresis.Enabled = true;
                txtHGHysteresis_g.Enabled = true;

                lblHighGCountDown.Enabled = true;
                cbHighGCountdown.Enabled = true;
            }
            else
            {
                lblHighGThreshold.Enabled = false;
                nHGThreshold.Enabled = false;
                txtHGThreshold_g.Enabled = false;

                lblHighGDuration.Enabled = false;
                nHGDuration.Enabled = false;

                lblHighGHysteresis.Enabled = false;
                nHGHysteresis.Enabled = false;

                lblHighGCountDown.Enabled = false;
                cbHighGCountdown.Enabled = false;

                txtHGDuration_Ms.Enabled = false;
                txtHGHysteresis_g.Enabled = false;
            }

            //Advanced interrupt enable
            chkAdvancedIntr.Enabled = true;
            // The alert and any-motion options, with their threshold and sample count controls,
            // depend on the advanced interrupt flag.
            if (byAdvIntrEnabled == 1)
            {
                chkAlertIntr.Enabled = true;

                chkAnyMotionIntr.Enabled = true;

                lblAnyMotionThres.Enabled = true;
                nAnyMotionThreshold.Enabled = true;

                lblSamples.Enabled = true;
                cbSamples.Enabled = true;

                txtAnyMotionThreshold_g.Enabled = true;
            }
            else
            {
                chkAlertIntr.Enabled = false;

                chkAnyMotionIntr.Enabled = false;

                lblAnyMotionThres.Enabled = false;
                nAnyMotionThreshold.Enabled = false;

                lblSamples.Enabled = false;
                cbSamples.Enabled = false;

                txtAnyMotionThreshold_g.Enabled = false;
            }

            // Latch, interrupt reset and sensor reset buttons are enabled whatever the interrupt
            // flags are.
            chkLatchIntr.Enabled = true;
            btnResetIntr.Enabled = true;
            btnResetSensor.Enabled = true;
        }

        //To disable all the global and local controls
        private void DisableControls()
        {
            //Global enable
            lblGRange.Enabled = false;
            // Disables every configuration control, including the parameter fields, whatever the
            // interrupt flags are.
            tbGRange.Enabled = false;
            lbl2G.Enabled = false;
            lbl4G.Enabled = false;
            lbl8G.Enabled = false;

            //Wakeup 
            lblWakeUpPause.Enabled = false;
            cbWakeUp.Enabled = false;

            //Bandwidth
            lblBandwidth.Enabled = false;
            cbBandwidth.Enabled = false;

            //LG Interrupt enable
            chkLowGIntr.Enabled = false;

            lblLowGThreshold.Enabled = false;
            nLGThreshold.Enabled = false;

            lblLowGDuration.Enabled = false;
            nLGDuration.Enabled = false;

            lblLowGHysteresis.Enabled = false;
            nLGHysteresis.Enabled = false;

            lblLowGCountDown.Enabled = false;
            cbLowGCountdown.Enabled = false;

            //HG interrupt enable
            chkHighGIntr.Enabled = false;

            lblHighGThreshold.Enabled = false;
            nHGThreshold.Enabled = false;

            lblHighGDuration.Enabled = false;
            nHGDuration.Enabled = false;

            lblHighGHysteresis.Enabled = false;
            nHGHysteresis.Enabled = false;

            lblHighGCountDown.Enabled = false;
            cbHighGCountdown.Enabled = false;

            //Advanced interrupt enable
            chkAdvancedIntr.Enabled = false;

            chkAlertIntr.Enabled = false;

            chkAnyMotionIntr.Enabled = false;

            lblAnyMotionThres.Enabled = false;
            nAnyMotionThreshold.Enabled = false;

            lblSamples.Enabled = false;
            cbSamples.Enabled = false;

            txtLGThreshold_g.Enabled = false;
            txtLGDuration_Ms.Enabled = false;
            txtLGHysteresis_g.Enabled = false;

            txtHGThreshold_g.Enabled = false;
            txtHGDuration_Ms.Enabled = false;
            txtHGHysteresis_g.Enabled = false;

            txtAnyMotionThreshold_g.Enabled = false;

            chkLatchIntr.Enabled = false;
            btnResetIntr.Enabled = false;

            // Operating mode controls and the sensor reset button are left enabled, so the mode
            // can still be changed and the sensor reset while everything else is locked.
            lblOpMode.Enabled = true;
            tbOpMode.Enabled = true;
            lblNormalPower.Enabled = true;
            lblWakeUpMode.Enabled = true;
            lblSleepMode.Enabled = true;

            btnResetSensor.Enabled = true;
        }

        //To make the maximum value of the Graph to be always a even multiple Y Increment value
        private decimal MakePerfectMultiple(decimal Temp_YMaxYMin, decimal Increment)
        {
            int iConvertToInt = 0;
            // Exact multiples, including 0, are returned unchanged. An Increment of 0 makes
            // decimal % throw DivideByZeroException.
            if (Temp_YMaxYMin % Increment != 0)
            {
                // The cast to int truncates toward zero. For example, 2.5 / 1 gives 2 and -2.5 / 1
                // gives -2.
                iConvertToInt = (int)(Temp_YMaxYMin / Increment);
                if (Temp_YMaxYMin > 0 && iConvertToInt != 0)
                {
                    // Positive values round up to the next multiple. For example, 2.5 with
                    // increment 1 gives 3.
                    Temp_YMaxYMin = Increment * Convert.ToDecimal(iConvertToInt + 1);
                }
                else if (Temp_YMaxYMin > 0 && iConvertToInt == 0)
                {
                    // Positive values smaller than one increment become one increment. For
                    // example, 0.5 gives 1.
                    Temp_YMaxYMin = Increment;
                }
                else if (Temp_YMaxYMin < 0 && iConvertToInt != 0)
                {
                    // Negative values round toward zero. For example, -2.5 gives -2.
                    Temp_YMaxYMin = Increment * Convert.ToDecimal(iConvertToInt);
                }
                else
                {
                    // Negative values within one increment of zero become 0. For example, -0.5
                    // gives 0.
                    Temp_YMaxYMin = 0;
                }
            }
            else
            {
                //No change
            }
            return Temp_YMaxYMin;
        }

        //To clear the interrupt LEDs on re-start
        private void m_ClearInterruptLEDs()
        {
            // Turns off all six interrupt LEDs, including the pin LED.
            LED_AlertAnyMotionInt.Active = false;
            LED_HGInt.Active = false;
            LED_HGStatus.Active = false;
            LED_LGInt.Active = false;
            LED_LGStatus.Active = false;
            LED_InterruptPin.Active = false;
        }

        //To update threshold g values in UI on change of Global Range setting
        private void m_ChangeRangeSettings()
        {
            // Threshold in g is the raw value times GRange divided by 256. The product is taken
            // before conversion to double. For example, LGThreshold 64 with GRange 2 gives 0.5.
            dLGThresholdInG = (Convert.ToDouble(LGThreshold * GRange)/256.0);
            dHGThresholdInG = (Convert.ToDouble(HGThreshold * GRange) / 256.0);
            // Any-motion uses a divisor of 128. For example, 32 with GRange 2 gives 0.5.
            dAnyMotionThresholdInG = (Convert.ToDouble(AnyMotionThreshold * GRange) / 128.0);
            // Hysteresis uses a divisor of 32. For example, 8 with GRange 4 gives 1.0.
            dLGHysteresisInG = (Convert.ToDouble(LGHysteresis * GRange) / 32.0);
            dHGHysteresisInG = (Convert.ToDouble(HGHysteresis * GRange) / 32.0);
        }

        //To initialize the control GUI of the tool 
        public override bool M_InitUI()
        {
            bool bTxStatus = true;
            // SensorName must be set first, because every command string built below begins with
            // it.
            SensorName = "BMA020";
            // The result of sending the get-image command is what this method returns.
            bTxStatus = SendGetImageCommand();

            return bTxStatus;
        }

        //The following functions are for the updating the sensor register (command port)
        private byte[] ConvertStringToByteArray(string str)
        {
            byte[] bytes;
            
            // ASCII encoding gives one byte per character. Characters outside ASCII are replaced
            // with '?'.
            ASCIIEncoding encoding = new ASCIIEncoding();
            bytes = encoding.GetBytes(str);
            return bytes;
        }

        //SMB380 Command to set mode normal, sleep, wake-up
        private bool SMB380_SetMode(te_SMB380Modes eOpMode)
        {
            bool bTxStatus = true;
            // Command layout: SensorName, then the command constant, then the value and ")\r\n".
            string cmdString = SensorName + ts_SMB380SetMode;

            // {0:X} writes the enum's byte value in hex without padding. For example, 10 becomes
            // "A" and 3 becomes "3".
            cmdString += String.Format("{0:X})\r\n", (byte)eOpMode); // Convert to hex string
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set the global range (max range of the sensor)
        private bool SMB380_SetRange(te_SMB380GRange eGRange)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetRange;

            cmdString += String.Format("{0:X})\r\n", (byte)eGRange); //Convert to hex string
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set wake up duration (for wake up mode)
        private bool SMB380_SetWakeUpPause(te_WakeUpPause eWakeUpPause)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetWakeUpDuration;

            cmdString += String.Format("{0:X})\r\n", (byte)eWakeUpPause); //Convert to hex string
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set bandwidth
        private bool SMB380_SetBandwidth(te_SMB380Bandwidth eBandwidth)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetBandwidth;

            cmdString += String.Format("{0:X})\r\n", (byte)eBandwidth); //Convert to hex string
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set low-g threshold
        private bool SMB380_SetLowGThreshold(byte LGThreshold)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetLGThreshold;

            // Thresholds and durations are sent in decimal. For example, 200 becomes "200".
            cmdString += String.Format("{0:D})\r\n", LGThreshold);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set low-g duration
        private bool SMB380_SetLowGDuration(byte LGDuration)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetLGDuration;

            cmdString += String.Format("{0:D})\r\n", LGDuration);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set low-g hysteresis
        private bool SMB380_SetLowGHysteresis(byte LGHysteresis)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetLGHysteresis;

            // Unlike the threshold, the hysteresis value is sent in hex. For example, 20 becomes
            // "14".
            cmdString += String.Format("{0:X})\r\n", LGHysteresis);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set low-g perisist time
        private bool SMB380_SetLowGCountDown(te_SMB380CountDown eLGCountdown)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetLGCountDown;

            cmdString += String.Format("{0:X})\r\n", (byte)eLGCountdown);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set high-g threshold
        private bool SMB380_SetHighGThreshold(byte HGThreshold)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetHGThreshold;

            cmdString += String.Format("{0:D})\r\n", HGThreshold);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set high-g duration
        private bool SMB380_SetHighGDuration(byte HGDuration)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetHGDuration;

            cmdString += String.Format("{0:D})\r\n", HGDuration);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set high-g hysteresis
        private bool SMB380_SetHighGHysteresis(byte HGHysteresis)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetHGHysteresis;

            cmdString += String.Format("{0:X})\r\n", HGHysteresis);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set high-g persist time
        private bool SMB380_SetHighGCountDown(te_SMB380CountDown eHGCountdown)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetHGCountDown;

            cmdString += String.Format("{0:X})\r\n", (byte)eHGCountdown);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set any motion threshold
        private bool SMB380_SetAnyMotionThreshold(byte AnyMotionThreshold)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetAnyMotionThreshold;

            cmdString += String.Format("{0:D})\r\n", AnyMotionThreshold);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to set any motion duration
        private bool SMB380_SetAnyMotionDuration(te_SMB380AnyMotionDuration eAnyMotionDuration)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetAnyMotionDuration;

            cmdString += String.Format("{0:X})\r\n", (byte)eAnyMotionDuration);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to enable EEW
        private bool SMB380_EnableEEW(byte EEW)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetEEW;

            cmdString += String.Format("{0:X})\r\n", EEW);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to enable/disable latch interrupt
        private bool SMB380_SetLatchInterrupt(bool bLatchIntrEnabled)
        {
            bool bTxStatus = true;

            byte v_LatchIntVal_u8r;
            // The flag is mapped to the te_YesNo byte value before it is formatted into the
            // command.
            if (bLatchIntrEnabled == true)
                v_LatchIntVal_u8r = (byte)te_YesNo.YES;
            else
                v_LatchIntVal_u8r = (byte)te_YesNo.NO;

            string cmdString = SensorName + ts_SMB380SetLatchInterrupt; 

            cmdString += String.Format("{0:X})\r\n", v_LatchIntVal_u8r); //Convert to hex string
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to reset interrupt
        private bool SMB380_ResetInterrupt()
        {
            bool bTxStatus = true;

            // No value or terminator is appended, so the command constant is sent exactly as it
            // is.
            string cmdString = SensorName + ts_SMB380SetResetInterrupt;
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to reset the sensor
        private bool SMB380_ResetSensor()
        {
            bool bTxStatus = true;

            // Sent as the bare command constant, the same way as the interrupt reset.
            string cmdString = SensorName + ts_SMB380SetResetSensor;
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to enable/disable low-g interrupt
        private bool SMB380_LowGInterruptCtrl(bool bLGIntrEnabled)
        {
            bool bTxStatus = true;

            byte v_LowGIntrVal_u8r;
            if (bLGIntrEnabled == true)
                v_LowGIntrVal_u8r = (byte)te_YesNo.YES;
            else
                v_LowGIntrVal_u8r = (byte)te_YesNo.NO;

            string cmdString = SensorName + ts_SMB380SetLGInterrupt;

            cmdString += String.Format("{0:X})\r\n", v_LowGIntrVal_u8r); //Convert to hex string
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to enable/disable high-g interrupt
        private bool SMB380_HighGInterruptCtrl(bool bHGIntrEnabled)
        {
            bool bTxStatus = true;

            byte v_HighGIntrVal_u8r;
            if (bHGIntrEnabled == true)
                v_HighGIntrVal_u8r = (byte)te_YesNo.YES;
            else
                v_HighGIntrVal_u8r = (byte)te_YesNo.NO;

            string cmdString = SensorName + ts_SMB380SetHGInterrupt;

            cmdString += String.Format("{0:X})\r\n", v_HighGIntrVal_u8r); //Convert to hex string
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to enable/disable advanced interrupt
        private bool SMB380_SetAdvInterruptCtrl(bool bAdvIntrEnabled)
        {
            bool bTxStatus = true;

            byte v_AdvIntrVal_u8r;
            if (bAdvIntrEnabled == true)
                v_AdvIntrVal_u8r = (byte)te_YesNo.YES;
            else
                v_AdvIntrVal_u8r = (byte)te_YesNo.NO;

            string cmdString = SensorName + ts_SMB380SetAdvancedInterrupt;

            cmdString += String.Format("{0:X})\r\n", v_AdvIntrVal_u8r); //Convert to hex string
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to enable/disable any motion interrupt
        private bool SMB380_SetAnyMotionInterruptCtrl(bool bAnyMotionIntrEnabled)
        {
            bool bTxStatus = true;
            byte v_AnyMotionIntrVal_u8r;
            if (bAnyMotionIntrEnabled == true)
                v_AnyMotionIntrVal_u8r = (byte)te_YesNo.YES;
            else
                v_AnyMotionIntrVal_u8r = (byte)te_YesNo.NO;

            string cmdString = SensorName + ts_SMB380SetAnyMotionInterrupt;

            cmdString += String.Format("{0:X})\r\n", v_AnyMotionIntrVal_u8r); //Convert to hex string
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to enable/disable alert interrupt
        private bool SMB380_AlertInterruptCtrl(bool bAlertIntrEnabled)
        {
            bool bTxStatus = true;

            byte v_AlertIntrVal_u8r;
            if (bAlertIntrEnabled == true)
                v_AlertIntrVal_u8r = (byte)te_YesNo.YES;
            else
                v_AlertIntrVal_u8r = (byte)te_YesNo.NO;

            string cmdString = SensorName + ts_SMB380SetAlertInterrupt;

            cmdString += String.Format("{0:X})\r\n", v_AlertIntrVal_u8r); //Convert to hex string
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to write register
        public bool SMB380_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
        {
            bool bTxStatus = true;
            string cmdString = SensorName + ts_SMB380SetRegister;

            // X2 pads both fields to two hex digits. For example, address 0x0A with data 5 gives
            // "0A,05)\r\n".
            cmdString += String.Format("{0:X2},{1:X2})\r\n", v_RegAddress_u8r, v_RegData_u8r);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            bTxStatus = ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
            return bTxStatus;
        }

        //SMB380 Command to read register
        public ts_ReadByteWithStatus SMB380_ReadRegister(byte v_RegAddress_u8r)
        {
            //To build the response that will be returned
            ts_ReadByteWithStatus s_ReadByteWithStatus = new ts_ReadByteWithStatus();
            // The read defaults to failed and is only marked successful once a reply has cleared
            // b_CommandSent.
            s_ReadByteWithStatus.b_ReadStatus = false;

            // The command text comes from the CommandPortion of ts_SMB380GetRegister, while the
            // wait flags live on s_SMB380GetRegister.
            string cmdString = SensorName + ts_SMB380GetRegister.CommandPortion;

            cmdString += String.Format("{0:X2})\r\n", v_RegAddress_u8r);
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            // The flags are armed before transmitting so that a reply arriving immediately can
            // still clear b_CommandSent.
            s_SMB380GetRegister.b_CommandSent = true;
            s_SMB380GetRegister.b_TimeOut = false;
            s_SMB380GetRegister.V_TimeOutCounter_byte = 0;
            ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);

            // Blocks the calling thread. The loop only ends early if b_CommandSent is cleared
            // outside this method while it sleeps.
            while (!s_SMB380GetRegister.b_TimeOut && s_SMB380GetRegister.b_CommandSent)
            {
                Thread.Sleep(200);
                s_SMB380GetRegister.V_TimeOutCounter_byte++;
                // Counter trace: after the first 200 ms it is 1, so the command is sent again.
                // After the second 200 ms it is 2, so the read times out. That gives at most two
                // transmissions and about 400 ms of waiting.
                if (s_SMB380GetRegister.V_TimeOutCounter_byte > 1)
                {
                    s_SMB380GetRegister.V_TimeOutCounter_byte = 0;
                    s_SMB380GetRegister.b_TimeOut = true;
                }
                else
                {
                    if (s_SMB380GetRegister.b_CommandSent == true)
                    {
                        // The second send only happens if no reply has arrived during the first
                        // wait.
                        ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
                    }
                }
            }

            // Success is taken from b_CommandSent having been cleared. The returned address and
            // data are read from SMB380RegAddress and SMB380RegisterData.
            if (s_SMB380GetRegister.b_CommandSent == false)
            {
                s_ReadByteWithStatus.v_RegAddr_u8r = SMB380RegAddress;
                s_ReadByteWithStatus.v_RegData_u8r = SMB380RegisterData;
                s_ReadByteWithStatus.b_ReadStatus = true;
            }
            else
            {
                s_ReadByteWithStatus.b_ReadStatus = false;
            }

            // Resets all wait flags, so the next read starts from the same state whatever the
            // outcome.
            s_SMB380GetRegister.b_TimeOut = false;
            s_SMB380GetRegister.b_CommandSent = false;
            s_SMB380GetRegister.V_TimeOutCounter_byte = 0;

            return s_ReadByteWithStatus;
        }

        /// <summary>
        /// Starts self-test 0 and reports three results: whether the send succeeded, whether a
        /// reply came back, and whether it passed. It uses the same wait of up to two 200 ms sleeps
        /// and one resend as the register read, but only if the first transmit succeeds.
        /// </summary>
        public ts_STResponse SMB380_StartST0()
        {
            ts_STResponse stStResponse = new ts_STResponse();
            string cmdString = SensorName + ts_SMB380SetSelfTest0.CommandPortion;
            byte[] cmdBytes = ConvertStringToByteArray(cmdString);
            s_SMB380SetSelfTest0.b_CommandSent = true;
            s_SMB380SetSelfTest0.b_TimeOut = false;
            s_SMB380SetSelfTest0.V_TimeOutCounter_byte = 0;

            // If the first transmit fails, no wait happens, and bResponseRecd and bSTResult keep
            // the values from the new struct.
            if (ProtocolHandler.M_TransmitCommandToBoard(cmdBytes))
            {
                stStResponse.bTxSuccessful = true;
                // Ends when b_CommandSent is cleared outside this method or after the second
                // sleep.
                while (!s_SMB380SetSelfTest0.b_TimeOut && s_SMB380SetSelfTest0.b_CommandSent)
                {
                    Thread.Sleep(200);
                    s_SMB380SetSelfTest0.V_TimeOutCounter_byte++;
                    if (s_SMB380SetSelfTest0.V_TimeOutCounter_byte > 1)
                    {
                        s_SMB380SetSelfTest0.V_TimeOutCounter_byte = 0;
                        s_SMB380SetSelfTest0.b_TimeOut = true;
                    }
                    else
                    {
                        if (s_SMB380SetSelfTest0.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(cmdBytes);
                        }
                    }
                }
                if (s_SMB380SetSelfTest0.b_CommandSent == false)
                {
                    stStResponse.bResponseRecd = true;
                    // A pass is only reported when SelfTest0Result holds the pass value when the
                    // reply is checked.
                    if (SelfTest0Result == (byte)te_SelfTestResult.SET_PASS_ANYLOW)
                    {
                        // The stored result is reset to the fail value after a pass is read, so a
                        // later call cannot report a pass unless a new pass result is stored.
                        SelfTest0Result = (byte)te_SelfTestResult.SET_FAIL_ANYLOW;
                        stStResponse.bSTResult = true;
                    }
                    else
                    {
                        stStResponse.bSTResult = false;
                    }
                }
                else
                {
                    stStResponse.bResponseRecd = false;
                }
            }
            else
            {
                stStResponse.bTxSuccessful = false;
            }

            // Wait flags are cleared on every path, including a failed transmit, before the
            // response is returned.
            s_SMB380SetSelfTest0.b_TimeOut = false;
            s_SMB380SetSelfTest0.b_CommandSent = false;
            s_SMB380SetSelfTest0.V_TimeOutCounter_byte = 0;

            return stStResponse;
        }
    }
}
