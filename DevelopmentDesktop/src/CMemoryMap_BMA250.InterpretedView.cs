/*
 * Fills the BMA250 form's controls from decoded register fields held on the form, and derives the
 * display strings for bandwidth, g-range, sleep duration and tilt angles. Raw codes go through
 * lookup arrays into text boxes, or straight into combo-box indices, numeric boxes and check
 * boxes. Eight byte fields are converted to signed values before display. bManuallyChanged is true
 * while the controls are written and false once the last one is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using IxdeDex;
using System.Globalization;
using System.Timers;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA250 : Form
    {
        #region UpdateUI
        /// <summary>
        /// Reads only class fields; derived values are written to shared fields such as index,
        /// BWindex, SDurindex and the V_str strings. The d...InG and d...InMs values are shown as
        /// already computed, not calculated here.
        /// </summary>
        void UpdateUI_InterpretedView()
        {
            // Stays true until the last control is written at the end of the method.
            bManuallyChanged = true;

            //BW Calculation
            if (Bandwidth < 9)
            {
                // Codes below 9 all show the first bandwidth string, so 8 and lower share one
                // label.
                V_strBandwidth = V_astrBandwidth[0];
            }
            else if (Bandwidth >= 15)
            {
                // Codes of 15 and above all show the last string, entry 7.
                V_strBandwidth = V_astrBandwidth[7];
            }
            else
            {
                // Codes 9 to 14 map to string entries 1 to 6; for example, 11 gives entry 3.
                index = (byte)((int)Bandwidth - 8);
                V_strBandwidth = V_astrBandwidth[(int)index];
            }

            //Selecting the index into combobox from req para.
            switch (Bandwidth)
            {
                // Codes 8 and 15 each have two combo entries, so a flag decides between them. Code
                // 8 selects 0 or 1, code 15 selects 8 or 9, and codes 9 to 14 select Bandwidth
                // minus 7.
                case 8:

                    if (BwIntEight == false) { BWindex = 0; }
                    else { BWindex = 1; }

                    break;
                case 9: BWindex = 2; break;
                case 10: BWindex = 3; break;
                case 11: BWindex = 4; break;
                case 12: BWindex = 5; break;
                case 13: BWindex = 6; break;
                case 14: BWindex = 7; break;
                case 15:
                    if (BwIntFifteen == false) { BWindex = 8; }
                    else { BWindex = 9; }

                    break;
                // Codes below 8 select entry 0 and codes above 15 select entry 9. The choice goes
                // by Bandwidth alone, with no flag check.
                default:
                    //if < 8
                    if (Bandwidth < 8) { BWindex = 0; }
                    else { BWindex = 9; }

                    break;
            }




            //G-Range Calculation
            byte iDummy = 0;
            // Codes 3, 5, 8 and 12 set both the range string and the combo index (iDummy) to 0, 1,
            // 2 and 3 in that order.
            switch (RangeSel)
            {
                case 3: V_strGRange = V_astrGRange[0]; iDummy = 0; break;
                case 5: V_strGRange = V_astrGRange[1]; iDummy = 1; break;
                case 8: V_strGRange = V_astrGRange[2]; iDummy = 2; break;
                case 12: V_strGRange = V_astrGRange[3]; iDummy = 3; break;
                // Any other code leaves the combo at 0. The string is entry 4 only above 15, so
                // code 16 shows entry 4 while the combo shows entry 0.
                default:
                    iDummy = 0;
                    if (RangeSel > 15)
                        V_strGRange = V_astrGRange[4];
                    else
                        V_strGRange = V_astrGRange[0];
                    break;
            }

            //Sleep Duration Calculation
            if (SleepDur < 6)
            {
                // Codes 0 to 5 all share the first sleep-duration string.
                V_strSleepDur = V_astrSleepDur[0];
            }
            else
            {
                // Codes 6 and up map to SleepDur minus 5; for example, 10 gives entry 5. The combo
                // below still uses the raw SleepDur as its index.
                SDurindex = (byte)(SleepDur - 5);
                V_strSleepDur = V_astrSleepDur[(int)SDurindex];
            }

            // Axis and temperature readings are shown in plain decimal.
            txtAccX250.Text = System.Convert.ToString(ACCX);
            txtAccY250.Text = System.Convert.ToString(ACCY);
            txtAccZ250.Text = System.Convert.ToString(ACCZ);
            txtTemp250.Text = System.Convert.ToString(Temperature);
            // Base 16 gives lowercase hex with no leading zeros; for example, 249 shows as "f9".
            txtRevID250.Text = System.Convert.ToString(RevisionID, 16);
            txtChipID250.Text = System.Convert.ToString(ChipID, 16);

            // Each remaining combo takes its raw field as the index. ComboBox.SelectedIndex throws
            // ArgumentOutOfRangeException for a value at or past the item count.
            cmbBandWidth250.SelectedIndex = BWindex;
            cmbSleepdur250.SelectedIndex = SleepDur;
            cmbRange250.SelectedIndex = (int)iDummy;
            cmbSelftestAmp250.SelectedIndex = StAmp;
            cmbSelftestAxis250.SelectedIndex = St;
            cmbSelftestSign250.SelectedIndex = Stn;

            cmbTapDur250.SelectedIndex = TapDur;
            cmbTapQuiet250.SelectedIndex = TapQuiet;
            cmbTapShock250.SelectedIndex = TapShock;

            cmbTapSamp250.SelectedIndex = TapSamp;

            cmbOfftargX250.SelectedIndex = OffsetTargetX;
            cmbOfftargY.SelectedIndex = OffsetTargetY;
            cmbOfftargZ.SelectedIndex = OffsetTargetZ;

            // A missing selection (-1) becomes 0 and a positive selection is kept; the CalRdy
            // branch right after sets the index again either way.
            if (cmbCalTrigger250.SelectedIndex > 0)
            {
                
            }
            else
                cmbCalTrigger250.SelectedIndex = 0;

            // When CalRdy is 1, the trigger combo shows CalTrigger. Otherwise prevFailedStatus is
            // set and the combo goes back to prevCalTrigger.
            if (CalRdy == 1)
            {
                cmbCalTrigger250.SelectedIndex = CalTrigger;                
            }
            else
            {
                prevFailedStatus = true;
                cmbCalTrigger250.SelectedIndex = prevCalTrigger;
            }

            cmbCutoff250.SelectedIndex = CutOff;
            cmbIntsrcData250.SelectedIndex = IntSrcData;

            cmbIntsrcHigh250.SelectedIndex = IntSrcHigh;
            cmbIntsrcLow250.SelectedIndex = IntSrcLow;
            cmbIntsrcSlope250.SelectedIndex = IntSrcSlope;
            cmbIntsrcTap250.SelectedIndex = IntSrcTap;
            cmbLatchINT250.SelectedIndex = LatInt;
            cmbLGHys250.SelectedIndex = LowHY;
            cmbLGMode250.SelectedIndex = LowMode;
            cmbHGHys250.SelectedIndex = HighHY;

            cmbSlopeDur250.SelectedIndex = SlopeDur;
            cmb_FlatHoldTime_Ms250.SelectedIndex = FlatHoldTime;

            cmbOrientBlock250.SelectedIndex = OrientBlocking;
            cmbOrientHyst250.SelectedIndex = OrientHist;
            cmbOrientMode250.SelectedIndex = OrientMode;

            // Reads the byte as two's complement: 128 to 255 become -128 to -1. For example, 200:
            // ~200 + 1 = -200, & 0xFF = 56, negated gives -56, which is 200 - 256. For 128 the
            // result is -128, which still fits an sbyte. Values below 128 are cast unchanged. The
            // same rule is used for all eight signed fields that follow.
            if (OffsetFiltX >= 128) OffsetFilX = (sbyte)(-((~OffsetFiltX + 1) & 0xFF));
            else OffsetFilX = (sbyte)OffsetFiltX;

            if (OffsetFiltY >= 128) OffsetFilY = (sbyte)(-((~OffsetFiltY + 1) & 0xFF));
            else OffsetFilY = (sbyte)OffsetFiltY;

            if (OffsetFiltZ >= 128) OffsetFilZ = (sbyte)(-((~OffsetFiltZ + 1) & 0xFF));
            else OffsetFilZ = (sbyte)OffsetFiltZ;

            if (OffsetUnFiltX >= 128) OffsetUnFilX = (sbyte)(-((~OffsetUnFiltX + 1) & 0xFF));
            else OffsetUnFilX = (sbyte)OffsetUnFiltX;

            if (OffsetUnFiltY >= 128) OffsetUnFilY = (sbyte)(-((~OffsetUnFiltY + 1) & 0xFF));
            else OffsetUnFilY = (sbyte)OffsetUnFiltY;

            if (OffsetUnFiltZ >= 128) OffsetUnFilZ = (sbyte)(-((~OffsetUnFiltZ + 1) & 0xFF));
            else OffsetUnFilZ = (sbyte)OffsetUnFiltZ;

            if (Rfu0 >= 128) rfu0sb = (sbyte)(-((~Rfu0 + 1) & 0xFF));
            else rfu0sb = (sbyte)Rfu0;

            if (Rfu1 >= 128) rfu1sb = (sbyte)(-((~Rfu1 + 1) & 0xFF));
            else rfu1sb = (sbyte)Rfu1;

            // NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's Minimum
            // to Maximum range. Each raw field must therefore fit its control.
            nTapSensingThr250.Value = (decimal)TapTh;
            nSlopethr250.Value = SlopeTh;
            nHGDuration250.Value = (decimal)HighDur;
            nHGThreshold250.Value = (decimal)HighTh;
            nLGDuration250.Value = (decimal)LowDur;
            nLGThreshold250.Value = (decimal)(decimal)LowTh;

            // These controls get the signed values converted above, so their Minimum must allow
            // negatives down to -128 for the full range of the field.
            bsT_NudMultiPurp1250.Value = (decimal)rfu0sb;
            bsT_NudMultiPurp2250.Value = (decimal)rfu1sb;
            bsT_NudOfffiltX250.Value = (decimal)OffsetFilX;
            bsT_NudOfffiltY250.Value = (decimal)OffsetFilY;
            bsT_NudOfffiltZ250.Value = (decimal)OffsetFilZ;
            bsT_NudOffunfiltX250.Value = (decimal)OffsetUnFilX;
            bsT_NudOffunfiltY250.Value = (decimal)OffsetUnFilY;
            bsT_NudOffunfiltZ250.Value = (decimal)OffsetUnFilZ;
            bsT_NudOrientTheta250.Value = (decimal)ThetaBlk;
            nFlatTheta_dg250.Value = ThetaFlat;

            // Each check box is ticked only when its field is exactly 1; any other value, 2
            // included, clears it.
            if (Suspend == 1) { chkSuspend250.Checked = true; }
            else { chkSuspend250.Checked = false; }

            if (LowPowerEn == 1)
            { chkLowpowEn250.Checked = true; }
            else { chkLowpowEn250.Checked = false; }

            if (UnFiltAcc == 1) { chkDataHighBW250.Checked = true; }
            else { chkDataHighBW250.Checked = false; }

            if (ShadowDis == 1) { chkShadowdis.Checked = true; }
            else { chkShadowdis.Checked = false; }

            if (LowNoise == 1) { chklownoise.Checked = true; }
            else { chklownoise.Checked = false; }

            if (HpXEn == 1) { chkHighXEn250.Checked = true; }
            else { chkHighXEn250.Checked = false; }

            if (HpYEn == 1) { chkHighYEn250.Checked = true; }
            else { chkHighYEn250.Checked = false; }

            if (HpZEn == 1) { chkHighZEn250.Checked = true; }
            else { chkHighZEn250.Checked = false; }

            if (EnData == 1) { chkDataEn250.Checked = true; }
            else { chkDataEn250.Checked = false; }

            if (EnDTap == 1) { chkDtapEn250.Checked = true; }
            else { chkDtapEn250.Checked = false; }

            if (EnSTap == 1) { chkStapEn250.Checked = true; }
            else { chkStapEn250.Checked = false; }

            if (EnSlopeX == 1) { chkSlopeEnX250.Checked = true; }
            else { chkSlopeEnX250.Checked = false; }

            if (EnSlopeY == 1) { chkSlopeEnY250.Checked = true; }
            else { chkSlopeEnY250.Checked = false; }

            if (EnSlopeZ == 1) { chkSlopeEnZ250.Checked = true; }
            else { chkSlopeEnZ250.Checked = false; }

            if (EnHighX == 1) { chkHighEnX250.Checked = true; }
            else { chkHighEnX250.Checked = false; }

            if (EnHighY == 1) { chkHighEnY250.Checked = true; }
            else { chkHighEnY250.Checked = false; }

            if (EnHighZ == 1) { chkHighEnZ250.Checked = true; }
            else { chkHighEnZ250.Checked = false; }

            if (EnOrient == 1) { chkOrientEn250.Checked = true; }
            else { chkOrientEn250.Checked = false; }

            if (EnFlat == 1) { chkFlatEn250.Checked = true; }
            else { chkFlatEn250.Checked = false; }

            if (EnLow == 1) { chkLowEn250.Checked = true; }
            else { chkLowEn250.Checked = false; }

            if (Int1Data == 1) { chkInt1Data250.Checked = true; }
            else { chkInt1Data250.Checked = false; }

            if (Int1Low == 1) { chkInt1Low250.Checked = true; }
            else { chkInt1Low250.Checked = false; }

            if (Int1High == 1) { chkInt1High250.Checked = true; }
            else { chkInt1High250.Checked = false; }

            if (Int1Slope == 1) { chkInt1Slope250.Checked = true; }
            else { chkInt1Slope250.Checked = false; }

            if (Int1DTap == 1) { chkInt1Dtap250.Checked = true; }
            else { chkInt1Dtap250.Checked = false; }

            if (Int1STap == 1) { chkInt1Stap250.Checked = true; }
            else { chkInt1Stap250.Checked = false; }

            if (Int1Orient == 1) { chkInt1Orient250.Checked = true; }
            else { chkInt1Orient250.Checked = false; }

            if (Int1Flat == 1) { chkInt1Flat250.Checked = true; }
            else { chkInt1Flat250.Checked = false; }

            if (Int2Data == 1) { chkInt2Data250.Checked = true; }
            else { chkInt2Data250.Checked = false; }

            if (Int2Low == 1) { chkInt2Low250.Checked = true; }
            else { chkInt2Low250.Checked = false; }

            if (Int2High == 1) { chkInt2High250.Checked = true; }
            else { chkInt2High250.Checked = false; }

            if (Int2Slope == 1) { chkInt2Slope250.Checked = true; }
            else { chkInt2Slope250.Checked = false; }

            if (Int2DTap == 1) { chkInt2Dtap250.Checked = true; }
            else { chkInt2Dtap250.Checked = false; }

            if (Int2STap == 1) { chkInt2Stap250.Checked = true; }
            else { chkInt2Stap250.Checked = false; }

            if (Int2Orient == 1) { chkInt2Orient250.Checked = true; }
            else { chkInt2Orient250.Checked = false; }

            if (Int2Flat == 1) { chkInt2Flat250.Checked = true; }
            else { chkInt2Flat250.Checked = false; }


            // St, SlopeDur and FlatHoldTime index these arrays directly. They are the same raw
            // values already used as combo indices, so each array needs at least as many entries
            // as its combo.
            V_strStaxis = V_astrStaxis[St];
            V_strSlopeDur = V_astrSlopeDur[SlopeDur];
            V_strFlathdtime = V_astrFlathdtime[FlatHoldTime];

            // With no arguments, the looked-up string itself is the format, so it appears
            // unchanged as long as it holds no braces.
            txtBandwidth_Hz250.Text = string.Format(CultureInfo.InvariantCulture, V_strBandwidth);
            txtRange_g250.Text = string.Format(CultureInfo.InvariantCulture, V_strGRange);
            txtSleepDuration_Ms250.Text = string.Format(CultureInfo.InvariantCulture, V_strSleepDur);
            txt_selftestaxis250.Text = string.Format(CultureInfo.InvariantCulture, V_strStaxis);
            txtSlopeDur_Intr250.Text = string.Format(CultureInfo.InvariantCulture, V_strSlopeDur);
            txt_FlatHdtime_ms250.Text = string.Format(CultureInfo.InvariantCulture, V_strFlathdtime);
            // "F2" with the invariant culture always gives two decimals and a '.' separator; for
            // example, 62.5 shows as "62.50 mg ".
            txtLGThreshold_Mg250.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dLGThresholdInG) + " mg ";
            txtLGDuration_Ms250.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dLGDurationInMs) + " ms ";

            txtLGHysteresis_Mg250.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dLGHysteresisInG) + " mg ";
            txtHGThreshold_Mg250.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dHGThresholdInG) + " mg ";
            txtHGDuration_Ms250.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dHGDurationInMs) + " ms ";
            txtHGHysteresis_Mg250.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dHGHysteresisInG) + " mg ";
            txtSlopeThr_Mg250.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dSlopeThresholdInG) + " mg ";
            txtTapSensingThr_Mg250.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dTipTapThresholdInG) + " mg ";

            // "D" prints the self-test amplitude code as a plain integer, not a looked-up label.
            txt_selftestamp250.Text = string.Format(CultureInfo.InvariantCulture, "{0:D}", StAmp);

            double dangle_flat;
            // The angle is atan(sqrt(ThetaFlat / 63)). Dividing by 63.0 keeps the ratio
            // fractional, and the factor turns radians into degrees. For example, 63 gives 45.00°,
            // 16 gives about 26.75°, and 0 gives 0.00°.
            dangle_flat = System.Math.Atan(System.Math.Sqrt(ThetaFlat / 63.0));
            dangle_flat *= 57.29579143313326;
            txt_FlatTheta_dg250.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dangle_flat) + "°";
            double dangle_blk;
            // The blocking angle uses the same formula on ThetaBlk.
            dangle_blk = System.Math.Atan(System.Math.Sqrt(ThetaBlk / 63.0));
            dangle_blk *= 57.29579143313326;
            txt_OrientTheta_dg250.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dangle_blk) + "°";

            // Cleared only after every control above has been set.
            bManuallyChanged = false;
        }
        #endregion UpdateUI

    }
}
