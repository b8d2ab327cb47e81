/*
 * Fills the BMA190 memory-map form's interpreted view from register fields the form already holds,
 * turning each raw field into a numeric control value, a checkbox state or a text with units. Most
 * values are read straight from fields of the partial class. The X, Y, Z and T offsets are rebuilt
 * here from RegVariable parameters of the cached temp registers in cRegisterVariable_BMA190.
 * Enumerated fields become text through the V_astr lookup tables, and temperature coefficients are
 * scaled before formatting. The whole refresh runs between setting bManuallyChanged to true and
 * back to false, so that flag is true exactly while the controls are being written.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA190 : Form
    {
        /// <summary>
        /// Writes WinForms controls directly, so it must run on the UI thread. Apart from
        /// recomputing the offset fields and the V_ display values, it only reads and formats
        /// fields that must already be loaded.
        /// </summary>
        private void UpdateUI_InterpretedView()
        {
            // Raised before any control is touched and cleared only on the last line, so if a
            // control assignment throws partway the flag stays true.
            bManuallyChanged = true;
            // Setting a NumericUpDown Value outside its Minimum..Maximum throws
            // ArgumentOutOfRangeException. Each n-control below therefore needs limits that cover
            // the full range of its register field.
            nBandwidth.Value = Convert.ToInt32(Bandwidth);
            nTCS.Value = Convert.ToInt32(TCS);
            nLGCounter.Value = Convert.ToInt32(LGCounter);
            nHGCounter.Value = Convert.ToInt32(HGCounter);
            nLGHysteresis.Value = Convert.ToInt32(LGHysteresis);
            nHGHysteresis.Value = Convert.ToInt32(HGHysteresis);                     // Hysteresis
            nLGDuration.Value = Convert.ToInt32(LGDuration);
            nHGDuration.Value = Convert.ToInt32(HGDuration);
            nTipTapThreshold.Value = Convert.ToInt32(TipTapThreshold);
            nLGThreshold.Value = Convert.ToInt32(LGThreshold);
            nHGThreshold.Value = Convert.ToInt32(HGThreshold);
            nSlopeThreshold.Value = Convert.ToInt32(SlopeThreshold);
            nCustomerData1.Value = Convert.ToInt32(CustomerData1);
            nCustomerData2.Value = Convert.ToInt32(CustomerData2);
            nTCOX.Value = Convert.ToInt32(TCO_X);
            nSlopeDur.Value = Convert.ToInt32(SlopeDur);
            nTCOY.Value = Convert.ToInt32(TCO_Y);
            nWakeUpDuration.Value = Convert.ToInt32(WakeUpDuration);
            nTCOZ.Value = Convert.ToInt32(TCO_Z);
            nModeConfig.Value = Convert.ToInt32(Mode_Config);
            nGainT.Value = Convert.ToInt32(GainT);
            nTipTapDuration.Value = Convert.ToInt32(TipTapDuration);
            nGainX.Value = Convert.ToInt32(GainX);
            nGainY.Value = Convert.ToInt32(GainY);
            nGainZ.Value = Convert.ToInt32(GainZ);
            nRange.Value = Convert.ToInt32(Range);
            OffsetX_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, RegVariable.P_OffsetX_LSB);           // Combine LSB and MSB Register parameters. LSB first
            OffsetX_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetXReg, RegVariable.P_OffsetX_MSB);
            // The LSB parameter fills bits 0-3 and the MSB is shifted above it, forming a 12-bit
            // unsigned code; e.g. MSB 0x80 and LSB 0x5 give 0x805 = 2053.
            OffsetX = Convert.ToInt16(OffsetX_LSB | (OffsetX_MSB << 4));
            // Subtracting 2048 centres the code on zero, so 2053 shows as +5, 0 as -2048 and 4095
            // as +2047.
            OffsetX -= 2048;
            // nOffsetX must accept -2048 to 2047; the same holds for the Y and Z controls below.
            nOffsetX.Value = Convert.ToInt32(OffsetX);
            // Y and Z both take their low bits from the same Temp_OffsetLSBReg2 register and
            // differ only in the parameter descriptor passed, P_OffsetY_LSB or P_OffsetZ_LSB.
            OffsetY_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetY_LSB);
            OffsetY_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetYReg, RegVariable.P_OffsetY_MSB);
            OffsetY = Convert.ToInt16(OffsetY_LSB | (OffsetY_MSB << 4));
            OffsetY -= 2048;
            nOffsetY.Value = Convert.ToInt32(OffsetY);
            OffsetZ_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetZ_LSB);
            OffsetZ_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetZReg, RegVariable.P_OffsetZ_MSB);
            OffsetZ = Convert.ToInt16(OffsetZ_LSB | (OffsetZ_MSB << 4));
            OffsetZ -= 2048;
            nOffsetZ.Value = Convert.ToInt32(OffsetZ);
            byte temp_OffsetT = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetTReg, RegVariable.P_OffsetT);      // OffsetT for display only
            // The raw byte is reinterpreted as signed and 64 is subtracted, so 64 displays as 0, 0
            // as -64 and 100 as 36. In the default unchecked context the outer cast wraps when the
            // difference drops below -128: raw 150 becomes -106, minus 64 is -170, which wraps to
            // 86.
            OffsetT = (sbyte)((sbyte)temp_OffsetT - 64);
            nOffsetT.Value = Convert.ToInt32(OffsetT);
            // CRC and trim fields go to their controls without scaling or centring.
            nCRC.Value = Convert.ToInt32(CRC);
            nIxdalinTrimInfo.Value = Convert.ToInt32(IxdalinTrimInfo);
            nTrimDAC.Value = Convert.ToInt32(TrimDAC);
            nTrimEEClkFreq.Value = Convert.ToInt32(TrimEEClkFreq);
            nTrimBias.Value = Convert.ToInt32(TrimBias);
            nTrimVRegD.Value = Convert.ToInt32(TrimVRegD);
            nTrimHV.Value = Convert.ToInt32(TrimHV);
            nTrimVRegA.Value = Convert.ToInt32(TrimVRegA);
            nTrimOSC.Value = Convert.ToInt32(TrimOSC);
            // Identifiers are shown as lowercase hexadecimal without leading zeros or prefix, e.g.
            // 10 becomes "a".
            txtChipID.Text = Convert.ToString(ChipID, 16);
            txtAlVersionID.Text = Convert.ToString(Al_Version, 16);
            txtMlVersionID.Text = Convert.ToString(Ml_Version, 16);
            // Acceleration and temperature are shown as stored, formatted by Convert.ToString with
            // the current culture, unlike the invariant-culture texts further down.
            txtAccX.Text = (Convert.ToString(ACCX));
            txtAccY.Text = (Convert.ToString(ACCY));
            txtAccZ.Text = (Convert.ToString(ACCZ));
            txtTemperature.Text = (Convert.ToString(Temperature));
            // Each flag checks its box only when it equals exactly 1. Zero or any other value
            // unchecks it, so a field holding 2 would read as unchecked.
            if (Slope_Alert == 1)
            {
                chkSlopeAlert.Checked = true;
            }
            else
            {
                chkSlopeAlert.Checked = false;
            }
            if (Slope_Int == 1)
            {
                chkSlopeInt.Checked = true;
            }
            else
            {
                chkSlopeInt.Checked = false;
            }
            if (High_Int == 1)
            {
                chkHighInt.Checked = true;
            }
            else
            {
                chkHighInt.Checked = false;
            }
            if (Low_Int == 1)
            {
                chkLowInt.Checked = true;
            }
            else
            {
                chkLowInt.Checked = false;
            }
            if (TipTap_Int == 1)
            {
                chkTipTapInt.Checked = true;
            }
            else
            {
                chkTipTapInt.Checked = false;
            }
            if (Adv_Int == 1)
            {
                chkAdvInt.Checked = true;
            }
            else
            {
                chkAdvInt.Checked = false;
            }
            if (NewData_Int == 1)
            {
                chkNewDataInt.Checked = true;
            }
            else
            {
                chkNewDataInt.Checked = false;
            }
            if (Latch_Int == 1)
            {
                chkLatchInt.Checked = true;
            }
            else
            {
                chkLatchInt.Checked = false;
            }
            if (SlopeIntX == 1)
            {
                chkSlopeIntX.Checked = true;
            }
            else
            {
                chkSlopeIntX.Checked = false;
            }
            if (SlopeIntY == 1)
            {
                chkSlopeIntY.Checked = true;
            }
            else
            {
                chkSlopeIntY.Checked = false;
            }
            if (SlopeIntZ == 1)
            {
                chkSlopeIntZ.Checked = true;
            }
            else
            {
                chkSlopeIntZ.Checked = false;
            }
            if (Slope_Filt == 1)
            {
                chkSlopeFilter.Checked = true;
            }
            else
            {
                chkSlopeFilter.Checked = false;
            }
            if (TipTapIntX == 1)
            {
                chkTipTapIntX.Checked = true;
            }
            else
            {
                chkTipTapIntX.Checked = false;
            }
            if (TipTapIntY == 1)
            {
                chkTipTapIntY.Checked = true;
            }
            else
            {
                chkTipTapIntY.Checked = false;
            }
            if (TipTapIntZ == 1)
            {
                chkTipTapIntZ.Checked = true;
            }
            else
            {
                chkTipTapIntZ.Checked = false;
            }
            if (TipTap_Filt == 1)
            {
                chkTipTapFilter.Checked = true;
            }
            else
            {
                chkTipTapFilter.Checked = false;
            }
            if (HighIntX == 1)
            {
                chkHighIntX.Checked = true;
            }
            else
            {
                chkHighIntX.Checked = false;
            }
            if (HighIntY == 1)
            {
                chkHighIntY.Checked = true;
            }
            else
            {
                chkHighIntY.Checked = false;
            }
            if (HighIntZ == 1)
            {
                chkHighIntZ.Checked = true;
            }
            else
            {
                chkHighIntZ.Checked = false;
            }
            if (High_Filt == 1)
            {
                chkHighFilter.Checked = true;
            }
            else
            {
                chkHighFilter.Checked = false;
            }
            if (LowIntX == 1)
            {
                chkLowIntX.Checked = true;
            }
            else
            {
                chkLowIntX.Checked = false;
            }
            if (LowIntY == 1)
            {
                chkLowIntY.Checked = true;
            }
            else
            {
                chkLowIntY.Checked = false;
            }
            if (LowIntZ == 1)
            {
                chkLowIntZ.Checked = true;
            }
            else
            {
                chkLowIntZ.Checked = false;
            }
            if (Low_Filt == 1)
            {
                chkLowFilter.Checked = true;
            }
            else
            {
                chkLowFilter.Checked = false;
            }
            // The remaining status and control flags follow the same exactly-1 rule as the
            // interrupt flags above.
            if (EEW == 1)
            {
                chkEEW.Checked = true;
            }
            else
            {
                chkEEW.Checked = false;
            }
            if (Sleep == 1)
            {
                chkSleep.Checked = true;
            }
            else
            {
                chkSleep.Checked = false;
            }
            if (Wakeup == 1)
            {
                chkWakeUp.Checked = true;
            }
            else
            {
                chkWakeUp.Checked = false;
            }
            if (ShadowDisabled == 1)
            {
                chkShadowDisabled.Checked = true;
            }
            else
            {
                chkShadowDisabled.Checked = false;
            }
            if (EEWFlag == 1)
            {
                chkEEWFlag.Checked = true;
            }
            else
            {
                chkEEWFlag.Checked = false;
            }
            if (ReadOut12Bit == 1)
            {
                chkReadout12bit.Checked = true;
            }
            else
            {
                chkReadout12bit.Checked = false;
            }
            if (TCS_Only_Z == 1)
            {
                chkTCSOnlyZ.Checked = true;
            }
            else
            {
                chkTCSOnlyZ.Checked = false;
            }

            // Filter_Bandwidth
            if (Bandwidth < 10)
            {
                V_strBandwidth = V_astrBandwidth[Bandwidth];
            }
            else
            {
                // Any Bandwidth of 10 or more shares the entry at index 10, so the table needs at
                // least 11 entries; e.g. Bandwidth 12 shows the same text as 10.
                V_strBandwidth = V_astrBandwidth[10];
            }
            // Range
            V_strGRange = V_astrGRange[Range];
            // WakeUpPause
            V_strWakeUpPause = V_astrWakeUpPause[WakeUpDuration];
            // LGCounter
            V_strLGCounter = V_astrLGHGCounter[LGCounter];
            // HGCounter
            V_strHGCounter = V_astrLGHGCounter[HGCounter];
            // SlopeDur
            V_strSlopeDur = V_astrSlopeDur[SlopeDur];
            // TapSensingDur
            if(Mode_Config < 3)
            {
                // Unlike Bandwidth, the other lookups index their tables directly, so a field
                // value past the end of its table throws IndexOutOfRangeException. Mode_Config 0,
                // 1 and 2 share this tap-duration table.
                V_strTapSensingDur = V_astrTapSensingDur_Mode012[TipTapDuration];
            }
            else
            {
                // Every Mode_Config of 3 or more uses the Mode3 table, and TipTapDuration must fit
                // within it.
                V_strTapSensingDur = V_astrTapSensingDur_Mode3[TipTapDuration];
            }
            // ModeConfig
            V_strModeConfig = V_astrModeConfig[Mode_Config];
            // TCS, TCO_X, TCO_Y, TCO_Z
            byte LowDurReg1 = (byte)(cRegisterVariable_BMA190.Temp_LowDurReg & 0x01);
            // Bit 0 of the cached Temp_LowDurReg value selects the temperature-offset step: 0.05
            // per count when clear, 0.20 when set. That value is read directly, not through a
            // RegVariable parameter.
            if (LowDurReg1 == 0)
            {
                // Each TCO code is centred on 32; e.g. TCO_X 40 gives (40 - 32) * 0.05 = 0.40, and
                // 20 gives -0.60.
                V_fTCO_X = (TCO_X - 32)*0.05f;
                V_fTCO_Y = (TCO_Y - 32)*0.05f;
                V_fTCO_Z = (TCO_Z - 32)*0.05f;
            }
            else
            {
                // Same centring with four times the step, so TCO_X 40 gives 1.60 and 20 gives
                // -2.40.
                V_fTCO_X = (TCO_X - 32)*0.20f;
                V_fTCO_Y = (TCO_Y - 32)*0.20f;
                V_fTCO_Z = (TCO_Z - 32)*0.20f;
            }
            // TCS is centred on 8 with 0.5 per count, so 10 gives 1.0 and 5 gives -1.5; it is
            // shown as a percentage below.
            V_fTCS = (TCS - 8)*0.5f;
            // LGThreshold
            txtLGThreshold_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dLGThresholdInG) + " g ";
            // Like the threshold line above, this formats a value computed outside this method.
            // InvariantCulture fixes the decimal point as '.', and F3 always gives three decimals,
            // e.g. 0.5 shows as "0.500 ms ".
            txtLGDuration_Ms.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dLGDurationInMs) + " ms ";
            // Hysteresis
            txtLGHysteresis_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
            // HGThreshold
            txtHGThreshold_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dHGThresholdInG) + " g ";
            // HGDuration
            txtHGDuration_Ms.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dHGDurationInMs) + " ms ";
            // Hysteresis
            txtHGHysteresis_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";


            // SlopeThreshold
            txtSlopeThr_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dSlopeThresholdInG) + " g ";
            // Tap sensing
            txtTapSensingThr_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dTipTapThresholdInG) + " g ";
            // Update the UI
            txtBandwidth_Hz.Text = string.Format(CultureInfo.InvariantCulture, V_strBandwidth);
            // The lookup strings are passed as format strings with no arguments, so they appear
            // unchanged only while they contain no braces. A brace would make string.Format throw
            // FormatException.
            txtRange_g.Text = string.Format(CultureInfo.InvariantCulture, V_strGRange);
            txtWakeUpDuration_Ms.Text = string.Format(CultureInfo.InvariantCulture, V_strWakeUpPause);
            txtModeConfig.Text = string.Format(CultureInfo.InvariantCulture, V_strModeConfig);
            txtLGCounter_Intr.Text = string.Format(CultureInfo.InvariantCulture, V_strLGCounter);
            txtHGCounter_Intr.Text = string.Format(CultureInfo.InvariantCulture, V_strHGCounter);
            txtSlopeDur.Text = string.Format(CultureInfo.InvariantCulture, V_strSlopeDur);
            txtTapSensingDur.Text = string.Format(CultureInfo.InvariantCulture, V_strTapSensingDur);
            // F1 and F2 round the scaled coefficients for display, e.g. V_fTCS 1.0 shows as "1.0%"
            // and V_fTCO_X 0.4 as "0.40 mg/K ".
            txtTCS.Text = string.Format(CultureInfo.InvariantCulture, "{0:F1}", V_fTCS) + "%";
            txtTCO_X.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", V_fTCO_X) + " mg/K ";
            txtTCO_Y.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", V_fTCO_Y) + " mg/K ";
            txtTCO_Z.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", V_fTCO_Z) + " mg/K ";
            // Cleared only after every control and text box has been written, so it spans the
            // whole refresh.
            bManuallyChanged = false;
        }

    }
}
