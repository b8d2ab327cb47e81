/*
 * Unpacks the register images held in cRegisterVariable_BMA222 into the form's separate fields,
 * then derives signed and scaled values from some of them. ConvertRegData2Interpreted first asks
 * RegVariable.GetParamValue for each bit field, passing a register image and a field descriptor.
 * It then reads the 8-bit acceleration and temperature values as signed numbers and builds the X,
 * Y and Z offsets from two fields each. Last, it computes slope, high, low and tap thresholds,
 * hysteresis and durations from the range in dGRange. Every result goes into form fields rather
 * than being returned, so code that reads those fields sees new values only after this method
 * runs.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA222:Form
    {
        /* Conversion of raw values read from the sensor EEPROM into interpreted values */
        private void ConvertRegData2Interpreted()
        {
            // Each GetParamValue call names a register image and a field descriptor and returns
            // that field's value. One register can hold several fields: the X LSB register gives
            // both AccX_LSB and Acc_NewDataX, so a new field means pairing the right register with
            // the right descriptor.
            AccX_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_AccXLSBReg, RegVariable.P_AccX_LSB);
            Acc_NewDataX = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_AccXLSBReg, RegVariable.P_Acc_NewDataX);
            // ACCX below is built from this MSB field alone; the LSB fields read above don't enter
            // the acceleration values this method computes.
            AccX_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_AccXMSBReg, RegVariable.P_AccX_MSB);
            AccY_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_AccYLSBReg, RegVariable.P_AccY_LSB);
            Acc_NewDataY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_AccYLSBReg, RegVariable.P_Acc_NewDataY);
            AccY_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_AccYMSBReg, RegVariable.P_AccY_MSB);
            AccZ_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_AccZLSBReg, RegVariable.P_AccZ_LSB);
            Acc_NewDataZ = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_AccZLSBReg, RegVariable.P_Acc_NewDataZ);
            AccZ_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_AccZMSBReg, RegVariable.P_AccZ_MSB);
            // The sbyte cast reads the 8-bit field as a two's complement number, so 240 becomes
            // -16 and 16 stays 16, in C#'s default unchecked context.
            Temperature = (sbyte)RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_TempReg, RegVariable.P_Temperature);
            // Convert.ToInt16 widens the field without changing it, so ACCX holds 0 to 255 before
            // the sign check.
            ACCX = Convert.ToInt16(AccX_MSB);	// 8 bits of acceleration
            // Values 128 to 255 have the top bit set and are negative. The formula computes (~ACCX
            // + 1) & 0xff first, because & binds after +, and then negates it. For 200: ~200 is
            // -201, +1 gives -200, & 0xff gives 56, and the result is -56, the same as 200 - 256.
            // For 128 the result is -128, so signed values run from -128 to 127.
            if (ACCX >= 128) // negative acceleration (in two's complement form)
                ACCX = Convert.ToInt16(-((~(ACCX)) + 1 & 0xff));
            // Y gets the same 8-bit sign conversion as X, with the same 128 boundary.
            ACCY = Convert.ToInt16(AccY_MSB);	// 8 bits of acceleration
            if (ACCY >= 128) // negative acceleration (in two's complement form)
                ACCY = Convert.ToInt16(-((~(ACCY)) + 1 & 0xff));
            // Z gets the same conversion, so all three axes share one signed range of -128 to 127.
            ACCZ = Convert.ToInt16(AccZ_MSB);	// 8 bits of acceleration
            if (ACCZ >= 128) // negative acceleration (in two's complement form)
                ACCZ = Convert.ToInt16(-((~(ACCZ)) + 1 & 0xff));
            // ChipID and the three version fields are copied as read. mlVersion, alVersion and
            // RevisionID are separate fields of the same Temp_VersionReg image.
            ChipID = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_ChipIDReg, RegVariable.P_ChipID);
            mlVersion = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_VersionReg, RegVariable.P_mlVersion);
            alVersion = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_VersionReg, RegVariable.P_alVersion);
            RevisionID = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_VersionReg, RegVariable.P_RevisionID);
            // Seven status flags come from Temp_StatusInt1, each through its own descriptor. Only
            // DataInt comes from the second status register.
            FlatInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_StatusInt1, RegVariable.P_FlatInt);
            OrientInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_StatusInt1, RegVariable.P_OrientInt);
            StapInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_StatusInt1, RegVariable.P_StapInt);
            DtapInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_StatusInt1, RegVariable.P_DtapInt);
            SlopeInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_StatusInt1, RegVariable.P_SlopeInt);
            HighInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_StatusInt1, RegVariable.P_HighInt);
            LowInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_StatusInt1, RegVariable.P_LowInt);
            DataInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_StatusInt2, RegVariable.P_DataInt);
            // The tap and slope sign and first-axis fields share Temp_Status_Tap_Slope. The high-g
            // ones, together with Flat and Orient, share Temp_Status_Orient_High.
            TapSign = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Tap_Slope, RegVariable.P_TapSign);
            TapFirstZ = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Tap_Slope, RegVariable.P_TapFirstZ);
            TapFirstY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Tap_Slope, RegVariable.P_TapFirstY);
            TapFirstX = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Tap_Slope, RegVariable.P_TapFirstX);
            SlopeSign = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Tap_Slope, RegVariable.P_SlopeSign);
            SlopeFirstZ = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Tap_Slope, RegVariable.P_SlopeFirstZ);
            SlopeFirstY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Tap_Slope, RegVariable.P_SlopeFirstY);
            SlopeFirstX = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Tap_Slope, RegVariable.P_SlopeFirstX);
            HighSign = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Orient_High, RegVariable.P_HighSign);
            HighFirstZ = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Orient_High, RegVariable.P_HighFirstZ);
            HighFirstY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Orient_High, RegVariable.P_HighFirstY);
            HighFirstX = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Orient_High, RegVariable.P_HighFirstX);
            Flat = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Orient_High, RegVariable.P_Flat);
            Orient = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Orient_High, RegVariable.P_Orient);
            // RangeSel is copied as read. The range-dependent values at the end of this method
            // read dGRange, not RangeSel.
            RangeSel = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Range_Selection, RegVariable.P_RangeSel);
            Bandwidth = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Bandwidth, RegVariable.P_Bandwidth);
            // Suspend, LowPowerEn and SleepDur are three fields of the one mode control register.
            Suspend = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Mode_Ctrl, RegVariable.P_Suspend);
            LowPowerEn = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Mode_Ctrl, RegVariable.P_LowPowerEn);
            SleepDur = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Mode_Ctrl, RegVariable.P_SleepDur);
            LowNoise = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Low_Noise_Ctrl, RegVariable.P_LowNoise);
            UnFiltAcc = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Data_Ctrl, RegVariable.P_UnFiltAcc);
            ShadowDis = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Data_Ctrl, RegVariable.P_ShadowDis);
            SoftReset = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Reset, RegVariable.P_SoftReset);
            // Interrupt enable bits are split over two registers: flat, orient, tap and slope in
            // Temp_Int_Enable_1, and data, low and high in Temp_Int_Enable_2.
            EnFlat = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnFlat);
            EnOrient = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnOrient);
            EnSTap = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnSTap);
            EnDTap = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnDTap);
            EnSlopeZ = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnSlopeZ);
            EnSlopeY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnSlopeY);
            EnSlopeX = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_1, RegVariable.P_EnSlopeX);
            EnData = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_2, RegVariable.P_EnData);
            EnLow = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_2, RegVariable.P_EnLow);
            EnHighZ = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_2, RegVariable.P_EnHighZ);
            EnHighY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_2, RegVariable.P_EnHighY);
            EnHighX = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Enable_2, RegVariable.P_EnHighX);
            // Int1* and Int2* hold the per-pin mapping of each interrupt. The data interrupt for
            // both pins sits in Temp_Int_Data_Sel, not in the pad select registers.
            Int1Flat = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1Flat);
            Int1Orient = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1Orient);
            Int1STap = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1STap);
            Int1DTap = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1DTap);
            Int1Slope = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1Slope);
            Int1High = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1High);
            Int1Low = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, RegVariable.P_Int1Low);
            Int1Data = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Data_Sel, RegVariable.P_Int1Data);
            Int2Data = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Data_Sel, RegVariable.P_Int2Data);
            Int2Flat = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2Flat);
            Int2Orient = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2Orient);
            Int2STap = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2STap);
            Int2DTap = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2DTap);
            Int2Slope = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2Slope);
            Int2High = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2High);
            Int2Low = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, RegVariable.P_Int2Low);
            IntSrcData = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Src, RegVariable.P_IntSrcData);
            IntSrcTap = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Src, RegVariable.P_IntSrcTap);
            IntSrcSlope = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Src, RegVariable.P_IntSrcSlope);
            IntSrcHigh = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Src, RegVariable.P_IntSrcHigh);
            IntSrcLow = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Src, RegVariable.P_IntSrcLow);
            // Open-drain and level settings for both interrupt pins come from the single
            // Temp_Int_Set register.
            Int2Od = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Set, RegVariable.P_Int2Od);
            Int2Lvl = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Set, RegVariable.P_Int2Lvl);
            Int1Od = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Set, RegVariable.P_Int1Od);
            Int1Lvl = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Set, RegVariable.P_Int1Lvl);
            ResetInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Ctrl, RegVariable.P_ResetInt);
            LatInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Int_Ctrl, RegVariable.P_LatInt);
            // LowDur, LowTh, HighDur, HighTh, SlopeTh and TapTh are raw register counts. The end
            // of this method scales them into the d*InG and d*InMs fields.
            LowDur = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Low_Duration, RegVariable.P_LowDur);
            LowTh = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Low_Threshold, RegVariable.P_LowTh);
            // HighHY and LowHY are used below as indexes into V_ashtHLGhy2g. Every value these
            // fields can hold needs an entry in that table, or the lookup throws
            // IndexOutOfRangeException.
            HighHY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Low_High_Hyst, RegVariable.P_HighHY);
            LowMode = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Low_High_Hyst, RegVariable.P_LowMode);
            LowHY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Low_High_Hyst, RegVariable.P_LowHY);
            HighDur = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_High_Duration, RegVariable.P_HighDur);
            HighTh = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_High_Threshold, RegVariable.P_HighTh);
            SlopeDur = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Slope_Duration, RegVariable.P_SlopeDur);
            // SlopeTh is multiplied below by a factor chosen by the range, so the same count gives
            // a larger result at a wider range.
            SlopeTh = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Slope_Threshold, RegVariable.P_SlopeTh);
            TapQuiet = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Tap_Param, RegVariable.P_TapQuiet);
            TapShock = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Tap_Param, RegVariable.P_TapShock);
            TapDur = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Tap_Param, RegVariable.P_TapDur);
            // TapSamp and TapTh share Temp_Tap_Threshold. Only TapTh is scaled later.
            TapSamp = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Tap_Threshold, RegVariable.P_TapSamp);
            TapTh = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Tap_Threshold, RegVariable.P_TapTh);
            OrientHist = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Orient_Param, RegVariable.P_OrientHist);
            OrientBlocking = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Orient_Param, RegVariable.P_OrientBlocking);
            OrientMode = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Orient_Param, RegVariable.P_OrientMode);
            OrientEx = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Theta_Blocking, RegVariable.P_OrientEx);
            ThetaBlk = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Theta_Blocking, RegVariable.P_ThetaBlk);
            ThetaFlat = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Theta_Flat, RegVariable.P_ThetaFlat);
            FlatHoldTime = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Flat_Hold_Time, RegVariable.P_FlatHoldTime);
            LowPowerStat = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Status_Low_Power, RegVariable.P_LowPowerStat);
            StAmp = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Self_Test, RegVariable.P_StAmp);
            Stn = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Self_Test, RegVariable.P_Stn);
            St = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Self_Test, RegVariable.P_St);
            // EEPROM control fields are copied as read. This method only reads and writes form
            // fields and sends nothing to the device.
            UpdateImage = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_EEPROM_Ctrl, RegVariable.P_UpdateImage);
            EEWriteN = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_EEPROM_Ctrl, RegVariable.P_EEWriteN);
            EEProgTrig = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_EEPROM_Ctrl, RegVariable.P_EEProgTrig);
            EEW = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_EEPROM_Ctrl, RegVariable.P_EEW);
            I2CWdtEn = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Serial_Ctrl, RegVariable.P_I2CWdtEn);
            I2CWdtSel = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Serial_Ctrl, RegVariable.P_I2CWdtSel);
            Spi3 = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Serial_Ctrl, RegVariable.P_Spi3);
            UnlockEE = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Ctrl_Unlock, RegVariable.P_UnlockEE);
            OffsetReset = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Ctrl, RegVariable.P_OffsetReset);
            CalTrigger = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Ctrl, RegVariable.P_CalTrigger);
            CalRdy = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Ctrl, RegVariable.P_CalRdy);
            HpZEn = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Ctrl, RegVariable.P_HpZEn);
            HpYEn = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Ctrl, RegVariable.P_HpYEn);
            HpXEn = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Ctrl, RegVariable.P_HpXEn);
            OffsetTargetZ = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Params, RegVariable.P_OffsetTargetZ);
            OffsetTargetY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Params, RegVariable.P_OffsetTargetY);
            OffsetTargetX = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Params, RegVariable.P_OffsetTargetX);
            CutOff = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Params, RegVariable.P_CutOff);
            // Filtered and unfiltered offsets are taken as read. Unlike OffsetX, OffsetY and
            // OffsetZ, no bias is removed from them.
            OffsetFiltX = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Filt_X, RegVariable.P_OffsetFiltX);
            OffsetFiltY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Filt_Y, RegVariable.P_OffsetFiltY);
            OffsetFiltZ = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Filt_Z, RegVariable.P_OffsetFiltZ);
            OffsetUnFiltX = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_UnFilt_X, RegVariable.P_OffsetUnFiltX);
            OffsetUnFiltY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y, RegVariable.P_OffsetUnFiltY);
            OffsetUnFiltZ = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z, RegVariable.P_OffsetUnFiltZ);
            // Spare, CRC, I2C address and device configuration fields are copied as read, with no
            // conversion.
            Rfu0 = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Spare_0, RegVariable.P_Rfu0);
            Rfu1 = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Spare_1, RegVariable.P_Rfu1);
            Crc = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_CRC, RegVariable.P_Crc);
            I2cAddr = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_I2C_Addr, RegVariable.P_I2cAddr);
            I2cRfu = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_I2C_Addr, RegVariable.P_I2cRfu);
            Cmb381 = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Dev_Config, RegVariable.P_Cmb381);
            DataW = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Dev_Config, RegVariable.P_DataW);
            StackedAssy = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Dev_Config, RegVariable.P_StackedAssy);
            DevRfu = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Dev_Config, RegVariable.P_DevRfu);
            EEwFlag = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Dev_Config, RegVariable.P_EEwFlag);

            // TrimOffsetT is local because only its biased form, OffsetT, is kept.
            byte TrimOffsetT = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Trim_Offset_t, RegVariable.P_TrimOffsetT);
            // For each axis the gain and the low part of the offset share the Temp_Gain_*
            // register. The high part comes from the matching Temp_Offset_* register.
            GainX = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Gain_X, RegVariable.P_GainX);
            OffsetXLsb = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Gain_X, RegVariable.P_OffsetXLsb);
            OffsetXMsb = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_X, RegVariable.P_OffsetXMsb);
            GainY = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Gain_Y, RegVariable.P_GainY);
            OffsetYLsb = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Gain_Y, RegVariable.P_OffsetYLsb);
            OffsetYMsb = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Y, RegVariable.P_OffsetYMsb);
            GainZ = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Gain_Z, RegVariable.P_GainZ);
            OffsetZLsb = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Gain_Z, RegVariable.P_OffsetZLsb);
            OffsetZMsb = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Offset_Z, RegVariable.P_OffsetZMsb);
            // The MSB field is shifted left by 2 and ORed with the LSB field to form one number.
            // For OffsetXMsb = 200 and OffsetXLsb = 1: 200 << 2 is 800, OR 1 gives 801, and
            // removing the 1024 bias gives -223. Convert.ToInt16 throws only outside -32768 to
            // 32767, which a byte shifted by 2 can't reach.
            OffsetX = Convert.ToInt16(OffsetXLsb | (OffsetXMsb<<2));
            // X, Y and Z each remove a bias of 1024. Change one of these constants
            // only together with how the matching field is read, or the displayed offset shifts by
            // the difference.
            OffsetX -= 1024;
            // Y is assembled and unbiased the same way as X.
            OffsetY = Convert.ToInt16(OffsetYLsb | (OffsetYMsb<<2));
            OffsetY -= 1024;
            // Z is assembled and unbiased the same way as X.
            OffsetZ = Convert.ToInt16(OffsetZLsb | (OffsetZMsb<<2));
            OffsetZ -= 1024;
            // Subtracting 128 maps the byte range 0 to 255 onto -128 to 127, so Convert.ToSByte
            // can't overflow. For example, 100 gives -28 and 128 gives 0.
            OffsetT = Convert.ToSByte(TrimOffsetT - 128);
            // The trim fields are copied as read. Several pairs share one register, as
            // TrimEEclkfreq, Trim1rfu and TrimVreg share Temp_Trim1.
            TrimEEclkfreq = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Trim1, RegVariable.P_TrimEEclkfreq);
            Trim1rfu = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Trim1, RegVariable.P_Trim1rfu);
            TrimVreg = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Trim1, RegVariable.P_TrimVreg);
            Trimhv = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Trim2, RegVariable.P_Trimhv);
            Trim2rfu = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Trim2, RegVariable.P_Trim2rfu);
            Trimbias = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Trim2, RegVariable.P_Trimbias);
            Trimosc = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Trim3, RegVariable.P_Trimosc);
            GainT = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Trim4, RegVariable.P_GainT);
            Trimvref = RegVariable.GetParamValue(cRegisterVariable_BMA222.Temp_Trim4, RegVariable.P_Trimvref);
			
            // This call sits after all register fields, RangeSel among them, are read and before
            // any use of dGRange below. Moving it past the switch would change the range the
            // slope, high-g and tap values are computed with.
            m_ChangeRangeSettings();

            // The cast to int drops any fraction of dGRange. There is no default case, so for a
            // range other than 1, 2, 4 or 8, dSlopeThresholdInG keeps whatever value it had
            // before.
            switch ((int)dGRange)
            {
                // The ranges 1, 2, 4 and 8 select entries 0 to 3 of V_adblSlopeTh2g, one factor
                // per range.
                case 1:
                    {
                        // At range 1 the slope count is scaled by the first table entry; SlopeTh =
                        // 10 gives ten times V_adblSlopeTh2g[0].
                        dSlopeThresholdInG = V_adblSlopeTh2g[0] * SlopeTh;
                        break;
                    }
                case 2:
                    {
                        // At range 2 the second table entry is used.
                        dSlopeThresholdInG = V_adblSlopeTh2g[1] * SlopeTh;
                        break;
                    }
                case 4:
                    {
                        // At range 4 the third table entry is used.
                        dSlopeThresholdInG = V_adblSlopeTh2g[2] * SlopeTh;
                        break;
                    }
                // The last case uses index 3, so V_adblSlopeTh2g needs at least four entries.
                case 8:
                    {
                        dSlopeThresholdInG = V_adblSlopeTh2g[3] * SlopeTh;
                        break;
                    }
            }
            // The high-g hysteresis takes the table value for HighHY and multiplies it by the
            // range, so it grows with dGRange.
            dHGHysteresisInG = V_ashtHLGhy2g[HighHY] * dGRange;
            // The low-g hysteresis uses the same table, indexed by LowHY, but is not multiplied by
            // dGRange, so it stays the same at every range.
            dLGHysteresisInG = V_ashtHLGhy2g[LowHY];
            // Adding 1 before doubling means a count of 0 still gives 2. HighDur = 9 gives (9 + 1)
            // * 2 = 20.
            dHGDurationInMs = (HighDur + 1) * 2;
            // The high threshold scales with both the range and the count. With dGRange = 4 and
            // HighTh = 10 it is dHLthfact2g * 40.
            dHGThresholdInG = dHLthfact2g * dGRange * HighTh;
            // The low-g duration uses the same formula as the high-g one: LowDur = 0 gives 2 and
            // LowDur = 9 gives 20.
            dLGDurationInMs = (LowDur + 1) * 2;
            // The low threshold uses the same factor as the high one but no range term. LowTh = 10
            // gives dHLthfact2g * 10 at every range.
            dLGThresholdInG = dHLthfact2g * LowTh;
            // The tap threshold scales with the range like the high threshold, using its own
            // factor. With dGRange = 2 and TapTh = 5 it is dtapthfact2g * 10.
            dTipTapThresholdInG = dtapthfact2g * dGRange * TapTh;
        }
    }
}
