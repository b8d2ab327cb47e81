/*
 * Keeps a set of cached sensor register fields and the controls on this form in step, in both
 * directions. UpdateUI2 copies the fields into numeric boxes, check boxes and read-only text
 * boxes, and turns coded values into readable labels. The control event handlers work the other
 * way: each one merges the new value into a temporary register copy through
 * MemoryVariable.SetParamValue, stores it in the matching field and refreshes the form. The
 * handlers share the bManuallyChanged flag with UpdateUI2, so they ignore the change events that
 * UpdateUI2 raises itself. m_ChangeBWRangeSettings decodes the range, bandwidth, filter and RC
 * codes and then calls m_SetSamplingRate, whose sample period the handlers use to recompute
 * durations in milliseconds.
 */
#region

using System;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA120 : Form
    {
        /// <summary>
        /// Copies every cached field into its control and refreshes the derived label and unit text
        /// boxes. It reads only the fields, never the controls, so callers must store new values in
        /// the fields before calling it. The millisecond and milli-g values it shows are not
        /// computed here; the event handlers work them out beforehand.
        /// </summary>
        public void UpdateUI2()
        {
            // Raised first so that every ValueChanged and CheckedChanged handler below returns at
            // once while the controls are being set. Without it, each assignment would write the
            // same value back into the temporary registers and call UpdateUI2 again from inside
            // itself.
            bManuallyChanged = true;

            // The X2 format gives at least two hexadecimal digits, so an ID of 0x5 shows as "05".
            txtChipID.Text = string.Format("{0:X2}", ChipID).ToUpper();
            txtRevID.Text = string.Format("{0:X2}", Rev_ID).ToUpper();
            txtAccX.Text = Convert.ToString(ACCX);
            txtAccY.Text = Convert.ToString(ACCY);
            txtAccZ.Text = Convert.ToString(ACCZ);


            // Assigning NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies
            // outside the control's Minimum and Maximum, so each field must fit the limits set on
            // its control.
            nHGHysteresis.Value = HG_Hysteresis;
            nHGDuration.Value = HG_Duration;
            nLGThreshold.Value = LG_Threshold;
            nHGThreshold.Value = HG_Threshold;
            nLGHysteresis.Value = LG_Hysteresis;
            nLGDuration.Value = LG_Duration;
            nLatchDur.Value = Latch_dur;
            nCalTrigger.Value = CalTrigger;
            nRange.Value = Range;
            nBandwidth.Value = BandWidth;
            nSCFilter.Value = SC_Filter;
            nSleepDuration.Value = Sleep_Dur;

            // Each flag field maps to a check box in the same way: only the value 1 checks it, and
            // 0 or any other value unchecks it.
            if (TT_filter == 1)
            {
                chkTTFilt.Checked = true;
            }
            else
            {
                chkTTFilt.Checked = false;
            }
            nTapSensingThr.Value = TipTap_Threshold;
            nTapSensingDur.Value = TipTap_Duration;

            if (Ex_Orient == 1)
            {
                chkOrientEx.Checked = true;
            }
            else
            {
                chkOrientEx.Checked = false;
            }

            if (Slope_Filter == 1)
            {
                chkSlopeFilt.Checked = true;
            }
            else
            {
                chkSlopeFilt.Checked = false;
            }

            nSlopethr.Value = Slope_Threshold;
            nSlopeDur.Value = Slope_Duration;
            nOrientBlocking.Value = Orient_Blocking;

            nTapSensingSamples.Value = TT_sample;
            if (En_Data == 1)
            {
                chkEnData.Checked = true;
            }
            else
            {
                chkEnData.Checked = false;
            }

            if (En_Orient == 1)
            {
                chkEnOrient.Checked = true;
            }
            else
            {
                chkEnOrient.Checked = false;
            }

            if (En_slopeX == 1)
            {
                chkEnSlopeX.Checked = true;
            }
            else
            {
                chkEnSlopeX.Checked = false;
            }

            if (En_slopeY == 1)
            {
                chkEnSlopeY.Checked = true;
            }
            else
            {
                chkEnSlopeY.Checked = false;
            }

            if (En_slopeZ == 1)
            {
                chkEnSlopeZ.Checked = true;
            }
            else
            {
                chkEnSlopeZ.Checked = false;
            }

            if (En_TTX == 1)
            {
                chkEnTTX.Checked = true;
            }
            else
            {
                chkEnTTX.Checked = false;
            }

            if (En_TTY == 1)
            {
                chkEnTTY.Checked = true;
            }
            else
            {
                chkEnTTY.Checked = false;
            }

            if (En_TTZ == 1)
            {
                chkEnTTZ.Checked = true;
            }
            else
            {
                chkEnTTZ.Checked = false;
            }

            if (Reset_Int == 1)
            {
                chkResetInt.Checked = true;
            }
            else
            {
                chkResetInt.Checked = false;
            }

            if (En_Low == 1)
            {
                chkEnLow.Checked = true;
            }
            else
            {
                chkEnLow.Checked = false;
            }

            if (En_high_X == 1)
            {
                chkEnHighX.Checked = true;
            }
            else
            {
                chkEnHighX.Checked = false;
            }

            if (En_high_Y == 1)
            {
                chkEnHighY.Checked = true;
            }
            else
            {
                chkEnHighY.Checked = false;
            }

            if (En_high_Z == 1)
            {
                chkEnHighZ.Checked = true;
            }
            else
            {
                chkEnHighZ.Checked = false;
            }

            if (En_Sleep == 1)
            {
                chkSleepEn.Checked = true;
            }
            else
            {
                chkSleepEn.Checked = false;
            }

            if (En_ChannelX == 1)
            {
                chkEnChannelX.Checked = true;
            }
            else
            {
                chkEnChannelX.Checked = false;
            }
            if (En_ChannelY == 1)
            {
                chkEnChannelY.Checked = true;
            }
            else
            {
                chkEnChannelY.Checked = false;
            }
            if (En_ChannelZ == 1)
            {
                chkEnChannelZ.Checked = true;
            }
            else
            {
                chkEnChannelZ.Checked = false;
            }

            if (SerialHighBW == 1)
            {
                chkSerialHighBW.Checked = true;
            }
            else
            {
                chkSerialHighBW.Checked = false;
            }

            if (En_RCFilter == 1)
            {
                chkRCFiltEn.Checked = true;
            }
            else
            {
                chkRCFiltEn.Checked = false;
            }
            if (sbist_sign == 1)
            {
                chkSBistSign.Checked = true;
            }
            else
            {
                chkSBistSign.Checked = false;
            }
            if (Cal_Rdy == 1)
            {
                chkCalRdy.Checked = true;
            }
            else
            {
                chkCalRdy.Checked = false;
            }
            if (Offset_Reset == 1)
            {
                chkOffsetReset.Checked = true;
            }
            else
            {
                chkOffsetReset.Checked = false;
            }

            if (HP_X_enable == 1)
            {
                chkHpXEn.Checked = true;
            }
            else
            {
                chkHpXEn.Checked = false;
            }
            if (HP_Y_enable == 1)
            {
                chkHpYEn.Checked = true;
            }
            else
            {
                chkHpYEn.Checked = false;
            }
            if (HP_Z_enable == 1)
            {
                chkHpZEn.Checked = true;
            }
            else
            {
                chkHpZEn.Checked = false;
            }
            if (Cut_Off == 1)
            {
                chkCutOff.Checked = true;
            }
            else
            {
                chkCutOff.Checked = false;
            }

            nOffsetTargetX.Value = Offset_TargetX;
            nOffsetTargetY.Value = Offset_TargetY;
            nOffsetTargetZ.Value = Offset_TargetZ;
            nOffsetX.Value = OffsetX;
            nOffsetY.Value = OffsetY;
            nOffsetZ.Value = OffsetZ;
            if (SPI3 == 1)
            {
                chkSPI3.Checked = true;
            }
            else
            {
                chkSPI3.Checked = false;
            }
            // Manual calibration and automatic calibration use different controls. Each branch
            // turns one group on and the other group off, so the form never offers both at the
            // same time.
            if (Cal_Manual == 1)
            {
                chkCalManual.Checked = true;
                // Manual mode: the raw offset boxes and their labels can be edited.
                nOffsetX.Enabled = true;
                nOffsetY.Enabled = true;
                nOffsetZ.Enabled = true;
                lblOffsetX.Enabled = true;
                lblOffsetY.Enabled = true;
                lblOffsetZ.Enabled = true;

                // In manual mode the offset targets and the calibration trigger have no effect, so
                // they are greyed out.
                nOffsetTargetX.Enabled = false;
                nOffsetTargetY.Enabled = false;
                nOffsetTargetZ.Enabled = false;
                nCalTrigger.Enabled = false;
                lblOffsetTargetX.Enabled = false;
                lblOffsetTargetY.Enabled = false;
                lblOffsetTargetZ.Enabled = false;
                lblCalTrigger.Enabled = false;
            }
            else
            {
                // Automatic mode is the reverse: raw offsets are locked, and the targets and
                // trigger become editable.
                chkCalManual.Checked = false;
                nOffsetX.Enabled = false;
                nOffsetY.Enabled = false;
                nOffsetZ.Enabled = false;
                lblOffsetX.Enabled = false;
                lblOffsetY.Enabled = false;
                lblOffsetZ.Enabled = false;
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
            {
                chkWDT_To_En.Checked = true;
            }
            else
            {
                chkWDT_To_En.Checked = false;
            }
            if (WDT_TO_Sel == 1)
            {
                chkWDT_To_Sel.Checked = true;
            }
            else
            {
                chkWDT_To_Sel.Checked = false;
            }
            if (Tip_en == 1)
            {
                chkTipEn.Checked = true;
            }
            else
            {
                chkTipEn.Checked = false;
            }

            #region Display Values

            // Each switch below turns a register code into display text. A code with no case
            // leaves the V_str field at the value it had before, so the text box keeps showing the
            // previous label and is not cleared.
            switch (BandWidth)
            {
                // Bandwidth code 0 means automatic; m_SetSamplingRate then takes the frequency
                // from the SC filter code.
                case 0:
                    V_strBandwidth = "Auto";
                    break;
                case 1:
                    V_strBandwidth = "500 Hz";
                    break;
                case 2:
                    V_strBandwidth = "400 Hz";
                    break;
                case 3:
                    V_strBandwidth = "200 Hz";
                    break;
                case 4:
                    V_strBandwidth = "40 Hz";
                    break;
                case 5:
                    V_strBandwidth = "30 Hz";
                    break;
                case 6:
                    V_strBandwidth = "20 Hz";
                    break;
                case 7:
                    V_strBandwidth = "10 Hz";
                    break;
            }

            switch (Range)
            {
                // Range codes 0 to 3 double the full scale at each step: 0 gives ±2 g and 3 gives
                // ±16 g. m_ChangeBWRangeSettings uses the same table for byGRange.
                case 0:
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

            switch (Sleep_Dur)
            {
                case 0:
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

            // Codes 0 to 5 match the six SC filter enum values used by m_ChangeBWRangeSettings.
            switch (SC_Filter)
            {
                case 0:
                    V_strSCFilterConfig = "1000 Hz";
                    break;
                case 1:
                    V_strSCFilterConfig = "600 Hz";
                    break;
                case 2:
                    V_strSCFilterConfig = "250 Hz";
                    break;
                case 3:
                    V_strSCFilterConfig = "150 Hz";
                    break;
                case 4:
                    V_strSCFilterConfig = "75 Hz";
                    break;
                case 5:
                    V_strSCFilterConfig = "50 Hz";
                    break;
                // Codes 6 and 7 have no frequency; m_ChangeBWRangeSettings leaves eSCfilter
                // unchanged for them.
                case 6:
                    V_strSCFilterConfig = "Invalid Code";
                    break;
                case 7:
                    V_strSCFilterConfig = "Invalid Code";
                    break;
            }

            // Codes 4 to 7 repeat the labels of 0 to 3, so only the two low bits choose the axis.
            // For example, code 6 shows "Y axis", the same as code 2.
            switch (CalTrigger)
            {
                case 0:
                    V_strCalTrigger = "No axis";
                    break;
                case 1:
                    V_strCalTrigger = "X axis";
                    break;
                case 2:
                    V_strCalTrigger = "Y axis";
                    break;
                case 3:
                    V_strCalTrigger = "Z axis";
                    break;
                case 4:
                    V_strCalTrigger = "No axis";
                    break;
                case 5:
                    V_strCalTrigger = "X axis";
                    break;
                case 6:
                    V_strCalTrigger = "Y axis";
                    break;
                case 7:
                    V_strCalTrigger = "Z axis";
                    break;
            }

            // Orientation blocking codes 0 to 3 give increasingly strict conditions before an
            // orientation interrupt is allowed.
            switch (Orient_Blocking)
            {
                case 0:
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

            // Latch code 0 means no latching and code 7 means infinite. Codes 1 to 6 double each
            // time, from 0.25 s up to 8 s.
            switch (Latch_dur)
            {
                case 0:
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

            // The slope duration code is the number of consecutive samples minus one, so code 3
            // means 4 samples.
            switch (Slope_Duration)
            {
                case 0:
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

            // The steps in this table are not even: for example, code 3 is 75 ms and code 4 is 125
            // ms. The text comes from this table and is not calculated.
            switch (TipTap_Duration)
            {
                case 0:
                    V_strTapSensingDuration = "12.5 ms";
                    break;
                case 1:
                    V_strTapSensingDuration = "25 ms";
                    break;
                case 2:
                    V_strTapSensingDuration = "50 ms";
                    break;
                case 3:
                    V_strTapSensingDuration = "75 ms";
                    break;
                case 4:
                    V_strTapSensingDuration = "125 ms";
                    break;
                case 5:
                    V_strTapSensingDuration = "250 ms";
                    break;
                case 6:
                    V_strTapSensingDuration = "375 ms";
                    break;
                case 7:
                    V_strTapSensingDuration = "500 ms";
                    break;
            }

            // The tap sample count doubles with each code: 2 samples to the power of (code plus
            // one), so code 2 gives 8 samples.
            switch (TT_sample)
            {
                case 0:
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

            // The label is passed as the format string itself. It is copied unchanged only while
            // the label contains no brace characters.
            txtBandwidth_Hz.Text = string.Format(CultureInfo.InvariantCulture, V_strBandwidth);
            txtRange_g.Text = string.Format(CultureInfo.InvariantCulture, V_strGRange);
            txtSleepDuration_Ms.Text = string.Format(CultureInfo.InvariantCulture, V_strSleepDuration);
            txtSCFilter_Hz.Text = string.Format(CultureInfo.InvariantCulture, V_strSCFilterConfig);
            txtCalTrigger_Axis.Text = string.Format(CultureInfo.InvariantCulture, V_strCalTrigger);
            txtOrientationBlocking.Text = string.Format(CultureInfo.InvariantCulture, V_strOrientBlocking);
            txtLatchDur_Intr.Text = string.Format(CultureInfo.InvariantCulture, V_strLatchDuration);
            txtSlopeDur_Intr.Text = string.Format(CultureInfo.InvariantCulture, V_strSlopeDuration);
            txtTapSensingDur_Ms.Text = string.Format(CultureInfo.InvariantCulture, V_strTapSensingDuration);
            txtTapSensingSamples.Text = string.Format(CultureInfo.InvariantCulture, V_strTapSensingSamples);

            // The threshold and hysteresis values are already in milli-g, worked out by
            // nRange_ValueChanged. F0 prints them with no decimals, followed by " mg " with a
            // trailing space.
            txtLGThreshold_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iLGThresholdInMg) +
                                     " mg ";
            // Durations keep two decimals, because the sample period can be a fraction of a
            // millisecond. For example, 20 samples at a 2.5 ms period shows "50.00 ms ".
            txtLGDuration_Ms.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dLGDurationInMs) + " ms ";
            txtLGHysteresis_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iLGHysteresisInMg) +
                                      " mg ";
            txtHGThreshold_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iHGThresholdInMg) +
                                     " mg ";
            txtHGDuration_Ms.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dHGDurationInMs) + " ms ";
            txtHGHysteresis_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iHGHysteresisInMg) +
                                      " mg ";
            txtSlopeThr_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iSlopeThresholdInMg) +
                                  " mg ";
            txtTapSensingThr_Mg.Text = string.Format(CultureInfo.InvariantCulture, "{0:F0}", iTipTapThresholdInMg) +
                                       " mg ";
            #endregion

            // Cleared last so that user edits reach the handlers again. If any assignment above
            // throws, this line is skipped, the flag stays true and every handler keeps returning
            // early.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Decodes the current Range, BandWidth, SC_Filter and En_RCFilter fields into the working
        /// values byGRange, e_Bandwidth_sxr, eSCfilter and bRCFilterEnable. It then recomputes the
        /// sample period from them. Callers must update the coded fields first.
        /// </summary>
        private void m_ChangeBWRangeSettings()
        {
            #region Get Range settings

            // Converts the range code into the full scale in g. The threshold formulas in
            // nRange_ValueChanged use this result, for example code 1 gives 4. A code above 3
            // leaves byGRange unchanged.
            switch (Range)
            {
                case 0:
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

            #endregion
            #region Get Bandwidth settings

            // Each bandwidth code 0 to 7 selects the enum member with the same meaning as the
            // label in UpdateUI2. Other codes leave e_Bandwidth_sxr as it was.
            switch (BandWidth)
            {
                case 0:
                    e_Bandwidth_sxr = CBMA120.te_BMA120Bandwidth.BW_AUTO;
                    break;
                case 1:
                    e_Bandwidth_sxr = CBMA120.te_BMA120Bandwidth.BW500;
                    break;
                case 2:
                    e_Bandwidth_sxr = CBMA120.te_BMA120Bandwidth.BW400;
                    break;
                case 3:
                    e_Bandwidth_sxr = CBMA120.te_BMA120Bandwidth.BW200;
                    break;
                case 4:
                    e_Bandwidth_sxr = CBMA120.te_BMA120Bandwidth.BW40;
                    break;
                case 5:
                    e_Bandwidth_sxr = CBMA120.te_BMA120Bandwidth.BW30;
                    break;
                case 6:
                    e_Bandwidth_sxr = CBMA120.te_BMA120Bandwidth.BW20;
                    break;
                case 7:
                    e_Bandwidth_sxr = CBMA120.te_BMA120Bandwidth.BW10;
                    break;
            }

            #endregion
            #region Get Sample Frequency settings

            // Only codes 0 to 5 have an enum value. Codes 6 and 7, which UpdateUI2 labels as
            // invalid, leave eSCfilter at its previous value.
            switch (SC_Filter)
            {
                case 0:
                    eSCfilter = CBMA120.te_BMA120SCFilter.SC_1000;
                    break;
                case 1:
                    eSCfilter = CBMA120.te_BMA120SCFilter.SC_600;
                    break;
                case 2:
                    eSCfilter = CBMA120.te_BMA120SCFilter.SC_250;
                    break;
                case 3:
                    eSCfilter = CBMA120.te_BMA120SCFilter.SC_150;
                    break;
                case 4:
                    eSCfilter = CBMA120.te_BMA120SCFilter.SC_75;
                    break;
                case 5:
                    eSCfilter = CBMA120.te_BMA120SCFilter.SC_50;
                    break;
            }

            #endregion

            // Any value other than 1 counts as RC filter disabled, which matches the check box
            // rule in UpdateUI2.
            if (En_RCFilter == 1)
                bRCFilterEnable = true;
            else
                bRCFilterEnable = false;
            // Called last because it reads all four working values set above. Calling it earlier
            // would produce a sample period from outdated settings.
            m_SetSamplingRate();
        }

        /// <summary>
        /// Chooses the effective bandwidth iActualBW in Hz and derives the sample period
        /// dSamplingRateInMs from it. The duration conversions in the event handlers multiply by
        /// this period.
        /// </summary>
        private void m_SetSamplingRate()
        {
            // The bandwidth code and the RC filter only take effect for the SPI and I2C
            // interfaces. Every other interface forces 1000 Hz, so the sample period is always 0.5
            // ms.
            if ((e_SensorInterface == CBMA120.te_BMA120Interface.SPI) || (e_SensorInterface == CBMA120.te_BMA120Interface.I2C))
            {
                // With the RC filter on, the bandwidth code decides the frequency. With it off,
                // the bandwidth code is ignored entirely.
                if (bRCFilterEnable != false)
                {
                    switch (e_Bandwidth_sxr)
                    {
                        // Automatic bandwidth uses the SC filter frequency, the same value the
                        // RC-off branch below picks.
                        case CBMA120.te_BMA120Bandwidth.BW_AUTO:
                        {
                            switch (eSCfilter)
                            {
                                case CBMA120.te_BMA120SCFilter.SC_1000:
                                    iActualBW = 1000;
                                    break;
                                case CBMA120.te_BMA120SCFilter.SC_600:
                                    iActualBW = 600;
                                    break;
                                case CBMA120.te_BMA120SCFilter.SC_250:
                                    iActualBW = 250;
                                    break;
                                case CBMA120.te_BMA120SCFilter.SC_150:
                                    iActualBW = 150;
                                    break;
                                case CBMA120.te_BMA120SCFilter.SC_75:
                                    iActualBW = 75;
                                    break;
                                case CBMA120.te_BMA120SCFilter.SC_50:
                                    iActualBW = 50;
                                    break;
                            };
                        }; break;

                        case CBMA120.te_BMA120Bandwidth.BW500:
                            iActualBW = 500;
                            break;
                        case CBMA120.te_BMA120Bandwidth.BW400:
                            iActualBW = 400;
                            break;
                        case CBMA120.te_BMA120Bandwidth.BW200:
                            iActualBW = 200;
                            break;
                        case CBMA120.te_BMA120Bandwidth.BW40:
                            iActualBW = 40;
                            break;
                        case CBMA120.te_BMA120Bandwidth.BW30:
                            iActualBW = 30;
                            break;
                        case CBMA120.te_BMA120Bandwidth.BW20:
                            iActualBW = 20;
                            break;
                        case CBMA120.te_BMA120Bandwidth.BW10:
                            iActualBW = 10;
                            break;
                    };
                }
                else
                {
                    // RC filter off: the SC filter frequency alone sets the bandwidth, so changing
                    // the bandwidth box changes nothing here.
                    switch (eSCfilter)
                    {
                        case CBMA120.te_BMA120SCFilter.SC_1000:
                            iActualBW = 1000;
                            break;
                        case CBMA120.te_BMA120SCFilter.SC_600:
                            iActualBW = 600;
                            break;
                        case CBMA120.te_BMA120SCFilter.SC_250:
                            iActualBW = 250;
                            break;
                        case CBMA120.te_BMA120SCFilter.SC_150:
                            iActualBW = 150;
                            break;
                        case CBMA120.te_BMA120SCFilter.SC_75:
                            iActualBW = 75;
                            break;
                        case CBMA120.te_BMA120SCFilter.SC_50:
                            iActualBW = 50;
                            break;
                    }
                }
            }
            else
            {
                iActualBW = 1000;
            }
            // The period is half of one cycle at iActualBW, in milliseconds: 1000 / (2 ×
            // bandwidth). For example, 200 Hz gives 1 / 400 × 1000 = 2.5 ms, and 10 Hz gives 50
            // ms.
            dSamplingRateInMs = (1 / (double)(2 * iActualBW)) * 1000.0;
        }
        #region Form Events

        /// <summary>
        /// Fills the form when it opens. It then enables or disables the editing controls to match
        /// the operating mode held in eOpMode.
        /// </summary>
        private void cMemoryMap_BMA120_Load(object sender, EventArgs e)
        {
            // Load Data and update UI
            UpdateUI();
            // UpdateUI2 runs after UpdateUI and sets bManuallyChanged itself, so loading the form
            // does not write anything back to the registers.
            UpdateUI2();

            // Setup controls based on mode currently in.
            if ((eOpMode == OpMode.NormalPower) || (eOpMode == OpMode.Sleep))
            {
                // Normal power and sleep modes both allow editing.
                EnableControls();
            }
            else if (eOpMode == OpMode.Suspend)
            {
                // Suspend mode locks the controls. Any other mode leaves the controls in the state
                // they already have.
                DisableControls();
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// The bandwidth code changes the sample period, so both millisecond durations are
        /// recomputed before the form is refreshed.
        /// </summary>
        private void nBandwidth_ValueChanged(object sender, EventArgs e)
        {
            // Ignores the events raised while UpdateUI2 is filling the controls; only user edits
            // go past this line.
            if (bManuallyChanged) return;
            // Merges the new code into the temporary bandwidth register copy through SetParamValue
            // and keeps the result. Its other settings, such as the SC filter code and the RC
            // flag, are written through the same register.
            CRegisterVariable_BMA120.Temp_BANDWIDTH_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA120.Temp_BANDWIDTH_REG, MemoryVariable.Bandwidth,
                (byte) nBandwidth.Value);
            // The field must hold the new code before m_ChangeBWRangeSettings runs, because that
            // method decodes from the field, not from the control.
            BandWidth = (byte) nBandwidth.Value;
            m_ChangeBWRangeSettings();
            // Durations are stored as sample counts. For example, LG_Duration 20 at a 2.5 ms
            // period gives 50 ms.
            dLGDurationInMs = LG_Duration*dSamplingRateInMs;
            dHGDurationInMs = HG_Duration*dSamplingRateInMs;
            // Refreshing from the fields redisplays the new bandwidth label and the recomputed
            // durations.
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// A new range rescales every acceleration threshold and hysteresis value into milli-g.
        /// These are the values UpdateUI2 shows.
        /// </summary>
        private void nRange_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA120.Temp_ST_G_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA120.Temp_ST_G_REG, MemoryVariable.Range,
                (byte) nRange.Value);
            // Stored before decoding so that byGRange matches the new code.
            Range = (byte) nRange.Value;
            m_ChangeBWRangeSettings();
            // Each step of a threshold code is range / 16 g. For example, LG_Threshold 8 at ±4 g
            // gives 8 × 4 / 16 × 1000 = 2000 mg. The int cast drops any fraction.
            iLGThresholdInMg = (int) (LG_Threshold*byGRange/16.0*1000);
            iHGThresholdInMg = (int) (HG_Threshold*byGRange/16.0*1000);
            // The slope threshold uses steps half as large, range / 32 g. For example, code 8 at
            // ±4 g gives 1000 mg.
            iSlopeThresholdInMg = (int) (Slope_Threshold*byGRange/32.0*1000);
            iTipTapThresholdInMg = (int) (TipTap_Threshold*byGRange/16.0*1000);
            iLGHysteresisInMg = (int) (LG_Hysteresis*byGRange/16.0*1000);
            iHGHysteresisInMg = (int) (HG_Hysteresis*byGRange/16.0*1000);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// The sleep duration affects only its own label, so no derived value is recomputed here.
        /// </summary>
        private void nSleepDuration_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The field is set before the register merge, which is the reverse of the bandwidth
            // handler. Both use the same control value, so the order does not change the result.
            Sleep_Dur = (byte) nSleepDuration.Value;
            CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Sleep_Dur,
                (byte) nSleepDuration.Value);
            UpdateUI();
            UpdateUI2();
        }

        #endregion

        /// <summary>
        /// The SC filter code decides the sample period whenever the RC filter is off or the
        /// bandwidth is automatic. The durations are therefore recomputed, just as they are for a
        /// bandwidth change.
        /// </summary>
        private void nSCFilter_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            CRegisterVariable_BMA120.Temp_BANDWIDTH_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA120.Temp_BANDWIDTH_REG, MemoryVariable.Config_SCFilter,
                (byte) nSCFilter.Value);
            SC_Filter = (byte) nSCFilter.Value;
            // Decoding reads SC_Filter, so the field is assigned first. For codes 6 and 7 the
            // previous eSCfilter stays in effect.
            m_ChangeBWRangeSettings();
            dLGDurationInMs = LG_Duration*dSamplingRateInMs;
            dHGDurationInMs = HG_Duration*dSamplingRateInMs;
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stores the check box state as 1 or 0 and merges it into the temporary sleep and channel
        /// register.
        /// </summary>
        private void chkSleepEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (chkSleepEn.Checked)
                En_Sleep = 1;
            else
                En_Sleep = 0;

            // This register copy also holds the sleep duration and the three channel enables.
            // SetParamValue receives the whole copy so that only the named parameter changes.
            CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_Sleep,
                En_Sleep);
            // Only UpdateUI is rerun. The check box already shows the new state, and nothing that
            // UpdateUI2 derives depends on En_Sleep.
            UpdateUI();
        }

        /// <summary>
        /// Same pattern as the sleep flag, for the X channel enable in the shared sleep and channel
        /// register.
        /// </summary>
        private void chkEnChannelX_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (chkEnChannelX.Checked)
                En_ChannelX = 1;
            else
                En_ChannelX = 0;

            CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_ChX,
                En_ChannelX);
            UpdateUI();
        }

        /// <summary>
        /// Same pattern for the Y channel enable.
        /// </summary>
        private void chkEnChannelY_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (chkEnChannelY.Checked)
                En_ChannelY = 1;
            else
                En_ChannelY = 0;

            CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_ChY,
                En_ChannelY);
            UpdateUI();
        }

        /// <summary>
        /// Same pattern for the Z channel enable.
        /// </summary>
        private void chkEnChannelZ_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (chkEnChannelZ.Checked)
                En_ChannelZ = 1;
            else
                En_ChannelZ = 0;

            CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_ChZ,
                En_ChannelZ);
            UpdateUI();
        }

        /// <summary>
        /// Writes the serial high-bandwidth flag into the bandwidth register copy. No derived value
        /// in this class depends on it, so the durations are left as they are.
        /// </summary>
        private void chkSerialHighBW_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (chkSerialHighBW.Checked)
                SerialHighBW = 1;
            else
                SerialHighBW = 0;

            CRegisterVariable_BMA120.Temp_BANDWIDTH_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA120.Temp_BANDWIDTH_REG, MemoryVariable.Serial_BWHigh,
                SerialHighBW);
            UpdateUI();
        }

        /// <summary>
        /// The RC filter flag decides whether the bandwidth code or the SC filter code sets the
        /// sample period. It is the only check box here that forces a recalculation and a call to
        /// UpdateUI2.
        /// </summary>
        private void chkRCFiltEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (chkRCFiltEn.Checked)
                En_RCFilter = 1;
            else
                En_RCFilter = 0;

            CRegisterVariable_BMA120.Temp_BANDWIDTH_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA120.Temp_BANDWIDTH_REG, MemoryVariable.Enable_RCFilter,
                En_RCFilter);
            // Must come after En_RCFilter is updated, because m_ChangeBWRangeSettings reads that
            // field to set bRCFilterEnable.
            m_ChangeBWRangeSettings();
            dLGDurationInMs = LG_Duration*dSamplingRateInMs;
            dHGDurationInMs = HG_Duration*dSamplingRateInMs;
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stores the cut-off flag as 1 or 0 in the temporary offset target register. That register
        /// copy is separate from the bandwidth and sleep registers used above.
        /// </summary>
        private void chkCutOff_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (chkCutOff.Checked)
                Cut_Off = 1;
            else
                Cut_Off = 0;

            // Only the cut-off parameter of the offset target register is replaced. No sample
            // period or threshold depends on it, so no recalculation follows.
            CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(
                CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG, MemoryVariable.CutOff, Cut_Off);

            UpdateUI();
        }
    }
}
