/*
 * Keeps a cached copy of the BMA255 interrupt configuration registers in step with the form's
 * check boxes, combo boxes and numeric controls. Each handler passes a cached register from
 * RegisterVariable_BMA255, a RegVariable.P_ field descriptor and the control's state or index to
 * RegVariable.SetParamValue, then stores the returned byte back in the same register. Several
 * registers (pad routing, interrupt enables, interrupt source, Low_High_Hyst, Orient_Param,
 * Slope_Duration, Ctrl_rfu_2) are shared by many handlers, each using its own descriptor. Many
 * handlers return at once while bManuallyChanged is set, so the register is left alone whenever
 * that flag is raised. The numeric and hysteresis handlers also turn the raw code into a physical
 * value (mg, ms, s or degrees) and show it in a text box, using form fields such as
 * RangeforCalculation and per-LSB factors or lookup tables.
 */
#region Using directives

using System;
using System.Globalization;
using System.Windows.Forms;
using IxdeDex;
using Microsoft.VisualBasic.PowerPacks;

#endregion

namespace DevelopmentDesktop
{
    public partial class CMemoryMapNew_BMA255 : Form
    {
        #region UI CheckBox/ComboBox/Numeric Event Handlers

        // --- Low-G / High-G / Slope / Orientation ---
        private void chkInt2Orient255_CheckedChanged(object sender, EventArgs e)
        {
            // Returns without touching the register while bManuallyChanged is set; most handlers
            // below begin with the same check.
            if (bManuallyChanged) return;
            // ChkBxStat turns the check state into the value for the INT2 orientation routing
            // field. The result replaces the cached Int2_Pad_Sel, which other INT2 routing
            // handlers here also update, each through its own descriptor.
            RegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Orient, ChkBxStat(chkInt2Orient255.Checked));
        }
        private void chkFlatEn255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // flatflag mirrors the check box so other code in the form can see whether flat
            // detection is enabled without reading the control.
            if (chkFlatEn255.Checked == true) { flatflag = true; } else { flatflag = false; }
            // Flat enable lives in Int_Enable_1 beside the three slope axis enables written
            // further down.
            RegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnFlat, ChkBxStat(chkFlatEn255.Checked));
        }
        private void chkInt1Flat255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Int1_Pad_Sel collects the INT1 routing fields for flat, low-g, slope, high-g and
            // slow/no-motion.
            RegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Flat, ChkBxStat(chkInt1Flat255.Checked));
        }
        private void chkInt2Flat255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            RegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Flat, ChkBxStat(chkInt2Flat255.Checked));
        }

        private void chkLowEn255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Int_Enable_2 is shared by low-g, the high-g axis enables and the two FIFO interrupt
            // enables below.
            RegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnLow, ChkBxStat(chkLowEn255.Checked));
        }
        private void chkInt1Low255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            RegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Low, ChkBxStat(chkInt1Low255.Checked));
        }
        private void chkInt2Low255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            RegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Low, ChkBxStat(chkInt2Low255.Checked));
        }
        private void chkInt1Slope255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            RegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Slope, ChkBxStat(chkInt1Slope255.Checked));
        }
        private void chkInt2Slope255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            RegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Slope, ChkBxStat(chkInt2Slope255.Checked));
        }

        private void chkSlopeEnX255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Each slope axis handler updates its own field of Int_Enable_1, so X, Y and Z can be
            // switched independently.
            RegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeX, ChkBxStat(chkSlopeEnX255.Checked));
        }
        private void chkSlopeEnY255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            RegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeY, ChkBxStat(chkSlopeEnY255.Checked));
        }
        private void chkSlopeEnZ255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            RegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeZ, ChkBxStat(chkSlopeEnZ255.Checked));
        }

        private void chkInt1High255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            RegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1High, ChkBxStat(chkInt1High255.Checked));
        }
        private void chkInt2High255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            RegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2High, ChkBxStat(chkInt2High255.Checked));
        }

        private void chkHighEnX255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // High-g is enabled per axis, unlike low-g, which has the single P_EnLow field.
            RegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighX, ChkBxStat(chkHighEnX255.Checked));
        }
        private void chkHighEnY255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            RegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighY, ChkBxStat(chkHighEnY255.Checked));
        }
        private void chkHighEnZ255_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            RegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighZ, ChkBxStat(chkHighEnZ255.Checked));
        }

        /// <summary>
        /// The FIFO and slow-motion handlers from here on have no bManuallyChanged check, so they
        /// write the register whenever the control changes, whatever the flag is.
        /// </summary>
        private void chkFIFOFullEn255_CheckedChanged(object sender, EventArgs e)
        {
            RegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable, ChkBxStat(chkFIFOFullEn255.Checked));
        }
        private void chkFIFOFullInt1255_CheckedChanged(object sender, EventArgs e)
        {
            // FIFO full and watermark routing to INT1 and INT2 go into Int_Data_Sel, not into the
            // pad select registers used by the other interrupts.
            RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL, ChkBxStat(chkFIFOFullInt1255.Checked));
        }
        private void chkFIFOFullInt2255_CheckedChanged(object sender, EventArgs e)
        {
            RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL, ChkBxStat(chkFIFOFullInt2255.Checked));
        }

        private void chkFIFO_WMEn255_CheckedChanged(object sender, EventArgs e)
        {
            RegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable, ChkBxStat(chkFIFO_WMEn255.Checked));
        }
        private void chkFIFO_WMInt1_255_CheckedChanged(object sender, EventArgs e)
        {
            RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1WM, ChkBxStat(chkFIFO_WMInt1_255.Checked));
        }
        private void chkFIFO_WMInt2_255_CheckedChanged(object sender, EventArgs e)
        {
            RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2WM, ChkBxStat(chkFIFO_WMInt2_255.Checked));
        }
        private void chkSlowMtnInt1255_CheckedChanged(object sender, EventArgs e)
        {
            // Slow/no-motion routing to INT1 uses its own field in Int1_Pad_Sel.
            RegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1SlowNoMotion, ChkBxStat(chkSlowMtnInt1255.Checked));

        }
        private void chkSlowMtnInt2_255_CheckedChanged(object sender, EventArgs e)
        {
            RegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2SlowNoMotion, ChkBxStat(chkSlowMtnInt2_255.Checked));


        }
        private void chkSlowMtnIntXEn255_CheckedChanged(object sender, EventArgs e)
        {
            // The slow/no-motion axis enables are kept in Ctrl_rfu_2, which
            // cmbSlowNoMtn_SelectedIndexChanged also writes through P_EnSlowNoMotion.
            RegisterVariable_BMA255.Ctrl_rfu_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionX, ChkBxStat(chkSlowMtnIntXEn255.Checked));

        }
        private void chkSlowMtnIntYEn255_CheckedChanged(object sender, EventArgs e)
        {
            RegisterVariable_BMA255.Ctrl_rfu_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionY, ChkBxStat(chkSlowMtnIntYEn255.Checked));

        }
        private void chkSlowMtnIntZEn255_CheckedChanged(object sender, EventArgs e)
        {
            RegisterVariable_BMA255.Ctrl_rfu_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionZ, ChkBxStat(chkSlowMtnIntZEn255.Checked));

        }

        /// <summary>
        /// Left empty. The Int_Src write for this combo box is done in SelectionChangeCommitted,
        /// which WinForms raises only for a user selection and not when SelectedIndex is set from
        /// code.
        /// </summary>
        private void cmbIntsrcData255_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void cmbIntsrcData255_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                // The list position becomes the field value directly, so the combo box items must
                // be in the order of the field's codes.
                RegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcData, (byte)cmbIntsrcData255.SelectedIndex);
            }
        }

        private void cmbIntsrcTap255_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // No bManuallyChanged check here, though the data, high, slope and low source handlers
            // have one.
            RegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcTap, (byte)cmbIntsrcTap255.SelectedIndex);
        }

        private void cmbIntsrcHigh255_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                RegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcHigh, (byte)cmbIntsrcHigh255.SelectedIndex);
            }
        }



        private void cmbIntsrcSlowMtn255_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcSlowNoMotion, (byte)cmbIntsrcSlowMtn255.SelectedIndex);

        }
        private void cmbIntsrcSlope255_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbIntsrcSlope255_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                RegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcSlope, (byte)cmbIntsrcSlope255.SelectedIndex);
            }
        }


        private void cmbIntsrcLow255_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                RegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcLow, (byte)cmbIntsrcLow255.SelectedIndex);
            }
        }

        private void cmbLatchINT255_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                // The latch mode is written from the list position into Int_Ctrl.
                RegisterVariable_BMA255.Int_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Ctrl, RegVariable.P_LatInt, (byte)cmbLatchINT255.SelectedIndex);
            }
        }
        private void cmbLGMode255_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Low-g mode shares Low_High_Hyst with the low-g and high-g hysteresis fields written
            // by the two hysteresis handlers.
            RegisterVariable_BMA255.Low_High_Hyst = RegVariable.SetParamValue(RegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_LowMode, (byte)cmbLGMode255.SelectedIndex);
        }

        private void nLGThreshold255_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                ushort ushtThresholdLG = (ushort)nLGThreshold255.Value;
                // The cast from the control's decimal Value throws OverflowException outside
                // 0–255, so the control's range must stay within a byte.
                byte bytLGThreshold = (byte)nLGThreshold255.Value;
                RegisterVariable_BMA255.Low_Threshold = RegVariable.SetParamValue(RegisterVariable_BMA255.Low_Threshold, RegVariable.P_LowTh, (byte)nLGThreshold255.Value);

                // The shown threshold is linear in the register code: code times dLGThfact2g, with
                // no dependence on RangeforCalculation.
                dLGThresholdInG = dLGThfact2g * bytLGThreshold;
                // Invariant culture keeps the decimal point as '.' whatever the system locale.
                txtLGThreshold_Mg255.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGThresholdInG) + " mg ";

            }
        }

        private void nLGDuration255_ValueChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                ushort ushtDurationInMs = (ushort)nLGDuration255.Value;
                byte bytDurationLG = (byte)nLGDuration255.Value;
                RegisterVariable_BMA255.Low_Duration = RegVariable.SetParamValue(RegisterVariable_BMA255.Low_Duration, RegVariable.P_LowDur, (byte)nLGDuration255.Value);

                // Low-g duration is (code + 1) × 2 ms, so code 0 shows 2.00 ms and code 9 shows
                // 20.00 ms.
                dLGDurationInMs = (bytDurationLG + 1) * 2;
                txtLGDuration_Ms255.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGDurationInMs) + " ms ";
            }

        }

        private void cmbLGHys255_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                // The selected index is used both as the register field value and as the index
                // into V_ashtHLGhy2g, so that table needs one entry per combo box item.
                int intIteratorLGH = cmbLGHys255.SelectedIndex;
                RegisterVariable_BMA255.Low_High_Hyst = RegVariable.SetParamValue(RegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_LowHY, (byte)intIteratorLGH);
                // The low-g hysteresis in mg comes straight from the table rather than from a
                // factor times the code.
                dLGHysteresisInG = V_ashtHLGhy2g[intIteratorLGH];
                txtLGHysteresis_Mg255.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGHysteresisInG) + " mg ";

            }


        }
   
        private void nSlopethr255_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                ushort ushttSlopThreshold = (ushort)nSlopethr255.Value;
                byte bytSlopeThresholdG;
                // The register gets the raw code, and the mg value below is only for display.
                RegisterVariable_BMA255.Slope_Threshold = RegVariable.SetParamValue(RegisterVariable_BMA255.Slope_Threshold, RegVariable.P_SlopeTh, (byte)nSlopethr255.Value);

                bytSlopeThresholdG = (byte)nSlopethr255.Value;
                // The per-LSB factor is picked by RangeforCalculation: 2, 4, 8 and 16 map to
                // V_adblSlopeTh2g entries 0 to 3. For any other value dSlopeThresholdInG keeps its
                // previous value.
                switch (RangeforCalculation)
                {

                    case 2:
                        dSlopeThresholdInG = V_adblSlopeTh2g[0] * bytSlopeThresholdG;
                        break;
                    case 4:
                        dSlopeThresholdInG = V_adblSlopeTh2g[1] * bytSlopeThresholdG;
                        break;
                    case 8:
                        dSlopeThresholdInG = V_adblSlopeTh2g[2] * bytSlopeThresholdG;
                        break;
                    case 16:
                        dSlopeThresholdInG = V_adblSlopeTh2g[3] * bytSlopeThresholdG;
                        break;
                }

                // Shows dSlopeThresholdInG, so if no case matched, the text repeats the last
                // computed threshold.
                txtSlopeThr_Mg255.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dSlopeThresholdInG) + " mg ";


            }


        }
        /// <summary>
        /// Left empty; the hysteresis register write happens in cmbLGHys255_SelectedIndexChanged.
        /// </summary>
        private void cmbLGHys255_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Left empty; Slope_Duration is written in cmbSlopeDur255_SelectedIndexChanged.
        /// </summary>
        private void cmbSlopeDur255_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void nHGThreshold255_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                ushort ushtThresholdHG = (ushort)nHGThreshold255.Value;
                byte bytHGThreshold = (byte)nHGThreshold255.Value;
                RegisterVariable_BMA255.High_Threshold = RegVariable.SetParamValue(RegisterVariable_BMA255.High_Threshold, RegVariable.P_HighTh, (byte)nHGThreshold255.Value);


                // The high-g scale grows with the range. With RangeforCalculation 4 the per-LSB
                // factor is four times dHLthfact1g, so the same code shows four times the mg value
                // it shows at range 2 × ½.
                dHGThresholdInG = ((double)(dHLthfact1g) * (double)(RangeforCalculation)) * (double)(bytHGThreshold);
                txtHGThreshold_Mg255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGThresholdInG) + " mg ";
            }


        }

        private void nHGDuration255_ValueChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                ushort ushtDurationInMs = (ushort)nHGDuration255.Value;
                RegisterVariable_BMA255.High_Duration = RegVariable.SetParamValue(RegisterVariable_BMA255.High_Duration, RegVariable.P_HighDur, (byte)nHGDuration255.Value);
                byte bytDurationHG;
                bytDurationHG = (byte)nHGDuration255.Value;
                // Same formula as low-g duration: (code + 1) × 2 ms, so code 15 shows 32.00 ms.
                dHGDurationInMs = (bytDurationHG + 1) * 2;
                txtHGDuration_Ms255.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGDurationInMs) + " ms ";

            }


        }

        private void cmbHGHys255_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                byte bytHGH = (byte)cmbHGHys255.SelectedIndex;
                // The high-g hysteresis goes into the shared Low_High_Hyst register under
                // P_HighHY, beside the low-g hysteresis and mode fields.
                RegisterVariable_BMA255.Low_High_Hyst = RegVariable.SetParamValue(RegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_HighHY, bytHGH);

                // Unlike low-g hysteresis, the shown high-g value is computed: dHGHysfact1g ×
                // selected index × RangeforCalculation, so index 0 always shows 0.00 mg.
                dHGHysteresisInG = dHGHysfact1g * bytHGH * RangeforCalculation;
                txtHGHysteresis_Mg255.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGHysteresisInG) + " mg ";


            }


        }

        /// <summary>
        /// Left empty; the register write for this combo box is in SelectedIndexChanged.
        /// </summary>
        private void cmbHGHys255_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Left empty; the orientation mode is written in cmbOrientMode255_SelectedIndexChanged.
        /// </summary>
        private void cmbOrientMode255_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void cmbOrientBlock255_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void cmbOrientHyst255_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// No bManuallyChanged check: the theta blocking register is written whenever this
        /// control's value changes.
        /// </summary>
        private void bsT_NudOrientTheta255_ValueChanged(object sender, EventArgs e)
        {

            byte bytValueTheta = (byte)(bsT_NudOrientTheta255.Value);
            RegisterVariable_BMA255.Theta_Blocking = RegVariable.SetParamValue(RegisterVariable_BMA255.Theta_Blocking, RegVariable.P_ThetaBlk, (byte)bsT_NudOrientTheta255.Value);

            byte bytValue = (byte)(bsT_NudOrientTheta255.Value);
            // The shown angle is atan(sqrt(code / 63)). Code 0 gives 0°, code 21 gives sqrt(1/3)
            // and 30°, and code 63 gives atan(1) and 45°.
            double dbltemp = Math.Atan(Math.Sqrt((Convert.ToDouble(bytValue)) / 63));
            // 57.29579143313326 is degrees per radian (180/π), turning the arctangent into
            // degrees.
            dbltemp = dbltemp * 57.29579143313326;
            txt_OrientTheta_dg255.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dbltemp) + "°";
        }

        private void nFlatTheta_dg255_ValueChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                byte bytValueTheta = (byte)(nFlatTheta_dg255.Value);
                // The flat threshold goes into Theta_Flat and is shown with the same angle formula
                // as theta blocking.
                RegisterVariable_BMA255.Theta_Flat = RegVariable.SetParamValue(RegisterVariable_BMA255.Theta_Flat, RegVariable.P_ThetaFlat, (byte)nFlatTheta_dg255.Value);
                byte bytValue = (byte)(nFlatTheta_dg255.Value);
                // Same conversion as for orientation theta: code 63 shows 45.00°.
                double dbltemp = Math.Atan(Math.Sqrt((Convert.ToDouble(bytValue)) / 63));
                dbltemp = dbltemp * 57.29579143313326;
                txt_FlatTheta_dg255.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dbltemp) + "°";

            }
        }

        private void cmb_FlatHoldTime_Ms255_SelectedIndexChanged(object sender, EventArgs e)
        {

            int iFlathdtime;
            iFlathdtime = cmb_FlatHoldTime_Ms255.SelectedIndex;
            // No bManuallyChanged check; the hold time field is written from the list position on
            // every index change.
            RegisterVariable_BMA255.Flat_Hold_Time = RegVariable.SetParamValue(RegisterVariable_BMA255.Flat_Hold_Time, RegVariable.P_FlatHoldTime, (byte)iFlathdtime);

            byte Flathdtime = (byte)iFlathdtime;
            // The shown text is looked up in V_astrFlathdtime by the same index, so the table must
            // have an entry for each list item.
            V_strFlathdtime = V_astrFlathdtime[Flathdtime];

            // The table string is passed as the format string, so it is shown as it is as long as
            // it has no braces.
            txt_FlatHdtime_ms255.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strFlathdtime);
        }

        private void cmb_FlatHoldTime_Ms255_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// No bManuallyChanged check; the slow/no-motion threshold is written to Ctrl_rfu_6 on
        /// every value change.
        /// </summary>
        private void nudNoMtnThreshold255_ValueChanged(object sender, EventArgs e)
        {
            ushort ushtThreshold = (ushort)nudNoMtnThreshold255.Value;
            RegisterVariable_BMA255.Ctrl_rfu_6 = RegVariable.SetParamValue(RegisterVariable_BMA255.Ctrl_rfu_6, RegVariable.P_SlowNoMotionThreshold, (byte)nudNoMtnThreshold255.Value);

            byte bytThreshold = (byte)nudNoMtnThreshold255.Value;
            double temp;
            // The mg-per-LSB factor is chosen from the range field read back from the cached
            // Range_Selection register, not from RangeforCalculation.
            byte range = RegVariable.GetParamValue(RegisterVariable_BMA255.Range_Selection, RegVariable.P_RangeSel);
            // Range codes 3, 5, 8 and 12 give 3.90625, 7.8125, 15.625 and 31.25 mg per LSB, each
            // double the one before. Any other code falls back to 3.90625. For example, threshold
            // 10 with code 5 shows 78.13 mg.
            switch (range)
            {
                case (3):
                    temp = (double)bytThreshold * 3.90625;
                    break;
                case (5):
                    temp = (double)bytThreshold * 7.8125;
                    break;
                case (8):
                    temp = (double)bytThreshold * 15.625;
                    break;
                case (12):
                    temp = (double)bytThreshold * 31.25;
                    break;
                default:
                    temp = (double)bytThreshold * 3.90625;
                    break;


            }
            txtNoMtnThreshold255.Text =String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", temp) + " mg ";

        }

        /// <summary>
        /// Left empty; the duration is handled in nudSlowNoMtnDur255_ValueChanged.
        /// </summary>
        private void nupNoMtnDuration255_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void nudSlowNoMtnDur255_ValueChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                ushort ushtDuration = (ushort)nudSlowNoMtnDur255.Value;
                // The slow/no-motion duration shares Slope_Duration with the slope duration field
                // written by cmbSlopeDur255_SelectedIndexChanged, each under its own descriptor.
                RegisterVariable_BMA255.Slope_Duration = RegVariable.SetParamValue(RegisterVariable_BMA255.Slope_Duration, RegVariable.P_SlowNoMotionDuration, (byte)nudSlowNoMtnDur255.Value);

                ushort bytDuration = (ushort)nudSlowNoMtnDur255.Value;
                // Codes 0–15 count 1 s steps from 1 s, so 0 shows 1 s and 15 shows 16 s.
                if (bytDuration <= 15)
                {
                    bytDuration = (ushort)(bytDuration + 1);


                }
                else if (bytDuration > 15 && bytDuration < 32)
                {
                    // Codes 16–31 count 4 s steps from 20 s, so 16 shows 20 s and 31 shows 80 s.
                    bytDuration = (ushort)((((bytDuration - 16) * 4) + 20));
                }
                else if (bytDuration > 31 && bytDuration < 64)
                {
                    // Codes 32–63 count 8 s steps from 88 s, so 32 shows 88 s and 63 shows 336 s.
                    // A code of 64 or more matches no branch and is shown as the raw number.
                    bytDuration = (ushort)((((bytDuration - 32) * 8) + 88));
                }

                // Only whole seconds are shown, since the result is an integer count.
                txtNoMtnDuration255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, Convert.ToString(bytDuration) + " s");

            }

        }

        /// <summary>
        /// Left empty; the slow/no-motion mode is written in cmbSlowNoMtn_SelectedIndexChanged.
        /// </summary>
        private void cmbSlowNoMtn_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        #endregion
        #region dynamic methods

        /// <summary>
        /// Left empty; the low-g mode is written in cmbLGMode255_SelectionChangeCommitted.
        /// </summary>
        private void cmbLGMode255_SelectedIndexChanged(object sender, EventArgs e)
        {



        }

        private void cmbSlopeDur255_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                int iSlopeDur;
                iSlopeDur = cmbSlopeDur255.SelectedIndex;
                // The slope duration field sits in Slope_Duration beside the slow/no-motion
                // duration, so both handlers update the same cached byte.
                RegisterVariable_BMA255.Slope_Duration = RegVariable.SetParamValue(RegisterVariable_BMA255.Slope_Duration, RegVariable.P_SlopeDur, (byte)iSlopeDur);

                byte SlopeDur = (byte)iSlopeDur;
                // The shown text comes from V_astrSlopeDur at the selected index, so the table
                // needs an entry per list item.
                V_strSlopeDur = V_astrSlopeDur[SlopeDur];

                txtSlopeDur_Intr255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, V_strSlopeDur);
            }

        }



        private void cmbOrientMode255_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            else
            {
                // Orientation mode, blocking and hysteresis are three fields of Orient_Param. Only
                // this handler checks bManuallyChanged.
                RegisterVariable_BMA255.Orient_Param = RegVariable.SetParamValue(RegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientMode, (byte)cmbOrientMode255.SelectedIndex);
            }

        }

        private void cmbOrientBlock255_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No bManuallyChanged check, so this also runs when SelectedIndex is set from code,
            // since SelectedIndexChanged fires for those changes as well.
            RegisterVariable_BMA255.Orient_Param = RegVariable.SetParamValue(RegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientBlocking, (byte)cmbOrientBlock255.SelectedIndex);
        }

        private void cmbOrientHyst255_SelectedIndexChanged(object sender, EventArgs e)
        {
            RegisterVariable_BMA255.Orient_Param = RegVariable.SetParamValue(RegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientHist, (byte)cmbOrientHyst255.SelectedIndex);
        }

        private void cmbIntsrcSlowMtn255_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbLatchINT255_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbSlowNoMtn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every index change, setting the P_EnSlowNoMotion field of Ctrl_rfu_2 beside
            // the per-axis enables set by the slow-motion check boxes.
            RegisterVariable_BMA255.Ctrl_rfu_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotion, (byte)cmbSlowNoMtn.SelectedIndex);
        }

        #endregion
    }
}
