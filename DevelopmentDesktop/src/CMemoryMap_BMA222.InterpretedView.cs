/*
 * Copies the form's raw register field values into its controls: combo-box selections, numeric
 * spinners, check boxes and read-only text boxes. It turns some raw codes into combo indexes and
 * table lookups, reads 8-bit offset fields as signed values, and turns two angle codes into
 * degrees. The whole pass runs between setting and clearing bManuallyChanged, so change handlers
 * can tell these writes apart from user edits. It also keeps the calibration-trigger selection in
 * step with CalRdy, and records a failed calibration in a static flag that every instance of the
 * form shares.
 */
#pragma warning disable 1591, 1572, 1573
namespace DevelopmentDesktop
{
    using System;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Windows.Forms;

    public partial class CMemoryMap_BMA222 : Form
    {
        // Methods

        private void UpdateUI_InterpretedView()
        {
            // Used only to pick the bandwidth text; the combo index is worked out separately into
            // BWindex below.
            int index = 0;

            // Every SelectedIndex, Value and Checked write below can raise a change event, so the
            // flag must be set before the first write and cleared only after the last one.
            bManuallyChanged = true; // Prevent events from firing.

            // Text lookup: codes up to 8 share entry 0, codes 9 to 14 map to entries 1 to 6, and
            // 15 or above map to entry 7, so the table needs at least 8 strings.
            if (Bandwidth < 9) // 7.81
            {
                V_strBandwidth = V_astrBandwidth[0];    // 7.81
            }
            else if (Bandwidth < 15)
            {
                // Subtracting 8 shifts code 9 to entry 1; for example, Bandwidth 11 gives index 3.
                index = (Bandwidth - 8);
                V_strBandwidth = V_astrBandwidth[index];
            }
            else
            {
                // Every code of 15 or more, including values past the last valid code, shows the
                // last text entry.
                V_strBandwidth = V_astrBandwidth[7];     // 2000
            }

            // The combo list has ten entries, two more than the text table, because codes 8 and 15
            // each offer two choices. BWIntEight222 and BWIntFifteen222 pick between them; the
            // text lookup above ignores these flags.
            switch ( Bandwidth )
            {
                case 8:
                    if ( BWIntEight222 == false )
                        BWindex = 0 ; // 7.81
                    else
                        BWindex = 1 ; // 10Hz
                    break;
                
                case 9:
                    BWindex = 2 ;     // 15.63Hz
                    break;
                
                case 10:
                    BWindex = 3 ;     // 31.26Hz
                    break;
                
                case 11:
                    BWindex = 4 ;     // 62.5Hz
                    break;
                
                case 12:
                    BWindex = 5 ;     // 125Hz
                    break;
                
                case 13:
                    BWindex = 6 ;     // 250Hz
                    break;
                
                case 14:
                    BWindex = 7 ;     // 500Hz
                    break;
                
                case 15:
                    if ( BWIntFifteen222 == false )
                        BWindex = 8 ;     // 1000Hz
                    else
                        BWindex = 9 ;     // 2000Hz
                    break;
                
                default:
                    // Codes below 8 fall to the first combo entry and codes above 15 to the last,
                    // so BWindex always stays within 0 to 9.
                    if ( Bandwidth < 8 )
                        BWindex = 0 ;
                    else
                        BWindex = 9 ;
                    break;
            }
                                                        
            // Holds the combo index for the range; only the raw codes 3, 5, 8 and 12 get their own
            // entry.
            byte bRangeSel = default;

            switch (RangeSel)
            {
                case 3:
                    V_strGRange = V_astrGRange[0];    // 2g
                    bRangeSel = 0;
                    break;
                
                case 5:
                    V_strGRange = V_astrGRange[1];    // 4g
                    bRangeSel = 1;
                    break;
                
                case 8:
                    V_strGRange = V_astrGRange[2];    // 8g
                    bRangeSel = 2;
                    break;
                
                case 12:
                    V_strGRange = V_astrGRange[3];    // 16g
                    bRangeSel = 3;
                    break;
                
                // An unrecognized code still selects combo entry 0. The text shows table entry 4
                // only for codes above 15, so that table needs a fifth string.
                default:
                    bRangeSel = 0;
                    if (RangeSel > 15)
                        V_strGRange = V_astrGRange[4];
                    else
                        V_strGRange = V_astrGRange[0];
                    break;
            }

            // Codes 0 to 5 all share the first text entry.
            if (SleepDur < 6) // SleepDur = 0, Sleep dur = 0.5ms
            {
                V_strSleepDur = V_astrSleepDur[0];
            }
            else
            {
                // Shifts the code down by 5, so SleepDur 9 reads text entry 4, while the combo
                // below is indexed by the raw SleepDur.
                SDurindex = (byte)(SleepDur - 5);
                V_strSleepDur = V_astrSleepDur[SDurindex];
            }

            // Acceleration and temperature are shown as plain decimal numbers in the current
            // culture.
            txtAccX.Text = Convert.ToString(ACCX);
            txtAccY.Text = Convert.ToString(ACCY);
            txtAccZ.Text = Convert.ToString(ACCZ);
            txtTemp.Text = Convert.ToString(Temperature);
            // With base 16 the ID appears as lowercase hex without padding; for example, 10 is
            // shown as "a". This overload accepts only integral types.
            txtRevID.Text = Convert.ToString(RevisionID, 16);
            txtChipID.Text = Convert.ToString(ChipID, 16);
            // A ComboBox throws ArgumentOutOfRangeException for an index past its last item, so
            // each raw value assigned below must be smaller than that combo's item count.
            cmbBandWidth.SelectedIndex = BWindex;
            cmbSleepdur.SelectedIndex = SleepDur;
            cmbRange.SelectedIndex = bRangeSel;
            cmbSelftestAmp.SelectedIndex = StAmp;
            cmbSelftestAxis.SelectedIndex = St;
            cmbSelftestSign.SelectedIndex = Stn;
            cmbOfftargX.SelectedIndex = OffsetTargetX;
            cmbOfftargY.SelectedIndex = OffsetTargetY;
            cmbOfftargZ.SelectedIndex = OffsetTargetZ;

            // Forces a valid selection when none exists (index -1) and leaves any positive
            // selection as it is.
            if (cmbCalTrigger.SelectedIndex > 0)
            {
            }
            else
                cmbCalTrigger.SelectedIndex = 0;


            // When CalRdy is exactly 1 the device's trigger value is shown; any other value counts
            // as not ready.
            if (CalRdy == 1)
            {
                cmbCalTrigger.SelectedIndex = CalTrigger;
            }
            else
            {
                // The flag is static, so this failure mark is seen by every instance of the form,
                // and this method only ever sets it to true.
                prevCalTriggerFailedStatus = true;
                // Falls back to the previously stored trigger selection rather than the value just
                // read.
                cmbCalTrigger.SelectedIndex = prevCalTrigger222;
            } // CalRdy

            cmbCutoff.SelectedIndex = CutOff;
            cmbIntsrcData.SelectedIndex = IntSrcData;
            cmbIntsrcHigh.SelectedIndex = IntSrcHigh;
            cmbIntsrcLow.SelectedIndex = IntSrcLow;
            cmbIntsrcSlope.SelectedIndex = IntSrcSlope;
            cmbIntsrcTap.SelectedIndex = IntSrcTap;
            cmbLatchINT.SelectedIndex = LatInt;
            cmbLGHys.SelectedIndex = LowHY;
            cmbLGMode.SelectedIndex = LowMode;
            cmbHGHys.SelectedIndex = HighHY;
            cmbSlopeDur.SelectedIndex = SlopeDur;
            comboBox1.SelectedIndex = FlatHoldTime;
            cmbOrientBlock.SelectedIndex = OrientBlocking;
            cmbOrientHyst.SelectedIndex = OrientHist;
            cmbOrientMode.SelectedIndex = OrientMode;
            cmbTapDur1.SelectedIndex = TapDur;
            cmbTapQuiet1.SelectedIndex = TapQuiet;
            cmbTapShock1.SelectedIndex = TapShock;
            cmbTapSamp1.SelectedIndex = TapSamp;

            // Reads an 8-bit value as two's complement. For example, 0xF0 (240): ~240 + 1 is -240,
            // masked with 0xFF that is 16, and negating gives -16. For 0x80 the result is -128,
            // which still fits in an sbyte.
            if ( OffsetFiltX > 0x7F )
                OffsetFilX = (sbyte)( -( ( ( ~OffsetFiltX + 1 ) & 0xFF ) ) ) ;
            else
                OffsetFilX = (sbyte)OffsetFiltX;

            if ( OffsetFiltY > 0x7F )
                OffsetFilY = (sbyte)( -( ( ( ~OffsetFiltY + 1 ) & 0xFF ) ) ) ;
            else
                OffsetFilY = (sbyte)OffsetFiltY;

            if ( OffsetFiltZ > 0x7F )
                OffsetFilZ = (sbyte)( -( ( ( ~OffsetFiltZ + 1 ) & 0xFF ) ) ) ;
            else
                OffsetFilZ = (sbyte)OffsetFiltZ;

            if ( OffsetUnFiltX > 0x7F )
                OffsetUnFilX = (sbyte)( -( ( ( ~OffsetUnFiltX + 1 ) & 0xFF ) ) ) ;
            else
                OffsetUnFilX = (sbyte)OffsetUnFiltX;

            if ( OffsetUnFiltY > 0x7F )
                OffsetUnFilY = (sbyte)( -( ( ( ~OffsetUnFiltY + 1 ) & 0xFF ) ) ) ;
            else
                OffsetUnFilY = (sbyte)OffsetUnFiltY;

            if ( OffsetUnFiltZ > 0x7F )
                OffsetUnFilZ = (sbyte)( -( ( ( ~OffsetUnFiltZ + 1 ) & 0xFF ) ) ) ;
            else
                OffsetUnFilZ = (sbyte)OffsetUnFiltZ;

            // Same signed conversion as for the offsets, applied to the two multipurpose fields.
            if ( Rfu0 > 0x7F )
                rfu0sb = (sbyte)( -( ( ( ~Rfu0 + 1 ) & 0xFF ) ) ) ;
            else
                rfu0sb = (sbyte)Rfu0;

            if ( Rfu1 > 0x7F )
                rfu1sb = (sbyte)( -( ( ( ~Rfu1 + 1 ) & 0xFF ) ) ) ;
            else
                rfu1sb = (sbyte)Rfu1;

            // Setting NumericUpDown.Value outside its Minimum and Maximum throws
            // ArgumentOutOfRangeException, so the spinners for the signed values need negative
            // minimums.
            nTapSensingThr1.Value = TapTh;
            nSlopethr.Value = SlopeTh;
            nHGDuration.Value = HighDur;
            nHGThreshold.Value = HighTh;
            nLGDuration.Value = LowDur;
            nLGThreshold.Value = LowTh;
            bsT_NudMultiPurp1.Value = rfu0sb;
            bsT_NudMultiPurp2.Value = rfu1sb;
            bsT_NudOfffiltX.Value = OffsetFilX;
            bsT_NudOfffiltY.Value = OffsetFilY;
            bsT_NudOfffiltZ.Value = OffsetFilZ;
            bsT_NudOffunfiltX.Value = OffsetUnFilX;
            bsT_NudOffunfiltY.Value = OffsetUnFilY;
            bsT_NudOffunfiltZ.Value = OffsetUnFilZ;
            bsT_NudOrientTheta.Value = ThetaBlk;
            bsT_NumericUpDown1.Value = ThetaFlat;

            // A check box is ticked only when its field is exactly 1; any other value, including
            // 2, clears it.
            if (Suspend == 1)
            {
                chkSuspend.Checked = true;
            }
            else
            {
                chkSuspend.Checked = false;
            }

            if (LowPowerEn == 1)
            {
                chkLowpowEn.Checked = true;
            }
            else
            {
                chkLowpowEn.Checked = false;
            }

            if (UnFiltAcc == 1)
            {
                chkDataHighBW.Checked = true;
            }
            else
            {
                chkDataHighBW.Checked = false;
            }

            if (HpXEn == 1)
            {
                chkHighXEn.Checked = true;
            }
            else
            {
                chkHighXEn.Checked = false;
            }

            if (HpYEn == 1)
            {
                chkHighYEn.Checked = true;
            }
            else
            {
                chkHighYEn.Checked = false;
            }

            if (HpZEn == 1)
            {
                chkHighZEn.Checked = true;
            }
            else
            {
                chkHighZEn.Checked = false;
            }

            if (EnData == 1)
            {
                chkDataEn.Checked = true;
            }
            else
            {
                chkDataEn.Checked = false;
            }

            if (EnDTap == 1)
            {
                chkDtapEn.Checked = true;
            }
            else
            {
                chkDtapEn.Checked = false;
            }

            if (EnSTap == 1)
            {
                chkStapEn.Checked = true;
            }
            else
            {
                chkStapEn.Checked = false;
            }

            if (EnSlopeX == 1)
            {
                chkSlopeEnX.Checked = true;
            }
            else
            {
                chkSlopeEnX.Checked = false;
            }

            if (EnSlopeY == 1)
            {
                chkSlopeEnY.Checked = true;
            }
            else
            {
                chkSlopeEnY.Checked = false;
            }

            if (EnSlopeZ == 1)
            {
                chkSlopeEnZ.Checked = true;
            }
            else
            {
                chkSlopeEnZ.Checked = false;
            }

            if (EnHighX == 1)
            {
                chkHighEnX.Checked = true;
            }
            else
            {
                chkHighEnX.Checked = false;
            }

            if (EnHighY == 1)
            {
                chkHighEnY.Checked = true;
            }
            else
            {
                chkHighEnY.Checked = false;
            }

            if (EnHighZ == 1)
            {
                chkHighEnZ.Checked = true;
            }
            else
            {
                chkHighEnZ.Checked = false;
            }

            if (EnOrient == 1)
            {
                chkOrientEn.Checked = true;
            }
            else
            {
                chkOrientEn.Checked = false;
            }

            if (EnFlat == 1)
            {
                chkFlatEn.Checked = true;
            }
            else
            {
                chkFlatEn.Checked = false;
            }

            if (EnLow == 1)
            {
                chkLowEn.Checked = true;
            }
            else
            {
                chkLowEn.Checked = false;
            }

            // The Int1 fields feed the chkInt1 boxes and the Int2 fields below feed the chkInt2
            // boxes, one box per field with the same 1-only rule.
            if (Int1Data == 1)
            {
                chkInt1Data.Checked = true;
            }
            else
            {
                chkInt1Data.Checked = false;
            }

            if (Int1Low == 1)
            {
                chkInt1Low.Checked = true;
            }
            else
            {
                chkInt1Low.Checked = false;
            }

            if (Int1High == 1)
            {
                chkInt1High.Checked = true;
            }
            else
            {
                chkInt1High.Checked = false;
            }

            if (Int1Slope == 1)
            {
                chkInt1Slope.Checked = true;
            }
            else
            {
                chkInt1Slope.Checked = false;
            }

            if (Int1DTap == 1)
            {
                chkInt1Dtap.Checked = true;
            }
            else
            {
                chkInt1Dtap.Checked = false;
            }

            if (Int1STap == 1)
            {
                chkInt1Stap.Checked = true;
            }
            else
            {
                chkInt1Stap.Checked = false;
            }

            if (Int1Orient == 1)
            {
                chkInt1Orient.Checked = true;
            }
            else
            {
                chkInt1Orient.Checked = false;
            }

            if (Int1Flat == 1)
            {
                chkInt1Flat.Checked = true;
            }
            else
            {
                chkInt1Flat.Checked = false;
            }

            if (Int2Data == 1)
            {
                chkInt2Data.Checked = true;
            }
            else
            {
                chkInt2Data.Checked = false;
            }

            if (Int2Low == 1)
            {
                chkInt2Low.Checked = true;
            }
            else
            {
                chkInt2Low.Checked = false;
            }

            if (Int2High == 1)
            {
                chkInt2High.Checked = true;
            }
            else
            {
                chkInt2High.Checked = false;
            }

            if (Int2Slope == 1)
            {
                chkInt2Slope.Checked = true;
            }
            else
            {
                chkInt2Slope.Checked = false;
            }

            if (Int2DTap == 1)
            {
                chkInt2Dtap.Checked = true;
            }
            else
            {
                chkInt2Dtap.Checked = false;
            }

            if (Int2STap == 1)
            {
                chkInt2Stap.Checked = true;
            }
            else
            {
                chkInt2Stap.Checked = false;
            }

            if (Int2Orient == 1)
            {
                chkInt2Orient.Checked = true;
            }
            else
            {
                chkInt2Orient.Checked = false;
            }

            if (Int2Flat == 1)
            {
                chkInt2Flat.Checked = true;
            }
            else
            {
                chkInt2Flat.Checked = false;
            }




            // These arrays are indexed directly by the raw field values, so each table must be
            // longer than the largest code the field can hold.
            V_strStaxis = V_astrStaxis[St];
            V_strSlopeDur = V_astrSlopeDur[SlopeDur];
            V_strFlathdtime = V_astrFlathdtime[FlatHoldTime];

            // The table string is passed as the format itself with no arguments, so it shows as
            // written only if it contains no braces.
            txtBandwidth_Hz.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strBandwidth);
            txtRange_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strGRange);
            txtSleepDuration_Ms.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strSleepDur);
            txt_selftestaxis.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strStaxis);
            txtSlopeDur_Intr.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strSlopeDur);
            txt_FlatHdtime_ms.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strFlathdtime);
            // The invariant culture always uses '.' as the decimal separator, and F2 keeps two
            // decimals, so for example 62.5 is shown as "62.50 mg ".
            txtLGThreshold_Mg.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGThresholdInG) + " mg ";
            txtLGDuration_Ms.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGDurationInMs) + " ms ";
            txtLGHysteresis_Mg.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGHysteresisInG) + " mg ";
            txtHGThreshold_Mg.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGThresholdInG) + " mg ";
            txtHGDuration_Ms.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGDurationInMs) + " ms ";
            txtHGHysteresis_Mg.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGHysteresisInG) + " mg ";
            txtSlopeThr_Mg.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dSlopeThresholdInG) + " mg ";
            txtTapThr_Mg.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dTipTapThresholdInG) + " mg ";
            // The D specifier works only with integral types, so StAmp must be an integer type
            // here.
            txt_selftestamp.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:D}", StAmp);

            double dFlatTheta;
            double dOrientTheta;

            // The angle is atan(sqrt(code / 63)). Dividing by 63d keeps this in floating point,
            // because integer division would turn every code below 63 into 0. For example,
            // ThetaFlat 63 gives atan(1), which is 45.00°, and 0 gives 0.00°.
            dFlatTheta = Math.Atan(Math.Sqrt(ThetaFlat / 63d));
            // Converts radians to degrees with a seven-digit pi, so the last shown decimal can
            // differ slightly from a Math.PI result.
            dFlatTheta = (dFlatTheta * (180 / 3.141592));
            txt_FlatTheta_dg.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dFlatTheta) + "°" ;

            // Same angle formula, applied to the orientation blocking code.
            dOrientTheta = Math.Atan(Math.Sqrt(ThetaBlk / 63d));
            dOrientTheta = (dOrientTheta * (180 / 3.141592));
            txt_OrientTheta_dg.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dOrientTheta) + "°";


            // Cleared only after the last control write, so none of the events raised above are
            // handled as user edits.
            bManuallyChanged = false; // Issue events.
        } // UpdateUI_InterpretedView

        /// <summary>
        /// Static, so its value outlives any single form and is shared by all instances;
        /// UpdateUI_InterpretedView sets it when calibration is not ready.
        /// </summary>
        public static bool prevCalTriggerFailedStatus = false;
    }
}
