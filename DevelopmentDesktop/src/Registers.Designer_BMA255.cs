#pragma warning disable 1591

using System;

namespace DevelopmentDesktop 
{
	/// <exclude />
	public class cRegisterVariable_BMA255
	{

		/// <summary>
		/// Live register image, one static byte per slot, filled in array order (ChipIDReg is index
		/// 0, Spare_1 is index 63) by UpdateRegisterVariable and AssignRegisterValues, and written
		/// back in the same order by WriteRegisterToArray.
		/// </summary>
		public static byte ChipIDReg;
		public static byte VersionReg;
		public static byte AccXLSBReg;
		public static byte AccXMSBReg;
		public static byte AccYLSBReg;
		public static byte AccYMSBReg;
		public static byte AccZLSBReg;
		public static byte AccZMSBReg;
		public static byte TempReg;
		public static byte StatusInt1;
		public static byte StatusInt2;
		public static byte Status_Tap_Slope;
		public static byte Status_Orient_High;
		public static byte Status_rfu_1;
		public static byte Status_rfu_2;
		public static byte Range_Selection;
		public static byte Bandwidth;
		public static byte Mode_Ctrl;
		public static byte Low_Noise_Ctrl;
		public static byte Data_Ctrl;
		public static byte Reset;
		public static byte Ctrl_rfu_1;
		public static byte Int_Enable_1;
		public static byte Int_Enable_2;
		public static byte Ctrl_rfu_2;
		public static byte Int1_Pad_Sel;
		public static byte Int_Data_Sel;
		public static byte Int2_Pad_Sel;
		public static byte Ctrl_rfu_3;
		public static byte Ctrl_rfu_4;
		public static byte Int_Src;
		public static byte Ctrl_rfu_5;
		public static byte Int_Set;
		public static byte Int_Ctrl;
		public static byte Low_Duration;
		public static byte Low_Threshold;
		public static byte Low_High_Hyst;
		public static byte High_Duration;
		public static byte High_Threshold;
		public static byte Slope_Duration;
		public static byte Slope_Threshold;
		public static byte Ctrl_rfu_6;
		public static byte Tap_Param;
		public static byte Tap_Threshold;
		public static byte Orient_Param;
		public static byte Theta_Blocking;
		public static byte Theta_Flat;
		public static byte Flat_Hold_Time;
		public static byte Ctrl_rfu_7;
		public static byte Status_Low_Power;
		public static byte Self_Test;
		public static byte EEPROM_Ctrl;
		public static byte Serial_Ctrl;
		public static byte Ctrl_Unlock;
		public static byte Offset_Ctrl;
		public static byte Offset_Params;
		public static byte Offset_Filt_X;
		public static byte Offset_Filt_Y;
		public static byte Offset_Filt_Z;
		public static byte Offset_UnFilt_X;
		public static byte Offset_UnFilt_Y;
		public static byte Offset_UnFilt_Z;
		public static byte Spare_0;
		public static byte Spare_1;
		/// <summary>
		/// These fields, from CRC to Trim4, are not part of the 64-byte mapping, and no method in
		/// this class reads or writes them.
		/// </summary>
		public static byte CRC;
		public static byte I2C_Addr;
		public static byte Dev_Config;
		public static byte Trim_Offset_t;
		public static byte Gain_X;
		public static byte Offset_X;
		public static byte Gain_Y;
		public static byte Offset_Y;
		public static byte Gain_Z;
		public static byte Offset_Z;
		public static byte Trim1;
		public static byte Trim2;
		public static byte Trim3;
		public static byte Trim4;

		/// <summary>
		/// No method in this class reads or sets either flag.
		/// </summary>
		public static bool bFlagImage;
		public static bool bFlagWrite;

		/// <summary>
		/// Shadow copies of the 64 live register fields. InitializeEETempRegisterValues sets them
		/// from the live fields, so a change made to the live image afterwards can be compared
		/// against this snapshot.
		/// </summary>
		public static byte Temp_ChipIDReg;
		public static byte Temp_VersionReg;
		public static byte Temp_AccXLSBReg;
		public static byte Temp_AccXMSBReg;
		public static byte Temp_AccYLSBReg;
		public static byte Temp_AccYMSBReg;
		public static byte Temp_AccZLSBReg;
		public static byte Temp_AccZMSBReg;
		public static byte Temp_TempReg;
		public static byte Temp_StatusInt1;
		public static byte Temp_StatusInt2;
		public static byte Temp_Status_Tap_Slope;
		public static byte Temp_Status_Orient_High;
		public static byte Temp_Status_rfu_1;
		public static byte Temp_Status_rfu_2;
		public static byte Temp_Range_Selection;
		public static byte Temp_Bandwidth;
		public static byte Temp_Mode_Ctrl;
		public static byte Temp_Low_Noise_Ctrl;
		public static byte Temp_Data_Ctrl;
		public static byte Temp_Reset;
		public static byte Temp_Ctrl_rfu_1;
		public static byte Temp_Int_Enable_1;
		public static byte Temp_Int_Enable_2;
		public static byte Temp_Ctrl_rfu_2;
		public static byte Temp_Int1_Pad_Sel;
		public static byte Temp_Int_Data_Sel;
		public static byte Temp_Int2_Pad_Sel;
		public static byte Temp_Ctrl_rfu_3;
		public static byte Temp_Ctrl_rfu_4;
		public static byte Temp_Int_Src;
		public static byte Temp_Ctrl_rfu_5;
		public static byte Temp_Int_Set;
		public static byte Temp_Int_Ctrl;
		public static byte Temp_Low_Duration;
		public static byte Temp_Low_Threshold;
		public static byte Temp_Low_High_Hyst;
		public static byte Temp_High_Duration;
		public static byte Temp_High_Threshold;
		public static byte Temp_Slope_Duration;
		public static byte Temp_Slope_Threshold;
		public static byte Temp_Ctrl_rfu_6;
		public static byte Temp_Tap_Param;
		public static byte Temp_Tap_Threshold;
		public static byte Temp_Orient_Param;
		public static byte Temp_Theta_Blocking;
		public static byte Temp_Theta_Flat;
		public static byte Temp_Flat_Hold_Time;
		public static byte Temp_Ctrl_rfu_7;
		public static byte Temp_Status_Low_Power;
		public static byte Temp_Self_Test;
		public static byte Temp_EEPROM_Ctrl;
		public static byte Temp_Serial_Ctrl;
		public static byte Temp_Ctrl_Unlock;
		public static byte Temp_Offset_Ctrl;
		public static byte Temp_Offset_Params;
		public static byte Temp_Offset_Filt_X;
		public static byte Temp_Offset_Filt_Y;
		public static byte Temp_Offset_Filt_Z;
		public static byte Temp_Offset_UnFilt_X;
		public static byte Temp_Offset_UnFilt_Y;
		public static byte Temp_Offset_UnFilt_Z;
		public static byte Temp_Spare_0;
		public static byte Temp_Spare_1;
		public static byte Temp_CRC;
		public static byte Temp_I2C_Addr;
		public static byte Temp_Dev_Config;
		public static byte Temp_Trim_Offset_t;
		public static byte Temp_Gain_X;
		public static byte Temp_Offset_X;
		public static byte Temp_Gain_Y;
		public static byte Temp_Offset_Y;
		public static byte Temp_Gain_Z;
		public static byte Temp_Offset_Z;
		public static byte Temp_Trim1;
		public static byte Temp_Trim2;
		public static byte Temp_Trim3;
		public static byte Temp_Trim4;
		/// <summary>
		/// Fifty bytes whose names run from Temp_txt4E to Temp_txt7F. No method in this class sets
		/// them, and InitializeEETempRegisterValues leaves them unchanged.
		/// </summary>
		public static byte Temp_txt4E;
		public static byte Temp_txt4F;
		public static byte Temp_txt50;
		public static byte Temp_txt51;
		public static byte Temp_txt52;
		public static byte Temp_txt53;
		public static byte Temp_txt54;
		public static byte Temp_txt55;
		public static byte Temp_txt56;
		public static byte Temp_txt57;
		public static byte Temp_txt58;
		public static byte Temp_txt59;
		public static byte Temp_txt5A;
		public static byte Temp_txt5B;
		public static byte Temp_txt5C;
		public static byte Temp_txt5D;
		public static byte Temp_txt5E;
		public static byte Temp_txt5F;
		public static byte Temp_txt60;
		public static byte Temp_txt61;
		public static byte Temp_txt62;
		public static byte Temp_txt63;
		public static byte Temp_txt64;
		public static byte Temp_txt65;
		public static byte Temp_txt66;
		public static byte Temp_txt67;
		public static byte Temp_txt68;
		public static byte Temp_txt69;
		public static byte Temp_txt6A;
		public static byte Temp_txt6B;
		public static byte Temp_txt6C;
		public static byte Temp_txt6D;
		public static byte Temp_txt6E;
		public static byte Temp_txt6F;
		public static byte Temp_txt70;
		public static byte Temp_txt71;
		public static byte Temp_txt72;
		public static byte Temp_txt73;
		public static byte Temp_txt74;
		public static byte Temp_txt75;
		public static byte Temp_txt76;
		public static byte Temp_txt77;
		public static byte Temp_txt78;
		public static byte Temp_txt79;
		public static byte Temp_txt7A;
		public static byte Temp_txt7B;
		public static byte Temp_txt7C;
		public static byte Temp_txt7D;
		public static byte Temp_txt7E;
		public static byte Temp_txt7F;
		/// <summary>
		/// EEPROM image of 22 bytes, indexed 0 to 21 in this order by UpdateEEPROMRegFromFile and
		/// WriteEERegisterToArray.
		/// </summary>
		public static byte EE_TCOXReg;
		public static byte EE_TCOYReg;
		public static byte EE_TCOZReg;
		public static byte EE_GainTReg;
		public static byte EE_GainXReg;
		public static byte EE_GainYReg;
		public static byte EE_GainZReg;
		public static byte EE_OffsetLSBReg1;
		public static byte EE_OffsetLSBReg2;
		public static byte EE_OffsetTReg;
		public static byte EE_OffsetXReg;
		public static byte EE_OffsetYReg;
		public static byte EE_OffsetZReg;
		public static byte EE_CRCReg;
		public static byte EE_TrimReg1;
		public static byte EE_TrimReg2;
		public static byte EE_TrimReg3;
		public static byte EE_TrimReg4;
		public static byte EE_BW_TCSReg;
		public static byte EE_CtrlReg3;
		public static byte EE_CtrlReg4;
		public static byte EE_LGHGHysReg;
		/// <summary>
		/// Shadow copies of the EEPROM image. No method in this class sets them.
		/// </summary>
		public static byte Temp_EE_TCOXReg;
		public static byte Temp_EE_TCOYReg;
		public static byte Temp_EE_TCOZReg;
		public static byte Temp_EE_GainTReg;
		public static byte Temp_EE_GainXReg;
		public static byte Temp_EE_GainYReg;
		public static byte Temp_EE_GainZReg;
		public static byte Temp_EE_OffsetLSBReg1;
		public static byte Temp_EE_OffsetLSBReg2;
		public static byte Temp_EE_OffsetTReg;
		public static byte Temp_EE_OffsetXReg;
		public static byte Temp_EE_OffsetYReg;
		public static byte Temp_EE_OffsetZReg;
		public static byte Temp_EE_CRCReg;
		public static byte Temp_EE_TrimReg1;
		public static byte Temp_EE_TrimReg2;
		public static byte Temp_EE_TrimReg3;
		public static byte Temp_EE_TrimReg4;
		public static byte Temp_EE_BW_TCSReg;
		public static byte Temp_EE_CtrlReg3;
		public static byte Temp_EE_CtrlReg4;
		public static byte Temp_EE_LGHGHysReg;
		/// <summary>
		/// Bit-field descriptors, each holding only a shift and a mask. A descriptor does not say
		/// which register it belongs to, so the caller must pass the right register byte to
		/// GetParamValue or SetParamValue. As instance struct fields they start at all zeros until
		/// AssignBitDesc writes them.
		/// </summary>
		public S_ParamDesc P_FIFO_Framecnt;
		public S_ParamDesc P_FIFO_Overrun;
		public S_ParamDesc P_FIFO_INTFULLEnable;
		public S_ParamDesc P_FIFO_INTWMEnable;
		public S_ParamDesc P_FIFO_INT1WM;
		public S_ParamDesc P_FIFO_INT1FULL;
		public S_ParamDesc P_FIFO_INT2WM;
		public S_ParamDesc P_FIFO_INT2FULL;
		public S_ParamDesc P_FIFO_WMLEVEL;
		public S_ParamDesc P_FIFO_Datasel;
		public S_ParamDesc P_FIFO_TrgSource;
		public S_ParamDesc P_FIFO_TrgAction;
		public S_ParamDesc P_FIFO_Mode;
		public S_ParamDesc P_FIFO_Data;
		public S_ParamDesc P_AccX_LSB;
		public S_ParamDesc P_AccX_MSB;
		public S_ParamDesc P_AccY_LSB;
		public S_ParamDesc P_AccY_MSB;
		public S_ParamDesc P_AccZ_LSB;
		public S_ParamDesc P_AccZ_MSB;
		public S_ParamDesc P_Temperature;
		public S_ParamDesc P_ChipID;
		public S_ParamDesc P_mlVersion;
		public S_ParamDesc P_alVersion;
		public S_ParamDesc P_FlatInt;
		public S_ParamDesc P_OrientInt;
		public S_ParamDesc P_StapInt;
		public S_ParamDesc P_DtapInt;
		public S_ParamDesc P_SlopeInt;
		public S_ParamDesc P_HighInt;
		public S_ParamDesc P_LowInt;
		public S_ParamDesc P_DataInt;
		public S_ParamDesc P_TapSign;
		public S_ParamDesc P_TapFirstZ;
		public S_ParamDesc P_TapFirstY;
		public S_ParamDesc P_TapFirstX;
		public S_ParamDesc P_SlopeSign;
		public S_ParamDesc P_SlopeFirstZ;
		public S_ParamDesc P_SlopeFirstY;
		public S_ParamDesc P_SlopeFirstX;
		public S_ParamDesc P_HighSign;
		public S_ParamDesc P_HighFirstZ;
		public S_ParamDesc P_HighFirstY;
		public S_ParamDesc P_HighFirstX;
		public S_ParamDesc P_Flat;
		public S_ParamDesc P_Orient;
		public S_ParamDesc P_OperationMode_0x11;
		public S_ParamDesc P_OperationMode_0x12;
		public S_ParamDesc P_RangeSel;
		public S_ParamDesc P_Bandwidth;
		public S_ParamDesc P_Suspend;
		public S_ParamDesc P_LowPowerEn;
		public S_ParamDesc P_SleepDur;
		public S_ParamDesc P_LowNoise;
		public S_ParamDesc P_UnFiltAcc;
		public S_ParamDesc P_ShadowDis;
		public S_ParamDesc P_SoftReset;
		public S_ParamDesc P_EnFlat;
		public S_ParamDesc P_EnOrient;
		public S_ParamDesc P_EnSTap;
		public S_ParamDesc P_EnDTap;
		public S_ParamDesc P_EnFIFOfull;
		public S_ParamDesc P_EnFIFOWaterMark;
		public S_ParamDesc P_EnSlowNoMotion;
		public S_ParamDesc P_EnSlowNoMotionX;
		public S_ParamDesc P_EnSlowNoMotionY;
		public S_ParamDesc P_EnSlowNoMotionZ;
		public S_ParamDesc P_EnSlopeZ;
		public S_ParamDesc P_EnSlopeY;
		public S_ParamDesc P_EnSlopeX;
		public S_ParamDesc P_EnData;
		public S_ParamDesc P_EnLow;
		public S_ParamDesc P_EnHighZ;
		public S_ParamDesc P_EnHighY;
		public S_ParamDesc P_EnHighX;
		public S_ParamDesc P_Int1FIFOfull;
		public S_ParamDesc P_Int1FIFOWaterMark;
		public S_ParamDesc P_Int1SlowNoMotion;
		public S_ParamDesc P_Int1Flat;
		public S_ParamDesc P_Int1Orient;
		public S_ParamDesc P_Int1STap;
		public S_ParamDesc P_Int1DTap;
		public S_ParamDesc P_Int1Slope;
		public S_ParamDesc P_Int1High;
		public S_ParamDesc P_Int1Low;
		public S_ParamDesc P_Int1Data;
		public S_ParamDesc P_Int2FIFOfull;
		public S_ParamDesc P_Int2FIFOWaterMark;
		public S_ParamDesc P_Int2SlowNoMotion;
		public S_ParamDesc P_Int2Data;
		public S_ParamDesc P_Int2Flat;
		public S_ParamDesc P_Int2Orient;
		public S_ParamDesc P_Int2STap;
		public S_ParamDesc P_Int2DTap;
		public S_ParamDesc P_Int2Slope;
		public S_ParamDesc P_Int2High;
		public S_ParamDesc P_Int2Low;
		public S_ParamDesc P_IntSrcData;
		public S_ParamDesc P_IntSrcTap;
		public S_ParamDesc P_IntSrcSlope;
		public S_ParamDesc P_IntSrcHigh;
		public S_ParamDesc P_IntSrcLow;
		public S_ParamDesc P_IntSrcSlowNoMotion;
		public S_ParamDesc P_Int2Od;
		public S_ParamDesc P_Int2Lvl;
		public S_ParamDesc P_Int1Od;
		public S_ParamDesc P_Int1Lvl;
		public S_ParamDesc P_ResetInt;
		public S_ParamDesc P_LatInt;
		public S_ParamDesc P_LowDur;
		public S_ParamDesc P_LowTh;
		public S_ParamDesc P_HighHY;
		public S_ParamDesc P_LowMode;
		public S_ParamDesc P_LowHY;
		public S_ParamDesc P_HighDur;
		public S_ParamDesc P_HighTh;
		public S_ParamDesc P_SlopeDur;
		public S_ParamDesc P_SlopeTh;
		public S_ParamDesc P_TapQuiet;
		public S_ParamDesc P_TapShock;
		public S_ParamDesc P_TapDur;
		public S_ParamDesc P_TapSamp;
		public S_ParamDesc P_TapTh;
		public S_ParamDesc P_OrientHist;
		public S_ParamDesc P_OrientBlocking;
		public S_ParamDesc P_OrientMode;
		public S_ParamDesc P_OrientEx;
		public S_ParamDesc P_ThetaBlk;
		public S_ParamDesc P_ThetaFlat;
		public S_ParamDesc P_FlatHoldTime;
		public S_ParamDesc P_LowPowerStat;
		public S_ParamDesc P_StAmp;
		public S_ParamDesc P_Stn;
		public S_ParamDesc P_St;
		public S_ParamDesc P_UpdateImage;
		public S_ParamDesc P_EEWriteN;
		public S_ParamDesc P_EEProgTrig;
		public S_ParamDesc P_EEW;
		public S_ParamDesc P_I2CWdtEn;
		public S_ParamDesc P_I2CWdtSel;
		public S_ParamDesc P_Spi3;
		public S_ParamDesc P_UnlockEE;
		public S_ParamDesc P_OffsetReset;
		public S_ParamDesc P_CalTrigger;
		public S_ParamDesc P_CalRdy;
		public S_ParamDesc P_HpZEn;
		public S_ParamDesc P_HpYEn;
		public S_ParamDesc P_HpXEn;
		public S_ParamDesc P_OffsetTargetZ;
		public S_ParamDesc P_OffsetTargetY;
		public S_ParamDesc P_OffsetTargetX;
		public S_ParamDesc P_CutOff;
		public S_ParamDesc P_OffsetFiltX;
		public S_ParamDesc P_OffsetFiltY;
		public S_ParamDesc P_OffsetFiltZ;
		public S_ParamDesc P_OffsetUnFiltX;
		public S_ParamDesc P_OffsetUnFiltY;
		public S_ParamDesc P_OffsetUnFiltZ;
		public S_ParamDesc P_Rfu0;
		public S_ParamDesc P_Rfu1;
		public S_ParamDesc P_Crc;
		public S_ParamDesc P_I2cAddr;
		public S_ParamDesc P_I2cRfu;
		public S_ParamDesc P_Cmb381;
		public S_ParamDesc P_DataW;
		public S_ParamDesc P_StackedAssy;
		public S_ParamDesc P_DevRfu;
		public S_ParamDesc P_EEwFlag;
		public S_ParamDesc P_TrimOffsetT;
		public S_ParamDesc P_GainX;
		public S_ParamDesc P_OffsetXLsb;
		public S_ParamDesc P_OffsetXMsb;
		public S_ParamDesc P_GainY;
		public S_ParamDesc P_OffsetYLsb;
		public S_ParamDesc P_OffsetYMsb;
		public S_ParamDesc P_GainZ;
		public S_ParamDesc P_OffsetZLsb;
		public S_ParamDesc P_OffsetZMsb;
		public S_ParamDesc P_SlowNoMotionThreshold;
		public S_ParamDesc P_SlowNoMotionDuration;

		/// <summary>
		/// Fills in BitPosition and BitMask for the descriptors that are used. For each field,
		/// BitPosition equals the index of the lowest set bit in BitMask, so shifting right by the
		/// position after masking gives a value that starts at bit 0. Descriptors not named here,
		/// such as P_FIFO_Data, P_ChipID, P_Temperature, the P_Acc ones and the EEPROM-related
		/// ones, stay at zero. The method can be called more than once. Some blocks are assigned
		/// twice with identical values, so their order has no effect on the result.
		/// </summary>
		public void AssignBitDesc()
		{
			// A 3-bit field in bits 7 to 5. GetParamValue on a byte of 0xA0 gives (0xA0 & 0xE0) >>
			// 5 = 5.
			P_OperationMode_0x11.BitPosition = 5;
			P_OperationMode_0x11.BitMask = 0xe0;
			P_OperationMode_0x12.BitPosition = 6;
			P_OperationMode_0x12.BitMask = 0x40;
			P_Bandwidth.BitPosition = 0;
			P_Bandwidth.BitMask = 0x1f;
			P_RangeSel.BitPosition = 0;
			P_RangeSel.BitMask = 0x0f;
			// A 4-bit field in bits 4 to 1. It does not overlap P_LowPowerEn (bit 6) or P_Suspend
			// (bit 7), which are set further down, so all three can be written into the same byte
			// one after another.
			P_SleepDur.BitPosition = 1;
			P_SleepDur.BitMask = 0x1e;

			// Three fields in one byte: one bit at 4, one bit at 2 and a two-bit field in bits 1
			// to 0. Bit 3 and bits 7 to 5 are not covered by any of them.
			P_StAmp.BitPosition = 4;
			P_StAmp.BitMask = 0x10;
			P_Stn.BitPosition = 2;
			P_Stn.BitMask = 0x04;
			P_St.BitPosition = 0;
			P_St.BitMask = 0x03;

			// Four 2-bit fields that together cover every bit of one byte: bits 1-0, 3-2, 5-4 and
			// 7-6.
			P_FIFO_Datasel.BitPosition = 0;
			P_FIFO_Datasel.BitMask = 3;
			P_FIFO_TrgSource.BitPosition = 2;
			P_FIFO_TrgSource.BitMask = 0x0c;
			P_FIFO_TrgAction.BitPosition = 4;
			P_FIFO_TrgAction.BitMask = 0x30;
			P_FIFO_Mode.BitPosition = 6;
			P_FIFO_Mode.BitMask = 0xc0;
			// A 6-bit field, so values 0 to 63 pass through unchanged. Larger values are cut down
			// to their low 6 bits by SetParamValue.
			P_FIFO_WMLEVEL.BitPosition = 0;
			P_FIFO_WMLEVEL.BitMask = 0x3f;
			// Several FIFO descriptors share masks, such as 0x20 and 0x40 below, with other FIFO
			// descriptors. They are told apart only by the register byte the caller passes in.
			P_FIFO_INT1WM.BitPosition = 1;
			P_FIFO_INT1WM.BitMask = 0x02;
			P_FIFO_INT1FULL.BitPosition= 2;
			P_FIFO_INT1FULL.BitMask= 0x04;
			P_FIFO_INT2FULL.BitPosition = 5;
			P_FIFO_INT2FULL.BitMask = 0x20;
			P_FIFO_INT2WM.BitPosition = 6;
			P_FIFO_INT2WM.BitMask = 0x40;
			P_FIFO_INTFULLEnable.BitPosition = 5;
			P_FIFO_INTFULLEnable.BitMask = 0x20;
			P_FIFO_INTWMEnable.BitPosition = 6;
			P_FIFO_INTWMEnable.BitMask = 0x40;
			// Bits 6 to 0 hold a 7-bit count from 0 to 127, and bit 7 is covered by the separate
			// P_FIFO_Overrun descriptor.
			P_FIFO_Framecnt.BitPosition = 0;
			P_FIFO_Framecnt.BitMask = 0x7f;
			P_FIFO_Overrun.BitPosition = 7;
			P_FIFO_Overrun.BitMask = 0x80;

			// Bit 7, the 2-bit field in bits 6 to 5 and bit 4 do not overlap, so they can be read
			// from the same byte independently.
			P_OffsetReset.BitPosition = 7;
			P_OffsetReset.BitMask = 0x80;
			P_CalTrigger.BitPosition = 5;
			P_CalTrigger.BitMask = 0x60;
			P_CalRdy.BitPosition = 4;
			P_CalRdy.BitMask = 0x10;
			
			// Three single-bit fields in bits 0 to 2, one for each axis.
			P_HpZEn.BitPosition = 2;
			P_HpZEn.BitMask = 0x04;
			P_HpYEn.BitPosition = 1;
			P_HpYEn.BitMask = 0x02;
			P_HpXEn.BitPosition = 0;
			P_HpXEn.BitMask = 0x01;
			
			// Three 2-bit fields in bits 6-5, 4-3 and 2-1, plus one bit at 0. Bit 7 is not covered
			// by any of them.
			P_OffsetTargetZ.BitPosition = 5;
			P_OffsetTargetZ.BitMask = 0x60;
			P_OffsetTargetY.BitPosition = 3;
			P_OffsetTargetY.BitMask = 0x18;
			P_OffsetTargetX.BitPosition = 1;
			P_OffsetTargetX.BitMask = 0x06;
			P_CutOff.BitPosition = 0;
			P_CutOff.BitMask = 0x01;
			
			// A full-byte mask with shift 0 makes GetParamValue return the whole byte and
			// SetParamValue replace it. The same holds for every descriptor below that uses 0xff.
			P_OffsetFiltX.BitPosition = 0;
			P_OffsetFiltX.BitMask = 0xff;
			P_OffsetFiltY.BitPosition = 0;
			P_OffsetFiltY.BitMask = 0xff;
			P_OffsetFiltZ.BitPosition = 0;
			P_OffsetFiltZ.BitMask = 0xff;
			
			P_OffsetUnFiltX.BitPosition = 0;
			P_OffsetUnFiltX.BitMask = 0xff;
			P_OffsetUnFiltY.BitPosition = 0;
			P_OffsetUnFiltY.BitMask = 0xff;
			P_OffsetUnFiltZ.BitPosition = 0;
			P_OffsetUnFiltZ.BitMask = 0xff;

			// Bit 3 is used by the enable, the Int1 and the Int2 slow/no-motion descriptors. Which
			// meaning applies depends only on the register byte the caller passes.
			P_Int2SlowNoMotion.BitPosition = 3;
			P_Int2SlowNoMotion.BitMask = 0x08;
			P_Int1SlowNoMotion.BitPosition = 3;
			P_Int1SlowNoMotion.BitMask = 0x08;
			P_EnSlowNoMotion.BitPosition = 3;
			P_EnSlowNoMotion.BitMask = 0x08;			
			// These axis bits 0 to 2 share their positions with P_EnSlopeX/Y/Z below. The caller
			// decides which byte they are applied to.
			P_EnSlowNoMotionX.BitPosition = 0;
			P_EnSlowNoMotionX.BitMask = 0x01;
			P_EnSlowNoMotionY.BitPosition = 1;
			P_EnSlowNoMotionY.BitMask = 0x02;
			P_EnSlowNoMotionZ.BitPosition = 2;
			P_EnSlowNoMotionZ.BitMask = 0x04;

			// Single-bit flags at 7, 6, 5, 4, 2, 1 and 0. Bit 3 is not covered by any of them. The
			// same assignments appear again near the end of this method with the same values.
			P_FlatInt.BitPosition = 7;
			P_FlatInt.BitMask = 0x80;
			P_OrientInt.BitPosition = 6;
			P_OrientInt.BitMask = 0x40;
			P_StapInt.BitPosition = 5;
			P_StapInt.BitMask = 0x20;
			P_DtapInt.BitPosition = 4;
			P_DtapInt.BitMask = 0x10;
			P_SlopeInt.BitPosition = 2;
			P_SlopeInt.BitMask = 0x04;
			P_HighInt.BitPosition = 1;
			P_HighInt.BitMask = 0x02;
			P_LowInt.BitPosition = 0;
			P_LowInt.BitMask = 0x01;
			
			// Bit 7 is also used by P_FlatInt, so these two must be applied to different register
			// bytes.
			P_DataInt.BitPosition = 7;
			P_DataInt.BitMask = 0x80;
			
			// The high nibble holds a sign bit and three per-axis bits. P_SlopeSign/First and
			// P_HighSign/First below use the low nibble with the same layout.
			P_TapSign.BitPosition = 7;
			P_TapSign.BitMask = 0x80;
			P_TapFirstZ.BitPosition = 6;
			P_TapFirstZ.BitMask = 0x40;
			P_TapFirstY.BitPosition = 5;
			P_TapFirstY.BitMask = 0x20;
			P_TapFirstX.BitPosition = 4;
			P_TapFirstX.BitMask = 0x10;
			
			P_SlopeSign.BitPosition = 3;
			P_SlopeSign.BitMask = 0x08;
			P_SlopeFirstZ.BitPosition = 2;
			P_SlopeFirstZ.BitMask = 0x04;
			P_SlopeFirstY.BitPosition = 1;
			P_SlopeFirstY.BitMask = 0x02;
			P_SlopeFirstX.BitPosition = 0;
			P_SlopeFirstX.BitMask = 0x01;

			P_HighSign.BitPosition = 3;
			P_HighSign.BitMask = 0x08;
			P_HighFirstZ.BitPosition = 2;
			P_HighFirstZ.BitMask = 0x04;
			P_HighFirstY.BitPosition = 1;
			P_HighFirstY.BitMask = 0x02;
			P_HighFirstX.BitPosition = 0;
			P_HighFirstX.BitMask = 0x01;
			
			// Bit 7 alone, next to P_Orient's 3-bit field in bits 6 to 4.
			P_Flat.BitPosition = 7;
			P_Flat.BitMask = 0x80;

			// A 3-bit field. GetParamValue on 0x35 gives (0x35 & 0x70) >> 4 = 3.
			P_Orient.BitPosition = 4;
			P_Orient.BitMask = 0x70;
			
			// These repeat the values already set at the top of the method, so the result is the
			// same.
			P_RangeSel.BitPosition = 0;
			P_RangeSel.BitMask = 0x0f;
			P_Bandwidth.BitPosition = 0;
			P_Bandwidth.BitMask = 0x1f;

			// Bit 7, bit 6 and the 4-bit P_SleepDur field in bits 4 to 1 share one byte. Setting
			// one of them through SetParamValue keeps the other bits of the byte.
			P_Suspend.BitPosition = 7;
			P_Suspend.BitMask = 0x80;
			P_LowPowerEn.BitPosition = 6;
			P_LowPowerEn.BitMask = 0x40;
			P_SleepDur.BitPosition = 1;
			P_SleepDur.BitMask = 0x1e;

			// P_LowNoise and P_UnFiltAcc both use bit 7. They can only be told apart by which
			// register byte the caller passes.
			P_LowNoise.BitPosition = 7;
			P_LowNoise.BitMask = 0x80;
			P_UnFiltAcc.BitPosition = 7;
			P_UnFiltAcc.BitMask = 0x80;
			P_ShadowDis.BitPosition = 6;
			P_ShadowDis.BitMask = 0x40;

			// The whole byte is the field, so SetParamValue returns Value as it is and ignores the
			// old register contents.
			P_SoftReset.BitPosition = 0;
			P_SoftReset.BitMask = 0xff;
			
			P_EnFlat.BitPosition = 7;
			P_EnFlat.BitMask = 0x80;
			P_EnOrient.BitPosition = 6;
			P_EnOrient.BitMask = 0x40;
			P_EnSTap.BitPosition = 5;
			P_EnSTap.BitMask = 0x20;
			P_EnDTap.BitPosition = 4;
			P_EnDTap.BitMask = 0x10;
			P_EnSlopeZ.BitPosition = 2;
			P_EnSlopeZ.BitMask = 0x04;
			P_EnSlopeY.BitPosition = 1;
			P_EnSlopeY.BitMask = 0x02;
			P_EnSlopeX.BitPosition = 0;
			P_EnSlopeX.BitMask = 0x01;
			
			// Bit 4 alone. It does not overlap P_EnLow or P_EnHighX/Y/Z in bits 3 to 0, so they
			// can share a byte.
			P_EnData.BitPosition = 4;
			P_EnData.BitMask = 0x10;
			
			P_EnLow.BitPosition = 3;
			P_EnLow.BitMask = 0x08;
			P_EnHighZ.BitPosition = 2;
			P_EnHighZ.BitMask = 0x04;
			P_EnHighY.BitPosition = 1;
			P_EnHighY.BitMask = 0x02;
			P_EnHighX.BitPosition = 0;
			P_EnHighX.BitMask = 0x01;
			
			// Uses the same bit layout as the P_...Int status flags above: 7, 6, 5, 4, 2, 1 and 0.
			P_Int1Flat.BitPosition = 7;
			P_Int1Flat.BitMask = 0x80;
			P_Int1Orient.BitPosition = 6;
			P_Int1Orient.BitMask = 0x40;
			P_Int1STap.BitPosition = 5;
			P_Int1STap.BitMask = 0x20;
			P_Int1DTap.BitPosition = 4;
			P_Int1DTap.BitMask = 0x10;
			P_Int1Slope.BitPosition = 2;
			P_Int1Slope.BitMask = 0x04;
			P_Int1High.BitPosition = 1;
			P_Int1High.BitMask = 0x02;
			P_Int1Low.BitPosition = 0;
			P_Int1Low.BitMask = 0x01;
			// Bit 0 is also used by P_Int1Low, so these two must be applied to different register
			// bytes.
			P_Int1Data.BitPosition = 0;
			P_Int1Data.BitMask = 0x01;
			
			// Int2 data uses bit 7 and Int1 data uses bit 0. Each is applied to the byte the
			// caller supplies.
			P_Int2Data.BitPosition = 7;
			P_Int2Data.BitMask = 0x80;
			
			P_Int2Flat.BitPosition = 7;
			P_Int2Flat.BitMask = 0x80;
			P_Int2Orient.BitPosition = 6;
			P_Int2Orient.BitMask = 0x40;
			P_Int2STap.BitPosition = 5;
			P_Int2STap.BitMask = 0x20;
			P_Int2DTap.BitPosition = 4;
			P_Int2DTap.BitMask = 0x10;
			P_Int2Slope.BitPosition = 2;
			P_Int2Slope.BitMask = 0x04;
			P_Int2High.BitPosition = 1;
			P_Int2High.BitMask = 0x02;
			P_Int2Low.BitPosition = 0;
			P_Int2Low.BitMask = 0x01;

			// The duration field is 6 bits in bits 7 to 2. Writing 5 gives (5 << 2) & 0xFC = 0x14,
			// which leaves bits 1 to 0 of the register as they were.
			P_SlowNoMotionThreshold.BitPosition = 0;
			P_SlowNoMotionThreshold.BitMask = 0xff;
			P_SlowNoMotionDuration.BitPosition = 2;
			P_SlowNoMotionDuration.BitMask = 0xfc;

			// Single bits at 5, 4, 3, 2, 1 and 0. Bits 7 and 6 are not covered.
			P_IntSrcData.BitPosition = 5;
			P_IntSrcData.BitMask = 0x20;
			P_IntSrcTap.BitPosition = 4;
			P_IntSrcTap.BitMask = 0x10;
			P_IntSrcSlope.BitPosition = 2;
			P_IntSrcSlope.BitMask = 0x04;
			P_IntSrcHigh.BitPosition = 1;
			P_IntSrcHigh.BitMask = 0x02;
			P_IntSrcLow.BitPosition = 0;
			P_IntSrcLow.BitMask = 0x01;
			P_IntSrcSlowNoMotion.BitPosition = 3;
			P_IntSrcSlowNoMotion.BitMask = 0x08;

			// Bit 7 and the 4-bit field in bits 3 to 0 do not overlap. Bits 6 to 4 are not
			// covered.
			P_ResetInt.BitPosition = 7;
			P_ResetInt.BitMask = 0x80;
			P_LatInt.BitPosition = 0;
			P_LatInt.BitMask = 0x0f;
			
			P_LowDur.BitPosition = 0;
			P_LowDur.BitMask = 0xff;
			
			P_LowTh.BitPosition = 0;
			P_LowTh.BitMask = 0xff;
			
			// Two bits at 7-6, one bit at 2 and two bits at 1-0. Bits 5 to 3 are not covered.
			P_HighHY.BitPosition = 6;
			P_HighHY.BitMask = 0xc0;
			P_LowMode.BitPosition = 2;
			P_LowMode.BitMask = 0x04;
			P_LowHY.BitPosition = 0;
			P_LowHY.BitMask = 0x03;
			
			P_HighDur.BitPosition = 0;
			P_HighDur.BitMask = 0xff;
			
			P_HighTh.BitPosition = 0;
			P_HighTh.BitMask = 0xff;
			
			// Only bits 1 to 0 are covered, so values above 3 are cut down to their low two bits
			// when written.
			P_SlopeDur.BitPosition = 0;
			P_SlopeDur.BitMask = 0x03;
			
			P_SlopeTh.BitPosition = 0;
			P_SlopeTh.BitMask = 0xff;
			
			// Bit 7, bit 6 and a 3-bit field in bits 2 to 0. Bits 5 to 3 are not covered.
			P_TapQuiet.BitPosition = 7;
			P_TapQuiet.BitMask = 0x80;
			P_TapShock.BitPosition = 6;
			P_TapShock.BitMask = 0x40;
			P_TapDur.BitPosition = 0;
			P_TapDur.BitMask = 0x07;
			
			// A 2-bit field in bits 7 to 6 and a 5-bit field in bits 4 to 0. Bit 5 is not covered.
			P_TapSamp.BitPosition = 6;
			P_TapSamp.BitMask = 0xc0;
			P_TapTh.BitPosition = 0;
			P_TapTh.BitMask = 0x1f;
			
			// Fields at bits 6-4, 3-2 and 1-0 cover the low seven bits. P_OrientEx at bit 7 fills
			// the remaining bit of the same layout.
			P_OrientHist.BitPosition = 4;
			P_OrientHist.BitMask = 0x70;
			P_OrientBlocking.BitPosition = 2;
			P_OrientBlocking.BitMask = 0x0c;
			P_OrientMode.BitPosition = 0;
			P_OrientMode.BitMask = 0x03;
			P_OrientEx.BitPosition = 7;
			P_OrientEx.BitMask = 0x80;
			
			// Both theta descriptors are 6-bit fields at shift 0, so values from 0 to 63 pass
			// through unchanged.
			P_ThetaBlk.BitPosition = 0;
			P_ThetaBlk.BitMask = 0x3f;
			
			P_ThetaFlat.BitPosition = 0;
			P_ThetaFlat.BitMask = 0x3f;
			
			// A 2-bit field in bits 5 to 4. GetParamValue on 0x30 gives 3.
			P_FlatHoldTime.BitPosition = 4;
			P_FlatHoldTime.BitMask = 0x30;
			
			P_LowPowerStat.BitPosition = 0;
			P_LowPowerStat.BitMask = 0x01;

			// A second copy of the status-flag assignments above with identical values, so running
			// both copies leaves the same state.
			P_FlatInt.BitPosition = 7;
			P_FlatInt.BitMask = 0x80;
			P_OrientInt.BitPosition = 6;
			P_OrientInt.BitMask = 0x40;
			P_StapInt.BitPosition = 5;
			P_StapInt.BitMask = 0x20;
			P_DtapInt.BitPosition = 4;
			P_DtapInt.BitMask = 0x10;
			P_SlopeInt.BitPosition = 2;
			P_SlopeInt.BitMask = 0x04;
			P_HighInt.BitPosition = 1;
			P_HighInt.BitMask = 0x02;
			P_LowInt.BitPosition = 0;
			P_LowInt.BitMask = 0x01;
			
			P_DataInt.BitPosition = 7;
			P_DataInt.BitMask = 0x80;
		}
		/// <summary>
		/// Copies a register image into the 64 static fields by index. The array must hold at least
		/// 64 bytes, or indexing throws IndexOutOfRangeException partway through, after some fields
		/// have already been overwritten. Bytes past index 63 are ignored. It uses the same
		/// index-to-field mapping as AssignRegisterValues and WriteRegisterToArray.
		/// </summary>
		public void UpdateRegisterVariable(byte[] A_RegisterValue_U8R)
		{
			ChipIDReg = A_RegisterValue_U8R[0]; 
			VersionReg = A_RegisterValue_U8R[1]; 
			AccXLSBReg = A_RegisterValue_U8R[2]; 
			AccXMSBReg = A_RegisterValue_U8R[3]; 
			AccYLSBReg = A_RegisterValue_U8R[4]; 
			AccYMSBReg = A_RegisterValue_U8R[5]; 
			AccZLSBReg = A_RegisterValue_U8R[6]; 
			AccZMSBReg = A_RegisterValue_U8R[7]; 
			TempReg = A_RegisterValue_U8R[8]; 
			StatusInt1 = A_RegisterValue_U8R[9]; 
			StatusInt2 = A_RegisterValue_U8R[10]; 
			Status_Tap_Slope = A_RegisterValue_U8R[11]; 
			Status_Orient_High = A_RegisterValue_U8R[12]; 
			Status_rfu_1 = A_RegisterValue_U8R[13]; 
			Status_rfu_2 = A_RegisterValue_U8R[14]; 
			Range_Selection = A_RegisterValue_U8R[15]; 
			Bandwidth = A_RegisterValue_U8R[16]; 
			Mode_Ctrl = A_RegisterValue_U8R[17]; 
			Low_Noise_Ctrl = A_RegisterValue_U8R[18]; 
			Data_Ctrl = A_RegisterValue_U8R[19]; 
			Reset = A_RegisterValue_U8R[20]; 
			Ctrl_rfu_1 = A_RegisterValue_U8R[21]; 
			Int_Enable_1 = A_RegisterValue_U8R[22]; 
			Int_Enable_2 = A_RegisterValue_U8R[23]; 
			Ctrl_rfu_2 = A_RegisterValue_U8R[24]; 
			Int1_Pad_Sel = A_RegisterValue_U8R[25]; 
			Int_Data_Sel = A_RegisterValue_U8R[26]; 
			Int2_Pad_Sel = A_RegisterValue_U8R[27]; 
			Ctrl_rfu_3 = A_RegisterValue_U8R[28]; 
			Ctrl_rfu_4 = A_RegisterValue_U8R[29]; 
			Int_Src = A_RegisterValue_U8R[30]; 
			Ctrl_rfu_5 = A_RegisterValue_U8R[31]; 
			Int_Set = A_RegisterValue_U8R[32]; 
			Int_Ctrl = A_RegisterValue_U8R[33]; 
			Low_Duration = A_RegisterValue_U8R[34]; 
			Low_Threshold = A_RegisterValue_U8R[35]; 
			Low_High_Hyst = A_RegisterValue_U8R[36]; 
			High_Duration = A_RegisterValue_U8R[37]; 
			High_Threshold = A_RegisterValue_U8R[38]; 
			Slope_Duration = A_RegisterValue_U8R[39]; 
						  Slope_Threshold = A_RegisterValue_U8R[40]; 
					Ctrl_rfu_6 = A_RegisterValue_U8R[41]; 
						  Tap_Param= A_RegisterValue_U8R[42]; 
						 Tap_Threshold= A_RegisterValue_U8R[43]; 
						Orient_Param=A_RegisterValue_U8R[44]; 
					  Theta_Blocking=A_RegisterValue_U8R[45]; 
					  Theta_Flat=A_RegisterValue_U8R[46]; 
					Flat_Hold_Time=A_RegisterValue_U8R[47]; 
					 Ctrl_rfu_7= A_RegisterValue_U8R[48]; 
				  Status_Low_Power=A_RegisterValue_U8R[49]; 
						  Self_Test=A_RegisterValue_U8R[50]; 
						  EEPROM_Ctrl= A_RegisterValue_U8R[51]; 
						  Serial_Ctrl= A_RegisterValue_U8R[52]; 
						  Ctrl_Unlock= A_RegisterValue_U8R[53]; 
						  Offset_Ctrl= A_RegisterValue_U8R[54]; 
						  Offset_Params= A_RegisterValue_U8R[55]; 
						  Offset_Filt_X= A_RegisterValue_U8R[56]; 
						  Offset_Filt_Y= A_RegisterValue_U8R[57]; 
						  Offset_Filt_Z= A_RegisterValue_U8R[58]; 
						  Offset_UnFilt_X= A_RegisterValue_U8R[59]; 
						  Offset_UnFilt_Y= A_RegisterValue_U8R[60]; 
						  Offset_UnFilt_Z= A_RegisterValue_U8R[61]; 
						  Spare_0= A_RegisterValue_U8R[62]; 
						  // The last slot is index 63. WriteRegisterToArray writes the same field
						  // back to the same index, so reading then writing returns the original
						  // 64 bytes.
						  Spare_1=A_RegisterValue_U8R[63]; 
		}
		/// <summary>
		/// Loads the 22 EEPROM fields from array indices 0 to 21. An array shorter than 22 throws
		/// partway through, with the earlier fields already overwritten, and extra bytes are
		/// ignored. The mapping matches WriteEERegisterToArray.
		/// </summary>
		public void UpdateEEPROMRegFromFile(byte[] A_EEPROMReg_U8r)
		{
			EE_TCOXReg=A_EEPROMReg_U8r[0]; 
			EE_TCOYReg=A_EEPROMReg_U8r[1]; 
			EE_TCOZReg=A_EEPROMReg_U8r[2]; 
			EE_GainTReg=A_EEPROMReg_U8r[3]; 
			EE_GainXReg=A_EEPROMReg_U8r[4]; 
			EE_GainYReg=A_EEPROMReg_U8r[5]; 
			EE_GainZReg=A_EEPROMReg_U8r[6]; 
			EE_OffsetLSBReg1=A_EEPROMReg_U8r[7]; 
			EE_OffsetLSBReg2=A_EEPROMReg_U8r[8]; 
			EE_OffsetTReg=A_EEPROMReg_U8r[9]; 
			EE_OffsetXReg=A_EEPROMReg_U8r[10]; 
			EE_OffsetYReg=A_EEPROMReg_U8r[11]; 
			EE_OffsetZReg=A_EEPROMReg_U8r[12]; 
			EE_CRCReg=A_EEPROMReg_U8r[13]; 
			EE_TrimReg1=A_EEPROMReg_U8r[14]; 
			EE_TrimReg2=A_EEPROMReg_U8r[15];
			EE_TrimReg3=A_EEPROMReg_U8r[16]; 
			EE_TrimReg4=A_EEPROMReg_U8r[17]; 
			EE_BW_TCSReg=A_EEPROMReg_U8r[18]; 
			EE_CtrlReg3=A_EEPROMReg_U8r[19]; 
			EE_CtrlReg4=A_EEPROMReg_U8r[20]; 
			EE_LGHGHysReg=A_EEPROMReg_U8r[21];
		}

		/// <summary>
		/// Copies each of the 64 live register fields into its Temp_ shadow. It sets only those 64
		/// shadows and leaves the Temp_txt, Temp_EE and Temp_CRC-to-Temp_Trim4 fields unchanged. It
		/// must run after the live image has been loaded for the snapshot to reflect the device.
		/// </summary>
		public void InitializeEETempRegisterValues()
		{
			Temp_ChipIDReg  = ChipIDReg;
			Temp_VersionReg  = VersionReg;
			Temp_AccXLSBReg  = AccXLSBReg;
			Temp_AccXMSBReg  = AccXMSBReg;
			Temp_AccYLSBReg  = AccYLSBReg;
			Temp_AccYMSBReg  = AccYMSBReg;
			Temp_AccZLSBReg  = AccZLSBReg;
			Temp_AccZMSBReg  = AccZMSBReg;
			Temp_TempReg  = TempReg;
			Temp_StatusInt1  = StatusInt1;
			Temp_StatusInt2  = StatusInt2;
			Temp_Status_Tap_Slope  = Status_Tap_Slope;
			Temp_Status_Orient_High  = Status_Orient_High;
			Temp_Status_rfu_1  = Status_rfu_1;
			Temp_Status_rfu_2  = Status_rfu_2;
			Temp_Range_Selection  = Range_Selection;
			Temp_Bandwidth  = Bandwidth;
			Temp_Mode_Ctrl  = Mode_Ctrl;
			Temp_Low_Noise_Ctrl  = Low_Noise_Ctrl;
			Temp_Data_Ctrl  = Data_Ctrl;
			Temp_Reset  = Reset;
			Temp_Ctrl_rfu_1  = Ctrl_rfu_1;
			Temp_Int_Enable_1  = Int_Enable_1;
			Temp_Int_Enable_2  = Int_Enable_2;
			Temp_Ctrl_rfu_2  = Ctrl_rfu_2;
			Temp_Int1_Pad_Sel  = Int1_Pad_Sel;
			Temp_Int_Data_Sel  = Int_Data_Sel;
			Temp_Int2_Pad_Sel  = Int2_Pad_Sel;
			Temp_Ctrl_rfu_3  = Ctrl_rfu_3;
			Temp_Ctrl_rfu_4  = Ctrl_rfu_4;
			Temp_Int_Src  = Int_Src;
			Temp_Ctrl_rfu_5  = Ctrl_rfu_5;
			Temp_Int_Set  = Int_Set;
			Temp_Int_Ctrl  = Int_Ctrl;
			Temp_Low_Duration  = Low_Duration;
			Temp_Low_Threshold  = Low_Threshold;
			Temp_Low_High_Hyst  = Low_High_Hyst;
			Temp_High_Duration  = High_Duration;
			Temp_High_Threshold  = High_Threshold;
			Temp_Slope_Duration  = Slope_Duration;
			Temp_Slope_Threshold  = Slope_Threshold;
			Temp_Ctrl_rfu_6  = Ctrl_rfu_6;
			Temp_Tap_Param  = Tap_Param;
			Temp_Tap_Threshold  = Tap_Threshold;
			Temp_Orient_Param  = Orient_Param;
			Temp_Theta_Blocking  = Theta_Blocking;
			Temp_Theta_Flat  = Theta_Flat;
			Temp_Flat_Hold_Time  = Flat_Hold_Time;
			Temp_Ctrl_rfu_7  = Ctrl_rfu_7;
			Temp_Status_Low_Power  = Status_Low_Power;
			Temp_Self_Test  = Self_Test;
			Temp_EEPROM_Ctrl  = EEPROM_Ctrl;
			Temp_Serial_Ctrl  = Serial_Ctrl;
			Temp_Ctrl_Unlock  = Ctrl_Unlock;
			Temp_Offset_Ctrl  = Offset_Ctrl;
			Temp_Offset_Params  = Offset_Params;
			Temp_Offset_Filt_X  = Offset_Filt_X;
			Temp_Offset_Filt_Y  = Offset_Filt_Y;
			Temp_Offset_Filt_Z  = Offset_Filt_Z;
			Temp_Offset_UnFilt_X  = Offset_UnFilt_X;
			Temp_Offset_UnFilt_Y  = Offset_UnFilt_Y;
			Temp_Offset_UnFilt_Z  = Offset_UnFilt_Z;
			Temp_Spare_0  = Spare_0;
			Temp_Spare_1  = Spare_1;
		}
		/// <summary>
		/// Returns RegisterValue with only the bits in BitMask replaced by Value shifted into
		/// place. Value is not range-checked: any bits that fall outside the mask after the shift
		/// are dropped.
		/// </summary>
		public byte SetParamValue(byte RegisterValue, S_ParamDesc ParamName, byte Value)
		{
			byte Register;

			// The byte operands are promoted to int, so ~BitMask has its upper bits set. Masking
			// with RegisterValue still gives a result from 0 to 255, and so does the OR with the
			// masked value, so Convert.ToByte cannot overflow. For example, register 0x85 with
			// P_Bandwidth (mask 0x1F) and Value 0x0C gives (0x85 & ~0x1F) = 0x80, OR 0x0C, which
			// is 0x8C. Value 9 with P_OperationMode_0x11 gives (9 << 5) & 0xE0 = 0x20, so only its
			// low 3 bits survive.
			Register = Convert.ToByte((RegisterValue & ~ParamName.BitMask) | ((Value << ParamName.BitPosition) & ParamName.BitMask));

			return Register;
		}
		/// <summary>
		/// Extracts a field by masking and then shifting right. For P_SleepDur (mask 0x1E, position
		/// 1) and register 0x5A, the result is (0x5A &amp; 0x1E) &gt;&gt; 1 = 0x1A &gt;&gt; 1 = 13.
		/// With a descriptor left at zero it always returns 0.
		/// </summary>
		public byte GetParamValue(byte Register, S_ParamDesc ParamName)
		{
			return Convert.ToByte((Register & ParamName.BitMask) >> ParamName.BitPosition);
		}
		/// <summary>
		/// A value-type pair, so passing it to GetParamValue or SetParamValue copies it, and
		/// AssignBitDesc changes the instance fields directly.
		/// </summary>
		public struct S_ParamDesc
		{
			/// <summary>
			/// The number of bits to shift, which is the index of the lowest set bit of BitMask in
			/// every assignment above.
			/// </summary>
			public byte BitPosition;
			/// <summary>
			/// The bits of the register byte that belong to the field, already in their place
			/// within the byte.
			/// </summary>
			public byte BitMask;
		}		
		/// <summary>
		/// Loads the 64 live register fields using the same index mapping as
		/// UpdateRegisterVariable, with the same need for at least 64 bytes. Doing the two loads in
		/// turn simply replaces the previous values.
		/// </summary>
		public void AssignRegisterValues(byte[] A_ImageRegister_U8R)
		{
			ChipIDReg = A_ImageRegister_U8R[0];
			VersionReg = A_ImageRegister_U8R[1]; 
			AccXLSBReg = A_ImageRegister_U8R[2]; 
			AccXMSBReg = A_ImageRegister_U8R[3]; 
			AccYLSBReg = A_ImageRegister_U8R[4]; 
			AccYMSBReg = A_ImageRegister_U8R[5]; 
			AccZLSBReg = A_ImageRegister_U8R[6]; 
			AccZMSBReg = A_ImageRegister_U8R[7]; 
			TempReg = A_ImageRegister_U8R[8]; 
			StatusInt1 = A_ImageRegister_U8R[9]; 
			StatusInt2 = A_ImageRegister_U8R[10]; 
			Status_Tap_Slope = A_ImageRegister_U8R[11]; 
			Status_Orient_High = A_ImageRegister_U8R[12]; 
			Status_rfu_1 = A_ImageRegister_U8R[13]; 
			Status_rfu_2 = A_ImageRegister_U8R[14]; 
			Range_Selection = A_ImageRegister_U8R[15]; 
			Bandwidth = A_ImageRegister_U8R[16]; 
			Mode_Ctrl = A_ImageRegister_U8R[17]; 
			Low_Noise_Ctrl = A_ImageRegister_U8R[18]; 
			Data_Ctrl = A_ImageRegister_U8R[19]; 
			Reset = A_ImageRegister_U8R[20]; 
			Ctrl_rfu_1 = A_ImageRegister_U8R[21]; 
			Int_Enable_1 = A_ImageRegister_U8R[22]; 
			Int_Enable_2 = A_ImageRegister_U8R[23]; 
			Ctrl_rfu_2 = A_ImageRegister_U8R[24]; 
			Int1_Pad_Sel = A_ImageRegister_U8R[25]; 
			Int_Data_Sel = A_ImageRegister_U8R[26]; 
			Int2_Pad_Sel = A_ImageRegister_U8R[27]; 
			Ctrl_rfu_3 = A_ImageRegister_U8R[28]; 
			Ctrl_rfu_4 = A_ImageRegister_U8R[29]; 
			Int_Src = A_ImageRegister_U8R[30]; 
			Ctrl_rfu_5 = A_ImageRegister_U8R[31]; 
			Int_Set = A_ImageRegister_U8R[32]; 
			Int_Ctrl = A_ImageRegister_U8R[33];
			Low_Duration = A_ImageRegister_U8R[34]; 
			Low_Threshold = A_ImageRegister_U8R[35]; 
			Low_High_Hyst = A_ImageRegister_U8R[36]; 
			High_Duration = A_ImageRegister_U8R[37]; 
			High_Threshold = A_ImageRegister_U8R[38]; 
			Slope_Duration = A_ImageRegister_U8R[39]; 

			Slope_Threshold = A_ImageRegister_U8R[40]; 
			Ctrl_rfu_6 = A_ImageRegister_U8R[41]; 
			Tap_Param = A_ImageRegister_U8R[42]; 
			Tap_Threshold = A_ImageRegister_U8R[43]; 
			Orient_Param = A_ImageRegister_U8R[44]; 
			Theta_Blocking = A_ImageRegister_U8R[45]; 
			Theta_Flat = A_ImageRegister_U8R[46]; 
			Flat_Hold_Time = A_ImageRegister_U8R[47]; 
			Ctrl_rfu_7 = A_ImageRegister_U8R[48]; 
			Status_Low_Power = A_ImageRegister_U8R[49]; 
			Self_Test = A_ImageRegister_U8R[50]; 
			EEPROM_Ctrl = A_ImageRegister_U8R[51]; 
			Serial_Ctrl = A_ImageRegister_U8R[52]; 
			Ctrl_Unlock = A_ImageRegister_U8R[53]; 
			Offset_Ctrl = A_ImageRegister_U8R[54]; 
			Offset_Params = A_ImageRegister_U8R[55]; 
			Offset_Filt_X = A_ImageRegister_U8R[56]; 
			Offset_Filt_Y = A_ImageRegister_U8R[57]; 
			Offset_Filt_Z = A_ImageRegister_U8R[58]; 
			Offset_UnFilt_X = A_ImageRegister_U8R[59]; 
			Offset_UnFilt_Y = A_ImageRegister_U8R[60]; 
			Offset_UnFilt_Z = A_ImageRegister_U8R[61]; 
			Spare_0 = A_ImageRegister_U8R[62]; 
			Spare_1 = A_ImageRegister_U8R[63];
		}
		
		/// <summary>
		/// Builds a new 64-byte array from the live register fields in the order used by
		/// UpdateRegisterVariable, so the result can be loaded back with no change. Each call
		/// returns a fresh array, so changing it does not affect the static fields.
		/// </summary>
		public byte[] WriteRegisterToArray()
		{
			var A_RegisterValue_U8R = new byte[64];
			A_RegisterValue_U8R[0] = ChipIDReg;
			A_RegisterValue_U8R[1] = VersionReg; 
			A_RegisterValue_U8R[2] = AccXLSBReg; 
			A_RegisterValue_U8R[3] = AccXMSBReg; 
			A_RegisterValue_U8R[4] = AccYLSBReg; 
			A_RegisterValue_U8R[5] = AccYMSBReg; 
			A_RegisterValue_U8R[6] = AccZLSBReg; 
			A_RegisterValue_U8R[7] = AccZMSBReg; 
			A_RegisterValue_U8R[8] = TempReg; 
			A_RegisterValue_U8R[9] = StatusInt1; 
			A_RegisterValue_U8R[10] = StatusInt2; 
			A_RegisterValue_U8R[11] = Status_Tap_Slope; 
			A_RegisterValue_U8R[12] = Status_Orient_High; 
			A_RegisterValue_U8R[13] = Status_rfu_1; 
			A_RegisterValue_U8R[14] = Status_rfu_2; 
			A_RegisterValue_U8R[15] = Range_Selection; 
			A_RegisterValue_U8R[16] = Bandwidth; 
			A_RegisterValue_U8R[17] = Mode_Ctrl; 
			A_RegisterValue_U8R[18] = Low_Noise_Ctrl; 
			A_RegisterValue_U8R[19] = Data_Ctrl; 
			A_RegisterValue_U8R[20] = Reset; 
			A_RegisterValue_U8R[21] = Ctrl_rfu_1; 
			A_RegisterValue_U8R[22] = Int_Enable_1; 
			A_RegisterValue_U8R[23] = Int_Enable_2; 
			A_RegisterValue_U8R[24] = Ctrl_rfu_2; 
			A_RegisterValue_U8R[25] = Int1_Pad_Sel; 
			A_RegisterValue_U8R[26] = Int_Data_Sel; 
			A_RegisterValue_U8R[27] = Int2_Pad_Sel; 
			A_RegisterValue_U8R[28] = Ctrl_rfu_3; 
			A_RegisterValue_U8R[29] = Ctrl_rfu_4; 
			A_RegisterValue_U8R[30] = Int_Src; 
			A_RegisterValue_U8R[31] = Ctrl_rfu_5; 
			A_RegisterValue_U8R[32] = Int_Set; 
			A_RegisterValue_U8R[33] = Int_Ctrl; 
			A_RegisterValue_U8R[34] = Low_Duration; 
			A_RegisterValue_U8R[35] = Low_Threshold; 
			A_RegisterValue_U8R[36] = Low_High_Hyst; 
			A_RegisterValue_U8R[37] = High_Duration; 
			A_RegisterValue_U8R[38] = High_Threshold; 
			A_RegisterValue_U8R[39] = Slope_Duration; 
			A_RegisterValue_U8R[40] = Slope_Threshold; 
			A_RegisterValue_U8R[41] = Ctrl_rfu_6; 
			A_RegisterValue_U8R[42] = Tap_Param;
			A_RegisterValue_U8R[43] = Tap_Threshold;
			A_RegisterValue_U8R[44] = Orient_Param;
			A_RegisterValue_U8R[45] = Theta_Blocking;
			A_RegisterValue_U8R[46] = Theta_Flat;
			A_RegisterValue_U8R[47] = Flat_Hold_Time;
			A_RegisterValue_U8R[48] = Ctrl_rfu_7;
			A_RegisterValue_U8R[49] = Status_Low_Power;
			A_RegisterValue_U8R[50] = Self_Test;
			A_RegisterValue_U8R[51] = EEPROM_Ctrl;
			A_RegisterValue_U8R[52] = Serial_Ctrl;
			A_RegisterValue_U8R[53] = Ctrl_Unlock;
			A_RegisterValue_U8R[54] = Offset_Ctrl;
			A_RegisterValue_U8R[55] = Offset_Params;
			A_RegisterValue_U8R[56] = Offset_Filt_X;
			A_RegisterValue_U8R[57] = Offset_Filt_Y; 
			A_RegisterValue_U8R[58] = Offset_Filt_Z; 
			A_RegisterValue_U8R[59] = Offset_UnFilt_X; 
			A_RegisterValue_U8R[60] = Offset_UnFilt_Y; 
			A_RegisterValue_U8R[61] = Offset_UnFilt_Z; 
			A_RegisterValue_U8R[62] = Spare_0; 
			A_RegisterValue_U8R[63] = Spare_1;
			// Every index from 0 to 63 has been assigned, so no slot keeps its default zero unless
			// the field itself is zero.
			return A_RegisterValue_U8R;
		}
				
		/// <summary>
		/// Builds a new 22-byte array from the EEPROM fields in the order read by
		/// UpdateEEPROMRegFromFile. The Temp_EE shadows are not included.
		/// </summary>
		public byte[] WriteEERegisterToArray()
		{
			// The length 22 matches the highest index read by UpdateEEPROMRegFromFile (21), so a
			// file loaded and then written back has the same size.
			var A_EEPROMReg_U8r = new byte[22]; 
			A_EEPROMReg_U8r[0] = EE_TCOXReg;
			A_EEPROMReg_U8r[1] = EE_TCOYReg;
			A_EEPROMReg_U8r[2] = EE_TCOZReg;
			A_EEPROMReg_U8r[3] = EE_GainTReg;
			A_EEPROMReg_U8r[4] = EE_GainXReg;
			A_EEPROMReg_U8r[5] = EE_GainYReg;
			A_EEPROMReg_U8r[6] = EE_GainZReg;
			A_EEPROMReg_U8r[7] = EE_OffsetLSBReg1;
			A_EEPROMReg_U8r[8] = EE_OffsetLSBReg2;
			A_EEPROMReg_U8r[9] = EE_OffsetTReg;
			A_EEPROMReg_U8r[10] = EE_OffsetXReg;
			A_EEPROMReg_U8r[11] = EE_OffsetYReg;
			A_EEPROMReg_U8r[12] = EE_OffsetZReg;
			A_EEPROMReg_U8r[13] = EE_CRCReg;
			A_EEPROMReg_U8r[14] = EE_TrimReg1;
			A_EEPROMReg_U8r[15] = EE_TrimReg2;
			A_EEPROMReg_U8r[16] = EE_TrimReg3;
			A_EEPROMReg_U8r[17] = EE_TrimReg4;
			A_EEPROMReg_U8r[18] = EE_BW_TCSReg;
			A_EEPROMReg_U8r[19] = EE_CtrlReg3;
			A_EEPROMReg_U8r[20] = EE_CtrlReg4;
			A_EEPROMReg_U8r[21] = EE_LGHGHysReg;
			return A_EEPROMReg_U8r;
		}

	}
}
#pragma warning restore 1591
