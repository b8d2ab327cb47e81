/*
 * Handles the gyroscope settings on the CBMI055 form and the board supply voltages. Range and
 * bandwidth changes follow one path: map the combo index to a sensor setting, check data
 * acquisition when the COM interface is in use, send the setting, send a read-back request and
 * poll shared status fields until b_CommandSent clears or a counter runs out, then re-select the
 * combo from the read-back value and reset and restart the three gyro plotters. The shared
 * bManuallyChanged flag stops programmatic combo changes from re-running that whole path. The
 * Y-limit spinner handlers snap values to a 16 LSB or 0.020 step and keep YMax above YMin. The
 * VDD/VDDIO methods use the same send-and-poll scheme, and the closing handlers stop streaming and
 * release workers, the timer and protocol resources before the process ends itself.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Diagnostics;
using USBHIDDRIVER;

namespace DevelopmentDesktop
{
    public partial class CBMI055 : CSensor
    {
        /// <summary>
        /// Applies a new gyro full-scale range. It sends the range to the sensor, reads it back,
        /// rescales LSB Y-limits by the range change, and restarts all three gyro plots on the new
        /// scale.
        /// </summary>
        private void cbGyroRange_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The buffer is cleared before the guard, so a re-entrant call caused by the read-back
            // re-selection below still empties it.
            objGyroRingBuffer.M_ClearBuffer();
            // When true, a change is already in progress (set below or by the units handler), and
            // this call only came from code setting SelectedIndex.
            if (bManuallyChanged)
                return;
            bManuallyChanged = true;
            // The code in use until now, for rescaling the LSB limits below.
            prevGValue = Gyro_range;
            // Index 0..4 maps to range codes 0..4, with the full scale halving at each step: 2000,
            // 1000, 500, 250, 125. Any other index, including -1 for no selection, falls back to
            // code 0 and 2000.
            switch (cbGyroRange.SelectedIndex)
            {
                case 0:
                    Gyro_range = 0; // binary equivalent
                    e_GyroRange_sxr = te_BMG160Range.G2000;
                    GyroRange = 2000.0;
                    break;
                case 1:
                    e_GyroRange_sxr = te_BMG160Range.G1000;
                    Gyro_range = 1; // binary equivalent
                    GyroRange = 1000.0;
                    break;
                case 2:
                    Gyro_range = 2; // binary equivalent
                    e_GyroRange_sxr = te_BMG160Range.G500;
                    GyroRange = 500.0;
                    break;
                case 3:
                    Gyro_range = 3; // binary equivalent
                    e_GyroRange_sxr = te_BMG160Range.G250;
                    GyroRange = 250.0;
                    break;
                case 4:
                    Gyro_range = 4; // binary equivalent
                    e_GyroRange_sxr = te_BMG160Range.G125;
                    GyroRange = 125.0;
                    break;
                default:
                    Gyro_range = 0; // binary equivalent
                    e_GyroRange_sxr = te_BMG160Range.G2000;
                    GyroRange = 2000.0;
                    break;
            }

            // The acquisition check runs only on the COM interface and always before the range
            // command is sent.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // On failure the flag is cleared so the next selection is handled. Gyro_range,
            // e_GyroRange_sxr and GyroRange keep the values chosen above.
            if (!(BMG160_SetRange(e_GyroRange_sxr)))
            {
                MessageBox.Show("Range Selection Failed \nPlease retry", "Error");
                bManuallyChanged = false;
            }
            else
            {
                Boolean bCommandStatus = true;
                // Read-back request: b_CommandSent is raised before sending, and the wait loop
                // below ends when it goes false or when the timeout flag is set.
                string GetRangeCommand = ts_BMG160GetRange.CommandPortion;
                CProtocol.b_ConnStatusTogglingFlag = true;
                CProtocol.b_ConnectedStatus = true;
                S_BMG160GetRange.b_CommandSent = true;
                S_BMG160GetRange.b_TimeOut = false;
                byte[] TxBytes = ConvertStringToByteArray(GetRangeCommand);
                bCommandStatus = ProtocolHandler.M_TransmitCommandToBoard(TxBytes);

                // With the counter starting at zero, the wait is 100 ms plus up to 11 polls of 50
                // ms, about 650 ms, before the counter passes 10.
                Thread.Sleep(100); //wait for reply
                while (!S_BMG160GetRange.b_TimeOut && S_BMG160GetRange.b_CommandSent)
                {
                    Thread.Sleep(50); //wait for reply
                    S_BMG160GetRange.V_TimeOutCounter_byte++;
                    if (S_BMG160GetRange.V_TimeOutCounter_byte > 10)
                    {
                        S_BMG160GetRange.V_TimeOutCounter_byte = 0;
                        S_BMG160GetRange.b_TimeOut = true;
                    }
                }
                // Success is judged by b_TimeOut, so a reply that lands during the last poll still
                // counts as a failed read.
                if (S_BMG160GetRange.b_TimeOut)
                {
                    MessageBox.Show("Failed to read Range\n", "Error");
                }
                else
                {
                    // This switches on Gyro_Range, a field separate from Gyro_range, and rewrites
                    // Gyro_range from it. Setting SelectedIndex re-raises this handler, which
                    // returns at the guard because bManuallyChanged is still true. Unknown codes
                    // fall back to index 0.
                    switch (Gyro_Range)
                    {
                        case 0:
                            Gyro_range = 0; // binary equivalent
                            e_GyroRange_sxr = te_BMG160Range.G2000;
                            cbGyroRange.SelectedIndex = 0;
                            GyroRange = 2000.0;
                            break;
                        case 1:
                            e_GyroRange_sxr = te_BMG160Range.G1000;
                            Gyro_range = 1; // binary equivalent
                            GyroRange = 1000.0;
                            cbGyroRange.SelectedIndex = 1;
                            break;
                        case 2:
                            Gyro_range = 2; // binary equivalent
                            e_GyroRange_sxr = te_BMG160Range.G500;
                            cbGyroRange.SelectedIndex = 2;
                            GyroRange = 500.0;
                            break;
                        case 3:
                            Gyro_range = 3; // binary equivalent
                            e_GyroRange_sxr = te_BMG160Range.G250;
                            cbGyroRange.SelectedIndex = 3;
                            GyroRange = 250.0;
                            break;
                        case 4:
                            Gyro_range = 4; // binary equivalent
                            e_GyroRange_sxr = te_BMG160Range.G125;
                            cbGyroRange.SelectedIndex = 4;
                            GyroRange = 125.0;
                            break;
                        default:
                            Gyro_range = 0; // binary equivalent
                            e_GyroRange_sxr = te_BMG160Range.G2000;
                            cbGyroRange.SelectedIndex = 0;
                            GyroRange = 2000.0;
                            break;
                    }
                }



                // Only LSB limits depend on the range code. Degree-per-second limits are reset for
                // the new range through ChangeYMinYMaxProperties_Gyro in the else branch.
                if (eGyroYAxisUnits == te_GyroYAxisUnits.LSB)
                {
                    decimal yMax = n_GyroYMax.Value;
                    decimal yMin = n_GyroYMin.Value;
                    if (prevGValue != Gyro_range)
                    {
                        // Limits already at the full ±32768 span are left alone, because they stay
                        // full scale at any range.
                        if (yMax != 32768 || yMin != -32768)
                        {
                            // Each limit is scaled by the ratio of the old to the new full scale
                            // (a factor of 2 per code step) and truncated to an integer. It is
                            // then snapped to a multiple of 16, the
                            // LSB step used by the Y-limit spinners.
                            yMax = Convert.ToDecimal((int)(Convert.ToDouble(yMax) * Math.Pow(2, Gyro_range - prevGValue)));
                            // Example: going from code 0 to 2 gives a factor of 2^2 = 4, so a yMax
                            // of 4000 becomes 16000. Going back from 2 to 0 gives 0.25, so a yMin
                            // of -100 becomes -25 by truncation, before snapping.
                            yMin = Convert.ToDecimal((int)(Convert.ToDouble(yMin) * Math.Pow(2, Gyro_range - prevGValue)));
                            yMax = MakePerfectMultiple(yMax, 16);
                            yMin = MakePerfectMultiple(yMin, 16);
                            // Both tests reduce to a gap under 16. Example: yMax 16 and yMin 16
                            // gives a gap of 0; yMax is not below yMin, so yMin becomes 0.
                            if ((Convert.ToDouble(yMax - yMin) <= 0) || (Convert.ToDouble(yMax - yMin) < 16))
                            {
                                if (yMax < yMin)
                                    yMax = yMin + 16;
                                else
                                    yMin = yMax - 16;
                            }
                            //change the properties for n_YMax,n_YMin and yAxisUnits
                            ChangeYMinYMaxProperties_Gyro(te_GyroRange.G_ALL, te_GyroYAxisUnits.LSB);
                            // Scaling up can overshoot the LSB span. For example, 4000 times 16
                            // gives 64000, which is written as 32768; a low limit is clamped to
                            // -32768 the same way.
                            if (yMax <= 32768)
                            {
                                n_GyroYMax.Value = yMax;
                            }
                            else
                            {
                                n_GyroYMax.Value = 32768;
                            }
                            if (yMin >= -32768)
                            {
                                n_GyroYMin.Value = yMin;
                            }
                            else
                            {
                                n_GyroYMin.Value = -32768;
                            }
                        }
                    }
                }
                else
                {
                    // The combo index is cast numerically to te_GyroRange, so that enum's values
                    // 0..4 must follow the same order as the range list.
                    ChangeYMinYMaxProperties_Gyro((te_GyroRange)cbGyroRange.SelectedIndex, eGyroYAxisUnits);
                }

                // The plotter and each of its channels take the spinner limits and the range code,
                // so every trace is scaled for the new range.
                BMG160_Plotter.MinimumValue = Convert.ToSingle(n_GyroYMin.Value);
                BMG160_Plotter.MaximumValue = Convert.ToSingle(n_GyroYMax.Value);
                BMG160_Plotter.GRange = Gyro_range;
                foreach (GraphComponents_BMA14x.Channel channel in BMG160_Plotter.Channels)
                {
                    channel.GRange = Gyro_range;
                }
                BMG160_Plotter.V_bUpdateYAxis = true;
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();

                // Clearing both before and after the 500 ms pause throws away samples that arrive
                // while the change settles, so the restarted plots begin empty.
                objGyroRingBuffer.M_ClearBuffer();
                System.Threading.Thread.Sleep(500);
                objGyroRingBuffer.M_ClearBuffer();

                // The static gridline state is reset before the plotters restart, so the first
                // grid is drawn afresh with a zero initial offset.
                GraphComponents_BMA14x.Gridline.bFirstTime = true;

                // Each plotter is Reset before Start. The main plotter also has its gridline
                // offset zeroed between the two calls.
                BMG160_Plotter.Reset();
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                BMG160_Plotter.Start();

                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr1.Start();

                BMG160_Plotter_Intr2.Reset();
                BMG160_Plotter_Intr2.Start();

                // The flag is cleared only after every re-selection and spinner write above, so
                // none of them re-runs this handler.
                bManuallyChanged = false;
            }
        }

        /// <summary>
        /// Applies a new gyro filter bandwidth. It sets the plot settings, sends the bandwidth,
        /// restarts the plots, then reads the bandwidth back and re-selects the combo from the
        /// reply.
        /// </summary>
        private void cbGyroBandwidth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // This handler only honours the flag when it is set elsewhere, by the range or units
            // handler. It does not set the flag itself.
            if (bManuallyChanged)
                return;
            m_AssignBandwidth();

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The list order is not sorted by bandwidth: index 6 is BW90 and index 7 is BW45. An
            // index outside 0..7 leaves the previous e_GyroBandwidth_sxr in place.
            if (cbGyroBandwidth.SelectedIndex == 0)
                e_GyroBandwidth_sxr = te_BMG160Bandwidth.BWNoFilt;
            else if (cbGyroBandwidth.SelectedIndex == 1)
                e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW220;
            else if (cbGyroBandwidth.SelectedIndex == 2)
                e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW110;
            else if (cbGyroBandwidth.SelectedIndex == 3)
                e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW44;
            else if (cbGyroBandwidth.SelectedIndex == 4)
                e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW22;
            else if (cbGyroBandwidth.SelectedIndex == 5)
                e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW11;
            else if (cbGyroBandwidth.SelectedIndex == 6)
                e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW90;
            else if (cbGyroBandwidth.SelectedIndex == 7)
                e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW45;

            // On success the plot settings are applied with the current actual bandwidth and time
            // base, and all three plotters are restarted before the read-back.
            if (BMG160_SetBandWidth(e_GyroBandwidth_sxr))
            {
                SetGyroPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                BMG160_Plotter.Reset();
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                BMG160_Plotter.Start();

                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr1.Start();

                BMG160_Plotter_Intr2.Reset();
                BMG160_Plotter_Intr2.Start();
            }
            else
            {
                // A failed set returns here, so no read-back is attempted and the combo keeps the
                // user's choice.
                MessageBox.Show("Bandwidth Selection failed \nPlease Retry", "Error");
                return;
            }
            Boolean bCommandStatus = true;
            string GetBandWidthCommand = ts_BMG160GetBandWidth.CommandPortion;
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            S_BMG160GetBandWidth.b_CommandSent = true;
            // As in the range read, the timeout flag is cleared here before sending. The wait is
            // 200 ms, then up to 11 polls of 50 ms each.
            S_BMG160GetBandWidth.b_TimeOut = false;
            // The read-back timing is shown in the comment above; the counter is zeroed only when
            // it times out.
            byte[] TxBytes = ConvertStringToByteArray(GetBandWidthCommand);
            bCommandStatus = ProtocolHandler.M_TransmitCommandToBoard(TxBytes);

            Thread.Sleep(200); //wait for reply
            while (!S_BMG160GetBandWidth.b_TimeOut && S_BMG160GetBandWidth.b_CommandSent)
            {
                Thread.Sleep(50); //wait for reply
                S_BMG160GetBandWidth.V_TimeOutCounter_byte++;
                if (S_BMG160GetBandWidth.V_TimeOutCounter_byte > 10)
                {
                    S_BMG160GetBandWidth.V_TimeOutCounter_byte = 0;
                    S_BMG160GetBandWidth.b_TimeOut = true;
                }
            }
            if (S_BMG160GetBandWidth.b_TimeOut)
            {
                MessageBox.Show("Failed to read Bandwidth\n", "Error");
            }
            else
            {
                // The read-back code maps one-to-one onto the combo index, using the same 0..7
                // order as the mapping above. An unknown code selects index 0.
                switch (Gyro_Bandwidth)
                {
                    case 0:
                        cbGyroBandwidth.SelectedIndex = 0;
                        break;
                    case 1:
                        cbGyroBandwidth.SelectedIndex = 1;
                        break;
                    case 2:
                        cbGyroBandwidth.SelectedIndex = 2;
                        break;
                    case 3:
                        cbGyroBandwidth.SelectedIndex = 3;
                        break;
                    case 4:
                        cbGyroBandwidth.SelectedIndex = 4;
                        break;
                    case 5:
                        cbGyroBandwidth.SelectedIndex = 5;
                        break;
                    case 6:
                        cbGyroBandwidth.SelectedIndex = 6;
                        break;
                    case 7:
                        cbGyroBandwidth.SelectedIndex = 7;
                        break;
                    default:
                        cbGyroBandwidth.SelectedIndex = 0;
                        break;
                }

                // The plot settings, Y limits and range are applied a second time after the
                // read-back, and the plotters are restarted again.
                SetGyroPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                BMG160_Plotter.MinimumValue = Convert.ToSingle(n_GyroYMin.Value);
                BMG160_Plotter.MaximumValue = Convert.ToSingle(n_GyroYMax.Value);
                BMG160_Plotter.GRange = Gyro_range;
                foreach (GraphComponents_BMA14x.Channel channel in BMG160_Plotter.Channels)
                {
                    channel.GRange = Gyro_range;
                }
                BMG160_Plotter.V_bUpdateYAxis = true;
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();

                BMG160_Plotter.Reset();
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                BMG160_Plotter.Start();

                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr1.Start();

                BMG160_Plotter_Intr2.Reset();
                BMG160_Plotter_Intr2.Start();
            }
        }

        /// <summary>
        /// Switches the gyro Y axis between raw LSB counts and degrees per second, then pushes the
        /// resulting limits to the plotter. It is also called directly after the memory map is
        /// reloaded.
        /// </summary>
        private void cbGyroYaxisunits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Holding the flag true for the whole handler makes the range and bandwidth handlers
            // return at their guards if they are raised while it runs.
            bManuallyChanged = true;
            switch (cbGyroYaxisunits.SelectedIndex)
            {
                // LSB limits do not depend on the range, so G_ALL is passed.
                case 0: //LSB
                    eGyroYAxisUnits = te_GyroYAxisUnits.LSB;
                    ChangeYMinYMaxProperties_Gyro(te_GyroRange.G_ALL, te_GyroYAxisUnits.LSB);
                    BMG160_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
                    BMG160_Plotter.GraduationsY = 8;//should add a graduation bec its the last tick
                    break;
                case 1: //DegreePerSec
                    eGyroYAxisUnits = te_GyroYAxisUnits.DegreePerSec;
                    // Range codes 0..6 each pick the matching degree-per-second limit set. For any
                    // other code no limits are changed, but the unit still switches.
                    if (Gyro_range == 0)// 2000
                    {
                        ChangeYMinYMaxProperties_Gyro(te_GyroRange.G_2000, te_GyroYAxisUnits.DegreePerSec);
                    }
                    else if (Gyro_range == 1)// 1000
                    {
                        ChangeYMinYMaxProperties_Gyro(te_GyroRange.G_1000, te_GyroYAxisUnits.DegreePerSec);
                    }
                    else if (Gyro_range == 2)// 500
                    {
                        ChangeYMinYMaxProperties_Gyro(te_GyroRange.G_500, te_GyroYAxisUnits.DegreePerSec);
                    }
                    else if (Gyro_range == 3)// 250
                    {
                        ChangeYMinYMaxProperties_Gyro(te_GyroRange.G_250, te_GyroYAxisUnits.DegreePerSec);
                    }
                    else if (Gyro_range == 4)// 125
                    {
                        ChangeYMinYMaxProperties_Gyro(te_GyroRange.G_125, te_GyroYAxisUnits.DegreePerSec);
                    }
                    else if (Gyro_range == 5)// 62
                    {
                        ChangeYMinYMaxProperties_Gyro(te_GyroRange.G_62, te_GyroYAxisUnits.DegreePerSec);
                    }
                    else if (Gyro_range == 6)// 31
                    {
                        ChangeYMinYMaxProperties_Gyro(te_GyroRange.G_31, te_GyroYAxisUnits.DegreePerSec);
                    }
                    BMG160_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.DegreePerSec;
                    BMG160_Plotter.GraduationsY = 8;//should add a graduation bec its the last tick
                    break;
                // An unknown index switches to LSB but does not call
                // ChangeYMinYMaxProperties_Gyro, so the spinner limits stay as they were.
                default:
                    eGyroYAxisUnits = te_GyroYAxisUnits.LSB;
                    BMG160_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
                    break;
            }
            BMG160_Plotter.MinimumValue = Convert.ToSingle(n_GyroYMin.Value);
            BMG160_Plotter.MaximumValue = Convert.ToSingle(n_GyroYMax.Value);
            BMG160_Plotter.V_bUpdateYAxis = true;
            // On this test the plots refresh when acquisition is stopped or one of the two listed
            // time bases is in use. The unconditional refresh below runs in every case.
            if (!btnStop.Enabled || (iGyro_TimePerDiv == 600000) || (iGyro_TimePerDiv == 3600000))  // T1
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }

            BMG160_Plotter.UpdateDisplay();
            BMG160_Plotter_Intr1.UpdateDisplay();
            BMG160_Plotter_Intr2.UpdateDisplay();

            bManuallyChanged = false;
        }

        /// <summary>
        /// Validates a new Y minimum. It clamps the value to the spinner's bounds, snaps it to the
        /// unit's step, keeps it at least one step below YMax, and passes both limits to the
        /// plotter.
        /// </summary>
        private void n_GyroYMin_ValueChanged(object sender, System.EventArgs e)
        {
            decimal value;
            try
            {
                value = n_GyroYMin.Value;
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid YMin value", "Invalid value");
                return;
            }
            // The value is clamped to the spinner's own Minimum and Maximum before snapping.
            if (value < n_GyroYMin.Minimum)
            {
                value = n_GyroYMin.Minimum;
            }
            if (value > n_GyroYMin.Maximum)
            {
                value = n_GyroYMin.Maximum;
            }
            // Only indices 0 and 1 snap and write back. Any other selection passes the value
            // through to the plotter unchanged.
            switch (cbGyroYaxisunits.SelectedIndex)
            {
                case 0: //LSB
                    value = MakePerfectMultiple(value, (decimal)16.0);
                    // Example: with YMax at 1008, a YMin of 1008 leaves a gap of 0, so YMin is
                    // forced to 992.
                    if ((Convert.ToDouble(n_GyroYMax.Value - value) <= 0) || (Convert.ToDouble(n_GyroYMax.Value - value) < 16))
                    {
                        // The message appears only while btnStart is enabled. The correction is
                        // applied either way.
                        if (btnStart.Enabled)
                            MessageBox.Show("YMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                        value = n_GyroYMax.Value - (decimal)16;
                    }
                    // bInternallyModified is raised only for the duration of the write-back to the
                    // spinner.
                    bInternallyModified = true;
                    n_GyroYMin.Value = value;
                    bInternallyModified = false;
                    BMG160_Plotter.GraduationsY = 8; //should add a graduation bec its the last tick 
                    break;
                case 1: //Degree/sec
                    // In degrees per second the step and the minimum gap are both 0.020. For
                    // example, YMax 1.000 and YMin 0.990 gives YMin 0.980.
                    value = MakePerfectMultiple(value, (decimal)0.020);
                    if ((Convert.ToDouble(n_GyroYMax.Value - value) <= 0) || (Convert.ToDouble(n_GyroYMax.Value - value) < 0.02))
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMin must be atleast 0.020 m/s² lesser than YMax", "Value Out of Range");
                        value = n_GyroYMax.Value - (decimal)0.020;
                    }
                    bInternallyModified = true;
                    n_GyroYMin.Value = value;
                    bInternallyModified = false;
                    BMG160_Plotter.GraduationsY = 8; //should add a graduation bec its the last tick 
                    break;
            }
            // The plotter limits always come from the spinners after the write-back, not from the
            // local value.
            BMG160_Plotter.MinimumValue = Convert.ToSingle(n_GyroYMin.Value);
            BMG160_Plotter.MaximumValue = Convert.ToSingle(n_GyroYMax.Value);
            BMG160_Plotter.V_bUpdateYAxis = true;
            // As in the other handlers, the display is refreshed only when acquisition is stopped
            // or one of the two listed TimePerDiv values is set.
            if (!btnStop.Enabled || (TimePerDiv == 600000) || (TimePerDiv == 3600000))  // T1
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }
        }

        /// <summary>
        /// Mirror of the YMin handler: clamp, snap, keep YMax at least one step above YMin, write
        /// back, and pass the limits to the plotter.
        /// </summary>
        private void n_GyroYMax_ValueChanged(object sender, EventArgs e)
        {
            decimal value;
            try
            {
                value = n_GyroYMax.Value;
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                return;
            }
            if (value > n_GyroYMax.Maximum)
            {
                value = n_GyroYMax.Maximum;
            }
            if (value < n_GyroYMax.Minimum)
            {
                value = n_GyroYMax.Minimum;
            }
            switch (cbGyroYaxisunits.SelectedIndex)
            {
                case 0: //LSB
                    value = MakePerfectMultiple(value, (decimal)16.0);
                    // Example: with YMin at -1008, a YMax of -1008 leaves a gap of 0, so YMax is
                    // raised to -992.
                    if ((Convert.ToDouble(value - n_GyroYMin.Value) <= 0) || (Convert.ToDouble(value - n_GyroYMin.Value) < 16))
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMax must be atleast 16 LSB greater than YMin", "Value Out of Range");
                        value = n_GyroYMin.Value + (decimal)16;
                    }
                    bInternallyModified = true;
                    n_GyroYMax.Value = value;
                    bInternallyModified = false;
                    BMG160_Plotter.GraduationsY = 8; //should add a graduation bec its the last tick
                    break;
                case 1: //Degree/sec
                    // Example in degrees per second: YMin 0.500 and YMax 0.510 gives YMax 0.520.
                    value = MakePerfectMultiple(value, (decimal)0.020);
                    if ((Convert.ToDouble(value - n_GyroYMin.Value) <= 0) || (Convert.ToDouble(value - n_GyroYMin.Value) < 0.02))
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMax must be atleast 0.020 m/s² greater than YMin", "Value Out of Range");
                        value = n_GyroYMin.Value + (decimal)0.020;
                    }
                    bInternallyModified = true;
                    n_GyroYMax.Value = value;
                    bInternallyModified = false;
                    BMG160_Plotter.GraduationsY = 8; //should add a graduation bec its the last tick
                    break;
            }
            BMG160_Plotter.MaximumValue = Convert.ToSingle(n_GyroYMax.Value);
            BMG160_Plotter.MinimumValue = Convert.ToSingle(n_GyroYMin.Value);
            BMG160_Plotter.V_bUpdateYAxis = true;
            if (!btnStop.Enabled || (TimePerDiv == 600000) || (TimePerDiv == 3600000))  // T1
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }
        }

        /// <summary>
        /// Channels[0] carries the X trace. Unchecking hides it without touching its data or
        /// buffer.
        /// </summary>
        private void chkGyroXaxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGyroXaxis.Checked)
            {
                BMG160_Plotter.Channels[0].Enabled = true;
            }
            else
            {
                BMG160_Plotter.Channels[0].Enabled = false;
            }
            // Outside the listed cases no refresh is made here.
            if (!btnStop.Enabled || (TimePerDiv == 600000) || (TimePerDiv == 3600000))  // T1
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }
        }

        /// <summary>
        /// Same as the X handler, for Channels[1], the Y trace.
        /// </summary>
        private void chkGyroYaxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGyroYaxis.Checked)
            {
                BMG160_Plotter.Channels[1].Enabled = true;
            }
            else
            {
                BMG160_Plotter.Channels[1].Enabled = false;
            }
            if (!btnStop.Enabled || (TimePerDiv == 600000) || (TimePerDiv == 3600000))  // T1
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }
        }

        /// <summary>
        /// Same as the X handler, for Channels[2], the Z trace.
        /// </summary>
        private void chkGyroZaxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGyroZaxis.Checked)
            {
                BMG160_Plotter.Channels[2].Enabled = true;
            }
            else
            {
                BMG160_Plotter.Channels[2].Enabled = false;
            }
            if (!btnStop.Enabled || (TimePerDiv == 600000) || (TimePerDiv == 3600000))  // T1
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }
        }

        /// <summary>
        /// One ColorDialog instance serves all three axis labels, so it opens on whichever colour
        /// was last confirmed for any axis.
        /// </summary>
        private void lblGyroX_Click(object sender, EventArgs e)
        {
            DialogResult result = GyroColorselector.ShowDialog(this); // Show the ColorDialog. 
            if (result == DialogResult.OK) // Test result.
            {
                // The colour changes only on OK. Cancel leaves the trace and the label as they
                // were.
                BMG160_Plotter.Channels[0].ChannelColor = GyroColorselector.Color;
                if (!btnStop.Enabled || (TimePerDiv == 600000) || (TimePerDiv == 3600000))  // T1
                {
                    BMG160_Plotter.UpdateDisplay();
                    BMG160_Plotter_Intr1.UpdateDisplay();
                    BMG160_Plotter_Intr2.UpdateDisplay();
                }
                // The label background mirrors the trace colour, so it serves as the legend.
                lblGyroX.BackColor = GyroColorselector.Color;
            }
        }

        /// <summary>
        /// Same as the X colour picker, for Channels[1] and lblGyroY.
        /// </summary>
        private void lblGyroY_Click(object sender, EventArgs e)
        {
            DialogResult result = GyroColorselector.ShowDialog(this); // Show the ColorDialog. 
            if (result == DialogResult.OK) // Test result.
            {
                BMG160_Plotter.Channels[1].ChannelColor = GyroColorselector.Color;
                if (!btnStop.Enabled || (TimePerDiv == 600000) || (TimePerDiv == 3600000))  // T1
                {
                    BMG160_Plotter.UpdateDisplay();
                    BMG160_Plotter_Intr1.UpdateDisplay();
                    BMG160_Plotter_Intr2.UpdateDisplay();
                }
                lblGyroY.BackColor = GyroColorselector.Color;
            }
        }

        /// <summary>
        /// Same as the X colour picker, for Channels[2] and lblGyroZ.
        /// </summary>
        private void lblGyroZ_Click(object sender, EventArgs e)
        {
            DialogResult result = GyroColorselector.ShowDialog(this); // Show the ColorDialog. 
            if (result == DialogResult.OK) // Test result.
            {
                BMG160_Plotter.Channels[2].ChannelColor = GyroColorselector.Color;
                if (!btnStop.Enabled || (TimePerDiv == 600000) || (TimePerDiv == 3600000))  // T1
                {
                    BMG160_Plotter.UpdateDisplay();
                    BMG160_Plotter_Intr1.UpdateDisplay();
                    BMG160_Plotter_Intr2.UpdateDisplay();
                }
                lblGyroZ.BackColor = GyroColorselector.Color;
            }
        }

        private void DataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The export dialog is modal, and the form repaints after it closes.
            ODataExpBMI.ShowDialog();
            this.Refresh();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new about dialog is created on each click and shown modally.
            cCopyrights HelpPage = new cCopyrights();
            HelpPage.ShowDialog();
        }

        /// <summary>
        /// Reads the board's VDD and then VDDIO, each with its own request and status fields.
        /// g_bReadStatus is true only if both replies arrive; if VDD fails, VDDIO is never
        /// requested and its fields keep their defaults.
        /// </summary>
        public override ts_VddVddIO M_GetVDDVDDIO()
        {
            ts_VddVddIO TempVddVddIO;
            TempVddVddIO = new ts_VddVddIO();

            string GetVDDCommand = ts_BoardGetVDD.CommandPortion;
            byte[] TxBytes = ConvertStringToByteArray(GetVDDCommand);
            // The status fields are reset before transmitting, so the loop below starts from a
            // clean state.
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            ProtocolHandler.M_TransmitCommandToBoard(TxBytes);
            // The loop sleeps 100 ms per pass and times out when the counter passes 5, which is
            // six passes or about 600 ms.
            while (!s_BoardGetVDD.b_TimeOut && s_BoardGetVDD.b_CommandSent)
            {
                Thread.Sleep(100); //wait for reply
                s_BoardGetVDD.V_TimeOutCounter_byte++;
                if (s_BoardGetVDD.V_TimeOutCounter_byte > 5)
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }


            // Success is judged by b_CommandSent alone, so a reply that arrives during the last
            // sleep counts even though b_TimeOut was just set.
            if (!s_BoardGetVDD.b_CommandSent)
            {
                TempVddVddIO.g_bReadStatus = true;
                TempVddVddIO.g_usVdd = V_Vdd_short;
                TempVddVddIO.g_byVddState = V_VddState_byte;
            }
            else
            {

                TempVddVddIO.g_bReadStatus = false;
            }

            // All three fields are reset after the read, whatever the outcome, so the next request
            // starts clean.
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;


            if (TempVddVddIO.g_bReadStatus)
            {
                // There is a short 10 ms gap between the VDD reply and the VDDIO request.
                Thread.Sleep(10);
                GetVDDCommand = "";

                GetVDDCommand = ts_BoardGetVDDIO.CommandPortion;
                TxBytes = ConvertStringToByteArray(GetVDDCommand);
                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                ProtocolHandler.M_TransmitCommandToBoard(TxBytes);
                while (!s_BoardGetVDDIO.b_TimeOut && s_BoardGetVDDIO.b_CommandSent)
                {
                    Thread.Sleep(100); //wait for reply
                    s_BoardGetVDDIO.V_TimeOutCounter_byte++;
                    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 5)
                    {
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;
                    }
                }

                // This overwrites g_bReadStatus, so the returned flag reflects the VDDIO read once
                // VDD has succeeded.
                if (!s_BoardGetVDDIO.b_CommandSent)
                {
                    TempVddVddIO.g_bReadStatus = true;
                    TempVddVddIO.g_usVddIO = V_VddIO_short;
                    TempVddVddIO.g_byVddIOState = V_VddIOState_byte;
                }
                else
                {

                    TempVddVddIO.g_bReadStatus = false;
                }

                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                s_BoardGetVDDIO.b_CommandSent = false;
            }

            return TempVddVddIO;
        }

        /// <summary>
        /// Sends VDD and then VDDIO set commands without waiting for any reply. The result is the
        /// transmit status of the last command sent.
        /// </summary>
        public override Boolean M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {
            Boolean FunctionStatus = true;

            string SetVDDCommand = ts_BoardSetVDD;
            // The value is left-padded with spaces to four characters and followed by ",state)"
            // and CRLF. For example, a value of 42 with state 1 appends "  42,1)\r\n". Values with
            // more than four digits are not cut.
            SetVDDCommand += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' ');
            SetVDDCommand += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
            byte[] TxBytes = ConvertStringToByteArray(SetVDDCommand);
            FunctionStatus = ProtocolHandler.M_TransmitCommandToBoard(TxBytes);

            // VDDIO is sent only if the VDD transmit succeeded, after a 200 ms pause.
            if (FunctionStatus)
            {
                Thread.Sleep(200);

                SetVDDCommand = "";
                SetVDDCommand = ts_BoardSetVDDIO;
                SetVDDCommand += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' ');
                SetVDDCommand += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);
                TxBytes = ConvertStringToByteArray(SetVDDCommand);
                FunctionStatus = ProtocolHandler.M_TransmitCommandToBoard(TxBytes);
            }

            return FunctionStatus;
        }

        /// <summary>
        /// Shuts down in order: stop streaming, stop processing and display, release the update
        /// worker and the status timer, then the export worker and the protocol resources last.
        /// </summary>
        private void CBMI055_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Streaming is stopped only if it is active, and before the protocol resources are
            // released.
            if (GetDataStreamingStatus())
            {
                BMI055_StopReadingData();
                M_StopDataAcquisition();
            }
          
            bProcessData = false;
            bDisplayData = false;
            bgwUpdatedata.Dispose();

            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();

          
            // The export dialog's file worker is released together with the form.
            ODataExpBMI.bFirstTime = false;
            ODataExpBMI.DisposeFileBGWorker();

            ProtocolHandler.DisposeProtocolResx();
        }

        /// <summary>
        /// Refuses to enable export until a file has been chosen and no export exception is
        /// flagged.
        /// </summary>
        private void chkDataExport_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDataExport.Checked)
            {
                if ((ODataExpBMI.fileName == null) || (ODataExpBMI.bException == true))
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    // Unchecking raises this handler again, but with Checked false it does
                    // nothing.
                    chkDataExport.Checked = false;
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the form runs the FormClosing and FormClosed handlers.
            this.Close();
        }

        private void bgGyroUpdate_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// This ends this tool's own process; other programs and other copies are left running.
        /// </summary>
        private void CBMI055_FormClosed(object sender, FormClosedEventArgs e)
        {
            Process thisProcess;
            Process[] prcs = Process.GetProcesses();
            // The process Id is unique, so at most one entry matches. If the process name does not
            // start with "Development", nothing is killed and the process ends the usual way.
            for (int i = 0; i < prcs.Length; i++)
            {
                thisProcess = prcs[i];
                if (thisProcess.ProcessName.StartsWith("Development") && thisProcess.Id == Process.GetCurrentProcess().Id)
                { thisProcess.Kill(); }
            }
        }

        /// <summary>
        /// Clears all six gyro and accelerometer plots, checks data acquisition over COM, and
        /// builds a new gyro object on the extended memory map. It then re-initialises parameters
        /// and re-applies both Y-axis unit settings.
        /// </summary>
        private void extendedMemoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Clear the graphs
            BMG160_Plotter.Reset();
            BMG160_Plotter_Intr1.Reset();
            BMG160_Plotter_Intr2.Reset();

            BMA255_Plotter.Reset();
            BMA255_Plotter_Intr1.Reset();
            BMA255_Plotter_Intr2.Reset();

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }


            // The new sensor object replaces ObjBMG, and this form is registered as the protocol's
            // active sensor before parameters are re-initialised.
            ObjBMG = new CBMG160(ObjExtBMGMemMap);
            CProtocol.objSensor = this;
            InitializeParameters();
      

            // Calling the units handlers directly recomputes the Y limits and plotter settings for
            // the accelerometer and the gyro after the reload.
            cbAccelYaxisunits_SelectedIndexChanged(sender, e);
            cbGyroYaxisunits_SelectedIndexChanged(sender, e);
        }

    }

}
