/*
 * Edits one block of BMG160 extended registers through paired form controls: a NumericUpDown for
 * each address from E40h to E7Fh, plus a TextBox holding the value in binary for E40h to E56h. A
 * binary TextBox handler parses its text and writes the number into the matching NumericUpDown.
 * That control's ValueChanged handler then stores the value as a byte in the shared cREGVal_BMG160
 * object and calls UpdateExtBinaryview. The bManuallyChanged flag is the shared state that breaks
 * this chain: while it is true, every ValueChanged handler returns before touching cREGVal_BMG160,
 * and UpdateExtBinaryview1 holds it true while it copies register values into their Temp_ fields.
 */
using System;
using System.Windows.Forms;
namespace DevelopmentDesktop
{
	public partial class Extended_MemoryMapBMG160 : Form
	{
		/// <summary>
		/// Copies register values in cREGVal_BMG160 into their Temp_-prefixed counterparts on the
		/// same object, one assignment per register. It reads no control and does not call
		/// UpdateExtBinaryview. None of the ValueChanged handlers in this file assign any of the
		/// Temp_ fields filled here.
		/// </summary>
		private void UpdateExtBinaryview1()
		{

            // Raised before the first copy, so any nE..h ValueChanged handler that fires while
            // this method runs returns at once instead of writing to cREGVal_BMG160 and calling
            // UpdateExtBinaryview.
            bManuallyChanged = true;


            // Each line reads one field and writes its Temp_ twin. The _L and _H fields are copied
            // as two separate assignments, with no combining of the halves.
            cREGVal_BMG160.Temp_Tst_Out_Addr_L = cREGVal_BMG160.TST_out_addr_L;
            cREGVal_BMG160.Temp_Tst_Out_Addr_H = cREGVal_BMG160.TST_out_addr_H;
           

            cREGVal_BMG160.Temp_Tst_Mod_Power_Addr_L = cREGVal_BMG160.TST_Mod_PowerAddr_L;
            cREGVal_BMG160.Temp_Tst_Mod_Power_Addr_H = cREGVal_BMG160.TST_Mod_PowerAddr_H;
            cREGVal_BMG160.Temp_Tst_Mod_Qrx_Addr = cREGVal_BMG160.TST_Mod_Qrx_Addr;
            cREGVal_BMG160.Temp_Tst_Mod_Qry_Addr = cREGVal_BMG160.TST_Mod_Qry_Addr;
            cREGVal_BMG160.Temp_Tst_Mod_Qrz_Addr = cREGVal_BMG160.TST_Mod_Qrz_Addr;
            cREGVal_BMG160.Temp_Tst_Mod_Dac_Hv_Addr = cREGVal_BMG160.TST_Mod_Dac_Hv_Addr;
            cREGVal_BMG160.Temp_Tst_Pdown_Addr = cREGVal_BMG160.TST_Pdown_Addr;
            // The Readonly1 to Readonly9 values are copied in the same way as the surrounding
            // registers; this method makes no distinction between them.
            cREGVal_BMG160.Temp_Readonly1 = cREGVal_BMG160.Readonly1;
            cREGVal_BMG160.Temp_Readonly2 = cREGVal_BMG160.Readonly2;
            cREGVal_BMG160.Temp_Readonly3 = cREGVal_BMG160.Readonly3;
            cREGVal_BMG160.Temp_Tst_Drive_Coff_Addr_L = cREGVal_BMG160.TST_Drive_Coff_Addr_L;
            cREGVal_BMG160.Temp_Tst_Drive_Coff_Addr_H = cREGVal_BMG160.TST_Drive_Coff_Addr_H;
            cREGVal_BMG160.Temp_Tst_Dco_Ana_Addr = cREGVal_BMG160.TST_Dco_Ana_Addr;
            cREGVal_BMG160.Temp_Tst_QuadX_Hv_Addr = cREGVal_BMG160.TST_QuadX_Hv_Addr;
            cREGVal_BMG160.Temp_Tst_QuadY_Hv_Addr = cREGVal_BMG160.TST_QuadY_Hv_Addr;
            cREGVal_BMG160.Temp_Tst_QuadZ_Hv_Addr = cREGVal_BMG160.TST_QuadZ_Hv_Addr;
            cREGVal_BMG160.Temp_Tst_Amp_Pi_Addr = cREGVal_BMG160.TST_Amp_Pi_Addr;
            cREGVal_BMG160.Temp_Tst_Adc_Dr_Addr = cREGVal_BMG160.TST_Adc_Dr_Addr;
            cREGVal_BMG160.Temp_Tst_Drv_State_Addr = cREGVal_BMG160.TST_drv_State_Addr;
            cREGVal_BMG160.Temp_Readonly4 = cREGVal_BMG160.Readonly4;
            cREGVal_BMG160.Temp_Readonly5 = cREGVal_BMG160.Readonly5;
            cREGVal_BMG160.Temp_Readonly6 = cREGVal_BMG160.Readonly6;
            // The quad values for X, Y and Z follow the same per-axis order: coarse Qn, coarse Qp,
            // then fine Qn and fine Qp, each fine value as an _L/_H pair.
            cREGVal_BMG160.Temp_Quadx_Coarse_Qn_Addr = cREGVal_BMG160.Quadx_coarse_Qn_Addr;
            cREGVal_BMG160.Temp_Quadx_Coarse_Qp_Addr = cREGVal_BMG160.Quadx_coarse_Qp_Addr;
            cREGVal_BMG160.Temp_Quadx_Fine_Qn_Addr_L = cREGVal_BMG160.Quadx_Fine_Qn_addr_L;
            cREGVal_BMG160.Temp_Quadx_Fine_Qn_Addr_H = cREGVal_BMG160.Quadx_Fine_Qn_addr_H;
            cREGVal_BMG160.Temp_Quadx_Fine_Qp_Addr_L = cREGVal_BMG160.Quadx_Fine_Qp_addr_L;
            cREGVal_BMG160.Temp_Quadx_Fine_Qp_Addr_H = cREGVal_BMG160.Quadx_Fine_Qp_addr_H;
            cREGVal_BMG160.Temp_Quady_Coarse_Qn_Addr = cREGVal_BMG160.Quady_coarse_Qn_Addr;
            cREGVal_BMG160.Temp_Quady_Coarse_Qp_Addr = cREGVal_BMG160.Quady_coarse_Qp_Addr;
            cREGVal_BMG160.Temp_Quady_Fine_Qn_Addr_L = cREGVal_BMG160.Quady_Fine_Qn_addr_L;
            cREGVal_BMG160.Temp_Quady_Fine_Qn_Addr_H = cREGVal_BMG160.Quady_Fine_Qn_addr_H;
            cREGVal_BMG160.Temp_Quady_Fine_Qp_Addr_L = cREGVal_BMG160.Quady_Fine_Qp_addr_L;
            cREGVal_BMG160.Temp_Quady_Fine_Qp_Addr_H = cREGVal_BMG160.Quady_Fine_Qp_addr_H;
            cREGVal_BMG160.Temp_Quadz_Coarse_Qn_Addr = cREGVal_BMG160.Quadz_coarse_Qn_Addr;
            cREGVal_BMG160.Temp_Quadz_Coarse_Qp_Addr = cREGVal_BMG160.Quadz_coarse_Qp_Addr;
            cREGVal_BMG160.Temp_Quadz_Fine_Qn_Addr_L = cREGVal_BMG160.Quadz_Fine_Qn_addr_L;
            cREGVal_BMG160.Temp_Quadz_Fine_Qn_Addr_H = cREGVal_BMG160.Quadz_Fine_Qn_addr_H;
            cREGVal_BMG160.Temp_Quadz_Fine_Qp_Addr_L = cREGVal_BMG160.Quadz_Fine_Qp_addr_L;
            cREGVal_BMG160.Temp_Quadz_Fine_Qp_Addr_H = cREGVal_BMG160.Quadz_Fine_Qp_addr_H;
            cREGVal_BMG160.Temp_DsP_Ram_Dgb_Addr_L = cREGVal_BMG160.DSP_Ram_Dbg_addr_L;
            cREGVal_BMG160.Temp_DsP_Ram_Dgb_Addr_H = cREGVal_BMG160.DSP_Ram_Dbg_addr_H;
            cREGVal_BMG160.Temp_DsP_Ram_Rd_Addr = cREGVal_BMG160.DSP_Ram_Rd_addr;
            cREGVal_BMG160.Temp_Ram_bist_Addr = cREGVal_BMG160.Ram_Bist_addr;
            cREGVal_BMG160.Temp_Tst_Dco_Msb_Addr = cREGVal_BMG160.Tst_Dco_Msb_Addr;
            cREGVal_BMG160.Temp_Tst_Dco_Lsb_Addr = cREGVal_BMG160.Tst_Dco_Lsb_Addr;
            cREGVal_BMG160.Temp_Readonly7 = cREGVal_BMG160.Readonly7;
            cREGVal_BMG160.Temp_Tst_Drive_ctrl_Addr = cREGVal_BMG160.Test_Drive_ctrl_Addr;
            cREGVal_BMG160.Temp_Tmc_Ftp_Test_Addr = cREGVal_BMG160.Tmc_Ftp_Test_Addr;
            cREGVal_BMG160.Temp_Tmc_Dig_Mux_Int_Addr = cREGVal_BMG160.Tmc_Dig_Mux_Int_Addr;
            cREGVal_BMG160.Temp_Tmc_Dig_Mux_Pd1_Addr = cREGVal_BMG160.Tmc_Dig_Mux_Pd1_Addr;
            cREGVal_BMG160.Temp_Tmc_Ext_Mode_Hi_Addr = cREGVal_BMG160.Tmc_Ext_Mode_Hi_Addr;
            cREGVal_BMG160.Temp_Dac_Ac_Tst_Addr = cREGVal_BMG160.Dac_AC_Tst_Addr;
            cREGVal_BMG160.Temp_Readonly8 = cREGVal_BMG160.Readonly8;
            cREGVal_BMG160.Temp_Readonly9 = cREGVal_BMG160.Readonly9;
            cREGVal_BMG160.Temp_Tst_Pod_addr = cREGVal_BMG160.Tst_Pod_Addr;
            cREGVal_BMG160.Temp_Rate_XYZ_Dbg_Addr_L = cREGVal_BMG160.Rate_Xyz_Dbg_Addr_L;
            cREGVal_BMG160.Temp_Rate_XYZ_Dbg_Addr_H = cREGVal_BMG160.Rate_Xyz_Dbg_Addr_H;
            cREGVal_BMG160.Temp_Rate_Dbg_Ctrl_Add_L = cREGVal_BMG160.Rate_Dbg_Ctrl_Addr_L;
            cREGVal_BMG160.Temp_En_FReq_Tune_Addr = cREGVal_BMG160.En_Freq_Tune_Addr;
            cREGVal_BMG160.Temp_Pod_Ctrl_Addr_L = cREGVal_BMG160.Pod_Ctrl_Addr_L;
            cREGVal_BMG160.Temp_Pod_Ctrl_Addr_H = cREGVal_BMG160.Pod_Ctrl_Addr_H;

		// Cleared only after the last copy, so from here on the ValueChanged handlers act on edits
		// again. There is no try/finally, so the flag returns to false only when every assignment
		// above completes.
		bManuallyChanged = false;

		}

		/// <summary>
		/// Handles a value change of the E40h NumericUpDown. Every nE..h handler below has this
		/// same three-step shape and differs only in the control read and the cREGVal_BMG160 field
		/// written. Worked example: the user spins nE40h to 37 while bManuallyChanged is false, so
		/// Trim_BG_VRA_VRD becomes the byte 37 and UpdateExtBinaryview runs.
		/// </summary>
		private void nE40h_ValueChanged(object sender, EventArgs e)
		{
			// Returns early whenever bManuallyChanged is true, for instance during
			// UpdateExtBinaryview1, so a value change made while the flag is held does not write
			// back into cREGVal_BMG160.
			if (bManuallyChanged) return;
			// Convert.ToByte on a decimal rounds to the nearest integer, with ties going to even
			// (2.5 gives 2, 3.5 gives 4). It throws OverflowException for anything below 0 or
			// above 255, so the control's value must stay within 0 to 255 for this line to
			// succeed.
			cREGVal_BMG160.Trim_BG_VRA_VRD = Convert.ToByte(nE40h.Value);
			// Called only after the field is stored, so UpdateExtBinaryview runs after the new
			// value is in cREGVal_BMG160. It runs once per accepted change.
			UpdateExtBinaryview();
		}

		private void nE41h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_BG_VRA_TC = Convert.ToByte(nE41h.Value);
			UpdateExtBinaryview();
		}

		private void nE42h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_IB = Convert.ToByte(nE42h.Value);
			UpdateExtBinaryview();
		}

		private void nE43h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_ICO = Convert.ToByte(nE43h.Value);
			UpdateExtBinaryview();
		}

		private void nE44h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_OSC = Convert.ToByte(nE44h.Value);
			UpdateExtBinaryview();
		}

		private void nE45h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_I2C = Convert.ToByte(nE45h.Value);
			UpdateExtBinaryview();
		}

		private void nE46h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_K_DCO = Convert.ToByte(nE46h.Value);
			UpdateExtBinaryview();
		}

		private void nE47h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Rate_DEC_Offset = Convert.ToByte(nE47h.Value);
			UpdateExtBinaryview();
		}

		/// <summary>
		/// E48h and E49h hold the low and high halves of the X coarse offset as two separate
		/// fields. Changing one control writes only its own byte and leaves the other half as it
		/// was.
		/// </summary>
		private void nE48h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.RateX_CoarseOffset_L = Convert.ToByte(nE48h.Value);
			UpdateExtBinaryview();
		}

		private void nE49h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.RateX_CoarseOffset_H = Convert.ToByte(nE49h.Value);
			UpdateExtBinaryview();
		}

		private void nE4Ah_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.RateX_FineGain = Convert.ToByte(nE4Ah.Value);
			UpdateExtBinaryview();
		}

		private void nE4Bh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.TCO_Trim_X = Convert.ToByte(nE4Bh.Value);
			UpdateExtBinaryview();
		}

		private void nE4Ch_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.HVDAC_Offset_X = Convert.ToByte(nE4Ch.Value);
			UpdateExtBinaryview();
		}

		private void nE4Dh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.TCS_Trim_X = Convert.ToByte(nE4Dh.Value);
			UpdateExtBinaryview();
		}

		/// <summary>
		/// The Lsb and Msb of the X frequency tune are likewise separate controls and fields, with
		/// no carry or combining between them here.
		/// </summary>
		private void nE4Eh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Freq_TuneX_Lsb = Convert.ToByte(nE4Eh.Value);
			UpdateExtBinaryview();
		}

		private void nE4Fh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Freq_TuneX_Msb = Convert.ToByte(nE4Fh.Value);
			UpdateExtBinaryview();
		}

		private void nE50h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Quad_ForceX_Lsb = Convert.ToByte(nE50h.Value);
			UpdateExtBinaryview();
		}

		private void nE51h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Quad_ForceX_Msb = Convert.ToByte(nE51h.Value);
			UpdateExtBinaryview();
		}

		/// <summary>
		/// The Y block (E52h to E5Bh) and the Z block (E5Ch to E65h) repeat the ten-register X
		/// layout of E48h to E51h. That layout is: coarse offset L and H, fine gain, TCO trim,
		/// offset, TCS trim, frequency tune Lsb and Msb, then quad force Lsb and Msb.
		/// </summary>
		private void nE52h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.RateY_CoarseOffset_L = Convert.ToByte(nE52h.Value);
			UpdateExtBinaryview();
		}

		private void nE53h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.RateY_CoarseOffset_H = Convert.ToByte(nE53h.Value);
			UpdateExtBinaryview();
		}

		private void nE54h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.RateY_FineGain = Convert.ToByte(nE54h.Value);
			UpdateExtBinaryview();
		}

		private void nE55h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.TCO_Trim_Y = Convert.ToByte(nE55h.Value);
			UpdateExtBinaryview();
		}

		private void nE56h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.VDAC_Offset_Y = Convert.ToByte(nE56h.Value);
			UpdateExtBinaryview();
		}

		private void nE57h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.TCS_Trim_Y = Convert.ToByte(nE57h.Value);
			UpdateExtBinaryview();
		}

		private void nE58h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Freq_TuneY_Lsb = Convert.ToByte(nE58h.Value);
			UpdateExtBinaryview();
		}

		private void nE59h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Freq_TuneY_Msb = Convert.ToByte(nE59h.Value);
			UpdateExtBinaryview();
		}

		private void nE5Ah_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Quad_ForceY_Lsb = Convert.ToByte(nE5Ah.Value);
			UpdateExtBinaryview();
		}

		private void nE5Bh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Quad_ForceY_Msb = Convert.ToByte(nE5Bh.Value);
			UpdateExtBinaryview();
		}

		private void nE5Ch_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.RateZ_CoarseOffset_L = Convert.ToByte(nE5Ch.Value);
			UpdateExtBinaryview();
		}

		private void nE5Dh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.RateZ_CoarseOffset_H = Convert.ToByte(nE5Dh.Value);
			UpdateExtBinaryview();
		}

		private void nE5Eh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.RateZ_FineGain = Convert.ToByte(nE5Eh.Value);
			UpdateExtBinaryview();
		}

		private void nE5Fh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.TCO_Trim_Z = Convert.ToByte(nE5Fh.Value);
			UpdateExtBinaryview();
		}

		private void nE60h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.HVDAC_Offset_Z = Convert.ToByte(nE60h.Value);
			UpdateExtBinaryview();
		}

		private void nE61h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.TCS_Trim_Z = Convert.ToByte(nE61h.Value);
			UpdateExtBinaryview();
		}

		private void nE62h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Freq_TuneZ_Lsb = Convert.ToByte(nE62h.Value);
			UpdateExtBinaryview();
		}

		private void nE63h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.FreqTune_Z_Msb = Convert.ToByte(nE63h.Value);
			UpdateExtBinaryview();
		}

		private void nE64h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Quad_ForceZ_Lsb = Convert.ToByte(nE64h.Value);
			UpdateExtBinaryview();
		}

		private void nE65h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Quad_ForceZ_Msb = Convert.ToByte(nE65h.Value);
			UpdateExtBinaryview();
		}

		private void nE66h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Range_RateDrive_Amp = Convert.ToByte(nE66h.Value);
			UpdateExtBinaryview();
		}

		/// <summary>
		/// Temp_Offset_EN is a register field written from this control. It is not one of the Temp_
		/// copies filled by UpdateExtBinaryview1.
		/// </summary>
		private void nE67h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Temp_Offset_EN = Convert.ToByte(nE67h.Value);
			UpdateExtBinaryview();
		}

		private void nE68h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Rate_Coarse_Shift = Convert.ToByte(nE68h.Value);
			UpdateExtBinaryview();
		}

		private void nE69h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Tune_Gain_Trim_XY = Convert.ToByte(nE69h.Value);
			UpdateExtBinaryview();
		}

		private void nE6Ah_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Tune_Gain_Trim_Z = Convert.ToByte(nE6Ah.Value);
			UpdateExtBinaryview();
		}

		private void nE6Bh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Start_DITHER_XY = Convert.ToByte(nE6Bh.Value);
			UpdateExtBinaryview();
		}

		private void nE6Ch_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Start_DITHER_Z = Convert.ToByte(nE6Ch.Value);
			UpdateExtBinaryview();
		}

		private void nE6Dh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.DITHER_Gain_XY = Convert.ToByte(nE6Dh.Value);
			UpdateExtBinaryview();
		}

		private void nE6Eh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.DITHER_Gain_Z = Convert.ToByte(nE6Eh.Value);
			UpdateExtBinaryview();
		}

		/// <summary>
		/// Trim_Drv_Off0, Trim_Drv_Off1 and Trim_Drv_Off2 are three separate single-byte fields,
		/// set independently from E6Fh, E70h and E71h.
		/// </summary>
		private void nE6Fh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_Drv_Off0 = Convert.ToByte(nE6Fh.Value);
			UpdateExtBinaryview();
		}

		private void nE70h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_Drv_Off1 = Convert.ToByte(nE70h.Value);
			UpdateExtBinaryview();
		}

		private void nE71h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_Drv_Off2 = Convert.ToByte(nE71h.Value);
			UpdateExtBinaryview();
		}

		private void nE72h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_Drv_Gain = Convert.ToByte(nE72h.Value);
			UpdateExtBinaryview();
		}

		private void nE73h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_Drv_ADC = Convert.ToByte(nE73h.Value);
			UpdateExtBinaryview();
		}

		private void nE74h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_0 = Convert.ToByte(nE74h.Value);
			UpdateExtBinaryview();
		}

		private void nE75h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.TMC_ExtMode_HI = Convert.ToByte(nE75h.Value);
			UpdateExtBinaryview();
		}

		private void nE76h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_1 = Convert.ToByte(nE76h.Value);
			UpdateExtBinaryview();
		}

		private void nE77h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_2 = Convert.ToByte(nE77h.Value);
			UpdateExtBinaryview();
		}

		private void nE78h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Drive_LUT_Select = Convert.ToByte(nE78h.Value);
			UpdateExtBinaryview();
		}

		private void nE79h_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Drvie_ADC_Offset = Convert.ToByte(nE79h.Value);
			UpdateExtBinaryview();
		}

		private void nE7Ah_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_Drive_Amp = Convert.ToByte(nE7Ah.Value);
			UpdateExtBinaryview();
		}

		/// <summary>
		/// E7Bh writes a field named Unused exactly like any other register; the handler does not
		/// skip it.
		/// </summary>
		private void nE7Bh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Unused = Convert.ToByte(nE7Bh.Value);
			UpdateExtBinaryview();
		}

		private void nE7Ch_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.NUM_Remain_CNT = Convert.ToByte(nE7Ch.Value);
			UpdateExtBinaryview();
		}

		/// <summary>
		/// The CRC byte is stored exactly as entered; nothing in this file recomputes it or checks
		/// it against the other trim registers.
		/// </summary>
		private void nE7Dh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.Trim_CRC8 = Convert.ToByte(nE7Dh.Value);
			UpdateExtBinaryview();
		}

		private void nE7Eh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.TMC_Control = Convert.ToByte(nE7Eh.Value);
			UpdateExtBinaryview();
		}

		/// <summary>
		/// Last handler of the block. The nE controls run without a gap from E40h to E7Fh, 64
		/// registers, each mapped to one cREGVal_BMG160 field.
		/// </summary>
		private void nE7Fh_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged) return;
			cREGVal_BMG160.SCAN_EN = Convert.ToByte(nE7Fh.Value);
			UpdateExtBinaryview();
		}

		/// <summary>
		/// Turns the binary text of txtE40h into a number and pushes it into nE40h. Setting Value
		/// raises nE40h's ValueChanged only if the number differs from the current value, and that
		/// handler stores it in cREGVal_BMG160. This method does not check bManuallyChanged itself;
		/// the guard applies in the ValueChanged handler it triggers.
		/// </summary>
		private void txtE40h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE40h.Text;
			// Text shorter than 8 characters, including an empty box, is ignored, so a partly
			// typed value does not update the control. Text of 8 or more characters is parsed; for
			// example, the 9 characters 100000000 give 256.
			if (binaryview.Length < 8)
			{
				return;
			}
			// Convert.ToInt64 with base 2 accepts only the digits 0 and 1 and throws
			// FormatException on any other character. So 0000000a stops here, while 00001010 gives
			// 10.
			long num = Convert.ToInt64(binaryview, 2);
			// For an 8-digit string the value is at most 255, so narrowing to int keeps it
			// unchanged.
			int setCond = (int)num;
			// NumericUpDown.Value throws ArgumentOutOfRangeException when the number lies outside
			// the control's Minimum and Maximum. Within range, a value of 10 here ends with
			// Trim_BG_VRA_VRD set to 10 through nE40h_ValueChanged.
			this.nE40h.Value = setCond;
		}

		/// <summary>
		/// Same binary-to-control path for E41h: a value reaching nE41h ends up in Trim_BG_VRA_TC.
		/// </summary>
		private void txtE41h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE41h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE41h.Value = setCond;
		}

		private void txtE42h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE42h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE42h.Value = setCond;
		}

		private void txtE43h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE43h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE43h.Value = setCond;
		}

		private void txtE44h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE44h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE44h.Value = setCond;
		}

		private void txtE45h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE45h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE45h.Value = setCond;
		}

		private void txtE46h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE46h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE46h.Value = setCond;
		}

		private void txtE47h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE47h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE47h.Value = setCond;
		}

		/// <summary>
		/// Binary text for the X coarse offset low byte follows the same path: txtE48h to nE48h,
		/// then RateX_CoarseOffset_L. The high byte has its own box at E49h, and each half is typed
		/// and parsed on its own.
		/// </summary>
		private void txtE48h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE48h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE48h.Value = setCond;
		}

		private void txtE49h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE49h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE49h.Value = setCond;
		}

		private void txtE4Ah_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE4Ah.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE4Ah.Value = setCond;
		}

		private void txtE4Bh_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE4Bh.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE4Bh.Value = setCond;
		}

		private void txtE4Ch_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE4Ch.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE4Ch.Value = setCond;
		}

		private void txtE4Dh_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE4Dh.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE4Dh.Value = setCond;
		}

		private void txtE4Eh_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE4Eh.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE4Eh.Value = setCond;
		}

		private void txtE4Fh_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE4Fh.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE4Fh.Value = setCond;
		}

		private void txtE50h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE50h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE50h.Value = setCond;
		}

		private void txtE51h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE51h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE51h.Value = setCond;
		}

		/// <summary>
		/// Despite the handler name txt52h, this reads txtE52h and writes nE52h, so the Y coarse
		/// offset low byte follows the same path as the others.
		/// </summary>
		private void txt52h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE52h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE52h.Value = setCond;
		}

		private void txt53h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE53h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE53h.Value = setCond;
		}

		private void txt54h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE54h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE54h.Value = setCond;
		}

		private void txt55h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE55h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE55h.Value = setCond;
		}

		/// <summary>
		/// Last binary text handler: text in txtE56h reaches VDAC_Offset_Y through
		/// nE56h_ValueChanged. For example, 11111111 gives 255, the largest 8-digit value.
		/// </summary>
		private void txt56h_TextChanged(object sender, EventArgs e)
		{
			string binaryview = this.txtE56h.Text;
			if (binaryview.Length < 8)
			{
				return;
			}
			long num = Convert.ToInt64(binaryview, 2);
			int setCond = (int)num;
			this.nE56h.Value = setCond;
		}
	}
}
