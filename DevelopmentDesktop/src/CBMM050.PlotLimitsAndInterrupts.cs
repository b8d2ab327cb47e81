/*
 * Handles the Y-axis limit spin boxes, plot channel toggles, data-export check, sensor reset and
 * image update, interrupt LED display and offset fine-tuning controls of the CBMM050 sensor form.
 * The YMin and YMax handlers round each entered limit up to a multiple of a unit-dependent step
 * and keep at least one step between the two. They then push both limits to BMMAccXX_Plotter and
 * redraw it and BMMAccXX_Plotter_Intr1 when Stop is disabled or TimePerDiv is 600000 or 3600000.
 * Two shared flags, bManuallyChanged and bInternallyModified, make handlers return early while
 * code writes control values, so those writes do not run the handler logic again. Interrupt status
 * bytes are decoded bit by bit into LED states, with the bit layout chosen by strSID and ChipId,
 * and device commands show a message box when they return false.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;

#endregion

namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {
        #region Event Handlers

        /// <summary>
        /// Validates a new YMin against YMax in the units picked in cbYAxisUnits, writes the
        /// corrected value back, then sends both limits to the plotter. Index 0 uses a step of
        /// 0.002, index 1 a step of 0.02 and index 2 a step of 16; any other index skips the
        /// correction but still pushes the current limits.
        /// </summary>
        private void nYMin_ValueChanged(object sender, EventArgs e)
        {
            // Returns early while other code is setting spin box values; without this, each
            // programmatic write to nYMin.Value would re-enter this handler and apply rounding and
            // range messages again.
            if (bManuallyChanged || bInternallyModified)
            {
                return;
            }

            decimal ytemp;

            // Reading Value is wrapped so that a read failure shows a message and leaves the plot
            // limits untouched.
            try
            {
                ytemp = nYMin.Value;
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid YMin value", "Invalid value");
                return;
            }

            double value;
            switch (cbYAxisUnits.SelectedIndex)
            {
                case (0):
                    // Rounds up to the next 0.002 step: 0.0045 becomes 0.006, -0.0045 becomes
                    // -0.004, while 0.004 stays as it is.
                    ytemp = MakePerfectMultiple(ytemp, 0.0020m);
                    value = Convert.ToDouble(nYMax.Value - ytemp); 
                    // The gap to YMax must be at least one step; with YMax 0.010 and a rounded
                    // YMin of 0.010 the gap is 0, so YMin is forced to 0.008.
                    if (value <= 0 || value < 0.002)
                    {
                        // The warning only appears while the Start button is enabled; otherwise
                        // the value is corrected without a message.
                        if (btnStart.Enabled)
                            MessageBox.Show("YMin must be atleast 2 mg (0.0020 g) lesser than YMax", "Value Out of Range");
                        // Placing YMin exactly one step below YMax keeps it on the step grid
                        // whenever YMax itself is a multiple of the step.
                        ytemp = nYMax.Value - 0.002m;
                    }
                    // The flag is raised around the write so the ValueChanged event it triggers
                    // returns at the guard above; it must be lowered afterwards or later user
                    // edits would be ignored.
                    bInternallyModified = true;
                    nYMin.Value = ytemp;
                    nYMin.DecimalPlaces = 3;
                    bInternallyModified = false;
                    ((GraphComponents_BMA250.Graph ) BMMAccXX_Plotter).GraduationsY = 8;
                    break;
                case (1):
                    // Same rule as index 0 with a 0.02 step, e.g. 0.031 rounds up to 0.04.
                    ytemp = MakePerfectMultiple(ytemp, 0.020m); 
                    value = Convert.ToDouble(nYMax.Value - ytemp);               
                    if (value <= 0 || value < 0.02)
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMin must be atleast 0.020 m/s² lesser than YMax", "Value Out of Range");
                        ytemp = nYMax.Value - 0.020m;
                    }
                    bInternallyModified = true;
                    nYMin.Value = ytemp;
                    nYMin.DecimalPlaces = 3;
                    bInternallyModified = false;
                    ((GraphComponents_BMA250.Graph ) BMMAccXX_Plotter).GraduationsY = 8;
                    break;
                case (2):
                    // Step of 16: 40 rounds up to 48 and -40 up to -32, and with YMax 64 any YMin
                    // above 48 ends up as 48.
                    ytemp = MakePerfectMultiple(ytemp, 16.0m); 
                    value = Convert.ToDouble(nYMax.Value - ytemp);
                    if (value <= 0 || value < 16)
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                        ytemp = nYMax.Value - 16;
                    }
                    bInternallyModified = true;
                    nYMin.Value = ytemp;
                    nYMin.DecimalPlaces = 3;
                    bInternallyModified = false;                    
                    ((GraphComponents_BMA250.Graph ) BMMAccXX_Plotter).GraduationsY = 8;
                    break;

            }
            // Both limits are read back from the spin boxes rather than from ytemp, so the plotter
            // gets the values the controls actually hold after any correction.
            BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMMAccXX_Plotter.V_bUpdateYAxis = true;
            // A redraw is requested here only when the Stop button is disabled or TimePerDiv is
            // 600000 or 3600000; in every other case the plotters are not redrawn by this handler.
            if (!btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))
            {
                BMMAccXX_Plotter.UpdateDisplay();

                BMMAccXX_Plotter_Intr1.UpdateDisplay();
            }                  
        }


        /// <summary>
        /// Mirror of nYMin_ValueChanged for YMax: rounds up to the unit step, then raises YMax to
        /// YMin plus one step when the gap is too small. With index 0, YMin -0.010 and an entered
        /// YMax of -0.0105 rounds to -0.010, the gap is 0, so YMax becomes -0.008.
        /// </summary>
        private void nYMax_ValueChanged(object sender, EventArgs e)
        {

            // Same re-entry guard as the YMin handler, sharing both flags.
            if (bManuallyChanged || bInternallyModified)
            {
                return;
            }

            decimal ytemp;

            try
            {
                ytemp = nYMax.Value;
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                return;
            }

            double value;
            switch (cbYAxisUnits.SelectedIndex)
            {
                case (0):                    
                    ytemp = MakePerfectMultiple(ytemp, 0.0020m);
                    value = Convert.ToDouble(ytemp - nYMin.Value);
                    // Because rounding only moves values upward, a YMax that ends within one step
                    // of YMin is lifted to YMin plus one step rather than YMin being lowered.
                    if (value <= 0 || value < 0.002)
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMax must be atleast 2 mg (0.0020 g) greater than YMin", "Value Out of Range");
                        ytemp = nYMin.Value + 0.002m;
                    }
                    bInternallyModified = true;
                    nYMax.Value = ytemp;                    
                    nYMax.DecimalPlaces = 3;
                    bInternallyModified = false;                    
                    ((GraphComponents_BMA250.Graph ) BMMAccXX_Plotter).GraduationsY = 8;

                    break;
                case (1):                      
                    // With a 0.02 step, YMin 0.10 and YMax 0.105 rounds to 0.12, giving a gap of
                    // 0.02, so it is kept.
                    ytemp = MakePerfectMultiple(ytemp, 0.020m);
                    value = Convert.ToDouble(ytemp - nYMin.Value);
                    if (value <= 0 || value < 0.02)
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMax must be atleast 0.020 m/s² greater than YMin", "Value Out of Range");
                        ytemp = nYMin.Value + 0.020m;
                    }
                    bInternallyModified = true;
                    nYMax.Value = ytemp;
                    nYMax.DecimalPlaces = 3;
                    bInternallyModified = false;                    
                    ((GraphComponents_BMA250.Graph ) BMMAccXX_Plotter).GraduationsY = 8;
                    break;
                case (2):                     
                    // With a 16 step, YMin 0 and YMax 10 rounds up to 16, which already meets the
                    // gap of 16.
                    ytemp = MakePerfectMultiple(ytemp, 16.0m);
                    value = Convert.ToDouble(ytemp - nYMin.Value);
                    if (value <= 0 || value < 16)
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMax must be atleast 16 LSB greater than YMin", "Value Out of Range");
                        ytemp = nYMin.Value + 16;
                    }
                    bInternallyModified = true;
                    nYMax.Value = ytemp;
                    nYMax.DecimalPlaces = 3;
                    bInternallyModified = false;                    
                    ((GraphComponents_BMA250.Graph ) BMMAccXX_Plotter).GraduationsY = 8;
                    break;
            }

            // Max is written before Min here, the reverse of the YMin handler; both are read back
            // from the controls.
            BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMMAccXX_Plotter.V_bUpdateYAxis = true;
            if (!btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))
            {
                BMMAccXX_Plotter.UpdateDisplay();
                BMMAccXX_Plotter_Intr1.UpdateDisplay();
            }                


        }

        /// <summary>
        /// Rounds a value up to the next multiple of Increment, toward positive infinity, and
        /// returns exact multiples unchanged. The cast of the quotient to int truncates toward
        /// zero, which is why positive values need value + 1 while negative values use the
        /// truncated count as it is.
        /// </summary>
        private decimal MakePerfectMultiple(decimal Temp_YMaxYMin, decimal Increment)
        {
            int value = 0;
            // A zero remainder means the value is already on the grid, which includes zero itself.
            if (Temp_YMaxYMin % Increment != 0)
            {
                value = (int)(Temp_YMaxYMin / Increment);
                // Positive with at least one whole step: 0.0045 / 0.002 truncates to 2, so the
                // result is 0.002 * 3 = 0.006.
                if (Temp_YMaxYMin > 0 && value != 0)
                {
                    Temp_YMaxYMin = Increment * (value + 1);
                }
                else if (Temp_YMaxYMin > 0 && value == 0)
                {
                    // Positive but below one step, e.g. 0.001 with step 0.002, rounds up to a
                    // single step.
                    Temp_YMaxYMin = Increment;
                }
                else if (Temp_YMaxYMin < 0 && value != 0)
                {
                    // Negative beyond one step: -0.0045 / 0.002 truncates to -2, giving -0.004,
                    // the next multiple above.
                    Temp_YMaxYMin = Increment * (value);
                }
                else
                {
                    // Negative within one step, e.g. -0.001, rounds up to zero.
                    Temp_YMaxYMin = 0;
                }
            }
            return Temp_YMaxYMin;
        }

        /// <summary>
        /// Loads spin box bounds, default values and increment for the selected G range and Y-axis
        /// unit from A_YMaxYMin. Slots 0 to 2 hold the YMax maximum, minimum and value, slots 3 to
        /// 5 the same for YMin, slot 6 the increment both boxes share and slot 7 the decimal
        /// places, which are then set to 3 for both boxes.
        /// </summary>
        private void ChangeYMinYMaxProperties(te_GRange e_GRange, te_YAxisUnits e_YAxisUnits)
        {
            // Bounds are set before Value because a NumericUpDown throws when Value is set outside
            // its current Minimum and Maximum. Writing Value raises the ValueChanged handlers,
            // which run their rounding and gap checks unless bManuallyChanged or
            // bInternallyModified is set.
            nYMax.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 0];
            nYMax.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 1];
            nYMax.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 2];
            nYMax.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];
            nYMax.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];
            nYMax.DecimalPlaces = 3;
            // YMin is loaded after YMax, so any gap check triggered by the YMin write compares
            // against the new YMax.
            nYMin.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 3];
            nYMin.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 4];
            nYMin.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 5];
            nYMin.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];
            nYMin.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];
            nYMin.DecimalPlaces = 3;
        }

        /// <summary>
        /// Shows or hides plotter channel 0 to follow the X checkbox, then redraws both plotters
        /// under the same condition as the limit handlers.
        /// </summary>
        private void chkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkXAxis.Checked)
            {
                BMMAccXX_Plotter.Channels[0].Enabled = true;
            }
            else
            {
                BMMAccXX_Plotter.Channels[0].Enabled = false;
            }
            if (!btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))
            {
                BMMAccXX_Plotter.UpdateDisplay();
                BMMAccXX_Plotter_Intr1.UpdateDisplay();
            }                
        }

        /// <summary>
        /// Same as the X handler for plotter channel 1.
        /// </summary>
        private void chkYAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYAxis.Checked)
            {
                BMMAccXX_Plotter.Channels[1].Enabled = true;
            }
            else
            {
                BMMAccXX_Plotter.Channels[1].Enabled = false;
            }
            if (!btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))
            {
                BMMAccXX_Plotter.UpdateDisplay();
                BMMAccXX_Plotter_Intr1.UpdateDisplay();
            }                
        }

        /// <summary>
        /// Same as the X handler for plotter channel 2.
        /// </summary>
        private void chkZAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZAxis.Checked)
            {
                BMMAccXX_Plotter.Channels[2].Enabled = true;
            }
            else
            {
                BMMAccXX_Plotter.Channels[2].Enabled = false;
            }
            if (!btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))
            {
                BMMAccXX_Plotter.UpdateDisplay();
                BMMAccXX_Plotter_Intr1.UpdateDisplay();
            }
        }


        /// <summary>
        /// Export may only be checked after a file name has been chosen and the export dialog
        /// reported no exception; otherwise the box is cleared again. Clearing it raises this
        /// handler once more, but with Checked false it does nothing.
        /// </summary>
        private void chkDataExport_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDataExport.Checked)
            {
                if (DataExportDlg.fileName == null || DataExportDlg.bException)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                }
            }
        }


        #endregion

        /// <summary>
        /// Resets the sensor, then reloads the register image and returns both unit selections to
        /// their first entry.
        /// </summary>
        private void btnResetSensor_Click(object sender, EventArgs e)
        {
            // On the COM interface only, CheckForDataAcquisition may stop a running acquisition
            // before the command is sent; other interfaces send it directly.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            } 
            // On a false result only a message is shown and the form keeps its current state.
            bool bResult = BMM050_ResetSensor();

            if (!bResult)
            {
                MessageBox.Show("Reset command failed", "Error");
            }
            else
            {
                // Waits 50 ms after a successful reset, then reads the register image with
                // cRegisterVariable_BMM050.bFlagWrite true only for the duration of that read.
                Thread.Sleep(50);            
                cRegisterVariable_BMM050.bFlagWrite = true;
                SendGetImageCommand();
                cRegisterVariable_BMM050.bFlagWrite = false;
                // Read, convert and initialise run in this order after each successful command,
                // here and in btnUpdateImage_Click.
                ConvertRegData2Interpreted();
                InitializeParameters();
                // The handlers are called directly because setting SelectedIndex to the index it
                // already holds does not raise SelectedIndexChanged, so the unit setup would be
                // skipped when 0 was already selected; when the index does change, each handler
                // runs twice.
                cbYMagYAxisUnits.SelectedIndex = 0;                
                cbYMagYAxisUnits_SelectedIndexChanged(sender, e);
                cbYAxisUnits.SelectedIndex = 0;
                cbYAxisUnits_SelectedIndexChanged(sender, e);
                panel3.Enabled = false;
                pHighG.Enabled = false;
                pAdvAlertIntr.Enabled = false;
            }
        }

        /// <summary>
        /// Sends the update-image command and on success rereads and converts the registers as a
        /// reset does, then refreshes the form through UpdateBMMUI instead of resetting the unit
        /// selections.
        /// </summary>
        private void btnUpdateImage_Click(object sender, EventArgs e)
        {

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            } 
            bool bResult = BMM050_UpdateImage();

            if (!bResult)
            {
                MessageBox.Show("Update Image command failed", "Error");
            }
            else
            {
                Thread.Sleep(50);            
                cRegisterVariable_BMM050.bFlagWrite = true;
                bool bResult1 = SendGetImageCommand();
                cRegisterVariable_BMM050.bFlagWrite = false;
                ConvertRegData2Interpreted();
                InitializeParameters();
                UpdateBMMUI(sender, e);
            }
        }

        /// <summary>
        /// Stops acquisition through the Stop button handler when Start is disabled and
        /// Global.BMMSuspend is 0; in any other state it does nothing.
        /// </summary>
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            if (!btnStart.Enabled && Global.BMMSuspend == 0)
            {
                btnStop_Click(sender, e);
            }
        }

        /// <summary>
        /// Turns accelerometer interrupt status bytes into LED states. Which LEDs are driven and
        /// what each bit means is picked by strSID and, for BMC050ID, by ChipId; under BMC050ID a
        /// chip ID other than 2, 11 to 13 or 221 leaves every LED untouched.
        /// </summary>
        public void ActivateInterrupts(ts_BMM050_InterruptStatus BMM050IntStatus)
        {
            // Holds the orientation mode after masking with Orient_Mode and shifting right by 4.
            byte v_Orientmode_u8r;
            if (strSID == BMC050ID)
            {
                switch (ChipId)
                {
                    // Chip ID 2 layout: bits 0x01 to 0x08 of the first status byte drive one LED
                    // each.
                    case (2):
                        if ((BMM050IntStatus.v_IntStatus1_u8r & 0x01) == 0x01)
                            ledHGStatus.Active = true;
                        else
                            ledHGStatus.Active = false;
                        if ((BMM050IntStatus.v_IntStatus1_u8r & 0x02) == 0x02)
                            ledLGStatus.Active = true;
                        else
                            ledLGStatus.Active = false;
                        if ((BMM050IntStatus.v_IntStatus1_u8r & 0x04) == 0x04)
                            ledH_G.Active = true;
                        else
                            ledH_G.Active = false;
                        if ((BMM050IntStatus.v_IntStatus1_u8r & 0x08) == 0x08)
                            Led_LG.Active = true;
                        else
                            Led_LG.Active = false;
                        // Any-motion lights only for a motion event on its own: bits 0x10 and 0x80
                        // set and bits 0x01 to 0x08 all clear. Status 0x90 turns it on; 0x91 or
                        // 0x98 turn it off.
                        if ((BMM050IntStatus.v_IntStatus1_u8r & 0x10) == 0x10 && (BMM050IntStatus.v_IntStatus1_u8r & 0x80) == 0x80 && (BMM050IntStatus.v_IntStatus1_u8r & 0x08) == 0x00 && (BMM050IntStatus.v_IntStatus1_u8r & 0x04) == 0x00 && (BMM050IntStatus.v_IntStatus1_u8r & 0x02) == 0x00 && (BMM050IntStatus.v_IntStatus1_u8r & 0x01) == 0x00)
                        {
                            ledAnyMotion.Active = true;
                        }
                        else
                        {
                            ledAnyMotion.Active = false;
                        }
                        // Bit 0x80 drives the accelerometer interrupt LED by itself, whatever the
                        // other bits are.
                        if ((BMM050IntStatus.v_IntStatus1_u8r & 0x80) == 0x80)
                        {
                            Led_AccInterrupt.Active = true;
                        }
                        else
                        {
                            Led_AccInterrupt.Active = false;
                        }
                        break;
                    case (11):
                    case (12):
                    case (13):
                        // Chip IDs 11 to 13 share one layout; bit 0x08 of the first status byte is
                        // not mapped to any LED here.
                        Led_Low.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x01);                     
                        Led_High.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x02);
                        Led_Slope.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x04);                    
                        Led_DTap.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x10);                     
                        Led_STap.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x20);
                        Led_Orient.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x40);
                        Led_Flat.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x80);


                        // The orientation image is only touched while the orient bit is set, and
                        // only when the mode differs from prevOrientmode, so the PictureBox is not
                        // reassigned on every status update.
                        if (Led_Orient.Active)
                        {
                            // For example a masked byte of 0x20 shifts down to mode 2 and selects
                            // the landscape-left image.
                            v_Orientmode_u8r = (byte)((BMM050IntStatus.v_Orientmode_u8r & Orient_Mode) >> 4);
                            if (v_Orientmode_u8r != prevOrientmode)
                            {
                                // prevOrientmode is updated before the switch, so a mode outside 0
                                // to 3 is remembered too and shows the portrait-up image.
                                prevOrientmode = v_Orientmode_u8r;
                                switch (v_Orientmode_u8r)
                                {
                                    case 0:
                                        pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.portraitup;
                                        break;
                                    case 1:
                                        pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.portdown;
                                        break;
                                    case 2:
                                        pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.Landleft;
                                        break;
                                    case 3:
                                        pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.Landright;
                                        break;
                                    default:
                                        pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.portraitup;
                                        break;
                                }
                            }
                        }

                            // Bits 0x01, 0x02 and 0x80 of the second status byte are updated
                            // whether or not the orient bit was set.
                            Led_Interrupt1.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, 0x01);
                            Led_Interrupt2.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, 0x02);
                            Led_Data.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, 0x80);
                        break;
                    // Chip ID 221 layout: the first status byte carries four event bits, the
                    // orientation bits and an orient flag, the second byte the remaining events.
                    case (221):                      
                        if ((BMM050IntStatus.v_IntStatus1_u8r & 0x01) == 0x01)
                            LED_SignInt.Active = true;
                        else
                            LED_SignInt.Active = false;
                        if ((BMM050IntStatus.v_IntStatus1_u8r & 0x02) == 0x02)
                            LED_FirstZInt.Active = true;
                        else
                            LED_FirstZInt.Active = false;
                        if ((BMM050IntStatus.v_IntStatus1_u8r & 0x04) == 0x04)
                            LED_FirstYInt.Active = true;
                        else
                            LED_FirstYInt.Active = false;
                        if ((BMM050IntStatus.v_IntStatus1_u8r & 0x08) == 0x08)
                            LED_FirstXInt.Active = true;
                        else
                            LED_FirstXInt.Active = false;
                        // Orientation LEDs are driven only when CMemoryMap_BMA220.En_Orient is 1;
                        // any other value switches all six off.
                        if (CMemoryMap_BMA220.En_Orient == 1)
                        {
                            // Bit 0x40 clear selects the upward LED and set selects the downward
                            // LED; the portrait and landscape decoding that follows is identical
                            // in both branches.
                            if ((BMM050IntStatus.v_IntStatus1_u8r & 0x40) == 0x00)
                            {
                                LED_UpwardLooking.Active = true;
                                LED_DownwardLooking.Active = false;
                                // Bits 0x10 and 0x20 select exactly one of four positions: both
                                // set gives landscape right, only 0x20 landscape left, only 0x10
                                // upside-down portrait, neither upright portrait. Status 0x30
                                // therefore lights landscape right together with the upward LED.
                                if ((BMM050IntStatus.v_IntStatus1_u8r & 0x10) == 0x10 && (BMM050IntStatus.v_IntStatus1_u8r & 0x20) == 0x20)
                                {
                                    LED_LandscapeRight.Active = true;
                                }
                                else
                                {
                                    LED_LandscapeRight.Active = false;
                                }
                                if ((BMM050IntStatus.v_IntStatus1_u8r & 0x10) == 0x00 && (BMM050IntStatus.v_IntStatus1_u8r & 0x20) == 0x20)
                                {
                                    LED_LandscapeLeft.Active = true;
                                }
                                else
                                {
                                    LED_LandscapeLeft.Active = false;
                                }
                                if ((BMM050IntStatus.v_IntStatus1_u8r & 0x10) == 0x10 && (BMM050IntStatus.v_IntStatus1_u8r & 0x20) == 0x00)
                                {
                                    LED_PortraitUpsidedown.Active = true;
                                }
                                else
                                {
                                    LED_PortraitUpsidedown.Active = false;
                                }
                                if ((BMM050IntStatus.v_IntStatus1_u8r & 0x10) == 0x00 && (BMM050IntStatus.v_IntStatus1_u8r & 0x20) == 0x00)
                                {
                                    LED_PortraitUpright.Active = true;
                                }
                                else
                                {
                                    LED_PortraitUpright.Active = false;
                                }
                            }
                            else
                            {
                                LED_UpwardLooking.Active = false;
                                LED_DownwardLooking.Active = true;
                                if ((BMM050IntStatus.v_IntStatus1_u8r & 0x10) == 0x10 && (BMM050IntStatus.v_IntStatus1_u8r & 0x20) == 0x20)
                                {
                                    LED_LandscapeRight.Active = true;
                                }
                                else
                                {
                                    LED_LandscapeRight.Active = false;
                                }
                                if ((BMM050IntStatus.v_IntStatus1_u8r & 0x10) == 0x00 && (BMM050IntStatus.v_IntStatus1_u8r & 0x20) == 0x20)
                                {
                                    LED_LandscapeLeft.Active = true;
                                }
                                else
                                {
                                    LED_LandscapeLeft.Active = false;
                                }
                                if ((BMM050IntStatus.v_IntStatus1_u8r & 0x10) == 0x10 && (BMM050IntStatus.v_IntStatus1_u8r & 0x20) == 0x00)
                                {
                                    LED_PortraitUpsidedown.Active = true;
                                }
                                else
                                {
                                    LED_PortraitUpsidedown.Active = false;
                                }
                                if ((BMM050IntStatus.v_IntStatus1_u8r & 0x10) == 0x00 && (BMM050IntStatus.v_IntStatus1_u8r & 0x20) == 0x00)
                                {
                                    LED_PortraitUpright.Active = true;
                                }
                                else
                                {
                                    LED_PortraitUpright.Active = false;
                                }
                            }
                        }
                        else
                        {
                            LED_UpwardLooking.Active = false;
                            LED_DownwardLooking.Active = false;
                            LED_PortraitUpright.Active = false;
                            LED_PortraitUpsidedown.Active = false;
                            LED_LandscapeLeft.Active = false;
                            LED_LandscapeRight.Active = false;
                        }
                        // Bit 0x80 of the first byte drives the orientation interrupt LED
                        // regardless of En_Orient.
                        if ((BMM050IntStatus.v_IntStatus1_u8r & 0x80) == 0x80)
                            LED_OrientInt.Active = true;
                        else
                            LED_OrientInt.Active = false;
                        // In the second byte, bits 0x01 to 0x20 map in turn to slope, data, high,
                        // low, tip-tap interrupt and tip-tap detect; bit 0x40 is not read and 0x80
                        // drives the general interrupt LED.
                        if ((BMM050IntStatus.v_IntStatus2_u8r & 0x01) == 0x01)
                        {
                            LED_SlopeInt.Active = true;
                        }
                        else
                        {
                            LED_SlopeInt.Active = false;
                        }
                        if ((BMM050IntStatus.v_IntStatus2_u8r & 0x02) == 0x02)
                        {
                            LED_DataInt.Active = true;
                        }
                        else
                        {
                            LED_DataInt.Active = false;
                        }
                        if ((BMM050IntStatus.v_IntStatus2_u8r & 0x04) == 0x04)
                        {
                            LED_HighInt.Active = true;
                        }
                        else
                        {
                            LED_HighInt.Active = false;
                        }
                        if ((BMM050IntStatus.v_IntStatus2_u8r & 0x08) == 0x08)
                        {
                            LED_LowInt.Active = true;
                        }
                        else
                        {
                            LED_LowInt.Active = false;
                        }
                        if ((BMM050IntStatus.v_IntStatus2_u8r & 0x10) == 0x10)
                        {
                            LED_TipTapInt.Active = true;
                        }
                        else
                        {
                            LED_TipTapInt.Active = false;
                        }
                        if ((BMM050IntStatus.v_IntStatus2_u8r & 0x20) == 0x20)
                        {
                            LED_TipTapDet.Active = true;
                        }
                        else
                        {
                            LED_TipTapDet.Active = false;
                        }
                        if ((BMM050IntStatus.v_IntStatus2_u8r & 0x80) == 0x80)
                        {
                            this.Led_Interrupt.Active = true;
                        }
                        else
                        {
                            this.Led_Interrupt.Active = false;
                        }
                        break;
                }
            }
            // The BMC050EID, BMC022EID and BMC056ID blocks repeat the bit mapping used for chip
            // IDs 11 to 13.
            if (strSID == BMC050EID || strSID == BMC022EID)
            {
                Led_Low.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x01);
                Led_High.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x02);
                Led_Slope.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x04);
                Led_DTap.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x10);
                Led_STap.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x20);
                Led_Orient.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x40);
                Led_Flat.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x80);
                // Same change-only orientation image update as above, sharing prevOrientmode.
                if (Led_Orient.Active)
                {
                    v_Orientmode_u8r = (byte)((BMM050IntStatus.v_Orientmode_u8r & Orient_Mode) >> 4);
                    if (v_Orientmode_u8r != prevOrientmode)
                    {
                        prevOrientmode = v_Orientmode_u8r;
                        switch (v_Orientmode_u8r)
                        {
                            case 0:
                                pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.portraitup;
                                break;
                            case 1:
                                pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.portdown;
                                break;
                            case 2:
                                pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.Landleft;
                                break;
                            case 3:
                                pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.Landright;
                                break;
                            default:
                                pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.portraitup;
                                break;
                        }
                    }
                }
                Led_Interrupt1.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, 0x01);
                Led_Interrupt2.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, 0x02);
                Led_Data.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, 0x80);
                
            }
            // BMC056ID uses the identical bit mapping and the same prevOrientmode.
            if (strSID == BMC056ID)
            {                
                Led_Low.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x01);
                Led_High.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x02);
                Led_Slope.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x04);
                Led_DTap.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x10);
                Led_STap.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x20);
                Led_Orient.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x40);
                Led_Flat.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, 0x80);
                if (Led_Orient.Active)
                {
                    v_Orientmode_u8r = (byte)((BMM050IntStatus.v_Orientmode_u8r & Orient_Mode) >> 4);
                    if (v_Orientmode_u8r != prevOrientmode)
                    {
                        prevOrientmode = v_Orientmode_u8r;
                        switch (v_Orientmode_u8r)
                        {
                            case 0:
                                pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.portraitup;
                                break;
                            case 1:
                                pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.portdown;
                                break;
                            case 2:
                                pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.Landleft;
                                break;
                            case 3:
                                pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.Landright;
                                break;
                            default:
                                pbOrientMode.Image = global::DevelopmentDesktop.Properties.Resources.portraitup;
                                break;
                        }
                    }
                }
                    Led_Interrupt1.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, 0x01);
                    Led_Interrupt2.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, 0x02);
                    Led_Data.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, 0x80);
            }
        }

        /// <summary>
        /// Maps the magnetometer status byte: 0x01, 0x02 and 0x04 are X, Y and Z low, 0x08, 0x10
        /// and 0x20 are X, Y and Z high, and 0x40 is overrun.
        /// </summary>
        public void ActivateMagInterrupts(ts_BMM050_MagInterruptStatus BMM050MagIntStatus)
         {
             Led_XLow.Active = GetInterruptBitValue(BMM050MagIntStatus.v_IntStatus_u8r, 0x01);
             Led_XHigh.Active = GetInterruptBitValue(BMM050MagIntStatus.v_IntStatus_u8r, 0x08);
             Led_YLow.Active = GetInterruptBitValue(BMM050MagIntStatus.v_IntStatus_u8r, 0x02);
             Led_YHigh.Active = GetInterruptBitValue(BMM050MagIntStatus.v_IntStatus_u8r, 0x10);
             Led_ZLow.Active = GetInterruptBitValue(BMM050MagIntStatus.v_IntStatus_u8r, 0x04);
             Led_ZHigh.Active = GetInterruptBitValue(BMM050MagIntStatus.v_IntStatus_u8r, 0x20);
             Led_Overrun.Active = GetInterruptBitValue(BMM050MagIntStatus.v_IntStatus_u8r, 0x40);
             // Bit 0x80 can only switch Led_MagInterrupt on; a later status without it leaves the
             // LED lit until m_ClearInterruptLEDs turns it off after an interrupt reset.
             if ((BMM050MagIntStatus.v_IntStatus_u8r & 0x80) == 0x80)
             {
                 Led_MagInterrupt.Active = true;
             }
         }


         /// <summary>
         /// Returns true only when every bit of the mask is set in the status byte; for the
         /// single-bit masks used here that is a plain bit test, e.g. 0x12 with mask 0x02 gives
         /// true and with mask 0x04 false.
         /// </summary>
         private bool GetInterruptBitValue(byte InterruptStatusByte, byte InterruptMask)
         {
             bool value;
             if ((InterruptStatusByte & InterruptMask) == InterruptMask)
                 value = true;
             else
                 value = false;
             return value;
         }

         /// <summary>
         /// On the COM interface with acquisition running, reading is stopped, the reset sent and
         /// reading restarted, with 2 ms pauses between the steps; otherwise the reset is sent
         /// directly.
         /// </summary>
         private void btnResetIntr_Click(object sender, EventArgs e)
         { 
             if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && !btnStart.Enabled)
             {
                 M_StopDataAcquisition();
                 Thread.Sleep(2);
                 m_ResetInterrupt();
                 Thread.Sleep(2);
                 // Restarts reading with the two stored read-out rates, both cast to UInt16.
                 BMM050_StartReadingData((UInt16)ReadOutRateInHundredsOfus, (UInt16)MagReadOutRateInHundredsOfus);
             }
             else
             {
                 m_ResetInterrupt();
             }
         }

         /// <summary>
         /// Sends the interrupt reset; LEDs are cleared only after the command succeeds, so on
         /// failure they keep showing the last status.
         /// </summary>
         private void m_ResetInterrupt()
         {
             bool bResult = BMM050_ResetInterrupt();
             if (!bResult)
             {
                 MessageBox.Show("Reset Interrupt command failed \nPlease retry", "Error");
             }
             else
                 m_ClearInterruptLEDs();
         }

        /// <summary>
        /// Clears the magnetometer LEDs plus Led_LG and Led_AccInterrupt, and is the only place
        /// here that turns Led_MagInterrupt off; other interrupt LEDs keep their state until the
        /// next status update rewrites them.
        /// </summary>
        private void m_ClearInterruptLEDs()
        {
            Led_YHigh.Active = false;
            Led_YLow.Active = false;
            Led_ZHigh.Active = false;
            Led_XHigh.Active = false;
            Led_ZLow.Active = false;
            Led_LG.Active = false;
            Led_XLow.Active = false;
            Led_MagInterrupt.Active = false;
            Led_AccInterrupt.Active = false;
        }

        /// <summary>
        /// Stores the fine-tuning mode from the combo index and sends it to the device. Index 0
        /// turns fine tuning off and disables the axis checkboxes; indices 1 to 3 enable them.
        /// </summary>
        private void cbOffsetFinetuning_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while code is setting controls under bManuallyChanged.
            if (bManuallyChanged)
                return;
            switch (cbOffsetFinetuning.SelectedIndex)
            {
                case (0):
                    Offset_FineTuning = 0;
                    lblAxisSelection.Enabled = false;                    
                    chkEnOffsetX.Enabled=false;
                    chkEnOffsetY.Enabled= false;
                    chkEnOffsetZ.Enabled= false;                    
                    break;
                case (1):
                    Offset_FineTuning = 1;
                    lblAxisSelection.Enabled = true;                    
                    chkEnOffsetX.Enabled = true;
                    chkEnOffsetY.Enabled = true;
                    chkEnOffsetZ.Enabled = true;
                    break;
                case (2):
                    Offset_FineTuning = 2;
                    lblAxisSelection.Enabled = true;                    
                    chkEnOffsetX.Enabled = true;
                    chkEnOffsetY.Enabled = true;
                    chkEnOffsetZ.Enabled = true;
                    break;
                case (3):
                    Offset_FineTuning = 3;
                    lblAxisSelection.Enabled = true;                    
                    chkEnOffsetX.Enabled = true;
                    chkEnOffsetY.Enabled = true;
                    chkEnOffsetZ.Enabled = true;
                    break;
            }
            // The command is sent for every index; an index outside 0 to 3, such as -1 after the
            // selection is cleared, resends the previous Offset_FineTuning.
            bool bResult = BMM050_SetOffsetFineTuning(Offset_FineTuning);
            if (!bResult)
            {
                MessageBox.Show("Offset Fine tuning selection failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Makes the X, Y and Z offset checkboxes act like radio buttons: checking X clears Y and Z
        /// and selects code 0x01 in En_Offset_XYZ.
        /// </summary>
        private void chkEnOffsetX_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            // bManuallyChanged is raised so the CheckedChanged events fired by the writes below
            // return early instead of sending their own commands.
            bManuallyChanged = true;
            if (chkEnOffsetX.Checked)
            {
                En_Offset_X = 0x01;
                En_Offset_XYZ = 0x01;
                chkEnOffsetY.Checked = false;
                En_Offset_Y = 0x00;
                chkEnOffsetZ.Checked = false;
                En_Offset_Z = 0x00;
            }
            else
            {
                // Unchecking X is undone by checking it again, so an axis stays selected;
                // En_Offset_XYZ is left as it was and sent again.
                En_Offset_X = 0x01;
                chkEnOffsetX.Checked = true;
            }
            // The flag is cleared before the command is sent, so later user clicks are handled
            // again even if the command fails.
            bManuallyChanged = false;
            bool bResult = BMM050_EnableOffsetXYZ(En_Offset_XYZ);
            if (!bResult)
            {
                MessageBox.Show("Enable Offset XYZ command failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Y counterpart of the X handler: checking Y clears X and Z and selects code 0x02.
        /// </summary>
        private void chkEnOffsetY_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            bManuallyChanged = true;
            if (chkEnOffsetY.Checked)
            {
                En_Offset_Y = 0x01;
                En_Offset_XYZ = 0x02;
                En_Offset_X = 0x00;
                chkEnOffsetX.Checked = false;
                chkEnOffsetZ.Checked = false;
                En_Offset_Z = 0x00;
            }
            else
            {
                // As for X, unchecking Y re-checks it and sends the current En_Offset_XYZ again.
                En_Offset_Y = 0x01;
                chkEnOffsetY.Checked = true;
            }
            bManuallyChanged = false;
            bool bResult = BMM050_EnableOffsetXYZ(En_Offset_XYZ);
            if (!bResult)
            {
                MessageBox.Show("Enable Offset XYZ command failed \nPlease retry", "Error");
            }
        }
    }
}
