/*
 * Keeps a register-editing form in step with cached sensor settings and their register bytes. A
 * refresh pushes the cached fields, the Temp_ register bytes and the EE_ bytes into the controls.
 * Each edit handler returns while bManuallyChanged is set; otherwise it rewrites one field of a
 * Temp_ byte through RegVariable.SetParamValue and usually copies that byte into the matching EE_
 * byte. Numeric handlers also call ConvertRegData2Interpreted, and every edit ends by redrawing
 * the whole form. The load handler sets which control groups are enabled from Sleep, Wakeup and
 * EEW, then runs the first refresh.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_SMB380 : Form
    {
        /// <summary>
        /// Copies every cached field, raw register byte and EEPROM byte into the controls. Setting
        /// a NumericUpDown.Value to a different number raises its ValueChanged event, and a changed
        /// Checked raises CheckedChanged. So this refresh can run the edit handlers below, which
        /// return at once while the flag is set. The flag marks the whole refresh as a programmatic write. It is not
        /// reset if a control assignment throws.
        /// </summary>
        private void UpdateUI()
        {
            bManuallyChanged = true;

            // NumericUpDown.Value takes a decimal, so each cached field is widened implicitly.
            // Each value must lie within that control's Minimum..Maximum, or the setter throws
            // ArgumentOutOfRangeException.
            nLGThreshold.Value = LGThreshold;
            nLGDuration.Value = LGDuration;
            nLGHysteresis.Value = LGHysteresis;
            nLGCounter.Value = LGCounter;
            nHGThreshold.Value = HGThreshold;
            nHGDuration.Value = HGDuration;
            nHGHysteresis.Value = HGHysteresis;
            nHGCounter.Value = HGCounter;
            nAnyMotionThreshold.Value = AnyMotionThreshold;
            nAnyMotionSamples.Value = AnyMotionSamples;
            nRange.Value = GRange;
            nBandwidth.Value = Bandwidth;
            nWakeUpDuration.Value = WakeUpDuration;
            nCustomerData1.Value = CustomerData1;
            nCustomerData2.Value = CustomerData2;

            // The identity bytes are shown as lowercase hex with no padding, so a value of 10
            // shows as "a" and 2 shows as "2", not "02".
            txtChipID.Text = Convert.ToString(ChipID, 16);
            txtAlVersionID.Text = Convert.ToString(Al_Version, 16);
            txtMlVersionID.Text = Convert.ToString(Ml_Version, 16);
            // The CRC, trim values, acceleration readings and temperature are shown as plain
            // decimal text with no unit or padding.
            txtCRC.Text = Convert.ToString(CRC);
            txtTrimHV.Text = Convert.ToString(TrimHV);
            txtTrimOSC.Text = Convert.ToString(TrimOSC);
            txtTrimEEClkFreq.Text = Convert.ToString(TrimEEClkFreq);
            txtTrimVRef.Text = Convert.ToString(TrimVRef);
            txtTrimVReg.Text = Convert.ToString(TrimVReg);
            txtTrimDAC.Text = Convert.ToString(TrimDAC);
            txtTrimBias.Text = Convert.ToString(TrimBias);
            txtAccX.Text = Convert.ToString(ACCX);
            txtAccY.Text = Convert.ToString(ACCY);
            txtAccZ.Text = Convert.ToString(ACCZ);
            txtTemperature.Text = Convert.ToString(Temperature);

            // Each flag field is tested against 1 only. A value of 1 ticks the box; 0 or any other
            // value clears it, so a flag holding 2 would display as off.
            if (LGIntrEnabled == 1)
            {
                chkLGIntEnabled.Checked = true;
            }
            else
            {
                chkLGIntEnabled.Checked = false;
            }

            // The flag turns the box on or off only when it differs from the current state.
            // CheckedChanged fires only on an actual change, and the handler ignores it during
            // this refresh.
            if (HGIntrEnabled == 1)
            {
                chkHGIntEnabled.Checked = true;
            }
            else
            {
                chkHGIntEnabled.Checked = false;
            }

            if (AnyMotionIntrEnabled == 1)
            {
                chkAnyMotionIntEnabled.Checked = true;
            }
            else
            {
                chkAnyMotionIntEnabled.Checked = false;
            }

            if (AlertIntrEnabled == 1)
            {
                chkAlertEnabled.Checked = true;
            }
            else
            {
                chkAlertEnabled.Checked = false;
            }

            if (AdvIntrEnabled == 1)
            {
                chkAdvIntEnabled.Checked = true;
            }
            else
            {
                chkAdvIntEnabled.Checked = false;
            }

            // STANDBY MODE
            if (Sleep == 1)
            {
                chkSleep.Checked = true;
            }
            else
            {
                chkSleep.Checked = false;
               
            }

            // Wakeup shares CTRL4 with the advanced, latch, new-data and shadow-disable flags,
            // according to the handlers below.
            if (Wakeup == 1)
            {
                chkWakeUp.Checked = true;
            }
            else
            {
                chkWakeUp.Checked = false;
            }

            if (LatchIntrEnabled == 1)
            {
                chkLatchIntEnabled.Checked = true;
            }
            else
            {
                chkLatchIntEnabled.Checked = false;
            }

            if (NewDataIntrEnabled == 1)
            {
                chkNewDataIntEnabled.Checked = true;
            }
            else
            {
                chkNewDataIntEnabled.Checked = false;
            }

            // EEW is also read by the load handler to decide whether the EEPROM-write controls
            // start enabled.
            if (EEW == 1)
            {
                chkEEW.Checked = true;
            }
            else
            {
                chkEEW.Checked = false;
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

            if (IxdalinTrimInfo == 1)
            {
                chkIxdalinTrimInfo.Checked = true;
            }
            else
            {
                chkIxdalinTrimInfo.Checked = false;
            }

            // Gain and offset values are written to their numeric controls in the same way as the
            // settings above, and must also fit each control's range.
            nGainX.Value = GainX;
            nGainY.Value = GainY;
            nGainZ.Value = GainZ;
            nGainT.Value = GainT;
            nOffsetX.Value = OffsetX;
            nOffsetY.Value = OffsetY;
            nOffsetZ.Value = OffsetZ;
            nOffsetT.Value = OffsetT;

            // The invariant culture fixes '.' as the decimal separator on every locale. F3 keeps
            // three decimals, so 0.0234 shows as "0.023 g " with a trailing space; the durations
            // use F0 and show no decimals.
            txtLGThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGThresholdInG) + " g ";
            txtLGDuration_Ms.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", byLGDurationInMs) + " ms ";
            txtLGHysteresis_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
            txtHGThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGThresholdInG) + " g ";
            txtHGDuration_Ms.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", byHGDurationInMs) + " ms ";
            txtHGHysteresis_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
            txtAnyMotionThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dAnyMotionThresholdInG) + " g ";

            // These prebuilt strings are passed as the format string itself with no arguments.
            // They appear unchanged only while they contain no brace characters, because braces
            // would be read as placeholders.
            txtRange_g.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strGRange);
            txtLGCounter_Intr.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strLGCounter);
            txtHGCounter_Intr.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strHGCounter);
            txtAnyMotionSamples_Intr.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strAnyMotionDur);
            txtBandwidth_Hz.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strBandwidth);
            txtWakeUpDuration_Ms.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, V_strWakeUpPause);
            // F0 prints the temperature compensation with no fractional digits.
            txtTempCompensation.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", TempCompensation);


            // Each working register byte is shown as 8 binary digits, most significant first. For
            // example, 5 becomes "101" and then "00000101" after PadLeft, so every bit position
            // lines up across rows.
            txt22h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_CRC_REG, 2 /*base 2*/).PadLeft(8, '0'); //bit size of byte is 8 bit; 
            txt21h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_TRIM4_REG, 2).PadLeft(8, '0'); 
            txt20h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_TRIM3_REG, 2).PadLeft(8, '0');
            txt1Fh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_TRIM2_REG, 2).PadLeft(8, '0');
            txt1Eh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_TRIM1_REG, 2).PadLeft(8, '0');
            txt1Dh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_T_REG, 2).PadLeft(8, '0');
            txt1Ch.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_Z_REG, 2).PadLeft(8, '0');
            txt1Bh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_Y_REG, 2).PadLeft(8, '0');
            txt1Ah.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_X_REG, 2).PadLeft(8, '0');
            txt19h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_T_REG, 2).PadLeft(8, '0');
            txt18h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, 2).PadLeft(8, '0');
            txt17h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, 2).PadLeft(8, '0');
            txt16h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_X_REG, 2).PadLeft(8, '0');
            txt15h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_CTRL4_REG, 2).PadLeft(8, '0');
            txt14h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_CTRL3_REG, 2).PadLeft(8, '0');
            txt13h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_CUSTOMER2_REG, 2).PadLeft(8, '0');
            txt12h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_CUSTOMER1_REG, 2).PadLeft(8, '0');
            txt11h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_HYSTERESIS_REG, 2).PadLeft(8, '0');
            txt10h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_MOTION_TH_REG, 2).PadLeft(8, '0');
            txt0Fh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_HIGH_DUR_REG, 2).PadLeft(8, '0');
            txt0Eh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_HIGH_TH_REG, 2).PadLeft(8, '0');
            txt0Dh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_LOW_DUR_REG, 2).PadLeft(8, '0');
            txt0Ch.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_LOW_TH_REG, 2).PadLeft(8, '0');
            txt0Bh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_CTRL2_REG, 2).PadLeft(8, '0');
            txt0Ah.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_CTRL1_REG, 2).PadLeft(8, '0');

            // The EEPROM bytes come from the RegVariable instance, while the Temp_ bytes above are
            // static members of CRegisterVariable_SMB380. This list ends at CTRL2; the handlers
            // that edit CTRL1 leave every EE_ byte unchanged.
            txtE42h.Text = Convert.ToString(RegVariable.EE_CRC_REG, 2/*base 2*/).PadLeft(8, '0'); //bit size of byte is 8 bit; 
            txtE41h.Text = Convert.ToString(RegVariable.EE_TRIM4_REG, 2).PadLeft(8, '0');
            txtE40h.Text = Convert.ToString(RegVariable.EE_TRIM3_REG, 2).PadLeft(8, '0');
            txtE3Fh.Text = Convert.ToString(RegVariable.EE_TRIM2_REG, 2).PadLeft(8, '0');
            txtE3Eh.Text = Convert.ToString(RegVariable.EE_TRIM1_REG, 2).PadLeft(8, '0');
            txtE3Dh.Text = Convert.ToString(RegVariable.EE_OFFSET_T_REG, 2).PadLeft(8, '0');
            txtE3Ch.Text = Convert.ToString(RegVariable.EE_OFFSET_Z_REG, 2).PadLeft(8, '0');
            txtE3Bh.Text = Convert.ToString(RegVariable.EE_OFFSET_Y_REG, 2).PadLeft(8, '0');
            txtE3Ah.Text = Convert.ToString(RegVariable.EE_OFFSET_X_REG, 2).PadLeft(8, '0');
            txtE39h.Text = Convert.ToString(RegVariable.EE_GAIN_T_REG, 2).PadLeft(8, '0');
            txtE38h.Text = Convert.ToString(RegVariable.EE_GAIN_Z_REG, 2).PadLeft(8, '0');
            txtE37h.Text = Convert.ToString(RegVariable.EE_GAIN_Y_REG, 2).PadLeft(8, '0');
            txtE36h.Text = Convert.ToString(RegVariable.EE_GAIN_X_REG, 2).PadLeft(8, '0');
            txtE35h.Text = Convert.ToString(RegVariable.EE_CTRL4_REG, 2).PadLeft(8, '0');
            txtE34h.Text = Convert.ToString(RegVariable.EE_CTRL3_REG, 2).PadLeft(8, '0');
            txtE33h.Text = Convert.ToString(RegVariable.EE_CUSTOMER2_REG, 2).PadLeft(8, '0');
            txtE32h.Text = Convert.ToString(RegVariable.EE_CUSTOMER1_REG, 2).PadLeft(8, '0');
            txtE31h.Text = Convert.ToString(RegVariable.EE_HYSTERESIS_REG, 2).PadLeft(8, '0');
            txtE30h.Text = Convert.ToString(RegVariable.EE_MOTION_TH_REG, 2).PadLeft(8, '0');
            txtE2Fh.Text = Convert.ToString(RegVariable.EE_HIGH_DUR_REG, 2).PadLeft(8, '0');
            txtE2Eh.Text = Convert.ToString(RegVariable.EE_HIGH_TH_REG, 2).PadLeft(8, '0');
            txtE2Dh.Text = Convert.ToString(RegVariable.EE_LOW_DUR_REG, 2).PadLeft(8, '0');
            txtE2Ch.Text = Convert.ToString(RegVariable.EE_LOW_TH_REG, 2).PadLeft(8, '0');
            txtE2Bh.Text = Convert.ToString(RegVariable.EE_CTRL2_REG, 2).PadLeft(8, '0');

            // The same working bytes also feed numeric controls. Each control must accept 0..255,
            // or the assignment throws while the flag is still set.
            n22h.Value = CRegisterVariable_SMB380.Temp_CRC_REG;
            n21h.Value = CRegisterVariable_SMB380.Temp_TRIM4_REG; 
            n20h.Value = CRegisterVariable_SMB380.Temp_TRIM3_REG;
            n1Fh.Value = CRegisterVariable_SMB380.Temp_TRIM2_REG;
            n1Eh.Value = CRegisterVariable_SMB380.Temp_TRIM1_REG;
            n1Dh.Value = CRegisterVariable_SMB380.Temp_OFFSET_T_REG;
            n1Ch.Value = CRegisterVariable_SMB380.Temp_OFFSET_Z_REG;
            n1Bh.Value = CRegisterVariable_SMB380.Temp_OFFSET_Y_REG;
            n1Ah.Value = CRegisterVariable_SMB380.Temp_OFFSET_X_REG;
            n19h.Value = CRegisterVariable_SMB380.Temp_GAIN_T_REG;
            n18h.Value = CRegisterVariable_SMB380.Temp_GAIN_Z_REG;
            n17h.Value = CRegisterVariable_SMB380.Temp_GAIN_Y_REG;
            n16h.Value = CRegisterVariable_SMB380.Temp_GAIN_X_REG;
            n15h.Value = CRegisterVariable_SMB380.Temp_CTRL4_REG;
            n14h.Value = CRegisterVariable_SMB380.Temp_CTRL3_REG;
            n13h.Value = CRegisterVariable_SMB380.Temp_CUSTOMER2_REG;
            n12h.Value = CRegisterVariable_SMB380.Temp_CUSTOMER1_REG;
            n11h.Value = CRegisterVariable_SMB380.Temp_HYSTERESIS_REG;
            n10h.Value = CRegisterVariable_SMB380.Temp_MOTION_TH_REG;
            n0Fh.Value = CRegisterVariable_SMB380.Temp_HIGH_DUR_REG;
            n0Eh.Value = CRegisterVariable_SMB380.Temp_HIGH_TH_REG;
            n0Dh.Value = CRegisterVariable_SMB380.Temp_LOW_DUR_REG;
            n0Ch.Value = CRegisterVariable_SMB380.Temp_LOW_TH_REG;
            n0Bh.Value = CRegisterVariable_SMB380.Temp_CTRL2_REG;
            n0Ah.Value = CRegisterVariable_SMB380.Temp_CTRL1_REG;
            
            // The EEPROM numeric controls mirror the EE_ bytes, which the edit handlers overwrite
            // with the working byte after each change.
            nE42h.Value = RegVariable.EE_CRC_REG;
            nE41h.Value = RegVariable.EE_TRIM4_REG;
            nE40h.Value = RegVariable.EE_TRIM3_REG;
            nE3Fh.Value = RegVariable.EE_TRIM2_REG;
            nE3Eh.Value = RegVariable.EE_TRIM1_REG;
            nE3Dh.Value = RegVariable.EE_OFFSET_T_REG;
            nE3Ch.Value = RegVariable.EE_OFFSET_Z_REG;
            nE3Bh.Value = RegVariable.EE_OFFSET_Y_REG;
            nE3Ah.Value = RegVariable.EE_OFFSET_X_REG;
            nE39h.Value = RegVariable.EE_GAIN_T_REG; 
            nE38h.Value = RegVariable.EE_GAIN_Z_REG;
            nE37h.Value = RegVariable.EE_GAIN_Y_REG;
            nE36h.Value = RegVariable.EE_GAIN_X_REG;
            nE35h.Value = RegVariable.EE_CTRL4_REG;
            nE34h.Value = RegVariable.EE_CTRL3_REG;
            nE33h.Value = RegVariable.EE_CUSTOMER2_REG;
            nE32h.Value = RegVariable.EE_CUSTOMER1_REG;
            nE31h.Value = RegVariable.EE_HYSTERESIS_REG;
            nE30h.Value = RegVariable.EE_MOTION_TH_REG;
            nE2Fh.Value = RegVariable.EE_HIGH_DUR_REG;
            nE2Eh.Value = RegVariable.EE_HIGH_TH_REG;
            nE2Dh.Value = RegVariable.EE_LOW_DUR_REG;
            nE2Ch.Value = RegVariable.EE_LOW_TH_REG;
            nE2Bh.Value = RegVariable.EE_CTRL2_REG;
            //Revert back the flag.
            
            bManuallyChanged = false;

        }


        /// <summary>
        /// Maps the GRange code to a full-scale value in g and stores it in byGRange. For example,
        /// RANGE_4G gives 4. A code that matches none of the three cases leaves byGRange at its
        /// previous value.
        /// </summary>
        private void m_ChangeRangeSettings()
        {
            // The enum members are cast to byte so they can be compared with GRange in case
            // labels.
            switch (GRange)
            {
                case (byte)CRegisterVariable_SMB380.RangeInG.RANGE_2G:
                    {
                        byGRange = 2;
                        break;
                    }
                case (byte)CRegisterVariable_SMB380.RangeInG.RANGE_4G:
                    {
                        byGRange = 4;
                        break;
                    }
                case (byte)CRegisterVariable_SMB380.RangeInG.RANGE_8G:
                    {
                        byGRange = 8;
                        break;
                    }
            }
        }

        /// <summary>
        /// Sets which control groups are enabled before the first refresh, based on the cached
        /// Sleep, Wakeup and EEW values.
        /// </summary>
        private void cMemoryMap_Load(object sender, EventArgs e)
        {
            //Can't Change Shadow Mode in sleep mode
            if (Sleep == 0 && Wakeup == 0)
            {
                // This branch runs only when both Sleep and Wakeup are 0. EEW then chooses between
                // the two EEPROM control states; an EEW value other than 0 or 1 leaves those
                // controls as the designer set them.
                EnableControls_Sleep();
                if (EEW == 0)
                {
                    DisableControls_EEW();
                }
                else if (EEW == 1)
                {
                    EnableControls_EEW();
                }
            }

            else
            {
                // If either Sleep or Wakeup is nonzero, only the sleep-related disabling runs, and
                // EEW is not consulted.
                DisableControls_Sleep();
            }

            // Runs after the enable or disable calls, so the first refresh fills controls whose
            // enabled state is already final.
            UpdateUI();

        }

        /// <summary>
        /// Applies a tick or untick of the low-g interrupt box. The cached flag is updated first,
        /// then written into CTRL2, and the form is redrawn.
        /// </summary>
        private void chkLGIntEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // This guard stops the handler while UpdateUI is assigning Checked. Without it, each
            // refresh would write the register again and call UpdateUI recursively.
            if (bManuallyChanged) return;
            //use the temporally stored current value in the EEPROM Control2 register  for conversion.
            if (chkLGIntEnabled.Checked) LGIntrEnabled = 1;
            else LGIntrEnabled = 0;



            // SetParamValue takes the current working byte, a field descriptor and the new value,
            // and returns the byte to store. The result goes to Temp_CTRL2_REG and is then copied
            // into EE_CTRL2_REG, so both binary views show the same bits.
            CRegisterVariable_SMB380.Temp_CTRL2_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_LGIntEnabled, LGIntrEnabled);
            RegVariable.EE_CTRL2_REG = CRegisterVariable_SMB380.Temp_CTRL2_REG;
            // The refresh rereads LGIntrEnabled, which already holds the new value, so the box
            // keeps the state the user chose.
            UpdateUI();

        }

        private void chkHGIntEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHGIntEnabled.Checked) HGIntrEnabled = 1;
            else HGIntrEnabled = 0;

            // The high-g enable is written into the same CTRL2 byte as the low-g enable. Because
            // each handler starts from the current Temp_CTRL2_REG, edits to different fields of
            // that byte build on one another.
            CRegisterVariable_SMB380.Temp_CTRL2_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_HGIntEnabled, HGIntrEnabled);
            RegVariable.EE_CTRL2_REG = CRegisterVariable_SMB380.Temp_CTRL2_REG;
            UpdateUI();

        }

        private void chkAnyMotionIntEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkAnyMotionIntEnabled.Checked) AnyMotionIntrEnabled = 1;
            else AnyMotionIntrEnabled = 0;
            // The any-motion enable is also kept in CTRL2 and is mirrored to its EEPROM copy in
            // the same way.
            CRegisterVariable_SMB380.Temp_CTRL2_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_AnyMotionIntEnabled, AnyMotionIntrEnabled);
            RegVariable.EE_CTRL2_REG = CRegisterVariable_SMB380.Temp_CTRL2_REG;
            UpdateUI();
        }

        private void chkAlertEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkAlertEnabled.Checked) AlertIntrEnabled = 1;
            else AlertIntrEnabled = 0;
            // The alert enable is the fourth flag in this file that lives in CTRL2.
            CRegisterVariable_SMB380.Temp_CTRL2_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_AlertIntEnabled, AlertIntrEnabled);
            RegVariable.EE_CTRL2_REG = CRegisterVariable_SMB380.Temp_CTRL2_REG;
            UpdateUI();
        }

        private void chkAdvIntEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkAdvIntEnabled.Checked) AdvIntrEnabled = 1;
            else AdvIntrEnabled = 0;

            // The advanced-interrupt flag lives in CTRL4, so CTRL4 and its EEPROM copy are updated
            // instead of CTRL2.
            CRegisterVariable_SMB380.Temp_CTRL4_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_AdvIntEnabled, AdvIntrEnabled);
            RegVariable.EE_CTRL4_REG = CRegisterVariable_SMB380.Temp_CTRL4_REG;
            UpdateUI();
        }

        private void chkLatchIntEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkLatchIntEnabled.Checked) LatchIntrEnabled = 1;
            else LatchIntrEnabled = 0;

            // The latch flag shares CTRL4 with the advanced, wake-up, new-data and shadow-disable
            // flags.
            CRegisterVariable_SMB380.Temp_CTRL4_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_LatchIntEnabled, LatchIntrEnabled);
            RegVariable.EE_CTRL4_REG = CRegisterVariable_SMB380.Temp_CTRL4_REG;

            UpdateUI();
        }

        /// <summary>
        /// Applies the sleep box. Only the working CTRL1 byte changes; no EE_ byte is written. The
        /// enable and disable logic from the load handler is not run again here.
        /// </summary>
        private void chkSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
                if (chkSleep.Checked) Sleep = 1;
                else Sleep = 0;
            // CTRL1 has no EEPROM mirror in this file, so its binary row changes while the EEPROM
            // rows stay as they were.
            CRegisterVariable_SMB380.Temp_CTRL1_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL1_REG, RegVariable.P_Sleep, Sleep);
            UpdateUI();
        }

        private void chkWakeUp_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Wakeup is stored in CTRL4 and copied to EE_CTRL4_REG. This differs from Sleep, which
            // changes only CTRL1.
            if (chkWakeUp.Checked) Wakeup = 1;
            else Wakeup = 0;
            CRegisterVariable_SMB380.Temp_CTRL4_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_Wakeup, Wakeup);
            RegVariable.EE_CTRL4_REG = CRegisterVariable_SMB380.Temp_CTRL4_REG;
            UpdateUI();

        }

        private void chkNewDataIntEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkNewDataIntEnabled.Checked) NewDataIntrEnabled = 1;
            else NewDataIntrEnabled = 0;

            // The new-data interrupt flag is another CTRL4 field, handled with the same
            // write-then-mirror steps.
            CRegisterVariable_SMB380.Temp_CTRL4_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_NewDataIntEnabled, NewDataIntrEnabled);
            RegVariable.EE_CTRL4_REG = CRegisterVariable_SMB380.Temp_CTRL4_REG;

            UpdateUI();

        }

        /// <summary>
        /// Applies the EEW box into working CTRL1 only. The EEPROM-write controls that the load
        /// handler enables or disables are not switched here, so their enabled state stays as it
        /// was at load.
        /// </summary>
        private void chkEEW_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEEW.Checked) EEW = 1;
            else EEW = 0;

            CRegisterVariable_SMB380.Temp_CTRL1_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL1_REG, RegVariable.P_EE_W, EEW);
            UpdateUI();
        }

        private void chkShadowDisabled_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkShadowDisabled.Checked) ShadowDisabled = 1;
            else ShadowDisabled = 0;
            // The shadow-disable flag is kept in CTRL4 and mirrored to EE_CTRL4_REG like the other
            // CTRL4 flags.
            CRegisterVariable_SMB380.Temp_CTRL4_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_ShadowDisabled, ShadowDisabled);
            RegVariable.EE_CTRL4_REG = CRegisterVariable_SMB380.Temp_CTRL4_REG;

            UpdateUI();
        }

        /// <summary>
        /// Applies a new low-g threshold. Unlike the checkbox handlers, this one does not set the
        /// cached field itself.
        /// </summary>
        private void nLGThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            //value is in char unit
            CRegisterVariable_SMB380.Temp_LOW_TH_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_LOW_TH_REG, RegVariable.P_LGThreshold, (byte)nLGThreshold.Value);
            // The working byte is copied to the EEPROM image, so both numeric views for this
            // register show the new value.
            RegVariable.EE_LOW_TH_REG = CRegisterVariable_SMB380.Temp_LOW_TH_REG;


            // ConvertRegData2Interpreted runs between the register write and the refresh. UpdateUI
            // then writes LGThreshold back into nLGThreshold, so the control shows whatever
            // LGThreshold holds once this call returns.
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void nLGDuration_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The (byte) cast drops any fractional part of the control's decimal value. A value
            // above 255 makes the explicit decimal-to-byte conversion throw OverflowException.
            CRegisterVariable_SMB380.Temp_LOW_DUR_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_LOW_DUR_REG, RegVariable.P_LGDuration, (byte)nLGDuration.Value);
            RegVariable.EE_LOW_DUR_REG = CRegisterVariable_SMB380.Temp_LOW_DUR_REG;

            ConvertRegData2Interpreted();
            UpdateUI();

        }

        private void nLGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Temp_HYSTERESIS_REG holds three fields edited by separate handlers: low-g
            // hysteresis, high-g hysteresis and any-motion duration. Each handler passes the
            // current byte into SetParamValue and stores the result.
            CRegisterVariable_SMB380.Temp_HYSTERESIS_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_HYSTERESIS_REG, RegVariable.P_LGHysteresis, (byte)nLGHysteresis.Value);
            RegVariable.EE_HYSTERESIS_REG = CRegisterVariable_SMB380.Temp_HYSTERESIS_REG;

            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void nLGCounter_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The low-g counter shares CTRL2 with the high-g counter and the four interrupt
            // enables handled above. A counter edit therefore rewrites the same byte that those
            // checkboxes change.
            CRegisterVariable_SMB380.Temp_CTRL2_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_LGCounter, (byte)nLGCounter.Value);
            RegVariable.EE_CTRL2_REG = CRegisterVariable_SMB380.Temp_CTRL2_REG;

            ConvertRegData2Interpreted();
            UpdateUI();

        }

        private void nHGThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Applies the high-g threshold using the same write, mirror, convert and refresh order
            // as the low-g threshold.
            CRegisterVariable_SMB380.Temp_HIGH_TH_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_HIGH_TH_REG, RegVariable.P_HGThreshold, (byte)nHGThreshold.Value);
            RegVariable.EE_HIGH_TH_REG = CRegisterVariable_SMB380.Temp_HIGH_TH_REG;

            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void nHGDuration_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The high-g duration has its own register and follows the same four steps.
            CRegisterVariable_SMB380.Temp_HIGH_DUR_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_HIGH_DUR_REG, RegVariable.P_HGDuration, (byte)nHGDuration.Value);
            RegVariable.EE_HIGH_DUR_REG = CRegisterVariable_SMB380.Temp_HIGH_DUR_REG;

            ConvertRegData2Interpreted();
            UpdateUI();

        }

        private void nHGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Writes the high-g hysteresis field into the shared hysteresis byte, alongside the
            // low-g hysteresis and any-motion duration fields.
            CRegisterVariable_SMB380.Temp_HYSTERESIS_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_HYSTERESIS_REG, RegVariable.P_HGHysteresis, (byte)nHGHysteresis.Value);
            RegVariable.EE_HYSTERESIS_REG = CRegisterVariable_SMB380.Temp_HYSTERESIS_REG;

            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void nHGCounter_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Writes the high-g counter into CTRL2. Its displayed value comes back through
            // HGCounter during the refresh.
            CRegisterVariable_SMB380.Temp_CTRL2_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_HGCounter, (byte)nHGCounter.Value);
            RegVariable.EE_CTRL2_REG = CRegisterVariable_SMB380.Temp_CTRL2_REG;

            ConvertRegData2Interpreted();
            UpdateUI();

        }

        private void nAnyMotionThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The any-motion threshold has its own register and follows the same write, mirror,
            // convert and refresh order.
            CRegisterVariable_SMB380.Temp_MOTION_TH_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_MOTION_TH_REG, RegVariable.P_AnyMotionThreshold, (byte)nAnyMotionThreshold.Value);
            RegVariable.EE_MOTION_TH_REG = CRegisterVariable_SMB380.Temp_MOTION_TH_REG;

            ConvertRegData2Interpreted();
            UpdateUI();

        }

        private void nAnyMotionSamples_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The any-motion sample count is the third field written into the shared hysteresis
            // byte. Its display text comes from V_strAnyMotionDur.
            CRegisterVariable_SMB380.Temp_HYSTERESIS_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_HYSTERESIS_REG, RegVariable.P_AnyMotionDur, (byte)nAnyMotionSamples.Value);
            RegVariable.EE_HYSTERESIS_REG = CRegisterVariable_SMB380.Temp_HYSTERESIS_REG;

            ConvertRegData2Interpreted();
            UpdateUI();

        }
    }
}
