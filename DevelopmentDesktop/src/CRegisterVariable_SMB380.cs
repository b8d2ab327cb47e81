/*
 * Holds a byte-level image of the accelerometer's register map and reads or writes bit fields
 * inside those bytes. AssignRegisterValues loads the live register bytes from an array.
 * InitializeEETempRegisterValues copies them into the static Temp_ working set and the
 * per-instance EE_ set. WriteRegisterToArray and WriteEERegisterToArray pack those copies back
 * into arrays in a fixed order. AssignBitDesc must run first to fill the S_ParamDesc mask and
 * shift pairs, because SetParamValue, GetParamValue and the status readers depend on them.
 */
using System;

namespace DevelopmentDesktop
{
	public class CRegisterVariable_SMB380
	{
		/// <summary>
		/// Describes one bit field inside a register byte. BitMask is already in place, not shifted
		/// down, and BitPosition is the index of its lowest bit, so shifting right by BitPosition
		/// after masking gives the field value. The descriptor does not name a register; the caller
		/// supplies the byte.
		/// </summary>
		public struct S_ParamDesc
		{
			public Byte BitPosition, BitMask;
		}

		/// <summary>
		/// Most recent register image, one byte per register, filled by AssignRegisterValues from
		/// array indices 0 to 34 in declaration order. These are static, so every instance reads
		/// and overwrites the same values.
		/// </summary>
		public static Byte CHIP_ID_REG;
		public static Byte VERSION_REG;
		public static Byte ACC_X_LSB_REG;
		public static Byte ACC_X_MSB_REG;
		public static Byte ACC_Y_LSB_REG;
		public static Byte ACC_Y_MSB_REG;
		public static Byte ACC_Z_LSB_REG;
		public static Byte ACC_Z_MSB_REG;
		public static Byte TEMP_REG;
		public static Byte STATUS_REG;
		public static Byte CTRL1_REG;
		public static Byte CTRL2_REG;
		public static Byte LOW_TH_REG;
		public static Byte LOW_DUR_REG;
		public static Byte HIGH_TH_REG;
		public static Byte HIGH_DUR_REG;
		public static Byte MOTION_TH_REG;
		public static Byte HYSTERESIS_REG;
		public static Byte CUSTOMER1_REG;
		public static Byte CUSTOMER2_REG;
		public static Byte CTRL3_REG;
		public static Byte CTRL4_REG;
		public static Byte GAIN_X_REG;
		public static Byte GAIN_Y_REG;
		public static Byte GAIN_Z_REG;
		public static Byte GAIN_T_REG;
		public static Byte OFFSET_X_REG;
		public static Byte OFFSET_Y_REG;
		public static Byte OFFSET_Z_REG;
		public static Byte OFFSET_T_REG;
		public static Byte TRIM1_REG;
		public static Byte TRIM2_REG;
		public static Byte TRIM3_REG;
		public static Byte TRIM4_REG;
		public static Byte CRC_REG;

		/// <summary>
		/// Per-instance snapshot of the registers from CTRL2 through CRC, taken by
		/// InitializeEETempRegisterValues. WriteEERegisterToArray emits only CTRL2 through
		/// OFFSET_T; the TRIM and CRC copies are kept but not packed.
		/// </summary>
		public Byte EE_CTRL2_REG;
		public Byte EE_LOW_TH_REG;
		public Byte EE_LOW_DUR_REG;
		public Byte EE_HIGH_TH_REG;
		public Byte EE_HIGH_DUR_REG;
		public Byte EE_MOTION_TH_REG;
		public Byte EE_HYSTERESIS_REG;
		public Byte EE_CUSTOMER1_REG;
		public Byte EE_CUSTOMER2_REG;
		public Byte EE_CTRL3_REG;
		public Byte EE_CTRL4_REG;
		public Byte EE_GAIN_X_REG;
		public Byte EE_GAIN_Y_REG;
		public Byte EE_GAIN_Z_REG;
		public Byte EE_GAIN_T_REG;
		public Byte EE_OFFSET_X_REG;
		public Byte EE_OFFSET_Y_REG;
		public Byte EE_OFFSET_Z_REG;
		public Byte EE_OFFSET_T_REG;
		public Byte EE_TRIM1_REG;
		public Byte EE_TRIM2_REG;
		public Byte EE_TRIM3_REG;
		public Byte EE_TRIM4_REG;
		public Byte EE_CRC_REG;

		/// <summary>
		/// Static working copies of all 35 registers, seeded by InitializeEETempRegisterValues.
		/// WriteRegisterToArray packs CTRL1 through CRC from these, so a change made to them
		/// between the two calls appears in its output.
		/// </summary>
		public static Byte Temp_CHIP_ID_REG;
		public static Byte Temp_VERSION_REG;
		public static Byte Temp_ACC_X_LSB_REG;
		public static Byte Temp_ACC_X_MSB_REG;
		public static Byte Temp_ACC_Y_LSB_REG;
		public static Byte Temp_ACC_Y_MSB_REG;
		public static Byte Temp_ACC_Z_LSB_REG;
		public static Byte Temp_ACC_Z_MSB_REG;
		public static Byte Temp_TEMP_REG;
		public static Byte Temp_STATUS_REG;
		public static Byte Temp_CTRL1_REG;
		public static Byte Temp_CTRL2_REG;
		public static Byte Temp_LOW_TH_REG;
		public static Byte Temp_LOW_DUR_REG;
		public static Byte Temp_HIGH_TH_REG;
		public static Byte Temp_HIGH_DUR_REG;
		public static Byte Temp_MOTION_TH_REG;
		public static Byte Temp_HYSTERESIS_REG;
		public static Byte Temp_CUSTOMER1_REG;
		public static Byte Temp_CUSTOMER2_REG;
		public static Byte Temp_CTRL3_REG;
		public static Byte Temp_CTRL4_REG;
		public static Byte Temp_GAIN_X_REG;
		public static Byte Temp_GAIN_Y_REG;
		public static Byte Temp_GAIN_Z_REG;
		public static Byte Temp_GAIN_T_REG;
		public static Byte Temp_OFFSET_X_REG;
		public static Byte Temp_OFFSET_Y_REG;
		public static Byte Temp_OFFSET_Z_REG;
		public static Byte Temp_OFFSET_T_REG;
		public static Byte Temp_TRIM1_REG;
		public static Byte Temp_TRIM2_REG;
		public static Byte Temp_TRIM3_REG;
		public static Byte Temp_TRIM4_REG;
		public static Byte Temp_CRC_REG;

		/*********************************/
		/********* SMB380 REGISTER *******/
		/*********************************/
        #region REGISTERS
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
		public S_ParamDesc P_TempCompensation;
		public S_ParamDesc P_WakeUpDuration;
		public S_ParamDesc P_CustomerData1;
		public S_ParamDesc P_CustomerData2;
		public S_ParamDesc P_OffsetX_LSB;
		public S_ParamDesc P_OffsetX_MSB;
		public S_ParamDesc P_OffsetY_LSB;
		public S_ParamDesc P_OffsetY_MSB;
		public S_ParamDesc P_OffsetZ_LSB;
		public S_ParamDesc P_OffsetZ_MSB;
		public S_ParamDesc P_OffsetT_LSB;
		public S_ParamDesc P_OffsetT_MSB;
		public S_ParamDesc P_GainX;
		public S_ParamDesc P_GainY;
		public S_ParamDesc P_GainZ;
		public S_ParamDesc P_GainT;
		public S_ParamDesc P_CRC;
		public S_ParamDesc P_TrimHV;
		public S_ParamDesc P_TrimOSC;
		public S_ParamDesc P_TrimEEClkFreq;
		public S_ParamDesc P_TrimVRef;
		public S_ParamDesc P_TrimDAC;
		public S_ParamDesc P_TrimVReg;
		public S_ParamDesc P_TrimBias;

		/// <summary>
		/// Masks for the acceleration, temperature and identification bytes. An LSB descriptor with
		/// mask 0xC0 at position 6 extracts the top two bits, so a raw LSB byte of 0xC5 yields 3.
		/// </summary>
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

		/// <summary>
		/// Every descriptor in this group, plus P_EE_W_Flag and P_BoschTrimInfo above, covers a
		/// single bit. GetParamValue therefore returns only 0 or 1 for them.
		/// </summary>
		public S_ParamDesc P_LGIntEnabled;
		public S_ParamDesc P_HGIntEnabled;
		public S_ParamDesc P_AdvIntEnabled;
		public S_ParamDesc P_AlertIntEnabled;
		public S_ParamDesc P_AnyMotionIntEnabled;
		public S_ParamDesc P_LatchIntEnabled;
		public S_ParamDesc P_Sleep;
		public S_ParamDesc P_Wakeup;
		public S_ParamDesc P_NewDataIntEnabled;
		public S_ParamDesc P_EE_W;
		public S_ParamDesc P_ShadowDisabled;
		public S_ParamDesc P_EE_W_Flag;
		public S_ParamDesc P_BoschTrimInfo;
        #endregion

		/// <summary>
		/// Results of GetEEPROMWriteStatus and GetOpModeStatus, each 0 or 1 because their fields
		/// are one bit wide. They stay 0 until those methods run, and they are shared across
		/// instances.
		/// </summary>
		public static Byte EEW = 0;
		public static Byte Sleep = 0;
		public static Byte Wakeup = 0;

		/// <summary>
		/// Leaves every descriptor at mask 0 and position 0. Until AssignBitDesc runs,
		/// GetParamValue returns 0 and SetParamValue returns the register unchanged.
		/// </summary>
		public CRegisterVariable_SMB380()
		{

		}

		/// <summary>
		/// Requires at least 35 bytes; extra bytes are ignored. With a shorter array, the fields up
		/// to the last valid index are already overwritten when the IndexOutOfRangeException is
		/// thrown. For example, 20 bytes set CHIP_ID_REG through CUSTOMER2_REG and then fail. A
		/// null array throws before any field changes.
		/// </summary>
		public void AssignRegisterValues( Byte[] A_RegisterValues )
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
			GAIN_X_REG = A_RegisterValues[22];
			GAIN_Y_REG = A_RegisterValues[23];
			GAIN_Z_REG = A_RegisterValues[24];
			GAIN_T_REG = A_RegisterValues[25];
			OFFSET_X_REG = A_RegisterValues[26];
			OFFSET_Y_REG = A_RegisterValues[27];
			OFFSET_Z_REG = A_RegisterValues[28];
			OFFSET_T_REG = A_RegisterValues[29];
			TRIM1_REG = A_RegisterValues[30];
			TRIM2_REG = A_RegisterValues[31];
			TRIM3_REG = A_RegisterValues[32];
			TRIM4_REG = A_RegisterValues[33];
			CRC_REG = A_RegisterValues[34];
		}
		
		/// <summary>
		/// Call this after AssignRegisterValues; otherwise both copy sets receive the zero
		/// defaults. Temp_ is static and shared, but EE_ belongs to this instance, so two instances
		/// share one Temp_ set while each keeps its own EE_ snapshot.
		/// </summary>
		public void InitializeEETempRegisterValues()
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
			Temp_GAIN_X_REG = GAIN_X_REG;
			Temp_GAIN_Y_REG = GAIN_Y_REG;
			Temp_GAIN_Z_REG = GAIN_Z_REG;
			Temp_GAIN_T_REG = GAIN_T_REG;
			Temp_OFFSET_X_REG = OFFSET_X_REG;
			Temp_OFFSET_Y_REG = OFFSET_Y_REG;
			Temp_OFFSET_Z_REG = OFFSET_Z_REG;
			Temp_OFFSET_T_REG = OFFSET_T_REG;
			Temp_TRIM1_REG = TRIM1_REG;
			Temp_TRIM2_REG = TRIM2_REG;
			Temp_TRIM3_REG = TRIM3_REG;
			Temp_TRIM4_REG = TRIM4_REG;
			Temp_CRC_REG = CRC_REG;

			EE_CTRL2_REG = CTRL2_REG;
			EE_LOW_TH_REG = LOW_TH_REG;
			EE_LOW_DUR_REG = LOW_DUR_REG;
			EE_HIGH_TH_REG = HIGH_TH_REG;
			EE_HIGH_DUR_REG = HIGH_DUR_REG;
			EE_MOTION_TH_REG = MOTION_TH_REG;
			EE_HYSTERESIS_REG = HYSTERESIS_REG;
			EE_CUSTOMER1_REG = CUSTOMER1_REG;
			EE_CUSTOMER2_REG = CUSTOMER2_REG;
			EE_CTRL3_REG = CTRL3_REG;
			EE_CTRL4_REG = CTRL4_REG;
			EE_GAIN_X_REG = GAIN_X_REG;
			EE_GAIN_Y_REG = GAIN_Y_REG;
			EE_GAIN_Z_REG = GAIN_Z_REG;
			EE_GAIN_T_REG = GAIN_T_REG;
			EE_OFFSET_X_REG = OFFSET_X_REG;
			EE_OFFSET_Y_REG = OFFSET_Y_REG;
			EE_OFFSET_Z_REG = OFFSET_Z_REG;
			EE_OFFSET_T_REG = OFFSET_T_REG;
			EE_TRIM1_REG = TRIM1_REG;
			EE_TRIM2_REG = TRIM2_REG;
			EE_TRIM3_REG = TRIM3_REG;
			EE_TRIM4_REG = TRIM4_REG;
			EE_CRC_REG = CRC_REG;
		}

		public Byte[] WriteRegisterToArray()
		{
			// Twenty-five bytes cover CTRL1 through CRC, which are read-order indices 10 to 34.
			// Output index i therefore matches input index i + 10 of AssignRegisterValues. For
			// example, output index 0 holds CTRL1, which was read from index 10.
			const int registerNum = 25;
			Byte[] AU8_RegValue = new Byte[registerNum];

			AU8_RegValue[ 0] = Temp_CTRL1_REG;
			AU8_RegValue[ 1] = Temp_CTRL2_REG;
			AU8_RegValue[ 2] = Temp_LOW_TH_REG;
			AU8_RegValue[ 3] = Temp_LOW_DUR_REG;
			AU8_RegValue[ 4] = Temp_HIGH_TH_REG;
			AU8_RegValue[ 5] = Temp_HIGH_DUR_REG;
			AU8_RegValue[ 6] = Temp_MOTION_TH_REG;
			AU8_RegValue[ 7] = Temp_HYSTERESIS_REG;
			AU8_RegValue[ 8] = Temp_CUSTOMER1_REG;
			AU8_RegValue[ 9] = Temp_CUSTOMER2_REG;
			AU8_RegValue[10] = Temp_CTRL3_REG;
			AU8_RegValue[11] = Temp_CTRL4_REG;
			AU8_RegValue[12] = Temp_GAIN_X_REG;
			AU8_RegValue[13] = Temp_GAIN_Y_REG;
			AU8_RegValue[14] = Temp_GAIN_Z_REG;
			AU8_RegValue[15] = Temp_GAIN_T_REG;
			AU8_RegValue[16] = Temp_OFFSET_X_REG;
			AU8_RegValue[17] = Temp_OFFSET_Y_REG;
			AU8_RegValue[18] = Temp_OFFSET_Z_REG;
			AU8_RegValue[19] = Temp_OFFSET_T_REG;
			AU8_RegValue[20] = Temp_TRIM1_REG;
			AU8_RegValue[21] = Temp_TRIM2_REG;
			AU8_RegValue[22] = Temp_TRIM3_REG;
			AU8_RegValue[23] = Temp_TRIM4_REG;
			AU8_RegValue[24] = Temp_CRC_REG;

			return AU8_RegValue;
		}
		public Byte[] WriteEERegisterToArray()
		{
			// Nineteen bytes cover CTRL2 through OFFSET_T, which are read-order indices 11 to 29,
			// so output index i matches input index i + 11. The values come from the EE_ snapshot,
			// not from Temp_, so edits made to Temp_ do not appear here.
			Byte[] AU8_RegValue = new Byte[19];

			AU8_RegValue[ 0] = EE_CTRL2_REG;
			AU8_RegValue[ 1] = EE_LOW_TH_REG;
			AU8_RegValue[ 2] = EE_LOW_DUR_REG;
			AU8_RegValue[ 3] = EE_HIGH_TH_REG;
			AU8_RegValue[ 4] = EE_HIGH_DUR_REG;
			AU8_RegValue[ 5] = EE_MOTION_TH_REG;
			AU8_RegValue[ 6] = EE_HYSTERESIS_REG;
			AU8_RegValue[ 7] = EE_CUSTOMER1_REG;
			AU8_RegValue[ 8] = EE_CUSTOMER2_REG;
			AU8_RegValue[ 9] = EE_CTRL3_REG;
			AU8_RegValue[10] = EE_CTRL4_REG;
			AU8_RegValue[11] = EE_GAIN_X_REG;
			AU8_RegValue[12] = EE_GAIN_Y_REG;
			AU8_RegValue[13] = EE_GAIN_Z_REG;
			AU8_RegValue[14] = EE_GAIN_T_REG;
			AU8_RegValue[15] = EE_OFFSET_X_REG;
			AU8_RegValue[16] = EE_OFFSET_Y_REG;
			AU8_RegValue[17] = EE_OFFSET_Z_REG;
			AU8_RegValue[18] = EE_OFFSET_T_REG;
			return AU8_RegValue;
		}

		/// <summary>
		/// Loads only the first 22 registers, indices 0 to 21, so it needs at least 22 bytes. GAIN,
		/// OFFSET, TRIM and CRC keep whatever values they held before the call.
		/// </summary>
		public void AssignRegisterValues_IMG1( Byte[] A_RegisterValues )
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
		/// Must run before any SetParamValue, GetParamValue or status call. In every entry the
		/// lowest set bit of BitMask equals BitPosition, and a new entry must keep that rule for
		/// the shift to line up. Some entries are identical, such as P_AnyMotionIntEnabled and
		/// P_AdvIntEnabled, both 0x40 at position 6. They differ only in which register byte the
		/// caller passes.
		/// </summary>
		public void AssignBitDesc()
		{
			P_LGThreshold.BitMask = 0xFF;
			P_LGThreshold.BitPosition = 0;

			P_LGDuration.BitMask = 0xFF;
			P_LGDuration.BitPosition = 0;

			P_LGHysteresis.BitMask = 0x7;
			P_LGHysteresis.BitPosition = 0;

			P_LGCounter.BitMask = 0xC;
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

			P_Bandwidth.BitMask = 0x7;
			P_Bandwidth.BitPosition = 0;

			P_TempCompensation.BitMask = 0xE0;
			P_TempCompensation.BitPosition = 5;

			P_WakeUpDuration.BitMask = 0x6;
			P_WakeUpDuration.BitPosition = 1;

			P_CustomerData1.BitMask = 0xFF;
			P_CustomerData1.BitPosition = 0;

			P_CustomerData2.BitMask = 0xFF;
			P_CustomerData2.BitPosition = 0;

			P_OffsetX_LSB.BitMask = 0xC0;
			P_OffsetX_LSB.BitPosition = 6;

			P_OffsetX_MSB.BitMask = 0xFF;
			P_OffsetX_MSB.BitPosition = 0;

			P_OffsetY_LSB.BitMask = 0xC0;
			P_OffsetY_LSB.BitPosition = 6;

			P_OffsetY_MSB.BitMask = 0xFF;
			P_OffsetY_MSB.BitPosition = 0;

			P_OffsetZ_LSB.BitMask = 0xC0;
			P_OffsetZ_LSB.BitPosition = 6;

			P_OffsetZ_MSB.BitMask = 0xFF;
			P_OffsetZ_MSB.BitPosition = 0;

			P_OffsetT_LSB.BitMask = 0xC0;
			P_OffsetT_LSB.BitPosition = 6;

			P_OffsetT_MSB.BitMask = 0xFF;
			P_OffsetT_MSB.BitPosition = 0;


			P_GainX.BitMask = 0x3F;
			P_GainX.BitPosition = 0;

			P_GainY.BitMask = 0x3F;
			P_GainY.BitPosition = 0;

			P_GainZ.BitMask = 0x3F;
			P_GainZ.BitPosition = 0;

			P_GainT.BitMask = 0x3F;
			P_GainT.BitPosition = 0;

			
			P_CRC.BitMask = 0xFF;
			P_CRC.BitPosition = 0;

			P_TrimBias.BitMask = 0x7;
			P_TrimBias.BitPosition = 0;

			P_TrimDAC.BitMask = 0x18;
			P_TrimDAC.BitPosition = 3;

			P_TrimEEClkFreq.BitMask = 0x60;
			P_TrimEEClkFreq.BitPosition = 5;

			P_TrimHV.BitMask = 0x7F;
			P_TrimHV.BitPosition = 0;

			P_BoschTrimInfo.BitMask = 0x80;
			P_BoschTrimInfo.BitPosition = 7;

			P_TrimVRef.BitMask = 0x78;
			P_TrimVRef.BitPosition = 3;

			P_TrimVReg.BitMask = 0x07;
			P_TrimVReg.BitPosition = 0;

			P_EE_W_Flag.BitMask = 0x80;
			P_EE_W_Flag.BitPosition = 7;

			P_TrimOSC.BitMask = 0xFF;
			P_TrimOSC.BitPosition = 0;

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

			P_Temperature.BitMask = 0xFF;
			P_Temperature.BitPosition = 0;

			P_ChipID.BitMask = 0x7;
			P_ChipID.BitPosition = 0;

			P_mlVersion.BitMask = 0xF;
			P_mlVersion.BitPosition = 0;

			P_alVersion.BitMask = 0xF0;
			P_alVersion.BitPosition = 4;

			P_EE_W.BitMask = 0x10;
			P_EE_W.BitPosition = 4;

			P_Sleep.BitMask = 0x1;
			P_Sleep.BitPosition = 0;

			P_LGIntEnabled.BitMask = 0x1;
			P_LGIntEnabled.BitPosition = 0;

			P_HGIntEnabled.BitMask = 0x2;
			P_HGIntEnabled.BitPosition = 1;

			P_AlertIntEnabled.BitMask = 0x80;
			P_AlertIntEnabled.BitPosition = 7;

			P_AnyMotionIntEnabled.BitMask = 0x40;
			P_AnyMotionIntEnabled.BitPosition = 6;

			P_AdvIntEnabled.BitMask = 0x40;
			P_AdvIntEnabled.BitPosition = 6;

			P_LatchIntEnabled.BitMask = 0x10;
			P_LatchIntEnabled.BitPosition = 4;

			P_Wakeup.BitMask = 0x1;
			P_Wakeup.BitPosition = 0;

			P_NewDataIntEnabled.BitMask = 0x20;
			P_NewDataIntEnabled.BitPosition = 5;

			P_ShadowDisabled.BitMask = 0x8;
			P_ShadowDisabled.BitPosition = 3;
		}

        /// <summary>
        /// Clears the field's bits in RegisterValue and ORs in Value shifted into place; bits
        /// outside the field are preserved. Bits of Value that do not fit the field are dropped.
        /// For example, with P_Range (0x18 at 3), Value 2 on register 0x00 gives 0x10. Value 5
        /// gives 0x28 &amp; 0x18 = 0x08, which reads back as 1.
        /// </summary>
        public Byte SetParamValue( Byte RegisterValue, S_ParamDesc ParamName, Byte Value )
        {
			// The complemented mask is an int with its high bits set, but ANDing it with a byte
			// keeps the result in 0 to 255. The shifted value is also cut down to the mask, so the
			// Convert.ToByte call cannot overflow.
			Byte RegValue = Convert.ToByte( ( RegisterValue & ( ~ParamName.BitMask ) ) | ( ( Value << ParamName.BitPosition ) & ParamName.BitMask ) );

			return RegValue;
        }

        /// <summary>
        /// Masks the field and shifts it down to bit 0, so the result ranges from 0 to BitMask
        /// &gt;&gt; BitPosition. With an unfilled descriptor the result is always 0.
        /// </summary>
        public Byte GetParamValue( Byte Register, S_ParamDesc ParamName )
        {
			// Worked example with P_alVersion (0xF0 at 4) on a register byte of 0x5A: 0x5A & 0xF0
			// = 0x50, and shifting right by 4 gives 5.
			Byte Parameter = Convert.ToByte((Register & ParamName.BitMask) >> ParamName.BitPosition);
            return Parameter;
        }

		/// <summary>
		/// Reads bit 4 of the CTRL1_REG image. It reflects only the last AssignRegisterValues call,
		/// not a fresh read of the device.
		/// </summary>
		public void GetEEPROMWriteStatus()
		{
			EEW = GetParamValue( CTRL1_REG, P_EE_W );
		}

		/// <summary>
		/// Sleep comes from bit 0 of CTRL1_REG and Wakeup from bit 0 of CTRL4_REG. Both are taken
		/// from the stored image, so they reflect the last assigned array.
		/// </summary>
		public void GetOpModeStatus()
		{
			Sleep  = GetParamValue( CTRL1_REG, P_Sleep ); 
			Wakeup = GetParamValue( CTRL4_REG, P_Wakeup );
		}

		/// <summary>
		/// Range codes of CTRL3 (14h) bits 3..4.
		/// </summary>
		public enum RangeInG { RANGE_2G = 0, RANGE_4G = 1, RANGE_8G = 2 }
	}
}
