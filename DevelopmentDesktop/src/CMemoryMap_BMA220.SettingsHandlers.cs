/*
 * Event handlers for a register-settings form that edits staged copies of the device's register
 * image and exchanges that image with the device through the owner form, cast to CBMA220. Each
 * settings control writes one field into a staged CRegisterVariable_BMA220.Temp_* byte with
 * MemoryVariable.SetParamValue, keeps a matching cached field, and for thresholds and durations
 * recomputes a value in mg or ms before refreshing the UI. Register-tab spinners replace a whole
 * staged byte and then run ConvertReg2Interpreted, so both tabs edit the same staged bytes.
 * Nothing reaches the device until Write Image, except the Cal_Manual bit, which is written and
 * read back at once. Every handler returns early while bManuallyChanged is set, which lets code
 * change control values without re-entering these handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA220 : Form
    {

        /// <summary>
        /// Operating mode read back from the device; the explicit values 0..2 fix the enum's
        /// integer form, and Read/Write Image use it to choose between EnableControls and
        /// DisableControls.
        /// </summary>
        private enum OpMode : int { NormalPower = 0, Sleep = 1, Suspend = 2 }; //Possible Value of eOpMode

        #region Changed Events

        /// <summary>
        /// Stages the Enable_HPX field of Temp_CAL_HP_REG. Enable_HPY, Enable_HPZ and HP_reset
        /// share that staged byte, and each handler passes the whole byte through SetParamValue so
        /// the sibling fields keep their values. The guard skips the work when the checkbox was set
        /// from code.
        /// </summary>
        private void chkHpXEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHpXEn.Checked) HP_X_enable = 1; else HP_X_enable = 0;
            CRegisterVariable_BMA220.Temp_CAL_HP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_CAL_HP_REG, MemoryVariable.Enable_HPX, HP_X_enable);
            UpdateUI();
        }

        /// <summary>
        /// Same pattern as the X handler, for Enable_HPY in Temp_CAL_HP_REG.
        /// </summary>
        private void chkHpYEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHpYEn.Checked) HP_Y_enable = 1; else HP_Y_enable = 0;
            CRegisterVariable_BMA220.Temp_CAL_HP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_CAL_HP_REG, MemoryVariable.Enable_HPY, HP_Y_enable);
            UpdateUI();
        }

        /// <summary>
        /// Same pattern, for Enable_HPZ in Temp_CAL_HP_REG.
        /// </summary>
        private void chkHpZEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHpZEn.Checked) HP_Z_enable = 1; else HP_Z_enable = 0;
            CRegisterVariable_BMA220.Temp_CAL_HP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_CAL_HP_REG, MemoryVariable.Enable_HPZ, HP_Z_enable);
            UpdateUI();
        }

        /// <summary>
        /// Stages the HP_reset field of Temp_CAL_HP_REG from the checkbox; the device is not
        /// written until Write Image.
        /// </summary>
        private void chkOffsetReset_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkOffsetReset.Checked) Offset_Reset = 1; else Offset_Reset = 0;
            CRegisterVariable_BMA220.Temp_CAL_HP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_CAL_HP_REG, MemoryVariable.HP_reset, Offset_Reset);
            UpdateUI();
        }

        /// <summary>
        /// Stages LG_Threshold in Temp_LOW_HIGH_TH_REG, which also holds HG_Threshold. The
        /// decimal-to-byte cast throws OverflowException if the spinner value is outside 0..255 and
        /// drops any fraction.
        /// </summary>
        private void nLGThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_LOW_HIGH_TH_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_LOW_HIGH_TH_REG, MemoryVariable.LG_Threshold, (byte)(nLGThreshold.Value));
            LG_Threshold = (byte)(nLGThreshold.Value);
            // Converts the raw threshold to mg as raw * byGRange / 16 * 1000. For example, raw 4
            // with byGRange 2 gives 4 * 2 / 16 * 1000 = 500; the int cast truncates, so raw 3 with
            // byGRange 2 gives 375 exactly, and fractional results lose their fraction.
            iLGThresholdInMg = (int)(LG_Threshold * byGRange / 16.0 * 1000.0);
            // Numeric handlers call both UpdateUI and UpdateUI2, while the checkbox handlers call
            // only UpdateUI.
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages LG_Duration in Temp_LOW_HY_DUR_REG, which also holds LG_Hysteresis.
        /// </summary>
        private void nLGDuration_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_LOW_HY_DUR_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_LOW_HY_DUR_REG, MemoryVariable.LG_Duration, (byte)(nLGDuration.Value));
            LG_Duration = (byte)(nLGDuration.Value);
            // The duration in ms is the raw count times dSamplingRateInMs, so raw 5 with
            // dSamplingRateInMs 2.0 gives 10.0. It is computed from the sampling rate current at
            // this moment and is not recomputed here if that rate changes later.
            dLGDurationInMs = (LG_Duration) * dSamplingRateInMs;
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages LG_Hysteresis in the same Temp_LOW_HY_DUR_REG byte as LG_Duration and converts it
        /// to mg with the same /16 scale as the thresholds.
        /// </summary>
        private void nLGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_LOW_HY_DUR_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_LOW_HY_DUR_REG, MemoryVariable.LG_Hysteresis, (byte)(nLGHysteresis.Value));
            LG_Hysteresis = (byte)(nLGHysteresis.Value);
            iLGHysteresisInMg = (int)(LG_Hysteresis * byGRange / 16.0 * 1000.0);
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages Enable_Low in Temp_ENABLE_REG2, the byte also shared by Enable_HighX/Y/Z,
        /// Latch_Int and Reset_Int.
        /// </summary>
        private void chkEnLow_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnLow.Checked) En_Low = 1; else En_Low = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Enable_Low, En_Low);
            UpdateUI();
        }

        /// <summary>
        /// Stages HG_Threshold in Temp_LOW_HIGH_TH_REG beside LG_Threshold; the mg value uses the
        /// same raw * byGRange / 16 * 1000 formula.
        /// </summary>
        private void nHGThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_LOW_HIGH_TH_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_LOW_HIGH_TH_REG, MemoryVariable.HG_Threshold, (byte)(nHGThreshold.Value));
            HG_Threshold = (byte)(nHGThreshold.Value);
            iHGThresholdInMg = (int)(HG_Threshold * byGRange / 16.0 * 1000.0);
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages HG_Duration in Temp_HIGH_HY_DUR_REG, the byte also written by the register-tab
        /// spinner nReg05h.
        /// </summary>
        private void nHGDuration_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_HIGH_HY_DUR_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_HIGH_HY_DUR_REG, MemoryVariable.HG_Duration, (byte)(nHGDuration.Value));
            HG_Duration = (byte)(nHGDuration.Value);
            // Same ms derivation as the low-g duration: raw count times dSamplingRateInMs.
            dHGDurationInMs = (HG_Duration) * dSamplingRateInMs;
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages HG_Hysteresis in Temp_HIGH_HY_DUR_REG next to HG_Duration, with the /16 mg scale.
        /// </summary>
        private void nHGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_HIGH_HY_DUR_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_HIGH_HY_DUR_REG, MemoryVariable.HG_Hysteresis, (byte)(nHGHysteresis.Value));
            HG_Hysteresis = (byte)(nHGHysteresis.Value);
            iHGHysteresisInMg = (int)(HG_Hysteresis * byGRange / 16.0 * 1000.0);
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages Enable_HighX in Temp_ENABLE_REG2.
        /// </summary>
        private void chkEnHighX_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnHighX.Checked) En_high_X = 1; else En_high_X = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Enable_HighX, En_high_X);
            UpdateUI();
        }

        /// <summary>
        /// Stages Enable_HighY in Temp_ENABLE_REG2.
        /// </summary>
        private void chkEnHighYEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnHighY.Checked) En_high_Y = 1; else En_high_Y = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Enable_HighY, En_high_Y);
            UpdateUI();
        }

        /// <summary>
        /// Stages Enable_HighZ in Temp_ENABLE_REG2.
        /// </summary>
        private void chkEnHighZEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnHighZ.Checked) En_high_Z = 1; else En_high_Z = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Enable_HighZ, En_high_Z);
            UpdateUI();
        }

        /// <summary>
        /// Stages Orient_Blocking in Temp_ORIENT_BLOCK_REG, which it shares with TT_Sample and
        /// Tip_en. Here the cached field is set before the register and the others set it after;
        /// both read the spinner, so the order does not change the result.
        /// </summary>
        private void nOrientBlocking_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            Orient_Blocking = (byte)nOrientBlocking.Value;
            CRegisterVariable_BMA220.Temp_ORIENT_BLOCK_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ORIENT_BLOCK_REG, MemoryVariable.Orient_Blocking, (byte)(nOrientBlocking.Value));
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages EX_Orient in Temp_SLOPE_REG, so this orientation setting sits in the same staged
        /// byte as the slope threshold, duration and filter.
        /// </summary>
        private void chkOrientEx_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkOrientEx.Checked) Ex_Orient = 1; else Ex_Orient = 0;
            CRegisterVariable_BMA220.Temp_SLOPE_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_SLOPE_REG, MemoryVariable.EX_Orient, Ex_Orient);
            UpdateUI();
        }

        /// <summary>
        /// Stages Enable_Orient in Temp_ENABLE_REG1, the byte shared with Enable_Data,
        /// Enable_SlopeX/Y/Z and Enable_TTX/Y/Z.
        /// </summary>
        private void chkEnOrient_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnOrient.Checked) En_Orient = 1; else En_Orient = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_Orient, En_Orient);
            UpdateUI();
        }

        /// <summary>
        /// Stages the spinner value as the Latch_Int field of Temp_ENABLE_REG2 and keeps it in
        /// Latch_dur.
        /// </summary>
        private void nLatchDur_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            Latch_dur = (byte)(nLatchDur.Value);
            CRegisterVariable_BMA220.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Latch_Int, (byte)(nLatchDur.Value));
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages Reset_Int in Temp_ENABLE_REG2 from the checkbox state.
        /// </summary>
        private void chkResetInt_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkResetInt.Checked) Reset_Int = 1; else Reset_Int = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Reset_Int, Reset_Int);
            UpdateUI();
        }

        /// <summary>
        /// Stages Enable_Data in Temp_ENABLE_REG1.
        /// </summary>
        private void chkEnData_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnData.Checked) En_Data = 1; else En_Data = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_Data, En_Data);
            UpdateUI();
        }

        /// <summary>
        /// Stages Slope_Threshold in Temp_SLOPE_REG.
        /// </summary>
        private void nSlopethr_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_SLOPE_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_SLOPE_REG, MemoryVariable.Slope_Threshold, (byte)(nSlopethr.Value));
            Slope_Threshold = (byte)(nSlopethr.Value);
            // The slope threshold uses a /32 scale, half the step of the /16 fields: raw 4 with
            // byGRange 2 gives 4 * 2 / 32 * 1000 = 250 mg.
            iSlopeThresholdInMg = (int)(Slope_Threshold * byGRange / 32.0 * 1000.0);
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages Slope_Duration in Temp_SLOPE_REG; unlike the low-g and high-g durations, no ms
        /// value is derived here.
        /// </summary>
        private void nSlopeDur_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            Slope_Duration = (byte)nSlopeDur.Value;
            CRegisterVariable_BMA220.Temp_SLOPE_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_SLOPE_REG, MemoryVariable.Slope_Duration, (byte)(nSlopeDur.Value));
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages Enable_SlopeX in Temp_ENABLE_REG1.
        /// </summary>
        private void chkEnSlopeX_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnSlopeX.Checked) En_slopeX = 1; else En_slopeX = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeX, En_slopeX);
            UpdateUI();
        }

        /// <summary>
        /// Stages Enable_SlopeY in Temp_ENABLE_REG1.
        /// </summary>
        private void chkEnSlopeY_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnSlopeY.Checked) En_slopeY = 1; else En_slopeY = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeY, En_slopeY);
            UpdateUI();
        }

        /// <summary>
        /// Stages Enable_SlopeZ in Temp_ENABLE_REG1.
        /// </summary>
        private void chkEnSlopeZEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnSlopeZ.Checked) En_slopeZ = 1; else En_slopeZ = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeZ, En_slopeZ);
            UpdateUI();
        }

        /// <summary>
        /// Stages Slope_filter in Temp_SLOPE_REG.
        /// </summary>
        private void chkSlopeFilt_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkSlopeFilt.Checked) Slope_Filter = 1; else Slope_Filter = 0;
            CRegisterVariable_BMA220.Temp_SLOPE_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_SLOPE_REG, MemoryVariable.Slope_filter, Slope_Filter);
            UpdateUI();
        }

        /// <summary>
        /// Stages TT_Threshold in Temp_TIP_TAP_REG and derives its mg value with the /16 scale used
        /// by the low-g and high-g thresholds.
        /// </summary>
        private void nTapSensingThr_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_TIP_TAP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_TIP_TAP_REG, MemoryVariable.TT_Threshold, (byte)(nTapSensingThr.Value));
            TipTap_Threshold = (byte)(nTapSensingThr.Value);
            iTipTapThresholdInMg = (int)(TipTap_Threshold * byGRange / 16.0 * 1000.0);
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages TT_Duration in Temp_TIP_TAP_REG; no ms value is derived for it.
        /// </summary>
        private void nTapSensingDur_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            TipTap_Duration = (byte)(nTapSensingDur.Value);
            CRegisterVariable_BMA220.Temp_TIP_TAP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_TIP_TAP_REG, MemoryVariable.TT_Duration, (byte)(nTapSensingDur.Value));
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages TT_Sample in Temp_ORIENT_BLOCK_REG, not in Temp_TIP_TAP_REG, beside
        /// Orient_Blocking and Tip_en.
        /// </summary>
        private void nTapSensingSamples_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            TT_sample = (byte)nTapSensingSamples.Value;
            CRegisterVariable_BMA220.Temp_ORIENT_BLOCK_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ORIENT_BLOCK_REG, MemoryVariable.TT_Sample, (byte)(nTapSensingSamples.Value));
            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Stages Enable_TTX in Temp_ENABLE_REG1.
        /// </summary>
        private void chkEnTTX_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnTTX.Checked) En_TTX = 1; else En_TTX = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_TTX, En_TTX);
            UpdateUI();
        }

        /// <summary>
        /// Stages Enable_TTY in Temp_ENABLE_REG1.
        /// </summary>
        private void chkEnTTY_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnTTY.Checked) En_TTY = 1; else En_TTY = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_TTY, En_TTY);
            UpdateUI();
        }

        /// <summary>
        /// Stages Enable_TTZ in Temp_ENABLE_REG1.
        /// </summary>
        private void chkEnTTZ_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkEnTTZ.Checked) En_TTZ = 1; else En_TTZ = 0;
            CRegisterVariable_BMA220.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_TTZ, En_TTZ);
            UpdateUI();
        }

        /// <summary>
        /// Stages TT_Filter in Temp_TIP_TAP_REG.
        /// </summary>
        private void chkTTFilt_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkTTFilt.Checked) TT_filter = 1; else TT_filter = 0;
            CRegisterVariable_BMA220.Temp_TIP_TAP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_TIP_TAP_REG, MemoryVariable.TT_Filter, TT_filter);
            UpdateUI();
        }

        /// <summary>
        /// Stages Tip_en in Temp_ORIENT_BLOCK_REG.
        /// </summary>
        private void chkTipEn_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkTipEn.Checked) Tip_en = 1; else Tip_en = 0;
            CRegisterVariable_BMA220.Temp_ORIENT_BLOCK_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_ORIENT_BLOCK_REG, MemoryVariable.Tip_en, Tip_en);
            UpdateUI();
        }

        /// <summary>
        /// Unlike the other checkboxes, this one writes Cal_Manual to the device at once, reads it
        /// back, and treats the read-back value as authoritative for the checkbox, the enabled
        /// controls and the staged register.
        /// </summary>
        private void chkCalManual_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            byte byCalManual;
            if (chkCalManual.Checked)
            {
                byCalManual = 1;
            }
            else
            {
                byCalManual = 0;
            }

            ((CBMA220)Owner).BMA120_SetCalManual(byCalManual);

            // On a failed read Cal_Manual keeps its previous value. The code below then puts the
            // checkbox back to that value, so the user's click is undone.
            CBMA220.ts_BMA120GetCalManualResponse sCal_U8R = ((CBMA220)Owner).BMA120_GetCalManual();
            if (sCal_U8R.g_bReadStatus == true)
                Cal_Manual = sCal_U8R.g_byCalManualValue;
            else
            {
                MessageBox.Show("Failed to set Cal Manual (Reg 13h - Bit 7).\nPlease retry", "Error");
            }

            // The flag is raised while the checkbox is set from code so that this handler does not
            // run again from its own CheckedChanged event. The flag must be cleared afterwards, or
            // every handler in the form would keep ignoring input.
            bManuallyChanged = true;
            // With Cal_Manual 1 the direct offset spinners and labels are enabled and the
            // offset-target and cal-trigger controls are disabled; with any other value the
            // reverse applies.
            if (Cal_Manual == 1)
            {
                chkCalManual.Checked = true;
                nOffsetX.Enabled = true;
                nOffsetY.Enabled = true;
                nOffsetZ.Enabled = true;
                lblOffsetX.Enabled = true;
                lblOffsetY.Enabled = true;
                lblOffsetZ.Enabled = true;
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
            bManuallyChanged = false;

            // The staged byte gets the read-back value, not the checkbox state, so a later Write
            // Image sends what the device reported.
            CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG, MemoryVariable.Cal_Manual, Cal_Manual);
            UpdateUI();
        }

        /// <summary>
        /// Stages WDT_TO_En in Temp_SPI3_REG, the byte also replaced by the nReg17h spinner.
        /// </summary>
        private void chkWDT_To_En_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkWDT_To_En.Checked)
            {
                WDT_TO_En = 1;
            }
            else
            {
                WDT_TO_En = 0;
            }
            CRegisterVariable_BMA220.Temp_SPI3_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_SPI3_REG, MemoryVariable.WDT_TO_En, WDT_TO_En);
            UpdateUI();
        }

        /// <summary>
        /// Stages WDT_TO_Sel in Temp_SPI3_REG beside WDT_TO_En.
        /// </summary>
        private void chkWDT_To_Sel_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkWDT_To_Sel.Checked)
            {
                WDT_TO_Sel = 1;
            }
            else
            {
                WDT_TO_Sel = 0;
            }
            CRegisterVariable_BMA220.Temp_SPI3_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_SPI3_REG, MemoryVariable.WDT_TO_Sel, WDT_TO_Sel);
            UpdateUI();
        }
        #endregion

        #region Value Changed Events - Register Tab

        /// <summary>
        /// Register-tab handlers replace a whole staged byte and then run ConvertReg2Interpreted
        /// against it. Convert.ToByte throws OverflowException for values outside 0..255 and rounds
        /// a fractional value to the nearest integer, with halves going to the even one. This one
        /// replaces Temp_HIGH_HY_DUR_REG.
        /// </summary>
        private void nReg05h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_HIGH_HY_DUR_REG = Convert.ToByte(nReg05h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Replaces Temp_LOW_HIGH_TH_REG, which holds both the low-g and high-g thresholds.
        /// </summary>
        private void nReg06h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_LOW_HIGH_TH_REG = Convert.ToByte(nReg06h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Replaces Temp_LOW_HY_DUR_REG, which holds the low-g duration and hysteresis.
        /// </summary>
        private void nReg07h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_LOW_HY_DUR_REG = Convert.ToByte(nReg07h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Replaces Temp_TIP_TAP_REG.
        /// </summary>
        private void nReg08h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_TIP_TAP_REG = Convert.ToByte(nReg08h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Replaces Temp_SLOPE_REG, including the EX_Orient bit that the settings tab edits through
        /// chkOrientEx.
        /// </summary>
        private void nReg09h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_SLOPE_REG = Convert.ToByte(nReg09h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Replaces Temp_ORIENT_BLOCK_REG.
        /// </summary>
        private void nReg0Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_ORIENT_BLOCK_REG = Convert.ToByte(nReg0Ah.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Replaces Temp_ENABLE_REG1.
        /// </summary>
        private void nReg0Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_ENABLE_REG1 = Convert.ToByte(nReg0Dh.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Replaces Temp_ENABLE_REG2.
        /// </summary>
        private void nReg0Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_ENABLE_REG2 = Convert.ToByte(nReg0Eh.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Replaces Temp_SLEEP_CHANNEL_REG; no settings-tab handler here writes this byte.
        /// </summary>
        private void nReg0Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG = Convert.ToByte(nReg0Fh.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Replaces Temp_BANDWIDTH_REG.
        /// </summary>
        private void nReg10h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_BANDWIDTH_REG = Convert.ToByte(nReg10h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Replaces Temp_ST_G_REG.
        /// </summary>
        private void nReg11h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_ST_G_REG = Convert.ToByte(nReg11h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Replaces Temp_CAL_HP_REG, the byte edited field by field by the HP enable and
        /// offset-reset checkboxes.
        /// </summary>
        private void nReg12h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            CRegisterVariable_BMA220.Temp_CAL_HP_REG = Convert.ToByte(nReg12h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        /// <summary>
        /// Edits to Temp_OFFSET_TARGET_REG are split by whether bit 7 (Cal_Manual) changes, because
        /// that bit is written to the device at once rather than staged.
        /// </summary>
        private void nReg13h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            byte byTemp = CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG;
            byte byTemp2 = Convert.ToByte(nReg13h.Value);
            // XOR of the old and new bit 7 is 1 only when the bit flips. For example, old 0x05 and
            // new 0x85 give 0 ^ 1 = 1, while old 0x05 and new 0x06 give 0.
            byte checkBit = (byte)(((byTemp >> 7) & 0x01) ^ (byte)((byTemp2 >> 7) & 0x01));

            if (checkBit == 1) //Cal_Manual
            {
                // The new Cal_Manual value is taken from the spinner and sent to the device, then
                // read back, as in chkCalManual_CheckedChanged.
                byte byValue = MemoryVariable.GetParamValue((byte)(nReg13h.Value), MemoryVariable.Cal_Manual);
                ((CBMA220)Owner).BMA120_SetCalManual(byValue);

                CBMA220.ts_BMA120GetCalManualResponse sCal_U8R = ((CBMA220)Owner).BMA120_GetCalManual();
                if (sCal_U8R.g_bReadStatus == true)
                    Cal_Manual = sCal_U8R.g_byCalManualValue;
                else
                {
                    MessageBox.Show("Failed to set Cal Manual (Reg 13h - Bit 7).\nPlease retry", "Error");
                }

                // Only the Cal_Manual field of the previous staged byte is updated, with the
                // read-back value. Other bits changed in the same edit are not taken into the
                // staged byte.
                CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG, MemoryVariable.Cal_Manual, Cal_Manual);

                // The spinner is reset to the staged byte under the guard so that this handler
                // does not run again. In this branch ConvertReg2Interpreted is not called.
                bManuallyChanged = true;
                nReg13h.Value = CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG;
                bManuallyChanged = false;
            }
            else
            {
                // Bit 7 is unchanged, so the whole byte is staged like the other registers.
                CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG = Convert.ToByte(nReg13h.Value);
                ConvertReg2Interpreted();
            }

            UpdateUI2();
        }

        private void nReg14h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Replaces Temp_OFFSET_X_REG.
            CRegisterVariable_BMA220.Temp_OFFSET_X_REG = Convert.ToByte(nReg14h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        private void nReg15h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Replaces Temp_OFFSET_Y_REG.
            CRegisterVariable_BMA220.Temp_OFFSET_Y_REG = Convert.ToByte(nReg15h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        private void nReg16h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Replaces Temp_OFFSET_Z_REG.
            CRegisterVariable_BMA220.Temp_OFFSET_Z_REG = Convert.ToByte(nReg16h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }

        private void nReg17h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Replaces Temp_SPI3_REG, which holds the WDT_TO_En and WDT_TO_Sel fields.
            CRegisterVariable_BMA220.Temp_SPI3_REG = Convert.ToByte(nReg17h.Value);
            ConvertReg2Interpreted();
            UpdateUI2();
        }
        #endregion

        #region Button Events

        /// <summary>
        /// Reloads the form from the device. Both the 26-byte image read and the operating-mode
        /// read must report success before anything changes.
        /// </summary>
        private void btnReadImage_Click(object sender, EventArgs e)
        {
            byte[] byTemp = new byte[26];
            S_ImageRegister = ((CBMA220)Owner).BMA120_ReadImage();
            S_OpmodeResponse = ((CBMA220)Owner).BMA120ReadOpmode();

            if (S_ImageRegister.b_readstatus == true && S_OpmodeResponse.b_readstatus == true)
            {
                for (int i = 0; i < 26; i++)
                {
                    // Copies exactly 26 bytes, so the returned image array must hold at least that
                    // many or the loop throws IndexOutOfRangeException.
                    byTemp[i] = S_ImageRegister.A_ImageRegister_U8R[i];
                }

                // The register variables are updated first and then copied into the Temp_* bytes.
                // This order discards any staged edits not yet written, so the staged bytes match
                // the device.
                MemoryVariable.UpdateRegisterVariable(byTemp);
                MemoryVariable.SetRegisterToTemp();

                // A mode other than the three listed leaves eOpMode at its previous value.
                if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA220.te_BMA120Modes.NORMAL) eOpMode = OpMode.NormalPower;
                else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA220.te_BMA120Modes.SLEEP) eOpMode = OpMode.Sleep;
                else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA220.te_BMA120Modes.SUSPEND) eOpMode = OpMode.Suspend;

                // Interpretation runs before both UI refreshes so the controls show values derived
                // from the newly loaded bytes.
                ConvertReg2Interpreted();
                UpdateUI();
                UpdateUI2();

                // In Normal or Sleep mode the controls are enabled; in Suspend they are disabled.
                if (eOpMode == OpMode.NormalPower || eOpMode == OpMode.Sleep)
                {
                    EnableControls();
                }
                else if (eOpMode == OpMode.Suspend)
                {
                    DisableControls();
                }
            }
            else
            {
                MessageBox.Show("Read Image Command and/or Read Operation Mode Command Failed", "Error");
            }
        }

        /// <summary>
        /// Writes the staged image to the device and reloads it from the device, so the form shows
        /// what the device accepted rather than what was staged.
        /// </summary>
        private void btnWriteImage_Click(object sender, EventArgs e)
        {

            // A CalTrigger above 3 stops the whole write, so no staged change reaches the device
            // until it is set back to 0..3.
            if (CalTrigger > 0x03)
            {
                MessageBox.Show("The recommended settings for Cal Trigger (Image register 12h - Bits 5..7) are 0 to 3. Please set a value between 0 and 3", "Recommended value");
            }
            else
            {
                byte[] byTemp = new byte[26];
                // SetTempRegisterToArray builds the outgoing image from the staged Temp_* bytes,
                // which hold every edit from both tabs.
                byte[] byTemp2 = MemoryVariable.SetTempRegisterToArray();
                bool bTemp = ((CBMA220)Owner).BMA120_WriteImage(byTemp2);

                if (bTemp == true)
                {
                    // Blocks the UI thread for 50 ms between the write and the read-back.
                    System.Threading.Thread.Sleep(50);

                    // This local shadows the S_ImageRegister field, so the field keeps the image
                    // from the last Read Image, while S_OpmodeResponse below does update its
                    // field.
                    CBMA220.ts_BMA120ImageRegister S_ImageRegister = ((CBMA220)Owner).BMA120_ReadImage();
                    S_OpmodeResponse = ((CBMA220)Owner).BMA120ReadOpmode();

                    if (S_ImageRegister.b_readstatus == true && S_OpmodeResponse.b_readstatus == true)
                    {
                        for (int i = 0; i < 26; i++)
                        {
                            byTemp[i] = S_ImageRegister.A_ImageRegister_U8R[i];
                        }

                        // Same reload order as Read Image: update the register variables from the
                        // read-back, then reset the staged bytes to match.
                        MemoryVariable.UpdateRegisterVariable(byTemp);
                        MemoryVariable.SetRegisterToTemp();

                        if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA220.te_BMA120Modes.NORMAL) eOpMode = OpMode.NormalPower;
                        else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA220.te_BMA120Modes.SLEEP) eOpMode = OpMode.Sleep;
                        else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA220.te_BMA120Modes.SUSPEND) eOpMode = OpMode.Suspend;

                        ConvertReg2Interpreted();
                        UpdateUI();
                        UpdateUI2();

                        if (eOpMode == OpMode.NormalPower || eOpMode == OpMode.Sleep)
                        {
                            EnableControls();
                        }
                        else if (eOpMode == OpMode.Suspend)
                        {
                            DisableControls();
                        }
                    }
                    else
                    {
                        // Reached when the write succeeded but the read-back failed, so the device
                        // may hold new values that the form does not show.
                        MessageBox.Show("Read Image Command and/or Read Operation Mode Command Failed", "Error");
                    }
                }
                else
                {
                    // On a failed write no read-back runs, and the staged bytes keep the user's
                    // edits for a retry.
                    MessageBox.Show("Write Image Command Failed \nPlease retry", "Error");
                }
            }
        }
        #endregion
    }
}
