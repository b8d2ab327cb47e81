using System;
using System.Drawing;
using System.Windows.Forms;
using GraphComponents_BMA14x;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Class largely derived from C_Sensor, providing a framework
    /// for the BMG160 part
    /// </summary>
    public partial class CBMG160 : CSensor
    {
        #region Control events

        /// <summary>
        /// To open up the FIFODemo Dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fIFODemoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Data processing is paused while the modal FIFO dialog runs, and resumed once it
            // closes.
            bProcessData = false;
            bgwUpdateData.Dispose();
            if (bgwUpdateData.IsBusy)
            {
                // Notify the worker thread that a cancel has been requested.
                // The cancel will not actually happen until the thread in the
                // DoWork checks the bwAsync.CancellationPending flag.
                bgwUpdateData.CancelAsync();
            }

            // The FIFO dialog is created once and then reused. It is reinitialised before every
            // showing.
            if (FIFODlg == null)
            {
                // Create a new instance of the FIFO dialog
                FIFODlg = new C_BMG160FIFO();
                // Assign owner of the dialog as this current instance of the parent dialog 
                ((System.Windows.Forms.Form)FIFODlg).Owner = (Form)this;
            }
            // Initialize the dialog before showing it
            ((C_BMG160FIFO)FIFODlg).FIFO_dialogInit();
            ((C_BMG160FIFO)FIFODlg).ShowDialog();
            // This runs only after ShowDialog returns, so the main graph stays idle for as long as
            // the FIFO dialog is open.
            bProcessData = true;
            bgwUpdateData.RunWorkerAsync();
            // Parameters are set up again after the FIFO dialog, which may have changed the sensor
            // settings.
            InitializeParameters();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new About dialog is created and shown modally on each click.
            cCopyrights AboutDlg = new cCopyrights();
            AboutDlg.ShowDialog();
        }
        /// <summary>
        /// Event handler - changed the time per division. 
        /// This event also changes the current refresh rate and the no of samples to plot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbTimePerDiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lock keeps the background update from reading TimePerDiv, the X range or the
            // plot rates while they are half updated.
            lock (st_objBGWorkerProtect)
            {
                // Use this div value
                switch (cbTimePerDiv.SelectedIndex)
                {
                    case 0:
                        TimePerDiv = 3600000; // 1 hour
                        break;
                    case 1:
                        TimePerDiv = 600000; // 10 mins
                        break;
                    case 2:
                        TimePerDiv = 60000; // 1 min
                        break;
                    case 3:
                        TimePerDiv = 20000; // 20 sec
                        break;
                    case 4:
                        TimePerDiv = 2000; // 2 secs
                        break;
                    case 5:
                        TimePerDiv = 1000; // 1 sec
                        break;
                    case 6:
                        TimePerDiv = 500; // 500 ms
                        break;
                    case 7:
                        TimePerDiv = 200; // 200 ms
                        break;
                    case 8:
                        TimePerDiv = 100; // 100 ms
                        break;
                    case 9:
                        TimePerDiv = 50; // 50 ms
                        break;
                    // Any index outside the list falls back to 500 ms, the same value as index 6.
                    default:
                        TimePerDiv = 500; // 500 ms
                        break;
                }

                // The combobox index is cast straight into the enum, so the enum order must match
                // the list order. This index is also used as the second index into a_dGraphParam.
                e_TimePerDiv = (CBMG160.te_TimePerDiv)cbTimePerDiv.SelectedIndex;
                // Update the xranges based on the new xrange indexed by the combobox
                Plotter.MyXRangeInMs = 10 * TimePerDiv;
                
                // Update the Interrupt plotters too
                Plotter_Interrupt.MyXRangeInMs = Plotter.MyXRangeInMs;
                
                // Then set the refresh rate (in ms) and no of samples to plot accordingly

                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

                // Reset the plotter and start
                BMG160_Plotter.Reset();
                // reset the graph and gridline offsets, else the graph might not plot
                Gridline.V_stInitialOffset = 0;
                BMG160_Plotter.Start();

                // Reset the Interrupt Plotters too
                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr1.Start();
                BMG160_Plotter_Intr2.Reset();
                BMG160_Plotter_Intr2.Start();
            }
        }

        /// <summary>
        /// Set the various Refresh rate and additional settings from the plotter
        /// </summary>
        /// <param name="e_ActualBandwidth">current bandwidth selected</param>
        /// <param name="e_TimePerDiv">Div value selected</param>
        private void SetPlotSettings(te_BMG160Bandwidth e_ActualBandwidth, te_TimePerDiv e_TimePerDiv)
        {
            // Take the refresh rate from the correct array, according to the bandwidth and div indices
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
            // Take the no of samples to wait for from the correct array, according to the bandwidth and div indices

            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
            // Take the no of samples to plot from the correct array, according to the bandwidth and div indices

            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];
            // Then set the plotter's plot rate accordingly
            BMG160_Plotter.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
            // And similarly for the two interrupt plotters 
            BMG160_Plotter_Intr1.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
            // All three plotters share one rate, so their traces stay aligned in time.
            BMG160_Plotter_Intr2.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;

        }

        /// <summary>
        /// Handles the YMin property change - this handler performs range validations too
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nYMin_ValueChanged(object sender, EventArgs e)
        {
            // Both flags suppress handling: one is set while values are changed in code, and the
            // other while this handler writes back its own adjusted value.
            if (bManuallyChanged == true || bInternallyModified == true)
            {
                // Do nothing and return
            }
            else
            {
                decimal Temp_YMaxYMin, tempDiff;
                // Do a value change operation
                try
                {
                    Temp_YMaxYMin = nYMin.Value;
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMin value", "Invalid value");
                    return;
                }
                // Based on the yaxis units and e_AccRange, limit the YMin value
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0: // LSB
                        Temp_YMaxYMin = MakePerfectMultiple(Temp_YMaxYMin, 16.0m);

                        tempDiff = (nYMax.Value - Temp_YMaxYMin);
                        if ((double)tempDiff <= 0 || (double)tempDiff < 16)
                        {
                            // The message box appears only while Start is enabled, which is when
                            // the graph is not running. During acquisition the value is corrected
                            // silently.
                            if(btnStart.Enabled)
                                 MessageBox.Show("YMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                            // The range is forced open by one LSB step below YMax, so the plot
                            // always spans at least 16 LSB. With YMax at 48, YMin becomes 32.
                            Temp_YMaxYMin = nYMax.Value - (decimal)16;
                        }
                        // Writing nYMin.Value raises this same ValueChanged handler again. The
                        // flag makes that nested call return at once, so it does not validate and
                        // redraw a second time.
                        bInternallyModified = true;
                        nYMin.Value = Temp_YMaxYMin;
                        bInternallyModified = false;

                        // make changes to the grid lines no. also so as to make the
                        // graph values more readable - for LSB value mode only
                        BMG160_Plotter.GraduationsY = 16;
                        break;
                    case 1: // m/s²
                        Temp_YMaxYMin = MakePerfectMultiple(Temp_YMaxYMin, 0.020m);

                        tempDiff = nYMax.Value - Temp_YMaxYMin;
                        if ((double)tempDiff <= 0 || (double)tempDiff < 0.02)
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("YMin must be atleast 0.020 m/s² lesser than YMax", "Value Out of Range");

                            // The range is forced open by one 0.020 step below YMax, so YMin never
                            // reaches or passes YMax.
                            Temp_YMaxYMin = nYMax.Value - 0.020m;
                        }
                        bInternallyModified = true;
                        nYMin.Value = Temp_YMaxYMin;
                        bInternallyModified = false;

                        // make changes to the grid lines no. also so as to make the
                        // graph values more readable - for m/s² value mode only
                        BMG160_Plotter.GraduationsY = 20;
                        break;
                    default:
                        break;
                }
                // Set YMin to this value for the plotters
                BMG160_Plotter.MinimumValue = (float)(nYMin.Value);
                BMG160_Plotter.MaximumValue = (float)(nYMax.Value);

                // Need to update the Yaxis offset being used by the plotter to draw lines,
                // and hence the flag
                BMG160_Plotter.V_bUpdateYAxis = true;

                // Redraw the grpahs only if the graph is stopped
                // or the timeperdiv is high
                if (btnStop.Enabled == false ||
                    (TimePerDiv == 600000 ||
                     TimePerDiv == 3600000))
                {
                    BMG160_Plotter.UpdateDisplay();
                    BMG160_Plotter_Intr1.UpdateDisplay();
                    BMG160_Plotter_Intr2.UpdateDisplay();
                }
            }
        }

        /// <summary>
        /// Handles the YMax property change - this handler performs range validations too
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nYMax_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true || bInternallyModified)
            {
                // Do nothing and return
            }
            else
            {
                decimal Temp_YMaxYMin;
                decimal tempDiff;
                // Do a value change operation
                try
                {
                    Temp_YMaxYMin = nYMax.Value;
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                    return;
                }
                // Based on the yaxis units and e_AccRange, limit the YMax value
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0: // LSB
                        Temp_YMaxYMin = MakePerfectMultiple(Temp_YMaxYMin, 16.0m);

                        tempDiff = Temp_YMaxYMin - nYMin.Value;
                        if ((double)tempDiff <= 0 || (double)tempDiff < 16)
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("YMax must be atleast 16 LSB greater than YMin", "Value Out of Range");

                            // This pushes YMax one step above YMin, keeping the 16 LSB minimum
                            // span. With YMin at -32, YMax becomes -16.
                            Temp_YMaxYMin = nYMin.Value + (decimal)16;
                        }
                        // Writing nYMax.Value raises this handler again, and the flag stops that
                        // inner call from repeating the work. The flag must be cleared right after
                        // the write, or all later user edits would be ignored.
                        bInternallyModified = true;
                        nYMax.Value = Temp_YMaxYMin;
                        bInternallyModified = false;

                        // make changes to the grid lines no. also so as to make the
                        // graph values more readable - for LSB value mode only
                        BMG160_Plotter.GraduationsY = 16;
                        break;
                    case 1: // m/s²
                        Temp_YMaxYMin = MakePerfectMultiple(Temp_YMaxYMin, 0.020m);

                        tempDiff = Temp_YMaxYMin - nYMin.Value;
                        if ((double)tempDiff <= 0 || (double)tempDiff < 0.02)
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("YMax must be atleast 0.020 m/s² greater than YMin", "Value Out of Range");

                            // This keeps YMax at least one 0.020 step above YMin.
                            Temp_YMaxYMin = nYMin.Value + 0.020m;
                        }
                        bInternallyModified = true;
                        nYMax.Value = Temp_YMaxYMin;
                        bInternallyModified = false;


                        // make changes to the grid lines no. also so as to make the
                        // graph values more readable - for m/s² value mode only
                        BMG160_Plotter.GraduationsY = 20;
                        break;
                    default:
                        break;
                }
                // Set YMax to this value for the plotters
                BMG160_Plotter.MaximumValue = (float)(nYMax.Value);
                BMG160_Plotter.MinimumValue = (float)(nYMin.Value);

                // Need to update the Yaxis offset being used by the plotter to draw lines,
                // and hence the flag
                BMG160_Plotter.V_bUpdateYAxis = true;

                // Redraw the grpahs only if the graph is stopped
                // or the timeperdiv is high
                if (btnStop.Enabled == false ||
                    (TimePerDiv == 600000 ||
                     TimePerDiv == 3600000))
                {
                    BMG160_Plotter.UpdateDisplay();
                    BMG160_Plotter_Intr1.UpdateDisplay();
                    BMG160_Plotter_Intr2.UpdateDisplay();
                }
            }
        }

        /// <summary>
        /// If the value is not a multiple of the increment, this function rounds it
        /// to a multiple of the increment
        /// </summary>
        /// <param name="Temp_YMaxYMin">YMax or YMin value</param>
        /// <param name="Increment">Increment</param>
        public decimal MakePerfectMultiple(decimal Temp_YMaxYMin, decimal Increment)
        {
            // Values that are already exact multiples, including 0, skip the branch below and are
            // returned unchanged.
            int i32Quotient = 0;
            //see if the entered value is next to perfect multiple
            if (Temp_YMaxYMin % Increment != 0)
            {
                //Calculate the quotient and replace the default value with required value.

                i32Quotient = (int)(Temp_YMaxYMin / Increment);
                // For a positive value that is not a multiple, this rounds up to the next multiple
                // away from zero. With an increment of 16, 37 gives a quotient of 2 and becomes
                // 48.
                if (Temp_YMaxYMin > 0 && i32Quotient != 0)
                {
                    Temp_YMaxYMin = Increment * (i32Quotient + 1);
                }
                else if (Temp_YMaxYMin > 0 && i32Quotient == 0)
                {
                    Temp_YMaxYMin = Increment;
                }
                else if (Temp_YMaxYMin < 0 && i32Quotient != 0)
                {
                    Temp_YMaxYMin = Increment * (i32Quotient);
                }
                else
                {
                    Temp_YMaxYMin = 0;
                }
            }
            return Temp_YMaxYMin;

        }

        /// <summary>
        /// Change the YMin YMax properties of
        /// a.) nYMax 
        ///     i. maximum
        ///     ii. minimum
        ///     iii. Increment
        /// </summary>
        /// <param name="e_GRange"></param>
        /// <param name="e_YAxisUnits"></param>
        private void ChangeYMinYMaxProperties(te_GRange e_GRange, te_YAxisUnits e_YAxisUnits)
        {
            // The third index of A_YMaxYMin selects the field: 0 to 2 are the YMax maximum,
            // minimum and default; 3 to 5 are the same for YMin; 6 is the shared increment; 7 is
            // the number of decimal places.
            nYMax.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 0];
            nYMax.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 1];
            // Setting Value raises the ValueChanged handlers while both spinners are being
            // reconfigured. Maximum and Minimum are set before Value so that the new default falls
            // inside the new range.
            nYMax.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 2];
            nYMax.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];

            nYMax.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];

            // Both spinners use the same increment, index 6, so that rounding with
            // MakePerfectMultiple keeps them on one grid.
            nYMin.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 3];
            nYMin.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 4];
            nYMin.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 5];
            nYMin.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];

            nYMin.DecimalPlaces = (int)(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7]);
        }

        /// <summary>
        /// This function initializes the Array member A_YMaxYMin by entering constant values
        /// for YMax, YMin, YMaxDefault, YMin Default, Increment, etc for each scenario of 
        /// e_YAxisUnits combined with e_GRange. 
        /// This is done to prevent culture-related issues with decimal to string and vice-versa conversions
        /// </summary>
        private void AssignYMaxYMinConstants()
        {
            // There are 8 possibilites - 7 non-raw LSB and 1 raw LSB
            A_YMaxYMin = new double[8, 3, 8];

            // 2000 dps
            A_YMaxYMin[0, 1, 0] = 2000.0;  // *** YMax Max ***
            // The lowest allowed YMax is one increment above the lowest YMin, here -2000 + 0.02,
            // so a valid span always remains.
            A_YMaxYMin[0, 1, 1] = -1999.98; // *** YMax Min ***
            A_YMaxYMin[0, 1, 2] = 2000.0; // *** YMax Default ***
            // The highest allowed YMin is one increment below the highest YMax, here 2000 - 0.02.
            A_YMaxYMin[0, 1, 3] = 1999.98;  // *** YMin Max ***
            A_YMaxYMin[0, 1, 4] = -2000.0; // *** YMin Min ***
            A_YMaxYMin[0, 1, 5] = -2000.0; // *** YMin Default ***
            A_YMaxYMin[0, 1, 6] = 0.02; // *** Increment ***
            A_YMaxYMin[0, 1, 7] = 3; // *** Decimal Places ***

            // 1000 dps 
            A_YMaxYMin[1, 1, 0] = 1000.0;  // *** YMax Max ***
            A_YMaxYMin[1, 1, 1] = -999.98; // *** YMax Min ***
            A_YMaxYMin[1, 1, 2] = 1000.0;  // *** YMax Default ***
            A_YMaxYMin[1, 1, 3] = 999.98;  // *** YMin Max ***
            A_YMaxYMin[1, 1, 4] = -1000.0; // *** YMin Min ***
            A_YMaxYMin[1, 1, 5] = -1000.0; // *** YMin Default ***
            A_YMaxYMin[1, 1, 6] = 0.02; // *** Increment ***
            A_YMaxYMin[1, 1, 7] = 3; // *** Decimal Places ***

            // 500 dps 
            A_YMaxYMin[2, 1, 0] = 500.0;  // *** YMax Max ***
            A_YMaxYMin[2, 1, 1] = -499.98; // *** YMax Min ***
            A_YMaxYMin[2, 1, 2] = 500.0;  // *** YMax Default ***
            A_YMaxYMin[2, 1, 3] = 499.98;  // *** YMin Max ***
            A_YMaxYMin[2, 1, 4] = -500.0; // *** YMin Min ***
            A_YMaxYMin[2, 1, 5] = -500.0; // *** YMin Default ***
            A_YMaxYMin[2, 1, 6] = 0.02; // *** Increment ***
            A_YMaxYMin[2, 1, 7] = 3; // *** Decimal Places ***

            // 250 dps 
            A_YMaxYMin[3, 1, 0] = 250.0;  // *** YMax Max ***
            A_YMaxYMin[3, 1, 1] = -249.98; // *** YMax Min ***
            A_YMaxYMin[3, 1, 2] = 250.0;  // *** YMax Default ***
            A_YMaxYMin[3, 1, 3] = 249.98;  // *** YMin Max ***
            A_YMaxYMin[3, 1, 4] = -250.0; // *** YMin Min ***
            A_YMaxYMin[3, 1, 5] = -250.0; // *** YMin Default ***
            A_YMaxYMin[3, 1, 6] = 0.02; // *** Increment ***
            A_YMaxYMin[3, 1, 7] = 3; // *** Decimal Places ***

            // 125 dps 
            A_YMaxYMin[4, 1, 0] = 125.0;  // *** YMax Max ***
            A_YMaxYMin[4, 1, 1] = -124.98; // *** YMax Min ***
            A_YMaxYMin[4, 1, 2] = 125.0;  // *** YMax Default ***
            A_YMaxYMin[4, 1, 3] = 124.98;  // *** YMin Max ***
            A_YMaxYMin[4, 1, 4] = -125.0; // *** YMin Min ***
            A_YMaxYMin[4, 1, 5] = -125.0; // *** YMin Default ***
            A_YMaxYMin[4, 1, 6] = 0.02; // *** Increment ***
            A_YMaxYMin[4, 1, 7] = 3; // *** Decimal Places ***

            // 62.5 dps 
            A_YMaxYMin[5, 1, 0] = 62.5;  // *** YMax Max ***
            A_YMaxYMin[5, 1, 1] = -62.48; // *** YMax Min ***
            A_YMaxYMin[5, 1, 2] = 62.5;  // *** YMax Default ***
            A_YMaxYMin[5, 1, 3] = 62.48;  // *** YMin Max ***
            A_YMaxYMin[5, 1, 4] = -62.5; // *** YMin Min ***
            A_YMaxYMin[5, 1, 5] = -62.5; // *** YMin Default ***
            A_YMaxYMin[5, 1, 6] = 0.02; // *** Increment ***
            A_YMaxYMin[5, 1, 7] = 3; // *** Decimal Places ***

            // 31.25 dps 
            A_YMaxYMin[6, 1, 0] = 31.25;  // *** YMax Max ***
            // In this row the step of 0.02 is applied to 31.25, giving 31.23.
            A_YMaxYMin[6, 1, 1] = -31.23; // *** YMax Min ***
            A_YMaxYMin[6, 1, 2] = 31.25;  // *** YMax Default ***
            A_YMaxYMin[6, 1, 3] = 31.23;  // *** YMin Max ***
            A_YMaxYMin[6, 1, 4] = -31.25; // *** YMin Min ***
            A_YMaxYMin[6, 1, 5] = -31.25; // *** YMin Default ***
            A_YMaxYMin[6, 1, 6] = 0.02; // *** Increment ***
            A_YMaxYMin[6, 1, 7] = 3; // *** Decimal Places ***

            // Raw LSB
            A_YMaxYMin[7, 2, 0] = (double)0x8000;  // *** YMax Max ***
            // 0x7FF0 is 0x8000 minus 16, so the gap between YMax and YMin here is one 16 LSB
            // increment.
            A_YMaxYMin[7, 2, 1] = (double)-0x7FF0; // *** YMax Min ***
            A_YMaxYMin[7, 2, 2] = (double)0x8000;  // *** YMax Default ***
            A_YMaxYMin[7, 2, 3] = (double)0x7FF0;  // *** YMin Max ***
            A_YMaxYMin[7, 2, 4] = (double)-0x8000; // *** YMin Min ***
            A_YMaxYMin[7, 2, 5] = (double)-0x8000; // *** YMin Default ***
            // The raw LSB step is 16, which matches the 16 LSB minimum span enforced in the YMax
            // and YMin handlers.
            A_YMaxYMin[7, 2, 6] = 8 * 2;     // *** Increment ***
            A_YMaxYMin[7, 2, 7] = 0;     // *** Decimal Places ***
        }
        /// <summary>
        /// For chanigng the color of the X axis plot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Xcolor_Click(object sender, EventArgs e)
        {
            DialogResult res = ColorSelector.ShowDialog(this);

            if (res != DialogResult.OK)
            {
                // User pressed Cancel, else ahead
                return;
            }
            // Channel indices 0, 1 and 2 are the X, Y and Z axes. Only the main plotter's channel
            // colour changes.
            BMG160_Plotter.Channels[0].ChannelColor = ColorSelector.Color;
            // Update the plotters only if the graph is stopped
            // or the timeperdiv is high
            if (btnStop.Enabled == false ||
                (TimePerDiv == 600000 ||
                 TimePerDiv == 3600000))
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }

            Xcolor.BorderColor = ColorSelector.Color;
        }

        /// <summary>
        /// For chanigng the color of the Y axis plot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ycolor_Click(object sender, EventArgs e)
        {
            DialogResult res = ColorSelector.ShowDialog(this);

            if (res != DialogResult.OK)
            {
                // User pressed Cancel, else ahead
                return;
            }
            BMG160_Plotter.Channels[1].ChannelColor = ColorSelector.Color;

            // Update the plotters only if the graph is stopped
            // or the timeperdiv is high
            if (btnStop.Enabled == false ||
                (TimePerDiv == 600000 ||
                 TimePerDiv == 3600000))
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }

            Ycolor.BorderColor = ColorSelector.Color;

        }

        /// <summary>
        /// For chanigng the color of the Z axis plot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Zcolor_Click(object sender, EventArgs e)
        {
            DialogResult res = ColorSelector.ShowDialog(this);

            if (res != DialogResult.OK)
            {
                // User pressed Cancel, else ahead
                return;
            }
            BMG160_Plotter.Channels[2].ChannelColor = ColorSelector.Color;

            // Update the plotters only if the graph is stopped
            // or the timeperdiv is high
            if (btnStop.Enabled == false ||
                (TimePerDiv == 600000 ||
                 TimePerDiv == 3600000))
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }

            Zcolor.BorderColor = ColorSelector.Color;
        }

        /// <summary>
        /// Change the color of the plot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BMG160_Plotter_Click(object sender, EventArgs e)
        {
            DialogResult res = ColorSelector.ShowDialog(this);

            if (res != DialogResult.OK)
            {
                // User pressed Cancel, else ahead
                return;
            }
            BMG160_Plotter.GraphAreaColor = ColorSelector.Color;
            // Update the background color for the Interrupt plotters as well
            BMG160_Plotter_Intr1.GraphAreaColor = ColorSelector.Color;
            BMG160_Plotter_Intr2.GraphAreaColor = ColorSelector.Color;
            // Update the plotters only if the graph is stopped
            // or the timeperdiv is high
            if (btnStop.Enabled == false ||
                (TimePerDiv == 600000 ||
                 TimePerDiv == 3600000))
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }

            // Refresh repaints the controls whether or not the graph is running, so the new
            // background shows at once.
            BMG160_Plotter.Refresh();
            BMG160_Plotter_Intr1.Refresh();
            BMG160_Plotter_Intr2.Refresh();

            lblGraphColor.BackColor = ColorSelector.Color;
        }

        /// <summary>
        /// For changing the scroll mode to Continuous scroll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkConScroll_CheckedChanged(object sender, EventArgs e)
        {

            if (!chkConScroll.Checked)
            {
                // Unchecking continuous scroll checks sweep instead, so one of the two modes is
                // always active. Checking sweep raises its own handler, which applies the sweep
                // mode.
                chkSweep.Checked = true;
                UpdateCheckBoxes(chkSweep, chkConScroll);
            }
            else
            {
                UpdateCheckBoxes(chkConScroll, chkSweep);
                // Now change the scroll mode
                BMG160_Plotter.SetContinuousScroll(true);
                BMG160_Plotter_Intr1.SetContinuousScroll(true);
                BMG160_Plotter_Intr2.SetContinuousScroll(true);
                // Also change for the Gridline
                Gridline.ContinuousScroll = true;
                // Reset the graphs to make the change appear properly
                BMG160_Plotter.Reset();
                // reset the graph and gridline offsets, else the graph might not plot
                Gridline.V_stInitialOffset = 0;
                BMG160_Plotter.Start();
                BMG160_Plotter.UpdateDisplay();

                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr1.Start();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.Reset();
                BMG160_Plotter_Intr2.Start();
                BMG160_Plotter_Intr2.UpdateDisplay();

                eScrollMode = GraphScrollMode.Continuous;
            }
        }

        /// <summary>
        /// For changing the scroll mode to Sweep mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSweep_CheckedChanged(object sender, EventArgs e)
        {

            if (!chkSweep.Checked)
            {
                // This mirrors the continuous scroll handler: unchecking sweep checks continuous
                // scroll, and that handler switches the mode.
                chkConScroll.Checked = true;
                UpdateCheckBoxes(chkConScroll, chkSweep);
            }
            else
            {
                UpdateCheckBoxes(chkSweep, chkConScroll);
                // Now change the scroll mode
                BMG160_Plotter.SetContinuousScroll(false);
                BMG160_Plotter_Intr1.SetContinuousScroll(false);
                BMG160_Plotter_Intr2.SetContinuousScroll(false);
                // Also change for the Gridline
                Gridline.ContinuousScroll = false;
                // Reset the graphs to make the change appear properly
                BMG160_Plotter.Reset();
                // reset the graph and gridline offsets, else the graph might not plot
                Gridline.V_stInitialOffset = 0;
                BMG160_Plotter.Start();
                BMG160_Plotter.UpdateDisplay();

                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr1.Start();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.Reset();
                BMG160_Plotter_Intr2.Start();
                BMG160_Plotter_Intr2.UpdateDisplay();

                eScrollMode = GraphScrollMode.Sweep;
            }
        }

        /// <summary>
        /// Function to toggle the check boxes - radiobutton style
        /// </summary>
        /// <param name="chb1"></param>
        /// <param name="chb2"></param>
        private void UpdateCheckBoxes(CheckBox chb1, CheckBox chb2)
        {
            // Only an already checked first box unchecks the second. Unchecking the first box does
            // nothing here.
            if (chb1.Checked)
            {
                chb2.Checked = false;
            }
        }

        /// <summary>
        /// Enables or disables the channel, as per the check box value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkXAxis.Checked)
            {
                // Only the main plotter's channel is enabled or disabled. The interrupt plotters
                // are just redrawn.
                BMG160_Plotter.Channels[0].Enabled = true;
            }
            else
            {
                BMG160_Plotter.Channels[0].Enabled = false;
            }

            // Update the plotters only if the graph is stopped
            // or the timeperdiv is high
            if (btnStop.Enabled == false ||
                (TimePerDiv == 600000 ||
                 TimePerDiv == 3600000))
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }

        }

        /// <summary>
        /// Enables or disables the channel, as per the check box value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkYAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYAxis.Checked)
            {
                BMG160_Plotter.Channels[1].Enabled = true;
            }
            else
            {
                BMG160_Plotter.Channels[1].Enabled = false;
            }

            // Update the plotters only if the graph is stopped
            // or the timeperdiv is high
            if (btnStop.Enabled == false ||
                (TimePerDiv == 600000 ||
                 TimePerDiv == 3600000))
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }
        }

        /// <summary>
        /// Enables or disables the channel, as per the check box value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkZAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZAxis.Checked)
            {
                BMG160_Plotter.Channels[2].Enabled = true;
            }
            else
            {
                BMG160_Plotter.Channels[2].Enabled = false;
            }
            // Update the plotters only if the graph is stopped
            // or the timeperdiv is high
            if (btnStop.Enabled == false ||
                (TimePerDiv == 600000 ||
                 TimePerDiv == 3600000))
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }

        }
        #endregion

    }
}
