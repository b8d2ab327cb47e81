/*
 * Decodes the register values held in the Temp_ members of cRegisterVariable_BMA250 into the
 * form's named field variables. Each value comes from one RegVariable.GetParamValue call that
 * pairs a register value with a RegVariable P_ parameter descriptor, and several fields often come
 * from the same register. The acceleration samples, trim offsets and temperature offset are then
 * rebuilt from their split or offset-encoded register parts. After m_ChangeRangeSettings runs,
 * slope, hysteresis, duration and threshold values are rescaled from raw counts using dGRange, the
 * lookup tables and the conversion factors.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA250 : Form
	{
		#region "Procedure to Convert Register Data into Readable format"

		/// <summary>
		/// Rewrites the decoded form fields from the current Temp_ register values on every call,
		/// except dSlopeThresholdInG, which is only assigned for the ranges listed in the switch.
		/// The raw fields must all be read before the derived values at the end, because those
		/// values use SlopeTh, HighHY, LowHY, HighDur, HighTh, LowDur, LowTh and TapTh from this
		/// same pass.
		/// </summary>
		private void ConvertRegData2Interpreted()
		{
			// The X low register is read twice with different descriptors: once for the low
			// acceleration bits and once for the new-data flag. The Y and Z low registers below
			// follow the same pattern.
			AccX_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_AccXLSBReg, RegVariable.P_AccX_LSB);
			Acc_NewDataX = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_AccXLSBReg, RegVariable.P_Acc_NewDataX);
			AccX_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_AccXMSBReg, RegVariable.P_AccX_MSB);
			AccY_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_AccYLSBReg, RegVariable.P_AccY_LSB);
			Acc_NewDataY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_AccYLSBReg, RegVariable.P_Acc_NewDataY);
			AccY_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_AccYMSBReg, RegVariable.P_AccY_MSB);
			AccZ_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_AccZLSBReg, RegVariable.P_AccZ_LSB);
			Acc_NewDataZ = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_AccZLSBReg, RegVariable.P_Acc_NewDataZ);
			AccZ_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_AccZMSBReg, RegVariable.P_AccZ_MSB);
			// The byte is cast to sbyte, so the bit pattern is read as two's complement: 255
			// becomes -1 and 200 becomes -56.
			Temperature = (sbyte)RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_TempReg, RegVariable.P_Temperature);
			// Shifting the low-register value right six places keeps only its top two bits, which
			// become bits 1..0. The MSB byte shifted left two places fills bits 9..2. The result
			// is an unsigned 10-bit count from 0 to 1023. For example, LSB 0xC0 and MSB 0x05 give
			// 3 | 20 = 23.
			ACCX = Convert.ToInt16(((AccX_LSB >> 6) | (AccX_MSB << 2)) << 6 >> 6);
			// An MSB of 128 or more means bit 9 of the count is set, so the count is replaced by
			// its negative two's-complement reading. ~v + 1 equals -v, masking with 1023 keeps ten
			// bits, and the result is negated. For v = 1023 this gives -1, and for v = 512 it
			// gives -512, so ACCX ends in the range -512 to 511.
			if (!(AccX_MSB < 128))
				ACCX = Convert.ToInt16(-((~(ACCX) + 1) & 1023));
			// Same assembly and sign handling as for X, using the Y register pair.
			ACCY = Convert.ToInt16(((AccY_LSB >> 6) | (AccY_MSB << 2)) << 6 >> 6);
			if (!(AccY_MSB < 128))
				ACCY = Convert.ToInt16(-((~(ACCY) + 1) & 1023));
			// Same assembly and sign handling as for X, using the Z register pair.
			ACCZ = Convert.ToInt16(((AccZ_LSB >> 6) | (AccZ_MSB << 2)) << 6 >> 6);
			if (!(AccZ_MSB < 128))
				ACCZ = Convert.ToInt16(-((~(ACCZ) + 1) & 1023));
			// Three fields come out of the single version register.
			ChipID = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_ChipIDReg, RegVariable.P_ChipID);
			mlVersion = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_VersionReg, RegVariable.P_mlVersion);
			alVersion = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_VersionReg, RegVariable.P_alVersion);
			RevisionID = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_VersionReg, RegVariable.P_RevisionID);
            // Seven interrupt status flags share the first status register. The data interrupt
            // flag comes from the second status register.
            FlatInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_StatusInt1, RegVariable.P_FlatInt);
            OrientInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_StatusInt1, RegVariable.P_OrientInt);
            StapInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_StatusInt1, RegVariable.P_StapInt);
            DtapInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_StatusInt1, RegVariable.P_DtapInt);
            SlopeInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_StatusInt1, RegVariable.P_SlopeInt);
            HighInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_StatusInt1, RegVariable.P_HighInt);
            LowInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_StatusInt1, RegVariable.P_LowInt);
            DataInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_StatusInt2, RegVariable.P_DataInt);
            // The tap and slope status register supplies a sign bit and first-axis flags for both
            // the tap and slope events.
            TapSign = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Tap_Slope, RegVariable.P_TapSign);
            TapFirstZ = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Tap_Slope, RegVariable.P_TapFirstZ);
            TapFirstY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Tap_Slope, RegVariable.P_TapFirstY);
            TapFirstX = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Tap_Slope, RegVariable.P_TapFirstX);
            SlopeSign = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Tap_Slope, RegVariable.P_SlopeSign);
            SlopeFirstZ = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Tap_Slope, RegVariable.P_SlopeFirstZ);
            SlopeFirstY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Tap_Slope, RegVariable.P_SlopeFirstY);
            SlopeFirstX = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Tap_Slope, RegVariable.P_SlopeFirstX);
            // The orientation and high-g status register supplies the high-g sign, the high-g
            // first-axis flags and the flat and orientation readings.
            HighSign = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Orient_High, RegVariable.P_HighSign);
            HighFirstZ = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Orient_High, RegVariable.P_HighFirstZ);
            HighFirstY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Orient_High, RegVariable.P_HighFirstY);
            HighFirstX = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Orient_High, RegVariable.P_HighFirstX);
            Flat = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Orient_High, RegVariable.P_Flat);
            Orient = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Orient_High, RegVariable.P_Orient);
            // Range, bandwidth and power-mode settings are read as raw codes. RangeSel is read
            // before m_ChangeRangeSettings is called near the end of this method.
            RangeSel = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Range_Selection, RegVariable.P_RangeSel);
            Bandwidth = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Bandwidth, RegVariable.P_Bandwidth);
            Suspend = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Mode_Ctrl, RegVariable.P_Suspend);
            LowPowerEn = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Mode_Ctrl, RegVariable.P_LowPowerEn);
            SleepDur = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Mode_Ctrl, RegVariable.P_SleepDur);
            LowNoise = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Low_Noise_Ctrl, RegVariable.P_LowNoise);
            UnFiltAcc = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Data_Ctrl, RegVariable.P_UnFiltAcc);
            ShadowDis = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Data_Ctrl, RegVariable.P_ShadowDis);
            SoftReset = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Reset, RegVariable.P_SoftReset);
            // Interrupt enable bits are spread over two registers, with per-axis enables for slope
            // and high-g.
            EnFlat = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnFlat);
            EnOrient = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnOrient);
            EnSTap = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnSTap);
            EnDTap = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnDTap);
            EnSlopeZ = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnSlopeZ);
            EnSlopeY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnSlopeY);
            EnSlopeX = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnSlopeX);
            EnData = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_2, RegVariable.P_EnData);
            EnLow = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_2, RegVariable.P_EnLow);
            EnHighZ = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_2, RegVariable.P_EnHighZ);
            EnHighY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_2, RegVariable.P_EnHighY);
            EnHighX = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_2, RegVariable.P_EnHighX);
            // These are pad selections for the first interrupt line. The data interrupt selections
            // for both lines share one separate register.
            Int1Flat = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1Flat);
            Int1Orient = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1Orient);
            Int1STap = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1STap);
            Int1DTap = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1DTap);
            Int1Slope = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1Slope);
            Int1High = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1High);
            Int1Low = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1Low);
            Int1Data = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Data_Sel, RegVariable.P_Int1Data);
            Int2Data = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Data_Sel, RegVariable.P_Int2Data);
            Int2Flat = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2Flat);
            Int2Orient = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2Orient);
            Int2STap = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2STap);
            Int2DTap = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2DTap);
            Int2Slope = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2Slope);
            Int2High = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2High);
            Int2Low = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2Low);
            IntSrcData = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Src, RegVariable.P_IntSrcData);
            IntSrcTap = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Src, RegVariable.P_IntSrcTap);
            IntSrcSlope = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Src, RegVariable.P_IntSrcSlope);
            IntSrcHigh = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Src, RegVariable.P_IntSrcHigh);
            IntSrcLow = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Src, RegVariable.P_IntSrcLow);
            // Output driver and active-level settings for both interrupt lines come from one
            // register.
            Int2Od = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Set, RegVariable.P_Int2Od);
            Int2Lvl = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Set, RegVariable.P_Int2Lvl);
            Int1Od = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Set, RegVariable.P_Int1Od);
            Int1Lvl = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Set, RegVariable.P_Int1Lvl);
            ResetInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Ctrl, RegVariable.P_ResetInt);
            LatInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Int_Ctrl, RegVariable.P_LatInt);
            // Duration, threshold and hysteresis codes are stored raw here. The last lines of this
            // method turn LowDur, LowTh, HighDur, HighTh, HighHY and LowHY into milliseconds and
            // g.
            LowDur = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Low_Duration, RegVariable.P_LowDur);
            LowTh = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Low_Threshold, RegVariable.P_LowTh);
            HighHY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Low_High_Hyst, RegVariable.P_HighHY);
            LowMode = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Low_High_Hyst, RegVariable.P_LowMode);
            LowHY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Low_High_Hyst, RegVariable.P_LowHY);
            HighDur = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_High_Duration, RegVariable.P_HighDur);
            HighTh = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_High_Threshold, RegVariable.P_HighTh);
            // SlopeTh is scaled into dSlopeThresholdInG by the switch at the end. SlopeDur stays a
            // raw code.
            SlopeDur = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Slope_Duration, RegVariable.P_SlopeDur);
            SlopeTh = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Slope_Threshold, RegVariable.P_SlopeTh);
            // Tap timing fields come from one parameter register. The sample count and threshold
            // come from another. Only TapTh is converted later.
            TapQuiet = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Tap_Param, RegVariable.P_TapQuiet);
            TapShock = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Tap_Param, RegVariable.P_TapShock);
            TapDur = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Tap_Param, RegVariable.P_TapDur);
            TapSamp = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Tap_Threshold, RegVariable.P_TapSamp);
            TapTh = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Tap_Threshold, RegVariable.P_TapTh);
            // The orientation parameters, theta blocking and flat settings are kept as raw codes
            // and are not converted in this method.
            OrientHist = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Orient_Param, RegVariable.P_OrientHist);
            OrientBlocking = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Orient_Param, RegVariable.P_OrientBlocking);
            OrientMode = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Orient_Param, RegVariable.P_OrientMode);
            OrientEx = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Theta_Blocking, RegVariable.P_OrientEx);
            ThetaBlk = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Theta_Blocking, RegVariable.P_ThetaBlk);
            ThetaFlat = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Theta_Flat, RegVariable.P_ThetaFlat);
            FlatHoldTime = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Flat_Hold_Time, RegVariable.P_FlatHoldTime);
            LowPowerStat = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Status_Low_Power, RegVariable.P_LowPowerStat);
            // Three self-test fields share one register.
            StAmp = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Self_Test, RegVariable.P_StAmp);
            Stn = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Self_Test, RegVariable.P_Stn);
            St = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Self_Test, RegVariable.P_St);
            // All four EEPROM control fields come from one register.
            UpdateImage = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_EEPROM_Ctrl, RegVariable.P_UpdateImage);
            EEWriteN = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_EEPROM_Ctrl, RegVariable.P_EEWriteN);
            EEProgTrig = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_EEPROM_Ctrl, RegVariable.P_EEProgTrig);
            EEW = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_EEPROM_Ctrl, RegVariable.P_EEW);
            I2CWdtEn = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Serial_Ctrl, RegVariable.P_I2CWdtEn);
            I2CWdtSel = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Serial_Ctrl, RegVariable.P_I2CWdtSel);
            Spi3 = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Serial_Ctrl, RegVariable.P_Spi3);
            UnlockEE = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Ctrl_Unlock, RegVariable.P_UnlockEE);
            // The offset control register supplies the reset and calibration trigger bits, the
            // ready flag and the per-axis enables.
            OffsetReset = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Ctrl, RegVariable.P_OffsetReset);
            CalTrigger = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Ctrl, RegVariable.P_CalTrigger);
            CalRdy = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Ctrl, RegVariable.P_CalRdy);
            HpZEn = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Ctrl, RegVariable.P_HpZEn);
            HpYEn = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Ctrl, RegVariable.P_HpYEn);
            HpXEn = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Ctrl, RegVariable.P_HpXEn);
            OffsetTargetZ = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Params, RegVariable.P_OffsetTargetZ);
            OffsetTargetY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Params, RegVariable.P_OffsetTargetY);
            OffsetTargetX = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Params, RegVariable.P_OffsetTargetX);
            CutOff = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Params, RegVariable.P_CutOff);
            // The filtered and unfiltered offset values each have their own register per axis.
            OffsetFiltX = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Filt_X, RegVariable.P_OffsetFiltX);
            OffsetFiltY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Filt_Y, RegVariable.P_OffsetFiltY);
            OffsetFiltZ = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Filt_Z, RegVariable.P_OffsetFiltZ);
            OffsetUnFiltX = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_UnFilt_X, RegVariable.P_OffsetUnFiltX);
            OffsetUnFiltY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y, RegVariable.P_OffsetUnFiltY);
            OffsetUnFiltZ = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z, RegVariable.P_OffsetUnFiltZ);
            // The spare, CRC, address and device configuration fields are copied as they are, with
            // no further conversion.
            Rfu0 = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Spare_0, RegVariable.P_Rfu0);
            Rfu1 = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Spare_1, RegVariable.P_Rfu1);
            Crc = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_CRC, RegVariable.P_Crc);
            I2cAddr = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_I2C_Addr, RegVariable.P_I2cAddr);
            I2cRfu = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_I2C_Addr, RegVariable.P_I2cRfu);
            Cmb381 = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Dev_Config, RegVariable.P_Cmb381);
            DataW = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Dev_Config, RegVariable.P_DataW);
            StackedAssy = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Dev_Config, RegVariable.P_StackedAssy);
            DevRfu = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Dev_Config, RegVariable.P_DevRfu);
            EEwFlag = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Dev_Config, RegVariable.P_EEwFlag);
                    // This value is held in a local only, because it is needed solely to compute
                    // OffsetT after the axis offsets.
                    byte OffsetTemp = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Trim_Offset_t, RegVariable.P_TrimOffsetT);
                    // Each gain register also carries the low part of that axis's offset. The rest
                    // of the offset sits in its own register, and the two are joined below.
                    GainX = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Gain_X, RegVariable.P_GainX);
            OffsetXLsb = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Gain_X, RegVariable.P_OffsetXLsb);
            OffsetXMsb = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_X, RegVariable.P_OffsetXMsb);
            GainY = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Gain_Y, RegVariable.P_GainY);
            OffsetYLsb = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Gain_Y, RegVariable.P_OffsetYLsb);
            OffsetYMsb = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Y, RegVariable.P_OffsetYMsb);
            GainZ = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Gain_Z, RegVariable.P_GainZ);
            OffsetZLsb = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Gain_Z, RegVariable.P_OffsetZLsb);
            OffsetZMsb = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Offset_Z, RegVariable.P_OffsetZMsb);
			// The low part is ORed with the other part shifted left two places, and the result is
			// shifted down by 1024. For example, OffsetXLsb 1 and OffsetXMsb 200 give 1 | 800 =
			// 801, and 801 - 1024 = -223. The Y and Z offsets are built the same way.
			OffsetX = Convert.ToInt16(OffsetXLsb | (OffsetXMsb << 2));
			OffsetX -= 1024;
			OffsetY = Convert.ToInt16(OffsetYLsb | (OffsetYMsb << 2));
			OffsetY -= 1024;
			OffsetZ = Convert.ToInt16(OffsetZLsb | (OffsetZMsb << 2));
			OffsetZ -= 1024;
                    // The byte is cast to sbyte, 128 is subtracted and the result is wrapped back
                    // to sbyte, which nets OffsetTemp - 128. So 128 gives 0, 130 gives 2 (-126 -
                    // 128 = -254, wrapped to 2), 0 gives -128 and 255 gives 127.
                    OffsetT = (sbyte)((sbyte)OffsetTemp - 128);
                    // The trim register fields are copied raw, two or three per register.
                    TrimEEclkfreq = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Trim1, RegVariable.P_TrimEEclkfreq);
            Trim1rfu = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Trim1, RegVariable.P_Trim1rfu);
            TrimVreg = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Trim1, RegVariable.P_TrimVreg);
            Trimhv = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Trim2, RegVariable.P_Trimhv);
            Trim2rfu = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Trim2, RegVariable.P_Trim2rfu);
            Trimbias = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Trim2, RegVariable.P_Trimbias);
            Trimosc = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Trim3, RegVariable.P_Trimosc);
            GainT = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Trim4, RegVariable.P_GainT);
            Trimvref = RegVariable.GetParamValue(cRegisterVariable_BMA250.Temp_Trim4, RegVariable.P_Trimvref);
            // This call comes after every raw field has been refreshed and before the switch and
            // the scaled values below, all of which read dGRange.
            m_ChangeRangeSettings();

			// Ranges 1, 2, 4 and 8 choose entries 0 to 3 of V_adblSlopeTh2g as the per-count
			// factor for SlopeTh. For example, with dGRange 4 and SlopeTh 10 the result is
			// V_adblSlopeTh2g[2] * 10.
			switch ((int)dGRange)
			{
				case 1:
					dSlopeThresholdInG = V_adblSlopeTh2g[0] * SlopeTh;
					break;
				case 2:
					dSlopeThresholdInG = V_adblSlopeTh2g[1] * SlopeTh;
					break;
				case 4:
					dSlopeThresholdInG = V_adblSlopeTh2g[2] * SlopeTh;
					break;
				case 8:
					dSlopeThresholdInG = V_adblSlopeTh2g[3] * SlopeTh;
					break;
				// Case 3 assigns nothing, and neither does any value not listed. In those cases
				// dSlopeThresholdInG keeps whatever it held before this call.
				case 3:
					break;
			}
			// HighHY and LowHY are used directly as indexes into V_ashtHLGhy2g, so each must lie
			// inside the table or the access throws. Only the high-g hysteresis is multiplied by
			// dGRange; the low-g hysteresis uses the table entry as it is.
			dHGHysteresisInG = V_ashtHLGhy2g[HighHY] * dGRange;
			dLGHysteresisInG = V_ashtHLGhy2g[LowHY];
			// A raw duration d becomes (d + 1) * 2 milliseconds, so 0 gives 2 ms, 9 gives 20 ms
			// and 255 gives 512 ms. LowDur is converted the same way two lines below.
			dHGDurationInMs = (HighDur + 1) * 2;
			// Both thresholds use dHLthfact2g per count, but only the high-g threshold is scaled
			// by dGRange. For example, doubling dGRange doubles dHGThresholdInG and leaves
			// dLGThresholdInG unchanged.
			dHGThresholdInG = dHLthfact2g * dGRange * HighTh;
			dLGDurationInMs = (LowDur + 1) * 2;
			dLGThresholdInG = dHLthfact2g * LowTh;
			// The tap threshold is scaled like the high-g threshold: a factor per count times
			// dGRange times TapTh.
			dTipTapThresholdInG = dtapthfact2g * dGRange * TapTh;
		}
		#endregion
	}
}
