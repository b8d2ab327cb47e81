/*
 * Connects the BMA280 memory-map form's controls to an in-memory register image and to a few
 * sensor commands. Most handlers turn a checkbox state, combo index or numeric value into a small
 * number. They then pass it to RegVariable.SetParamValue with the current byte of a
 * cRegisterVariable_BMA280 field and store the returned byte back. The effect is a
 * read-modify-write of one parameter inside that field. Button handlers and the offset reset cast
 * Owner to CBMA280 to reset the sensor, reset offsets, set a trigger or reset interrupts, so the
 * form must be shown with a CBMA280 owner. tabMemoryMap_SelectedIndexChanged resizes the form per
 * tab and refreshes the chosen view, and other handlers call it again to redraw after a new
 * register image is loaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevelopmentDesktop;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA280:Form
    {
        #region "Hardware Selftest"
        /// <summary>
        /// Empty; the self-test axis, sign and amplitude settings are written by the matching
        /// SelectionChangeCommitted handlers further down.
        /// </summary>
        private void cmbSelftestAxis280_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void cmbSelftestSign280_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Asks the owning CBMA280 to reset the sensor, then reloads the register image so the form
        /// shows the state after the reset.
        /// </summary>
        private void btnSoftReset280_Click(System.Object sender, System.EventArgs e)
        {
            // The cast requires Owner to be a CBMA280; a different owner type throws
            // InvalidCastException, and a null owner throws NullReferenceException.
            bool result = ((CBMA280)(this.Owner)).BMA280_ResetSensor();
            if (!result)
            {
                MessageBox.Show(" Soft Reset Failed", "Error");
            }

            
            // Runs whether or not the reset succeeded, so after a failure the user still gets a
            // fresh read of whatever the registers now hold.
            btn_ReadImage_Click(sender, e);
        }
        #endregion 

        /// <summary>
        /// Lays out the form for the selected tab and refreshes that tab's contents from the
        /// current register data. Height stays 690 for every tab. Width is 880 for tabs 0 and 2,
        /// 500 for tab 1, 550 for tab 3 and 720 for tab 4. An index outside 0 to 4 keeps width 880
        /// and leaves both buttons where they were.
        /// </summary>
        private void tabMemoryMap_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Start from the full-size defaults; the branches below only narrow the width where
            // their view needs less room.
            Size mSize = new Size();
            mSize.Height = 690; //the original height of an empty register map form
            mSize.Width = 880; //the original width of an empty register map form
            Point mPtr = new Point();
            // Only Y is fixed here; each branch sets X and assigns the point, so the Y value
            // applies to both buttons in every known tab.
            mPtr.Y = 626; //Position the "refresh button" lowest
            // Hidden by default and shown again only in the FIFO branch, so leaving the FIFO tab
            // always hides the FIFO read button.
            btnFIFORead.Visible = false;

            // Tab 0 uses the full 880 width with the read button at far left and the write button
            // at X 632.
            if (tabMemoryMap.SelectedIndex == 0) //Raw View
            {
                mPtr.X = 23;
                btn_ReadImage.Location = mPtr;

                mPtr.X = 632;
                btnWriteImageBinary.Location = mPtr;

                UpdateUI_BinaryView();

            }
            else if (tabMemoryMap.SelectedIndex == 1) //Interpreted View
            {
                //Configure OperationMode ComboBox
                cmbOperationMode.Items.Clear();
                // The list is rebuilt with all six modes each time this tab is opened, which
                // undoes any narrower list left by cmbOperationMode_SelectionChangeCommitted.
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER1);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.SUSPEND);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER2);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.STANDBY);
                mPtr.X = 23;
                btn_ReadImage.Location = mPtr;

                mPtr.X = 231;
                btnWriteImageBinary.Location = mPtr;

                mSize.Width = 500; //Width cut to half

                updateInterpretedView();

            }
            else if (tabMemoryMap.SelectedIndex == 2) //Interrupt Control View
            {
                mPtr.X = 150;
                btn_ReadImage.Location = mPtr;

                mPtr.X = 596;
                btnWriteImageBinary.Location = mPtr;

                // Redundant with the default but keeps the interrupt view at the full width even
                // if the default above is changed.
                mSize.Width = 880; //the same width as an empty memory map
                updateInterruptView();

            }
            else if (tabMemoryMap.SelectedIndex == 3) //Offset Control View
            {
                mPtr.X = 27;
                btn_ReadImage.Location = mPtr;

                mPtr.X = 348; //Position "refresh button" right side
                btnWriteImageBinary.Location = mPtr;

                mSize.Width = 550; // shorter than the default

                updateOffsetView();

            }
            else if (tabMemoryMap.SelectedIndex == 4) //FIFO View
            {
                mPtr.X = 23;
                btn_ReadImage.Location = mPtr;

                mPtr.X = 231;
                btnWriteImageBinary.Location = mPtr;

                mSize.Width = 720;

                // The raw register data is converted into the FIFO view's data before the FIFO
                // controls are redrawn, so the two calls must stay in this order.
                btnFIFORead.Visible = true;
                ConvertRegData2FIFOVIEW();
                UpdateUI_FIFOView();
            }
            // Keeps a 10-pixel margin between the tab control and the form edge; for example, the
            // FIFO tab gives a 720 form and a 710 tab control.
            tabMemoryMap.Width = mSize.Width - 10;
            this.Size = mSize;
            // The binary read button always sits on top of the image read button, so it follows
            // that button's position for every tab.
            btnReadImageBinary.Location = btn_ReadImage.Location;
        }

        /// <summary>
        /// Maps the FIFO mode combo index 0 to 3 directly onto the FIFO mode parameter stored in
        /// Spare_0. Indexes 0 to 2 also copy the same value into the owner's by_FIFO_Mode. Index 3
        /// updates only the register field and leaves by_FIFO_Mode at its previous value, and an
        /// index of -1 changes nothing.
        /// </summary>
        private void cb_FIFO_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_FIFO_Mode.SelectedIndex == 0)
            {
                // The value written equals the combo index, so the combo items must stay in the
                // same order as the mode values.
                cRegisterVariable_BMA280.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Spare_0, RegVariable.P_FIFO_Mode, 0);
                ((CBMA280)this.Owner).by_FIFO_Mode = 0x00;
            }
            else if (cb_FIFO_Mode.SelectedIndex == 1)
            {
                cRegisterVariable_BMA280.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Spare_0, RegVariable.P_FIFO_Mode, 1);
                ((CBMA280)this.Owner).by_FIFO_Mode = 0x01;
            }
            else if (cb_FIFO_Mode.SelectedIndex == 2)
            {
                cRegisterVariable_BMA280.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Spare_0, RegVariable.P_FIFO_Mode, 2);
                ((CBMA280)this.Owner).by_FIFO_Mode = 0x02;
            }
            else if (cb_FIFO_Mode.SelectedIndex == 3)
            {
                // Unlike the branches above, this one does not update the owner's by_FIFO_Mode.
                cRegisterVariable_BMA280.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Spare_0, RegVariable.P_FIFO_Mode, 3);
            }
        }

        /// <summary>
        /// Writes the watermark spin box value into the FIFO watermark parameter of Ctrl_rfu_7.
        /// </summary>
        private void nUD_FIFO_WMLevel_ValueChanged(object sender, EventArgs e)
        {
            byte by_Value=0;

            // Convert.ToByte rounds a fractional decimal to the nearest whole number and throws
            // OverflowException for values outside 0 to 255, so the spin box limits must stay
            // within that range.
            by_Value = Convert.ToByte(nUD_FIFO_WMLevel.Value);
            cRegisterVariable_BMA280.Ctrl_rfu_7 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_7, RegVariable.P_FIFO_WMLEVEL, by_Value);
        }

        private void cb_FIFO_TrgSource_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ch_TrgAction_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the FIFO watermark interrupt enable bit in Int_Enable_2 and enables or disables the
        /// two pin-routing checkboxes to match. Disabling only greys out the routing boxes. Their
        /// checked state and their Int_Data_Sel bits stay as they were.
        /// </summary>
        private void ch_FIFO_WMEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_FIFO_WMEnable.Checked)
            {
                cRegisterVariable_BMA280.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable, 1);
                // The INT1 and INT2 routing boxes can be changed only while the watermark
                // interrupt is enabled.
                ch_FIFOWM_INT1.Enabled = true;
                ch_FIFOWM_INT2.Enabled = true;
            }
            else
            {
                cRegisterVariable_BMA280.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable, 0);
                ch_FIFOWM_INT1.Enabled = false;
                ch_FIFOWM_INT2.Enabled = false;
            }
        }

        /// <summary>
        /// Routes the FIFO watermark interrupt to INT1 by setting or clearing its parameter in
        /// Int_Data_Sel. The handler uses Click, so it runs only for user clicks, not when Checked
        /// is set in code.
        /// </summary>
        private void ch_FIFOWM_INT1_Click(object sender, EventArgs e)
        {


            // A WinForms CheckBox toggles Checked before raising Click, so Checked already holds
            // the new state here.
            if (ch_FIFOWM_INT1.Checked) //Checkbox is true
            {
                cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT1WM, 1);

            }
            else                         //Checkbox is false
            {
                cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT1WM, 0);

            }
        }

        private void ch_FIFOWM_INT2_Click(object sender, EventArgs e)
        {

            if (ch_FIFOWM_INT2.Checked) //Checkbox is true
            {
                cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT2WM, 1);
            }
            else //Checkbox is false
            {
                cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT2WM, 0);

            }
        }

        /// <summary>
        /// Same pattern as the watermark enable: sets the FIFO full interrupt enable bit in
        /// Int_Enable_2 and enables or disables the INT1 and INT2 routing boxes for that interrupt.
        /// </summary>
        private void ch_FIFO_FULLEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_FIFO_FULLEnable.Checked)
            {
                cRegisterVariable_BMA280.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable, 1);
                ch_FIFOFULL_INT1.Enabled = true;
                ch_FIFOFULL_INT2.Enabled = true;
            }
            else
            {
                cRegisterVariable_BMA280.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable, 0);
                ch_FIFOFULL_INT1.Enabled = false;
                ch_FIFOFULL_INT2.Enabled = false;
            }
        }

        private void ch_FIFOFULL_INT1_Click(object sender, EventArgs e)
        {

            if (ch_FIFOFULL_INT1.Checked) //Checkbox is true
            {
                cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL, 1);

            }
            else                         //Checkbox is false
            {
                cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL, 0);

            }
        }

        private void ch_FIFOFULL_INT2_Click(object sender, EventArgs e)
        {
            if (ch_FIFOFULL_INT2.Checked) //Checkbox is true
            {
                cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL, 1);
            }
            else //Checkbox is false
            {
                cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL, 0);

            }
        }

        /// <summary>
        /// The four axis checkboxes behave like a radio group over the FIFO data-select parameter
        /// in Spare_0. XYZ writes 0, X writes 1, Y writes 2 and Z writes 3. Checking one clears the
        /// other three.
        /// </summary>
        private void ch_FIFOX_Click(object sender, EventArgs e)
        {

            // Because Click fires after the toggle, a click on an already checked box arrives here
            // unchecked, and the else branch puts the check back so one axis box always stays
            // selected.
            if (ch_FIFOX.Checked) //Checkbox is true
            {
                ch_FIFOXYZ.Checked = false;
                ch_FIFOY.Checked = false;
                ch_FIFOZ.Checked = false;
                cRegisterVariable_BMA280.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Spare_0, RegVariable.P_FIFO_Datasel, 1);
            }
            else //Checkbox is false
            {
                // Only the checkmark is restored; the register field is not rewritten because it
                // already holds the X selection.
                ch_FIFOX.Checked = true;
            }
        }

        /// <summary>
        /// Same radio behaviour for Y, writing 2 to the data-select parameter.
        /// </summary>
        private void ch_FIFOY_Click(object sender, EventArgs e)
        {
            if (ch_FIFOY.Checked) //Checkbox is true
            {
                ch_FIFOY.Checked = true;
                ch_FIFOXYZ.Checked = false;
                ch_FIFOX.Checked = false;
                ch_FIFOZ.Checked = false;
                cRegisterVariable_BMA280.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Spare_0, RegVariable.P_FIFO_Datasel, 2);
            }
            else //Checkbox is false
            {
                ch_FIFOY.Checked = true;
            }

        }

        /// <summary>
        /// Has no Checked test. Every click, including one on an already selected Z box, re-checks
        /// Z, clears the others and writes 3 again.
        /// </summary>
        private void ch_FIFOZ_Click(object sender, EventArgs e)
        {
            ch_FIFOZ.Checked = true;
            ch_FIFOXYZ.Checked = false;
            ch_FIFOX.Checked = false;
            ch_FIFOY.Checked = false;
            cRegisterVariable_BMA280.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Spare_0, RegVariable.P_FIFO_Datasel, 3);
        }

        /// <summary>
        /// Same radio behaviour for the combined XYZ choice, which writes 0 to the data-select
        /// parameter.
        /// </summary>
        private void ch_FIFOXYZ_Click(object sender, EventArgs e)
        {
            if (ch_FIFOXYZ.Checked) //Checkbox is true
            {
                ch_FIFOXYZ.Checked = true;
                ch_FIFOZ.Checked = false;
                ch_FIFOX.Checked = false;
                ch_FIFOY.Checked = false;
                cRegisterVariable_BMA280.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Spare_0, RegVariable.P_FIFO_Datasel, 0);
            }
            else //Checkbox is false
            {
                ch_FIFOXYZ.Checked = true;
            }
        }

        //Added to Display the Interpreted View
        //***************************************

        private void cmbBandWidth280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //Configure the Filtered Data Bandwidth
            if (byPrevBandwidth != (byte)cmbBandWidth280.SelectedIndex)
            {
                // The bandwidth value written is the combo index plus 8, so index 0 writes 8 and
                // index 5 writes 13. Nothing is written when the committed index equals
                // byPrevBandwidth, the last index applied here.
                byte byCalTigger = (byte)(Convert.ToByte(cmbBandWidth280.SelectedIndex) + 0x8);
                cRegisterVariable_BMA280.Bandwidth = RegVariable.SetParamValue(cRegisterVariable_BMA280.Bandwidth, RegVariable.P_Bandwidth, byCalTigger);
                // Remembering the index makes the next commit of the same item skip the write.
                byPrevBandwidth = (byte)cmbBandWidth280.SelectedIndex;
            }
        }

        /// <summary>
        /// Translates the range combo index into the value for the range parameter of
        /// Range_Selection. Indexes 0 to 3 give 3, 5, 8 and 12, and any other index, including -1,
        /// falls back to 3.
        /// </summary>
        private void cmbRange280_SelectionChangeCommitted(object sender, EventArgs e)
        {

            // Re-selecting the same index as byPrevRange leaves RangeSel and the register
            // untouched.
            if (byPrevRange != (byte)cmbRange280.SelectedIndex)
            {

                switch (cmbRange280.SelectedIndex)
                {
                    case 0:
                        {
                            RangeSel = 3;
                            break;
                        }
                    case 1:
                        {
                            RangeSel = 5;
                            break;
                        }
                    case 2:
                        {
                            RangeSel = 8;
                            break;
                        }
                    case 3:
                        {
                            RangeSel = 12;
                            break;
                        }
                    default:
                        {
                            RangeSel = 3;
                            break;
                        }
                }

                // Writes the chosen value into the range parameter of Range_Selection.
                cRegisterVariable_BMA280.Range_Selection = RegVariable.SetParamValue(cRegisterVariable_BMA280.Range_Selection, RegVariable.P_RangeSel, RangeSel);
                // Reads the parameter back so RangeSel holds what SetParamValue actually stored in
                // the field, not just the value that was requested.
                RangeSel = RegVariable.GetParamValue(cRegisterVariable_BMA280.Range_Selection, RegVariable.P_RangeSel);
                byPrevRange = (byte)cmbRange280.SelectedIndex;

            }
        }

        /// <summary>
        /// Writes the self-test sign combo index into the sign parameter of Self_Test; the index is
        /// the stored value, so index 1 writes 1.
        /// </summary>
        private void cmbSelftestSign280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            byte byCalTigger = Convert.ToByte(cmbSelftestSign280.SelectedIndex);
            // Convert.ToByte throws OverflowException for an index of -1, which a committed
            // selection does not normally produce.
            cRegisterVariable_BMA280.Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA280.Self_Test, RegVariable.P_Stn, byCalTigger);

        }

        /// <summary>
        /// Writes the self-test axis combo index unchanged into the axis parameter of Self_Test.
        /// </summary>
        private void cmbSelftestAxis280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            byte byCalTigger = Convert.ToByte(cmbSelftestAxis280.SelectedIndex);
            cRegisterVariable_BMA280.Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA280.Self_Test, RegVariable.P_St, byCalTigger);
        }

        /// <summary>
        /// Writes the self-test amplitude combo index unchanged into the amplitude parameter of
        /// Self_Test.
        /// </summary>
        private void cmbSelftestAmp280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            byte byCalTigger = Convert.ToByte(cmbSelftestAmp280.SelectedIndex);
            cRegisterVariable_BMA280.Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA280.Self_Test, RegVariable.P_StAmp, byCalTigger);
        }

        private void cmbCalTrigger280_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the trigger combo index in the calibration trigger parameter of Offset_Ctrl;
        /// btnTriggerOffset280_Click separately sends the same index to the sensor.
        /// </summary>
        private void cmbCalTrigger280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // While bManuallyChanged is set, this and the other guarded handlers below return
            // without changing any register field or calling the sensor.
            if (bManuallyChanged) return;
            int selValue = cmbCalTrigger280.SelectedIndex;
            cRegisterVariable_BMA280.Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Offset_Ctrl, RegVariable.P_CalTrigger, (byte)selValue);
        }

        /// <summary>
        /// The cut-off, X, Y and Z target handlers each write their combo index, cast to byte, into
        /// their own parameter inside the shared Offset_Params byte.
        /// </summary>
        private void cmbCutoff280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA280.Offset_Params, RegVariable.P_CutOff, (byte)cmbCutoff280.SelectedIndex);
        }

        /// <summary>
        /// Only the X target parameter is rewritten; the cut-off and the other targets already
        /// stored in Offset_Params are kept by SetParamValue.
        /// </summary>
        private void cmbOffTargX280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA280.Offset_Params, RegVariable.P_OffsetTargetX, (byte)cmbOffTargX280.SelectedIndex);
        }

        private void cmbOffTargY280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA280.Offset_Params, RegVariable.P_OffsetTargetY, (byte)cmbOffTargY280.SelectedIndex);
        }

        private void cmbOffTargZ280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA280.Offset_Params, RegVariable.P_OffsetTargetZ, (byte)cmbOffTargZ280.SelectedIndex);
        }

        /// <summary>
        /// Converts the signed X filter offset from the spin box into its two's complement byte and
        /// writes it into Offset_Filt_X. For example, -5 becomes 256 - 5 = 251, and 17 stays 17.
        /// </summary>
        private void bsT_NudOfffiltX280_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The decimal-to-sbyte cast throws OverflowException outside -128 to 127. The
                // empty catch then leaves OffsetFiltX at its previous value, and the line after
                // the try still writes that old value.
                sbyte value = (sbyte)bsT_NudOfffiltX280.Value;
                if (value < 0)
                {
                    // Adding 256 to a negative sbyte gives the same bit pattern as an unsigned
                    // byte: -1 becomes 255 and -128 becomes 128.
                    OffsetFiltX = (byte)(256 + value);
                }
                else
                {
                    OffsetFiltX = (byte)(value);
                }
            }
            catch { }
            // Runs even when the conversion above failed, using whatever OffsetFiltX held before.
            cRegisterVariable_BMA280.Offset_Filt_X = RegVariable.SetParamValue(cRegisterVariable_BMA280.Offset_Filt_X, RegVariable.P_OffsetFiltX, OffsetFiltX);
        }

        /// <summary>
        /// Same signed-to-byte conversion for Y; for example, -128 becomes 128 before it goes into
        /// Offset_Filt_Y.
        /// </summary>
        private void bsT_NudOfffiltY280_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                sbyte value = (sbyte)bsT_NudOfffiltY280.Value;
                if (value < 0)
                {
                    OffsetFiltY = (byte)(256 + value);
                }
                else
                {
                    OffsetFiltY = (byte)(value);
                }

            }
            catch { }
            cRegisterVariable_BMA280.Offset_Filt_Y = RegVariable.SetParamValue(cRegisterVariable_BMA280.Offset_Filt_Y, RegVariable.P_OffsetFiltY, OffsetFiltY);
        }

        /// <summary>
        /// Same signed-to-byte conversion for Z, written into Offset_Filt_Z.
        /// </summary>
        private void bsT_NudOfffiltZ280_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                sbyte value = (sbyte)bsT_NudOfffiltZ280.Value;
                if (value < 0)
                {
                    OffsetFiltZ = (byte)(256 + value);
                }
                else
                {
                    OffsetFiltZ = (byte)(value);
                }

            }
            catch { }
            cRegisterVariable_BMA280.Offset_Filt_Z = RegVariable.SetParamValue(cRegisterVariable_BMA280.Offset_Filt_Z, RegVariable.P_OffsetFiltZ, OffsetFiltZ);

        }

        /// <summary>
        /// The three axis handlers store 1 for checked or 0 for unchecked in their own enable
        /// parameter of Offset_Ctrl, keeping the value in a form field as well.
        /// </summary>
        private void chkHighXEn280_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHighXEn280.Checked) HpXEn = 1; else HpXEn = 0;
            cRegisterVariable_BMA280.Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Offset_Ctrl, RegVariable.P_HpXEn, HpXEn);
        }

        private void chkHighYEn280_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHighYEn280.Checked) HpYEn = 1; else HpYEn = 0;
            cRegisterVariable_BMA280.Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Offset_Ctrl, RegVariable.P_HpYEn, HpYEn);
        }

        private void chkHighZEn280_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHighZEn280.Checked) HpZEn = 1; else HpZEn = 0;
            cRegisterVariable_BMA280.Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Offset_Ctrl, RegVariable.P_HpZEn, HpZEn);
        }

        /// <summary>
        /// Asks the owner to reset the offsets and, on success, waits and re-reads the full
        /// register image so every view shows the sensor's new values. Nothing is re-read when the
        /// reset fails.
        /// </summary>
        private void btnOffsetReset280_Click(object sender, EventArgs e)
        {

            // Returns before any sensor call while bManuallyChanged is set.
            if (bManuallyChanged) return;
            //Send Offset Reset command to the sensor
            bool result = ((CBMA280)(this.Owner)).BMA280OffsetRst();
            if (!result)
            {
                MessageBox.Show(" Offset Reset Failed", "Error");
            }
            else
            {
                // Blocks the UI thread for 300 ms after the reset command before reading the
                // registers back.
                Thread.Sleep(300);

                /* Read the BMA280 Image Register */
                cRegisterVariable_BMA280.bFlagWrite = true;
                // bFlagWrite is raised only for the duration of the image read and is cleared
                // right after it returns.
                s_BMA280ImageRegister = ((CBMA280)(this.Owner)).BMA280_ReadImage();
                cRegisterVariable_BMA280.bFlagWrite = false;

                if (!s_BMA280ImageRegister.b_readstatus)
                {
                    // On a failed read the stored register variables and the displayed view are
                    // left as they were.
                    MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                }
                else
                {

                    /* Assign Images Register Value to objs_RegVar*/
                    RegVariable.AssignRegisterValues(s_BMA280ImageRegister.A_ImageRegister_U8R);

                    /* Display the Raw View Update*/
                    this.tabMemoryMap_SelectedIndexChanged(new Object(), new EventArgs());
                }
            }
        }

        /// <summary>
        /// Sends the current trigger combo index to the sensor through the owner; an index of -1 is
        /// passed through unchanged.
        /// </summary>
        private void btnTriggerOffset280_Click(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            bool result = ((CBMA280)(this.Owner)).BMA280TriggerSet(cmbCalTrigger280.SelectedIndex);
            if (!result)
            {
                MessageBox.Show(" Trigger Set Failed", "Error");
            }
        }
        //Added in Memory Map Tab
        private void cmbOperationMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Writes the mode values for the committed operation mode and narrows the combo to the
            // modes listed for it. Register pairs (Mode_Ctrl, Low_Noise_Ctrl) are Normal 0,0; Low
            // Power 1 2,0; Suspend 4,0; Low Power 2 2,1; Standby 4,1. Deep Suspend writes 1 to
            // Mode_Ctrl only and leaves Low_Noise_Ctrl unchanged.
            byte modestatus = 0;
            // Saved before the item list is cleared, since Items.Clear drops the current
            // selection.
            strPrevSelectedValue = (string)cmbOperationMode.SelectedItem;

            /* Normal Mode*/
            if ((string)cmbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.NORMAL)
            {
                /* Setting the Allowed Operating Mode List*/
                cmbOperationMode.Items.Clear();
                // The ifs are not chained with else, but each branch re-selects the same string,
                // so none of the later tests can match after one has run.
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER1);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.SUSPEND);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER2);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.STANDBY);

                /* Set the Selected mode as normal*/
                cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.NORMAL;
                // Setting SelectedItem in code raises SelectedIndexChanged but not
                // SelectionChangeCommitted, so this handler does not run again.
                modestatus = 0;
                cRegisterVariable_BMA280.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Mode_Ctrl, RegVariable.P_OperationMode_0x11, modestatus);
                cRegisterVariable_BMA280.Low_Noise_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, modestatus);
            }

            /* Low Power Mode1*/
            if ((string)cmbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.LOWPOWER1)
            {
                /* Setting the Allowed Operating Mode List*/
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER1);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.SUSPEND);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);

                /* Set the Selected Mode as Low Power 1*/
                cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.LOWPOWER1;
                // Low Power 1 shares Mode_Ctrl value 2 with Low Power 2; only the Low_Noise_Ctrl
                // value written below, 0 here and 1 there, tells them apart.
                modestatus = 2;
                cRegisterVariable_BMA280.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Mode_Ctrl, RegVariable.P_OperationMode_0x11, modestatus);

                modestatus = (0);
                cRegisterVariable_BMA280.Low_Noise_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, modestatus);
            }

            /* Suspend Mode */
            if ((string)cmbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.SUSPEND)
            {

                /* Setting the Allowed Operating Mode List*/
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER1);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.SUSPEND);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);


                /* Set the Selected Operation Mode as Suspend Mode*/
                cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.SUSPEND;
                // Suspend shares Mode_Ctrl value 4 with Standby; Low_Noise_Ctrl is 0 here and 1 in
                // the Standby branch.
                modestatus = 4;
                cRegisterVariable_BMA280.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Mode_Ctrl, RegVariable.P_OperationMode_0x11, modestatus);
                modestatus = (0);
                cRegisterVariable_BMA280.Low_Noise_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, modestatus);
            }

            /* Deep Suspend Mode*/
            if ((string)cmbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.DEEP_SUSPEND)
            {
                /* Setting the Allowed Operating Mode List*/
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);

                /*Set the Deep Suspend Mode*/
                cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.DEEP_SUSPEND;
                // Only Mode_Ctrl is written in this branch; Low_Noise_Ctrl keeps whatever value
                // the previous mode left in it.
                modestatus = 1;
                cRegisterVariable_BMA280.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Mode_Ctrl, RegVariable.P_OperationMode_0x11, modestatus);
            }

            /* Low Power Mode2 */
            if ((string)cmbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.LOWPOWER2)
            {
                /* Setting the Allowed Operating Mode List*/
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER2);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.STANDBY);

                /* Set the Selected Operation Mode as LOWPOWER2 */
                cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.LOWPOWER2;
                // From Low Power 2 the list offers Normal, Deep Suspend, Low Power 2 and Standby,
                // so Low Power 1 and Suspend cannot be picked directly.
                modestatus = 2;
                cRegisterVariable_BMA280.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Mode_Ctrl, RegVariable.P_OperationMode_0x11, modestatus);

                modestatus = 1;
                cRegisterVariable_BMA280.Low_Noise_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, modestatus);
            }

            /* Standby Mode */
            if ((string)cmbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.STANDBY)
            {
                /* Setting the Allowed Operating Mode List*/
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER2);
                cmbOperationMode.Items.Add(BMA280_OperModeStrgConstants.STANDBY);

                /* Set the Selected Operation Mode as STANDBY */
                cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.STANDBY;
                // Standby is offered the same four targets as Low Power 2.
                modestatus = 4;
                cRegisterVariable_BMA280.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Mode_Ctrl, RegVariable.P_OperationMode_0x11, modestatus);

                modestatus = 1;
                cRegisterVariable_BMA280.Low_Noise_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, modestatus);
            }
        }

        /// <summary>
        /// Writes the tap threshold into Tap_Threshold and shows the matching value in the text box
        /// next to it.
        /// </summary>
        private void nTapSensingThr280_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            byte byTapTh;

            // The decimal-to-byte cast drops any fraction and throws OverflowException outside 0
            // to 255.
            cRegisterVariable_BMA280.Tap_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA280.Tap_Threshold, RegVariable.P_TapTh, (byte)nTapSensingThr280.Value);

            byTapTh = (byte)(this.nTapSensingThr280.Value);
            // The displayed value is the product of dtapthfact1g, RangeforCalculation and the raw
            // threshold, so it is wrong unless RangeforCalculation matches the current range.
            dTipTapThresholdInG = dtapthfact1g * (RangeforCalculation) * byTapTh;
            // Invariant culture keeps a dot as the decimal separator on every system, and F2 keeps
            // two decimals, as in "12.50 mg ".
            txtTapSensingThr_Mg280.Text = string.Format((IFormatProvider)CultureInfo.InvariantCulture, "{0:F2}", dTipTapThresholdInG) + " mg ";
        }

        /// <summary>
        /// The tap duration, shock and quiet handlers write their combo index into their own
        /// parameter of Tap_Param, leaving the other parameters in that byte unchanged.
        /// </summary>
        private void cmbTapDur280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int value = (int)cmbTapDur280.SelectedIndex;

            cRegisterVariable_BMA280.Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA280.Tap_Param, RegVariable.P_TapDur, (byte)value);
        }

        private void cmbTapSamp280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int value = (int)cmbTapSamp280.SelectedIndex;
            // Tap samples share Tap_Threshold with the threshold value, but each write changes
            // only its own parameter.
            cRegisterVariable_BMA280.Tap_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA280.Tap_Threshold, RegVariable.P_TapSamp, (byte)value);
        }

        private void cmbTapShock280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int value = (int)cmbTapShock280.SelectedIndex;
            cRegisterVariable_BMA280.Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA280.Tap_Param, RegVariable.P_TapShock, (byte)value);
        }

        private void cmbTapQuiet280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA280.Tap_Param, RegVariable.P_TapQuiet, (byte)cmbTapQuiet280.SelectedIndex);
        }

        /// <summary>
        /// Asks the owner to reset the latched interrupts; the register image is not changed or
        /// re-read here.
        /// </summary>
        private void btnResetINT280_Click(object sender, EventArgs e)
        {

            ((CBMA280)(this.Owner)).m_ResetInterrupt();

        }

        /// <summary>
        /// Converts a checkbox state to 1 for true and 0 for false, the bit values the handlers
        /// below pass to SetParamValue.
        /// </summary>
        private byte ChkBxStat(bool chkEnabledstatus)
        {

            byte Chkstat = 0;
            if (chkEnabledstatus)
                Chkstat = (byte)(0x01);
            else
                Chkstat = (byte)(0x00);
            return Chkstat;

        }

        /// <summary>
        /// Sets or clears the data interrupt enable parameter in Int_Enable_2, which the FIFO
        /// watermark and FIFO full enable bits above also use.
        /// </summary>
        private void chkDataEn280_CheckedChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is set, the checkbox can change without the register field
            // following it.
            if (bManuallyChanged) return;

            byte dataStat = 0x00;

            if (chkDataEn280.Checked)
                dataStat = (byte)(0x01);
            else
                dataStat = (byte)(0x00);




            cRegisterVariable_BMA280.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_EnData, dataStat);


        }

        /// <summary>
        /// Routes the data interrupt to INT1 through its parameter in Int_Data_Sel, the byte that
        /// also holds the FIFO routing bits.
        /// </summary>
        private void chkInt1Data280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            byte int1dataStat = 0x00;

            if (chkInt1Data280.Checked)
                int1dataStat = (byte)(0x01);
            else
                int1dataStat = (byte)(0x00);

            cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_Int1Data, int1dataStat);
        }

        /// <summary>
        /// Routes the data interrupt to INT2 through its parameter in Int_Data_Sel.
        /// </summary>
        private void chkInt2Data280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            byte int2dataStat = 0x00;

            if (chkInt2Data280.Checked)
                int2dataStat = (byte)(0x01);
            else
                int2dataStat = (byte)(0x00);

            cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_Int2Data, int2dataStat);
        }

        /// <summary>
        /// Sets or clears the single-tap enable parameter in Int_Enable_1, using ChkBxStat to turn
        /// the checkbox into 1 or 0.
        /// </summary>
        private void chkStapEn280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            byte stapStat = ChkBxStat(chkStapEn280.Checked);
            cRegisterVariable_BMA280.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnSTap, stapStat);
        }

        /// <summary>
        /// Single-tap routing is split by pin: INT1 uses Int1_Pad_Sel here, and INT2 uses
        /// Int2_Pad_Sel in the next handler.
        /// </summary>
        private void chkInt1Stap280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            byte int1Stapstat = 0x00;

            if (chkInt1Stap280.Checked)
                int1Stapstat = (byte)(0x01);
            else
                int1Stapstat = (byte)(0x00);
            cRegisterVariable_BMA280.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1STap, int1Stapstat);
        }

        /// <summary>
        /// Writes the single-tap INT2 routing bit into Int2_Pad_Sel, separate from the INT1
        /// register.
        /// </summary>
        private void chkInt2Stap280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            byte int2Stapstat = 0x00;

            if (chkInt2Stap280.Checked)
                int2Stapstat = (byte)(0x01);
            else
                int2Stapstat = (byte)(0x00);

            cRegisterVariable_BMA280.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2STap, int2Stapstat);


        }

        /// <summary>
        /// Sets or clears the double-tap enable parameter in Int_Enable_1, next to the single-tap
        /// enable in the same byte.
        /// </summary>
        private void chkDtapEn280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            byte dtapstat = ChkBxStat(chkDtapEn280.Checked);
            cRegisterVariable_BMA280.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnDTap, dtapstat);
        }
    }
}
