/*
 * Refreshes a binary view of the register map. UpdateUI_BinaryView first copies every live
 * register field on cREGVal_BMG160 into its Temp_ counterpart. It then writes the first 64 of
 * those copies, addresses 00h through 3Fh, into a bank of text boxes as eight-digit binary strings
 * and into a matching bank of numeric controls. Both display banks read only the Temp_ copies,
 * never the live fields, so the copy pass has to run first. bManuallyChanged is raised before any
 * control is touched and lowered after the last one, so it brackets the whole refresh.
 */
#pragma warning disable
namespace DevelopmentDesktop
{
    using System;
    using System.Windows.Forms;
    public partial class CMemoryMap_BMG160 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; it works entirely through shared state. Code
        /// that changes register fields on cREGVal_BMG160 and wants them on screen has to call this
        /// afterwards. Calling it twice with unchanged fields produces the same copies and the same
        /// text again.
        /// </summary>
        private void UpdateUI_BinaryView()
        {
            // Raised before the first control is written, so anything that reads bManuallyChanged
            // while the controls change sees true for the whole refresh. It returns to false only
            // at the last line. There is no try/finally, so if any assignment below throws, the
            // flag is left true.
            this.bManuallyChanged = true;
            // Copy pass: one line per register, each copying a live field into its Temp_ twin, in
            // address order from 00h. These first 64 lines, ChipID through FIFO_DATA, feed the
            // displays one to one by position: the Nth copy pairs with the txt and n controls
            // whose suffix is N-1 in hex. For example, the ninth copy, Rate_Temperature, is shown
            // at 08h.
            cREGVal_BMG160.Temp_ChipID = cREGVal_BMG160.ChipID;
            cREGVal_BMG160.Temp_RevisionID = cREGVal_BMG160.RevisionID;
            cREGVal_BMG160.Temp_Rate_X_LSB = cREGVal_BMG160.Rate_X_LSB;
            cREGVal_BMG160.Temp_Rate_X_MSB = cREGVal_BMG160.Rate_X_MSB;
            cREGVal_BMG160.Temp_Rate_Y_LSB = cREGVal_BMG160.Rate_Y_LSB;
            cREGVal_BMG160.Temp_Rate_Y_MSB = cREGVal_BMG160.Rate_Y_MSB;
            cREGVal_BMG160.Temp_Rate_Z_LSB = cREGVal_BMG160.Rate_Z_LSB;
            cREGVal_BMG160.Temp_Rate_Z_MSB = cREGVal_BMG160.Rate_Z_MSB;
            cREGVal_BMG160.Temp_Rate_Temperature = cREGVal_BMG160.Rate_Temperature;
            cREGVal_BMG160.Temp_INT_Status0 = cREGVal_BMG160.INT_Status0;
            cREGVal_BMG160.Temp_INT_Status1 = cREGVal_BMG160.INT_Status1;
            cREGVal_BMG160.Temp_INT_Status2 = cREGVal_BMG160.INT_Status2;
            cREGVal_BMG160.Temp_INT_Status3 = cREGVal_BMG160.INT_Status3;
            cREGVal_BMG160.Temp_INT_Status4 = cREGVal_BMG160.INT_Status4;
            cREGVal_BMG160.Temp_FIFO_Status = cREGVal_BMG160.FIFO_Status;
            cREGVal_BMG160.Temp_DSP_Range = cREGVal_BMG160.DSP_Range;
            cREGVal_BMG160.Temp_DSP_BW = cREGVal_BMG160.DSP_BW;
            cREGVal_BMG160.Temp_PMU_LPW_0 = cREGVal_BMG160.PMU_LPW_0;
            cREGVal_BMG160.Temp_PMU_LPW_1 = cREGVal_BMG160.PMU_LPW_1;
            cREGVal_BMG160.Temp_DSP_HBW = cREGVal_BMG160.DSP_HBW;
            cREGVal_BMG160.Temp_BA_SoftReset = cREGVal_BMG160.BA_SoftReset;
            cREGVal_BMG160.Temp_INT_EN_0 = cREGVal_BMG160.INT_EN_0;
            cREGVal_BMG160.Temp_INT_EN_1 = cREGVal_BMG160.INT_EN_1;
            cREGVal_BMG160.Temp_INT_MAP_0 = cREGVal_BMG160.INT_MAP_0;
            cREGVal_BMG160.Temp_INT_MAP_1 = cREGVal_BMG160.INT_MAP_1;
            cREGVal_BMG160.Temp_INT_MAP_2 = cREGVal_BMG160.INT_MAP_2;
            cREGVal_BMG160.Temp_INT_0 = cREGVal_BMG160.INT_0;
            cREGVal_BMG160.Temp_INT_1 = cREGVal_BMG160.INT_1;
            cREGVal_BMG160.Temp_INT_2 = cREGVal_BMG160.INT_2;
            cREGVal_BMG160.Temp_INT_3 = cREGVal_BMG160.INT_3;
            cREGVal_BMG160.Temp_INT_4 = cREGVal_BMG160.INT_4;
            cREGVal_BMG160.Temp_INT_5 = cREGVal_BMG160.INT_5;
            cREGVal_BMG160.Temp_INT_6 = cREGVal_BMG160.INT_6;
            // INT_RST_Latch sits between INT_6 and INT_7 and takes address 21h. From here on, the
            // INT_ numbers no longer track the address offset: INT_7 is shown at 22h.
            cREGVal_BMG160.Temp_INT_RST_Latch = cREGVal_BMG160.INT_RST_Latch;
            cREGVal_BMG160.Temp_INT_7 = cREGVal_BMG160.INT_7;
            cREGVal_BMG160.Temp_INT_8 = cREGVal_BMG160.INT_8;
            cREGVal_BMG160.Temp_INT_9 = cREGVal_BMG160.INT_9;
            cREGVal_BMG160.Temp_INT_10 = cREGVal_BMG160.INT_10;
            cREGVal_BMG160.Temp_INT_11 = cREGVal_BMG160.INT_11;
            cREGVal_BMG160.Temp_INT_12 = cREGVal_BMG160.INT_12;
            cREGVal_BMG160.Temp_INT_13 = cREGVal_BMG160.INT_13;
            cREGVal_BMG160.Temp_INT_14 = cREGVal_BMG160.INT_14;
            cREGVal_BMG160.Temp_INT_15 = cREGVal_BMG160.INT_15;
            cREGVal_BMG160.Temp_INT_16 = cREGVal_BMG160.INT_16;
            cREGVal_BMG160.Temp_INT_17 = cREGVal_BMG160.INT_17;
            // The INT_ suffixes jump from 17 to 19 here, and this list has no INT_18. Address 2Dh
            // is therefore filled from INT_19, and 2Eh through 30h from INT_20 through INT_22. The
            // mapping follows position in the list, not the number in the name.
            cREGVal_BMG160.Temp_INT_19 = cREGVal_BMG160.INT_19;
            cREGVal_BMG160.Temp_INT_20 = cREGVal_BMG160.INT_20;
            cREGVal_BMG160.Temp_INT_21 = cREGVal_BMG160.INT_21;
            cREGVal_BMG160.Temp_INT_22 = cREGVal_BMG160.INT_22;
            cREGVal_BMG160.Temp_INT_OFF_0 = cREGVal_BMG160.INT_OFF_0;
            cREGVal_BMG160.Temp_INT_OFF_1 = cREGVal_BMG160.INT_OFF_1;
            cREGVal_BMG160.Temp_Trim_NUM_CTRL = cREGVal_BMG160.Trim_NUM_CTRL;
            cREGVal_BMG160.Temp_SPI3_WDT = cREGVal_BMG160.SPI3_WDT;
            cREGVal_BMG160.Temp_EXT_MODE_LO = cREGVal_BMG160.EXT_MODE_LO;
            cREGVal_BMG160.Temp_INL_OFFSET_MSB = cREGVal_BMG160.INL_OFFSET_MSB;
            cREGVal_BMG160.Temp_INL_OFFSET_X = cREGVal_BMG160.INL_OFFSET_X;
            cREGVal_BMG160.Temp_INL_OFFSET_Y = cREGVal_BMG160.INL_OFFSET_Y;
            cREGVal_BMG160.Temp_INL_OFFSET_Z = cREGVal_BMG160.INL_OFFSET_Z;
            cREGVal_BMG160.Temp_Trim_GP0 = cREGVal_BMG160.Trim_GP0;
            cREGVal_BMG160.Temp_Trim_GP1 = cREGVal_BMG160.Trim_GP1;
            cREGVal_BMG160.Temp_FPGA_REV = cREGVal_BMG160.FPGA_REV;
            cREGVal_BMG160.Temp_FIFO_CFG_1 = cREGVal_BMG160.FIFO_CFG_1;
            cREGVal_BMG160.Temp_FIFO_CFG_0 = cREGVal_BMG160.FIFO_CFG_0;
            // FIFO_DATA is the last register in this method that has a control, at 3Fh.
            cREGVal_BMG160.Temp_FIFO_DATA = cREGVal_BMG160.FIFO_DATA;
            // From here through SCAN_EN, 64 more registers are copied into Temp_ fields, but no
            // control in this method is written from them. These lines make every Temp_ field, not
            // only the displayed ones, match its live field when the method returns. Removing them
            // would not change what this view shows, but those Temp_ fields would keep values from
            // an earlier call.
            cREGVal_BMG160.Temp_Trim_BG_VRA_VRD = cREGVal_BMG160.Trim_BG_VRA_VRD;
            cREGVal_BMG160.Temp_Trim_BG_VRA_TC = cREGVal_BMG160.Trim_BG_VRA_TC;
            cREGVal_BMG160.Temp_Trim_IB = cREGVal_BMG160.Trim_IB;
            cREGVal_BMG160.Temp_Trim_ICO = cREGVal_BMG160.Trim_ICO;
            cREGVal_BMG160.Temp_Trim_OSC = cREGVal_BMG160.Trim_OSC;
            cREGVal_BMG160.Temp_Trim_I2C = cREGVal_BMG160.Trim_I2C;
            cREGVal_BMG160.Temp_Trim_K_DCO = cREGVal_BMG160.Trim_K_DCO;
            cREGVal_BMG160.Temp_Rate_DEC_Offset = cREGVal_BMG160.Rate_DEC_Offset;
            // The X, Y and Z blocks that follow each copy the same kinds of register: coarse
            // offset low and high, fine gain, TCO and TCS trims, an offset register, and LSB/MSB
            // pairs for frequency tune and quad force.
            cREGVal_BMG160.Temp_RateX_CoarseOffset_L = cREGVal_BMG160.RateX_CoarseOffset_L;
            cREGVal_BMG160.Temp_RateX_CoarseOffset_H = cREGVal_BMG160.RateX_CoarseOffset_H;
            cREGVal_BMG160.Temp_RateX_FineGain = cREGVal_BMG160.RateX_FineGain;
            cREGVal_BMG160.Temp_TCO_Trim_X = cREGVal_BMG160.TCO_Trim_X;
            cREGVal_BMG160.Temp_HVDAC_Offset_X = cREGVal_BMG160.HVDAC_Offset_X;
            cREGVal_BMG160.Temp_TCS_Trim_X = cREGVal_BMG160.TCS_Trim_X;
            cREGVal_BMG160.Temp_Freq_TuneX_Lsb = cREGVal_BMG160.Freq_TuneX_Lsb;
            cREGVal_BMG160.Temp_Freq_TuneX_Msb = cREGVal_BMG160.Freq_TuneX_Msb;
            cREGVal_BMG160.Temp_Quad_ForceX_Lsb = cREGVal_BMG160.Quad_ForceX_Lsb;
            cREGVal_BMG160.Temp_Quad_ForceX_Msb = cREGVal_BMG160.Quad_ForceX_Msb;
            cREGVal_BMG160.Temp_RateY_CoarseOffset_L = cREGVal_BMG160.RateY_CoarseOffset_L;
            cREGVal_BMG160.Temp_RateY_CoarseOffset_H = cREGVal_BMG160.RateY_CoarseOffset_H;
            cREGVal_BMG160.Temp_RateY_FineGain = cREGVal_BMG160.RateY_FineGain;
            cREGVal_BMG160.Temp_TCO_Trim_Y = cREGVal_BMG160.TCO_Trim_Y;
            // The Y axis offset field is named VDAC_Offset_Y, while X and Z use HVDAC_Offset_X and
            // HVDAC_Offset_Z. Search for each name as written when changing one axis.
            cREGVal_BMG160.Temp_VDAC_Offset_Y = cREGVal_BMG160.VDAC_Offset_Y;
            cREGVal_BMG160.Temp_TCS_Trim_Y = cREGVal_BMG160.TCS_Trim_Y;
            cREGVal_BMG160.Temp_Freq_TuneY_Lsb = cREGVal_BMG160.Freq_TuneY_Lsb;
            cREGVal_BMG160.Temp_Freq_TuneY_Msb = cREGVal_BMG160.Freq_TuneY_Msb;
            cREGVal_BMG160.Temp_Quad_ForceY_Lsb = cREGVal_BMG160.Quad_ForceY_Lsb;
            cREGVal_BMG160.Temp_Quad_ForceY_Msb = cREGVal_BMG160.Quad_ForceY_Msb;
            cREGVal_BMG160.Temp_RateZ_CoarseOffset_L = cREGVal_BMG160.RateZ_CoarseOffset_L;
            cREGVal_BMG160.Temp_RateZ_CoarseOffset_H = cREGVal_BMG160.RateZ_CoarseOffset_H;
            cREGVal_BMG160.Temp_RateZ_FineGain = cREGVal_BMG160.RateZ_FineGain;
            cREGVal_BMG160.Temp_TCO_Trim_Z = cREGVal_BMG160.TCO_Trim_Z;
            cREGVal_BMG160.Temp_HVDAC_Offset_Z = cREGVal_BMG160.HVDAC_Offset_Z;
            cREGVal_BMG160.Temp_TCS_Trim_Z = cREGVal_BMG160.TCS_Trim_Z;
            cREGVal_BMG160.Temp_Freq_TuneZ_Lsb = cREGVal_BMG160.Freq_TuneZ_Lsb;
            // The Z frequency-tune pair is named inconsistently: Freq_TuneZ_Lsb above and
            // FreqTune_Z_Msb here. Both spellings appear in the live and Temp_ names alike.
            cREGVal_BMG160.Temp_FreqTune_Z_Msb = cREGVal_BMG160.FreqTune_Z_Msb;
            cREGVal_BMG160.Temp_Quad_ForceZ_Lsb = cREGVal_BMG160.Quad_ForceZ_Lsb;
            cREGVal_BMG160.Temp_Quad_ForceZ_Msb = cREGVal_BMG160.Quad_ForceZ_Msb;
            cREGVal_BMG160.Temp_Range_RateDrive_Amp = cREGVal_BMG160.Range_RateDrive_Amp;
            // This pair breaks the prefix pattern. The live field is itself named Temp_Offset_EN,
            // and its copy is Temp1_Offset_EN. A search for Temp_ prefixes will find the source,
            // not the copy, so take care to keep the direction of this assignment.
            cREGVal_BMG160.Temp1_Offset_EN = cREGVal_BMG160.Temp_Offset_EN;
            cREGVal_BMG160.Temp_Rate_Coarse_Shift = cREGVal_BMG160.Rate_Coarse_Shift;
            cREGVal_BMG160.Temp_Tune_Gain_Trim_XY = cREGVal_BMG160.Tune_Gain_Trim_XY;
            cREGVal_BMG160.Temp_Tune_Gain_Trim_Z = cREGVal_BMG160.Tune_Gain_Trim_Z;
            cREGVal_BMG160.Temp_Start_DITHER_XY = cREGVal_BMG160.Start_DITHER_XY;
            cREGVal_BMG160.Temp_Start_DITHER_Z = cREGVal_BMG160.Start_DITHER_Z;
            cREGVal_BMG160.Temp_DITHER_Gain_XY = cREGVal_BMG160.DITHER_Gain_XY;
            cREGVal_BMG160.Temp_DITHER_Gain_Z = cREGVal_BMG160.DITHER_Gain_Z;
            cREGVal_BMG160.Temp_Trim_Drv_Off0 = cREGVal_BMG160.Trim_Drv_Off0;
            cREGVal_BMG160.Temp_Trim_Drv_Off1 = cREGVal_BMG160.Trim_Drv_Off1;
            cREGVal_BMG160.Temp_Trim_Drv_Off2 = cREGVal_BMG160.Trim_Drv_Off2;
            cREGVal_BMG160.Temp_Trim_Drv_Gain = cREGVal_BMG160.Trim_Drv_Gain;
            cREGVal_BMG160.Temp_Trim_Drv_ADC = cREGVal_BMG160.Trim_Drv_ADC;
            cREGVal_BMG160.Temp_Trim_0 = cREGVal_BMG160.Trim_0;
            cREGVal_BMG160.Temp_TMC_ExtMode_HI = cREGVal_BMG160.TMC_ExtMode_HI;
            cREGVal_BMG160.Temp_Trim_1 = cREGVal_BMG160.Trim_1;
            cREGVal_BMG160.Temp_Trim_2 = cREGVal_BMG160.Trim_2;
            cREGVal_BMG160.Temp_Drive_LUT_Select = cREGVal_BMG160.Drive_LUT_Select;
            // Drvie_ADC_Offset is spelled this way in both the live and Temp_ names; refer to it
            // as written.
            cREGVal_BMG160.Temp_Drvie_ADC_Offset = cREGVal_BMG160.Drvie_ADC_Offset;
            cREGVal_BMG160.Temp_Trim_Drive_Amp = cREGVal_BMG160.Trim_Drive_Amp;
            cREGVal_BMG160.Temp_Unused = cREGVal_BMG160.Unused;
            cREGVal_BMG160.Temp_NUM_Remain_CNT = cREGVal_BMG160.NUM_Remain_CNT;
            cREGVal_BMG160.Temp_Trim_CRC8 = cREGVal_BMG160.Trim_CRC8;
            cREGVal_BMG160.Temp_TMC_Control = cREGVal_BMG160.TMC_Control;
            // SCAN_EN is the final copy. Nothing iterates over the fields, so any register added
            // to cREGVal_BMG160 needs its own line here if its Temp_ twin is to stay current.
            cREGVal_BMG160.Temp_SCAN_EN = cREGVal_BMG160.SCAN_EN;
            // Text pass: each Temp_ value is rendered in base 2, then left-padded with zeros to
            // eight characters. For example, 5 becomes "101" and then "00000101"; 0 becomes "0"
            // and then "00000000"; 163 (A3h) is already "10100011" and stays unchanged. PadLeft
            // only adds characters and never trims, so a value needing more than eight binary
            // digits would appear in full, longer than eight.
            this.txt00h.Text = Convert.ToString(cREGVal_BMG160.Temp_ChipID, 2).PadLeft(8, '0');
            this.txt01h.Text = Convert.ToString(cREGVal_BMG160.Temp_RevisionID, 2).PadLeft(8, '0');
            this.txt02h.Text = Convert.ToString(cREGVal_BMG160.Temp_Rate_X_LSB, 2).PadLeft(8, '0');
            this.txt03h.Text = Convert.ToString(cREGVal_BMG160.Temp_Rate_X_MSB, 2).PadLeft(8, '0');
            this.txt04h.Text = Convert.ToString(cREGVal_BMG160.Temp_Rate_Y_LSB, 2).PadLeft(8, '0');
            this.txt05h.Text = Convert.ToString(cREGVal_BMG160.Temp_Rate_Y_MSB, 2).PadLeft(8, '0');
            this.txt06h.Text = Convert.ToString(cREGVal_BMG160.Temp_Rate_Z_LSB, 2).PadLeft(8, '0');
            this.txt07h.Text = Convert.ToString(cREGVal_BMG160.Temp_Rate_Z_MSB, 2).PadLeft(8, '0');
            this.txt08h.Text = Convert.ToString(cREGVal_BMG160.Temp_Rate_Temperature, 2).PadLeft(8, '0');
            this.txt09h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_Status0, 2).PadLeft(8, '0');
            this.txt0Ah.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_Status1, 2).PadLeft(8, '0');
            this.txt0Bh.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_Status2, 2).PadLeft(8, '0');
            this.txt0Ch.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_Status3, 2).PadLeft(8, '0');
            this.txt0Dh.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_Status4, 2).PadLeft(8, '0');
            this.txt0Eh.Text = Convert.ToString(cREGVal_BMG160.Temp_FIFO_Status, 2).PadLeft(8, '0');
            this.txt0Fh.Text = Convert.ToString(cREGVal_BMG160.Temp_DSP_Range, 2).PadLeft(8, '0');
            this.txt10h.Text = Convert.ToString(cREGVal_BMG160.Temp_DSP_BW, 2).PadLeft(8, '0');
            this.txt11h.Text = Convert.ToString(cREGVal_BMG160.Temp_PMU_LPW_0, 2).PadLeft(8, '0');
            this.txt12h.Text = Convert.ToString(cREGVal_BMG160.Temp_PMU_LPW_1, 2).PadLeft(8, '0');
            this.txt13h.Text = Convert.ToString(cREGVal_BMG160.Temp_DSP_HBW, 2).PadLeft(8, '0');
            this.txt14h.Text = Convert.ToString(cREGVal_BMG160.Temp_BA_SoftReset, 2).PadLeft(8, '0');
            this.txt15h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_EN_0, 2).PadLeft(8, '0');
            this.txt16h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_EN_1, 2).PadLeft(8, '0');
            this.txt17h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_MAP_0, 2).PadLeft(8, '0');
            this.txt18h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_MAP_1, 2).PadLeft(8, '0');
            this.txt19h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_MAP_2, 2).PadLeft(8, '0');
            this.txt1Ah.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_0, 2).PadLeft(8, '0');
            this.txt1Bh.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_1, 2).PadLeft(8, '0');
            this.txt1Ch.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_2, 2).PadLeft(8, '0');
            this.txt1Dh.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_3, 2).PadLeft(8, '0');
            this.txt1Eh.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_4, 2).PadLeft(8, '0');
            this.txt1Fh.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_5, 2).PadLeft(8, '0');
            this.txt20h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_6, 2).PadLeft(8, '0');
            // Address 21h shows INT_RST_Latch, matching its position in the copy pass rather than
            // any INT_ number.
            this.txt21h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_RST_Latch, 2).PadLeft(8, '0');
            this.txt22h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_7, 2).PadLeft(8, '0');
            this.txt23h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_8, 2).PadLeft(8, '0');
            this.txt24h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_9, 2).PadLeft(8, '0');
            this.txt25h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_10, 2).PadLeft(8, '0');
            this.txt26h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_11, 2).PadLeft(8, '0');
            this.txt27h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_12, 2).PadLeft(8, '0');
            this.txt28h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_13, 2).PadLeft(8, '0');
            this.txt29h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_14, 2).PadLeft(8, '0');
            this.txt2Ah.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_15, 2).PadLeft(8, '0');
            this.txt2Bh.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_16, 2).PadLeft(8, '0');
            this.txt2Ch.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_17, 2).PadLeft(8, '0');
            // txt2Dh takes Temp_INT_19 because of the skipped suffix in the copy pass. When
            // renaming, keep txt2Dh and n2Dh on the same field.
            this.txt2Dh.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_19, 2).PadLeft(8, '0');
            this.txt2Eh.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_20, 2).PadLeft(8, '0');
            this.txt2Fh.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_21, 2).PadLeft(8, '0');
            this.txt30h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_22, 2).PadLeft(8, '0');
            this.txt31h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_OFF_0, 2).PadLeft(8, '0');
            this.txt32h.Text = Convert.ToString(cREGVal_BMG160.Temp_INT_OFF_1, 2).PadLeft(8, '0');
            this.txt33h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_NUM_CTRL, 2).PadLeft(8, '0');
            this.txt34h.Text = Convert.ToString(cREGVal_BMG160.Temp_SPI3_WDT, 2).PadLeft(8, '0');
            this.txt35h.Text = Convert.ToString(cREGVal_BMG160.Temp_EXT_MODE_LO, 2).PadLeft(8, '0');
            this.txt36h.Text = Convert.ToString(cREGVal_BMG160.Temp_INL_OFFSET_MSB, 2).PadLeft(8, '0');
            this.txt37h.Text = Convert.ToString(cREGVal_BMG160.Temp_INL_OFFSET_X, 2).PadLeft(8, '0');
            this.txt38h.Text = Convert.ToString(cREGVal_BMG160.Temp_INL_OFFSET_Y, 2).PadLeft(8, '0');
            this.txt39h.Text = Convert.ToString(cREGVal_BMG160.Temp_INL_OFFSET_Z, 2).PadLeft(8, '0');
            this.txt3Ah.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_GP0, 2).PadLeft(8, '0');
            this.txt3Bh.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_GP1, 2).PadLeft(8, '0');
            this.txt3Ch.Text = Convert.ToString(cREGVal_BMG160.Temp_FPGA_REV, 2).PadLeft(8, '0');
            this.txt3Dh.Text = Convert.ToString(cREGVal_BMG160.Temp_FIFO_CFG_1, 2).PadLeft(8, '0');
            this.txt3Eh.Text = Convert.ToString(cREGVal_BMG160.Temp_FIFO_CFG_0, 2).PadLeft(8, '0');
            // Last text box. The numeric bank below covers the same 64 addresses in the same
            // order.
            this.txt3Fh.Text = Convert.ToString(cREGVal_BMG160.Temp_FIFO_DATA, 2).PadLeft(8, '0');
            // Numeric pass: each Temp_ value is assigned unformatted to the n control of the same
            // address. For any address, the text box and the numeric control therefore show the
            // same byte in two forms; for example, a Temp_ChipID of 163 appears as 10100011 in
            // txt00h and as 163 in n00h. Both passes read the Temp_ copies rather than the live
            // fields, so the two banks hold the same values for every address.
            this.n00h.Value = cREGVal_BMG160.Temp_ChipID;
            this.n01h.Value = cREGVal_BMG160.Temp_RevisionID;
            this.n02h.Value = cREGVal_BMG160.Temp_Rate_X_LSB;
            this.n03h.Value = cREGVal_BMG160.Temp_Rate_X_MSB;
            this.n04h.Value = cREGVal_BMG160.Temp_Rate_Y_LSB;
            this.n05h.Value = cREGVal_BMG160.Temp_Rate_Y_MSB;
            this.n06h.Value = cREGVal_BMG160.Temp_Rate_Z_LSB;
            this.n07h.Value = cREGVal_BMG160.Temp_Rate_Z_MSB;
            this.n08h.Value = cREGVal_BMG160.Temp_Rate_Temperature;
            this.n09h.Value = cREGVal_BMG160.Temp_INT_Status0;
            this.n0Ah.Value = cREGVal_BMG160.Temp_INT_Status1;
            this.n0Bh.Value = cREGVal_BMG160.Temp_INT_Status2;
            this.n0Ch.Value = cREGVal_BMG160.Temp_INT_Status3;
            this.n0Dh.Value = cREGVal_BMG160.Temp_INT_Status4;
            this.n0Eh.Value = cREGVal_BMG160.Temp_FIFO_Status;
            this.n0Fh.Value = cREGVal_BMG160.Temp_DSP_Range;
            this.n10h.Value = cREGVal_BMG160.Temp_DSP_BW;
            this.n11h.Value = cREGVal_BMG160.Temp_PMU_LPW_0;
            this.n12h.Value = cREGVal_BMG160.Temp_PMU_LPW_1;
            this.n13h.Value = cREGVal_BMG160.Temp_DSP_HBW;
            this.n14h.Value = cREGVal_BMG160.Temp_BA_SoftReset;
            this.n15h.Value = cREGVal_BMG160.Temp_INT_EN_0;
            this.n16h.Value = cREGVal_BMG160.Temp_INT_EN_1;
            this.n17h.Value = cREGVal_BMG160.Temp_INT_MAP_0;
            this.n18h.Value = cREGVal_BMG160.Temp_INT_MAP_1;
            this.n19h.Value = cREGVal_BMG160.Temp_INT_MAP_2;
            this.n1Ah.Value = cREGVal_BMG160.Temp_INT_0;
            this.n1Bh.Value = cREGVal_BMG160.Temp_INT_1;
            this.n1Ch.Value = cREGVal_BMG160.Temp_INT_2;
            this.n1Dh.Value = cREGVal_BMG160.Temp_INT_3;
            this.n1Eh.Value = cREGVal_BMG160.Temp_INT_4;
            this.n1Fh.Value = cREGVal_BMG160.Temp_INT_5;
            this.n20h.Value = cREGVal_BMG160.Temp_INT_6;
            this.n21h.Value = cREGVal_BMG160.Temp_INT_RST_Latch;
            this.n22h.Value = cREGVal_BMG160.Temp_INT_7;
            this.n23h.Value = cREGVal_BMG160.Temp_INT_8;
            this.n24h.Value = cREGVal_BMG160.Temp_INT_9;
            this.n25h.Value = cREGVal_BMG160.Temp_INT_10;
            this.n26h.Value = cREGVal_BMG160.Temp_INT_11;
            this.n27h.Value = cREGVal_BMG160.Temp_INT_12;
            this.n28h.Value = cREGVal_BMG160.Temp_INT_13;
            this.n29h.Value = cREGVal_BMG160.Temp_INT_14;
            this.n2Ah.Value = cREGVal_BMG160.Temp_INT_15;
            this.n2Bh.Value = cREGVal_BMG160.Temp_INT_16;
            this.n2Ch.Value = cREGVal_BMG160.Temp_INT_17;
            // n2Dh is fed from INT_19, in step with txt2Dh above.
            this.n2Dh.Value = cREGVal_BMG160.Temp_INT_19;
            this.n2Eh.Value = cREGVal_BMG160.Temp_INT_20;
            this.n2Fh.Value = cREGVal_BMG160.Temp_INT_21;
            this.n30h.Value = cREGVal_BMG160.Temp_INT_22;
            this.n31h.Value = cREGVal_BMG160.Temp_INT_OFF_0;
            this.n32h.Value = cREGVal_BMG160.Temp_INT_OFF_1;
            this.n33h.Value = cREGVal_BMG160.Temp_Trim_NUM_CTRL;
            this.n34h.Value = cREGVal_BMG160.Temp_SPI3_WDT;
            this.n35h.Value = cREGVal_BMG160.Temp_EXT_MODE_LO;
            this.n36h.Value = cREGVal_BMG160.Temp_INL_OFFSET_MSB;
            this.n37h.Value = cREGVal_BMG160.Temp_INL_OFFSET_X;
            this.n38h.Value = cREGVal_BMG160.Temp_INL_OFFSET_Y;
            this.n39h.Value = cREGVal_BMG160.Temp_INL_OFFSET_Z;
            this.n3Ah.Value = cREGVal_BMG160.Temp_Trim_GP0;
            this.n3Bh.Value = cREGVal_BMG160.Temp_Trim_GP1;
            this.n3Ch.Value = cREGVal_BMG160.Temp_FPGA_REV;
            this.n3Dh.Value = cREGVal_BMG160.Temp_FIFO_CFG_1;
            this.n3Eh.Value = cREGVal_BMG160.Temp_FIFO_CFG_0;
            // Last numeric control, at 3Fh; the 64 registers copied after FIFO_DATA have no
            // control here.
            this.n3Fh.Value = cREGVal_BMG160.Temp_FIFO_DATA;
            // Cleared only after all 64 text boxes and 64 numeric controls have been written,
            // closing the bracket opened at the top. Moving this line earlier would let the
            // remaining assignments run with the flag already false.
            this.bManuallyChanged = false;
        }
    }
}
#pragma warning restore
