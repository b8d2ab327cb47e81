/*
 * Refreshes the form's extended register page: it snapshots 64 register values held in
 * cREGVal_BMG160 into their Temp counterparts, then shows each snapshot twice, as an eight-digit
 * binary string in a txtE..h text box and as the value of the matching nE..h numeric control. The
 * controls run from E40h to E7Fh in the same order as the copy block, so the control suffix goes
 * up by one for each field. Data flows one way here, from live fields to Temp fields to the
 * display, and nothing writes back to the live fields. The shared bManuallyChanged flag is raised
 * for the whole refresh.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class Extended_MemoryMapBMG160 : Form
    {
        /// <summary>
        /// Must run after the live fields of cREGVal_BMG160 hold the values to show, because every
        /// control is filled from the Temp copies taken at the start of this call, not from
        /// anything the controls already contain. Calling it twice in a row gives the same display,
        /// because both passes copy the same live values.
        /// </summary>
        public void UpdateExtBinaryview()
        {
            // Setting Text on a TextBox and Value on a NumericUpDown raise their changed events
            // synchronously. Any handler that fires during the 128 control assignments below
            // therefore runs with this flag true.
            bManuallyChanged = true;

            // Every live field is copied to its Temp field before any control is touched. This way
            // the text and numeric displays below are both built from one snapshot rather than
            // from the live fields.
            cREGVal_BMG160.Temp_Trim_BG_VRA_VRD = cREGVal_BMG160.Trim_BG_VRA_VRD;
            cREGVal_BMG160.Temp_Trim_BG_VRA_TC = cREGVal_BMG160.Trim_BG_VRA_TC;
            cREGVal_BMG160.Temp_Trim_IB = cREGVal_BMG160.Trim_IB;
            cREGVal_BMG160.Temp_Trim_ICO = cREGVal_BMG160.Trim_ICO;
            cREGVal_BMG160.Temp_Trim_OSC = cREGVal_BMG160.Trim_OSC;
            cREGVal_BMG160.Temp_Trim_I2C = cREGVal_BMG160.Trim_I2C;
            cREGVal_BMG160.Temp_Trim_K_DCO = cREGVal_BMG160.Trim_K_DCO;
            cREGVal_BMG160.Temp_Rate_DEC_Offset = cREGVal_BMG160.Rate_DEC_Offset;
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
            // The Z-axis high byte is FreqTune_Z_Msb / Temp_FreqTune_Z_Msb, spelled differently
            // from the X and Y pairs. A rename must cover both this copy and the E63h display
            // lines.
            cREGVal_BMG160.Temp_FreqTune_Z_Msb = cREGVal_BMG160.FreqTune_Z_Msb;
            cREGVal_BMG160.Temp_Quad_ForceZ_Lsb = cREGVal_BMG160.Quad_ForceZ_Lsb;
            cREGVal_BMG160.Temp_Quad_ForceZ_Msb = cREGVal_BMG160.Quad_ForceZ_Msb;
            cREGVal_BMG160.Temp_Range_RateDrive_Amp = cREGVal_BMG160.Range_RateDrive_Amp;
            // Here the destination is Temp1_Offset_EN and the source is Temp_Offset_EN, a live
            // field whose name already begins with Temp. It is Temp1_Offset_EN that feeds the E67h
            // controls, so swapping these two names in any of the three blocks would show a
            // different value.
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
            cREGVal_BMG160.Temp_Drvie_ADC_Offset = cREGVal_BMG160.Drvie_ADC_Offset;
            cREGVal_BMG160.Temp_Trim_Drive_Amp = cREGVal_BMG160.Trim_Drive_Amp;
            // Temp_Unused is copied and displayed like every other field, so the E7Bh controls
            // still reflect whatever value it holds.
            cREGVal_BMG160.Temp_Unused = cREGVal_BMG160.Unused;
            cREGVal_BMG160.Temp_NUM_Remain_CNT = cREGVal_BMG160.NUM_Remain_CNT;
            cREGVal_BMG160.Temp_Trim_CRC8 = cREGVal_BMG160.Trim_CRC8;
            cREGVal_BMG160.Temp_TMC_Control = cREGVal_BMG160.TMC_Control;
            // SCAN_EN closes the copy block. A field added to the page needs a line here and a
            // matching line in each display block, or its controls will show a stale Temp value
            // from an earlier refresh.
            cREGVal_BMG160.Temp_SCAN_EN = cREGVal_BMG160.SCAN_EN;


            // Convert.ToString with base 2 writes the value without leading zeros, and PadLeft
            // restores them up to eight characters. For example, 5 becomes "101" and then
            // "00000101", and 0 becomes "0" and then "00000000". PadLeft never truncates, so a
            // value above 255 yields nine or more digits, and a negative value yields the full
            // two's-complement width of its type.
            txtE40h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_BG_VRA_VRD, 2).PadLeft(8, '0');
            txtE41h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_BG_VRA_TC, 2).PadLeft(8, '0');
            txtE42h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_IB, 2).PadLeft(8, '0');
            txtE43h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_ICO, 2).PadLeft(8, '0');
            txtE44h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_OSC, 2).PadLeft(8, '0');
            txtE45h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_I2C, 2).PadLeft(8, '0');
            txtE46h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_K_DCO, 2).PadLeft(8, '0');
            txtE47h.Text = Convert.ToString(cREGVal_BMG160.Temp_Rate_DEC_Offset, 2).PadLeft(8, '0');
            // Multi-byte quantities such as the L/H and Lsb/Msb halves are shown one byte per
            // control; no combined value is assembled here.
            txtE48h.Text = Convert.ToString(cREGVal_BMG160.Temp_RateX_CoarseOffset_L, 2).PadLeft(8, '0');
            txtE49h.Text = Convert.ToString(cREGVal_BMG160.Temp_RateX_CoarseOffset_H, 2).PadLeft(8, '0');
            txtE4Ah.Text = Convert.ToString(cREGVal_BMG160.Temp_RateX_FineGain, 2).PadLeft(8, '0');
            txtE4Bh.Text = Convert.ToString(cREGVal_BMG160.Temp_TCO_Trim_X, 2).PadLeft(8, '0');
            txtE4Ch.Text = Convert.ToString(cREGVal_BMG160.Temp_HVDAC_Offset_X, 2).PadLeft(8, '0');
            txtE4Dh.Text = Convert.ToString(cREGVal_BMG160.Temp_TCS_Trim_X, 2).PadLeft(8, '0');
            txtE4Eh.Text = Convert.ToString(cREGVal_BMG160.Temp_Freq_TuneX_Lsb, 2).PadLeft(8, '0');
            txtE4Fh.Text = Convert.ToString(cREGVal_BMG160.Temp_Freq_TuneX_Msb, 2).PadLeft(8, '0');
            txtE50h.Text = Convert.ToString(cREGVal_BMG160.Temp_Quad_ForceX_Lsb, 2).PadLeft(8, '0');
            txtE51h.Text = Convert.ToString(cREGVal_BMG160.Temp_Quad_ForceX_Msb, 2).PadLeft(8, '0');
            txtE52h.Text = Convert.ToString(cREGVal_BMG160.Temp_RateY_CoarseOffset_L, 2).PadLeft(8, '0');
            txtE53h.Text = Convert.ToString(cREGVal_BMG160.Temp_RateY_CoarseOffset_H, 2).PadLeft(8, '0');
            txtE54h.Text = Convert.ToString(cREGVal_BMG160.Temp_RateY_FineGain, 2).PadLeft(8, '0');
            txtE55h.Text = Convert.ToString(cREGVal_BMG160.Temp_TCO_Trim_Y, 2).PadLeft(8, '0');
            txtE56h.Text = Convert.ToString(cREGVal_BMG160.Temp_VDAC_Offset_Y, 2).PadLeft(8, '0');
            txtE57h.Text = Convert.ToString(cREGVal_BMG160.Temp_TCS_Trim_Y, 2).PadLeft(8, '0');
            txtE58h.Text = Convert.ToString(cREGVal_BMG160.Temp_Freq_TuneY_Lsb, 2).PadLeft(8, '0');
            txtE59h.Text = Convert.ToString(cREGVal_BMG160.Temp_Freq_TuneY_Msb, 2).PadLeft(8, '0');
            txtE5Ah.Text = Convert.ToString(cREGVal_BMG160.Temp_Quad_ForceY_Lsb, 2).PadLeft(8, '0');
            txtE5Bh.Text = Convert.ToString(cREGVal_BMG160.Temp_Quad_ForceY_Msb, 2).PadLeft(8, '0');
            txtE5Ch.Text = Convert.ToString(cREGVal_BMG160.Temp_RateZ_CoarseOffset_L, 2).PadLeft(8, '0');
            txtE5Dh.Text = Convert.ToString(cREGVal_BMG160.Temp_RateZ_CoarseOffset_H, 2).PadLeft(8, '0');
            txtE5Eh.Text = Convert.ToString(cREGVal_BMG160.Temp_RateZ_FineGain, 2).PadLeft(8, '0');
            txtE5Fh.Text = Convert.ToString(cREGVal_BMG160.Temp_TCO_Trim_Z, 2).PadLeft(8, '0');
            txtE60h.Text = Convert.ToString(cREGVal_BMG160.Temp_HVDAC_Offset_Z, 2).PadLeft(8, '0');
            txtE61h.Text = Convert.ToString(cREGVal_BMG160.Temp_TCS_Trim_Z, 2).PadLeft(8, '0');
            txtE62h.Text = Convert.ToString(cREGVal_BMG160.Temp_Freq_TuneZ_Lsb, 2).PadLeft(8, '0');
            txtE63h.Text = Convert.ToString(cREGVal_BMG160.Temp_FreqTune_Z_Msb, 2).PadLeft(8, '0');
            txtE64h.Text = Convert.ToString(cREGVal_BMG160.Temp_Quad_ForceZ_Lsb, 2).PadLeft(8, '0');
            txtE65h.Text = Convert.ToString(cREGVal_BMG160.Temp_Quad_ForceZ_Msb, 2).PadLeft(8, '0');
            txtE66h.Text = Convert.ToString(cREGVal_BMG160.Temp_Range_RateDrive_Amp, 2).PadLeft(8, '0');
            txtE67h.Text = Convert.ToString(cREGVal_BMG160.Temp1_Offset_EN, 2).PadLeft(8, '0');
            txtE68h.Text = Convert.ToString(cREGVal_BMG160.Temp_Rate_Coarse_Shift, 2).PadLeft(8, '0');
            txtE69h.Text = Convert.ToString(cREGVal_BMG160.Temp_Tune_Gain_Trim_XY, 2).PadLeft(8, '0');
            txtE6Ah.Text = Convert.ToString(cREGVal_BMG160.Temp_Tune_Gain_Trim_Z, 2).PadLeft(8, '0');
            txtE6Bh.Text = Convert.ToString(cREGVal_BMG160.Temp_Start_DITHER_XY, 2).PadLeft(8, '0');
            txtE6Ch.Text = Convert.ToString(cREGVal_BMG160.Temp_Start_DITHER_Z, 2).PadLeft(8, '0');
            txtE6Dh.Text = Convert.ToString(cREGVal_BMG160.Temp_DITHER_Gain_XY, 2).PadLeft(8, '0');
            txtE6Eh.Text = Convert.ToString(cREGVal_BMG160.Temp_DITHER_Gain_Z, 2).PadLeft(8, '0');
            txtE6Fh.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_Drv_Off0, 2).PadLeft(8, '0');
            txtE70h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_Drv_Off1, 2).PadLeft(8, '0');
            txtE71h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_Drv_Off2, 2).PadLeft(8, '0');
            txtE72h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_Drv_Gain, 2).PadLeft(8, '0');
            txtE73h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_Drv_ADC, 2).PadLeft(8, '0');
            txtE74h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_0, 2).PadLeft(8, '0');
            txtE75h.Text = Convert.ToString(cREGVal_BMG160.Temp_TMC_ExtMode_HI, 2).PadLeft(8, '0');
            txtE76h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_1, 2).PadLeft(8, '0');
            txtE77h.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_2, 2).PadLeft(8, '0');
            txtE78h.Text = Convert.ToString(cREGVal_BMG160.Temp_Drive_LUT_Select, 2).PadLeft(8, '0');
            txtE79h.Text = Convert.ToString(cREGVal_BMG160.Temp_Drvie_ADC_Offset, 2).PadLeft(8, '0');
            txtE7Ah.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_Drive_Amp, 2).PadLeft(8, '0');
            txtE7Bh.Text = Convert.ToString(cREGVal_BMG160.Temp_Unused, 2).PadLeft(8, '0');
            txtE7Ch.Text = Convert.ToString(cREGVal_BMG160.Temp_NUM_Remain_CNT, 2).PadLeft(8, '0');
            // Trim_CRC8 is displayed exactly as stored; no checksum is computed over, or compared
            // against, the preceding fields in this method.
            txtE7Dh.Text = Convert.ToString(cREGVal_BMG160.Temp_Trim_CRC8, 2).PadLeft(8, '0');
            txtE7Eh.Text = Convert.ToString(cREGVal_BMG160.Temp_TMC_Control, 2).PadLeft(8, '0');
            txtE7Fh.Text = Convert.ToString(cREGVal_BMG160.Temp_SCAN_EN, 2).PadLeft(8, '0');

            // NumericUpDown.Value is a decimal, so each Temp value is converted implicitly. The
            // setter throws ArgumentOutOfRangeException when the value lies outside the control's
            // Minimum..Maximum, which stops the refresh at that control and leaves every later
            // control showing its previous value. Assigning the value a control already holds
            // raises no ValueChanged event.
            nE40h.Value = cREGVal_BMG160.Temp_Trim_BG_VRA_VRD;
            nE41h.Value = cREGVal_BMG160.Temp_Trim_BG_VRA_TC;
            nE42h.Value = cREGVal_BMG160.Temp_Trim_IB;
            nE43h.Value = cREGVal_BMG160.Temp_Trim_ICO;
            nE44h.Value = cREGVal_BMG160.Temp_Trim_OSC;
            nE45h.Value = cREGVal_BMG160.Temp_Trim_I2C;
            nE46h.Value = cREGVal_BMG160.Temp_Trim_K_DCO;
            nE47h.Value = cREGVal_BMG160.Temp_Rate_DEC_Offset;
            nE48h.Value = cREGVal_BMG160.Temp_RateX_CoarseOffset_L;
            nE49h.Value = cREGVal_BMG160.Temp_RateX_CoarseOffset_H;
            nE4Ah.Value = cREGVal_BMG160.Temp_RateX_FineGain;
            nE4Bh.Value = cREGVal_BMG160.Temp_TCO_Trim_X;
            nE4Ch.Value = cREGVal_BMG160.Temp_HVDAC_Offset_X;
            nE4Dh.Value = cREGVal_BMG160.Temp_TCS_Trim_X;
            nE4Eh.Value = cREGVal_BMG160.Temp_Freq_TuneX_Lsb;
            nE4Fh.Value = cREGVal_BMG160.Temp_Freq_TuneX_Msb;
            nE50h.Value = cREGVal_BMG160.Temp_Quad_ForceX_Lsb;
            nE51h.Value = cREGVal_BMG160.Temp_Quad_ForceX_Msb;
            nE52h.Value = cREGVal_BMG160.Temp_RateY_CoarseOffset_L;
            nE53h.Value = cREGVal_BMG160.Temp_RateY_CoarseOffset_H;
            nE54h.Value = cREGVal_BMG160.Temp_RateY_FineGain;
            nE55h.Value = cREGVal_BMG160.Temp_TCO_Trim_Y;
            nE56h.Value = cREGVal_BMG160.Temp_VDAC_Offset_Y;
            nE57h.Value = cREGVal_BMG160.Temp_TCS_Trim_Y;
            nE58h.Value = cREGVal_BMG160.Temp_Freq_TuneY_Lsb;
            nE59h.Value = cREGVal_BMG160.Temp_Freq_TuneY_Msb;
            nE5Ah.Value = cREGVal_BMG160.Temp_Quad_ForceY_Lsb;
            nE5Bh.Value = cREGVal_BMG160.Temp_Quad_ForceY_Msb;
            nE5Ch.Value = cREGVal_BMG160.Temp_RateZ_CoarseOffset_L;
            nE5Dh.Value = cREGVal_BMG160.Temp_RateZ_CoarseOffset_H;
            nE5Eh.Value = cREGVal_BMG160.Temp_RateZ_FineGain;
            nE5Fh.Value = cREGVal_BMG160.Temp_TCO_Trim_Z;
            nE60h.Value = cREGVal_BMG160.Temp_HVDAC_Offset_Z;
            nE61h.Value = cREGVal_BMG160.Temp_TCS_Trim_Z;
            nE62h.Value = cREGVal_BMG160.Temp_Freq_TuneZ_Lsb;
            nE63h.Value = cREGVal_BMG160.Temp_FreqTune_Z_Msb;
            nE64h.Value = cREGVal_BMG160.Temp_Quad_ForceZ_Lsb;
            nE65h.Value = cREGVal_BMG160.Temp_Quad_ForceZ_Msb;
            nE66h.Value = cREGVal_BMG160.Temp_Range_RateDrive_Amp;
            nE67h.Value = cREGVal_BMG160.Temp1_Offset_EN;
            nE68h.Value = cREGVal_BMG160.Temp_Rate_Coarse_Shift;
            nE69h.Value = cREGVal_BMG160.Temp_Tune_Gain_Trim_XY;
            nE6Ah.Value = cREGVal_BMG160.Temp_Tune_Gain_Trim_Z;
            nE6Bh.Value = cREGVal_BMG160.Temp_Start_DITHER_XY;
            nE6Ch.Value = cREGVal_BMG160.Temp_Start_DITHER_Z;
            nE6Dh.Value = cREGVal_BMG160.Temp_DITHER_Gain_XY;
            nE6Eh.Value = cREGVal_BMG160.Temp_DITHER_Gain_Z;
            nE6Fh.Value = cREGVal_BMG160.Temp_Trim_Drv_Off0;
            nE70h.Value = cREGVal_BMG160.Temp_Trim_Drv_Off1;
            nE71h.Value = cREGVal_BMG160.Temp_Trim_Drv_Off2;
            nE72h.Value = cREGVal_BMG160.Temp_Trim_Drv_Gain;
            nE73h.Value = cREGVal_BMG160.Temp_Trim_Drv_ADC;
            nE74h.Value = cREGVal_BMG160.Temp_Trim_0;
            nE75h.Value = cREGVal_BMG160.Temp_TMC_ExtMode_HI;
            nE76h.Value = cREGVal_BMG160.Temp_Trim_1;
            nE77h.Value = cREGVal_BMG160.Temp_Trim_2;
            nE78h.Value = cREGVal_BMG160.Temp_Drive_LUT_Select;
            nE79h.Value = cREGVal_BMG160.Temp_Drvie_ADC_Offset;
            nE7Ah.Value = cREGVal_BMG160.Temp_Trim_Drive_Amp;
            nE7Bh.Value = cREGVal_BMG160.Temp_Unused;
            nE7Ch.Value = cREGVal_BMG160.Temp_NUM_Remain_CNT;
            nE7Dh.Value = cREGVal_BMG160.Temp_Trim_CRC8;
            nE7Eh.Value = cREGVal_BMG160.Temp_TMC_Control;
            // E7Fh ends the 64-entry range that begins at E40h in each of the three blocks.
            nE7Fh.Value = cREGVal_BMG160.Temp_SCAN_EN;

            // This line is reached only when every assignment above has completed without
            // throwing. After it, control changes that don't come from this method are seen by
            // handlers with the flag false.
            bManuallyChanged = false;
        }
    }
}
