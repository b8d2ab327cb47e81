/*
 * Event handlers that keep two views of a set of shadow register bytes
 * (CRegisterVariable_BMA120.Temp_*) in step: one view has a checkbox or numeric field per setting,
 * the other has a numeric field per raw register. A per-setting handler stores the control's value
 * in a form field and folds it into the matching Temp byte with MemoryVariable.SetParamValue. It
 * then refreshes with UpdateUI, and numeric settings also call UpdateUI2; some also recompute a
 * milli-g or millisecond value. A raw-register handler replaces a whole Temp byte, then calls
 * ConvertReg2Interpreted and UpdateUI2. Every handler returns at once while bManuallyChanged is
 * true, and the two handlers that set controls from code raise that flag around those writes so
 * the resulting events do not re-enter. Only the Cal_Manual paths (the checkbox and bit 7 of
 * register 13h) talk to the device, through the owning CBMA120 form.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;


namespace DevelopmentDesktop
{ 
    public partial class CMemoryMap_BMA120 : Form 
    { 

        /// <summary>
        /// Maps the checkbox to 1 or 0 and stores it as the SPI3 field of Temp_SPI3_REG. The WDT
        /// handlers below edit the same byte, and nReg17h replaces it whole.
        /// </summary>
        private void chkSPI3_CheckedChanged(object sender, EventArgs e)
        {
            // bManuallyChanged is raised while code sets controls itself (see chkCalManual and
            // nReg13h). Returning here keeps those programmatic changes from being written back
            // into the shadow registers or recursing; every handler in this file opens with the
            // same check.
            if(bManuallyChanged == true) return;
            
            if (chkSPI3.Checked == true)
                SPI3 = 1;
            else 
                SPI3 = 0;

            // SetParamValue takes the current shadow byte, the field descriptor and the new value,
            // and its result replaces the shadow byte. Passing the current byte in is what allows
            // several handlers to edit different fields of one register in turn.
            CRegisterVariable_BMA120.Temp_SPI3_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_SPI3_REG, MemoryVariable.SPI3, SPI3);
            
            UpdateUI();
        }

        /// <summary>
        /// sbist_sign is stored in Temp_ST_G_REG, the byte shown raw as register 11h, which nReg11h
        /// can overwrite whole.
        /// </summary>
        private void chkSBistSign_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;
            
            if (chkSBistSign.Checked == true)
                sbist_sign = 1;            
            else
                sbist_sign = 0;

            CRegisterVariable_BMA120.Temp_ST_G_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ST_G_REG, MemoryVariable.sbist_sign, sbist_sign);

            UpdateUI();
        }

        /// <summary>
        /// The direct offsets X, Y and Z each have a shadow register of their own (raw 14h, 15h,
        /// 16h). chkCalManual enables these fields only when Cal_Manual is 1.
        /// </summary>
        private void nOffsetX_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;
            
            // The decimal control value is cast to byte, which drops any fraction. A value outside
            // 0..255 makes the decimal-to-byte conversion throw OverflowException, so the
            // control's limits must stay within a byte.
            OffsetX = (byte)(nOffsetX.Value);

            CRegisterVariable_BMA120.Temp_OFFSET_X_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_X_REG, MemoryVariable.OffsetX, (byte)nOffsetX.Value);

            UpdateUI();
        }

        private void nOffsetY_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            
            OffsetY = (byte)(nOffsetY.Value);

            CRegisterVariable_BMA120.Temp_OFFSET_Y_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_Y_REG, MemoryVariable.OffsetY, (byte)nOffsetY.Value);

            UpdateUI();
        }

        private void nOffsetZ_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            
            OffsetZ = (byte)(nOffsetZ.Value);

            CRegisterVariable_BMA120.Temp_OFFSET_Z_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_Z_REG, MemoryVariable.OffsetZ, (byte)nOffsetZ.Value);

            UpdateUI();
        }

        /// <summary>
        /// The three target handlers write different fields of the same Temp_OFFSET_TARGET_REG byte
        /// (raw register 13h), which also carries Cal_Manual. Each call starts from whatever byte
        /// the previous handler left.
        /// </summary>
        private void nOffsetTargetX_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;
            
            Offset_TargetX = (byte)(nOffsetTargetX.Value); 

            CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG, MemoryVariable.Offset_TargetX, (byte)nOffsetTargetX.Value);

            UpdateUI();
        }

        private void nOffsetTargetY_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            
            Offset_TargetY = (byte)(nOffsetTargetY.Value);

            CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG, MemoryVariable.Offset_TargetY, (byte)nOffsetTargetY.Value);

            UpdateUI();
        }

        private void nOffsetTargetZ_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;
            
            Offset_TargetZ = (byte)(nOffsetTargetZ.Value);

            CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG, MemoryVariable.Offset_TargetZ, (byte)nOffsetTargetZ.Value);

            UpdateUI();
        }

        /// <summary>
        /// Cal_Trigger shares Temp_CAL_HP_REG (raw 12h) with the three high-pass enables and
        /// HP_reset. Like the other numeric settings it refreshes both UpdateUI and UpdateUI2,
        /// while the checkbox handlers call only UpdateUI.
        /// </summary>
        private void nCalTrigger_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;
            
            CalTrigger = (byte)(nCalTrigger.Value);

            CRegisterVariable_BMA120.Temp_CAL_HP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_CAL_HP_REG, MemoryVariable.Cal_Trigger, (byte)nCalTrigger.Value);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Each high-pass enable checkbox writes its own field of Temp_CAL_HP_REG as 1 or 0.
        /// </summary>
        private void chkHpXEn_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;
            
            if (chkHpXEn.Checked == true) HP_X_enable = 1; else HP_X_enable = 0;

            CRegisterVariable_BMA120.Temp_CAL_HP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_CAL_HP_REG, MemoryVariable.Enable_HPX, HP_X_enable);

            UpdateUI();
        }

        private void chkHpYEn_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;
            
            if (chkHpYEn.Checked == true) HP_Y_enable = 1; else HP_Y_enable = 0;

            CRegisterVariable_BMA120.Temp_CAL_HP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_CAL_HP_REG, MemoryVariable.Enable_HPY, HP_Y_enable);

            UpdateUI();
        }

        private void chkHpZEn_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;
            
            if (chkHpZEn.Checked == true) HP_Z_enable = 1; else HP_Z_enable = 0;

            CRegisterVariable_BMA120.Temp_CAL_HP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_CAL_HP_REG, MemoryVariable.Enable_HPZ, HP_Z_enable);

            UpdateUI();
        }

        /// <summary>
        /// The checkbox drives the Offset_Reset field, which is written under the HP_reset
        /// descriptor in Temp_CAL_HP_REG.
        /// </summary>
        private void chkOffsetReset_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;
            
            if (chkOffsetReset.Checked == true) Offset_Reset = 1; else Offset_Reset = 0;

            CRegisterVariable_BMA120.Temp_CAL_HP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_CAL_HP_REG, MemoryVariable.HP_reset, Offset_Reset);

            UpdateUI();
        }

        /// <summary>
        /// The low-g threshold shares Temp_LOW_HIGH_TH_REG (raw 06h) with the high-g threshold. The
        /// register is written first from the control, then the field is stored; both come from the
        /// same control value, so the order does not change the result.
        /// </summary>
        private void nLGThreshold_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_LOW_HIGH_TH_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_LOW_HIGH_TH_REG, MemoryVariable.LG_Threshold, (byte)nLGThreshold.Value);

            LG_Threshold = (byte)(nLGThreshold.Value);

            // Converts counts to milli-g as counts * byGRange / 16 * 1000, truncated by the int
            // cast. For example, threshold 8 with byGRange 2 gives 8*2/16*1000 = 1000 mg, and
            // threshold 1 with byGRange 2 gives 125 mg.
            iLGThresholdInMg = (int)(((double)LG_Threshold*(double)byGRange)/16.0 * 1000.0);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Low-g duration and hysteresis share Temp_LOW_HY_DUR_REG (raw 07h).
        /// </summary>
        private void nLGDuration_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_LOW_HY_DUR_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_LOW_HY_DUR_REG, MemoryVariable.LG_Duration, (byte)nLGDuration.Value);            
            
            LG_Duration = (byte)(nLGDuration.Value);

            // Duration in ms is counts times dSamplingRateInMs, kept as a double with no rounding.
            // For example, 10 counts at 0.5 ms give 5.0 ms.
            dLGDurationInMs = (double)LG_Duration * dSamplingRateInMs;

            UpdateUI();
            UpdateUI2();
        }

        private void nLGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_LOW_HY_DUR_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_LOW_HY_DUR_REG, MemoryVariable.LG_Hysteresis, (byte)nLGHysteresis.Value);            

            LG_Hysteresis = (byte)(nLGHysteresis.Value);

            // Uses the same scale as the threshold but multiplies before dividing. Hysteresis 3
            // with byGRange 4 gives 3*4*1000/16 = 750 mg; a fractional result such as 62.5 would
            // truncate to 62.
            iLGHysteresisInMg = (int)(((double)LG_Hysteresis*(double)byGRange * 1000.0)/16.0);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Enable_Low sits in Temp_ENABLE_REG2 (raw 0Eh) together with the three high-g enables,
        /// Latch_Int and Reset_Int.
        /// </summary>
        private void chkEnLow_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnLow.Checked == true) En_Low = 1; else En_Low = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Enable_Low, En_Low);

            //Global Variable En_Low is updated.

            UpdateUI();
        }

        private void nHGThreshold_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_LOW_HIGH_TH_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_LOW_HIGH_TH_REG, MemoryVariable.HG_Threshold, (byte)nHGThreshold.Value);            
            
            HG_Threshold = (byte)(nHGThreshold.Value);

            // The high-g threshold uses the same /16 scale as the low-g one: 5 counts at byGRange
            // 8 give 5*8/16*1000 = 2500 mg.
            iHGThresholdInMg = (int)(((double)HG_Threshold*(double)byGRange/16.0)*1000.0);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// High-g duration and hysteresis share Temp_HIGH_HY_DUR_REG (raw 05h).
        /// </summary>
        private void nHGDuration_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_HIGH_HY_DUR_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_HIGH_HY_DUR_REG, MemoryVariable.HG_Duration, (byte)nHGDuration.Value);            
            
            HG_Duration = (byte)(nHGDuration.Value);

            // As for low-g, ms = counts * dSamplingRateInMs. For example, 4 counts at 2 ms give
            // 8.0 ms.
            dHGDurationInMs = (double)HG_Duration * dSamplingRateInMs;

            UpdateUI();
            UpdateUI2();
        }

        private void nHGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_HIGH_HY_DUR_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_HIGH_HY_DUR_REG, MemoryVariable.HG_Hysteresis, (byte)nHGHysteresis.Value);                       
            
            HG_Hysteresis = (byte)(nHGHysteresis.Value);

            // For example, 1 count at byGRange 2 gives 1*2*1000/16 = 125 mg.
            iHGHysteresisInMg = (int)(((double)HG_Hysteresis*(double)byGRange*1000.0)/16.0);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// The high-g enables for X, Y and Z each set one field of Temp_ENABLE_REG2 as 1 or 0.
        /// </summary>
        private void chkEnHighX_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnHighX.Checked == true) En_high_X = 1; else En_high_X = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Enable_HighX, En_high_X);

            //Global Variable En_high_X is updated.

            UpdateUI();
        }

        /// <summary>
        /// Reads chkEnHighY and writes Enable_HighY into Temp_ENABLE_REG2.
        /// </summary>
        private void chkEnHighYEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnHighY.Checked == true) En_high_Y = 1; else En_high_Y = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Enable_HighY, En_high_Y);

            //Global Variable En_high_Y is updated.

            UpdateUI();
        }

        private void chkEnHighZEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnHighZ.Checked == true) En_high_Z = 1; else En_high_Z = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Enable_HighZ, En_high_Z);

            //Global Variable En_high_Z is updated.

            UpdateUI();
        }

        /// <summary>
        /// Orient_Blocking shares Temp_ORIENT_BLOCK_REG (raw 0Ah) with TT_Sample and Tip_en, which
        /// the tap handlers further down write.
        /// </summary>
        private void nOrientBlocking_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            Orient_Blocking = (byte)(nOrientBlocking.Value);

            CRegisterVariable_BMA120.Temp_ORIENT_BLOCK_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ORIENT_BLOCK_REG, MemoryVariable.Orient_Blocking, (byte)nOrientBlocking.Value);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Ex_Orient is stored in Temp_SLOPE_REG (raw 09h), beside the slope threshold, duration
        /// and filter, so nReg09h can change it too.
        /// </summary>
        private void chkOrientEx_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkOrientEx.Checked == true) Ex_Orient = 1; else Ex_Orient = 0;

            CRegisterVariable_BMA120.Temp_SLOPE_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_SLOPE_REG, MemoryVariable.EX_Orient, Ex_Orient);

            //Global Variable Ex_Orient is updated.

            UpdateUI();
        }

        /// <summary>
        /// Enable_Orient sits in Temp_ENABLE_REG1 (raw 0Dh) together with the data, slope and tap
        /// enables.
        /// </summary>
        private void chkEnOrient_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnOrient.Checked == true) En_Orient = 1; else En_Orient = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_Orient, En_Orient);

            //Global Variable En_Orient is updated.

            UpdateUI();
        }

        /// <summary>
        /// The numeric latch value goes into the Latch_Int field of Temp_ENABLE_REG2, so it shares
        /// a byte with the interrupt enable bits edited by the checkbox handlers.
        /// </summary>
        private void nLatchDur_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            Latch_dur = (byte)(nLatchDur.Value);

            CRegisterVariable_BMA120.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Latch_Int, (byte)nLatchDur.Value);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Reset_Int is another field of Temp_ENABLE_REG2, set as 1 or 0.
        /// </summary>
        private void chkResetInt_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkResetInt.Checked == true) Reset_Int = 1; else Reset_Int = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG2 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Reset_Int, Reset_Int);

            UpdateUI();
        }

        /// <summary>
        /// Enable_Data is another field of Temp_ENABLE_REG1, set as 1 or 0.
        /// </summary>
        private void chkEnData_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnData.Checked == true) En_Data = 1; else En_Data = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_Data, En_Data);

            UpdateUI();
        }

        /// <summary>
        /// The slope threshold shares Temp_SLOPE_REG with the slope duration, the slope filter and
        /// Ex_Orient.
        /// </summary>
        private void nSlopethr_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_SLOPE_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_SLOPE_REG, MemoryVariable.Slope_Threshold, (byte)nSlopethr.Value);            
            
            Slope_Threshold = (byte)(nSlopethr.Value);

            // Slope uses /32 instead of the /16 of the other thresholds, so each count is half as
            // many mg. For example, 16 counts at byGRange 2 give 16*2/32*1000 = 1000 mg, and 1
            // count gives 62.5, truncated to 62 mg.
            iSlopeThresholdInMg = (int)(((double)Slope_Threshold*(double)byGRange)/32.0 * 1000.0);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Only the count is stored for slope duration; no millisecond value is derived.
        /// </summary>
        private void nSlopeDur_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            Slope_Duration = (byte)(nSlopeDur.Value);

            CRegisterVariable_BMA120.Temp_SLOPE_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_SLOPE_REG, MemoryVariable.Slope_Duration, (byte)nSlopeDur.Value);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// The slope enables for X, Y and Z each set one field of Temp_ENABLE_REG1 as 1 or 0.
        /// </summary>
        private void chkEnSlopeX_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnSlopeX.Checked == true) En_slopeX = 1; else En_slopeX = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeX, En_slopeX);

            //Global Variable En_slopeX is updated.

            UpdateUI();
        }

        private void chkEnSlopeY_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnSlopeY.Checked == true) En_slopeY = 1; else En_slopeY = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeY, En_slopeY);

            //Global Variable En_slopeY is updated.

            UpdateUI();
        }

        private void chkEnSlopeZEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnSlopeZ.Checked == true) En_slopeZ = 1; else En_slopeZ = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeZ, En_slopeZ);

            //Global Variable En_slopeZ is updated.

            UpdateUI();
        }

        /// <summary>
        /// Slope_Filter is written under the Slope_filter descriptor in Temp_SLOPE_REG.
        /// </summary>
        private void chkSlopeFilt_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkSlopeFilt.Checked == true) Slope_Filter = 1; else Slope_Filter = 0;

            CRegisterVariable_BMA120.Temp_SLOPE_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_SLOPE_REG, MemoryVariable.Slope_filter, Slope_Filter);

            UpdateUI();
        }

        /// <summary>
        /// The tap threshold lives in Temp_TIP_TAP_REG (raw 08h) on the /16 scale. For example, 4
        /// counts at byGRange 4 give 1000 mg.
        /// </summary>
        private void nTapSensingThr_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_TIP_TAP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_TIP_TAP_REG, MemoryVariable.TT_Threshold, (byte)nTapSensingThr.Value);            

            TipTap_Threshold = (byte)(nTapSensingThr.Value);

            iTipTapThresholdInMg = (int)(((double)TipTap_Threshold*(double)byGRange)/16.0 * 1000.0);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// Tap duration shares Temp_TIP_TAP_REG with the threshold and filter; like slope duration,
        /// it has no millisecond conversion.
        /// </summary>
        private void nTapSensingDur_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            TipTap_Duration = (byte)(nTapSensingDur.Value);

            CRegisterVariable_BMA120.Temp_TIP_TAP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_TIP_TAP_REG, MemoryVariable.TT_Duration, (byte)nTapSensingDur.Value);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// TT_Sample is written into Temp_ORIENT_BLOCK_REG, not Temp_TIP_TAP_REG, so raw register
        /// 0Ah affects it.
        /// </summary>
        private void nTapSensingSamples_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            TT_sample = (byte)(nTapSensingSamples.Value);

            CRegisterVariable_BMA120.Temp_ORIENT_BLOCK_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ORIENT_BLOCK_REG, MemoryVariable.TT_Sample, (byte)nTapSensingSamples.Value);

            UpdateUI();
            UpdateUI2();
        }

        /// <summary>
        /// The tap enables for X, Y and Z each set one field of Temp_ENABLE_REG1 as 1 or 0.
        /// </summary>
        private void chkEnTTX_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnTTX.Checked == true) En_TTX = 1; else En_TTX = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_TTX, En_TTX);

            //Global Variable En_TTX is updated.

            UpdateUI();
        }

        private void chkEnTTY_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnTTY.Checked == true) En_TTY = 1; else En_TTY = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_TTY, En_TTY);

            //Global Variable En_TTY is updated.

            UpdateUI();
        }

        private void chkEnTTZ_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkEnTTZ.Checked == true) En_TTZ = 1; else En_TTZ = 0;

            CRegisterVariable_BMA120.Temp_ENABLE_REG1 = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_TTZ, En_TTZ);

            //Global Variable En_TTZ is updated.

            UpdateUI();
        }

        /// <summary>
        /// TT_Filter is the remaining field of Temp_TIP_TAP_REG that is edited here.
        /// </summary>
        private void chkTTFilt_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkTTFilt.Checked == true) TT_filter = 1; else TT_filter = 0;

            CRegisterVariable_BMA120.Temp_TIP_TAP_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_TIP_TAP_REG, MemoryVariable.TT_Filter, TT_filter);

            UpdateUI();
        }

        /// <summary>
        /// Tip_en is written into Temp_ORIENT_BLOCK_REG alongside Orient_Blocking and TT_Sample.
        /// </summary>
        private void chkTipEn_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            if (chkTipEn.Checked == true) Tip_en = 1; else Tip_en = 0;

            CRegisterVariable_BMA120.Temp_ORIENT_BLOCK_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_ORIENT_BLOCK_REG, MemoryVariable.Tip_en, Tip_en);

            //Global Variable Tip_en is updated.

            UpdateUI();
        }

        /// <summary>
        /// Unlike the other checkbox handlers, this one sends the setting to the device through the
        /// owning form before touching any shadow register. Owner must be a CBMA120, or the cast
        /// throws.
        /// </summary>
        private void chkCalManual_CheckedChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            Byte byCalManual;

            if(chkCalManual.Checked == true) byCalManual = 1; else byCalManual = 0;

            ((CBMA120)Owner).BMA120_SetCalManual(byCalManual);

            // Reads the setting back. On success Cal_Manual takes the device value; on failure it
            // keeps its previous value, so the code below restores the controls to the last
            // confirmed state rather than the clicked one.
            CBMA120.ts_BMA120GetCalManualResponse tsBMA120GetCalManualResponse = ((CBMA120)Owner).BMA120_GetCalManual();
            
            if(tsBMA120GetCalManualResponse.g_bReadStatus == true)
            {
                Cal_Manual = tsBMA120GetCalManualResponse.g_byCalManualValue;                
            }
            else 
            { 
                MessageBox.Show("Failed to set Cal Manual.\nPlease retry", "Error");
            }

            // Setting chkCalManual.Checked below raises this handler again. The flag makes that
            // nested call return at once.
            bManuallyChanged = true;

            // With Cal_Manual 1, the direct offsets X/Y/Z are editable and the targets and trigger
            // are locked; with 0 it is the reverse. For example, if the user ticks the box but the
            // read fails while Cal_Manual is still 0, the box is unticked again and the target
            // fields stay enabled.
            if (Cal_Manual == (Byte)1)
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
            // Clearing the flag here is required: if it stayed true, every handler in this file
            // would ignore later user input.
            bManuallyChanged = false;
            // The confirmed Cal_Manual, not the raw click, is folded into the target register, so
            // raw 13h matches what the device reported.
            CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG, MemoryVariable.Cal_Manual, Cal_Manual);

            UpdateUI();            
        }

        /// <summary>
        /// WDT_TO_En and WDT_TO_Sel share Temp_SPI3_REG with SPI3 and are set as 1 or 0.
        /// </summary>
        private void chkWDT_To_En_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            if (chkWDT_To_En.Checked == true)
                WDT_TO_En = 1;
            else
                WDT_TO_En = 0;

            CRegisterVariable_BMA120.Temp_SPI3_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_SPI3_REG, MemoryVariable.WDT_TO_En, WDT_TO_En);

            UpdateUI();   
        }

        private void chkWDT_To_Sel_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            if (chkWDT_To_Sel.Checked == true)
                WDT_TO_Sel = 1;
            else
                WDT_TO_Sel = 0;

            CRegisterVariable_BMA120.Temp_SPI3_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_SPI3_REG, MemoryVariable.WDT_TO_Sel, WDT_TO_Sel);

            UpdateUI(); 
        }

        /// <summary>
        /// A raw-register handler replaces the whole shadow byte with the typed value, so every
        /// field in that byte changes at once. Convert.ToByte rounds a fractional decimal and
        /// throws OverflowException outside 0..255. Only UpdateUI2 follows; UpdateUI is not called.
        /// </summary>
        private void nReg05h_ValueChanged(object sender, EventArgs e)
        {
            if(bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_HIGH_HY_DUR_REG = Convert.ToByte(nReg05h.Value);

            // ConvertReg2Interpreted runs after the byte is replaced, so it sees the new register
            // value.
            ConvertReg2Interpreted();           

            UpdateUI2();
        }

        /// <summary>
        /// Register 06h holds both the low-g and high-g thresholds.
        /// </summary>
        private void nReg06h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_LOW_HIGH_TH_REG = Convert.ToByte(nReg06h.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        /// <summary>
        /// Register 07h holds low-g duration and hysteresis.
        /// </summary>
        private void nReg07h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_LOW_HY_DUR_REG = Convert.ToByte(nReg07h.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        /// <summary>
        /// Register 08h holds the tap threshold, duration and filter.
        /// </summary>
        private void nReg08h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_TIP_TAP_REG = Convert.ToByte(nReg08h.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        /// <summary>
        /// Register 09h holds the slope fields and Ex_Orient.
        /// </summary>
        private void nReg09h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_SLOPE_REG = Convert.ToByte(nReg09h.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        /// <summary>
        /// Register 0Ah holds Orient_Blocking, TT_Sample and Tip_en.
        /// </summary>
        private void nReg0Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_ORIENT_BLOCK_REG = Convert.ToByte(nReg0Ah.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        /// <summary>
        /// Register 0Dh holds the data, orientation, slope and tap enables.
        /// </summary>
        private void nReg0Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_ENABLE_REG1 = Convert.ToByte(nReg0Dh.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        /// <summary>
        /// Register 0Eh holds the low/high-g enables, Latch_Int and Reset_Int.
        /// </summary>
        private void nReg0Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_ENABLE_REG2 = Convert.ToByte(nReg0Eh.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        /// <summary>
        /// No setting handler in this file writes Temp_SLEEP_CHANNEL_REG; it changes only through
        /// this raw field.
        /// </summary>
        private void nReg0Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG = Convert.ToByte(nReg0Fh.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        /// <summary>
        /// Likewise, Temp_BANDWIDTH_REG is written only here.
        /// </summary>
        private void nReg10h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_BANDWIDTH_REG = Convert.ToByte(nReg10h.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        private void nReg11h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_ST_G_REG = Convert.ToByte(nReg11h.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        private void nReg12h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_CAL_HP_REG = Convert.ToByte(nReg12h.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        /// <summary>
        /// Register 13h is handled apart from the other raw registers because it carries
        /// Cal_Manual, whose change is sent to the device.
        /// </summary>
        private void nReg13h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            Byte byTemp1,byTemp2,byTemp3;
            byTemp1 = CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG;
            byTemp2 = Convert.ToByte(nReg13h.Value);

            // Shifting each byte right by 7 leaves only bit 7 (0 or 1), and the XOR is 1 only when
            // that bit differs. For example, old 0x05 and new 0x85 give 0^1 = 1, while old 0x85
            // and new 0x81 give 1^1 = 0 and take the plain path.
            byTemp3 = (Byte)((byTemp1>>7)^(byTemp2>>7));

            if(byTemp3 == 1) 
            {
                Byte byTmpRead;
                // The Cal_Manual field is taken from the typed value; that is what gets sent to
                // the device.
                byTmpRead = MemoryVariable.GetParamValue((Byte)nReg13h.Value, MemoryVariable.Cal_Manual);
            
                ((CBMA120)Owner).BMA120_SetCalManual(byTmpRead);

                // Reads back as chkCalManual does. On failure Cal_Manual keeps its old value, so
                // the bit effectively reverts.
                CBMA120.ts_BMA120GetCalManualResponse tsBMA120GetCalManualResponse = ((CBMA120)Owner).BMA120_GetCalManual();

                if(tsBMA120GetCalManualResponse.g_bReadStatus == true)
                {
                    Cal_Manual = tsBMA120GetCalManualResponse.g_byCalManualValue;  
                }
                else 
                { 
                    MessageBox.Show("Failed to set Cal Manual (Reg 13h - Bit 7).\nPlease retry", "Error");
                }

                // The new byte is built from the previous shadow byte, not from the typed value,
                // with only Cal_Manual passed in. Other bits typed in the same edit (say 0x05 to
                // 0x87) are not used, and ConvertReg2Interpreted is not called on this path.
                CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG = MemoryVariable.SetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG, MemoryVariable.Cal_Manual, Cal_Manual);

                // Writing into nReg13h raises this handler again; the flag makes that call return,
                // and the field then shows the byte actually kept.
                bManuallyChanged = true;
                nReg13h.Value = CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG;
                bManuallyChanged = false;
            }
            else
            {
                // When bit 7 is unchanged, the typed value replaces the whole target byte as for
                // the other registers.
                CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG = Convert.ToByte(nReg13h.Value);

                ConvertReg2Interpreted();
            }

            UpdateUI2();
        }

        private void nReg14h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            // Registers 14h to 16h each hold a single direct offset.
            CRegisterVariable_BMA120.Temp_OFFSET_X_REG = Convert.ToByte(nReg14h.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        private void nReg15h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_OFFSET_Y_REG = Convert.ToByte(nReg15h.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        private void nReg16h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            CRegisterVariable_BMA120.Temp_OFFSET_Z_REG = Convert.ToByte(nReg16h.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }

        private void nReg17h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;

            // Register 17h holds SPI3, WDT_TO_En and WDT_TO_Sel.
            CRegisterVariable_BMA120.Temp_SPI3_REG = Convert.ToByte(nReg17h.Value);

            ConvertReg2Interpreted();

            UpdateUI2();
        }
    } 
} 
