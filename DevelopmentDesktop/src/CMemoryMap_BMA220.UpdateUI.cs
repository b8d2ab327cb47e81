/*
 * Keeps the BMA220 register form and the form's register fields in step, in both directions.
 * UpdateUI2 copies the fields into the numeric boxes and check boxes, turns coded fields into
 * readable text through lookup switches, and prints the derived milligram and millisecond values.
 * While it runs it sets bManuallyChanged, and every change handler below tests that flag first, so
 * the events caused by its own writes are ignored. Each handler stores the new control value in
 * its field, merges it into the matching Temp_ register copy on CRegisterVariable_BMA220 through
 * MemoryVariable.SetParamValue, and then redraws. The range and filter handlers also call
 * m_ChangeBWRangeSettings, which refreshes the g scale and the sample period before the derived
 * values are recomputed.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace DevelopmentDesktop {
    /// <summary>
    /// This class provides a form for displaying and changing the BMA220 registers.
    /// </summary>
    public partial class CMemoryMap_BMA220 : Form {
        /// <summary>
        /// Pushes every field into its control and into the derived text boxes. It reads the
        /// derived values (iLGThresholdInMg, dLGDurationInMs and the rest) as they stand and does
        /// not recompute them, so a handler must update them before calling this method.
        /// </summary>
        public void UpdateUI2() {

            // Setting NumericUpDown.Value or CheckBox.Checked fires ValueChanged or
            // CheckedChanged, so without this flag each write below would re-enter a handler and
            // write the register copy again. The flag is cleared again at the end.
            bManuallyChanged = true;

            // X2 gives at least two uppercase hex digits, so 10 is shown as "0A".
            txtChipID.Text = string.Format("{0:X2}", ChipID).ToUpper();
            txtRevID.Text = string.Format("{0:X2}", Rev_ID).ToUpper();

            txtAccX.Text = Convert.ToString(ACCX);
            txtAccY.Text = Convert.ToString(ACCY);
            txtAccZ.Text = Convert.ToString(ACCZ);

            // NumericUpDown.Value throws ArgumentOutOfRangeException when a value lies outside the
            // control's Minimum and Maximum, so every field here must fit the range set on its
            // control.
            nHGHysteresis.Value = HG_Hysteresis;
            nHGDuration.Value = HG_Duration;
            nLGThreshold.Value = LG_Threshold;
            nHGThreshold.Value = HG_Threshold;
            nLGHysteresis.Value = LG_Hysteresis;
            nLGDuration.Value = LG_Duration;
            nLatchDur.Value = Latch_dur;
            nCalTrigger.Value = CalTrigger;
            nRange.Value = Range;
            nFilterConfig.Value = Filter_Config;
            nSleepDuration.Value = Sleep_Dur;

            // Only the value 1 checks a box. Any other value, including stray values above 1,
            // leaves it unchecked, and the same rule holds for every flag below.
            if (TT_filter == 1)
                chkTTFilt.Checked = true;
            else
                chkTTFilt.Checked = false;

            nTapSensingThr.Value = TipTap_Threshold;
            nTapSensingDur.Value = TipTap_Duration;

            if (Ex_Orient == 1)
                chkOrientEx.Checked = true;
            else
                chkOrientEx.Checked = false;

            if (Slope_Filter == 1)
                chkSlopeFilt.Checked = true;
            else
                chkSlopeFilt.Checked = false;

            nSlopethr.Value = Slope_Threshold;
            nSlopeDur.Value = Slope_Duration;
            nOrientBlocking.Value = Orient_Blocking;
            nTapSensingSamples.Value = TT_sample;

            if (En_Data == 1)
                chkEnData.Checked = true;
            else
                chkEnData.Checked = false;

            if (En_Orient == 1)
                chkEnOrient.Checked = true;
            else
                chkEnOrient.Checked = false;

            if (En_slopeX == 1)
                chkEnSlopeX.Checked = true;
            else
                chkEnSlopeX.Checked = false;

            if (En_slopeY == 1)
                chkEnSlopeY.Checked = true;
            else
                chkEnSlopeY.Checked = false;

            if (En_slopeZ == 1)
                chkEnSlopeZ.Checked = true;
            else
                chkEnSlopeZ.Checked = false;

            if (En_TTX == 1)
                chkEnTTX.Checked = true;
            else
                chkEnTTX.Checked = false;

            if (En_TTY == 1)
                chkEnTTY.Checked = true;
            else
                chkEnTTY.Checked = false;

            if (En_TTZ == 1)
                chkEnTTZ.Checked = true;
            else
                chkEnTTZ.Checked = false;

            if (Reset_Int == 1)
                chkResetInt.Checked = true;
            else
                chkResetInt.Checked = false;

            if (En_Low == 1)
                chkEnLow.Checked = true;
            else
                chkEnLow.Checked = false;

            if (En_high_X == 1)
                chkEnHighX.Checked = true;
            else
                chkEnHighX.Checked = false;

            if (En_high_Y == 1)
                chkEnHighY.Checked = true;
            else
                chkEnHighY.Checked = false;

            if (En_high_Z == 1)
                chkEnHighZ.Checked = true;
            else
                chkEnHighZ.Checked = false;

            if (En_Sleep == 1)
                chkSleepEn.Checked = true;
            else
                chkSleepEn.Checked = false;

            if (En_ChannelX == 1)
                chkEnChannelX.Checked = true;
            else
                chkEnChannelX.Checked = false;

            if (En_ChannelY == 1)
                chkEnChannelY.Checked = true;
            else
                chkEnChannelY.Checked = false;

            if (En_ChannelZ == 1)
                chkEnChannelZ.Checked = true;
            else
                chkEnChannelZ.Checked = false;

            if (SerialHighBW == 1)
                chkSerialHighBW.Checked = true;
            else
                chkSerialHighBW.Checked = false;

            if (sbist_sign == 1)
                chkSBistSign.Checked = true;
            else
                chkSBistSign.Checked = false;

            if (Cal_Rdy == 1)
                chkCalRdy.Checked = true;
            else
                chkCalRdy.Checked = false;

            if (Offset_Reset == 1)
                chkOffsetReset.Checked = true;
            else
                chkOffsetReset.Checked = false;


            if (HP_X_enable == 1)
                chkHpXEn.Checked = true;
            else
                chkHpXEn.Checked = false;

            if (HP_Y_enable == 1)
                chkHpYEn.Checked = true;
            else
                chkHpYEn.Checked = false;

            if (HP_Z_enable == 1)
                chkHpZEn.Checked = true;
            else
                chkHpZEn.Checked = false;

            if (Cut_Off == 1)
                chkCutOff.Checked = true;
            else
                chkCutOff.Checked = false;

            nOffsetTargetX.Value = Offset_TargetX;
            nOffsetTargetY.Value = Offset_TargetY;
            nOffsetTargetZ.Value = Offset_TargetZ;
            nOffsetX.Value = OffsetX;
            nOffsetY.Value = OffsetY;
            nOffsetZ.Value = OffsetZ;

            if (SPI3 == 1)
                chkSPI3.Checked = true;
            else
                chkSPI3.Checked = false;

            // Manual calibration and target-based calibration exclude each other on the form. With
            // Cal_Manual set, the direct offset boxes are editable and the target and trigger
            // boxes are locked; otherwise the reverse holds. This is where those enable states are
            // set.
            if (Cal_Manual == 1) {
                chkCalManual.Checked = true;
                // Set controls to be able to enter offset values of x-,y- and z-axis
                nOffsetX.Enabled = true;
                nOffsetY.Enabled = true;
                nOffsetZ.Enabled = true;
                lblOffsetX.Enabled = true;
                lblOffsetY.Enabled = true;
                lblOffsetZ.Enabled = true;

                // Disable all offset target controls
                nOffsetTargetX.Enabled = false;
                nOffsetTargetY.Enabled = false;
                nOffsetTargetZ.Enabled = false;
                // The calibration trigger belongs with the target controls, so it is locked
                // together with them while offsets are entered by hand.
                nCalTrigger.Enabled = false;
                lblOffsetTargetX.Enabled = false;
                lblOffsetTargetY.Enabled = false;
                lblOffsetTargetZ.Enabled = false;
                lblCalTrigger.Enabled = false;
            } else {
                chkCalManual.Checked = false;
                // Disable controls for entering offset values of x-,y- and z-axis
                nOffsetX.Enabled = false;
                nOffsetY.Enabled = false;
                nOffsetZ.Enabled = false;
                lblOffsetX.Enabled = false;
                lblOffsetY.Enabled = false;
                lblOffsetZ.Enabled = false;

                // Enable all offset target controls
                nOffsetTargetX.Enabled = true;
                nOffsetTargetY.Enabled = true;
                nOffsetTargetZ.Enabled = true;
                nCalTrigger.Enabled = true;
                lblOffsetTargetX.Enabled = true;
                lblOffsetTargetY.Enabled = true;
                lblOffsetTargetZ.Enabled = true;
                lblCalTrigger.Enabled = true;
            }

            if (WDT_TO_En == 1)
                chkWDT_To_En.Checked = true;
            else
                chkWDT_To_En.Checked = false;

            if (WDT_TO_Sel == 1)
                chkWDT_To_Sel.Checked = true;
            else
                chkWDT_To_Sel.Checked = false;

            if (Tip_en == 1)
                chkTipEn.Checked = true;
            else
                chkTipEn.Checked = false;

            // The lookup switches below pair case 0 with default, so a value outside the listed
            // codes shows the first entry instead of leaving the previous text in place.
            switch (Range) {
                case 0:
                default:
                    V_strGRange = "±2 g";
                    break;
                case 1:
                    V_strGRange = "±4 g";
                    break;
                case 2:
                    V_strGRange = "±8 g";
                    break;
                case 3:
                    V_strGRange = "±16 g";
                    break;
            }

            // Codes 0 to 7 run from the shortest sleep period to the longest. For example,
            // Sleep_Dur 4 shows "100 ms".
            switch (Sleep_Dur) {
                case 0:
                default:
                    V_strSleepDuration = "2 ms";
                    break;
                case 1:
                    V_strSleepDuration = "10 ms";
                    break;
                case 2:
                    V_strSleepDuration = "25 ms";
                    break;
                case 3:
                    V_strSleepDuration = "50 ms";
                    break;
                case 4:
                    V_strSleepDuration = "100 ms";
                    break;
                case 5:
                    V_strSleepDuration = "500 ms";
                    break;
                case 6:
                    V_strSleepDuration = "1000 ms";
                    break;
                case 7:
                    V_strSleepDuration = "2000 ms";
                    break;
            }

            // Filter_Config codes run from the highest bandwidth at 0 down to the lowest at 15,
            // and each step roughly halves it: 3 gives "125 Hz" and 4 gives "64 Hz".
            switch (Filter_Config) {
                case 0:
                default:
                    V_strSCFilterConfig = "1000 Hz";
                    break;
                case 1:
                    V_strSCFilterConfig = "500 Hz";
                    break;
                case 2:
                    V_strSCFilterConfig = "250 Hz";
                    break;
                case 3:
                    V_strSCFilterConfig = "125 Hz";
                    break;
                case 4:
                    V_strSCFilterConfig = "64 Hz";
                    break;
                case 5:
                    V_strSCFilterConfig = "32 Hz";
                    break;
                case 6:
                    V_strSCFilterConfig = "16 Hz";
                    break;
                case 7:
                    V_strSCFilterConfig = "8 Hz";
                    break;
                case 8:
                    V_strSCFilterConfig = "4 Hz";
                    break;
                case 9:
                    V_strSCFilterConfig = "2 Hz";
                    break;
                case 10:
                    V_strSCFilterConfig = "1 Hz";
                    break;
                case 11:
                    V_strSCFilterConfig = "0.5 Hz";
                    break;
                case 12:
                    V_strSCFilterConfig = "0.25 Hz";
                    break;
                case 13:
                    V_strSCFilterConfig = "0.125 Hz";
                    break;
                case 14:
                    V_strSCFilterConfig = "0.064 Hz";
                    break;
                case 15:
                    V_strSCFilterConfig = "0.032 Hz";
                    break;
            }

            // Codes that differ by 4 give the same text, so only the two low bits decide the axis
            // shown. For example, 6 and 2 both show "Y axis".
            switch (CalTrigger) {
                case 0:
                case 4:
                default:
                    V_strCalTrigger = "No axis";
                    break;
                case 1:
                case 5:
                    V_strCalTrigger = "X axis";
                    break;
                case 2:
                case 6:
                    V_strCalTrigger = "Y axis";
                    break;
                case 3:
                case 7:
                    V_strCalTrigger = "Z axis";
                    break;
            }

            // Codes 2 and 3 differ only in the slope limit named in the text.
            switch (Orient_Blocking) {
                case 0:
                default:
                    V_strOrientBlocking = "Interrupt blocking disabled";
                    break;
                case 1:
                    V_strOrientBlocking = "No Interrupt while orientation is unstable (~100ms)";
                    break;
                case 2:
                    V_strOrientBlocking = "wait 100 ms + |z|-criteria,|x|+|y|-criteria and < 0.2g slope";
                    break;
                case 3:
                    V_strOrientBlocking = "wait 100 ms + |z|-criteria,|x|+|y|-criteria and < 0.4g slope";
                    break;
            }
            // Code 0 shows no latching and code 7 shows an infinite latch. Codes 1 to 6 double
            // from 0.25 s up to 8 s.
            switch (Latch_dur) {
                case 0:
                default:
                    V_strLatchDuration = "None";
                    break;
                case 1:
                    V_strLatchDuration = "0.25 s";
                    break;
                case 2:
                    V_strLatchDuration = "0.5 s";
                    break;
                case 3:
                    V_strLatchDuration = "1 s";
                    break;
                case 4:
                    V_strLatchDuration = "2 s";
                    break;
                case 5:
                    V_strLatchDuration = "4 s";
                    break;
                case 6:
                    V_strLatchDuration = "8 s";
                    break;
                case 7:
                    V_strLatchDuration = "Infinite";
                    break;
            }

            // The displayed sample count is the code plus one.
            switch (Slope_Duration) {
                case 0:
                default:
                    V_strSlopeDuration = "1 Sample";
                    break;
                case 1:
                    V_strSlopeDuration = "2 Samples";
                    break;
                case 2:
                    V_strSlopeDuration = "3 Samples";
                    break;
                case 3:
                    V_strSlopeDuration = "4 Samples";
                    break;
            }

            // These steps are not evenly spaced, so the text has to come from this table and
            // cannot be worked out from the code.
            switch (TipTap_Duration) {
                case 0:
                default:
                    V_strTapSensingDuration = "50 ms";
                    break;
                case 1:
                    V_strTapSensingDuration = "105 ms";
                    break;
                case 2:
                    V_strTapSensingDuration = "150 ms";
                    break;
                case 3:
                    V_strTapSensingDuration = "219 ms";
                    break;
                case 4:
                    V_strTapSensingDuration = "250 ms";
                    break;
                case 5:
                    V_strTapSensingDuration = "375 ms";
                    break;
                case 6:
                    V_strTapSensingDuration = "500 ms";
                    break;
                case 7:
                    V_strTapSensingDuration = "700 ms";
                    break;
            }
            // The displayed sample count doubles with each code, from 2 at code 0 to 16 at code 3.
            switch (TT_sample) {
                case 0:
                default:
                    V_strTapSensingSamples = "2 Samples";
                    break;
                case 1:
                    V_strTapSensingSamples = "4 Samples";
                    break;
                case 2:
                    V_strTapSensingSamples = "8 Samples";
                    break;
                case 3:
                    V_strTapSensingSamples = "16 Samples";
                    break;
            }

            // Each text is passed as a format pattern with no arguments. A brace added to any
            // table string would be read as a placeholder and make string.Format throw
            // FormatException.
            txtRange_g.Text = string.Format(CultureInfo.InvariantCulture, V_strGRange);
            txtSleepDuration_Ms.Text = string.Format(CultureInfo.InvariantCulture, V_strSleepDuration);
            txtSCFilter_Hz.Text = string.Format(CultureInfo.InvariantCulture, V_strSCFilterConfig);
            txtCalTrigger_Axis.Text = string.Format(CultureInfo.InvariantCulture, V_strCalTrigger);
            txtOrientationBlocking.Text = string.Format(CultureInfo.InvariantCulture, V_strOrientBlocking);
            txtLatchDur_Intr.Text = string.Format(CultureInfo.InvariantCulture, V_strLatchDuration);
            txtSlopeDur_Intr.Text = string.Format(CultureInfo.InvariantCulture, V_strSlopeDuration);
            txtTapSensingDur_Ms.Text = string.Format(CultureInfo.InvariantCulture, V_strTapSensingDuration);
            txtTapSensingSamples.Text = string.Format(CultureInfo.InvariantCulture, V_strTapSensingSamples);

            // F0 prints whole numbers and F2 prints two decimals. The invariant culture keeps the
            // decimal point a dot in every locale, so a duration of 40 is shown as "40.00 ms ".
            txtLGThreshold_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iLGThresholdInMg) + " mg ";
            txtLGDuration_Ms.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dLGDurationInMs) + " ms ";
            txtLGHysteresis_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iLGHysteresisInMg) + " mg ";
            txtHGThreshold_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iHGThresholdInMg) + " mg ";
            txtHGDuration_Ms.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dHGDurationInMs) + " ms ";
            txtHGHysteresis_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iHGHysteresisInMg) + " mg ";
            txtSlopeThr_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iSlopeThresholdInMg) + " mg ";
            txtTapSensingThr_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iTipTapThresholdInMg) + " mg ";
            // The flag is cleared only after the last control write, so none of the writes above
            // can start a handler.
            bManuallyChanged = false;
        }
        /// <summary>
        /// Turns the Range code into its full-scale value in g and the Filter_Config code into a
        /// filter setting, then derives the sample period from that setting. Range 2 gives byGRange
        /// 8; a code outside 0 to 3 falls to default and gives 2.
        /// </summary>
        private void m_ChangeBWRangeSettings() {

            switch (Range) {
                case 0:
                default:
                    byGRange = 2;
                    break;
                case 1:
                    byGRange = 4;
                    break;
                case 2:
                    byGRange = 8;
                    break;
                case 3:
                    byGRange = 16;
                    break;
            }
            // A plain numeric cast: any Filter_Config value becomes an enum value, even one that
            // matches no named member.
            eFilterConfig = (CBMA220.te_BMA120FilterConfig)Filter_Config;
            // Must run after eFilterConfig is set, because the sample period is read from it.
            m_SetSamplingRate();
        }
        /// <summary>
        /// Sets dActualBW from the filter setting, then computes the sample period in milliseconds
        /// as half the period of that bandwidth.
        /// </summary>
        private void m_SetSamplingRate() {
            // There is no default case. A setting that matches no case leaves dActualBW at its
            // previous value, and the period below is computed from that.
            switch (eFilterConfig) {
                case CBMA220.te_BMA120FilterConfig.FC_Point032:
                    dActualBW = 0.032;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_Point064:
                    dActualBW = 0.064;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_Point125:
                    dActualBW = 0.125;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_Point25:
                    dActualBW = 0.25;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_Point5:
                    dActualBW = 0.5;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_1:
                    dActualBW = 1;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_2:
                    dActualBW = 2;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_4:
                    dActualBW = 4;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_8:
                    dActualBW = 8;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_16:
                    dActualBW = 16;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_32:
                    dActualBW = 32;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_64:
                    dActualBW = 64;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_125:
                    dActualBW = 125;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_250:
                    dActualBW = 250;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_500:
                    dActualBW = 500;
                    break;
                case CBMA220.te_BMA120FilterConfig.FC_1000:
                    dActualBW = 1000;
                    break;
            }
            // Worked example: a bandwidth of 125 gives 1 / (2 × 125) × 1000 = 4 ms, and a
            // bandwidth of 1000 gives 0.5 ms.
            dSamplingRateInMs = (1.0F / (2 * dActualBW)) * 1000;
        }
        /// <summary>
        /// On load, UpdateUI and then UpdateUI2 fill the form from the current fields. Controls are
        /// enabled for normal power and sleep and disabled for suspend. Any other mode leaves the
        /// enable state as the designer set it.
        /// </summary>
        private void cMemoryMap_BMA220_Load(object sender, EventArgs e) {
            UpdateUI();
            UpdateUI2();
            if (eOpMode == OpMode.NormalPower || eOpMode == OpMode.Sleep) {
                EnableControls();
            } else if (eOpMode == OpMode.Suspend) {
                DisableControls();
            }
        }

        /// <summary>
        /// Handles a new g range. It writes the range bits into the Temp_ST_G_REG copy, rescales
        /// every threshold and hysteresis to milligrams, and redraws.
        /// </summary>
        private void nRange_ValueChanged(object sender, EventArgs e) {

            // True only while UpdateUI2 is writing the controls. The change then came from code
            // and is already reflected in the fields.
            if (bManuallyChanged)
                return;

            // SetParamValue is given the current register copy and the new range code, and its
            // result replaces the copy.
            CRegisterVariable_BMA220.Temp_ST_G_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ST_G_REG,
                MemoryVariable.Range, (byte)nRange.Value);
            // Range must be set before m_ChangeBWRangeSettings runs, because that method reads
            // Range to choose byGRange.
            Range = (byte)nRange.Value;
            m_ChangeBWRangeSettings();

            // Raw code × full scale / 16 × 1000 gives milligrams, and the int cast drops any
            // fraction. For example, LG_Threshold 5 at ±8 g gives 5 × 8 / 16 × 1000 = 2500 mg.
            iLGThresholdInMg = (int)(LG_Threshold * byGRange / 16.0F * 1000.0F);
            iHGThresholdInMg = (int)(HG_Threshold * byGRange / 16.0F * 1000.0F);
            // The slope threshold divides by 32, not 16, so each raw step is half as large.
            // Slope_Threshold 1 at ±2 g gives 62.5, which the cast truncates to 62 mg.
            iSlopeThresholdInMg = (int)(Slope_Threshold * byGRange / 32.0F * 1000.0F);
            iTipTapThresholdInMg = (int)(TipTap_Threshold * byGRange / 16.0F * 1000.0F);
            iLGHysteresisInMg = (int)(LG_Hysteresis * byGRange / 16.0F * 1000.0F);
            iHGHysteresisInMg = (int)(HG_Hysteresis * byGRange / 16.0F * 1000.0F);

            // UpdateUI2 is needed here as well as UpdateUI, because the range text and the
            // milligram boxes are written only by UpdateUI2.
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stores the sleep period code, merges it into the Temp_SLEEP_CHANNEL_REG copy, and
        /// redraws both parts so the sleep period text follows the new code.
        /// </summary>
        private void nSleepDuration_ValueChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            Sleep_Dur = (byte)nSleepDuration.Value;
            CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Sleep_Dur, (byte)nSleepDuration.Value);
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Handles a new filter bandwidth. It writes the bits into Temp_BANDWIDTH_REG, recomputes
        /// the sample period, and rescales the low-g and high-g durations to milliseconds.
        /// </summary>
        private void nFilterConfig_ValueChanged(object sender, EventArgs e) {

            if (bManuallyChanged)
                return;
            CRegisterVariable_BMA220.Temp_BANDWIDTH_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_BANDWIDTH_REG,
                MemoryVariable.Filter_Config, (byte)nFilterConfig.Value);
            Filter_Config = (byte)nFilterConfig.Value;
            // Filter_Config is assigned first because m_ChangeBWRangeSettings casts it into
            // eFilterConfig before m_SetSamplingRate reads that value.
            m_ChangeBWRangeSettings();

            // The duration codes count samples. For example, LG_Duration 10 with a 4 ms sample
            // period gives 40.00 ms.
            dLGDurationInMs = LG_Duration * dSamplingRateInMs;
            dHGDurationInMs = HG_Duration * dSamplingRateInMs;
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Maps the check state to 1 or 0 and merges that bit into the Temp_SLEEP_CHANNEL_REG copy.
        /// Only UpdateUI is called, because no text written by UpdateUI2 depends on this flag.
        /// </summary>
        private void chkSleepEn_CheckedChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            if (chkSleepEn.Checked)
                En_Sleep = 1;
            else
                En_Sleep = 0;
            // The sleep enable and the three channel enables below share this register copy, so
            // each merge must start from the current copy to keep the bits the other handlers
            // wrote.
            CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG,
                MemoryVariable.Enable_Sleep, En_Sleep);
            UpdateUI();
        }

        /// <summary>
        /// Same pattern as the sleep enable, for the X channel bit of the shared sleep and channel
        /// register.
        /// </summary>
        private void chkEnChannelX_CheckedChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            if (chkEnChannelX.Checked)
                En_ChannelX = 1;
            else
                En_ChannelX = 0;
            CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG,
                MemoryVariable.Enable_ChX, En_ChannelX);
            UpdateUI();
        }

        /// <summary>
        /// Same pattern, for the Y channel bit of the shared sleep and channel register.
        /// </summary>
        private void chkEnChannelY_CheckedChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            if (chkEnChannelY.Checked)
                En_ChannelY = 1;
            else
                En_ChannelY = 0;
            CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG,
                MemoryVariable.Enable_ChY, En_ChannelY);
            UpdateUI();
        }

        /// <summary>
        /// Same pattern, for the Z channel bit of the shared sleep and channel register.
        /// </summary>
        private void chkEnChannelZ_CheckedChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            if (chkEnChannelZ.Checked)
                En_ChannelZ = 1;
            else
                En_ChannelZ = 0;
            CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG,
                MemoryVariable.Enable_ChZ, En_ChannelZ);
            UpdateUI();
        }

        /// <summary>
        /// This bit goes into Temp_BANDWIDTH_REG, the same copy as the filter code. Unlike the
        /// filter handler, it does not recompute the sample period.
        /// </summary>
        private void chkSerialHighBW_CheckedChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            if (chkSerialHighBW.Checked)
                SerialHighBW = 1;
            else
                SerialHighBW = 0;
            CRegisterVariable_BMA220.Temp_BANDWIDTH_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_BANDWIDTH_REG,
                MemoryVariable.Serial_BWHigh, SerialHighBW);
            UpdateUI();
        }

        /// <summary>
        /// Cut_Off is merged into Temp_OFFSET_TARGET_REG, the copy that also holds the three offset
        /// targets. Starting from the current copy keeps those targets intact.
        /// </summary>
        private void chkCutOff_CheckedChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            if (chkCutOff.Checked)
                Cut_Off = 1;
            else
                Cut_Off = 0;

            CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG,
                MemoryVariable.CutOff, Cut_Off);
            UpdateUI();
        }

        /// <summary>
        /// Maps the check state to 1 or 0 and merges it into the Temp_SPI3_REG copy.
        /// </summary>
        private void chkSPI3_CheckedChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            if (chkSPI3.Checked)
                SPI3 = 1;
            else
                SPI3 = 0;

            CRegisterVariable_BMA220.Temp_SPI3_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_SPI3_REG,
                MemoryVariable.SPI3, SPI3);
            UpdateUI();
        }

        /// <summary>
        /// sbist_sign shares Temp_ST_G_REG with the range bits written by nRange_ValueChanged, so
        /// both merges build on the same copy.
        /// </summary>
        private void chkSBistSign_CheckedChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            if (chkSBistSign.Checked)
                sbist_sign = 1;
            else
                sbist_sign = 0;

            CRegisterVariable_BMA220.Temp_ST_G_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA220.Temp_ST_G_REG, MemoryVariable.sbist_sign, sbist_sign);
            UpdateUI();
        }

        /// <summary>
        /// The cast from decimal to byte throws OverflowException for values outside 0 to 255, so
        /// the control's range must stay within a byte. The field and the X offset register copy
        /// get the same value.
        /// </summary>
        private void nOffsetX_ValueChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            OffsetX = (byte)nOffsetX.Value;
            CRegisterVariable_BMA220.Temp_OFFSET_X_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_X_REG,
                MemoryVariable.OffsetX, (byte)nOffsetX.Value);
            UpdateUI();
        }

        /// <summary>
        /// Same as the X offset, for the Y axis and its own register copy.
        /// </summary>
        private void nOffsetY_ValueChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            OffsetY = (byte)nOffsetY.Value;
            CRegisterVariable_BMA220.Temp_OFFSET_Y_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_Y_REG,
                MemoryVariable.OffsetY, (byte)nOffsetY.Value);
            UpdateUI();
        }

        /// <summary>
        /// Same as the X offset, for the Z axis and its own register copy.
        /// </summary>
        private void nOffsetZ_ValueChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            OffsetZ = (byte)nOffsetZ.Value;
            CRegisterVariable_BMA220.Temp_OFFSET_Z_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_Z_REG,
                MemoryVariable.OffsetZ, (byte)nOffsetZ.Value);
            UpdateUI();
        }

        /// <summary>
        /// The three target handlers and the cut-off handler all write fields of
        /// Temp_OFFSET_TARGET_REG, so each merge keeps the fields the others set.
        /// </summary>
        private void nOffsetTargetX_ValueChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            Offset_TargetX = (byte)nOffsetTargetX.Value;
            CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG,
                MemoryVariable.Offset_TargetX, (byte)nOffsetTargetX.Value);
            UpdateUI();
        }

        /// <summary>
        /// Same as the X target, for the Y axis field of the shared target register.
        /// </summary>
        private void nOffsetTargetY_ValueChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            Offset_TargetY = (byte)nOffsetTargetY.Value;
            CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG,
                MemoryVariable.Offset_TargetY, (byte)nOffsetTargetY.Value);
            UpdateUI();
        }

        /// <summary>
        /// Same as the X target, for the Z axis field of the shared target register.
        /// </summary>
        private void nOffsetTargetZ_ValueChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            Offset_TargetZ = (byte)nOffsetTargetZ.Value;
            CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG,
                MemoryVariable.Offset_TargetZ, (byte)nOffsetTargetZ.Value);
            UpdateUI();
        }

        /// <summary>
        /// Stores the trigger code in Temp_CAL_HP_REG. It calls UpdateUI2 as well because the
        /// trigger axis text is derived from the code.
        /// </summary>
        private void nCalTrigger_ValueChanged(object sender, EventArgs e) {
            if (bManuallyChanged)
                return;

            CalTrigger = (byte)nCalTrigger.Value;
            CRegisterVariable_BMA220.Temp_CAL_HP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_CAL_HP_REG,
                MemoryVariable.Cal_Trigger, (byte)nCalTrigger.Value);
            UpdateUI();
            UpdateUI2();
        }
    }
}
