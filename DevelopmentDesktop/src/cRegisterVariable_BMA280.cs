/*
 * Keeps a byte-for-byte mirror of a 64-byte register map and a 22-byte EEPROM block in static
 * fields, and reads or writes single bit fields inside those bytes. Byte arrays come in through
 * UpdateRegisterVariable, AssignRegisterValues or UpdateEEPROMRegFromFile, which copy each index
 * into its named static field. They go back out through WriteRegisterToArray or
 * WriteEERegisterToArray, which rebuild arrays in the same index order. Bit fields are described
 * by S_ParamDesc values, and AssignBitDesc must fill them on an instance before GetParamValue or
 * SetParamValue can use them. The register fields are static, so every instance and caller shares
 * one mirror, while each instance has its own descriptors.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace DevelopmentDesktop
{
    /// <summary>
    /// An instance supplies the bit-field descriptors and the get and set helpers. The register
    /// bytes are static, so an array loaded through one instance is visible through every other
    /// instance.
    /// </summary>
    public class cRegisterVariable_BMA280
    {
        public cRegisterVariable_BMA280() { }

        /// <summary>
        /// Locates one field inside a register byte. BitMask selects the field's bits where they
        /// sit, and BitPosition is the shift that moves the field's lowest bit to bit 0. The struct
        /// does not record which register byte holds the field, so the caller must pair the
        /// descriptor with the right byte. For the two to agree, BitPosition must equal the index
        /// of the lowest set bit of BitMask, as with position 1 and mask 0x1E.
        /// </summary>
        public struct S_ParamDesc
        {
            /// <summary>
            /// Right-shift count in GetParamValue and left-shift count in SetParamValue; 0 means
            /// the field starts at bit 0.
            /// </summary>
            public byte BitPosition;
            /// <summary>
            /// The field's bits, already in their final positions; 0xFF means the field is the
            /// whole byte.
            /// </summary>
            public byte BitMask;
        };

        #region MacroParameterDeclaration
        /// <summary>
        /// These descriptors are instance fields, and each one is position 0, mask 0 until
        /// AssignBitDesc runs. Some descriptors carry the same pair: P_FlatInt, P_EnFlat and
        /// P_Int1Flat are all bit 7, mask 0x80. They differ only in which register byte the caller
        /// pairs them with.
        /// </summary>
        public S_ParamDesc P_OperationMode_0x11, P_OperationMode_0x12, P_Bandwidth,
         P_RangeSel,
         P_SleepDur,
         P_StAmp, P_Stn, P_St,
         P_FIFO_Datasel,
         P_FIFO_TrgSource,
         P_FIFO_TrgAction,
         P_FIFO_Mode,
         P_FIFO_WMLEVEL,
         P_FIFO_INT1WM,
         P_FIFO_INT1FULL,
         P_FIFO_INT2FULL,
         P_FIFO_INT2WM, P_FIFO_INTFULLEnable,
         P_FIFO_INTWMEnable, P_FIFO_Framecnt,
         P_FIFO_Overrun,
         P_FIFO_Data,
         P_AccX_LSB, P_AccX_MSB, P_AccY_LSB, P_AccY_MSB, P_AccZ_LSB, P_AccZ_MSB,
         P_Temperature, P_ChipID, P_mlVersion, P_alVersion,
         P_OffsetReset,
         P_CalTrigger,
         P_CalRdy,
         P_HpZEn,
         P_HpYEn,
         P_HpXEn,
         P_OffsetTargetZ,
         P_OffsetTargetY,
         P_OffsetTargetX,
         P_CutOff,
         P_OffsetFiltX,
         P_OffsetFiltY,
         P_OffsetFiltZ,
         P_OffsetUnFiltX,
         P_OffsetUnFiltY,
         P_OffsetUnFiltZ,
         P_Int2SlowNoMotion,
         P_Int1SlowNoMotion,
         P_EnSlowNoMotion,
         P_EnSlowNoMotionX,
         P_EnSlowNoMotionY,
         P_EnSlowNoMotionZ,
         P_FlatInt,
         P_OrientInt,
         P_StapInt,
         P_DtapInt,
         P_SlopeInt,
         P_HighInt,
         P_LowInt,
         P_DataInt,
         P_TapSign,
         P_TapFirstZ,
         P_TapFirstY,
         P_TapFirstX,
         P_SlopeSign,
         P_SlopeFirstZ,
         P_SlopeFirstY,
         P_SlopeFirstX,
         P_HighSign,
         P_HighFirstZ,
         P_HighFirstY,
         P_HighFirstX,
         P_Flat,
         P_Orient,
         P_Suspend,
         P_LowPowerEn,
         P_LowNoise,
         P_UnFiltAcc,
         P_ShadowDis,

         P_SoftReset,
         P_EnFlat,
         P_EnOrient,
         P_EnSTap,
         P_EnDTap,
         P_EnFIFOfull, P_EnFIFOWaterMark, P_EnSlopeZ,
         P_EnSlopeY,
         P_EnSlopeX,
         P_EnData,
         P_EnLow,
         P_EnHighZ,
         P_EnHighY,
         P_EnHighX,

         P_Int1FIFOfull, P_Int1FIFOWaterMark, P_Int1Flat,P_Int1Orient,P_Int1STap,P_Int1DTap,P_Int1Slope,P_Int1High,P_Int1Low,
         P_Int1Data,

         P_Int2FIFOfull, P_Int2FIFOWaterMark, P_Int2Data, P_Int2Flat, P_Int2Orient, P_Int2STap, P_Int2DTap, P_Int2Slope, P_Int2High, P_Int2Low,

         P_IntSrcData, P_IntSrcTap, P_IntSrcSlope, P_IntSrcHigh, P_IntSrcLow, P_IntSrcSlowNoMotion,
         P_Int2Od,
         P_Int2Lvl,
         P_Int1Od,
         P_Int1Lvl,

         P_ResetInt, P_LatInt,
         P_LowDur,
         P_LowTh,
         P_HighHY, P_LowMode, P_LowHY,

         P_HighDur,
         P_HighTh,
         P_SlopeDur,
         P_SlopeTh,
         P_TapQuiet, P_TapShock, P_TapDur, P_TapSamp, P_TapTh,
         P_OrientHist, P_OrientBlocking, P_OrientMode, P_OrientEx,
         P_ThetaBlk,
         P_ThetaFlat,
         P_FlatHoldTime,
         P_LowPowerStat,

         P_UpdateImage,
         P_EEWriteN, P_EEProgTrig, P_EEW,
         P_I2CWdtEn,
         P_I2CWdtSel,
         P_Spi3,
         P_UnlockEE,
            P_Rfu0, P_Rfu1, P_Crc, P_I2cAddr, P_I2cRfu, P_Cmb381, P_DataW, P_StackedAssy, P_DevRfu, P_EEwFlag,
            P_TrimOffsetT, P_GainX,P_OffsetXLsb,P_OffsetXMsb,
            P_GainY,P_OffsetYLsb,P_OffsetYMsb,
            P_GainZ,P_OffsetZLsb,P_OffsetZMsb,
            P_SlowNoMotionThreshold, P_SlowNoMotionDuration;
        #endregion MacroParameterDeclaration
        /// <summary>
        /// Fills the shift and mask of the descriptors used by the bit-field helpers. It only
        /// writes instance fields and reads nothing, so calling it again gives the same state. It
        /// must run on an instance before that instance's descriptors are passed to GetParamValue
        /// or SetParamValue, or every field reads as 0.
        /// </summary>
        public void AssignBitDesc()
        {
            /*****************************************************************************
            * @brief  Constants section
            *****************************************************************************/
            #region AssignBit

            P_OperationMode_0x11.BitPosition = 5;
            // A three-bit field in bits 5 to 7, so values 0 to 7; for example, value 4 shifted
            // left by 5 is written as 0x80. The suffix in the name matches index 0x11, where
            // Mode_Ctrl sits in the register arrays.
            P_OperationMode_0x11.BitMask = 0xE0;

            // A single bit, bit 6, matching index 0x12 (Low_Noise_Ctrl in the arrays). Only bit 0
            // of a written value survives the shift and mask, so 1 sets the bit and 2 clears it.
            P_OperationMode_0x12.BitPosition = 6;
            P_OperationMode_0x12.BitMask = 0x40;

            /* Bandwidth */
            P_Bandwidth.BitPosition = 0x00;
            // A five-bit field at bit 0, values 0 to 31. With a zero shift, the masked byte is the
            // value itself.
            P_Bandwidth.BitMask = 0x1F;

            /* Range */
            P_RangeSel.BitPosition = 0x00;
            // A four-bit field at bit 0, values 0 to 15. SetParamValue leaves the upper nibble of
            // the byte untouched.
            P_RangeSel.BitMask = 0x0F;

            /* Sleep durationn */
            P_SleepDur.BitPosition = 0x01;
            // Four bits in positions 1 to 4: 0x1E shifted right by 1 is 0x0F, so values are 0 to
            // 15. Bit 0 and bits 5 to 7 are kept on write.
            P_SleepDur.BitMask = 0x1E;

            /* Self Test*/
            P_StAmp.BitPosition = 0x04;
            // The three self-test descriptors split their bits without overlap: bit 4, bit 2, and
            // bits 0 to 1. Bit 3 and bits 5 to 7 lie outside all three masks and are never changed
            // through them.
            P_StAmp.BitMask = 0x10;

            P_Stn.BitPosition = 0x02;
            P_Stn.BitMask = 0x04;
            
            P_St.BitPosition = 0x00;
            // A two-bit field, values 0 to 3.
            P_St.BitMask = 0x03;

            /* FIFO */
            P_FIFO_Datasel.BitPosition = 0x00;
            // These four FIFO configuration descriptors tile a byte exactly at bits 0-1, 2-3, 4-5
            // and 6-7 (0x03|0x0C|0x30|0xC0 = 0xFF). Each holds a value from 0 to 3, and setting
            // one through SetParamValue leaves the other three as they were.
            P_FIFO_Datasel.BitMask = 0x03;

            P_FIFO_TrgSource.BitPosition = 0x02;
            P_FIFO_TrgSource.BitMask = 0x0C;

            P_FIFO_TrgAction.BitPosition = 0x04;
            P_FIFO_TrgAction.BitMask = 0x30;

            P_FIFO_Mode.BitPosition = 0x06;
            P_FIFO_Mode.BitMask = 0xC0;

            P_FIFO_WMLEVEL.BitPosition = 0x00;
            // A six-bit field, values 0 to 63; bits 6 and 7 are kept on write.
            P_FIFO_WMLEVEL.BitMask = 0x3F;

            P_FIFO_INT1WM.BitPosition = 0x01;
            // The four FIFO pad-mapping bits use bits 1, 2, 5 and 6, so none of their masks
            // overlap.
            P_FIFO_INT1WM.BitMask = 0x02;

            P_FIFO_INT1FULL.BitPosition = 0x02;
            P_FIFO_INT1FULL.BitMask = 0x04;

            P_FIFO_INT2FULL.BitPosition = 0x05;
            P_FIFO_INT2FULL.BitMask = 0x20;

            P_FIFO_INT2WM.BitPosition = 0x06;
            P_FIFO_INT2WM.BitMask = 0x40;

            P_FIFO_INTFULLEnable.BitPosition = 0x05;
            // These two enable descriptors use the same positions as P_FIFO_INT2FULL and
            // P_FIFO_INT2WM (bits 5 and 6). Only the register byte the caller supplies tells them
            // apart.
            P_FIFO_INTFULLEnable.BitMask = 0x20;

            P_FIFO_INTWMEnable.BitPosition = 0x06;
            P_FIFO_INTWMEnable.BitMask = 0x40;


            P_FIFO_Framecnt.BitPosition = 0x00;
            // A seven-bit counter in bits 0 to 6, values 0 to 127. P_FIFO_Overrun describes bit 7,
            // so the two together split the byte completely. For a byte of 0x85, Framecnt reads 5
            // and Overrun reads 1.
            P_FIFO_Framecnt.BitMask = 0x7F;

            P_FIFO_Overrun.BitPosition = 0x07;
            P_FIFO_Overrun.BitMask = 0x80;

            /* Offset */
            P_OffsetReset.BitPosition = 0x07;
            // Offset reset is bit 7. Calibration trigger takes bits 5-6, ready takes bit 4, and
            // the three axis enables take bits 2, 1 and 0. These six masks OR to 0xF7, which
            // leaves only bit 3 uncovered.
            P_OffsetReset.BitMask = 0x80;

            P_CalTrigger.BitPosition = 0x05;
            // A two-bit field in bits 5 and 6. Since 0x60 >> 5 = 0x03, values are 0 to 3, and
            // value 2 is written as 0x40.
            P_CalTrigger.BitMask = 0x60;

            P_CalRdy.BitPosition = 0x04;
            P_CalRdy.BitMask = 0x10;

            P_HpZEn.BitPosition = 0x02;
            P_HpZEn.BitMask = 0x04;

            P_HpYEn.BitPosition = 0x01;
            P_HpYEn.BitMask = 0x02;

            P_HpXEn.BitPosition = 0x00;
            P_HpXEn.BitMask = 0x01;
            
            P_OffsetTargetZ.BitPosition = 0x05;
            // The three target fields are two bits each, at positions 5, 3 and 1 (masks 0x60, 0x18
            // and 0x06). P_CutOff takes bit 0, so together they cover bits 0 to 6 (0x7F).
            P_OffsetTargetZ.BitMask = 0x60;

            P_OffsetTargetY.BitPosition = 0x03;
            P_OffsetTargetY.BitMask = 0x18;

            P_OffsetTargetX.BitPosition = 0x01;
            P_OffsetTargetX.BitMask = 0x06;

            P_CutOff.BitPosition = 0x00;
            P_CutOff.BitMask = 0x01;

            P_OffsetFiltX.BitPosition = 0x00;
            // Each filtered and unfiltered offset descriptor spans the whole byte. GetParamValue
            // therefore returns the byte unchanged, and SetParamValue replaces it entirely.
            P_OffsetFiltX.BitMask = 0xFF;

            P_OffsetFiltY.BitPosition = 0x00;
            P_OffsetFiltY.BitMask = 0xFF;

            P_OffsetFiltZ.BitPosition = 0x00;
            P_OffsetFiltZ.BitMask = 0xFF;

            P_OffsetUnFiltX.BitPosition = 0x00;
            P_OffsetUnFiltX.BitMask = 0xFF;

            P_OffsetUnFiltY.BitPosition = 0x00;
            P_OffsetUnFiltY.BitMask = 0xFF;

            P_OffsetUnFiltZ.BitPosition = 0x00;
            P_OffsetUnFiltZ.BitMask = 0xFF;

            P_Int2SlowNoMotion.BitPosition = 0x03;
            // The Int1, Int2 and enable descriptors for slow/no-motion all sit at bit 3, mask
            // 0x08, and are distinguished only by the byte they are applied to.
            P_Int2SlowNoMotion.BitMask = 0x08;

            P_Int1SlowNoMotion.BitPosition = 0x03;
            P_Int1SlowNoMotion.BitMask = 0x08;

            P_EnSlowNoMotion.BitPosition = 0x03;
            P_EnSlowNoMotion.BitMask = 0x08;

            P_EnSlowNoMotionX.BitPosition = 0x00;
            P_EnSlowNoMotionX.BitMask = 0x01;
            
            P_EnSlowNoMotionY.BitPosition = 0x01;
            P_EnSlowNoMotionY.BitMask = 0x02;

            P_EnSlowNoMotionZ.BitPosition = 0x02;
            // The per-axis slow/no-motion enables are X at bit 0, Y at bit 1 and Z at bit 2.
            P_EnSlowNoMotionZ.BitMask = 0x04;
            

            /* interrupt declarations*/
            P_FlatInt.BitPosition = 0x07;
            // The status flags occupy bits 7, 6, 5, 4, 2, 1 and 0, and bit 3 has no descriptor in
            // this group. P_DataInt is also bit 7, so only the paired register byte separates it
            // from P_FlatInt.
            P_FlatInt.BitMask = 0x80;

            P_OrientInt.BitPosition = 0x06;
            P_OrientInt.BitMask = 0x40;

            P_StapInt.BitPosition = 0x05;
            P_StapInt.BitMask = 0x20;

            P_DtapInt.BitPosition = 0x04;
            P_DtapInt.BitMask = 0x10;

            P_SlopeInt.BitPosition = 0x02;
            P_SlopeInt.BitMask = 0x04;

            P_HighInt.BitPosition = 0x01;
            P_HighInt.BitMask = 0x02;

            P_LowInt.BitPosition = 0x00;
            P_LowInt.BitMask = 0x01;

            P_DataInt.BitPosition = 0x07;
            P_DataInt.BitMask = 0x80;

            /* Source of interrupts */
            P_TapSign.BitPosition = 0x07;
            // The tap sign and first-axis flags fill the upper nibble (bits 7 to 4) and the slope
            // flags fill the lower nibble (bits 3 to 0), so these eight masks cover a byte with no
            // overlap.
            P_TapSign.BitMask = 0x80;

            P_TapFirstZ.BitPosition = 0x06;
            P_TapFirstZ.BitMask = 0x40;

            P_TapFirstY.BitPosition = 0x05;
            P_TapFirstY.BitMask = 0x20;

            P_TapFirstX.BitPosition = 0x04;
            P_TapFirstX.BitMask = 0x10;

            P_SlopeSign.BitPosition = 0x03;
            P_SlopeSign.BitMask = 0x08;

            P_SlopeFirstZ.BitPosition = 0x02;
            P_SlopeFirstZ.BitMask = 0x04;

            P_SlopeFirstY.BitPosition = 0x01;
            P_SlopeFirstY.BitMask = 0x02;

            P_SlopeFirstX.BitPosition = 0x00;
            P_SlopeFirstX.BitMask = 0x01;

            P_HighSign.BitPosition = 0x03;
            // The high-g sign and first-axis flags reuse bits 3 to 0, the same positions as the
            // slope flags above.
            P_HighSign.BitMask = 0x08;

            P_HighFirstZ.BitPosition = 0x02;
            P_HighFirstZ.BitMask = 0x04;

            P_HighFirstY.BitPosition = 0x01;
            P_HighFirstY.BitMask = 0x02;

            P_HighFirstX.BitPosition = 0x00;
            P_HighFirstX.BitMask = 0x01;
            
            /* Orientaion declarations*/
            P_Flat.BitPosition = 0x07;
            P_Flat.BitMask = 0x80;

            P_Orient.BitPosition = 0x04;
            // A three-bit field at bits 4 to 6, values 0 to 7. For a byte of 0xD0, the value is
            // (0xD0 & 0x70) >> 4 = 5, and P_Flat reads bit 7 as 1.
            P_Orient.BitMask = 0x70;

            // These pairs repeat values set earlier in this method. If one is changed there, it
            // must also change here, because the later assignment is the one that remains.
            P_RangeSel.BitPosition = 0x00;
            P_RangeSel.BitMask = 0x0F;
            P_Bandwidth.BitPosition = 0x00;
            P_Bandwidth.BitMask = 0x1F;
            P_Suspend.BitPosition = 0x07;
            // Suspend and low-power enable are the single bits 7 and 6.
            P_Suspend.BitMask = 0x80;
            P_LowPowerEn.BitPosition = 0x06;
            P_LowPowerEn.BitMask = 0x40;
            P_SleepDur.BitPosition = 0x01;
            P_SleepDur.BitMask = 0x1E;

            //Low noise
            P_LowNoise.BitPosition = 0x07;
            P_LowNoise.BitMask = 0x80;

            //Acc.Settings
            P_UnFiltAcc.BitPosition = 0x07;
            // Unfiltered data and shadow disable are separate single-bit flags at bits 7 and 6.
            P_UnFiltAcc.BitMask = 0x80;
            P_ShadowDis.BitPosition = 0x06;
            P_ShadowDis.BitMask = 0x40;

            //SoftReset
            P_SoftReset.BitPosition = 0x00;
            // A whole-byte descriptor. SetParamValue with it returns Value itself, because the
            // mask clears every old bit and the zero shift keeps all of Value.
            P_SoftReset.BitMask = 0xFF;

            //Interrupt enables
            P_EnFlat.BitPosition = 0x07;
            // The enables for flat, orient, single tap and double tap take bits 7 to 4, and the
            // slope axes take bits 2 to 0; bit 3 is not described in this group.
            P_EnFlat.BitMask = 0x80;
            P_EnOrient.BitPosition = 0x06;
            P_EnOrient.BitMask = 0x40;
            P_EnSTap.BitPosition = 0x05;
            P_EnSTap.BitMask = 0x20;
            P_EnDTap.BitPosition = 0x04;
            P_EnDTap.BitMask = 0x10;

            P_EnSlopeZ.BitPosition = 0x02;
            P_EnSlopeZ.BitMask = 0x04;
            P_EnSlopeY.BitPosition = 0x01;
            P_EnSlopeY.BitMask = 0x02;
            P_EnSlopeX.BitPosition = 0x00;
            P_EnSlopeX.BitMask = 0x01;

            P_EnData.BitPosition = 0x04;
            // The data, low and per-axis high enables take bits 4 down to 0.
            P_EnData.BitMask = 0x10;
            P_EnLow.BitPosition = 0x03;
            P_EnLow.BitMask = 0x08;
            P_EnHighZ.BitPosition = 0x02;
            P_EnHighZ.BitMask = 0x04;
            P_EnHighY.BitPosition = 0x01;
            P_EnHighY.BitMask = 0x02;
            P_EnHighX.BitPosition = 0x00;
            P_EnHighX.BitMask = 0x01;


            P_Int1Flat.BitPosition = 0x07;
            // The Int1 pad mapping uses the same bit layout as the enable bytes: flat 7, orient 6,
            // single tap 5, double tap 4, slope 2, high 1, low 0.
            P_Int1Flat.BitMask = 0x80;

            P_Int1Orient.BitPosition = 0x06;
            P_Int1Orient.BitMask = 0x40;

            P_Int1STap.BitPosition = 0x05;
            P_Int1STap.BitMask = 0x20;

            P_Int1DTap.BitPosition = 0x04;
            P_Int1DTap.BitMask = 0x10;

            P_Int1Slope.BitPosition = 0x02;
            P_Int1Slope.BitMask = 0x04;
            P_Int1High.BitPosition = 0x01;
            P_Int1High.BitMask = 0x02;
            P_Int1Low.BitPosition = 0x00;
            P_Int1Low.BitMask = 0x01;

            P_Int1Data.BitPosition = 0x00;
            // P_Int1Data is bit 0 and P_Int2Data is bit 7. Both share positions with other
            // descriptors (P_Int1Low and P_Int2Flat), so they only make sense when paired with
            // their own register byte.
            P_Int1Data.BitMask = 0x01;

            P_Int2Data.BitPosition = 0x07;
            P_Int2Data.BitMask = 0x80;

            P_Int2Flat.BitPosition = 0x07;
            // The Int2 pad mapping repeats the Int1 layout bit for bit.
            P_Int2Flat.BitMask = 0x80;

            P_Int2Orient.BitPosition = 0x06;
            P_Int2Orient.BitMask = 0x40;

            P_Int2STap.BitPosition = 0x05;
            P_Int2STap.BitMask = 0x20;

            P_Int2DTap.BitPosition = 0x04;
            P_Int2DTap.BitMask = 0x10;

            P_Int2Slope.BitPosition = 0x02;
            P_Int2Slope.BitMask = 0x04;
            P_Int2High.BitPosition = 0x01;
            P_Int2High.BitMask = 0x02;
            P_Int2Low.BitPosition = 0x00;
            P_Int2Low.BitMask = 0x01;

            //slow no motion threshold
            P_SlowNoMotionThreshold.BitPosition = 0x00;
            // The threshold is the full byte. The duration is a six-bit field in bits 2 to 7:
            // value 5 is written as 5 << 2 = 0x14, and bits 0 and 1 of the byte are kept.
            P_SlowNoMotionThreshold.BitMask = 0xFF;
            P_SlowNoMotionDuration.BitPosition = 0x02;
            P_SlowNoMotionDuration.BitMask = 0xFC;

            P_IntSrcData.BitPosition = 0x05;
            // The interrupt source selects are data at bit 5, tap at bit 4, slow/no-motion at bit
            // 3, slope at bit 2, high at bit 1 and low at bit 0; bits 6 and 7 are not described.
            P_IntSrcData.BitMask = 0x20;
            P_IntSrcTap.BitPosition = 0x04;
            P_IntSrcTap.BitMask = 0x10;
            P_IntSrcSlope.BitPosition = 0x02;
            P_IntSrcSlope.BitMask = 0x04;

            P_IntSrcHigh.BitPosition = 0x01;
            P_IntSrcHigh.BitMask = 0x02;
            P_IntSrcLow.BitPosition = 0x00;
            P_IntSrcLow.BitMask = 0x01;
            P_IntSrcSlowNoMotion.BitPosition = 0x03;
            P_IntSrcSlowNoMotion.BitMask = 0x08;

            // Interrupt Control

            P_ResetInt.BitPosition = 0x07;
            // Reset is the single bit 7, and latch is a four-bit field in bits 0 to 3 (values 0 to
            // 15), which leaves bits 4 to 6 undescribed.
            P_ResetInt.BitMask = 0x80;

            P_LatInt.BitPosition = 0x00;
            P_LatInt.BitMask = 0x0F;

            // Duration low
            P_LowDur.BitPosition = 0x00;
            // Descriptors with mask 0xFF and position 0 treat the byte as one unsigned value from
            // 0 to 255.
            P_LowDur.BitMask = 0xFF;

            // Threshold low
            P_LowTh.BitPosition = 0x00;
            P_LowTh.BitMask = 0xFF;
            // Low High Hysteresis

            P_HighHY.BitPosition = 0x06;
            // High hysteresis is two bits at 6-7, low mode is one bit at 2, and low hysteresis is
            // two bits at 0-1. For a byte of 0x86, HighHY reads 2, LowMode reads 1 and LowHY reads
            // 2.
            P_HighHY.BitMask = 0xC0;

            P_LowMode.BitPosition = 0x02;
            P_LowMode.BitMask = 0x04;

            P_LowHY.BitPosition = 0x00;
            P_LowHY.BitMask = 0x03;

            // Duration High
            P_HighDur.BitPosition = 0x00;
            P_HighDur.BitMask = 0xFF;

            // Threshold high
            P_HighTh.BitPosition = 0x00;
            P_HighTh.BitMask = 0xFF;

            P_SlopeDur.BitPosition = 0x00;
            // The slope duration is a two-bit field at bits 0-1, values 0 to 3, while the slope
            // threshold spans the whole byte.
            P_SlopeDur.BitMask = 0x03;

            P_SlopeTh.BitPosition = 0x00;
            P_SlopeTh.BitMask = 0xFF;

            //Tap param
            P_TapQuiet.BitPosition = 0x07;
            // Tap quiet and tap shock are single bits 7 and 6, and tap duration is a three-bit
            // field at bits 0 to 2 (values 0 to 7).
            P_TapQuiet.BitMask = 0x80;

            P_TapShock.BitPosition = 0x06;
            P_TapShock.BitMask = 0x40;

            P_TapDur.BitPosition = 0x00;
            P_TapDur.BitMask = 0x07;

            P_TapSamp.BitPosition = 0x06;
            // Samples take bits 6-7 and threshold takes bits 0-4 (values 0 to 31). Bit 5 lies
            // outside both masks and is kept on write.
            P_TapSamp.BitMask = 0xC0;

            P_TapTh.BitPosition = 0x00;
            P_TapTh.BitMask = 0x1F;

            //Orient.Param
            P_OrientHist.BitPosition = 0x04;
            // Orientation hysteresis takes bits 4-6, blocking takes bits 2-3 and mode takes bits
            // 0-1. Their masks OR to 0x7F.
            P_OrientHist.BitMask = 0x70;

            P_OrientBlocking.BitPosition = 0x02;
            P_OrientBlocking.BitMask = 0x0C;

            P_OrientMode.BitPosition = 0x00;
            P_OrientMode.BitMask = 0x03;

            P_OrientEx.BitPosition = 0x07;
            // Bit 7, the only bit the three orientation parameter masks above leave free.
            P_OrientEx.BitMask = 0x80;

            P_ThetaBlk.BitPosition = 0x00;
            // A six-bit angle field at bits 0 to 5, values 0 to 63; P_ThetaFlat below uses the
            // same layout.
            P_ThetaBlk.BitMask = 0x3F;

            P_ThetaFlat.BitPosition = 0x00;
            P_ThetaFlat.BitMask = 0x3F;


            //Flat Hold time
            P_FlatHoldTime.BitPosition = 0x04;
            // A two-bit field at bits 4-5. Since 0x30 >> 4 = 0x03, values are 0 to 3.
            P_FlatHoldTime.BitMask = 0x30;

            //Low PowerMode
            P_LowPowerStat.BitPosition = 0x00;
            // The single bit 0 of its byte.
            P_LowPowerStat.BitMask = 0x01;

            // Interrupt Register flag initialization
            P_FlatInt.BitPosition = 0x07;
            // This block repeats the status-flag values set earlier under the interrupt
            // declarations. Edits to those flags must be made here too, because these later
            // assignments are the ones that remain.
            P_FlatInt.BitMask = 0x80;

            P_OrientInt.BitPosition = 0x06;
            P_OrientInt.BitMask = 0x40;

            P_StapInt.BitPosition = 0x05;
            P_StapInt.BitMask = 0x20;

            P_DtapInt.BitPosition = 0x04;
            P_DtapInt.BitMask = 0x10;

            P_SlopeInt.BitPosition = 0x02;
            P_SlopeInt.BitMask = 0x04;

            P_HighInt.BitPosition = 0x01;
            P_HighInt.BitMask = 0x02;

            P_LowInt.BitPosition = 0x00;
            P_LowInt.BitMask = 0x01;

            P_DataInt.BitPosition = 0x07;
            P_DataInt.BitMask = 0x80;
#endregion

        }

        /// <summary>
        /// The live mirror of the register map, from ChipIDReg through Spare_1, with one static
        /// field per index 0x00 to 0x3F in declaration order. The array methods below read and
        /// write exactly these 64 fields, and every instance shares them.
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
        /// <summary>
        /// The array methods in this class stop at Spare_1, so CRC through Trim4 change only by
        /// direct assignment.
        /// </summary>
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

        public static Boolean bFlagImage;
        public static Boolean bFlagWrite;

        //Temp Image variables
        public static byte Temp_ChipIDReg;
        /// <summary>
        /// Snapshot copies of the live fields, from Temp_ChipIDReg to Temp_Spare_1, filled by
        /// InitializeEETempRegisterValues. Bytes are copied by value, so later loads into the live
        /// fields leave the snapshot as it was.
        /// </summary>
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
        public static byte Temp_txt4E;
        public static byte Temp_txt4F;
        public static byte Temp_txt50;
        public static byte Temp_txt51;
        public static byte Temp_txt52;
        public static byte Temp_txt53;
        public static byte Temp_txt54;
        public static byte Temp_txt55;
        public static byte Temp_txt56;
        public static byte Temp_txt57;
        public static byte Temp_txt58;
        public static byte Temp_txt59;
        public static byte Temp_txt5A;
        public static byte Temp_txt5B;
        public static byte Temp_txt5C;
        public static byte Temp_txt5D;
        public static byte Temp_txt5E;
        public static byte Temp_txt5F;
        public static byte Temp_txt60;
        public static byte Temp_txt61;
        public static byte Temp_txt62;
        public static byte Temp_txt63;
        public static byte Temp_txt64;
        public static byte Temp_txt65;
        public static byte Temp_txt66;
        public static byte Temp_txt67;
        public static byte Temp_txt68;
        public static byte Temp_txt69;
        public static byte Temp_txt6A;
        public static byte Temp_txt6B;
        public static byte Temp_txt6C;
        public static byte Temp_txt6D;
        public static byte Temp_txt6E;
        public static byte Temp_txt6F;
        public static byte Temp_txt70;
        public static byte Temp_txt71;
        public static byte Temp_txt72;
        public static byte Temp_txt73;
        public static byte Temp_txt74;
        public static byte Temp_txt75;
        public static byte Temp_txt76;
        public static byte Temp_txt77;
        public static byte Temp_txt78;
        public static byte Temp_txt79;
        public static byte Temp_txt7A;
        public static byte Temp_txt7B;
        public static byte Temp_txt7C;
        public static byte Temp_txt7D;
        public static byte Temp_txt7E;
        public static byte Temp_txt7F;
        //EEPROM registers
        public static byte EE_TCOXReg ;
        /// <summary>
        /// The EEPROM image, one field per index 0x00 to 0x15 of the 22-byte array handled by
        /// UpdateEEPROMRegFromFile and WriteEERegisterToArray.
        /// </summary>
        public static byte EE_TCOYReg ;
        public static byte EE_TCOZReg ;
        public static byte EE_GainTReg ;
        public static byte EE_GainXReg ;
        public static byte EE_GainYReg ;
        public static byte EE_GainZReg ;
        public static byte EE_OffsetLSBReg1 ;
        public static byte EE_OffsetLSBReg2 ;
        public static byte EE_OffsetTReg ;
        public static byte EE_OffsetXReg ;
        public static byte EE_OffsetYReg ;
        public static byte EE_OffsetZReg ;
        public static byte EE_CRCReg ;
        public static byte EE_TrimReg1 ;
        public static byte EE_TrimReg2 ;
        public static byte EE_TrimReg3 ;
        public static byte EE_TrimReg4 ;
        public static byte EE_BW_TCSReg ;
        public static byte EE_CtrlReg3 ;
        public static byte EE_CtrlReg4 ;
        public static byte EE_LGHGHysReg ;
        //EEPROM FILE registers
        public static byte Temp_EE_TCOXReg ;
        public static byte Temp_EE_TCOYReg ;
        public static byte Temp_EE_TCOZReg ;
        public static byte Temp_EE_GainTReg ;
        public static byte Temp_EE_GainXReg ;
        public static byte Temp_EE_GainYReg ;
        public static byte Temp_EE_GainZReg ;
        public static byte Temp_EE_OffsetLSBReg1 ;
        public static byte Temp_EE_OffsetLSBReg2 ;
        public static byte Temp_EE_OffsetTReg ;
        public static byte Temp_EE_OffsetXReg ;
        public static byte Temp_EE_OffsetYReg ;
        public static byte Temp_EE_OffsetZReg ;
        public static byte Temp_EE_CRCReg ;
        public static byte Temp_EE_TrimReg1 ;
        public static byte Temp_EE_TrimReg2 ;
        public static byte Temp_EE_TrimReg3 ;
        public static byte Temp_EE_TrimReg4 ;
        public static byte Temp_EE_BW_TCSReg ;
        public static byte Temp_EE_CtrlReg3 ;
        public static byte Temp_EE_CtrlReg4 ;
        public static byte Temp_EE_LGHGHysReg ;


        /// <summary>
        /// Copies a register dump into the live static fields, with element i going to the field
        /// for register i. Indices 0x00 to 0x3F are read, so the array needs at least 64 elements.
        /// A shorter array throws IndexOutOfRangeException part-way, after the fields before the
        /// failing index are already updated. A null array throws at the first read. Elements past
        /// 0x3F are ignored.
        /// </summary>
        public void UpdateRegisterVariable(byte[] A_RegisterValue_U8R)
        {
            ChipIDReg = A_RegisterValue_U8R[0x00];
            VersionReg = A_RegisterValue_U8R[0x01];
            AccXLSBReg = A_RegisterValue_U8R[0x02];
            AccXMSBReg = A_RegisterValue_U8R[0x03];
            AccYLSBReg = A_RegisterValue_U8R[0x04];
            AccYMSBReg = A_RegisterValue_U8R[0x05];
            AccZLSBReg = A_RegisterValue_U8R[0x06];
            AccZMSBReg = A_RegisterValue_U8R[0x07];
            // Indices 0x02 to 0x07 are stored as six separate LSB and MSB bytes; nothing here
            // combines them into axis values.
            TempReg = A_RegisterValue_U8R[0x08];
            StatusInt1 = A_RegisterValue_U8R[0x09];
            StatusInt2 = A_RegisterValue_U8R[0x0A];
            Status_Tap_Slope = A_RegisterValue_U8R[0x0B];
            Status_Orient_High = A_RegisterValue_U8R[0x0C];
            Status_rfu_1 = A_RegisterValue_U8R[0x0D];
            Status_rfu_2 = A_RegisterValue_U8R[0x0E];
            Range_Selection = A_RegisterValue_U8R[0x0F];
            Bandwidth = A_RegisterValue_U8R[0x10];
            // Index 0x11 goes to Mode_Ctrl, matching the suffix of P_OperationMode_0x11, and index
            // 0x12 goes to Low_Noise_Ctrl, matching P_OperationMode_0x12.
            Mode_Ctrl = A_RegisterValue_U8R[0x11];
            Low_Noise_Ctrl = A_RegisterValue_U8R[0x12];
            Data_Ctrl = A_RegisterValue_U8R[0x13];
            Reset = A_RegisterValue_U8R[0x14];
            Ctrl_rfu_1 = A_RegisterValue_U8R[0x15];
            Int_Enable_1 = A_RegisterValue_U8R[0x16];
            Int_Enable_2 = A_RegisterValue_U8R[0x17];
            Ctrl_rfu_2 = A_RegisterValue_U8R[0x18];
            Int1_Pad_Sel = A_RegisterValue_U8R[0x19];
            Int_Data_Sel = A_RegisterValue_U8R[0x1A];
            Int2_Pad_Sel = A_RegisterValue_U8R[0x1B];
            Ctrl_rfu_3 = A_RegisterValue_U8R[0x1C];
            Ctrl_rfu_4 = A_RegisterValue_U8R[0x1D];
            Int_Src = A_RegisterValue_U8R[0x1E];
            Ctrl_rfu_5 = A_RegisterValue_U8R[0x1F];
            Int_Set = A_RegisterValue_U8R[0x20];
            Int_Ctrl = A_RegisterValue_U8R[0x21];
            Low_Duration = A_RegisterValue_U8R[0x22];
            Low_Threshold = A_RegisterValue_U8R[0x23];
            Low_High_Hyst = A_RegisterValue_U8R[0x24];
            High_Duration = A_RegisterValue_U8R[0x25];
            High_Threshold = A_RegisterValue_U8R[0x26];
            Slope_Duration = A_RegisterValue_U8R[0x27];
            Slope_Threshold = A_RegisterValue_U8R[0x28];
            Ctrl_rfu_6 = A_RegisterValue_U8R[0x29];
            Tap_Param = A_RegisterValue_U8R[0x2A];
            Tap_Threshold = A_RegisterValue_U8R[0x2B];
            Orient_Param = A_RegisterValue_U8R[0x2C];
            Theta_Blocking = A_RegisterValue_U8R[0x2D];
            Theta_Flat = A_RegisterValue_U8R[0x2E];
            Flat_Hold_Time = A_RegisterValue_U8R[0x2F];
            Ctrl_rfu_7 = A_RegisterValue_U8R[0x30];
            Status_Low_Power = A_RegisterValue_U8R[0x31];
            Self_Test = A_RegisterValue_U8R[0x32];
            EEPROM_Ctrl = A_RegisterValue_U8R[0x33];
            Serial_Ctrl = A_RegisterValue_U8R[0x34];
            Ctrl_Unlock = A_RegisterValue_U8R[0x35];
            Offset_Ctrl = A_RegisterValue_U8R[0x36];
            Offset_Params = A_RegisterValue_U8R[0x37];
            Offset_Filt_X = A_RegisterValue_U8R[0x38];
            Offset_Filt_Y = A_RegisterValue_U8R[0x39];
            Offset_Filt_Z = A_RegisterValue_U8R[0x3A];
            Offset_UnFilt_X = A_RegisterValue_U8R[0x3B];
            Offset_UnFilt_Y = A_RegisterValue_U8R[0x3C];
            Offset_UnFilt_Z = A_RegisterValue_U8R[0x3D];
            // These two bytes close the 64-byte range, and input beyond index 0x3F has no field to
            // go to.
            Spare_0 = A_RegisterValue_U8R[0x3E];
            Spare_1 = A_RegisterValue_U8R[0x3F];
        }
        /// <summary>
        /// Loads the EEPROM block, indices 0x00 to 0x15, into the EE_ fields. It needs at least 22
        /// elements and fails on shorter or null input the same way UpdateRegisterVariable does. It
        /// leaves the Temp_EE_ fields and the register mirror untouched.
        /// </summary>
        public void UpdateEEPROMRegFromFile(byte[] A_EEPROMReg_U8r)
        {
            // The EEPROM image numbers its indices from 0, independent of the register map
            // indices.
            EE_TCOXReg = A_EEPROMReg_U8r[0x00];
            EE_TCOYReg = A_EEPROMReg_U8r[0x01];
            EE_TCOZReg = A_EEPROMReg_U8r[0x02];
            EE_GainTReg = A_EEPROMReg_U8r[0x03];
            EE_GainXReg = A_EEPROMReg_U8r[0x04];
            EE_GainYReg = A_EEPROMReg_U8r[0x05];
            EE_GainZReg = A_EEPROMReg_U8r[0x06];
            EE_OffsetLSBReg1 = A_EEPROMReg_U8r[0x07];
            EE_OffsetLSBReg2 = A_EEPROMReg_U8r[0x08];
            EE_OffsetTReg = A_EEPROMReg_U8r[0x09];
            EE_OffsetXReg = A_EEPROMReg_U8r[0x0A];
            EE_OffsetYReg = A_EEPROMReg_U8r[0x0B];
            EE_OffsetZReg = A_EEPROMReg_U8r[0x0C];
            EE_CRCReg = A_EEPROMReg_U8r[0x0D];
            EE_TrimReg1 = A_EEPROMReg_U8r[0x0E];
            EE_TrimReg2 = A_EEPROMReg_U8r[0x0F];
            EE_TrimReg3 = A_EEPROMReg_U8r[0x10];
            EE_TrimReg4 = A_EEPROMReg_U8r[0x11];
            EE_BW_TCSReg = A_EEPROMReg_U8r[0x12];
            EE_CtrlReg3 = A_EEPROMReg_U8r[0x13];
            EE_CtrlReg4 = A_EEPROMReg_U8r[0x14];
            EE_LGHGHysReg = A_EEPROMReg_U8r[0x15];
        }
        /// <summary>
        /// Copies each of the 64 live register fields into its Temp_ counterpart, so the snapshot
        /// reflects whatever was last loaded. Call it after UpdateRegisterVariable or
        /// AssignRegisterValues, because before any load all the live fields are 0. It reads no EE_
        /// field and writes no Temp_EE_ or Temp_txt field.
        /// </summary>
        public void InitializeEETempRegisterValues() 
        {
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
            Temp_Offset_Params=Offset_Params;
            Temp_Offset_Filt_X = Offset_Filt_X;
            Temp_Offset_Filt_Y = Offset_Filt_Y;
            Temp_Offset_Filt_Z = Offset_Filt_Z;
            Temp_Offset_UnFilt_X = Offset_UnFilt_X;
            Temp_Offset_UnFilt_Y = Offset_UnFilt_Y;
            Temp_Offset_UnFilt_Z = Offset_UnFilt_Z;
            Temp_Spare_0 = Spare_0;
            Temp_Spare_1 = Spare_1;
        }
        /// <summary>
        /// Returns RegisterValue with the field described by ParamName replaced by Value, keeping
        /// every bit outside BitMask. No register field is changed, so the caller must store the
        /// result. Example with P_SleepDur (position 1, mask 0x1E), register 0xC3 and value 0x0B:
        /// 0xC3 &amp; ~0x1E = 0xC1, and 0x0B &lt;&lt; 1 = 0x16, which masked with 0x1E stays 0x16.
        /// The result is 0xC1 | 0x16 = 0xD7.
        /// </summary>
        public byte SetParamValue(byte RegisterValue, S_ParamDesc ParamName, byte Value)
        {
            byte temp_value;
            // Because & binds tighter than |, the mask applies only to the shifted value, and bits
            // of Value outside the field are dropped. For example, 0x1F with P_SleepDur gives 0x3E
            // & 0x1E = 0x1E. Both operands stay within 0 to 255, so Convert.ToByte cannot
            // overflow. A zero mask returns RegisterValue unchanged.
            temp_value = Convert.ToByte(((RegisterValue & ~(ParamName.BitMask)) | (Value << (ParamName.BitPosition)) & (ParamName.BitMask)));  // Returns New value
            return temp_value;
        }
        /// <summary>
        /// Extracts the field described by ParamName from Register and returns it right-aligned.
        /// Reading 0xD7 with P_SleepDur gives (0xD7 &amp; 0x1E) &gt;&gt; 1 = 0x16 &gt;&gt; 1 =
        /// 0x0B, the value written in the SetParamValue example. The two methods therefore
        /// round-trip any value that fits the field.
        /// </summary>
        public byte GetParamValue(byte Register, S_ParamDesc ParamName)
        {
            byte temp_value;
            // The masked byte is at most 0xFF and a right shift only shrinks it, so Convert.ToByte
            // never overflows here; a zero mask always yields 0.
            temp_value = Convert.ToByte((Register & (ParamName.BitMask)) >> (ParamName.BitPosition));
            return temp_value;
        }
        /// <summary>
        /// Performs the same index-to-field copy as UpdateRegisterVariable over indices 0x00 to
        /// 0x3F and needs the same minimum of 64 elements. It is the inverse of
        /// WriteRegisterToArray, so passing that method's output back in leaves every field
        /// unchanged.
        /// </summary>
        public void AssignRegisterValues(byte[] A_ImageRegister_U8R)
        {
            ChipIDReg = A_ImageRegister_U8R[0x00];
            VersionReg = A_ImageRegister_U8R[0x01];
            AccXLSBReg = A_ImageRegister_U8R[0x02];
            AccXMSBReg = A_ImageRegister_U8R[0x03];
            AccYLSBReg = A_ImageRegister_U8R[0x04];
            AccYMSBReg = A_ImageRegister_U8R[0x05];
            AccZLSBReg = A_ImageRegister_U8R[0x06];
            AccZMSBReg = A_ImageRegister_U8R[0x07];
            TempReg = A_ImageRegister_U8R[0x08];
            StatusInt1 = A_ImageRegister_U8R[0x09];
            StatusInt2 = A_ImageRegister_U8R[0x0A];
            Status_Tap_Slope = A_ImageRegister_U8R[0x0B];
            Status_Orient_High = A_ImageRegister_U8R[0x0C];
            Status_rfu_1 = A_ImageRegister_U8R[0x0D];
            Status_rfu_2 = A_ImageRegister_U8R[0x0E];
            Range_Selection = A_ImageRegister_U8R[0x0F];
            Bandwidth = A_ImageRegister_U8R[0x10];
            Mode_Ctrl = A_ImageRegister_U8R[0x11];
            Low_Noise_Ctrl = A_ImageRegister_U8R[0x12];
            Data_Ctrl = A_ImageRegister_U8R[0x13];
            // Reset at index 0x14 is stored like any other byte; nothing in this method acts on
            // its value.
            Reset = A_ImageRegister_U8R[0x14];
            Ctrl_rfu_1 = A_ImageRegister_U8R[0x15];
            Int_Enable_1 = A_ImageRegister_U8R[0x16];
            Int_Enable_2 = A_ImageRegister_U8R[0x17];
            Ctrl_rfu_2 = A_ImageRegister_U8R[0x18];
            Int1_Pad_Sel = A_ImageRegister_U8R[0x19];
            Int_Data_Sel = A_ImageRegister_U8R[0x1A];
            Int2_Pad_Sel = A_ImageRegister_U8R[0x1B];
            Ctrl_rfu_3 = A_ImageRegister_U8R[0x1C];
            Ctrl_rfu_4 = A_ImageRegister_U8R[0x1D];
            Int_Src = A_ImageRegister_U8R[0x1E];
            Ctrl_rfu_5 = A_ImageRegister_U8R[0x1F];
            Int_Set = A_ImageRegister_U8R[0x20];
            Int_Ctrl = A_ImageRegister_U8R[0x21];
            Low_Duration = A_ImageRegister_U8R[0x22];
            Low_Threshold = A_ImageRegister_U8R[0x23];
            Low_High_Hyst = A_ImageRegister_U8R[0x24];
            High_Duration = A_ImageRegister_U8R[0x25];
            High_Threshold = A_ImageRegister_U8R[0x26];
            Slope_Duration = A_ImageRegister_U8R[0x27];
            Slope_Threshold = A_ImageRegister_U8R[0x28];
            Ctrl_rfu_6 = A_ImageRegister_U8R[0x29];
            Tap_Param = A_ImageRegister_U8R[0x2A];
            Tap_Threshold = A_ImageRegister_U8R[0x2B];
            Orient_Param = A_ImageRegister_U8R[0x2C];
            Theta_Blocking = A_ImageRegister_U8R[0x2D];
            Theta_Flat = A_ImageRegister_U8R[0x2E];
            Flat_Hold_Time = A_ImageRegister_U8R[0x2F];
            Ctrl_rfu_7 = A_ImageRegister_U8R[0x30];
            Status_Low_Power = A_ImageRegister_U8R[0x31];
            Self_Test = A_ImageRegister_U8R[0x32];
            EEPROM_Ctrl = A_ImageRegister_U8R[0x33];
            Serial_Ctrl = A_ImageRegister_U8R[0x34];
            Ctrl_Unlock = A_ImageRegister_U8R[0x35];
            Offset_Ctrl = A_ImageRegister_U8R[0x36];
            Offset_Params = A_ImageRegister_U8R[0x37];
            Offset_Filt_X = A_ImageRegister_U8R[0x38];
            Offset_Filt_Y = A_ImageRegister_U8R[0x39];
            Offset_Filt_Z = A_ImageRegister_U8R[0x3A];
            Offset_UnFilt_X = A_ImageRegister_U8R[0x3B];
            Offset_UnFilt_Y = A_ImageRegister_U8R[0x3C];
            Offset_UnFilt_Z = A_ImageRegister_U8R[0x3D];
            Spare_0 = A_ImageRegister_U8R[0x3E];
            Spare_1 = A_ImageRegister_U8R[0x3F];
        }
        /// <summary>
        /// Builds a new 64-byte array from the live fields, with the field for register i going to
        /// index i, which reverses AssignRegisterValues. Each call allocates a fresh array, so
        /// changing the returned bytes does not alter the static fields.
        /// </summary>
        public byte[] WriteRegisterToArray()
        {
            // The size 0x40 matches the 64 indices written below. Adding a register means growing
            // this size and adding the same index to both loading methods.
            byte[] A_ImageRegister_U8R = new byte[0x40];  //64 Bytes from 0x00 to 0x3F
            A_ImageRegister_U8R[0x00] = ChipIDReg;
            A_ImageRegister_U8R[0x01] = VersionReg;
            A_ImageRegister_U8R[0x02] = AccXLSBReg;
            A_ImageRegister_U8R[0x03] = AccXMSBReg;
            A_ImageRegister_U8R[0x04] = AccYLSBReg;
            A_ImageRegister_U8R[0x05] = AccYMSBReg;
            A_ImageRegister_U8R[0x06] = AccZLSBReg;
            A_ImageRegister_U8R[0x07] = AccZMSBReg;
            A_ImageRegister_U8R[0x08] = TempReg;
            A_ImageRegister_U8R[0x09] = StatusInt1;
            A_ImageRegister_U8R[0x0A] = StatusInt2;
            A_ImageRegister_U8R[0x0B] = Status_Tap_Slope;
            A_ImageRegister_U8R[0x0C] = Status_Orient_High;
            A_ImageRegister_U8R[0x0D] = Status_rfu_1;
            A_ImageRegister_U8R[0x0E] = Status_rfu_2;
            A_ImageRegister_U8R[0x0F] = Range_Selection;
            A_ImageRegister_U8R[0x10] = Bandwidth;
            A_ImageRegister_U8R[0x11] = Mode_Ctrl;
            A_ImageRegister_U8R[0x12] = Low_Noise_Ctrl;
            A_ImageRegister_U8R[0x13] = Data_Ctrl;
            A_ImageRegister_U8R[0x14] = Reset;
            A_ImageRegister_U8R[0x15] = Ctrl_rfu_1;
            A_ImageRegister_U8R[0x16] = Int_Enable_1;
            A_ImageRegister_U8R[0x17] = Int_Enable_2;
            A_ImageRegister_U8R[0x18] = Ctrl_rfu_2;
            A_ImageRegister_U8R[0x19] = Int1_Pad_Sel;
            A_ImageRegister_U8R[0x1A] = Int_Data_Sel;
            A_ImageRegister_U8R[0x1B] = Int2_Pad_Sel;
            A_ImageRegister_U8R[0x1C] = Ctrl_rfu_3;
            A_ImageRegister_U8R[0x1D] = Ctrl_rfu_4;
            A_ImageRegister_U8R[0x1E] = Int_Src;
            A_ImageRegister_U8R[0x1F] = Ctrl_rfu_5;
            A_ImageRegister_U8R[0x20] = Int_Set;
            A_ImageRegister_U8R[0x21] = Int_Ctrl;
            A_ImageRegister_U8R[0x22] = Low_Duration;
            A_ImageRegister_U8R[0x23] = Low_Threshold;
            A_ImageRegister_U8R[0x24] = Low_High_Hyst;
            A_ImageRegister_U8R[0x25] = High_Duration;
            A_ImageRegister_U8R[0x26] = High_Threshold;
            A_ImageRegister_U8R[0x27] = Slope_Duration;
            A_ImageRegister_U8R[0x28] = Slope_Threshold;
            A_ImageRegister_U8R[0x29] = Ctrl_rfu_6;
            A_ImageRegister_U8R[0x2A] = Tap_Param;
            A_ImageRegister_U8R[0x2B] = Tap_Threshold;
            A_ImageRegister_U8R[0x2C] = Orient_Param;
            A_ImageRegister_U8R[0x2D] = Theta_Blocking;
            A_ImageRegister_U8R[0x2E] = Theta_Flat;
            A_ImageRegister_U8R[0x2F] = Flat_Hold_Time;
            A_ImageRegister_U8R[0x30] = Ctrl_rfu_7;
            A_ImageRegister_U8R[0x31] = Status_Low_Power;
            A_ImageRegister_U8R[0x32] = Self_Test;
            A_ImageRegister_U8R[0x33] = EEPROM_Ctrl;
            A_ImageRegister_U8R[0x34] = Serial_Ctrl;
            A_ImageRegister_U8R[0x35] = Ctrl_Unlock;
            A_ImageRegister_U8R[0x36] = Offset_Ctrl;
            A_ImageRegister_U8R[0x37] = Offset_Params;
            A_ImageRegister_U8R[0x38] = Offset_Filt_X;
            A_ImageRegister_U8R[0x39] = Offset_Filt_Y;
            A_ImageRegister_U8R[0x3A] = Offset_Filt_Z;
            A_ImageRegister_U8R[0x3B] = Offset_UnFilt_X;
            A_ImageRegister_U8R[0x3C] = Offset_UnFilt_Y;
            A_ImageRegister_U8R[0x3D] = Offset_UnFilt_Z;
            A_ImageRegister_U8R[0x3E] = Spare_0;
            A_ImageRegister_U8R[0x3F] = Spare_1;
            // Every index from 0x00 to 0x3F has been written above, so an element is 0 only if its
            // field is 0.
            return A_ImageRegister_U8R;
        }
        /// <summary>
        /// Builds a new 22-byte array from the EE_ fields, in the index order
        /// UpdateEEPROMRegFromFile reads, so a load followed by an export returns the same bytes.
        /// It reads no Temp_EE_ field.
        /// </summary>
        public byte[] WriteEERegisterToArray()
        {
            byte[] A_EEPROMReg_U8r = new byte[0x16];  //22Bytes  0x00 to 0x15
            A_EEPROMReg_U8r[0x00] = EE_TCOXReg;
            A_EEPROMReg_U8r[0x01] = EE_TCOYReg;
            A_EEPROMReg_U8r[0x02] = EE_TCOZReg;
            A_EEPROMReg_U8r[0x03] = EE_GainTReg;
            A_EEPROMReg_U8r[0x04] = EE_GainXReg;
            A_EEPROMReg_U8r[0x05] = EE_GainYReg;
            A_EEPROMReg_U8r[0x06] = EE_GainZReg;
            A_EEPROMReg_U8r[0x07] = EE_OffsetLSBReg1;
            A_EEPROMReg_U8r[0x08] = EE_OffsetLSBReg2;
            A_EEPROMReg_U8r[0x09] = EE_OffsetTReg;
            A_EEPROMReg_U8r[0x0A] = EE_OffsetXReg;
            A_EEPROMReg_U8r[0x0B] = EE_OffsetYReg;
            A_EEPROMReg_U8r[0x0C] = EE_OffsetZReg;
            A_EEPROMReg_U8r[0x0D] = EE_CRCReg;
            A_EEPROMReg_U8r[0x0E] = EE_TrimReg1;
            A_EEPROMReg_U8r[0x0F] = EE_TrimReg2;
            A_EEPROMReg_U8r[0x10] = EE_TrimReg3;
            A_EEPROMReg_U8r[0x11] = EE_TrimReg4;
            A_EEPROMReg_U8r[0x12] = EE_BW_TCSReg;
            A_EEPROMReg_U8r[0x13] = EE_CtrlReg3;
            A_EEPROMReg_U8r[0x14] = EE_CtrlReg4;
            A_EEPROMReg_U8r[0x15] = EE_LGHGHysReg;
            // The array has exactly 22 elements, indices 0x00 to 0x15. Any change to that layout
            // must be made in this method and in UpdateEEPROMRegFromFile together.
            return A_EEPROMReg_U8r;
        }
    }
}
