/*
 * Handles the BMA120 panel's controls: resetting interrupts and the sensor, choosing SC-filter,
 * RC-filter, sleep and latch settings, polling the board connection and picking plot colours. The
 * filter handlers go through m_SetSamplingRate, which derives Bandwidth, the poll period
 * SamplingtimePeriodin100usec, e_ActualBandwidth and ReadOutRateInHz from bRCFilterEnable,
 * e_Bandwidth_sxr, eSCfilter, the sensor interface and the comm interface. The plots are then set
 * up again from e_ActualBandwidth. The filter, sleep and latch handlers and the sensor reset call
 * CheckForDataAcquisition on the E_COM interface before sending their command, and they show an
 * error box when the command returns false. The selection handlers do nothing while
 * bManuallyChanged is true.
 */
using System;
using System.Windows.Forms;
using GraphComponents_BMA14x;

namespace DevelopmentDesktop
{
    public partial class CBMA120 : CSensor
    {
        /// <summary>
        /// Resets the sensor's interrupt state. On the E_COM interface a disabled Start button is
        /// taken to mean samples are streaming. In that case streaming is stopped, the reset is
        /// sent and streaming is restarted, with a 2 ms pause between each of these steps. On any
        /// other interface, or with Start enabled, only the reset is sent.
        /// </summary>
        private void btnResetIntr_Click(object sender, EventArgs e)
        {
            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                if (!btnStart.Enabled)
                {
                    M_StopDataAcquisition();
                    System.Threading.Thread.Sleep(2);
                    m_SendResetIntCommand();
                    System.Threading.Thread.Sleep(2);
                    // Restarts at the period last computed by m_SetSamplingRate, so the rate in
                    // force before the reset is kept.
                    BMA120_startReadingData(SamplingtimePeriodin100usec);
                }
                else
                {
                    // With Start enabled, nothing is stopped or restarted around the reset.
                    m_SendResetIntCommand();
                }
            }
            else
            {
                m_SendResetIntCommand();
            }
        }


        /// <summary>
        /// Sends the interrupt reset through BMA120_ResetInterrupt. The lamps are cleared only when
        /// that call returns true, so after a failure they keep showing the last state and the user
        /// is asked to retry.
        /// </summary>
        private void m_SendResetIntCommand()
        {
            if (BMA120_ResetInterrupt())
            {
                m_ClearInterruptLEDs();
            }
            else
            {
                MessageBox.Show("Reset Interrupt command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Turns off all 18 interrupt and orientation lamps on the form. It only changes the
        /// display and sends no command to the board, which is why it is called only after the
        /// device has accepted the reset.
        /// </summary>
        private void m_ClearInterruptLEDs()
        {
            this.Led_Interrupt.Active = false;
            LED_FirstXInt.Active = false;
            LED_FirstYInt.Active = false;
            LED_FirstZInt.Active = false;
            LED_OrientInt.Active = false;
            LED_SignInt.Active = false;
            LED_TipTapInt.Active = false;
            LED_TipTapDet.Active = false;
            LED_DataInt.Active = false;
            LED_LowInt.Active = false;
            LED_HighInt.Active = false;
            LED_SlopeInt.Active = false;
            LED_UpwardLooking.Active = false;
            LED_PortraitUpright.Active = false;
            LED_PortraitUpsidedown.Active = false;
            LED_LandscapeLeft.Active = false;
            LED_LandscapeRight.Active = false;
            LED_DownwardLooking.Active = false;
        }

        /// <summary>
        /// Resets the sensor and then brings the form back in line with it. The steps run as a
        /// chain: reset, read the register image, read the operating mode, set up the digital
        /// interface. Each step runs only if the one before returned success. Any failure clears
        /// Noerror and leads to the single error box at the end, and the form and plots are then
        /// left as they were.
        /// </summary>
        private void btnResetSensor_Click(object sender, EventArgs e)
        {
            bool Noerror = true;

            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // On E_COM, CheckForDataAcquisition runs before the reset command goes out, as in
                // the other device-setting handlers.
                CheckForDataAcquisition(sender, e);
            }

            if (BMA120ResetSensor())
            {
                // Waits 50 ms after a successful reset before the first register read.
                System.Threading.Thread.Sleep(50);

                CBMA120.ts_BMA120ImageRegister S_ImageReg = new ts_BMA120ImageRegister();
                // The register image read here is held back and copied into RegisterVariable only
                // once the mode read and the interface setup have also succeeded.
                S_ImageReg = BMA120_ReadImage();
                if (S_ImageReg.b_readstatus == true)
                {
                    // The result goes into the S_OpmodeResponse field rather than a local, so the
                    // operating mode read after the reset stays available to the rest of the
                    // class.
                    S_OpmodeResponse = BMA120ReadOpmode();
                    if (S_OpmodeResponse.b_readstatus == true)
                    {
                        if (SetDigitalInterfaceOnStartUp())
                        {
                            // RegisterVariable is refreshed from the post-reset image before
                            // UpdateMainForm runs.
                            RegisterVariable.UpdateRegisterVariable(S_ImageReg.A_ImageRegister_U8R);

                            UpdateMainForm();

                            // If Stop is enabled, the stop handler is run as if it had been
                            // clicked. Both plotters are then cleared so no trace from before the
                            // reset remains.
                            if (btnStop.Enabled)
                            {
                                btnStop_Click(sender, e);
                            }
                            BMA120_Plotter.Reset();
                            BMA120_Plotter_Intr.Reset();
                        }
                        else
                        {
                            Noerror = false;
                        }
                    }
                    else
                    {
                        Noerror = false;
                    }
                }
                else
                {
                    Noerror = false;
                }
            }
            else
            {
                Noerror = false;
            }

            if (Noerror == false)
            {
                MessageBox.Show("Reset Sensor command failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// This runs on the UI thread through the timer's synchronizing object. It copies the board
        /// link state to the lamp and to the grid.
        /// </summary>
        private void ConnectedStatusTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Each tick asks ProtocolHandler again, so with the 2000 ms interval a change in the
            // link shows on the lamp and grid within about two seconds.
            if (ProtocolHandler.GetBoardConnStatus() == true)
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
        /// Creates the connection poll timer with a 2000 ms interval. It starts disabled, so no
        /// polling happens until it is enabled. Because SynchronizingObject is this form,
        /// System.Timers raises Elapsed through the form's Invoke, which lets the handler touch
        /// controls safely from the UI thread.
        /// </summary>
        private void BMA120SpecificInit()
        {
            ConnectedStatusTimer = new System.Timers.Timer();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Interval = 2000;
            ConnectedStatusTimer.SynchronizingObject = this;
            ConnectedStatusTimer.Elapsed += new System.Timers.ElapsedEventHandler(ConnectedStatusTimer_Elapsed);
        }

      


        /// <summary>
        /// Applies a new SC-filter choice. Indices 0 to 5 map to SC_1000 down to SC_50. Any other
        /// index, including -1 when nothing is selected, falls back to SC_1000. The rate is
        /// recomputed first because SetPlotSettings takes the e_ActualBandwidth that
        /// m_SetSamplingRate leaves behind. The plot changes happen before the device command, so
        /// they stay in place even if BMA120_SetSCFilter fails.
        /// </summary>
        private void cbSCFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is true the handler returns at once, so setting the selection
            // from code sends nothing and leaves the rate and plots alone.
            if (bManuallyChanged == true) return;
            switch (cbSCFilter.SelectedIndex)
            {
                case 0:
                    eSCfilter = te_BMA120SCFilter.SC_1000;
                    break;
                case 1:
                    eSCfilter = te_BMA120SCFilter.SC_600;
                    break;
                case 2:
                    eSCfilter = te_BMA120SCFilter.SC_250;
                    break;
                case 3:
                    eSCfilter = te_BMA120SCFilter.SC_150;
                    break;
                case 4:
                    eSCfilter = te_BMA120SCFilter.SC_75;
                    break;
                case 5:
                    eSCfilter = te_BMA120SCFilter.SC_50;
                    break;
                default:
                    eSCfilter = te_BMA120SCFilter.SC_1000;
                    break;
            }

            // Example: SC_250 with the RC filter off, sensor interface I2C and a comm link other
            // than E_COM gives Bandwidth 250, period 20 and E_250.
            m_SetSamplingRate();
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            BMA120_Plotter.Reset();
            // Both the main and interrupt plotters are reset and restarted together, with the
            // initial offset zeroed in between, so the two start fresh under the new settings.
            Gridline.V_stInitialOffset = 0.0f;
            BMA120_Plotter.Start();
            BMA120_Plotter_Intr.Reset();
            BMA120_Plotter_Intr.Start();

            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            
            // eSCfilter keeps the new value even when this command returns false, so the stored
            // setting and the sensor can differ until the user retries.
            if (!BMA120_SetSCFilter(eSCfilter))
            {
                MessageBox.Show("SC-Filter Frequency selection failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Applies a new sleep duration. Indices 0 to 7 map to SLPDUR_2ms up to SLPDUR_2s, and any
        /// other index falls back to SLPDUR_2ms. Unlike the filter handlers, it does not recompute
        /// the rate or touch the plots, since m_SetSamplingRate never reads eSleepDur.
        /// </summary>
        private void cbSleepDur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            switch (cbSleepDur.SelectedIndex)
            {
                case 0:
                    eSleepDur = te_BMA120SleepDur.SLPDUR_2ms;
                    break;
                case 1:
                    eSleepDur = te_BMA120SleepDur.SLPDUR_10ms;
                    break;
                case 2:
                    eSleepDur = te_BMA120SleepDur.SLPDUR_25ms;
                    break;
                case 3:
                    eSleepDur = te_BMA120SleepDur.SLPDUR_50ms;
                    break;
                case 4:
                    eSleepDur = te_BMA120SleepDur.SLPDUR_100ms;
                    break;
                case 5:
                    eSleepDur = te_BMA120SleepDur.SLPDUR_500ms;
                    break;
                case 6:
                    eSleepDur = te_BMA120SleepDur.SLPDUR_1s;
                    break;
                case 7:
                    eSleepDur = te_BMA120SleepDur.SLPDUR_2s;
                    break;
                default:
                    eSleepDur = te_BMA120SleepDur.SLPDUR_2ms;
                    break;
            }

            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            if (!BMA120_SetSleepDur(eSleepDur))
            {
                MessageBox.Show("Sleep Duration Selection failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Turns the RC filter on or off. The bandwidth combo and its label are enabled only while
        /// the box is checked, and bRCFilterEnable mirrors the check state. m_SetSamplingRate reads
        /// that flag, so the flag must be set before the rate is recomputed. As with the SC filter,
        /// the plots are reset and restarted before the device command is sent.
        /// </summary>
        private void chkRCFilterEnable_CheckedChanged(object sender, EventArgs e)
        {
             if (bManuallyChanged == true) return;

            if (chkRCFilterEnable.Checked == true)
            {
                cbBandwidth.Enabled = true;
                lblBandwidth.Enabled = true;
                bRCFilterEnable = true;
            }
            else
            {
                cbBandwidth.Enabled = false;
                lblBandwidth.Enabled = false;
                bRCFilterEnable = false;
            }
            m_SetSamplingRate();
            SetPlotSettings(e_ActualBandwidth,e_TimePerDiv);
            BMA120_Plotter.Reset();
            Gridline.V_stInitialOffset = 0.0f;
            BMA120_Plotter.Start();
            BMA120_Plotter_Intr.Reset();
            BMA120_Plotter_Intr.Start();

            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // A false result here leaves bRCFilterEnable and the plots on the new setting.
            if(!BMA120_EnableRCFilter(bRCFilterEnable))
            {
                MessageBox.Show("RC-Filter Selection failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Derives the display and polling settings from the current filter choices. Bandwidth is
        /// in Hz, SamplingtimePeriodin100usec is the poll period in steps of 100 µs,
        /// e_ActualBandwidth drives the plots, and ReadOutRateInHz is set to twice Bandwidth. The
        /// period is 1/(2 × Bandwidth) rounded down to whole steps; for example, 400 Hz gives 1/800
        /// s = 1.25 ms, stored as 12. On the E_COM interface any choice above 75 Hz is held at 75
        /// Hz with period 66, while 75 Hz and below are used as chosen.
        /// </summary>
        private void m_SetSamplingRate()
        {
            // With the sensor interface at 0 or I2C the filter settings decide the rate. For any
            // other interface the fixed branch at the end applies: 1000 Hz, or 75 Hz on E_COM.
            if ((e_SensorInterface == 0) || (e_SensorInterface == te_BMA120Interface.I2C))
            {
                if (bRCFilterEnable)
                {
                    // With the RC filter on, e_Bandwidth_sxr picks the rate. The exception is
                    // BW_AUTO, which defers to the SC-filter setting with the same values as when
                    // the RC filter is off.
                    switch (e_Bandwidth_sxr)
                    {
                        case te_BMA120Bandwidth.BW_AUTO:
                            switch (eSCfilter)
                            {
                                // Off E_COM, 1000 Hz gives 1/2000 s = 0.5 ms, stored as 5. On
                                // E_COM it is held at 75 Hz.
                                case te_BMA120SCFilter.SC_1000:
                                    if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                                    {
                                        Bandwidth = 75;
                                        //Reading sample once in every 6.6 mSec
                                        SamplingtimePeriodin100usec = 66;
                                        e_ActualBandwidth = te_ActualBandwidth.E_75;
                                    }
                                    else
                                    {
                                        Bandwidth = 1000;
                                        //Reading sample once in every 500 uSec
                                        SamplingtimePeriodin100usec = 05;
                                        e_ActualBandwidth = te_ActualBandwidth.E_1000;
                                    }
                                    break;
                                case te_BMA120SCFilter.SC_600:
                                    if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                                    {
                                        Bandwidth = 75;
                                        //Reading sample once in every 6.6 mSec
                                        SamplingtimePeriodin100usec = 66;
                                        e_ActualBandwidth = te_ActualBandwidth.E_75;
                                    }
                                    else
                                    {
                                        Bandwidth = 600;
                                        //Reading sample once in every 800 uSec
                                        SamplingtimePeriodin100usec = 8;
                                        e_ActualBandwidth = te_ActualBandwidth.E_600;
                                    }
                                    break;
                                case te_BMA120SCFilter.SC_250:
                                    if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                                    {
                                        Bandwidth = 75;
                                        //Reading sample once in every 6.6 mSec
                                        SamplingtimePeriodin100usec = 66;
                                        e_ActualBandwidth = te_ActualBandwidth.E_75;
                                    }
                                    else
                                    {
                                        Bandwidth = 250;
                                        //Reading sample once in every 2.0 mSec
                                        SamplingtimePeriodin100usec = 20;
                                        e_ActualBandwidth = te_ActualBandwidth.E_250;
                                    }
                                    break;
                                case te_BMA120SCFilter.SC_150:
                                    if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                                    {
                                        Bandwidth = 75;
                                        //Reading sample once in every 6.6 mSec
                                        SamplingtimePeriodin100usec = 66;
                                        e_ActualBandwidth = te_ActualBandwidth.E_75;
                                    }
                                    else
                                    {
                                        Bandwidth = 150;
                                        //Reading sample once in every 3.3 mSec
                                        SamplingtimePeriodin100usec = 33;
                                        e_ActualBandwidth = te_ActualBandwidth.E_150;
                                    }
                                    break;
                                case te_BMA120SCFilter.SC_75:
                                    Bandwidth = 75;
                                    //Reading sample once in every 6.6 mSec
                                    SamplingtimePeriodin100usec = 66;
                                    e_ActualBandwidth = te_ActualBandwidth.E_75;
                                    break;
                                case te_BMA120SCFilter.SC_50:
                                    Bandwidth = 50;
                                    //Reading sample once in every 10 mSec
                                    SamplingtimePeriodin100usec = 100;
                                    e_ActualBandwidth = te_ActualBandwidth.E_50;
                                    break;
                            }
                            break;
                        // Off E_COM, 500 Hz gives 1/1000 s = 1 ms, stored as 10.
                        case te_BMA120Bandwidth.BW500:
                            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                            {
                                Bandwidth = 75;
                                SamplingtimePeriodin100usec = 66;
                                e_ActualBandwidth = te_ActualBandwidth.E_75;
                            }
                            else
                            {
                                Bandwidth = 500;
                                SamplingtimePeriodin100usec = 10;
                                e_ActualBandwidth = te_ActualBandwidth.E_500;
                            }
                            break;
                        case te_BMA120Bandwidth.BW400:
                            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                            {
                                Bandwidth = 75;
                                //Reading sample once in every 6.6 mSec
                                SamplingtimePeriodin100usec = 66;
                                e_ActualBandwidth = te_ActualBandwidth.E_75;
                            }
                            else
                            {
                                Bandwidth = 400;
                                SamplingtimePeriodin100usec = 12;
                                e_ActualBandwidth = te_ActualBandwidth.E_400;
                            }
                            break;
                        case te_BMA120Bandwidth.BW200:
                            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                            {
                                Bandwidth = 75;
                                //Reading sample once in every 6.6 mSec
                                SamplingtimePeriodin100usec = 66;
                                e_ActualBandwidth = te_ActualBandwidth.E_75;
                            }
                            else
                            {
                                Bandwidth = 200;
                                SamplingtimePeriodin100usec = 25;
                                e_ActualBandwidth = te_ActualBandwidth.E_200;
                            }
                            break;
                        // BW40 to BW10 are already below the 75 Hz limit, so they take the same
                        // values on every comm interface. For BW30, 1/60 s is about 16.67 ms,
                        // stored as 166.
                        case te_BMA120Bandwidth.BW40:
                            Bandwidth = 40;
                            SamplingtimePeriodin100usec = 125;
                            e_ActualBandwidth = te_ActualBandwidth.E_40;
                            break;
                        case te_BMA120Bandwidth.BW30:
                            Bandwidth = 30;
                            SamplingtimePeriodin100usec = 166;
                            e_ActualBandwidth = te_ActualBandwidth.E_30;
                            break;
                        case te_BMA120Bandwidth.BW20:
                            Bandwidth = 20;
                            SamplingtimePeriodin100usec = 250;
                            e_ActualBandwidth = te_ActualBandwidth.E_20;
                            break;
                        case te_BMA120Bandwidth.BW10:
                            Bandwidth = 10;
                            SamplingtimePeriodin100usec = 500;
                            e_ActualBandwidth = te_ActualBandwidth.E_10;
                            break;
                    }
                }
                else
                {
                    // With the RC filter off, the SC filter alone sets the rate. If eSCfilter, or
                    // e_Bandwidth_sxr in the branch above, holds a value with no case, none of the
                    // three fields change and the previous rate stays in force.
                    switch (eSCfilter)
                    {
                        case te_BMA120SCFilter.SC_1000:
                            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                            {
                                Bandwidth = 75;
                                //Reading sample once in every 6.6 mSec
                                SamplingtimePeriodin100usec = 66;
                                e_ActualBandwidth = te_ActualBandwidth.E_75;
                            }
                            else
                            {
                                Bandwidth = 1000;
                                //Reading sample once in every 500 uSec
                                SamplingtimePeriodin100usec = 05;
                                e_ActualBandwidth = te_ActualBandwidth.E_1000;
                            }
                            break;
                        case te_BMA120SCFilter.SC_600:
                            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                            {
                                Bandwidth = 75;
                                //Reading sample once in every 6.6 mSec
                                SamplingtimePeriodin100usec = 66;
                                e_ActualBandwidth = te_ActualBandwidth.E_75;
                            }
                            else
                            {
                                Bandwidth = 600;
                                SamplingtimePeriodin100usec = 8;
                                e_ActualBandwidth = te_ActualBandwidth.E_600;
                            }
                            break;
                        case te_BMA120SCFilter.SC_250:
                            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                            {
                                Bandwidth = 75;
                                //Reading sample once in every 6.6 mSec
                                SamplingtimePeriodin100usec = 66;
                                e_ActualBandwidth = te_ActualBandwidth.E_75;
                            }
                            else
                            {
                                Bandwidth = 250;
                                //Reading sample once in every 2.0 mSec
                                SamplingtimePeriodin100usec = 20;
                                e_ActualBandwidth = te_ActualBandwidth.E_250;
                            }
                            break;
                        case te_BMA120SCFilter.SC_150:
                            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                            {
                                Bandwidth = 75;
                                //Reading sample once in every 6.6 mSec
                                SamplingtimePeriodin100usec = 66;
                                e_ActualBandwidth = te_ActualBandwidth.E_75;
                            }
                            else
                            {
                                Bandwidth = 150;
                                //Reading sample once in every 3.3 mSec
                                SamplingtimePeriodin100usec = 33;
                                e_ActualBandwidth = te_ActualBandwidth.E_150;
                            }
                            break;
                         case te_BMA120SCFilter.SC_75:
                            Bandwidth = 75;
                            //Reading sample once in every 6.6 mSec
                             SamplingtimePeriodin100usec = 66;
                             e_ActualBandwidth = te_ActualBandwidth.E_75;
                            break;
                        case te_BMA120SCFilter.SC_50:
                            Bandwidth = 50;
                            //Reading sample once in every 10 mSec
                            SamplingtimePeriodin100usec = 100;
                            e_ActualBandwidth = te_ActualBandwidth.E_50;
                            break;
                    }
                }
            }
            else
            {
                // For a sensor interface other than 0 or I2C, the filter choices are ignored and
                // only the comm interface matters.
                if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    Bandwidth = 75;
                    SamplingtimePeriodin100usec = 66;
                    e_ActualBandwidth = te_ActualBandwidth.E_75;
                }
                else
                {
                    Bandwidth = 1000;
                    //Reading sample once in every 500 uSec
                    SamplingtimePeriodin100usec = 05;
                    e_ActualBandwidth = te_ActualBandwidth.E_1000;
                }
            }

            // Computed on every path, including when no case matched, in which case it comes from
            // the previous Bandwidth. For example, Bandwidth 75 gives 150 Hz, which matches the
            // 6.6 ms period.
            ReadOutRateInHz = (Bandwidth * 2);
        }


        /// <summary>
        /// Applies a new interrupt latch duration. Index 0 maps to Unlatched, indices 1 to 6 to the
        /// timed durations from 250 ms to 8 s, and index 7 to LatchedPermanantly. Any other index
        /// falls back to Unlatched. Like the sleep handler, it changes only the device setting and
        /// leaves the rate and plots alone.
        /// </summary>
        private void cbLatchDur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            switch (cbLatchDur.SelectedIndex)
            {
                case 0:
                    eLatchDur = te_BMA120LatchDur.Unlatched;
                    break;
                case 1:
                    eLatchDur = te_BMA120LatchDur.LatchDur_250ms;
                    break;
                case 2:
                    eLatchDur = te_BMA120LatchDur.LatchDur_500ms;
                    break;
                case 3:
                    eLatchDur = te_BMA120LatchDur.LatchDur_1s;
                    break;
                case 4:
                    eLatchDur = te_BMA120LatchDur.LatchDur_2s;
                    break;
                case 5:
                    eLatchDur = te_BMA120LatchDur.LatchDur_4s;
                    break;
                case 6:
                    eLatchDur = te_BMA120LatchDur.LatchDur_8s;
                    break;
                case 7:
                    eLatchDur = te_BMA120LatchDur.LatchedPermanantly;
                    break;
                default:
                    eLatchDur = te_BMA120LatchDur.Unlatched;
                    break;
            }

            if ((CProtocol.te_CommInterface)CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // eLatchDur keeps the new value even when this command returns false.
            if(!BMA120_SetLatchDur(eLatchDur))
            {
                MessageBox.Show("Latch Duration Selection failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Lets the user choose the graph background. The colour goes to both the main and
        /// interrupt plotters and to the label as a swatch. Cancelling the dialog leaves everything
        /// unchanged.
        /// </summary>
        private void lblGraphColor_Click(object sender, EventArgs e)
        {
            DialogResult xDialogResult = ColorSelector.ShowDialog(this);

            if (xDialogResult == DialogResult.OK)
            {
                ((Graph)BMA120_Plotter).GraphAreaColor = ColorSelector.Color;
                ((Graph)BMA120_Plotter_Intr).GraphAreaColor = ColorSelector.Color;
                lblGraphColor.BackColor = ColorSelector.Color;
                // The form is repainted at once only when Start is enabled or TimePerDiv equals
                // one of the two values tested. In every other case no explicit Refresh is made
                // here.
                if ((btnStart.Enabled) || ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Sets the trace colour of channel 0 of the main plotter only, leaving the interrupt
        /// plotter's channels unchanged. The Y and Z handlers below do the same for channels 1 and
        /// 2, with the same repaint rule.
        /// </summary>
        private void lblXColor_Click(object sender, EventArgs e)
        {
            DialogResult xDialogResult = ColorSelector.ShowDialog(this);

            if (xDialogResult == DialogResult.OK)
            {
                BMA120_Plotter.Channels[0].ChannelColor = ColorSelector.Color;
                lblXColor.BackColor = ColorSelector.Color;
                if ((btnStart.Enabled) || ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Colours channel 1 of the main plotter, shown by lblYColor.
        /// </summary>
        private void lblYColor_Click(object sender, EventArgs e)
        {
            DialogResult xDialogResult = ColorSelector.ShowDialog(this);

            if (xDialogResult == DialogResult.OK)
            {
                BMA120_Plotter.Channels[1].ChannelColor = ColorSelector.Color;
                lblYColor.BackColor = ColorSelector.Color;
                if ((btnStart.Enabled) || ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Colours channel 2 of the main plotter, shown by lblZColor.
        /// </summary>
        private void lblZColor_Click(object sender, EventArgs e)
        {
            DialogResult xDialogResult = ColorSelector.ShowDialog(this);

            if (xDialogResult == DialogResult.OK)
            {
                BMA120_Plotter.Channels[2].ChannelColor = ColorSelector.Color;
                lblZColor.BackColor = ColorSelector.Color;
                if ((btnStart.Enabled) || ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
                {
                    this.Refresh();
                }
            }
        }
    }
}
