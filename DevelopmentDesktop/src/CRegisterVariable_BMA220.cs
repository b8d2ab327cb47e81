/*
 * Keeps a byte-per-register copy of a 26-register snapshot in static fields, a second static
 * "Temp" copy of it, and per-instance mask/shift descriptors for reading or writing bit fields
 * inside one register byte. UpdateRegisterVariable fills the static fields from an array by index,
 * SetRegisterToTemp copies them into the Temp fields, and SetTempRegisterToArray packs the Temp
 * fields back into a new array in the same index order. The static fields are shared by every
 * instance, while the descriptors belong to each instance. ExtractBits must run before
 * GetParamValue or SetParamValue; until then every descriptor is zero, so GetParamValue returns 0
 * and SetParamValue returns the register unchanged.
 */
using System;
using System.Linq;

namespace DevelopmentDesktop
{
    /// <summary>
    /// The register bytes live in static fields, so every instance reads and writes the same
    /// snapshot; only the S_ExtractParam descriptors are separate for each instance.
    /// </summary>
    class CRegisterVariable_BMA220
    {
        /// <summary>
        /// Describes one bit field within a register byte; GetParamValue and SetParamValue use the
        /// mask to isolate the field and the position to shift it to or from bit 0.
        /// </summary>
        public struct S_ExtractParam
        {
            /// <summary>
            /// Shift distance that aligns the field's lowest bit with bit 0; for every descriptor
            /// set in ExtractBits it equals the index of the lowest set bit in BitMask.
            /// </summary>
            public Byte BitPosition;
            /// <summary>
            /// Bits of the register that belong to the field, in their place within the byte and
            /// not shifted down.
            /// </summary>
            public Byte BitMask;
        }
        /// <summary>
        /// Every descriptor is a zero struct until ExtractBits assigns its mask and position.
        /// </summary>
        public S_ExtractParam ChipID;
        public S_ExtractParam RevisionID;
        public S_ExtractParam Acc_x;
        public S_ExtractParam Acc_y;
        public S_ExtractParam Acc_z;
        public S_ExtractParam HG_Hysteresis;
        public S_ExtractParam HG_Duration;
        public S_ExtractParam LG_Threshold;
        public S_ExtractParam HG_Threshold;
        public S_ExtractParam LG_Hysteresis;
        public S_ExtractParam LG_Duration;
        public S_ExtractParam TT_Filter;
        public S_ExtractParam TT_Threshold;
        public S_ExtractParam TT_Duration;
        public S_ExtractParam EX_Orient;
        public S_ExtractParam Slope_filter;
        public S_ExtractParam Slope_Threshold;
        public S_ExtractParam Slope_Duration;
        public S_ExtractParam Orient_Blocking;
        public S_ExtractParam TT_Sample;
        public S_ExtractParam Enable_Data;
        public S_ExtractParam Enable_Orient;
        public S_ExtractParam Enable_SlopeX;
        public S_ExtractParam Enable_SlopeY;
        public S_ExtractParam Enable_SlopeZ;
        public S_ExtractParam Enable_TTX;
        public S_ExtractParam Enable_TTY;
        public S_ExtractParam Enable_TTZ;
        public S_ExtractParam Reset_Int;
        public S_ExtractParam Latch_Int;
        public S_ExtractParam Enable_Low;
        public S_ExtractParam Enable_HighX;
        public S_ExtractParam Enable_HighY;
        public S_ExtractParam Enable_HighZ;
        public S_ExtractParam Enable_Sleep;
        public S_ExtractParam Sleep_Dur;
        public S_ExtractParam Enable_ChX;
        public S_ExtractParam Enable_ChY;
        public S_ExtractParam Enable_ChZ;
        public S_ExtractParam Serial_BWHigh;
        public S_ExtractParam Filter_Config;
        public S_ExtractParam sbist_sign;
        public S_ExtractParam ST_XYZ;
        public S_ExtractParam Range;
        public S_ExtractParam Cal_Trigger;
        public S_ExtractParam Cal_Rdy;
        public S_ExtractParam HP_reset;
        public S_ExtractParam Enable_HPX;
        public S_ExtractParam Enable_HPY;
        public S_ExtractParam Enable_HPZ;
        public S_ExtractParam Offset_TargetX;
        public S_ExtractParam Offset_TargetY;
        public S_ExtractParam Offset_TargetZ;
        public S_ExtractParam CutOff;
        public S_ExtractParam OffsetX;
        public S_ExtractParam OffsetY;
        public S_ExtractParam OffsetZ;
        public S_ExtractParam SPI3;
        public S_ExtractParam Suspend;
        public S_ExtractParam Softreset;
        public S_ExtractParam Cal_Manual;
        public S_ExtractParam WDT_TO_En;
        public S_ExtractParam WDT_TO_Sel;
        public S_ExtractParam Tip_en;

        /// <summary>
        /// Live register values; UpdateRegisterVariable writes them from array indices 0 to 25 in
        /// the order they are declared here.
        /// </summary>
        public static byte CHIP_ID_REG;
        public static byte REV_ID_REG;
        public static byte ACC_X_REG;
        public static byte ACC_Y_REG;
        public static byte ACC_Z_REG;
        public static byte HIGH_HY_DUR_REG;
        public static byte LOW_HIGH_TH_REG;
        public static byte LOW_HY_DUR_REG;
        public static byte TIP_TAP_REG;
        public static byte SLOPE_REG;
        public static byte ORIENT_BLOCK_REG;
        public static byte STATUS_REG1;
        public static byte STATUS_REG2;
        public static byte ENABLE_REG1;
        public static byte ENABLE_REG2;
        public static byte SLEEP_CHANNEL_REG;
        public static byte BANDWIDTH_REG;
        public static byte ST_G_REG;
        public static byte CAL_HP_REG;
        public static byte OFFSET_TARGET_REG;
        public static byte OFFSET_X_REG;
        public static byte OFFSET_Y_REG;
        public static byte OFFSET_Z_REG;
        public static byte SPI3_REG;
        public static byte SUSPEND_REG;
        public static byte SOFTRESET;

        /// <summary>
        /// Second snapshot, separate from the live values above; SetRegisterToTemp overwrites all
        /// of them at once, and SetTempRegisterToArray reads them in the same order.
        /// </summary>
        public static byte Temp_CHIP_ID_REG;
        public static byte Temp_REV_ID_REG;
        public static byte Temp_ACC_X_REG;
        public static byte Temp_ACC_Y_REG;
        public static byte Temp_ACC_Z_REG;
        public static byte Temp_HIGH_HY_DUR_REG;
        public static byte Temp_LOW_HIGH_TH_REG;
        public static byte Temp_LOW_HY_DUR_REG;
        public static byte Temp_TIP_TAP_REG;
        public static byte Temp_SLOPE_REG;
        public static byte Temp_ORIENT_BLOCK_REG;
        public static byte Temp_STATUS_REG1;
        public static byte Temp_STATUS_REG2;
        public static byte Temp_ENABLE_REG1;
        public static byte Temp_ENABLE_REG2;
        public static byte Temp_SLEEP_CHANNEL_REG;
        public static byte Temp_BANDWIDTH_REG;
        public static byte Temp_ST_G_REG;
        public static byte Temp_CAL_HP_REG;
        public static byte Temp_OFFSET_TARGET_REG;
        public static byte Temp_OFFSET_X_REG;
        public static byte Temp_OFFSET_Y_REG;
        public static byte Temp_OFFSET_Z_REG;
        public static byte Temp_SPI3_REG;
        public static byte Temp_SUSPEND_REG;
        public static byte Temp_SOFTRESET;

        /// <summary>
        /// The array must hold at least 26 bytes: a null array throws NullReferenceException, and a
        /// shorter one throws IndexOutOfRangeException partway, leaving the fields before the
        /// failing index already updated. Bytes past index 25 are ignored.
        /// </summary>
        public void UpdateRegisterVariable(byte[] A_RegisterValue_U8R)
        {//Address <=> index            
            // Each array index goes to the field declared in the same position, so index 0 feeds
            // the first field and index 25 feeds the last.
            CHIP_ID_REG = A_RegisterValue_U8R[0];
            REV_ID_REG = A_RegisterValue_U8R[1];
            ACC_X_REG = A_RegisterValue_U8R[2];
            ACC_Y_REG = A_RegisterValue_U8R[3];
            ACC_Z_REG = A_RegisterValue_U8R[4];
            HIGH_HY_DUR_REG = A_RegisterValue_U8R[5];
            LOW_HIGH_TH_REG = A_RegisterValue_U8R[6];
            LOW_HY_DUR_REG = A_RegisterValue_U8R[7];
            TIP_TAP_REG = A_RegisterValue_U8R[8];
            SLOPE_REG = A_RegisterValue_U8R[9];
            ORIENT_BLOCK_REG = A_RegisterValue_U8R[10];
            STATUS_REG1 = A_RegisterValue_U8R[11];
            STATUS_REG2 = A_RegisterValue_U8R[12];
            ENABLE_REG1 = A_RegisterValue_U8R[13];
            ENABLE_REG2 = A_RegisterValue_U8R[14];
            SLEEP_CHANNEL_REG = A_RegisterValue_U8R[15];
            BANDWIDTH_REG = A_RegisterValue_U8R[16];
            ST_G_REG = A_RegisterValue_U8R[17];
            CAL_HP_REG = A_RegisterValue_U8R[18];
            OFFSET_TARGET_REG = A_RegisterValue_U8R[19];
            OFFSET_X_REG = A_RegisterValue_U8R[20];
            OFFSET_Y_REG = A_RegisterValue_U8R[21];
            OFFSET_Z_REG = A_RegisterValue_U8R[22];
            SPI3_REG = A_RegisterValue_U8R[23];
            SUSPEND_REG = A_RegisterValue_U8R[24];
            SOFTRESET = A_RegisterValue_U8R[25];
        }

        /// <summary>
        /// Copies the byte values, so later calls to UpdateRegisterVariable change the live fields
        /// but leave this Temp snapshot as it was.
        /// </summary>
        public void SetRegisterToTemp()
        {
            Temp_CHIP_ID_REG = CHIP_ID_REG;
            Temp_REV_ID_REG = REV_ID_REG;
            Temp_ACC_X_REG = ACC_X_REG;
            Temp_ACC_Y_REG = ACC_Y_REG;
            Temp_ACC_Z_REG = ACC_Z_REG;
            Temp_HIGH_HY_DUR_REG = HIGH_HY_DUR_REG;
            Temp_LOW_HIGH_TH_REG = LOW_HIGH_TH_REG;
            Temp_LOW_HY_DUR_REG = LOW_HY_DUR_REG;
            Temp_TIP_TAP_REG = TIP_TAP_REG;
            Temp_SLOPE_REG = SLOPE_REG;
            Temp_ORIENT_BLOCK_REG = ORIENT_BLOCK_REG;
            Temp_STATUS_REG1 = STATUS_REG1;
            Temp_STATUS_REG2 = STATUS_REG2;
            Temp_ENABLE_REG1 = ENABLE_REG1;
            Temp_ENABLE_REG2 = ENABLE_REG2;
            Temp_SLEEP_CHANNEL_REG = SLEEP_CHANNEL_REG;
            Temp_BANDWIDTH_REG = BANDWIDTH_REG;
            Temp_ST_G_REG = ST_G_REG;
            Temp_CAL_HP_REG = CAL_HP_REG;
            Temp_OFFSET_TARGET_REG = OFFSET_TARGET_REG;
            Temp_OFFSET_X_REG = OFFSET_X_REG;
            Temp_OFFSET_Y_REG = OFFSET_Y_REG;
            Temp_OFFSET_Z_REG = OFFSET_Z_REG;
            Temp_SPI3_REG = SPI3_REG;
            Temp_SUSPEND_REG = SUSPEND_REG;
            Temp_SOFTRESET = SOFTRESET;
        }

        /// <summary>
        /// Allocates a new 26-byte array on each call, so callers may keep or change the result
        /// without touching the Temp fields.
        /// </summary>
        public byte[] SetTempRegisterToArray()
        {
            // The length 26 matches the field count, and the order matches UpdateRegisterVariable.
            // The sequence UpdateRegisterVariable, then SetRegisterToTemp, then this method
            // returns the first 26 input bytes in their original order.
            byte[] register = new byte[26];

            register[0] = Temp_CHIP_ID_REG;
            register[1] = Temp_REV_ID_REG;
            register[2] = Temp_ACC_X_REG;
            register[3] = Temp_ACC_Y_REG;
            register[4] = Temp_ACC_Z_REG;
            register[5] = Temp_HIGH_HY_DUR_REG;
            register[6] = Temp_LOW_HIGH_TH_REG;
            register[7] = Temp_LOW_HY_DUR_REG;
            register[8] = Temp_TIP_TAP_REG;
            register[9] = Temp_SLOPE_REG;
            register[10] = Temp_ORIENT_BLOCK_REG;
            register[11] = Temp_STATUS_REG1;
            register[12] = Temp_STATUS_REG2;
            register[13] = Temp_ENABLE_REG1;
            register[14] = Temp_ENABLE_REG2;
            register[15] = Temp_SLEEP_CHANNEL_REG;
            register[16] = Temp_BANDWIDTH_REG;
            register[17] = Temp_ST_G_REG;
            register[18] = Temp_CAL_HP_REG;
            register[19] = Temp_OFFSET_TARGET_REG;
            register[20] = Temp_OFFSET_X_REG;
            register[21] = Temp_OFFSET_Y_REG;
            register[22] = Temp_OFFSET_Z_REG;
            register[23] = Temp_SPI3_REG;
            register[24] = Temp_SUSPEND_REG;
            register[25] = Temp_SOFTRESET;

            return register;
        }

        /// <summary>
        /// Initilise all parameters with their appropriate values. ---> bitMask & 00001111 = 0000xxx ---> x correspond to register's bits
        /// </summary>
        public void ExtractBits()
        {           
            //register 0x00
            ChipID.BitMask = 0xFF;
            // A full-byte field, with mask 0xFF and shift 0, makes GetParamValue return the whole
            // register and makes SetParamValue replace it entirely with Value.
            ChipID.BitPosition = 0;
            //register 0x01
            RevisionID.BitMask = 0xFF;
            RevisionID.BitPosition = 0;
            //register 0x02
            Acc_x.BitMask = 0xFC;
            // The mask 0xFC with shift 2 gives a 6-bit field in bits 7..2. For example, register
            // 0xA4 masks to 0xA4 and shifts to 41. GetParamValue returns it unsigned, in the range
            // 0..63, and the low two bits are ignored.
            Acc_x.BitPosition = 2;
            //register 0x03
            Acc_y.BitMask = 0xFC;
            Acc_y.BitPosition = 2;
            //register 0x04
            Acc_z.BitMask = 0xFC;
            Acc_z.BitPosition = 2;
            //register 0x05
            HG_Hysteresis.BitMask = 0xC0;
            // HG_Hysteresis (bits 7..6) and HG_Duration (bits 5..0) share one byte with disjoint
            // masks, so setting one through SetParamValue keeps the other's bits intact.
            HG_Hysteresis.BitPosition = 6;

            HG_Duration.BitMask = 0x3F;
            HG_Duration.BitPosition = 0;
            //register 0x06
            LG_Threshold.BitMask = 0xF0;
            // The upper and lower nibbles of the same byte: LG_Threshold reads as (reg & 0xF0) >>
            // 4 and HG_Threshold as reg & 0x0F, each in the range 0..15.
            LG_Threshold.BitPosition = 4;

            HG_Threshold.BitMask = 0x0F;
            HG_Threshold.BitPosition = 0;

            //register 0x07
            LG_Hysteresis.BitMask = 0xC0;
            LG_Hysteresis.BitPosition = 6;

            LG_Duration.BitMask = 0x3F;
            LG_Duration.BitPosition = 0;

            //register 0x08
            TT_Filter.BitMask = 0x80;
            TT_Filter.BitPosition = 7;

            TT_Threshold.BitMask = 0x78;
            // The mask 0x78 covers bits 6..3, a 4-bit field read with a shift of 3, with values
            // from 0 to 15.
            TT_Threshold.BitPosition = 3;

            TT_Duration.BitMask = 0x07;
            TT_Duration.BitPosition = 0;
            //register 0x09
            EX_Orient.BitMask = 0x80;
            EX_Orient.BitPosition = 7;

            Slope_filter.BitMask = 0x40;
            Slope_filter.BitPosition = 6;

            Slope_Threshold.BitMask = 0x3C;
            // The mask 0x3C covers bits 5..2, a 4-bit field, while Slope_Duration takes the two
            // bits below it and the two single-bit fields take bits 7 and 6, so the four fields
            // fill the whole byte.
            Slope_Threshold.BitPosition = 2;

            Slope_Duration.BitMask = 0x03;
            Slope_Duration.BitPosition = 0;

            //register 0x0A
            Orient_Blocking.BitMask = 0x0C;
            // Only bits 3..0 of this byte have descriptors here; bits 7..4 are never touched by
            // SetParamValue through these two fields.
            Orient_Blocking.BitPosition = 2;

            TT_Sample.BitMask = 0x03;
            TT_Sample.BitPosition = 0;

            //register 0x0B
            Enable_Data.BitMask = 0x80;
            // Eight single-bit fields, one per bit from 7 down to 0. Each reads as 0 or 1, and
            // SetParamValue keeps only the lowest bit of Value, so 2 writes 0.
            Enable_Data.BitPosition = 7;

            Enable_Orient.BitMask = 0x40;
            Enable_Orient.BitPosition = 6;

            Enable_SlopeX.BitMask = 0x20;
            Enable_SlopeX.BitPosition = 5;

            Enable_SlopeY.BitMask = 0x10;
            Enable_SlopeY.BitPosition = 4;

            Enable_SlopeZ.BitMask = 0x08;
            Enable_SlopeZ.BitPosition = 3;

            Enable_TTX.BitMask = 0x04;
            Enable_TTX.BitPosition = 2;

            Enable_TTY.BitMask = 0x02;
            Enable_TTY.BitPosition = 1;

            Enable_TTZ.BitMask = 0x01;
            Enable_TTZ.BitPosition = 0;

            //register 0x0C
            Reset_Int.BitMask = 0x80;
            Reset_Int.BitPosition = 7;

            Latch_Int.BitMask = 0x70;
            // The mask 0x70 covers bits 6..4, a 3-bit field with values from 0 to 7 that sits
            // between Reset_Int at bit 7 and the single-bit enables below it.
            Latch_Int.BitPosition = 4;

            Enable_Low.BitMask = 0x08;
            Enable_Low.BitPosition = 3;

            Enable_HighX.BitMask = 0x04;
            Enable_HighX.BitPosition = 2;

            Enable_HighY.BitMask = 0x02;
            Enable_HighY.BitPosition = 1;

            Enable_HighZ.BitMask = 0x01;
            Enable_HighZ.BitPosition = 0;


            //register 0x0E
            Enable_Sleep.BitMask = 0x40;
            // Bit 7 of this byte has no descriptor here; Sleep_Dur is 3 bits (bits 5..3, values
            // 0..7).
            Enable_Sleep.BitPosition = 6;

            Sleep_Dur.BitMask = 0x38;
            Sleep_Dur.BitPosition = 3;

            Enable_ChX.BitMask = 0x04;
            Enable_ChX.BitPosition = 2;

            Enable_ChY.BitMask = 0x02;
            Enable_ChY.BitPosition = 1;

            Enable_ChZ.BitMask = 0x01;
            Enable_ChZ.BitPosition = 0;

            //register 0x10
            Serial_BWHigh.BitMask = 0x80;
            Serial_BWHigh.BitPosition = 7;

            // Filter_Config takes the low nibble, in the range 0..15, and Serial_BWHigh takes bit
            // 7; bits 6..4 have no descriptor here.
            Filter_Config.BitMask = 0x0F;
            Filter_Config.BitPosition = 0;

            //register 0x11
            sbist_sign.BitMask = 0x10;
            sbist_sign.BitPosition = 4;

            ST_XYZ.BitMask = 0x0c;
            // The mask 0x0c covers bits 3..2, a 2-bit field with values from 0 to 3, next to the
            // 1-bit sbist_sign at bit 4 and the 2-bit Range at bits 1..0.
            ST_XYZ.BitPosition = 2;

            Range.BitMask = 0x03;
            Range.BitPosition = 0;

            //register 0x13
            Cal_Trigger.BitMask = 0xe0;
            // The mask 0xe0 covers the top three bits, bits 7..5, with values from 0 to 7, and
            // Cal_Rdy is the single bit just below it.
            Cal_Trigger.BitPosition = 5;

            Cal_Rdy.BitMask = 0x10;
            Cal_Rdy.BitPosition = 4;

            //register 0x14
            HP_reset.BitMask = 0x08;
            HP_reset.BitPosition = 3;

            Enable_HPX.BitMask = 0x04;
            Enable_HPX.BitPosition = 2;

            Enable_HPY.BitMask = 0x02;
            Enable_HPY.BitPosition = 1;

            Enable_HPZ.BitMask = 0x01;
            Enable_HPZ.BitPosition = 0;

            //register 0x15
            Offset_TargetX.BitMask = 0x60;
            // Three 2-bit targets packed from bit 6 down to bit 1 (0x60, 0x18, 0x06). Bits 7 and 0
            // fall outside every mask, so SetParamValue on any target keeps them.
            Offset_TargetX.BitPosition = 5;

            Offset_TargetY.BitMask = 0x18;
            Offset_TargetY.BitPosition = 3;

            Offset_TargetZ.BitMask = 0x06;
            Offset_TargetZ.BitPosition = 1;

            //register 0x18
            OffsetX.BitMask = 0xFC;
            // The same 6-bit layout as the acceleration fields: bits 7..2 are shifted down by 2,
            // giving unsigned values from 0 to 63.
            OffsetX.BitPosition = 2;

            //register 0x19
            OffsetY.BitMask = 0xFC;
            OffsetY.BitPosition = 2;

            //register 0x1A
            OffsetZ.BitMask = 0xFC;
            OffsetZ.BitPosition = 2;

            //register 0x1F
            CutOff.BitMask = 0x01;
            // Only bit 0 is used; the other seven bits of the byte are preserved by SetParamValue.
            CutOff.BitPosition = 0;

            //register 0x21
            SPI3.BitMask = 0x01;
            SPI3.BitPosition = 0;

            //register 0x22
            Suspend.BitMask = 0xFF;
            // A whole-byte field, so writing through it overwrites every bit of the register with
            // Value.
            Suspend.BitPosition = 0;

            //register 0x23
            Softreset.BitMask = 0xFF;
            Softreset.BitPosition = 0;

            //register 0x32, 0x33 & 0x36
            Cal_Manual.BitMask = 0x80;
            // A descriptor holds only a mask and a shift, not a register address, so the caller
            // must pass the byte of the register that holds the field.
            Cal_Manual.BitPosition = 7;

            WDT_TO_En.BitMask = 0x04;
            WDT_TO_En.BitPosition = 2;

            WDT_TO_Sel.BitMask = 0x02;
            WDT_TO_Sel.BitPosition = 1;


            //register 0x35 & 0x36
            Tip_en.BitMask = 0x10;
            // Bit 4 alone, read as 0 or 1.
            Tip_en.BitPosition = 4;        
        }

        /// <summary>
        /// Set a selected parameter's value in register's bit
        /// </summary>
        /// <param name="RegisterValue">a register's value in Hexa</param>
        /// <param name="Parameter">selected parameter (bits position and mask)</param>
        /// <param name="Value">parameter's value that user wants to apply in register's bit</param>
        /// <returns>register after change of selected parameter's value</returns>
        public byte SetParamValue(byte RegisterValue, S_ExtractParam Parameter, byte Value)
        {
            //mask =>"1111 0110" ==> on conserve les bits autre que les 4 premiers:     => x = x AND NOT(0000 1111)
            //value << 2         ==> "0000 0010" ==> left shift because we want to edit bit of position 2 and above 

            byte register = System.Convert.ToByte(RegisterValue & ~Parameter.BitMask | (Value << Parameter.BitPosition) & Parameter.BitMask);

            // By C# precedence, the expression is (RegisterValue & ~mask) | ((Value << pos) &
            // mask). It clears the field, then inserts Value shifted into place, and masking the
            // shifted Value drops any bits that overflow the field. Both parts stay within 0..255,
            // so Convert.ToByte does not throw. For example, with register 0xA5, TT_Threshold
            // (0x78, shift 3) and Value 31: 0xA5 & 0x87 = 0x85, and 31 << 3 = 0xF8, masked to
            // 0x78, giving 0x85 | 0x78 = 0xFD. The value 31 is thus cut to 15.
            return register;
        }

        /// <summary>
        /// Get a selected parameter's value from register's bit
        /// </summary>
        /// <param name="RegisterValue">a register's value in Hexa</param>
        /// <param name="parameter">selected parameter (bits position and mask)</param>
        /// <returns>selected parameter's value</returns>
        public byte GetParamValue(byte RegisterValue, S_ExtractParam parameter)
        {
            //RegisterValue & parameter.BitMask => conserve bit of selected parameter
            //Shift right with bit position     => contain the parameters value
            byte ParameterValue = System.Convert.ToByte((RegisterValue & parameter.BitMask) >> parameter.BitPosition);

            // The result is at most mask >> position, so it always fits in a byte. It is the
            // inverse of SetParamValue for in-range values: with register 0xFD and TT_Threshold,
            // 0xFD & 0x78 = 0x78, and 0x78 >> 3 = 15, the value that was stored above.
            return ParameterValue;
        }

        
    }//CRegisterVariable_BMA220 
}//DevelopmentDesktop
