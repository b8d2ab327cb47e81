/*
 * Keeps an in-memory copy of a 78-byte register image and a 22-byte EEPROM block, and converts
 * between those bytes and named bit fields. Byte arrays come in through UpdateRegisterVariable or
 * AssignRegisterValues (78 bytes) and UpdateEEPROMRegFromFile (22 bytes), and land in static
 * fields that every instance shares. InitializeEETempRegisterValues then copies the working bytes
 * into the Temp_ set and the EE_ set. WriteRegisterToArray and WriteEERegisterToArray turn those
 * sets back into fresh arrays in the same index order. Single fields inside a byte are read and
 * written by GetParamValue and SetParamValue, using per-instance S_ParamDesc descriptors that stay
 * all zero until AssignBitDesc fills them.
 */
namespace DevelopmentDesktop
{
    /// <summary>
    /// Instances differ only in their S_ParamDesc descriptor fields; every register and EEPROM byte
    /// is static. Two instances therefore decode the same bytes, and a load through either one
    /// replaces what the other sees. The loading and serializing methods use fixed array indices.
    /// That makes the position of a byte in an array, not the field name, the contract with
    /// whatever produces or consumes those arrays.
    /// </summary>
    public class cRegisterVariable_BMA250
    {
        /// <summary>
        /// Each descriptor pairs a shift (BitPosition) with an in-place mask (BitMask) for one
        /// field inside a register byte. It carries no register index, so the caller decides which
        /// byte it is applied to. As a struct field it starts at position 0 and mask 0 until
        /// AssignBitDesc runs. With mask 0, GetParamValue returns 0 and SetParamValue returns its
        /// input unchanged, so a missing AssignBitDesc call fails silently instead of throwing.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_AccX_LSB;
        /// <summary>
        /// Its mask 1 shares no bits with P_AccX_LSB's mask 192, so both fields can be pulled from
        /// one byte independently. For a byte of 0xC1 (193), the LSB field reads (193 &amp; 192)
        /// &gt;&gt; 6 = 3 and this flag reads 193 &amp; 1 = 1.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_Acc_NewDataX;
        /// <summary>
        /// Full-byte mask with shift 0, so GetParamValue returns the byte as it is and
        /// SetParamValue replaces it wholesale. Every descriptor whose mask is byte.MaxValue
        /// behaves the same way.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_AccX_MSB;
        public cRegisterVariable_BMA250.S_ParamDesc P_AccY_LSB;
        public cRegisterVariable_BMA250.S_ParamDesc P_Acc_NewDataY;
        public cRegisterVariable_BMA250.S_ParamDesc P_AccY_MSB;
        public cRegisterVariable_BMA250.S_ParamDesc P_AccZ_LSB;
        public cRegisterVariable_BMA250.S_ParamDesc P_Acc_NewDataZ;
        public cRegisterVariable_BMA250.S_ParamDesc P_AccZ_MSB;
        public cRegisterVariable_BMA250.S_ParamDesc P_Temperature;
        public cRegisterVariable_BMA250.S_ParamDesc P_ChipID;
        /// <summary>
        /// Together with P_alVersion (mask 240, shift 4), this splits one byte into two nibbles
        /// that cover all eight bits. For 0x3A (58), this field reads 58 &amp; 15 = 10 and
        /// P_alVersion reads (58 &amp; 240) &gt;&gt; 4 = 3.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_mlVersion;
        public cRegisterVariable_BMA250.S_ParamDesc P_alVersion;
        public cRegisterVariable_BMA250.S_ParamDesc P_RevisionID;
        /// <summary>
        /// The flag descriptors from P_FlatInt through P_LowInt are single-bit masks whose shift
        /// equals the bit number, so GetParamValue yields only 0 or 1. SetParamValue keeps only bit
        /// 0 of Value here: writing 2 at shift 5 gives 64 &amp; 32 = 0, which clears the flag
        /// instead of setting it.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_FlatInt;
        public cRegisterVariable_BMA250.S_ParamDesc P_OrientInt;
        public cRegisterVariable_BMA250.S_ParamDesc P_StapInt;
        public cRegisterVariable_BMA250.S_ParamDesc P_DtapInt;
        public cRegisterVariable_BMA250.S_ParamDesc P_SlopeInt;
        public cRegisterVariable_BMA250.S_ParamDesc P_HighInt;
        public cRegisterVariable_BMA250.S_ParamDesc P_LowInt;
        public cRegisterVariable_BMA250.S_ParamDesc P_DataInt;
        /// <summary>
        /// P_TapSign to P_TapFirstX sit on bits 7–4 and P_SlopeSign to P_SlopeFirstX on bits 3–0,
        /// so the eight cover a byte exactly once. P_HighSign to P_HighFirstX reuse positions 3–0,
        /// so they would collide with the slope group if applied to the same byte.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_TapSign;
        public cRegisterVariable_BMA250.S_ParamDesc P_TapFirstZ;
        public cRegisterVariable_BMA250.S_ParamDesc P_TapFirstY;
        public cRegisterVariable_BMA250.S_ParamDesc P_TapFirstX;
        public cRegisterVariable_BMA250.S_ParamDesc P_SlopeSign;
        public cRegisterVariable_BMA250.S_ParamDesc P_SlopeFirstZ;
        public cRegisterVariable_BMA250.S_ParamDesc P_SlopeFirstY;
        public cRegisterVariable_BMA250.S_ParamDesc P_SlopeFirstX;
        public cRegisterVariable_BMA250.S_ParamDesc P_HighSign;
        public cRegisterVariable_BMA250.S_ParamDesc P_HighFirstZ;
        public cRegisterVariable_BMA250.S_ParamDesc P_HighFirstY;
        public cRegisterVariable_BMA250.S_ParamDesc P_HighFirstX;
        public cRegisterVariable_BMA250.S_ParamDesc P_Flat;
        /// <summary>
        /// Three-bit field at bits 4–6 (mask 112), so reads range from 0 to 7. It leaves bit 7,
        /// used by P_Flat, and bits 0–3 untouched on write.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_Orient;
        /// <summary>
        /// Four-bit field in the low nibble, with values 0–15. SetParamValue with 16 or more keeps
        /// only the low four bits of Value, so 18 (binary 10010) is stored as 2.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_RangeSel;
        /// <summary>
        /// Five-bit field (mask 31), values 0–31. Bits 5–7 of the register byte survive a write
        /// through this descriptor.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_Bandwidth;
        public cRegisterVariable_BMA250.S_ParamDesc P_Suspend;
        /// <summary>
        /// P_Suspend (bit 7), P_LowPowerEn (bit 6) and P_SleepDur (bits 1–4) leave bits 0 and 5
        /// alone. Because they do not overlap, they can be edited one at a time on a single byte
        /// without disturbing each other.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_LowPowerEn;
        /// <summary>
        /// Four bits at positions 1–4 (mask 30, binary 00011110), so bit 0 and the top three bits
        /// are kept on write. Storing 5 into 0x41 gives (0x41 &amp; 0xE1) | (5 &lt;&lt; 1) = 0x41 |
        /// 0x0A = 0x4B.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_SleepDur;
        public cRegisterVariable_BMA250.S_ParamDesc P_LowNoise;
        public cRegisterVariable_BMA250.S_ParamDesc P_UnFiltAcc;
        public cRegisterVariable_BMA250.S_ParamDesc P_ShadowDis;
        public cRegisterVariable_BMA250.S_ParamDesc P_SoftReset;
        /// <summary>
        /// P_EnFlat to P_EnSlopeX use bits 7–4 and 2–0, while P_EnData to P_EnHighX use bits 4–0.
        /// The two groups overlap at bit 4 and bits 0–2, so each group has to be applied to its own
        /// register byte for the fields to stay independent.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_EnFlat;
        public cRegisterVariable_BMA250.S_ParamDesc P_EnOrient;
        public cRegisterVariable_BMA250.S_ParamDesc P_EnSTap;
        public cRegisterVariable_BMA250.S_ParamDesc P_EnDTap;
        public cRegisterVariable_BMA250.S_ParamDesc P_EnSlopeZ;
        public cRegisterVariable_BMA250.S_ParamDesc P_EnSlopeY;
        public cRegisterVariable_BMA250.S_ParamDesc P_EnSlopeX;
        public cRegisterVariable_BMA250.S_ParamDesc P_EnData;
        public cRegisterVariable_BMA250.S_ParamDesc P_EnLow;
        public cRegisterVariable_BMA250.S_ParamDesc P_EnHighZ;
        public cRegisterVariable_BMA250.S_ParamDesc P_EnHighY;
        public cRegisterVariable_BMA250.S_ParamDesc P_EnHighX;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int1Flat;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int1Orient;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int1STap;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int1DTap;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int1Slope;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int1High;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int1Low;
        /// <summary>
        /// P_Int1Data and P_Int1Low get identical descriptors (shift 0, mask 1), so the register
        /// byte the caller passes in is the only thing that tells them apart.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_Int1Data;
        /// <summary>
        /// Bit 7, the same position as P_Int2Flat. As with P_Int1Data, only the register byte
        /// chosen by the caller separates the two.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_Int2Data;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int2Flat;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int2Orient;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int2STap;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int2DTap;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int2Slope;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int2High;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int2Low;
        /// <summary>
        /// Single-bit descriptors at positions 5, 4, 2, 1 and 0. Bits 3, 6 and 7 are not covered,
        /// so SetParamValue through these descriptors never changes them.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_IntSrcData;
        public cRegisterVariable_BMA250.S_ParamDesc P_IntSrcTap;
        public cRegisterVariable_BMA250.S_ParamDesc P_IntSrcSlope;
        public cRegisterVariable_BMA250.S_ParamDesc P_IntSrcHigh;
        public cRegisterVariable_BMA250.S_ParamDesc P_IntSrcLow;
        /// <summary>
        /// The four pad bits sit at positions 3–0 in the order P_Int2Od, P_Int2Lvl, P_Int1Od,
        /// P_Int1Lvl. A byte of 0x0A (binary 1010) therefore reads 1, 0, 1, 0 across them.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_Int2Od;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int2Lvl;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int1Od;
        public cRegisterVariable_BMA250.S_ParamDesc P_Int1Lvl;
        public cRegisterVariable_BMA250.S_ParamDesc P_ResetInt;
        /// <summary>
        /// P_ResetInt takes bit 7 and P_LatInt the low nibble (values 0–15). Bits 4–6 have no
        /// descriptor here and pass through SetParamValue unchanged.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_LatInt;
        public cRegisterVariable_BMA250.S_ParamDesc P_LowDur;
        public cRegisterVariable_BMA250.S_ParamDesc P_LowTh;
        /// <summary>
        /// P_HighHY (bits 6–7), P_LowMode (bit 2) and P_LowHY (bits 0–1) do not overlap, so they
        /// can share one byte. Bits 3–5 are left untouched by all three.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_HighHY;
        public cRegisterVariable_BMA250.S_ParamDesc P_LowMode;
        public cRegisterVariable_BMA250.S_ParamDesc P_LowHY;
        public cRegisterVariable_BMA250.S_ParamDesc P_HighDur;
        public cRegisterVariable_BMA250.S_ParamDesc P_HighTh;
        /// <summary>
        /// Two-bit field (mask 3), values 0–3. SetParamValue with Value 4 stores 0, because the
        /// shifted value falls wholly outside the mask.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_SlopeDur;
        public cRegisterVariable_BMA250.S_ParamDesc P_SlopeTh;
        /// <summary>
        /// P_TapQuiet (bit 7), P_TapShock (bit 6) and P_TapDur (bits 0–2) fit in one byte.
        /// P_TapSamp's mask 192 covers the same bits as P_TapQuiet and P_TapShock combined, so
        /// writing it to that same byte would overwrite both flags.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_TapQuiet;
        public cRegisterVariable_BMA250.S_ParamDesc P_TapShock;
        public cRegisterVariable_BMA250.S_ParamDesc P_TapDur;
        public cRegisterVariable_BMA250.S_ParamDesc P_TapSamp;
        public cRegisterVariable_BMA250.S_ParamDesc P_TapTh;
        /// <summary>
        /// P_OrientHist (112), P_OrientBlocking (12) and P_OrientMode (3) tile bits 6–0. With
        /// P_OrientEx at bit 7 (128), the four masks sum to 255, so every bit of a byte belongs to
        /// exactly one of them.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_OrientHist;
        public cRegisterVariable_BMA250.S_ParamDesc P_OrientBlocking;
        public cRegisterVariable_BMA250.S_ParamDesc P_OrientMode;
        public cRegisterVariable_BMA250.S_ParamDesc P_OrientEx;
        /// <summary>
        /// Six-bit field (mask 63), values 0–63; bits 6 and 7 are preserved on write. P_ThetaFlat
        /// below uses the identical layout.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_ThetaBlk;
        public cRegisterVariable_BMA250.S_ParamDesc P_ThetaFlat;
        /// <summary>
        /// Two bits at positions 4–5 (mask 48), values 0–3. A byte of 0x30 reads 3.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_FlatHoldTime;
        public cRegisterVariable_BMA250.S_ParamDesc P_LowPowerStat;
        /// <summary>
        /// P_StAmp (bits 4–6), P_Stn (bit 2) and P_St (bits 0–1) leave bits 3 and 7 unassigned, so
        /// those two bits survive writes through any of them.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_StAmp;
        public cRegisterVariable_BMA250.S_ParamDesc P_Stn;
        public cRegisterVariable_BMA250.S_ParamDesc P_St;
        public cRegisterVariable_BMA250.S_ParamDesc P_UpdateImage;
        /// <summary>
        /// P_UpdateImage to P_EEW are single bits 3 down to 0, and P_I2CWdtEn to P_Spi3 are single
        /// bits 2 down to 0. Each reads as 0 or 1.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_EEWriteN;
        public cRegisterVariable_BMA250.S_ParamDesc P_EEProgTrig;
        public cRegisterVariable_BMA250.S_ParamDesc P_EEW;
        public cRegisterVariable_BMA250.S_ParamDesc P_I2CWdtEn;
        public cRegisterVariable_BMA250.S_ParamDesc P_I2CWdtSel;
        public cRegisterVariable_BMA250.S_ParamDesc P_Spi3;
        /// <summary>
        /// Upper nibble (mask 240, shift 4), values 0–15. The lower four bits keep whatever the
        /// register byte already held.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_UnlockEE;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetReset;
        /// <summary>
        /// P_CalTrigger (bits 5–6, mask 96) and P_CalRdy (bit 4, mask 16) cover the same bits that
        /// WriteRegisterToArray clears in Temp_Offset_Ctrl. Its constant 239 is the byte complement
        /// of 16, and 159 is the byte complement of 96.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_CalTrigger;
        public cRegisterVariable_BMA250.S_ParamDesc P_CalRdy;
        public cRegisterVariable_BMA250.S_ParamDesc P_HpZEn;
        public cRegisterVariable_BMA250.S_ParamDesc P_HpYEn;
        public cRegisterVariable_BMA250.S_ParamDesc P_HpXEn;
        /// <summary>
        /// The three two-bit targets sit at bits 5–6, 3–4 and 1–2, with P_CutOff at bit 0; their
        /// masks sum to 127, leaving only bit 7 uncovered. A byte of 0x2B (binary 00101011) reads Z
        /// = 1, Y = 1, X = 1 and CutOff = 1.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetTargetZ;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetTargetY;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetTargetX;
        public cRegisterVariable_BMA250.S_ParamDesc P_CutOff;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetFiltX;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetFiltY;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetFiltZ;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetUnFiltX;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetUnFiltY;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetUnFiltZ;
        public cRegisterVariable_BMA250.S_ParamDesc P_Rfu0;
        public cRegisterVariable_BMA250.S_ParamDesc P_Rfu1;
        public cRegisterVariable_BMA250.S_ParamDesc P_Crc;
        /// <summary>
        /// Two nibble fields that together cover the full byte: P_I2cAddr in the upper four bits
        /// and P_I2cRfu in the lower four.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_I2cAddr;
        public cRegisterVariable_BMA250.S_ParamDesc P_I2cRfu;
        /// <summary>
        /// P_Cmb381 (128), P_DataW (96), P_StackedAssy (16), P_DevRfu (14) and P_EEwFlag (1) sum to
        /// 255, so these five fields partition one byte with no gaps and no overlap.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_Cmb381;
        public cRegisterVariable_BMA250.S_ParamDesc P_DataW;
        public cRegisterVariable_BMA250.S_ParamDesc P_StackedAssy;
        public cRegisterVariable_BMA250.S_ParamDesc P_DevRfu;
        public cRegisterVariable_BMA250.S_ParamDesc P_EEwFlag;
        public cRegisterVariable_BMA250.S_ParamDesc P_TrimOffsetT;
        /// <summary>
        /// P_GainX is the upper six bits (mask 252, shift 2, values 0–63) and P_OffsetXLsb the
        /// lower two (values 0–3). A byte of 0xFD (253) reads gain 63 and offset 1. The Y and Z
        /// triples repeat this layout.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_GainX;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetXLsb;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetXMsb;
        public cRegisterVariable_BMA250.S_ParamDesc P_GainY;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetYLsb;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetYMsb;
        public cRegisterVariable_BMA250.S_ParamDesc P_GainZ;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetZLsb;
        public cRegisterVariable_BMA250.S_ParamDesc P_OffsetZMsb;
        /// <summary>
        /// P_TrimEEclkfreq (192), P_Trim1rfu (32) and P_TrimVreg (31) sum to 255, and P_Trimhv
        /// (240), P_Trim2rfu (8) and P_Trimbias (7) do the same. Each trio therefore splits one
        /// byte completely.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_TrimEEclkfreq;
        public cRegisterVariable_BMA250.S_ParamDesc P_Trim1rfu;
        public cRegisterVariable_BMA250.S_ParamDesc P_TrimVreg;
        public cRegisterVariable_BMA250.S_ParamDesc P_Trimhv;
        public cRegisterVariable_BMA250.S_ParamDesc P_Trim2rfu;
        public cRegisterVariable_BMA250.S_ParamDesc P_Trimbias;
        public cRegisterVariable_BMA250.S_ParamDesc P_Trimosc;
        /// <summary>
        /// P_GainT and P_Trimvref are the upper and lower nibbles of a byte, each with values 0–15.
        /// </summary>
        public cRegisterVariable_BMA250.S_ParamDesc P_GainT;
        public cRegisterVariable_BMA250.S_ParamDesc P_Trimvref;
        /// <summary>
        /// Working copy of the 78-byte image: one static byte per array index, in declaration order
        /// from ChipIDReg at 0 to Trim4 at 77. UpdateRegisterVariable and AssignRegisterValues
        /// write these fields, and InitializeEETempRegisterValues reads them.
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
        public static bool bFlagImage;
        public static bool bFlagWrite;
        /// <summary>
        /// Second copy of the same 78 positions. InitializeEETempRegisterValues seeds it from the
        /// working bytes, and WriteRegisterToArray serializes it, so edits here reach the next
        /// output array without disturbing the working copy. Temp_Offset_Ctrl is the one field
        /// WriteRegisterToArray itself alters.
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
        /// Twenty-two EEPROM bytes whose index i matches register-image index i + 56; for example,
        /// EE_GainX at 12 pairs with Gain_X at 68. They hold whichever of UpdateEEPROMRegFromFile
        /// or InitializeEETempRegisterValues ran last, and WriteEERegisterToArray reads them back
        /// out.
        /// </summary>
        public static byte EE_OffsetfiltX;
        public static byte EE_OffsetfiltY;
        public static byte EE_OffsetfiltZ;
        public static byte EE_OffsetunfiltX;
        public static byte EE_OffsetunfiltY;
        public static byte EE_OffsetunfiltZ;
        public static byte EE_Spare0;
        public static byte EE_Spare1;
        public static byte EE_CRC;
        public static byte EE_I2CAddr;
        public static byte EE_DevConfig;
        public static byte EE_TrimOffsetT;
        public static byte EE_GainX;
        public static byte EE_OffsetX;
        public static byte EE_GainY;
        public static byte EE_OffsetY;
        public static byte EE_GainZ;
        public static byte EE_OffsetZ;
        public static byte EE_Trim1;
        public static byte EE_Trim2;
        public static byte EE_Trim3;
        public static byte EE_Trim4;
        public static byte Temp_EE_OffsetfiltX;
        public static byte Temp_EE_OffsetfiltY;
        public static byte Temp_EE_OffsetfiltZ;
        public static byte Temp_EE_OffsetunfiltX;
        public static byte Temp_EE_OffsetunfiltY;
        public static byte Temp_EE_OffsetunfiltZ;
        public static byte Temp_EE_Spare0;
        public static byte Temp_EE_Spare1;
        public static byte Temp_EE_CRC;
        public static byte Temp_EE_I2CAddr;
        public static byte Temp_EE_DevConfig;
        public static byte Temp_EE_TrimOffsetT;
        public static byte Temp_EE_GainX;
        public static byte Temp_EE_OffsetX;
        public static byte Temp_EE_GainY;
        public static byte Temp_EE_OffsetY;
        public static byte Temp_EE_GainZ;
        public static byte Temp_EE_OffsetZ;
        public static byte Temp_EE_Trim1;
        public static byte Temp_EE_Trim2;
        public static byte Temp_EE_Trim3;
        public static byte Temp_EE_Trim4;

        /// <summary>
        /// Fills every descriptor with fixed shift and mask pairs. It must run on an instance
        /// before that instance's GetParamValue or SetParamValue give meaningful results. In every
        /// pair the shift equals the index of the mask's lowest set bit; that is what lets one
        /// shift right-align a field on read and position a value on write. Repeated calls write
        /// the same constants, so calling it again changes nothing.
        /// </summary>
        public void AssignBitDesc()
        {
            // Bits 6–7 (192 = binary 11000000) at shift 6 give a two-bit field, values 0–3.
            // Because each descriptor is a field and not a property, this member assignment
            // updates the stored struct in place; through a property it would not compile.
            this.P_AccX_LSB.BitPosition = (byte)6;
            this.P_AccX_LSB.BitMask = (byte)192;
            this.P_Acc_NewDataX.BitPosition = (byte)0;
            this.P_Acc_NewDataX.BitMask = (byte)1;
            this.P_AccX_MSB.BitPosition = (byte)0;
            // byte.MaxValue is 255, a whole-byte mask. With shift 0, both accessors pass the value
            // through unaltered.
            this.P_AccX_MSB.BitMask = byte.MaxValue;
            this.P_AccY_LSB.BitPosition = (byte)6;
            this.P_AccY_LSB.BitMask = (byte)192;
            this.P_Acc_NewDataY.BitPosition = (byte)0;
            this.P_Acc_NewDataY.BitMask = (byte)1;
            this.P_AccY_MSB.BitPosition = (byte)0;
            this.P_AccY_MSB.BitMask = byte.MaxValue;
            this.P_AccZ_LSB.BitPosition = (byte)6;
            this.P_AccZ_LSB.BitMask = (byte)192;
            this.P_Acc_NewDataZ.BitPosition = (byte)0;
            this.P_Acc_NewDataZ.BitMask = (byte)1;
            this.P_AccZ_MSB.BitPosition = (byte)0;
            this.P_AccZ_MSB.BitMask = byte.MaxValue;
            this.P_Temperature.BitPosition = (byte)0;
            this.P_Temperature.BitMask = byte.MaxValue;
            this.P_ChipID.BitPosition = (byte)0;
            this.P_ChipID.BitMask = byte.MaxValue;
            this.P_mlVersion.BitPosition = (byte)0;
            this.P_mlVersion.BitMask = (byte)15;
            this.P_alVersion.BitPosition = (byte)4;
            this.P_alVersion.BitMask = (byte)240;
            this.P_RevisionID.BitPosition = (byte)0;
            this.P_RevisionID.BitMask = byte.MaxValue;
            // From here through P_LowInt every mask is 1 << BitPosition; for example, 128 = 1 << 7
            // and 4 = 1 << 2.
            this.P_FlatInt.BitPosition = (byte)7;
            this.P_FlatInt.BitMask = (byte)128;
            this.P_OrientInt.BitPosition = (byte)6;
            this.P_OrientInt.BitMask = (byte)64;
            this.P_StapInt.BitPosition = (byte)5;
            this.P_StapInt.BitMask = (byte)32;
            this.P_DtapInt.BitPosition = (byte)4;
            this.P_DtapInt.BitMask = (byte)16;
            this.P_SlopeInt.BitPosition = (byte)2;
            this.P_SlopeInt.BitMask = (byte)4;
            this.P_HighInt.BitPosition = (byte)1;
            this.P_HighInt.BitMask = (byte)2;
            this.P_LowInt.BitPosition = (byte)0;
            this.P_LowInt.BitMask = (byte)1;
            this.P_DataInt.BitPosition = (byte)7;
            this.P_DataInt.BitMask = (byte)128;
            this.P_TapSign.BitPosition = (byte)7;
            this.P_TapSign.BitMask = (byte)128;
            this.P_TapFirstZ.BitPosition = (byte)6;
            this.P_TapFirstZ.BitMask = (byte)64;
            this.P_TapFirstY.BitPosition = (byte)5;
            this.P_TapFirstY.BitMask = (byte)32;
            this.P_TapFirstX.BitPosition = (byte)4;
            this.P_TapFirstX.BitMask = (byte)16;
            this.P_SlopeSign.BitPosition = (byte)3;
            this.P_SlopeSign.BitMask = (byte)8;
            this.P_SlopeFirstZ.BitPosition = (byte)2;
            this.P_SlopeFirstZ.BitMask = (byte)4;
            this.P_SlopeFirstY.BitPosition = (byte)1;
            this.P_SlopeFirstY.BitMask = (byte)2;
            this.P_SlopeFirstX.BitPosition = (byte)0;
            this.P_SlopeFirstX.BitMask = (byte)1;
            this.P_HighSign.BitPosition = (byte)3;
            this.P_HighSign.BitMask = (byte)8;
            this.P_HighFirstZ.BitPosition = (byte)2;
            this.P_HighFirstZ.BitMask = (byte)4;
            this.P_HighFirstY.BitPosition = (byte)1;
            this.P_HighFirstY.BitMask = (byte)2;
            this.P_HighFirstX.BitPosition = (byte)0;
            this.P_HighFirstX.BitMask = (byte)1;
            this.P_Flat.BitPosition = (byte)7;
            this.P_Flat.BitMask = (byte)128;
            this.P_Orient.BitPosition = (byte)4;
            // 112 is binary 01110000, three bits starting at bit 4.
            this.P_Orient.BitMask = (byte)112;
            this.P_RangeSel.BitPosition = (byte)0;
            this.P_RangeSel.BitMask = (byte)15;
            this.P_Bandwidth.BitPosition = (byte)0;
            this.P_Bandwidth.BitMask = (byte)31;
            this.P_Suspend.BitPosition = (byte)7;
            this.P_Suspend.BitMask = (byte)128;
            this.P_LowPowerEn.BitPosition = (byte)6;
            this.P_LowPowerEn.BitMask = (byte)64;
            this.P_SleepDur.BitPosition = (byte)1;
            // 30 is binary 00011110, four bits starting at bit 1, so the shift is 1 and not 0.
            this.P_SleepDur.BitMask = (byte)30;
            this.P_LowNoise.BitPosition = (byte)7;
            this.P_LowNoise.BitMask = (byte)128;
            this.P_UnFiltAcc.BitPosition = (byte)7;
            this.P_UnFiltAcc.BitMask = (byte)128;
            this.P_ShadowDis.BitPosition = (byte)6;
            this.P_ShadowDis.BitMask = (byte)64;
            this.P_SoftReset.BitPosition = (byte)0;
            this.P_SoftReset.BitMask = byte.MaxValue;
            this.P_EnFlat.BitPosition = (byte)7;
            this.P_EnFlat.BitMask = (byte)128;
            this.P_EnOrient.BitPosition = (byte)6;
            this.P_EnOrient.BitMask = (byte)64;
            this.P_EnSTap.BitPosition = (byte)5;
            this.P_EnSTap.BitMask = (byte)32;
            this.P_EnDTap.BitPosition = (byte)4;
            this.P_EnDTap.BitMask = (byte)16;
            this.P_EnSlopeZ.BitPosition = (byte)2;
            this.P_EnSlopeZ.BitMask = (byte)4;
            this.P_EnSlopeY.BitPosition = (byte)1;
            this.P_EnSlopeY.BitMask = (byte)2;
            this.P_EnSlopeX.BitPosition = (byte)0;
            this.P_EnSlopeX.BitMask = (byte)1;
            this.P_EnData.BitPosition = (byte)4;
            this.P_EnData.BitMask = (byte)16;
            this.P_EnLow.BitPosition = (byte)3;
            this.P_EnLow.BitMask = (byte)8;
            this.P_EnHighZ.BitPosition = (byte)2;
            this.P_EnHighZ.BitMask = (byte)4;
            this.P_EnHighY.BitPosition = (byte)1;
            this.P_EnHighY.BitMask = (byte)2;
            this.P_EnHighX.BitPosition = (byte)0;
            this.P_EnHighX.BitMask = (byte)1;
            this.P_Int1Flat.BitPosition = (byte)7;
            this.P_Int1Flat.BitMask = (byte)128;
            this.P_Int1Orient.BitPosition = (byte)6;
            this.P_Int1Orient.BitMask = (byte)64;
            this.P_Int1STap.BitPosition = (byte)5;
            this.P_Int1STap.BitMask = (byte)32;
            this.P_Int1DTap.BitPosition = (byte)4;
            this.P_Int1DTap.BitMask = (byte)16;
            this.P_Int1Slope.BitPosition = (byte)2;
            this.P_Int1Slope.BitMask = (byte)4;
            this.P_Int1High.BitPosition = (byte)1;
            this.P_Int1High.BitMask = (byte)2;
            this.P_Int1Low.BitPosition = (byte)0;
            this.P_Int1Low.BitMask = (byte)1;
            this.P_Int1Data.BitPosition = (byte)0;
            this.P_Int1Data.BitMask = (byte)1;
            this.P_Int2Data.BitPosition = (byte)7;
            this.P_Int2Data.BitMask = (byte)128;
            this.P_Int2Flat.BitPosition = (byte)7;
            this.P_Int2Flat.BitMask = (byte)128;
            this.P_Int2Orient.BitPosition = (byte)6;
            this.P_Int2Orient.BitMask = (byte)64;
            this.P_Int2STap.BitPosition = (byte)5;
            this.P_Int2STap.BitMask = (byte)32;
            this.P_Int2DTap.BitPosition = (byte)4;
            this.P_Int2DTap.BitMask = (byte)16;
            this.P_Int2Slope.BitPosition = (byte)2;
            this.P_Int2Slope.BitMask = (byte)4;
            this.P_Int2High.BitPosition = (byte)1;
            this.P_Int2High.BitMask = (byte)2;
            this.P_Int2Low.BitPosition = (byte)0;
            this.P_Int2Low.BitMask = (byte)1;
            this.P_IntSrcData.BitPosition = (byte)5;
            this.P_IntSrcData.BitMask = (byte)32;
            this.P_IntSrcTap.BitPosition = (byte)4;
            this.P_IntSrcTap.BitMask = (byte)16;
            this.P_IntSrcSlope.BitPosition = (byte)2;
            this.P_IntSrcSlope.BitMask = (byte)4;
            this.P_IntSrcHigh.BitPosition = (byte)1;
            this.P_IntSrcHigh.BitMask = (byte)2;
            this.P_IntSrcLow.BitPosition = (byte)0;
            this.P_IntSrcLow.BitMask = (byte)1;
            this.P_Int2Od.BitPosition = (byte)3;
            this.P_Int2Od.BitMask = (byte)8;
            this.P_Int2Lvl.BitPosition = (byte)2;
            this.P_Int2Lvl.BitMask = (byte)4;
            this.P_Int1Od.BitPosition = (byte)1;
            this.P_Int1Od.BitMask = (byte)2;
            this.P_Int1Lvl.BitPosition = (byte)0;
            this.P_Int1Lvl.BitMask = (byte)1;
            this.P_ResetInt.BitPosition = (byte)7;
            this.P_ResetInt.BitMask = (byte)128;
            this.P_LatInt.BitPosition = (byte)0;
            this.P_LatInt.BitMask = (byte)15;
            this.P_LowDur.BitPosition = (byte)0;
            this.P_LowDur.BitMask = byte.MaxValue;
            this.P_LowTh.BitPosition = (byte)0;
            this.P_LowTh.BitMask = byte.MaxValue;
            this.P_HighHY.BitPosition = (byte)6;
            this.P_HighHY.BitMask = (byte)192;
            this.P_LowMode.BitPosition = (byte)2;
            this.P_LowMode.BitMask = (byte)4;
            this.P_LowHY.BitPosition = (byte)0;
            this.P_LowHY.BitMask = (byte)3;
            this.P_HighDur.BitPosition = (byte)0;
            this.P_HighDur.BitMask = byte.MaxValue;
            this.P_HighTh.BitPosition = (byte)0;
            this.P_HighTh.BitMask = byte.MaxValue;
            this.P_SlopeDur.BitPosition = (byte)0;
            this.P_SlopeDur.BitMask = (byte)3;
            this.P_SlopeTh.BitPosition = (byte)0;
            this.P_SlopeTh.BitMask = byte.MaxValue;
            this.P_TapQuiet.BitPosition = (byte)7;
            this.P_TapQuiet.BitMask = (byte)128;
            this.P_TapShock.BitPosition = (byte)6;
            this.P_TapShock.BitMask = (byte)64;
            this.P_TapDur.BitPosition = (byte)0;
            this.P_TapDur.BitMask = (byte)7;
            // 192 covers bits 6–7, the same bits as P_TapQuiet (128) and P_TapShock (64) combined.
            this.P_TapSamp.BitPosition = (byte)6;
            this.P_TapSamp.BitMask = (byte)192;
            this.P_TapTh.BitPosition = (byte)0;
            this.P_TapTh.BitMask = (byte)31;
            this.P_OrientHist.BitPosition = (byte)4;
            this.P_OrientHist.BitMask = (byte)112;
            this.P_OrientBlocking.BitPosition = (byte)2;
            // 12 is binary 00001100, bits 2–3, giving values 0–3 after a shift of 2.
            this.P_OrientBlocking.BitMask = (byte)12;
            this.P_OrientMode.BitPosition = (byte)0;
            this.P_OrientMode.BitMask = (byte)3;
            this.P_OrientEx.BitPosition = (byte)7;
            this.P_OrientEx.BitMask = (byte)128;
            this.P_ThetaBlk.BitPosition = (byte)0;
            this.P_ThetaBlk.BitMask = (byte)63;
            this.P_ThetaFlat.BitPosition = (byte)0;
            this.P_ThetaFlat.BitMask = (byte)63;
            this.P_FlatHoldTime.BitPosition = (byte)4;
            this.P_FlatHoldTime.BitMask = (byte)48;
            this.P_LowPowerStat.BitPosition = (byte)0;
            this.P_LowPowerStat.BitMask = (byte)1;
            this.P_StAmp.BitPosition = (byte)4;
            this.P_StAmp.BitMask = (byte)112;
            this.P_Stn.BitPosition = (byte)2;
            this.P_Stn.BitMask = (byte)4;
            this.P_St.BitPosition = (byte)0;
            this.P_St.BitMask = (byte)3;
            this.P_UpdateImage.BitPosition = (byte)3;
            this.P_UpdateImage.BitMask = (byte)8;
            this.P_EEWriteN.BitPosition = (byte)2;
            this.P_EEWriteN.BitMask = (byte)4;
            this.P_EEProgTrig.BitPosition = (byte)1;
            this.P_EEProgTrig.BitMask = (byte)2;
            this.P_EEW.BitPosition = (byte)0;
            this.P_EEW.BitMask = (byte)1;
            this.P_I2CWdtEn.BitPosition = (byte)2;
            this.P_I2CWdtEn.BitMask = (byte)4;
            this.P_I2CWdtSel.BitPosition = (byte)1;
            this.P_I2CWdtSel.BitMask = (byte)2;
            this.P_Spi3.BitPosition = (byte)0;
            this.P_Spi3.BitMask = (byte)1;
            this.P_UnlockEE.BitPosition = (byte)4;
            this.P_UnlockEE.BitMask = (byte)240;
            this.P_OffsetReset.BitPosition = (byte)7;
            this.P_OffsetReset.BitMask = (byte)128;
            this.P_CalTrigger.BitPosition = (byte)5;
            // 96 is binary 01100000, the two bits that WriteRegisterToArray's 159 (binary
            // 10011111) clears.
            this.P_CalTrigger.BitMask = (byte)96;
            this.P_CalRdy.BitPosition = (byte)4;
            // 16 is bit 4, the bit WriteRegisterToArray tests with & 16 and clears with 239.
            this.P_CalRdy.BitMask = (byte)16;
            this.P_HpZEn.BitPosition = (byte)2;
            this.P_HpZEn.BitMask = (byte)4;
            this.P_HpYEn.BitPosition = (byte)1;
            this.P_HpYEn.BitMask = (byte)2;
            this.P_HpXEn.BitPosition = (byte)0;
            this.P_HpXEn.BitMask = (byte)1;
            this.P_OffsetTargetZ.BitPosition = (byte)5;
            this.P_OffsetTargetZ.BitMask = (byte)96;
            this.P_OffsetTargetY.BitPosition = (byte)3;
            this.P_OffsetTargetY.BitMask = (byte)24;
            this.P_OffsetTargetX.BitPosition = (byte)1;
            this.P_OffsetTargetX.BitMask = (byte)6;
            this.P_CutOff.BitPosition = (byte)0;
            this.P_CutOff.BitMask = (byte)1;
            this.P_OffsetFiltX.BitPosition = (byte)0;
            this.P_OffsetFiltX.BitMask = byte.MaxValue;
            this.P_OffsetFiltY.BitPosition = (byte)0;
            this.P_OffsetFiltY.BitMask = byte.MaxValue;
            this.P_OffsetFiltZ.BitPosition = (byte)0;
            this.P_OffsetFiltZ.BitMask = byte.MaxValue;
            this.P_OffsetUnFiltX.BitPosition = (byte)0;
            this.P_OffsetUnFiltX.BitMask = byte.MaxValue;
            this.P_OffsetUnFiltY.BitPosition = (byte)0;
            this.P_OffsetUnFiltY.BitMask = byte.MaxValue;
            this.P_OffsetUnFiltZ.BitPosition = (byte)0;
            this.P_OffsetUnFiltZ.BitMask = byte.MaxValue;
            this.P_Rfu0.BitPosition = (byte)0;
            this.P_Rfu0.BitMask = byte.MaxValue;
            this.P_Rfu1.BitPosition = (byte)0;
            this.P_Rfu1.BitMask = byte.MaxValue;
            this.P_Crc.BitPosition = (byte)0;
            this.P_Crc.BitMask = byte.MaxValue;
            this.P_I2cAddr.BitPosition = (byte)4;
            this.P_I2cAddr.BitMask = (byte)240;
            this.P_I2cRfu.BitPosition = (byte)0;
            this.P_I2cRfu.BitMask = (byte)15;
            this.P_Cmb381.BitPosition = (byte)7;
            this.P_Cmb381.BitMask = (byte)128;
            this.P_DataW.BitPosition = (byte)5;
            this.P_DataW.BitMask = (byte)96;
            this.P_StackedAssy.BitPosition = (byte)4;
            this.P_StackedAssy.BitMask = (byte)16;
            this.P_DevRfu.BitPosition = (byte)1;
            this.P_DevRfu.BitMask = (byte)14;
            this.P_EEwFlag.BitPosition = (byte)0;
            this.P_EEwFlag.BitMask = (byte)1;
            this.P_TrimOffsetT.BitPosition = (byte)0;
            this.P_TrimOffsetT.BitMask = byte.MaxValue;
            this.P_GainX.BitPosition = (byte)2;
            // 252 is binary 11111100, six bits starting at bit 2. The low two bits are left to
            // P_OffsetXLsb (mask 3).
            this.P_GainX.BitMask = (byte)252;
            this.P_OffsetXLsb.BitPosition = (byte)0;
            this.P_OffsetXLsb.BitMask = (byte)3;
            this.P_OffsetXMsb.BitPosition = (byte)0;
            this.P_OffsetXMsb.BitMask = byte.MaxValue;
            this.P_GainY.BitPosition = (byte)2;
            this.P_GainY.BitMask = (byte)252;
            this.P_OffsetYLsb.BitPosition = (byte)0;
            this.P_OffsetYLsb.BitMask = (byte)3;
            this.P_OffsetYMsb.BitPosition = (byte)0;
            this.P_OffsetYMsb.BitMask = byte.MaxValue;
            this.P_GainZ.BitPosition = (byte)2;
            this.P_GainZ.BitMask = (byte)252;
            this.P_OffsetZLsb.BitPosition = (byte)0;
            this.P_OffsetZLsb.BitMask = (byte)3;
            this.P_OffsetZMsb.BitPosition = (byte)0;
            this.P_OffsetZMsb.BitMask = byte.MaxValue;
            this.P_TrimEEclkfreq.BitPosition = (byte)6;
            this.P_TrimEEclkfreq.BitMask = (byte)192;
            this.P_Trim1rfu.BitPosition = (byte)5;
            this.P_Trim1rfu.BitMask = (byte)32;
            this.P_TrimVreg.BitPosition = (byte)0;
            this.P_TrimVreg.BitMask = (byte)31;
            this.P_Trimhv.BitPosition = (byte)4;
            this.P_Trimhv.BitMask = (byte)240;
            this.P_Trim2rfu.BitPosition = (byte)3;
            this.P_Trim2rfu.BitMask = (byte)8;
            this.P_Trimbias.BitPosition = (byte)0;
            this.P_Trimbias.BitMask = (byte)7;
            this.P_Trimosc.BitPosition = (byte)0;
            this.P_Trimosc.BitMask = byte.MaxValue;
            this.P_GainT.BitPosition = (byte)4;
            this.P_GainT.BitMask = (byte)240;
            this.P_Trimvref.BitPosition = (byte)0;
            this.P_Trimvref.BitMask = (byte)15;
        }

        /// <summary>
        /// Copies indices 0–77 of the array into the working register fields. If the array holds
        /// fewer than 78 bytes, the indexer throws IndexOutOfRangeException partway through, after
        /// earlier fields have already been overwritten; bytes past index 77 are ignored. The Temp_
        /// and EE_ copies are not touched, so they keep their old values until
        /// InitializeEETempRegisterValues runs.
        /// </summary>
        public void UpdateRegisterVariable(byte[] A_RegisterValue_U8R)
        {
            // Indices follow field declaration order, which AssignRegisterValues and
            // WriteRegisterToArray mirror exactly. An array produced by WriteRegisterToArray
            // therefore loads back into the same fields.
            cRegisterVariable_BMA250.ChipIDReg = A_RegisterValue_U8R[0];
            cRegisterVariable_BMA250.VersionReg = A_RegisterValue_U8R[1];
            cRegisterVariable_BMA250.AccXLSBReg = A_RegisterValue_U8R[2];
            cRegisterVariable_BMA250.AccXMSBReg = A_RegisterValue_U8R[3];
            cRegisterVariable_BMA250.AccYLSBReg = A_RegisterValue_U8R[4];
            cRegisterVariable_BMA250.AccYMSBReg = A_RegisterValue_U8R[5];
            cRegisterVariable_BMA250.AccZLSBReg = A_RegisterValue_U8R[6];
            cRegisterVariable_BMA250.AccZMSBReg = A_RegisterValue_U8R[7];
            cRegisterVariable_BMA250.TempReg = A_RegisterValue_U8R[8];
            cRegisterVariable_BMA250.StatusInt1 = A_RegisterValue_U8R[9];
            cRegisterVariable_BMA250.StatusInt2 = A_RegisterValue_U8R[10];
            cRegisterVariable_BMA250.Status_Tap_Slope = A_RegisterValue_U8R[11];
            cRegisterVariable_BMA250.Status_Orient_High = A_RegisterValue_U8R[12];
            cRegisterVariable_BMA250.Status_rfu_1 = A_RegisterValue_U8R[13];
            cRegisterVariable_BMA250.Status_rfu_2 = A_RegisterValue_U8R[14];
            cRegisterVariable_BMA250.Range_Selection = A_RegisterValue_U8R[15];
            cRegisterVariable_BMA250.Bandwidth = A_RegisterValue_U8R[16];
            cRegisterVariable_BMA250.Mode_Ctrl = A_RegisterValue_U8R[17];
            cRegisterVariable_BMA250.Low_Noise_Ctrl = A_RegisterValue_U8R[18];
            cRegisterVariable_BMA250.Data_Ctrl = A_RegisterValue_U8R[19];
            cRegisterVariable_BMA250.Reset = A_RegisterValue_U8R[20];
            cRegisterVariable_BMA250.Ctrl_rfu_1 = A_RegisterValue_U8R[21];
            cRegisterVariable_BMA250.Int_Enable_1 = A_RegisterValue_U8R[22];
            cRegisterVariable_BMA250.Int_Enable_2 = A_RegisterValue_U8R[23];
            cRegisterVariable_BMA250.Ctrl_rfu_2 = A_RegisterValue_U8R[24];
            cRegisterVariable_BMA250.Int1_Pad_Sel = A_RegisterValue_U8R[25];
            cRegisterVariable_BMA250.Int_Data_Sel = A_RegisterValue_U8R[26];
            cRegisterVariable_BMA250.Int2_Pad_Sel = A_RegisterValue_U8R[27];
            cRegisterVariable_BMA250.Ctrl_rfu_3 = A_RegisterValue_U8R[28];
            cRegisterVariable_BMA250.Ctrl_rfu_4 = A_RegisterValue_U8R[29];
            cRegisterVariable_BMA250.Int_Src = A_RegisterValue_U8R[30];
            cRegisterVariable_BMA250.Ctrl_rfu_5 = A_RegisterValue_U8R[31];
            cRegisterVariable_BMA250.Int_Set = A_RegisterValue_U8R[32];
            cRegisterVariable_BMA250.Int_Ctrl = A_RegisterValue_U8R[33];
            cRegisterVariable_BMA250.Low_Duration = A_RegisterValue_U8R[34];
            cRegisterVariable_BMA250.Low_Threshold = A_RegisterValue_U8R[35];
            cRegisterVariable_BMA250.Low_High_Hyst = A_RegisterValue_U8R[36];
            cRegisterVariable_BMA250.High_Duration = A_RegisterValue_U8R[37];
            cRegisterVariable_BMA250.High_Threshold = A_RegisterValue_U8R[38];
            cRegisterVariable_BMA250.Slope_Duration = A_RegisterValue_U8R[39];
            cRegisterVariable_BMA250.Slope_Threshold = A_RegisterValue_U8R[40];
            cRegisterVariable_BMA250.Ctrl_rfu_6 = A_RegisterValue_U8R[41];
            cRegisterVariable_BMA250.Tap_Param = A_RegisterValue_U8R[42];
            cRegisterVariable_BMA250.Tap_Threshold = A_RegisterValue_U8R[43];
            cRegisterVariable_BMA250.Orient_Param = A_RegisterValue_U8R[44];
            cRegisterVariable_BMA250.Theta_Blocking = A_RegisterValue_U8R[45];
            cRegisterVariable_BMA250.Theta_Flat = A_RegisterValue_U8R[46];
            cRegisterVariable_BMA250.Flat_Hold_Time = A_RegisterValue_U8R[47];
            cRegisterVariable_BMA250.Ctrl_rfu_7 = A_RegisterValue_U8R[48];
            cRegisterVariable_BMA250.Status_Low_Power = A_RegisterValue_U8R[49];
            cRegisterVariable_BMA250.Self_Test = A_RegisterValue_U8R[50];
            cRegisterVariable_BMA250.EEPROM_Ctrl = A_RegisterValue_U8R[51];
            cRegisterVariable_BMA250.Serial_Ctrl = A_RegisterValue_U8R[52];
            cRegisterVariable_BMA250.Ctrl_Unlock = A_RegisterValue_U8R[53];
            cRegisterVariable_BMA250.Offset_Ctrl = A_RegisterValue_U8R[54];
            cRegisterVariable_BMA250.Offset_Params = A_RegisterValue_U8R[55];
            // Indices 56–77 are the bytes that InitializeEETempRegisterValues also copies into the
            // EE_ fields, and they line up with UpdateEEPROMRegFromFile's indices 0–21.
            cRegisterVariable_BMA250.Offset_Filt_X = A_RegisterValue_U8R[56];
            cRegisterVariable_BMA250.Offset_Filt_Y = A_RegisterValue_U8R[57];
            cRegisterVariable_BMA250.Offset_Filt_Z = A_RegisterValue_U8R[58];
            cRegisterVariable_BMA250.Offset_UnFilt_X = A_RegisterValue_U8R[59];
            cRegisterVariable_BMA250.Offset_UnFilt_Y = A_RegisterValue_U8R[60];
            cRegisterVariable_BMA250.Offset_UnFilt_Z = A_RegisterValue_U8R[61];
            cRegisterVariable_BMA250.Spare_0 = A_RegisterValue_U8R[62];
            cRegisterVariable_BMA250.Spare_1 = A_RegisterValue_U8R[63];
            cRegisterVariable_BMA250.CRC = A_RegisterValue_U8R[64];
            cRegisterVariable_BMA250.I2C_Addr = A_RegisterValue_U8R[65];
            cRegisterVariable_BMA250.Dev_Config = A_RegisterValue_U8R[66];
            cRegisterVariable_BMA250.Trim_Offset_t = A_RegisterValue_U8R[67];
            cRegisterVariable_BMA250.Gain_X = A_RegisterValue_U8R[68];
            cRegisterVariable_BMA250.Offset_X = A_RegisterValue_U8R[69];
            cRegisterVariable_BMA250.Gain_Y = A_RegisterValue_U8R[70];
            cRegisterVariable_BMA250.Offset_Y = A_RegisterValue_U8R[71];
            cRegisterVariable_BMA250.Gain_Z = A_RegisterValue_U8R[72];
            cRegisterVariable_BMA250.Offset_Z = A_RegisterValue_U8R[73];
            cRegisterVariable_BMA250.Trim1 = A_RegisterValue_U8R[74];
            cRegisterVariable_BMA250.Trim2 = A_RegisterValue_U8R[75];
            cRegisterVariable_BMA250.Trim3 = A_RegisterValue_U8R[76];
            cRegisterVariable_BMA250.Trim4 = A_RegisterValue_U8R[77];
        }

        /// <summary>
        /// Loads the 22 EE_ bytes from array indices 0–21 and leaves the working and Temp_ register
        /// fields as they are. Fewer than 22 elements throws IndexOutOfRangeException after the
        /// earlier EE_ fields are already replaced; extra elements are ignored. A later
        /// InitializeEETempRegisterValues call overwrites everything loaded here, so that call must
        /// come first if these values are to reach WriteEERegisterToArray.
        /// </summary>
        public void UpdateEEPROMRegFromFile(byte[] A_EEPROMReg_U8r)
        {
            // Index 0 here corresponds to image index 56 (Offset_Filt_X). The offset of 56 holds
            // through index 21, which corresponds to image index 77 (Trim4).
            cRegisterVariable_BMA250.EE_OffsetfiltX = A_EEPROMReg_U8r[0];
            cRegisterVariable_BMA250.EE_OffsetfiltY = A_EEPROMReg_U8r[1];
            cRegisterVariable_BMA250.EE_OffsetfiltZ = A_EEPROMReg_U8r[2];
            cRegisterVariable_BMA250.EE_OffsetunfiltX = A_EEPROMReg_U8r[3];
            cRegisterVariable_BMA250.EE_OffsetunfiltY = A_EEPROMReg_U8r[4];
            cRegisterVariable_BMA250.EE_OffsetunfiltZ = A_EEPROMReg_U8r[5];
            cRegisterVariable_BMA250.EE_Spare0 = A_EEPROMReg_U8r[6];
            cRegisterVariable_BMA250.EE_Spare1 = A_EEPROMReg_U8r[7];
            cRegisterVariable_BMA250.EE_CRC = A_EEPROMReg_U8r[8];
            cRegisterVariable_BMA250.EE_I2CAddr = A_EEPROMReg_U8r[9];
            cRegisterVariable_BMA250.EE_DevConfig = A_EEPROMReg_U8r[10];
            cRegisterVariable_BMA250.EE_TrimOffsetT = A_EEPROMReg_U8r[11];
            cRegisterVariable_BMA250.EE_GainX = A_EEPROMReg_U8r[12];
            cRegisterVariable_BMA250.EE_OffsetX = A_EEPROMReg_U8r[13];
            cRegisterVariable_BMA250.EE_GainY = A_EEPROMReg_U8r[14];
            cRegisterVariable_BMA250.EE_OffsetY = A_EEPROMReg_U8r[15];
            cRegisterVariable_BMA250.EE_GainZ = A_EEPROMReg_U8r[16];
            cRegisterVariable_BMA250.EE_OffsetZ = A_EEPROMReg_U8r[17];
            cRegisterVariable_BMA250.EE_Trim1 = A_EEPROMReg_U8r[18];
            cRegisterVariable_BMA250.EE_Trim2 = A_EEPROMReg_U8r[19];
            cRegisterVariable_BMA250.EE_Trim3 = A_EEPROMReg_U8r[20];
            cRegisterVariable_BMA250.EE_Trim4 = A_EEPROMReg_U8r[21];
        }

        /// <summary>
        /// Snapshots the working register bytes in two ways: all 78 go into the Temp_ fields that
        /// WriteRegisterToArray emits, and the 22 at image indices 56–77 go into the EE_ fields
        /// that WriteEERegisterToArray emits. It reads only static state, so it needs to follow a
        /// load through UpdateRegisterVariable or AssignRegisterValues. Run before any load, it
        /// copies the default value 0 into every target.
        /// </summary>
        public void InitializeEETempRegisterValues()
        {
            // One-to-one copy in image order. After this block every Temp_ field equals its
            // working counterpart until something edits one side.
            cRegisterVariable_BMA250.Temp_ChipIDReg = cRegisterVariable_BMA250.ChipIDReg;
            cRegisterVariable_BMA250.Temp_VersionReg = cRegisterVariable_BMA250.VersionReg;
            cRegisterVariable_BMA250.Temp_AccXLSBReg = cRegisterVariable_BMA250.AccXLSBReg;
            cRegisterVariable_BMA250.Temp_AccXMSBReg = cRegisterVariable_BMA250.AccXMSBReg;
            cRegisterVariable_BMA250.Temp_AccYLSBReg = cRegisterVariable_BMA250.AccYLSBReg;
            cRegisterVariable_BMA250.Temp_AccYMSBReg = cRegisterVariable_BMA250.AccYMSBReg;
            cRegisterVariable_BMA250.Temp_AccZLSBReg = cRegisterVariable_BMA250.AccZLSBReg;
            cRegisterVariable_BMA250.Temp_AccZMSBReg = cRegisterVariable_BMA250.AccZMSBReg;
            cRegisterVariable_BMA250.Temp_TempReg = cRegisterVariable_BMA250.TempReg;
            cRegisterVariable_BMA250.Temp_StatusInt1 = cRegisterVariable_BMA250.StatusInt1;
            cRegisterVariable_BMA250.Temp_StatusInt2 = cRegisterVariable_BMA250.StatusInt2;
            cRegisterVariable_BMA250.Temp_Status_Tap_Slope = cRegisterVariable_BMA250.Status_Tap_Slope;
            cRegisterVariable_BMA250.Temp_Status_Orient_High = cRegisterVariable_BMA250.Status_Orient_High;
            cRegisterVariable_BMA250.Temp_Status_rfu_1 = cRegisterVariable_BMA250.Status_rfu_1;
            cRegisterVariable_BMA250.Temp_Status_rfu_2 = cRegisterVariable_BMA250.Status_rfu_2;
            cRegisterVariable_BMA250.Temp_Range_Selection = cRegisterVariable_BMA250.Range_Selection;
            cRegisterVariable_BMA250.Temp_Bandwidth = cRegisterVariable_BMA250.Bandwidth;
            cRegisterVariable_BMA250.Temp_Mode_Ctrl = cRegisterVariable_BMA250.Mode_Ctrl;
            cRegisterVariable_BMA250.Temp_Low_Noise_Ctrl = cRegisterVariable_BMA250.Low_Noise_Ctrl;
            cRegisterVariable_BMA250.Temp_Data_Ctrl = cRegisterVariable_BMA250.Data_Ctrl;
            cRegisterVariable_BMA250.Temp_Reset = cRegisterVariable_BMA250.Reset;
            cRegisterVariable_BMA250.Temp_Ctrl_rfu_1 = cRegisterVariable_BMA250.Ctrl_rfu_1;
            cRegisterVariable_BMA250.Temp_Int_Enable_1 = cRegisterVariable_BMA250.Int_Enable_1;
            cRegisterVariable_BMA250.Temp_Int_Enable_2 = cRegisterVariable_BMA250.Int_Enable_2;
            cRegisterVariable_BMA250.Temp_Ctrl_rfu_2 = cRegisterVariable_BMA250.Ctrl_rfu_2;
            cRegisterVariable_BMA250.Temp_Int1_Pad_Sel = cRegisterVariable_BMA250.Int1_Pad_Sel;
            cRegisterVariable_BMA250.Temp_Int_Data_Sel = cRegisterVariable_BMA250.Int_Data_Sel;
            cRegisterVariable_BMA250.Temp_Int2_Pad_Sel = cRegisterVariable_BMA250.Int2_Pad_Sel;
            cRegisterVariable_BMA250.Temp_Ctrl_rfu_3 = cRegisterVariable_BMA250.Ctrl_rfu_3;
            cRegisterVariable_BMA250.Temp_Ctrl_rfu_4 = cRegisterVariable_BMA250.Ctrl_rfu_4;
            cRegisterVariable_BMA250.Temp_Int_Src = cRegisterVariable_BMA250.Int_Src;
            cRegisterVariable_BMA250.Temp_Ctrl_rfu_5 = cRegisterVariable_BMA250.Ctrl_rfu_5;
            cRegisterVariable_BMA250.Temp_Int_Set = cRegisterVariable_BMA250.Int_Set;
            cRegisterVariable_BMA250.Temp_Int_Ctrl = cRegisterVariable_BMA250.Int_Ctrl;
            cRegisterVariable_BMA250.Temp_Low_Duration = cRegisterVariable_BMA250.Low_Duration;
            cRegisterVariable_BMA250.Temp_Low_Threshold = cRegisterVariable_BMA250.Low_Threshold;
            cRegisterVariable_BMA250.Temp_Low_High_Hyst = cRegisterVariable_BMA250.Low_High_Hyst;
            cRegisterVariable_BMA250.Temp_High_Duration = cRegisterVariable_BMA250.High_Duration;
            cRegisterVariable_BMA250.Temp_High_Threshold = cRegisterVariable_BMA250.High_Threshold;
            cRegisterVariable_BMA250.Temp_Slope_Duration = cRegisterVariable_BMA250.Slope_Duration;
            cRegisterVariable_BMA250.Temp_Slope_Threshold = cRegisterVariable_BMA250.Slope_Threshold;
            cRegisterVariable_BMA250.Temp_Ctrl_rfu_6 = cRegisterVariable_BMA250.Ctrl_rfu_6;
            cRegisterVariable_BMA250.Temp_Tap_Param = cRegisterVariable_BMA250.Tap_Param;
            cRegisterVariable_BMA250.Temp_Tap_Threshold = cRegisterVariable_BMA250.Tap_Threshold;
            cRegisterVariable_BMA250.Temp_Orient_Param = cRegisterVariable_BMA250.Orient_Param;
            cRegisterVariable_BMA250.Temp_Theta_Blocking = cRegisterVariable_BMA250.Theta_Blocking;
            cRegisterVariable_BMA250.Temp_Theta_Flat = cRegisterVariable_BMA250.Theta_Flat;
            cRegisterVariable_BMA250.Temp_Flat_Hold_Time = cRegisterVariable_BMA250.Flat_Hold_Time;
            cRegisterVariable_BMA250.Temp_Ctrl_rfu_7 = cRegisterVariable_BMA250.Ctrl_rfu_7;
            cRegisterVariable_BMA250.Temp_Status_Low_Power = cRegisterVariable_BMA250.Status_Low_Power;
            cRegisterVariable_BMA250.Temp_Self_Test = cRegisterVariable_BMA250.Self_Test;
            cRegisterVariable_BMA250.Temp_EEPROM_Ctrl = cRegisterVariable_BMA250.EEPROM_Ctrl;
            cRegisterVariable_BMA250.Temp_Serial_Ctrl = cRegisterVariable_BMA250.Serial_Ctrl;
            cRegisterVariable_BMA250.Temp_Ctrl_Unlock = cRegisterVariable_BMA250.Ctrl_Unlock;
            cRegisterVariable_BMA250.Temp_Offset_Ctrl = cRegisterVariable_BMA250.Offset_Ctrl;
            cRegisterVariable_BMA250.Temp_Offset_Params = cRegisterVariable_BMA250.Offset_Params;
            cRegisterVariable_BMA250.Temp_Offset_Filt_X = cRegisterVariable_BMA250.Offset_Filt_X;
            cRegisterVariable_BMA250.Temp_Offset_Filt_Y = cRegisterVariable_BMA250.Offset_Filt_Y;
            cRegisterVariable_BMA250.Temp_Offset_Filt_Z = cRegisterVariable_BMA250.Offset_Filt_Z;
            cRegisterVariable_BMA250.Temp_Offset_UnFilt_X = cRegisterVariable_BMA250.Offset_UnFilt_X;
            cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y = cRegisterVariable_BMA250.Offset_UnFilt_Y;
            cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z = cRegisterVariable_BMA250.Offset_UnFilt_Z;
            cRegisterVariable_BMA250.Temp_Spare_0 = cRegisterVariable_BMA250.Spare_0;
            cRegisterVariable_BMA250.Temp_Spare_1 = cRegisterVariable_BMA250.Spare_1;
            cRegisterVariable_BMA250.Temp_CRC = cRegisterVariable_BMA250.CRC;
            cRegisterVariable_BMA250.Temp_I2C_Addr = cRegisterVariable_BMA250.I2C_Addr;
            cRegisterVariable_BMA250.Temp_Dev_Config = cRegisterVariable_BMA250.Dev_Config;
            cRegisterVariable_BMA250.Temp_Trim_Offset_t = cRegisterVariable_BMA250.Trim_Offset_t;
            cRegisterVariable_BMA250.Temp_Gain_X = cRegisterVariable_BMA250.Gain_X;
            cRegisterVariable_BMA250.Temp_Offset_X = cRegisterVariable_BMA250.Offset_X;
            cRegisterVariable_BMA250.Temp_Gain_Y = cRegisterVariable_BMA250.Gain_Y;
            cRegisterVariable_BMA250.Temp_Offset_Y = cRegisterVariable_BMA250.Offset_Y;
            cRegisterVariable_BMA250.Temp_Gain_Z = cRegisterVariable_BMA250.Gain_Z;
            cRegisterVariable_BMA250.Temp_Offset_Z = cRegisterVariable_BMA250.Offset_Z;
            cRegisterVariable_BMA250.Temp_Trim1 = cRegisterVariable_BMA250.Trim1;
            cRegisterVariable_BMA250.Temp_Trim2 = cRegisterVariable_BMA250.Trim2;
            cRegisterVariable_BMA250.Temp_Trim3 = cRegisterVariable_BMA250.Trim3;
            cRegisterVariable_BMA250.Temp_Trim4 = cRegisterVariable_BMA250.Trim4;
            // From here the EE_ fields are rebuilt from working image bytes 56–77, which discards
            // any values UpdateEEPROMRegFromFile loaded earlier.
            cRegisterVariable_BMA250.EE_OffsetfiltX = cRegisterVariable_BMA250.Offset_Filt_X;
            cRegisterVariable_BMA250.EE_OffsetfiltY = cRegisterVariable_BMA250.Offset_Filt_Y;
            cRegisterVariable_BMA250.EE_OffsetfiltZ = cRegisterVariable_BMA250.Offset_Filt_Z;
            cRegisterVariable_BMA250.EE_OffsetunfiltX = cRegisterVariable_BMA250.Offset_UnFilt_X;
            cRegisterVariable_BMA250.EE_OffsetunfiltY = cRegisterVariable_BMA250.Offset_UnFilt_Y;
            cRegisterVariable_BMA250.EE_OffsetunfiltZ = cRegisterVariable_BMA250.Offset_UnFilt_Z;
            cRegisterVariable_BMA250.EE_Spare0 = cRegisterVariable_BMA250.Spare_0;
            cRegisterVariable_BMA250.EE_Spare1 = cRegisterVariable_BMA250.Spare_1;
            cRegisterVariable_BMA250.EE_CRC = cRegisterVariable_BMA250.CRC;
            cRegisterVariable_BMA250.EE_I2CAddr = cRegisterVariable_BMA250.I2C_Addr;
            cRegisterVariable_BMA250.EE_DevConfig = cRegisterVariable_BMA250.Dev_Config;
            cRegisterVariable_BMA250.EE_TrimOffsetT = cRegisterVariable_BMA250.Trim_Offset_t;
            cRegisterVariable_BMA250.EE_GainX = cRegisterVariable_BMA250.Gain_X;
            cRegisterVariable_BMA250.EE_OffsetX = cRegisterVariable_BMA250.Offset_X;
            cRegisterVariable_BMA250.EE_GainY = cRegisterVariable_BMA250.Gain_Y;
            cRegisterVariable_BMA250.EE_OffsetY = cRegisterVariable_BMA250.Offset_Y;
            cRegisterVariable_BMA250.EE_GainZ = cRegisterVariable_BMA250.Gain_Z;
            cRegisterVariable_BMA250.EE_OffsetZ = cRegisterVariable_BMA250.Offset_Z;
            cRegisterVariable_BMA250.EE_Trim1 = cRegisterVariable_BMA250.Trim1;
            cRegisterVariable_BMA250.EE_Trim2 = cRegisterVariable_BMA250.Trim2;
            cRegisterVariable_BMA250.EE_Trim3 = cRegisterVariable_BMA250.Trim3;
            cRegisterVariable_BMA250.EE_Trim4 = cRegisterVariable_BMA250.Trim4;
        }

        /// <summary>
        /// Returns RegisterValue with the descriptor's field replaced by Value and every other bit
        /// kept, computed as (RegisterValue &amp; ~BitMask) | ((Value &lt;&lt; BitPosition) &amp;
        /// BitMask). It stores nothing, so the caller has to keep the returned byte. Bits of Value
        /// wider than the field are shifted outside the mask and dropped without error, and a mask
        /// of 0 returns RegisterValue unchanged.
        /// </summary>
        public byte SetParamValue(byte RegisterValue, cRegisterVariable_BMA250.S_ParamDesc ParamName, byte Value)
        {
            // For RegisterValue 181 (10110101), P_Orient (shift 4, mask 112) and Value 2: ~112 as
            // a byte is 143, and 181 & 143 = 133. Then 2 << 4 = 32, and 32 & 112 = 32, giving 133
            // | 32 = 165. The (byte) cast on ~BitMask is needed because ~ on a byte yields a
            // negative int.
            byte num = (byte)((uint)((int)RegisterValue & (int)(byte)~ParamName.BitMask | ((int)Value << (int)ParamName.BitPosition & (int)ParamName.BitMask)) & (uint)byte.MaxValue);
            return num;
        }

        /// <summary>
        /// Extracts one field as a right-aligned number: mask the register, then shift down by
        /// BitPosition. The result lies between 0 and BitMask &gt;&gt; BitPosition, for example 0–7
        /// for P_Orient. For any Value in that range it is the inverse of SetParamValue.
        /// </summary>
        public byte GetParamValue(byte Register, cRegisterVariable_BMA250.S_ParamDesc ParamName)
        {
            // Reading 165 with P_Orient gives 165 & 112 = 32, and 32 >> 4 = 2, recovering the
            // value written in the SetParamValue example.
            byte num = (byte)((uint)((Register & ParamName.BitMask) >> ParamName.BitPosition) & (uint)byte.MaxValue);
            return num;
        }

        /// <summary>
        /// Loads the working register fields with the same index-to-field mapping as
        /// UpdateRegisterVariable. It shares that method's conditions: at least 78 elements, a
        /// partial update when the array is shorter, and no change to the Temp_ or EE_ copies.
        /// </summary>
        public void AssignRegisterValues(byte[] A_ImageRegister_U8R)
        {
            cRegisterVariable_BMA250.ChipIDReg = A_ImageRegister_U8R[0];
            cRegisterVariable_BMA250.VersionReg = A_ImageRegister_U8R[1];
            cRegisterVariable_BMA250.AccXLSBReg = A_ImageRegister_U8R[2];
            cRegisterVariable_BMA250.AccXMSBReg = A_ImageRegister_U8R[3];
            cRegisterVariable_BMA250.AccYLSBReg = A_ImageRegister_U8R[4];
            cRegisterVariable_BMA250.AccYMSBReg = A_ImageRegister_U8R[5];
            cRegisterVariable_BMA250.AccZLSBReg = A_ImageRegister_U8R[6];
            cRegisterVariable_BMA250.AccZMSBReg = A_ImageRegister_U8R[7];
            cRegisterVariable_BMA250.TempReg = A_ImageRegister_U8R[8];
            cRegisterVariable_BMA250.StatusInt1 = A_ImageRegister_U8R[9];
            cRegisterVariable_BMA250.StatusInt2 = A_ImageRegister_U8R[10];
            cRegisterVariable_BMA250.Status_Tap_Slope = A_ImageRegister_U8R[11];
            cRegisterVariable_BMA250.Status_Orient_High = A_ImageRegister_U8R[12];
            cRegisterVariable_BMA250.Status_rfu_1 = A_ImageRegister_U8R[13];
            cRegisterVariable_BMA250.Status_rfu_2 = A_ImageRegister_U8R[14];
            cRegisterVariable_BMA250.Range_Selection = A_ImageRegister_U8R[15];
            cRegisterVariable_BMA250.Bandwidth = A_ImageRegister_U8R[16];
            cRegisterVariable_BMA250.Mode_Ctrl = A_ImageRegister_U8R[17];
            cRegisterVariable_BMA250.Low_Noise_Ctrl = A_ImageRegister_U8R[18];
            cRegisterVariable_BMA250.Data_Ctrl = A_ImageRegister_U8R[19];
            cRegisterVariable_BMA250.Reset = A_ImageRegister_U8R[20];
            cRegisterVariable_BMA250.Ctrl_rfu_1 = A_ImageRegister_U8R[21];
            cRegisterVariable_BMA250.Int_Enable_1 = A_ImageRegister_U8R[22];
            cRegisterVariable_BMA250.Int_Enable_2 = A_ImageRegister_U8R[23];
            cRegisterVariable_BMA250.Ctrl_rfu_2 = A_ImageRegister_U8R[24];
            cRegisterVariable_BMA250.Int1_Pad_Sel = A_ImageRegister_U8R[25];
            cRegisterVariable_BMA250.Int_Data_Sel = A_ImageRegister_U8R[26];
            cRegisterVariable_BMA250.Int2_Pad_Sel = A_ImageRegister_U8R[27];
            cRegisterVariable_BMA250.Ctrl_rfu_3 = A_ImageRegister_U8R[28];
            cRegisterVariable_BMA250.Ctrl_rfu_4 = A_ImageRegister_U8R[29];
            cRegisterVariable_BMA250.Int_Src = A_ImageRegister_U8R[30];
            cRegisterVariable_BMA250.Ctrl_rfu_5 = A_ImageRegister_U8R[31];
            cRegisterVariable_BMA250.Int_Set = A_ImageRegister_U8R[32];
            cRegisterVariable_BMA250.Int_Ctrl = A_ImageRegister_U8R[33];
            cRegisterVariable_BMA250.Low_Duration = A_ImageRegister_U8R[34];
            cRegisterVariable_BMA250.Low_Threshold = A_ImageRegister_U8R[35];
            cRegisterVariable_BMA250.Low_High_Hyst = A_ImageRegister_U8R[36];
            cRegisterVariable_BMA250.High_Duration = A_ImageRegister_U8R[37];
            cRegisterVariable_BMA250.High_Threshold = A_ImageRegister_U8R[38];
            cRegisterVariable_BMA250.Slope_Duration = A_ImageRegister_U8R[39];
            cRegisterVariable_BMA250.Slope_Threshold = A_ImageRegister_U8R[40];
            cRegisterVariable_BMA250.Ctrl_rfu_6 = A_ImageRegister_U8R[41];
            cRegisterVariable_BMA250.Tap_Param = A_ImageRegister_U8R[42];
            cRegisterVariable_BMA250.Tap_Threshold = A_ImageRegister_U8R[43];
            cRegisterVariable_BMA250.Orient_Param = A_ImageRegister_U8R[44];
            cRegisterVariable_BMA250.Theta_Blocking = A_ImageRegister_U8R[45];
            cRegisterVariable_BMA250.Theta_Flat = A_ImageRegister_U8R[46];
            cRegisterVariable_BMA250.Flat_Hold_Time = A_ImageRegister_U8R[47];
            cRegisterVariable_BMA250.Ctrl_rfu_7 = A_ImageRegister_U8R[48];
            cRegisterVariable_BMA250.Status_Low_Power = A_ImageRegister_U8R[49];
            cRegisterVariable_BMA250.Self_Test = A_ImageRegister_U8R[50];
            cRegisterVariable_BMA250.EEPROM_Ctrl = A_ImageRegister_U8R[51];
            cRegisterVariable_BMA250.Serial_Ctrl = A_ImageRegister_U8R[52];
            cRegisterVariable_BMA250.Ctrl_Unlock = A_ImageRegister_U8R[53];
            cRegisterVariable_BMA250.Offset_Ctrl = A_ImageRegister_U8R[54];
            cRegisterVariable_BMA250.Offset_Params = A_ImageRegister_U8R[55];
            // Offset and trim bytes 56–77 land only in the working fields here. They reach the EE_
            // set only when InitializeEETempRegisterValues runs afterwards.
            cRegisterVariable_BMA250.Offset_Filt_X = A_ImageRegister_U8R[56];
            cRegisterVariable_BMA250.Offset_Filt_Y = A_ImageRegister_U8R[57];
            cRegisterVariable_BMA250.Offset_Filt_Z = A_ImageRegister_U8R[58];
            cRegisterVariable_BMA250.Offset_UnFilt_X = A_ImageRegister_U8R[59];
            cRegisterVariable_BMA250.Offset_UnFilt_Y = A_ImageRegister_U8R[60];
            cRegisterVariable_BMA250.Offset_UnFilt_Z = A_ImageRegister_U8R[61];
            cRegisterVariable_BMA250.Spare_0 = A_ImageRegister_U8R[62];
            cRegisterVariable_BMA250.Spare_1 = A_ImageRegister_U8R[63];
            cRegisterVariable_BMA250.CRC = A_ImageRegister_U8R[64];
            cRegisterVariable_BMA250.I2C_Addr = A_ImageRegister_U8R[65];
            cRegisterVariable_BMA250.Dev_Config = A_ImageRegister_U8R[66];
            cRegisterVariable_BMA250.Trim_Offset_t = A_ImageRegister_U8R[67];
            cRegisterVariable_BMA250.Gain_X = A_ImageRegister_U8R[68];
            cRegisterVariable_BMA250.Offset_X = A_ImageRegister_U8R[69];
            cRegisterVariable_BMA250.Gain_Y = A_ImageRegister_U8R[70];
            cRegisterVariable_BMA250.Offset_Y = A_ImageRegister_U8R[71];
            cRegisterVariable_BMA250.Gain_Z = A_ImageRegister_U8R[72];
            cRegisterVariable_BMA250.Offset_Z = A_ImageRegister_U8R[73];
            cRegisterVariable_BMA250.Trim1 = A_ImageRegister_U8R[74];
            cRegisterVariable_BMA250.Trim2 = A_ImageRegister_U8R[75];
            cRegisterVariable_BMA250.Trim3 = A_ImageRegister_U8R[76];
            cRegisterVariable_BMA250.Trim4 = A_ImageRegister_U8R[77];
        }

        /// <summary>
        /// Serializes the Temp_ fields into a new 78-byte array in the same index order
        /// UpdateRegisterVariable reads, so the result can be loaded straight back. It is not a
        /// pure read: before index 54 is filled it may clear bits in the static Temp_Offset_Ctrl
        /// itself. Repeated calls can therefore produce different bytes at that index.
        /// </summary>
        public byte[] WriteRegisterToArray()
        {
            // 78 is the highest index, 77 for Temp_Trim4, plus one. The length has to match the 78
            // indices the load methods read.
            byte[] numArray = new byte[78];
            numArray[0] = cRegisterVariable_BMA250.Temp_ChipIDReg;
            numArray[1] = cRegisterVariable_BMA250.Temp_VersionReg;
            numArray[2] = cRegisterVariable_BMA250.Temp_AccXLSBReg;
            numArray[3] = cRegisterVariable_BMA250.Temp_AccXMSBReg;
            numArray[4] = cRegisterVariable_BMA250.Temp_AccYLSBReg;
            numArray[5] = cRegisterVariable_BMA250.Temp_AccYMSBReg;
            numArray[6] = cRegisterVariable_BMA250.Temp_AccZLSBReg;
            numArray[7] = cRegisterVariable_BMA250.Temp_AccZMSBReg;
            numArray[8] = cRegisterVariable_BMA250.Temp_TempReg;
            numArray[9] = cRegisterVariable_BMA250.Temp_StatusInt1;
            numArray[10] = cRegisterVariable_BMA250.Temp_StatusInt2;
            numArray[11] = cRegisterVariable_BMA250.Temp_Status_Tap_Slope;
            numArray[12] = cRegisterVariable_BMA250.Temp_Status_Orient_High;
            numArray[13] = cRegisterVariable_BMA250.Temp_Status_rfu_1;
            numArray[14] = cRegisterVariable_BMA250.Temp_Status_rfu_2;
            numArray[15] = cRegisterVariable_BMA250.Temp_Range_Selection;
            numArray[16] = cRegisterVariable_BMA250.Temp_Bandwidth;
            numArray[17] = cRegisterVariable_BMA250.Temp_Mode_Ctrl;
            numArray[18] = cRegisterVariable_BMA250.Temp_Low_Noise_Ctrl;
            numArray[19] = cRegisterVariable_BMA250.Temp_Data_Ctrl;
            numArray[20] = cRegisterVariable_BMA250.Temp_Reset;
            numArray[21] = cRegisterVariable_BMA250.Temp_Ctrl_rfu_1;
            numArray[22] = cRegisterVariable_BMA250.Temp_Int_Enable_1;
            numArray[23] = cRegisterVariable_BMA250.Temp_Int_Enable_2;
            numArray[24] = cRegisterVariable_BMA250.Temp_Ctrl_rfu_2;
            numArray[25] = cRegisterVariable_BMA250.Temp_Int1_Pad_Sel;
            numArray[26] = cRegisterVariable_BMA250.Temp_Int_Data_Sel;
            numArray[27] = cRegisterVariable_BMA250.Temp_Int2_Pad_Sel;
            numArray[28] = cRegisterVariable_BMA250.Temp_Ctrl_rfu_3;
            numArray[29] = cRegisterVariable_BMA250.Temp_Ctrl_rfu_4;
            numArray[30] = cRegisterVariable_BMA250.Temp_Int_Src;
            numArray[31] = cRegisterVariable_BMA250.Temp_Ctrl_rfu_5;
            numArray[32] = cRegisterVariable_BMA250.Temp_Int_Set;
            numArray[33] = cRegisterVariable_BMA250.Temp_Int_Ctrl;
            numArray[34] = cRegisterVariable_BMA250.Temp_Low_Duration;
            numArray[35] = cRegisterVariable_BMA250.Temp_Low_Threshold;
            numArray[36] = cRegisterVariable_BMA250.Temp_Low_High_Hyst;
            numArray[37] = cRegisterVariable_BMA250.Temp_High_Duration;
            numArray[38] = cRegisterVariable_BMA250.Temp_High_Threshold;
            numArray[39] = cRegisterVariable_BMA250.Temp_Slope_Duration;
            numArray[40] = cRegisterVariable_BMA250.Temp_Slope_Threshold;
            numArray[41] = cRegisterVariable_BMA250.Temp_Ctrl_rfu_6;
            numArray[42] = cRegisterVariable_BMA250.Temp_Tap_Param;
            numArray[43] = cRegisterVariable_BMA250.Temp_Tap_Threshold;
            numArray[44] = cRegisterVariable_BMA250.Temp_Orient_Param;
            numArray[45] = cRegisterVariable_BMA250.Temp_Theta_Blocking;
            numArray[46] = cRegisterVariable_BMA250.Temp_Theta_Flat;
            numArray[47] = cRegisterVariable_BMA250.Temp_Flat_Hold_Time;
            numArray[48] = cRegisterVariable_BMA250.Temp_Ctrl_rfu_7;
            numArray[49] = cRegisterVariable_BMA250.Temp_Status_Low_Power;
            numArray[50] = cRegisterVariable_BMA250.Temp_Self_Test;
            numArray[51] = cRegisterVariable_BMA250.Temp_EEPROM_Ctrl;
            numArray[52] = cRegisterVariable_BMA250.Temp_Serial_Ctrl;
            numArray[53] = cRegisterVariable_BMA250.Temp_Ctrl_Unlock;
            // At most one of two masks is applied to Temp_Offset_Ctrl. If bit 4 (16) is set, it is
            // cleared with 239. Otherwise, when the static flag CMemoryMap_BMA250.prevFailedStatus
            // is true, bits 5–6 (96) are cleared with 159. Tracing 112 (01110000): the first call
            // clears bit 4 and stores 96. A second call then finds bit 4 clear, so it stores 96 &
            // 159 = 0 if the flag is true and leaves 96 if it is false.
            if (((int)cRegisterVariable_BMA250.Temp_Offset_Ctrl & 16) == 16)
                cRegisterVariable_BMA250.Temp_Offset_Ctrl &= (byte)239;
            else if (CMemoryMap_BMA250.prevFailedStatus)
                cRegisterVariable_BMA250.Temp_Offset_Ctrl &= (byte)159;
            // The byte written is the possibly modified field, and the modification stays in
            // Temp_Offset_Ctrl after the method returns.
            numArray[54] = cRegisterVariable_BMA250.Temp_Offset_Ctrl;
            numArray[55] = cRegisterVariable_BMA250.Temp_Offset_Params;
            // Indices 56–77 carry the Temp_ copies of the offset and trim bytes, not the EE_
            // fields; WriteEERegisterToArray is the method that emits the EE_ set.
            numArray[56] = cRegisterVariable_BMA250.Temp_Offset_Filt_X;
            numArray[57] = cRegisterVariable_BMA250.Temp_Offset_Filt_Y;
            numArray[58] = cRegisterVariable_BMA250.Temp_Offset_Filt_Z;
            numArray[59] = cRegisterVariable_BMA250.Temp_Offset_UnFilt_X;
            numArray[60] = cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y;
            numArray[61] = cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z;
            numArray[62] = cRegisterVariable_BMA250.Temp_Spare_0;
            numArray[63] = cRegisterVariable_BMA250.Temp_Spare_1;
            numArray[64] = cRegisterVariable_BMA250.Temp_CRC;
            numArray[65] = cRegisterVariable_BMA250.Temp_I2C_Addr;
            numArray[66] = cRegisterVariable_BMA250.Temp_Dev_Config;
            numArray[67] = cRegisterVariable_BMA250.Temp_Trim_Offset_t;
            numArray[68] = cRegisterVariable_BMA250.Temp_Gain_X;
            numArray[69] = cRegisterVariable_BMA250.Temp_Offset_X;
            numArray[70] = cRegisterVariable_BMA250.Temp_Gain_Y;
            numArray[71] = cRegisterVariable_BMA250.Temp_Offset_Y;
            numArray[72] = cRegisterVariable_BMA250.Temp_Gain_Z;
            numArray[73] = cRegisterVariable_BMA250.Temp_Offset_Z;
            numArray[74] = cRegisterVariable_BMA250.Temp_Trim1;
            numArray[75] = cRegisterVariable_BMA250.Temp_Trim2;
            numArray[76] = cRegisterVariable_BMA250.Temp_Trim3;
            numArray[77] = cRegisterVariable_BMA250.Temp_Trim4;
            // A new array is allocated on each call, so the caller can keep or modify it without
            // affecting the static fields.
            return numArray;
        }

        /// <summary>
        /// Serializes the 22 EE_ fields into a new array with the layout UpdateEEPROMRegFromFile
        /// reads, so a saved array reloads into the same fields. Unlike WriteRegisterToArray, it
        /// alters nothing. It emits whatever the EE_ fields last received: an array loaded from
        /// outside, or the image snapshot taken by InitializeEETempRegisterValues.
        /// </summary>
        public byte[] WriteEERegisterToArray()
        {
            // 22 covers indices 0–21, the same span as register-image indices 56–77.
            byte[] numArray = new byte[22];
            numArray[0] = cRegisterVariable_BMA250.EE_OffsetfiltX;
            numArray[1] = cRegisterVariable_BMA250.EE_OffsetfiltY;
            numArray[2] = cRegisterVariable_BMA250.EE_OffsetfiltZ;
            numArray[3] = cRegisterVariable_BMA250.EE_OffsetunfiltX;
            numArray[4] = cRegisterVariable_BMA250.EE_OffsetunfiltY;
            numArray[5] = cRegisterVariable_BMA250.EE_OffsetunfiltZ;
            numArray[6] = cRegisterVariable_BMA250.EE_Spare0;
            numArray[7] = cRegisterVariable_BMA250.EE_Spare1;
            numArray[8] = cRegisterVariable_BMA250.EE_CRC;
            numArray[9] = cRegisterVariable_BMA250.EE_I2CAddr;
            numArray[10] = cRegisterVariable_BMA250.EE_DevConfig;
            numArray[11] = cRegisterVariable_BMA250.EE_TrimOffsetT;
            numArray[12] = cRegisterVariable_BMA250.EE_GainX;
            numArray[13] = cRegisterVariable_BMA250.EE_OffsetX;
            numArray[14] = cRegisterVariable_BMA250.EE_GainY;
            numArray[15] = cRegisterVariable_BMA250.EE_OffsetY;
            numArray[16] = cRegisterVariable_BMA250.EE_GainZ;
            numArray[17] = cRegisterVariable_BMA250.EE_OffsetZ;
            numArray[18] = cRegisterVariable_BMA250.EE_Trim1;
            numArray[19] = cRegisterVariable_BMA250.EE_Trim2;
            numArray[20] = cRegisterVariable_BMA250.EE_Trim3;
            numArray[21] = cRegisterVariable_BMA250.EE_Trim4;
            return numArray;
        }

        /// <summary>
        /// Describes one bit field by the shift to its lowest bit and the mask of its bits in
        /// place. Every descriptor AssignBitDesc fills keeps BitPosition equal to the lowest set
        /// bit of BitMask. A pair that broke this would make SetParamValue place Value at the wrong
        /// offset and GetParamValue return a misaligned number. As a struct it is copied when
        /// passed to the accessors, so they cannot change the stored descriptor.
        /// </summary>
        public struct S_ParamDesc
        {
            /// <summary>
            /// Right-shift amount for reads and left-shift amount for writes. It is 0–7 for a byte
            /// field.
            /// </summary>
            public byte BitPosition;
            /// <summary>
            /// Field bits in their register position, for example 112 for bits 4–6; zero until
            /// AssignBitDesc runs.
            /// </summary>
            public byte BitMask;
        }
    }
}
