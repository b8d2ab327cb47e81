/*
 * Keeps a set of register bytes in step with the form's controls. Each checkbox handler turns one
 * flag into 0 or 1 and folds it into its register byte through RegVariable.SetParamValue. Each
 * numeric-control handler stores the control's whole value as a byte, and a few also work out a
 * duration or threshold from it. Most handlers then re-run ConvertRegData2Interpreted and refresh
 * the views. The shared bManuallyChanged field is the guard: code that sets control values raises
 * it, so the change events those assignments fire return at once instead of writing back into the
 * registers. dGRange is set by m_ChangeRangeSettings and is read by the high-threshold
 * calculation.
 */
using System;
using System.Windows.Forms;
using System.Timers;


namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA222 : Form
    {
        #region Set GUI
        /*------------------- Sets GUI fields - EEPROM registers ---------------------------*/
        private void UpdateUI_EEPROMReg()
        {
            // Raised for the whole refresh so that the ValueChanged handlers of nE4Eh through
            // nE55h return early. NumericUpDown raises ValueChanged whenever Value actually
            // changes, so without this each of the eight assignments below would re-run conversion
            // and both view refreshes.
            bManuallyChanged = true;
            //EEPROM registers
            txtE4Eh.Text = Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Filt_X, 2).PadLeft(8, '0');
            txtE4Fh.Text = Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Filt_Y, 2).PadLeft(8, '0');
            txtE50h.Text = Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Filt_Z, 2).PadLeft(8, '0');
            txtE51h.Text = Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_UnFilt_X, 2).PadLeft(8, '0');
            txtE52h.Text = Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y, 2).PadLeft(8, '0');
            txtE53h.Text = Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z, 2).PadLeft(8, '0');
            txtE54h.Text = Convert.ToString(cRegisterVariable_BMA222.Temp_Spare_0, 2).PadLeft(8, '0');
            txtE55h.Text = Convert.ToString(cRegisterVariable_BMA222.Temp_Spare_1, 2).PadLeft(8, '0');
            //EEPROM operational registers
            nE4Eh.Value = cRegisterVariable_BMA222.Temp_Offset_Filt_X;
            nE4Fh.Value = cRegisterVariable_BMA222.Temp_Offset_Filt_Y;
            nE50h.Value = cRegisterVariable_BMA222.Temp_Offset_Filt_Z;
            nE51h.Value = cRegisterVariable_BMA222.Temp_Offset_UnFilt_X;
            nE52h.Value = cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y;
            nE53h.Value = cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z;
            nE54h.Value = cRegisterVariable_BMA222.Temp_Spare_0;
            nE55h.Value = cRegisterVariable_BMA222.Temp_Spare_1;
            // Cleared only after all eight controls are set. From here on, user edits to these
            // controls reach their handlers again.
            bManuallyChanged = false;

        }

        /*------------------- Other private functions ---------------------------*/
        private void m_ChangeRangeSettings()
        {
            // Translates the RangeSel code into the multiplier dGRange: 3, 5, 8 and 12 give 1, 2,
            // 4 and 8. n26h_ValueChanged multiplies the high threshold by this value, so with
            // RangeSel 8 a raw threshold of 10 counts as 40 steps of dHLthfact2g.
            switch (RangeSel)
            {
                case 3:
                    dGRange = 1;
                    break;
                case 5:
                    dGRange = 2;
                    break;
                case 8:
                    dGRange = 4;
                    break;
                case 12:
                    dGRange = 8;
                    break;
                // Any code not listed above is treated like code 3, so this method never leaves
                // dGRange at zero.
                default:
                    dGRange = 1;
                    break;
            }
        }

        #endregion following down


        /// <summary>
        /// Runs when the form loads and fills the interpreted and binary views from the register
        /// values held at that moment.
        /// </summary>
        private void cMemoryMap_Load(object sender, EventArgs e)
        {
            CProtocol m_Protocol = new CProtocol();  // to get the SID you need to instantiate the protocol                
            string test = m_Protocol.GetSID().ToString();

            // Interpreted view first, then binary. The numeric handlers below refresh in the same
            // order.
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();

        }
        /// <summary>
        /// Pattern for every checkbox handler below. It skips changes made from code, turns Checked
        /// into 0 or 1 in a flag field, folds that bit into a register byte with SetParamValue and
        /// stores the returned byte. Then it redraws only the binary view; unlike the numeric
        /// handlers, it does not refresh the interpreted view.
        /// </summary>
        private void chkSuspend_CheckedChanged(object sender, EventArgs e)
        {
            // Returns at once while bManuallyChanged is set, so setting chkSuspend.Checked from
            // code changes no register.
            if (bManuallyChanged) return;
            if (chkSuspend.Checked == true) Suspend = 1;
            else Suspend = 0;
            // The register byte is passed by value, so the updated byte has to be taken from the
            // return value. Suspend and LowPowerEn both live in Temp_Mode_Ctrl, and because each
            // call starts from the current byte, setting one flag keeps the other flag's bit.
            cRegisterVariable_BMA222.Temp_Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Mode_Ctrl, RegVariable.P_Suspend, Suspend);
            UpdateUI_BinaryView();
        }

        private void chkDataHighBW_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkDataHighBW.Checked == true) UnFiltAcc = 1;
            else UnFiltAcc = 0;
            // UnFiltAcc is the only flag these handlers put into Temp_Data_Ctrl.
            cRegisterVariable_BMA222.Temp_Data_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Data_Ctrl, RegVariable.P_UnFiltAcc, UnFiltAcc);
            UpdateUI_BinaryView();
        }

        private void chkLowpowEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkLowpowEn.Checked == true) LowPowerEn = 1;
            else LowPowerEn = 0;
            // Second edit of Temp_Mode_Ctrl; it reads the byte as chkSuspend_CheckedChanged last
            // left it.
            cRegisterVariable_BMA222.Temp_Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Mode_Ctrl, RegVariable.P_LowPowerEn, LowPowerEn);
            UpdateUI_BinaryView();
        }

        private void chkDataEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkDataEn.Checked == true) EnData = 1;
            else EnData = 0;
            // EnData shares Temp_Int_Enable_2 with the EnLow and EnHighX/Y/Z handlers further
            // down, so each of them edits its own field of the same byte.
            cRegisterVariable_BMA222.Temp_Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_2, RegVariable.P_EnData, EnData);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// The EnSlopeX, EnSlopeY, EnSlopeZ, EnSTap, EnDTap, EnOrient and EnFlat handlers all write
        /// Temp_Int_Enable_1, each through its own P_ descriptor.
        /// </summary>
        private void chkSlopeEnX_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkSlopeEnX.Checked == true) EnSlopeX = 1;
            else EnSlopeX = 0;
            cRegisterVariable_BMA222.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnSlopeX, EnSlopeX);
            UpdateUI_BinaryView();
        }

        private void chkSlopeEnY_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkSlopeEnY.Checked == true) EnSlopeY = 1;
            else EnSlopeY = 0;
            cRegisterVariable_BMA222.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnSlopeY, EnSlopeY);
            UpdateUI_BinaryView();
        }

        private void chkSlopeEnZ_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkSlopeEnZ.Checked == true) EnSlopeZ = 1;
            else EnSlopeZ = 0;
            cRegisterVariable_BMA222.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnSlopeZ, EnSlopeZ);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Same pattern: EnSTap is folded into Temp_Int_Enable_1.
        /// </summary>
        private void chkStapEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkStapEn.Checked == true) EnSTap = 1;
            else EnSTap = 0;
            cRegisterVariable_BMA222.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnSTap, EnSTap);
            UpdateUI_BinaryView();
        }

        private void chkDtapEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkDtapEn.Checked == true) EnDTap = 1;
            else EnDTap = 0;
            cRegisterVariable_BMA222.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnDTap, EnDTap);
            UpdateUI_BinaryView();
        }

        private void chkOrientEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkOrientEn.Checked == true) EnOrient = 1;
            else EnOrient = 0;
            cRegisterVariable_BMA222.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnOrient, EnOrient);
            UpdateUI_BinaryView();
        }

        private void chkFlatEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkFlatEn.Checked == true) EnFlat = 1;
            else EnFlat = 0;
            cRegisterVariable_BMA222.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnFlat, EnFlat);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Back to Temp_Int_Enable_2, the byte that EnData also uses.
        /// </summary>
        private void chkLowEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkLowEn.Checked == true) EnLow = 1;
            else EnLow = 0;
            cRegisterVariable_BMA222.Temp_Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_2, RegVariable.P_EnLow, EnLow);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// EnHighX, EnHighY and EnHighZ each set their own field in Temp_Int_Enable_2.
        /// </summary>
        private void chkHighEnX_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighEnX.Checked == true) EnHighX = 1;
            else EnHighX = 0;
            cRegisterVariable_BMA222.Temp_Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_2, RegVariable.P_EnHighX, EnHighX);
            UpdateUI_BinaryView();
        }

        private void chkHighEnY_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighEnY.Checked == true) EnHighY = 1;
            else EnHighY = 0;
            cRegisterVariable_BMA222.Temp_Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_2, RegVariable.P_EnHighY, EnHighY);
            UpdateUI_BinaryView();
        }

        private void chkHighEnZ_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighEnZ.Checked == true) EnHighZ = 1;
            else EnHighZ = 0;
            cRegisterVariable_BMA222.Temp_Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_2, RegVariable.P_EnHighZ, EnHighZ);
            UpdateUI_BinaryView();

        }

        /// <summary>
        /// Int1Data and Int2Data both land in Temp_Int_Data_Sel, not in the pad-select registers
        /// that the other Int1 and Int2 handlers use.
        /// </summary>
        private void chkInt1Data_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Data.Checked == true) Int1Data = 1;
            else Int1Data = 0;
            cRegisterVariable_BMA222.Temp_Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Data_Sel, RegVariable.P_Int1Data, Int1Data);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// The Int1 handlers from here through chkInt1High_CheckedChanged write Temp_Int1_Pad_Sel.
        /// </summary>
        private void chkInt1Slope_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Slope.Checked == true) Int1Slope = 1;
            else Int1Slope = 0;
            cRegisterVariable_BMA222.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1Slope, Int1Slope);
            UpdateUI_BinaryView();
        }

        private void chkInt1Stap_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Stap.Checked == true) Int1STap = 1;
            else Int1STap = 0;
            cRegisterVariable_BMA222.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1STap, Int1STap);
            UpdateUI_BinaryView();
        }

        private void chkInt1Dtap_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Dtap.Checked == true) Int1DTap = 1;
            else Int1DTap = 0;
            cRegisterVariable_BMA222.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1DTap, Int1DTap);
            UpdateUI_BinaryView();
        }

        private void chkInt1Orient_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Orient.Checked == true) Int1Orient = 1;
            else Int1Orient = 0;
            cRegisterVariable_BMA222.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1Orient, Int1Orient);
            UpdateUI_BinaryView();
        }

        private void chkInt1Flat_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Flat.Checked == true) Int1Flat = 1;
            else Int1Flat = 0;
            cRegisterVariable_BMA222.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1Flat, Int1Flat);
            UpdateUI_BinaryView();
        }

        private void chkInt1Low_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Low.Checked == true) Int1Low = 1;
            else Int1Low = 0;
            cRegisterVariable_BMA222.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1Low, Int1Low);
            UpdateUI_BinaryView();
        }

        private void chkInt1High_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1High.Checked == true) Int1High = 1;
            else Int1High = 0;
            cRegisterVariable_BMA222.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1High, Int1High);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Shares Temp_Int_Data_Sel with chkInt1Data_CheckedChanged, but uses its own P_Int2Data
        /// field.
        /// </summary>
        private void chkInt2Data_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Data.Checked == true) Int2Data = 1;
            else Int2Data = 0;
            cRegisterVariable_BMA222.Temp_Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Data_Sel, RegVariable.P_Int2Data, Int2Data);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// The Int2 handlers from here through chkInt2High_CheckedChanged repeat the Int1 set, but
        /// write Temp_Int2_Pad_Sel.
        /// </summary>
        private void chkInt2Slope_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Slope.Checked == true) Int2Slope = 1;
            else Int2Slope = 0;
            cRegisterVariable_BMA222.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2Slope, Int2Slope);
            UpdateUI_BinaryView();
        }

        private void chkInt2Stap_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Stap.Checked == true) Int2STap = 1;
            else Int2STap = 0;
            cRegisterVariable_BMA222.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2STap, Int2STap);
            UpdateUI_BinaryView();
        }

        private void chkInt2Dtap_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Dtap.Checked == true) Int2DTap = 1;
            else Int2DTap = 0;
            cRegisterVariable_BMA222.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2DTap, Int2DTap);
            UpdateUI_BinaryView();
        }

        private void chkInt2Orient_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Orient.Checked == true) Int2Orient = 1;
            else Int2Orient = 0;
            cRegisterVariable_BMA222.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2Orient, Int2Orient);
            UpdateUI_BinaryView();
        }

        private void chkInt2Flat_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Flat.Checked == true) Int2Flat = 1;
            else Int2Flat = 0;
            cRegisterVariable_BMA222.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2Flat, Int2Flat);
            UpdateUI_BinaryView();
        }

        private void chkInt2Low_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Low.Checked == true) Int2Low = 1;
            else Int2Low = 0;
            cRegisterVariable_BMA222.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2Low, Int2Low);
            UpdateUI_BinaryView();
        }

        private void chkInt2High_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2High.Checked == true) Int2High = 1;
            else Int2High = 0;
            cRegisterVariable_BMA222.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2High, Int2High);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// HpXEn, HpYEn and HpZEn are fields of Temp_Offset_Ctrl. n36h_ValueChanged overwrites that
        /// same byte whole, so an edit there replaces the bits set here, while each handler here
        /// changes only its own bit.
        /// </summary>
        private void chkHighXEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighXEn.Checked == true) HpXEn = 1;
            else HpXEn = 0;
            cRegisterVariable_BMA222.Temp_Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_Ctrl, RegVariable.P_HpXEn, HpXEn);
            UpdateUI_BinaryView();
        }

        private void chkHighYEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighYEn.Checked == true) HpYEn = 1;
            else HpYEn = 0;
            cRegisterVariable_BMA222.Temp_Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_Ctrl, RegVariable.P_HpYEn, HpYEn);
            UpdateUI_BinaryView();
        }

        private void chkHighZEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighZEn.Checked == true) HpZEn = 1;
            else HpZEn = 0;
            cRegisterVariable_BMA222.Temp_Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_Ctrl, RegVariable.P_HpZEn, HpZEn);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Pattern for the numeric handlers: store the control's value as the register byte, then
        /// re-derive interpreted values and redraw both views. Convert.ToByte rounds a fractional
        /// decimal and throws OverflowException above 255, so the control's range and decimal
        /// places decide what can reach the register.
        /// </summary>
        private void n0Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Range_Selection = Convert.ToByte(n0Fh.Value);
            // dGRange is recomputed here, before the conversion and refresh, so later threshold
            // calculations that multiply by it see the range chosen by this edit.
            m_ChangeRangeSettings();
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n20h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Int_Set = Convert.ToByte(n20h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n21h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Int_Ctrl = Convert.ToByte(n21h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n22h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Low_Duration = Convert.ToByte(n22h.Value);
            // Duration is (raw + 1) * 2, stored in dLGDurationInMs: raw 0 gives 2, raw 9 gives 20
            // and raw 255 gives 512. The + 1 means a raw value of zero still yields a nonzero
            // duration.
            dLGDurationInMs = (double)(((double)(n22h.Value) + 1) * 2);
            bManuallyChanged = true;
            bManuallyChanged = false;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n23h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Low_Threshold = Convert.ToByte(n23h.Value);
            // The low threshold scales only by dHLthfact2g, with no dGRange factor, so raw 10
            // always gives 10 * dHLthfact2g whatever range is selected.
            dLGThresholdInG = dHLthfact2g * (double)(n23h.Value);
            bManuallyChanged = true;
            bManuallyChanged = false;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n24h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Low_High_Hyst = Convert.ToByte(n24h.Value);
            // Only the byte is stored. No derived value is computed from the hysteresis register
            // here.
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n25h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_High_Duration = Convert.ToByte(n25h.Value);
            // Same formula as the low duration: raw 0 gives 2, raw 24 gives 50 and raw 255 gives
            // 512.
            dHGDurationInMs = (double)(((double)(n25h.Value) + 1) * 2);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n26h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_High_Threshold = Convert.ToByte(n26h.Value);
            // Multiplied by dGRange from m_ChangeRangeSettings. With RangeSel 5 (dGRange 2), raw
            // 10 gives 20 * dHLthfact2g; with RangeSel 12 (dGRange 8), the same raw value gives 80
            // * dHLthfact2g.
            dHGThresholdInG = dHLthfact2g * dGRange * (double)(n26h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n27h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Slope_Duration = Convert.ToByte(n27h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n28h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Slope_Threshold = Convert.ToByte(n28h.Value);
            // The slope threshold uses its own factor, dslopethfact222, and no dGRange term, so
            // raw 3 gives 3 * dslopethfact222.
            dSlopeThresholdInG = dslopethfact222 * (double)(n28h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n29h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Stored as a plain byte like the other numeric registers; nothing is derived from it
            // here.
            cRegisterVariable_BMA222.Temp_Ctrl_rfu_6 = Convert.ToByte(n29h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n2Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Tap_Param = Convert.ToByte(n2Ah.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n2Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Tap_Threshold = Convert.ToByte(n2Bh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n2Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Orient_Param = Convert.ToByte(n2Ch.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n2Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Theta_Blocking = Convert.ToByte(n2Dh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();

        }

        private void n2Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Theta_Flat = Convert.ToByte(n2Eh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Writes no register byte and only triggers a fresh conversion and redraw.
        /// UpdateUI_EEPROMReg sets this control from Temp_Offset_Filt_X.
        /// </summary>
        private void nE4Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();

        }

        private void n2Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Flat_Hold_Time = Convert.ToByte(n2Fh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Like nE4Eh_ValueChanged, this stores nothing. Its value comes from Temp_Offset_Filt_Y
        /// through UpdateUI_EEPROMReg.
        /// </summary>
        private void nE4Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n30h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Ctrl_rfu_7 = Convert.ToByte(n30h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Stores nothing; it is filled from Temp_Offset_Filt_Z.
        /// </summary>
        private void nE50h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n31h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Status_Low_Power = Convert.ToByte(n31h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Stores nothing; it is filled from Temp_Offset_UnFilt_X.
        /// </summary>
        private void nE51h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n32h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Self_Test = Convert.ToByte(n32h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void nE52h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n33h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The whole byte goes into Temp_EEPROM_Ctrl; no flag handler edits individual bits of
            // this register.
            cRegisterVariable_BMA222.Temp_EEPROM_Ctrl = Convert.ToByte(n33h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void nE53h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n34h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Serial_Ctrl = Convert.ToByte(n34h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Stores nothing; it is filled from Temp_Spare_0.
        /// </summary>
        private void nE54h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView(); 
        }

        /// <summary>
        /// Besides storing Temp_Ctrl_Unlock, this handler refreshes the range multiplier and the
        /// displayed range text before the usual conversion and redraw.
        /// </summary>
        private void n35h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Ctrl_Unlock = Convert.ToByte(n35h.Value);
            m_ChangeRangeSettings();
            bManuallyChanged = true;
            // Assigned with bManuallyChanged raised, so any control event it causes returns early.
            // The lookup needs RangeSel to be below V_astrGRange.Length (at least 13 entries when
            // RangeSel is 12), or it throws IndexOutOfRangeException.
            V_strGRange = V_astrGRange[RangeSel];
            bManuallyChanged = false;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Same range and text refresh as n35h_ValueChanged, with the same index rule, but it
        /// writes no register byte and does not redraw either view.
        /// </summary>
        private void nE55h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            m_ChangeRangeSettings();
            bManuallyChanged = true;
            V_strGRange = V_astrGRange[RangeSel];
            bManuallyChanged = false;
        }

        private void n36h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Replaces Temp_Offset_Ctrl whole, including the HpXEn, HpYEn and HpZEn bits that the
            // checkbox handlers set.
            cRegisterVariable_BMA222.Temp_Offset_Ctrl = Convert.ToByte(n36h.Value);
            bManuallyChanged = true;
            bManuallyChanged = false;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void nE56h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            bManuallyChanged = true;
            bManuallyChanged = false;
        }

        private void n37h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The whole byte goes into Temp_Offset_Params, followed by the usual conversion and
            // redraw.
            cRegisterVariable_BMA222.Temp_Offset_Params = Convert.ToByte(n37h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Stores nothing; it only re-runs the conversion and redraws.
        /// </summary>
        private void nE57h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void n38h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA222.Temp_Offset_Filt_X = Convert.ToByte(n38h.Value);
            // The filtered X offset is also copied into EE_OffsetfiltX, so both copies match after
            // this edit. UpdateUI_EEPROMReg displays Temp_Offset_Filt_X in txtE4Eh and nE4Eh, so
            // the new value appears there the next time that method runs.
            cRegisterVariable_BMA222.EE_OffsetfiltX = cRegisterVariable_BMA222.Temp_Offset_Filt_X;
            bManuallyChanged = true;
            bManuallyChanged = false;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        private void nE58h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            bManuallyChanged = true;
            bManuallyChanged = false;
        }

        

    }

}
