/*
 * Event handlers for the interrupt settings of the register map form. Each checkbox, combo box or
 * numeric up-down edits one field of a register held in cRegisterVariable_BMA280: the handler
 * passes the stored register value, a RegVariable field descriptor and the new value to
 * RegVariable.SetParamValue, then stores the result back. Several controls write different fields
 * of the same register (Int1_Pad_Sel, Int2_Pad_Sel, Int_Src, Int_Enable_2, Low_High_Hyst,
 * Slope_Duration, Orient_Param, Ctrl_rfu_2), so each handler must start from the stored value.
 * Most handlers return early while bManuallyChanged is set. The threshold, duration, hysteresis
 * and angle handlers also turn the raw field value into mg, ms, seconds or degrees for a text box
 * beside the control.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion


namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA280 : Form
    {
        /// <summary>
        /// Updates the P_Int1DTap field of Int1_Pad_Sel. The orient, flat, low, slope, high and
        /// slow/no-motion INT1 handlers also write to Int1_Pad_Sel, so each one reads the current
        /// stored value before replacing it.
        /// </summary>
        private void chkInt1Dtap280_CheckedChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is true the event is ignored, so checkbox changes made during
            // that time leave the register copy unchanged. The same guard opens most of the
            // handlers below.
            if (bManuallyChanged)
            {
                return;
            }
            // ChkBxStat converts the checked state into the value handed to SetParamValue, and the
            // returned register value replaces the stored Int1_Pad_Sel.
            cRegisterVariable_BMA280.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1DTap, ChkBxStat(chkInt1Dtap280.Checked));
        }

        /// <summary>
        /// Mirrors the INT1 handler for the P_Int2DTap field of Int2_Pad_Sel, which every INT2
        /// routing handler in this class shares.
        /// </summary>
        private void chkInt2Dtap280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2DTap, ChkBxStat(chkInt2Dtap280.Checked));
        }

        /// <summary>
        /// Int_Enable_1 carries the orient enable, the flat enable and the three slope-axis
        /// enables. Each has its own handler writing its own field.
        /// </summary>
        private void chkOrientEn280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnOrient, ChkBxStat(chkOrientEn280.Checked));
        }

        /// <summary>
        /// The orient, flat, low, slope and high routing handlers that follow repeat this pattern.
        /// Each pair writes the INT1 field into Int1_Pad_Sel and the INT2 field into Int2_Pad_Sel.
        /// </summary>
        private void chkInt1Orient280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1Orient, ChkBxStat(chkInt1Orient280.Checked));
        }

        private void chkInt2Orient280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2Orient, ChkBxStat(chkInt2Orient280.Checked));
        }

        private void chkFlatEn280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnFlat, ChkBxStat(chkFlatEn280.Checked));
        }

        private void chkInt1Flat280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1Flat, ChkBxStat(chkInt1Flat280.Checked));
        }

        private void chkInt2Flat280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2Flat, ChkBxStat(chkInt2Flat280.Checked));
        }

        /// <summary>
        /// Int_Enable_2 is shared by the low enable, the three high-axis enables and the two FIFO
        /// enables, and all of them use the same read-and-replace call.
        /// </summary>
        private void chkLowEn280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_EnLow, ChkBxStat(chkLowEn280.Checked));
        }

        private void chkInt1Low280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1Low, ChkBxStat(chkInt1Low280.Checked));
        }

        private void chkInt2Low280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2Low, ChkBxStat(chkInt2Low280.Checked));
        }

        private void chkInt1Slope280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1Slope, ChkBxStat(chkInt1Slope280.Checked));
        }

        private void chkInt2Slope280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2Slope, ChkBxStat(chkInt2Slope280.Checked));
        }

        /// <summary>
        /// X, Y and Z each have a separate enable field in Int_Enable_1, so toggling one axis
        /// leaves the other two as stored.
        /// </summary>
        private void chkSlopeEnX280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnSlopeX, ChkBxStat(chkSlopeEnX280.Checked));
        }

        private void chkSlopeEnY280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnSlopeY, ChkBxStat(chkSlopeEnY280.Checked));
        }

        private void chkSlopeEnZ280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnSlopeZ, ChkBxStat(chkSlopeEnZ280.Checked));
        }

        private void chkInt1High280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1High, ChkBxStat(chkInt1High280.Checked));
        }

        private void chkInt2High280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2High, ChkBxStat(chkInt2High280.Checked));
        }

        /// <summary>
        /// The high-axis enables follow the slope-axis pattern but write into Int_Enable_2.
        /// </summary>
        private void chkHighEnX280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_EnHighX, ChkBxStat(chkHighEnX280.Checked));
        }

        private void chkHighEnY280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_EnHighY, ChkBxStat(chkHighEnY280.Checked));
        }

        private void chkHighEnZ280_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_EnHighZ, ChkBxStat(chkHighEnZ280.Checked));
        }

        /// <summary>
        /// From here through the slow/no-motion checkboxes there is no bManuallyChanged check.
        /// These handlers write the register on every change of the checked state, whether it comes
        /// from the user or from code.
        /// </summary>
        private void chkFIFOFullEn280_CheckedChanged(object sender, EventArgs e)
        {

            cRegisterVariable_BMA280.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable, ChkBxStat(chkFIFOFullEn280.Checked));
        }

        /// <summary>
        /// Int_Data_Sel receives the FIFO full and watermark routing fields for both pins, written
        /// by this handler and the next three.
        /// </summary>
        private void chkFIFOFullInt1280_CheckedChanged(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL, ChkBxStat(chkFIFOFullInt1280.Checked));


        }

        private void chkFIFOFullInt2280_CheckedChanged(object sender, EventArgs e)
        {

            cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL, ChkBxStat(chkFIFOFullInt2280.Checked));


        }

        private void chkFIFO_WMEn280_CheckedChanged(object sender, EventArgs e)
        {

            cRegisterVariable_BMA280.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable, ChkBxStat(chkFIFO_WMEn280.Checked));

        }

        private void chkFIFO_WMInt1_280_CheckedChanged(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT1WM, ChkBxStat(chkFIFO_WMInt1_280.Checked));


        }
        private void chkFIFO_WMInt2_280_CheckedChanged(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT2WM, ChkBxStat(chkFIFO_WMInt2_280.Checked));


        }

        /// <summary>
        /// Slow/no-motion routing reuses the same pad-select registers as the other INT1 and INT2
        /// checkboxes.
        /// </summary>
        private void chkSlowMtnInt1280_CheckedChanged(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1SlowNoMotion, ChkBxStat(chkSlowMtnInt1280.Checked));

        }

        private void chkSlowMtnInt2_280_CheckedChanged(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2SlowNoMotion, ChkBxStat(chkSlowMtnInt2_280.Checked));

        }

        /// <summary>
        /// The three slow/no-motion axis enables live in Ctrl_rfu_2, the same register that
        /// cmbSlowNoMtn writes its mode into.
        /// </summary>
        private void chkSlowMtnIntXEn280_CheckedChanged(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Ctrl_rfu_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionX, ChkBxStat(chkSlowMtnIntXEn280.Checked));

        }

        private void chkSlowMtnIntYEn280_CheckedChanged(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Ctrl_rfu_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionY, ChkBxStat(chkSlowMtnIntYEn280.Checked));

        }

        private void chkSlowMtnIntZEn280_CheckedChanged(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Ctrl_rfu_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionZ, ChkBxStat(chkSlowMtnIntZEn280.Checked));

        }

        /// <summary>
        /// Empty. The Int_Src write for this combo box happens in SelectionChangeCommitted, which
        /// WinForms raises only for a user selection and not when code sets SelectedIndex.
        /// </summary>
        private void cmbIntsrcData280_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbIntsrcData280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            // The selected index is stored directly as the field value, so the combo box items
            // must be listed in the order of the field's encoding. Int_Src is also written by the
            // tap, high, slow-motion, slope and low source handlers.
            cRegisterVariable_BMA280.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcData, (byte)cmbIntsrcData280.SelectedIndex);
        }

        /// <summary>
        /// Has no bManuallyChanged guard, but SelectionChangeCommitted only fires on a user choice.
        /// </summary>
        private void cmbIntsrcTap280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcTap, (byte)cmbIntsrcTap280.SelectedIndex);
        }

        private void cmbIntsrcHigh280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcHigh, (byte)cmbIntsrcHigh280.SelectedIndex);
        }

        private void cmbIntsrcSlowMtn280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcSlowNoMotion, (byte)cmbIntsrcSlowMtn280.SelectedIndex);
        }



        private void cmbIntsrcSlope280_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbIntsrcSlope280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcSlope, (byte)cmbIntsrcSlope280.SelectedIndex);
        }

        private void cmbIntsrcLow280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            cRegisterVariable_BMA280.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcLow, (byte)cmbIntsrcLow280.SelectedIndex);
        }

        private void cmbLatchINT280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            // The latch choice is written as its index into the P_LatInt field of Int_Ctrl.
            cRegisterVariable_BMA280.Int_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Int_Ctrl, RegVariable.P_LatInt, (byte)cmbLatchINT280.SelectedIndex);
        }

        
        /// <summary>
        /// Stores the low-g mode in Low_High_Hyst, the register that the low and high hysteresis
        /// handlers also update. cmbLGMode280_SelectedIndexChanged is empty, so only user
        /// selections reach this write.
        /// </summary>
        private void cmbLGMode280_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA280.Low_High_Hyst, RegVariable.P_LowMode, (byte)cmbLGMode280.SelectedIndex);
        }

        private void nLGThreshold280_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            decimal temp_nudValue = nLGThreshold280.Value;
            bool temp_bManuallyChanged = false;

            // Converting the decimal Value to byte drops any fraction and throws OverflowException
            // outside 0 to 255, so the control's range must stay inside a byte.
            cRegisterVariable_BMA280.Low_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA280.Low_Threshold, RegVariable.P_LowTh, (byte)nLGThreshold280.Value);
            // The displayed low-g threshold is dLGThfact2g times the raw count and has no range
            // factor, unlike the high-g threshold further down.
            dLGThresholdInG = dLGThfact2g * ((byte)nLGThreshold280.Value);
            txtLGThreshold_Mg280.Text = (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGThresholdInG)) + " mg ";

        }

        private void nLGDuration280_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            decimal temp_nudValue = nLGDuration280.Value;
            bool temp_bManuallyChanged = false;

            cRegisterVariable_BMA280.Low_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA280.Low_Duration, RegVariable.P_LowDur, (byte)nLGDuration280.Value);

            // Integer arithmetic gives (raw + 1) * 2. For example, raw 9 yields 20, shown as
            // "20.00 ms", and raw 0 yields 2.
            dLGDurationInMs = (((byte)nLGDuration280.Value) + 1) * 2;
            txtLGDuration_Ms280.Text = (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGDurationInMs)) + " ms ";


        }

        private void cmbLGHys280_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            int temp_nudValue = cmbLGHys280.SelectedIndex;
            byte LGHys;
            LGHys = (byte)cmbLGHys280.SelectedIndex;
            // The same index is written to P_LowHY and used to look up the displayed value in
            // V_ashtHLGhy2g, so that table needs an entry for every item in cmbLGHys280.
            cRegisterVariable_BMA280.Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA280.Low_High_Hyst, RegVariable.P_LowHY, (byte)temp_nudValue);

            dLGHysteresisInG = V_ashtHLGhy2g[LGHys];
            txtLGHysteresis_Mg280.Text = (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGHysteresisInG)) + " mg ";

        }

        private void nSlopethr280_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            decimal temp_nudValue = nSlopethr280.Value;
            bool temp_bManuallyChanged = false;
            byte SlopeTh;
            cRegisterVariable_BMA280.Slope_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA280.Slope_Threshold, RegVariable.P_SlopeTh, (byte)nSlopethr280.Value);
            SlopeTh = (byte)nSlopethr280.Value;

            // RangeforCalculation values 2, 4, 8 and 16 pick entries 0 to 3 of V_adblSlopeTh2g as
            // the per-count factor. Any other value leaves dSlopeThresholdInG untouched, so the
            // text box keeps showing the previous result.
            switch (RangeforCalculation)
            {
                case 2://2g
                    dSlopeThresholdInG = V_adblSlopeTh2g[0] * SlopeTh;
                    break;
                case 4://4g
                    dSlopeThresholdInG = V_adblSlopeTh2g[1] * SlopeTh;
                    break;
                case 8://8g
                    dSlopeThresholdInG = V_adblSlopeTh2g[2] * SlopeTh;
                    break;
                case 16://16g
                    dSlopeThresholdInG = V_adblSlopeTh2g[3] * SlopeTh;
                    break;
                default:
                    break;
            }
            txtSlopeThr_Mg280.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dSlopeThresholdInG) + " mg ";
        }

        /// <summary>
        /// Empty. Hysteresis writes are made in SelectedIndexChanged, which also fires for changes
        /// made by code unless bManuallyChanged blocks them.
        /// </summary>
        private void cmbLGHys280_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty. The slope duration write is in cmbSlopeDur280_SelectedIndexChanged.
        /// </summary>
        private void cmbSlopeDur280_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void nHGThreshold280_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            decimal temp_nudValue = nHGThreshold280.Value;
            bool temp_bManuallyChanged = false;

            cRegisterVariable_BMA280.High_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA280.High_Threshold, RegVariable.P_HighTh, (byte)nHGThreshold280.Value);
            // Scales with range: dHLthfact1g times RangeforCalculation times the raw count. At
            // range 4 a given count therefore shows twice the mg it would at range 2.
            dHGThresholdInG = (dHLthfact1g * RangeforCalculation) * (byte)(nHGThreshold280.Value);
            txtHGThreshold_Mg280.Text = (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGThresholdInG)) + " mg ";
        }

        private void nHGDuration280_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            decimal temp_nudValue = nHGDuration280.Value;
            bool temp_bManuallyChanged = false;
            byte HGDuration;
            cRegisterVariable_BMA280.High_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA280.High_Duration, RegVariable.P_HighDur, (byte)nHGDuration280.Value);
            HGDuration = (byte)nHGDuration280.Value;
            // Same (raw + 1) * 2 rule as the low-g duration, so raw 0 shows 2 ms and raw 255 shows
            // 512 ms.
            dHGDurationInMs = (HGDuration + 1) * 2;
            txtHGDuration_Ms280.Text = (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGDurationInMs)) + " ms ";
        }

        private void cmbHGHys280_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            byte HGHys;
            HGHys = (byte)cmbHGHys280.SelectedIndex;
            // P_HighHY shares Low_High_Hyst with P_LowHY and P_LowMode, so this write must start
            // from the stored register.
            cRegisterVariable_BMA280.Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA280.Low_High_Hyst, RegVariable.P_HighHY, (byte)HGHys);
            // The displayed value is dHGHysfact1g times the index times the range, so index 0
            // always shows 0.00 mg.
            dHGHysteresisInG = dHGHysfact1g * HGHys * (byte)RangeforCalculation;
            txtHGHysteresis_Mg280.Text = (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGHysteresisInG)) + " mg ";
        }

        /// <summary>
        /// Empty. The high-g hysteresis write happens in cmbHGHys280_SelectedIndexChanged.
        /// </summary>
        private void cmbHGHys280_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty, like the blocking and hysteresis commit handlers below. The orientation writes
        /// are made in the SelectedIndexChanged handlers further down.
        /// </summary>
        private void cmbOrientMode280_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void cmbOrientBlock280_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cmbOrientHyst280_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Has no bManuallyChanged check, so both the Theta_Blocking field and the angle text
        /// update on every value change.
        /// </summary>
        private void bsT_NudOrientTheta280_ValueChanged(object sender, EventArgs e)
        {
            byte Orient_Theta_L;
            decimal temp_nudValue = bsT_NudOrientTheta280.Value;
            bool temp_bManuallyChanged = false;
            Orient_Theta_L = (byte)(bsT_NudOrientTheta280.Value);

            cRegisterVariable_BMA280.Theta_Blocking = RegVariable.SetParamValue(cRegisterVariable_BMA280.Theta_Blocking, RegVariable.P_ThetaBlk, (byte)bsT_NudOrientTheta280.Value);

            double OrientTheta;
            // The angle is atan(sqrt(raw / 63)), converted to degrees using 3.14159 for pi. Raw 0
            // gives 0.00° and raw 63 gives atan(1), about 45.00°.
            OrientTheta = System.Math.Atan(System.Math.Sqrt((Orient_Theta_L) / 63d));
            OrientTheta *= (180 / 3.14159);

            txt_OrientTheta_dg280.Text = (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", OrientTheta)) + "°";

        }

        private void nFlatTheta_dg280_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            decimal temp_nudValue = nFlatTheta_dg280.Value;
            bool temp_bManuallyChanged = false;
            byte Flat_Theta_L;
            Flat_Theta_L = (byte)(nFlatTheta_dg280.Value);

            cRegisterVariable_BMA280.Theta_Flat = RegVariable.SetParamValue(cRegisterVariable_BMA280.Theta_Flat, RegVariable.P_ThetaFlat, (byte)nFlatTheta_dg280.Value);

            double FlatTheta;
            // Uses the same conversion as the orientation blocking angle, applied to the value
            // written to Theta_Flat.
            FlatTheta = System.Math.Atan(System.Math.Sqrt((Flat_Theta_L) / 63d));
            FlatTheta *= (180 / 3.14159);

            txt_FlatTheta_dg280.Text = (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", FlatTheta)) + "°";
        }

        /// <summary>
        /// Has no bManuallyChanged check. The index goes to P_FlatHoldTime and also selects the
        /// display text from V_astrFlathdtime, which must hold an entry for each combo box item.
        /// </summary>
        private void cmb_FlatHoldTime_Ms280_SelectedIndexChanged(object sender, EventArgs e)
        {
            int temp_nudValue = cmb_FlatHoldTime_Ms280.SelectedIndex;
            byte FlatHoldTime;

            cRegisterVariable_BMA280.Flat_Hold_Time = RegVariable.SetParamValue(cRegisterVariable_BMA280.Flat_Hold_Time, RegVariable.P_FlatHoldTime, (byte)temp_nudValue);
            FlatHoldTime = (byte)cmb_FlatHoldTime_Ms280.SelectedIndex;
            V_strFlathdtime = V_astrFlathdtime[FlatHoldTime];
            txt_FlatHdtime_ms280.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strFlathdtime);
        }

        private void cmb_FlatHoldTime_Ms280_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs without the bManuallyChanged check. The mg scale comes from the range field read
        /// back from Range_Selection, not from RangeforCalculation.
        /// </summary>
        private void nudNoMtnThreshold280_ValueChanged(object sender, EventArgs e)
        {
            decimal temp_nudValue = nudNoMtnThreshold280.Value;
            bool temp_bManuallyChanged = false;

            byte SlowNoMtnThreshold;
            double NoMotionThreshold = 0.0;
            // check range value, then update appropriate threshold textbox

            cRegisterVariable_BMA280.Ctrl_rfu_6 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_6, RegVariable.P_SlowNoMotionThreshold, (byte)nudNoMtnThreshold280.Value);

            SlowNoMtnThreshold = (byte)nudNoMtnThreshold280.Value;
            // Range codes 3, 5, 8 and 12 select 3.90625, 7.8125, 15.625 and 31.25 mg per count,
            // and any other code falls back to the first factor. For example, raw 4 with code 5
            // shows "31.25 mg".
            switch (RegVariable.GetParamValue(cRegisterVariable_BMA280.Range_Selection, RegVariable.P_RangeSel))
            {
                case 3://2g
                    NoMotionThreshold = 3.90625 * SlowNoMtnThreshold;
                    break;
                case 5://4g
                    NoMotionThreshold = 7.8125 * SlowNoMtnThreshold;
                    break;

                case 8://8g
                    NoMotionThreshold = 15.625 * SlowNoMtnThreshold;
                    break;
                case 12://16g
                    NoMotionThreshold = 31.25 * SlowNoMtnThreshold;
                    break;
                default:
                    NoMotionThreshold = 3.90625 * SlowNoMtnThreshold;
                    break;
            }
            txtNoMtnThreshold280.Text = System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", NoMotionThreshold) + " mg ";
        }

        /// <summary>
        /// Empty, as are the two handlers after it.
        /// </summary>
        private void nupNoMtnDuration280_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cmbSlowNoMtn_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty. The low-g mode write is in cmbLGMode280_SelectionChangeCommitted.
        /// </summary>
        private void cmbLGMode280_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbSlopeDur280_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            int temp_nudValue = cmbSlopeDur280.SelectedIndex;
            // Slope_Duration also holds the slow/no-motion duration field written by
            // nudSlowNoMtnDur280, so both handlers read the stored register first.
            cRegisterVariable_BMA280.Slope_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA280.Slope_Duration, RegVariable.P_SlopeDur, (byte)temp_nudValue);
            SlopeDur = (byte)cmbSlopeDur280.SelectedIndex;
            // The display text is looked up in V_astrSlopeDur by index. SlopeDur and V_strSlopeDur
            // are fields, so they keep the last selection after this handler returns.
            V_strSlopeDur = V_astrSlopeDur[SlopeDur];
            txtSlopeDur_Intr280.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strSlopeDur);
        }

        private void cmbOrientMode280_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            // Orient_Param holds the mode, blocking and hysteresis fields. Only this mode handler
            // checks bManuallyChanged; the blocking and hysteresis handlers write on every index
            // change.
            cRegisterVariable_BMA280.Orient_Param = RegVariable.SetParamValue(cRegisterVariable_BMA280.Orient_Param, RegVariable.P_OrientMode, (byte)cmbOrientMode280.SelectedIndex);
        }

        private void cmbOrientBlock280_SelectedIndexChanged(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Orient_Param = RegVariable.SetParamValue(cRegisterVariable_BMA280.Orient_Param, RegVariable.P_OrientBlocking, (byte)cmbOrientBlock280.SelectedIndex);
        }

        private void cmbOrientHyst280_SelectedIndexChanged(object sender, EventArgs e)
        {
            cRegisterVariable_BMA280.Orient_Param = RegVariable.SetParamValue(cRegisterVariable_BMA280.Orient_Param, RegVariable.P_OrientHist, (byte)cmbOrientHyst280.SelectedIndex);
        }

        /// <summary>
        /// Empty. The slow/no-motion source write is in SelectionChangeCommitted.
        /// </summary>
        private void cmbIntsrcSlowMtn280_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        

        /// <summary>
        /// Empty. The latch write is in cmbLatchINT280_SelectionChangeCommitted.
        /// </summary>
        private void cmbLatchINT280_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void nudSlowNoMtnDur280_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            decimal temp_nudValue = nudSlowNoMtnDur280.Value;
            bool temp_bManuallyChanged = false;


            UInt16 NoMotionDur;
            // The raw count goes into P_SlowNoMotionDuration within Slope_Duration. NoMotionDur is
            // then reused to hold the seconds computed below.
            cRegisterVariable_BMA280.Slope_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA280.Slope_Duration, RegVariable.P_SlowNoMotionDuration, (byte)nudSlowNoMtnDur280.Value);
            NoMotionDur = (UInt16)nudSlowNoMtnDur280.Value;

            //Calculating Number of Seconds
            if (NoMotionDur <= 15)
            {
                // Raw 0 to 15 map one-to-one onto 1 to 16 s.
                NoMotionDur = (UInt16)(NoMotionDur + 1);
            }
            else if (NoMotionDur > 15 && NoMotionDur < 32)
            {
                // Raw 16 to 31 step by 4 s starting at 20. Raw 16 gives 20 s and raw 31 gives 80
                // s.
                NoMotionDur = (UInt16)(((NoMotionDur - 16) * 4) + 20);
            }
            else if (NoMotionDur > 31 && NoMotionDur < 64)
            {
                // Raw 32 to 63 step by 8 s starting at 88. Raw 32 gives 88 s and raw 63 gives 336
                // s. A raw value above 63 matches no branch and is shown unchanged.
                NoMotionDur = (UInt16)(((NoMotionDur - 32) * 8) + 88);
            }

            // The text is the seconds value followed by " s", for example "20 s" for raw 16.
            txtNoMtnDuration280.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, Convert.ToString(NoMotionDur) + " s");
        }

        private void cmbSlowNoMtn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index goes into P_EnSlowNoMotion in Ctrl_rfu_2, next to the per-axis enables.
            // There is no bManuallyChanged check, and cmbSlowNoMtn_SelectionChangeCommitted is
            // empty, so index changes made by code also write here.
            cRegisterVariable_BMA280.Ctrl_rfu_2 = RegVariable.SetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotion, (byte)cmbSlowNoMtn.SelectedIndex);
        }


    }

}
