/*
 * Turns the cached BMA120 register bytes held in CRegisterVariable_BMA120 into the form's
 * per-field values, then shows those same bytes in the register controls. ConvertReg2Interpreted
 * pulls each bit field out of its register through MemoryVariable.GetParamValue. It sign-extends
 * the three 6-bit acceleration readings. After m_ChangeBWRangeSettings runs, it scales the
 * threshold, hysteresis and duration counts into milli-g and milliseconds. UpdateUI copies
 * registers 05h through 19h into the nRegXXh controls while bManuallyChanged is raised.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA120 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Refreshes every interpreted field from the cached register bytes. Each GetParamValue
		/// call pairs a cached register with a MemoryVariable field descriptor, so several fields
		/// can come out of one byte. Nothing is written back to the registers here.
		/// </summary>
		public void ConvertReg2Interpreted()
		{
			 // Chip and revision IDs are taken as read, with no sign handling or scaling.
			 ChipID = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_CHIP_ID_REG, MemoryVariable.ChipID);
			 Rev_ID = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_REV_ID_REG, MemoryVariable.RevisionID);
            // The acceleration field is treated as a 6-bit two's-complement value. Raw values 0 to
            // 31 stay as they are; 32 to 63 are mapped to -32 to -1 by the line below.
            ACCX = (sbyte)MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ACC_X_REG, MemoryVariable.Acc_x);
            // Negates the 6-bit two's complement. For raw 63: ~63+1 = -63, and -63 & 0x3F = 1,
            // giving -1. For raw 32: ~32+1 = -32, and -32 & 0x3F = 32, giving -32. The result
            // always fits Convert.ToSByte.
            if (ACCX >= 32) ACCX = Convert.ToSByte(-((~ACCX + 1) & 0x3F));

            ACCY = (sbyte)MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ACC_Y_REG, MemoryVariable.Acc_y);
            // Same 6-bit sign conversion as the X axis.
            if (ACCY >= 32) ACCY = Convert.ToSByte(-((~ACCY + 1) & 0x3F));

            ACCZ = (sbyte)MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ACC_Z_REG, MemoryVariable.Acc_z);
            // Same 6-bit sign conversion as the X axis.
            if (ACCZ >= 32) ACCZ = Convert.ToSByte(-((~ACCZ + 1) & 0x3F));

            // Hysteresis and duration share one register, and the descriptor passed in picks which
            // bits are returned. The low/high threshold and low hysteresis/duration pairs below
            // work the same way.
            HG_Hysteresis = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_HIGH_HY_DUR_REG, MemoryVariable.HG_Hysteresis);
            HG_Duration = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_HIGH_HY_DUR_REG, MemoryVariable.HG_Duration);
            LG_Threshold = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_LOW_HIGH_TH_REG, MemoryVariable.LG_Threshold);
            HG_Threshold = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_LOW_HIGH_TH_REG, MemoryVariable.HG_Threshold);
            LG_Hysteresis = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_LOW_HY_DUR_REG, MemoryVariable.LG_Hysteresis);
            LG_Duration = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_LOW_HY_DUR_REG, MemoryVariable.LG_Duration);
            // Filter, threshold and duration for tip-tap all come from the single tip-tap
            // register.
            TT_filter = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_TIP_TAP_REG, MemoryVariable.TT_Filter);
            TipTap_Threshold = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_TIP_TAP_REG, MemoryVariable.TT_Threshold);
            TipTap_Duration = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_TIP_TAP_REG, MemoryVariable.TT_Duration);
            // Four separate fields are read out of the slope register.
            Ex_Orient = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SLOPE_REG, MemoryVariable.EX_Orient);
            Slope_Filter = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SLOPE_REG, MemoryVariable.Slope_filter);
            Slope_Threshold = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SLOPE_REG, MemoryVariable.Slope_Threshold);
            Slope_Duration = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SLOPE_REG, MemoryVariable.Slope_Duration);
            // Orientation blocking and the tip-tap sample setting share this register, and Tip_en,
            // read further down, comes from it too.
            Orient_Blocking = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ORIENT_BLOCK_REG, MemoryVariable.Orient_Blocking);
            TT_sample = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ORIENT_BLOCK_REG, MemoryVariable.TT_Sample);

            // Eight enable flags are read from the first enable register.
            En_Data = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_Data);
            En_Orient = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_Orient);
            En_slopeX = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeX);
            En_slopeY = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeY);
            En_slopeZ = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeZ);
            En_TTX = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_TTX);
            En_TTY = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_TTY);
            En_TTZ = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG1, MemoryVariable.Enable_TTZ);

            // Interrupt reset, latch and the low/high-g enables all come from the second enable
            // register.
            Reset_Int = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Reset_Int);
            Latch_dur = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Latch_Int);
            En_Low = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Enable_Low);
            En_high_X = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Enable_HighX);
            En_high_Y = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Enable_HighY);
            En_high_Z = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ENABLE_REG2, MemoryVariable.Enable_HighZ);

            // Sleep enable, sleep duration and the per-axis channel enables share one register.
            En_Sleep = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_Sleep);
            Sleep_Dur = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Sleep_Dur);
            En_ChannelX = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_ChX);
            En_ChannelY = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_ChY);
            En_ChannelZ = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_ChZ);

            // Range and BandWidth are both read before m_ChangeBWRangeSettings is called below.
            SerialHighBW = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_BANDWIDTH_REG, MemoryVariable.Serial_BWHigh);
            En_RCFilter = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_BANDWIDTH_REG, MemoryVariable.Enable_RCFilter);
            BandWidth = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_BANDWIDTH_REG, MemoryVariable.Bandwidth);
            SC_Filter = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_BANDWIDTH_REG, MemoryVariable.Config_SCFilter);

            sbist_sign = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ST_G_REG, MemoryVariable.sbist_sign);
            Range = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ST_G_REG, MemoryVariable.Range);

            // Calibration trigger/ready, offset reset and the per-axis high-pass enables come from
            // one register.
            CalTrigger = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_CAL_HP_REG, MemoryVariable.Cal_Trigger);
            Cal_Rdy = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_CAL_HP_REG, MemoryVariable.Cal_Rdy);
            Offset_Reset = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_CAL_HP_REG, MemoryVariable.HP_reset);
            HP_X_enable = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_CAL_HP_REG, MemoryVariable.Enable_HPX);
            HP_Y_enable = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_CAL_HP_REG, MemoryVariable.Enable_HPY);
            HP_Z_enable = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_CAL_HP_REG, MemoryVariable.Enable_HPZ);

            Offset_TargetX = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG, MemoryVariable.Offset_TargetX);
            Offset_TargetY = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG, MemoryVariable.Offset_TargetY);
            Offset_TargetZ = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG, MemoryVariable.Offset_TargetZ);
            Cut_Off = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG, MemoryVariable.CutOff);
            Cal_Manual = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG, MemoryVariable.Cal_Manual);

            // Each axis offset has its own register.
            OffsetX = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_X_REG, MemoryVariable.OffsetX);
            OffsetY = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_Y_REG, MemoryVariable.OffsetY);
            OffsetZ = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_OFFSET_Z_REG, MemoryVariable.OffsetZ);
            
            // SPI mode and watchdog settings share one register.
            SPI3 = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SPI3_REG, MemoryVariable.SPI3);
            WDT_TO_En = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SPI3_REG, MemoryVariable.WDT_TO_En);
            WDT_TO_Sel = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_SPI3_REG, MemoryVariable.WDT_TO_Sel);
            // Tip_en is read from the orientation-blocking register, not from the SPI3 register
            // read just above.
            Tip_en = MemoryVariable.GetParamValue(CRegisterVariable_BMA120.Temp_ORIENT_BLOCK_REG, MemoryVariable.Tip_en);

            // Called after Range and BandWidth have been refreshed and before the scaling below,
            // which reads byGRange and dSamplingRateInMs.
            m_ChangeBWRangeSettings();

            // Threshold counts are scaled as count × byGRange / 16 g, computed in double so the
            // division cannot truncate to zero early. With a count of 8 and byGRange 2, that gives
            // 8×2/16×1000 = 1000 mg. The final int cast truncates.
            iLGThresholdInMg = (int)((double)LG_Threshold * byGRange / 16 * 1000);
            iHGThresholdInMg = (int)((double)HG_Threshold * byGRange / 16 * 1000);
            // The slope threshold uses a divisor of 32 instead of 16, so a count of 8 at byGRange
            // 2 gives 500 mg.
            iSlopeThresholdInMg = (int)((double)Slope_Threshold * byGRange / 32 * 1000);
            iTipTapThresholdInMg = (int)((double)TipTap_Threshold * byGRange / 16 * 1000);
            // Hysteresis counts use the same /16 scale as the thresholds.
            iLGHysteresisInMg = (int)((double)LG_Hysteresis * byGRange / 16 * 1000);
            iHGHysteresisInMg = (int)((double)HG_Hysteresis * byGRange / 16 * 1000);
            // Durations are sample counts times dSamplingRateInMs. A count of 10 at 0.5 ms per
            // sample gives 5 ms.
            dLGDurationInMs = LG_Duration * dSamplingRateInMs;
            dHGDurationInMs = HG_Duration * dSamplingRateInMs;
		}

		
		/// <summary>
		/// Copies the cached register bytes 05h through 19h into their matching nRegXXh controls.
		/// This includes the status and soft-reset registers. Chip ID, revision and acceleration
		/// registers are not shown here.
		/// </summary>
		public void UpdateUI()
		{
            // bManuallyChanged is true only while the assignments below run, so any handler raised
            // by setting Value during this span sees it set.
            bManuallyChanged = true;
            //------------------ Write Register ----------------
            nReg05h.Value = CRegisterVariable_BMA120.Temp_HIGH_HY_DUR_REG;
            nReg06h.Value = CRegisterVariable_BMA120.Temp_LOW_HIGH_TH_REG;
            nReg07h.Value = CRegisterVariable_BMA120.Temp_LOW_HY_DUR_REG;
            nReg08h.Value = CRegisterVariable_BMA120.Temp_TIP_TAP_REG;
            nReg09h.Value = CRegisterVariable_BMA120.Temp_SLOPE_REG;
            nReg0Ah.Value = CRegisterVariable_BMA120.Temp_ORIENT_BLOCK_REG;
            // Status registers are shown as cached, alongside the writable ones.
            nReg0Bh.Value = CRegisterVariable_BMA120.Temp_STATUS_REG1;
            nReg0Ch.Value = CRegisterVariable_BMA120.Temp_STATUS_REG2;
            nReg0Dh.Value = CRegisterVariable_BMA120.Temp_ENABLE_REG1;
            nReg0Eh.Value = CRegisterVariable_BMA120.Temp_ENABLE_REG2;
            nReg0Fh.Value = CRegisterVariable_BMA120.Temp_SLEEP_CHANNEL_REG;
            nReg10h.Value = CRegisterVariable_BMA120.Temp_BANDWIDTH_REG;
            nReg11h.Value = CRegisterVariable_BMA120.Temp_ST_G_REG;
            nReg12h.Value = CRegisterVariable_BMA120.Temp_CAL_HP_REG;
            nReg13h.Value = CRegisterVariable_BMA120.Temp_OFFSET_TARGET_REG;
            nReg14h.Value = CRegisterVariable_BMA120.Temp_OFFSET_X_REG;
            nReg15h.Value = CRegisterVariable_BMA120.Temp_OFFSET_Y_REG;
            nReg16h.Value = CRegisterVariable_BMA120.Temp_OFFSET_Z_REG;
            nReg17h.Value = CRegisterVariable_BMA120.Temp_SPI3_REG;
            nReg18h.Value = CRegisterVariable_BMA120.Temp_SUSPEND_REG;
            nReg19h.Value = CRegisterVariable_BMA120.Temp_SOFTRESET;
            // Cleared only after every control has been assigned, so later user edits see the flag
            // false.
            bManuallyChanged = false;
        }
    }
}
