/*
 * Pushes accelerometer settings chosen in the form's controls to the sensor and keeps the display
 * in step with them. Every handler is skipped while bManuallyChanged is true. Otherwise a handler
 * maps the control's value to an enum or byte. On the serial (E_COM) interface it then calls
 * CheckForDataAcquisition. Next it calls the matching SMB380_Set* method and shows a message box
 * if that returns false. On success the g-range handler rebuilds the y-axis limits and restarts
 * both plotters, and the bandwidth handler derives the read-out rate through m_AssignBandwidth
 * before restarting them. The threshold and hysteresis handlers turn the raw byte into g using the
 * current GRange, so they depend on GRange being set by the range handler.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;                      //Command compatibility with terminal
using System.Threading;                     //For sleeping thread.
using System.Diagnostics;                   //Stopwatch for timing

using IxdeDex;
using GraphComponents_BMA14x;


namespace DevelopmentDesktop
{
    public partial class CBMA020 : DevelopmentDesktop.CSensor
        {
        #region General_Routines
        //     --------------------
        //
        /// <summary>
        /// used to change g - range via sensor corresponding to tb-value
        /// </summary>
        private void tbGRange_Scroll(object sender, EventArgs e)
            {
            // The whole handler runs only while bManuallyChanged is false. When the flag is true,
            // neither the sensor nor any field or control is touched.
            if (bManuallyChanged == false)
                {
                //g-Range in different bits

                switch (tbGRange.Value)
                    {
                    // Track bar positions are inverted relative to range: 2 selects ±2 g, 1
                    // selects ±4 g and 0 selects ±8 g. Any other value falls back to ±2 g. eGRange
                    // is assigned here, before the sensor call, so it holds the requested range
                    // even if the write fails.
                    case 2: eGRange = te_SMB380GRange.G2;
                        break;
                    case 1: eGRange = te_SMB380GRange.G4;
                        break;
                    case 0: eGRange = te_SMB380GRange.G8;
                        break;
                    default: eGRange = te_SMB380GRange.G2;
                        break;
                    }
                // The initial true is overwritten by the SMB380_SetRange result before it is read.
                bool bReturnValue = true;
                //if UART interface - terminate data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                    // On the serial interface, CheckForDataAcquisition runs before the register
                    // write. On any other interface the write goes straight ahead.
                    CheckForDataAcquisition(sender, e);
                    }
                bReturnValue = SMB380_SetRange(eGRange);
                // On failure only eGRange has changed. GRange, GRangeInByte, the y-axis boxes and
                // the plotters keep their previous values.
                if (bReturnValue == false)
                    {
                    MessageBox.Show("g Range Selection Failed \n" +
                                        "Please Retry", "Error");
                    }
                else
                    {
                    // Activate flag to avoid evaluation of unwanted events
                        bMinMaxModified = true;


                    // Uses the same position-to-range mapping as the first switch, so GRange (2, 4
                    // or 8) and GRangeInByte (0, 1 or 2) always agree with eGRange when the write
                    // succeeded.
                    switch (tbGRange.Value)
                        {
                        case 2:     // ±2 g-Range
                            GRange = 2;
                            GRangeInByte = 0;
                            // Limits depend on the current y-axis unit. If eYAxisUnits matches
                            // none of the three units, only GRange and GRangeInByte change. Bounds
                            // are assigned before Value because NumericUpDown throws when Value is
                            // set outside Minimum..Maximum.
                            if (eYAxisUnits == YAxisUnits.g)
                                {
                                // In g the upper box spans -1.80 to 2.00 and the lower box spans
                                // -2.0 to 1.8. Each inner bound is one 0.20 increment short of the
                                // full range, so neither box can reach the other's outer extreme.
                                nYMax.Maximum = 2.00M;
                                nYMax.Minimum = -1.80M;
                                nYMax.Value = 2.00M;
                                nYMax.Increment = 0.20M;
                                nYMax.DecimalPlaces = 2;
                                nYMin.Maximum = 1.8M;
                                nYMin.Minimum = -2.0M;
                                nYMin.Value = -2.0M;
                                nYMin.Increment = 0.20M;
                                nYMin.DecimalPlaces = 2;

                                }
                            else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                                {
                                // The m/s² limits are the g limits multiplied by ten: 2 g gives
                                // ±20.00 with inner bounds of ±19.80, keeping the same 0.20 step.
                                nYMax.Maximum = 20.00M;
                                nYMax.Minimum = -19.80M;
                                nYMax.Value = 20.0M;
                                nYMax.DecimalPlaces = 2;
                                nYMax.Increment = 0.20M;
                                nYMin.Maximum = 19.80M;
                                nYMin.Minimum = -20.00M;
                                nYMin.Value = -20.0M;
                                nYMin.DecimalPlaces = 2;
                                nYMin.Increment = 0.20M;

                                }
                            else if (eYAxisUnits == YAxisUnits.LSB)
                                {
                                // In LSB the limits are ±512 whatever the range, with a step of
                                // 16. The inner bounds are -512+16 = -496 and 512-16 = 496, one
                                // step from the outer ends.
                                nYMax.Maximum = 512;
                                nYMax.Minimum = -512 + 16;
                                nYMax.Value = 512;
                                nYMax.DecimalPlaces = 0;
                                nYMax.Increment = 16;
                                nYMin.Maximum = +512 - 16;
                                nYMin.Minimum = -512;
                                nYMin.Value = -512;
                                nYMin.DecimalPlaces = 0;
                                nYMin.Increment = 16;
                                }
                            break;
                        // ±4 g case: the g limits double to ±4.00 with inner bounds of ±3.80, the
                        // m/s² limits become ±40.00, and the LSB limits stay at ±512.
                        case 1:     // ±4 g-Range
                            GRange = 4;
                            GRangeInByte = 1;
                            if (eYAxisUnits == YAxisUnits.g)
                                {
                                nYMax.Maximum = 4.00M;
                                nYMax.Minimum = -3.80M;
                                nYMax.Value = 4.00M;
                                nYMax.Increment = 0.20M;
                                nYMax.DecimalPlaces = 2;
                                nYMin.Maximum = 3.8M;
                                nYMin.Minimum = -4.0M;
                                nYMin.Value = -4.0M;
                                nYMin.Increment = 0.20M;
                                nYMin.DecimalPlaces = 2;
                                }
                            else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                                {
                                nYMax.Maximum = 40.00M;
                                nYMax.Minimum = -39.80M;
                                nYMax.Value = 40.0M;
                                nYMax.DecimalPlaces = 2;
                                nYMax.Increment = 0.20M;
                                nYMin.Maximum = 39.80M;
                                nYMin.Minimum = -40.00M;
                                nYMin.Value = -40.0M;
                                nYMin.DecimalPlaces = 2;
                                nYMin.Increment = 0.20M;
                                }
                            else if (eYAxisUnits == YAxisUnits.LSB)
                                {
                                nYMax.Maximum = 512;
                                nYMax.Minimum = -512 + 16;
                                nYMax.Value = 512;
                                nYMax.DecimalPlaces = 0;
                                nYMax.Increment = 16;
                                nYMin.Maximum = +512 - 16;
                                nYMin.Minimum = -512;
                                nYMin.Value = -512;
                                nYMin.DecimalPlaces = 0;
                                nYMin.Increment = 16;
                                }
                            break;
                        // ±8 g case: g limits of ±8.00 (inner ±7.80) and m/s² limits of ±80.00
                        // (inner ±79.80). The LSB limits are again unchanged at ±512.
                        case 0:     //±8 g-Range
                            GRange = 8;
                            GRangeInByte = 2;
                            if (eYAxisUnits == YAxisUnits.g)
                                {
                                nYMax.Maximum = 8.00M;
                                nYMax.Minimum = -7.80M;
                                nYMax.Value = 8.00M;
                                nYMax.Increment = 0.20M;
                                nYMax.DecimalPlaces = 2;
                                nYMin.Maximum = 7.8M;
                                nYMin.Minimum = -8.0M;
                                nYMin.Value = -8.0M;
                                nYMin.Increment = 0.20M;
                                nYMin.DecimalPlaces = 2;

                                }
                            else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                                {
                                nYMax.Maximum = 80.00M;
                                nYMax.Minimum = -79.80M;
                                nYMax.Value = 80.0M;
                                nYMax.DecimalPlaces = 2;
                                nYMax.Increment = 0.20M;
                                nYMin.Maximum = 79.80M;
                                nYMin.Minimum = -80.00M;
                                nYMin.Value = -80.0M;
                                nYMin.DecimalPlaces = 2;
                                nYMin.Increment = 0.20M;

                                }
                            else if (eYAxisUnits == YAxisUnits.LSB)
                                {
                                nYMax.Maximum = 512;
                                nYMax.Minimum = -512 + 16;
                                nYMax.Value = 512;
                                nYMax.DecimalPlaces = 0;
                                nYMax.Increment = 16;
                                nYMin.Maximum = +512 - 16;
                                nYMin.Minimum = -512;
                                nYMin.Value = -512;
                                nYMin.DecimalPlaces = 0;
                                nYMin.Increment = 16;
                                }
                            break;

                        // Mirrors the ±2 g case, so an unexpected track bar value ends in the same
                        // state as position 2, matching the first switch's fallback.
                        default:    //±2 g-Range
                            GRange = 2;
                            GRangeInByte = 0;
                            if (eYAxisUnits == YAxisUnits.g)
                                {
                                nYMax.Maximum = 2.00M;
                                nYMax.Minimum = -1.80M;
                                nYMax.Value = 2.00M;
                                nYMax.Increment = 0.20M;
                                nYMax.DecimalPlaces = 2;
                                nYMin.Maximum = 1.8M;
                                nYMin.Minimum = -2.0M;
                                nYMin.Value = -2.0M;
                                nYMin.Increment = 0.20M;
                                nYMin.DecimalPlaces = 2;
                                }
                            else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                                {
                                nYMax.Maximum = 20.00M;
                                nYMax.Minimum = -19.80M;
                                nYMax.Value = 20.0M;
                                nYMax.DecimalPlaces = 2;
                                nYMax.Increment = 0.20M;
                                nYMin.Maximum = 19.80M;
                                nYMin.Minimum = -20.00M;
                                nYMin.Value = -20.0M;
                                nYMin.DecimalPlaces = 2;
                                nYMin.Increment = 0.20M;
                                }
                            else if (eYAxisUnits == YAxisUnits.LSB)
                                {
                                nYMax.Maximum = 512;
                                nYMax.Minimum = -512 + 16;
                                nYMax.Value = 512;
                                nYMax.DecimalPlaces = 0;
                                nYMax.Increment = 16;
                                nYMin.Maximum = +512 - 16;
                                nYMin.Minimum = -512;
                                nYMin.Value = -512;
                                nYMin.DecimalPlaces = 0;
                                nYMin.Increment = 16;
                                }
                            break;
                        }

                    //release flag, no events evaluted afterwards
                    bMinMaxModified = false;
                    // bMinMaxModified is already false here. The plotter's float limits are copied
                    // from the boxes' decimal Values just set, for example -2.0 and 2.0 for ±2 g
                    // in g units.
                    SMB380_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                    SMB380_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                    // Called after the plotter limits are set and before the labels are refreshed.
                    // The labels below print the cached g-valued fields as they stand once it
                    // returns.
                    m_ChangeRangeSettings();


                    // Update label values.
                    txtLGThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGThresholdInG) + " g ";
                    // Durations are printed as the raw byte with no scaling by range, for example
                    // a stored 150 becomes "150 ms ".
                    txtLGDuration_Ms.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", LGDuration) + " ms ";
                    txtLGHysteresis_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
                    // The high-g threshold and hysteresis labels use the same cached fields that
                    // nHGThreshold_ValueChanged and nHGHysteresis_ValueChanged fill in.
                    txtHGThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGThresholdInG) + " g ";
                    txtHGDuration_Ms.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", HGDuration) + " ms ";
                    txtHGHysteresis_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
                    txtAnyMotionThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dAnyMotionThresholdInG) + " g ";

                    //Set Range for Sensor Display
                    SMB380_Plotter.GRange = GRange;
                    // Every channel gets the same GRange as the plotter itself, so the channels
                    // and the plotter all scale with one range.
                    foreach (GraphComponents_BMA14x.Channel c in SMB380_Plotter.Channels)
                        c.GRange = GRange;

                    //Set Flags for Plotter update
                    SMB380_Plotter.V_bUpdateYAxis = true;

                    // The y-axis update flag is set before these redraws, so both plotters refresh
                    // with the new limits.
                    SMB380_Plotter.UpdateDisplay();
                    SMB380_Plotter_Intr.UpdateDisplay();

                    //Restart Display
                    SMB380_Plotter.Reset();
                    // Reset to zero between Reset and Start, so the restarted plot begins with no
                    // gridline offset.
                    GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                    SMB380_Plotter.Start();
                    SMB380_Plotter_Intr.Reset();
                    SMB380_Plotter_Intr.Start();
                    }
                }
            }

        /// <summary>
        /// Setting TrackBar.Value in code does not raise the Scroll event, so the scroll handler is
        /// called directly. This performs the full range change for ±2 g.
        /// </summary>
        private void lbl2G_Click(object sender, EventArgs e)
            {
            // Checked here as well, so the track bar is not moved while bManuallyChanged is true.
            if (bManuallyChanged == false)
                {
                // Call Scroll routine
                tbGRange.Value = 2;
                tbGRange_Scroll(sender, e);
                }
            }

        /// <summary>
        /// Same pattern as the ±2 g label, using position 1, which the scroll handler maps to ±4 g.
        /// </summary>
        private void lbl4G_Click(object sender, EventArgs e)
            {
            if (bManuallyChanged == false)
                {
                // Call Scroll routine
                tbGRange.Value = 1;
                tbGRange_Scroll(sender, e);
                }
            }

        /// <summary>
        /// Same pattern as the ±2 g label, using position 0, which the scroll handler maps to ±8 g.
        /// </summary>
        private void lbl8G_Click(object sender, EventArgs e)
            {
            if (bManuallyChanged == false)
                {
                // Call Scroll routine
                tbGRange.Value = 0;
                tbGRange_Scroll(sender, e);
                }
            }


        /// <summary>
        /// Maps list entries 0 to 3 to WAKEUP20, WAKEUP80, WAKEUP320 and WAKEUP2560. Any other
        /// index, including -1 when nothing is selected, falls back to WAKEUP20.
        /// </summary>
        private void cbWakeUp_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (bManuallyChanged == false)
                {
                switch (cbWakeUp.SelectedIndex)
                    {
                    case 0:
                        eWakeUpPause = te_WakeUpPause.WAKEUP20;
                        break;
                    case 1:
                        eWakeUpPause = te_WakeUpPause.WAKEUP80;
                        break;
                    case 2:
                        eWakeUpPause = te_WakeUpPause.WAKEUP320;
                        break;
                    case 3:
                        eWakeUpPause = te_WakeUpPause.WAKEUP2560;
                        break;
                    default:
                        eWakeUpPause = te_WakeUpPause.WAKEUP20;
                        break;
                    }
                //if UART interface - terminate data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                    CheckForDataAcquisition(sender, e);
                    }
                // The initial true is replaced by the result of SMB380_SetWakeUpPause before it is
                // tested.
                bool bReturnValue = true;
                bReturnValue = SMB380_SetWakeUpPause(eWakeUpPause);
                if (bReturnValue == false)
                    {
                    MessageBox.Show("WakeUpPause Selection Failed \n" + "Please Retry", "Error");
                    }
                else
                    {
                    // WakeUpPauseInByte is updated only after a successful write. It equals the
                    // list index 0 to 3, or 0 for any other index, matching the enum fallback
                    // above.
                    switch (cbWakeUp.SelectedIndex)
                        {
                        case 0:
                            WakeUpPauseInByte = 0x00;
                            break;
                        case 1:
                            WakeUpPauseInByte = 0x01;
                            break;
                        case 2:
                            WakeUpPauseInByte = 0x02;
                            break;
                        case 3:
                            WakeUpPauseInByte = 0x03;
                            break;
                        default:
                            WakeUpPauseInByte = 0x00;
                            break;
                        }
                    }
                }
            }

        /// <summary>
        /// Sends the requested bandwidth to the sensor. On success it recalculates the read-out
        /// rate and plot timing, then restarts both plotters.
        /// </summary>
        private void cbBandwidth_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (bManuallyChanged == false)
                {
                // Entries 0 to 6 map in order to BW25, BW50, BW100, BW190, BW375, BW750 and
                // BW1500. Any other index, including -1, gives BW25.
                switch (cbBandwidth.SelectedIndex)
                    {
                    case 0:
                        eBandwidth = te_SMB380Bandwidth.BW25;
                        break;
                    case 1:
                        eBandwidth = te_SMB380Bandwidth.BW50;
                        break;
                    case 2:
                        eBandwidth = te_SMB380Bandwidth.BW100;
                        break;
                    case 3:
                        eBandwidth = te_SMB380Bandwidth.BW190;
                        break;
                    case 4:
                        eBandwidth = te_SMB380Bandwidth.BW375;
                        break;
                    case 5:
                        eBandwidth = te_SMB380Bandwidth.BW750;
                        break;
                    case 6:
                        eBandwidth = te_SMB380Bandwidth.BW1500;
                        break;
                    default:
                        eBandwidth = te_SMB380Bandwidth.BW25;
                        break;
                    }
                //if UART interface - terminate data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                    {
                    CheckForDataAcquisition(sender, e);
                    }
                bool bReturnValue = true;
                // The sensor receives the requested eBandwidth even on the serial interface.
                // m_AssignBandwidth can then cap e_ActualBandwidth, so the two may differ:
                // selecting BW750 over E_COM writes BW750 but plots with BW100 timing.
                bReturnValue = SMB380_SetBandwidth(eBandwidth);
                // On success, m_AssignBandwidth must run before SetPlotSettings, because
                // SetPlotSettings is passed the e_ActualBandwidth that m_AssignBandwidth has just
                // set.
                if (bReturnValue == false)
                    {
                    MessageBox.Show("Bandwidth Selection Failed \n" + "Please Retry", "Error");
                    }
                else
                    {
                    // Correlate actual value with legal hardware values.
                    m_AssignBandwidth();

                    // Set Properties of SMB380_Plotter.
                    SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

                    //Restart Display
                    SMB380_Plotter.Reset();
                    // The restart sequence matches the one in the g-range handler: the gridline
                    // offset goes to zero between Reset and Start, and the interrupt plotter
                    // restarts after the main one.
                    GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                    SMB380_Plotter.Start();
                    SMB380_Plotter_Intr.Reset();
                    SMB380_Plotter_Intr.Start();
                    }
                }
            }

        /// <summary>
        /// Derives the read-out rate from the list index alone. The rate is twice the bandwidth,
        /// and ReadOutRateInHundredsOfus is 10000 divided by the rate in Hz, truncated. For
        /// example, 380 Hz gives 26.3, stored as 26, and 3000 Hz gives 3.33, stored as 3.
        /// </summary>
        private void m_AssignBandwidth()
            {
            // Correlate actual value with legal hardware values.
            switch (cbBandwidth.SelectedIndex)
                {
                // 25 Hz bandwidth is read at 50 Hz, a 20 ms period, which is 200 steps of 100 µs.
                case 0:
                    ReadOutRateInHz = 50;
                    ReadOutRateInHundredsOfus = 200;
                    e_ActualBandwidth = te_SMB380Bandwidth.BW25;
                    break;
                case 1:
                    ReadOutRateInHz = 100;
                    ReadOutRateInHundredsOfus = 100;
                    e_ActualBandwidth = te_SMB380Bandwidth.BW50;
                    break;
                // 100 Hz bandwidth is read at 200 Hz, a period of 5 ms or 50 steps. This is the
                // highest rate allowed on the serial interface.
                case 2:
                    ReadOutRateInHz = 200;
                    ReadOutRateInHundredsOfus = 50;
                    e_ActualBandwidth = te_SMB380Bandwidth.BW100;
                    break;
                // Over E_COM, entries 3 to 6 are all capped to the entry 2 values (200 Hz, 50,
                // BW100). Only other interfaces get the higher rates.
                case 3:
                    //Restrictions due to UART-speed
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                        {
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW100;
                        }
                    else
                        {
                        // 190 Hz bandwidth is read at 380 Hz; 10000/380 = 26.3 is stored as 26.
                        ReadOutRateInHz = 380;
                        ReadOutRateInHundredsOfus = 26;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW190;
                        }
                    break;
                case 4:
                    //Restrictions UART-speed
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW100;
                        }
                    else
                        {
                        // 375 Hz bandwidth is read at 750 Hz; 10000/750 = 13.3 is stored as 13.
                        ReadOutRateInHz = 750;
                        ReadOutRateInHundredsOfus = 13;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW375;
                        }
                    break;
                case 5:
                    //Restrictions UART-speed
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                        {
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW100;
                        }
                    else
                        {
                        // 750 Hz bandwidth is read at 1500 Hz; 10000/1500 = 6.67 is truncated to
                        // 6.
                        ReadOutRateInHz = 1500;
                        ReadOutRateInHundredsOfus = 6;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW750;
                        }
                    break;
                case 6:
                    //Restrictions UART-speed
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW100;
                        }
                    else
                        {
                        // 1500 Hz bandwidth is read at 3000 Hz; 10000/3000 = 3.33 is stored as 3.
                        ReadOutRateInHz = 3000;
                        ReadOutRateInHundredsOfus = 3;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW1500;
                        }
                    break;
                // An unexpected index, including -1, gets the same values as entry 0.
                default:
                    ReadOutRateInHz = 50;
                    ReadOutRateInHundredsOfus = 200;
                    e_ActualBandwidth = te_SMB380Bandwidth.BW25;
                    break;
                }
            }
        #endregion

        #region Control_Low_g_Detection_Routines
        //     ------------------------------------
        //
        private void nLGThreshold_ValueChanged(object sender, EventArgs e)
            {
            // The field, the g value and the label are all updated before the sensor write, so
            // they show the new threshold even when the write fails.
            if (bManuallyChanged == false)
                {
                // Convert.ToByte rounds a fractional decimal to the nearest integer, with halves
                // going to even, and throws OverflowException outside 0 to 255.
                LGThreshold = Convert.ToByte(nLGThreshold.Value);
                // One threshold step is GRange/256 g: at ±2 g a raw value of 128 gives 128*2/256 =
                // 1.000 g, and at ±8 g the same 128 gives 4.000 g.
                dLGThresholdInG = LGThreshold * GRange / 256.0;
                txtLGThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGThresholdInG) + " g ";
                //if UART - interface, stop data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                    {
                    CheckForDataAcquisition(sender, e);
                    }
                if (SMB380_SetLowGThreshold(LGThreshold) == false)
                    {
                    MessageBox.Show("Low-g-Threshold Selection failed \n" +
                                    "Please Retry", "Error");
                    }
                }
            }

        private void nLGDuration_ValueChanged(object sender, EventArgs e)
            {
            if (bManuallyChanged == false)
                {
                // The duration is stored and labelled as the raw byte in milliseconds. Unlike the
                // thresholds, it does not depend on GRange.
                LGDuration = Convert.ToByte(nLGDuration.Value);
                txtLGDuration_Ms.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", LGDuration) + " ms ";
                //if UART - interface, stop data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                    {
                    CheckForDataAcquisition(sender, e);
                    }
                if (SMB380_SetLowGDuration(LGDuration) == false)
                    {
                    MessageBox.Show("Low-g-Duration Selection failed \n" +
                                    "Please Retry", "Error");
                    }
                }
            }

        private void nLGHysteresis_ValueChanged(object sender, EventArgs e)
            {
            if (bManuallyChanged == false)
                {
                // Hysteresis uses a coarser step of GRange/32 g: a raw 4 at ±2 g gives 4*2/32 =
                // 0.250 g, and at ±8 g it gives 1.000 g.
                LGHysteresis = Convert.ToByte(nLGHysteresis.Value);
                dLGHysteresisInG = LGHysteresis * GRange / 32.0;
                txtLGHysteresis_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
                //if UART - interface, stop data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                    {
                    CheckForDataAcquisition(sender, e);
                    }
                if (SMB380_SetLowGHysteresis(LGHysteresis) == false)
                    {
                    MessageBox.Show("Low-g-Hysteresis Selection failed \n" +
                                    "Please Retry", "Error");
                    }
                }
            }

        /// <summary>
        /// Entries 0 to 3 map to RESET, COUNTDOWN1LSB, COUNTDOWN2LSB and COUNTDOWN3LSB. Any other
        /// index gives RESET.
        /// </summary>
        private void cbLowGCountdown_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (bManuallyChanged == false)
                {
                switch (cbLowGCountdown.SelectedIndex)
                    {
                    case 0:
                        eLGCountdown = te_SMB380CountDown.RESET;
                        break;
                    case 1:
                        eLGCountdown = te_SMB380CountDown.COUNTDOWN1LSB;
                        break;
                    case 2:
                        eLGCountdown = te_SMB380CountDown.COUNTDOWN2LSB;
                        break;
                    case 3:
                        eLGCountdown = te_SMB380CountDown.COUNTDOWN3LSB;
                        break;
                    default:
                        eLGCountdown = te_SMB380CountDown.RESET;
                        break;
                    }
                //if UART interface - stop data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                    {
                    CheckForDataAcquisition(sender, e);
                    }
                bool bReturnValue = true;
                bReturnValue = SMB380_SetLowGCountDown(eLGCountdown);
                if (bReturnValue == false)
                    {
                    MessageBox.Show("Low-g Countdown Selection Failed \n" + "Please Retry", "Error");
                    }
                else
                    {
                    // LGCountDownInByte is set only when the write succeeds. It equals the index 0
                    // to 3, or 0 otherwise, consistent with the RESET fallback.
                    switch (cbLowGCountdown.SelectedIndex)
                        {
                        case 0:
                            LGCountDownInByte = 0x00;
                            break;
                        case 1:
                            LGCountDownInByte = 0x01;
                            break;
                        case 2:
                            LGCountDownInByte = 0x02;
                            break;
                        case 3:
                            LGCountDownInByte = 0x03;
                            break;
                        default:
                            LGCountDownInByte = 0x00;
                            break;
                        }
                    }
                }
            }

        #endregion

        #region Control_High_g_Detection_Routines
        //     ------------------------------------
        //
        private void nHGThreshold_ValueChanged(object sender, EventArgs e)
            {
            // Uses the same scale as the low-g threshold, GRange/256 g per step: a raw 200 at ±4 g
            // gives 200*4/256 = 3.125 g.
            if (bManuallyChanged == false)
                {
                HGThreshold = Convert.ToByte(nHGThreshold.Value);
                dHGThresholdInG = HGThreshold * GRange / 256.0;
                txtHGThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGThresholdInG) + " g ";

                //if UART - interface, stop data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                    {
                    CheckForDataAcquisition(sender, e);
                    }
                if (SMB380_SetHighGThreshold(HGThreshold) == false)
                    {
                    MessageBox.Show("High-g-Threshold Selection failed \n" +
                                    "Please Retry", "Error");
                    }
                }
            }

        private void nHGDuration_ValueChanged(object sender, EventArgs e)
            {
            if (bManuallyChanged == false)
                {
                // Stored and labelled as raw milliseconds, as for the low-g duration. The label
                // updates even if the sensor write fails.
                HGDuration = Convert.ToByte(nHGDuration.Value);
                txtHGDuration_Ms.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", HGDuration) + " ms ";
                //if UART - interface, stop data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                    {
                    CheckForDataAcquisition(sender, e);
                    }
                if (SMB380_SetHighGDuration(HGDuration) == false)
                    {
                    MessageBox.Show("High-g-Duration Selection failed \n" +
                                    "Please Retry", "Error");
                    }
                }
            }

        private void nHGHysteresis_ValueChanged(object sender, EventArgs e)
            {
            if (bManuallyChanged == false)
                {
                // Uses a step of GRange/32 g, as for low-g hysteresis: a raw 10 at ±4 g gives
                // 10*4/32 = 1.250 g.
                HGHysteresis = Convert.ToByte(nHGHysteresis.Value);
                dHGHysteresisInG = HGHysteresis * GRange / 32.0;
                txtHGHysteresis_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
                //if UART - interface, stop data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                    {
                    CheckForDataAcquisition(sender, e);
                    }
                if (SMB380_SetHighGHysteresis(HGHysteresis) == false)
                    {
                    MessageBox.Show("High-g-Hysteresis Selection failed \n" +
                                    "Please Retry", "Error");
                    }
                }
            }

        private void cbHighGCountdown_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (bManuallyChanged == false)
                {
                // Uses the same index-to-countdown mapping and RESET fallback as the low-g
                // countdown handler.
                switch (cbHighGCountdown.SelectedIndex)
                    {
                    case 0:
                        eHGCountdown = te_SMB380CountDown.RESET;
                        break;
                    case 1:
                        eHGCountdown = te_SMB380CountDown.COUNTDOWN1LSB;
                        break;
                    case 2:
                        eHGCountdown = te_SMB380CountDown.COUNTDOWN2LSB;
                        break;
                    case 3:
                        eHGCountdown = te_SMB380CountDown.COUNTDOWN3LSB;
                        break;
                    default:
                        eHGCountdown = te_SMB380CountDown.RESET;
                        break;
                    }
                //if UART interface - stop data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                    {
                    CheckForDataAcquisition(sender, e);
                    }
                bool bReturnValue = true;
                bReturnValue = SMB380_SetHighGCountDown(eHGCountdown);
                if (bReturnValue == false)
                    {
                    MessageBox.Show("High-g Countdown Selection Failed \n" + "Please Retry", "Error");
                    }
                else
                    {
                    // HGCountDownInByte is set only after a successful write, using the index 0 to
                    // 3, or 0 otherwise.
                    switch (cbHighGCountdown.SelectedIndex)
                        {
                        case 0:
                            HGCountDownInByte = 0x00;
                            break;
                        case 1:
                            HGCountDownInByte = 0x01;
                            break;
                        case 2:
                            HGCountDownInByte = 0x02;
                            break;
                        case 3:
                            HGCountDownInByte = 0x03;
                            break;
                        default:
                            HGCountDownInByte = 0x00;
                            break;
                        }
                    }
                }
            }


        #endregion

        #region Control_Any_Motion_Detection_Routines
        //     ------------------------------------
        //
        private void nAnyMotionThreshold_ValueChanged(object sender, EventArgs e)
            {
            if (bManuallyChanged == false)
                {
                // Any-motion uses a divisor of 128, so one step is GRange/128 g, twice the
                // threshold step: a raw 64 at ±2 g gives 64*2/128 = 1.000 g.
                AnyMotionThreshold = Convert.ToByte(nAnyMotionThreshold.Value);
                dAnyMotionThresholdInG = AnyMotionThreshold * GRange / 128.0;
                // The label and the cached g value change before the sensor write, so they keep
                // the new value if SMB380_SetAnyMotionThreshold fails.
                txtAnyMotionThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dAnyMotionThresholdInG) + " g ";
                //if UART - interface, stop data transfer first
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
                    {
                    CheckForDataAcquisition(sender, e);
                    }
                if (SMB380_SetAnyMotionThreshold(AnyMotionThreshold) == false)
                    {
                    MessageBox.Show("Any-Motion-Threshold Selection Failed \n" +
                                    "Please Retry", "Error");
                    }
                }
            }
        #endregion
        }



}
