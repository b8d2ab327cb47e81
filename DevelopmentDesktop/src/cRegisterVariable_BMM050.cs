/*
 * Keeps a 50-byte sensor register image in static fields and converts between raw bytes and the
 * settings packed inside them. UpdateRegisterVariable or AssignRegisterValues spread an incoming
 * array over the statics. A byte that holds several settings is copied whole into one field per
 * setting. WriteRegisterToArray gathers one field per byte back into the same index order.
 * AssignBitDesc fills per-instance mask and shift descriptors, which GetParamValue and
 * SetParamValue use to read or replace one setting in a byte without touching the rest.
 * InitializeEETempRegisterValues snapshots the plain statics into the Temp_ set, so it gives
 * useful results only after a load.
 */
using System;
/******************************************************************************************/
/*	 File name: cRegisterVariable_BMM050.cs                                              */
/******************************************************************************************/
namespace DevelopmentDesktop
{
	/// <summary>
	/// Holds one sensor register image. The values are static, so all instances share them, while
	/// the bit descriptors belong to each instance. Plain fields hold the last loaded image, Temp_
	/// fields hold a working copy, and each multi-setting register byte is stored once per setting
	/// that lives in it.
	/// </summary>
	public class cRegisterVariable_BMM050
	{
		/// <summary>
		/// The descriptors start as all zero until AssignBitDesc runs on this instance.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_MagX_LSB = new cRegisterVariable_BMM050.S_ParamDesc();

		/// <summary>
		/// Pairs with P_MagX_LSB. The loaders put index 3 into MagXMSBReg and index 2 into
		/// MagXLSBReg. Nothing ties a descriptor to a register: the caller chooses which byte to
		/// pass to GetParamValue with it.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_MagX_MSB = new cRegisterVariable_BMM050.S_ParamDesc();

		/// <summary>
		/// Y pair for indexes 4 (MagYLSBReg) and 5 (MagYMSBReg). It uses the same five-bit LSB and
		/// whole-byte MSB layout as X.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_MagY_LSB = new cRegisterVariable_BMM050.S_ParamDesc();

		public cRegisterVariable_BMM050.S_ParamDesc P_MagY_MSB = new cRegisterVariable_BMM050.S_ParamDesc();

		/// <summary>
		/// Z pair for indexes 6 and 7. The LSB here keeps seven bits, not five.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_MagZ_LSB = new cRegisterVariable_BMM050.S_ParamDesc();

		public cRegisterVariable_BMM050.S_ParamDesc P_MagZ_MSB = new cRegisterVariable_BMM050.S_ParamDesc();

		/// <summary>
		/// Pair for indexes 8 and 9, loaded into HallResistanceLSBReg and HallResistanceMSBReg. The
		/// LSB descriptor keeps the upper six bits.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_HallRegistance_LSB = new cRegisterVariable_BMM050.S_ParamDesc();

		public cRegisterVariable_BMM050.S_ParamDesc P_HallRegistance_MSB = new cRegisterVariable_BMM050.S_ParamDesc();

		public cRegisterVariable_BMM050.S_ParamDesc P_ChipID = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_mlVersion = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_alVersion = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// The eight status descriptors from here to P_DataOverrun all apply to the byte at index
		/// 10, which every Status_ static holds whole. Their masks run 1, 2, 4 up to 128, so one
		/// status byte gives all eight flags, each as 0 or 1.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_LowIntX = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_LowIntY = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_LowIntZ = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_HighIntX = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_HighIntY = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_HighIntZ = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_ADCOverflow = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_DataOverrun = new cRegisterVariable_BMM050.S_ParamDesc();

		/// <summary>
		/// Six descriptors split the byte at index 11. Four one-bit flags sit in bits 0 to 3, a
		/// three-bit field in bits 4 to 6, and one flag in bit 7.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_PowerControl = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_SoftReset1 = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_BypassCLKM = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Bypass_Ido_Vdd = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_BypassProtection = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_SoftReset2 = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// SelfTest, Opmode, DataRate and ADVST split the byte at index 12. Any Cntl_ static from
		/// Cntl_SelfTest to Cntl_ADVST can be passed with them, since after a load all four hold
		/// that byte.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_SelfTest = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Opmode = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_DataRate = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_ADVST = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// Eight one-bit descriptors for the byte at index 13, which each INT_Cntl_ static holds
		/// whole.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_EnLowIntX = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_EnLowIntY = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_EnLowIntZ = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_EnHighIntX = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_EnHighIntY = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_EnHighIntZ = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_EnOverFlow = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_EnDataoverRun = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// Eight one-bit descriptors for the byte at index 14, which each Sens_Cntl_ static holds
		/// whole.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_InterruptPolarity = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_InterruptLatch = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_DRPolarity = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_ChannelX = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_ChannelY = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_ChannelZ = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_EnInterrupt = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_DataReadyPinEn = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// Whole-byte descriptors for indexes 15 and 16. Reading Th_LowThreshold or
		/// Th_HighThreshold through them returns the byte unchanged.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_LowThreshold = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_HighThreshold = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// Applies to index 19. Mask 248 leaves bits 0 to 2 of that byte outside every descriptor,
		/// so Get and Set cannot reach them. The loaders and WriteRegisterToArray still carry those
		/// bits as part of the whole byte.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_TrimRegisterProtection = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// Five descriptors for the byte at index 20: a four-bit field in bits 0 to 3, then single
		/// flags in bits 4 to 7.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_I2CAddres = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_I2CWdtEn = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_I2CWdtSel = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_I2CDisableDelays = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_ShiftAddMap = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// Whole-byte descriptors for indexes 17 (XY) and 18 (Z).
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_NoofRepetitionsXY = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_NoofRepetitionsZ = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// P_Bandgap_Tc and P_Bandgap_tc further down differ only in letter case but are separate
		/// descriptors. This one covers bits 5 to 7 of index 21, the other bits 6 and 7 of index
		/// 24.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_Bandgap_Tc = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Bandgap = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// Both apply to index 22, covering bits 6 and 7 and bits 0 to 5 in that order.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_FlipsenseHysteresis = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_FlipDriveCurrentSource = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// DEMdisable, flipd_disable_icmfb and Clkm share the byte at index 23.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_DEMdisable = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_flipd_disable_icmfb = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Clkm = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// First of the four descriptors, down to P_I2CDelayTrim, that split index 24 with masks
		/// 192, 48, 8 and 7.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_Bandgap_tc = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_pad_drv_Trim = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// Bit 3 of index 24. P_I2CDisableDelays above, with a capital D, is a different descriptor
		/// for bit 6 of index 20.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_I2CdisableDelays = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_I2CDelayTrim = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// flipsreversepolarity, flipdfreq and Clklj share index 25, with masks 4, 3 and 248.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_flipsreversepolarity = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_flipdfreq = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Clklj = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// GainTrimHallvi, Flipnrrep_per_reset and Ibias share index 26.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_GainTrimHallvi = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Flipnrrep_per_reset = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Ibias = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// good_bad_die, FlipsenseGain and FlipPickupVoltage share index 27.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_good_bad_die = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_FlipsenseGain = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_FlipPickupVoltage = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// Whole byte at index 28, loaded into Trim_CP_CRC.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_CP_CRC = new cRegisterVariable_BMM050.S_ParamDesc();
		/// <summary>
		/// Declared in the same order as image indexes 29 to 49, one index per descriptor. LSB and
		/// MSB halves sit at consecutive indexes with the LSB first, for example WaferID at 38 and
		/// 39.
		/// </summary>
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_FluxXoffset = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_FluxYoffset = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_hallz_rref_matchingLSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_X_Coordinate = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_Y_Coordinate = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_HallZ_deltaRoverR_LSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_HallZ_deltaRoverR_MSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_FlipXgain = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_FlipYgain = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_WaferID_LSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_WaferID_MSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_HallZ_SVO_LSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_HallZ_SVO_MSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_HallZ_SI_LSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_HallZ_SI_MSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_HallZ_r25_LSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_HallZ_r25_MSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_HallZ_tco_vr_LSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_HallZ_tco_vr_MSB = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_Flip_tc2s_tcr = new cRegisterVariable_BMM050.S_ParamDesc();
		public cRegisterVariable_BMM050.S_ParamDesc P_Dig_Flip_tc1s_tcr = new cRegisterVariable_BMM050.S_ParamDesc();

		/// <summary>
		/// These statics are filled only by UpdateRegisterVariable and AssignRegisterValues. Until
		/// one of them runs, each holds 0.
		/// </summary>
		public static byte ChipIDReg;
		/// <summary>
		/// Index 1. Like ChipIDReg at index 0, it is loaded and exported as one whole byte.
		/// </summary>
		public static byte VersionReg;
		/// <summary>
		/// Indexes 2 to 9 in declaration order, with the LSB before the MSB in each pair.
		/// </summary>
		public static byte MagXLSBReg;
		public static byte MagXMSBReg;
		public static byte MagYLSBReg;
		public static byte MagYMSBReg;
		public static byte MagZLSBReg;
		public static byte MagZMSBReg;
		public static byte HallResistanceLSBReg;
		public static byte HallResistanceMSBReg;

		/// <summary>
		/// Each Status_ field stores the whole status byte, not just its own flag. Extract the flag
		/// with GetParamValue and the matching P_ descriptor.
		/// </summary>
		public static byte Status_LowIntX;
		public static byte Status_LowIntY;
		public static byte Status_LowIntZ;
		public static byte Status_HighIntX;
		public static byte Status_HighIntY;
		public static byte Status_HighIntZ;
		public static byte Status_ADCOverflow;
		public static byte Status_DataOverrun;


		/// <summary>
		/// Cntl_PowerControl and the five PCntl_ statics after it all receive index 11 whole.
		/// WriteRegisterToArray exports that byte from PCntl_SoftReset2 alone, so only a value
		/// stored there reaches the exported image.
		/// </summary>
		public static byte Cntl_PowerControl;
		public static byte PCntl_SoftReset1;
		public static byte PCntl_BypassCLKM;
		public static byte PCntl_Bypass_Ido_Vdd;
		public static byte PCntl_BypassProtection;
		public static byte PCntl_SoftReset2;
		/// <summary>
		/// These four receive index 12. Only Cntl_ADVST is exported.
		/// </summary>
		public static byte Cntl_SelfTest;
		public static byte Cntl_Opmode;
		public static byte Cntl_DataRate;
		public static byte Cntl_ADVST;
		/// <summary>
		/// All eight receive index 13. INT_Cntl_EnDataoverRun is the exported copy.
		/// </summary>
		public static byte INT_Cntl_EnLowIntX;
		public static byte INT_Cntl_EnLowIntY;
		public static byte INT_Cntl_EnLowIntZ;
		public static byte INT_Cntl_EnHighIntX;
		public static byte INT_Cntl_EnHighIntY;
		public static byte INT_Cntl_EnHighIntZ;
		public static byte INT_Cntl_EnOverFlow;
		public static byte INT_Cntl_EnDataoverRun;
		/// <summary>
		/// All eight receive index 14. Sens_Cntl_DataReadyPinEn is the exported copy.
		/// </summary>
		public static byte Sens_Cntl_InterruptPolarity;
		public static byte Sens_Cntl_InterruptLatch;
		public static byte Sens_Cntl_DRPolarity;
		public static byte Sens_Cntl_ChannelX;
		public static byte Sens_Cntl_ChannelY;
		public static byte Sens_Cntl_ChannelZ;
		public static byte Sens_Cntl_EnInterrupt;
		public static byte Sens_Cntl_DataReadyPinEn;
		/// <summary>
		/// Indexes 15 and 16, one field each, exported as they are.
		/// </summary>
		public static byte Th_LowThreshold;
		public static byte Th_HighThreshold;
		/// <summary>
		/// Index 19, one field, exported directly.
		/// </summary>
		public static byte OTP_TrimRegisterProtection;
		/// <summary>
		/// These five receive index 20. ADDR_ShiftAddMap is the exported copy.
		/// </summary>
		public static byte ADDR_I2CAddres;
		public static byte ADDR_I2CWdtEn;
		public static byte ADDR_I2CWdtSel;
		public static byte ADDR_I2CDisableDelays;
		public static byte ADDR_ShiftAddMap;
		/// <summary>
		/// Indexes 17 and 18. They are declared after the index 19 and 20 fields, but the image
		/// keeps them in index order.
		/// </summary>
		public static byte Rep_NoofRepetitionsXY;
		public static byte Rep_NoofRepetitionsZ;
		/// <summary>
		/// Index 21 goes into both. Trim_Bandgap is the exported copy.
		/// </summary>
		public static byte Trim_Bandgap_Tc;
		public static byte Trim_Bandgap;
		/// <summary>
		/// Index 22 goes into both. Trim_FlipDriveCurrentSource is the exported copy.
		/// </summary>
		public static byte Trim_FlipsenseHysteresis;
		public static byte Trim_FlipDriveCurrentSource;
		/// <summary>
		/// Index 23 goes into these three. Trim_Clkm is the exported copy.
		/// </summary>
		public static byte Trim_DEMdisable;
		public static byte Trim_flipd_disable_icmfb;
		public static byte Trim_Clkm;
		/// <summary>
		/// Index 24 goes into these four. Trim_I2CDelayTrim is the exported copy.
		/// </summary>
		public static byte Trim_Bandgap_tc;
		public static byte Trim_pad_drv_Trim;
		public static byte Trim_I2CdisableDelays;
		public static byte Trim_I2CDelayTrim;
		/// <summary>
		/// Trim_flipsreversepolarity, Trim_flipdfreq and Trim_Clklj receive index 25.
		/// Trim_flipdfreq is the exported copy.
		/// </summary>
		public static byte Trim_flipsreversepolarity;
		public static byte Trim_flipdfreq;
		public static byte Trim_Clklj;
		/// <summary>
		/// Trim_GainTrimHallvi, Trim_Flipnrrep_per_reset and Trim_Ibias receive index 26.
		/// Trim_Flipnrrep_per_reset is exported.
		/// </summary>
		public static byte Trim_GainTrimHallvi;
		public static byte Trim_Flipnrrep_per_reset;
		public static byte Trim_Ibias;
		/// <summary>
		/// Trim_good_bad_die, Trim_FlipsenseGain and Trim_FlipPickupVoltage receive index 27.
		/// Trim_good_bad_die is exported.
		/// </summary>
		public static byte Trim_good_bad_die;
		public static byte Trim_FlipsenseGain;
		public static byte Trim_FlipPickupVoltage;
		/// <summary>
		/// Index 28, one field, loaded and exported directly.
		/// </summary>
		public static byte Trim_CP_CRC;
		/// <summary>
		/// Indexes 29 to 49, one field each, in declaration order. Each is both loaded and exported
		/// as itself, so an edit to any of them does reach WriteRegisterToArray.
		/// </summary>
		public static byte Trim_Dig_FluxXoffset;
		public static byte Trim_Dig_FluxYoffset;
		public static byte Trim_Dig_hallz_rref_matchingLSB;
		public static byte Trim_Dig_X_Coordinate;
		public static byte Trim_Dig_Y_Coordinate;
		public static byte Trim_Dig_HallZ_deltaRoverR_LSB;
		public static byte Trim_Dig_HallZ_deltaRoverR_MSB;
		public static byte Trim_Dig_FlipXgain;
		public static byte Trim_Dig_FlipYgain;
		public static byte Trim_Dig_WaferID_LSB;
		public static byte Trim_Dig_WaferID_MSB;
		public static byte Trim_Dig_HallZ_SVO_LSB;
		public static byte Trim_Dig_HallZ_SVO_MSB;
		public static byte Trim_Dig_HallZ_SI_LSB;
		public static byte Trim_Dig_HallZ_SI_MSB;
		public static byte Trim_Dig_HallZ_r25_LSB;
		public static byte Trim_Dig_HallZ_r25_MSB;
		public static byte Trim_Dig_HallZ_tco_vr_LSB;
		public static byte Trim_Dig_HallZ_tco_vr_MSB;
		public static byte Trim_Dig_Flip_tc2s_tcr;
		public static byte Trim_Dig_Flip_tc1s_tcr;

		/// <summary>
		/// The Otp_ statics lie outside the 50-byte image: neither loader sets them and
		/// WriteRegisterToArray leaves them out. In this class they are only read, by
		/// InitializeEETempRegisterValues.
		/// </summary>
		public static byte Otp_adr_byte_write_add;
		public static byte Otp_adr_Commit;
		public static byte Otp_Cntl_PROG_EN;
		public static byte Otp_Cntl_OTP_READ;
		public static byte Otp_Cntl_OTP_TM;
		public static byte Otp_Cntl_Write_RDY;
		public static byte Otp_Cntl_Read_RDY;

		/// <summary>
		/// Like the Otp_ group, the Test_ statics lie outside the image. In this class they are
		/// only read, by InitializeEETempRegisterValues.
		/// </summary>
		public static byte Test_Mode_EN;
		public static byte Test_Mode_EN_Combination;
		public static byte Test_Fluxs_CMP_PD;
		public static byte Test_Fluxs_IA_PD;
		public static byte Test_Fluxd_VI_PD;
		public static byte Test_Fluxd_Sawtooth_PD;
		public static byte Test_Hall_VI_PD;
		public static byte Test_Hall_Drive_PD;
		public static byte Test_ADC_PD;
		public static byte Test_IRef_Pd;
		public static byte Test_CLKLJ_PD;
		public static byte Test_TSens_PD;
		public static byte Test_Bias_PD;
		public static byte Test_Reg_VDDA_PD;
		public static byte Test_REG_VDDD_PD;
		public static byte Test_Clkm_PD;
		public static byte Test_IBias_PD;
		public static byte Test_BandGap_PD;
		public static byte Test_Hall_VI_Connect;
		public static byte Test_Fluxs_IntCount_PD;
		public static byte Test_Fluxd_Mirror_HBR_PD;
		public static byte Test_Hall_VI_Select;
		public static byte Test_Force_Serial_Mode;
		public static byte Test_Test1_Mux_CTRL;
		public static byte Test_Test2_Mux_CTRL;
		public static byte Test_Clock_Counter;
		public static byte Test_Test1_buffer_Active;
		public static byte Test_Test2_Buffer_Active;
		public static byte Test_Bypass_IBias;
		public static byte Test_Bypass_IRef;
		public static byte Test_Test_Bypass_IDO_VDDI;
		public static byte Test_T_Sens_En;
		public static byte Test_Clk_Freq;
		public static byte Test_Hall_Drive_DIR;
		public static byte Test_T_Sens_Hall_Mux;
		public static byte Test_R_Sens_En;
		public static byte Test_ADC_Int_Reset;
		public static byte Test_ADC_Input_INT;
		public static byte Test_ADC_fb_Select;
		public static byte Test_ADC_INCmfb_Dis;
		public static byte Test_ADC_Incur;
		public static byte Test_Fluxd_Charge;
		public static byte Test_Fluxd_HBridge;
		public static byte Test_Fluxs_Polarity;
		public static byte Test_Flux_Selectx;
		public static byte Test_Muxps;
		public static byte Test_MuxDrDy;
		public static byte Test_MuxSDO;
		public static byte Test_MuxSDI;
		public static byte Test_Mode;
		public static byte Test_Mode_Inf_Loop;
		public static byte Test_Bypass_ClkLJ;
		public static byte Test_Offset_Disable;
		public static byte Test_Offset_Comp;
		public static byte Test_Iref_Select;
		public static byte Test_Bypass_Fluxd_IDO;
		public static byte Test_Scan_Mode;
		public static bool bFlagImage;
		public static bool bFlagWrite;

		/// <summary>
		/// The working copy is filled by InitializeEETempRegisterValues.
		/// </summary>
		public static byte Temp_ChipIDReg;
		/// <summary>
		/// No method here reads the Temp_ set back, and WriteRegisterToArray uses only the plain
		/// statics. A value changed in a Temp_ field is therefore not exported by this class.
		/// </summary>
		public static byte Temp_VersionReg;
		public static byte Temp_MagXLSBReg;
		public static byte Temp_MagXMSBReg;
		public static byte Temp_MagYLSBReg;
		public static byte Temp_MagYMSBReg;
		public static byte Temp_MagZLSBReg;
		public static byte Temp_MagZMSBReg;
		public static byte Temp_TempLSBReg;
		public static byte Temp_TempMSBReg;
		public static byte Temp_HallResistanceLSBReg;
		public static byte Temp_HallResistanceMSBReg;

		public static byte Temp_StatusInt;
		/// <summary>
		/// These are copied from the Status_ statics. After a load and a snapshot all eight hold
		/// the same whole status byte.
		/// </summary>
		public static byte Temp_Status_LowIntX;
		public static byte Temp_Status_LowIntY;
		public static byte Temp_Status_LowIntZ;
		public static byte Temp_Status_HighIntX;
		public static byte Temp_Status_HighIntY;
		public static byte Temp_Status_HighIntZ;
		public static byte Temp_Status_ADCOverflow;
		public static byte Temp_Status_DataOverrun;


		/// <summary>
		/// From here on each Temp_ field takes the plain static with the same name after the
		/// prefix. The one-field-per-setting packing of bytes 11 to 49 carries over unchanged.
		/// </summary>
		public static byte Temp_Cntl_PowerControl;
		public static byte Temp_PCntl_SoftReset1;
		public static byte Temp_PCntl_BypassCLKM;
		public static byte Temp_PCntl_Bypass_Ido_Vdd;
		public static byte Temp_PCntl_BypassProtection;
		public static byte Temp_PCntl_SoftReset2;
		public static byte Temp_Cntl_SelfTest;
		public static byte Temp_Cntl_Opmode;
		public static byte Temp_Cntl_DataRate;
		public static byte Temp_Cntl_ADVST;
		public static byte Temp_INT_Cntl_EnLowIntX;
		public static byte Temp_INT_Cntl_EnLowIntY;
		public static byte Temp_INT_Cntl_EnLowIntZ;
		public static byte Temp_INT_Cntl_EnHighIntX;
		public static byte Temp_INT_Cntl_EnHighIntY;
		public static byte Temp_INT_Cntl_EnHighIntZ;
		public static byte Temp_INT_Cntl_EnOverFlow;
		public static byte Temp_INT_Cntl_EnDataoverRun;
		public static byte Temp_Sens_Cntl_InterruptPolarity;
		public static byte Temp_Sens_Cntl_InterruptLatch;
		public static byte Temp_Sens_Cntl_DRPolarity;
		public static byte Temp_Sens_Cntl_ChannelX;
		public static byte Temp_Sens_Cntl_ChannelY;
		public static byte Temp_Sens_Cntl_ChannelZ;
		public static byte Temp_Sens_Cntl_EnInterrupt;
		public static byte Temp_Sens_Cntl_DataReadyPinEn;
		public static byte Temp_Th_LowThreshold;
		public static byte Temp_Th_HighThreshold;
		public static byte Temp_OTP_TrimRegisterProtection;
		public static byte Temp_ADDR_I2CAddres;
		public static byte Temp_ADDR_I2CWdtEn;
		public static byte Temp_ADDR_I2CWdtSel;
		public static byte Temp_ADDR_I2CDisableDelays;
		public static byte Temp_ADDR_ShiftAddMap;
		public static byte Temp_Rep_NoofRepetitionsXY;
		public static byte Temp_Rep_NoofRepetitionsZ;
		public static byte Temp_Trim_Bandgap_Tc;
		public static byte Temp_Trim_Bandgap;
		public static byte Temp_Trim_FlipsenseHysteresis;
		public static byte Temp_Trim_FlipDriveCurrentSource;
		public static byte Temp_Trim_DEMdisable;
		public static byte Temp_Trim_flipd_disable_icmfb;
		public static byte Temp_Trim_Clkm;
		public static byte Temp_Trim_Bandgap_tc;
		public static byte Temp_Trim_pad_drv_Trim;
		public static byte Temp_Trim_I2CdisableDelays;
		public static byte Temp_Trim_I2CDelayTrim;
		public static byte Temp_Trim_flipsreversepolarity;
		public static byte Temp_Trim_flipdfreq;
		public static byte Temp_Trim_Clklj;
		public static byte Temp_Trim_GainTrimHallvi;
		public static byte Temp_Trim_Flipnrrep_per_reset;
		public static byte Temp_Trim_Ibias;
		public static byte Temp_Trim_good_bad_die;
		public static byte Temp_Trim_FlipsenseGain;
		public static byte Temp_Trim_FlipPickupVoltage;
		public static byte Temp_Trim_CP_CRC;
		/// <summary>
		/// Working copies of the per-byte values at indexes 29 to 49.
		/// </summary>
		public static byte Temp_Trim_Dig_FluxXoffset;
		public static byte Temp_Trim_Dig_FluxYoffset;
		public static byte Temp_Trim_Dig_hallz_rref_matchingLSB;
		public static byte Temp_Trim_Dig_X_Coordinate;
		public static byte Temp_Trim_Dig_Y_Coordinate;
		public static byte Temp_Trim_Dig_HallZ_deltaRoverR_LSB;
		public static byte Temp_Trim_Dig_HallZ_deltaRoverR_MSB;
		public static byte Temp_Trim_Dig_FlipXgain;
		public static byte Temp_Trim_Dig_FlipYgain;
		public static byte Temp_Trim_Dig_WaferID_LSB;
		public static byte Temp_Trim_Dig_WaferID_MSB;
		public static byte Temp_Trim_Dig_HallZ_SVO_LSB;
		public static byte Temp_Trim_Dig_HallZ_SVO_MSB;
		public static byte Temp_Trim_Dig_HallZ_SI_LSB;
		public static byte Temp_Trim_Dig_HallZ_SI_MSB;
		public static byte Temp_Trim_Dig_HallZ_r25_LSB;
		public static byte Temp_Trim_Dig_HallZ_r25_MSB;
		public static byte Temp_Trim_Dig_HallZ_tco_vr_LSB;
		public static byte Temp_Trim_Dig_HallZ_tco_vr_MSB;
		public static byte Temp_Trim_Dig_Flip_tc2s_tcr;
		public static byte Temp_Trim_Dig_Flip_tc1s_tcr;

		/// <summary>
		/// Working copies of the Otp_ and Test_ statics, whose sources the loaders never set.
		/// </summary>
		public static byte Temp_Otp_adr_byte_write_add;
		public static byte Temp_Otp_adr_Commit;
		public static byte Temp_Otp_Cntl_PROG_EN;
		public static byte Temp_Otp_Cntl_OTP_READ;
		public static byte Temp_Otp_Cntl_OTP_TM;
		public static byte Temp_Otp_Cntl_Write_RDY;
		public static byte Temp_Otp_Cntl_Read_RDY;

		public static byte Temp_Test_Mode_EN;
		public static byte Temp_Test_Mode_EN_Combination;
		public static byte Temp_Test_Fluxs_CMP_PD;
		public static byte Temp_Test_Fluxs_IA_PD;
		public static byte Temp_Test_Fluxd_VI_PD;
		public static byte Temp_Test_Fluxd_Sawtooth_PD;
		public static byte Temp_Test_Hall_VI_PD;
		public static byte Temp_Test_Hall_Drive_PD;
		public static byte Temp_Test_ADC_PD;
		public static byte Temp_Test_IRef_Pd;
		public static byte Temp_Test_CLKLJ_PD;
		public static byte Temp_Test_TSens_PD;
		public static byte Temp_Test_Bias_PD;
		public static byte Temp_Test_Reg_VDDA_PD;
		public static byte Temp_Test_REG_VDDD_PD;
		public static byte Temp_Test_Clkm_PD;
		public static byte Temp_Test_IBias_PD;
		public static byte Temp_Test_BandGap_PD;
		public static byte Temp_Test_Hall_VI_Connect;
		public static byte Temp_Test_Fluxs_IntCount_PD;
		public static byte Temp_Test_Fluxd_Mirror_HBR_PD;
		public static byte Temp_Test_Hall_VI_Select;
		public static byte Temp_Test_Force_Serial_Mode;
		public static byte Temp_Test_Test1_Mux_CTRL;
		public static byte Temp_Test_Test2_Mux_CTRL;
		public static byte Temp_Test_Clock_Counter;
		public static byte Temp_Test_Test1_buffer_Active;
		public static byte Temp_Test_Test2_Buffer_Active;
		public static byte Temp_Test_Bypass_IBias;
		public static byte Temp_Test_Bypass_IRef;
		public static byte Temp_Test_Test_Bypass_IDO_VDDI;
		public static byte Temp_Test_T_Sens_En;
		public static byte Temp_Test_Clk_Freq;
		public static byte Temp_Test_Hall_Drive_DIR;
		public static byte Temp_Test_T_Sens_Hall_Mux;
		public static byte Temp_Test_R_Sens_En;
		public static byte Temp_Test_ADC_Int_Reset;
		public static byte Temp_Test_ADC_Input_INT;
		public static byte Temp_Test_ADC_fb_Select;
		public static byte Temp_Test_ADC_INCmfb_Dis;
		public static byte Temp_Test_ADC_Incur;
		public static byte Temp_Test_Fluxd_Charge;
		public static byte Temp_Test_Fluxd_HBridge;
		public static byte Temp_Test_Fluxs_Polarity;
		public static byte Temp_Test_Flux_Selectx;
		public static byte Temp_Test_Muxps;
		public static byte Temp_Test_MuxDrDy;
		public static byte Temp_Test_MuxSDO;
		public static byte Temp_Test_MuxSDI;
		public static byte Temp_Test_Mode;
		public static byte Temp_Test_Mode_Inf_Loop;
		public static byte Temp_Test_Bypass_ClkLJ;
		public static byte Temp_Test_Offset_Disable;
		public static byte Temp_Test_Offset_Comp;
		public static byte Temp_Test_Iref_Select;
		public static byte Temp_Test_Bypass_Fluxd_IDO;
		public static byte Temp_Test_Scan_Mode;
		/// <summary>
		/// Fills the per-instance descriptors used by GetParamValue and SetParamValue. It must run
		/// before either is used on an instance, because a fresh S_ParamDesc has mask 0 and
		/// position 0, which reads 0 and writes nothing. For each descriptor the mask shifted right
		/// by the position gives the largest value the field can hold.
		/// </summary>
		public void AssignBitDesc()
		{
			// The MSB bytes of the axis outputs are used whole. Each LSB byte keeps only its upper
			// bits, shifted down by the position.
			this.P_MagX_MSB.BitPosition = 0;
			this.P_MagX_MSB.BitMask = 255;
			// X LSB uses mask 248 and position 3, giving the top 5 bits. A byte of 248 reads as
			// 31.
			this.P_MagX_LSB.BitPosition = 3;
			this.P_MagX_LSB.BitMask = 248;
			// Y uses the same split as X: the MSB is the whole byte, and the LSB uses mask 248 at
			// position 3.
			this.P_MagY_MSB.BitPosition = 0;
			this.P_MagY_MSB.BitMask = 255;
			this.P_MagY_LSB.BitPosition = 3;
			this.P_MagY_LSB.BitMask = 248;
			// The Z MSB is whole like the others. Only the Z LSB layout differs from X and Y.
			this.P_MagZ_MSB.BitPosition = 0;
			this.P_MagZ_MSB.BitMask = 255;
			// Z LSB uses mask 254 and position 1, giving 7 bits, one more than X and Y. A byte of
			// 254 reads as 127.
			this.P_MagZ_LSB.BitPosition = 1;
			this.P_MagZ_LSB.BitMask = 254;
			// Hall resistance LSB uses mask 252 and position 2, giving 6 bits. A byte of 252 reads
			// as 63.
			this.P_HallRegistance_LSB.BitPosition = 2;
			this.P_HallRegistance_LSB.BitMask = 252;
			// The hall MSB is a whole byte, like the axis MSBs.
			this.P_HallRegistance_MSB.BitPosition = 0;
			this.P_HallRegistance_MSB.BitMask = 255;
			// The status register holds eight one-bit flags, bit n with mask 1 << n. For example
			// the ADCOverflow mask 64 is bit 6.
			this.P_LowIntX.BitMask = 1;
			this.P_LowIntX.BitPosition = 0;
			this.P_LowIntY.BitMask = 2;
			this.P_LowIntY.BitPosition = 1;
			this.P_LowIntZ.BitMask = 4;
			this.P_LowIntZ.BitPosition = 2;
			this.P_HighIntX.BitMask = 8;
			this.P_HighIntX.BitPosition = 3;
			this.P_HighIntY.BitMask = 16;
			this.P_HighIntY.BitPosition = 4;
			this.P_HighIntZ.BitMask = 32;
			this.P_HighIntZ.BitPosition = 5;
			this.P_ADCOverflow.BitMask = 64;
			this.P_ADCOverflow.BitPosition = 6;
			this.P_DataOverrun.BitMask = 128;
			this.P_DataOverrun.BitPosition = 7;
			// In byte 11, PowerControl, SoftReset1, BypassCLKM and Bypass_Ido_Vdd are bits 0 to 3,
			// one bit each, so GetParamValue returns 0 or 1 for them. Example with Register 85:
			// PowerControl is 85 & 1 = 1, and SoftReset1 is (85 & 2) >> 1 = 0.
			this.P_PowerControl.BitMask = 1;
			this.P_PowerControl.BitPosition = 0;
			this.P_SoftReset1.BitMask = 2;
			this.P_SoftReset1.BitPosition = 1;
			this.P_BypassCLKM.BitMask = 4;
			this.P_BypassCLKM.BitPosition = 2;
			this.P_Bypass_Ido_Vdd.BitMask = 8;
			this.P_Bypass_Ido_Vdd.BitPosition = 3;
			// Mask 112 covers bits 4 to 6, so this setting is 3 bits wide with values 0 to 7 after
			// the shift.
			this.P_BypassProtection.BitMask = 112;
			// Example with Register 85 (binary 01010101): 85 & 112 = 80, and 80 >> 4 = 5.
			this.P_BypassProtection.BitPosition = 4;
			// SoftReset2 at bit 7 completes byte 11. The masks 1, 2, 4, 8, 112 and 128 add up to
			// 255 with no overlap.
			this.P_SoftReset2.BitMask = 128;
			this.P_SoftReset2.BitPosition = 7;
			// The SelfTest mask is set here, and its position is set further down with the other
			// byte 12 positions. Each statement writes its own field, so the order does not change
			// the result.
			this.P_SelfTest.BitMask = 1;
			// Register byte 12 is split into SelfTest (bit 0), Opmode (bits 1 and 2), DataRate
			// (bits 3 to 5) and ADVST (bits 6 and 7). Together the masks 1, 6, 56 and 192 cover
			// all eight bits without overlap.
			this.P_Opmode.BitMask = 6;
			this.P_DataRate.BitMask = 56;
			this.P_ADVST.BitMask = 192;
			// Byte 12 example with Register 46 (binary 00101110): SelfTest 46 & 1 = 0, Opmode (46
			// & 6) >> 1 = 3, and ADVST (46 & 192) >> 6 = 0.
			this.P_SelfTest.BitPosition = 0;
			this.P_Opmode.BitPosition = 1;
			this.P_DataRate.BitPosition = 3;
			this.P_ADVST.BitPosition = 6;
			// The interrupt enable flags mirror the status flag layout bit for bit, so the same
			// position indexes the matching status and enable bit.
			this.P_EnLowIntX.BitMask = 1;
			this.P_EnLowIntY.BitMask = 2;
			this.P_EnLowIntZ.BitMask = 4;
			this.P_EnHighIntX.BitMask = 8;
			this.P_EnHighIntY.BitMask = 16;
			this.P_EnHighIntZ.BitMask = 32;
			this.P_EnOverFlow.BitMask = 64;
			this.P_EnDataoverRun.BitMask = 128;
			// Each position is the index of the single set bit in the mask above it, so each
			// enable reads as 0 or 1.
			this.P_EnLowIntX.BitPosition = 0;
			this.P_EnLowIntY.BitPosition = 1;
			this.P_EnLowIntZ.BitPosition = 2;
			this.P_EnHighIntX.BitPosition = 3;
			this.P_EnHighIntY.BitPosition = 4;
			this.P_EnHighIntZ.BitPosition = 5;
			this.P_EnOverFlow.BitPosition = 6;
			this.P_EnDataoverRun.BitPosition = 7;
			// Register byte 14 packs eight one-bit settings, from bit 0 for interrupt polarity up
			// to bit 7 for the data-ready pin enable.
			this.P_InterruptPolarity.BitMask = 1;
			this.P_InterruptLatch.BitMask = 2;
			this.P_DRPolarity.BitMask = 4;
			this.P_ChannelX.BitMask = 8;
			this.P_ChannelY.BitMask = 16;
			this.P_ChannelZ.BitMask = 32;
			this.P_EnInterrupt.BitMask = 64;
			this.P_DataReadyPinEn.BitMask = 128;
			// The same rule holds here: position n goes with mask 1 << n.
			this.P_InterruptPolarity.BitPosition = 0;
			this.P_InterruptLatch.BitPosition = 1;
			this.P_DRPolarity.BitPosition = 2;
			this.P_ChannelX.BitPosition = 3;
			this.P_ChannelY.BitPosition = 4;
			this.P_ChannelZ.BitPosition = 5;
			this.P_EnInterrupt.BitPosition = 6;
			this.P_DataReadyPinEn.BitPosition = 7;
			// Thresholds and repetition counts use the whole byte, so Get and Set pass the value
			// through unchanged.
			this.P_LowThreshold.BitMask = 255;
			this.P_LowThreshold.BitPosition = 0;
			this.P_HighThreshold.BitMask = 255;
			this.P_HighThreshold.BitPosition = 0;
			// In byte 19, mask 248 at position 3 gives values 0 to 31. Example: Register 203 reads
			// (203 & 248) >> 3 = 200 >> 3 = 25.
			this.P_TrimRegisterProtection.BitMask = 248;
			this.P_TrimRegisterProtection.BitPosition = 3;
			// In byte 20, I2CAddres takes bits 0 to 3 (values 0 to 15), and the four flags fill
			// bits 4 to 7.
			this.P_I2CAddres.BitMask = 15;
			this.P_I2CWdtEn.BitMask = 16;
			this.P_I2CWdtSel.BitMask = 32;
			this.P_I2CDisableDelays.BitMask = 64;
			this.P_ShiftAddMap.BitMask = 128;
			// Example with Register 165 (binary 10100101): I2CAddres 165 & 15 = 5, I2CWdtEn 0,
			// I2CWdtSel (165 & 32) >> 5 = 1, I2CDisableDelays 0, ShiftAddMap 1.
			this.P_I2CAddres.BitPosition = 0;
			this.P_I2CWdtEn.BitPosition = 4;
			this.P_I2CWdtSel.BitPosition = 5;
			this.P_I2CDisableDelays.BitPosition = 6;
			this.P_ShiftAddMap.BitPosition = 7;
			// With mask 255 and position 0, SetParamValue clears the whole byte and returns Value
			// itself. Any RegisterValue with Value 9 gives 9.
			this.P_NoofRepetitionsXY.BitMask = 255;
			this.P_NoofRepetitionsXY.BitPosition = 0;
			this.P_NoofRepetitionsZ.BitMask = 255;
			this.P_NoofRepetitionsZ.BitPosition = 0;
			// Register byte 21 is split into Bandgap in bits 0 to 4 (mask 31, values 0 to 31) and
			// Bandgap_Tc in bits 5 to 7 (mask 224, values 0 to 7).
			this.P_Bandgap.BitMask = 31;
			this.P_Bandgap_Tc.BitMask = 224;
			// Byte 21 example with Register 200 (binary 11001000): Bandgap_Tc is (200 & 224) >> 5
			// = 192 >> 5 = 6, and Bandgap is 200 & 31 = 8.
			this.P_Bandgap_Tc.BitPosition = 5;
			this.P_Bandgap.BitPosition = 0;
			// Byte 22 is split into FlipsenseHysteresis in bits 6 and 7 (values 0 to 3) and
			// FlipDriveCurrentSource in bits 0 to 5 (values 0 to 63). Since 192 + 63 = 255, no bit
			// is left over.
			this.P_FlipsenseHysteresis.BitMask = 192;
			this.P_FlipDriveCurrentSource.BitMask = 63;
			this.P_FlipsenseHysteresis.BitPosition = 6;
			this.P_FlipDriveCurrentSource.BitPosition = 0;
			// DEMdisable and flipd_disable_icmfb are single flags in byte 23.
			this.P_DEMdisable.BitMask = 128;
			this.P_flipd_disable_icmfb.BitMask = 64;
			// Clkm uses mask 63, the low six bits, values 0 to 63. DEMdisable at bit 7 and
			// flipd_disable_icmfb at bit 6 fill the rest of register byte 23.
			this.P_Clkm.BitMask = 63;
			this.P_Clkm.BitPosition = 0;
			this.P_flipd_disable_icmfb.BitPosition = 6;
			this.P_DEMdisable.BitPosition = 7;
			// Byte 24 is split four ways: Bandgap_tc in bits 6 and 7, pad_drv_Trim in bits 4 and
			// 5, I2CdisableDelays in bit 3, and I2CDelayTrim below it. The masks 192, 48, 8 and 7
			// sum to 255.
			this.P_Bandgap_tc.BitMask = 192;
			this.P_pad_drv_Trim.BitMask = 48;
			this.P_I2CdisableDelays.BitMask = 8;
			// I2CDelayTrim uses mask 7, bits 0 to 2, values 0 to 7.
			this.P_I2CDelayTrim.BitMask = 7;
			// Example with Register 181 (binary 10110101): Bandgap_tc (181 & 192) >> 6 = 2,
			// pad_drv_Trim (181 & 48) >> 4 = 3, I2CdisableDelays 0, I2CDelayTrim 181 & 7 = 5.
			this.P_Bandgap_tc.BitPosition = 6;
			this.P_pad_drv_Trim.BitPosition = 4;
			this.P_I2CdisableDelays.BitPosition = 3;
			this.P_I2CDelayTrim.BitPosition = 0;
			// In byte 25, flipdfreq takes bits 0 and 1 (values 0 to 3) and Clklj bits 3 to 7
			// (values 0 to 31). With flipsreversepolarity at bit 2, the three masks cover the
			// byte.
			this.P_flipdfreq.BitMask = 3;
			this.P_Clklj.BitMask = 248;
			this.P_flipdfreq.BitPosition = 0;
			this.P_Clklj.BitPosition = 3;
			// flipsreversepolarity is a single flag at bit 2 of register byte 25.
			this.P_flipsreversepolarity.BitMask = 4;
			this.P_flipsreversepolarity.BitPosition = 2;
			// Register byte 26 is split into Flipnrrep_per_reset in bits 0 and 1, GainTrimHallvi
			// in bits 2 and 3, and Ibias in bits 4 to 7. The masks 3, 12 and 240 cover the byte
			// exactly.
			this.P_Flipnrrep_per_reset.BitMask = 3;
			this.P_GainTrimHallvi.BitMask = 12;
			this.P_Ibias.BitMask = 240;
			// Example with Register 150 (binary 10010110): Flipnrrep_per_reset 150 & 3 = 2,
			// GainTrimHallvi (150 & 12) >> 2 = 1, Ibias (150 & 240) >> 4 = 9.
			this.P_Flipnrrep_per_reset.BitPosition = 0;
			this.P_GainTrimHallvi.BitPosition = 2;
			this.P_Ibias.BitPosition = 4;
			// FlipPickupVoltage uses bits 0 to 2 (mask 7). good_bad_die uses bits 6 and 7 (mask
			// 192, values 0 to 3).
			this.P_FlipPickupVoltage.BitMask = 7;
			// FlipsenseGain takes bits 3 to 5 (mask 56, values 0 to 7), between FlipPickupVoltage
			// and good_bad_die. The masks 7, 56 and 192 cover the byte.
			this.P_FlipsenseGain.BitMask = 56;
			this.P_good_bad_die.BitMask = 192;
			this.P_FlipsenseGain.BitPosition = 3;
			this.P_FlipPickupVoltage.BitPosition = 0;
			this.P_good_bad_die.BitPosition = 6;
			// From CP_CRC onward every descriptor covers a whole byte.
			this.P_CP_CRC.BitMask = 255;
			this.P_CP_CRC.BitPosition = 0;
			// The Dig_ descriptors follow image indexes 29 to 49. Being whole-byte, GetParamValue
			// returns the stored byte unchanged, for example 200 reads as 200.
			this.P_Dig_FluxXoffset.BitMask = 255;
			this.P_Dig_FluxXoffset.BitPosition = 0;
			this.P_Dig_FluxYoffset.BitMask = 255;
			this.P_Dig_FluxYoffset.BitPosition = 0;
			this.P_Dig_hallz_rref_matchingLSB.BitMask = 255;
			this.P_Dig_hallz_rref_matchingLSB.BitPosition = 0;
			this.P_Dig_X_Coordinate.BitMask = 255;
			this.P_Dig_X_Coordinate.BitPosition = 0;
			this.P_Dig_Y_Coordinate.BitMask = 255;
			this.P_Dig_Y_Coordinate.BitPosition = 0;
			this.P_Dig_HallZ_deltaRoverR_LSB.BitMask = 255;
			this.P_Dig_HallZ_deltaRoverR_LSB.BitPosition = 0;
			this.P_Dig_HallZ_deltaRoverR_MSB.BitMask = 255;
			this.P_Dig_HallZ_deltaRoverR_MSB.BitPosition = 0;
			this.P_Dig_FlipXgain.BitMask = 255;
			this.P_Dig_FlipXgain.BitPosition = 0;
			this.P_Dig_FlipYgain.BitMask = 255;
			this.P_Dig_FlipYgain.BitPosition = 0;
			this.P_Dig_WaferID_LSB.BitMask = 255;
			this.P_Dig_WaferID_LSB.BitPosition = 0;
			this.P_Dig_WaferID_MSB.BitMask = 255;
			this.P_Dig_WaferID_MSB.BitPosition = 0;
			this.P_Dig_HallZ_SVO_LSB.BitMask = 255;
			this.P_Dig_HallZ_SVO_LSB.BitPosition = 0;
			this.P_Dig_HallZ_SVO_MSB.BitMask = 255;
			this.P_Dig_HallZ_SVO_MSB.BitPosition = 0;
			this.P_Dig_HallZ_SI_LSB.BitMask = 255;
			this.P_Dig_HallZ_SI_LSB.BitPosition = 0;
			this.P_Dig_HallZ_SI_MSB.BitMask = 255;
			this.P_Dig_HallZ_SI_MSB.BitPosition = 0;
			this.P_Dig_HallZ_r25_LSB.BitMask = 255;
			this.P_Dig_HallZ_r25_LSB.BitPosition = 0;
			this.P_Dig_HallZ_r25_MSB.BitMask = 255;
			this.P_Dig_HallZ_r25_MSB.BitPosition = 0;
			this.P_Dig_HallZ_tco_vr_LSB.BitMask = 255;
			this.P_Dig_HallZ_tco_vr_LSB.BitPosition = 0;
			this.P_Dig_HallZ_tco_vr_MSB.BitMask = 255;
			this.P_Dig_HallZ_tco_vr_MSB.BitPosition = 0;
			this.P_Dig_Flip_tc2s_tcr.BitMask = 255;
			this.P_Dig_Flip_tc2s_tcr.BitPosition = 0;
			this.P_Dig_Flip_tc1s_tcr.BitMask = 255;
			this.P_Dig_Flip_tc1s_tcr.BitPosition = 0;
		}

		/// <summary>
		/// Loads a raw register read into the static copies. The array needs at least 50 bytes,
		/// because indexes 0 to 49 are read directly and a shorter array throws
		/// IndexOutOfRangeException before every field is filled. Earlier fields are already
		/// overwritten when that happens. The values are static, so every instance of this class
		/// sees the result.
		/// </summary>
		public void UpdateRegisterVariable(byte[] A_RegisterValue_U8R)
		{
			// A null array throws NullReferenceException here, before any field changes. Indexes 0
			// and 1 each go into one field.
			cRegisterVariable_BMM050.ChipIDReg = A_RegisterValue_U8R[0];
			cRegisterVariable_BMM050.VersionReg = A_RegisterValue_U8R[1];
			// Output pairs come LSB first: X at 2 and 3, Y at 4 and 5, Z at 6 and 7, and the hall
			// pair at 8 and 9.
			cRegisterVariable_BMM050.MagXLSBReg = A_RegisterValue_U8R[2];
			cRegisterVariable_BMM050.MagXMSBReg = A_RegisterValue_U8R[3];
			cRegisterVariable_BMM050.MagYLSBReg = A_RegisterValue_U8R[4];
			cRegisterVariable_BMM050.MagYMSBReg = A_RegisterValue_U8R[5];
			cRegisterVariable_BMM050.MagZLSBReg = A_RegisterValue_U8R[6];
			cRegisterVariable_BMM050.MagZMSBReg = A_RegisterValue_U8R[7];
			cRegisterVariable_BMM050.HallResistanceLSBReg = A_RegisterValue_U8R[8];
			cRegisterVariable_BMM050.HallResistanceMSBReg = A_RegisterValue_U8R[9];
			// Every setting in register byte 10 gets the whole byte rather than its own bits. The
			// individual field is read later through GetParamValue with the matching P_
			// descriptor. The same pattern applies to bytes 11 to 14, 20 and 21 to 27.
			cRegisterVariable_BMM050.Status_LowIntX = A_RegisterValue_U8R[10];
			cRegisterVariable_BMM050.Status_LowIntY = A_RegisterValue_U8R[10];
			cRegisterVariable_BMM050.Status_LowIntZ = A_RegisterValue_U8R[10];
			cRegisterVariable_BMM050.Status_HighIntX = A_RegisterValue_U8R[10];
			cRegisterVariable_BMM050.Status_HighIntY = A_RegisterValue_U8R[10];
			cRegisterVariable_BMM050.Status_HighIntZ = A_RegisterValue_U8R[10];
			cRegisterVariable_BMM050.Status_ADCOverflow = A_RegisterValue_U8R[10];
			cRegisterVariable_BMM050.Status_DataOverrun = A_RegisterValue_U8R[10];
			// Byte 11 fans out to six fields, byte 12 to four, and bytes 13 and 14 to eight each.
			// These counts match the descriptor groups in AssignBitDesc.
			cRegisterVariable_BMM050.Cntl_PowerControl = A_RegisterValue_U8R[11];
			cRegisterVariable_BMM050.PCntl_SoftReset1 = A_RegisterValue_U8R[11];
			cRegisterVariable_BMM050.PCntl_BypassCLKM = A_RegisterValue_U8R[11];
			cRegisterVariable_BMM050.PCntl_Bypass_Ido_Vdd = A_RegisterValue_U8R[11];
			cRegisterVariable_BMM050.PCntl_BypassProtection = A_RegisterValue_U8R[11];
			cRegisterVariable_BMM050.PCntl_SoftReset2 = A_RegisterValue_U8R[11];
			cRegisterVariable_BMM050.Cntl_SelfTest = A_RegisterValue_U8R[12];
			cRegisterVariable_BMM050.Cntl_Opmode = A_RegisterValue_U8R[12];
			cRegisterVariable_BMM050.Cntl_DataRate = A_RegisterValue_U8R[12];
			cRegisterVariable_BMM050.Cntl_ADVST = A_RegisterValue_U8R[12];
			cRegisterVariable_BMM050.INT_Cntl_EnLowIntX = A_RegisterValue_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnLowIntY = A_RegisterValue_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnLowIntZ = A_RegisterValue_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnHighIntX = A_RegisterValue_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnHighIntY = A_RegisterValue_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnHighIntZ = A_RegisterValue_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnOverFlow = A_RegisterValue_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnDataoverRun = A_RegisterValue_U8R[13];
			cRegisterVariable_BMM050.Sens_Cntl_InterruptPolarity = A_RegisterValue_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_InterruptLatch = A_RegisterValue_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_DRPolarity = A_RegisterValue_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_ChannelX = A_RegisterValue_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_ChannelY = A_RegisterValue_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_ChannelZ = A_RegisterValue_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_EnInterrupt = A_RegisterValue_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_DataReadyPinEn = A_RegisterValue_U8R[14];
			// Bytes 15 and 16 are whole-byte thresholds, so each gets its own field.
			cRegisterVariable_BMM050.Th_LowThreshold = A_RegisterValue_U8R[15];
			cRegisterVariable_BMM050.Th_HighThreshold = A_RegisterValue_U8R[16];
			// Index 19 is loaded before 17 and 18. Only the index matters, because each assignment
			// is independent.
			cRegisterVariable_BMM050.OTP_TrimRegisterProtection = A_RegisterValue_U8R[19];
			// Byte 20 fans out to five fields, one per descriptor for that byte.
			cRegisterVariable_BMM050.ADDR_I2CAddres = A_RegisterValue_U8R[20];
			cRegisterVariable_BMM050.ADDR_I2CWdtEn = A_RegisterValue_U8R[20];
			cRegisterVariable_BMM050.ADDR_I2CWdtSel = A_RegisterValue_U8R[20];
			cRegisterVariable_BMM050.ADDR_I2CDisableDelays = A_RegisterValue_U8R[20];
			cRegisterVariable_BMM050.ADDR_ShiftAddMap = A_RegisterValue_U8R[20];
			// Repetition counts sit at indexes 17 and 18, between the thresholds and the
			// protection byte.
			cRegisterVariable_BMM050.Rep_NoofRepetitionsXY = A_RegisterValue_U8R[17];
			cRegisterVariable_BMM050.Rep_NoofRepetitionsZ = A_RegisterValue_U8R[18];
			// Bytes 21 to 27 fan out to two, two, three, four, three, three and three fields. That
			// is one field per descriptor AssignBitDesc defines for each byte.
			cRegisterVariable_BMM050.Trim_Bandgap_Tc = A_RegisterValue_U8R[21];
			cRegisterVariable_BMM050.Trim_Bandgap = A_RegisterValue_U8R[21];
			cRegisterVariable_BMM050.Trim_FlipsenseHysteresis = A_RegisterValue_U8R[22];
			cRegisterVariable_BMM050.Trim_FlipDriveCurrentSource = A_RegisterValue_U8R[22];
			cRegisterVariable_BMM050.Trim_DEMdisable = A_RegisterValue_U8R[23];
			cRegisterVariable_BMM050.Trim_flipd_disable_icmfb = A_RegisterValue_U8R[23];
			cRegisterVariable_BMM050.Trim_Clkm = A_RegisterValue_U8R[23];
			cRegisterVariable_BMM050.Trim_Bandgap_tc = A_RegisterValue_U8R[24];
			cRegisterVariable_BMM050.Trim_pad_drv_Trim = A_RegisterValue_U8R[24];
			cRegisterVariable_BMM050.Trim_I2CdisableDelays = A_RegisterValue_U8R[24];
			cRegisterVariable_BMM050.Trim_I2CDelayTrim = A_RegisterValue_U8R[24];
			cRegisterVariable_BMM050.Trim_Clklj = A_RegisterValue_U8R[25];
			cRegisterVariable_BMM050.Trim_flipsreversepolarity = A_RegisterValue_U8R[25];
			cRegisterVariable_BMM050.Trim_flipdfreq = A_RegisterValue_U8R[25];
			cRegisterVariable_BMM050.Trim_Ibias = A_RegisterValue_U8R[26];
			cRegisterVariable_BMM050.Trim_GainTrimHallvi = A_RegisterValue_U8R[26];
			cRegisterVariable_BMM050.Trim_Flipnrrep_per_reset = A_RegisterValue_U8R[26];
			cRegisterVariable_BMM050.Trim_good_bad_die = A_RegisterValue_U8R[27];
			cRegisterVariable_BMM050.Trim_FlipsenseGain = A_RegisterValue_U8R[27];
			cRegisterVariable_BMM050.Trim_FlipPickupVoltage = A_RegisterValue_U8R[27];
			cRegisterVariable_BMM050.Trim_CP_CRC = A_RegisterValue_U8R[28];
			// From index 28 to 49 each byte is its own full-width value. These match the 255-mask,
			// position-0 descriptors set in AssignBitDesc.
			cRegisterVariable_BMM050.Trim_Dig_FluxXoffset = A_RegisterValue_U8R[29];
			cRegisterVariable_BMM050.Trim_Dig_FluxYoffset = A_RegisterValue_U8R[30];
			cRegisterVariable_BMM050.Trim_Dig_hallz_rref_matchingLSB = A_RegisterValue_U8R[31];
			cRegisterVariable_BMM050.Trim_Dig_X_Coordinate = A_RegisterValue_U8R[32];
			cRegisterVariable_BMM050.Trim_Dig_Y_Coordinate = A_RegisterValue_U8R[33];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_deltaRoverR_LSB = A_RegisterValue_U8R[34];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_deltaRoverR_MSB = A_RegisterValue_U8R[35];
			cRegisterVariable_BMM050.Trim_Dig_FlipXgain = A_RegisterValue_U8R[36];
			cRegisterVariable_BMM050.Trim_Dig_FlipYgain = A_RegisterValue_U8R[37];
			cRegisterVariable_BMM050.Trim_Dig_WaferID_LSB = A_RegisterValue_U8R[38];
			cRegisterVariable_BMM050.Trim_Dig_WaferID_MSB = A_RegisterValue_U8R[39];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_SVO_LSB = A_RegisterValue_U8R[40];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_SVO_MSB = A_RegisterValue_U8R[41];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_SI_LSB = A_RegisterValue_U8R[42];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_SI_MSB = A_RegisterValue_U8R[43];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_r25_LSB = A_RegisterValue_U8R[44];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_r25_MSB = A_RegisterValue_U8R[45];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_tco_vr_LSB = A_RegisterValue_U8R[46];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_tco_vr_MSB = A_RegisterValue_U8R[47];
			cRegisterVariable_BMM050.Trim_Dig_Flip_tc2s_tcr = A_RegisterValue_U8R[48];
			// Index 49 is the last one read, so any further elements of a longer array are
			// ignored.
			cRegisterVariable_BMM050.Trim_Dig_Flip_tc1s_tcr = A_RegisterValue_U8R[49];
		}
		/// <summary>
		/// Copies the current static register values into the Temp_ working set, so edits can be
		/// made and compared without touching the loaded image. Call it after a load. Otherwise the
		/// copies hold whatever was there before, which is 0 for fields never assigned.
		/// </summary>
		public void InitializeEETempRegisterValues()
		{
			// Each statement is a plain byte assignment, so the order of the copies does not
			// affect the result.
			cRegisterVariable_BMM050.Temp_ChipIDReg = cRegisterVariable_BMM050.ChipIDReg;
			cRegisterVariable_BMM050.Temp_VersionReg = cRegisterVariable_BMM050.VersionReg;
			cRegisterVariable_BMM050.Temp_MagXLSBReg = cRegisterVariable_BMM050.MagXLSBReg;
			cRegisterVariable_BMM050.Temp_MagXMSBReg = cRegisterVariable_BMM050.MagXMSBReg;
			cRegisterVariable_BMM050.Temp_MagYLSBReg = cRegisterVariable_BMM050.MagYLSBReg;
			cRegisterVariable_BMM050.Temp_MagYMSBReg = cRegisterVariable_BMM050.MagYMSBReg;
			cRegisterVariable_BMM050.Temp_MagZLSBReg = cRegisterVariable_BMM050.MagZLSBReg;
			cRegisterVariable_BMM050.Temp_MagZMSBReg = cRegisterVariable_BMM050.MagZMSBReg;
			cRegisterVariable_BMM050.Temp_HallResistanceLSBReg = cRegisterVariable_BMM050.HallResistanceLSBReg;
			cRegisterVariable_BMM050.Temp_HallResistanceMSBReg = cRegisterVariable_BMM050.HallResistanceMSBReg;
			// After a load all eight Temp_Status_ values are equal, because their sources were all
			// set from index 10.
			cRegisterVariable_BMM050.Temp_Status_LowIntX = cRegisterVariable_BMM050.Status_LowIntX;
			cRegisterVariable_BMM050.Temp_Status_LowIntY = cRegisterVariable_BMM050.Status_LowIntY;
			cRegisterVariable_BMM050.Temp_Status_LowIntZ = cRegisterVariable_BMM050.Status_LowIntZ;
			cRegisterVariable_BMM050.Temp_Status_HighIntX = cRegisterVariable_BMM050.Status_HighIntX;
			cRegisterVariable_BMM050.Temp_Status_HighIntY = cRegisterVariable_BMM050.Status_HighIntY;
			cRegisterVariable_BMM050.Temp_Status_HighIntZ = cRegisterVariable_BMM050.Status_HighIntZ;
			cRegisterVariable_BMM050.Temp_Status_ADCOverflow = cRegisterVariable_BMM050.Status_ADCOverflow;
			cRegisterVariable_BMM050.Temp_Status_DataOverrun = cRegisterVariable_BMM050.Status_DataOverrun;
			// Each Temp_ copy of a shared byte is its own static, so changing one leaves its
			// siblings as they were.
			cRegisterVariable_BMM050.Temp_Cntl_PowerControl = cRegisterVariable_BMM050.Cntl_PowerControl;
			cRegisterVariable_BMM050.Temp_PCntl_SoftReset1 = cRegisterVariable_BMM050.PCntl_SoftReset1;
			cRegisterVariable_BMM050.Temp_PCntl_BypassCLKM = cRegisterVariable_BMM050.PCntl_BypassCLKM;
			cRegisterVariable_BMM050.Temp_PCntl_Bypass_Ido_Vdd = cRegisterVariable_BMM050.PCntl_Bypass_Ido_Vdd;
			cRegisterVariable_BMM050.Temp_PCntl_BypassProtection = cRegisterVariable_BMM050.PCntl_BypassProtection;
			cRegisterVariable_BMM050.Temp_PCntl_SoftReset2 = cRegisterVariable_BMM050.PCntl_SoftReset2;
			cRegisterVariable_BMM050.Temp_Cntl_SelfTest = cRegisterVariable_BMM050.Cntl_SelfTest;
			cRegisterVariable_BMM050.Temp_Cntl_Opmode = cRegisterVariable_BMM050.Cntl_Opmode;
			cRegisterVariable_BMM050.Temp_Cntl_DataRate = cRegisterVariable_BMM050.Cntl_DataRate;
			cRegisterVariable_BMM050.Temp_Cntl_ADVST = cRegisterVariable_BMM050.Cntl_ADVST;
			cRegisterVariable_BMM050.Temp_INT_Cntl_EnLowIntX = cRegisterVariable_BMM050.INT_Cntl_EnLowIntX;
			cRegisterVariable_BMM050.Temp_INT_Cntl_EnLowIntY = cRegisterVariable_BMM050.INT_Cntl_EnLowIntY;
			cRegisterVariable_BMM050.Temp_INT_Cntl_EnLowIntZ = cRegisterVariable_BMM050.INT_Cntl_EnLowIntZ;
			cRegisterVariable_BMM050.Temp_INT_Cntl_EnHighIntX = cRegisterVariable_BMM050.INT_Cntl_EnHighIntX;
			cRegisterVariable_BMM050.Temp_INT_Cntl_EnHighIntY = cRegisterVariable_BMM050.INT_Cntl_EnHighIntY;
			cRegisterVariable_BMM050.Temp_INT_Cntl_EnHighIntZ = cRegisterVariable_BMM050.INT_Cntl_EnHighIntZ;
			cRegisterVariable_BMM050.Temp_INT_Cntl_EnOverFlow = cRegisterVariable_BMM050.INT_Cntl_EnOverFlow;
			cRegisterVariable_BMM050.Temp_INT_Cntl_EnDataoverRun = cRegisterVariable_BMM050.INT_Cntl_EnDataoverRun;
			cRegisterVariable_BMM050.Temp_Sens_Cntl_InterruptPolarity = cRegisterVariable_BMM050.Sens_Cntl_InterruptPolarity;
			cRegisterVariable_BMM050.Temp_Sens_Cntl_InterruptLatch = cRegisterVariable_BMM050.Sens_Cntl_InterruptLatch;
			cRegisterVariable_BMM050.Temp_Sens_Cntl_DRPolarity = cRegisterVariable_BMM050.Sens_Cntl_DRPolarity;
			cRegisterVariable_BMM050.Temp_Sens_Cntl_ChannelX = cRegisterVariable_BMM050.Sens_Cntl_ChannelX;
			cRegisterVariable_BMM050.Temp_Sens_Cntl_ChannelY = cRegisterVariable_BMM050.Sens_Cntl_ChannelY;
			cRegisterVariable_BMM050.Temp_Sens_Cntl_ChannelZ = cRegisterVariable_BMM050.Sens_Cntl_ChannelZ;
			cRegisterVariable_BMM050.Temp_Sens_Cntl_EnInterrupt = cRegisterVariable_BMM050.Sens_Cntl_EnInterrupt;
			cRegisterVariable_BMM050.Temp_Sens_Cntl_DataReadyPinEn = cRegisterVariable_BMM050.Sens_Cntl_DataReadyPinEn;
			cRegisterVariable_BMM050.Temp_Th_LowThreshold = cRegisterVariable_BMM050.Th_LowThreshold;
			cRegisterVariable_BMM050.Temp_Th_HighThreshold = cRegisterVariable_BMM050.Th_HighThreshold;
			cRegisterVariable_BMM050.Temp_OTP_TrimRegisterProtection = cRegisterVariable_BMM050.OTP_TrimRegisterProtection;
			cRegisterVariable_BMM050.Temp_ADDR_I2CAddres = cRegisterVariable_BMM050.ADDR_I2CAddres;
			cRegisterVariable_BMM050.Temp_ADDR_I2CWdtEn = cRegisterVariable_BMM050.ADDR_I2CWdtEn;
			cRegisterVariable_BMM050.Temp_ADDR_I2CWdtSel = cRegisterVariable_BMM050.ADDR_I2CWdtSel;
			cRegisterVariable_BMM050.Temp_ADDR_I2CDisableDelays = cRegisterVariable_BMM050.ADDR_I2CDisableDelays;
			cRegisterVariable_BMM050.Temp_ADDR_ShiftAddMap = cRegisterVariable_BMM050.ADDR_ShiftAddMap;
			cRegisterVariable_BMM050.Temp_Rep_NoofRepetitionsXY = cRegisterVariable_BMM050.Rep_NoofRepetitionsXY;
			cRegisterVariable_BMM050.Temp_Rep_NoofRepetitionsZ = cRegisterVariable_BMM050.Rep_NoofRepetitionsZ;
			cRegisterVariable_BMM050.Temp_Trim_Bandgap_Tc = cRegisterVariable_BMM050.Trim_Bandgap_Tc;
			cRegisterVariable_BMM050.Temp_Trim_Bandgap = cRegisterVariable_BMM050.Trim_Bandgap;
			cRegisterVariable_BMM050.Temp_Trim_FlipsenseHysteresis = cRegisterVariable_BMM050.Trim_FlipsenseHysteresis;
			cRegisterVariable_BMM050.Temp_Trim_FlipDriveCurrentSource = cRegisterVariable_BMM050.Trim_FlipDriveCurrentSource;
			cRegisterVariable_BMM050.Temp_Trim_DEMdisable = cRegisterVariable_BMM050.Trim_DEMdisable;
			cRegisterVariable_BMM050.Temp_Trim_flipd_disable_icmfb = cRegisterVariable_BMM050.Trim_flipd_disable_icmfb;
			cRegisterVariable_BMM050.Temp_Trim_Clkm = cRegisterVariable_BMM050.Trim_Clkm;
			cRegisterVariable_BMM050.Temp_Trim_Bandgap_tc = cRegisterVariable_BMM050.Trim_Bandgap_tc;
			cRegisterVariable_BMM050.Temp_Trim_pad_drv_Trim = cRegisterVariable_BMM050.Trim_pad_drv_Trim;
			cRegisterVariable_BMM050.Temp_Trim_I2CdisableDelays = cRegisterVariable_BMM050.Trim_I2CdisableDelays;
			cRegisterVariable_BMM050.Temp_Trim_I2CDelayTrim = cRegisterVariable_BMM050.Trim_I2CDelayTrim;
			cRegisterVariable_BMM050.Temp_Trim_flipsreversepolarity = cRegisterVariable_BMM050.Trim_flipsreversepolarity;
			cRegisterVariable_BMM050.Temp_Trim_flipdfreq = cRegisterVariable_BMM050.Trim_flipdfreq;
			cRegisterVariable_BMM050.Temp_Trim_Clklj = cRegisterVariable_BMM050.Trim_Clklj;
			cRegisterVariable_BMM050.Temp_Trim_GainTrimHallvi = cRegisterVariable_BMM050.Trim_GainTrimHallvi;
			cRegisterVariable_BMM050.Temp_Trim_Flipnrrep_per_reset = cRegisterVariable_BMM050.Trim_Flipnrrep_per_reset;
			cRegisterVariable_BMM050.Temp_Trim_Ibias = cRegisterVariable_BMM050.Trim_Ibias;
			cRegisterVariable_BMM050.Temp_Trim_good_bad_die = cRegisterVariable_BMM050.Trim_good_bad_die;
			cRegisterVariable_BMM050.Temp_Trim_FlipsenseGain = cRegisterVariable_BMM050.Trim_FlipsenseGain;
			cRegisterVariable_BMM050.Temp_Trim_FlipPickupVoltage = cRegisterVariable_BMM050.Trim_FlipPickupVoltage;
			cRegisterVariable_BMM050.Temp_Trim_CP_CRC = cRegisterVariable_BMM050.Trim_CP_CRC;
			cRegisterVariable_BMM050.Temp_Trim_Dig_FluxXoffset = cRegisterVariable_BMM050.Trim_Dig_FluxXoffset;
			cRegisterVariable_BMM050.Temp_Trim_Dig_FluxYoffset = cRegisterVariable_BMM050.Trim_Dig_FluxYoffset;
			cRegisterVariable_BMM050.Temp_Trim_Dig_hallz_rref_matchingLSB = cRegisterVariable_BMM050.Trim_Dig_hallz_rref_matchingLSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_X_Coordinate = cRegisterVariable_BMM050.Trim_Dig_X_Coordinate;
			cRegisterVariable_BMM050.Temp_Trim_Dig_Y_Coordinate = cRegisterVariable_BMM050.Trim_Dig_Y_Coordinate;
			cRegisterVariable_BMM050.Temp_Trim_Dig_HallZ_deltaRoverR_LSB = cRegisterVariable_BMM050.Trim_Dig_HallZ_deltaRoverR_LSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_HallZ_deltaRoverR_MSB = cRegisterVariable_BMM050.Trim_Dig_HallZ_deltaRoverR_MSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_FlipXgain = cRegisterVariable_BMM050.Trim_Dig_FlipXgain;
			cRegisterVariable_BMM050.Temp_Trim_Dig_FlipYgain = cRegisterVariable_BMM050.Trim_Dig_FlipYgain;
			cRegisterVariable_BMM050.Temp_Trim_Dig_WaferID_LSB = cRegisterVariable_BMM050.Trim_Dig_WaferID_LSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_WaferID_MSB = cRegisterVariable_BMM050.Trim_Dig_WaferID_MSB;
			// SVO here and r25 below copy the MSB before the LSB. Each copy is independent, so the
			// order makes no difference.
			cRegisterVariable_BMM050.Temp_Trim_Dig_HallZ_SVO_MSB = cRegisterVariable_BMM050.Trim_Dig_HallZ_SVO_MSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_HallZ_SVO_LSB = cRegisterVariable_BMM050.Trim_Dig_HallZ_SVO_LSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_HallZ_SI_LSB = cRegisterVariable_BMM050.Trim_Dig_HallZ_SI_LSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_HallZ_SI_MSB = cRegisterVariable_BMM050.Trim_Dig_HallZ_SI_MSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_HallZ_r25_MSB = cRegisterVariable_BMM050.Trim_Dig_HallZ_r25_MSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_HallZ_r25_LSB = cRegisterVariable_BMM050.Trim_Dig_HallZ_r25_LSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_HallZ_tco_vr_LSB = cRegisterVariable_BMM050.Trim_Dig_HallZ_tco_vr_LSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_HallZ_tco_vr_MSB = cRegisterVariable_BMM050.Trim_Dig_HallZ_tco_vr_MSB;
			cRegisterVariable_BMM050.Temp_Trim_Dig_Flip_tc2s_tcr = cRegisterVariable_BMM050.Trim_Dig_Flip_tc2s_tcr;
			cRegisterVariable_BMM050.Temp_Trim_Dig_Flip_tc1s_tcr = cRegisterVariable_BMM050.Trim_Dig_Flip_tc1s_tcr;
			// The Otp_ and Test_ fields are never filled by either loader shown here, so they copy
			// their default of 0 unless set elsewhere.
			cRegisterVariable_BMM050.Temp_Otp_adr_byte_write_add = cRegisterVariable_BMM050.Otp_adr_byte_write_add;
			cRegisterVariable_BMM050.Temp_Otp_adr_Commit = cRegisterVariable_BMM050.Otp_adr_Commit;
			cRegisterVariable_BMM050.Temp_Otp_Cntl_PROG_EN = cRegisterVariable_BMM050.Otp_Cntl_PROG_EN;
			cRegisterVariable_BMM050.Temp_Otp_Cntl_OTP_READ = cRegisterVariable_BMM050.Otp_Cntl_OTP_READ;
			cRegisterVariable_BMM050.Temp_Otp_Cntl_OTP_TM = cRegisterVariable_BMM050.Otp_Cntl_OTP_TM;
			cRegisterVariable_BMM050.Temp_Otp_Cntl_Write_RDY = cRegisterVariable_BMM050.Otp_Cntl_Write_RDY;
			cRegisterVariable_BMM050.Temp_Otp_Cntl_Read_RDY = cRegisterVariable_BMM050.Otp_Cntl_Read_RDY;
			cRegisterVariable_BMM050.Temp_Test_Mode_EN = cRegisterVariable_BMM050.Test_Mode_EN;
			cRegisterVariable_BMM050.Temp_Test_Mode_EN_Combination = cRegisterVariable_BMM050.Test_Mode_EN_Combination;
			cRegisterVariable_BMM050.Temp_Test_Fluxs_CMP_PD = cRegisterVariable_BMM050.Test_Fluxs_CMP_PD;
			cRegisterVariable_BMM050.Temp_Test_Fluxs_IA_PD = cRegisterVariable_BMM050.Test_Fluxs_IA_PD;
			cRegisterVariable_BMM050.Temp_Test_Fluxd_VI_PD = cRegisterVariable_BMM050.Test_Fluxd_VI_PD;
			cRegisterVariable_BMM050.Temp_Test_Fluxd_Sawtooth_PD = cRegisterVariable_BMM050.Test_Fluxd_Sawtooth_PD;
			cRegisterVariable_BMM050.Temp_Test_Hall_VI_PD = cRegisterVariable_BMM050.Test_Hall_VI_PD;
			cRegisterVariable_BMM050.Temp_Test_Hall_Drive_PD = cRegisterVariable_BMM050.Test_Hall_Drive_PD;
			cRegisterVariable_BMM050.Temp_Test_ADC_PD = cRegisterVariable_BMM050.Test_ADC_PD;
			cRegisterVariable_BMM050.Temp_Test_IRef_Pd = cRegisterVariable_BMM050.Test_IRef_Pd;
			cRegisterVariable_BMM050.Temp_Test_CLKLJ_PD = cRegisterVariable_BMM050.Test_CLKLJ_PD;
			cRegisterVariable_BMM050.Temp_Test_TSens_PD = cRegisterVariable_BMM050.Test_TSens_PD;
			cRegisterVariable_BMM050.Temp_Test_Bias_PD = cRegisterVariable_BMM050.Test_Bias_PD;
			cRegisterVariable_BMM050.Temp_Test_Reg_VDDA_PD = cRegisterVariable_BMM050.Test_Reg_VDDA_PD;
			cRegisterVariable_BMM050.Temp_Test_REG_VDDD_PD = cRegisterVariable_BMM050.Test_REG_VDDD_PD;
			cRegisterVariable_BMM050.Temp_Test_Clkm_PD = cRegisterVariable_BMM050.Test_Clkm_PD;
			cRegisterVariable_BMM050.Temp_Test_IBias_PD = cRegisterVariable_BMM050.Test_IBias_PD;
			cRegisterVariable_BMM050.Temp_Test_BandGap_PD = cRegisterVariable_BMM050.Test_BandGap_PD;
			cRegisterVariable_BMM050.Temp_Test_Hall_VI_Connect = cRegisterVariable_BMM050.Test_Hall_VI_Connect;
			cRegisterVariable_BMM050.Temp_Test_Fluxs_IntCount_PD = cRegisterVariable_BMM050.Test_Fluxs_IntCount_PD;
			cRegisterVariable_BMM050.Temp_Test_Fluxd_Mirror_HBR_PD = cRegisterVariable_BMM050.Test_Fluxd_Mirror_HBR_PD;
			cRegisterVariable_BMM050.Temp_Test_Hall_VI_Select = cRegisterVariable_BMM050.Test_Hall_VI_Select;
			cRegisterVariable_BMM050.Temp_Test_Force_Serial_Mode = cRegisterVariable_BMM050.Test_Force_Serial_Mode;
			cRegisterVariable_BMM050.Temp_Test_Test1_Mux_CTRL = cRegisterVariable_BMM050.Test_Test1_Mux_CTRL;
			cRegisterVariable_BMM050.Temp_Test_Test2_Mux_CTRL = cRegisterVariable_BMM050.Test_Test2_Mux_CTRL;
			cRegisterVariable_BMM050.Temp_Test_Clock_Counter = cRegisterVariable_BMM050.Test_Clock_Counter;
			cRegisterVariable_BMM050.Temp_Test_Test1_buffer_Active = cRegisterVariable_BMM050.Test_Test1_buffer_Active;
			cRegisterVariable_BMM050.Temp_Test_Test2_Buffer_Active = cRegisterVariable_BMM050.Test_Test2_Buffer_Active;
			cRegisterVariable_BMM050.Temp_Test_Bypass_IBias = cRegisterVariable_BMM050.Test_Bypass_IBias;
			cRegisterVariable_BMM050.Temp_Test_Bypass_IRef = cRegisterVariable_BMM050.Test_Bypass_IRef;
			cRegisterVariable_BMM050.Temp_Test_Test_Bypass_IDO_VDDI = cRegisterVariable_BMM050.Test_Test_Bypass_IDO_VDDI;
			cRegisterVariable_BMM050.Temp_Test_T_Sens_En = cRegisterVariable_BMM050.Test_T_Sens_En;
			cRegisterVariable_BMM050.Temp_Test_Clk_Freq = cRegisterVariable_BMM050.Test_Clk_Freq;
			cRegisterVariable_BMM050.Temp_Test_Hall_Drive_DIR = cRegisterVariable_BMM050.Test_Hall_Drive_DIR;
			cRegisterVariable_BMM050.Temp_Test_T_Sens_Hall_Mux = cRegisterVariable_BMM050.Test_T_Sens_Hall_Mux;
			cRegisterVariable_BMM050.Temp_Test_R_Sens_En = cRegisterVariable_BMM050.Test_R_Sens_En;
			cRegisterVariable_BMM050.Temp_Test_ADC_Int_Reset = cRegisterVariable_BMM050.Test_ADC_Int_Reset;
			cRegisterVariable_BMM050.Temp_Test_ADC_Input_INT = cRegisterVariable_BMM050.Test_ADC_Input_INT;
			cRegisterVariable_BMM050.Temp_Test_ADC_fb_Select = cRegisterVariable_BMM050.Test_ADC_fb_Select;
			cRegisterVariable_BMM050.Temp_Test_ADC_INCmfb_Dis = cRegisterVariable_BMM050.Test_ADC_INCmfb_Dis;
			cRegisterVariable_BMM050.Temp_Test_ADC_Incur = cRegisterVariable_BMM050.Test_ADC_Incur;
			cRegisterVariable_BMM050.Temp_Test_Fluxd_Charge = cRegisterVariable_BMM050.Test_Fluxd_Charge;
			cRegisterVariable_BMM050.Temp_Test_Fluxd_HBridge = cRegisterVariable_BMM050.Test_Fluxd_HBridge;
			cRegisterVariable_BMM050.Temp_Test_Fluxs_Polarity = cRegisterVariable_BMM050.Test_Fluxs_Polarity;
			cRegisterVariable_BMM050.Temp_Test_Flux_Selectx = cRegisterVariable_BMM050.Test_Flux_Selectx;
			cRegisterVariable_BMM050.Temp_Test_Muxps = cRegisterVariable_BMM050.Test_Muxps;
			cRegisterVariable_BMM050.Temp_Test_MuxDrDy = cRegisterVariable_BMM050.Test_MuxDrDy;
			cRegisterVariable_BMM050.Temp_Test_MuxSDO = cRegisterVariable_BMM050.Test_MuxSDO;
			cRegisterVariable_BMM050.Temp_Test_MuxSDI = cRegisterVariable_BMM050.Test_MuxSDI;
			cRegisterVariable_BMM050.Temp_Test_Mode = cRegisterVariable_BMM050.Test_Mode;
			cRegisterVariable_BMM050.Temp_Test_Mode_Inf_Loop = cRegisterVariable_BMM050.Test_Mode_Inf_Loop;
			cRegisterVariable_BMM050.Temp_Test_Bypass_ClkLJ = cRegisterVariable_BMM050.Test_Bypass_ClkLJ;
			cRegisterVariable_BMM050.Temp_Test_Offset_Disable = cRegisterVariable_BMM050.Test_Offset_Disable;
			cRegisterVariable_BMM050.Temp_Test_Offset_Comp = cRegisterVariable_BMM050.Test_Offset_Comp;
			cRegisterVariable_BMM050.Temp_Test_Iref_Select = cRegisterVariable_BMM050.Test_Iref_Select;
			cRegisterVariable_BMM050.Temp_Test_Bypass_Fluxd_IDO = cRegisterVariable_BMM050.Test_Bypass_Fluxd_IDO;
			cRegisterVariable_BMM050.Temp_Test_Scan_Mode = cRegisterVariable_BMM050.Test_Scan_Mode;
		}
		/// <summary>
		/// Returns a copy of RegisterValue with only the bits under ParamName.BitMask replaced, so
		/// neighbouring settings packed in the same byte keep their values. The register itself is
		/// not changed; the caller must store the result.
		/// </summary>
		public byte SetParamValue(byte RegisterValue, cRegisterVariable_BMM050.S_ParamDesc ParamName, byte Value)
		{
			// C# binds & tighter than |, so this reads as (RegisterValue & ~mask) | ((Value <<
			// position) & mask). The first half clears the field and the second inserts the new
			// value. Example with Opmode (mask 6, position 1), RegisterValue 0 and Value 3: 3 << 1
			// = 6, and 6 & 6 = 6, so the result is 6. A Value wider than the field is cut
			// silently: Value 5 gives 10 & 6 = 2. The casts through sbyte and byte turn a mask of
			// 128 into ~(-128) = 127, so only bit 7 is cleared. If the descriptor is still zero,
			// ~0 keeps every bit and the register comes back unchanged.
			byte result = System.Convert.ToByte((int)((int)RegisterValue & (int)((byte)(~(sbyte)ParamName.BitMask))) | (int)((byte)((int)Value << (int)ParamName.BitPosition)) & (int)ParamName.BitMask);
			// Both halves of the OR are byte-sized before combining, so the value given to
			// Convert.ToByte is always within 0 to 255.
			return result;
		}

		/// <summary>
		/// Returns the field as a right-aligned number from 0 up to mask &gt;&gt; position. Example
		/// with DataRate (mask 56, position 3) and Register 46: 46 &amp; 56 = 40, and 40 &gt;&gt; 3
		/// = 5. A descriptor left at zero always reads as 0.
		/// </summary>
		public byte GetParamValue(byte Register, cRegisterVariable_BMM050.S_ParamDesc ParamName)
		{
			// The mask is applied before the shift, so the result never exceeds 255 and
			// Convert.ToByte cannot throw here.
			byte result = System.Convert.ToByte(((int)Register & (int)ParamName.BitMask) >> (int)ParamName.BitPosition);
			// For any descriptor the result is at most BitMask >> BitPosition. For example, a
			// status flag gives 0 or 1 and DataRate gives 0 to 7.
			return result;
		}
		/// <summary>
		/// Has the same index layout and the same 50-byte minimum as UpdateRegisterVariable. It is
		/// used for an image taken from an array instead of a device read, and it must stay in step
		/// with WriteRegisterToArray so that a round trip keeps every byte.
		/// </summary>
		public void AssignRegisterValues(byte[] A_ImageRegister_U8R)
		{
			// Reads the same indexes as UpdateRegisterVariable, statement for statement. A change
			// to the index map has to be made in both loaders and in WriteRegisterToArray to keep
			// the round trip intact.
			cRegisterVariable_BMM050.ChipIDReg = A_ImageRegister_U8R[0];
			cRegisterVariable_BMM050.VersionReg = A_ImageRegister_U8R[1];
			cRegisterVariable_BMM050.MagXLSBReg = A_ImageRegister_U8R[2];
			cRegisterVariable_BMM050.MagXMSBReg = A_ImageRegister_U8R[3];
			cRegisterVariable_BMM050.MagYLSBReg = A_ImageRegister_U8R[4];
			cRegisterVariable_BMM050.MagYMSBReg = A_ImageRegister_U8R[5];
			cRegisterVariable_BMM050.MagZLSBReg = A_ImageRegister_U8R[6];
			cRegisterVariable_BMM050.MagZMSBReg = A_ImageRegister_U8R[7];
			cRegisterVariable_BMM050.HallResistanceLSBReg = A_ImageRegister_U8R[8];
			cRegisterVariable_BMM050.HallResistanceMSBReg = A_ImageRegister_U8R[9];
			// Index 10 again goes into all eight Status_ fields, overwriting any value stored in
			// them since the last load.
			cRegisterVariable_BMM050.Status_LowIntX = A_ImageRegister_U8R[10];
			cRegisterVariable_BMM050.Status_LowIntY = A_ImageRegister_U8R[10];
			cRegisterVariable_BMM050.Status_LowIntZ = A_ImageRegister_U8R[10];
			cRegisterVariable_BMM050.Status_HighIntX = A_ImageRegister_U8R[10];
			cRegisterVariable_BMM050.Status_HighIntY = A_ImageRegister_U8R[10];
			cRegisterVariable_BMM050.Status_HighIntZ = A_ImageRegister_U8R[10];
			cRegisterVariable_BMM050.Status_ADCOverflow = A_ImageRegister_U8R[10];
			cRegisterVariable_BMM050.Status_DataOverrun = A_ImageRegister_U8R[10];
			cRegisterVariable_BMM050.Cntl_PowerControl = A_ImageRegister_U8R[11];
			cRegisterVariable_BMM050.PCntl_SoftReset1 = A_ImageRegister_U8R[11];
			cRegisterVariable_BMM050.PCntl_BypassCLKM = A_ImageRegister_U8R[11];
			cRegisterVariable_BMM050.PCntl_Bypass_Ido_Vdd = A_ImageRegister_U8R[11];
			cRegisterVariable_BMM050.PCntl_BypassProtection = A_ImageRegister_U8R[11];
			cRegisterVariable_BMM050.PCntl_SoftReset2 = A_ImageRegister_U8R[11];
			cRegisterVariable_BMM050.Cntl_SelfTest = A_ImageRegister_U8R[12];
			cRegisterVariable_BMM050.Cntl_Opmode = A_ImageRegister_U8R[12];
			cRegisterVariable_BMM050.Cntl_DataRate = A_ImageRegister_U8R[12];
			cRegisterVariable_BMM050.Cntl_ADVST = A_ImageRegister_U8R[12];
			cRegisterVariable_BMM050.INT_Cntl_EnLowIntX = A_ImageRegister_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnLowIntY = A_ImageRegister_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnLowIntZ = A_ImageRegister_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnHighIntX = A_ImageRegister_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnHighIntY = A_ImageRegister_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnHighIntZ = A_ImageRegister_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnOverFlow = A_ImageRegister_U8R[13];
			cRegisterVariable_BMM050.INT_Cntl_EnDataoverRun = A_ImageRegister_U8R[13];
			cRegisterVariable_BMM050.Sens_Cntl_InterruptPolarity = A_ImageRegister_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_InterruptLatch = A_ImageRegister_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_DRPolarity = A_ImageRegister_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_ChannelX = A_ImageRegister_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_ChannelY = A_ImageRegister_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_ChannelZ = A_ImageRegister_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_EnInterrupt = A_ImageRegister_U8R[14];
			cRegisterVariable_BMM050.Sens_Cntl_DataReadyPinEn = A_ImageRegister_U8R[14];
			cRegisterVariable_BMM050.Th_LowThreshold = A_ImageRegister_U8R[15];
			cRegisterVariable_BMM050.Th_HighThreshold = A_ImageRegister_U8R[16];
			// As in the other loader, index 19 is read before indexes 17 and 18. The outcome is
			// the same either way.
			cRegisterVariable_BMM050.OTP_TrimRegisterProtection = A_ImageRegister_U8R[19];
			cRegisterVariable_BMM050.ADDR_I2CAddres = A_ImageRegister_U8R[20];
			cRegisterVariable_BMM050.ADDR_I2CWdtEn = A_ImageRegister_U8R[20];
			cRegisterVariable_BMM050.ADDR_I2CWdtSel = A_ImageRegister_U8R[20];
			cRegisterVariable_BMM050.ADDR_I2CDisableDelays = A_ImageRegister_U8R[20];
			cRegisterVariable_BMM050.ADDR_ShiftAddMap = A_ImageRegister_U8R[20];
			cRegisterVariable_BMM050.Rep_NoofRepetitionsXY = A_ImageRegister_U8R[17];
			cRegisterVariable_BMM050.Rep_NoofRepetitionsZ = A_ImageRegister_U8R[18];
			cRegisterVariable_BMM050.Trim_Bandgap_Tc = A_ImageRegister_U8R[21];
			cRegisterVariable_BMM050.Trim_Bandgap = A_ImageRegister_U8R[21];
			cRegisterVariable_BMM050.Trim_FlipsenseHysteresis = A_ImageRegister_U8R[22];
			cRegisterVariable_BMM050.Trim_FlipDriveCurrentSource = A_ImageRegister_U8R[22];
			cRegisterVariable_BMM050.Trim_DEMdisable = A_ImageRegister_U8R[23];
			cRegisterVariable_BMM050.Trim_flipd_disable_icmfb = A_ImageRegister_U8R[23];
			cRegisterVariable_BMM050.Trim_Clkm = A_ImageRegister_U8R[23];
			cRegisterVariable_BMM050.Trim_Bandgap_tc = A_ImageRegister_U8R[24];
			cRegisterVariable_BMM050.Trim_pad_drv_Trim = A_ImageRegister_U8R[24];
			cRegisterVariable_BMM050.Trim_I2CdisableDelays = A_ImageRegister_U8R[24];
			cRegisterVariable_BMM050.Trim_I2CDelayTrim = A_ImageRegister_U8R[24];
			cRegisterVariable_BMM050.Trim_Clklj = A_ImageRegister_U8R[25];
			cRegisterVariable_BMM050.Trim_flipsreversepolarity = A_ImageRegister_U8R[25];
			cRegisterVariable_BMM050.Trim_flipdfreq = A_ImageRegister_U8R[25];
			cRegisterVariable_BMM050.Trim_Ibias = A_ImageRegister_U8R[26];
			cRegisterVariable_BMM050.Trim_GainTrimHallvi = A_ImageRegister_U8R[26];
			cRegisterVariable_BMM050.Trim_Flipnrrep_per_reset = A_ImageRegister_U8R[26];
			cRegisterVariable_BMM050.Trim_good_bad_die = A_ImageRegister_U8R[27];
			cRegisterVariable_BMM050.Trim_FlipsenseGain = A_ImageRegister_U8R[27];
			cRegisterVariable_BMM050.Trim_FlipPickupVoltage = A_ImageRegister_U8R[27];
			cRegisterVariable_BMM050.Trim_CP_CRC = A_ImageRegister_U8R[28];
			cRegisterVariable_BMM050.Trim_Dig_FluxXoffset = A_ImageRegister_U8R[29];
			cRegisterVariable_BMM050.Trim_Dig_FluxYoffset = A_ImageRegister_U8R[30];
			cRegisterVariable_BMM050.Trim_Dig_hallz_rref_matchingLSB = A_ImageRegister_U8R[31];
			cRegisterVariable_BMM050.Trim_Dig_X_Coordinate = A_ImageRegister_U8R[32];
			cRegisterVariable_BMM050.Trim_Dig_Y_Coordinate = A_ImageRegister_U8R[33];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_deltaRoverR_LSB = A_ImageRegister_U8R[34];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_deltaRoverR_MSB = A_ImageRegister_U8R[35];
			cRegisterVariable_BMM050.Trim_Dig_FlipXgain = A_ImageRegister_U8R[36];
			cRegisterVariable_BMM050.Trim_Dig_FlipYgain = A_ImageRegister_U8R[37];
			cRegisterVariable_BMM050.Trim_Dig_WaferID_LSB = A_ImageRegister_U8R[38];
			cRegisterVariable_BMM050.Trim_Dig_WaferID_MSB = A_ImageRegister_U8R[39];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_SVO_LSB = A_ImageRegister_U8R[40];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_SVO_MSB = A_ImageRegister_U8R[41];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_SI_LSB = A_ImageRegister_U8R[42];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_SI_MSB = A_ImageRegister_U8R[43];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_r25_LSB = A_ImageRegister_U8R[44];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_r25_MSB = A_ImageRegister_U8R[45];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_tco_vr_LSB = A_ImageRegister_U8R[46];
			cRegisterVariable_BMM050.Trim_Dig_HallZ_tco_vr_MSB = A_ImageRegister_U8R[47];
			cRegisterVariable_BMM050.Trim_Dig_Flip_tc2s_tcr = A_ImageRegister_U8R[48];
			// The Temp_ set is left as it was, so InitializeEETempRegisterValues must run again if
			// the working copy is to follow this image.
			cRegisterVariable_BMM050.Trim_Dig_Flip_tc1s_tcr = A_ImageRegister_U8R[49];
		}
		/// <summary>
		/// Builds the 50-byte image in the same index order that UpdateRegisterVariable and
		/// AssignRegisterValues read, so a saved image can be loaded back byte for byte. Indexes 17
		/// and 18 are the repetition bytes and 19 and 20 follow them, matching the loaders rather
		/// than field declaration order.
		/// </summary>
		public byte[] WriteRegisterToArray()
		{
			// Each register that holds several settings is written from one chosen copy, for
			// example Status_DataOverrun for byte 10 and PCntl_SoftReset2 for byte 11. The loaders
			// put the same byte into every copy, so the chosen copy is what gets exported. A
			// change made through another copy of the same register does not appear in the array.
			byte[] result = new byte[]
			{
				cRegisterVariable_BMM050.ChipIDReg,
				cRegisterVariable_BMM050.VersionReg,
				cRegisterVariable_BMM050.MagXLSBReg,
				cRegisterVariable_BMM050.MagXMSBReg,
				cRegisterVariable_BMM050.MagYLSBReg,
				cRegisterVariable_BMM050.MagYMSBReg,
				cRegisterVariable_BMM050.MagZLSBReg,
				cRegisterVariable_BMM050.MagZMSBReg,
				cRegisterVariable_BMM050.HallResistanceLSBReg,
				cRegisterVariable_BMM050.HallResistanceMSBReg,
				cRegisterVariable_BMM050.Status_DataOverrun,
				cRegisterVariable_BMM050.PCntl_SoftReset2,
				cRegisterVariable_BMM050.Cntl_ADVST,
				cRegisterVariable_BMM050.INT_Cntl_EnDataoverRun,
				cRegisterVariable_BMM050.Sens_Cntl_DataReadyPinEn,
				cRegisterVariable_BMM050.Th_LowThreshold,
				cRegisterVariable_BMM050.Th_HighThreshold,
				cRegisterVariable_BMM050.Rep_NoofRepetitionsXY,
				cRegisterVariable_BMM050.Rep_NoofRepetitionsZ,
				cRegisterVariable_BMM050.OTP_TrimRegisterProtection,
				cRegisterVariable_BMM050.ADDR_ShiftAddMap,
				cRegisterVariable_BMM050.Trim_Bandgap,
				cRegisterVariable_BMM050.Trim_FlipDriveCurrentSource,
				cRegisterVariable_BMM050.Trim_Clkm,
				cRegisterVariable_BMM050.Trim_I2CDelayTrim,
				cRegisterVariable_BMM050.Trim_flipdfreq,
				cRegisterVariable_BMM050.Trim_Flipnrrep_per_reset,
				cRegisterVariable_BMM050.Trim_good_bad_die,
				cRegisterVariable_BMM050.Trim_CP_CRC,
				cRegisterVariable_BMM050.Trim_Dig_FluxXoffset,
				cRegisterVariable_BMM050.Trim_Dig_FluxYoffset,
				cRegisterVariable_BMM050.Trim_Dig_hallz_rref_matchingLSB,
				cRegisterVariable_BMM050.Trim_Dig_X_Coordinate,
				cRegisterVariable_BMM050.Trim_Dig_Y_Coordinate,
				cRegisterVariable_BMM050.Trim_Dig_HallZ_deltaRoverR_LSB,
				cRegisterVariable_BMM050.Trim_Dig_HallZ_deltaRoverR_MSB,
				cRegisterVariable_BMM050.Trim_Dig_FlipXgain,
				cRegisterVariable_BMM050.Trim_Dig_FlipYgain,
				cRegisterVariable_BMM050.Trim_Dig_WaferID_LSB,
				cRegisterVariable_BMM050.Trim_Dig_WaferID_MSB,
				cRegisterVariable_BMM050.Trim_Dig_HallZ_SVO_LSB,
				cRegisterVariable_BMM050.Trim_Dig_HallZ_SVO_MSB,
				cRegisterVariable_BMM050.Trim_Dig_HallZ_SI_LSB,
				cRegisterVariable_BMM050.Trim_Dig_HallZ_SI_MSB,
				cRegisterVariable_BMM050.Trim_Dig_HallZ_r25_LSB,
				cRegisterVariable_BMM050.Trim_Dig_HallZ_r25_MSB,
				cRegisterVariable_BMM050.Trim_Dig_HallZ_tco_vr_LSB,
				cRegisterVariable_BMM050.Trim_Dig_HallZ_tco_vr_MSB,
				cRegisterVariable_BMM050.Trim_Dig_Flip_tc2s_tcr,
				cRegisterVariable_BMM050.Trim_Dig_Flip_tc1s_tcr
			};
			// Round-trip example: calling AssignRegisterValues(img) and then this method, with no
			// edits in between, returns img[0] to img[49], because each exported field was loaded
			// from the same index. A new array is built on each call, so changing it does not
			// affect the statics.
			return result;
		}
		/// <summary>
		/// Describes one setting inside a register byte. BitMask selects the bits in place and
		/// BitPosition is the shift that moves the lowest of them to bit 0. Because it is a struct,
		/// passing it to Get or Set passes a copy, and changing that copy does not affect the
		/// descriptor field.
		/// </summary>
		public struct S_ParamDesc
		{
			/// <summary>
			/// Shift count. In every descriptor that AssignBitDesc sets, it equals the index of the
			/// lowest set bit of BitMask, from 0 to 7.
			/// </summary>
			public byte BitPosition;
			/// <summary>
			/// The bits of the register byte that belong to the setting, kept in place. Every mask
			/// AssignBitDesc sets is one unbroken run of ones, such as 56 for bits 3 to 5.
			/// </summary>
			public byte BitMask;
		}
	}
}
