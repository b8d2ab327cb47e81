/*
 * Handles the form's plot and interrupt controls for the accelerometer: it snaps and validates the
 * graph's Y limits, toggles the X, Y and Z channels, checks that an export file has been picked,
 * sends reset and update-image commands and turns interrupt status bytes into LED states and an
 * orientation picture. The two Y-limit handlers share bInternallyModified so that writing a
 * corrected value back into a NumericUpDown does not run the handler again. The limit and channel
 * handlers redraw the three plotters only when btnStop is disabled or TimePerDiv is 600000 or
 * 3600000. Reset and update image first stop a running acquisition on the COM interface, then read
 * the register image back with bFlagWrite raised, convert it and reinitialize the parameters.
 */
using System;
using System.Windows.Forms;
using GraphComponents_BMA250;
using System.Threading;
using System.IO;
namespace DevelopmentDesktop
{
public partial class BMA255: CSensor
    {
        #region Global_Declarations
        #endregion




        #region GraphDataManipulationEvents

        #region YAxisDynamicModifications
        /// <summary>
        /// Takes the new YMin, snaps it to the step of the selected unit (0.02 for g and m/s², 16
        /// for LSB), keeps it a minimum gap below YMax, writes the corrected value back and passes
        /// both limits to the main plotter.
        /// </summary>
        private void nYMin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Writing nYMin.Value inside this handler raises ValueChanged again; this guard
                // makes that nested call return at once instead of looping.
                if (bManuallyChanged || bInternallyModified) //If set using timer. Or while updating YMin YMax values.
                    return;

                // The control stays disabled while the value is processed and is enabled again at
                // the end of the try block or in the outer catch.
                nYMin.Enabled = false;

                decimal Temp_YMaxYMin;
                try
                {
                    Temp_YMaxYMin = nYMin.Value;
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMin value", "Invalid value");
                    return;
                }
                double CalcDifference;
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case (int)te_YAxisUnits.g:
                        // MakePerfectMultiple rounds up to the next step, e.g. 0.53 becomes 0.54.
                        Temp_YMaxYMin = MakePerfectMultiple(Temp_YMaxYMin, 0.02m);
                        CalcDifference = Convert.ToDouble(nYMax.Value - Temp_YMaxYMin);
                        // Example: with YMax at 1.00 and YMin snapped to 0.90 the gap is 0.10, so
                        // YMin is forced to 0.80. The dialog is shown only while btnStart is
                        // enabled; otherwise the value is corrected silently.
                        if (CalcDifference <= 0 || CalcDifference < 0.2)
                        {
                            if (btnStart.Enabled) MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                            Temp_YMaxYMin = nYMax.Value - 0.2m;
                        }
                        bInternallyModified = true;
                        // NumericUpDown throws if the value lies outside its Minimum and Maximum;
                        // the outer catch then clears bInternallyModified and re-enables the
                        // control.
                        nYMin.Value = Temp_YMaxYMin;
                        bInternallyModified = false;

                        //** Graph setup for g Scale **//
                        BMA250_Plotter.GraduationsY = 20;
                        break;

                    // Uses the same 0.02 step and 0.20 minimum gap as the g case.
                    case (int)te_YAxisUnits.MeterPerSec2: // 8mg/div
                        Temp_YMaxYMin = MakePerfectMultiple(Temp_YMaxYMin, 0.02m);
                        CalcDifference = Convert.ToDouble(nYMax.Value - Temp_YMaxYMin);
                        if (CalcDifference <= 0 || CalcDifference < 0.2)
                        {
                            if (btnStart.Enabled) MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                            Temp_YMaxYMin = nYMax.Value - 0.2m;
                        }

                        bInternallyModified = true;
                        nYMin.Value = Temp_YMaxYMin;
                        bInternallyModified = false;

                        BMA250_Plotter.GraduationsY = 20;
                        break;

                    case (int)te_YAxisUnits.LSB:

                        // Example: -37 LSB snaps to -32, since rounding is toward positive
                        // infinity.
                        Temp_YMaxYMin = MakePerfectMultiple(Temp_YMaxYMin, 16m);
                        CalcDifference = Convert.ToDouble(nYMax.Value - Temp_YMaxYMin);
                        // In LSB the gap must be at least one step of 16, e.g. YMax 64 and YMin 56
                        // gives YMin 48.
                        if (CalcDifference <= 0 || CalcDifference < 16)
                        {
                            if (btnStart.Enabled) MessageBox.Show("YMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                            Temp_YMaxYMin = nYMax.Value - 16m;
                        }
                        bInternallyModified = true;
                        nYMin.Value = Temp_YMaxYMin;
                        bInternallyModified = false;

                        BMA250_Plotter.GraduationsY = 16;
                        break;
                }
                
                
               
                // Both limits are sent again because YMin may have been corrected above.
                BMA250_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMA250_Plotter.V_bUpdateYAxis = true;
                // The immediate redraw of all three plotters happens only if btnStop is disabled
                // or TimePerDiv is one of the two listed values; otherwise this handler draws
                // nothing.
                if (!(btnStop.Enabled) || (TimePerDiv == 600000 || TimePerDiv == 3600000))  // 600k immplies atleast 10 samples atleast recorded. 
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                nYMin.Enabled = true;
            }
            catch (Exception)
            {
                // If an exception left bInternallyModified set, both limit handlers would ignore
                // every later change, so it is cleared here.
                bInternallyModified = false;
                nYMin.Enabled = true;
                MessageBox.Show("Please enter a valid YMin value", "Invalid value");
            }
        }

        /// <summary>
        /// Mirrors nYMin_ValueChanged for the upper limit: it snaps YMax to the unit's step and, if
        /// the gap is too small, raises YMax above YMin rather than moving YMin.
        /// </summary>
        private void nYMax_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (bManuallyChanged || bInternallyModified) //If set using timer. Or while updating YMin YMax values.
                    return;

                nYMax.Enabled = false;
                decimal Temp_YMaxYMin;

                try
                {
                    Temp_YMaxYMin = nYMax.Value;
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                    return;
                }
                double CalcDifference;
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case (int)te_YAxisUnits.g: // 4mg/div
                        // Example: YMin -1.00 and typed YMax -0.95; -0.95 snaps up to -0.94, the
                        // gap of 0.06 is under 0.20, so YMax becomes -0.80.
                        Temp_YMaxYMin = MakePerfectMultiple(Temp_YMaxYMin, 0.02m);
                        CalcDifference = Convert.ToDouble(Temp_YMaxYMin - nYMin.Value);
                        if (CalcDifference <= 0 || CalcDifference < 0.2)
                        {
                            if (btnStart.Enabled) MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                            Temp_YMaxYMin = nYMin.Value + 0.2m;
                        }
                        bInternallyModified = true;
                        nYMax.Value = Temp_YMaxYMin;
                        bInternallyModified = false;

                        //** Graph setup for g Scale **//
                        BMA250_Plotter.GraduationsY = 20;
                        break;
                    case (int)te_YAxisUnits.MeterPerSec2: // 8mg/div
                        Temp_YMaxYMin = MakePerfectMultiple(Temp_YMaxYMin, 0.02m);
                        CalcDifference = Convert.ToDouble(Temp_YMaxYMin - nYMin.Value);
                        if (CalcDifference <= 0 || CalcDifference < 0.2)
                        {
                            if (btnStart.Enabled) MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                            Temp_YMaxYMin = nYMin.Value + 0.2m;
                        }
                        bInternallyModified = true;
                        nYMax.Value = Temp_YMaxYMin;
                        bInternallyModified = false;

                        BMA250_Plotter.GraduationsY = 20;
                        break;
                    case (int)te_YAxisUnits.LSB:
                        Temp_YMaxYMin = MakePerfectMultiple(Temp_YMaxYMin, 16m);
                        // For LSB the gap must reach 16; e.g. YMin 0 and YMax snapped to 8 gives
                        // YMax 16.
                        CalcDifference = Convert.ToDouble(Temp_YMaxYMin - nYMin.Value);
                        if (CalcDifference <= 0 || CalcDifference < 16)
                        {
                            if (btnStart.Enabled) MessageBox.Show("YMax must be atleast 16 LSB greater than YMin", "Value Out of Range");
                            Temp_YMaxYMin = nYMin.Value + 16m;
                        }
                        bInternallyModified = true;
                        nYMax.Value = Temp_YMaxYMin;
                        bInternallyModified = false;

                        BMA250_Plotter.GraduationsY = 16;
                        break;
                }
               
                
                BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMA250_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA250_Plotter.V_bUpdateYAxis = true;
                if (!(btnStop.Enabled) || (TimePerDiv == 600000 || TimePerDiv == 3600000))  // 600k immplies atleast 10 samples atleast recorded. 
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                nYMax.Enabled = true;
            }
            catch (Exception)
            {
                // Cleared for the same reason as in the YMin handler, so later edits are not
                // ignored.
                bInternallyModified = false;
                nYMax.Enabled = true;
                MessageBox.Show("Please enter a valid YMax value", "Invalid value");
            }
        }
        /// <summary>
        /// This function changes the Temp_YMaxYMin parameter as per the Increment parameter of the Global_nYMax/nYMin NumericUpDown.
        /// </summary>
        /// <param name="Temp_YMaxYMin">Unmogified value of Global_nYMax/nYMin</param>
        /// <param name="Increment">'CONSTANT' value of Global_nYMax/nYMin</param>
        /// <returns>Modified value of Global_nYMax/nYMin</returns>
        private decimal MakePerfectMultiple(decimal Temp_YMaxYMin, decimal Increment)
        {
            // Rounds the value up to the next multiple of Increment (toward positive infinity) and
            // leaves exact multiples, including zero, unchanged.
            int Temp_CalcValue = 0;
            if (Temp_YMaxYMin % Increment != 0)
            {
                // The decimal-to-int cast truncates toward zero and throws OverflowException if
                // the quotient is beyond int range; the callers' outer catch handles that.
                Temp_CalcValue = (int)(Temp_YMaxYMin / Increment);
                if (Temp_YMaxYMin > 0 && Temp_CalcValue != 0)
                {
                    // Positive value above one step: e.g. 0.53 / 0.02 gives 26, so the result is
                    // 0.02 × 27 = 0.54.
                    Temp_YMaxYMin = Increment * (Temp_CalcValue + 1);
                }
                else if (Temp_YMaxYMin > 0 && Temp_CalcValue == 0)
                {
                    // Positive value below one step, e.g. 0.01 with step 0.02, becomes one full
                    // step, 0.02.
                    Temp_YMaxYMin = Increment;
                }
                else if (Temp_YMaxYMin < 0 && Temp_CalcValue != 0)
                {
                    // For negatives, truncation toward zero already rounds up: -37 / 16 gives -2,
                    // so the result is -32.
                    Temp_YMaxYMin = Increment * (Temp_CalcValue);
                }
                else
                {
                    // Negative value above minus one step, e.g. -0.01 with step 0.02, truncates to
                    // 0 and becomes 0.
                    Temp_YMaxYMin = 0;
                }
            }

            return Temp_YMaxYMin;
        }

        /// <summary>
        /// This function changes the Global_nYMax/nYMin -boundaries as per the  'G' range selected. Also Sets default values to the 'CONSTANT' incremented and decimal values.
        /// For eg - 
        /// Temp_YMaxYMin range :  2g to -2g
        /// Increment : 0.02 (4mG/div)   (MIN RESOLUTION)
        /// Decimal Places : 2
        /// </summary>
        /// <param name="e_GRange">'G' range chosen</param>
        /// <param name="e_YAxisUnits">The degree of Accuracy needed to view the cureve in Y-AXIS (in mg/g/LSB)</param>
        private void ChangeYMinYMaxProperties(te_GRange e_GRange, te_YAxisUnits e_YAxisUnits)
        {
            // A_YMaxYMin is indexed by G range, unit and field: fields 0–2 hold YMax maximum,
            // minimum and default, 3–5 the same for YMin, 6 the increment and 7 the decimal
            // places. Unless bManuallyChanged or bInternallyModified is set, each Value write runs
            // that control's ValueChanged handler. The handler snaps with the unit in cbYAxisUnits
            // and checks the gap against the other control's current value, and nYMax is set
            // before nYMin's bounds change.
            nYMax.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 0];
            nYMax.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 1];
            // The Value setter throws if the table value falls outside the Minimum and Maximum
            // just assigned.
            nYMax.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 2];
            nYMax.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];
            nYMax.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];

            nYMin.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 3];
            nYMin.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 4];
            nYMin.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 5];
            nYMin.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];
            nYMin.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];
        }
        #endregion

        #region X,Y,Z-AxisConfigurations
        /// <summary>
        /// Shows or hides channel 0 (X) on the main plotter only, then redraws all three plotters
        /// under the same condition the Y-limit handlers use.
        /// </summary>
        private void chkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkXAxis.Checked)
            {
                BMA250_Plotter.Channels[0].Enabled = true;//In time of ordinaryy read
            }
            else
            {
                BMA250_Plotter.Channels[0].Enabled = false;//In time of ordinaryy read
            }
            if (!btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))  // 600k implies 10 samples atleast recorded. 
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
        }

        /// <summary>
        /// Same as the X handler, for channel 1.
        /// </summary>
        private void chkYAxis_CheckedChanged(object sender, EventArgs e)
        {
            if(chkYAxis.Checked)
            {
                BMA250_Plotter.Channels[1].Enabled = true;//In time of ordinaryy read
            }
            else
            {
                BMA250_Plotter.Channels[1].Enabled = false;//In time of ordinaryy read
            }
            if (!btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))  // 600k immplies atleast 10 samples atleast recorded. 
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
        }

        /// <summary>
        /// Same as the X handler, for channel 2.
        /// </summary>
        private void chkZAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZAxis.Checked)
            {
                BMA250_Plotter.Channels[2].Enabled = true;//In time of ordinaryy read
            }
            else
            {
                BMA250_Plotter.Channels[2].Enabled = false;//In time of ordinaryy read
            }
            if (!btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))  // 600k immplies atleast 10 samples atleast recorded. 
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
        }
        #endregion
        #endregion

        #region DataLogging
        private void chkDataExport_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDataExport.Checked)
            {
                //** The export file must already have been chosen through 'File-Data Export'
                if (DataExportDlg.fileName == null || DataExportDlg.bException)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    // Unchecking raises CheckedChanged again, which does nothing because the box
                    // is then unchecked.
                    chkDataExport.Checked = false;
                }
            }
        }
        #endregion


        /// <summary>
        /// Sends the sensor reset and, if it succeeds, reloads the register image and puts the plot
        /// back to its starting settings. The form is disabled and shows a wait cursor while this
        /// runs, and both branches restore them.
        /// </summary>
        private void btnResetSensor_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            const int intr_wait_time = 50;
            // On the COM interface a running acquisition is stopped first so the reset is not
            // mixed with data reads.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            bool bresult = BMA255_ResetSensor();

            if (bresult == false)
            {
                MessageBox.Show("Reset command failed", "Error");
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
            else
            {
                // Waits intr_wait_time (50 ms) after a reset that succeeded before reading the
                // registers back.
                System.Threading.Thread.Sleep(intr_wait_time);
                // bFlagWrite stays raised while the register image is read back, and is lowered
                // before the register data is converted.
                cRegisterVariable_BMA255.bFlagWrite = true;
                bool bttest = SendGetImageCommand();
                cRegisterVariable_BMA255.bFlagWrite = false;
                ConvertRegData2Interpreted();
                // The flag is raised before InitializeParameters runs.
                bResetSensorFlag = true;
                InitializeParameters();

                // Bandwidth is fixed to BW1000, while time per division follows the current combo
                // box selection.
                e_TimePerDiv = (te_TimePerDiv)cbTimePerDiv.SelectedIndex;
                SetPlotSettings(te_BMA255Bandwidth.BW1000, e_TimePerDiv);//So that it remains in initial configuration

                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the same sequence as the reset handler without disabling the form, setting
        /// bResetSensorFlag or changing the plot settings; the pause is a fixed 50 ms.
        /// </summary>
        private void btnUpdateImage_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            bool bresult = BMA255_UpdateImage();
            if (bresult == false)
            {
                MessageBox.Show("Update Image command failed", "Error");

            }
            else
            {
                System.Threading.Thread.Sleep(50);
                //  Get Reg Data
                cRegisterVariable_BMA255.bFlagWrite = true;
                bool bttest = SendGetImageCommand();

                cRegisterVariable_BMA255.bFlagWrite = false;
                ConvertRegData2Interpreted();
                InitializeParameters(); //To read the update image contents 

            }
        }

        /// <summary>
        /// A disabled btnStart is taken to mean acquisition is running; the Stop handler is then
        /// called with the caller's sender and event arguments.
        /// </summary>
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            if (!btnStart.Enabled)
            {
                btnStop_Click(sender, e);
            }
        }
        
        #region InterruptDetectionSection
        #region InterruptParametersStruct
        /// <summary>
        /// Sets each LED from one status byte: v_IntStatus1_u8r for low, high, slope, slow, double
        /// tap, single tap and orientation, v_IntStatus2_u8r for data, FIFO full and watermark, and
        /// bit 128 of v_IntStatus4_u8r for flat. The orientation picture is also updated from
        /// v_IntStatus4_u8r.
        /// </summary>
        public void ActivateInterrupts(ts_BMA255_InterruptStatus BMA255IntStatus)
        {
            bool error=true;

            /*ACTIVATION OF LOW,HIGH ,SIGNIFICANT MOTION , SLOW/NOMOTION , TAPS*/
            Led_Low.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r, Low_Int);

            Led_High.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r, High_Int);

            Led_Slope.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r, Slope_Int);

            Led_Slow.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r, Slow_Int);

            Led_DTap.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r, DTap_Int);

            Led_STap.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r, STap_Int);

            /*ACTIVATION OF DATA,FIFO FULL AND FIFO_WATER_MARK INTERRUPT*/
            Led_Data.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus2_u8r, Data_Int);

            Led_FIFOFull.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus2_u8r, FIFOFull_Int);

            Led_FIFOWaterMark.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus2_u8r, FIFOWaterMark_Int);
            /*ACTIVATION OF ORIENTATION INTERRUPT*/
            Led_Orient.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r, Orient_Int);
            /*ACTIVATION OF FLAT INTERRUPT*/

            if (CMemoryMapNew_BMA255.flatflag)
            {
                // In this branch the result for bit 128 is also held in the local error before it
                // is shown on Led_Flat.
                error= GetInterruptBitValue(BMA255IntStatus.v_IntStatus4_u8r, 128);
                Led_Flat.Active = error;
            }
            else
            {
                Led_Flat.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus4_u8r, 128);
            }

            // The orientation mode is the bits under Orient_Mode shifted right by 4; e.g. a masked
            // value of 0x20 gives mode 2 and the Landleft picture.
            byte mode_Orient = (byte)((BMA255IntStatus.v_IntStatus4_u8r & Orient_Mode) >> 4);
            // prevOrientmode holds the last mode shown, so the picture is only replaced when the
            // mode changes; a mode above 3 shows portraitup.
            if (mode_Orient != prevOrientmode)
            {

                switch (mode_Orient)
                {
                    case 0:
                        pbOrientMode.Image = Properties.Resources.portraitup;
                        break;
                    case 1:
                        pbOrientMode.Image = Properties.Resources.portdown;
                        break;
                    case 2:
                        pbOrientMode.Image = Properties.Resources.Landleft;
                        break;
                    case 3:
                        pbOrientMode.Image = Properties.Resources.Landright;
                        break;
                    default:
                        pbOrientMode.Image = Properties.Resources.portraitup;
                        break;
                }
                prevOrientmode = mode_Orient;
            }
         }

        /// <summary>
        /// Returns true only when every bit in the mask is set, e.g. status 0x05 with mask 0x04 is
        /// true but with mask 0x06 is false; a zero mask always gives true.
        /// </summary>
        private bool GetInterruptBitValue(byte InterruptStatusByte, byte InterruptMask)
        {
            bool interruptactive;

            if ((InterruptStatusByte & InterruptMask) == InterruptMask)
                interruptactive = true;

            else
                interruptactive = false;

            return interruptactive;
        }
        #endregion

        /// <summary>
        /// When COM acquisition is running, it stops acquisition, resets the interrupts and
        /// restarts reading at ReadOutRateInHundredsOfus, with 2 ms pauses in between. It calls
        /// M_StopDataAcquisition directly rather than btnStop_Click, so this method does not change
        /// the button states.
        /// </summary>
        private void btnResetIntr_Click(object sender, EventArgs e)
        {
            if(CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && !btnStart.Enabled)
            {
                M_StopDataAcquisition();
                Thread.Sleep(2);
                m_ResetInterrupt();
                Thread.Sleep(2);
                BMA255_StartReadingData((UInt16)ReadOutRateInHundredsOfus);
            }
            else
            {
                m_ResetInterrupt();
            }

        }
       
        /// <summary>
        /// Clears the interrupt LEDs only when the reset command succeeds; on failure the LEDs keep
        /// their last state.
        /// </summary>
        public void m_ResetInterrupt()
        {
            if (BMA255_ResetInterrupt() == false)
            {
                MessageBox.Show("Reset Interrupt command failed \nPlease retry", "Error");
            }
            else
                m_ClearInterruptLEDs();
        }
        
        /// <summary>
        /// Sends the same reset command as m_ResetInterrupt but leaves the LEDs as they are.
        /// </summary>
        public void ResetInt()
        {
            if (BMA255_ResetInterrupt() == false)
            {
                MessageBox.Show("Reset Interrupt command failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Turns off the interrupt LEDs, including the Interrupt1 and Interrupt2 pin indicators.
        /// </summary>
        private void m_ClearInterruptLEDs()
        {
            Led_Data.Active = false;
            Led_DTap.Active = false;
            Led_Slope.Active = false;
            Led_High.Active = false;
            Led_Low.Active = false;

            Led_Interrupt1.Active = false;
            Led_Interrupt2.Active = false;

            Led_Low.Active = false;
            Led_High.Active = false;
            Led_Slope.Active = false;
            Led_Slow.Active = false;
            Led_DTap.Active = false;
            Led_STap.Active = false;

            Led_Interrupt1.Active = false;
            Led_Interrupt2.Active = false;

            Led_Data.Active = false;

            Led_Orient.Active = false;

            Led_Flat.Active = false;

        }
        #endregion

        #region M_InitUI
        /// <summary>
        /// Always returns true and does no other setup.
        /// </summary>
        public override bool M_InitUI()
        {
            bool bResult = true;
            bResult = true;
            return bResult;
        }
        #endregion
    }
}
