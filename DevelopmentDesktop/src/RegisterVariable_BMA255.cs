/*
 * Keeps a 128 byte register image in static fields, plus a separate 22 byte EE_ block, and
 * converts between those fields and byte arrays. AssignRegisterValues and WriteRegisterToArray map
 * indices 0 to 127 onto the fields in one fixed order. UpdateRegisterVariable reloads only indices
 * 0 to 63, and UpdateEEPROMRegFromFile and WriteEERegisterToArray do the same job for the EE_
 * block. InitializeEETempRegisterValues copies the image into the Temp_ fields. The constructor
 * fills per-instance S_ParamDesc descriptors through AssignBitDesc, and SetParamValue and
 * GetParamValue use them to write or read one bit field of a register byte that the caller
 * supplies.
 */
using System;
namespace DevelopmentDesktop
{
    /// <summary>
    /// Instances differ only in their descriptor fields, because all register data sits in static
    /// fields. Two objects of this class therefore never hold two different images. Building an
    /// instance runs AssignBitDesc once and changes no image field.
    /// </summary>
    public class RegisterVariable_BMA255
    {
        /// <summary>
        /// These are static, so every instance of this class reads and writes one shared image.
        /// Loading through any instance replaces the values for all the others.
        /// </summary>
        public static byte ChipIDReg, VersionReg, AccXLSBReg, AccXMSBReg, AccYLSBReg, AccYMSBReg, AccZLSBReg, AccZMSBReg, TempReg;
        /// <summary>
        /// The fields are declared in array index order, and this is the pairing
        /// AssignRegisterValues and WriteRegisterToArray follow. The first declaration line holds
        /// indices 0 to 8, and this one holds 9 to 14. From here down to Spare_1 (index 63), the
        /// fields are loaded both by UpdateRegisterVariable and by AssignRegisterValues.
        /// </summary>
        public static byte StatusInt1, StatusInt2, Status_Tap_Slope, Status_Orient_High, Status_rfu_1, Status_rfu_2;
        /// <summary>
        /// Indices 15 to 21.
        /// </summary>
        public static byte Range_Selection, Bandwidth, Mode_Ctrl, Low_Noise_Ctrl, Data_Ctrl, Reset, Ctrl_rfu_1;
        /// <summary>
        /// Indices 22 to 29.
        /// </summary>
        public static byte Int_Enable_1, Int_Enable_2, Ctrl_rfu_2, Int1_Pad_Sel, Int_Data_Sel, Int2_Pad_Sel, Ctrl_rfu_3, Ctrl_rfu_4;
        /// <summary>
        /// Indices 30 to 38.
        /// </summary>
        public static byte Int_Src, Ctrl_rfu_5, Int_Set, Int_Ctrl, Low_Duration, Low_Threshold, Low_High_Hyst, High_Duration, High_Threshold;
        /// <summary>
        /// Indices 39 to 45.
        /// </summary>
        public static byte Slope_Duration, Slope_Threshold, Ctrl_rfu_6, Tap_Param, Tap_Threshold, Orient_Param, Theta_Blocking;
        /// <summary>
        /// Indices 46 to 54.
        /// </summary>
        public static byte Theta_Flat, Flat_Hold_Time, Ctrl_rfu_7, Status_Low_Power, Self_Test, EEPROM_Ctrl, Serial_Ctrl, Ctrl_Unlock, Offset_Ctrl;
        /// <summary>
        /// Indices 55 to 61.
        /// </summary>
        public static byte Offset_Params, Offset_Filt_X, Offset_Filt_Y, Offset_Filt_Z, Offset_UnFilt_X, Offset_UnFilt_Y, Offset_UnFilt_Z;
        /// <summary>
        /// Indices 62 and 63, the last two that UpdateRegisterVariable loads. C# names are
        /// case-sensitive, so Spare_1 here and the lower-case spare_1 at index 106 are two separate
        /// bytes.
        /// </summary>
        public static byte Spare_0, Spare_1;
        /// <summary>
        /// Indices 64 to 70. From here to Bgw_dummy only AssignRegisterValues loads the fields, so
        /// they hold 0 until it runs.
        /// </summary>
        public static byte Trim_BG_TC, Trim_BG_VRA, Trim_BG_VRD, Trim_Ibias, Trim_Osc, Trim_I2C, Trim_Adc;
        /// <summary>
        /// Indices 71 to 76.
        /// </summary>
        public static byte Trim_Again_x, Trim_Again_y, Trim_Again_z, Trim_Aoff_x, Trim_Aoff_y, Trim_Aoff_z;
        /// <summary>
        /// Indices 77 to 80.
        /// </summary>
        public static byte Trim_Tco_x, Trim_Tco_yz, Trim_Temp_off, Trim_Nvm_remain;
        /// <summary>
        /// Indices 81 to 90.
        /// </summary>
        public static byte Trim_Dgain_x, Trim_Dgain_y, Trim_Dgain_z, Trim_Dgain_xyz_msb, Trim_Doff_x_msb, Trim_Doff_yz_msb, Trim_Doff_x, Trim_Doff_y, Trim_Doff_z, Trim_crc;
        /// <summary>
        /// Indices 91 to 93.
        /// </summary>
        public static byte Trim_0, Trim_1, Trim_2;
        /// <summary>
        /// Indices 94 to 105. Reserved1 takes 105.
        /// </summary>
        public static byte Tmc_Amux0, Tmc_Amux1, Tmc_osc, Tmc_Afe, Tmc_Pwrctrl, Tmc_forcemode, Tmc_Bist, Tmc_Dig_out, Tmc_Lg_Test, Tmc_Scan, Tmc_Ext_clk, Reserved1;
        /// <summary>
        /// Indices 106 to 117. Tmc_Ext_mode_hi takes 117, between the two runs of lower-case spare
        /// fields.
        /// </summary>
        public static byte spare_1, spare_2, spare_3, spare_4, spare_5, spare_6, spare_7, spare_8, spare_9, spare_10, spare_11, Tmc_Ext_mode_hi;
        /// <summary>
        /// Indices 118 to 127. Bgw_dummy is index 127, the last byte of the image.
        /// </summary>
        public static byte spare_12, spare_13, spare_14, spare_15, spare_16, spare_17, spare_18, spare_19, Reserved2, Bgw_dummy;
        /// <summary>
        /// These flags are only declared here. None of the code shown reads or sets them.
        /// </summary>
        public static bool bFlagImage, bFlagWrite;

        /// <summary>
        /// Temp_ copies hold a snapshot taken by InitializeEETempRegisterValues. Later changes to
        /// the live fields do not reach them until that method is called again.
        /// </summary>
        public static byte Temp_ChipIDReg, Temp_VersionReg, Temp_AccXLSBReg, Temp_AccXMSBReg, Temp_AccYLSBReg, Temp_AccYMSBReg, Temp_AccZLSBReg, Temp_AccZMSBReg, Temp_TempReg;
        /// <summary>
        /// Each Temp_ field pairs with the live field whose name follows the Temp_ prefix, in the
        /// same declaration order. The grouping of these lines therefore matches the index ranges
        /// of the live fields above.
        /// </summary>
        public static byte Temp_StatusInt1, Temp_StatusInt2, Temp_Status_Tap_Slope, Temp_Status_Orient_High, Temp_Status_rfu_1, Temp_Status_rfu_2;
        public static byte Temp_Range_Selection, Temp_Bandwidth, Temp_Mode_Ctrl, Temp_Low_Noise_Ctrl, Temp_Data_Ctrl, Temp_Reset, Temp_Ctrl_rfu_1;
        public static byte Temp_Int_Enable_1, Temp_Int_Enable_2, Temp_Ctrl_rfu_2, Temp_Int1_Pad_Sel, Temp_Int_Data_Sel, Temp_Int2_Pad_Sel, Temp_Ctrl_rfu_3, Temp_Ctrl_rfu_4;
        public static byte Temp_Int_Src, Temp_Ctrl_rfu_5, Temp_Int_Set, Temp_Int_Ctrl, Temp_Low_Duration, Temp_Low_Threshold, Temp_Low_High_Hyst, Temp_High_Duration, Temp_High_Threshold;
        public static byte Temp_Slope_Duration, Temp_Slope_Threshold, Temp_Ctrl_rfu_6, Temp_Tap_Param, Temp_Tap_Threshold, Temp_Orient_Param, Temp_Theta_Blocking;
        public static byte Temp_Theta_Flat, Temp_Flat_Hold_Time, Temp_Ctrl_rfu_7, Temp_Status_Low_Power, Temp_Self_Test, Temp_EEPROM_Ctrl, Temp_Serial_Ctrl, Temp_Ctrl_Unlock, Temp_Offset_Ctrl;
        public static byte Temp_Offset_Params, Temp_Offset_Filt_X, Temp_Offset_Filt_Y, Temp_Offset_Filt_Z, Temp_Offset_UnFilt_X, Temp_Offset_UnFilt_Y, Temp_Offset_UnFilt_Z;
        public static byte Temp_Spare_0, Temp_Spare_1;
        /// <summary>
        /// From Temp_Trim_BG_TC onward, the copies come from fields that only AssignRegisterValues
        /// sets. A snapshot taken before that call holds 0 in these bytes.
        /// </summary>
        public static byte Temp_Trim_BG_TC, Temp_Trim_BG_VRA, Temp_Trim_BG_VRD, Temp_Trim_Ibias, Temp_Trim_Osc, Temp_Trim_I2C, Temp_Trim_Adc;
        public static byte Temp_Trim_Again_x, Temp_Trim_Again_y, Temp_Trim_Again_z, Temp_Trim_Aoff_x, Temp_Trim_Aoff_y, Temp_Trim_Aoff_z;
        public static byte Temp_Trim_Tco_x, Temp_Trim_Tco_yz, Temp_Trim_Temp_off, Temp_Trim_Nvm_remain;
        public static byte Temp_Trim_Dgain_x, Temp_Trim_Dgain_y, Temp_Trim_Dgain_z, Temp_Trim_Dgain_xyz_msb, Temp_Trim_Doff_x_msb, Temp_Trim_Doff_yz_msb, Temp_Trim_Doff_x, Temp_Trim_Doff_y, Temp_Trim_Doff_z, Temp_Trim_crc;
        public static byte Temp_Trim_0, Temp_Trim_1, Temp_Trim_2;
        public static byte Temp_Tmc_Amux0, Temp_Tmc_Amux1, Temp_Tmc_osc, Temp_Tmc_Afe, Temp_Tmc_Pwrctrl, Temp_Tmc_forcemode, Temp_Tmc_Bist, Temp_Tmc_Dig_out, Temp_Tmc_Lg_Test, Temp_Tmc_Scan, Temp_Tmc_Ext_clk, Temp_Reserved1;
        public static byte Temp_spare_1, Temp_spare_2, Temp_spare_3, Temp_spare_4, Temp_spare_5, Temp_spare_6, Temp_spare_7, Temp_spare_8, Temp_spare_9, Temp_spare_10, Temp_spare_11, Temp_Tmc_Ext_mode_hi;
        public static byte Temp_spare_12, Temp_spare_13, Temp_spare_14, Temp_spare_15, Temp_spare_16, Temp_spare_17, Temp_spare_18, Temp_spare_19, Temp_Reserved2, Temp_Bgw_dummy;
        /// <summary>
        /// The descriptors are instance structs and are only filled in by AssignBitDesc. An
        /// instance built any other way has every position and mask at zero, which would make
        /// GetParamValue always return 0.
        /// </summary>
        public RegisterVariable_BMA255()
        {
            // Because this runs in the constructor, every descriptor that AssignBitDesc sets has
            // its position and mask before the caller can reach GetParamValue or SetParamValue.
            // The call touches instance fields only and leaves the shared static image as it was.
            AssignBitDesc();    //Initialize the all Register Parameter
        }
        /// <summary>
        /// The struct is a value type, so every descriptor passed to SetParamValue or GetParamValue
        /// is a copy. Changing it inside a call does not affect the field it came from.
        /// </summary>
        public struct S_ParamDesc
        {
            /// <summary>
            /// The number of places the field is shifted. GetParamValue shifts the masked byte
            /// right by it, and SetParamValue shifts Value left by it. Every value assigned here is
            /// from 0 to 7, which keeps the field inside one byte.
            /// </summary>
            public byte BitPosition;
            /// <summary>
            /// Selects the field's bits within the register byte. A mask of 0 makes GetParamValue
            /// return 0 and makes SetParamValue return RegisterValue unchanged, because
            /// (RegisterValue &amp; ~0) | 0 equals RegisterValue.
            /// </summary>
            public byte BitMask;
        }
        #region CMD_Read
        #region EE Read variable
        /// <summary>
        /// This is a separate 22 byte calibration image, kept apart from the 128 byte register
        /// image. It is only filled by UpdateEEPROMRegFromFile and only read by
        /// WriteEERegisterToArray.
        /// </summary>
        public static byte EE_TCOXReg, EE_TCOYReg, EE_TCOZReg, EE_GainTReg, EE_GainXReg, EE_GainYReg, EE_GainZReg;
        /// <summary>
        /// Indices 7 to 12 of the 22 byte EE_ array. The line above holds indices 0 to 6.
        /// </summary>
        public static byte EE_OffsetLSBReg1, EE_OffsetLSBReg2, EE_OffsetTReg, EE_OffsetXReg, EE_OffsetYReg, EE_OffsetZReg;
        /// <summary>
        /// Indices 13 to 21. EE_LGHGHysReg is the last index that UpdateEEPROMRegFromFile reads and
        /// WriteEERegisterToArray writes.
        /// </summary>
        public static byte EE_CRCReg, EE_TrimReg1, EE_TrimReg2, EE_TrimReg3, EE_TrimReg4, EE_BW_TCSReg, EE_CtrlReg3, EE_CtrlReg4, EE_LGHGHysReg;

        /// <summary>
        /// None of the methods shown ever assign these Temp_EE_ fields, so they keep the default
        /// value 0.
        /// </summary>
        public static byte Temp_EE_TCOXReg, Temp_EE_TCOYReg, Temp_EE_TCOZReg, Temp_EE_GainTReg, Temp_EE_GainXReg, Temp_EE_GainYReg, Temp_EE_GainZReg;
        public static byte Temp_EE_OffsetLSBReg1, Temp_EE_OffsetLSBReg2, Temp_EE_OffsetTReg, Temp_EE_OffsetXReg, Temp_EE_OffsetYReg, Temp_EE_OffsetZReg, Temp_EE_CRCReg, Temp_EE_TrimReg1, Temp_EE_TrimReg2;
        public static byte Temp_EE_TrimReg3, Temp_EE_TrimReg4, Temp_EE_BW_TCSReg, Temp_EE_CtrlReg3, Temp_EE_CtrlReg4, Temp_EE_LGHGHysReg;
        #endregion EE

        /// <summary>
        /// A descriptor names no register. The caller chooses which register byte to pass with it,
        /// and nothing here checks that the two belong together.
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
        /// <summary>
        /// Two separate operation mode descriptors. The one here is a 3 bit field at bits 5 to 7,
        /// and the next is a single bit at 6. Their masks overlap at bit 6, so each one has to be
        /// applied to its own register byte.
        /// </summary>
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
        /// <summary>
        /// These two are declared last but are assigned in the middle of AssignBitDesc. Declaration
        /// order has no effect on their values.
        /// </summary>
        public S_ParamDesc P_SlowNoMotionThreshold;
        public S_ParamDesc P_SlowNoMotionDuration;
        #region BitAssignment
        /// <summary>
        /// Public, so it can be called again on an existing instance. Every line stores a constant
        /// and nothing depends on earlier state, so a repeat call gives the same descriptors.
        /// </summary>
        public void AssignBitDesc()
        {
            // Each descriptor pairs the lowest bit of the field (BitPosition) with the mask of
            // every bit the field covers. SetParamValue and GetParamValue only give the right
            // result when BitPosition is the lowest set bit of BitMask, as it is for every pair
            // here. Example: a 3 bit field at bits 5 to 7 is position 5, mask 0xE0.
            P_OperationMode_0x11.BitPosition = (byte)0x5;
            // Three bits, values 0 to 7. Example: register 0xA0 gives (0xA0 & 0xE0) >> 5 = 5.
            P_OperationMode_0x11.BitMask = (byte)0xE0;

            // A single bit, so GetParamValue returns 0 or 1. SetParamValue(0x00, this, 1) returns
            // 0x40.
            P_OperationMode_0x12.BitPosition = (byte)0x6;
            P_OperationMode_0x12.BitMask = (byte)0x40;

            P_Bandwidth.BitPosition = (byte)0x0;
            // Five bits, values 0 to 31. Example: register 0xEC gives 0xEC & 0x1F = 0x0C, which is
            // 12.
            P_Bandwidth.BitMask = (byte)(0x1F);

            P_RangeSel.BitPosition = (byte)0x0;
            // Four bits, values 0 to 15. The upper nibble of the byte passes through SetParamValue
            // unchanged.
            P_RangeSel.BitMask = (byte)(0xF);

            P_SleepDur.BitPosition = (byte)0x1;
            // Four bits at 1 to 4, values 0 to 15. SetParamValue leaves bit 0 and bits 5 to 7 of
            // the byte as they were.
            P_SleepDur.BitMask = (byte)(0x1E);

            P_StAmp.BitPosition = (byte)0x4;
            // Bit 4 alone. Its mask 0x10 does not overlap P_Stn (0x04) or P_St (0x03), so all
            // three can be set on one byte, one after another, without disturbing each other.
            P_StAmp.BitMask = (byte)(0x10);

            P_Stn.BitPosition = (byte)0x2;
            // Bit 2 alone, values 0 or 1.
            P_Stn.BitMask = (byte)(0x4);

            P_St.BitPosition = (byte)0x0;
            // Two bits, values 0 to 3. Example: SetParamValue(0x14, P_St, 2) gives (0x14 & ~0x03)
            // | 0x02 = 0x16, and the bits of P_Stn and P_StAmp stay set.
            P_St.BitMask = (byte)(0x3);

            P_FIFO_Datasel.BitPosition = (byte)0x00;
            // Datasel, TrgSource, TrgAction and Mode are four 2 bit fields with masks 0x03, 0x0C,
            // 0x30 and 0xC0, and together they cover the whole byte. Example: SetParamValue(0,
            // P_FIFO_Mode, 1) = 0x40, and then SetParamValue(0x40, P_FIFO_Datasel, 2) = 0x42.
            P_FIFO_Datasel.BitMask = (byte)0x03;

            P_FIFO_TrgSource.BitPosition = (byte)0x2;
            // Bits 2 and 3. Register 0x42 reads back 0 here, because 0x42 & 0x0C = 0.
            P_FIFO_TrgSource.BitMask = (byte)0x0C;

            P_FIFO_TrgAction.BitPosition = (byte)0x4;
            P_FIFO_TrgAction.BitMask = (byte)0x30;

            P_FIFO_Mode.BitPosition = (byte)0x6;
            // Top two bits. Register 0x42 reads back (0x42 & 0xC0) >> 6 = 1.
            P_FIFO_Mode.BitMask = (byte)0xC0;

            P_FIFO_WMLEVEL.BitPosition = (byte)0x00;
            // Six bits, values 0 to 63. A Value of 64 or more loses its upper bits in
            // SetParamValue, so 70 is stored as 6.
            P_FIFO_WMLEVEL.BitMask = (byte)0x3F;

            P_FIFO_INT1WM.BitPosition = (byte)1;
            // Bit 1. It shares a byte with P_FIFO_INT1FULL at bit 2, and their masks do not
            // overlap.
            P_FIFO_INT1WM.BitMask = (byte)0x02;

            P_FIFO_INT1FULL.BitPosition = (byte)2;
            P_FIFO_INT1FULL.BitMask = (byte)0x04;

            P_FIFO_INT2FULL.BitPosition = (byte)5;
            // Bit 5. It has the same mask as P_FIFO_INTFULLEnable below, and only the register
            // byte the caller passes tells the two apart.
            P_FIFO_INT2FULL.BitMask = (byte)0x20;

            P_FIFO_INT2WM.BitPosition = (byte)6;
            // Bit 6. It has the same mask as P_FIFO_INTWMEnable below.
            P_FIFO_INT2WM.BitMask = (byte)0x40;

            P_FIFO_INTFULLEnable.BitPosition = (byte)5;
            P_FIFO_INTFULLEnable.BitMask = (byte)0x20;

            P_FIFO_INTWMEnable.BitPosition = (byte)6;
            P_FIFO_INTWMEnable.BitMask = (byte)0x40;

            P_FIFO_Framecnt.BitPosition = (byte)0;
            // Framecnt takes the low seven bits, values 0 to 127, and Overrun takes bit 7, so the
            // two split one byte. Example: 0x85 gives a frame count of 5 and an overrun of 1.
            P_FIFO_Framecnt.BitMask = (byte)0x7F;

            P_FIFO_Overrun.BitPosition = (byte)7;
            P_FIFO_Overrun.BitMask = (byte)0x80;

            P_OffsetReset.BitPosition = (byte)7;
            // Bit 7 alone. Setting it with Value 1 leaves the low seven bits of the byte
            // unchanged.
            P_OffsetReset.BitMask = (byte)(0x80);

            P_CalTrigger.BitPosition = (byte)5;
            // Two bits at 5 and 6, values 0 to 3. Example: SetParamValue(0x90, P_CalTrigger, 3)
            // gives (0x90 & ~0x60) | 0x60 = 0xF0.
            P_CalTrigger.BitMask = (byte)(0x60);

            P_CalRdy.BitPosition = (byte)4;
            // Bit 4, between P_CalTrigger above and the three single bit Hp descriptors at 2, 1
            // and 0. Bit 3 is covered by none of these descriptors.
            P_CalRdy.BitMask = (byte)(0x10);

            P_HpZEn.BitPosition = (byte)2;
            P_HpZEn.BitMask = (byte)(0x4);

            P_HpYEn.BitPosition = (byte)1;
            P_HpYEn.BitMask = (byte)(0x2);

            P_HpXEn.BitPosition = (byte)0;
            P_HpXEn.BitMask = (byte)(0x1);

            P_OffsetTargetZ.BitPosition = (byte)5;
            // OffsetTargetZ, Y and X take bits 5 and 6, 3 and 4, and 1 and 2, and P_CutOff takes
            // bit 0. Example: register 0x2A decodes to Z = 1, Y = 1, X = 1 and CutOff = 0.
            P_OffsetTargetZ.BitMask = (byte)(0x60);

            P_OffsetTargetY.BitPosition = (byte)3;
            // (0x2A & 0x18) >> 3 = 1 in the example above.
            P_OffsetTargetY.BitMask = (byte)(0x18);

            P_OffsetTargetX.BitPosition = (byte)1;
            // (0x2A & 0x06) >> 1 = 1 in the example above.
            P_OffsetTargetX.BitMask = (byte)(0x6);

            P_CutOff.BitPosition = (byte)0;
            P_CutOff.BitMask = (byte)(0x1);

            P_OffsetFiltX.BitPosition = (byte)0;
            // Whole-byte fields. GetParamValue returns the register byte as it is, and
            // SetParamValue returns Value itself, because RegisterValue & ~0xFF clears every bit.
            // The same holds for the next five offset descriptors.
            P_OffsetFiltX.BitMask = (byte)(0xFF);

            P_OffsetFiltY.BitPosition = (byte)0;
            P_OffsetFiltY.BitMask = (byte)(0xFF);

            P_OffsetFiltZ.BitPosition = (byte)0;
            P_OffsetFiltZ.BitMask = (byte)(0xFF);

            P_OffsetUnFiltX.BitPosition = (byte)0;
            P_OffsetUnFiltX.BitMask = (byte)(0xFF);

            P_OffsetUnFiltY.BitPosition = (byte)0;
            P_OffsetUnFiltY.BitMask = (byte)(0xFF);

            P_OffsetUnFiltZ.BitPosition = (byte)0;
            P_OffsetUnFiltZ.BitMask = (byte)(0xFF);

            P_Int2SlowNoMotion.BitPosition = (byte)3;
            // Bit 3 in three descriptors, Int2, Int1 and En. The caller's choice of register byte
            // is the only thing that separates them.
            P_Int2SlowNoMotion.BitMask = (byte)(0x08);

            P_Int1SlowNoMotion.BitPosition = (byte)3;
            P_Int1SlowNoMotion.BitMask = (byte)(0x08);

            P_EnSlowNoMotion.BitPosition = (byte)3;
            P_EnSlowNoMotion.BitMask = (byte)(0x08);

            P_EnSlowNoMotionX.BitPosition = (byte)0;
            // X, Y and Z take bits 0, 1 and 2, values 0 or 1 each. They sit below P_EnSlowNoMotion
            // at bit 3 without overlap.
            P_EnSlowNoMotionX.BitMask = (byte)(0x1);

            P_EnSlowNoMotionY.BitPosition = (byte)1;
            P_EnSlowNoMotionY.BitMask = (byte)(0x2);

            P_EnSlowNoMotionZ.BitPosition = (byte)2;
            P_EnSlowNoMotionZ.BitMask = (byte)(0x04);

            P_FlatInt.BitPosition = (byte)7;
            // Bit 7. This value is assigned again, the same, in the block at the end of the
            // method.
            P_FlatInt.BitMask = (byte)(0x80);

            P_OrientInt.BitPosition = (byte)6;
            P_OrientInt.BitMask = (byte)(0x40);

            P_StapInt.BitPosition = (byte)5;
            // P_StapInt at bit 5 is set only here. The closing block redefines the other status
            // descriptors of this group but not this one.
            P_StapInt.BitMask = (byte)(0x20);

            P_DtapInt.BitPosition = (byte)4;
            P_DtapInt.BitMask = (byte)(0x10);

            P_SlopeInt.BitPosition = (byte)2;
            P_SlopeInt.BitMask = (byte)(0x04);

            P_HighInt.BitPosition = (byte)1;
            P_HighInt.BitMask = (byte)(0x02);

            P_LowInt.BitPosition = (byte)0;
            P_LowInt.BitMask = (byte)(0x01);

            P_DataInt.BitPosition = (byte)7;
            // Bit 7, the same mask as P_FlatInt. Reading either descriptor from one byte gives the
            // same result.
            P_DataInt.BitMask = (byte)(0x80);

            P_TapSign.BitPosition = (byte)7;
            // TapSign and the three TapFirst bits take 7 to 4, and SlopeSign and the three
            // SlopeFirst bits take 3 to 0. Example: 0x94 decodes to TapSign 1, TapFirstX 1 and
            // SlopeFirstZ 1, with every other bit 0.
            P_TapSign.BitMask = (byte)(0x80);

            P_TapFirstZ.BitPosition = (byte)6;
            P_TapFirstZ.BitMask = (byte)(0x40);

            P_TapFirstY.BitPosition = (byte)5;
            P_TapFirstY.BitMask = (byte)(0x20);

            P_TapFirstX.BitPosition = (byte)4;
            P_TapFirstX.BitMask = (byte)(0x10);

            P_SlopeSign.BitPosition = (byte)3;
            P_SlopeSign.BitMask = (byte)(0x08);

            P_SlopeFirstZ.BitPosition = (byte)2;
            P_SlopeFirstZ.BitMask = (byte)(0x04);

            P_SlopeFirstY.BitPosition = (byte)1;
            P_SlopeFirstY.BitMask = (byte)(0x02);

            P_SlopeFirstX.BitPosition = (byte)0;
            P_SlopeFirstX.BitMask = (byte)(0x01);

            P_HighSign.BitPosition = (byte)3;
            // HighSign and the three HighFirst bits take bits 3 to 0. Together with P_Flat (bit 7)
            // and P_Orient (bits 4 to 6) they fill a byte.
            P_HighSign.BitMask = (byte)(0x08);

            P_HighFirstZ.BitPosition = (byte)2;
            P_HighFirstZ.BitMask = (byte)(0x04);

            P_HighFirstY.BitPosition = (byte)1;
            P_HighFirstY.BitMask = (byte)(0x02);

            P_HighFirstX.BitPosition = (byte)0;
            P_HighFirstX.BitMask = (byte)(0x01);

            P_Flat.BitPosition = (byte)7;
            // Example: 0x8B decodes to Flat 1, Orient (0x8B & 0x70) >> 4 = 0, HighSign 1,
            // HighFirstY 1 and HighFirstX 1.
            P_Flat.BitMask = (byte)(0x80);

            P_Orient.BitPosition = (byte)4;
            // Three bits, values 0 to 7.
            P_Orient.BitMask = (byte)(0x70);

            // P_RangeSel, P_Bandwidth and P_SleepDur are assigned again here with the same values
            // as above. Whichever assignment runs later is the one that counts, so a change has to
            // be made to both copies.
            P_RangeSel.BitPosition = (byte)0;
            P_RangeSel.BitMask = (byte)(0x0F);

            P_Bandwidth.BitPosition = (byte)0;
            P_Bandwidth.BitMask = (byte)(0x1F);

            P_Suspend.BitPosition = (byte)7;
            // Bit 7. With P_LowPowerEn (0x40) and P_SleepDur (0x1E) the masks do not overlap, and
            // bits 5 and 0 are covered by none of them. Example: SetParamValue(0, P_Suspend, 1) =
            // 0x80.
            P_Suspend.BitMask = (byte)(0x80);

            P_LowPowerEn.BitPosition = (byte)6;
            // Applied after the Suspend example above, SetParamValue(0x80, P_LowPowerEn, 1) =
            // 0xC0.
            P_LowPowerEn.BitMask = (byte)(0x40);

            P_SleepDur.BitPosition = (byte)1;
            P_SleepDur.BitMask = (byte)(0x1E);

            P_LowNoise.BitPosition = (byte)7;
            // Bit 7 alone, values 0 or 1.
            P_LowNoise.BitMask = (byte)(0x80);

            P_UnFiltAcc.BitPosition = (byte)7;
            // UnFiltAcc at bit 7 and ShadowDis at bit 6 can be set on one byte without disturbing
            // each other.
            P_UnFiltAcc.BitMask = (byte)(0x80);

            P_ShadowDis.BitPosition = (byte)6;
            P_ShadowDis.BitMask = (byte)(0x40);

            // The mask covers the whole byte at position 0, so this field reads and writes the
            // full register value unchanged.
            P_SoftReset.BitPosition = (byte)0;
            P_SoftReset.BitMask = (byte)(0xFF);

            // The En descriptors from Flat to SlopeX take bits 7, 6, 5, 4, 2, 1 and 0. EnData at
            // 4, EnLow at 3 and EnHigh Z, Y and X at 2, 1 and 0 reuse the same bit numbers, so the
            // caller has to pass the register byte that matches each descriptor.
            P_EnFlat.BitPosition = (byte)7;
            P_EnFlat.BitMask = (byte)(0x80);
            P_EnOrient.BitPosition = (byte)6;
            P_EnOrient.BitMask = (byte)(0x40);
            P_EnSTap.BitPosition = (byte)5;
            P_EnSTap.BitMask = (byte)(0x20);
            P_EnDTap.BitPosition = (byte)4;
            P_EnDTap.BitMask = (byte)(0x10);
            P_EnSlopeZ.BitPosition = (byte)2;
            P_EnSlopeZ.BitMask = (byte)(0x04);
            P_EnSlopeY.BitPosition = (byte)1;
            P_EnSlopeY.BitMask = (byte)(0x02);
            P_EnSlopeX.BitPosition = (byte)0;
            P_EnSlopeX.BitMask = (byte)(0x01);
            // Bit 4, the same mask as P_EnDTap above.
            P_EnData.BitPosition = (byte)4;
            P_EnData.BitMask = (byte)(0x10);
            P_EnLow.BitPosition = (byte)3;
            P_EnLow.BitMask = (byte)(0x08);
            P_EnHighZ.BitPosition = (byte)2;
            P_EnHighZ.BitMask = (byte)(0x04);
            P_EnHighY.BitPosition = (byte)1;
            P_EnHighY.BitMask = (byte)(0x02);
            P_EnHighX.BitPosition = (byte)0;
            P_EnHighX.BitMask = (byte)(0x01);

            // The Int1 descriptors use the same bit numbers as the matching En descriptors: Flat
            // 7, Orient 6, STap 5, DTap 4, Slope 2, High 1 and Low 0. P_Int1SlowNoMotion, set
            // earlier, takes bit 3.
            P_Int1Flat.BitPosition = (byte)7;
            P_Int1Flat.BitMask = (byte)(0x80);
            P_Int1Orient.BitPosition = (byte)6;
            P_Int1Orient.BitMask = (byte)(0x40);
            P_Int1STap.BitPosition = (byte)5;
            P_Int1STap.BitMask = (byte)(0x20);
            P_Int1DTap.BitPosition = (byte)4;
            P_Int1DTap.BitMask = (byte)(0x10);
            P_Int1Slope.BitPosition = (byte)2;
            P_Int1Slope.BitMask = (byte)(0x04);
            P_Int1High.BitPosition = (byte)1;
            P_Int1High.BitMask = (byte)(0x02);
            P_Int1Low.BitPosition = (byte)0;
            P_Int1Low.BitMask = (byte)(0x01);
            // P_Int1Data uses the same bit as P_Int1Low, while P_Int2Data uses bit 7 like
            // P_Int2Flat. Each descriptor only gives a position and a mask and does not say which
            // register it is applied to.
            P_Int1Data.BitPosition = (byte)0;
            P_Int1Data.BitMask = (byte)(0x01);

            P_Int2Data.BitPosition = (byte)7;
            P_Int2Data.BitMask = (byte)(0x80);
            // The Int2 descriptors repeat the Int1 layout. P_Int2Data sits at bit 7 and
            // P_Int2SlowNoMotion at bit 3.
            P_Int2Flat.BitPosition = (byte)7;
            P_Int2Flat.BitMask = (byte)(0x80);
            P_Int2Orient.BitPosition = (byte)6;
            P_Int2Orient.BitMask = (byte)(0x40);
            P_Int2STap.BitPosition = (byte)5;
            P_Int2STap.BitMask = (byte)(0x20);
            P_Int2DTap.BitPosition = (byte)4;
            P_Int2DTap.BitMask = (byte)(0x10);
            P_Int2Slope.BitPosition = (byte)2;
            P_Int2Slope.BitMask = (byte)(0x04);
            P_Int2High.BitPosition = (byte)1;
            P_Int2High.BitMask = (byte)(0x02);
            P_Int2Low.BitPosition = (byte)0;
            P_Int2Low.BitMask = (byte)(0x01);

            // Unlike the neighbouring entries, this one sets the mask before the position. The
            // order has no effect, because the two members are independent bytes.
            P_SlowNoMotionThreshold.BitMask = (byte)(0xFF);
            // A whole byte, values 0 to 255. Register and result are the same byte.
            P_SlowNoMotionThreshold.BitPosition = (byte)0;
            // Mask 0xFC starts at bit 2, so a duration value from 0 to 63 fits into bits 2 to 7.
            P_SlowNoMotionDuration.BitMask = (byte)(0xFC);
            P_SlowNoMotionDuration.BitPosition = (byte)2;
            // The IntSrc descriptors take bits 5 to 0: Data 5, Tap 4, SlowNoMotion 3, Slope 2,
            // High 1 and Low 0. Bits 6 and 7 are covered by none of them.
            P_IntSrcData.BitPosition = (byte)5;
            P_IntSrcData.BitMask = (byte)(0x20);
            P_IntSrcTap.BitPosition = (byte)4;
            P_IntSrcTap.BitMask = (byte)(0x10);
            P_IntSrcSlope.BitPosition = (byte)2;
            P_IntSrcSlope.BitMask = (byte)(0x04);
            P_IntSrcHigh.BitPosition = (byte)1;
            P_IntSrcHigh.BitMask = (byte)(0x02);
            P_IntSrcLow.BitPosition = (byte)0;
            P_IntSrcLow.BitMask = (byte)(0x01);
            P_IntSrcSlowNoMotion.BitPosition = (byte)3;
            P_IntSrcSlowNoMotion.BitMask = (byte)(0x08);
            P_ResetInt.BitPosition = (byte)7;
            // Bit 7, above P_LatInt in bits 0 to 3. Example: SetParamValue(0x05, P_ResetInt, 1) =
            // 0x85, and P_LatInt still reads 5 from it.
            P_ResetInt.BitMask = (byte)(0x80);
            P_LatInt.BitPosition = (byte)0;
            // A 4 bit field in the low nibble, so GetParamValue returns 0 to 15.
            P_LatInt.BitMask = (byte)(0x0F);
            P_LowDur.BitPosition = (byte)0;
            // The two Dur and Th pairs for low and high are all whole-byte fields, so get and set
            // pass the value through unchanged.
            P_LowDur.BitMask = (byte)(0xFF);
            P_LowTh.BitPosition = (byte)0;
            P_LowTh.BitMask = (byte)(0xFF);
            P_HighHY.BitPosition = (byte)6;
            // HighHY takes bits 6 and 7, LowMode bit 2 and LowHY bits 0 and 1. Example: 0x86
            // decodes to HighHY 2, LowMode 1 and LowHY 2.
            P_HighHY.BitMask = (byte)(0xC0);
            P_LowMode.BitPosition = (byte)2;
            P_LowMode.BitMask = (byte)(0x04);
            P_LowHY.BitPosition = (byte)0;
            P_LowHY.BitMask = (byte)(0x03);
            P_HighDur.BitPosition = (byte)0;
            P_HighDur.BitMask = (byte)(0xFF);
            P_HighTh.BitPosition = (byte)0;
            P_HighTh.BitMask = (byte)(0xFF);

            P_SlopeDur.BitPosition = (byte)0;
            // The low two bits only, so values 0 to 3.
            P_SlopeDur.BitMask = (byte)(0x03);
            // An int constant that fits in a byte converts to byte without a cast, so this
            // assignment behaves like the cast ones around it.
            P_SlopeTh.BitPosition = 0;
            P_SlopeTh.BitMask = (byte)(0xFF);
            P_TapQuiet.BitPosition = (byte)7;
            // TapQuiet (0x80), TapShock (0x40) and TapDur (0x07) fit into one byte, and bits 3 to
            // 5 are left free.
            P_TapQuiet.BitMask = (byte)(0x80);
            P_TapShock.BitPosition = (byte)6;
            P_TapShock.BitMask = (byte)(0x40);
            P_TapDur.BitPosition = (byte)0;
            // Three bits, values 0 to 7.
            P_TapDur.BitMask = (byte)(0x07);
            P_TapSamp.BitPosition = (byte)6;
            // TapSamp (0xC0) and TapTh (0x1F) fit into one byte with bit 5 free. Example: 0x4C
            // decodes to TapSamp 1 and TapTh 12.
            P_TapSamp.BitMask = (byte)(0xC0);
            P_TapTh.BitPosition = (byte)0;
            P_TapTh.BitMask = (byte)(0x1F);
            P_OrientHist.BitPosition = (byte)4;
            // OrientHist, OrientBlocking, OrientMode and OrientEx together cover all eight bits.
            // Example: 0x2D decodes to Hist 2, Blocking 3, Mode 1 and Ex 0.
            P_OrientHist.BitMask = (byte)(0x70);
            P_OrientBlocking.BitPosition = (byte)2;
            P_OrientBlocking.BitMask = (byte)(0x0C);
            P_OrientMode.BitPosition = (byte)0;
            P_OrientMode.BitMask = (byte)(0x03);
            P_OrientEx.BitPosition = (byte)7;
            P_OrientEx.BitMask = (byte)(0x80);
            P_ThetaBlk.BitPosition = (byte)0;
            // Six bits, values 0 to 63. The same layout applies to P_ThetaFlat.
            P_ThetaBlk.BitMask = (byte)(0x3F);
            P_ThetaFlat.BitPosition = (byte)0;
            P_ThetaFlat.BitMask = (byte)(0x3F);
            P_FlatHoldTime.BitPosition = (byte)4;
            // Two bits at 4 and 5, values 0 to 3. Example: 0x30 reads back 3.
            P_FlatHoldTime.BitMask = (byte)(0x30);
            P_LowPowerStat.BitPosition = (byte)0;
            // Bit 0 alone, values 0 or 1.
            P_LowPowerStat.BitMask = (byte)(0x01);

            // This block runs last, so it overwrites the earlier values for P_FlatInt,
            // P_OrientInt, P_DtapInt, P_SlopeInt, P_HighInt, P_LowInt and P_DataInt. P_FlatInt
            // ends at position 7, mask 0x80, and P_OrientInt at position 6, mask 0x40. Moving or
            // removing this block changes what the status fields decode to.
            P_FlatInt.BitPosition = 7;
            P_FlatInt.BitMask = (byte)(0x80);
            P_OrientInt.BitPosition = 6;
            P_OrientInt.BitMask = (byte)(0x40);
            P_DtapInt.BitPosition = 4;
            P_DtapInt.BitMask = (byte)(0x10);
            P_SlopeInt.BitPosition = 2;
            P_SlopeInt.BitMask = (byte)(0x04);
            P_HighInt.BitPosition = 1;
            P_HighInt.BitMask = (byte)(0x02);
            P_LowInt.BitPosition = 0;
            P_LowInt.BitMask = (byte)(0x01);
            P_DataInt.BitPosition = 7;
            P_DataInt.BitMask = (byte)(0x80);
        }
        #endregion BitAssignment
        #region Write Operation
        /// <summary>
        /// Copies register addresses 0 to 63 into the static fields, one array index for each
        /// address. The array needs at least 64 bytes, otherwise an IndexOutOfRangeException is
        /// thrown partway through, after the lower registers have already been overwritten. The
        /// trim, test and spare fields at 64 and above are left alone.
        /// </summary>
        public void UpdateRegisterVariable(byte[] A_RegisterValue_U8R)
        {
            //address from o to 63 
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
            // Index 63 is the last one read. A later WriteRegisterToArray therefore returns
            // indices 0 to 63 from this array and 64 to 127 from the last AssignRegisterValues
            // call, or zeros if that call never ran.
            Spare_0 = A_RegisterValue_U8R[62];
            Spare_1 = A_RegisterValue_U8R[63];
        }

        //EE updation from file happens separately.
        public void UpdateEEPROMRegFromFile(byte[] A_EEPROMReg_U8r)
        {
            //address from 0 to 21
            EE_TCOXReg = A_EEPROMReg_U8r[0];
            // There is no length check. An array shorter than 22 bytes throws
            // IndexOutOfRangeException at the first missing index, and the EE_ fields before it
            // keep their new values. A longer array is accepted, and bytes past index 21 are
            // ignored.
            EE_TCOYReg = A_EEPROMReg_U8r[1];
            EE_TCOZReg = A_EEPROMReg_U8r[2];
            EE_GainTReg = A_EEPROMReg_U8r[3];
            EE_GainXReg = A_EEPROMReg_U8r[4];
            EE_GainYReg = A_EEPROMReg_U8r[5];
            EE_GainZReg = A_EEPROMReg_U8r[6];
            EE_OffsetLSBReg1 = A_EEPROMReg_U8r[7];
            EE_OffsetLSBReg2 = A_EEPROMReg_U8r[8];
            EE_OffsetTReg = A_EEPROMReg_U8r[9];
            EE_OffsetXReg = A_EEPROMReg_U8r[10];
            EE_OffsetYReg = A_EEPROMReg_U8r[11];
            EE_OffsetZReg = A_EEPROMReg_U8r[12];
            EE_CRCReg = A_EEPROMReg_U8r[13];
            EE_TrimReg1 = A_EEPROMReg_U8r[14];
            EE_TrimReg2 = A_EEPROMReg_U8r[15];
            EE_TrimReg3 = A_EEPROMReg_U8r[16];
            EE_TrimReg4 = A_EEPROMReg_U8r[17];
            EE_BW_TCSReg = A_EEPROMReg_U8r[18];
            EE_CtrlReg3 = A_EEPROMReg_U8r[19];
            EE_CtrlReg4 = A_EEPROMReg_U8r[20];
            // Index 21 is the last one read. WriteEERegisterToArray puts each field back at the
            // same index, so loading and then exporting returns the first 22 bytes unchanged.
            EE_LGHGHysReg = A_EEPROMReg_U8r[21];
        }

        //Initializing register values to Temporary variable
        public void InitializeEETempRegisterValues()
        {
            // Copies all 128 register fields, but not the EE_ fields, despite the method's name.
            // The snapshot only stays complete if every field read by AssignRegisterValues is
            // listed here too.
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
            // From here on the copies cover indices 64 to 127, which UpdateRegisterVariable never
            // loads. Their values come only from AssignRegisterValues.
            Temp_Trim_BG_TC = Trim_BG_TC;
            Temp_Trim_BG_VRA = Trim_BG_VRA;
            Temp_Trim_BG_VRD = Trim_BG_VRD;
            Temp_Trim_Ibias = Trim_Ibias;
            Temp_Trim_Osc = Trim_Osc;
            Temp_Trim_I2C = Trim_I2C;
            Temp_Trim_Adc = Trim_Adc;
            Temp_Trim_Again_x = Trim_Again_x;
            Temp_Trim_Again_y = Trim_Again_y;
            Temp_Trim_Again_z = Trim_Again_z;
            Temp_Trim_Aoff_x = Trim_Aoff_x;
            Temp_Trim_Aoff_y = Trim_Aoff_y;
            Temp_Trim_Aoff_z = Trim_Aoff_z;
            Temp_Trim_Tco_x = Trim_Tco_x;
            Temp_Trim_Tco_yz = Trim_Tco_yz;
            Temp_Trim_Temp_off = Trim_Temp_off;
            Temp_Trim_Nvm_remain = Trim_Nvm_remain;
            Temp_Trim_Dgain_x = Trim_Dgain_x;
            Temp_Trim_Dgain_y = Trim_Dgain_y;
            Temp_Trim_Dgain_z = Trim_Dgain_z;
            Temp_Trim_Dgain_xyz_msb = Trim_Dgain_xyz_msb;
            Temp_Trim_Doff_x_msb = Trim_Doff_x_msb;
            Temp_Trim_Doff_yz_msb = Trim_Doff_yz_msb;
            Temp_Trim_Doff_x = Trim_Doff_x;
            Temp_Trim_Doff_y = Trim_Doff_y;
            Temp_Trim_Doff_z = Trim_Doff_z;
            Temp_Trim_crc = Trim_crc;
            Temp_Trim_0 = Trim_0;
            Temp_Trim_1 = Trim_1;
            Temp_Trim_2 = Trim_2;
            Temp_Tmc_Amux0 = Tmc_Amux0;
            Temp_Tmc_Amux1 = Tmc_Amux1;
            Temp_Tmc_osc = Tmc_osc;
            Temp_Tmc_Afe = Tmc_Afe;
            Temp_Tmc_Pwrctrl = Tmc_Pwrctrl;
            Temp_Tmc_forcemode = Tmc_forcemode;
            Temp_Tmc_Bist = Tmc_Bist;
            Temp_Tmc_Dig_out = Tmc_Dig_out;
            Temp_Tmc_Lg_Test = Tmc_Lg_Test;
            Temp_Tmc_Scan = Tmc_Scan;
            Temp_Tmc_Ext_clk = Tmc_Ext_clk;
            Temp_Reserved1 = Reserved1;
            Temp_spare_1 = spare_1;
            Temp_spare_2 = spare_2;
            Temp_spare_3 = spare_3;
            Temp_spare_4 = spare_4;
            Temp_spare_5 = spare_5;
            Temp_spare_6 = spare_6;
            Temp_spare_7 = spare_7;
            Temp_spare_8 = spare_8;
            Temp_spare_9 = spare_9;
            Temp_spare_10 = spare_10;
            Temp_spare_11 = spare_11;
            Temp_Tmc_Ext_mode_hi = Tmc_Ext_mode_hi;
            Temp_spare_12 = spare_12;
            Temp_spare_13 = spare_13;
            Temp_spare_14 = spare_14;
            Temp_spare_15 = spare_15;
            Temp_spare_16 = spare_16;
            Temp_spare_17 = spare_17;
            Temp_spare_18 = spare_18;
            Temp_spare_19 = spare_19;
            Temp_Reserved2 = Reserved2;
            // This is the last of the 128 copies. The method takes no parameters and reads only
            // static fields, so it takes the same snapshot whichever instance calls it.
            Temp_Bgw_dummy = Bgw_dummy;
        }

        /// <summary>
        /// A pure function of its three arguments. It reads and changes no field, so the caller has
        /// to store the returned byte back into the register field itself.
        /// </summary>
        public byte SetParamValue(byte RegisterValue, S_ParamDesc ParamName, byte Value)
        {
            byte ParamValue;
            // Clears the field's bits in RegisterValue, then ORs in Value shifted to BitPosition
            // and cut to BitMask, so bits outside the field keep their value. Example with
            // P_SleepDur (position 1, mask 0x1E), RegisterValue 0xFF and Value 3: (0xFF & ~0x1E) =
            // 0xE1, (3 << 1) & 0x1E = 0x06, result 0xE7. Any bits of Value that reach past the
            // mask are dropped without notice, so Value 0x1F in a 4 bit field is stored as 0x0F.
            // ~BitMask and the shift are computed as int, and the masking keeps the result between
            // 0 and 255, so Convert.ToByte never overflows here.
            ParamValue = Convert.ToByte(((RegisterValue & (~ParamName.BitMask)) | ((Value << ParamName.BitPosition) & ParamName.BitMask)));
            return ParamValue;
        }
        #endregion Write Operation
        #region Read Operation
        /// <summary>
        /// Reads no field either. The caller supplies both the register byte and the descriptor,
        /// and nothing here checks that they belong together.
        /// </summary>
        public byte GetParamValue(byte Register, S_ParamDesc ParamName)
        {
            byte ParamValue;
            // Masks the field out of Register and shifts it down to bit 0, the reverse of
            // SetParamValue. Example with P_Orient (position 4, mask 0x70) and Register 0xD5: 0xD5
            // & 0x70 = 0x50, shifted right by 4 gives 5. The result can be at most BitMask >>
            // BitPosition. That is 0xFF for the whole-byte fields and 0x3F for
            // P_SlowNoMotionDuration.
            ParamValue = Convert.ToByte((Register & ParamName.BitMask) >> ParamName.BitPosition);
            return ParamValue;
        }
        /// <summary>
        /// Unlike UpdateRegisterVariable, which stops at index 63, this loads the whole image,
        /// including the Trim_, Tmc_ and lower-case spare fields.
        /// </summary>
        public void AssignRegisterValues(byte[] A_ImageRegister_U8R)
        {
            // Fills all 128 fields from array indices 0 to 127, in the same order
            // WriteRegisterToArray uses. Because of this, exporting and then loading gives back
            // the same image. The array needs at least 128 bytes. A shorter one throws after some
            // fields have already been changed, which leaves the image half updated.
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
            // Index 64 is the first byte that only this method loads.
            Trim_BG_TC = A_ImageRegister_U8R[64];
            Trim_BG_VRA = A_ImageRegister_U8R[65];
            Trim_BG_VRD = A_ImageRegister_U8R[66];
            Trim_Ibias = A_ImageRegister_U8R[67];
            Trim_Osc = A_ImageRegister_U8R[68];
            Trim_I2C = A_ImageRegister_U8R[69];
            Trim_Adc = A_ImageRegister_U8R[70];
            Trim_Again_x = A_ImageRegister_U8R[71];
            Trim_Again_y = A_ImageRegister_U8R[72];
            Trim_Again_z = A_ImageRegister_U8R[73];
            Trim_Aoff_x = A_ImageRegister_U8R[74];
            Trim_Aoff_y = A_ImageRegister_U8R[75];
            Trim_Aoff_z = A_ImageRegister_U8R[76];
            Trim_Tco_x = A_ImageRegister_U8R[77];
            Trim_Tco_yz = A_ImageRegister_U8R[78];
            Trim_Temp_off = A_ImageRegister_U8R[79];
            Trim_Nvm_remain = A_ImageRegister_U8R[80];

            Trim_Dgain_x = A_ImageRegister_U8R[81];
            Trim_Dgain_y = A_ImageRegister_U8R[82];
            Trim_Dgain_z = A_ImageRegister_U8R[83];
            Trim_Dgain_xyz_msb = A_ImageRegister_U8R[84];
            Trim_Doff_x_msb = A_ImageRegister_U8R[85];
            Trim_Doff_yz_msb = A_ImageRegister_U8R[86];
            Trim_Doff_x = A_ImageRegister_U8R[87];
            Trim_Doff_y = A_ImageRegister_U8R[88];
            Trim_Doff_z = A_ImageRegister_U8R[89];
            Trim_crc = A_ImageRegister_U8R[90];

            Trim_0 = A_ImageRegister_U8R[91];
            Trim_1 = A_ImageRegister_U8R[92];
            Trim_2 = A_ImageRegister_U8R[93];

            Tmc_Amux0 = A_ImageRegister_U8R[94];
            Tmc_Amux1 = A_ImageRegister_U8R[95];
            Tmc_osc = A_ImageRegister_U8R[96];
            Tmc_Afe = A_ImageRegister_U8R[97];
            Tmc_Pwrctrl = A_ImageRegister_U8R[98];
            Tmc_forcemode = A_ImageRegister_U8R[99];
            Tmc_Bist = A_ImageRegister_U8R[100];
            Tmc_Dig_out = A_ImageRegister_U8R[101];
            Tmc_Lg_Test = A_ImageRegister_U8R[102];
            Tmc_Scan = A_ImageRegister_U8R[103];
            Tmc_Ext_clk = A_ImageRegister_U8R[104];
            Reserved1 = A_ImageRegister_U8R[105];
            //105 to 116
            spare_1 = A_ImageRegister_U8R[106];
            spare_2 = A_ImageRegister_U8R[107];
            spare_3 = A_ImageRegister_U8R[108];
            spare_4 = A_ImageRegister_U8R[109];
            spare_5 = A_ImageRegister_U8R[110];
            spare_6 = A_ImageRegister_U8R[111];
            spare_7 = A_ImageRegister_U8R[112];
            spare_8 = A_ImageRegister_U8R[113];
            spare_9 = A_ImageRegister_U8R[114];
            spare_10 = A_ImageRegister_U8R[115];
            spare_11 = A_ImageRegister_U8R[116];
            Tmc_Ext_mode_hi = A_ImageRegister_U8R[117];
            spare_12 = A_ImageRegister_U8R[118];
            spare_13 = A_ImageRegister_U8R[119];
            spare_14 = A_ImageRegister_U8R[120];
            spare_15 = A_ImageRegister_U8R[121];
            spare_16 = A_ImageRegister_U8R[122];
            spare_17 = A_ImageRegister_U8R[123];
            spare_18 = A_ImageRegister_U8R[124];
            spare_19 = A_ImageRegister_U8R[125];
            Reserved2 = A_ImageRegister_U8R[126];
            // Index 127 is the last one read, so a 128 byte array is used in full, and bytes past
            // index 127 are ignored.
            Bgw_dummy = A_ImageRegister_U8R[127];
        }

        /// <summary>
        /// Each call builds a new array from static fields only. Changing the returned array does
        /// not touch the image, and every instance gets the same bytes.
        /// </summary>
        public byte[] WriteRegisterToArray()
        {
            // The size is fixed at 128, one byte for each register address from 0 to 127. Each
            // index has to match the same field in AssignRegisterValues.
            byte[] A_ImageRegister_U8R = new byte[128];
            A_ImageRegister_U8R[0] = ChipIDReg;
            A_ImageRegister_U8R[1] = VersionReg;
            A_ImageRegister_U8R[2] = AccXLSBReg;
            A_ImageRegister_U8R[3] = AccXMSBReg;
            A_ImageRegister_U8R[4] = AccYLSBReg;
            A_ImageRegister_U8R[5] = AccYMSBReg;
            A_ImageRegister_U8R[6] = AccZLSBReg;
            A_ImageRegister_U8R[7] = AccZMSBReg;
            A_ImageRegister_U8R[8] = TempReg;
            A_ImageRegister_U8R[9] = StatusInt1;
            A_ImageRegister_U8R[10] = StatusInt2;
            A_ImageRegister_U8R[11] = Status_Tap_Slope;
            A_ImageRegister_U8R[12] = Status_Orient_High;
            A_ImageRegister_U8R[13] = Status_rfu_1;
            A_ImageRegister_U8R[14] = Status_rfu_2;
            A_ImageRegister_U8R[15] = Range_Selection;
            A_ImageRegister_U8R[16] = Bandwidth;
            A_ImageRegister_U8R[17] = Mode_Ctrl;
            A_ImageRegister_U8R[18] = Low_Noise_Ctrl;
            A_ImageRegister_U8R[19] = Data_Ctrl;
            A_ImageRegister_U8R[20] = Reset;
            A_ImageRegister_U8R[21] = Ctrl_rfu_1;
            A_ImageRegister_U8R[22] = Int_Enable_1;
            A_ImageRegister_U8R[23] = Int_Enable_2;
            A_ImageRegister_U8R[24] = Ctrl_rfu_2;
            A_ImageRegister_U8R[25] = Int1_Pad_Sel;
            A_ImageRegister_U8R[26] = Int_Data_Sel;
            A_ImageRegister_U8R[27] = Int2_Pad_Sel;
            A_ImageRegister_U8R[28] = Ctrl_rfu_3;
            A_ImageRegister_U8R[29] = Ctrl_rfu_4;
            A_ImageRegister_U8R[30] = Int_Src;
            A_ImageRegister_U8R[31] = Ctrl_rfu_5;
            A_ImageRegister_U8R[32] = Int_Set;
            A_ImageRegister_U8R[33] = Int_Ctrl;
            A_ImageRegister_U8R[34] = Low_Duration;
            A_ImageRegister_U8R[35] = Low_Threshold;
            A_ImageRegister_U8R[36] = Low_High_Hyst;
            A_ImageRegister_U8R[37] = High_Duration;
            A_ImageRegister_U8R[38] = High_Threshold;
            A_ImageRegister_U8R[39] = Slope_Duration;
            A_ImageRegister_U8R[40] = Slope_Threshold;
            A_ImageRegister_U8R[41] = Ctrl_rfu_6;
            A_ImageRegister_U8R[42] = Tap_Param;
            A_ImageRegister_U8R[43] = Tap_Threshold;
            A_ImageRegister_U8R[44] = Orient_Param;
            A_ImageRegister_U8R[45] = Theta_Blocking;
            A_ImageRegister_U8R[46] = Theta_Flat;
            A_ImageRegister_U8R[47] = Flat_Hold_Time;
            A_ImageRegister_U8R[48] = Ctrl_rfu_7;
            A_ImageRegister_U8R[49] = Status_Low_Power;
            A_ImageRegister_U8R[50] = Self_Test;
            A_ImageRegister_U8R[51] = EEPROM_Ctrl;
            A_ImageRegister_U8R[52] = Serial_Ctrl;
            A_ImageRegister_U8R[53] = Ctrl_Unlock;
            A_ImageRegister_U8R[54] = Offset_Ctrl;
            A_ImageRegister_U8R[55] = Offset_Params;
            A_ImageRegister_U8R[56] = Offset_Filt_X;
            A_ImageRegister_U8R[57] = Offset_Filt_Y;
            A_ImageRegister_U8R[58] = Offset_Filt_Z;
            A_ImageRegister_U8R[59] = Offset_UnFilt_X;
            A_ImageRegister_U8R[60] = Offset_UnFilt_Y;
            A_ImageRegister_U8R[61] = Offset_UnFilt_Z;
            A_ImageRegister_U8R[62] = Spare_0;
            A_ImageRegister_U8R[63] = Spare_1;
            // Indices 64 to 127 come from fields that only AssignRegisterValues sets, so they are
            // 0 until it has run once.
            A_ImageRegister_U8R[64] = Trim_BG_TC;
            A_ImageRegister_U8R[65] = Trim_BG_VRA;
            A_ImageRegister_U8R[66] = Trim_BG_VRD;
            A_ImageRegister_U8R[67] = Trim_Ibias;
            A_ImageRegister_U8R[68] = Trim_Osc;
            A_ImageRegister_U8R[69] = Trim_I2C;
            A_ImageRegister_U8R[70] = Trim_Adc;
            A_ImageRegister_U8R[71] = Trim_Again_x;
            A_ImageRegister_U8R[72] = Trim_Again_y;
            A_ImageRegister_U8R[73] = Trim_Again_z;
            A_ImageRegister_U8R[74] = Trim_Aoff_x;
            A_ImageRegister_U8R[75] = Trim_Aoff_y;
            A_ImageRegister_U8R[76] = Trim_Aoff_z;
            A_ImageRegister_U8R[77] = Trim_Tco_x;
            A_ImageRegister_U8R[78] = Trim_Tco_yz;
            A_ImageRegister_U8R[79] = Trim_Temp_off;
            A_ImageRegister_U8R[80] = Trim_Nvm_remain;

            A_ImageRegister_U8R[81] = Trim_Dgain_x;
            A_ImageRegister_U8R[82] = Trim_Dgain_y;
            A_ImageRegister_U8R[83] = Trim_Dgain_z;
            A_ImageRegister_U8R[84] = Trim_Dgain_xyz_msb;
            A_ImageRegister_U8R[85] = Trim_Doff_x_msb;
            A_ImageRegister_U8R[86] = Trim_Doff_yz_msb;
            A_ImageRegister_U8R[87] = Trim_Doff_x;
            A_ImageRegister_U8R[88] = Trim_Doff_y;
            A_ImageRegister_U8R[89] = Trim_Doff_z;
            A_ImageRegister_U8R[90] = Trim_crc;

            A_ImageRegister_U8R[91] = Trim_0;
            A_ImageRegister_U8R[92] = Trim_1;
            A_ImageRegister_U8R[93] = Trim_2;

            A_ImageRegister_U8R[94] = Tmc_Amux0;
            A_ImageRegister_U8R[95] = Tmc_Amux1;
            A_ImageRegister_U8R[96] = Tmc_osc;
            A_ImageRegister_U8R[97] = Tmc_Afe;
            A_ImageRegister_U8R[98] = Tmc_Pwrctrl;
            A_ImageRegister_U8R[99] = Tmc_forcemode;
            A_ImageRegister_U8R[100] = Tmc_Bist;
            A_ImageRegister_U8R[101] = Tmc_Dig_out;
            A_ImageRegister_U8R[102] = Tmc_Lg_Test;
            A_ImageRegister_U8R[103] = Tmc_Scan;
            A_ImageRegister_U8R[104] = Tmc_Ext_clk;
            A_ImageRegister_U8R[105] = Reserved1;
            //105 to 116
            A_ImageRegister_U8R[106] = spare_1;
            A_ImageRegister_U8R[107] = spare_2;
            A_ImageRegister_U8R[108] = spare_3;
            A_ImageRegister_U8R[109] = spare_4;
            A_ImageRegister_U8R[110] = spare_5;
            A_ImageRegister_U8R[111] = spare_6;
            A_ImageRegister_U8R[112] = spare_7;
            A_ImageRegister_U8R[113] = spare_8;
            A_ImageRegister_U8R[114] = spare_9;
            A_ImageRegister_U8R[115] = spare_10;
            A_ImageRegister_U8R[116] = spare_11;
            A_ImageRegister_U8R[117] = Tmc_Ext_mode_hi;
            A_ImageRegister_U8R[118] = spare_12;
            A_ImageRegister_U8R[119] = spare_13;
            A_ImageRegister_U8R[120] = spare_14;
            A_ImageRegister_U8R[121] = spare_15;
            A_ImageRegister_U8R[122] = spare_16;
            A_ImageRegister_U8R[123] = spare_17;
            A_ImageRegister_U8R[124] = spare_18;
            A_ImageRegister_U8R[125] = spare_19;
            A_ImageRegister_U8R[126] = Reserved2;
            A_ImageRegister_U8R[127] = Bgw_dummy;
            return A_ImageRegister_U8R;
        }
        #endregion Read Operation
        #region EE Read Operation
        //Easy EEPROM write
        public byte[] WriteEERegisterToArray()
        {
            // The size is fixed at 22, indices 0 to 21, in the same order UpdateEEPROMRegFromFile
            // reads them.
            byte[] A_EEPROMReg_U8r = new byte[22];
            
            #region EE Write value

            // Each byte is the value from the last UpdateEEPROMRegFromFile call, or 0 if that call
            // has never run.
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


            #endregion EE Write value
            // Each call returns a new array. An export taken before an UpdateEEPROMRegFromFile
            // call and one taken after it can be compared, because neither overwrites the other.
            return A_EEPROMReg_U8r;
        }

        #endregion EE Read Operation
        #endregion CMD_Read
    }
}
