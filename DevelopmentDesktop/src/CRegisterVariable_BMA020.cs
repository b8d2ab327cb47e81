/*
 * Keeps a byte-for-byte mirror of 22 sensor registers in static fields, plus a second static set
 * of working copies, and describes bit fields inside those bytes as mask/position pairs. A
 * register image arrives as a byte array and is unpacked by AssignRegisterValues_IMG1.
 * InitializeTempRegisterValues then copies it into the Temp_ set, and WriteRegisterToArray packs
 * the Temp_ control and threshold bytes into a 12-byte array. SetParamValue and GetParamValue
 * insert or extract one field using descriptors that AssignBitDesc fills in, so AssignBitDesc has
 * to run first. Register fields are static and shared by every instance, while descriptors belong
 * to each instance.
 */
using System;

namespace DevelopmentDesktop
{
    public class CRegisterVariable_BMA020
    {
        /// <summary>
        /// Describes one field inside a register byte: BitMask selects its bits and BitPosition is
        /// the shift that moves the field's lowest bit to bit 0. A value only round-trips when
        /// BitPosition is the index of the lowest set bit in BitMask, as with 0x0C and 2.
        /// </summary>
        public struct S_ParamDesc
        {
            public byte BitPosition;
            public byte BitMask;
        }

        /// <summary>
        /// Filled by AssignRegisterValues_IMG1; being static, these values are shared by every
        /// instance and persist until the next unpack.
        /// </summary>
        public static byte CHIP_ID_REG;
        public static byte VERSION_REG;
        public static byte ACC_X_LSB_REG;
        public static byte ACC_X_MSB_REG;
        public static byte ACC_Y_LSB_REG;
        public static byte ACC_Y_MSB_REG;
        public static byte ACC_Z_LSB_REG;
        public static byte ACC_Z_MSB_REG;
        public static byte TEMP_REG;
        public static byte STATUS_REG;
        public static byte CTRL1_REG;
        public static byte CTRL2_REG;
        public static byte LOW_TH_REG;
        public static byte LOW_DUR_REG;
        public static byte HIGH_TH_REG;
        public static byte HIGH_DUR_REG;
        public static byte MOTION_TH_REG;
        public static byte HYSTERESIS_REG;
        public static byte CUSTOMER1_REG;
        public static byte CUSTOMER2_REG;
        public static byte CTRL3_REG;
        public static byte CTRL4_REG;

        /// <summary>
        /// Working copies filled by InitializeTempRegisterValues; WriteRegisterToArray reads only
        /// these, so changes meant for the output array must be made here, not in the mirror
        /// fields.
        /// </summary>
        public static byte Temp_CHIP_ID_REG;
        public static byte Temp_VERSION_REG;
        public static byte Temp_ACC_X_LSB_REG;
        public static byte Temp_ACC_X_MSB_REG;
        public static byte Temp_ACC_Y_LSB_REG;
        public static byte Temp_ACC_Y_MSB_REG;
        public static byte Temp_ACC_Z_LSB_REG;
        public static byte Temp_ACC_Z_MSB_REG;
        public static byte Temp_TEMP_REG;
        public static byte Temp_STATUS_REG;
        public static byte Temp_CTRL1_REG;
        public static byte Temp_CTRL2_REG;
        public static byte Temp_LOW_TH_REG;
        public static byte Temp_LOW_DUR_REG;
        public static byte Temp_HIGH_TH_REG;
        public static byte Temp_HIGH_DUR_REG;
        public static byte Temp_MOTION_TH_REG;
        public static byte Temp_HYSTERESIS_REG;
        public static byte Temp_CUSTOMER1_REG;
        public static byte Temp_CUSTOMER2_REG;
        public static byte Temp_CTRL3_REG;
        public static byte Temp_CTRL4_REG;

        /// <summary>
        /// Descriptors start as mask 0 and position 0 until AssignBitDesc runs; with those defaults
        /// GetParamValue returns 0 and SetParamValue returns the register unchanged.
        /// </summary>
        public S_ParamDesc P_LGThreshold;
        public S_ParamDesc P_LGDuration;
        public S_ParamDesc P_LGHysteresis;
        public S_ParamDesc P_LGCounter;

        public S_ParamDesc P_HGThreshold;
        public S_ParamDesc P_HGDuration;
        public S_ParamDesc P_HGHysteresis;
        public S_ParamDesc P_HGCounter;

        public S_ParamDesc P_AnyMotionThreshold;
        public S_ParamDesc P_AnyMotionDur;

        public S_ParamDesc P_Range;
        public S_ParamDesc P_Bandwidth;

        public S_ParamDesc P_WakeUpDuration;

        public S_ParamDesc P_CustomerData1;
        public S_ParamDesc P_CustomerData2;

        public S_ParamDesc P_AccX_LSB;
        public S_ParamDesc P_AccX_MSB;
        public S_ParamDesc P_AccY_LSB;
        public S_ParamDesc P_AccY_MSB;
        public S_ParamDesc P_AccZ_LSB;
        public S_ParamDesc P_AccZ_MSB;

        public S_ParamDesc P_ChipID;

        public S_ParamDesc P_mlVersion;
        public S_ParamDesc P_alVersion;

        public S_ParamDesc P_LGIntEnabled;
        public S_ParamDesc P_HGIntEnabled;
        public S_ParamDesc P_AdvIntEnabled;
        public S_ParamDesc P_AlertIntEnabled;
        public S_ParamDesc P_AnyMotionIntEnabled;
        public S_ParamDesc P_LatchIntEnabled;
        public S_ParamDesc P_Sleep;
        public S_ParamDesc P_Wakeup;
        /// <summary>
        /// Set by GetOpModeStatus to 0 or 1; static, so the last call from any instance wins.
        /// </summary>
        public static byte Sleep = 0x00;
        public static byte Wakeup = 0x00;
        public S_ParamDesc P_NewDataIntEnabled;
        public S_ParamDesc P_EE_W;
        public S_ParamDesc P_ShadowDisabled;

        /// <summary>
        /// Does no setup; AssignBitDesc must be called separately before the descriptors are
        /// usable.
        /// </summary>
        public CRegisterVariable_BMA020()
        {

        }

        /// <summary>
        /// Overwrites all 22 working copies, so any edits already made to Temp_ fields are lost.
        /// </summary>
        public void InitializeTempRegisterValues()
        {
            Temp_CHIP_ID_REG = CHIP_ID_REG;
            Temp_VERSION_REG = VERSION_REG;
            Temp_ACC_X_LSB_REG = ACC_X_LSB_REG;
            Temp_ACC_X_MSB_REG = ACC_X_MSB_REG;
            Temp_ACC_Y_LSB_REG = ACC_Y_LSB_REG;
            Temp_ACC_Y_MSB_REG = ACC_Y_MSB_REG;
            Temp_ACC_Z_LSB_REG = ACC_Z_LSB_REG;
            Temp_ACC_Z_MSB_REG = ACC_Z_MSB_REG;
            Temp_TEMP_REG = TEMP_REG;
            Temp_STATUS_REG = STATUS_REG;
            Temp_CTRL1_REG = CTRL1_REG;
            Temp_CTRL2_REG = CTRL2_REG;
            Temp_LOW_TH_REG = LOW_TH_REG;
            Temp_LOW_DUR_REG = LOW_DUR_REG;
            Temp_HIGH_TH_REG = HIGH_TH_REG;
            Temp_HIGH_DUR_REG = HIGH_DUR_REG;
            Temp_MOTION_TH_REG = MOTION_TH_REG;
            Temp_HYSTERESIS_REG = HYSTERESIS_REG;
            Temp_CUSTOMER1_REG = CUSTOMER1_REG;
            Temp_CUSTOMER2_REG = CUSTOMER2_REG;
            Temp_CTRL3_REG = CTRL3_REG;
            Temp_CTRL4_REG = CTRL4_REG;
        }
        /// <summary>
        /// Packs the 12 working bytes from CTRL1 to CTRL4 in declaration order, matching indices 10
        /// to 21 of the array AssignRegisterValues_IMG1 takes. The identification, acceleration,
        /// temperature and status copies are left out, and each call allocates a new array.
        /// </summary>
        public byte[] WriteRegisterToArray()
        {
            byte[] RegArray = new byte[12];
            RegArray[0] = Temp_CTRL1_REG;
            RegArray[1] = Temp_CTRL2_REG;
            RegArray[2] = Temp_LOW_TH_REG;
            RegArray[3] = Temp_LOW_DUR_REG;
            RegArray[4] = Temp_HIGH_TH_REG;
            RegArray[5] = Temp_HIGH_DUR_REG;
            RegArray[6] = Temp_MOTION_TH_REG;
            RegArray[7] = Temp_HYSTERESIS_REG;
            RegArray[8] = Temp_CUSTOMER1_REG;
            RegArray[9] = Temp_CUSTOMER2_REG;
            RegArray[10] = Temp_CTRL3_REG;
            RegArray[11] = Temp_CTRL4_REG;
            return RegArray;
        }

        /// <summary>
        /// Input index i maps to the i-th register in declaration order. The array needs at least
        /// 22 bytes, or an IndexOutOfRangeException is thrown partway after earlier fields were
        /// already updated; bytes past index 21 are ignored. Only the mirror fields change, not the
        /// Temp_ set.
        /// </summary>
        public void AssignRegisterValues_IMG1(byte[] A_RegisterValues)
        {
            CHIP_ID_REG = A_RegisterValues[0];
            VERSION_REG = A_RegisterValues[1];
            ACC_X_LSB_REG = A_RegisterValues[2];
            ACC_X_MSB_REG = A_RegisterValues[3];
            ACC_Y_LSB_REG = A_RegisterValues[4];
            ACC_Y_MSB_REG = A_RegisterValues[5];
            ACC_Z_LSB_REG = A_RegisterValues[6];
            ACC_Z_MSB_REG = A_RegisterValues[7];
            TEMP_REG = A_RegisterValues[8];
            STATUS_REG = A_RegisterValues[9];
            CTRL1_REG = A_RegisterValues[10];
            CTRL2_REG = A_RegisterValues[11];
            LOW_TH_REG = A_RegisterValues[12];
            LOW_DUR_REG = A_RegisterValues[13];
            HIGH_TH_REG = A_RegisterValues[14];
            HIGH_DUR_REG = A_RegisterValues[15];
            MOTION_TH_REG = A_RegisterValues[16];
            HYSTERESIS_REG = A_RegisterValues[17];
            CUSTOMER1_REG = A_RegisterValues[18];
            CUSTOMER2_REG = A_RegisterValues[19];
            CTRL3_REG = A_RegisterValues[20];
            CTRL4_REG = A_RegisterValues[21];
        }

        /// <summary>
        /// Some descriptors share a mask and position, such as P_AnyMotionIntEnabled and
        /// P_AdvIntEnabled (0x40, 6) or P_Sleep and P_Wakeup (0x01, 0); the register passed
        /// alongside decides which bit is meant.
        /// </summary>
        public void AssignBitDesc()
        {
            P_LGThreshold.BitMask = 0xFF;
            P_LGThreshold.BitPosition = 0;

            P_LGDuration.BitMask = 0xFF;
            P_LGDuration.BitPosition = 0;

            P_LGHysteresis.BitMask = 0x07;
            P_LGHysteresis.BitPosition = 0;

            P_LGCounter.BitMask = 0x0C;
            P_LGCounter.BitPosition = 2;

            P_HGThreshold.BitMask = 0xFF;
            P_HGThreshold.BitPosition = 0;

            P_HGDuration.BitMask = 0xFF;
            P_HGDuration.BitPosition = 0;

            P_HGHysteresis.BitMask = 0x38;
            P_HGHysteresis.BitPosition = 3;

            P_HGCounter.BitMask = 0x30;
            P_HGCounter.BitPosition = 4;

            P_AnyMotionThreshold.BitMask = 0xFF;
            P_AnyMotionThreshold.BitPosition = 0;

            P_AnyMotionDur.BitMask = 0xC0;
            P_AnyMotionDur.BitPosition = 6;

            P_Range.BitMask = 0x18;
            P_Range.BitPosition = 3;

            P_Bandwidth.BitMask = 0x07;
            P_Bandwidth.BitPosition = 0;

            P_WakeUpDuration.BitMask = 0x06;
            P_WakeUpDuration.BitPosition = 1;

            P_CustomerData1.BitMask = 0xFF;
            P_CustomerData1.BitPosition = 0;

            P_CustomerData2.BitMask = 0xFF;
            P_CustomerData2.BitPosition = 0;

            // Each LSB descriptor covers only bits 6 and 7, so GetParamValue on an LSB byte yields
            // 0 to 3.
            P_AccX_LSB.BitMask = 0xC0;
            P_AccX_LSB.BitPosition = 6;

            P_AccX_MSB.BitMask = 0xFF;
            P_AccX_MSB.BitPosition = 0;

            P_AccY_LSB.BitMask = 0xC0;
            P_AccY_LSB.BitPosition = 6;

            P_AccY_MSB.BitMask = 0xFF;
            P_AccY_MSB.BitPosition = 0;

            P_AccZ_LSB.BitMask = 0xC0;
            P_AccZ_LSB.BitPosition = 6;

            P_AccZ_MSB.BitMask = 0xFF;
            P_AccZ_MSB.BitPosition = 0;

            P_ChipID.BitMask = 0x07;
            P_ChipID.BitPosition = 0;

            P_mlVersion.BitMask = 0x0F;
            P_mlVersion.BitPosition = 0;

            P_alVersion.BitMask = 0xF0;
            P_alVersion.BitPosition = 4;

            P_EE_W.BitMask = 0x10;
            P_EE_W.BitPosition = 4;

            P_Sleep.BitMask = 0x01;
            P_Sleep.BitPosition = 0;

            P_LGIntEnabled.BitMask = 0x01;
            P_LGIntEnabled.BitPosition = 0;

            P_HGIntEnabled.BitMask = 0x02;
            P_HGIntEnabled.BitPosition = 1;

            P_AlertIntEnabled.BitMask = 0x80;
            P_AlertIntEnabled.BitPosition = 7;

            P_AnyMotionIntEnabled.BitMask = 0x40;
            P_AnyMotionIntEnabled.BitPosition = 6;

            P_AdvIntEnabled.BitMask = 0x40;
            P_AdvIntEnabled.BitPosition = 6;

            P_LatchIntEnabled.BitMask = 0x10;
            P_LatchIntEnabled.BitPosition = 4;

            P_Wakeup.BitMask = 0x01;
            P_Wakeup.BitPosition = 0;

            P_NewDataIntEnabled.BitMask = 0x20;
            P_NewDataIntEnabled.BitPosition = 5;

            P_ShadowDisabled.BitMask = 0x08;
            P_ShadowDisabled.BitPosition = 3;
        }

        public byte SetParamValue(byte RegisterValue, S_ParamDesc ParamName, byte Value)
        {
            byte FinalRegValue;

            // Clears the field's bits, then ORs in the value shifted into place and masked so bits
            // beyond the field drop out. With P_Range (0x18, 3), register 0x1F and value 2: 0x1F &
            // ~0x18 = 0x07, (2 << 3) & 0x18 = 0x10, result 0x17. Value 5 gives (5 << 3) & 0x18 =
            // 0x08, silently truncated. The int result stays within 0 to 255, so ToByte does not
            // throw.
            FinalRegValue = System.Convert.ToByte((RegisterValue & ~ParamName.BitMask) | ((Value << ParamName.BitPosition) & ParamName.BitMask));
            return (FinalRegValue);

        }

        public byte GetParamValue(byte Register, S_ParamDesc ParamName)
        {
            byte Value;

            // Masks then shifts down, so the result ranges from 0 to BitMask >> BitPosition.
            // Continuing the example, (0x17 & 0x18) >> 3 = 0x10 >> 3 = 2.
            Value = System.Convert.ToByte((Register & ParamName.BitMask) >> ParamName.BitPosition);

            return (Value);

        }

        /// <summary>
        /// Reads the mirror fields, not the Temp_ copies, so it reflects the last
        /// AssignRegisterValues_IMG1 call; without AssignBitDesc both results are 0.
        /// </summary>
        public void GetOpModeStatus()
        {

            Sleep = GetParamValue(CTRL1_REG, P_Sleep);

            Wakeup = GetParamValue(CTRL4_REG, P_Wakeup);
        }
    }
}
