/*
 * Turns edits in the BMA190 memory-map form's numeric boxes and check boxes into bit fields of the
 * register images held in cRegisterVariable_BMA190, then refreshes the displays. Field-level
 * handlers read one control and write its value into a shared register byte through
 * RegVariable.SetParamValue. Most of them then copy the Temp register into its EE twin so both
 * images match, and end with UpdateUI_BinaryView. Register-level handlers take a whole byte from a
 * register box and store it. They then call ConvertRegData2Interpreted to rebuild the per-field
 * values, and refresh the interpreted and binary views. The shared bManuallyChanged flag marks
 * updates made by code, and guarded handlers return at once while it is set, so control writes
 * made during a refresh do not feed back into the registers.
 */
using System;
using System.Windows.Forms;
using IxdeDex;
using Microsoft.VisualBasic.PowerPacks;

namespace DevelopmentDesktop
{	
	public partial class CMemoryMap_BMA190:System.Windows.Forms.Form
	{
		/// <summary>
		/// Splits the Y offset box into a 12-bit code spread over two registers: the low nibble
		/// goes into OffsetLSBReg2 and the upper eight bits into OffsetYReg. Unlike the
		/// single-field handlers, it fills its register boxes directly instead of calling
		/// UpdateUI_BinaryView.
		/// </summary>
		private void nOffsetY_ValueChanged(System.Object sender, System.EventArgs e)
		{
			// Returns when the change came from code rather than the user, so a value being
			// displayed is not written back into the registers as an edit.
			if (bManuallyChanged)
				return;

			// Adding 2048 turns the signed box value into an offset-binary code: -5 gives 2043
			// (0x7FB), 0 gives 2048 (0x800), and 100 gives 2148 (0x864).
			OffsetY = (short) ((decimal) nOffsetY.Value + 2048); //(12 bit)
			// Keeps bits 0 to 3 of the code; for 0x7FB this is 0xB, which is 11.
			OffsetY_LSB = (byte) (Convert.ToInt16(OffsetY) & 0xF); //(4 bit)	
			// OffsetLSBReg2 also carries the Z low nibble through P_OffsetZ_LSB, so the write goes
			// through the Y field rather than replacing the whole byte, and the result is stored
			// back into the same Temp register.
			cRegisterVariable_BMA190.Temp_OffsetLSBReg2 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetY_LSB, OffsetY_LSB);				
			// Keeps bits 4 to 11 and shifts them down into a byte: (0x7FB & 0xFF0) >> 4 is 0x7F.
			// Anything above the twelfth bit is masked away, so only 12 bits of the code reach the
			// registers.
			OffsetY_MSB = (byte) ((Convert.ToInt16(OffsetY) & 0xFF0) >> 4); //(8 bit)
			cRegisterVariable_BMA190.Temp_OffsetYReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_OffsetYReg, RegVariable.P_OffsetY_MSB, OffsetY_MSB); 

			// Copies both changed Temp registers into their EE images, so the EE boxes filled
			// below show the same bytes as the Temp boxes.
			cRegisterVariable_BMA190.EE_OffsetLSBReg2 = cRegisterVariable_BMA190.Temp_OffsetLSBReg2;
			cRegisterVariable_BMA190.EE_OffsetYReg = cRegisterVariable_BMA190.Temp_OffsetYReg;

			// Raised before any box is set, because assigning a box's Value raises its
			// ValueChanged event. Guarded handlers then return instead of rewriting the registers
			// from the box.
			bManuallyChanged = true;
			// Shows the byte as eight binary digits. PadLeft keeps the leading zeros, so 11
			// appears as 00001011 rather than 1011.
			txt36h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, 2).PadLeft(8, '0');
			n36h.Value = cRegisterVariable_BMA190.Temp_OffsetLSBReg2;
			txt39h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetYReg, 2).PadLeft(8, '0');
			n39h.Value = cRegisterVariable_BMA190.Temp_OffsetYReg;

			// The EE boxes read the EE copies, which the assignments above have just made equal to
			// the Temp registers.
			txtE56h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetLSBReg2, 2).PadLeft(8, '0');
			nE56h.Value = cRegisterVariable_BMA190.EE_OffsetLSBReg2;
			txtE59h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetYReg, 2).PadLeft(8, '0');
			nE59h.Value = cRegisterVariable_BMA190.EE_OffsetYReg;


			// Cleared only after all eight boxes are set, so that user edits to any of them are
			// handled again from here on.
			bManuallyChanged = false;
		}
		
		/// <summary>
		/// Does the same split as nOffsetY for the Z offset. The low nibble shares OffsetLSBReg2
		/// with the Y nibble, and the upper eight bits go to OffsetZReg.
		/// </summary>
		private void nOffsetZ_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;

			// Example: a box value of 100 gives 2148 (0x864), so the Z LSB field gets 0x4 and
			// OffsetZReg gets 0x86.
			OffsetZ = (short) ((decimal) nOffsetZ.Value + 2048); //(12 bit)
			OffsetZ_LSB = (byte) (Convert.ToInt16(OffsetZ) & 0xF); //(4 bit)	
			cRegisterVariable_BMA190.Temp_OffsetLSBReg2 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetZ_LSB, OffsetZ_LSB);				
			OffsetZ_MSB = (byte) ((Convert.ToInt16(OffsetZ) & 0xFF0) >> 4); //(8 bit)
			cRegisterVariable_BMA190.Temp_OffsetZReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_OffsetZReg, RegVariable.P_OffsetZ_MSB, OffsetZ_MSB); 

			// The whole LSB byte is copied, including the Y nibble written by nOffsetY, so the EE
			// image stays equal to Temp after either offset handler runs.
			cRegisterVariable_BMA190.EE_OffsetLSBReg2 = cRegisterVariable_BMA190.Temp_OffsetLSBReg2;
			cRegisterVariable_BMA190.EE_OffsetZReg = cRegisterVariable_BMA190.Temp_OffsetZReg;

			
			// The guard is raised for the same reason as in nOffsetY while the register boxes are
			// updated.
			bManuallyChanged = true;
			txt36h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, 2).PadLeft(8, '0');
			n36h.Value = cRegisterVariable_BMA190.Temp_OffsetLSBReg2;
			txt3Ah.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetZReg, 2).PadLeft(8, '0');
			n3Ah.Value = cRegisterVariable_BMA190.Temp_OffsetZReg;
			txtE56h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetLSBReg2, 2).PadLeft(8, '0');
			nE56h.Value = cRegisterVariable_BMA190.EE_OffsetLSBReg2;
			// Reads Temp_OffsetZReg, which equals EE_OffsetZReg after the copy above, so the EE
			// box shows the same byte as the Temp box.
			txtE5Ah.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetZReg, 2).PadLeft(8, '0');
			nE5Ah.Value = cRegisterVariable_BMA190.Temp_OffsetZReg;

			
			bManuallyChanged = false;
		}
		
		/// <summary>
		/// Stores the signed T offset in OffsetT and a shifted, non-negative form of it in the
		/// P_OffsetT field of OffsetTReg.
		/// </summary>
		private void nOffsetT_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			OffsetT = (sbyte) nOffsetT.Value;
			// Adding 64 moves the signed value into a non-negative code: -64 gives 0, 0 gives 64,
			// and 63 gives 127.
			byte tempOffsetT = (byte) ((sbyte) nOffsetT.Value + 64);
			// OffsetTReg also carries the ReadOut12Bit flag written by chkReadout12bit, so only
			// the P_OffsetT field is written here.
			cRegisterVariable_BMA190.Temp_OffsetTReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_OffsetTReg, RegVariable.P_OffsetT, tempOffsetT);
			cRegisterVariable_BMA190.EE_OffsetTReg = cRegisterVariable_BMA190.Temp_OffsetTReg;
			// Unlike the Y and Z offset handlers, this one leaves drawing the register boxes to
			// UpdateUI_BinaryView.
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// The CRC byte is taken from the box exactly as entered. Nothing in this handler derives
		/// it from the other register values.
		/// </summary>
		private void nCRC_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			cRegisterVariable_BMA190.Temp_CRCReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_CRCReg, RegVariable.P_CRC, (byte) nCRC.Value);
			// The EE copy follows the Temp write, so both images hold the new CRC field before the
			// redraw.
			cRegisterVariable_BMA190.EE_CRCReg = cRegisterVariable_BMA190.Temp_CRCReg;
			CRC = (byte) nCRC.Value;
			UpdateUI_BinaryView();
		}
		
		private void nIxdalinTrimInfo_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			// IxdalinTrimInfo, TrimDAC, the EE write flag and TCS_Only_Z all share TrimReg1. Each
			// handler replaces only its own field.
			cRegisterVariable_BMA190.Temp_TrimReg1 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_TrimReg1, RegVariable.P_IxdalinTrimInfo, (byte) nIxdalinTrimInfo.Value);
			// Copying the whole Temp byte to EE also carries over the other TrimReg1 fields. This
			// keeps the two images identical, not only this one field.
			cRegisterVariable_BMA190.EE_TrimReg1 = cRegisterVariable_BMA190.Temp_TrimReg1;
			IxdalinTrimInfo = (byte) nIxdalinTrimInfo.Value;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// A second writer of TrimReg1. The same Temp-then-EE order keeps the fields set by the
		/// other TrimReg1 handlers in both images.
		/// </summary>
		private void nTrimDAC_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			cRegisterVariable_BMA190.Temp_TrimReg1 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_TrimReg1, RegVariable.P_TrimDAC, (byte) nTrimDAC.Value);
			cRegisterVariable_BMA190.EE_TrimReg1 = cRegisterVariable_BMA190.Temp_TrimReg1;
			TrimDAC = (byte) nTrimDAC.Value;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// TrimEEClkFreq, TrimBias and TrimVRegD all write into TrimReg2, each through its own P_
		/// field. Each handler copies the full byte to EE afterwards.
		/// </summary>
		private void nTrimEEClkFreq_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			cRegisterVariable_BMA190.Temp_TrimReg2 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_TrimReg2, RegVariable.P_TrimEEClkFreq, (byte) nTrimEEClkFreq.Value);
			cRegisterVariable_BMA190.EE_TrimReg2 = cRegisterVariable_BMA190.Temp_TrimReg2;
			TrimEEClkFreq = (byte) nTrimEEClkFreq.Value;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// TrimReg2 field write. The form field TrimBias is updated only after both register images
		/// are set.
		/// </summary>
		private void nTrimBias_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			cRegisterVariable_BMA190.Temp_TrimReg2 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_TrimReg2, RegVariable.P_TrimBias, (byte) nTrimBias.Value);
			cRegisterVariable_BMA190.EE_TrimReg2 = cRegisterVariable_BMA190.Temp_TrimReg2;
			TrimBias = (byte) nTrimBias.Value;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Third TrimReg2 writer; its value enters through P_TrimVRegD and leaves the other two
		/// TrimReg2 fields to their own handlers.
		/// </summary>
		private void nTrimVRegD_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			cRegisterVariable_BMA190.Temp_TrimReg2 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_TrimReg2, RegVariable.P_TrimVRegD, (byte) nTrimVRegD.Value);
			cRegisterVariable_BMA190.EE_TrimReg2 = cRegisterVariable_BMA190.Temp_TrimReg2;
			TrimVRegD = (byte) nTrimVRegD.Value;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// TrimHV and TrimVRegA share TrimReg3, so either handler's full-byte EE copy also includes
		/// the other's field.
		/// </summary>
		private void nTrimHV_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			cRegisterVariable_BMA190.Temp_TrimReg3 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_TrimReg3, RegVariable.P_TrimHV, (byte) nTrimHV.Value);
			cRegisterVariable_BMA190.EE_TrimReg3 = cRegisterVariable_BMA190.Temp_TrimReg3;
			TrimHV = (byte) nTrimHV.Value;
			UpdateUI_BinaryView();
		}
		
		private void nTrimVRegA_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			cRegisterVariable_BMA190.Temp_TrimReg3 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_TrimReg3, RegVariable.P_TrimVRegA, (byte) nTrimVRegA.Value);
			cRegisterVariable_BMA190.EE_TrimReg3 = cRegisterVariable_BMA190.Temp_TrimReg3;
			TrimVRegA = (byte) nTrimVRegA.Value;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// TrimOSC is the only field written into TrimReg4 by the handlers here.
		/// </summary>
		private void nTrimOSC_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			cRegisterVariable_BMA190.Temp_TrimReg4 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_TrimReg4, RegVariable.P_TrimOSC, (byte) nTrimOSC.Value);
			cRegisterVariable_BMA190.EE_TrimReg4 = cRegisterVariable_BMA190.Temp_TrimReg4;
			TrimOSC = (byte) nTrimOSC.Value;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Converts the check state into 0 or 1 and writes it into CtrlReg3. The slope, high, low,
		/// tip-tap, advanced, new-data and latch flags all share this register. n21h and nE41h
		/// overwrite that byte as a whole.
		/// </summary>
		private void chkSlopeAlert_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			// Checked maps to 1 and unchecked maps to 0. That number is what SetParamValue places
			// in the P_SlopeAlert field.
			if (chkSlopeAlert.Checked)
				Slope_Alert = 1;
			else
				Slope_Alert = 0;
			cRegisterVariable_BMA190.Temp_CtrlReg3 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_SlopeAlert, Slope_Alert);
			cRegisterVariable_BMA190.EE_CtrlReg3 = cRegisterVariable_BMA190.Temp_CtrlReg3;
			UpdateUI_BinaryView();
		}
		
		private void chkSlopeInt_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkSlopeInt.Checked)
				Slope_Int = 1;
			else
				Slope_Int = 0;
			cRegisterVariable_BMA190.Temp_CtrlReg3 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_SlopeInt, Slope_Int);
			cRegisterVariable_BMA190.EE_CtrlReg3 = cRegisterVariable_BMA190.Temp_CtrlReg3;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Puts the check state into the P_HighInt field of CtrlReg3. This is separate from the
		/// per-axis HighIntX, HighIntY and HighIntZ bits, which are in High_LowReg.
		/// </summary>
		private void chkHighInt_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (chkHighInt.Checked)
				High_Int = 1;
			else
				High_Int = 0;
			cRegisterVariable_BMA190.Temp_CtrlReg3 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_HighInt, High_Int);
			cRegisterVariable_BMA190.EE_CtrlReg3 = cRegisterVariable_BMA190.Temp_CtrlReg3;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// The low-threshold counterpart of chkHighInt in CtrlReg3. The per-axis low bits live in
		/// High_LowReg instead.
		/// </summary>
		private void chkLowInt_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkLowInt.Checked)
				Low_Int = 1;
			else
				Low_Int = 0;
			cRegisterVariable_BMA190.Temp_CtrlReg3 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_LowInt, Low_Int);
			cRegisterVariable_BMA190.EE_CtrlReg3 = cRegisterVariable_BMA190.Temp_CtrlReg3;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Tip-tap enable bit in CtrlReg3. The per-axis selection and the filter bit for tip-tap
		/// are in Slope_TipTapReg.
		/// </summary>
		private void chkTipTapInt_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkTipTapInt.Checked)
				TipTap_Int = 1;
			else
				TipTap_Int = 0;
			cRegisterVariable_BMA190.Temp_CtrlReg3 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_TipTapInt, TipTap_Int);
			cRegisterVariable_BMA190.EE_CtrlReg3 = cRegisterVariable_BMA190.Temp_CtrlReg3;
			UpdateUI_BinaryView();
		}
		
		private void chkAdvInt_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkAdvInt.Checked)
				Adv_Int = 1;
			else
				Adv_Int = 0;
			cRegisterVariable_BMA190.Temp_CtrlReg3 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_AdvInt, Adv_Int);
			cRegisterVariable_BMA190.EE_CtrlReg3 = cRegisterVariable_BMA190.Temp_CtrlReg3;
			UpdateUI_BinaryView();
		}
		
		private void chkNewDataInt_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkNewDataInt.Checked)
				NewData_Int = 1;
			else
				NewData_Int = 0;
			cRegisterVariable_BMA190.Temp_CtrlReg3 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_NewDataInt, NewData_Int);
			cRegisterVariable_BMA190.EE_CtrlReg3 = cRegisterVariable_BMA190.Temp_CtrlReg3;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Latch flag, also in CtrlReg3. Each CtrlReg3 handler rewrites both the Temp and EE bytes,
		/// so the most recent edit decides both images.
		/// </summary>
		private void chkLatchInt_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkLatchInt.Checked)
				Latch_Int = 1;
			else
				Latch_Int = 0;
			cRegisterVariable_BMA190.Temp_CtrlReg3 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_LatchInt, Latch_Int);
			cRegisterVariable_BMA190.EE_CtrlReg3 = cRegisterVariable_BMA190.Temp_CtrlReg3;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Slope_TipTapReg gathers eight flags written here: slope X, Y, Z and filter, plus tip-tap
		/// X, Y, Z and filter. Each handler replaces its own bit and then mirrors the byte to EE.
		/// </summary>
		private void chkSlopeIntX_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkSlopeIntX.Checked)
				SlopeIntX = 1;
			else
				SlopeIntX = 0;
			cRegisterVariable_BMA190.Temp_Slope_TipTapReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_SlopeIntX, SlopeIntX);
			cRegisterVariable_BMA190.EE_Slope_TipTapReg = cRegisterVariable_BMA190.Temp_Slope_TipTapReg;
			UpdateUI_BinaryView();
		}
		
		private void chkSlopeIntY_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkSlopeIntY.Checked)
				SlopeIntY = 1;
			else
				SlopeIntY = 0;
			cRegisterVariable_BMA190.Temp_Slope_TipTapReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_SlopeIntY, SlopeIntY);
			cRegisterVariable_BMA190.EE_Slope_TipTapReg = cRegisterVariable_BMA190.Temp_Slope_TipTapReg;
			UpdateUI_BinaryView();
		}
		
		private void chkSlopeIntZ_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkSlopeIntZ.Checked)
				SlopeIntZ = 1;
			else
				SlopeIntZ = 0;
			cRegisterVariable_BMA190.Temp_Slope_TipTapReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_SlopeIntZ, SlopeIntZ);
			cRegisterVariable_BMA190.EE_Slope_TipTapReg = cRegisterVariable_BMA190.Temp_Slope_TipTapReg;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Slope filter bit in the same Slope_TipTapReg byte as the slope axis flags above.
		/// </summary>
		private void chkSlopeFilter_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkSlopeFilter.Checked)
				Slope_Filt = 1;
			else
				Slope_Filt = 0;
			cRegisterVariable_BMA190.Temp_Slope_TipTapReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_SlopeFilt, Slope_Filt);
			cRegisterVariable_BMA190.EE_Slope_TipTapReg = cRegisterVariable_BMA190.Temp_Slope_TipTapReg;
			UpdateUI_BinaryView();
		}
		
		private void chkTipTapIntX_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkTipTapIntX.Checked)
				TipTapIntX = 1;
			else
				TipTapIntX = 0;
			cRegisterVariable_BMA190.Temp_Slope_TipTapReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_TipTapIntX, TipTapIntX);
			cRegisterVariable_BMA190.EE_Slope_TipTapReg = cRegisterVariable_BMA190.Temp_Slope_TipTapReg;
			UpdateUI_BinaryView();
		}
		
		private void chkTipTapIntY_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkTipTapIntY.Checked)
				TipTapIntY = 1;
			else
				TipTapIntY = 0;
			cRegisterVariable_BMA190.Temp_Slope_TipTapReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_TipTapIntY, TipTapIntY);
			cRegisterVariable_BMA190.EE_Slope_TipTapReg = cRegisterVariable_BMA190.Temp_Slope_TipTapReg;
			UpdateUI_BinaryView();
		}
		
		private void chkTipTapIntZ_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkTipTapIntZ.Checked)
				TipTapIntZ = 1;
			else
				TipTapIntZ = 0;
			cRegisterVariable_BMA190.Temp_Slope_TipTapReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_TipTapIntZ, TipTapIntZ);
			cRegisterVariable_BMA190.EE_Slope_TipTapReg = cRegisterVariable_BMA190.Temp_Slope_TipTapReg;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Tip-tap filter bit, the last of the eight Slope_TipTapReg fields set by these handlers.
		/// </summary>
		private void chkTipTapFilter_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkTipTapFilter.Checked)
				TipTap_Filt = 1;
			else
				TipTap_Filt = 0;
			cRegisterVariable_BMA190.Temp_Slope_TipTapReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_TipTapFilt, TipTap_Filt);
			cRegisterVariable_BMA190.EE_Slope_TipTapReg = cRegisterVariable_BMA190.Temp_Slope_TipTapReg;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// High_LowReg holds the high and low axis bits and their two filter bits, eight fields in
		/// all as written here, each through its own P_ constant.
		/// </summary>
		private void chkHighIntX_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkHighIntX.Checked)
				HighIntX = 1;
			else
				HighIntX = 0;
			cRegisterVariable_BMA190.Temp_High_LowReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_HighIntX, HighIntX);
			cRegisterVariable_BMA190.EE_High_LowReg = cRegisterVariable_BMA190.Temp_High_LowReg;
			UpdateUI_BinaryView();
		}
		
		private void chkHighIntY_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkHighIntY.Checked)
				HighIntY = 1;
			else
				HighIntY = 0;
			cRegisterVariable_BMA190.Temp_High_LowReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_HighIntY, HighIntY);
			cRegisterVariable_BMA190.EE_High_LowReg = cRegisterVariable_BMA190.Temp_High_LowReg;
			UpdateUI_BinaryView();
		}
		
		private void chkHighIntZ_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkHighIntZ.Checked)
				HighIntZ = 1;
			else
				HighIntZ = 0;
			cRegisterVariable_BMA190.Temp_High_LowReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_HighIntZ, HighIntZ);
			cRegisterVariable_BMA190.EE_High_LowReg = cRegisterVariable_BMA190.Temp_High_LowReg;
			UpdateUI_BinaryView();
		}
		
		private void chkHighFilter_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkHighFilter.Checked)
				High_Filt = 1;
			else
				High_Filt = 0;
			cRegisterVariable_BMA190.Temp_High_LowReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_HighFilt, High_Filt);
			cRegisterVariable_BMA190.EE_High_LowReg = cRegisterVariable_BMA190.Temp_High_LowReg;
			UpdateUI_BinaryView();
		}
		
		private void chkLowIntX_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkLowIntX.Checked)
				LowIntX = 1;
			else
				LowIntX = 0;
			cRegisterVariable_BMA190.Temp_High_LowReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_LowIntX, LowIntX);
			cRegisterVariable_BMA190.EE_High_LowReg = cRegisterVariable_BMA190.Temp_High_LowReg;
			UpdateUI_BinaryView();
		}
		
		private void chkLowIntY_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkLowIntY.Checked)
				LowIntY = 1;
			else
				LowIntY = 0;
			cRegisterVariable_BMA190.Temp_High_LowReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_LowIntY, LowIntY);
			cRegisterVariable_BMA190.EE_High_LowReg = cRegisterVariable_BMA190.Temp_High_LowReg;
			UpdateUI_BinaryView();
		}
		
		private void chkLowIntZ_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkLowIntZ.Checked)
				LowIntZ = 1;
			else
				LowIntZ = 0;
			cRegisterVariable_BMA190.Temp_High_LowReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_LowIntZ, LowIntZ);
			cRegisterVariable_BMA190.EE_High_LowReg = cRegisterVariable_BMA190.Temp_High_LowReg;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Low filter bit, which closes the High_LowReg group. Like the others, it copies the Temp
		/// byte to EE before the redraw.
		/// </summary>
		private void chkLowFilter_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkLowFilter.Checked)
				Low_Filt = 1;
			else
				Low_Filt = 0;
			cRegisterVariable_BMA190.Temp_High_LowReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_LowFilt, Low_Filt);
			cRegisterVariable_BMA190.EE_High_LowReg = cRegisterVariable_BMA190.Temp_High_LowReg;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Only Temp_CtrlReg0 is changed. No EE image of CtrlReg0 is assigned by the handlers here,
		/// and chkSleep and n0Dh write the same Temp byte.
		/// </summary>
		private void chkEEW_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkEEW.Checked)
				EEW = 1;
			else
				EEW = 0;
			cRegisterVariable_BMA190.Temp_CtrlReg0 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg0, RegVariable.P_EE_W, EEW);
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Sleep bit shares Temp_CtrlReg0 with the EE_W bit and, like chkEEW, has no EE assignment.
		/// </summary>
		private void chkSleep_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkSleep.Checked)
				Sleep = 1;
			else
				Sleep = 0;
			cRegisterVariable_BMA190.Temp_CtrlReg0 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg0, RegVariable.P_Sleep, Sleep);
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// The wake-up flag is stored in GainZReg, which no other handler here writes, and it is
		/// mirrored to EE like the trim fields.
		/// </summary>
		private void chkWakeUp_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkWakeUp.Checked)
				Wakeup = 1;
			else
				Wakeup = 0;
			cRegisterVariable_BMA190.Temp_GainZReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_GainZReg, RegVariable.P_Wakeup, Wakeup);
			cRegisterVariable_BMA190.EE_GainZReg = cRegisterVariable_BMA190.Temp_GainZReg;
			UpdateUI_BinaryView();
		}

		/// <summary>
		/// Same pattern with GainYReg: the ShadowDisabled bit is written through P_ShadowDisabled
		/// and the byte is copied to EE.
		/// </summary>
		private void chkShadowDisabled_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkShadowDisabled.Checked)
				ShadowDisabled = 1;
			else
				ShadowDisabled = 0;
			cRegisterVariable_BMA190.Temp_GainYReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_GainYReg, RegVariable.P_ShadowDisabled, ShadowDisabled);
			cRegisterVariable_BMA190.EE_GainYReg = cRegisterVariable_BMA190.Temp_GainYReg;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Unlike chkEEW, this write flag lives in TrimReg1 and is mirrored to EE, so it shares its
		/// byte with the three other TrimReg1 fields.
		/// </summary>
		private void chkEEWFlag_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkEEWFlag.Checked)
				EEWFlag = 1;
			else
				EEWFlag = 0;
			cRegisterVariable_BMA190.Temp_TrimReg1 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_TrimReg1, RegVariable.P_EE_W_Flag, EEWFlag);
			cRegisterVariable_BMA190.EE_TrimReg1 = cRegisterVariable_BMA190.Temp_TrimReg1;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Shares OffsetTReg with the T offset written by nOffsetT. Only the P_ReadOut12Bit field
		/// is replaced before the EE copy.
		/// </summary>
		private void chkReadout12bit_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkReadout12bit.Checked)
				ReadOut12Bit = 1;
			else
				ReadOut12Bit = 0;
			cRegisterVariable_BMA190.Temp_OffsetTReg = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_OffsetTReg, RegVariable.P_ReadOut12Bit, ReadOut12Bit);
			cRegisterVariable_BMA190.EE_OffsetTReg = cRegisterVariable_BMA190.Temp_OffsetTReg;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Fourth TrimReg1 field; its full-byte EE copy also carries the trim info, DAC and EE flag
		/// values.
		/// </summary>
		private void chkTCSOnlyZ_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			if (chkTCSOnlyZ.Checked)
				TCS_Only_Z = 1;
			else
				TCS_Only_Z = 0;
			cRegisterVariable_BMA190.Temp_TrimReg1 = RegVariable.SetParamValue(cRegisterVariable_BMA190.Temp_TrimReg1, RegVariable.P_TCSOnlyZ, TCS_Only_Z);
			cRegisterVariable_BMA190.EE_TrimReg1 = cRegisterVariable_BMA190.Temp_TrimReg1;
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Whole-byte path: the box value replaces CtrlReg0, and ConvertRegData2Interpreted then
		/// derives the flag fields from it. It must run before UpdateUI_InterpretedView so that the
		/// check boxes reflect the new bits.
		/// </summary>
		private void n0Dh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			// Convert.ToByte rounds a decimal to the nearest integer and throws OverflowException
			// outside 0 to 255, so the box value is expected to stay in byte range.
			cRegisterVariable_BMA190.Temp_CtrlReg0 = Convert.ToByte(n0Dh.Value);
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// CtrlReg1 is written to Temp only, like CtrlReg0 and CtrlReg2 (n0Fh).
		/// </summary>
		private void n0Eh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			cRegisterVariable_BMA190.Temp_CtrlReg1 = Convert.ToByte(n0Eh.Value);
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}

		private void n0Fh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			cRegisterVariable_BMA190.Temp_CtrlReg2 = Convert.ToByte(n0Fh.Value);
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		
		/// <summary>
		/// Temp-side editor for BW_TCSReg. The EE copy is forced equal, so n20h and nE40h always
		/// leave matching bytes.
		/// </summary>
		private void n20h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return;
			cRegisterVariable_BMA190.Temp_BW_TCSReg = Convert.ToByte(n20h.Value);
			cRegisterVariable_BMA190.EE_BW_TCSReg = cRegisterVariable_BMA190.Temp_BW_TCSReg;
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
		}

        /// <summary>
        /// EE-side editor of the same register. The copy runs the other way, EE then Temp, so the
        /// box edited last decides both images.
        /// </summary>
        private void nE40h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA190.EE_BW_TCSReg = Convert.ToByte(nE40h.Value);
            cRegisterVariable_BMA190.Temp_BW_TCSReg = cRegisterVariable_BMA190.EE_BW_TCSReg;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Whole-byte write of CtrlReg3 that replaces every flag the CtrlReg3 check-box handlers
        /// set. The reconversion that follows brings those check boxes back in line with the new
        /// byte.
        /// </summary>
        private void n21h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA190.Temp_CtrlReg3 = Convert.ToByte(n21h.Value);
            cRegisterVariable_BMA190.EE_CtrlReg3 = cRegisterVariable_BMA190.Temp_CtrlReg3;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// EE-side twin of n21h. It sets EE_CtrlReg3 first and copies it into Temp before
        /// reinterpreting and redrawing.
        /// </summary>
        private void nE41h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA190.EE_CtrlReg3 = Convert.ToByte(nE41h.Value);
            cRegisterVariable_BMA190.Temp_CtrlReg3 = cRegisterVariable_BMA190.EE_CtrlReg3;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
	}
	
}
