/*
 * Handles the WinForms controls for the SMB380 sensor settings, the interrupt enables and the plot
 * appearance. A setting handler returns at once while bManuallyChanged is set. Otherwise it maps
 * the control's value to an enum or byte and, on the COM interface, calls CheckForDataAcquisition
 * before sending the setting with the matching SMB380_ method. A failed send shows a message box.
 * On success, some handlers also store a byte copy of the accepted setting. Bandwidth and
 * time-per-division changes recompute the plot settings and reset and restart both plotters, in
 * that order. The colour handlers and the time-per-division handler never send anything to the
 * sensor.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace DevelopmentDesktop
{
    public partial class CSMB380 : CSensor
    {

        #region Event_Handlers

        #region Control
        /// <summary>
        /// Sets g-Range to 2g by moving the track bar to the appropriate position
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl2G_Click(object sender, EventArgs e)
        {
            // While bManuallyChanged is set, every sensor-setting handler here does nothing, so a
            // control can be changed without a command reaching the sensor. The track bar
            // positions run in reverse of the range: 2 is the smallest range and 0 the largest.
            if (bManuallyChanged) return;
            tbGRange.Value = 2;
            // tbGRange_Scroll is called directly because setting TrackBar.Value in code does not
            // raise the Scroll event, which fires only on user movement.
            tbGRange_Scroll(sender, e);
        }

        /// <summary>
        /// Sets g-Range to 4g by moving the track bar to the appropriate position
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl4G_Click(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            tbGRange.Value = 1;
            // Position 1 is the middle of the three track bar stops. The Scroll handler is called
            // by hand for the same reason as in lbl2G_Click.
            tbGRange_Scroll(sender, e);
        }

        /// <summary>
        /// Sets g-Range to 8g by moving the track bar to the appropriate position
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl8G_Click(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Position 0 is the end of the bar that lbl8G stands for, the widest range.
            tbGRange.Value = 0;
            tbGRange_Scroll(sender, e);
        }

        /// <summary>
        /// Sets the WakeUpPause Value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbWakeUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index order must match te_WakeUpPause order 20, 80, 320, 2560. An
            // unexpected index, such as -1 when nothing is selected, falls back to WAKEUP20.
            if (bManuallyChanged) return;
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
            // On the COM interface the acquisition check runs before the register write. Other
            // interfaces skip it.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            Boolean bSuccess = true;
            // eWakeUpPause has already been overwritten by this point, so after a failed write it
            // no longer matches what the sensor holds. WakeUpPauseInByte is left unchanged.
            bSuccess = SMB380_SetWakeUpPause(eWakeUpPause);
            if (bSuccess == false)
            {
                MessageBox.Show("WakeUpPause Selection Failed \nPlease Retry", "Error");
            }
            else
            {
                // WakeUpPauseInByte is the combo index, 0 to 3, stored only after the sensor
                // accepted the value. It therefore always reflects the last pause that was written
                // successfully; the default case maps an odd index to 0.
                switch (cbWakeUp.SelectedIndex)
                {
                    case 0:
                        WakeUpPauseInByte = 0;
                        break;
                    case 1:
                        WakeUpPauseInByte = 1;
                        break;
                    case 2:
                        WakeUpPauseInByte = 2;
                        break;
                    case 3:
                        WakeUpPauseInByte = 3;
                        break;
                    default:
                        WakeUpPauseInByte = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the badnwidth value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0 to 6 map in order to BW25 through BW1500, and any other index falls back
            // to BW25. eBandwidth is what is sent to the sensor, even on COM, where plotting later
            // uses a capped rate.
            if (bManuallyChanged) return;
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
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            Boolean bSuccess = true;
            // If the write fails, the read-out rate, plot scale and plotters are left as they
            // were.
            bSuccess = SMB380_SetBandwidth(eBandwidth);
            if (bSuccess == false)
            {
                MessageBox.Show("Bandwidth Selection Failed \nPlease Retry", "Error");
            }
            else
            {
                // m_AssignBandwidth must run before SetPlotSettings, because it fills
                // e_ActualBandwidth, which the plot settings are based on.
                m_AssignBandwidth();
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

                // The initial grid offset is zeroed between Reset and Start so the restarted trace
                // begins at the left edge with the new rate. The interrupt plotter is then reset
                // and started the same way.
                SMB380_Plotter.Reset();
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                SMB380_Plotter.Start();

                SMB380_Plotter_Intr.Reset();
                SMB380_Plotter_Intr.Start();
            }

        }

        /// <summary>
        /// Assigns the Read Out Rate Based on Bandwidth Selected
        /// </summary>
        private void m_AssignBandwidth()
        {
            // Derives the host read-out rate from the bandwidth combo. ReadOutRateInHz is twice
            // the bandwidth, and ReadOutRateInHundredsOfus is 10000 / ReadOutRateInHz truncated,
            // the sample period in 100 µs units. For example, index 0 gives 50 Hz and 200, that is
            // 20 ms. e_ActualBandwidth records the bandwidth the plot really uses, which can
            // differ from what was sent to the sensor.
            switch (cbBandwidth.SelectedIndex)
            {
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
                case 2:
                    ReadOutRateInHz = 200;
                    ReadOutRateInHundredsOfus = 50;
                    e_ActualBandwidth = te_SMB380Bandwidth.BW100;
                    break;
                case 3:
                    // On COM, bandwidths above BW100 are capped at 200 Hz and BW100, so on that
                    // interface indices 3 to 6 all plot like index 2.
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        // 10000 / 380 = 26.3, stored truncated as 26, about 2.6 ms per sample.
                        ReadOutRateInHz = 380;
                        ReadOutRateInHundredsOfus = 26;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW190;
                    }
                    break;
                case 4:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        // 10000 / 750 = 13.3, truncated to 13.
                        ReadOutRateInHz = 750;
                        ReadOutRateInHundredsOfus = 13;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW375;
                    }
                    break;
                case 5:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        // 10000 / 1500 = 6.67 is truncated, not rounded, to 6, so the period in
                        // 100 µs units is slightly shorter than the true 1500 Hz period.
                        ReadOutRateInHz = 1500;
                        ReadOutRateInHundredsOfus = 6;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW750;
                    }
                    break;
                case 6:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        // 10000 / 3000 = 3.33, truncated to 3, the shortest period in the table.
                        ReadOutRateInHz = 3000;
                        ReadOutRateInHundredsOfus = 3;
                        e_ActualBandwidth = te_SMB380Bandwidth.BW1500;
                    }
                    break;
                default:
                    // An unexpected index, such as -1, is treated like index 0: 50 Hz, 20 ms,
                    // BW25.
                    ReadOutRateInHz = 50;
                    ReadOutRateInHundredsOfus = 200;
                    e_ActualBandwidth = te_SMB380Bandwidth.BW25;
                    break;
            }
        }


        /// <summary>
        /// Used to Calculate and Display the Low G Threshold Value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nLGThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Convert.ToByte throws OverflowException for values outside 0 to 255, so the numeric
            // control's range has to stay within a byte.
            LGThreshold = Convert.ToByte(nLGThreshold.Value);
            // The threshold in g is the raw count times GRange divided by 256. For example, with
            // GRange 2 a count of 128 gives 128 * 2 / 256 = 1.000 g.
            dLGThresholdInG = LGThreshold * GRange / 256.0;
            // InvariantCulture keeps the decimal point as '.' whatever the system locale. The
            // display is updated before the write, so it shows the new value even if sending
            // fails.
            txtLGThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGThresholdInG) + " g ";
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!SMB380_SetLowGThreshold(Convert.ToByte(LGThreshold)))
                MessageBox.Show("Low-g-Threshold Selection failed \nPlease Retry", "Error");
        }

        /// <summary>
        /// Used to set the LG Duration value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nLGDuration_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // As with the threshold, the numeric value must fit in a byte or Convert.ToByte
            // throws.
            LGDuration = Convert.ToByte(nLGDuration.Value);
            // The raw count is shown unchanged as milliseconds; no scaling is applied.
            txtLGDuration_Ms.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", LGDuration) + " ms ";
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!SMB380_SetLowGDuration(LGDuration))
                MessageBox.Show("Low-g-Duration Selection failed \nPlease Retry", "Error");
        }

        /// <summary>
        /// Used to Calculate and Display the LG Hysteresis Value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nLGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            LGHysteresis = Convert.ToByte(nLGHysteresis.Value);
            // Hysteresis uses a coarser scale than the threshold: count times GRange divided by
            // 32. For example, with GRange 2 a count of 8 gives 8 * 2 / 32 = 0.500 g.
            dLGHysteresisInG = LGHysteresis * GRange / 32.0;
            txtLGHysteresis_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!SMB380_SetLowGHysteresis(LGHysteresis))
                MessageBox.Show("Low-g-Hysteresis Selection failed \nPlease Retry", "Error");
        }

        /// <summary>
        /// Used to select Low-G countdown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbLowGCountdown_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The index order must match RESET, 1, 2 and 3 LSB; any other index falls back to
            // RESET.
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
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            Boolean bSuccess = true;
            // On failure eLGCountdown already holds the new selection, but LGCountDownInByte keeps
            // the last accepted value.
            bSuccess = SMB380_SetLowGCountDown(eLGCountdown);
            if (bSuccess == false)
            {
                MessageBox.Show("Low-g Countdown Selection Failed \nPlease Retry", "Error");
            }
            else
            {
                // LGCountDownInByte equals the combo index, 0 to 3, and is written only after a
                // successful send.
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

        /// <summary>
        /// Used to Calculate and Display the High G Threshold Value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nHGThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The numeric value must fit in a byte or Convert.ToByte throws.
            HGThreshold = Convert.ToByte(nHGThreshold.Value);
            // This uses the same scale as the low-g threshold, count times GRange divided by 256.
            // For example, with GRange 4 a count of 200 gives 200 * 4 / 256 = 3.125 g.
            dHGThresholdInG = HGThreshold * GRange / 256.0;
            txtHGThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGThresholdInG) + " g ";
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!SMB380_SetHighGThreshold(Convert.ToByte(HGThreshold)))
                MessageBox.Show("High-g-Threshold Selection failed \nPlease Retry", "Error");
        }

        /// <summary>
        /// Used to set the HG Duration value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nHGDuration_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The value is shown as milliseconds with no scaling, like the low-g duration.
            HGDuration = Convert.ToByte(nHGDuration.Value);
            txtHGDuration_Ms.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", HGDuration) + " ms ";

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!SMB380_SetHighGDuration(HGDuration))
                MessageBox.Show("High-g-Duration Selection failed \nPlease Retry","Error");
        }

        /// <summary>
        /// Used to Calculate and Display the HG Hysteresis Value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nHGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            HGHysteresis = Convert.ToByte(nHGHysteresis.Value);
            // Count times GRange divided by 32. For example, with GRange 8 a count of 4 gives 4 *
            // 8 / 32 = 1.000 g.
            dHGHysteresisInG = HGHysteresis * GRange / 32.0;
            txtHGHysteresis_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!SMB380_SetHighGHysteresis(HGHysteresis))
                MessageBox.Show("High-g-Hysteresis Selection failed \nPlease Retry","Error");
        }

        /// <summary>
        /// Used to select High-G countdown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbHighGCountdown_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The index order matches the low-g countdown: RESET, then 1, 2 and 3 LSB, with RESET
            // for any other index.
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
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            Boolean bSuccess = true;
            bSuccess = SMB380_SetHighGCountDown(eHGCountdown);
            if (bSuccess == false)
            {
                MessageBox.Show("High-g Countdown Selection Failed \nPlease Retry", "Error");
            }
            else
            {
                // HGCountDownInByte mirrors the combo index and is set only after the sensor
                // accepted the countdown.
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

        /// <summary>
        /// Used to Calculate and Display Any Motion Threshold Value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nAnyMotionThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The numeric value must fit in a byte or Convert.ToByte throws.
            AnyMotionThreshold = Convert.ToByte(nAnyMotionThreshold.Value);
            // Any-motion uses a third scale, count times GRange divided by 128. For example, with
            // GRange 4 a count of 64 gives 64 * 4 / 128 = 2.000 g.
            dAnyMotionThresholdInG = AnyMotionThreshold * GRange / 128.0;
            txtAnyMotionThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dAnyMotionThresholdInG) + " g ";
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!SMB380_SetAnyMotionThreshold(AnyMotionThreshold))
                MessageBox.Show("Any-Motion-Threshold Selection Failed \nPlease Retry", "Error");
        }

        /// <summary>
        /// Used to indicate the number of samples to be compared for deciding
        /// whether to generate Alert/Any-Motion Interrupt or not.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSamples_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Indices 0 to 3 select 1, 3, 5 or 7 samples. Any other index falls back to SAMPLE1.
            switch (cbSamples.SelectedIndex)
            {
                case 0:
                    eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE1;
                    break;
                case 1:
                    eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE3;
                    break;
                case 2:
                    eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE5;
                    break;
                case 3:
                    eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE7;
                    break;
                default:
                    eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE1;
                    break;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            Boolean bSuccess = true;
            bSuccess = SMB380_SetAnyMotionDuration(eAnyMotionDuration);
            if (bSuccess == false)
            {
                MessageBox.Show("Any-Motion Samples Selection Failed \nPlease Retry", "Error");
            }
            else
            {
                // AnyMotionSamplesInByte is the combo index, 0 to 3, not the sample count. Index 3
                // stores 3 although it stands for 7 samples.
                switch (cbSamples.SelectedIndex)
                {
                    case 0:
                        AnyMotionSamplesInByte = 0x00;
                        break;
                    case 1:
                        AnyMotionSamplesInByte = 0x01;
                        break;
                    case 2:
                        AnyMotionSamplesInByte = 0x02;
                        break;
                    case 3:
                        AnyMotionSamplesInByte = 0x03;
                        break;
                    default:
                        AnyMotionSamplesInByte = 0x00;
                        break;
                }
            }
        }


        /// <summary>
        /// Used to Enable/Disable Low G Interrupt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLowGIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The flag is kept both as a bool for the SMB380_ call and as a 0/1 byte. The low-g
            // threshold, duration, hysteresis and countdown controls are enabled only while the
            // interrupt is on.
            if (chkLowGIntr.Checked)
            {
                bLGIntrEnabled = true;
                byLGIntrEnabled = 0x01;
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
                bLGIntrEnabled = false;
                byLGIntrEnabled = 0x00;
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
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            Boolean bSuccess = true;
            // The UI controls are already enabled or disabled at this point, so a failed command
            // leaves the panel showing a state the sensor did not accept.
            bSuccess = SMB380_LowGInterruptCtrl(bLGIntrEnabled);
            if (bSuccess == false)
            {
                MessageBox.Show("Enable/Disable Low-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Used to Enable/Disable High G Interrupt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkHighGIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // This mirrors the low-g handler: bool and byte flags, plus the high-g parameter
            // controls following the check box.
            if (chkHighGIntr.Checked)
            {
                bHGIntrEnabled = true;
                byHGIntrEnabled = 0x01;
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
                bHGIntrEnabled = false;
                byHGIntrEnabled = 0x00;
                lblHighGThreshold.Enabled = false;
                nHGThreshold.Enabled = false;
                txtHGThreshold_g.Enabled = false;
                lblHighGDuration.Enabled = false;
                nHGDuration.Enabled = false;
                txtHGDuration_Ms.Enabled = false;
                lblHighGHysteresis.Enabled = false;
                nHGHysteresis.Enabled = false;
                txtHGHysteresis_g.Enabled = false;
                lblHighGCountDown.Enabled = false;
                cbHighGCountdown.Enabled = false;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            Boolean bSuccess = true;
            bSuccess = SMB380_HighGInterruptCtrl(bHGIntrEnabled);
            if (bSuccess == false)
            {
                MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Used to Enable/Disable Advanced Interrupt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAdvancedIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Disabling the advanced interrupt only greys out the alert and any-motion check boxes
            // and parameters. It does not clear their Checked state or their enable flags.
            if (chkAdvancedIntr.Checked)
            {
                bAdvIntrEnabled = true;
                byAdvIntrEnabled = 0x01;
                chkAlertIntr.Enabled = true;
                chkAnyMotionIntr.Enabled = true;
                lblAnyMotionThres.Enabled = true;
                nAnyMotionThreshold.Enabled = true;
                txtAnyMotionThreshold_g.Enabled = true;
                lblSamples.Enabled = true;
                cbSamples.Enabled = true;
            }
            else
            {
                bAdvIntrEnabled = false;
                byAdvIntrEnabled = 0x00;
                chkAlertIntr.Enabled = false;
                chkAnyMotionIntr.Enabled = false;
                lblAnyMotionThres.Enabled = false;
                nAnyMotionThreshold.Enabled = false;
                txtAnyMotionThreshold_g.Enabled = false;
                lblSamples.Enabled = false;
                cbSamples.Enabled = false;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            Boolean bSuccess = true;
            bSuccess = SMB380_SetAdvInterruptCtrl(bAdvIntrEnabled);
            if (bSuccess == false)
            {
                MessageBox.Show("Enable/Disable Advanced-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Used to Enable Alert Interrupt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAlertIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Alert and any-motion are kept mutually exclusive. Setting chkAnyMotionIntr.Checked
            // to false in code raises its CheckedChanged handler. bManuallyChanged is not set
            // here, so that handler runs in full and sends the any-motion disable command before
            // this handler sends the alert command.
            if (chkAlertIntr.Checked)
            {
                bAlertIntrEnabled = true;
                byAlertIntrEnabled = 0x01;
                if (chkAnyMotionIntr.Checked)
                {
                    byAnyMotionIntrEnabled = 0x00;
                    chkAnyMotionIntr.Checked = false;
                    bAnyMotionIntrEnabled = false;
                }
            }
            else
            {
                bAlertIntrEnabled = false;
                byAlertIntrEnabled = 0x00;
            }

            // The label reads "Alert-Int" only when alert alone is checked. With neither box
            // checked it reads "Any-Motion-Int".
            if (chkAlertIntr.Checked == true && chkAnyMotionIntr.Checked == false)
            {
                lblAlertAnyMotionInt.Text = "Alert-Int";
            }
            else
            {
                lblAlertAnyMotionInt.Text = "Any-Motion-Int";
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            Boolean bSuccess = true;
            bSuccess = SMB380_AlertInterruptCtrl(bAlertIntrEnabled);
            if (bSuccess == false)
            {
                MessageBox.Show("Enable/Disable Alert-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Used to Enable Any Motion Interrupt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAnyMotionIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // This is the reverse of chkAlertIntr_CheckedChanged. Unchecking chkAlertIntr in code
            // runs its handler, which sends the alert disable command first, before the any-motion
            // command below is sent.
            if (chkAnyMotionIntr.Checked)
            {
                bAnyMotionIntrEnabled = true;
                byAnyMotionIntrEnabled = 0x01;
                if (chkAlertIntr.Checked)
                {
                    chkAlertIntr.Checked = false;
                    byAlertIntrEnabled = 0x00;
                    bAlertIntrEnabled = false;
                }
            }
            else
            {
                bAnyMotionIntrEnabled = false;
                byAnyMotionIntrEnabled = 0x00;
            }

            // The same label rule as in the alert handler, so both handlers leave the label in the
            // same state whichever one ran last.
            if (chkAlertIntr.Checked == true && chkAnyMotionIntr.Checked == false)
            {
                lblAlertAnyMotionInt.Text = "Alert-Int";
            }
            else
            {
                lblAlertAnyMotionInt.Text = "Any-Motion-Int";
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            Boolean bSuccess = true;
            bSuccess = SMB380_SetAnyMotionInterruptCtrl(bAnyMotionIntrEnabled);
            if (bSuccess == false)
            {
                MessageBox.Show("Enable/Disable Any-Motion-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Select a color for x-axis trace
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblXColor_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the trace colour and the swatch unchanged.
            DialogResult dr = ColorSelector.ShowDialog(this);
            if (dr != System.Windows.Forms.DialogResult.OK)
                return;

            // Channel 0 of the main plotter is the x trace. The label's back colour serves as the
            // swatch for the chosen colour.
            SMB380_Plotter.Channels[0].ChannelColor = ColorSelector.Color;
            lblXColor.BackColor = ColorSelector.Color;
            // The explicit redraw of both plotters happens only while btnStop is disabled.
            if (btnStop.Enabled == false)
            {
                SMB380_Plotter.UpdateDisplay();
                SMB380_Plotter_Intr.UpdateDisplay();
            }
        }

        /// <summary>
        /// Select a color for y-axis trace
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblYColor_Click(object sender, EventArgs e)
        {
            DialogResult dr = ColorSelector.ShowDialog(this);
            if (dr != System.Windows.Forms.DialogResult.OK)
                return;

            // Channel 1 is the y trace; the rest works the same as the x colour handler.
            SMB380_Plotter.Channels[1].ChannelColor = ColorSelector.Color;
            lblYColor.BackColor = ColorSelector.Color;
            if (btnStop.Enabled == false)
            {
                SMB380_Plotter.UpdateDisplay();
                SMB380_Plotter_Intr.UpdateDisplay();
            }
        }

        /// <summary>
        /// Select a color for z-axis trace
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblZColor_Click(object sender, EventArgs e)
        {
            DialogResult dr = ColorSelector.ShowDialog(this);
            if (dr != System.Windows.Forms.DialogResult.OK)
                return;

            // Channel 2 is the z trace; the rest works the same as the x colour handler.
            SMB380_Plotter.Channels[2].ChannelColor = ColorSelector.Color;
            lblZColor.BackColor = ColorSelector.Color;
            if (btnStop.Enabled == false)
            {
                SMB380_Plotter.UpdateDisplay();
                SMB380_Plotter_Intr.UpdateDisplay();
            }
        }

        /// <summary>
        /// Select a color for graph trace
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblGraphColor_Click(object sender, EventArgs e)
        {
            // Unlike the trace colours, the background colour is applied to both the main and the
            // interrupt plotter, cast to GraphComponents_BMA14x.Graph to reach GraphAreaColor.
            DialogResult dr = ColorSelector.ShowDialog(this);
            if (dr != System.Windows.Forms.DialogResult.OK)
                return;

            ((GraphComponents_BMA14x.Graph)SMB380_Plotter).GraphAreaColor = ColorSelector.Color;
            ((GraphComponents_BMA14x.Graph)SMB380_Plotter_Intr).GraphAreaColor = ColorSelector.Color;
            lblGraphColor.BackColor = ColorSelector.Color;
            if (btnStop.Enabled == false)
            {
                SMB380_Plotter.UpdateDisplay();
                SMB380_Plotter_Intr.UpdateDisplay();
            }
        }

        /// <summary>
        /// Used to select Time per Division
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbTimePerDiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The whole update runs under st_objBGWorkerProtect so that any code holding the same
            // lock never sees the new time scale together with old buffered samples. This handler
            // has no bManuallyChanged guard and sends nothing to the sensor.
            lock (st_objBGWorkerProtect)
            {
                // TimePerDiv is in milliseconds, from 2000 down to 50 as the index rises. An
                // unexpected index falls back to 500.
                switch (cbTimePerDiv.SelectedIndex)
                {
                    case 0:
                        TimePerDiv = 2000;
                        break;
                    case 1:
                        TimePerDiv = 1000;
                        break;
                    case 2:
                        TimePerDiv = 500;
                        break;
                    case 3:
                        TimePerDiv = 200;
                        break;
                    case 4:
                        TimePerDiv = 100;
                        break;
                    case 5:
                        TimePerDiv = 50;
                        break;
                    default:
                        TimePerDiv = 500;
                        break;
                }
                // e_TimePerDiv is cast straight from the index, so the enum order must match the
                // combo list. An index of -1 yields an enum value outside the listed ones, while
                // TimePerDiv falls back to 500.
                e_TimePerDiv = (te_TimePerDiv)cbTimePerDiv.SelectedIndex;
                // The x range covers ten divisions. For example, 500 ms per division gives 5000
                // ms. The interrupt plotter copies the same range so both stay aligned.
                GraphComponents_BMA14x.Plotter.MyXRangeInMs = TimePerDiv * 10;
                GraphComponents_BMA14x.Plotter_Interrupt.MyXRangeInMs = GraphComponents_BMA14x.Plotter.MyXRangeInMs;
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

                // The ring buffer is cleared before the plotters restart, so samples taken at the
                // old scale are not drawn on the new axis. The initial grid offset is zeroed
                // between Reset and Start, as in the bandwidth handler.
                objRingBuffer.M_ClearBuffer();
                SMB380_Plotter.Reset();
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                SMB380_Plotter.Start();

                SMB380_Plotter_Intr.Reset();
                SMB380_Plotter_Intr.Start();
            }
        }//cbTimePerDiv_SelectedIndexChanged()
        #endregion
        #endregion
    }//CSMB380
}
