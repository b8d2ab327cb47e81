/*
 * Keeps a host-side byte image of a 78-register sensor map and a 22-byte EEPROM section, and
 * converts between those bytes and named bit fields. Register arrays come in through
 * UpdateRegisterVariable or AssignRegisterValues and land in the static live fields.
 * InitializeEETempRegisterValues then snapshots those fields into the Temp_ and EE_ fields, and
 * WriteRegisterToArray and WriteEERegisterToArray pack them back into arrays in the same index
 * order. All byte fields are static, so every instance shares one image; the bit-field descriptors
 * belong to each instance and stay zero until AssignBitDesc runs on it. SetParamValue and
 * GetParamValue use those descriptors to edit or read one field inside a register byte.
 */
using System;

namespace DevelopmentDesktop
{
  /// <summary>
  /// Holds the register image, its working copies and the bit-field descriptors in one class. The
  /// byte fields are static and shared by all instances, while each instance has its own
  /// S_ParamDesc fields, so descriptors filled on one object do not exist on another.
  /// </summary>
  public class cRegisterVariable_BMA222
  {
    //Define Subaddress Register
    public static Byte ChipIDReg;
    /// <summary>
    /// The live register bytes, ChipIDReg just above and these below, follow the order of the
    /// 78-element arrays that UpdateRegisterVariable and AssignRegisterValues read: ChipIDReg is
    /// index 0, VersionReg index 1, and so on through Trim4 at index 77. Adding or moving a field
    /// here means updating every index list in this class to match, or bytes land in the wrong
    /// fields.
    /// </summary>
    public static Byte VersionReg;
    public static Byte AccXLSBReg;
    public static Byte AccXMSBReg;
    public static Byte AccYLSBReg;
    public static Byte AccYMSBReg;
    public static Byte AccZLSBReg;
    public static Byte AccZMSBReg;
    public static Byte TempReg;
    public static Byte StatusInt1;
    public static Byte StatusInt2;
    public static Byte Status_Tap_Slope;
    public static Byte Status_Orient_High;
    public static Byte Status_rfu_1;
    public static Byte Status_rfu_2;
    public static Byte Range_Selection;
    public static Byte Bandwidth;
    public static Byte Mode_Ctrl;
    public static Byte Low_Noise_Ctrl;
    public static Byte Data_Ctrl;
    public static Byte Reset;
    public static Byte Ctrl_rfu_1;
    public static Byte Int_Enable_1;
    public static Byte Int_Enable_2;
    public static Byte Ctrl_rfu_2;
    public static Byte Int1_Pad_Sel;
    public static Byte Int_Data_Sel;
    public static Byte Int2_Pad_Sel;
    public static Byte Ctrl_rfu_3;
    public static Byte Ctrl_rfu_4;
    public static Byte Int_Src;
    public static Byte Ctrl_rfu_5;
    public static Byte Int_Set;
    public static Byte Int_Ctrl;
    public static Byte Low_Duration;
    public static Byte Low_Threshold;
    public static Byte Low_High_Hyst;
    public static Byte High_Duration;
    public static Byte High_Threshold;
    public static Byte Slope_Duration;
    public static Byte Slope_Threshold;
    public static Byte Ctrl_rfu_6;
    public static Byte Tap_Param;
    public static Byte Tap_Threshold;
    public static Byte Orient_Param;
    public static Byte Theta_Blocking;
    public static Byte Theta_Flat;
    public static Byte Flat_Hold_Time;
    public static Byte Ctrl_rfu_7;
    public static Byte Status_Low_Power;
    public static Byte Self_Test;
    public static Byte EEPROM_Ctrl;
    public static Byte Serial_Ctrl;
    public static Byte Ctrl_Unlock;
    public static Byte Offset_Ctrl;
    public static Byte Offset_Params;
    /// <summary>
    /// The last 22 live bytes, Offset_Filt_X through Trim4 (indices 56 to 77), line up one-to-one
    /// with the 22 EE_ fields below. Only the first eight of them, up to Spare_1, are copied across
    /// by InitializeEETempRegisterValues.
    /// </summary>
    public static Byte Offset_Filt_X;
    public static Byte Offset_Filt_Y;
    public static Byte Offset_Filt_Z;
    public static Byte Offset_UnFilt_X;
    public static Byte Offset_UnFilt_Y;
    public static Byte Offset_UnFilt_Z;
    public static Byte Spare_0;
    public static Byte Spare_1;
    public static Byte CRC;
    public static Byte I2C_Addr;
    public static Byte Dev_Config;
    public static Byte Trim_Offset_t;
    public static Byte Gain_X;
    public static Byte Offset_X;
    public static Byte Gain_Y;
    public static Byte Offset_Y;
    public static Byte Gain_Z;
    public static Byte Offset_Z;
    public static Byte Trim1;
    public static Byte Trim2;
    public static Byte Trim3;
    public static Byte Trim4;

    public static bool bFlagImage;
    public static bool bFlagWrite;

    /// <summary>
    /// Working copy of each live register. In this class it is filled by
    /// InitializeEETempRegisterValues and read by WriteRegisterToArray, so edits to these fields
    /// after the snapshot are what reach the output array; the live fields themselves are never
    /// packed.
    /// </summary>
    public static Byte Temp_ChipIDReg;
    public static Byte Temp_VersionReg;
    public static Byte Temp_AccXLSBReg;
    public static Byte Temp_AccXMSBReg;
    public static Byte Temp_AccYLSBReg;
    public static Byte Temp_AccYMSBReg;
    public static Byte Temp_AccZLSBReg;
    public static Byte Temp_AccZMSBReg;
    public static Byte Temp_TempReg;
    public static Byte Temp_StatusInt1;
    public static Byte Temp_StatusInt2;
    public static Byte Temp_Status_Tap_Slope;
    public static Byte Temp_Status_Orient_High;
    public static Byte Temp_Status_rfu_1;
    public static Byte Temp_Status_rfu_2;
    public static Byte Temp_Range_Selection;
    public static Byte Temp_Bandwidth;
    public static Byte Temp_Mode_Ctrl;
    public static Byte Temp_Low_Noise_Ctrl;
    public static Byte Temp_Data_Ctrl;
    public static Byte Temp_Reset;
    public static Byte Temp_Ctrl_rfu_1;
    public static Byte Temp_Int_Enable_1;
    public static Byte Temp_Int_Enable_2;
    public static Byte Temp_Ctrl_rfu_2;
    public static Byte Temp_Int1_Pad_Sel;
    public static Byte Temp_Int_Data_Sel;
    public static Byte Temp_Int2_Pad_Sel;
    public static Byte Temp_Ctrl_rfu_3;
    public static Byte Temp_Ctrl_rfu_4;
    public static Byte Temp_Int_Src;
    public static Byte Temp_Ctrl_rfu_5;
    public static Byte Temp_Int_Set;
    public static Byte Temp_Int_Ctrl;
    public static Byte Temp_Low_Duration;
    public static Byte Temp_Low_Threshold;
    public static Byte Temp_Low_High_Hyst;
    public static Byte Temp_High_Duration;
    public static Byte Temp_High_Threshold;
    public static Byte Temp_Slope_Duration;
    public static Byte Temp_Slope_Threshold;
    public static Byte Temp_Ctrl_rfu_6;
    public static Byte Temp_Tap_Param;
    public static Byte Temp_Tap_Threshold;
    public static Byte Temp_Orient_Param;
    public static Byte Temp_Theta_Blocking;
    public static Byte Temp_Theta_Flat;
    public static Byte Temp_Flat_Hold_Time;
    public static Byte Temp_Ctrl_rfu_7;
    public static Byte Temp_Status_Low_Power;
    public static Byte Temp_Self_Test;
    public static Byte Temp_EEPROM_Ctrl;
    public static Byte Temp_Serial_Ctrl;
    public static Byte Temp_Ctrl_Unlock;
    public static Byte Temp_Offset_Ctrl;
    public static Byte Temp_Offset_Params;
    public static Byte Temp_Offset_Filt_X;
    public static Byte Temp_Offset_Filt_Y;
    public static Byte Temp_Offset_Filt_Z;
    public static Byte Temp_Offset_UnFilt_X;
    public static Byte Temp_Offset_UnFilt_Y;
    public static Byte Temp_Offset_UnFilt_Z;
    public static Byte Temp_Spare_0;
    public static Byte Temp_Spare_1;
    public static Byte Temp_CRC;
    public static Byte Temp_I2C_Addr;
    public static Byte Temp_Dev_Config;
    public static Byte Temp_Trim_Offset_t;
    public static Byte Temp_Gain_X;
    public static Byte Temp_Offset_X;
    public static Byte Temp_Gain_Y;
    public static Byte Temp_Offset_Y;
    public static Byte Temp_Gain_Z;
    public static Byte Temp_Offset_Z;
    public static Byte Temp_Trim1;
    public static Byte Temp_Trim2;
    public static Byte Temp_Trim3;
    public static Byte Temp_Trim4;
    /// <summary>
    /// EEPROM bytes in array order. UpdateEEPROMRegFromFile loads them from a 22-byte array and
    /// WriteEERegisterToArray packs them back in the same order, so a load followed by a pack
    /// returns the same bytes unless something changes them in between.
    /// InitializeEETempRegisterValues overwrites the first eight from the live offset and spare
    /// registers.
    /// </summary>
    public static Byte EE_OffsetfiltX;
    public static Byte EE_OffsetfiltY;
    public static Byte EE_OffsetfiltZ;
    public static Byte EE_OffsetunfiltX;
    public static Byte EE_OffsetunfiltY;
    public static Byte EE_OffsetunfiltZ;
    public static Byte EE_Spare0;
    public static Byte EE_Spare1;
    public static Byte EE_CRC;
    public static Byte EE_I2CAddr;
    public static Byte EE_DevConfig;
    public static Byte EE_TrimOffsetT;
    public static Byte EE_GainX;
    public static Byte EE_OffsetX;
    public static Byte EE_GainY;
    public static Byte EE_OffsetY;
    public static Byte EE_GainZ;
    public static Byte EE_OffsetZ;
    public static Byte EE_Trim1;
    public static Byte EE_Trim2;
    public static Byte EE_Trim3;
    public static Byte EE_Trim4;

    /// <summary>
    /// Copies of EE_CRC through EE_Trim4, made by InitializeEETempRegisterValues. There are no
    /// Temp_EE_ counterparts for the first eight EE_ fields, and WriteEERegisterToArray packs the
    /// EE_ fields rather than these.
    /// </summary>
    public static Byte Temp_EE_OffsetfiltX;
    public static Byte Temp_EE_OffsetfiltY;
    public static Byte Temp_EE_OffsetfiltZ;
    public static Byte Temp_EE_OffsetunfiltX;
    public static Byte Temp_EE_OffsetunfiltY;
    public static Byte Temp_EE_OffsetunfiltZ;
    public static Byte Temp_EE_Spare0;
    public static Byte Temp_EE_Spare1;
    public static Byte Temp_EE_CRC;
    public static Byte Temp_EE_I2CAddr;
    public static Byte Temp_EE_DevConfig;
    public static Byte Temp_EE_TrimOffsetT;
    public static Byte Temp_EE_GainX;
    public static Byte Temp_EE_OffsetX;
    public static Byte Temp_EE_GainY;
    public static Byte Temp_EE_OffsetY;
    public static Byte Temp_EE_GainZ;
    public static Byte Temp_EE_OffsetZ;
    public static Byte Temp_EE_Trim1;
    public static Byte Temp_EE_Trim2;
    public static Byte Temp_EE_Trim3;
    public static Byte Temp_EE_Trim4;
    /// <summary>
    /// Describes one bit field inside a register byte, as used by SetParamValue and GetParamValue.
    /// Being a struct, a descriptor is passed to those methods by value, and its default is
    /// position 0 with mask 0.
    /// </summary>
    public struct S_ParamDesc
    {
      /// <summary>
      /// Shift count: a field value is shifted left by this amount when stored and right when read.
      /// </summary>
      public Byte BitPosition;
      /// <summary>
      /// Mask of the field's bits at their place in the register, not right-aligned. A zero mask
      /// makes SetParamValue return the register unchanged and GetParamValue return 0.
      /// </summary>
      public Byte BitMask;
    }
    //Define External Register var
    public S_ParamDesc P_AccX_LSB;
    /// <summary>
    /// One descriptor per named field, all zero until AssignBitDesc fills them for this instance.
    /// Several share the same position and mask (P_FlatInt, P_EnFlat and P_Int1Flat all use bit 7
    /// with mask 0x80), so a descriptor does not identify a register; the caller picks which
    /// register byte to pass.
    /// </summary>
    public S_ParamDesc P_Acc_NewDataX;
    public S_ParamDesc P_AccX_MSB;
    public S_ParamDesc P_AccY_LSB;
    public S_ParamDesc P_Acc_NewDataY;
    public S_ParamDesc P_AccY_MSB;
    public S_ParamDesc P_AccZ_LSB;
    public S_ParamDesc P_Acc_NewDataZ;
    public S_ParamDesc P_AccZ_MSB;
    public S_ParamDesc P_Temperature;
    public S_ParamDesc P_ChipID;
    public S_ParamDesc P_mlVersion;
    public S_ParamDesc P_alVersion;
    public S_ParamDesc P_RevisionID;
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
    public S_ParamDesc P_EnSlopeZ;
    public S_ParamDesc P_EnSlopeY;
    public S_ParamDesc P_EnSlopeX;
    public S_ParamDesc P_EnData;
    public S_ParamDesc P_EnLow;
    public S_ParamDesc P_EnHighZ;
    public S_ParamDesc P_EnHighY;
    public S_ParamDesc P_EnHighX;
    public S_ParamDesc P_Int1Flat;
    public S_ParamDesc P_Int1Orient;
    public S_ParamDesc P_Int1STap;
    public S_ParamDesc P_Int1DTap;
    public S_ParamDesc P_Int1Slope;
    public S_ParamDesc P_Int1High;
    public S_ParamDesc P_Int1Low;
    public S_ParamDesc P_Int1Data;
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
    public S_ParamDesc P_TrimEEclkfreq;
    public S_ParamDesc P_Trim1rfu;
    public S_ParamDesc P_TrimVreg;
    public S_ParamDesc P_Trimhv;
    public S_ParamDesc P_Trim2rfu;
    public S_ParamDesc P_Trimbias;
    public S_ParamDesc P_Trimosc;
    public S_ParamDesc P_GainT;
    public S_ParamDesc P_Trimvref;

    /// <summary>
    /// Fills each descriptor of this instance with its shift and mask. It must run before
    /// SetParamValue or GetParamValue is used with these fields, because until then every mask is
    /// 0. It touches no register bytes, so calling it again only rewrites the same constants.
    /// </summary>
    public void AssignBitDesc()
    {
      // In each pair below, BitMask's set bits are contiguous and its lowest set bit sits at
      // BitPosition, which is what lets GetParamValue return the field as a plain number counted
      // from 0. Example: a 2-bit field at bits 7..6 has mask 0xC0 and position 6, so a register
      // byte 0x80 reads as (0x80 & 0xC0) >> 6 = 2.
      P_AccX_LSB.BitPosition    = 6;
      P_AccX_LSB.BitMask        = 0xc0;
      // P_Acc_NewDataX at bit 0 and P_AccX_LSB at bits 7..6 do not overlap, so both can be read
      // from the same byte without one disturbing the other.
      P_Acc_NewDataX.BitPosition = 0;
      P_Acc_NewDataX.BitMask    = 0x1;
      P_AccX_MSB.BitPosition    = 0;
      P_AccX_MSB.BitMask        = 0xff;
      P_AccY_LSB.BitPosition    = 6;
      P_AccY_LSB.BitMask        = 0xc0;
      P_Acc_NewDataY.BitPosition = 0;
      P_Acc_NewDataY.BitMask    = 0x1;
      P_AccY_MSB.BitPosition    = 0;
      P_AccY_MSB.BitMask        = 0xff;
      P_AccZ_LSB.BitPosition    = 6;
      P_AccZ_LSB.BitMask        = 0xc0;
      P_Acc_NewDataZ.BitPosition = 0;
      P_Acc_NewDataZ.BitMask    = 0x1;
      P_AccZ_MSB.BitPosition    = 0;
      P_AccZ_MSB.BitMask        = 0xff;
      P_Temperature.BitPosition = 0;
      P_Temperature.BitMask     = 0xff;
      P_ChipID.BitPosition      = 0;
      P_ChipID.BitMask          = 0xff;
      P_mlVersion.BitPosition   = 0;
      P_mlVersion.BitMask       = 0xf;
      // mlVersion and alVersion split one byte into its low nibble (mask 0x0F, shift 0) and its
      // high nibble (mask 0xF0, shift 4); a byte 0x3A reads as 0xA and 3 respectively.
      P_alVersion.BitPosition   = 4;
      P_alVersion.BitMask       = 0xf0;
      P_RevisionID.BitPosition  = 0;
      P_RevisionID.BitMask      = 0xff;
      P_FlatInt.BitPosition     = 7;
      P_FlatInt.BitMask         = 0x80;
      P_OrientInt.BitPosition   = 6;
      P_OrientInt.BitMask       = 0x40;
      P_StapInt.BitPosition     = 5;
      P_StapInt.BitMask         = 0x20;
      P_DtapInt.BitPosition     = 4;
      P_DtapInt.BitMask         = 0x10;
      P_SlopeInt.BitPosition    = 2;
      P_SlopeInt.BitMask        = 0x4;
      P_HighInt.BitPosition     = 1;
      P_HighInt.BitMask         = 0x2;
      P_LowInt.BitPosition      = 0;
      P_LowInt.BitMask          = 0x1;
      P_DataInt.BitPosition     = 7;
      P_DataInt.BitMask         = 0x80;
      P_TapSign.BitPosition     = 7;
      P_TapSign.BitMask         = 0x80;
      P_TapFirstZ.BitPosition   = 6;
      P_TapFirstZ.BitMask       = 0x40;
      P_TapFirstY.BitPosition   = 5;
      P_TapFirstY.BitMask       = 0x20;
      P_TapFirstX.BitPosition   = 4;
      P_TapFirstX.BitMask       = 0x10;
      P_SlopeSign.BitPosition   = 3;
      P_SlopeSign.BitMask       = 0x8;
      P_SlopeFirstZ.BitPosition = 2;
      P_SlopeFirstZ.BitMask     = 0x4;
      P_SlopeFirstY.BitPosition = 1;
      P_SlopeFirstY.BitMask     = 0x2;
      P_SlopeFirstX.BitPosition = 0;
      P_SlopeFirstX.BitMask     = 0x1;
      P_HighSign.BitPosition    = 3;
      P_HighSign.BitMask        = 0x8;
      P_HighFirstZ.BitPosition  = 2;
      P_HighFirstZ.BitMask      = 0x4;
      P_HighFirstY.BitPosition  = 1;
      P_HighFirstY.BitMask      = 0x2;
      P_HighFirstX.BitPosition  = 0;
      P_HighFirstX.BitMask      = 0x1;
      P_Flat.BitPosition        = 7;
      P_Flat.BitMask            = 0x80;
      // A 3-bit field at bits 6..4. GetParamValue on 0x5C gives (0x5C & 0x70) >> 4 = 5.
      P_Orient.BitPosition      = 4;
      P_Orient.BitMask          = 0x70;
      P_RangeSel.BitPosition    = 0;
      P_RangeSel.BitMask        = 0xf;
      P_Bandwidth.BitPosition   = 0;
      P_Bandwidth.BitMask       = 0x1f;
      P_Suspend.BitPosition     = 7;
      P_Suspend.BitMask         = 0x80;
      P_LowPowerEn.BitPosition  = 6;
      P_LowPowerEn.BitMask      = 0x40;
      // SleepDur starts at bit 1, so values 0 to 15 are stored in bits 4..1. For example, value 6
      // becomes 6 << 1 = 0x0C, which lies inside mask 0x1E.
      P_SleepDur.BitPosition    = 1;
      P_SleepDur.BitMask        = 0x1e;
      P_LowNoise.BitPosition    = 7;
      P_LowNoise.BitMask        = 0x80;
      // LowNoise and UnFiltAcc both describe bit 7 with mask 0x80. Which field is changed depends
      // only on the register byte the caller supplies.
      P_UnFiltAcc.BitPosition    = 7;
      P_UnFiltAcc.BitMask       = 0x80;
      P_ShadowDis.BitPosition   = 6;
      P_ShadowDis.BitMask       = 0x40;
      // A full-byte field uses position 0 and mask 0xFF, so SetParamValue returns Value itself and
      // ignores the old register contents: (Reg & ~0xFF) | (Value & 0xFF) = Value.
      P_SoftReset.BitPosition   = 0;
      P_SoftReset.BitMask       = 0xff;
      P_EnFlat.BitPosition      = 7;
      P_EnFlat.BitMask          = 0x80;
      P_EnOrient.BitPosition    = 6;
      P_EnOrient.BitMask        = 0x40;
      P_EnSTap.BitPosition      = 5;
      P_EnSTap.BitMask          = 0x20;
      P_EnDTap.BitPosition      = 4;
      P_EnDTap.BitMask          = 0x10;
      P_EnSlopeZ.BitPosition    = 2;
      P_EnSlopeZ.BitMask        = 0x4;
      P_EnSlopeY.BitPosition    = 1;
      P_EnSlopeY.BitMask        = 0x2;
      P_EnSlopeX.BitPosition    = 0;
      P_EnSlopeX.BitMask        = 0x1;
      P_EnData.BitPosition      = 4;
      P_EnData.BitMask          = 0x10;
      P_EnLow.BitPosition       = 3;
      P_EnLow.BitMask           = 0x8;
      P_EnHighZ.BitPosition     = 2;
      P_EnHighZ.BitMask         = 0x4;
      P_EnHighY.BitPosition     = 1;
      P_EnHighY.BitMask         = 0x2;
      P_EnHighX.BitPosition     = 0;
      P_EnHighX.BitMask         = 0x1;
      P_Int1Flat.BitPosition    = 7;
      P_Int1Flat.BitMask        = 0x80;
      P_Int1Orient.BitPosition  = 6;
      P_Int1Orient.BitMask      = 0x40;
      P_Int1STap.BitPosition    = 5;
      P_Int1STap.BitMask        = 0x20;
      P_Int1DTap.BitPosition    = 4;
      P_Int1DTap.BitMask        = 0x10;
      P_Int1Slope.BitPosition   = 2;
      P_Int1Slope.BitMask       = 0x4;
      P_Int1High.BitPosition    = 1;
      P_Int1High.BitMask        = 0x2;
      P_Int1Low.BitPosition     = 0;
      P_Int1Low.BitMask         = 0x1;
      // Int1Data uses bit 0 and Int2Data bit 7, the same positions as Int1Low and Int2Flat. Which
      // register byte the caller passes decides what is actually changed.
      P_Int1Data.BitPosition    = 0;
      P_Int1Data.BitMask        = 0x1;
      P_Int2Data.BitPosition    = 7;
      P_Int2Data.BitMask        = 0x80;
      P_Int2Flat.BitPosition    = 7;
      P_Int2Flat.BitMask        = 0x80;
      P_Int2Orient.BitPosition  = 6;
      P_Int2Orient.BitMask      = 0x40;
      P_Int2STap.BitPosition    = 5;
      P_Int2STap.BitMask        = 0x20;
      P_Int2DTap.BitPosition    = 4;
      P_Int2DTap.BitMask        = 0x10;
      P_Int2Slope.BitPosition   = 2;
      P_Int2Slope.BitMask       = 0x4;
      P_Int2High.BitPosition    = 1;
      P_Int2High.BitMask        = 0x2;
      P_Int2Low.BitPosition     = 0;
      P_Int2Low.BitMask         = 0x1;
      P_IntSrcData.BitPosition  = 5;
      P_IntSrcData.BitMask      = 0x20;
      P_IntSrcTap.BitPosition   = 4;
      P_IntSrcTap.BitMask       = 0x10;
      P_IntSrcSlope.BitPosition = 2;
      P_IntSrcSlope.BitMask     = 0x4;
      P_IntSrcHigh.BitPosition  = 1;
      P_IntSrcHigh.BitMask      = 0x2;
      P_IntSrcLow.BitPosition   = 0;
      P_IntSrcLow.BitMask       = 0x1;
      P_Int2Od.BitPosition      = 3;
      P_Int2Od.BitMask          = 0x8;
      P_Int2Lvl.BitPosition     = 2;
      P_Int2Lvl.BitMask         = 0x4;
      P_Int1Od.BitPosition      = 1;
      P_Int1Od.BitMask          = 0x2;
      P_Int1Lvl.BitPosition     = 0;
      P_Int1Lvl.BitMask         = 0x1;
      P_ResetInt.BitPosition    = 7;
      P_ResetInt.BitMask        = 0x80;
      // A 4-bit field in the low nibble. Values above 15 given to SetParamValue lose their upper
      // bits; for example, 0x12 is stored as 2.
      P_LatInt.BitPosition      = 0;
      P_LatInt.BitMask          = 0xf;
      P_LowDur.BitPosition      = 0;
      P_LowDur.BitMask          = 0xff;
      P_LowTh.BitPosition       = 0;
      P_LowTh.BitMask           = 0xff;
      // HighHY (bits 7..6), LowMode (bit 2) and LowHY (bits 1..0) do not overlap, so setting one
      // of them through SetParamValue keeps the others' bits as they were.
      P_HighHY.BitPosition      = 6;
      P_HighHY.BitMask          = 0xc0;
      P_LowMode.BitPosition     = 2;
      P_LowMode.BitMask         = 0x4;
      P_LowHY.BitPosition       = 0;
      P_LowHY.BitMask           = 0x3;
      P_HighDur.BitPosition     = 0;
      P_HighDur.BitMask         = 0xff;
      P_HighTh.BitPosition      = 0;
      P_HighTh.BitMask          = 0xff;
      P_SlopeDur.BitPosition    = 0;
      P_SlopeDur.BitMask        = 0x3;
      P_SlopeTh.BitPosition     = 0;
      P_SlopeTh.BitMask         = 0xff;
      // TapQuiet (bit 7), TapShock (bit 6) and TapDur (bits 2..0) share one byte without
      // overlapping, while TapSamp and TapTh below split another byte into bits 7..6 and bits
      // 4..0.
      P_TapQuiet.BitPosition    = 7;
      P_TapQuiet.BitMask        = 0x80;
      P_TapShock.BitPosition    = 6;
      P_TapShock.BitMask        = 0x40;
      P_TapDur.BitPosition      = 0;
      P_TapDur.BitMask          = 0x7;
      P_TapSamp.BitPosition     = 6;
      P_TapSamp.BitMask         = 0xc0;
      P_TapTh.BitPosition       = 0;
      P_TapTh.BitMask           = 0x1f;
      P_OrientHist.BitPosition  = 4;
      P_OrientHist.BitMask      = 0x70;
      P_OrientBlocking.BitPosition = 2;
      P_OrientBlocking.BitMask  = 0xc;
      P_OrientMode.BitPosition  = 0;
      P_OrientMode.BitMask      = 0x3;
      P_OrientEx.BitPosition    = 7;
      P_OrientEx.BitMask        = 0x80;
      P_ThetaBlk.BitPosition    = 0;
      P_ThetaBlk.BitMask        = 0x3f;
      P_ThetaFlat.BitPosition   = 0;
      P_ThetaFlat.BitMask       = 0x3f;
      P_FlatHoldTime.BitPosition = 4;
      P_FlatHoldTime.BitMask    = 0x30;
      P_LowPowerStat.BitPosition = 0;
      P_LowPowerStat.BitMask    = 0x1;
      // StAmp is three bits at 6..4, Stn is bit 2 and St is bits 1..0, so St reads as 0 to 3 and
      // StAmp as 0 to 7.
      P_StAmp.BitPosition       = 4;
      P_StAmp.BitMask           = 0x70;
      P_Stn.BitPosition         = 2;
      P_Stn.BitMask             = 0x4;
      P_St.BitPosition          = 0;
      P_St.BitMask              = 0x3;
      // UpdateImage, EEWriteN, EEProgTrig and EEW are four single-bit fields at bits 3..0;
      // GetParamValue on any of them returns 0 or 1.
      P_UpdateImage.BitPosition = 3;
      P_UpdateImage.BitMask     = 0x8;
      P_EEWriteN.BitPosition    = 2;
      P_EEWriteN.BitMask        = 0x4;
      P_EEProgTrig.BitPosition  = 1;
      P_EEProgTrig.BitMask      = 0x2;
      P_EEW.BitPosition         = 0;
      P_EEW.BitMask             = 0x1;
      P_I2CWdtEn.BitPosition    = 2;
      P_I2CWdtEn.BitMask        = 0x4;
      P_I2CWdtSel.BitPosition   = 1;
      P_I2CWdtSel.BitMask       = 0x2;
      P_Spi3.BitPosition        = 0;
      P_Spi3.BitMask            = 0x1;
      P_UnlockEE.BitPosition    = 4;
      P_UnlockEE.BitMask        = 0xf0;
      P_OffsetReset.BitPosition = 7;
      P_OffsetReset.BitMask     = 0x80;
      // CalTrigger is the 2-bit field at bits 6..5 (mask 0x60) and CalRdy is the single bit 0x10.
      // WriteRegisterToArray tests and clears these same bit values by number in the offset
      // control byte, so changing them here does not change that check.
      P_CalTrigger.BitPosition  = 5;
      P_CalTrigger.BitMask      = 0x60;
      P_CalRdy.BitPosition      = 4;
      P_CalRdy.BitMask          = 0x10;
      P_HpZEn.BitPosition       = 2;
      P_HpZEn.BitMask           = 0x4;
      P_HpYEn.BitPosition       = 1;
      P_HpYEn.BitMask           = 0x2;
      P_HpXEn.BitPosition       = 0;
      P_HpXEn.BitMask           = 0x1;
      // Three 2-bit offset targets packed at bits 6..5, 4..3 and 2..1, with CutOff at bit 0.
      // Setting Z to 3 in 0x00 gives (3 << 5) & 0x60 = 0x60.
      P_OffsetTargetZ.BitPosition = 5;
      P_OffsetTargetZ.BitMask   = 0x60;
      P_OffsetTargetY.BitPosition = 3;
      P_OffsetTargetY.BitMask   = 0x18;
      P_OffsetTargetX.BitPosition = 1;
      P_OffsetTargetX.BitMask   = 0x6;
      P_CutOff.BitPosition      = 0;
      P_CutOff.BitMask          = 0x1;
      P_OffsetFiltX.BitPosition = 0;
      P_OffsetFiltX.BitMask     = 0xff;
      P_OffsetFiltY.BitPosition = 0;
      P_OffsetFiltY.BitMask     = 0xff;
      P_OffsetFiltZ.BitPosition = 0;
      P_OffsetFiltZ.BitMask     = 0xff;
      P_OffsetUnFiltX.BitPosition = 0;
      P_OffsetUnFiltX.BitMask   = 0xff;
      P_OffsetUnFiltY.BitPosition = 0;
      P_OffsetUnFiltY.BitMask   = 0xff;
      P_OffsetUnFiltZ.BitPosition = 0;
      P_OffsetUnFiltZ.BitMask   = 0xff;
      P_Rfu0.BitPosition        = 0;
      P_Rfu0.BitMask            = 0xff;
      P_Rfu1.BitPosition        = 0;
      P_Rfu1.BitMask            = 0xff;
      P_Crc.BitPosition         = 0;
      P_Crc.BitMask             = 0xff;
      // I2cAddr takes the high nibble and I2cRfu the low nibble. Setting I2cAddr to 0xA in 0x05
      // gives 0xA5, which leaves the low nibble as it was.
      P_I2cAddr.BitPosition     = 4;
      P_I2cAddr.BitMask         = 0xf0;
      P_I2cRfu.BitPosition      = 0;
      P_I2cRfu.BitMask          = 0xf;
      P_Cmb381.BitPosition      = 7;
      P_Cmb381.BitMask          = 0x80;
      P_DataW.BitPosition       = 5;
      P_DataW.BitMask           = 0x60;
      P_StackedAssy.BitPosition = 4;
      P_StackedAssy.BitMask     = 0x10;
      P_DevRfu.BitPosition      = 1;
      P_DevRfu.BitMask          = 0xe;
      P_EEwFlag.BitPosition     = 0;
      P_EEwFlag.BitMask         = 0x1;
      P_TrimOffsetT.BitPosition  = 0;
      P_TrimOffsetT.BitMask     = 0xff;
      // GainX takes the upper six bits of a byte and OffsetXLsb the lower two, and SetParamValue
      // on one keeps the other. For example, setting GainX to 5 in 0x03 gives (0x03 & ~0xFC) | (5
      // << 2) = 0x17.
      P_GainX.BitPosition       = 2;
      P_GainX.BitMask           = 0xfc;
      P_OffsetXLsb.BitPosition  = 0;
      P_OffsetXLsb.BitMask      = 0x3;
      P_OffsetXMsb.BitPosition  = 0;
      P_OffsetXMsb.BitMask      = 0xff;
      P_GainY.BitPosition       = 2;
      P_GainY.BitMask           = 0xfc;
      P_OffsetYLsb.BitPosition  = 0;
      P_OffsetYLsb.BitMask      = 0x3;
      P_OffsetYMsb.BitPosition  = 0;
      P_OffsetYMsb.BitMask      = 0xff;
      P_GainZ.BitPosition       = 2;
      P_GainZ.BitMask           = 0xfc;
      P_OffsetZLsb.BitPosition  = 0;
      P_OffsetZLsb.BitMask      = 0x3;
      P_OffsetZMsb.BitPosition  = 0;
      P_OffsetZMsb.BitMask      = 0xff;
      // TrimEEclkfreq, Trim1rfu and TrimVreg together cover every bit of one byte (0xC0 | 0x20 |
      // 0x1F = 0xFF), as do Trimhv, Trim2rfu and Trimbias (0xF0 | 0x08 | 0x07 = 0xFF).
      P_TrimEEclkfreq.BitPosition = 6;
      P_TrimEEclkfreq.BitMask   = 0xc0;
      P_Trim1rfu.BitPosition    = 5;
      P_Trim1rfu.BitMask        = 0x20;
      P_TrimVreg.BitPosition    = 0;
      P_TrimVreg.BitMask        = 0x1f;
      P_Trimhv.BitPosition      = 4;
      P_Trimhv.BitMask          = 0xf0;
      P_Trim2rfu.BitPosition    = 3;
      P_Trim2rfu.BitMask        = 0x8;
      P_Trimbias.BitPosition    = 0;
      P_Trimbias.BitMask        = 0x7;
      P_Trimosc.BitPosition     = 0;
      P_Trimosc.BitMask         = 0xff;
      // GainT and Trimvref split one byte into its high and low nibbles, like the version pair
      // near the top of this method.
      P_GainT.BitPosition       = 4;
      P_GainT.BitMask           = 0xf0;
      P_Trimvref.BitPosition    = 0;
      P_Trimvref.BitMask        = 0xf;
    }
    /// <summary>
    /// Copies a register array into the static live fields by fixed index, from 0 into ChipIDReg
    /// through 77 into Trim4; bytes beyond index 77 are ignored. An array shorter than 78 throws
    /// IndexOutOfRangeException partway, leaving the earlier fields already overwritten. A null
    /// array throws NullReferenceException before any field changes.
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
      Tap_Param = A_RegisterValue_U8R[42];
      Tap_Threshold = A_RegisterValue_U8R[43];
      Orient_Param = A_RegisterValue_U8R[44];
      Theta_Blocking = A_RegisterValue_U8R[45];
      Theta_Flat = A_RegisterValue_U8R[46];
      Flat_Hold_Time = A_RegisterValue_U8R[47];
      Ctrl_rfu_7 = A_RegisterValue_U8R[48];
      Status_Low_Power = A_RegisterValue_U8R[49];
      Self_Test = A_RegisterValue_U8R[50];
      EEPROM_Ctrl = A_RegisterValue_U8R[51];
      Serial_Ctrl = A_RegisterValue_U8R[52];
      Ctrl_Unlock = A_RegisterValue_U8R[53];
      Offset_Ctrl = A_RegisterValue_U8R[54];
      Offset_Params = A_RegisterValue_U8R[55];
      Offset_Filt_X = A_RegisterValue_U8R[56];
      Offset_Filt_Y = A_RegisterValue_U8R[57];
      Offset_Filt_Z = A_RegisterValue_U8R[58];
      Offset_UnFilt_X = A_RegisterValue_U8R[59];
      Offset_UnFilt_Y = A_RegisterValue_U8R[60];
      Offset_UnFilt_Z = A_RegisterValue_U8R[61];
      Spare_0 = A_RegisterValue_U8R[62];
      Spare_1 = A_RegisterValue_U8R[63];
      CRC = A_RegisterValue_U8R[64];
      I2C_Addr = A_RegisterValue_U8R[65];
      Dev_Config = A_RegisterValue_U8R[66];
      Trim_Offset_t = A_RegisterValue_U8R[67];
      Gain_X = A_RegisterValue_U8R[68];
      Offset_X = A_RegisterValue_U8R[69];
      Gain_Y = A_RegisterValue_U8R[70];
      Offset_Y = A_RegisterValue_U8R[71];
      Gain_Z = A_RegisterValue_U8R[72];
      Offset_Z = A_RegisterValue_U8R[73];
      Trim1 = A_RegisterValue_U8R[74];
      Trim2 = A_RegisterValue_U8R[75];
      Trim3 = A_RegisterValue_U8R[76];
      Trim4 = A_RegisterValue_U8R[77];
    }
    /// <summary>
    /// Loads the 22 EE_ fields from an array in the order WriteEERegisterToArray writes them. It
    /// needs at least 22 elements; a shorter array throws after the fields before the missing index
    /// are already filled. Only EE_ fields change here, and the Temp_EE_ copies move only when
    /// InitializeEETempRegisterValues runs.
    /// </summary>
    public void UpdateEEPROMRegFromFile(byte[] A_EEPROMReg_U8r)
    {
      EE_OffsetfiltX       = A_EEPROMReg_U8r[0];
      EE_OffsetfiltY       = A_EEPROMReg_U8r[1];
      EE_OffsetfiltZ       = A_EEPROMReg_U8r[2];
      EE_OffsetunfiltX     = A_EEPROMReg_U8r[3];
      EE_OffsetunfiltY     = A_EEPROMReg_U8r[4];
      EE_OffsetunfiltZ     = A_EEPROMReg_U8r[5];
      EE_Spare0            = A_EEPROMReg_U8r[6];
      EE_Spare1            = A_EEPROMReg_U8r[7];
      EE_CRC               = A_EEPROMReg_U8r[8];
      EE_I2CAddr           = A_EEPROMReg_U8r[9];
      EE_DevConfig         = A_EEPROMReg_U8r[10];
      EE_TrimOffsetT       = A_EEPROMReg_U8r[11];
      EE_GainX             = A_EEPROMReg_U8r[12];
      EE_OffsetX           = A_EEPROMReg_U8r[13];
      EE_GainY             = A_EEPROMReg_U8r[14];
      EE_OffsetY           = A_EEPROMReg_U8r[15];
      EE_GainZ             = A_EEPROMReg_U8r[16];
      EE_OffsetZ           = A_EEPROMReg_U8r[17];
      EE_Trim1             = A_EEPROMReg_U8r[18];
      EE_Trim2             = A_EEPROMReg_U8r[19];
      EE_Trim3             = A_EEPROMReg_U8r[20];
      EE_Trim4             = A_EEPROMReg_U8r[21];
    }
    /// <summary>
    /// Snapshots the live registers into the Temp_ fields and seeds part of the EE_ data from them.
    /// It copies whatever the static live fields hold at that moment, so calling it before any
    /// register array has been loaded copies their default zeros.
    /// </summary>
    public void InitializeEETempRegisterValues()
    {
      // Byte is a value type, so each Temp_ field becomes an independent value. Later loads into
      // the live fields do not alter these copies until this method runs again.
      Temp_ChipIDReg = ChipIDReg;
      Temp_VersionReg = VersionReg;
      Temp_AccXLSBReg = AccXLSBReg;
      Temp_AccXMSBReg = AccXMSBReg;
      Temp_AccYLSBReg = AccYLSBReg;
      Temp_AccYMSBReg = AccYMSBReg;
      Temp_AccZLSBReg = AccZLSBReg;
      Temp_AccZMSBReg = AccZMSBReg;
      Temp_TempReg = TempReg;
      Temp_StatusInt1 = StatusInt1;
      Temp_StatusInt2 = StatusInt2;
      Temp_Status_Tap_Slope = Status_Tap_Slope;
      Temp_Status_Orient_High = Status_Orient_High;
      Temp_Status_rfu_1 = Status_rfu_1;
      Temp_Status_rfu_2 = Status_rfu_2;
      Temp_Range_Selection = Range_Selection;
      Temp_Bandwidth = Bandwidth;
      Temp_Mode_Ctrl = Mode_Ctrl;
      Temp_Low_Noise_Ctrl = Low_Noise_Ctrl;
      Temp_Data_Ctrl = Data_Ctrl;
      Temp_Reset = Reset;
      Temp_Ctrl_rfu_1 = Ctrl_rfu_1;
      Temp_Int_Enable_1 = Int_Enable_1;
      Temp_Int_Enable_2 = Int_Enable_2;
      Temp_Ctrl_rfu_2 = Ctrl_rfu_2;
      Temp_Int1_Pad_Sel = Int1_Pad_Sel;
      Temp_Int_Data_Sel = Int_Data_Sel;
      Temp_Int2_Pad_Sel = Int2_Pad_Sel;
      Temp_Ctrl_rfu_3 = Ctrl_rfu_3;
      Temp_Ctrl_rfu_4 = Ctrl_rfu_4;
      Temp_Int_Src = Int_Src;
      Temp_Ctrl_rfu_5 = Ctrl_rfu_5;
      Temp_Int_Set = Int_Set;
      Temp_Int_Ctrl = Int_Ctrl;
      Temp_Low_Duration = Low_Duration;
      Temp_Low_Threshold = Low_Threshold;
      Temp_Low_High_Hyst = Low_High_Hyst;
      Temp_High_Duration = High_Duration;
      Temp_High_Threshold = High_Threshold;
      Temp_Slope_Duration = Slope_Duration;
      Temp_Slope_Threshold = Slope_Threshold;
      Temp_Ctrl_rfu_6 = Ctrl_rfu_6;
      Temp_Tap_Param = Tap_Param;
      Temp_Tap_Threshold = Tap_Threshold;
      Temp_Orient_Param = Orient_Param;
      Temp_Theta_Blocking = Theta_Blocking;
      Temp_Theta_Flat = Theta_Flat;
      Temp_Flat_Hold_Time = Flat_Hold_Time;
      Temp_Ctrl_rfu_7 = Ctrl_rfu_7;
      Temp_Status_Low_Power = Status_Low_Power;
      Temp_Self_Test = Self_Test;
      Temp_EEPROM_Ctrl = EEPROM_Ctrl;
      Temp_Serial_Ctrl = Serial_Ctrl;
      Temp_Ctrl_Unlock = Ctrl_Unlock;
      Temp_Offset_Ctrl = Offset_Ctrl;
      Temp_Offset_Params = Offset_Params;
      Temp_Offset_Filt_X = Offset_Filt_X;
      Temp_Offset_Filt_Y = Offset_Filt_Y;
      Temp_Offset_Filt_Z = Offset_Filt_Z;
      Temp_Offset_UnFilt_X = Offset_UnFilt_X;
      Temp_Offset_UnFilt_Y = Offset_UnFilt_Y;
      Temp_Offset_UnFilt_Z = Offset_UnFilt_Z;
      Temp_Spare_0 = Spare_0;
      Temp_Spare_1 = Spare_1;
      Temp_CRC = CRC;
      Temp_I2C_Addr = I2C_Addr;
      Temp_Dev_Config = Dev_Config;
      Temp_Trim_Offset_t = Trim_Offset_t;
      Temp_Gain_X = Gain_X;
      Temp_Offset_X = Offset_X;
      Temp_Gain_Y = Gain_Y;
      Temp_Offset_Y = Offset_Y;
      Temp_Gain_Z = Gain_Z;
      Temp_Offset_Z = Offset_Z;
      Temp_Trim1 = Trim1;
      Temp_Trim2 = Trim2;
      Temp_Trim3 = Trim3;
      Temp_Trim4 = Trim4;

      // The first eight EE_ fields take the live offset and spare registers (array indices 56 to
      // 63), replacing anything UpdateEEPROMRegFromFile put there.
      EE_OffsetfiltX = Offset_Filt_X;
      EE_OffsetfiltY = Offset_Filt_Y;
      EE_OffsetfiltZ = Offset_Filt_Z;
      EE_OffsetunfiltX = Offset_UnFilt_X;
      EE_OffsetunfiltY = Offset_UnFilt_Y;
      EE_OffsetunfiltZ = Offset_UnFilt_Z;
      EE_Spare0 = Spare_0;
      EE_Spare1 = Spare_1;
      // The other fourteen EE_ values are left as they are and copied into Temp_EE_. Unlike the
      // first eight, they are not replaced by the live CRC, address, config, gain, offset and trim
      // registers.
      Temp_EE_CRC = EE_CRC;
      Temp_EE_I2CAddr = EE_I2CAddr;
      Temp_EE_DevConfig = EE_DevConfig;
      Temp_EE_TrimOffsetT = EE_TrimOffsetT;
      Temp_EE_GainX = EE_GainX;
      Temp_EE_OffsetX = EE_OffsetX;
      Temp_EE_GainY = EE_GainY;
      Temp_EE_OffsetY = EE_OffsetY;
      Temp_EE_GainZ = EE_GainZ;
      Temp_EE_OffsetZ = EE_OffsetZ;
      Temp_EE_Trim1 = EE_Trim1;
      Temp_EE_Trim2 = EE_Trim2;
      Temp_EE_Trim3 = EE_Trim3;
      Temp_EE_Trim4 = EE_Trim4;

    }
    // ###########################################################################
    // ### SetParamValue() sets a single sensor configuration parameter
    // ### (ParamName) in a given register (RegisterValue) to a specified value
    // ###########################################################################
    public Byte SetParamValue(Byte RegisterValue, S_ParamDesc ParamName, Byte Value){
      // Clears the field's bits in RegisterValue, then ORs in Value shifted to BitPosition and cut
      // to BitMask; bits outside the field are kept and bits of Value that do not fit are dropped.
      // Example with position 4 and mask 0x70: register 0x85 with value 9 gives (0x85 & ~0x70) |
      // ((9 << 4) & 0x70) = 0x85 | 0x10 = 0x95. The argument is not modified, so the caller must
      // store the returned byte.
      Byte ParamValue;

      // ~BitMask is computed as an int with its high bits set, but RegisterValue has only 8 bits,
      // so the AND stays within 0 to 255. The masked shift does too, so Convert.ToByte cannot
      // throw here.
      ParamValue = Convert.ToByte(((RegisterValue & ~ParamName.BitMask) | ((Value << ParamName.BitPosition) & ParamName.BitMask)));

      return ParamValue;
    }

    // ###########################################################################
    // ### GetParamValue() returns the value for a single sensor configuration
    // ### parameter (ParamName) given the register that parameter is located
    // ### within (Register)
    // ###########################################################################
    public Byte GetParamValue(Byte Register, S_ParamDesc ParamName) {
	    Byte ParamValue;

	    // Masks the field in place, then shifts it down to bit 0. For example, register 0x95 with
	    // position 4 and mask 0x70 gives (0x95 & 0x70) >> 4 = 1. The result never exceeds BitMask
	    // >> BitPosition, so Convert.ToByte cannot overflow.
	    ParamValue = Convert.ToByte((Register & ParamName.BitMask) >> ParamName.BitPosition);

	    return ParamValue;
    }

    // ###########################################################################
    // ### AssignRegisterValues() assigns an array containing register values to
    // ### their respective registers.
    // ###########################################################################
    public void AssignRegisterValues(Byte[] A_ImageRegister_U8R)
    {
      // Writes the same 78 live fields at the same indices as UpdateRegisterVariable and has the
      // same length requirement. It leaves the Temp_ copies untouched, so WriteRegisterToArray
      // does not reflect these values until InitializeEETempRegisterValues runs again.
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
      CRC = A_ImageRegister_U8R[64];
      I2C_Addr = A_ImageRegister_U8R[65];
      Dev_Config = A_ImageRegister_U8R[66];
      Trim_Offset_t = A_ImageRegister_U8R[67];
      Gain_X = A_ImageRegister_U8R[68];
      Offset_X = A_ImageRegister_U8R[69];
      Gain_Y = A_ImageRegister_U8R[70];
      Offset_Y = A_ImageRegister_U8R[71];
      Gain_Z = A_ImageRegister_U8R[72];
      Offset_Z = A_ImageRegister_U8R[73];
      Trim1 = A_ImageRegister_U8R[74];
      Trim2 = A_ImageRegister_U8R[75];
      Trim3 = A_ImageRegister_U8R[76];
      Trim4 = A_ImageRegister_U8R[77];


    }

    // ###########################################################################
    // ### WriteRegisterToArray() writes temporary register values to a byte array.
    // ###########################################################################
    public byte[] WriteRegisterToArray()
    {
      // Builds a new 78-byte array from the Temp_ fields in the index order the load methods use.
      // The live fields do not appear in the output.
      byte[] A_Image_U8r = new Byte[78];
      A_Image_U8r[0] = Temp_ChipIDReg;
      A_Image_U8r[1] = Temp_VersionReg;
      A_Image_U8r[2] = Temp_AccXLSBReg;
      A_Image_U8r[3] = Temp_AccXMSBReg;
      A_Image_U8r[4] = Temp_AccYLSBReg;
      A_Image_U8r[5] = Temp_AccYMSBReg;
      A_Image_U8r[6] = Temp_AccZLSBReg;
      A_Image_U8r[7] = Temp_AccZMSBReg;
      A_Image_U8r[8] = Temp_TempReg;
      A_Image_U8r[9] = Temp_StatusInt1;
      A_Image_U8r[10] = Temp_StatusInt2;
      A_Image_U8r[11] = Temp_Status_Tap_Slope;
      A_Image_U8r[12] = Temp_Status_Orient_High;
      A_Image_U8r[13] = Temp_Status_rfu_1;
      A_Image_U8r[14] = Temp_Status_rfu_2;
      A_Image_U8r[15] = Temp_Range_Selection;
      A_Image_U8r[16] = Temp_Bandwidth;
      A_Image_U8r[17] = Temp_Mode_Ctrl;
      A_Image_U8r[18] = Temp_Low_Noise_Ctrl;
      A_Image_U8r[19] = Temp_Data_Ctrl;
      A_Image_U8r[20] = Temp_Reset;
      A_Image_U8r[21] = Temp_Ctrl_rfu_1;
      A_Image_U8r[22] = Temp_Int_Enable_1;
      A_Image_U8r[23] = Temp_Int_Enable_2;
      A_Image_U8r[24] = Temp_Ctrl_rfu_2;
      A_Image_U8r[25] = Temp_Int1_Pad_Sel;
      A_Image_U8r[26] = Temp_Int_Data_Sel;
      A_Image_U8r[27] = Temp_Int2_Pad_Sel;
      A_Image_U8r[28] = Temp_Ctrl_rfu_3;
      A_Image_U8r[29] = Temp_Ctrl_rfu_4;
      A_Image_U8r[30] = Temp_Int_Src;
      A_Image_U8r[31] = Temp_Ctrl_rfu_5;
      A_Image_U8r[32] = Temp_Int_Set;
      A_Image_U8r[33] = Temp_Int_Ctrl;
      A_Image_U8r[34] = Temp_Low_Duration;
      A_Image_U8r[35] = Temp_Low_Threshold;
      A_Image_U8r[36] = Temp_Low_High_Hyst;
      A_Image_U8r[37] = Temp_High_Duration;
      A_Image_U8r[38] = Temp_High_Threshold;
      A_Image_U8r[39] = Temp_Slope_Duration;
      A_Image_U8r[40] = Temp_Slope_Threshold;
      A_Image_U8r[41] = Temp_Ctrl_rfu_6;
      A_Image_U8r[42] = Temp_Tap_Param;
      A_Image_U8r[43] = Temp_Tap_Threshold;
      A_Image_U8r[44] = Temp_Orient_Param;
      A_Image_U8r[45] = Temp_Theta_Blocking;
      A_Image_U8r[46] = Temp_Theta_Flat;
      A_Image_U8r[47] = Temp_Flat_Hold_Time;
      A_Image_U8r[48] = Temp_Ctrl_rfu_7;
      A_Image_U8r[49] = Temp_Status_Low_Power;
      A_Image_U8r[50] = Temp_Self_Test;
      A_Image_U8r[51] = Temp_EEPROM_Ctrl;
      A_Image_U8r[52] = Temp_Serial_Ctrl;
      A_Image_U8r[53] = Temp_Ctrl_Unlock;
      // ###################################################################################
      if( ( Temp_Offset_Ctrl & 0x10 ) == 0x10 ) {
        // Don't need to do anything here. Just leaving the bit whatever it is.
      }
      else {
        // First unset that bit in the next I2C Write to clear the bit
        if( CMemoryMap_BMA222.prevCalTriggerFailedStatus == true ) {
          // When bit 0x10 of the offset control byte is clear and
          // CMemoryMap_BMA222.prevCalTriggerFailedStatus is true, bits 6 and 5 (0x60, the
          // CalTrigger field) are cleared by ANDing with 0x9F; for example, 0x62 becomes 0x02. The
          // static Temp_Offset_Ctrl is changed itself, not just the array slot, so the cleared
          // bits stay cleared for later calls.
          Temp_Offset_Ctrl = (Byte)(Temp_Offset_Ctrl & 0x9F);
        }
      }
      // ###################################################################################
      A_Image_U8r[54] = Temp_Offset_Ctrl;

      // Index 54 was filled after the check above, so indices 55 to 77 continue the Temp_ order
      // without a gap.
      A_Image_U8r[55] = Temp_Offset_Params;
      A_Image_U8r[56] = Temp_Offset_Filt_X;
      A_Image_U8r[57] = Temp_Offset_Filt_Y;
      A_Image_U8r[58] = Temp_Offset_Filt_Z;
      A_Image_U8r[59] = Temp_Offset_UnFilt_X;
      A_Image_U8r[60] = Temp_Offset_UnFilt_Y;
      A_Image_U8r[61] = Temp_Offset_UnFilt_Z;
      A_Image_U8r[62] = Temp_Spare_0;
      A_Image_U8r[63] = Temp_Spare_1;
      A_Image_U8r[64] = Temp_CRC;
      A_Image_U8r[65] = Temp_I2C_Addr;
      A_Image_U8r[66] = Temp_Dev_Config;
      A_Image_U8r[67] = Temp_Trim_Offset_t;
      A_Image_U8r[68] = Temp_Gain_X;
      A_Image_U8r[69] = Temp_Offset_X;
      A_Image_U8r[70] = Temp_Gain_Y;
      A_Image_U8r[71] = Temp_Offset_Y;
      A_Image_U8r[72] = Temp_Gain_Z;
      A_Image_U8r[73] = Temp_Offset_Z;
      A_Image_U8r[74] = Temp_Trim1;
      A_Image_U8r[75] = Temp_Trim2;
      A_Image_U8r[76] = Temp_Trim3;
      A_Image_U8r[77] = Temp_Trim4;

      // Each call allocates a new array, so the caller can change it without affecting the Temp_
      // fields.
      return A_Image_U8r;
    }
    // ###########################################################################
    // ### WriteEERegisterToArray() writes temporary EEPROM register values to a
    // ### byte array.
    // ###########################################################################
    public byte[] WriteEERegisterToArray()
    {
      // Packs the EE_ fields, not the Temp_EE_ copies, into a new 22-byte array in the order
      // UpdateEEPROMRegFromFile reads. After InitializeEETempRegisterValues, its first eight bytes
      // hold the live offset and spare registers rather than the values loaded into EE_.
      byte[] A_EEPROMReg_U8r = new Byte[22];
      A_EEPROMReg_U8r[0]  = EE_OffsetfiltX;
		  A_EEPROMReg_U8r[1]  = EE_OffsetfiltY;
		  A_EEPROMReg_U8r[2]  = EE_OffsetfiltZ;
		  A_EEPROMReg_U8r[3]  = EE_OffsetunfiltX;
		  A_EEPROMReg_U8r[4]  = EE_OffsetunfiltY;
		  A_EEPROMReg_U8r[5]  = EE_OffsetunfiltZ;
		  A_EEPROMReg_U8r[6]  = EE_Spare0;
		  A_EEPROMReg_U8r[7]  = EE_Spare1;
		  A_EEPROMReg_U8r[8]  = EE_CRC;
		  A_EEPROMReg_U8r[9]  = EE_I2CAddr;
		  A_EEPROMReg_U8r[10]  = EE_DevConfig;
		  A_EEPROMReg_U8r[11]  = EE_TrimOffsetT;
		  A_EEPROMReg_U8r[12]  = EE_GainX;
		  A_EEPROMReg_U8r[13]  = EE_OffsetX;
		  A_EEPROMReg_U8r[14]  = EE_GainY;
		  A_EEPROMReg_U8r[15]  = EE_OffsetY;
		  A_EEPROMReg_U8r[16]  = EE_GainZ;
		  A_EEPROMReg_U8r[17]  = EE_OffsetZ;
		  A_EEPROMReg_U8r[18]  = EE_Trim1;
		  A_EEPROMReg_U8r[19]  = EE_Trim2;
		  A_EEPROMReg_U8r[20]  = EE_Trim3;
		  A_EEPROMReg_U8r[21]  = EE_Trim4;

		  // The returned array is new on every call, so keeping or editing it leaves the stored
		  // EE_ values unchanged.
		  return A_EEPROMReg_U8r;
    }
  }
}
