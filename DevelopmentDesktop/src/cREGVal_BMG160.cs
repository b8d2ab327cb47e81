/*
 * Mirrors a 0x80-byte register image in static byte fields, keeps a static Temp_ backup copy, and
 * describes bit fields inside those bytes with per-instance S_ParamDesc values.
 * AssignRegisterValues loads the mirror from an array indexed by address, WriteRegisterToArray
 * builds that layout back, and InitializeEETempRegisterValues copies the mirror into the backup.
 * AssignBitDesc must run on an instance before its GetParamValue and SetParamValue calls. Those
 * methods mask and shift one field out of a byte or into it, and textboxUpdate uses them to decode
 * four display values. Custom serialization stores only ChipID and RevisionID, and restoring
 * writes them back into the shared statics.
 */
using System;
using System.Runtime.Serialization;

namespace DevelopmentDesktop
{
        //==============================================================================================================
        [Serializable()]
        public class cREGVal_BMG160 : System.Runtime.Serialization.ISerializable
        {
            /// <summary>
            /// Register mirror values are static, so every instance of this class reads and writes
            /// the same register image; loading through one instance changes what all others see.
            /// </summary>
            public static Byte ChipID;
            /// <summary>
            /// Register 0x01, right after ChipID at 0x00. These two are the only registers that
            /// GetObjectData stores.
            /// </summary>
            public static Byte RevisionID;
            /// <summary>
            /// Rate_X_LSB is 0x02 and Rate_X_MSB is 0x03. The Y pair takes 0x04 and 0x05 and the Z
            /// pair 0x06 and 0x07, each with the low byte first.
            /// </summary>
            public static Byte Rate_X_LSB;
            public static Byte Rate_X_MSB;
            public static Byte Rate_Y_LSB;
            public static Byte Rate_Y_MSB;
            public static Byte Rate_Z_LSB;
            public static Byte Rate_Z_MSB;
            /// <summary>
            /// Register 0x08. It is read as a whole byte through P_Temperature.
            /// </summary>
            public static Byte Rate_Temperature;
            /// <summary>
            /// INT_Status0 to INT_Status4 occupy 0x09 to 0x0D, and FIFO_Status follows at 0x0E.
            /// </summary>
            public static Byte INT_Status0;
            public static Byte INT_Status1;
            public static Byte INT_Status2;
            public static Byte INT_Status3;
            public static Byte INT_Status4;
            public static Byte FIFO_Status;
            /// <summary>
            /// DSP_Range (0x0F) and DSP_BW (0x10) are the sources that textboxUpdate decodes into
            /// range and bw.
            /// </summary>
            public static Byte DSP_Range;
            public static Byte DSP_BW;
            /// <summary>
            /// PMU_LPW_0 (0x11) feeds sleepdur through P_Sleep_Dur, and PMU_LPW_1 (0x12) feeds
            /// asleep through P_Auto_Sleep_Dur.
            /// </summary>
            public static Byte PMU_LPW_0;
            public static Byte PMU_LPW_1;
            /// <summary>
            /// DSP_HBW is 0x13 and BA_SoftReset is 0x14. BA_SoftReset is a full byte when read
            /// through P_Softreset.
            /// </summary>
            public static Byte DSP_HBW;
            public static Byte BA_SoftReset;
            /// <summary>
            /// INT_EN_0 and INT_EN_1 sit at 0x15 and 0x16, followed by INT_MAP_0 to INT_MAP_2 at
            /// 0x17 to 0x19.
            /// </summary>
            public static Byte INT_EN_0;
            public static Byte INT_EN_1;
            public static Byte INT_MAP_0;
            public static Byte INT_MAP_1;
            public static Byte INT_MAP_2;
            /// <summary>
            /// INT_0 to INT_5 take 0x1A to 0x1F, INT_6 is 0x20 and INT_RST_Latch is 0x21. The
            /// number in each INT_ name is therefore not an offset from one fixed base.
            /// </summary>
            public static Byte INT_0;
            public static Byte INT_1;
            public static Byte INT_2;
            public static Byte INT_3;
            public static Byte INT_4;
            public static Byte INT_5;
            public static Byte INT_6;
            public static Byte INT_RST_Latch;
            /// <summary>
            /// INT_7 to INT_17 run from 0x22 to 0x2C. INT_19 follows directly at 0x2D, and INT_22
            /// ends the run at 0x30.
            /// </summary>
            public static Byte INT_7;
            public static Byte INT_8;
            public static Byte INT_9;
            public static Byte INT_10;
            public static Byte INT_11;
            public static Byte INT_12;
            public static Byte INT_13;
            public static Byte INT_14;
            public static Byte INT_15;
            public static Byte INT_16;
            public static Byte INT_17;
            public static Byte INT_19;
            public static Byte INT_20;
            public static Byte INT_21;
            public static Byte INT_22;
            /// <summary>
            /// INT_OFF_0 is 0x31 and INT_OFF_1 is 0x32. Trim_NUM_CTRL, SPI3_WDT and EXT_MODE_LO
            /// follow at 0x33 to 0x35.
            /// </summary>
            public static Byte INT_OFF_0;
            public static Byte INT_OFF_1;
            public static Byte Trim_NUM_CTRL;
            public static Byte SPI3_WDT;
            public static Byte EXT_MODE_LO;
            /// <summary>
            /// INL_OFFSET_MSB (0x36) comes before the three per-axis bytes X, Y and Z at 0x37 to
            /// 0x39.
            /// </summary>
            public static Byte INL_OFFSET_MSB;
            public static Byte INL_OFFSET_X;
            public static Byte INL_OFFSET_Y;
            public static Byte INL_OFFSET_Z;
            /// <summary>
            /// Trim_GP0 (0x3A) and Trim_GP1 (0x3B) are whole-byte values, matching the 0xFF masks
            /// of P_GP0 and P_GP1.
            /// </summary>
            public static Byte Trim_GP0;
            public static Byte Trim_GP1;
            /// <summary>
            /// FPGA_REV is 0x3C. The FIFO registers follow at 0x3D to 0x3F, with FIFO_CFG_1 placed
            /// before FIFO_CFG_0.
            /// </summary>
            public static Byte FPGA_REV;
            public static Byte FIFO_CFG_1;
            public static Byte FIFO_CFG_0;
            public static Byte FIFO_DATA;
            /// <summary>
            /// Trim_BG_VRA_VRD at 0x40 begins the second half of the image, which runs through
            /// Trim_K_DCO (0x46) and Rate_DEC_Offset (0x47).
            /// </summary>
            public static Byte Trim_BG_VRA_VRD;
            public static Byte Trim_BG_VRA_TC;
            public static Byte Trim_IB;
            public static Byte Trim_ICO;
            public static Byte Trim_OSC;
            public static Byte Trim_I2C;
            public static Byte Trim_K_DCO;
            public static Byte Rate_DEC_Offset;
            /// <summary>
            /// X-axis block, 0x48 to 0x51, in this order: coarse offset low and high, fine gain,
            /// TCO, HVDAC, TCS, then the frequency-tune and quadrature-force pairs, each with the
            /// low byte first.
            /// </summary>
            public static Byte RateX_CoarseOffset_L;
            public static Byte RateX_CoarseOffset_H;
            public static Byte RateX_FineGain;
            public static Byte TCO_Trim_X;
            public static Byte HVDAC_Offset_X;
            public static Byte TCS_Trim_X;
            public static Byte Freq_TuneX_Lsb;
            public static Byte Freq_TuneX_Msb;
            public static Byte Quad_ForceX_Lsb;
            public static Byte Quad_ForceX_Msb;
            /// <summary>
            /// Y-axis block, 0x52 to 0x5B, in the same order as X. Its DAC offset field is
            /// VDAC_Offset_Y.
            /// </summary>
            public static Byte RateY_CoarseOffset_L;
            public static Byte RateY_CoarseOffset_H;
            public static Byte RateY_FineGain;
            public static Byte TCO_Trim_Y;
            public static Byte VDAC_Offset_Y;
            public static Byte TCS_Trim_Y;
            public static Byte Freq_TuneY_Lsb;
            public static Byte Freq_TuneY_Msb;
            public static Byte Quad_ForceY_Lsb;
            public static Byte Quad_ForceY_Msb;
            /// <summary>
            /// Z-axis block, 0x5C to 0x65. The frequency-tune high byte of this axis is named
            /// FreqTune_Z_Msb.
            /// </summary>
            public static Byte RateZ_CoarseOffset_L;
            public static Byte RateZ_CoarseOffset_H;
            public static Byte RateZ_FineGain;
            public static Byte TCO_Trim_Z;
            public static Byte HVDAC_Offset_Z;
            public static Byte TCS_Trim_Z;
            public static Byte Freq_TuneZ_Lsb;
            public static Byte FreqTune_Z_Msb;
            public static Byte Quad_ForceZ_Lsb;
            public static Byte Quad_ForceZ_Msb;
            /// <summary>
            /// Register 0x66. The field after it holds register 0x67.
            /// </summary>
            public static Byte Range_RateDrive_Amp;
            public static Byte Temp_Offset_EN;
            /// <summary>
            /// Registers 0x68 to 0x6E hold coarse shift, tune-gain trims, dither start and dither
            /// gain, with XY and Z in separate bytes.
            /// </summary>
            public static Byte Rate_Coarse_Shift;
            public static Byte Tune_Gain_Trim_XY;
            public static Byte Tune_Gain_Trim_Z;
            public static Byte Start_DITHER_XY;
            public static Byte Start_DITHER_Z;
            public static Byte DITHER_Gain_XY;
            public static Byte DITHER_Gain_Z;
            /// <summary>
            /// Drive trim registers 0x6F to 0x73: three offset bytes, then gain, then ADC.
            /// </summary>
            public static Byte Trim_Drv_Off0;
            public static Byte Trim_Drv_Off1;
            public static Byte Trim_Drv_Off2;
            public static Byte Trim_Drv_Gain;
            public static Byte Trim_Drv_ADC;
            /// <summary>
            /// Trim_0 is 0x74, TMC_ExtMode_HI is 0x75, and Trim_1 and Trim_2 are 0x76 and 0x77.
            /// </summary>
            public static Byte Trim_0;
            public static Byte TMC_ExtMode_HI;
            public static Byte Trim_1;
            public static Byte Trim_2;
            /// <summary>
            /// Registers 0x78 to 0x7A.
            /// </summary>
            public static Byte Drive_LUT_Select;
            public static Byte Drvie_ADC_Offset;
            public static Byte Trim_Drive_Amp;
            /// <summary>
            /// Unused is still a real slot at 0x7B. It is loaded, backed up and written back like
            /// every other register.
            /// </summary>
            public static Byte Unused;
            /// <summary>
            /// NUM_Remain_CNT (0x7C), Trim_CRC8 (0x7D), TMC_Control (0x7E) and SCAN_EN (0x7F) close
            /// the image. SCAN_EN is its last byte.
            /// </summary>
            public static Byte NUM_Remain_CNT;
            public static Byte Trim_CRC8;
            public static Byte TMC_Control;
            public static Byte SCAN_EN;
            /// <summary>
            /// From here on the fields have no slot in the 0x80-byte image. AssignRegisterValues,
            /// WriteRegisterToArray and InitializeEETempRegisterValues neither read nor write them,
            /// so they change only by direct assignment.
            /// </summary>
            public static Byte TST_out_addr_L;
            public static Byte TST_out_addr_H;
            public static Byte TST_Mod_PowerAddr_L;
            public static Byte TST_Mod_PowerAddr_H;
            public static Byte TST_Mod_Qrx_Addr;
            public static Byte TST_Mod_Qry_Addr;
            public static Byte TST_Mod_Qrz_Addr;
            public static Byte TST_Mod_Dac_Hv_Addr;
            public static Byte TST_Pdown_Addr;
            /// <summary>
            /// Readonly1 to Readonly9 are plain public static bytes. Nothing in this class prevents
            /// assigning them.
            /// </summary>
            public static Byte Readonly1;
            public static Byte Readonly2;
            public static Byte Readonly3;
            public static Byte TST_Drive_Coff_Addr_L;
            public static Byte TST_Drive_Coff_Addr_H;
            public static Byte TST_Dco_Ana_Addr;
            public static Byte TST_QuadX_Hv_Addr;
            public static Byte TST_QuadY_Hv_Addr;
            public static Byte TST_QuadZ_Hv_Addr;
            public static Byte TST_Amp_Pi_Addr;
            public static Byte TST_Adc_Dr_Addr;
            public static Byte TST_drv_State_Addr;
            public static Byte Readonly4;
            public static Byte Readonly5;
            public static Byte Readonly6;
            /// <summary>
            /// Quadrature coarse and fine fields in X, Y, Z order. Each fine value is split into an
            /// _L byte and an _H byte.
            /// </summary>
            public static Byte Quadx_coarse_Qn_Addr;
            public static Byte Quadx_coarse_Qp_Addr;
            public static Byte Quadx_Fine_Qn_addr_L;
            public static Byte Quadx_Fine_Qn_addr_H;
            public static Byte Quadx_Fine_Qp_addr_L;
            public static Byte Quadx_Fine_Qp_addr_H;
            public static Byte Quady_coarse_Qn_Addr;
            public static Byte Quady_coarse_Qp_Addr;
            public static Byte Quady_Fine_Qn_addr_L;
            public static Byte Quady_Fine_Qn_addr_H;
            public static Byte Quady_Fine_Qp_addr_L;
            public static Byte Quady_Fine_Qp_addr_H;
            public static Byte Quadz_coarse_Qn_Addr;
            public static Byte Quadz_coarse_Qp_Addr;
            public static Byte Quadz_Fine_Qn_addr_L;
            public static Byte Quadz_Fine_Qn_addr_H;
            public static Byte Quadz_Fine_Qp_addr_L;
            public static Byte Quadz_Fine_Qp_addr_H;
            /// <summary>
            /// Debug and test fields up to Pod_Ctrl_Addr_H. Like the fields above, they are outside
            /// the register image.
            /// </summary>
            public static Byte DSP_Ram_Dbg_addr_L;
            public static Byte DSP_Ram_Dbg_addr_H;
            public static Byte DSP_Ram_Rd_addr;
            public static Byte Ram_Bist_addr;
            public static Byte Tst_Dco_Msb_Addr;
            public static Byte Tst_Dco_Lsb_Addr;
            public static Byte Readonly7;
            public static Byte Test_Drive_ctrl_Addr;
            public static Byte Tmc_Ftp_Test_Addr;
            public static Byte Tmc_Dig_Mux_Int_Addr;
            public static Byte Tmc_Dig_Mux_Pd1_Addr;
            public static Byte Tmc_Ext_Mode_Hi_Addr;
            public static Byte Dac_AC_Tst_Addr;
            public static Byte Readonly8;
            public static Byte Readonly9;
            public static Byte Tst_Pod_Addr;
            public static Byte Rate_Xyz_Dbg_Addr_L;
            public static Byte Rate_Xyz_Dbg_Addr_H;
            public static Byte Rate_Dbg_Ctrl_Addr_L;
            public static Byte En_Freq_Tune_Addr;
            public static Byte Pod_Ctrl_Addr_L;
            public static Byte Pod_Ctrl_Addr_H;

            /// <summary>
            /// Describes one field inside an 8-bit register. BitPosition is the shift to the
            /// field's lowest bit, and BitMask covers the field in place. For example, position 1
            /// with mask 0x0E is a 3-bit field in bits 1 to 3.
            /// </summary>
            public struct S_ParamDesc
            {
                /// <summary>
                /// Shift count from bit 0 to the field's lowest bit. GetParamValue shifts right by
                /// it and SetParamValue shifts left by it.
                /// </summary>
                public byte BitPosition;
                /// <summary>
                /// Field bits in place within the byte. A mask of 0xFF with position 0 makes the
                /// descriptor cover the whole register.
                /// </summary>
                public byte BitMask;
            }
            /// <summary>
            /// These four hold decoded fields for display. They are filled by textboxUpdate from
            /// the static register mirror.
            /// </summary>
            public static byte range;
            /// <summary>
            /// bw holds the decoded bandwidth, asleep the auto-sleep duration from PMU_LPW_1, and
            /// sleepdur the sleep duration from PMU_LPW_0. All are shared across instances.
            /// </summary>
            public static byte bw;
            public static byte asleep;
            public static byte sleepdur;
        
            public byte hi;

                /// <summary>
                /// Field descriptors are instance members, unlike the register values. Each
                /// instance must run AssignBitDesc before calling GetParamValue or SetParamValue.
                /// Until then every mask is 0, so a read returns 0 and a write leaves the register
                /// unchanged.
                /// </summary>
                [NonSerialized()]
                public S_ParamDesc P_ChipID;
                [NonSerialized()]
                public S_ParamDesc P_RevisionID;
                [NonSerialized()]
                public S_ParamDesc P_New_dataX;
                /// <summary>
                /// Combined with P_RateX_MSB, this covers a rate spread over two registers.
                /// P_New_dataX shares its byte in bit 0.
                /// </summary>
                public S_ParamDesc P_RateX_LSB;
                public S_ParamDesc P_RateX_MSB;
                /// <summary>
                /// The Y and Z rate descriptors repeat the X layout: a new-data flag in bit 0, low
                /// bits 2 to 7, and a full-byte MSB.
                /// </summary>
                public S_ParamDesc P_New_dataY;
                public S_ParamDesc P_RateY_LSB;
                public S_ParamDesc P_RateY_MSB;
                public S_ParamDesc P_New_dataZ;
                public S_ParamDesc P_RateZ_LSB;
                public S_ParamDesc P_RateZ_MSB;
                /// <summary>
                /// Full byte, so GetParamValue returns the register value unchanged.
                /// </summary>
                public S_ParamDesc P_Temperature;
                /// <summary>
                /// These eight descriptors each hold one bit, from bit 0 for P_ConstInt to bit 7
                /// for P_Turn2Int. Their masks together cover 0xFF.
                /// </summary>
                public S_ParamDesc P_ConstInt;
                public S_ParamDesc P_HighInt;
                public S_ParamDesc P_AnyInt;
                public S_ParamDesc P_ShakeInt;
                public S_ParamDesc P_DtapInt;
                public S_ParamDesc P_StapInt;
                public S_ParamDesc P_Turn1Int;
                public S_ParamDesc P_Turn2Int;
                /// <summary>
                /// The first-axis and sign flags use bits 0 to 3. The fast-offset, auto-offset and
                /// data flags below them take bits 4 to 7 in the same byte layout.
                /// </summary>
                public S_ParamDesc P_Turn2_FirstXInt;
                public S_ParamDesc P_Turn2_FirstYInt;
                public S_ParamDesc P_Turn2_FirstZInt;
                public S_ParamDesc P_Turn2_SignInt;
                public S_ParamDesc P_FastOffset_ActiveInt;
                public S_ParamDesc P_FastOffset_Int;
                public S_ParamDesc P_AutoOffset_Int;
                public S_ParamDesc P_DataInt;
                /// <summary>
                /// The Any flags take bits 0 to 3 and the Tap flags bits 4 to 7. High with Const,
                /// and Shake with Turn1, repeat this split.
                /// </summary>
                public S_ParamDesc P_Any_FirstXInt;
                public S_ParamDesc P_Any_FirstYInt;
                public S_ParamDesc P_Any_FirstZInt;
                public S_ParamDesc P_Any_Sign;
                public S_ParamDesc P_Tap_FirstXInt;
                public S_ParamDesc P_Tap_FirstYInt;
                public S_ParamDesc P_Tap_FirstZInt;
                public S_ParamDesc P_Tap_Sign;
                public S_ParamDesc P_High_FirstXInt;
                public S_ParamDesc P_High_FirstYInt;
                public S_ParamDesc P_High_FirstZInt;
                public S_ParamDesc P_High_SignInt;
                public S_ParamDesc P_Const_FirstXInt;
                public S_ParamDesc P_Const_FirstYInt;
                public S_ParamDesc P_Const_FirstZInt;
                public S_ParamDesc P_Const_SignInt;
                public S_ParamDesc P_Shake_FirstXInt;
                public S_ParamDesc P_Shake_FirstYInt;
                public S_ParamDesc P_Shake_FirstZInt;
                public S_ParamDesc P_Shake_SignInt;
                public S_ParamDesc P_Turn1_FirstXInt;
                public S_ParamDesc P_Turn1_FirstYInt;
                public S_ParamDesc P_Turn1_FirstZInt;
                public S_ParamDesc P_Turn1_SignInt;
                public S_ParamDesc P_FifoOut;
                /// <summary>
                /// P_Range is three bits wide and P_Bandwidth four. P_BandwidthMSB is bit 3 on its
                /// own, the top bit of the bandwidth field.
                /// </summary>
                public S_ParamDesc P_Range;
                public S_ParamDesc P_Bandwidth;
                public S_ParamDesc P_BandwidthMSB;
                /// <summary>
                /// Power-mode fields. P_Suspend and P_Lowpower_En_PMU_LOW describe the same bit 7,
                /// so which register they are applied to is what separates them.
                /// </summary>
                public S_ParamDesc P_Sleep_Dur;
                public S_ParamDesc P_Deep_Suspend;
                public S_ParamDesc P_Lowpower_En_PMU_LPW;
                public S_ParamDesc P_Suspend;
                public S_ParamDesc P_Auto_Sleep_Dur;
                public S_ParamDesc P_LowPower_Mode;
                public S_ParamDesc P_Lowpower_En_PMU_LOW;
                public S_ParamDesc P_Shadow_Dis;
                public S_ParamDesc P_DataHigh_BW;
                /// <summary>
                /// Full byte, so a value set through this descriptor replaces the whole register.
                /// </summary>
                public S_ParamDesc P_Softreset;
                /// <summary>
                /// The single-bit enable, map and unfiltered-data descriptors from here on get
                /// their bits in the chained assignments of AssignBitDesc. Those chains group
                /// fields by bit number, not by feature.
                /// </summary>
                public S_ParamDesc P_Shake_En;
                public S_ParamDesc P_Any_En;
                public S_ParamDesc P_Const_En;
                public S_ParamDesc P_High_En;
                public S_ParamDesc P_Dtap_En;
                public S_ParamDesc P_Stap_En;
                public S_ParamDesc P_Turn2_En;
                public S_ParamDesc P_Turn1_En;
                public S_ParamDesc P_AutoOffset_En;
                public S_ParamDesc P_SlowOffset_En;
                public S_ParamDesc P_Data_En;
                public S_ParamDesc P_Int1_Shake;
                public S_ParamDesc P_Int1_Any;
                public S_ParamDesc P_Int1_Const;
                public S_ParamDesc P_Int1_High;
                public S_ParamDesc P_Int1_Dtap;
                public S_ParamDesc P_Int1_Stap;
                public S_ParamDesc P_Int1_Turn2;
                public S_ParamDesc P_Int1_Turn1;
                public S_ParamDesc P_Int1_data;
                public S_ParamDesc P_Int1_FastOffset;
                public S_ParamDesc P_Int1_SlowOffset;
                public S_ParamDesc P_Int1_AutoOffset;
                public S_ParamDesc P_Int2_AutoOffset;
                public S_ParamDesc P_Int2_SlowOffset;
                public S_ParamDesc P_Int2_FastOffset;
                public S_ParamDesc P_Int2_data;
                public S_ParamDesc P_Int2_Shake;
                public S_ParamDesc P_Int2_Any;
                public S_ParamDesc P_Int2_Const;
                public S_ParamDesc P_Int2_High;
                public S_ParamDesc P_Int2_Dtap;
                public S_ParamDesc P_Int2_Stap;
                public S_ParamDesc P_Int2_Turn2;
                public S_ParamDesc P_Int2_Turn1;
                public S_ParamDesc P_Shake_UnflitData;
                public S_ParamDesc P_Any_UnflitData;
                public S_ParamDesc P_Const_UnflitData;
                public S_ParamDesc P_High_UnflitData;
                public S_ParamDesc P_Double_UnflitData;
                public S_ParamDesc P_SlowOffset_Unflit;
                public S_ParamDesc P_Turn2_UnflitData;
                public S_ParamDesc P_Turn1_UnflitData;
                /// <summary>
                /// The threshold, duration and angle descriptors below are several bits wide.
                /// AssignBitDesc sets the width of each.
                /// </summary>
                public S_ParamDesc P_Any_Th;
                public S_ParamDesc P_FastOffset_Unflit;
                public S_ParamDesc P_Any_EnX;
                public S_ParamDesc P_Any_EnY;
                public S_ParamDesc P_Any_EnZ;
                public S_ParamDesc P_Any_DurSample;
                public S_ParamDesc P_Awake_Dur;
                public S_ParamDesc P_Turn1_Angle;
                public S_ParamDesc P_Turn1_Th;
                public S_ParamDesc P_Turn1_Quit_Th;
                public S_ParamDesc P_Turn1_EnX;
                public S_ParamDesc P_Turn1_EnY;
                public S_ParamDesc P_Turn1_EnZ;
                public S_ParamDesc P_Turn1_AngleRange;
                public S_ParamDesc P_Turn1_QuitTime;
                public S_ParamDesc P_Turn2_Th;
                public S_ParamDesc P_Turn2_EnX;
                public S_ParamDesc P_Turn2_EnY;
                public S_ParamDesc P_Turn2_EnZ;
                public S_ParamDesc P_Turn2_Angle;
                /// <summary>
                /// P_Latch_Int covers the low four bits. P_OffsetReset is bit 6 and P_Reset_Int is
                /// bit 7.
                /// </summary>
                public S_ParamDesc P_Latch_Int;
                public S_ParamDesc P_OffsetReset;
                public S_ParamDesc P_Reset_Int;
                /// <summary>
                /// Each axis has an enable bit 0, a threshold in bits 1 to 5, a hysteresis in bits
                /// 6 and 7 and a full-byte duration. All three axes get identical values.
                /// </summary>
                public S_ParamDesc P_High_EnX;
                public S_ParamDesc P_High_ThX;
                public S_ParamDesc P_High_HyX;
                public S_ParamDesc P_HighDur_X;
                public S_ParamDesc P_High_EnY;
                public S_ParamDesc P_High_ThY;
                public S_ParamDesc P_High_HyY;
                public S_ParamDesc P_HighDur_Y;
                public S_ParamDesc P_High_EnZ;
                public S_ParamDesc P_High_ThZ;
                public S_ParamDesc P_High_HyZ;
                public S_ParamDesc P_HighDur_Z;
                public S_ParamDesc P_Const_Th;
                public S_ParamDesc P_Const_Dur;
                public S_ParamDesc P_Const_EnX;
                public S_ParamDesc P_Const_EnY;
                public S_ParamDesc P_Const_EnZ;
                public S_ParamDesc P_Const_Range;
                /// <summary>
                /// The tap and shake thresholds, durations and quit times pair up into
                /// complementary masks. For example, P_Tap_Th bits 0 to 5 and P_Tap_Dur bits 6 and
                /// 7 together fill a byte.
                /// </summary>
                public S_ParamDesc P_Tap_Th;
                public S_ParamDesc P_Tap_Dur;
                public S_ParamDesc P_Tap_Quit;
                public S_ParamDesc P_Tap_Shock_Ignore;
                public S_ParamDesc P_Tap_EnX;
                public S_ParamDesc P_Tap_EnY;
                public S_ParamDesc P_Tap_EnZ;
                public S_ParamDesc P_Tap_Shock;
                public S_ParamDesc P_High_Time;
                public S_ParamDesc P_En_HighAxis;
                public S_ParamDesc P_Shake_th;
                public S_ParamDesc P_Shake_Shock;
                public S_ParamDesc P_Shake_th2;
                public S_ParamDesc P_Shake_Dur;
                public S_ParamDesc P_Shake_EnX;
                public S_ParamDesc P_Shake_EnY;
                public S_ParamDesc P_Shake_EnZ;
                public S_ParamDesc P_Shake_Quit;
                public S_ParamDesc P_Shake_BelowTh;
                public S_ParamDesc P_SlowOffset_EnX;
                public S_ParamDesc P_SlowOffset_EnY;
                public S_ParamDesc P_SlowOffset_EnZ;
                public S_ParamDesc P_SlowOffset_Dur;
                public S_ParamDesc P_SlowOffset_Th;
                public S_ParamDesc P_FastOffset_EnX;
                public S_ParamDesc P_FastOffset_EnY;
                public S_ParamDesc P_FastOffset_EnZ;
                public S_ParamDesc P_FastOffset_En;
                public S_ParamDesc P_FastOffset_WordLength;
                public S_ParamDesc P_AutoOffset_WordLength;
                /// <summary>
                /// The NVM control bits 0 to 3 and P_NVM_Remain in bits 4 to 7 together fill one
                /// byte layout.
                /// </summary>
                public S_ParamDesc P_NVM_ProgMode;
                public S_ParamDesc P_NVM_Progtrig;
                public S_ParamDesc P_NVM_Rdy;
                public S_ParamDesc P_NVM_Load;
                public S_ParamDesc P_NVM_Remain;
                public S_ParamDesc P_SPI_3;
                public S_ParamDesc P_I2CWDT_SEL;
                public S_ParamDesc P_I2CWDT_EN;
                /// <summary>
                /// The Low and High sets of magic number, map, page and mode descriptors have the
                /// same bit layout: a 5-bit number, then bits 5, 6 and 7.
                /// </summary>
                public S_ParamDesc P_Magic_NumberLow;
                public S_ParamDesc P_Map2_UpperLow;
                public S_ParamDesc P_Ext_PageLow;
                public S_ParamDesc P_Ext_ModeLow;
                /// <summary>
                /// Three two-bit fields in bits 1 to 2, 3 to 4 and 5 to 6, for Z, Y and X in that
                /// order.
                /// </summary>
                public S_ParamDesc P_Offset_ZHigh;
                public S_ParamDesc P_Offset_YHigh;
                public S_ParamDesc P_Offset_XHigh;
                public S_ParamDesc P_Offset_XLow;
                public S_ParamDesc P_Offset_YLow;
                public S_ParamDesc P_Offset_ZLow;
                public S_ParamDesc P_GP0;
                public S_ParamDesc P_GP1;
                public S_ParamDesc P_Trim_VRD;
                public S_ParamDesc P_Trim_VRA_Low;
                public S_ParamDesc P_Trim_VRA_High;
                public S_ParamDesc P_Trim_TC;
                public S_ParamDesc P_LogBit_VM;
                public S_ParamDesc P_LogBit_EM;
                public S_ParamDesc P_ADTrim_IB;
                public S_ParamDesc P_Variant;
                public S_ParamDesc P_Drive_Strength;
                public S_ParamDesc P_FastOsc_Cal;
                public S_ParamDesc P_SlowOsc_Cal;
                public S_ParamDesc P_I2CDelay_Cal;
                public S_ParamDesc P_I2CDelay_ByPass;
                public S_ParamDesc P_I2CAddr_LSB;
                public S_ParamDesc P_BAA_Mode;
                public S_ParamDesc P_ADC_Corr;
                public S_ParamDesc P_DEC_Offset;
                /// <summary>
                /// Each axis has matching Low and High descriptors for coarse offset, fine gain,
                /// frequency tune and quadrature force. The Low ones are full bytes and the High
                /// ones are narrower.
                /// </summary>
                public S_ParamDesc P_RateX_CourseOffsetLow;
                public S_ParamDesc P_RateX_CourseOffsetHigh;
                public S_ParamDesc P_RateX_FineGainLow;
                public S_ParamDesc P_RateX_FineGainHigh;
                public S_ParamDesc P_TCO_TrimX;
                public S_ParamDesc P_HVDAC_OffsetX;
                public S_ParamDesc P_EN_QuadREGX;
                public S_ParamDesc P_TCS_TrimX;
                public S_ParamDesc P_Quad_GainX;
                public S_ParamDesc P_Freq_TuneXLow;
                public S_ParamDesc P_Freq_TuneXHigh;
                public S_ParamDesc P_Quad_ForceXLow;
                public S_ParamDesc P_Quad_ForceXHigh;
                public S_ParamDesc P_RateY_CourseOffsetLow;
                public S_ParamDesc P_RateY_CourseOffsetHigh;
                public S_ParamDesc P_RateY_FineGainLow;
                public S_ParamDesc P_RateY_FineGainHigh;
                public S_ParamDesc P_TCO_TrimY;
                public S_ParamDesc P_HVDAC_OffsetY;
                public S_ParamDesc P_EN_QuadREGY;
                public S_ParamDesc P_TCS_TrimY;
                public S_ParamDesc P_Quad_GainY;
                public S_ParamDesc P_Freq_TuneYLow;
                public S_ParamDesc P_Freq_TuneYHigh;
                public S_ParamDesc P_Quad_ForceYLow;
                public S_ParamDesc P_Quad_ForceYHigh;
                public S_ParamDesc P_RateZ_CourseOffsetLow;
                public S_ParamDesc P_RateZ_CourseOffsetHigh;
                public S_ParamDesc P_RateZ_FineGainLow;
                public S_ParamDesc P_RateZ_FineGainHigh;
                public S_ParamDesc P_TCO_TrimZ;
                public S_ParamDesc P_HVDAC_OffsetZ;
                public S_ParamDesc P_EN_QuadREGZ;
                public S_ParamDesc P_TCS_TrimZ;
                public S_ParamDesc P_Quad_GainZ;
                public S_ParamDesc P_Freq_TuneZLow;
                public S_ParamDesc P_Freq_TuneZHigh;
                public S_ParamDesc P_Quad_ForceZLow;
                public S_ParamDesc P_Quad_ForceZHigh;
                public S_ParamDesc P_Range_Rate;
                public S_ParamDesc P_Drive_Amp;
                public S_ParamDesc P_Temp_Offset;
                public S_ParamDesc P_EN_Corr;
                public S_ParamDesc P_Select_QuadReg;
                public S_ParamDesc P_Rate_CoarseShiftX;
                public S_ParamDesc P_Rate_CoarseShiftY;
                public S_ParamDesc P_Rate_CoarseShiftZ;
                /// <summary>
                /// Each P_FFB_ descriptor is bits 6 and 7 of its byte, while the P_FFB_Sign
                /// descriptors are bits 4, 5 and 6.
                /// </summary>
                public S_ParamDesc P_FFB_X;
                public S_ParamDesc P_TuneGain_TrimX;
                public S_ParamDesc P_TuneGain_TrimY;
                public S_ParamDesc P_FFB_Y;
                public S_ParamDesc P_TuneGain_TrimZ;
                public S_ParamDesc P_FreqControl_ON;
                public S_ParamDesc P_FFB_Z;
                public S_ParamDesc P_Start_DitherX;
                public S_ParamDesc P_Start_DitherY;
                public S_ParamDesc P_Start_DitherZ;
                public S_ParamDesc P_Offset_SignX;
                public S_ParamDesc P_Offset_SignY;
                public S_ParamDesc P_Offset_SignZ;
                public S_ParamDesc P_Dither_GainX;
                public S_ParamDesc P_Dither_GainY;
                public S_ParamDesc P_Dither_GainZ;
                public S_ParamDesc P_FFB_SignX;
                public S_ParamDesc P_FFB_SignY;
                public S_ParamDesc P_FFB_SignZ;
                /// <summary>
                /// Drive offset parts: high nibbles, full low bytes and extra single bits named
                /// with 12, each a separate descriptor.
                /// </summary>
                public S_ParamDesc P_DriveOffset_NHigh;
                public S_ParamDesc P_DriveOffset_PHigh;
                public S_ParamDesc P_DriveOffset_NLow;
                public S_ParamDesc P_DriveOffset_PLow;
                public S_ParamDesc P_DriveOffset_NHigh12;
                public S_ParamDesc P_DriveOffset_PHigh12;
                public S_ParamDesc P_Drive_Range;
                public S_ParamDesc P_DriveGain_Trim;
                public S_ParamDesc P_ADCReference_Trim;
                public S_ParamDesc P_ADCDither_Trim;
                public S_ParamDesc P_NVM_Erase;
                public S_ParamDesc P_NVM_ReadyFlag;
                public S_ParamDesc P_TMS;
                public S_ParamDesc P_Magic_NumberHigh;
                public S_ParamDesc P_Map2_UpperHigh;
                public S_ParamDesc P_Ext_PageHigh;
                public S_ParamDesc P_Ext_ModeHigh;
                public S_ParamDesc P_NVM_StartAddr;
                public S_ParamDesc P_Slow_Command;
                public S_ParamDesc P_Fast_Command;
                public S_ParamDesc P_BypassNVM_Rem;
                public S_ParamDesc P_NVM_StopAddr;
                public S_ParamDesc P_CRC8;
                public S_ParamDesc P_Scan_En;
                /// <summary>
                /// Each axis offset is described in three pieces. The MSB is a full byte, and the
                /// two LSB parts take bits in separate places.
                /// </summary>
                public S_ParamDesc P_OffsetX_LSB;
                public S_ParamDesc P_OffsetX_LSB1;
                public S_ParamDesc P_OffsetX_MSB;
                public S_ParamDesc P_OffsetY_LSB;
                public S_ParamDesc P_OffsetY_LSB1;
                public S_ParamDesc P_OffsetY_MSB;
                public S_ParamDesc P_OffsetZ_LSB;
                public S_ParamDesc P_OffsetZ_LSB1;
                public S_ParamDesc P_OffsetZ_MSB;
                public S_ParamDesc P_LatchStatus;
                /// <summary>
                /// FIFO descriptors. The lower-case p_ names are set in AssignBitDesc the same way
                /// as the P_ ones.
                /// </summary>
                public S_ParamDesc P_Fifomode;
                public S_ParamDesc P_FifoWMLevel;
                public S_ParamDesc P_FifoInt1;
                public S_ParamDesc P_FifoInt2;
                public S_ParamDesc p_Fifotrgsrc;
                public S_ParamDesc p_Fifotrgact;
                public S_ParamDesc p_FifoWMEn;
                public S_ParamDesc p_FifoDatSel;
                public S_ParamDesc p_FifoTag;
                public S_ParamDesc p_Fifooverrun;
                public S_ParamDesc p_fifoframecnt;
                public S_ParamDesc p_fifoenable;

            /// <summary>
            /// Backup copy of registers 0x00 to 0x7F. It is filled by
            /// InitializeEETempRegisterValues. Like the live values, it is static and shared by all
            /// instances.
            /// </summary>
            public static byte Temp_ChipID;
            /// <summary>
            /// Backup of register 0x01. Like Temp_ChipID, it changes only when
            /// InitializeEETempRegisterValues runs.
            /// </summary>
            public static byte Temp_RevisionID;
            public static Byte Temp_Rate_X_LSB;
            public static Byte Temp_Rate_X_MSB;
            public static Byte Temp_Rate_Y_LSB;
            public static Byte Temp_Rate_Y_MSB;
            public static Byte Temp_Rate_Z_LSB;
            public static Byte Temp_Rate_Z_MSB;
            public static Byte Temp_Rate_Temperature;
            /// <summary>
            /// The Temp_ fields keep the same declaration order as the live fields, so each address
            /// lines up with the matching live name.
            /// </summary>
            public static Byte Temp_INT_Status0;
            public static Byte Temp_INT_Status1;
            public static Byte Temp_INT_Status2;
            public static Byte Temp_INT_Status3;
            public static Byte Temp_INT_Status4;
            public static Byte Temp_FIFO_Status;
            public static Byte Temp_DSP_Range;
            public static Byte Temp_DSP_BW;
            public static Byte Temp_PMU_LPW_0;
            public static Byte Temp_PMU_LPW_1;
            public static Byte Temp_DSP_HBW;
            public static Byte Temp_BA_SoftReset;
            /// <summary>
            /// Backups for 0x15 to 0x30. Temp_INT_19 takes the 0x2D copy, just as INT_19 holds 0x2D
            /// live.
            /// </summary>
            public static Byte Temp_INT_EN_0;
            public static Byte Temp_INT_EN_1;
            public static Byte Temp_INT_MAP_0;
            public static Byte Temp_INT_MAP_1;
            public static Byte Temp_INT_MAP_2;
            public static Byte Temp_INT_0;
            public static Byte Temp_INT_1;
            public static Byte Temp_INT_2;
            public static Byte Temp_INT_3;
            public static Byte Temp_INT_4;
            public static Byte Temp_INT_5;
            public static Byte Temp_INT_6;
            public static Byte Temp_INT_RST_Latch;
            public static Byte Temp_INT_7;
            public static Byte Temp_INT_8;
            public static Byte Temp_INT_9;
            public static Byte Temp_INT_10;
            public static Byte Temp_INT_11;
            public static Byte Temp_INT_12;
            public static Byte Temp_INT_13;
            public static Byte Temp_INT_14;
            public static Byte Temp_INT_15;
            public static Byte Temp_INT_16;
            public static Byte Temp_INT_17;
            public static Byte Temp_INT_19;
            public static Byte Temp_INT_20;
            public static Byte Temp_INT_21;
            public static Byte Temp_INT_22;
            public static Byte Temp_INT_OFF_0;
            public static Byte Temp_INT_OFF_1;
            public static Byte Temp_Trim_NUM_CTRL;
            public static Byte Temp_SPI3_WDT;
            public static Byte Temp_EXT_MODE_LO;
            public static Byte Temp_INL_OFFSET_MSB;
            public static Byte Temp_INL_OFFSET_X;
            public static Byte Temp_INL_OFFSET_Y;
            public static Byte Temp_INL_OFFSET_Z;
            public static Byte Temp_Trim_GP0;
            public static Byte Temp_Trim_GP1;
            public static Byte Temp_FPGA_REV;
            public static Byte Temp_FIFO_CFG_1;
            public static Byte Temp_FIFO_CFG_0;
            public static Byte Temp_FIFO_DATA;
            /// <summary>
            /// Backups for 0x40 to 0x47. They are filled together with all the other addresses, not
            /// as a separate trim set.
            /// </summary>
            public static Byte Temp_Trim_BG_VRA_VRD;
            public static Byte Temp_Trim_BG_VRA_TC;
            public static Byte Temp_Trim_IB;
            public static Byte Temp_Trim_ICO;
            public static Byte Temp_Trim_OSC;
            public static Byte Temp_Trim_I2C;
            public static Byte Temp_Trim_K_DCO;
            public static Byte Temp_Rate_DEC_Offset;
            /// <summary>
            /// Backups of the X-axis block 0x48 to 0x51. The Y and Z blocks follow in the same
            /// order.
            /// </summary>
            public static Byte Temp_RateX_CoarseOffset_L;
            public static Byte Temp_RateX_CoarseOffset_H;
            public static Byte Temp_RateX_FineGain;
            public static Byte Temp_TCO_Trim_X;
            public static Byte Temp_HVDAC_Offset_X;
            public static Byte Temp_TCS_Trim_X;
            public static Byte Temp_Freq_TuneX_Lsb;
            public static Byte Temp_Freq_TuneX_Msb;
            public static Byte Temp_Quad_ForceX_Lsb;
            public static Byte Temp_Quad_ForceX_Msb;
            public static Byte Temp_RateY_CoarseOffset_L;
            public static Byte Temp_RateY_CoarseOffset_H;
            public static Byte Temp_RateY_FineGain;
            public static Byte Temp_TCO_Trim_Y;
            /// <summary>
            /// Backup of 0x56. It keeps the VDAC name used by the live Y field.
            /// </summary>
            public static Byte Temp_VDAC_Offset_Y;
            public static Byte Temp_TCS_Trim_Y;
            public static Byte Temp_Freq_TuneY_Lsb;
            public static Byte Temp_Freq_TuneY_Msb;
            public static Byte Temp_Quad_ForceY_Lsb;
            public static Byte Temp_Quad_ForceY_Msb;
            public static Byte Temp_RateZ_CoarseOffset_L;
            public static Byte Temp_RateZ_CoarseOffset_H;
            public static Byte Temp_RateZ_FineGain;
            public static Byte Temp_TCO_Trim_Z;
            public static Byte Temp_HVDAC_Offset_Z;
            public static Byte Temp_TCS_Trim_Z;
            public static Byte Temp_Freq_TuneZ_Lsb;
            /// <summary>
            /// Backup of 0x63. It keeps the FreqTune_Z_Msb spelling of the live field.
            /// </summary>
            public static Byte Temp_FreqTune_Z_Msb;
            public static Byte Temp_Quad_ForceZ_Lsb;
            public static Byte Temp_Quad_ForceZ_Msb;
            public static Byte Temp_Range_RateDrive_Amp;
            /// <summary>
            /// The name differs from the pattern because Temp_Offset_EN is already the live value
            /// of register 0x67. This field is its backup copy.
            /// </summary>
            public static byte Temp1_Offset_EN;
            /// <summary>
            /// Backups of 0x68 to 0x7F, the last run that InitializeEETempRegisterValues fills.
            /// </summary>
            public static byte Temp_Rate_Coarse_Shift;
            public static byte Temp_Tune_Gain_Trim_XY;
            public static byte Temp_Tune_Gain_Trim_Z;
            public static byte Temp_Start_DITHER_XY;
            public static byte Temp_Start_DITHER_Z;
            public static byte Temp_DITHER_Gain_XY;
            public static byte Temp_DITHER_Gain_Z;
            public static byte Temp_Trim_Drv_Off0;
            public static byte Temp_Trim_Drv_Off1;
            public static byte Temp_Trim_Drv_Off2;
            public static byte Temp_Trim_Drv_Gain;
            public static byte Temp_Trim_Drv_ADC;
            public static byte Temp_Trim_0;
            public static byte Temp_TMC_ExtMode_HI;
            public static byte Temp_Trim_1;
            public static byte Temp_Trim_2;
            public static byte Temp_Drive_LUT_Select;
            public static byte Temp_Drvie_ADC_Offset;
            public static byte Temp_Trim_Drive_Amp;
            /// <summary>
            /// Backup of slot 0x7B. It is copied like any other register.
            /// </summary>
            public static byte Temp_Unused;
            public static byte Temp_NUM_Remain_CNT;
            public static byte Temp_Trim_CRC8;
            public static byte Temp_TMC_Control;
            public static byte Temp_SCAN_EN;
            public static byte Temp_Tst_Out_Addr_L;
            public static byte Temp_Tst_Out_Addr_H;
            public static byte Temp_Tst_Mod_Power_Addr_L;
            public static byte Temp_Tst_Mod_Power_Addr_H;
            public static byte Temp_Tst_Mod_Qrx_Addr;
            public static byte Temp_Tst_Mod_Qry_Addr;
            public static byte Temp_Tst_Mod_Qrz_Addr;
            public static byte Temp_Tst_Mod_Dac_Hv_Addr;
            public static byte Temp_Tst_Pdown_Addr;
            public static byte Temp_Readonly1;
            public static byte Temp_Readonly2;
            public static byte Temp_Readonly3;
            public static byte Temp_Tst_Drive_Coff_Addr_L;
            public static byte Temp_Tst_Drive_Coff_Addr_H;
            public static byte Temp_Tst_Dco_Ana_Addr;
            public static byte Temp_Tst_QuadX_Hv_Addr;
            public static byte Temp_Tst_QuadY_Hv_Addr;
            public static byte Temp_Tst_QuadZ_Hv_Addr;
            public static byte Temp_Tst_Amp_Pi_Addr;
            public static byte Temp_Tst_Adc_Dr_Addr;
            public static byte Temp_Tst_Drv_State_Addr;
            public static byte Temp_Readonly4;
            public static byte Temp_Readonly5;
            public static byte Temp_Readonly6;
            public static byte Temp_Quadx_Coarse_Qn_Addr;
            public static byte Temp_Quadx_Coarse_Qp_Addr;
            public static byte Temp_Quadx_Fine_Qn_Addr_L;
            public static byte Temp_Quadx_Fine_Qn_Addr_H;
            public static byte Temp_Quadx_Fine_Qp_Addr_L;
            public static byte Temp_Quadx_Fine_Qp_Addr_H;
            public static byte Temp_Quady_Coarse_Qn_Addr;
            public static byte Temp_Quady_Coarse_Qp_Addr;
            public static byte Temp_Quady_Fine_Qn_Addr_L;
            public static byte Temp_Quady_Fine_Qn_Addr_H;
            public static byte Temp_Quady_Fine_Qp_Addr_L;
            public static byte Temp_Quady_Fine_Qp_Addr_H;
            public static byte Temp_Quadz_Coarse_Qn_Addr;
            public static byte Temp_Quadz_Coarse_Qp_Addr;
            public static byte Temp_Quadz_Fine_Qn_Addr_L;
            public static byte Temp_Quadz_Fine_Qn_Addr_H;
            public static byte Temp_Quadz_Fine_Qp_Addr_L;
            public static byte Temp_Quadz_Fine_Qp_Addr_H;
            public static byte Temp_DsP_Ram_Dgb_Addr_L;
            public static byte Temp_DsP_Ram_Dgb_Addr_H;
            public static byte Temp_DsP_Ram_Rd_Addr;
            public static byte Temp_Ram_bist_Addr;
            public static byte Temp_Tst_Dco_Msb_Addr;
            public static byte Temp_Tst_Dco_Lsb_Addr;
            public static byte Temp_Readonly7;
            public static byte Temp_Tst_Drive_ctrl_Addr;
            public static byte Temp_Tmc_Ftp_Test_Addr;
            public static byte Temp_Tmc_Dig_Mux_Int_Addr;
            public static byte Temp_Tmc_Dig_Mux_Pd1_Addr;
            public static byte Temp_Tmc_Ext_Mode_Hi_Addr;
            public static byte Temp_Dac_Ac_Tst_Addr;
            public static byte Temp_Readonly8;
            public static byte Temp_Readonly9;
            public static byte Temp_Tst_Pod_addr;
            public static byte Temp_Rate_XYZ_Dbg_Addr_L;
            public static byte Temp_Rate_XYZ_Dbg_Addr_H;
            public static byte Temp_Rate_Dbg_Ctrl_Add_L;
            public static byte Temp_En_FReq_Tune_Addr;
            public static byte Temp_Pod_Ctrl_Addr_L;
            public static byte Temp_Pod_Ctrl_Addr_H;

            public static bool bFlagImage;
            public static bool bFlagWrite;
        
        //----------------------------------------------------------------------
        public cREGVal_BMG160()
            {
                
            }

        //----------------------------------------------------------------------
        public void AssignBitDesc()
            {
                // Writes every descriptor of this instance and can be called again without harm,
                // since each call stores the same constants. A new instance needs its own call
                // even though the register bytes it reads are shared. P_LatchStatus is bit 4 on
                // its own.
                P_LatchStatus.BitPosition = 4;
                P_LatchStatus.BitMask = 0x10;

                // The offset LSB fields below are partial fields. Each axis combines bits from
                // more than one register, so changing one descriptor does not change the others of
                // the same axis.
                P_OffsetX_LSB.BitPosition = 2;
                P_OffsetX_LSB.BitMask = 0x0c;
                // Example with a register of 0xCE: P_OffsetX_LSB reads (0xCE & 0x0C) >> 2 = 3, and
                // P_OffsetX_LSB1 reads (0xCE & 0xC0) >> 6 = 3.
                P_OffsetX_LSB1.BitPosition = 6;
                P_OffsetX_LSB1.BitMask = 0xc0;
                P_OffsetX_MSB.BitPosition = 0;
                P_OffsetX_MSB.BitMask = 0xff;

                // Example with a register of 0x2A: P_OffsetY_LSB reads (0x2A & 0x02) >> 1 = 1, and
                // P_OffsetY_LSB1 reads (0x2A & 0x38) >> 3 = 5.
                P_OffsetY_LSB.BitPosition = 1;
                P_OffsetY_LSB.BitMask = 0x02;
                P_OffsetY_LSB1.BitPosition = 3;
                P_OffsetY_LSB1.BitMask = 0x38;
                P_OffsetY_MSB.BitPosition = 0;
                P_OffsetY_MSB.BitMask = 0xff;

                // Example with a register of 0x05: P_OffsetZ_LSB reads 1 and P_OffsetZ_LSB1 reads
                // 5. Both start at bit 0.
                P_OffsetZ_LSB.BitPosition = 0;
                P_OffsetZ_LSB.BitMask = 0x01;
                P_OffsetZ_LSB1.BitPosition = 0;
                P_OffsetZ_LSB1.BitMask = 0x07;
                P_OffsetZ_MSB.BitPosition = 0;
                P_OffsetZ_MSB.BitMask = 0xff;

                // Whole-byte descriptors for the two identity registers.
                P_ChipID.BitPosition = 0;
                P_ChipID.BitMask = 0xff;

                P_RevisionID.BitPosition = 0;
                P_RevisionID.BitMask = 0xff;

                P_New_dataX.BitPosition = 0;
                P_New_dataX.BitMask = 0x01;
                // Example with Rate_X_LSB = 0xC4: P_RateX_LSB gives (0xC4 & 0xFC) >> 2 = 0x31 =
                // 49, and P_New_dataX gives 0xC4 & 0x01 = 0.
                P_RateX_LSB.BitPosition = 2;
                P_RateX_LSB.BitMask = 0xfc;
                P_RateX_MSB.BitPosition = 0;
                P_RateX_MSB.BitMask = 0xff;

                P_New_dataY.BitPosition = 0;
                P_New_dataY.BitMask = 0x01;
                P_RateY_LSB.BitPosition = 2;
                P_RateY_LSB.BitMask = 0xfc;
                P_RateY_MSB.BitPosition = 0;
                P_RateY_MSB.BitMask = 0xff;

                P_New_dataZ.BitPosition = 0;
                P_New_dataZ.BitMask = 0x01;
                P_RateZ_LSB.BitPosition = 2;
                P_RateZ_LSB.BitMask = 0xfc;
                P_RateZ_MSB.BitPosition = 0;
                P_RateZ_MSB.BitMask = 0xff;

                // Whole byte, so the temperature register is returned as stored.
                P_Temperature.BitPosition = 0;
                P_Temperature.BitMask = 0xff;

                // Example with a status byte of 0x26: ConstInt 0, HighInt 1, AnyInt 1, ShakeInt 0,
                // DtapInt 0, StapInt 1, and bits 6 and 7 both 0.
                P_ConstInt.BitPosition = 0;
                P_ConstInt.BitMask = 0x01;

                P_HighInt.BitPosition = 1;
                P_HighInt.BitMask = 0x02;

                P_AnyInt.BitPosition = 2;
                P_AnyInt.BitMask = 0x04;

                P_ShakeInt.BitPosition = 3;
                P_ShakeInt.BitMask = 0x08;

                P_DtapInt.BitPosition = 4;
                P_DtapInt.BitMask = 0x10;

                P_StapInt.BitPosition = 5;
                P_StapInt.BitMask = 0x20;

                P_Turn1Int.BitPosition = 6;
                P_Turn1Int.BitMask = 0x40;

                P_Turn2Int.BitPosition = 7;
                P_Turn2Int.BitMask = 0x80;

                // Example with 0x9A: Turn2_FirstYInt 1, Turn2_SignInt 1, FastOffset_ActiveInt 1
                // and DataInt 1. The other four flags in this byte layout read 0.
                P_Turn2_FirstXInt.BitPosition = 0;
                P_Turn2_FirstXInt.BitMask = 0x01;
                P_Turn2_FirstYInt.BitPosition = 1;
                P_Turn2_FirstYInt.BitMask = 0x02;
                P_Turn2_FirstZInt.BitPosition = 2;
                P_Turn2_FirstZInt.BitMask = 0x04;
                P_Turn2_SignInt.BitPosition = 3;
                P_Turn2_SignInt.BitMask = 0x08;

                P_FastOffset_ActiveInt.BitPosition = 4;
                P_FastOffset_ActiveInt.BitMask = 0x10;

                P_FastOffset_Int.BitPosition = 5;
                P_FastOffset_Int.BitMask = 0x020;

                P_AutoOffset_Int.BitPosition = 6;
                P_AutoOffset_Int.BitMask = 0x40;

                P_DataInt.BitPosition = 7;
                P_DataInt.BitMask = 0x80;

                // The Any flags use bits 0 to 3, and the Tap flags below use bits 4 to 7 of the
                // same layout.
                P_Any_FirstXInt.BitPosition = 0;
                P_Any_FirstXInt.BitMask = 0x01;
                P_Any_FirstYInt.BitPosition = 1;
                P_Any_FirstYInt.BitMask = 0x02;
                P_Any_FirstZInt.BitPosition = 2;
                P_Any_FirstZInt.BitMask = 0x04;
                P_Any_Sign.BitPosition = 3;
                P_Any_Sign.BitMask = 0x08;

                P_Tap_FirstXInt.BitPosition = 4;
                P_Tap_FirstXInt.BitMask = 0x10;
                P_Tap_FirstYInt.BitPosition = 5;
                P_Tap_FirstYInt.BitMask = 0x20;
                P_Tap_FirstZInt.BitPosition = 6;
                P_Tap_FirstZInt.BitMask = 0x40;
                P_Tap_Sign.BitPosition = 7;
                P_Tap_Sign.BitMask = 0x80;

                // High in bits 0 to 3 and Const in bits 4 to 7 repeat the Any and Tap split.
                P_High_FirstXInt.BitPosition = 0;
                P_High_FirstXInt.BitMask = 0x01;
                P_High_FirstYInt.BitPosition = 1;
                P_High_FirstYInt.BitMask = 0x02;
                P_High_FirstZInt.BitPosition = 2;
                P_High_FirstZInt.BitMask = 0x04;
                P_High_SignInt.BitPosition = 3;
                P_High_SignInt.BitMask = 0x08;

                P_Const_FirstXInt.BitPosition = 4;
                P_Const_FirstXInt.BitMask = 0x10;
                P_Const_FirstYInt.BitPosition = 5;
                P_Const_FirstYInt.BitMask = 0x20;
                P_Const_FirstZInt.BitPosition = 6;
                P_Const_FirstZInt.BitMask = 0x40;
                P_Const_SignInt.BitPosition = 7;
                P_Const_SignInt.BitMask = 0x80;

                // Shake in bits 0 to 3 and Turn1 in bits 4 to 7 repeat the same split again.
                P_Shake_FirstXInt.BitPosition = 0;
                P_Shake_FirstXInt.BitMask = 0x01;
                P_Shake_FirstYInt.BitPosition = 1;
                P_Shake_FirstYInt.BitMask = 0x02;
                P_Shake_FirstZInt.BitPosition = 2;
                P_Shake_FirstZInt.BitMask = 0x04;
                P_Shake_SignInt.BitPosition = 3;
                P_Shake_SignInt.BitMask = 0x08;

                P_Turn1_FirstXInt.BitPosition = 4;
                P_Turn1_FirstXInt.BitMask = 0x10;
                P_Turn1_FirstYInt.BitPosition = 5;
                P_Turn1_FirstYInt.BitMask = 0x20;
                P_Turn1_FirstZInt.BitPosition = 6;
                P_Turn1_FirstZInt.BitMask = 0x40;
                P_Turn1_SignInt.BitPosition = 7;
                P_Turn1_SignInt.BitMask = 0x80;
                
                // Whole byte. It returns the FIFO data register unchanged.
                P_FifoOut.BitPosition = 0;
                P_FifoOut.BitMask = 0xff;

                // Reading DSP_Range = 0x5A through this field gives 0x5A & 0x07 = 0x02.
                P_Range.BitPosition = 0;
                P_Range.BitMask = 0x07;
                
                // P_Bandwidth includes bit 3, which P_BandwidthMSB reads alone. With DSP_BW =
                // 0x0B, bw is 11 and P_BandwidthMSB gives 1.
                P_Bandwidth.BitPosition = 0;
                P_Bandwidth.BitMask = 0x0f;
                P_BandwidthMSB.BitPosition = 3;
                P_BandwidthMSB.BitMask = 0x08;

                // Two fields share register PMU_LPW_1 bit positions but apply to different
                // registers. Sleep_Dur is read from PMU_LPW_0 and Auto_Sleep_Dur from PMU_LPW_1,
                // as textboxUpdate shows.
                P_Sleep_Dur.BitPosition = 1;
                // Example with PMU_LPW_0 = 0x0A: sleepdur = (0x0A & 0x0E) >> 1 = 5. With PMU_LPW_1
                // = 0x85, asleep = 0x85 & 0x07 = 5.
                P_Sleep_Dur.BitMask = 0x0E;
                P_Auto_Sleep_Dur.BitPosition = 0;
                P_Auto_Sleep_Dur.BitMask = 0x07;
                // P_Deep_Suspend is bit 5 and P_Lowpower_En_PMU_LPW is bit 6. Neither overlaps the
                // sleep-duration bits 1 to 3.
                P_Deep_Suspend.BitPosition = 5;
                P_Deep_Suspend.BitMask = 0x20;
                P_Lowpower_En_PMU_LPW.BitPosition = 6;
                P_Lowpower_En_PMU_LPW.BitMask = 0x40;

                // P_LowPower_Mode takes bits 0 to 6 and the two bit-7 descriptors take the rest.
                // Setting mode 0x15 on a register of 0x80 gives (0x80 & ~0x7F) | 0x15 = 0x95, so
                // bit 7 is kept.
                P_LowPower_Mode.BitPosition = 0;
                P_LowPower_Mode.BitMask = 0x7f;
                P_Lowpower_En_PMU_LOW.BitPosition = 7;
                P_Lowpower_En_PMU_LOW.BitMask = 0x80;
                P_Suspend.BitPosition = 7;
                P_Suspend.BitMask = 0x80;

                // P_Shadow_Dis is bit 6 and P_DataHigh_BW is bit 7.
                P_Shadow_Dis.BitPosition = 6;
                P_Shadow_Dis.BitMask = 0x40;
                P_DataHigh_BW.BitPosition = 7;
                P_DataHigh_BW.BitMask = 0x80;
                // With mask 0xFF, SetParamValue clears all eight bits before inserting the value,
                // so the result equals the value passed in.
                P_Softreset.BitPosition = 0;
                P_Softreset.BitMask = 0xff;

                // A chained assignment gives all these fields the same position. The mask chain
                // that follows must list the same set of names with the matching single-bit mask.
                P_Shake_En.BitPosition = P_Int1_Shake.BitPosition = P_Int1_data.BitPosition = P_Int2_Shake.BitPosition = P_Shake_UnflitData.BitPosition = P_Any_EnX.BitPosition
                   = P_Turn1_EnX.BitPosition = P_Turn2_EnX.BitPosition = P_High_EnX.BitPosition = P_High_EnY.BitPosition = P_High_EnZ.BitPosition = P_Const_EnX.BitPosition
                   = P_Tap_EnX.BitPosition = P_Shake_EnX.BitPosition = P_SlowOffset_EnX.BitPosition = P_FastOffset_EnX.BitPosition = P_NVM_ProgMode.BitPosition
                   = P_SPI_3.BitPosition = 0;
                // This mask must stay 1 << 0 to agree with the position set just above.
                P_Shake_En.BitMask = P_Int1_Shake.BitMask = P_Int1_data.BitMask = P_Int2_Shake.BitMask = P_Shake_UnflitData.BitMask = P_Any_EnX.BitMask
                   = P_Turn1_EnX.BitMask = P_Turn2_EnX.BitMask = P_High_EnX.BitMask = P_High_EnY.BitMask = P_High_EnZ.BitMask = P_Const_EnX.BitMask
                   = P_Tap_EnX.BitMask = P_Shake_EnX.BitMask = P_SlowOffset_EnX.BitMask = P_FastOffset_EnX.BitMask = P_NVM_ProgMode.BitMask
                   = P_SPI_3.BitMask = 0x01;

                // Every name here needs the same entry in the mask chain below, with mask 0x02.
                P_Any_En.BitPosition = P_Int1_Any.BitPosition = P_Int1_FastOffset.BitPosition = P_Int2_Any.BitPosition = P_Any_UnflitData.BitPosition = P_Any_EnY.BitPosition
                   = P_Turn1_EnY.BitPosition = P_Turn2_EnY.BitPosition = P_Const_EnY.BitPosition = P_Tap_EnY.BitPosition = P_Shake_EnY.BitPosition = P_SlowOffset_EnY.BitPosition
                   = P_FastOffset_EnY.BitPosition = P_NVM_Progtrig.BitPosition = P_I2CWDT_SEL.BitPosition = 1;
                // Example: reading 0x06 through any of these descriptors gives (0x06 & 0x02) >> 1
                // = 1.
                P_Any_En.BitMask = P_Int1_Any.BitMask = P_Int1_FastOffset.BitMask = P_Int2_Any.BitMask = P_Any_UnflitData.BitMask = P_Any_EnY.BitMask
                   = P_Turn1_EnY.BitMask = P_Turn2_EnY.BitMask = P_Const_EnY.BitMask = P_Tap_EnY.BitMask = P_Shake_EnY.BitMask = P_SlowOffset_EnY.BitMask
                   = P_FastOffset_EnY.BitMask = P_NVM_Progtrig.BitMask = P_I2CWDT_SEL.BitMask = 0x02;

                // Every name here needs the same entry in the mask chain below, with mask 0x04.
                P_Const_En.BitPosition = P_AutoOffset_En.BitPosition = P_Int1_Const.BitPosition = P_Int1_SlowOffset.BitPosition = P_Int2_Const.BitPosition = P_Const_UnflitData.BitPosition
                   = P_Any_EnZ.BitPosition = P_Turn1_EnZ.BitPosition = P_Turn2_EnZ.BitPosition = P_Const_EnZ.BitPosition = P_Tap_EnZ.BitPosition = P_Shake_EnZ.BitPosition
                   = P_SlowOffset_EnZ.BitPosition = P_FastOffset_EnZ.BitPosition = P_NVM_Rdy.BitPosition = P_I2CWDT_EN.BitPosition = 2;
                // Example: reading 0x04 through any of these descriptors, such as P_NVM_Rdy, gives
                // 1, and reading 0x03 gives 0.
                P_Const_En.BitMask = P_AutoOffset_En.BitMask = P_Int1_Const.BitMask = P_Int1_SlowOffset.BitMask = P_Int2_Const.BitMask = P_Const_UnflitData.BitMask
                   = P_Any_EnZ.BitMask = P_Turn1_EnZ.BitMask = P_Turn2_EnZ.BitMask = P_Const_EnZ.BitMask = P_Tap_EnZ.BitMask = P_Shake_EnZ.BitMask
                   = P_SlowOffset_EnZ.BitMask = P_FastOffset_EnZ.BitMask = P_NVM_Rdy.BitMask = P_I2CWDT_EN.BitMask = 0x04;

                // Every name here needs the same entry in the mask chain below, with mask 0x08.
                P_High_En.BitPosition = P_Int1_High.BitPosition = P_Int1_AutoOffset.BitPosition = P_Int2_High.BitPosition = P_High_UnflitData.BitPosition = P_FastOffset_En.BitPosition
                   = P_NVM_Load.BitPosition = 3;
                // Bit 3 group. Setting 1 on a register of 0x00 through any of these descriptors
                // gives 0x08.
                P_High_En.BitMask = P_Int1_High.BitMask = P_Int1_AutoOffset.BitMask = P_Int2_High.BitMask = P_High_UnflitData.BitMask = P_FastOffset_En.BitMask
                   = P_NVM_Load.BitMask = 0x08;

                // The position 4 and mask 0x10 lists must name the same fields.
                P_Dtap_En.BitPosition = P_Int1_Dtap.BitPosition = P_Int2_AutoOffset.BitPosition = P_Int2_Dtap.BitPosition = P_Double_UnflitData.BitPosition = 4;
                // Bit 4 group. The chain is short enough to sit on one line, but each name still
                // appears in both the position chain and the mask chain.
                P_Dtap_En.BitMask = P_Int1_Dtap.BitMask = P_Int2_AutoOffset.BitMask = P_Int2_Dtap.BitMask = P_Double_UnflitData.BitMask = 0x10;

                // Every name here needs the same entry in the mask chain below, with mask 0x20.
                P_Stap_En.BitPosition = P_SlowOffset_En.BitPosition = P_Int1_Stap.BitPosition = P_Int2_SlowOffset.BitPosition = P_Int2_Stap.BitPosition = P_SlowOffset_Unflit.BitPosition
                   = P_Map2_UpperLow.BitPosition = 5;
                // Bit 5 group. It includes P_Map2_UpperLow, the low-side counterpart of
                // P_Map2_UpperHigh set later.
                P_Stap_En.BitMask = P_SlowOffset_En.BitMask = P_Int1_Stap.BitMask = P_Int2_SlowOffset.BitMask = P_Int2_Stap.BitMask = P_SlowOffset_Unflit.BitMask
                   = P_Map2_UpperLow.BitMask = 0x20;

                // Every name here needs the same entry in the mask chain below, with mask 0x40.
                P_Turn2_En.BitPosition = P_Int1_Turn2.BitPosition = P_Int2_FastOffset.BitPosition = P_Int2_Turn2.BitPosition = P_Turn2_UnflitData.BitPosition = P_OffsetReset.BitPosition
                   = P_High_Time.BitPosition = P_Ext_PageLow.BitPosition = 6;
                // Bit 6 group. Reading 0x40 through any of these descriptors gives 1.
                P_Turn2_En.BitMask = P_Int1_Turn2.BitMask = P_Int2_FastOffset.BitMask = P_Int2_Turn2.BitMask = P_Turn2_UnflitData.BitMask = P_OffsetReset.BitMask
                   = P_High_Time.BitMask = P_Ext_PageLow.BitMask = 0x40;

                // Every name here needs the same entry in the mask chain below, with mask 0x80.
                P_Turn1_En.BitPosition = P_Data_En.BitPosition = P_Int1_Turn1.BitPosition = P_Int2_data.BitPosition = P_Int2_Turn1.BitPosition = P_Turn1_UnflitData.BitPosition
                   = P_FastOffset_Unflit.BitPosition = P_Reset_Int.BitPosition = P_En_HighAxis.BitPosition = P_Ext_ModeLow.BitPosition = 7;
                // Bit 7 group. Reading 0x7F through any of these descriptors gives 0, and reading
                // 0x80 gives 1.
                P_Turn1_En.BitMask = P_Data_En.BitMask = P_Int1_Turn1.BitMask = P_Int2_data.BitMask = P_Int2_Turn1.BitMask = P_Turn1_UnflitData.BitMask = P_FastOffset_Unflit.BitMask
                   = P_Reset_Int.BitMask = P_En_HighAxis.BitMask = P_Ext_ModeLow.BitMask = 0x80;

                // Seven bits, 0 to 127. Setting 200 (0xC8) keeps only 0xC8 & 0x7F = 72, because
                // SetParamValue masks the shifted value.
                P_Any_Th.BitPosition = 0;
                P_Any_Th.BitMask = 0x7f;

                // Two bits at 4 and 5. With a register of 0xE5, P_Any_DurSample gives (0xE5 &
                // 0x30) >> 4 = 2, and P_Awake_Dur below gives 3.
                P_Any_DurSample.BitPosition = 4;
                P_Any_DurSample.BitMask = 0x30;

                P_Awake_Dur.BitPosition = 6;
                P_Awake_Dur.BitMask = 0xc0;

                // The masks of P_Turn1_Angle, P_Turn1_Th and P_Turn1_Quit_Th (0x07, 0x38, 0xC0) do
                // not overlap and together cover 0xFF. Setting one of them therefore leaves the
                // other two unchanged.
                P_Turn1_Angle.BitPosition = 0;
                P_Turn1_Angle.BitMask = 0x07;

                P_Turn1_Th.BitPosition = 3;
                P_Turn1_Th.BitMask = 0x38;

                P_Turn1_Quit_Th.BitPosition = 6;
                P_Turn1_Quit_Th.BitMask = 0xc0;

                // Same bits 3 to 5 as P_Turn1_Th, so on the same byte both read the same value.
                P_Turn1_AngleRange.BitPosition = 3;
                P_Turn1_AngleRange.BitMask = 0x38;

                // 0x001f is the int constant 31. It fits a byte, so this is a 5-bit field holding
                // 0 to 31.
                P_Turn1_QuitTime.BitPosition = 0;
                P_Turn1_QuitTime.BitMask = 0x001f;

                // Three bits, 5 to 7. A register of 0xB6 reads (0xB6 & 0xE0) >> 5 = 5.
                P_Turn2_Th.BitPosition = 5;
                P_Turn2_Th.BitMask = 0xe0;

                P_Turn2_Angle.BitPosition = 3;
                P_Turn2_Angle.BitMask = 0x38;

                // Low four bits, 0 to 15. P_OffsetReset at bit 6 and P_Reset_Int at bit 7 come
                // from the chains above.
                P_Latch_Int.BitPosition = 0;
                P_Latch_Int.BitMask = 0x0f;

                // All three axes use the same layout in their own registers, so one descriptor
                // value serves X, Y and Z.
                P_High_ThX.BitPosition = P_High_ThY.BitPosition = P_High_ThZ.BitPosition = 1;
                P_High_ThX.BitMask = P_High_ThY.BitMask = P_High_ThZ.BitMask = 0x3e;

                P_High_HyX.BitPosition = P_High_HyY.BitPosition = P_High_HyZ.BitPosition = 6;
                // Example with a register of 0x5A: the threshold is (0x5A & 0x3E) >> 1 = 13 and
                // the hysteresis is (0x5A & 0xC0) >> 6 = 1.
                P_High_HyX.BitMask = P_High_HyY.BitMask = P_High_HyZ.BitMask = 0xC0;

                // The per-axis durations are whole bytes, 0 to 255.
                P_HighDur_X.BitPosition = P_HighDur_Y.BitPosition = P_HighDur_Z.BitPosition = 0;
                P_HighDur_X.BitMask = P_HighDur_Y.BitMask = P_HighDur_Z.BitMask= 0xFF;

                // Six bits, 2 to 7. A register of 0xFF reads 63, and bits 0 and 1 are left to the
                // enable descriptors.
                P_Const_Th.BitPosition = 2;
                P_Const_Th.BitMask = 0xfc;

                P_Const_Dur.BitPosition = 0;
                P_Const_Dur.BitMask = 0xff;

                // These fields live in different registers that happen to share the bits 3 to 5
                // layout.
                P_Const_Range.BitPosition = P_Tap_Shock.BitPosition = 3;
                // Example: 0x2C reads as (0x2C & 0x38) >> 3 = 5 through either descriptor.
                P_Const_Range.BitMask = P_Tap_Shock.BitMask = 0x38;

                // These fields have the same layout, bits 0 to 5, in separate registers.
                P_Tap_Th.BitPosition = P_Tap_Quit.BitPosition = 0;
                P_Tap_Th.BitMask = P_Tap_Quit.BitMask = 0x3f;

                // Bits 6 and 7. Together with the 0x3F fields above they fill a byte without
                // overlap.
                P_Tap_Dur.BitPosition = P_Tap_Shock_Ignore.BitPosition = 6;
                P_Tap_Dur.BitMask = P_Tap_Shock_Ignore.BitMask = 0xc0;

                // These fields have the same layout, bits 0 to 4, in separate registers.
                P_Shake_th.BitPosition = P_Shake_th2.BitPosition = 0;
                P_Shake_th.BitMask = P_Shake_th2.BitMask = 0x1f;

                // Bits 5 to 7. With P_Shake_th at 0x1F, the two masks cover 0xFF.
                P_Shake_Dur.BitPosition = 5;
                P_Shake_Dur.BitMask = 0xe0;

                // Four bits, 3 to 6. A register of 0x5C reads (0x5C & 0x78) >> 3 = 11.
                P_Shake_Shock.BitPosition = 3;
                P_Shake_Shock.BitMask = 0x78;

                P_Shake_Quit.BitPosition = 6;
                P_Shake_Quit.BitMask = 0xc0;

                // P_Shake_Quit covers bits 6 and 7 and P_Shake_BelowTh bits 5 to 7.
                P_Shake_BelowTh.BitPosition = 5;
                P_Shake_BelowTh.BitMask = 0xe0;

                // Together with P_SlowOffset_EnX, EnY and EnZ at bits 0 to 2 and P_SlowOffset_Th
                // at bits 6 and 7, this 3-bit duration fills the byte.
                P_SlowOffset_Dur.BitPosition = 3;
                P_SlowOffset_Dur.BitMask = 0x38;

                P_SlowOffset_Th.BitPosition = 6;
                P_SlowOffset_Th.BitMask = 0xc0;


                // The fast-offset enables take bits 0 to 3, this word length bits 4 and 5, and
                // P_AutoOffset_WordLength bits 6 and 7, so the four groups cover 0xFF.
                P_FastOffset_WordLength.BitPosition = 4;
                P_FastOffset_WordLength.BitMask = 0x30;

                P_AutoOffset_WordLength.BitPosition = 6;
                P_AutoOffset_WordLength.BitMask = 0xc0;

                // Upper four bits. With the NVM bits 0 to 3 from the chains, 0x54 reads as remain
                // 5 with P_NVM_Rdy = 1.
                P_NVM_Remain.BitPosition = 4;
                P_NVM_Remain.BitMask = 0xf0;

                // A 5-bit number, 0 to 31. With P_Map2_UpperLow, P_Ext_PageLow and P_Ext_ModeLow
                // in bits 5 to 7 it fills a byte, the same as the High set later.
                P_Magic_NumberLow.BitPosition = 0;
                P_Magic_NumberLow.BitMask = 0x1f;

                // Example with 0x6A: P_Offset_ZHigh gives (0x6A & 0x06) >> 1 = 1, P_Offset_YHigh
                // gives (0x6A & 0x18) >> 3 = 1, and P_Offset_XHigh gives (0x6A & 0x60) >> 5 = 3.
                P_Offset_ZHigh.BitPosition = 1;
                P_Offset_ZHigh.BitMask = 0x06;

                P_Offset_YHigh.BitPosition = 3;
                P_Offset_YHigh.BitMask = 0x18;

                P_Offset_XHigh.BitPosition = 5;
                P_Offset_XHigh.BitMask = 0x60;

                // Full-byte fields: position 0 and mask 0xFF read or replace the whole register.
                P_Offset_XLow.BitPosition = P_Offset_YLow.BitPosition = P_Offset_ZLow.BitPosition = P_GP0.BitPosition = P_GP1.BitPosition = 0;
                P_Offset_XLow.BitMask = P_Offset_YLow.BitMask = P_Offset_ZLow.BitMask = P_GP0.BitMask = P_GP1.BitMask = 0xff;

                // P_Trim_VRD is the low nibble and P_Trim_VRA_Low the high nibble, so together
                // they cover a byte.
                P_Trim_VRD.BitPosition = 0;
                P_Trim_VRD.BitMask = 0x0f;

                P_Trim_VRA_Low.BitPosition = 4;
                P_Trim_VRA_Low.BitMask = 0xf0;

                // P_Trim_VRA_High is a 1-bit piece kept apart from the 4-bit P_Trim_VRA_Low.
                P_Trim_VRA_High.BitPosition = 0;
                P_Trim_VRA_High.BitMask = 0x01;

                // Five bits, 1 to 5. With P_Trim_VRA_High at bit 0 and the two LogBit descriptors
                // at bits 6 and 7, the byte is fully covered.
                P_Trim_TC.BitPosition = 1;
                P_Trim_TC.BitMask = 0x3e;

                P_LogBit_VM.BitPosition = 6;
                P_LogBit_VM.BitMask = 0x40;

                P_LogBit_EM.BitPosition = 7;
                P_LogBit_EM.BitMask = 0x80;

                // Low nibble, 0 to 15.
                P_ADTrim_IB.BitPosition = 0;
                P_ADTrim_IB.BitMask = 0x0f;

                // Three bits, 5 to 7, so values range from 0 to 7.
                P_Variant.BitPosition = 5;
                P_Variant.BitMask = 0xe0;

                P_Drive_Strength.BitPosition = 6;
                P_Drive_Strength.BitMask = 0xc0;

                // P_FastOsc_Cal covers bits 0 to 5 and P_SlowOsc_Cal bits 6 and 7, so between them
                // they cover a byte.
                P_FastOsc_Cal.BitPosition = 0;
                P_FastOsc_Cal.BitMask = 0x3f;

                P_SlowOsc_Cal.BitPosition = 6;
                P_SlowOsc_Cal.BitMask = 0xc0;

                // With P_I2CDelay_ByPass, P_I2CAddr_LSB and P_BAA_Mode the byte is fully covered.
                // 0xA5 reads as Cal 5, ByPass 0, Addr_LSB (0xA5 & 0x70) >> 4 = 2 and BAA_Mode 1.
                P_I2CDelay_Cal.BitPosition = 0;
                P_I2CDelay_Cal.BitMask = 0x07;

                P_I2CDelay_ByPass.BitPosition = 3;
                P_I2CDelay_ByPass.BitMask = 0x08;

                P_I2CAddr_LSB.BitPosition = 4;
                P_I2CAddr_LSB.BitMask = 0x70;

                P_BAA_Mode.BitPosition = 7;
                P_BAA_Mode.BitMask = 0x80;

                // Six bits, 0 to 63.
                P_ADC_Corr.BitPosition = 0;
                P_ADC_Corr.BitMask = 0x3f;

                // Five bits, 0 to 31.
                P_DEC_Offset.BitPosition = 0;
                P_DEC_Offset.BitMask = 0x1f;

                // Low and high halves of a multi-register value are separate descriptors. The high
                // part here keeps only bits 0 to 5, and any split value is combined by the caller.
                P_RateX_CourseOffsetLow.BitPosition = 0;
                P_RateX_CourseOffsetLow.BitMask = 0xff;

                // The high part has six bits, so a caller that joins High << 8 | Low gets at most
                // 0x3FFF. High 0x12 with Low 0x34 gives 0x1234.
                P_RateX_CourseOffsetHigh.BitPosition = 0;
                P_RateX_CourseOffsetHigh.BitMask = 0x3f;

                P_RateX_FineGainLow.BitPosition = 0;
                P_RateX_FineGainLow.BitMask = 0xff;

                // Three bits. Joined with the full low byte, that gives an 11-bit span of at most
                // 0x7FF.
                P_RateX_FineGainHigh.BitPosition = 0;
                P_RateX_FineGainHigh.BitMask = 0x07;

                // Five bits, 3 to 7, giving 0 to 31. SetParamValue keeps bits 0 to 2 of the
                // register.
                P_TCO_TrimX.BitPosition = 3;
                P_TCO_TrimX.BitMask = 0xf8;

                // P_HVDAC_OffsetX covers six bits and P_EN_QuadREGX bit 6. Bit 7 is not part of
                // either field.
                P_HVDAC_OffsetX.BitPosition = 0;
                P_HVDAC_OffsetX.BitMask = 0x3f;

                P_EN_QuadREGX.BitPosition = 6;
                P_EN_QuadREGX.BitMask = 0x40;

                // P_TCS_TrimX bits 0 to 4 and P_Quad_GainX bits 5 to 7 fill a byte.
                P_TCS_TrimX.BitPosition = 0;
                P_TCS_TrimX.BitMask = 0x1f;

                P_Quad_GainX.BitPosition = 5;
                P_Quad_GainX.BitMask = 0xe0;

                // The frequency-tune and quadrature-force pairs have the same layout as the coarse
                // offset, a full low byte and a 6-bit high part.
                P_Freq_TuneXLow.BitPosition = 0;
                P_Freq_TuneXLow.BitMask = 0xff;

                P_Freq_TuneXHigh.BitPosition = 0;
                P_Freq_TuneXHigh.BitMask = 0x3f;

                P_Quad_ForceXLow.BitPosition = 0;
                P_Quad_ForceXLow.BitMask = 0xff;

                P_Quad_ForceXHigh.BitPosition = 0;
                P_Quad_ForceXHigh.BitMask = 0x3f;

                // The Y descriptors from here to P_Quad_ForceYHigh repeat the X values one for
                // one.
                P_RateY_CourseOffsetLow.BitPosition = 0;
                P_RateY_CourseOffsetLow.BitMask = 0xff;

                P_RateY_CourseOffsetHigh.BitPosition = 0;
                P_RateY_CourseOffsetHigh.BitMask = 0x3f;

                P_RateY_FineGainLow.BitPosition = 0;
                P_RateY_FineGainLow.BitMask = 0xff;

                P_RateY_FineGainHigh.BitPosition = 0;
                P_RateY_FineGainHigh.BitMask = 0x07;

                P_TCO_TrimY.BitPosition = 3;
                P_TCO_TrimY.BitMask = 0xf8;

                P_HVDAC_OffsetY.BitPosition = 0;
                P_HVDAC_OffsetY.BitMask = 0x3f;

                P_EN_QuadREGY.BitPosition = 6;
                P_EN_QuadREGY.BitMask = 0x40;

                P_TCS_TrimY.BitPosition = 0;
                P_TCS_TrimY.BitMask = 0x1f;

                P_Quad_GainY.BitPosition = 5;
                P_Quad_GainY.BitMask = 0xe0;

                P_Freq_TuneYLow.BitPosition = 0;
                P_Freq_TuneYLow.BitMask = 0xff;

                P_Freq_TuneYHigh.BitPosition = 0;
                P_Freq_TuneYHigh.BitMask = 0x3f;

                P_Quad_ForceYLow.BitPosition = 0;
                P_Quad_ForceYLow.BitMask = 0xff;

                P_Quad_ForceYHigh.BitPosition = 0;
                P_Quad_ForceYHigh.BitMask = 0x3f;

                // The Z descriptors repeat the X values one for one.
                P_RateZ_CourseOffsetLow.BitPosition = 0;
                P_RateZ_CourseOffsetLow.BitMask = 0xff;

                P_RateZ_CourseOffsetHigh.BitPosition = 0;
                P_RateZ_CourseOffsetHigh.BitMask = 0x3f;

                P_RateZ_FineGainLow.BitPosition = 0;
                P_RateZ_FineGainLow.BitMask = 0xff;

                P_RateZ_FineGainHigh.BitPosition = 0;
                P_RateZ_FineGainHigh.BitMask = 0x07;

                P_TCO_TrimZ.BitPosition = 3;
                P_TCO_TrimZ.BitMask = 0xf8;

                P_HVDAC_OffsetZ.BitPosition = 0;
                P_HVDAC_OffsetZ.BitMask = 0x3f;

                P_EN_QuadREGZ.BitPosition = 6;
                P_EN_QuadREGZ.BitMask = 0x40;

                P_TCS_TrimZ.BitPosition = 0;
                P_TCS_TrimZ.BitMask = 0x1f;

                P_Quad_GainZ.BitPosition = 5;
                P_Quad_GainZ.BitMask = 0xe0;

                P_Freq_TuneZLow.BitPosition = 0;
                P_Freq_TuneZLow.BitMask = 0xff;

                P_Freq_TuneZHigh.BitPosition = 0;
                P_Freq_TuneZHigh.BitMask = 0x3f;

                P_Quad_ForceZLow.BitPosition = 0;
                P_Quad_ForceZLow.BitMask = 0xff;

                P_Quad_ForceZHigh.BitPosition = 0;
                P_Quad_ForceZHigh.BitMask = 0x3f;

                // P_Range_Rate is the low nibble and P_Drive_Amp bits 4 and 5.
                P_Range_Rate.BitPosition = 0;
                P_Range_Rate.BitMask = 0x0f;

                P_Drive_Amp.BitPosition = 4;
                P_Drive_Amp.BitMask = 0x30;

                // P_Temp_Offset bits 0 to 5, P_EN_Corr bit 6 and P_Select_QuadReg bit 7 cover the
                // byte.
                P_Temp_Offset.BitPosition = 0;
                P_Temp_Offset.BitMask = 0x3f;

                P_EN_Corr.BitPosition = 6;
                P_EN_Corr.BitMask = 0x40;

                P_Select_QuadReg.BitPosition = 7;
                P_Select_QuadReg.BitMask = 0x80;

                // Example with 0x9B: CoarseShiftX 3, CoarseShiftY (0x9B & 0x0C) >> 2 = 2,
                // CoarseShiftZ (0x9B & 0x30) >> 4 = 1, and P_FFB_X (0x9B & 0xC0) >> 6 = 2.
                P_Rate_CoarseShiftX.BitPosition = 0;
                P_Rate_CoarseShiftX.BitMask = 0x03;

                P_Rate_CoarseShiftY.BitPosition = 2;
                P_Rate_CoarseShiftY.BitMask = 0x0c;

                P_Rate_CoarseShiftZ.BitPosition = 4;
                P_Rate_CoarseShiftZ.BitMask = 0x30;

                P_FFB_X.BitPosition = 6;
                P_FFB_X.BitMask = 0xc0;

                // P_TuneGain_TrimX bits 0 to 2, P_TuneGain_TrimY bits 3 to 5 and P_FFB_Y bits 6
                // and 7 cover a byte.
                P_TuneGain_TrimX.BitPosition = 0;
                P_TuneGain_TrimX.BitMask = 0x07;

                P_TuneGain_TrimY.BitPosition = 3;
                P_TuneGain_TrimY.BitMask = 0x38;

                P_FFB_Y.BitPosition = 6;
                P_FFB_Y.BitMask = 0xc0;

                P_TuneGain_TrimZ.BitPosition = 0;
                P_TuneGain_TrimZ.BitMask = 0x07;

                // Three bits wide, so GetParamValue returns 0 to 7, not only 0 or 1.
                P_FreqControl_ON.BitPosition = 3;
                P_FreqControl_ON.BitMask = 0x38;

                P_FFB_Z.BitPosition = 6;
                P_FFB_Z.BitMask = 0xc0;

                // P_Start_DitherX and P_Start_DitherY are 3-bit fields at bits 0 and 3.
                P_Start_DitherX.BitPosition = 0;
                P_Start_DitherX.BitMask = 0x07;

                P_Start_DitherY.BitPosition = 3;
                P_Start_DitherY.BitMask = 0x38;

                // P_Start_DitherZ takes bits 0 to 2, and the three offset-sign bits below take
                // bits 3 to 5.
                P_Start_DitherZ.BitPosition = 0;
                P_Start_DitherZ.BitMask = 0x07;

                P_Offset_SignX.BitPosition = 3;
                P_Offset_SignX.BitMask = 0x08;

                P_Offset_SignY.BitPosition = 4;
                P_Offset_SignY.BitMask = 0x10;

                P_Offset_SignZ.BitPosition = 5;
                P_Offset_SignZ.BitMask = 0x20;

                // P_Dither_GainX is the low nibble and P_Dither_GainY the high nibble.
                P_Dither_GainX.BitPosition = 0;
                P_Dither_GainX.BitMask = 0x0f;

                P_Dither_GainY.BitPosition = 4;
                P_Dither_GainY.BitMask = 0xf0;

                // P_Dither_GainZ is the low nibble, and the three FFB sign bits below take bits 4
                // to 6.
                P_Dither_GainZ.BitPosition = 0;
                P_Dither_GainZ.BitMask = 0x0f;

                P_FFB_SignX.BitPosition = 4;
                P_FFB_SignX.BitMask = 0x10;

                P_FFB_SignY.BitPosition = 5;
                P_FFB_SignY.BitMask = 0x20;

                P_FFB_SignZ.BitPosition = 6;
                P_FFB_SignZ.BitMask = 0x40;

                // Both high parts are nibbles, so between them they cover one byte.
                P_DriveOffset_NHigh.BitPosition = 0;
                P_DriveOffset_NHigh.BitMask = 0x0f;

                P_DriveOffset_PHigh.BitPosition = 4;
                P_DriveOffset_PHigh.BitMask = 0xf0;

                // Both low parts are whole bytes.
                P_DriveOffset_NLow.BitPosition = 0;
                P_DriveOffset_NLow.BitMask = 0xff;

                P_DriveOffset_PLow.BitPosition = 0;
                P_DriveOffset_PLow.BitMask = 0xff;

                // The two 12 bits, P_Drive_Range at bits 2 to 4 and P_DriveGain_Trim at bits 5 to
                // 7 cover the byte.
                P_DriveOffset_NHigh12.BitPosition = 0;
                P_DriveOffset_NHigh12.BitMask = 0x01;

                P_DriveOffset_PHigh12.BitPosition = 1;
                P_DriveOffset_PHigh12.BitMask = 0x02;

                P_Drive_Range.BitPosition = 2;
                P_Drive_Range.BitMask = 0x1c;

                P_DriveGain_Trim.BitPosition = 5;
                P_DriveGain_Trim.BitMask = 0xe0;

                // P_ADCReference_Trim is the low nibble and P_ADCDither_Trim the high nibble.
                P_ADCReference_Trim.BitPosition = 0;
                P_ADCReference_Trim.BitMask = 0x0f;

                P_ADCDither_Trim.BitPosition = 4;
                P_ADCDither_Trim.BitMask = 0xf0;

                // P_NVM_Erase bit 0, P_NVM_ReadyFlag bit 1 and the 6-bit P_TMS at bits 2 to 7
                // cover the byte.
                P_NVM_Erase.BitPosition = 0;
                P_NVM_Erase.BitMask = 0x01;

                P_NVM_ReadyFlag.BitPosition = 1;
                P_NVM_ReadyFlag.BitMask = 0x02;

                P_TMS.BitPosition = 2;
                P_TMS.BitMask = 0xfc;

                // Same layout as the Low set: a 5-bit number, then single bits 5, 6 and 7.
                P_Magic_NumberHigh.BitPosition = 0;
                P_Magic_NumberHigh.BitMask = 0x1f;

                P_Map2_UpperHigh.BitPosition = 5;
                P_Map2_UpperHigh.BitMask = 0x20;

                P_Ext_PageHigh.BitPosition = 6;
                P_Ext_PageHigh.BitMask = 0x40;

                P_Ext_ModeHigh.BitPosition = 7;
                P_Ext_ModeHigh.BitMask = 0x80;

                // Five bits, so start addresses range from 0 to 31.
                P_NVM_StartAddr.BitPosition = 0;
                P_NVM_StartAddr.BitMask = 0x1f;

                // With P_Fast_Command, P_BypassNVM_Rem and P_NVM_StopAddr the masks cover 0xFF.
                // 0x2B reads as Slow 1, Fast 1, Bypass 0 and StopAddr (0x2B & 0xF8) >> 3 = 5.
                P_Slow_Command.BitPosition = 0;
                P_Slow_Command.BitMask = 0x01;

                P_Fast_Command.BitPosition = 1;
                P_Fast_Command.BitMask = 0x02;

                P_BypassNVM_Rem.BitPosition = 2;
                P_BypassNVM_Rem.BitMask = 0x04;

                P_NVM_StopAddr.BitPosition = 3;
                P_NVM_StopAddr.BitMask = 0xf8;

                // Whole byte, so the CRC register is read and written as is.
                P_CRC8.BitPosition = 0;
                P_CRC8.BitMask = 0xff;

                // Bit 7 on its own.
                P_Scan_En.BitPosition = 7;
                P_Scan_En.BitMask = 0x80;


                // Two bits, 6 and 7, giving 0 to 3.
                P_Fifomode.BitPosition = 6;
                P_Fifomode.BitMask = 0xc0;

                // Seven bits, 0 to 127.
                P_FifoWMLevel.BitPosition = 0;
                P_FifoWMLevel.BitMask = 0x7f;

                // Written in hex, but the values are the same small shift counts: 0x02 is bit 2,
                // matching mask 0x04.
                P_FifoInt1.BitPosition = 0x02;
                P_FifoInt1.BitMask = 0x04;

                // 0x05 is bit 5, matching mask 0x20.
                P_FifoInt2.BitPosition = 0x05;
                P_FifoInt2.BitMask = 0x20;

                // p_Fifotrgsrc is bits 2 and 3, p_Fifotrgact bits 4 and 5, and p_FifoWMEn bit 7.
                p_Fifotrgsrc.BitPosition = 2;
                p_Fifotrgsrc.BitMask = 0x0c;

                p_Fifotrgact.BitPosition = 4;
                p_Fifotrgact.BitMask = 0x30;

                p_FifoWMEn.BitPosition = 7;
                p_FifoWMEn.BitMask = 0x80;

                // Two bits at 0 and 1, giving 0 to 3.
                p_FifoDatSel.BitPosition = 0;
                p_FifoDatSel.BitMask = 0x03;

                p_FifoTag.BitPosition = 7;
                p_FifoTag.BitMask = 0x80;


                // p_Fifooverrun is bit 7 and p_fifoframecnt bits 0 to 6. A register of 0x85 reads
                // as overrun 1 and frame count 5.
                p_Fifooverrun.BitPosition = 7;
                p_Fifooverrun.BitMask = 0x80;

                p_fifoframecnt.BitPosition = 0;
                p_fifoframecnt.BitMask = 0x7f;

                // Bit 6 on its own.
                p_fifoenable.BitPosition = 6;
                p_fifoenable.BitMask = 0x40;
        }

        /// <summary>
        /// Decodes range, bandwidth and the two sleep durations from the live static registers. It
        /// depends on AssignBitDesc having run on this instance. Otherwise all four results are 0.
        /// </summary>
        public void textboxUpdate()
        {
            // Each call recomputes all four shared display fields from the shared registers, so
            // any instance with descriptors set gets the same result. Example: DSP_BW = 0x0B gives
            // bw = 11.
            range = (byte)GetParamValue(DSP_Range, P_Range);
            bw = (byte)GetParamValue(DSP_BW, P_Bandwidth);
            asleep = (byte)GetParamValue(PMU_LPW_1, P_Auto_Sleep_Dur);
            sleepdur = (byte)GetParamValue(PMU_LPW_0, P_Sleep_Dur);
        }

        /// <summary>
        /// Copies the live registers 0x00 to 0x7F into the Temp_ backup fields. The trailing
        /// comments give each register's address. The Temp_ fields for the test and debug registers
        /// beyond 0x7F are not touched here.
        /// </summary>
        public void InitializeEETempRegisterValues()
        {
            // The fields are static, so each call replaces the earlier snapshot for every
            // instance. It copies only and changes none of the live values.
            Temp_ChipID = ChipID;   //00
	        Temp_RevisionID = RevisionID;   //01   
	        Temp_Rate_X_LSB = Rate_X_LSB;   //02
	        Temp_Rate_X_MSB = Rate_X_MSB;  // 03   
	        Temp_Rate_Y_LSB = Rate_Y_LSB;   // 04  
	        Temp_Rate_Y_MSB = Rate_Y_MSB;  // 05   
	        Temp_Rate_Z_LSB = Rate_Z_LSB;   //06    
	        Temp_Rate_Z_MSB = Rate_Z_MSB;  //07     
	        Temp_Rate_Temperature = Rate_Temperature; //08   
	        Temp_INT_Status0 = INT_Status0;   //09  
	        Temp_INT_Status1 = INT_Status1;  //0a    
	        Temp_INT_Status2 = INT_Status2;   //0b   
	        Temp_INT_Status3 = INT_Status3;  //0c    
	        Temp_INT_Status4 = INT_Status4; //0d   
	        Temp_FIFO_Status = FIFO_Status;  //0e   
	        Temp_DSP_Range = DSP_Range;  //0f   
	        Temp_DSP_BW = DSP_BW;  //10  
	        Temp_PMU_LPW_0 = PMU_LPW_0;  //11   
	        Temp_PMU_LPW_1 = PMU_LPW_1;  // 12  
	        Temp_DSP_HBW = DSP_HBW;  //13   
	        Temp_BA_SoftReset = BA_SoftReset; // 14  
	        Temp_INT_EN_0 = INT_EN_0;  //15   
	        Temp_INT_EN_1 = INT_EN_1;   //16  
	        Temp_INT_MAP_0 = INT_MAP_0;  //17   
	        Temp_INT_MAP_1 = INT_MAP_1;  //18   
	        Temp_INT_MAP_2 = INT_MAP_2;  // 19  
	        Temp_INT_0 = INT_0; // 1a 
	        Temp_INT_1 = INT_1;  //1b   
	        Temp_INT_2 = INT_2; // 1c  
	        Temp_INT_3 = INT_3; //1d    
	        Temp_INT_4 = INT_4;  //1e   
	        Temp_INT_5 = INT_5;  //1f   
	        // Addresses continue past 0x1F without a gap, in the same order as
	        // AssignRegisterValues.
	        Temp_INT_6 = INT_6;   //20  
	        Temp_INT_RST_Latch = INT_RST_Latch;  //21   
	        Temp_INT_7 = INT_7;  //22   
	        Temp_INT_8 = INT_8;  // 23  
	        Temp_INT_9 = INT_9;  //24   
	        Temp_INT_10 = INT_10;  //25   
	        Temp_INT_11 = INT_11;  //26   
	        Temp_INT_12 = INT_12;  //27  
	        Temp_INT_13 = INT_13;   //28  
	        Temp_INT_14 = INT_14;  //29   
	        Temp_INT_15 = INT_15;   // 2a  
	        Temp_INT_16 = INT_16;  //2b   
	        Temp_INT_17 = INT_17;  //2c    
	        Temp_INT_19 = INT_19;  //2d    
	        Temp_INT_20 = INT_20;  //2e   
	        Temp_INT_21 = INT_21;  //2f    
	        Temp_INT_22 = INT_22;  //30    
	        Temp_INT_OFF_0 = INT_OFF_0;  //31    
	        Temp_INT_OFF_1 = INT_OFF_1;  //32    
	        Temp_Trim_NUM_CTRL = Trim_NUM_CTRL;  //33   
	        Temp_SPI3_WDT = SPI3_WDT;  //34   
	        Temp_EXT_MODE_LO = EXT_MODE_LO;  //35   
	        Temp_INL_OFFSET_MSB = INL_OFFSET_MSB;  //36   
	        Temp_INL_OFFSET_X = INL_OFFSET_X;  //37   
	        Temp_INL_OFFSET_Y = INL_OFFSET_Y;  //38   
	        Temp_INL_OFFSET_Z = INL_OFFSET_Z;  //39    
	        Temp_Trim_GP0 = Trim_GP0;  //3a    
	        Temp_Trim_GP1 = Trim_GP1;  //3b    
	        Temp_FPGA_REV = FPGA_REV;  //3c    
	        Temp_FIFO_CFG_1 = FIFO_CFG_1;  //3d    
	        Temp_FIFO_CFG_0 = FIFO_CFG_0;  //3e    
	        Temp_FIFO_DATA = FIFO_DATA;  //3f    
	        // The backup of the upper half, 0x40 to 0x7F, is taken in the same pass as the lower
	        // half.
	        Temp_Trim_BG_VRA_VRD = Trim_BG_VRA_VRD;  //40   
	        Temp_Trim_BG_VRA_TC = Trim_BG_VRA_TC;  //41   
	        Temp_Trim_IB = Trim_IB;  //42    
	        Temp_Trim_ICO = Trim_ICO;  //43    
	        Temp_Trim_OSC = Trim_OSC;  //44    
	        Temp_Trim_I2C = Trim_I2C;  //45   
	        Temp_Trim_K_DCO = Trim_K_DCO;  //46   
	        Temp_Rate_DEC_Offset = Rate_DEC_Offset;  //47   
	        Temp_RateX_CoarseOffset_L = RateX_CoarseOffset_L;  //48    
	        Temp_RateX_CoarseOffset_H = RateX_CoarseOffset_H;  //49    
	        Temp_RateX_FineGain = RateX_FineGain;  //4a    
	        Temp_TCO_Trim_X = TCO_Trim_X;  //4b   
	        Temp_HVDAC_Offset_X = HVDAC_Offset_X;  //4c    
	        Temp_TCS_Trim_X = TCS_Trim_X;  //4d    
	        Temp_Freq_TuneX_Lsb = Freq_TuneX_Lsb;  //4e    
	        Temp_Freq_TuneX_Msb = Freq_TuneX_Msb;  //4f    
	        Temp_Quad_ForceX_Lsb = Quad_ForceX_Lsb;  //50    
	        Temp_Quad_ForceX_Msb = Quad_ForceX_Msb;  //51    
	        Temp_RateY_CoarseOffset_L = RateY_CoarseOffset_L;  //52   
	        Temp_RateY_CoarseOffset_H = RateY_CoarseOffset_H;  //53   
	        Temp_RateY_FineGain = RateY_FineGain;  //54    
	        Temp_TCO_Trim_Y = TCO_Trim_Y;  //55   
	        Temp_VDAC_Offset_Y = VDAC_Offset_Y;  //56   
	        Temp_TCS_Trim_Y = TCS_Trim_Y;  //57    
	        Temp_Freq_TuneY_Lsb = Freq_TuneY_Lsb;  //58    
	        Temp_Freq_TuneY_Msb = Freq_TuneY_Msb;  //59    
	        Temp_Quad_ForceY_Lsb = Quad_ForceY_Lsb;  //5a    
	        Temp_Quad_ForceY_Msb = Quad_ForceY_Msb;  //5b    
	        Temp_RateZ_CoarseOffset_L = RateZ_CoarseOffset_L;  //5c    
	        Temp_RateZ_CoarseOffset_H = RateZ_CoarseOffset_H;  //5d    
	        Temp_RateZ_FineGain = RateZ_FineGain;  //5e    
	        Temp_TCO_Trim_Z = TCO_Trim_Z;  //5f   
	        Temp_HVDAC_Offset_Z = HVDAC_Offset_Z;  //60    
	        Temp_TCS_Trim_Z = TCS_Trim_Z;  //61    
	        Temp_Freq_TuneZ_Lsb = Freq_TuneZ_Lsb;  //62    
	        Temp_FreqTune_Z_Msb = FreqTune_Z_Msb;  //63    
	        Temp_Quad_ForceZ_Lsb = Quad_ForceZ_Lsb;  //64    
	        Temp_Quad_ForceZ_Msb = Quad_ForceZ_Msb;  //65    
	        Temp_Range_RateDrive_Amp = Range_RateDrive_Amp; //66  

	        // The live register 0x67 is named Temp_Offset_EN, so the backup goes to
	        // Temp1_Offset_EN, not to a Temp_ name.
	        Temp1_Offset_EN = Temp_Offset_EN; //67   
	        Temp_Rate_Coarse_Shift = Rate_Coarse_Shift; //68   
	        Temp_Tune_Gain_Trim_XY = Tune_Gain_Trim_XY;  //69   
	        Temp_Tune_Gain_Trim_Z = Tune_Gain_Trim_Z;  //6a   
	        Temp_Start_DITHER_XY = Start_DITHER_XY;  //6b    
	        Temp_Start_DITHER_Z = Start_DITHER_Z;  //6c    
	        Temp_DITHER_Gain_XY = DITHER_Gain_XY; // 6d   
	        Temp_DITHER_Gain_Z = DITHER_Gain_Z;  //6e    
	        Temp_Trim_Drv_Off0 = Trim_Drv_Off0;  //6f    
	        Temp_Trim_Drv_Off1 = Trim_Drv_Off1;  //70    
	        Temp_Trim_Drv_Off2 = Trim_Drv_Off2;  //71    
	        Temp_Trim_Drv_Gain = Trim_Drv_Gain;  //72    
	        Temp_Trim_Drv_ADC = Trim_Drv_ADC;  // 73   
	        Temp_Trim_0 = Trim_0; //74    
	        Temp_TMC_ExtMode_HI = TMC_ExtMode_HI;  //75    
	        Temp_Trim_1 = Trim_1;  //76    
	        Temp_Trim_2 = Trim_2;  //77    
	        Temp_Drive_LUT_Select = Drive_LUT_Select;  //78    
	        Temp_Drvie_ADC_Offset = Drvie_ADC_Offset;  //79    
	        Temp_Trim_Drive_Amp = Trim_Drive_Amp;  //7a    
	        Temp_Unused = Unused;  // 7b   
	        Temp_NUM_Remain_CNT = NUM_Remain_CNT;  //7c   
	        Temp_Trim_CRC8 = Trim_CRC8;  //7d    
	        Temp_TMC_Control = TMC_Control;  //7e    
	        Temp_SCAN_EN = SCAN_EN;  //7f     
        }

        /// <summary>
        /// Loads the live static registers from an image indexed by register address, with only
        /// 0x00 to 0x7F used. The array must hold at least 0x80 bytes, or an
        /// IndexOutOfRangeException is thrown partway. The registers already assigned before that
        /// point keep their new values. A null array throws before anything changes. Bytes past
        /// 0x7F are ignored.
        /// </summary>
        public void AssignRegisterValues(Byte[] A_ImageRegister_U8R)
        {
        
            // Each field takes the byte at its address with no mask applied, so all eight bits of
            // every register are stored as given. Elements are read in rising index order.
            ChipID  = A_ImageRegister_U8R[0x00];
            RevisionID  = A_ImageRegister_U8R[0x01];
            Rate_X_LSB=A_ImageRegister_U8R[0x02];
            Rate_X_MSB=A_ImageRegister_U8R[0x03];
            Rate_Y_LSB=A_ImageRegister_U8R[0x04];
            Rate_Y_MSB=A_ImageRegister_U8R[0x05];
            Rate_Z_LSB=A_ImageRegister_U8R[0x06];
            Rate_Z_MSB=A_ImageRegister_U8R[0x07];
            Rate_Temperature=A_ImageRegister_U8R[0x08];
            INT_Status0=A_ImageRegister_U8R[0x09];
            INT_Status1=A_ImageRegister_U8R[0x0a];
            INT_Status2=A_ImageRegister_U8R[0x0b];
            INT_Status3=A_ImageRegister_U8R[0x0c];
            INT_Status4=A_ImageRegister_U8R[0x0d];
            FIFO_Status=A_ImageRegister_U8R[0x0e];
            DSP_Range=A_ImageRegister_U8R[0x0f];
            DSP_BW=A_ImageRegister_U8R[0x10];
            PMU_LPW_0=A_ImageRegister_U8R[0x11];
            PMU_LPW_1=A_ImageRegister_U8R[0x12];
            DSP_HBW=A_ImageRegister_U8R[0x13];
            BA_SoftReset=A_ImageRegister_U8R[0x14];
            INT_EN_0=A_ImageRegister_U8R[0x15];
            INT_EN_1=A_ImageRegister_U8R[0x16];
            INT_MAP_0=A_ImageRegister_U8R[0x17];
            INT_MAP_1=A_ImageRegister_U8R[0x18];
            INT_MAP_2=A_ImageRegister_U8R[0x19];
            INT_0=A_ImageRegister_U8R[0x1a];
            INT_1=A_ImageRegister_U8R[0x1b];
            INT_2=A_ImageRegister_U8R[0x1c];
            INT_3=A_ImageRegister_U8R[0x1d];
            INT_4=A_ImageRegister_U8R[0x1e];
            INT_5=A_ImageRegister_U8R[0x1f];
            // Index 0x20 is the first read beyond a 32-byte array, so a shorter image stops at
            // this point at the latest.
            INT_6=A_ImageRegister_U8R[0x20];
            INT_RST_Latch=A_ImageRegister_U8R[0x21];
            INT_7=A_ImageRegister_U8R[0x22];
            INT_8=A_ImageRegister_U8R[0x23];
            INT_9=A_ImageRegister_U8R[0x24];
            INT_10=A_ImageRegister_U8R[0x25];
            INT_11=A_ImageRegister_U8R[0x26];
            INT_12=A_ImageRegister_U8R[0x27];
            INT_13=A_ImageRegister_U8R[0x28];
            INT_14=A_ImageRegister_U8R[0x29];
            INT_15=A_ImageRegister_U8R[0x2a];
            INT_16=A_ImageRegister_U8R[0x2b];
            INT_17=A_ImageRegister_U8R[0x2c];
            INT_19=A_ImageRegister_U8R[0x2d];
            INT_20=A_ImageRegister_U8R[0x2e];
            INT_21=A_ImageRegister_U8R[0x2f];
            INT_22=A_ImageRegister_U8R[0x30];
            INT_OFF_0=A_ImageRegister_U8R[0x31];
            INT_OFF_1=A_ImageRegister_U8R[0x32];
            Trim_NUM_CTRL=A_ImageRegister_U8R[0x33];
            SPI3_WDT=A_ImageRegister_U8R[0x34];
            EXT_MODE_LO=A_ImageRegister_U8R[0x35];
            INL_OFFSET_MSB=A_ImageRegister_U8R[0x36];
            INL_OFFSET_X=A_ImageRegister_U8R[0x37];
            INL_OFFSET_Y=A_ImageRegister_U8R[0x38];
            INL_OFFSET_Z=A_ImageRegister_U8R[0x39];
            Trim_GP0=A_ImageRegister_U8R[0x3a];
            Trim_GP1=A_ImageRegister_U8R[0x3b];
            FPGA_REV=A_ImageRegister_U8R[0x3c];
            FIFO_CFG_1=A_ImageRegister_U8R[0x3d];
            FIFO_CFG_0=A_ImageRegister_U8R[0x3e];
            FIFO_DATA=A_ImageRegister_U8R[0x3f];
            // Index 0x40 starts the second half. A 64-byte array fails here after 0x00 to 0x3F
            // have already been loaded.
            Trim_BG_VRA_VRD=A_ImageRegister_U8R[0x40];
            Trim_BG_VRA_TC=A_ImageRegister_U8R[0x41];
            Trim_IB=A_ImageRegister_U8R[0x42];
            Trim_ICO=A_ImageRegister_U8R[0x43];
            Trim_OSC=A_ImageRegister_U8R[0x44];
            Trim_I2C=A_ImageRegister_U8R[0x45];
            Trim_K_DCO=A_ImageRegister_U8R[0x46];
            Rate_DEC_Offset=A_ImageRegister_U8R[0x47];
            RateX_CoarseOffset_L=A_ImageRegister_U8R[0x48];
            RateX_CoarseOffset_H=A_ImageRegister_U8R[0x49];
            RateX_FineGain=A_ImageRegister_U8R[0x4a];
            TCO_Trim_X=A_ImageRegister_U8R[0x4b];
            HVDAC_Offset_X=A_ImageRegister_U8R[0x4c];
            TCS_Trim_X=A_ImageRegister_U8R[0x4d];
            Freq_TuneX_Lsb=A_ImageRegister_U8R[0x4e];
            Freq_TuneX_Msb=A_ImageRegister_U8R[0x4f];
            Quad_ForceX_Lsb=A_ImageRegister_U8R[0x50];
            Quad_ForceX_Msb=A_ImageRegister_U8R[0x51];
            RateY_CoarseOffset_L=A_ImageRegister_U8R[0x52];
            RateY_CoarseOffset_H=A_ImageRegister_U8R[0x53];
            RateY_FineGain=A_ImageRegister_U8R[0x54];
            TCO_Trim_Y=A_ImageRegister_U8R[0x55];
            VDAC_Offset_Y=A_ImageRegister_U8R[0x56];
            TCS_Trim_Y=A_ImageRegister_U8R[0x57];
            Freq_TuneY_Lsb=A_ImageRegister_U8R[0x58];
            Freq_TuneY_Msb=A_ImageRegister_U8R[0x59];
            Quad_ForceY_Lsb=A_ImageRegister_U8R[0x5a];
            Quad_ForceY_Msb=A_ImageRegister_U8R[0x5b];
            RateZ_CoarseOffset_L=A_ImageRegister_U8R[0x5c];
            RateZ_CoarseOffset_H=A_ImageRegister_U8R[0x5d];
            RateZ_FineGain=A_ImageRegister_U8R[0x5e];
            TCO_Trim_Z=A_ImageRegister_U8R[0x5f];
            HVDAC_Offset_Z=A_ImageRegister_U8R[0x60];
            TCS_Trim_Z=A_ImageRegister_U8R[0x61];
            Freq_TuneZ_Lsb=A_ImageRegister_U8R[0x62];
            FreqTune_Z_Msb=A_ImageRegister_U8R[0x63];
            Quad_ForceZ_Lsb=A_ImageRegister_U8R[0x64];
            Quad_ForceZ_Msb=A_ImageRegister_U8R[0x65];
            Range_RateDrive_Amp=A_ImageRegister_U8R[0x66];
            // Register 0x67 goes to the live field named Temp_Offset_EN, not to the backup set.
            Temp_Offset_EN=A_ImageRegister_U8R[0x67];
            Rate_Coarse_Shift=A_ImageRegister_U8R[0x68];
            Tune_Gain_Trim_XY=A_ImageRegister_U8R[0x69];
            Tune_Gain_Trim_Z=A_ImageRegister_U8R[0x6a];
            Start_DITHER_XY=A_ImageRegister_U8R[0x6b];
            Start_DITHER_Z=A_ImageRegister_U8R[0x6c];
            DITHER_Gain_XY=A_ImageRegister_U8R[0x6d];
            DITHER_Gain_Z=A_ImageRegister_U8R[0x6e];
            Trim_Drv_Off0=A_ImageRegister_U8R[0x6f];
            Trim_Drv_Off1=A_ImageRegister_U8R[0x70];
            Trim_Drv_Off2=A_ImageRegister_U8R[0x71];
            Trim_Drv_Gain=A_ImageRegister_U8R[0x72];
            Trim_Drv_ADC=A_ImageRegister_U8R[0x73];
            Trim_0=A_ImageRegister_U8R[0x74];
            TMC_ExtMode_HI=A_ImageRegister_U8R[0x75];
            Trim_1=A_ImageRegister_U8R[0x76];
            Trim_2=A_ImageRegister_U8R[0x77];
            Drive_LUT_Select=A_ImageRegister_U8R[0x78];
            Drvie_ADC_Offset=A_ImageRegister_U8R[0x79];
            Trim_Drive_Amp=A_ImageRegister_U8R[0x7a];
            Unused=A_ImageRegister_U8R[0x7b];
            NUM_Remain_CNT=A_ImageRegister_U8R[0x7c];
            Trim_CRC8=A_ImageRegister_U8R[0x7d];
            TMC_Control=A_ImageRegister_U8R[0x7e];
            // 0x7F is the last index read, so an array of exactly 0x80 bytes is the smallest one
            // that loads completely.
            SCAN_EN=A_ImageRegister_U8R[0x7f];

        } 

        //==========================================================================================================
        public byte GetParamValue(byte Register, S_ParamDesc ParamName)
            {
                // Masks first, then shifts right by BitPosition. A register of 0xB6 read through
                // P_Turn2_Th gives (0xB6 & 0xE0) >> 5 = 5. Both operands are bytes, so the result
                // is never above 255 and Convert.ToByte cannot overflow.
                byte ParamValue;

                //  return value after reading from selected parameter
                ParamValue = Convert.ToByte((Register & ParamName.BitMask) >> ParamName.BitPosition);

                // Only the field value is returned. The register passed in is a copy and is left
                // unchanged.
                return ParamValue;
            }

        //===========================================================================================================
        public byte SetParamValue(byte RegisterValue, S_ParamDesc ParamName, byte Value)
            {
                // ~BitMask yields an int, and ANDing it with a byte clears the field while keeping
                // the other bits. For a register of 0xFF, P_Turn1_Th and Value 2: 0xFF & ~0x38 =
                // 0xC7, (2 << 3) & 0x38 = 0x10, giving 0xD7. Value bits beyond the field are
                // dropped, so 9 becomes (9 << 3) & 0x38 = 0x08.
                byte DevValue;

                //  Mask out the bits in question while preserving the others.
                //  Set the bits in question with passed data.
                DevValue = Convert.ToByte((RegisterValue & ~ParamName.BitMask) | ((Value << ParamName.BitPosition) & ParamName.BitMask));

                // The caller must store the returned byte in the register field itself, because
                // RegisterValue is passed by value.
                return DevValue;
            }
            //=================
            //===========================================================================================================

            public byte[] WriteRegisterToArray()
            {
                // A new 0x80-byte array on every call. Changing its elements does not affect the
                // static fields.
                Byte[] DevArray = new Byte[0x80];

                // Uses the same index-to-field mapping as AssignRegisterValues, so passing this
                // array back restores every register from 0x00 to 0x7F.
                DevArray[0x00] = ChipID;
                DevArray[0x01] = RevisionID;
                DevArray[0x02] = Rate_X_LSB;
                DevArray[0x03] = Rate_X_MSB;
                DevArray[0x04] = Rate_Y_LSB;
                DevArray[0x05] = Rate_Y_MSB;
                DevArray[0x06] = Rate_Z_LSB;
                DevArray[0x07] = Rate_Z_MSB;
                DevArray[0x08] = Rate_Temperature;
                DevArray[0x09] = INT_Status0;
                DevArray[0x0a] = INT_Status1;
                DevArray[0x0b] = INT_Status2;
                DevArray[0x0c] = INT_Status3;
                DevArray[0x0d] = INT_Status4;
                DevArray[0x0e] = FIFO_Status;
                DevArray[0x0f] = DSP_Range;
                DevArray[0x10] = DSP_BW;
                DevArray[0x11] = PMU_LPW_0;
                DevArray[0x12] = PMU_LPW_1;
                DevArray[0x13] = DSP_HBW;
                DevArray[0x14] = BA_SoftReset;
                DevArray[0x15] = INT_EN_0;
                DevArray[0x16] = INT_EN_1;
                DevArray[0x17] = INT_MAP_0;
                DevArray[0x18] = INT_MAP_1;
                DevArray[0x19] = INT_MAP_2;
                DevArray[0x1a] = INT_0;
                DevArray[0x1b] = INT_1;
                DevArray[0x1c] = INT_2;
                DevArray[0x1d] = INT_3;
                DevArray[0x1e] = INT_4;
                DevArray[0x1f] = INT_5;
                DevArray[0x20] = INT_6;
                DevArray[0x21] = INT_RST_Latch;
                DevArray[0x22] = INT_7;
                DevArray[0x23] = INT_8;
                DevArray[0x24] = INT_9;
                DevArray[0x25] = INT_10;
                DevArray[0x26] = INT_11;
                DevArray[0x27] = INT_12;
                DevArray[0x28] = INT_13;
                DevArray[0x29] = INT_14;
                DevArray[0x2a] = INT_15;
                DevArray[0x2b] = INT_16;
                DevArray[0x2c] = INT_17;
                DevArray[0x2d] = INT_19;
                DevArray[0x2e] = INT_20;
                DevArray[0x2f] = INT_21;
                DevArray[0x30] = INT_22;
                DevArray[0x31] = INT_OFF_0;
                DevArray[0x32] = INT_OFF_1;
                DevArray[0x33] = Trim_NUM_CTRL;
                DevArray[0x34] = SPI3_WDT;
                DevArray[0x35] = EXT_MODE_LO;
                DevArray[0x36] = INL_OFFSET_MSB;
                DevArray[0x37] = INL_OFFSET_X;
                DevArray[0x38] = INL_OFFSET_Y;
                DevArray[0x39] = INL_OFFSET_Z;
                DevArray[0x3A] = Trim_GP0;
                DevArray[0x3B] = Trim_GP1;
                DevArray[0x3C] = FPGA_REV;
                DevArray[0x3D] = FIFO_CFG_1;
                DevArray[0x3E] = FIFO_CFG_0;
                DevArray[0x3F] = FIFO_DATA;
                DevArray[0x40] = Trim_BG_VRA_VRD;
                DevArray[0x41] = Trim_BG_VRA_TC;
                DevArray[0x42] = Trim_IB;
                DevArray[0x43] = Trim_ICO;
                DevArray[0x44] = Trim_OSC;
                DevArray[0x45] = Trim_I2C;
                DevArray[0x46] = Trim_K_DCO;
                DevArray[0x47] = Rate_DEC_Offset;
                DevArray[0x48] = RateX_CoarseOffset_L;
                DevArray[0x49] = RateX_CoarseOffset_H;
                DevArray[0x4A] = RateX_FineGain;
                DevArray[0x4B] = TCO_Trim_X;
                DevArray[0x4C] = HVDAC_Offset_X;
                DevArray[0x4D] = TCS_Trim_X;
                DevArray[0x4E] = Freq_TuneX_Lsb;
                DevArray[0x4F] = Freq_TuneX_Msb;
                DevArray[0x50] = Quad_ForceX_Lsb;
                DevArray[0x51] = Quad_ForceX_Msb;
                DevArray[0x52] = RateY_CoarseOffset_L;
                DevArray[0x53] = RateY_CoarseOffset_H;
                DevArray[0x54] = RateY_FineGain;
                DevArray[0x55] = TCO_Trim_Y;
                DevArray[0x56] = VDAC_Offset_Y;
                DevArray[0x57] = TCS_Trim_Y;
                DevArray[0x58] = Freq_TuneY_Lsb;
                DevArray[0x59] = Freq_TuneY_Msb;
                DevArray[0x5A] = Quad_ForceY_Lsb;
                DevArray[0x5B] = Quad_ForceY_Msb;
                DevArray[0x5C] = RateZ_CoarseOffset_L;
                DevArray[0x5D] = RateZ_CoarseOffset_H;
                DevArray[0x5E] = RateZ_FineGain;
                DevArray[0x5F] = TCO_Trim_Z;
                DevArray[0x60] = HVDAC_Offset_Z;
                DevArray[0x61] = TCS_Trim_Z;
                DevArray[0x62] = Freq_TuneZ_Lsb;
                DevArray[0x63] = FreqTune_Z_Msb;
                DevArray[0x64] = Quad_ForceZ_Lsb;
                DevArray[0x65] = Quad_ForceZ_Msb;
                DevArray[0x66] = Range_RateDrive_Amp;
                // Register 0x67 comes from the live field Temp_Offset_EN. The backup copy is
                // Temp1_Offset_EN.
                DevArray[0x67] = Temp_Offset_EN;
                DevArray[0x68] = Rate_Coarse_Shift;
                DevArray[0x69] = Tune_Gain_Trim_XY;
                DevArray[0x6A] = Tune_Gain_Trim_Z;
                DevArray[0x6B] = Start_DITHER_XY;
                DevArray[0x6C] = Start_DITHER_Z;
                DevArray[0x6D] = DITHER_Gain_XY;
                DevArray[0x6E] = DITHER_Gain_Z;
                DevArray[0x6F] = Trim_Drv_Off0;
                DevArray[0x70] = Trim_Drv_Off1;
                DevArray[0x71] = Trim_Drv_Off2;
                DevArray[0x72] = Trim_Drv_Gain;
                DevArray[0x73] = Trim_Drv_ADC;
                DevArray[0x74] = Trim_0;
                DevArray[0x75] = TMC_ExtMode_HI;
                DevArray[0x76] = Trim_1;
                DevArray[0x77] = Trim_2;
                DevArray[0x78] = Drive_LUT_Select;
                DevArray[0x79] = Drvie_ADC_Offset;
                DevArray[0x7A] = Trim_Drive_Amp;
                DevArray[0x7B] = Unused;
                DevArray[0x7C] = NUM_Remain_CNT;
                DevArray[0x7D] = Trim_CRC8;
                DevArray[0x7E] = TMC_Control;
                DevArray[0x7F] = SCAN_EN;

                // All 0x80 slots are filled before the return, so no element is left at the
                // default 0.
                return DevArray;
            }
	//==========================================================================================================
	//==========================================================================================================

	        public byte[] WriteEERegisterToArray()
            {
                // Returns a new 0x16-byte array that nothing fills, so every element is 0.
                Byte[] DevArray = new Byte[0x16];
              
                return DevArray;
            }

            //==========================================================================================================
            //==========================================================================================================

        //----------------------------------------------------------------------
        public cREGVal_BMG160(SerializationInfo info, StreamingContext ctxt)
            {
                // The key is "ChipId", not the field name. Renaming the field does not change the
                // stored key.
                ChipID = (Byte)info.GetValue("ChipId", typeof(Byte));
                // GetValue throws a SerializationException if a key is missing. By then ChipID may
                // already have been overwritten for every instance.
                RevisionID = (Byte)info.GetValue("RevisionId", typeof(Byte));
            }

        //----------------------------------------------------------------------
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                // Only these two register values are written. All other registers, the backup copy
                // and the field descriptors are not stored. A deserialized instance still needs
                // AssignBitDesc before any field access.
                info.AddValue("ChipId", ChipID);
                // The key names must match the ones that the deserialization constructor reads.
                info.AddValue("RevisionId", RevisionID);
            }
        }
}
