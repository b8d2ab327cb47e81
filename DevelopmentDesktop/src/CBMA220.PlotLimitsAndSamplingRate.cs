/*
 * Handles the BMA120 form's plot controls and several sensor commands. The Y-axis unit combo, the
 * YMin/YMax spinners and the X/Y/Z checkboxes set the plotter's range, units, graduations and
 * visible channels. The flags bMinMaxModified and bInternallyModified stop the spinner handlers
 * from reacting to values written by code. A filter configuration change runs m_SetSamplingRate,
 * which picks the read-out rate, sampling period and time-per-division list that the plot and data
 * acquisition then use. The reset, sleep-duration and filter handlers send commands to the sensor
 * (on COM after CheckForDataAcquisition) and show a message box when a command fails, while a
 * timer created in BMA120SpecificInit drives the connection LED.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using USBHIDDRIVER;

namespace DevelopmentDesktop
{
    public partial class CBMA220 : CSensor
    {

        // Event handler to select y axis setting
        private void cbYAxisUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 selects g, 1 selects m/s² and 2 selects LSB, as the enums set in each case
            // show. bMinMaxModified is held true while ChangeYMinYMaxProperties runs, so if that
            // call changes nYMin or nYMax, their ValueChanged handlers return at once instead of
            // snapping and checking each intermediate value.
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 0:
                    bMinMaxModified = true;
                    this.eYAxisUnits = te_YAxisUnits.g_Digital;
                    // Only GRange values 2, 4, 8 and 16 are handled; for any other value the
                    // limits are left as they are and only the units change.
                    if (GRange == 2)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g_Digital);
                    }
                    else if (GRange == 4)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g_Digital);

                    }
                    else if (GRange == 8)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g_Digital);
                    }
                    else if (GRange == 16)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g_Digital);
                    }
                    this.BMA120_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.g;
                    // The g and m/s² units use 20 Y graduations and LSB uses 16, the same counts
                    // the spinner handlers set again after each edit.
                    this.BMA120_Plotter.GraduationsY = 20;

                    bMinMaxModified = false;
                    break;
                case 1:
                    bMinMaxModified = true;
                    this.eYAxisUnits = te_YAxisUnits.MeterPerSec2;          
                    if (GRange == 2)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                    }
                    else if (GRange == 4)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                    }
                    else if (GRange == 8)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                    }
                    else if (GRange == 16)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                    }
                    this.BMA120_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.MeterPerSec2;
                    this.BMA120_Plotter.GraduationsY = 20;
                    bMinMaxModified = false;
                    break;
                case 2:
                    bMinMaxModified = true;
                    this.eYAxisUnits = te_YAxisUnits.LSB;
                    // In LSB the limits do not depend on the g range, so G_ALL is passed and
                    // GRange is not consulted.
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                    this.BMA120_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
                    this.BMA120_Plotter.GraduationsY = 16;//in LSB
                    bMinMaxModified = false;
                    break;
                // Reached when no item is selected (index -1) or the index is above 2; the units
                // fall back to g without touching the limits, the graduations or the guard flag.
                default:

                    this.eYAxisUnits = te_YAxisUnits.g_Digital;
                    this.BMA120_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.g;
                    break;
            }
            // The plotter's range is read from the spinners after the switch, so whatever
            // ChangeYMinYMaxProperties left in them is what gets drawn; V_bUpdateYAxis flags the Y
            // axis for an update.
            BMA120_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA120_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA120_Plotter.V_bUpdateYAxis = true;

            // The redraw happens here only when the Stop button is disabled, TimePerDiv is 600000
            // or 3600000, or the read-out rate is 4 Hz or less; in every other case this handler
            // does not call UpdateDisplay itself. The same test appears in the spinner and channel
            // handlers below.
            if (!btnStop.Enabled ||TimePerDiv == 600000 || TimePerDiv == 3600000 || this.ReadOutRateInHz <= 4)
            {
                this.BMA120_Plotter.UpdateDisplay();
                this.BMA120_Plotter_Intr.UpdateDisplay();
            }
        }

        /// <summary>
        /// Rounds a user-entered YMin up to the current unit's step and keeps it at least one step
        /// below YMax, then pushes both limits to the plotter.
        /// </summary>
        private void nYMin_ValueChanged(object sender, EventArgs e)
        {
            // Returns when the change came from code: bMinMaxModified during a unit change, or
            // bInternallyModified while one of the two spinner handlers writes a value back.
            if (bMinMaxModified || bInternallyModified)
                return;
            decimal Temp_YMin;
            // If reading Value throws, a message is shown and the limits and plotter are left
            // unchanged.
            try
            {
                Temp_YMin = nYMin.Value;
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid YMin value", "Invalid value");
                return;
            }

            double dDiffernce;
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 0:
                    // Example with YMax 2.0 and a typed YMin of 1.9: MakePerfectMultiple rounds it
                    // up to 2.0, the difference is 0, so YMin becomes 2.0 - 0.2 = 1.8. A typed 1.3
                    // becomes 1.4 and is kept.
                    Temp_YMin = this.MakePerfectMultiple(Temp_YMin, 0.2m);
                    dDiffernce = Convert.ToDouble(nYMax.Value - Temp_YMin);
                    if (dDiffernce<=0 || dDiffernce < 0.2)
                    {
                        // The warning is shown only while the Start button is enabled, but the
                        // value is corrected in either case.
                        if (btnStart.Enabled)
                            MessageBox.Show("YMin must be atleast 0.20 g lesser than YMax", "Value Out of Range");
                        Temp_YMin = nYMax.Value - (0.2m);
                    }
                    // Writing nYMin.Value raises this handler again; the flag makes that nested
                    // call return at once, and clearing it straight after lets later user edits be
                    // handled.
                    bInternallyModified = true;
                    nYMin.Value = Temp_YMin;
                    bInternallyModified = false;
                    this.BMA120_Plotter.GraduationsY = 20;
                    break;
                case 1:
                    Temp_YMin = this.MakePerfectMultiple(Temp_YMin, 0.2m);
                    dDiffernce = Convert.ToDouble(nYMax.Value - Temp_YMin);
                    if (dDiffernce <= 0 || dDiffernce < 0.2)
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMin must be atleast 0.20 m/s² lesser than YMax", "Value Out of Range");
                        Temp_YMin = nYMax.Value - (0.2m);
                    }
                    bInternallyModified = true;
                    nYMin.Value = Temp_YMin;
                    bInternallyModified = false;
                    this.BMA120_Plotter.GraduationsY = 20;
                    break;
                case 2:
                    // LSB uses a step of 16 instead of 0.2. For example, a typed YMin of 20 rounds
                    // up to 32; with YMax 40 the gap of 8 is too small, so YMin becomes 40 - 16 =
                    // 24.
                    Temp_YMin = this.MakePerfectMultiple(Temp_YMin, 16m);
                    dDiffernce = Convert.ToDouble(nYMax.Value - Temp_YMin);
                    if (dDiffernce <= 0 || dDiffernce < 16)
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                        Temp_YMin = nYMax.Value - (16);
                    }
                    bInternallyModified = true;
                    nYMin.Value = Temp_YMin;
                    bInternallyModified = false;
                    this.BMA120_Plotter.GraduationsY = 16;
                    break;
            }
            // Both limits are copied even though only YMin changed, so the plotter always holds
            // the pair shown in the spinners.
            BMA120_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA120_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA120_Plotter.V_bUpdateYAxis = true;

            if (!btnStop.Enabled ||TimePerDiv == 600000 || TimePerDiv == 3600000 || this.ReadOutRateInHz <= 4)
            {
                this.BMA120_Plotter.UpdateDisplay();
                this.BMA120_Plotter_Intr.UpdateDisplay();
            }
        }

        /// <summary>
        /// Mirrors nYMin_ValueChanged: YMax is rounded up to the unit's step and raised to at least
        /// one step above YMin, using the same re-entry guards.
        /// </summary>
        private void nYMax_ValueChanged(object sender, EventArgs e)
        {
            if (bMinMaxModified || bInternallyModified)
                return;
            decimal Temp_YMax;
            try
            {
                Temp_YMax = nYMax.Value;
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                return;
            }

            double dDiffernce;
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 0:
                    // Rounding up can only widen the gap to YMin. With YMin 1.0, a typed YMax of
                    // 1.1 becomes 1.2, a gap of 0.2, which passes; a typed 1.0 stays 1.0 and is
                    // then raised to 1.2.
                    Temp_YMax = this.MakePerfectMultiple(Temp_YMax, 0.2m);
                    dDiffernce = Convert.ToDouble(Temp_YMax - nYMin.Value);
                    if (dDiffernce <= 0 || dDiffernce < 0.2)
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMax must be atleast 0.20 g greater than YMin", "Value Out of Range");
                        Temp_YMax = nYMin.Value + (0.2m);
                    }
                    bInternallyModified = true;
                    nYMax.Value = Temp_YMax;
                    bInternallyModified = false;
                    this.BMA120_Plotter.GraduationsY = 20;
                    break;
                case 1:
                    Temp_YMax = this.MakePerfectMultiple(Temp_YMax, 0.2m);
                    dDiffernce = Convert.ToDouble(Temp_YMax - nYMin.Value);
                    if (dDiffernce <= 0 || dDiffernce < 0.2)
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMax must be atleast 0.20 m/s² greater than YMin", "Value Out of Range");
                        Temp_YMax = nYMin.Value + (0.2m);
                    }
                    bInternallyModified = true;
                    nYMax.Value = Temp_YMax;
                    bInternallyModified = false;
                    this.BMA120_Plotter.GraduationsY = 20;
                    break;
                case 2:
                    // With YMin 0, a typed 10 rounds up to 16, which is exactly one step and is
                    // kept.
                    Temp_YMax = this.MakePerfectMultiple(Temp_YMax, 16);
                    dDiffernce = Convert.ToDouble(Temp_YMax - nYMin.Value);
                    if (dDiffernce <= 0 || dDiffernce < 16)
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMax must be atleast 16 LSB greater than YMin", "Value Out of Range");
                        Temp_YMax = nYMin.Value + (16);
                    }
                    bInternallyModified = true;
                    nYMax.Value = Temp_YMax;
                    bInternallyModified = false;
                    this.BMA120_Plotter.GraduationsY = 16;//in LSB
                    break;
            }
            BMA120_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA120_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA120_Plotter.V_bUpdateYAxis = true;

            if (!btnStop.Enabled ||TimePerDiv == 600000 || TimePerDiv == 3600000 || this.ReadOutRateInHz <= 4)
            {
                this.BMA120_Plotter.UpdateDisplay();
                this.BMA120_Plotter_Intr.UpdateDisplay();
            }
        }

        /* function to make the value a perfect multiple of the increment */
        private decimal MakePerfectMultiple(decimal Temp_YMaxYMin, decimal Increment)
        {
            // Rounds any value that is not already a multiple of Increment up to the next
            // multiple, that is, toward positive infinity. Exact multiples, including 0, are
            // returned unchanged.
            int iTemp = 0;
            if (Temp_YMaxYMin % Increment != 0)
            {
                // The cast truncates toward zero, so positive values need one extra step and
                // negative values do not. For example, 1.3/0.2 = 6.5 gives 6 and the result 0.2 ×
                // 7 = 1.4, while -1.3/0.2 = -6.5 gives -6 and the result -1.2.
                iTemp = (int)(Temp_YMaxYMin / Increment);
                if (Temp_YMaxYMin > 0 && iTemp != 0)
                {
                    Temp_YMaxYMin = Increment * (iTemp + 1);
                }
                else if (Temp_YMaxYMin > 0 && iTemp == 0)
                {
                    // A positive value below one step, such as 0.1, goes up to Increment itself.
                    Temp_YMaxYMin = Increment;
                }
                else if (Temp_YMaxYMin < 0 && iTemp != 0)
                {
                    Temp_YMaxYMin = Increment * iTemp;
                }
                else
                {
                    // A negative value above minus one step, such as -0.1, goes up to 0.
                    Temp_YMaxYMin = 0;
                }
            }
            else
            {
            }

            return Temp_YMaxYMin;
        }

        // Event handler to select X axis channel in the graph
        private void chkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Channel index 0 is X, 1 is Y and 2 is Z in these three handlers. Only
            // BMA120_Plotter's channels are toggled, not BMA120_Plotter_Intr's, and only that
            // plotter is redrawn.
            if (chkXAxis.Checked == true)
            {
                BMA120_Plotter.Channels[0].Enabled = true;
            }
            else
                BMA120_Plotter.Channels[0].Enabled = false;

            if (!btnStop.Enabled ||TimePerDiv == 600000 || TimePerDiv == 3600000 || this.ReadOutRateInHz <= 4)
                this.BMA120_Plotter.UpdateDisplay();
        }

        // Event handler to select Y axis channel in the graph
        private void chkYAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYAxis.Checked == true)
            {
                BMA120_Plotter.Channels[1].Enabled = true;
            }
            else
                BMA120_Plotter.Channels[1].Enabled = false;
            if (!btnStop.Enabled || TimePerDiv == 600000 || TimePerDiv == 3600000 || this.ReadOutRateInHz <= 4)
                this.BMA120_Plotter.UpdateDisplay();
        }

        // Event handler to select Z axis channel in the graph
        private void chkZAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZAxis.Checked == true)
            {
                BMA120_Plotter.Channels[2].Enabled = true;
            }
            else
                BMA120_Plotter.Channels[2].Enabled = false;
            if (!btnStop.Enabled || TimePerDiv == 600000 || TimePerDiv == 3600000 || this.ReadOutRateInHz <= 4)
                this.BMA120_Plotter.UpdateDisplay();
        }
        
        // Event handler to make sure an export file is selected before data export is enabled
        private void chkDataExport_CheckedChanged(object sender, EventArgs e)
        {
            // Export can be switched on only after a file name has been chosen in the Data Export
            // dialog; otherwise the box is unchecked again. That reset raises this handler once
            // more, but nothing happens because the box is then unchecked.
            if (chkDataExport.Checked == true)
            {
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                }
            }
        }
        
        // Event handler to reset the interrupt pin
        private void btnResetIntr_Click(object sender, EventArgs e)
        {
            // On the COM interface while the Start button is disabled, acquisition is stopped
            // before the reset command and restarted after it with SamplingtimePeriodin100usec.
            // The 2 ms pauses separate the stop, the command and the restart.
            if ((CProtocol.te_CommInterface.E_COM == CProtocol.e_CommInterface) && (!btnStart.Enabled))
            {
                this.M_StopDataAcquisition();
                System.Threading.Thread.Sleep(2);
                this.m_SendResetIntCommand();
                System.Threading.Thread.Sleep(2);
                this.BMA120_startReadingData(SamplingtimePeriodin100usec);
            }
            else
            {
                // Other interfaces, or COM while the Start button is enabled, send the command
                // without stopping acquisition.
                this.m_SendResetIntCommand();
            }

        }
        private void m_SendResetIntCommand()
        {
            // The LEDs are cleared only when BMA120_ResetInterrupt reports success; on failure
            // they keep showing their previous state.
            if (this.BMA120_ResetInterrupt())
            {
                this.m_ClearInterruptLEDs();
            }
            else
            {
                MessageBox.Show("Reset Interrupt command failed \nPlease Retry", "Error");
            }
        }
        // Switches off all interrupt indicator LEDs
        private void m_ClearInterruptLEDs()
        {
            // Only the on-screen indicators are switched off here; no command goes to the sensor.
            this.Led_Interrupt.Active = false;
            this.LED_FirstXInt.Active = false;
            this.LED_FirstYInt.Active = false;
            this.LED_FirstZInt.Active = false;
            this.LED_OrientInt.Active = false;
            this.LED_SignInt.Active = false;
            this.LED_TipTapInt.Active = false;
            this.LED_TipTapDet.Active = false;
            this.LED_DataInt.Active = false;
            this.LED_LowInt.Active = false;
            this.LED_HighInt.Active = false;
            this.LED_SlopeInt.Active = false;
            this.LED_UpwardLooking.Active = false;
            this.LED_PortraitUpright.Active = false;
            this.LED_PortraitUpsidedown.Active = false;
            this.LED_LandscapeLeft.Active = false;
            this.LED_LandscapeRight.Active = false;
            this.LED_DownwardLooking.Active = false;
        }
        private void btnResetSensor_Click(object sender, EventArgs e)
        {
            // Each step below depends on the one before. Any failing step sets bReset to false,
            // and a single message is shown at the end whichever step failed.
            bool bReset = true;

            if (CProtocol.te_CommInterface.E_COM == CProtocol.e_CommInterface)
            {
                // On COM, CheckForDataAcquisition runs before the reset command, as in the other
                // command handlers of this file.
                this.CheckForDataAcquisition(sender, e);
            }
            if (this.BMA120ResetSensor())
            {
                // Waits 50 ms after a successful reset before reading the register image back.
                System.Threading.Thread.Sleep(50);
                // This new struct is replaced by BMA120_ReadImage's result on the next statement.
                ts_BMA120ImageRegister stBMA120ImageRegister = new ts_BMA120ImageRegister();

                stBMA120ImageRegister = this.BMA120_ReadImage();
                if (stBMA120ImageRegister.b_readstatus == true)
                {
                    // The opmode reply is stored in the field S_OpmodeResponse rather than in a
                    // local variable.
                    S_OpmodeResponse = this.BMA120ReadOpmode();
                    if (S_OpmodeResponse.b_readstatus == true)
                    {
                        if (this.SetDigitalInterfaceOnStartUp())
                        {
                            // The register variables and the form are refreshed only after the
                            // image read, the opmode read and the interface setup have all
                            // succeeded. A failure at any of those steps leaves the form showing
                            // its old values.
                            RegisterVariable.UpdateRegisterVariable(stBMA120ImageRegister.A_ImageRegister_U8R);
                            this.UpdateMainForm();
                            // If acquisition is still running, it is stopped through the Stop
                            // button handler before both plotters are reset.
                            if (this.btnStop.Enabled)
                            {
                                btnStop_Click(sender, e);
                            }
                            this.BMA120_Plotter.Reset();
                            this.BMA120_Plotter_Intr.Reset();

                        }
                        else
                        {
                            bReset = false;
                        }
                    }
                    else
                    {
                        bReset = false;
                    }
                }
                else
                {
                    bReset = false;
                }

            }
            else
            {
                bReset = false;
            }
            if (bReset == false)
            {
                MessageBox.Show("Reset Sensor command failed \nPlease retry", "Error");
            }

        }
        // Updates the board connection status indicator
        private void ConnectedStatusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Because SynchronizingObject is the form, Elapsed is raised on the UI thread, so the
            // LED can be set directly. Gridline.bConnectionStatus is a static field set through
            // the type name.
            if (this.ProtocolHandler.GetBoardConnStatus() == true)
            {
                this.LED_ConnStatus.Active = true;
                GraphComponents_BMA14x.Gridline.bConnectionStatus = true;                

            }
            else
            {
                this.LED_ConnStatus.Active = false;
                GraphComponents_BMA14x.Gridline.bConnectionStatus = false;
            }
        }
        // Initialize timer for BMA120 specific objects
        private void BMA120SpecificInit()
        {
            // The timer is created disabled with a 2000 ms interval; it does nothing until Enabled
            // is set to true or Start is called.
            this.ConnectedStatusTimer = new System.Timers.Timer();
            this.ConnectedStatusTimer.Enabled = false;
            this.ConnectedStatusTimer.Interval = 2000;
            this.ConnectedStatusTimer.SynchronizingObject = this;
            this.ConnectedStatusTimer.Elapsed += new ElapsedEventHandler(ConnectedStatusTimer_Elapsed);
        }

        private void cbFilterConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is true the handler does nothing, so a selection made during
            // that time is neither applied to the plot nor sent to the sensor.
            if (bManuallyChanged)
                return;
            // The cast relies on the combo indices matching te_BMA120FilterConfig values.
            // bFilterConfigChanged is set only on a real change, and m_SetSamplingRate then
            // selects the default time/div entry instead of the current one.
            if (cbFilterConfig.SelectedIndex != (byte)this.eFilterConfig)//If something is changed
            {
                bFilterConfigChanged = true;
                this.eFilterConfig = (te_BMA120FilterConfig)cbFilterConfig.SelectedIndex;
            }
            // The plot is reconfigured from e_ActualBandwidth, which on COM can differ from the
            // chosen filter, before the command reaches the sensor. If BMA120_SetSCFilter fails,
            // the plot keeps the new settings and only a message is shown.
            this.m_SetSamplingRate();
            this.SetPlotSettings(this.e_ActualBandwidth, this.e_TimePerDiv);

            this.BMA120_Plotter.Reset();
            // Both plotters are reset and started again, and the grid's static initial offset is
            // cleared, so the trace starts afresh at the new rate.
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            this.BMA120_Plotter.Start();

            this.BMA120_Plotter_Intr.Reset();
            this.BMA120_Plotter_Intr.Start();

            if (CProtocol.te_CommInterface.E_COM == CProtocol.e_CommInterface)
            {
                this.CheckForDataAcquisition(sender, e);
            }
            if (!this.BMA120_SetSCFilter(this.eFilterConfig))
            {
                MessageBox.Show("Filter config selection failed \nPlease retry", "Error");
            }        
           
        }

       
       


        // Changing Sleep duration on index change
        private void cbSleepDur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            // Indices 0 to 7 map to sleep durations from 2 ms to 2 s; any other index, including
            // -1 when nothing is selected, falls back to 2 ms.
            switch (cbSleepDur.SelectedIndex)
            {
                case 0: this.eSleepDur = te_BMA120SleepDur.SLPDUR_2ms;
                    break;
                case 1: this.eSleepDur = te_BMA120SleepDur.SLPDUR_10ms;
                    break;
                case 2: this.eSleepDur = te_BMA120SleepDur.SLPDUR_25ms;
                    break;
                case 3: this.eSleepDur = te_BMA120SleepDur.SLPDUR_50ms;
                    break;
                case 4: this.eSleepDur = te_BMA120SleepDur.SLPDUR_100ms;
                    break;
                case 5: this.eSleepDur = te_BMA120SleepDur.SLPDUR_500ms;
                    break;
                case 6: this.eSleepDur = te_BMA120SleepDur.SLPDUR_1s;
                    break;
                case 7: this.eSleepDur = te_BMA120SleepDur.SLPDUR_2s;
                    break;
                default: this.eSleepDur = te_BMA120SleepDur.SLPDUR_2ms;
                    break;
            }

            // As in the filter handler, the acquisition check on COM comes before the command is
            // sent.
            if (CProtocol.te_CommInterface.E_COM == CProtocol.e_CommInterface)
            {
                this.CheckForDataAcquisition(sender, e);
            }
            if (!this.BMA120_SetSleepDur(this.eSleepDur))
            {
                MessageBox.Show("Sleep Duration Selection failed \nPlease retry", "Error");
            }        
        }
        //Set sampling rate on changed
        private void m_SetSamplingRate()
        {
            // Each case sets the actual bandwidth, the sampling period in 100 µs units, the
            // read-out rate and the time/div choices. The period and the rate multiply to about
            // 10000: for example 625 × 16 = 10000 and 156250 × 0.064 = 10000, while a truncated
            // period such as 312 gives 312 × 32 = 9984.
            object[] TimeDivArray = new object[21];
            // ActiveIndex is the time/div entry that is selected only when the filter
            // configuration has just changed.
            int ActiveIndex = 0;
            switch (this.eFilterConfig)
            {
                case te_BMA120FilterConfig.FC_Point032:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_Point032;
                    this.SamplingtimePeriodin100usec = 156250;
                    this.ReadOutRateInHz = 0.064f;
                    TimeDivArray = new object[]{"25 sec/div","50 sec/div", "100 sec/div","5 min/div","10 min/div","20 min/div"};
                    ActiveIndex = 0;
                    break;
                case te_BMA120FilterConfig.FC_Point064:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_Point064;
                    this.SamplingtimePeriodin100usec = 78125;
                    this.ReadOutRateInHz = 0.128f;
                    TimeDivArray = new object[]{"12.5 sec/div", "25 sec/div","50 sec/div", "100 sec/div","5 min/div","10 min/div"};
                    ActiveIndex = 0;
                    break;
                case te_BMA120FilterConfig.FC_Point125:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_Point125;
                    this.SamplingtimePeriodin100usec = 40000;
                    this.ReadOutRateInHz = 0.25f;
                    TimeDivArray = new object[]{"10 sec/div","20 sec/div","40 sec/div","50 sec/div", "80 sec/div","100 sec/div","200 sec/div","400 sec/div"};
                    ActiveIndex = 0;
                    break;
                case te_BMA120FilterConfig.FC_Point25:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_Point25;
                    this.SamplingtimePeriodin100usec = 20000;
                    this.ReadOutRateInHz = 0.5f;
                    TimeDivArray = new object[]{"10 sec/div","20 sec/div","40 sec/div","50 sec/div", "80 sec/div","100 sec/div","200 sec/div"};
                    ActiveIndex = 0;
                    break;
                case te_BMA120FilterConfig.FC_Point5:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_Point5;
                    this.SamplingtimePeriodin100usec = 10000;
                    this.ReadOutRateInHz = 1;
                    TimeDivArray = new object[]{"2 sec/div","10 sec/div","20 sec/div","40 sec/div","50 sec/div", "80 sec/div","100 sec/div"};
                    ActiveIndex = 0; 
                    break;
                case te_BMA120FilterConfig.FC_1:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_1;
                    this.SamplingtimePeriodin100usec = 5000;
                    this.ReadOutRateInHz = 2;
                    TimeDivArray = new object[]{"1 sec/div","2 sec/div","10 sec/div","20 sec/div","40 sec/div","50 sec/div"};
                    ActiveIndex = 0;
                    break;
                case te_BMA120FilterConfig.FC_2:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_2;
                    this.SamplingtimePeriodin100usec = 2500;
                    this.ReadOutRateInHz = 4;
                    TimeDivArray = new object[]{"500 ms/div","1 sec/div","2 sec/div","10 sec/div","20 sec/div"};
                    // For FC_2 to FC_500, the default index lands on the "1 sec/div" entry of each
                    // list. FC_1000 defaults to "500 ms/div", and the slower configurations
                    // default to their first entry.
                    ActiveIndex = 1;
                    break;
                case te_BMA120FilterConfig.FC_4:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_4;
                    this.SamplingtimePeriodin100usec = 1250;
                    this.ReadOutRateInHz = 8;
                    TimeDivArray = new object[]{"200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","50 sec/div","10 min/div","60 min/div"};
                    ActiveIndex = 2;
                    break;
                case te_BMA120FilterConfig.FC_8:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_8;
                    this.SamplingtimePeriodin100usec = 625;
                    this.ReadOutRateInHz = 16;
                    TimeDivArray = new object[]{"100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","50 sec/div","10 min/div","60 min/div"};
                    ActiveIndex = 3;
                    break;
                case te_BMA120FilterConfig.FC_16:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_16;
                    this.SamplingtimePeriodin100usec = 312;
                    this.ReadOutRateInHz = 32;
                    TimeDivArray = new object[]{"50 ms/div","100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","50 sec/div","10 min/div","60 min/div"};
                    ActiveIndex = 4;
                    break;
                case te_BMA120FilterConfig.FC_32:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_32;
                    this.SamplingtimePeriodin100usec = 156;
                    this.ReadOutRateInHz = 64;
                    TimeDivArray = new object[]{"50 ms/div","100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","50 sec/div","10 min/div","60 min/div"};
                    ActiveIndex = 4;
                    break;
                case te_BMA120FilterConfig.FC_64:
                    this.e_ActualBandwidth = te_BMA120FilterConfig.FC_64;
                    this.SamplingtimePeriodin100usec = 78;
                    this.ReadOutRateInHz = 128;
                    TimeDivArray = new object[]{"50 ms/div","100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","50 sec/div","10 min/div","60 min/div"};
                    ActiveIndex = 4;
                    break;
                case te_BMA120FilterConfig.FC_125:
                    // On the COM interface, FC_125 and the three faster configurations all fall
                    // back to the FC_64 settings of 128 Hz. e_ActualBandwidth then records FC_64,
                    // while eFilterConfig keeps the user's choice.
                    if (CProtocol.te_CommInterface.E_COM == CProtocol.e_CommInterface)
                    {
                        this.e_ActualBandwidth = te_BMA120FilterConfig.FC_64;
                        this.SamplingtimePeriodin100usec = 78;
                        this.ReadOutRateInHz = 128;
                        TimeDivArray = new object[]{"50 ms/div","100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","50 sec/div","10 min/div","60 min/div"};
                        ActiveIndex = 4;
                    }
                    else
                    {
                        this.e_ActualBandwidth = te_BMA120FilterConfig.FC_125;
                        // Other interfaces use the configuration's own rate, here 250 Hz, with a
                        // list that has "1 min/div" in place of "50 sec/div".
                        this.SamplingtimePeriodin100usec = 40;
                        this.ReadOutRateInHz = 250;
                        TimeDivArray = new object[]{"50 ms/div","100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","1 min/div","10 min/div","60 min/div"};
                    }
                    // ActiveIndex is assigned after the if/else, so both interface branches end up
                    // with the same default entry.
                    ActiveIndex = 4;
                    break;
                case te_BMA120FilterConfig.FC_250:
                    if (CProtocol.te_CommInterface.E_COM == CProtocol.e_CommInterface)
                    {
                        this.e_ActualBandwidth = te_BMA120FilterConfig.FC_64;
                        this.SamplingtimePeriodin100usec = 78;
                        this.ReadOutRateInHz = 128;
                        TimeDivArray = new object[]{"50 ms/div","100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","50 sec/div","10 min/div","60 min/div"};
                    }
                    else
                    {
                        this.e_ActualBandwidth = te_BMA120FilterConfig.FC_250;
                        this.SamplingtimePeriodin100usec = 20;
                        this.ReadOutRateInHz = 500;
                        TimeDivArray = new object[]{"50 ms/div","100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","1 min/div","10 min/div","60 min/div"};
                    }
                    ActiveIndex = 4;
                    break;
                case te_BMA120FilterConfig.FC_500:
                    if (CProtocol.te_CommInterface.E_COM == CProtocol.e_CommInterface)
                    {
                        this.e_ActualBandwidth = te_BMA120FilterConfig.FC_64;
                        this.SamplingtimePeriodin100usec = 78;
                        this.ReadOutRateInHz = 128;
                        TimeDivArray = new object[]{"50 ms/div","100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","50 sec/div","10 min/div","60 min/div"};
                    }
                    else
                    {
                        this.e_ActualBandwidth = te_BMA120FilterConfig.FC_500;
                        this.SamplingtimePeriodin100usec = 10;
                        this.ReadOutRateInHz = 1000;
                        TimeDivArray = new object[]{"50 ms/div","100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","1 min/div","10 min/div","60 min/div"};
                    }
                    ActiveIndex = 4;
                    break;
                case te_BMA120FilterConfig.FC_1000:
                    if (CProtocol.te_CommInterface.E_COM == CProtocol.e_CommInterface)
                    {
                        this.e_ActualBandwidth = te_BMA120FilterConfig.FC_64;
                        this.SamplingtimePeriodin100usec = 78;
                        this.ReadOutRateInHz = 128;
                        TimeDivArray = new object[]{"50 ms/div","100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","50 sec/div","10 min/div","60 min/div"};
                        
                    }
                    else
                    {
                        this.e_ActualBandwidth = te_BMA120FilterConfig.FC_1000;
                        this.SamplingtimePeriodin100usec = 5;
                        this.ReadOutRateInHz = 2000;
                        TimeDivArray = new object[]{"50 ms/div","100 ms/div","200 ms/div","500 ms/div","1 sec/div","2 sec/div","20 sec/div","1 min/div","10 min/div","60 min/div"};
                    }
                    ActiveIndex = 3;
                    break;
            }
            // The items are replaced by the list for the new rate. bTimePerDivManuallyChanged is
            // true only while the selection is being set here.
            cbTimePerDiv.Items.Clear();
            cbTimePerDiv.Items.AddRange(TimeDivArray);
            bTimePerDivManuallyChanged = true;
            // After a real filter change, the default index is selected and the change flag is
            // cleared. Otherwise the previous CurrentTimePerDivIndex is selected again in the new
            // list.
            if (bFilterConfigChanged)
            {
                bFilterConfigChanged = false;
                cbTimePerDiv.SelectedIndex = ActiveIndex;
            }
            else
            {
                cbTimePerDiv.SelectedIndex = this.CurrentTimePerDivIndex;
            }
            bTimePerDivManuallyChanged = false;
        }   

    }
}
