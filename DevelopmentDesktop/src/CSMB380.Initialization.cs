/*
 * Loads the SMB380 register settings, held as byte codes, into the form's controls and the two
 * plotters, and turns buffered sensor samples into plot points and status LEDs.
 * InitializeParameters maps each byte code to a control state and sets the Y-axis limits from the
 * g-range and the unit. It then restarts both plotters and calls SetPlotSettings, which fills
 * RefreshRateInMs, NoOfSamplesToWaitFor and NoOfSamples from a lookup table.
 * bgwUpdateData_ProgressChanged reads those counts and eOpMode, reduces each batch from
 * objRingBuffer to NoOfSamples points for UpdateGraph_MinMax or UpdateGraph, and passes the OR of
 * all status bytes to ActivateInterrupts. InitializeDialogs must run before InitializeParameters,
 * because the latter writes DataExportDlg.eOpMode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CSMB380 : CSensor
    {
        #region Private_Functions

        /// <summary>
        /// This function initializes all engineering parameters(controls and variables)
        /// to the register settings settings. 
        /// This function is executed, when user wants SMB380, after visiting/revisiting this module
        /// </summary>
        private void InitializeParameters()
        {
            // Both flags are held true while this method writes controls programmatically.
            // bMinMaxModified is cleared once the Y limits are set, and bManuallyChanged is
            // cleared as the last step.
            bManuallyChanged = true;
            bMinMaxModified = true;

            // Codes 0, 1 and 2 select 2, 4 and 8 g, and any other code falls back to 2 g. The
            // tbGRange position runs the other way: 2, 1 and 0. In g units the Y limits are
            // ±range, and in m/s² they are ten times that, so 2 g gives ±20. In LSB they stay at
            // ±512 for every range. If eYAxisUnits matches none of the three units, the numeric
            // controls are left unchanged.
            switch (GRangeInByte)
            {
                case 0:
                    GRange = 2;
                    tbGRange.Value = 2;
                    eGRange = te_SMB380GRange.G2;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        // Maximum and Minimum are set before Value, so the new Value lies inside
                        // the new limits, which NumericUpDown requires. nYMax can't go below
                        // -range plus one increment, and nYMin can't go above range minus one
                        // increment. For example, -2.0 + 0.20 gives -1.80.
                        nYMax.Maximum = (decimal)2.0;
                        nYMax.Minimum = (decimal)-1.80;
                        nYMax.Value = (decimal)2.0;
                        nYMax.Increment = (decimal)0.20;
                        nYMax.DecimalPlaces = 2;
                        nYMin.Maximum = (decimal)1.80;
                        nYMin.Minimum = (decimal)-2.0;
                        nYMin.Value = (decimal)-2.0;
                        nYMin.Increment = (decimal)0.20;
                        nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        nYMax.Maximum = (decimal)20.0;
                        nYMax.Minimum = (decimal)-19.80;
                        nYMax.Value = (decimal)20.0;
                        nYMax.DecimalPlaces = 2;
                        nYMax.Increment = (decimal)0.20;
                        nYMin.Maximum = (decimal)19.80;
                        nYMin.Minimum = (decimal)-20.0;
                        nYMin.Value = (decimal)-20.0;
                        nYMin.DecimalPlaces = 2;
                        nYMin.Increment = (decimal)0.20;
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        // The LSB limits stay at ±512, stepped in 16s, whatever the g-range.
                        nYMax.Maximum = (decimal)512;
                        nYMax.Minimum = (decimal)-496;
                        nYMax.Value = (decimal)512;
                        nYMax.DecimalPlaces = 0;
                        nYMax.Increment = (decimal)16;
                        nYMin.Maximum = (decimal)496;
                        nYMin.Minimum = (decimal)-512;
                        nYMin.Value = (decimal)-512;
                        nYMin.DecimalPlaces = 0;
                        nYMin.Increment = (decimal)16;
                    }
                    break;

                case 1:
                    GRange = 4;
                    tbGRange.Value = 1;
                    eGRange = te_SMB380GRange.G4;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        nYMax.Maximum = (decimal)4.00;
                        nYMax.Minimum = (decimal)-3.80;
                        nYMax.Value = (decimal)4.00;
                        nYMax.Increment = (decimal)0.20;
                        nYMax.DecimalPlaces = 2;
                        nYMin.Maximum = (decimal)3.80;
                        nYMin.Minimum = (decimal)-4.00;
                        nYMin.Value = (decimal)-4.00;
                        nYMin.Increment = (decimal)0.20;
                        nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        nYMax.Maximum = (decimal)40.0;
                        nYMax.Minimum = (decimal)-39.80;
                        nYMax.Value = (decimal)40.0;
                        nYMax.DecimalPlaces = 2;
                        nYMax.Increment = (decimal)0.20;
                        nYMin.Maximum = (decimal)39.80;
                        nYMin.Minimum = (decimal)-40.0;
                        nYMin.Value = (decimal)-40.0;
                        nYMin.DecimalPlaces = 2;
                        nYMin.Increment = (decimal)0.20;
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        nYMax.Maximum = (decimal)512;
                        nYMax.Minimum = (decimal)-496;
                        nYMax.Value = (decimal)512;
                        nYMax.DecimalPlaces = 0;
                        nYMax.Increment = (decimal)16;
                        nYMin.Maximum = (decimal)496;
                        nYMin.Minimum = (decimal)-512;
                        nYMin.Value = (decimal)-512;
                        nYMin.DecimalPlaces = 0;
                        nYMin.Increment = (decimal)16;
                    }
                    break;

                case 2:
                    GRange = 8;
                    tbGRange.Value = 0;
                    eGRange = te_SMB380GRange.G8;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        nYMax.Maximum = (decimal)8.00;
                        nYMax.Minimum = (decimal)-7.80;
                        nYMax.Value = (decimal)8.00;
                        nYMax.Increment = (decimal)0.20;
                        nYMax.DecimalPlaces = 2;
                        nYMin.Maximum = (decimal)7.80;
                        nYMin.Minimum = (decimal)-8.00;
                        nYMin.Value = (decimal)-8.00;
                        nYMin.Increment = (decimal)0.20;
                        nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        nYMax.Maximum = (decimal)80.0;
                        nYMax.Minimum = (decimal)-79.80;
                        nYMax.Value = (decimal)80.0;
                        nYMax.DecimalPlaces = 2;
                        nYMax.Increment = (decimal)0.20;
                        nYMin.Maximum = (decimal)79.80;
                        nYMin.Minimum = (decimal)-80.0;
                        nYMin.Value = (decimal)-80.0;
                        nYMin.DecimalPlaces = 2;
                        nYMin.Increment = (decimal)0.20;
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        nYMax.Maximum = (decimal)512;
                        nYMax.Minimum = (decimal)-496;
                        nYMax.Value = (decimal)512;
                        nYMax.DecimalPlaces = 0;
                        nYMax.Increment = (decimal)16;
                        nYMin.Maximum = (decimal)496;
                        nYMin.Minimum = (decimal)-512;
                        nYMin.Value = (decimal)-512;
                        nYMin.DecimalPlaces = 0;
                        nYMin.Increment = (decimal)16;
                    }
                    break;

                // Any code outside 0..2 gets the same settings as case 0, that is 2 g.
                default:
                    GRange = 2;
                    tbGRange.Value = 2;
                    eGRange = te_SMB380GRange.G2;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        nYMax.Maximum = (decimal)2.0;
                        nYMax.Minimum = (decimal)-1.80;
                        nYMax.Value = (decimal)2.0;
                        nYMax.Increment = (decimal)0.20;
                        nYMax.DecimalPlaces = 2;
                        nYMin.Maximum = (decimal)1.80;
                        nYMin.Minimum = (decimal)-2.0;
                        nYMin.Value = (decimal)-2.0;
                        nYMin.Increment = (decimal)0.20;
                        nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        nYMax.Maximum = (decimal)20.0;
                        nYMax.Minimum = (decimal)-19.80;
                        nYMax.Value = (decimal)20.0;
                        nYMax.DecimalPlaces = 2;
                        nYMax.Increment = (decimal)0.20;
                        nYMin.Maximum = (decimal)19.80;
                        nYMin.Minimum = (decimal)-20.0;
                        nYMin.Value = (decimal)-20.0;
                        nYMin.DecimalPlaces = 2;
                        nYMin.Increment = (decimal)0.20;
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        nYMax.Maximum = (decimal)512;
                        nYMax.Minimum = (decimal)-496;
                        nYMax.Value = (decimal)512;
                        nYMax.DecimalPlaces = 0;
                        nYMax.Increment = (decimal)16;
                        nYMin.Maximum = (decimal)496;
                        nYMin.Minimum = (decimal)-512;
                        nYMin.Value = (decimal)-512;
                        nYMin.DecimalPlaces = 0;
                        nYMin.Increment = (decimal)16;
                    }
                    break;
            }

            // The flag is cleared before the chosen limits are copied to the plotter as floats.
            bMinMaxModified = false;
            SMB380_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            SMB380_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            SMB380_Plotter.GRange = GRange;
            // Each plot channel gets the same GRange as the plotter itself.
            foreach (GraphComponents_BMA14x.Channel ch in SMB380_Plotter.Channels)
            {
                ch.GRange = GRange;
            }

            // Forces a Y-axis rebuild on the next RecalculateAndUpdate.
            // bgwUpdateData_ProgressChanged passes this flag through.
            SMB380_Plotter.V_bUpdateYAxis = true;
            
            SMB380_Plotter.UpdateDisplay();
            SMB380_Plotter_Intr.UpdateDisplay();

            // Each plotter is reset before it is started again. The gridline scroll offset is
            // zeroed in between, so scrolling restarts from the first gridline.
            SMB380_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            SMB380_Plotter.Start();
            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();

            // The byte code is used directly as the combo-box index, for codes 0..3. Any other
            // value selects index 0.
            switch (WakeUpPauseInByte)
            {
                case 0:
                    cbWakeUp.SelectedIndex = 0;
                    break;
                case 1:
                    cbWakeUp.SelectedIndex = 1;
                    break;
                case 2:
                    cbWakeUp.SelectedIndex = 2;
                    break;
                case 3:
                    cbWakeUp.SelectedIndex = 3;
                    break;
                default:
                    cbWakeUp.SelectedIndex = 0;
                    break;
            }
            // Codes 0..6 map to indices 0..6, and any other value selects index 0.
            switch (BandwidthInByte)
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
                default:
                    cbBandwidth.SelectedIndex = 0;
                    break;
            }
            // Runs after cbBandwidth is set. The e_ActualBandwidth and e_TimePerDiv fields, as
            // they stand after m_AssignBandwidth, then choose the plot timing.
            m_AssignBandwidth();
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            // Only the byte value 1 checks the box. Every other value unchecks it.
            if (byLGIntrEnabled == 1)
                chkLowGIntr.Checked = true;
            else
                chkLowGIntr.Checked = false;
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the stored value lies
            // outside the control's Minimum and Maximum.
            nLGThreshold.Value = LGThreshold;
            nLGDuration.Value = LGDuration;
            nLGHysteresis.Value = LGHysteresis;
            // Codes 0..3 map to the same index, and any other value selects index 0.
            switch (LGCountDownInByte)
            {
                case 0:
                    cbLowGCountdown.SelectedIndex = 0;
                    break;
                case 1:
                    cbLowGCountdown.SelectedIndex = 1;
                    break;
                case 2:
                    cbLowGCountdown.SelectedIndex = 2;
                    break;
                case 3:
                    cbLowGCountdown.SelectedIndex = 3;
                    break;
                default:
                    cbLowGCountdown.SelectedIndex = 0;
                    break;
            }
            if (byHGIntrEnabled == 1)
                chkHighGIntr.Checked = true;
            else
                chkHighGIntr.Checked = false;
            nHGThreshold.Value = HGThreshold;
            nHGDuration.Value = HGDuration;
            nHGHysteresis.Value = HGHysteresis;
            // Codes 0..3 map to the same index, and any other value selects index 0.
            switch (HGCountDownInByte)
            {
                case 0:
                    cbHighGCountdown.SelectedIndex = 0;
                    break;
                case 1:
                    cbHighGCountdown.SelectedIndex = 1;
                    break;
                case 2:
                    cbHighGCountdown.SelectedIndex = 2;
                    break;
                case 3:
                    cbHighGCountdown.SelectedIndex = 3;
                    break;
                default:
                    cbHighGCountdown.SelectedIndex = 0;
                    break;
            }
            if (byAdvIntrEnabled == 1)
            {
                chkAdvancedIntr.Checked = true;
            }
            else
            {
                chkAdvancedIntr.Checked = false;
            }
            if (byAlertIntrEnabled == 1)
            {
                chkAlertIntr.Checked = true;
                bAlertIntrEnabled = true;
                bAnyMotionIntrEnabled = false;
            }
            else
            {
                chkAlertIntr.Checked = false;
                bAlertIntrEnabled = false;
                bAnyMotionIntrEnabled = true;
            }
            if (byAnyMotionIntrEnabled == 1)
            {
                chkAnyMotionIntr.Checked = true;
                bAnyMotionIntrEnabled = true;
                bAlertIntrEnabled = false;
            }
            else
            {
                chkAnyMotionIntr.Checked = false;
                bAnyMotionIntrEnabled = false;
                bAlertIntrEnabled = true;
            }
            // The label reads "Alert-Int" only when the alert box is checked and the any-motion
            // box is not. Every other combination shows "Any-Motion-Int".
            if (chkAlertIntr.Checked && !chkAnyMotionIntr.Checked)
            {
                lblAlertAnyMotionInt.Text = "Alert-Int";
            }
            else
            {
                lblAlertAnyMotionInt.Text = "Any-Motion-Int";
            }
            nAnyMotionThreshold.Value = AnyMotionThreshold;
            // Codes 0..3 map to the same index, and any other value selects index 0.
            switch (AnyMotionSamplesInByte)
            {
                case 0:
                    cbSamples.SelectedIndex = 0;
                    break;
                case 1:
                    cbSamples.SelectedIndex = 1;
                    break;
                case 2:
                    cbSamples.SelectedIndex = 2;
                    break;
                case 3:
                    cbSamples.SelectedIndex = 3;
                    break;
                default:
                    cbSamples.SelectedIndex = 0;
                    break;
            }
            if (byLatchIntrEnabled == 1)
                chkLatchIntr.Checked = true;
            else
                chkLatchIntr.Checked = false;

            // The text boxes below are written after this call. They use InvariantCulture, so the
            // decimal separator is a dot in every locale. For example, a threshold of 0.15 shows
            // as "0.150 g ", and a duration of 100 shows as "100 ms ".
            m_ChangeRangeSettings();
            txtLGThreshold_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGThresholdInG) + " g ";
            txtLGDuration_Ms.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", LGDuration) + " ms ";
            txtLGHysteresis_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
            txtHGThreshold_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGThresholdInG) + " g ";
            txtHGDuration_Ms.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", HGDuration) + " ms ";
            txtHGHysteresis_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
            txtAnyMotionThreshold_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dAnyMotionThresholdInG) + " g ";
            // EEW 1 offers Disable and EEW 0 offers Enable. Any other value leaves the menu text
            // as it was.
            if (EEW == 1)
                enableEEPROMWriteToolStripMenuItem.Text = "Disable EEPROM &Write";
            else if (EEW == 0)
                enableEEPROMWriteToolStripMenuItem.Text = "Enable EEPROM &Write";

            // With Sleep at 0 or 1, this reduces to Wakeup == 1. That case selects wake-up mode,
            // turns off the plotter's bMinEnabled and disables the other controls while keeping
            // Start enabled. Sleep 1 with Wakeup 0 selects sleep mode and also disables Start. Any
            // other pair, including a Sleep value other than 0 or 1, selects normal mode and
            // enables the controls.
            if ((Sleep == 0 && Wakeup == 1) || (Sleep == 1 && Wakeup == 1))
            {
                tbOpMode.Value = 1;
                eOpMode = te_SMB380Modes.WAKEUP;
                SMB380_Plotter.bMinEnabled = false;
                DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.WakeUp;
                DisableControls();
                btnStart.Enabled = true;
            }
            else if (Sleep == 1 && Wakeup == 0)
            {
                tbOpMode.Value = 0;
                eOpMode = te_SMB380Modes.SLEEP;
                SMB380_Plotter.bMinEnabled = true;
                DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.Sleep;
                DisableControls();
                btnStart.Enabled = false;
            }
            else
            {
                tbOpMode.Value = 2;
                eOpMode = te_SMB380Modes.NORMAL;
                SMB380_Plotter.bMinEnabled = true;
                DataExportDlg.eOpMode = CDataExport_SMB380.OpMode.NormalPower;
                EnableControls();
                btnStart.Enabled = true;
            }
            bManuallyChanged = false;
        }

        /// <summary>
        /// This function sets the settings of SMB380_Plotter and SMB380_Plotter_Intr 
        /// based on the input in the tbTimePerDiv (axis of time based scrollbar)
        /// </summary>
        private void SetPlotSettings(te_SMB380Bandwidth e_ActualBandwidth, te_TimePerDiv e_TimePerDiv)
        {
            // The table is indexed by [bandwidth, time per division, k]. k = 0 gives the refresh
            // period in ms, k = 1 the number of raw samples to collect, and k = 2 the number of
            // points to plot. For example, a 100 ms refresh with 50 points gives a PlotRate of 2
            // ms per point on both plotters.
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
            NoOfSamples = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];
            SMB380_Plotter.PlotRate = (float)RefreshRateInMs / (float)NoOfSamples;
            SMB380_Plotter_Intr.PlotRate = (float)RefreshRateInMs / (float)NoOfSamples;
        }

        /// <summary>
        /// This function initializes all dialogs - new instances being created as well as
        /// some timers. Put everything related to dialogs, data reading timers in this function.
        /// This function will be executed each time the user chooses the parameter module
        /// </summary>
        private void InitializeDialogs()
        {
            // Each call creates new instances and replaces any earlier ones held in these fields.
            RegVariable = new CRegisterVariable_SMB380();
            ProtocolHandler = new CProtocol();
            DataExportDlg = new CDataExport_SMB380();

            // Elapsed is marshalled onto the UI thread through the form as synchronizing object.
            // The timer stays off until enabled elsewhere, with a 2 s interval.
            ConnectedStatusTimer = new System.Timers.Timer();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Interval = 2000;
            ConnectedStatusTimer.SynchronizingObject = this;
            ConnectedStatusTimer.Elapsed += new System.Timers.ElapsedEventHandler(ConnectedStatusTimer_Elapsed);

            // Owned by the form, the export dialog stays above it and is minimized and closed with
            // it.
            DataExportDlg.Owner = this;
        }

        /// <summary>
        /// Calls btnStop_Click with the same sender and arguments, but only while btnStart is
        /// disabled.
        /// </summary>
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            if (!btnStart.Enabled)
            {
                btnStop_Click(sender, e);
            }
        }

        /// <summary>
        /// This function is called periodically(as defined by the plot rate) to update the display
        /// of acceleration values. The background worker thread will call this function.
        /// This functions also takes care of plotting the samples strobed on the interrupt pin.
        /// This is the most important function on the GUI.
        /// </summary>
        private void bgwUpdateData_ProgressChanged()
        {
            // Serializes this batch with any other code that locks st_objBGWorkerProtect, so the
            // ring buffer reads and plotter updates don't interleave.
            lock (st_objBGWorkerProtect)
            {
                int i_AvailableSamplesCount;
                int i_RequiredSamplesCount;
                int i_CurrentPlotSampleCount;
                int WaitSamplesCount;
                ts_SMB380Sample tsNormSample;
                // Holds one slot per plotted point. A slot stays 0 unless a sample in its group
                // has bit 0x80 set.
                byte[] a_btIntStatus = new byte[NoOfSamples];
                int a_btIntStatusIndex = 0;
                List<ts_SMB380Sample> RawSamples = new List<ts_SMB380Sample>();
                ts_SMB380Sample tsMaxSample = new ts_SMB380Sample();
                ts_SMB380Sample tsMinSample = new ts_SMB380Sample();
                tsMaxSample.v_ACCX_S16r = 0;
                tsMaxSample.v_ACCY_S16r = 0;
                tsMaxSample.v_ACCZ_S16r = 0;
                int dataDemux;
                byte btIntStatus = 0;
                byte TempStatus = 0;
                ts_SMB380SampleMinMax tsMaxMinSample = new ts_SMB380SampleMinMax();

                // Nothing happens until at least NoOfSamplesToWaitFor samples are buffered. Fewer
                // samples stay in the buffer for a later call.
                i_AvailableSamplesCount = objRingBuffer.M_GetBufferCountForDisp();
                i_RequiredSamplesCount = NoOfSamples;
                WaitSamplesCount = NoOfSamplesToWaitFor;
                i_CurrentPlotSampleCount = 0;
                if (i_AvailableSamplesCount >= WaitSamplesCount)
                {
                    v_sXAxis_Max = 0;
                    v_sXAxis_Min = 0;
                    v_sYAxis_Max = 0;
                    v_sYAxis_Min = 0;
                    v_sZAxis_Max = 0;
                    v_sZAxis_Min = 0;


                    // Reads exactly WaitSamplesCount samples from the ring buffer, even when more
                    // are available.
                    while (i_CurrentPlotSampleCount < WaitSamplesCount)
                    {
                        RawSamples.Add(objRingBuffer.M_ReadOneSampleForDisplay());
                        i_CurrentPlotSampleCount++;
                    }

                    // we are in wake-up or sleep mode

                    if (eOpMode == CSMB380.te_SMB380Modes.WAKEUP || eOpMode==CSMB380.te_SMB380Modes.SLEEP)
                    {
                        //obtain latest interrupt status
                        btIntStatus = RawSamples[0].v_IntStatus_u8r;

                        // Samples are taken in groups of WaitSamplesCount / NoOfSamples, and each
                        // group feeds one status slot. A later sample in a group with bit 0x80 set
                        // overwrites the earlier one. For example, with 200 raw samples and 50
                        // points, the slot index advances after idx 3, 7, 11 and so on. Once it
                        // reaches 50 the loop stops. The integer quotient must be at least 1, or
                        // the modulo divides by zero.
                        for (int idx = 0; idx < WaitSamplesCount; idx++)
                        {
                            btIntStatus = RawSamples[idx].v_IntStatus_u8r;

                            TempStatus |= RawSamples[idx].v_IntStatus_u8r;

                            if ((btIntStatus & 0x80) == 0x80)
                            {
                                a_btIntStatus[a_btIntStatusIndex] = btIntStatus;
                            }

                            if (((idx + 1) % (WaitSamplesCount / NoOfSamples)) == 0)
                            {
                                a_btIntStatusIndex++;
                            }

                            if (a_btIntStatusIndex >= NoOfSamples)
                                break;
                        }
                        // For example, 200 / 50 = 4. Each plotted point then covers 4 raw samples,
                        // and any remainder beyond NoOfSamples * dataDemux is read but not
                        // plotted.
                        dataDemux = WaitSamplesCount / NoOfSamples;
                        // Runs NoOfSamples times, starting at 0, dataDemux, 2*dataDemux and so on.
                        // Each pass seeds the min and max from the group's first sample.
                        for (int currentDataIndex = 0; currentDataIndex / dataDemux < NoOfSamples; currentDataIndex += dataDemux)
                        {
                            v_sXAxis_Max = RawSamples[currentDataIndex].v_ACCX_S16r;
                            v_sXAxis_Min = v_sXAxis_Max;
                            v_sYAxis_Max = RawSamples[currentDataIndex].v_ACCY_S16r;
                            v_sYAxis_Min = v_sYAxis_Max;
                            v_sZAxis_Max = RawSamples[currentDataIndex].v_ACCZ_S16r;
                            v_sZAxis_Min = v_sZAxis_Max;

                            // Scans the whole group, including its first sample. Because max ≥ min
                            // after seeding, a value can't be both above the max and below the
                            // min, so the else-if misses nothing.
                            for (int idx = currentDataIndex; idx < currentDataIndex + dataDemux; idx++)
                            {
                                if (RawSamples[idx].v_ACCX_S16r > v_sXAxis_Max)
                                {
                                    v_sXAxis_Max = RawSamples[idx].v_ACCX_S16r;
                                }
                                else if (RawSamples[idx].v_ACCX_S16r < v_sXAxis_Min)
                                {
                                    v_sXAxis_Min = RawSamples[idx].v_ACCX_S16r;
                                }

                                if (RawSamples[idx].v_ACCY_S16r < v_sYAxis_Min)
                                {
                                    v_sYAxis_Min = RawSamples[idx].v_ACCY_S16r;
                                }
                                else if (RawSamples[idx].v_ACCY_S16r > v_sYAxis_Max)
                                {
                                    v_sYAxis_Max = RawSamples[idx].v_ACCY_S16r;
                                }

                                if (RawSamples[idx].v_ACCZ_S16r < v_sZAxis_Min)
                                {
                                    v_sZAxis_Min = RawSamples[idx].v_ACCZ_S16r;
                                }
                                else if (RawSamples[idx].v_ACCZ_S16r > v_sZAxis_Max)
                                {
                                    v_sZAxis_Max = RawSamples[idx].v_ACCZ_S16r;
                                }
                            }
                            tsMaxMinSample.v_sACCX_Max = v_sXAxis_Max;
                            tsMaxMinSample.v_sACCX_Min = v_sXAxis_Min;
                            tsMaxMinSample.v_sACCY_Max = v_sYAxis_Max;
                            tsMaxMinSample.v_sACCY_Min = v_sYAxis_Min;
                            tsMaxMinSample.v_sACCZ_Max = v_sZAxis_Max;
                            tsMaxMinSample.v_sACCZ_Min = v_sZAxis_Min;
                            // The status slot has the same group index as this point,
                            // currentDataIndex / dataDemux.
                            tsMaxMinSample.v_IntStatus_u8r = a_btIntStatus[currentDataIndex/dataDemux];

                            UpdateGraph_MinMax(tsMaxMinSample);
                        }
                    }
                    else
                    {
                        // In normal mode, each group of WaitSamplesCount / NoOfSamples raw samples
                        // yields one point: the last sample in the group with any non-zero axis.
                        i_CurrentPlotSampleCount = 0;
                        //for maximum
                        for (int idx = 0; idx < WaitSamplesCount; idx++)
                        {
                            TempStatus |= RawSamples[idx].v_IntStatus_u8r;

                            tsNormSample = RawSamples[idx];

                            //take only non-zero samples for plot
                            if (tsNormSample.v_ACCX_S16r != 0 || tsNormSample.v_ACCY_S16r != 0 || tsNormSample.v_ACCZ_S16r != 0)
                            {
                                // Samples with all three axes at zero are skipped, so an earlier
                                // non-zero sample in the group is kept.
                                tsMaxSample = tsNormSample;
                            }

                            // At the end of each group, the kept sample moves to tsMinSample and
                            // the axis fields of tsMaxSample are cleared. A group with only
                            // all-zero samples therefore plots 0 on each axis. At most NoOfSamples
                            // points are sent to UpdateGraph.
                            if (((idx + 1) % (WaitSamplesCount / NoOfSamples)) == 0)
                            {
                                tsMinSample = tsMaxSample;

                                tsMaxSample.v_ACCX_S16r = 0;
                                tsMaxSample.v_ACCY_S16r = 0;
                                tsMaxSample.v_ACCZ_S16r = 0;

                                i_CurrentPlotSampleCount++;
                                if (i_CurrentPlotSampleCount <= NoOfSamples)
                                    UpdateGraph(tsMinSample);
                            }

                        }
                    }

                    RawSamples.Clear();

                    // TempStatus is the OR of every status byte read in this batch, so an LED
                    // lights if any sample in the batch had its bit set.
                    ActivateInterrupts(TempStatus);

                    // While scrolling, the gridline offset grows each refresh by an amount scaled
                    // by RefreshRateInMs and the X range. Ranges of 1000 ms or less get one extra
                    // step. The total wraps modulo one grid spacing, Offset. For example, with
                    // Offset at 57, a total of 60 becomes 3.
                    if (GraphComponents_BMA14x.Gridline.bStartScrolling == true)
                    {
                        float Offset = Convert.ToSingle(Convert.ToSingle(684) / Convert.ToSingle(SMB380_Plotter.GraduationsX));
                        GraphComponents_BMA14x.Gridline.V_stInitialOffset += Convert.ToSingle(684) / (GraphComponents_BMA14x.Plotter.MyXRangeInMs - SMB380_Plotter.PlotRate) * Convert.ToSingle(RefreshRateInMs);
                        if (GraphComponents_BMA14x.Plotter.MyXRangeInMs <= 1000)
                        {
                            GraphComponents_BMA14x.Gridline.V_stInitialOffset += Convert.ToSingle(684) / (2000 - SMB380_Plotter.PlotRate) * 100;
                        }
                        if (GraphComponents_BMA14x.Gridline.V_stInitialOffset >= Offset)
                        {
                            GraphComponents_BMA14x.Gridline.V_stInitialOffset %= Offset;
                        }
                    }

                    // Passes the plotter's V_bUpdateYAxis flag through, so the Y axis is rebuilt
                    // only when that flag is set.
                    if (SMB380_Plotter.V_bUpdateYAxis == true)
                    {
                        SMB380_Plotter.RecalculateAndUpdate(true);
                    }
                    else
                    {
                        SMB380_Plotter.RecalculateAndUpdate(false);
                    }
                    // The interrupt plotter has its point list updated, and both displays are
                    // redrawn once per batch rather than once per point.
                    SMB380_Plotter_Intr.UpdatePointsList();

                    SMB380_Plotter.UpdateDisplay();
                    SMB380_Plotter_Intr.UpdateDisplay();
                }
            }
        }

        /// <summary>
        /// Channels 0, 1 and 2 receive the X, Y and Z min/max of one group. Channel 0 of the
        /// interrupt plotter gets fMax 1 when bit 0x80 is set in the group's status and 0
        /// otherwise, always with fMin 0.
        /// </summary>
        private void UpdateGraph_MinMax(ts_SMB380SampleMinMax s_SMB380SampleMinMax)
        {
            GraphComponents_BMA14x.Channel.ts_PtMinMax tsntPoint;

            tsntPoint = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            tsntPoint.fMax = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCX_Max);
            tsntPoint.fMin = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCX_Min);
            SMB380_Plotter.Channels[0].s_PtMinMax = tsntPoint;

            tsntPoint.fMax = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCY_Max);
            tsntPoint.fMin = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCY_Min);
            SMB380_Plotter.Channels[1].s_PtMinMax = tsntPoint;

            tsntPoint.fMax = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCZ_Max);
            tsntPoint.fMin = Convert.ToSingle(s_SMB380SampleMinMax.v_sACCZ_Min);
            SMB380_Plotter.Channels[2].s_PtMinMax = tsntPoint;

            if ((s_SMB380SampleMinMax.v_IntStatus_u8r & 0x80) == 0x80)
            {
                tsntPoint.fMax = 1;
            }
            else
            {
                tsntPoint.fMax = 0;
            }
            tsntPoint.fMin = 0;
            SMB380_Plotter_Intr.Channels[0].s_PtMinMax = tsntPoint;
        }
        /// <summary>
        /// custom function that converts acceleration values to displayable ones
        /// and hands them to the plot channels
        /// </summary>
        private void UpdateGraph(ts_SMB380Sample s_SMB380Sample)
        {
            GraphComponents_BMA14x.Channel.ts_PtMinMax tsntPoint;

            tsntPoint = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            tsntPoint.fMin = 0;

            tsntPoint.fMax = Convert.ToSingle(s_SMB380Sample.v_ACCX_S16r);
            SMB380_Plotter.Channels[0].s_PtMinMax = tsntPoint;

            tsntPoint.fMax = Convert.ToSingle(s_SMB380Sample.v_ACCY_S16r);
            SMB380_Plotter.Channels[1].s_PtMinMax = tsntPoint;

            tsntPoint.fMax = Convert.ToSingle(s_SMB380Sample.v_ACCZ_S16r);
            SMB380_Plotter.Channels[2].s_PtMinMax = tsntPoint;


            if ((s_SMB380Sample.v_IntStatus_u8r & 0x80) == 0x80)
            {
                tsntPoint.fMax = 1;
            }
            else
            {
                tsntPoint.fMax = 0;
            }
            tsntPoint.fMin = 0;
            SMB380_Plotter_Intr.Channels[0].s_PtMinMax = tsntPoint;
        }

        /// <summary>
        /// Maps bits of the batch's combined status to LEDs. Bit 0x01 drives LED_HGStatus, 0x02
        /// drives LED_LGStatus, 0x04 drives LED_HGInt, 0x08 drives LED_LGInt and 0x80 drives
        /// LED_InterruptPin. Each LED is switched on or off on every call.
        /// </summary>
        private void ActivateInterrupts(byte v_IntStatus_u8r)
        {
            if ((v_IntStatus_u8r & 0x01) == 0x01)
                LED_HGStatus.Active = true;
            else
                LED_HGStatus.Active = false;

            if ((v_IntStatus_u8r & 0x02) == 0x02)
                LED_LGStatus.Active = true;
            else
                LED_LGStatus.Active = false;

            if ((v_IntStatus_u8r & 0x04) == 0x04)
                LED_HGInt.Active = true;
            else
                LED_HGInt.Active = false;

            if ((v_IntStatus_u8r & 0x08) == 0x08)
                LED_LGInt.Active = true;
            else
                LED_LGInt.Active = false;

            // Lit in two cases. The first is when bAlertIntrEnabled is set and bit 0x10 is set.
            // The second is when bAnyMotionIntrEnabled is set, bit 0x80 is set and none of bits
            // 0x01 to 0x08 is set. For example, with any-motion on, 0x80 lights it, but 0x84 does
            // not light it through the second case.
            if ((bAlertIntrEnabled && (v_IntStatus_u8r & 0x10) == 0x10) || (bAnyMotionIntrEnabled && (v_IntStatus_u8r & 0x80) == 0x80 && (v_IntStatus_u8r & 0x08) == 0 && (v_IntStatus_u8r & 0x04) == 0 && (v_IntStatus_u8r & 0x02) == 0 && (v_IntStatus_u8r & 0x01) == 0))
            {
                LED_AlertAnyMotionInt.Active = true;
            }
            else
            {
                LED_AlertAnyMotionInt.Active = false;
            }

            if ((v_IntStatus_u8r & 0x80) == 0x80)
            {
                LED_InterruptPin.Active = true;
            }
            else
            {
                LED_InterruptPin.Active = false;
            }
        }
        #endregion
    }
}
