/*
 * Turns the magnetometer form's control events into device commands and writes device state back
 * into those controls. A user change to a checkbox, combo box or repetition box is mapped to a
 * register value and sent through a BMM050_ or BMC050_ command helper; if the helper returns
 * false, a message box is shown. In the other direction, bmc050updateintt reads the register image
 * and UpdateBMMUI reads stored settings, and both set control values. Setting a control value
 * raises its change handler again, which sends nothing while bManuallyChanged is set (bManchanged
 * for the mode preset box). Repetition counts are kept in Global together with a previous copy, so
 * the device is written only when a count changes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

/*************************************************************************************
Call the accelerometer device routines
The display provides buttons and readouts for the 
user interface, and the operational results.

  Filename:    CBMM050.cs
  Date:        2013/01/03
  File Version:   1.64

  <hr>
 
  <h2>CBMM050.cs - Source File Description</h2>
*************************************************************************************/
namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {   
        /// <summary>
        /// A checked overflow box sends 1 and an unchecked box sends 0, unlike the axis boxes. This
        /// matches bmc050updateintt, which checks this box when bit 0x40 of the interrupt byte is
        /// set. While bManuallyChanged is set, the change stays in the UI only.
        /// </summary>
        private void chkOverFlowInt_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
            }
            else
            {
                if (chkOverFlowInt.Checked)
                {
                    OverFlowIntEnabled = 1; 
                }
                else
                {
                    OverFlowIntEnabled = 0; 
                }
                // On the serial interface, CheckForDataAcquisition runs before the register write
                // below.
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    this.CheckForDataAcquisition(sender, e);
                }

                // A false return only shows a retry message; the checkbox keeps its new state.
                Boolean bReturn = BMM050_SetOverFlowInt(8, OverFlowIntEnabled); //For Enabling or Disabling the Overflow interrupt
                if (bReturn == false)
                {
                    MessageBox.Show("Enable/Disable Signaling IRQ Interrupt Command failed \nPlease Retry", "Error");
                }
            }
        }
        
        /// <summary>
        /// The axis boxes are inverted: checked sends 0 and unchecked sends 1. This matches
        /// bmc050updateintt, which checks an axis box when its bit in the interrupt byte is clear,
        /// so reading back and writing agree.
        /// </summary>
        private void chkIrqXHigh_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
            }
            else
            {
                if (chkIrqXHigh.Checked)
                {
                    byHighXEnabled = 0; 
                }
                else
                {
                    byHighXEnabled = 1; 
                }
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    this.CheckForDataAcquisition(sender, e);
                }

                // Index 5 is high X. Y and Z use 6 and 7, the low axes use 2 to 4, and the
                // threshold uses 1.
                Boolean bReturn = BMM050_SetInterrupt(5, byHighXEnabled);//For Enabling or Disabling the High Interrupt
                if (bReturn == false)
                {
                    MessageBox.Show("Enable/Disable High X Interrupt Command failed \nPlease Retry", "Error");
                }
            }
        }

        /// <summary>
        /// Same inverted mapping as high X, sent with index 6; bmc050updateintt reads this box from
        /// bit 0x10.
        /// </summary>
        private void chkIrqYHigh_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
            }
            else
            {
                if (chkIrqYHigh.Checked)
                {
                    byHighYEnabled = 0;
                }
                else
                {
                    byHighYEnabled = 1;
                }

                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    this.CheckForDataAcquisition(sender, e);
                }

                Boolean bReturn = BMM050_SetInterrupt(6, byHighYEnabled);//For Enabling or Disabling the High Interrupt
                if (bReturn == false)
                {
                    MessageBox.Show("Enable/Disable High Y Interrupt Command failed \nPlease Retry", "Error");
                }
            }
        }

        /// <summary>
        /// Same inverted mapping, sent with index 7 and read back from bit 0x20.
        /// </summary>
        private void chkIrqZHigh_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
            }
            else
            {
                if (chkIrqZHigh.Checked)
                {
                    byHighZEnabled = 0;
                }
                else
                {
                    byHighZEnabled = 1;
                }

                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    this.CheckForDataAcquisition(sender, e);
                }

                Boolean bReturn = BMM050_SetInterrupt(7, byHighZEnabled);//For Enabling or Disabling the High Interrupt
                if (bReturn == false)
                {
                    MessageBox.Show("Enable/Disable High Z Interrupt Command failed \nPlease Retry", "Error");
                }
            }
        }

        /// <summary>
        /// Low X uses index 2 and is read back from bit 0x01; a checked box still sends 0.
        /// </summary>
        private void chkIrqXLow_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
            }
            else
            {
                if (chkIrqXLow.Checked)
                {
                    byLowXEnabled = 0;
                }
                else
                {
                    byLowXEnabled = 1;
                }

                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    this.CheckForDataAcquisition(sender, e); //If Interface is UART it will do a check for Data Acquisition to start the operation that is pending due to pressing the button on UI.
                }

                Boolean bReturn = BMM050_SetInterrupt(2, byLowXEnabled); //For Enabling or Disabling the Low Interrupt
                if (bReturn == false)
                {
                    MessageBox.Show("Enable/Disable Low X Interrupt Command failed \nPlease Retry", "Error");
                }
            }
        }

        /// <summary>
        /// Same inverted mapping, sent with index 3 and read back from bit 0x02.
        /// </summary>
        private void chkIrqYLow_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
            }
            else
            {
                if (chkIrqYLow.Checked)
                {
                    byLowYEnabled = 0;
                }
                else
                {
                    byLowYEnabled = 1;
                }

                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    this.CheckForDataAcquisition(sender, e);
                }

                Boolean bReturn = BMM050_SetInterrupt(3, byLowYEnabled); //For Enabling or Disabling the Low Interrupt
                if (bReturn == false)
                {
                    MessageBox.Show("Enable/Disable Low Y Interrupt Command failed \nPlease Retry", "Error");
                }
            }
        }

        /// <summary>
        /// Same inverted mapping, sent with index 4 and read back from bit 0x04.
        /// </summary>
        private void chkIrqZLow_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
            }
            else
            {
                if (chkIrqZLow.Checked)
                {
                    byLowZEnabled = 0;
                }
                else
                {
                    byLowZEnabled = 1;
                }

                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    this.CheckForDataAcquisition(sender, e);
                }

                Boolean bReturn = BMM050_SetInterrupt(4, byLowZEnabled); //For Enabling or Disabling the Low Interrupt
                if (bReturn == false)
                {
                    MessageBox.Show("Enable/Disable Low Z Interrupt Command failed \nPlease Retry", "Error");
                }
            }
        }

        /// <summary>
        /// The threshold box is not inverted: checked sends 1 to index 1. bmc050updateintt does not
        /// set this box.
        /// </summary>
        private void chkEnThIRQ_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
            }
            else
            {
                if (chkEnThIRQ.Checked)
                {
                    byThEnabled = 1;
                }
                else
                {
                    byThEnabled = 0;
                }

                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    this.CheckForDataAcquisition(sender, e);
                }
                Boolean bReturn = BMM050_SetInterrupt(1, byThEnabled); //For Enabling or Disabling the Threshold Interrupt
                if (bReturn == false)
                {
                    MessageBox.Show("Enable/Disable Threshold Interrupt Command failed \nPlease Retry", "Error");
                }
            }
        }
        
        /// <summary>
        /// Converts the latest three raw axis counts in Magdata to microtesla by dividing by the
        /// plotter's Resolution_uT. It shows both the converted and the raw values, then recomputes
        /// the maximum rate from the repetition boxes.
        /// </summary>
        void UpdateControls(object sender, ProgressChangedEventArgs e)
        {
            // convert raw data to two decimal places and put in textboxes
            float rtX, rtY, rtZ;
            // In raw ADC mode the converted fields show ".00" and the vector length is 0.00, while
            // the raw counts still appear.
            if (MagADCRawDatatype == false)
            {
                // Example: with a Resolution_uT of 16, a raw count of 320 gives 20.00 and -48
                // gives -3.00.
                rtX = (float)(Magdata[0]) / GraphComponents_BMA14x.Plotter.Resolution_uT;
                rtY = (float)(Magdata[1]) / GraphComponents_BMA14x.Plotter.Resolution_uT;
                rtZ = (float)(Magdata[2]) / GraphComponents_BMA14x.Plotter.Resolution_uT;
            }
            else
            {
                rtX = 0;
                rtY = 0;
                rtZ = 0;
            }

            // Euclidean length of the converted vector; for example, 3, 4 and 12 give 13.00.
            double MagVectorLen = Math.Sqrt((rtX * rtX) + (rtY * rtY) + (rtZ * rtZ));
            
            //Update the textboxes
            txtax.Text = rtX.ToString(".00");
            // The ".00" format drops the leading zero, so 0.5 shows as .50. It also follows the
            // current culture's decimal separator, while the vector length uses the invariant
            // culture.
            txtay.Text = rtY.ToString(".00");
            txtaz.Text = rtZ.ToString(".00");
            txthx.Text = Magdata[0].ToString();
            txthy.Text = Magdata[1].ToString();
            txthz.Text = Magdata[2].ToString();
            txtMagVecLen.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", MagVectorLen);

            // Maximum rate in Hz is 1000000 / (90·XY + 500·Z + 1100); the float Z term makes the
            // division floating point. Example: XY 9 and Z 16 give 1000000 / 9910 ≈ 100.91 Hz, and
            // XY 47 and Z 83 give 1000000 / 46830 ≈ 21.35 Hz.
            float f_max = 1000000 / ((90 * Convert.ToInt16(nrepeatXY.Value)) + (500 * (float)nrepeatZ.Value) + 1100);
            txtf_max.Text = (f_max.ToString(".00")) + "Hz";
        }
       
        /// <summary>
        /// Sets the graph unit and the Y axis range. Index 0 sets MagYunituT and a fixed ±200
        /// range, while indices 1 and 2 use ±DefaultMaxMinRange. Only index 2 turns on raw ADC
        /// data, both on the device (SetRawData(1)) and in UpdateControls.
        /// </summary>
        private void cbYMagYAxisUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbYMagYAxisUnits.SelectedIndex)
            {
                case 0://Default
                    GraphComponents_BMA14x.Plotter.MagYunituT = true;
                    MagADCRawDatatype = false;
                    nMYMax.Value = (decimal)200;
                    nMYMin.Value = (decimal)-200;
                    nMYMax.Increment = nMYMax.Increment;
                    nMYMax.DecimalPlaces = nMYMax.DecimalPlaces;
                    IsUT = true;
                    // If the raw data command fails, the method returns before the plotter limits
                    // are updated. The numeric boxes then show the new range while the plotter
                    // keeps the old one.
                    Boolean bretval = BMM050_SetRawData(0);
                    if (bretval == false)
                    {
                        MessageBox.Show("ADC Raw Measurement Failed \nPlease Retry", "Error");
                        return;
                    }            
                    break;
                case 1://uT
                    GraphComponents_BMA14x.Plotter.MagYunituT = false;
                    MagADCRawDatatype = false;
                    nMYMax.Value = DefaultMaxMinRange;
                    nMYMin.Value = -1 * DefaultMaxMinRange;
                    nMYMax.Increment = nMYMax.Increment;
                    nMYMax.DecimalPlaces = nMYMax.DecimalPlaces;
                    IsUT = false;
                    bretval = BMM050_SetRawData(0);
                    if (bretval == false)
                    {
                        MessageBox.Show("ADC Raw Measurement Failed \nPlease Retry", "Error");
                        return;
                    }
                    break;
                case 2://ADC Raw
                    GraphComponents_BMA14x.Plotter.MagYunituT = false;
                    MagADCRawDatatype = true;
                    nMYMax.Value = DefaultMaxMinRange;
                    nMYMin.Value = -1 * DefaultMaxMinRange;
                    nMYMax.Increment = nMYMax.Increment;
                    nMYMax.DecimalPlaces = nMYMax.DecimalPlaces;
                    IsUT = false;
                    bretval = BMM050_SetRawData(1);
                    if (bretval == false)
                    {
                        MessageBox.Show("ADC Raw Measurement Failed \nPlease Retry", "Error");
                        return;
                    }
                    break;
            }

            // Limits are read from the numeric boxes after the switch, so they reflect the range
            // the chosen case wrote.
            BMM050_Plotter.MinimumValue = Convert.ToSingle(nMYMin.Value);
            BMM050_Plotter.MaximumValue = Convert.ToSingle(nMYMax.Value);
            BMM050_Plotter.V_bUpdateYAxis = true;

            // All three plotters are redrawn at once only in these cases: btnStop is disabled, the
            // time per division is 600000 ms (10 minutes) or 3600000 ms (1 hour), or the readout
            // rate is at most 4 Hz. Otherwise only V_bUpdateYAxis is set.
            if (btnStop.Enabled == false || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 1 * 60 * 60 * 1000 || ReadOutRateInHz <= 4)
            {
                BMM050_Plotter.UpdateDisplay();
                BMMAccXX_Plotter_Intr1.UpdateDisplay();
                BMMAccXX_Plotter_Intr2.UpdateDisplay();
            }
        }
      
        /// <summary>
        /// Maps the power state box to a device state and enables the matching controls. Index 0
        /// sends 0, index 1 sends 3 and index 2 sends 2, so the box order differs from the values
        /// sent. With bManuallyChanged set, the device call is skipped but the control and Global
        /// updates still happen.
        /// </summary>
        private void cmbfuncState_SelectedIndexChanged(object sender, EventArgs e)
        {
            Boolean bReturn = true;
            if (cmbfuncState.SelectedIndex == 0)
            {
                if (bManuallyChanged == false)
                {
                    bReturn = BMM050_SetFunctState(0);//SetMode - Set Power Mode
                }
                // Leaving for index 0 clears the BMMSuspendtoMode flag that index 2 sets.
                if (Global.BMMSuspendtoMode == 1)
                {
                    Global.BMMSuspendtoMode = 0;
                }
                panel3.Enabled = true;
                pHighG.Enabled = true;
                pAdvAlertIntr.Enabled = true;
                btnStart.Enabled = true;
                btnFM.Enabled = false;
                btnSR.Enabled = true;
            }
            else if (cmbfuncState.SelectedIndex == 2)
            {
                if (bManuallyChanged == false)
                {
                    bReturn = BMM050_SetFunctState(2);//SetMode - Set Power Mode
                }
                // Index 2 sets both suspend flags in Global. It disables btnStart, btnFM, btnSR,
                // panel3 and pAdvAlertIntr, leaving only pHighG enabled.
                Global.BMMSuspendtoMode = 1;
                btnStart.Enabled = false;
                Global.BMMSuspend = 1;
                btnFM.Enabled = false;
                pAdvAlertIntr.Enabled = false;
                pHighG.Enabled = true;
                btnSR.Enabled = false;
                panel3.Enabled = false;
            }
            else if (cmbfuncState.SelectedIndex == 1)
            {
                // Index 1 enables btnFM and disables btnStart; index 0 does the reverse.
                if (bManuallyChanged == false)
                {
                    bReturn = BMM050_SetFunctState(3);//SetMode - Set Power Mode
                }
                if (Global.BMMSuspendtoMode == 1)
                {
                    Global.BMMSuspendtoMode = 0;
                }
                panel3.Enabled = true;
                pHighG.Enabled = true;
                pAdvAlertIntr.Enabled = true;
                btnFM.Enabled = true;
                btnStart.Enabled = false;
                btnSR.Enabled = true;
            }

            // bReturn starts true, so the read-back below also runs when the call was skipped or
            // the index matched no branch. After a good command, the interrupt controls and the
            // power mode are read back from the device.
            if (bReturn == false)
            {
                MessageBox.Show("Set Mode Command failed \nPlease Retry", "Error");
            }
            else
            {
                bmc050updateintt();
                BMM050_ReadPowerMode();
            }
        }
        
        /// <summary>
        /// Maps the rate box to the measurement rate enum and to the rate in Hz; index 3 and any
        /// unlisted index give 10 Hz. BMM050_SetBandwidth sends the enum's numeric value cast to a
        /// byte.
        /// </summary>
        private void cmbdatarate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {

            }
            else
            {
                switch (cmbdatarate.SelectedIndex)
                {
                    case 0:
                        eMeasurementrate = te_MeasurementRate.M2;
                        BMC050DataOutputRate = 2.0;
                        break;
                    case 1:
                        eMeasurementrate = te_MeasurementRate.M6;
                        BMC050DataOutputRate = 6.0;
                        break;
                    case 2:
                        eMeasurementrate = te_MeasurementRate.M8;
                        BMC050DataOutputRate = 8.0;
                        break;
                    case 3:
                        eMeasurementrate = te_MeasurementRate.M10;
                        BMC050DataOutputRate = 10.0;
                        break;
                    case 4:
                        eMeasurementrate = te_MeasurementRate.M15;
                        BMC050DataOutputRate = 15.0;
                        break;
                    case 5:
                        eMeasurementrate = te_MeasurementRate.M20;
                        BMC050DataOutputRate = 20.0;
                        break;
                    case 6:
                        eMeasurementrate = te_MeasurementRate.M25;
                        BMC050DataOutputRate = 25.0;
                        break;
                    case 7:
                        eMeasurementrate = te_MeasurementRate.M30;
                        BMC050DataOutputRate = 30.0;
                        break;
                    default:
                        eMeasurementrate = te_MeasurementRate.M10;
                        BMC050DataOutputRate = 10.0;
                        break;
                    
                }

                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    this.CheckForDataAcquisition(sender, e);
                }   
                Boolean bReturn = true;

                bReturn = BMM050_SetBandwidth((Byte)eMeasurementrate);
                if (bReturn == false)
                {
                    MessageBox.Show("Measurement Rate Selection Failed \nPlease Retry", "Error");
                }
            }
        }
       
        private void label25_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies stored sensor settings into the controls. The stored thresholds are clamped to
        /// the numeric boxes' limits first; for example, a high threshold above nThHigh.Maximum
        /// becomes that maximum.
        /// </summary>
        private void UpdateBMMUI(object sender, EventArgs e)
        {


            if (STMagHighTh > nThHigh.Maximum)
            {
                STMagHighTh = Convert.ToInt16(nThHigh.Maximum);
            }
            else if (STMagHighTh < nThHigh.Minimum)
                STMagHighTh = Convert.ToInt16(nThHigh.Minimum);

            if (STMagLowTh > nThLow.Maximum)
            {
                STMagLowTh = Convert.ToInt16(nThLow.Maximum);
            }
            else if (STMagLowTh < nThLow.Minimum)
                STMagLowTh = Convert.ToInt16(nThLow.Minimum);

            // Maps the stored bandwidth code to a rate box index: 0 → 3 (10 Hz), 1 → 0 (2 Hz), 2 →
            // 1 (6 Hz), 3 → 2 (8 Hz), and 4 to 7 to the same index. Any other code leaves the
            // selection unchanged. A changed SelectedIndex raises
            // cmbdatarate_SelectedIndexChanged, which sends the bandwidth unless bManuallyChanged
            // is set.
            if (STMagBandWidth == 0)
            {
                cmbdatarate.SelectedIndex = 3;
            }
            else if (STMagBandWidth == 1)
            {
                cmbdatarate.SelectedIndex = 0;
            }
            else if (STMagBandWidth == 2)
            {
                cmbdatarate.SelectedIndex = 1;
            }
            else if (STMagBandWidth == 3)
            {
                cmbdatarate.SelectedIndex = 2;
            }
            else if (STMagBandWidth == 4)
            {
                cmbdatarate.SelectedIndex = 4;//15
            }
            else if (STMagBandWidth == 5)
            {
                cmbdatarate.SelectedIndex = 5;//20
            }
            else if (STMagBandWidth == 6)
            {
                cmbdatarate.SelectedIndex = 6;//25
            }
            else if (STMagBandWidth == 7)
            {
                cmbdatarate.SelectedIndex = 7;//30
            }

            // BMMpowermode 0 selects index 2 whatever BMMmode holds. Otherwise BMMmode 0 selects
            // index 0 and any other value selects index 1. If the index changes,
            // cmbfuncState_SelectedIndexChanged runs and, on success, reads the interrupt state
            // back too.
            if (Global.BMMpowermode == 0)
                cmbfuncState.SelectedIndex = 2;
            else
            {
                if (Global.BMMmode == 0)
                    cmbfuncState.SelectedIndex = 0;
                else
                    cmbfuncState.SelectedIndex = 1;
            }

          
            // bmc050updateintt stores the enable byte in Global.BMMIntrEN, so the 0x40 check below
            // uses the freshly read value.
            bmc050updateintt();
            if ((Global.BMMIntrEN & 0x40) == 0x00)
            {
                chkIRQsig.Checked = false;
            }
            else
            {
                chkIRQsig.Checked = true;
            }


        }
        
        private void nrepeatXY_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// Sends register value 0 for both repetitions. By the Leave handlers' mapping, that is an
        /// XY count of 1 (2·0+1) and a Z count of 1 (0+1).
        /// </summary>
        private void ResetSensor()
        {
            Boolean bReturn = BMM050_SetXYRepetition(0);
            bReturn = BMM050_SetZRepetition(0);
        }
        private void nrepeatZ_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void nrepeatZ_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// Sends the clear-interrupt command; the user gets feedback only on failure.
        /// </summary>
        private void btnClearIrq_Click(object sender, EventArgs e)
        {

            Boolean bReturn = true;
            bReturn = BMM050_ClrIrq();
            if (bReturn == false)
            {
                MessageBox.Show("Clear IRQ Failed \nPlease Retry", "Error");
            } 
        }
               
       
        /// <summary>
        /// Rounds the XY repetition down to an odd count and sends (count − 1) / 2. The range
        /// message is informational only; processing continues either way.
        /// </summary>
        private void nrepeatXY_Leave(object sender, EventArgs e)
        {
            if ((UInt16)nrepeatXY.Value > (UInt16)nrepeatXY.Maximum || (UInt16)nrepeatXY.Value < (UInt16)nrepeatXY.Minimum)
            {
                MessageBox.Show("Enter the value with in range of 0-511");
            }
            // Decimal division followed by a truncating cast. Example: 10 gives 4.5 → 4 and the
            // box becomes 9; 9 gives 4 and stays 9; 1 gives 0 and stays 1.
            UInt16 temp = (UInt16)((nrepeatXY.Value - 1) / 2);
            nrepeatXY.Value = temp *2 + 1;
            Global.BMMXYRepetitionvalue = (UInt16)nrepeatXY.Value;
            // A write happens only when the count differs from the last one recorded in Global.
            // That record is updated before the write, so after a failed write the same count is
            // not sent again until it changes.
            if (Global.PrevBMMXYRepetitionvalue != Global.BMMXYRepetitionvalue)
            {
                Global.PrevBMMXYRepetitionvalue = Global.BMMXYRepetitionvalue;
                Boolean bReturn = true;
                bReturn = BMM050_SetXYRepetition(temp);
                if (bReturn == false)
                {
                    MessageBox.Show("XYRepetition Selection Failed \nPlease Retry", "Error");
                }
                else
                {
                }
            }
        }
       
        private void mnuMainMenu_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same rounding and change check as nrepeatXY_Leave, callable outside the Leave event. It
        /// then pauses 5 ms, except after a failed write, where it returns before the pause.
        /// </summary>
        private void updateXYRepetition()
        {
            if ((UInt16)nrepeatXY.Value > (UInt16)nrepeatXY.Maximum || (UInt16)nrepeatXY.Value < (UInt16)nrepeatXY.Minimum)
            {
                MessageBox.Show("Enter the value with in range of 0-511");
            }
            UInt16 temp = (UInt16)((nrepeatXY.Value - 1) / 2);
            nrepeatXY.Value = temp * 2 + 1;
            Global.BMMXYRepetitionvalue = (UInt16)nrepeatXY.Value;
            if (Global.PrevBMMXYRepetitionvalue != Global.BMMXYRepetitionvalue)
            {
                Global.PrevBMMXYRepetitionvalue = Global.BMMXYRepetitionvalue;
                Boolean bReturn = true;
                bReturn = BMM050_SetXYRepetition(temp);
                if (bReturn == false)
                {
                    MessageBox.Show("XYRepetition Selection Failed \nPlease Retry", "Error");
                    return;
                }
            }
            Thread.Sleep(5);
        }

        /// <summary>
        /// The Z count is sent as count − 1 with no rounding; for example, 16 is sent as 15 and 1
        /// as 0. As for XY, the previous value in Global is updated before the write, so only a
        /// changed count causes a write.
        /// </summary>
        private void updateZRepetition()
        {
            if ((UInt16)nrepeatZ.Value > (UInt16)nrepeatZ.Maximum || (UInt16)nrepeatZ.Value < (UInt16)nrepeatZ.Minimum)
            {
                MessageBox.Show("Enter the value with in range of 1-256");
            }
            UInt16 temp = (UInt16)(nrepeatZ.Value - 1);
            Global.BMMZRepetitionvalue = (UInt16)nrepeatZ.Value;
            if (Global.PrevBMMZRepetitionvalue != Global.BMMZRepetitionvalue)
            {
                Global.PrevBMMZRepetitionvalue = Global.BMMZRepetitionvalue;
                Boolean bReturn = true;
                bReturn = BMM050_SetZRepetition(temp);
                if (bReturn == false)
                {
                    MessageBox.Show("XYRepetition Selection Failed \nPlease Retry", "Error");
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Same steps as updateZRepetition, run when the box loses focus.
        /// </summary>
        private void nrepeatZ_Leave(object sender, EventArgs e)
        {
            if ((UInt16)nrepeatZ.Value > (UInt16)nrepeatZ.Maximum || (UInt16)nrepeatZ.Value < (UInt16)nrepeatZ.Minimum)
            {
                MessageBox.Show("Enter the value with in range of 1-256");
            }
            UInt16 temp = (UInt16)(nrepeatZ.Value - 1);
            Global.BMMZRepetitionvalue = (UInt16)nrepeatZ.Value;
            if (Global.PrevBMMZRepetitionvalue != Global.BMMZRepetitionvalue)
            {
                Global.PrevBMMZRepetitionvalue = Global.BMMZRepetitionvalue;
                Boolean bReturn = true;
                bReturn = BMM050_SetZRepetition(temp);
                if (bReturn == false)
                {
                    MessageBox.Show("XYRepetition Selection Failed \nPlease Retry", "Error");
                }
                else
                {
                }
            }
        }
       
        private void txthx_TextChanged(object sender, EventArgs e)
        {

        }

        private void interpretedValuesViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Applies a preset: low power is 10 Hz, XY 3, Z 3; regular is 10 Hz, 9, 16; high accuracy
        /// is 20 Hz, 47, 83; enhanced is 10 Hz, 15, 27. Index 0 or any other index is Custom and
        /// changes only the mode. This handler checks bManchanged, not bManuallyChanged.
        /// </summary>
        private void cmbModeselection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManchanged)
            {

            }
            else
            {
                switch (cmbModeselection.SelectedIndex)
                {
                    case 1:
                        e_BMC050Mode = te_ModeSelection.LowPowerMode;
                        // A changed SelectedIndex raises cmbdatarate_SelectedIndexChanged, which
                        // sends the rate when bManuallyChanged is clear. The repetition boxes only
                        // change their Value here; their Leave handlers, which send repetitions,
                        // run on focus loss.
                        cmbdatarate.SelectedIndex = 3;
                        nrepeatXY.Value = 3;
                        nrepeatZ.Value = 3;
                        BMC050Mode = "Low Power Mode";
                        break;
                    case 2:
                        e_BMC050Mode = te_ModeSelection.RegularMode;
                        cmbdatarate.SelectedIndex = 3;
                        nrepeatXY.Value = 9;
                        nrepeatZ.Value = 16;
                        BMC050Mode = "Regular Mode";
                        break;
                    case 3:
                        e_BMC050Mode = te_ModeSelection.HighAccuracyMode;
                        cmbdatarate.SelectedIndex = 5;
                        nrepeatXY.Value = 47;
                        nrepeatZ.Value = 83;
                        BMC050Mode = "High Accuracy Mode";
                        break;
                    case 4:
                        e_BMC050Mode = te_ModeSelection.EnhancedAccuracyMode;
                        cmbdatarate.SelectedIndex = 3;
                        nrepeatXY.Value = 15;
                        nrepeatZ.Value = 27;
                        BMC050Mode = "Enhanced Accuracy Mode";
                        break;
                    default:
                        e_BMC050Mode = te_ModeSelection.CustomMode;
                        BMC050Mode = "Custom Mode";
                        break;

                }
                
                Boolean bReturn = true;
                // The mode enum's numeric value is sent as a byte after the preset controls are
                // set.
                bReturn = BMC050_SetModeSelection((Byte)e_BMC050Mode);
                if (bReturn == false)
                {
                    MessageBox.Show("Mode Selection Failed \nPlease Retry", "Error");
                }
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
           

        }


       
        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }
       
        private void label11_Click(object sender, EventArgs e)
        {

        }
              
        private void labXIRQ_Click(object sender, EventArgs e)
        {

        }

        private void txtDetectedSensor_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtMagVecLen_TextChanged(object sender, EventArgs e)
        {

        }

        private void Led_YHigh_Click(object sender, EventArgs e)
        {

        }

        private void lblOffsetSTS_Click(object sender, EventArgs e)
        {

        }

        private void lblSlopeSignZ_Click(object sender, EventArgs e)
        {

        }

        private void Led_YLow_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On close, only this tool's own process is killed; other programs and other copies are
        /// left running.
        /// </summary>
        private void CBMM050_FormClosed(object sender, FormClosedEventArgs e)
        {
            Process[] proceses = Process.GetProcesses();

            foreach (Process proces in proceses)
            {
                if (proces.ProcessName.StartsWith("Development") && proces.Id == Process.GetCurrentProcess().Id)
                {
                    proces.Kill();
                }
            }
        }

        private void BMM050_Plotter_Load(object sender, EventArgs e)
        {

        }

        private void mnuMainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void BMMAccXX_Plotter_Load(object sender, EventArgs e)
        {

        }

        private void ExtraToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void label43_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reads the whole register image once and sets the interrupt controls from bytes 13 to 16.
        /// Bits 0x01 to 0x20 of byte 13 are low X, Y, Z then high X, Y, Z, and a clear bit checks
        /// the box. A changed Checked value raises the matching CheckedChanged handler, which sends
        /// the value back unless bManuallyChanged is set.
        /// </summary>
        public void bmc050updateintt()
        {
            ts_BMM050ImageRegister sBMMImageDataReg = new ts_BMM050ImageRegister();
            sBMMImageDataReg = BMM050_ReadImage();
            Global.BMMIntr = sBMMImageDataReg.A_ImageRegister_U8R[13];
            if ((Global.BMMIntr&0x01)== 0x00)
            {
                chkIrqXLow.Checked = true;
            }
            else
            {
                chkIrqXLow.Checked = false; 
            }
            if ((Global.BMMIntr&0x02) == 0x00)
            {
                chkIrqYLow.Checked = true;  
            }
            else
            {
                chkIrqYLow.Checked = false;

            }
            if ((Global.BMMIntr&0x04) == 0x00)
            {
                chkIrqZLow.Checked = true;   
            }
            else
            {
                chkIrqZLow.Checked = false;

            }
            if ((Global.BMMIntr&0x08) == 0x00)
            {
                chkIrqXHigh.Checked = true;
            }
            else
            {
                chkIrqXHigh.Checked = false;
            }
            if ((Global.BMMIntr&0x10) == 0x00)
            {
                chkIrqYHigh.Checked = true;
            }
            else
            {
                chkIrqYHigh.Checked = false;
            }
            if ((Global.BMMIntr&0x20) == 0x00)
            {
               chkIrqZHigh.Checked = true; 
            }
            else
            {
                chkIrqZHigh.Checked = false;
            }
            if ((Global.BMMIntr&0x40) == 0x00)
            {
                chkOverFlowInt.Checked = false;
            }
            else
            {
                chkOverFlowInt.Checked = true;
            }
          
            // Byte 16 (high) and byte 15 (low) are signed thresholds scaled by 6. Example: 0x05
            // gives 30 and 0xFB, read as -5, gives -30.
            sbyte thHigh = ((sbyte)sBMMImageDataReg.A_ImageRegister_U8R[16]);
            nThHigh.Value = (decimal)(thHigh * 6);

            sbyte thlOw = ((sbyte)sBMMImageDataReg.A_ImageRegister_U8R[15]);
            nThLow.Value = (decimal)(thlOw * 6);
           
            // Byte 14 is kept in Global.BMMIntrEN for the 0x40 check in UpdateBMMUI; its bit 0x02
            // sets the latch box.
            Global.BMMIntrEN = sBMMImageDataReg.A_ImageRegister_U8R[14];
            if ((Global.BMMIntrEN&0x02) == 0x00)
            {
                chklatch.Checked = false;
            }
            else
            {
                chklatch.Checked = true;
            }

        }

        private void pAdvAlertIntr_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container only when disposing is true, then lets the base class
        /// finish the form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }


}
