/*
 * Keeps the byte values of a register map in three static sets and reads or writes the bit fields
 * packed inside those bytes. The three sets are a live image, a working copy (Temp_) and an EEPROM
 * copy (EE_). UpdateRegisterVariable or AssignRegisterValues fills the live set from a 48-byte
 * array, and InitializeEETempRegisterValues then copies it into the Temp_ and EE_ sets. Callers
 * change the copies through GetParamValue and SetParamValue, using the mask and position
 * descriptors that AssignBitDesc sets up. WriteRegisterToArray and WriteEERegisterToArray then
 * serialise the copies. UpdateEEPROMRegFromFile can instead load the EE_ set straight from a
 * 32-byte array.
 */
using System;

namespace DevelopmentDesktop
{
    /// <summary>
    /// The register bytes are static, so every instance reads and writes the same register state.
    /// The P_ descriptors are instance fields, so each instance must run AssignBitDesc before its
    /// descriptors mean anything.
    /// </summary>
    public class cRegisterVariable_BMA190
    {
        /// <summary>
        /// Each P_ descriptor names one bit field: its mask selects the bits in its host register
        /// byte and its position is the shift of the field's lowest bit. Until AssignBitDesc runs,
        /// every descriptor is mask 0 and position 0. With that default, GetParamValue returns 0
        /// and SetParamValue returns the register unchanged.
        /// </summary>
        public S_ParamDesc P_Bandwidth;
        public S_ParamDesc P_TCS;
        public S_ParamDesc P_HGCounter;
        public S_ParamDesc P_LGCounter;
        public S_ParamDesc P_OffsetFineTuning;
        public S_ParamDesc P_HGHysteresis;
        /// <summary>
        /// The LG hysteresis value is split over two descriptors in different bytes: bits 6-7 of
        /// the byte holding the LG/HG counters, and bits 0-2 of the byte holding HG hysteresis.
        /// Each GetParamValue call returns only its own piece, already shifted down to start at bit
        /// 0.
        /// </summary>
        public S_ParamDesc P_LGHysteresis_LSB;
        public S_ParamDesc P_LGHysteresis_MSB;
        public S_ParamDesc P_LGDuration;
        public S_ParamDesc P_HGDuration;
        public S_ParamDesc P_TipTapThreshold;
        public S_ParamDesc P_LGThreshold;
        public S_ParamDesc P_HGThreshold;
        public S_ParamDesc P_SlopeThreshold;
        public S_ParamDesc P_CustomerData1;
        public S_ParamDesc P_CustomerData2;
        public S_ParamDesc P_TCO_X;
        public S_ParamDesc P_SlopeDur;
        public S_ParamDesc P_TCO_Y;
        public S_ParamDesc P_WakeUpDuration;
        public S_ParamDesc P_TCO_Z;
        public S_ParamDesc P_ModeConfig;
        public S_ParamDesc P_GainT;
        public S_ParamDesc P_TipTapDur;
        public S_ParamDesc P_GainX;
        public S_ParamDesc P_GainY;
        public S_ParamDesc P_GainZ;
        public S_ParamDesc P_Range;
        public S_ParamDesc P_OffsetX_LSB;
        public S_ParamDesc P_OffsetX_MSB;
        public S_ParamDesc P_OffsetY_LSB;
        public S_ParamDesc P_OffsetY_MSB;
        public S_ParamDesc P_OffsetZ_LSB;
        public S_ParamDesc P_OffsetZ_MSB;
        public S_ParamDesc P_OffsetT;
        public S_ParamDesc P_CRC;
        public S_ParamDesc P_IxdalinTrimInfo;
        public S_ParamDesc P_TrimDAC;
        public S_ParamDesc P_TrimEEClkFreq;
        public S_ParamDesc P_TrimBias;
        public S_ParamDesc P_TrimVRegD;
        public S_ParamDesc P_TrimHV;
        public S_ParamDesc P_TrimVRegA;
        public S_ParamDesc P_TrimOSC;
        public S_ParamDesc P_SlopeAlert;
        public S_ParamDesc P_SlopeInt;
        public S_ParamDesc P_HighInt;
        public S_ParamDesc P_LowInt;
        public S_ParamDesc P_TipTapInt;
        public S_ParamDesc P_AdvInt;
        public S_ParamDesc P_NewDataInt;
        public S_ParamDesc P_LatchInt;
        public S_ParamDesc P_SlopeIntX;
        public S_ParamDesc P_SlopeIntY;
        public S_ParamDesc P_SlopeIntZ;
        public S_ParamDesc P_SlopeFilt;
        public S_ParamDesc P_TipTapIntX;
        public S_ParamDesc P_TipTapIntY;
        public S_ParamDesc P_TipTapIntZ;
        public S_ParamDesc P_TipTapFilt;
        public S_ParamDesc P_HighIntX;
        public S_ParamDesc P_HighIntY;
        public S_ParamDesc P_HighIntZ;
        public S_ParamDesc P_HighFilt;
        public S_ParamDesc P_LowIntX;
        public S_ParamDesc P_LowIntY;
        public S_ParamDesc P_LowIntZ;
        public S_ParamDesc P_LowFilt;
        public S_ParamDesc P_En_Offset_X;
        public S_ParamDesc P_En_Offset_Y;
        public S_ParamDesc P_En_Offset_Z;
        public S_ParamDesc P_EE_W;
        public S_ParamDesc P_Sleep;
        public S_ParamDesc P_Wakeup;
        public S_ParamDesc P_ShadowDisabled;
        public S_ParamDesc P_EE_W_Flag;
        public S_ParamDesc P_ReadOut12Bit;
        public S_ParamDesc P_TCSOnlyZ;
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
        /// Describes one bit field by its mask and shift. The mask is meant to be the field's bits
        /// already in place (for example 0xF0 for bits 4-7), not the unshifted field width.
        /// </summary>
        public struct S_ParamDesc
        {
            /// <summary>
            /// Number of places the field is shifted left when written and right when read; it
            /// equals the index of the lowest set bit in BitMask.
            /// </summary>
            public byte BitPosition;
            /// <summary>
            /// Bits of the host byte that belong to the field; SetParamValue clears exactly these
            /// bits and GetParamValue keeps only these bits.
            /// </summary>
            public byte BitMask;
        }

        #region RegisterPageDefinition

        /// <summary>
        /// Live register image, filled one byte per field from a 48-element array in the order
        /// ChipID at index 0 through TrimReg4 at index 47.
        /// </summary>
        public static byte  ChipIDReg;
        public static byte  VersionReg;
        public static byte  AccXLSBReg;
        public static byte  AccXMSBReg;
        public static byte  AccYMSBReg;
        public static byte  AccYLSBReg;
        public static byte  AccZLSBReg;
        public static byte  AccZMSBReg;
        public static byte  TempReg;
        public static byte  StatusReg1;
        public static byte  StatusReg2;
        public static byte  StatusReg3;
        public static byte  StatusReg4;
        public static byte  CtrlReg0;
        public static byte  CtrlReg1;
        public static byte  CtrlReg2;
        /// <summary>
        /// ResetReg has no slot in the 48-byte layout used by UpdateRegisterVariable and
        /// AssignRegisterValues, so those calls leave it at its current value. The working copy
        /// then takes that value in InitializeEETempRegisterValues, and WriteRegisterToArray places
        /// it at index 3.
        /// </summary>
        public static byte  ResetReg;
        public static byte  BW_TCSReg;
        public static byte  CtrlReg3;
        public static byte  CtrlReg4;
        public static byte  LGHGHysReg;
        public static byte  Slope_TipTapReg;
        public static byte  High_LowReg;
        public static byte  LowDurReg;
        public static byte  HighDurReg;
        public static byte  TipTapThrReg;
        public static byte  LowThrReg;
        public static byte  HighThrReg;
        public static byte  SlopeThrReg;
        public static byte  CustDataReg1;
        public static byte  CustDataReg2;
        public static byte  TCOXReg;
        public static byte  TCOYReg;
        public static byte  TCOZReg;
        public static byte  GainTReg;
        public static byte  GainXReg;
        public static byte  GainYReg;
        public static byte  GainZReg;
        public static byte  OffsetLSBReg1;
        public static byte  OffsetLSBReg2;
        public static byte  OffsetTReg;
        public static byte  OffsetXReg;
        public static byte  OffsetYReg;
        public static byte  OffsetZReg;
        public static byte  CRCReg;
        public static byte  TrimReg1;
        public static byte  TrimReg2;
        public static byte  TrimReg3;
        public static byte  TrimReg4;

        
        /// <summary>
        /// Working copy of every live register. WriteRegisterToArray serialises only the control
        /// registers, ResetReg and the block from BW_TCS through TrimReg4 from this set; the ID,
        /// acceleration, temperature and status copies are not written out.
        /// </summary>
        public static byte  Temp_ChipIDReg;
        public static byte  Temp_VersionReg;
        public static byte  Temp_AccXLSBReg;
        public static byte  Temp_AccXMSBReg;
        public static byte  Temp_AccYMSBReg;
        public static byte  Temp_AccYLSBReg;
        public static byte  Temp_AccZLSBReg;
        public static byte  Temp_AccZMSBReg;
        public static byte  Temp_TempReg;
        public static byte  Temp_StatusReg1;
        public static byte  Temp_StatusReg2;
        public static byte  Temp_StatusReg3;
        public static byte  Temp_StatusReg4;
        public static byte  Temp_CtrlReg0;
        public static byte  Temp_CtrlReg1;
        public static byte  Temp_CtrlReg2;
        public static byte  Temp_ResetReg;
        public static byte  Temp_BW_TCSReg;
        public static byte  Temp_CtrlReg3;
        public static byte  Temp_CtrlReg4;
        public static byte  Temp_LGHGHysReg;
        public static byte  Temp_Slope_TipTapReg;
        public static byte  Temp_High_LowReg;
        public static byte  Temp_LowDurReg;
        public static byte  Temp_HighDurReg;
        public static byte  Temp_TipTapThrReg;
        public static byte  Temp_LowThrReg;
        public static byte  Temp_HighThrReg;
        public static byte  Temp_SlopeThrReg;
        public static byte  Temp_CustDataReg1;
        public static byte  Temp_CustDataReg2;
        public static byte  Temp_TCOXReg;
        public static byte  Temp_TCOYReg;
        public static byte  Temp_TCOZReg;
        public static byte  Temp_GainTReg;
        public static byte  Temp_GainXReg;
        public static byte  Temp_GainYReg;
        public static byte  Temp_GainZReg;
        public static byte  Temp_OffsetLSBReg1;
        public static byte  Temp_OffsetLSBReg2;
        public static byte  Temp_OffsetTReg;
        public static byte  Temp_OffsetXReg;
        public static byte  Temp_OffsetYReg;
        public static byte  Temp_OffsetZReg;
        public static byte  Temp_CRCReg;
        public static byte  Temp_TrimReg1;
        public static byte  Temp_TrimReg2;
        public static byte  Temp_TrimReg3;
        public static byte  Temp_TrimReg4;

        /// <summary>
        /// EEPROM copy of the 32 registers from BW_TCS through TrimReg4, in the same order as
        /// indices 16 to 47 of the live image. It is the only set used by UpdateEEPROMRegFromFile
        /// and WriteEERegisterToArray.
        /// </summary>
        public static byte EE_BW_TCSReg;
        public static byte EE_CtrlReg3;
        public static byte EE_CtrlReg4;
        public static byte EE_LGHGHysReg;
        public static byte EE_Slope_TipTapReg;
        public static byte EE_High_LowReg;
        public static byte EE_LowDurReg;
        public static byte EE_HighDurReg;
        public static byte EE_TipTapThrReg;
        public static byte EE_LowThrReg;
        public static byte EE_HighThrReg;
        public static byte EE_SlopeThrReg;
        public static byte EE_CustDataReg1;
        public static byte EE_CustDataReg2;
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

        #endregion RegisterPageDefinition

        /// <summary>
        /// Fills every P_ descriptor with its mask and shift. It must run on an instance before
        /// that instance calls GetParamValue or SetParamValue with any descriptor. Several
        /// descriptors share one host byte with disjoint masks, so setting one field through
        /// SetParamValue leaves its neighbours in that byte intact.
        /// </summary>
        public void AssignBitDesc()
        {
            //Chip ID register 	

            P_ChipID.BitMask = 0x07;  
            // Only the low three bits form the ID field, so GetParamValue yields 0 to 7 and
            // ignores bits 3-7.
            P_ChipID.BitPosition = 0;

            //version register
            P_alVersion.BitMask = 0xF0; 
            // The version byte holds two 4-bit fields: a byte of 0x21 reads as 2 through
            // P_alVersion and 1 through P_mlVersion.
            P_alVersion.BitPosition = 4;
            P_mlVersion.BitMask = 0x0F; 
            P_mlVersion.BitPosition = 0;

            //AccLSB
            P_AccX_LSB.BitMask = 0xFC;  //bit 2-7
            // The LSB byte carries six bits in bits 2-7 while the MSB byte carries a full eight
            // bits. For example, GetParamValue(0xC4, P_AccX_LSB) gives (0xC4 & 0xFC) >> 2 = 0x31.
            P_AccX_LSB.BitPosition = 2;
            P_AccX_MSB.BitMask = 0xFF;  //bit 0-7
            P_AccX_MSB.BitPosition = 0;

            //AccZLSB 
            P_AccZ_LSB.BitMask = 0xFC; //bit 2-7
            P_AccZ_LSB.BitPosition = 2;
            P_AccZ_MSB.BitMask = 0xFF; //bit 0-7
            P_AccZ_MSB.BitPosition = 0;

            //AccYLSB 
            P_AccY_LSB.BitMask = 0xFC; //bit 2-7
            P_AccY_LSB.BitPosition = 2;
            P_AccY_MSB.BitMask = 0xFF; //bit 0-7
            P_AccY_MSB.BitPosition = 0;

            //temperature register
            P_Temperature.BitMask = 0xFF; //bit 0-7
            P_Temperature.BitPosition = 0;

            //CtrlReg0 
            P_EE_W.BitMask = 0x10; //bit 4
            // Single-bit fields read back as 0 or 1. SetParamValue with Value 1 sets only this
            // bit, and with Value 0 clears it; any higher bits of Value are shifted outside the
            // mask and dropped.
            P_EE_W.BitPosition = 4;

            //CtrlReg1 
            P_Sleep.BitMask = 0x02; //bit 1
            P_Sleep.BitPosition = 1;
            P_En_Offset_X.BitMask = 0x80; //bit 7
            P_En_Offset_X.BitPosition = 7;
            P_En_Offset_Y.BitMask = 0x40; //bit 6
            P_En_Offset_Y.BitPosition = 6;
            P_En_Offset_Z.BitMask = 0x20; //bit 5
            P_En_Offset_Z.BitPosition = 5;

            //BW_TCS 
            P_Bandwidth.BitMask = 0xF0; //bit 4-7
            // Bandwidth and TCS split one byte into upper and lower nibbles. A byte of 0x5A reads
            // as bandwidth 5 and TCS 0x0A, each ranging from 0 to 15.
            P_Bandwidth.BitPosition = 4;
            P_TCS.BitMask = 0x0F; //bit 0-3
            P_TCS.BitPosition = 0;



            //CtrlReg3 
            P_SlopeAlert.BitMask = 0x80; //bit 7
            P_SlopeAlert.BitPosition = 7;
            P_SlopeInt.BitMask = 0x40; //bit 6
            P_SlopeInt.BitPosition = 6;
            P_HighInt.BitMask = 0x20; //bit 5
            P_HighInt.BitPosition = 5;
            P_LowInt.BitMask = 0x10;  //bit 4
            P_LowInt.BitPosition = 4;
            P_TipTapInt.BitMask = 0x08; //bit 3
            P_TipTapInt.BitPosition = 3;
            P_AdvInt.BitMask = 0x04; //bit 2
            P_AdvInt.BitPosition = 2;
            P_NewDataInt.BitMask = 0x02;  //bit 1
            P_NewDataInt.BitPosition = 1;
            P_LatchInt.BitMask = 0x01;  //bit 0
            P_LatchInt.BitPosition = 0;
  
  
            //CtrlReg4 
            P_LGHysteresis_LSB.BitMask = 0xC0; //bit 6-7
            // Upper two bits of this byte, read as 0 to 3; the remaining LG hysteresis bits sit in
            // the LGHGHys byte through P_LGHysteresis_MSB.
            P_LGHysteresis_LSB.BitPosition = 6;
            P_HGCounter.BitMask = 0x30; //bit 4-5
            P_HGCounter.BitPosition = 4;
            P_LGCounter.BitMask = 0x0C; //bit 2-3
            P_LGCounter.BitPosition = 2;
            P_OffsetFineTuning.BitMask = 0x03; //bit 0-1
            P_OffsetFineTuning.BitPosition = 0;
 
            //LGHGHystereses    
            P_HGHysteresis.BitMask = 0xF8; //bit 3-7
            // Five-bit field shifted by 3, so it reads 0 to 31; the low three bits of the same
            // byte belong to P_LGHysteresis_MSB.
            P_HGHysteresis.BitPosition =3;
            // Covers bits 0-2, so this part reads 0 to 7 and shares its byte with the HG
            // hysteresis field above.
            P_LGHysteresis_MSB.BitMask = 0x07; 
            P_LGHysteresis_MSB.BitPosition = 0;

            //Slope_TipTap 
            P_SlopeIntX.BitMask = 0x80; //bit 7
            P_SlopeIntX.BitPosition = 7;
            P_SlopeIntY.BitMask = 0x40; //bit 6
            P_SlopeIntY.BitPosition = 6;
            P_SlopeIntZ.BitMask = 0x20; //bit 5
            P_SlopeIntZ.BitPosition = 5;
            P_SlopeFilt.BitMask = 0x10; //bit 4
            P_SlopeFilt.BitPosition = 4;
            P_TipTapIntX.BitMask = 0x08; //bit 3
            P_TipTapIntX.BitPosition = 3;
            P_TipTapIntY.BitMask = 0x04; //bit 2
            P_TipTapIntY.BitPosition = 2;
            P_TipTapIntZ.BitMask = 0x02; //bit 1
            P_TipTapIntZ.BitPosition = 1;
            P_TipTapFilt.BitMask = 0x01; //bit 0
            P_TipTapFilt.BitPosition = 0;

            //High_Low 
            P_HighIntX.BitMask = 0x80; //bit 7
            P_HighIntX.BitPosition = 7;
            P_HighIntY.BitMask = 0x40; //bit 6
            P_HighIntY.BitPosition = 6;
            P_HighIntZ.BitMask = 0x20; //bit 5
            P_HighIntZ.BitPosition = 5;
            P_HighFilt.BitMask = 0x10; //bit 4
            P_HighFilt.BitPosition = 4;
            P_LowIntX.BitMask = 0x08; //bit 3
            P_LowIntX.BitPosition = 3;
            P_LowIntY.BitMask = 0x04; //bit 2
            P_LowIntY.BitPosition = 2;
            P_LowIntZ.BitMask = 0x02; //bit 1
            P_LowIntZ.BitPosition = 1;
            P_LowFilt.BitMask = 0x01; //bit 0
            P_LowFilt.BitPosition = 0;
 
            //LowDur 
            P_LGDuration.BitMask = 0xFE;  //bit 1-7
            // Seven-bit field in bits 1-7, read as 0 to 127; bit 0 of this byte is not described
            // by any descriptor here.
            P_LGDuration.BitPosition = 1;

            //HighDur 
            P_HGDuration.BitMask = 0xFE;  //bit 1-7
            P_HGDuration.BitPosition =1;

            //TipTapThr
            P_TipTapThreshold.BitMask = 0xFF; //bit 0-7
            // Whole-byte fields use mask 0xFF and shift 0, so GetParamValue returns the byte
            // unchanged and SetParamValue replaces it entirely.
            P_TipTapThreshold.BitPosition = 0; 

            //LowThr
            P_LGThreshold.BitMask = 0xFF;  //bit 0-7
            P_LGThreshold.BitPosition = 0;

            //HighThr
            P_HGThreshold.BitMask = 0xFF; //bit 0-7
            P_HGThreshold.BitPosition = 0;

            //SlopeThr
            P_SlopeThreshold.BitMask =0xFF;  //bit 0-7
            P_SlopeThreshold.BitPosition =0;

            //CustData1
            P_CustomerData1.BitMask = 0xFF; //bit 0-7
            P_CustomerData1.BitPosition = 0;

            //CustData2
            P_CustomerData2.BitMask = 0xFF; //bit 0-7
            P_CustomerData2.BitPosition = 0;

            //TCO_X 
            P_TCO_X.BitMask = 0xFC; //bit 2-7
            // Each TCO byte holds a six-bit value in bits 2-7 (0 to 63) and a two-bit value in
            // bits 0-1 (0 to 3). Writing one field keeps the other: SetParamValue(0xFF, P_TCO_X,
            // 0) gives 0x03.
            P_TCO_X.BitPosition = 2;
            P_SlopeDur.BitMask = 0x03; //bit 0-1
            P_SlopeDur.BitPosition =0;

            //TCO_Y 
            P_TCO_Y.BitMask = 0xFC; //bit 2-7
            P_TCO_Y.BitPosition = 2;
            P_WakeUpDuration.BitMask = 0x03; //bit 0-1
            P_WakeUpDuration.BitPosition =0;

            //TCO_Z 
            P_TCO_Z.BitMask = 0xFC; //bit 2-7
            P_TCO_Z.BitPosition = 2;
            P_ModeConfig.BitMask = 0x03;  //bit 0-1
            P_ModeConfig.BitPosition = 0;

            //GainT 
            P_GainT.BitMask = 0xF8; //bit 3-7
            // Five-bit gain in bits 3-7 and a three-bit duration in bits 0-2 share this byte; for
            // example, 0x4D reads as gain 9 and duration 5.
            P_GainT.BitPosition = 3;
            P_TipTapDur.BitMask = 0x07;  //bit 0-2
            P_TipTapDur.BitPosition = 0;

            //GainX 
            P_GainX.BitMask = 0xFE; //bit 1-7
            // Seven-bit gain in bits 1-7, with bit 0 of the same byte read separately through
            // P_ShadowDisabled as 0 or 1.
            P_GainX.BitPosition = 1;
            P_ShadowDisabled.BitMask =0x01;  //bit 0
            P_ShadowDisabled.BitPosition = 0;

            //GainY
            P_GainY.BitMask = 0xFE;  //bit 1-7
            // Only bits 1-7 of the GainY byte are described, so bit 0 is reached by no descriptor
            // and is kept as is by SetParamValue.
            P_GainY.BitPosition = 1;
 
            //GainZ 
            P_GainZ.BitMask = 0xFE; //bit 1-7
            P_GainZ.BitPosition = 1;
            P_Wakeup.BitMask = 0x01;  //bit 0
            P_Wakeup.BitPosition = 0;

            //OffsetXLSB1    
            P_OffsetX_LSB.BitMask = 0xF0; //bit 4-7
            // The upper nibble of this byte holds four offset bits, which are separate from the
            // eight bits read through P_OffsetX_MSB.
            P_OffsetX_LSB.BitPosition = 4;
            // Three-bit field in bits 1-3 read as 0 to 7, so its bit 0 is outside every descriptor
            // for this byte. For example, SetParamValue(0x00, P_Range, 5) gives 0x0A.
            P_Range.BitMask = 0x0E; //bit 1-3
            P_Range.BitPosition = 1;

            //OffsetLSB1    
            P_OffsetZ_LSB.BitMask = 0xF0; //bit 4-7
            P_OffsetZ_LSB.BitPosition = 4;
            // This byte packs two 4-bit offset pieces; the lower nibble belongs to Y and the upper
            // to Z.
            P_OffsetY_LSB.BitMask = 0x0F; //bit 0-3
            P_OffsetY_LSB.BitPosition = 0;

            //OffsetTLSB2
            P_OffsetT.BitMask = 0xFE; //bit 1-7
            // Seven-bit field in bits 1-7, with bit 0 read separately as a one-bit flag through
            // P_ReadOut12Bit.
            P_OffsetT.BitPosition = 1;
            P_ReadOut12Bit.BitMask = 0x01; //bit 0
            P_ReadOut12Bit.BitPosition = 0;

            //OffsetX (MSB) 
            P_OffsetX_MSB.BitMask = 0xFF;  //bit 0-7
            P_OffsetX_MSB.BitPosition = 0;

            //OffsetY (MSB) 
            P_OffsetY_MSB.BitMask = 0xFF;  //bit 0-7
            P_OffsetY_MSB.BitPosition = 0;

            //OffsetZ (MSB) 
            P_OffsetZ_MSB.BitMask = 0xFF;  //bit 0-7
            P_OffsetZ_MSB.BitPosition = 0;

            //CRC 
            P_CRC.BitMask = 0xFF; //bit 0-7
            P_CRC.BitPosition = 0;

            //Trim Info
            P_TCSOnlyZ.BitMask = 0x80; //bit 7
            // These four descriptors share one trim byte with disjoint masks, and bits 2-3 of that
            // byte are covered by none of them.
            P_TCSOnlyZ.BitPosition = 7;
            P_IxdalinTrimInfo.BitMask = 0x60;  //bit 5-6
            P_IxdalinTrimInfo.BitPosition = 5;
            P_EE_W_Flag.BitMask = 0x10; //bit 4
            P_EE_W_Flag.BitPosition = 4;
            // Two-bit field in bits 0-1 read as 0 to 3.
            P_TrimDAC.BitMask = 0x03;  //bit 0-1
            P_TrimDAC.BitPosition = 0;

          //Trim LDO 
            P_TrimEEClkFreq.BitMask = 0xC0; //bit 6-7
            // Three fields fill this byte exactly: two bits at 6-7, three at 3-5 and three at 0-2,
            // so together they cover all eight bits.
            P_TrimEEClkFreq.BitPosition = 6;
            P_TrimBias.BitMask = 0x38; //bit 3-5
            P_TrimBias.BitPosition = 3;
            P_TrimVRegD.BitMask = 0x07; //bit 0-2
            P_TrimVRegD.BitPosition = 0;

            //Trim OSC 
            P_TrimHV.BitMask = 0xF0; //bit 4-7
            P_TrimHV.BitPosition = 4;
            P_TrimVRegA.BitMask = 0x0F; //bit 0-3
            P_TrimVRegA.BitPosition = 0;

            //Trim OSC 
            P_TrimOSC.BitMask = 0xFF; //bit 0-7
            // Full-byte field, so GetParamValue returns the raw byte.
            P_TrimOSC.BitPosition = 0;
        }


        /// <summary>
        /// Copies a 48-byte register dump into the live image by fixed index, with ChipID first and
        /// TrimReg4 last. The array must hold at least 48 elements, otherwise an
        /// IndexOutOfRangeException is thrown partway through. In that case the registers before
        /// the missing index have already been overwritten. Extra elements beyond index 47 are
        /// ignored.
        /// </summary>
        public void UpdateRegisterVariable(byte[] A_RegisterValue_U8R)
        {
            // Y acceleration has LSB at index 4 and MSB at index 5, matching X and Z. The static
            // fields are declared in a different order, but the assignment goes by name.
            ChipIDReg  = A_RegisterValue_U8R[0]; 
            VersionReg = A_RegisterValue_U8R[1]; 
            AccXLSBReg  = A_RegisterValue_U8R[2]; 
            AccXMSBReg  = A_RegisterValue_U8R[3]; 
            AccYLSBReg  = A_RegisterValue_U8R[4]; 
            AccYMSBReg  = A_RegisterValue_U8R[5];
            AccZLSBReg  = A_RegisterValue_U8R[6]; 
            AccZMSBReg  = A_RegisterValue_U8R[7]; 
            TempReg  = A_RegisterValue_U8R[8];
            StatusReg1  = A_RegisterValue_U8R[9]; 
            StatusReg2  = A_RegisterValue_U8R[10]; 
            StatusReg3  = A_RegisterValue_U8R[11]; 
            StatusReg4  = A_RegisterValue_U8R[12]; 
            CtrlReg0  = A_RegisterValue_U8R[13]; 
            CtrlReg1  = A_RegisterValue_U8R[14]; 
            CtrlReg2  = A_RegisterValue_U8R[15]; 
            // Indices 16 to 47 correspond one-to-one to indices 0 to 31 of the EE_ layout used by
            // UpdateEEPROMRegFromFile and WriteEERegisterToArray.
            BW_TCSReg  = A_RegisterValue_U8R[16]; 
            CtrlReg3  = A_RegisterValue_U8R[17]; 
            CtrlReg4  = A_RegisterValue_U8R[18] ; 
            LGHGHysReg  = A_RegisterValue_U8R[19]; 
            Slope_TipTapReg  = A_RegisterValue_U8R[20]; 
            High_LowReg  = A_RegisterValue_U8R[21]; 
            LowDurReg  = A_RegisterValue_U8R[22]; 
            HighDurReg  = A_RegisterValue_U8R[23]; 
            TipTapThrReg  = A_RegisterValue_U8R[24];
            LowThrReg  = A_RegisterValue_U8R[25]; 
            HighThrReg  = A_RegisterValue_U8R[26]; 
            SlopeThrReg  = A_RegisterValue_U8R[27]; 
            CustDataReg1  = A_RegisterValue_U8R[28]; 
            CustDataReg2  = A_RegisterValue_U8R[29]; 
            TCOXReg  = A_RegisterValue_U8R[30]; 
            TCOYReg  = A_RegisterValue_U8R[31]; 
            TCOZReg  = A_RegisterValue_U8R[32]; 
            GainTReg  = A_RegisterValue_U8R[33]; 
            GainXReg  = A_RegisterValue_U8R[34]; 
            GainYReg  = A_RegisterValue_U8R[35]; 
            GainZReg  = A_RegisterValue_U8R[36]; 
            OffsetLSBReg1  = A_RegisterValue_U8R[37]; 
            OffsetLSBReg2  = A_RegisterValue_U8R[38]; 
            OffsetTReg  = A_RegisterValue_U8R[39]; 
            OffsetXReg  = A_RegisterValue_U8R[40]; 
            OffsetYReg  = A_RegisterValue_U8R[41]; 
            OffsetZReg  = A_RegisterValue_U8R[42]; 
            CRCReg  = A_RegisterValue_U8R[43]; 
            TrimReg1  = A_RegisterValue_U8R[44]; 
            TrimReg2  = A_RegisterValue_U8R[45]; 
            TrimReg3  = A_RegisterValue_U8R[46]; 
            TrimReg4  = A_RegisterValue_U8R[47];
        }

        /// <summary>
        /// Loads the EE_ set from a 32-byte array in the same order that WriteEERegisterToArray
        /// produces. Serialising with that method and loading the result back restores the same 32
        /// values. The array needs at least 32 elements; a shorter one throws after some EE_ fields
        /// have already changed. Neither the live image nor the Temp_ set is touched.
        /// </summary>
        public void UpdateEEPROMRegFromFile(byte[] A_EEPROMReg_U8r)
        {
            // Index 0 here is the BW_TCS byte, which sits at index 16 in the live 48-byte layout.
            EE_BW_TCSReg= A_EEPROMReg_U8r[0];
            EE_CtrlReg3= A_EEPROMReg_U8r[1];
            EE_CtrlReg4= A_EEPROMReg_U8r[2];
            EE_LGHGHysReg= A_EEPROMReg_U8r[3];
            EE_Slope_TipTapReg= A_EEPROMReg_U8r[4];
            EE_High_LowReg= A_EEPROMReg_U8r[5];
            EE_LowDurReg= A_EEPROMReg_U8r[6];
            EE_HighDurReg= A_EEPROMReg_U8r[7];
            EE_TipTapThrReg= A_EEPROMReg_U8r[8];
            EE_LowThrReg= A_EEPROMReg_U8r[9];
            EE_HighThrReg= A_EEPROMReg_U8r[10];
            EE_SlopeThrReg= A_EEPROMReg_U8r[11];
            EE_CustDataReg1= A_EEPROMReg_U8r[12];
            EE_CustDataReg2= A_EEPROMReg_U8r[13];
            EE_TCOXReg= A_EEPROMReg_U8r[14];
            EE_TCOYReg= A_EEPROMReg_U8r[15];
            EE_TCOZReg= A_EEPROMReg_U8r[16];
            EE_GainTReg= A_EEPROMReg_U8r[17];
            EE_GainXReg= A_EEPROMReg_U8r[18];
            EE_GainYReg= A_EEPROMReg_U8r[19];
            EE_GainZReg= A_EEPROMReg_U8r[20]; 
            EE_OffsetLSBReg1= A_EEPROMReg_U8r[21];
            EE_OffsetLSBReg2= A_EEPROMReg_U8r[22];
            EE_OffsetTReg= A_EEPROMReg_U8r[23];
            EE_OffsetXReg= A_EEPROMReg_U8r[24];
            EE_OffsetYReg= A_EEPROMReg_U8r[25];
            EE_OffsetZReg= A_EEPROMReg_U8r[26];
            EE_CRCReg= A_EEPROMReg_U8r[27];
            EE_TrimReg1 = A_EEPROMReg_U8r[28];
            EE_TrimReg2 = A_EEPROMReg_U8r[29];
            EE_TrimReg3= A_EEPROMReg_U8r[30];
            // The last EEPROM slot, index 31, matches the live register at index 47.
            EE_TrimReg4= A_EEPROMReg_U8r[31];
        }

        /// <summary>
        /// Overwrites both the Temp_ working set and the EE_ set with the current live image, so
        /// all three agree afterwards. Running it after UpdateRegisterVariable or
        /// AssignRegisterValues makes the copies start from the values just loaded. Running it
        /// later discards any edits already made to Temp_ or EE_, including values loaded by
        /// UpdateEEPROMRegFromFile.
        /// </summary>
        public void InitializeEETempRegisterValues()
        {
            // Every live register, including ID, acceleration, temperature and status bytes, gets
            // a working copy here even though WriteRegisterToArray does not emit those copies.
            Temp_ChipIDReg = ChipIDReg;
            Temp_VersionReg = VersionReg;
            Temp_AccXLSBReg = AccXLSBReg;
            Temp_AccXMSBReg = AccXMSBReg;
            Temp_AccYMSBReg = AccYMSBReg;
            Temp_AccYLSBReg = AccYLSBReg;
            Temp_AccZLSBReg = AccZLSBReg;
            Temp_AccZMSBReg = AccZMSBReg;
            Temp_TempReg = TempReg;
            Temp_StatusReg1 = StatusReg1;
            Temp_StatusReg2 = StatusReg2;
            Temp_StatusReg3 = StatusReg3;
            Temp_StatusReg4 = StatusReg4;
            Temp_CtrlReg0 = CtrlReg0;
            Temp_CtrlReg1 = CtrlReg1;
            Temp_CtrlReg2 = CtrlReg2;
            // ResetReg is copied like the others, so the working copy takes whatever value the
            // live field holds at this moment.
            Temp_ResetReg = ResetReg;
            Temp_BW_TCSReg = BW_TCSReg;
            Temp_CtrlReg3 = CtrlReg3;
            Temp_CtrlReg4 = CtrlReg4;
            Temp_LGHGHysReg = LGHGHysReg;
            Temp_Slope_TipTapReg = Slope_TipTapReg;
            Temp_High_LowReg = High_LowReg;
            Temp_LowDurReg = LowDurReg;
            Temp_HighDurReg = HighDurReg;
            Temp_TipTapThrReg = TipTapThrReg;
            Temp_LowThrReg = LowThrReg;
            Temp_HighThrReg = HighThrReg;
            Temp_SlopeThrReg = SlopeThrReg;
            Temp_CustDataReg1 = CustDataReg1;
            Temp_CustDataReg2 = CustDataReg2;
            Temp_TCOXReg = TCOXReg;
            Temp_TCOYReg = TCOYReg;
            Temp_TCOZReg = TCOZReg;
            Temp_GainTReg = GainTReg;
            Temp_GainXReg = GainXReg;
            Temp_GainYReg = GainYReg;
            Temp_GainZReg = GainZReg;
            Temp_OffsetLSBReg1 = OffsetLSBReg1;
            Temp_OffsetLSBReg2 = OffsetLSBReg2;
            Temp_OffsetTReg = OffsetTReg;
            Temp_OffsetXReg = OffsetXReg;
            Temp_OffsetYReg = OffsetYReg;
            Temp_OffsetZReg = OffsetZReg;
            Temp_CRCReg = CRCReg;
            Temp_TrimReg1 = TrimReg1;
            Temp_TrimReg2 = TrimReg2;
            Temp_TrimReg3 = TrimReg3;
            Temp_TrimReg4 = TrimReg4;


            // Only the 32 registers from BW_TCS through TrimReg4 have EE_ copies; ID,
            // acceleration, temperature, status, control and reset bytes have none.
            EE_BW_TCSReg = BW_TCSReg;
            EE_CtrlReg3 = CtrlReg3;
            EE_CtrlReg4 = CtrlReg4;
            EE_LGHGHysReg = LGHGHysReg;
            EE_Slope_TipTapReg = Slope_TipTapReg;
            EE_High_LowReg = High_LowReg;
            EE_LowDurReg = LowDurReg;
            EE_HighDurReg = HighDurReg;
            EE_TipTapThrReg = TipTapThrReg;
            EE_LowThrReg = LowThrReg;
            EE_HighThrReg = HighThrReg;
            EE_SlopeThrReg = SlopeThrReg;
            EE_CustDataReg1 = CustDataReg1;
            EE_CustDataReg2 = CustDataReg2;
            EE_TCOXReg = TCOXReg;
            EE_TCOYReg = TCOYReg;
            EE_TCOZReg = TCOZReg;
            EE_GainTReg = GainTReg;
            EE_GainXReg = GainXReg;
            EE_GainYReg = GainYReg;
            EE_GainZReg = GainZReg;
            EE_OffsetLSBReg1 = OffsetLSBReg1;
            EE_OffsetLSBReg2 = OffsetLSBReg2;
            EE_OffsetTReg = OffsetTReg;
            EE_OffsetXReg = OffsetXReg;
            EE_OffsetYReg = OffsetYReg;
            EE_OffsetZReg = OffsetZReg;
            EE_CRCReg = CRCReg;
            EE_TrimReg1 = TrimReg1;
            EE_TrimReg2 = TrimReg2;
            EE_TrimReg3 = TrimReg3;
            EE_TrimReg4 = TrimReg4;


        }
        
        /// <summary>
        /// Returns a new byte with one field replaced and the other bits of RegisterValue kept; the
        /// caller must store the result back into the register it came from. For example, with
        /// RegisterValue 0x3A, P_Bandwidth (mask 0xF0, shift 4) and Value 0x15, the calculation is
        /// (0x3A &amp; 0x0F) | ((0x15 &lt;&lt; 4) &amp; 0xF0) = 0x0A | 0x50 = 0x5A.
        /// </summary>
        public byte SetParamValue(byte RegisterValue, S_ParamDesc ParamName, byte Value)
        {
            // Clearing the field's bits first lets old values inside the mask disappear. Masking
            // the shifted Value drops any bits wider than the field, so a neighbouring field in
            // the same byte cannot be changed. Both operands are confined to 0 to 255, so
            // Convert.ToByte does not throw here.
            byte Temp = Convert.ToByte((RegisterValue & ~(ParamName.BitMask)) | ((Value << (ParamName.BitPosition)) & (ParamName.BitMask)));

            return Temp;
        }
 
        
        /// <summary>
        /// Extracts one field and shifts it down to start at bit 0. For example, Register 0x5A with
        /// P_TCS (mask 0x0F, shift 0) gives 0x0A, and with P_Bandwidth (mask 0xF0, shift 4) gives
        /// 5.
        /// </summary>
        public byte GetParamValue(byte Register, S_ParamDesc ParamName)
        {

            // Masking before shifting keeps bits of neighbouring fields out of the result. Because
            // the result never exceeds the mask shifted down, it always fits in a byte.
            byte Value = Convert.ToByte((Register & (ParamName.BitMask)) >> (ParamName.BitPosition));

            return Value;
        }

       
        /// <summary>
        /// Does the same index-to-register mapping as UpdateRegisterVariable, with the same
        /// 48-element requirement and the same partial-update behaviour on a short array. ResetReg
        /// is not assigned here either.
        /// </summary>
        public void AssignRegisterValues(byte[] A_ImageRegister_U8R)
        {
            ChipIDReg  = A_ImageRegister_U8R[00];
            VersionReg = A_ImageRegister_U8R[01];
            AccXLSBReg = A_ImageRegister_U8R[02];
            AccXMSBReg = A_ImageRegister_U8R[03];
            AccYLSBReg = A_ImageRegister_U8R[04];
            AccYMSBReg = A_ImageRegister_U8R[05];
            AccZLSBReg = A_ImageRegister_U8R[06];
            AccZMSBReg = A_ImageRegister_U8R[07];
            TempReg = A_ImageRegister_U8R[08];
            StatusReg1 = A_ImageRegister_U8R[09];
            StatusReg2 = A_ImageRegister_U8R[10];
            StatusReg3 = A_ImageRegister_U8R[11];
            StatusReg4 = A_ImageRegister_U8R[12];
            CtrlReg0 = A_ImageRegister_U8R[13];
            CtrlReg1 = A_ImageRegister_U8R[14];
            CtrlReg2 = A_ImageRegister_U8R[15];
            BW_TCSReg = A_ImageRegister_U8R[16];
            CtrlReg3 = A_ImageRegister_U8R[17];
            CtrlReg4 = A_ImageRegister_U8R[18];
            LGHGHysReg = A_ImageRegister_U8R[19];
            Slope_TipTapReg = A_ImageRegister_U8R[20];
            High_LowReg = A_ImageRegister_U8R[21];
            LowDurReg = A_ImageRegister_U8R[22];
            HighDurReg = A_ImageRegister_U8R[23];
            TipTapThrReg = A_ImageRegister_U8R[24];
            LowThrReg = A_ImageRegister_U8R[25];
            HighThrReg = A_ImageRegister_U8R[26];
            SlopeThrReg = A_ImageRegister_U8R[27];
            CustDataReg1 = A_ImageRegister_U8R[28];
            CustDataReg2 = A_ImageRegister_U8R[29];
            TCOXReg = A_ImageRegister_U8R[30];
            TCOYReg = A_ImageRegister_U8R[31];
            TCOZReg = A_ImageRegister_U8R[32];
            GainTReg = A_ImageRegister_U8R[33];
            GainXReg = A_ImageRegister_U8R[34];
            GainYReg = A_ImageRegister_U8R[35];
            GainZReg = A_ImageRegister_U8R[36];
            OffsetLSBReg1 = A_ImageRegister_U8R[37];
            OffsetLSBReg2 = A_ImageRegister_U8R[38];
            OffsetTReg = A_ImageRegister_U8R[39];
            OffsetXReg = A_ImageRegister_U8R[40];
            OffsetYReg = A_ImageRegister_U8R[41];
            OffsetZReg = A_ImageRegister_U8R[42];
            CRCReg = A_ImageRegister_U8R[43];
            TrimReg1 = A_ImageRegister_U8R[44];
            TrimReg2 = A_ImageRegister_U8R[45];
            TrimReg3 = A_ImageRegister_U8R[46];
            TrimReg4 = A_ImageRegister_U8R[47];
 
        }
       
         /// <summary>
         /// Builds a 51-byte array from the Temp_ working set. Indices 0 to 3 hold CtrlReg0,
         /// CtrlReg1, CtrlReg2 and ResetReg; indices 19 to 50 hold BW_TCS through TrimReg4. The
         /// Temp_ values are whatever the caller last stored, so any SetParamValue results must be
         /// written into the Temp_ fields before this call.
         /// </summary>
         public Byte[] WriteRegisterToArray()
        {
            // A new byte array starts as all zeros, so indices 4 to 18, which no line below sets,
            // are sent as zero.
            Byte[] Data = new Byte[51];

            // The control registers start at index 0 here, while the live 48-byte layout places
            // CtrlReg0 at index 13. The two layouts are not interchangeable.
            Data[00] = Temp_CtrlReg0;
            Data[01] = Temp_CtrlReg1;
            Data[02] = Temp_CtrlReg2;
            Data[03] = Temp_ResetReg;
            // The BW_TCS block begins at index 19 here but at index 16 in the live layout. Each
            // register from BW_TCS onward therefore sits three places later in this array.
            Data[19] = Temp_BW_TCSReg;
            Data[20] = Temp_CtrlReg3;
            Data[21] = Temp_CtrlReg4;
            Data[22] = Temp_LGHGHysReg;
            Data[23] = Temp_Slope_TipTapReg;
            Data[24] = Temp_High_LowReg;
            Data[25] = Temp_LowDurReg;
            Data[26] = Temp_HighDurReg;
            Data[27] = Temp_TipTapThrReg;
            Data[28] = Temp_LowThrReg;
            Data[29] = Temp_HighThrReg;
            Data[30] = Temp_SlopeThrReg;
            Data[31] = Temp_CustDataReg1;
            Data[32] = Temp_CustDataReg2;
            Data[33] = Temp_TCOXReg;
            Data[34] = Temp_TCOYReg;
            Data[35] = Temp_TCOZReg;
            Data[36] = Temp_GainTReg;
            Data[37] = Temp_GainXReg;
            Data[38] = Temp_GainYReg;
            Data[39] = Temp_GainZReg;
            Data[40] = Temp_OffsetLSBReg1;
            Data[41] = Temp_OffsetLSBReg2;           
            Data[42]=Temp_OffsetTReg;
            Data[43] = Temp_OffsetXReg;
            Data[44] = Temp_OffsetYReg;
            Data[45] = Temp_OffsetZReg;
            Data[46] = Temp_CRCReg;
            Data[47] = Temp_TrimReg1;
            Data[48] = Temp_TrimReg2;
            Data[49] = Temp_TrimReg3;
            Data[50] = Temp_TrimReg4;

            return Data;

        }

     /// <summary>
     /// Serialises the EE_ set into a 32-byte array in the order UpdateEEPROMRegFromFile reads.
     /// Passing the result back to that method restores the same values.
     /// </summary>
     public Byte[] WriteEERegisterToArray()
        {
            // All 32 slots are assigned below, so no index is left at its zero default.
            Byte[] Data = new Byte[32];

            // Index 0 is BW_TCS and index 31 is TrimReg4, the same relative order as indices 16 to
            // 47 of the live image.
            Data[00] = EE_BW_TCSReg;
            Data[01] = EE_CtrlReg3;
            Data[02] = EE_CtrlReg4;
            Data[03] = EE_LGHGHysReg;
            Data[04] = EE_Slope_TipTapReg;
            Data[05] = EE_High_LowReg;
            Data[06] = EE_LowDurReg;
            Data[07] = EE_HighDurReg;
            Data[08] = EE_TipTapThrReg;
            Data[09] = EE_LowThrReg;
            Data[10] = EE_HighThrReg;
            Data[11] = EE_SlopeThrReg;
            Data[12] = EE_CustDataReg1;
            Data[13] = EE_CustDataReg2;
            Data[14] = EE_TCOXReg;
            Data[15] = EE_TCOYReg;
            Data[16] = EE_TCOZReg;
            Data[17] = EE_GainTReg;
            Data[18] = EE_GainXReg;
            Data[19] = EE_GainYReg;
            Data[20] = EE_GainZReg;              
            Data[21] = EE_OffsetLSBReg1;
            Data[22] = EE_OffsetLSBReg2;
            Data[23]=EE_OffsetTReg;
            Data[24] = EE_OffsetXReg;
            Data[25] = EE_OffsetYReg; 
            Data[26] = EE_OffsetZReg;
            Data[27] = EE_CRCReg;
            Data[28] = EE_TrimReg1;
            Data[29] = EE_TrimReg2;
            Data[30] = EE_TrimReg3;
            Data[31] = EE_TrimReg4;
 
            // The returned array is newly allocated on each call, so a caller changing it does not
            // change the EE_ fields.
            return Data;

        }


    }
}
