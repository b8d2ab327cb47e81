/*
 * Keeps a 26-byte image of the sensor's registers in two sets of static fields, a read copy and a
 * working copy, and describes each bit-field by a mask and a shift. Data comes in through
 * UpdateRegisterVariable from a read buffer and is copied to the working set by SetRegisterToTemp.
 * It leaves through SetTempRegisterToArray as a new buffer in the same index order. GetParamValue
 * and SetParamValue read or change one field of a register byte using a descriptor, and the
 * descriptors only hold values after ExtractBits has run. The register bytes are static and shared
 * by every instance, while the descriptors belong to each instance.
 */
using System;

namespace DevelopmentDesktop
{
    class CRegisterVariable_BMA120
    {
        //Extraction Structure
        public struct S_ExtractParam
        {
            /// <summary>
            /// Shift count: the position of the field's lowest bit within the register byte.
            /// </summary>
            public byte BitPosition;
            /// <summary>
            /// Mask of the field's bits in place, not shifted. A default zero mask makes
            /// GetParamValue return 0 and SetParamValue return the register unchanged.
            /// </summary>
            public byte BitMask;
        };

        //Declaration of register as well as temporary register variable
        public static byte CHIP_ID_REG;
        /// <summary>
        /// Each register field has a Temp_ twin. The read set is filled from the device buffer,
        /// while the Temp_ set is what gets packed for writing.
        /// </summary>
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
        /// Working copy: SetTempRegisterToArray packs only these fields, so a change must be made
        /// here, not to the read set, to reach the output array. Changes last until the next
        /// SetRegisterToTemp overwrites them.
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

        //Function for Update Register Variable
        public void UpdateRegisterVariable(byte[] A_RegisterValue_U8R)
        {
            // The buffer must hold at least 26 bytes. With fewer, the assignment at the first
            // missing index throws IndexOutOfRangeException after the earlier fields have already
            // been overwritten. Bytes past index 25 are ignored.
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

        //Set Actual Register Variable to Temp Register
        public void SetRegisterToTemp()
        {
            // Overwrites every Temp_ field, discarding any pending changes to the working copy.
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

        //Set Temp Register to Array for Writing
        public byte[] SetTempRegisterToArray()
        {
            // Builds a fresh array on each call, so the caller owns it and later changes to Temp_
            // fields do not affect arrays already returned. The index order matches
            // UpdateRegisterVariable, so a read buffer copied to Temp_ unchanged comes back byte
            // for byte.
            byte[] A_Register_Array_U8R = new byte[26];
            A_Register_Array_U8R[0] = Temp_CHIP_ID_REG;
            A_Register_Array_U8R[1] = Temp_REV_ID_REG;
            A_Register_Array_U8R[2] = Temp_ACC_X_REG;
            A_Register_Array_U8R[3] = Temp_ACC_Y_REG;
            A_Register_Array_U8R[4] = Temp_ACC_Z_REG;
            A_Register_Array_U8R[5] = Temp_HIGH_HY_DUR_REG;
            A_Register_Array_U8R[6] = Temp_LOW_HIGH_TH_REG;
            A_Register_Array_U8R[7] = Temp_LOW_HY_DUR_REG;
            A_Register_Array_U8R[8] = Temp_TIP_TAP_REG;
            A_Register_Array_U8R[9] = Temp_SLOPE_REG;
            A_Register_Array_U8R[10] = Temp_ORIENT_BLOCK_REG;
            A_Register_Array_U8R[11] = Temp_STATUS_REG1;
            A_Register_Array_U8R[12] = Temp_STATUS_REG2;
            A_Register_Array_U8R[13] = Temp_ENABLE_REG1;
            A_Register_Array_U8R[14] = Temp_ENABLE_REG2;
            A_Register_Array_U8R[15] = Temp_SLEEP_CHANNEL_REG;
            A_Register_Array_U8R[16] = Temp_BANDWIDTH_REG;
            A_Register_Array_U8R[17] = Temp_ST_G_REG;
            A_Register_Array_U8R[18] = Temp_CAL_HP_REG;
            A_Register_Array_U8R[19] = Temp_OFFSET_TARGET_REG;
            A_Register_Array_U8R[20] = Temp_OFFSET_X_REG;
            A_Register_Array_U8R[21] = Temp_OFFSET_Y_REG;
            A_Register_Array_U8R[22] = Temp_OFFSET_Z_REG;
            A_Register_Array_U8R[23] = Temp_SPI3_REG;
            A_Register_Array_U8R[24] = Temp_SUSPEND_REG;
            A_Register_Array_U8R[25] = Temp_SOFTRESET;
            return A_Register_Array_U8R;
        }

        //Structure Creation & Extract Bits
        public S_ExtractParam ChipID;
        /// <summary>
        /// The descriptors are instance fields left at zero until ExtractBits fills them. They
        /// carry no register index, so the caller chooses which register byte to pass with each
        /// one.
        /// </summary>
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
        public S_ExtractParam Enable_RCFilter;
        public S_ExtractParam Bandwidth;
        public S_ExtractParam Config_SCFilter;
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

        //Function to Extract Bit Mask & Bit Position
        public void ExtractBits()
        {
            // Several descriptors have complementary masks, e.g. 0xC0 and 0x3F, 0xF0 and 0x0F, or
            // 0x80, 0x78 and 0x07. Used on the same byte, setting one leaves the bits of the
            // others untouched.
            ChipID.BitMask = 0xFF;
            ChipID.BitPosition = 0;
            RevisionID.BitMask = 0xFF;
            RevisionID.BitPosition = 0;
            // A mask of 0xFC with shift 2 takes the upper six bits: a byte of 0xB4 gives (0xB4 &
            // 0xFC) >> 2 = 0x2D.
            Acc_x.BitMask = 0xFC;
            Acc_x.BitPosition = 2;
            Acc_y.BitMask = 0xFC;
            Acc_y.BitPosition = 2;
            Acc_z.BitMask = 0xFC;
            Acc_z.BitPosition = 2;
            HG_Hysteresis.BitMask = 0xC0;
            HG_Hysteresis.BitPosition = 6;
            HG_Duration.BitMask = 0x3F;
            HG_Duration.BitPosition = 0;
            LG_Threshold.BitMask = 0xF0;
            LG_Threshold.BitPosition = 4;
            HG_Threshold.BitMask = 0x0F;
            HG_Threshold.BitPosition = 0;
            LG_Hysteresis.BitMask = 0xC0;
            LG_Hysteresis.BitPosition = 6;
            LG_Duration.BitMask = 0x3F;
            LG_Duration.BitPosition = 0;
            TT_Filter.BitMask = 0x80;
            TT_Filter.BitPosition = 7;
            TT_Threshold.BitMask = 0x78;
            TT_Threshold.BitPosition = 3;
            TT_Duration.BitMask = 0x07;
            TT_Duration.BitPosition = 0;
            EX_Orient.BitMask = 0x80;
            EX_Orient.BitPosition = 7;
            Slope_filter.BitMask = 0x40;
            Slope_filter.BitPosition = 6;
            Slope_Threshold.BitMask = 0x3C;
            Slope_Threshold.BitPosition = 2;
            Slope_Duration.BitMask = 0x03;
            Slope_Duration.BitPosition = 0;
            Orient_Blocking.BitMask = 0x0C;
            Orient_Blocking.BitPosition = 2;
            TT_Sample.BitMask = 0x03;
            TT_Sample.BitPosition = 0;     
            Enable_Data.BitMask = 0x80;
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
            Reset_Int.BitMask = 0x80;
            Reset_Int.BitPosition = 7;
            // Three-bit field at bits 6 to 4. Values 0 to 7 fit; SetParamValue cuts larger values
            // to their low three bits.
            Latch_Int.BitMask = 0x70;
            Latch_Int.BitPosition = 4;
            Enable_Low.BitMask = 0x08;
            Enable_Low.BitPosition = 3;
            Enable_HighX.BitMask = 0x04;
            Enable_HighX.BitPosition = 2;
            Enable_HighY.BitMask = 0x02;
            Enable_HighY.BitPosition = 1;
            Enable_HighZ.BitMask = 0x01;
            Enable_HighZ.BitPosition = 0;
            Enable_Sleep.BitMask = 0x40;
            Enable_Sleep.BitPosition = 6;
            Sleep_Dur.BitMask = 0x38;
            Sleep_Dur.BitPosition = 3;
            Enable_ChX.BitMask = 0x04;
            Enable_ChX.BitPosition = 2;
            Enable_ChY.BitMask = 0x02;
            Enable_ChY.BitPosition = 1;
            Enable_ChZ.BitMask = 0x01;
            Enable_ChZ.BitPosition = 0;
            Serial_BWHigh.BitMask = 0x80;
            Serial_BWHigh.BitPosition = 7;
            Enable_RCFilter.BitMask = 0x40;
            Enable_RCFilter.BitPosition = 6;
            Bandwidth.BitMask = 0x38;
            Bandwidth.BitPosition = 3;
            Config_SCFilter.BitMask = 0x07;
            Config_SCFilter.BitPosition = 0;
            sbist_sign.BitMask = 0x10;
            sbist_sign.BitPosition = 4;
            ST_XYZ.BitMask = 0x0C;
            ST_XYZ.BitPosition = 2;
            Range.BitMask = 0x03;
            Range.BitPosition = 0;
            Cal_Trigger.BitMask = 0xE0;
            Cal_Trigger.BitPosition = 5;
            Cal_Rdy.BitMask = 0x10;
            Cal_Rdy.BitPosition = 4;
            HP_reset.BitMask = 0x08;
            HP_reset.BitPosition = 3;
            Enable_HPX.BitMask = 0x04;
            Enable_HPX.BitPosition = 2;
            Enable_HPY.BitMask = 0x02;
            Enable_HPY.BitPosition = 1;
            Enable_HPZ.BitMask = 0x01;
            Enable_HPZ.BitPosition = 0;
            // Offset_TargetX, Y and Z are two-bit fields at bits 6–5, 4–3 and 2–1, each taking
            // values 0 to 3.
            Offset_TargetX.BitMask = 0x60;
            Offset_TargetX.BitPosition = 5;
            Offset_TargetY.BitMask = 0x18;
            Offset_TargetY.BitPosition = 3;
            Offset_TargetZ.BitMask = 0x06;
            Offset_TargetZ.BitPosition = 1;
            OffsetX.BitMask = 0xFC;
            OffsetX.BitPosition = 2;
            OffsetY.BitMask = 0xFC;
            OffsetY.BitPosition = 2;
            OffsetZ.BitMask = 0xFC;
            OffsetZ.BitPosition = 2;
            CutOff.BitMask = 0x01;
            CutOff.BitPosition = 0;
            SPI3.BitMask = 0x01;
            SPI3.BitPosition = 0;
            // 0xFF with shift 0 covers the whole byte, so GetParamValue returns the register
            // unchanged and SetParamValue replaces it with the value.
            Suspend.BitMask = 0xFF;
            Suspend.BitPosition = 0;
            Softreset.BitMask = 0xFF;
            Softreset.BitPosition = 0;
            Cal_Manual.BitMask = 0x80;
            Cal_Manual.BitPosition = 7;
            WDT_TO_En.BitMask = 0x04;
            WDT_TO_En.BitPosition = 2;
            WDT_TO_Sel.BitMask = 0x02;
            WDT_TO_Sel.BitPosition = 1;
            Tip_en.BitMask = 0x10;
            Tip_en.BitPosition = 4;            
        }

        //Set Bit Value as per Bit Mask & Bit Position
        public byte SetParamValue(byte RegisterValue, S_ExtractParam Parameter, byte Value)
        {
            // Clears the field's bits, then ORs in the value shifted into place and masked; &
            // binds tighter than |, so the mask applies only to the shifted value. Example with
            // mask 0x78 and position 3: register 0xA5 and value 5 give (0xA5 & 0x87) | (0x28 &
            // 0x78) = 0x85 | 0x28 = 0xAD. A value too wide loses its high bits: 20 gives 0x20,
            // which stores 4. Both parts stay within 0–255, so Convert.ToByte does not overflow.
            byte ParamValue = (System.Convert.ToByte((RegisterValue & ~Parameter.BitMask) | (Value << Parameter.BitPosition) & Parameter.BitMask));
            return ParamValue;            
        }

        //Get Bit Value of Selected Bit Mask & Bit Position
        public byte GetParamValue(byte RegisterValue, S_ExtractParam parameter)
        {
            // Masks, then shifts right, the inverse of SetParamValue: 0xAD with mask 0x78 and
            // position 3 gives 0x28 >> 3 = 5. The result always lies between 0 and mask >>
            // position.
            byte ParamValue = (System.Convert.ToByte(((RegisterValue) & parameter.BitMask) >> parameter.BitPosition));
            return ParamValue;
        }
    }
}
