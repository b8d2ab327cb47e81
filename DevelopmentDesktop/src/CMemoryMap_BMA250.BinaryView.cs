/*
 * Copies the register values held as static fields of cRegisterVariable_BMA250 into this form's
 * binary view. Each register is shown as an eight-digit binary string in a txt box, and registers
 * from 0Fh on also get a numeric control. A second set of boxes, E4Eh to E63h, is filled only when
 * bFlagImage is set, and the method then clears that flag. bManuallyChanged stays raised for the
 * whole refresh, so change handlers that fire during the assignments can tell that the values come
 * from the register fields and not from the user. The register fields must hold the wanted values
 * before this method is called, because it only reads them.
 */
using System;

namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA250 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Refreshes every binary-view control from the current Temp_ register fields in one pass.
		/// The text boxes are written first and the numeric controls second, so when a numeric
		/// control's change event fires, its text box already shows the same register value. The
		/// method writes to WinForms controls, so it must run on the thread that owns the form.
		/// </summary>
		private void UpdateUI_BinaryView()
		{
			// WinForms raises TextChanged and ValueChanged synchronously inside each assignment
			// below. Raising this flag first lets any handler that reads it tell these
			// programmatic writes from user edits while every value is being replaced.
			this.bManuallyChanged = true;
			// Each value is turned into base-2 digits and left-padded with zeros to eight
			// characters. For example, 5 becomes "101" and then "00000101". PadLeft only widens a
			// string and never cuts it, so a value above 255 would show more than eight digits.
			txt00h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_ChipIDReg, 2).PadLeft(8, '0');
			txt01h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_VersionReg, 2).PadLeft(8, '0');
			txt02h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccXLSBReg, 2).PadLeft(8, '0');
			txt03h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccXMSBReg, 2).PadLeft(8, '0');
			txt04h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccYLSBReg, 2).PadLeft(8, '0');
			txt05h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccYMSBReg, 2).PadLeft(8, '0');
			txt06h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccZLSBReg, 2).PadLeft(8, '0');
			txt07h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccZMSBReg, 2).PadLeft(8, '0');
			txt08h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_TempReg, 2).PadLeft(8, '0');
			txt09h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_StatusInt1, 2).PadLeft(8, '0');
			txt0Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_StatusInt2, 2).PadLeft(8, '0');
			txt0Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Status_Tap_Slope, 2).PadLeft(8, '0');
			txt0Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Status_Orient_High, 2).PadLeft(8, '0');
			// 0Dh and 0Eh are shown as text only, like the other registers from 00h to 0Eh. None
			// of these registers gets a numeric control further down.
			txt0Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Status_rfu_1, 2).PadLeft(8, '0');
			txt0Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Status_rfu_2, 2).PadLeft(8, '0');
			txt0Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Range_Selection, 2).PadLeft(8, '0');
			txt10h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Bandwidth, 2).PadLeft(8, '0');
			txt11h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Mode_Ctrl, 2).PadLeft(8, '0');
			txt12h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Low_Noise_Ctrl, 2).PadLeft(8, '0');
			txt13h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Data_Ctrl, 2).PadLeft(8, '0');
			txt14h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Reset, 2).PadLeft(8, '0');
			txt15h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_1, 2).PadLeft(8, '0');
			txt16h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Enable_1, 2).PadLeft(8, '0');
			txt17h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Enable_2, 2).PadLeft(8, '0');
			txt18h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_2, 2).PadLeft(8, '0');
			txt19h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, 2).PadLeft(8, '0');
			txt1Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Data_Sel, 2).PadLeft(8, '0');
			txt1Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, 2).PadLeft(8, '0');
			txt1Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_3, 2).PadLeft(8, '0');
			txt1Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_4, 2).PadLeft(8, '0');
			txt1Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Src, 2).PadLeft(8, '0');
			txt1Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_5, 2).PadLeft(8, '0');
			txt20h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Set, 2).PadLeft(8, '0');
			txt21h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Ctrl, 2).PadLeft(8, '0');
			txt22h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Low_Duration, 2).PadLeft(8, '0');
			txt23h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Low_Threshold, 2).PadLeft(8, '0');
			txt24h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Low_High_Hyst, 2).PadLeft(8, '0');
			txt25h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_High_Duration, 2).PadLeft(8, '0');
			txt26h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_High_Threshold, 2).PadLeft(8, '0');
			txt27h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Slope_Duration, 2).PadLeft(8, '0');
			txt28h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Slope_Threshold, 2).PadLeft(8, '0');
			txt29h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_6, 2).PadLeft(8, '0');
			txt2Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Tap_Param, 2).PadLeft(8, '0');
			txt2Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Tap_Threshold, 2).PadLeft(8, '0');
			txt2Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Orient_Param, 2).PadLeft(8, '0');
			txt2Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Theta_Blocking, 2).PadLeft(8, '0');
			txt2Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Theta_Flat, 2).PadLeft(8, '0');
			txt2Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Flat_Hold_Time, 2).PadLeft(8, '0');
			txt30h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_7, 2).PadLeft(8, '0');
			txt31h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Status_Low_Power, 2).PadLeft(8, '0');
			txt32h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Self_Test, 2).PadLeft(8, '0');
			txt33h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_EEPROM_Ctrl, 2).PadLeft(8, '0');
			txt34h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Serial_Ctrl, 2).PadLeft(8, '0');
			txt35h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_Unlock, 2).PadLeft(8, '0');
			txt36h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Ctrl, 2).PadLeft(8, '0');
			txt37h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Params, 2).PadLeft(8, '0');
			txt38h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_X, 2).PadLeft(8, '0');
			txt39h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_Y, 2).PadLeft(8, '0');
			txt3Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_Z, 2).PadLeft(8, '0');
			txt3Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_X, 2).PadLeft(8, '0');
			txt3Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y, 2).PadLeft(8, '0');
			txt3Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z, 2).PadLeft(8, '0');
			txt3Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Spare_0, 2).PadLeft(8, '0');
			txt3Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Spare_1, 2).PadLeft(8, '0');
			// The boxes with an E prefix, E40h to E4Dh, continue the same one-field-per-box
			// pattern past 3Fh. The last field is Temp_Trim4 at E4Dh, and both the numeric block
			// below and the image block reuse this same list of fields.
			txtE40h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_CRC, 2).PadLeft(8, '0');
			txtE41h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_I2C_Addr, 2).PadLeft(8, '0');
			txtE42h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Dev_Config, 2).PadLeft(8, '0');
			txtE43h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim_Offset_t, 2).PadLeft(8, '0');
			txtE44h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_X, 2).PadLeft(8, '0');
			txtE45h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_X, 2).PadLeft(8, '0');
			txtE46h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_Y, 2).PadLeft(8, '0');
			txtE47h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Y, 2).PadLeft(8, '0');
			txtE48h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_Z, 2).PadLeft(8, '0');
			txtE49h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Z, 2).PadLeft(8, '0');
			txtE4Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim1, 2).PadLeft(8, '0');
			txtE4Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim2, 2).PadLeft(8, '0');
			txtE4Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim3, 2).PadLeft(8, '0');
			txtE4Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim4, 2).PadLeft(8, '0');
			// Numeric controls are filled only for 0Fh through 3Fh and E40h through E4Dh, so 00h
			// to 0Eh appear only in text form. In a NumericUpDown, setting Value outside the
			// control's Minimum..Maximum range throws ArgumentOutOfRangeException. That happens
			// before the later assignments and the flag resets at the end of the method are
			// reached.
			n0Fh.Value = cRegisterVariable_BMA250.Temp_Range_Selection;
			n10h.Value = cRegisterVariable_BMA250.Temp_Bandwidth;
			n11h.Value = cRegisterVariable_BMA250.Temp_Mode_Ctrl;
			n12h.Value = cRegisterVariable_BMA250.Temp_Low_Noise_Ctrl;
			n13h.Value = cRegisterVariable_BMA250.Temp_Data_Ctrl;
			n14h.Value = cRegisterVariable_BMA250.Temp_Reset;
			n15h.Value = cRegisterVariable_BMA250.Temp_Ctrl_rfu_1;
			n16h.Value = cRegisterVariable_BMA250.Temp_Int_Enable_1;
			n17h.Value = cRegisterVariable_BMA250.Temp_Int_Enable_2;
			n18h.Value = cRegisterVariable_BMA250.Temp_Ctrl_rfu_2;
			n19h.Value = cRegisterVariable_BMA250.Temp_Int1_Pad_Sel;
			n1Ah.Value = cRegisterVariable_BMA250.Temp_Int_Data_Sel;
			n1Bh.Value = cRegisterVariable_BMA250.Temp_Int2_Pad_Sel;
			n1Ch.Value = cRegisterVariable_BMA250.Temp_Ctrl_rfu_3;
			n1Dh.Value = cRegisterVariable_BMA250.Temp_Ctrl_rfu_4;
			n1Eh.Value = cRegisterVariable_BMA250.Temp_Int_Src;
			n1Fh.Value = cRegisterVariable_BMA250.Temp_Ctrl_rfu_5;
			n20h.Value = cRegisterVariable_BMA250.Temp_Int_Set;
			n21h.Value = cRegisterVariable_BMA250.Temp_Int_Ctrl;
			n22h.Value = cRegisterVariable_BMA250.Temp_Low_Duration;
			n23h.Value = cRegisterVariable_BMA250.Temp_Low_Threshold;
			n24h.Value = cRegisterVariable_BMA250.Temp_Low_High_Hyst;
			n25h.Value = cRegisterVariable_BMA250.Temp_High_Duration;
			n26h.Value = cRegisterVariable_BMA250.Temp_High_Threshold;
			n27h.Value = cRegisterVariable_BMA250.Temp_Slope_Duration;
			n28h.Value = cRegisterVariable_BMA250.Temp_Slope_Threshold;
			n29h.Value = cRegisterVariable_BMA250.Temp_Ctrl_rfu_6;
			n2Ah.Value = cRegisterVariable_BMA250.Temp_Tap_Param;
			n2Bh.Value = cRegisterVariable_BMA250.Temp_Tap_Threshold;
			n2Ch.Value = cRegisterVariable_BMA250.Temp_Orient_Param;
			n2Dh.Value = cRegisterVariable_BMA250.Temp_Theta_Blocking;
			n2Eh.Value = cRegisterVariable_BMA250.Temp_Theta_Flat;
			n2Fh.Value = cRegisterVariable_BMA250.Temp_Flat_Hold_Time;
			n30h.Value = cRegisterVariable_BMA250.Temp_Ctrl_rfu_7;
			n31h.Value = cRegisterVariable_BMA250.Temp_Status_Low_Power;
			n32h.Value = cRegisterVariable_BMA250.Temp_Self_Test;
			n33h.Value = cRegisterVariable_BMA250.Temp_EEPROM_Ctrl;
			n34h.Value = cRegisterVariable_BMA250.Temp_Serial_Ctrl;
			n35h.Value = cRegisterVariable_BMA250.Temp_Ctrl_Unlock;
			n36h.Value = cRegisterVariable_BMA250.Temp_Offset_Ctrl;
			n37h.Value = cRegisterVariable_BMA250.Temp_Offset_Params;
			n38h.Value = cRegisterVariable_BMA250.Temp_Offset_Filt_X;
			n39h.Value = cRegisterVariable_BMA250.Temp_Offset_Filt_Y;
			n3Ah.Value = cRegisterVariable_BMA250.Temp_Offset_Filt_Z;
			n3Bh.Value = cRegisterVariable_BMA250.Temp_Offset_UnFilt_X;
			n3Ch.Value = cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y;
			n3Dh.Value = cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z;
			n3Eh.Value = cRegisterVariable_BMA250.Temp_Spare_0;
			n3Fh.Value = cRegisterVariable_BMA250.Temp_Spare_1;
			// These numeric controls mirror the text boxes E40h to E4Dh field for field, in the
			// same order. A change to one list of fields has to be made in the other list as well.
			nE40h.Value = cRegisterVariable_BMA250.Temp_CRC;
			nE41h.Value = cRegisterVariable_BMA250.Temp_I2C_Addr;
			nE42h.Value = cRegisterVariable_BMA250.Temp_Dev_Config;
			nE43h.Value = cRegisterVariable_BMA250.Temp_Trim_Offset_t;
			nE44h.Value = cRegisterVariable_BMA250.Temp_Gain_X;
			nE45h.Value = cRegisterVariable_BMA250.Temp_Offset_X;
			nE46h.Value = cRegisterVariable_BMA250.Temp_Gain_Y;
			nE47h.Value = cRegisterVariable_BMA250.Temp_Offset_Y;
			nE48h.Value = cRegisterVariable_BMA250.Temp_Gain_Z;
			nE49h.Value = cRegisterVariable_BMA250.Temp_Offset_Z;
			nE4Ah.Value = cRegisterVariable_BMA250.Temp_Trim1;
			nE4Bh.Value = cRegisterVariable_BMA250.Temp_Trim2;
			nE4Ch.Value = cRegisterVariable_BMA250.Temp_Trim3;
			nE4Dh.Value = cRegisterVariable_BMA250.Temp_Trim4;

			// When bFlagImage is set, 22 more text boxes and 22 more numeric controls, E4Eh to
			// E63h, are filled. Their sources are the eight fields shown at 38h to 3Fh followed by
			// the fourteen fields shown at E40h to E4Dh, in the same order. For example, E4Eh gets
			// Temp_Offset_Filt_X, which is also shown at 38h, and E56h gets Temp_CRC, which is
			// also shown at E40h. When the flag is clear, these controls keep whatever values they
			// held before.
			if (cRegisterVariable_BMA250.bFlagImage)
			{
				// Each text box in this block uses the same zero-padded binary format as above, so
				// the boxes at E4Eh and 38h show identical strings for the same field.
				txtE4Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_X, 2).PadLeft(8, '0');
				txtE4Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_Y, 2).PadLeft(8, '0');
				txtE50h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_Z, 2).PadLeft(8, '0');
				txtE51h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_X, 2).PadLeft(8, '0');
				txtE52h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y, 2).PadLeft(8, '0');
				txtE53h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z, 2).PadLeft(8, '0');
				txtE54h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Spare_0, 2).PadLeft(8, '0');
				txtE55h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Spare_1, 2).PadLeft(8, '0');
				// From E56h on, the sources switch from the 3xh fields to the E4xh block, starting
				// with Temp_CRC. The count checks out: eight entries from E4Eh to E55h plus
				// fourteen from E56h to E63h give the 22 boxes in this block.
				txtE56h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_CRC, 2).PadLeft(8, '0');
				txtE57h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_I2C_Addr, 2).PadLeft(8, '0');
				txtE58h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Dev_Config, 2).PadLeft(8, '0');
				txtE59h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim_Offset_t, 2).PadLeft(8, '0');
				txtE5Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_X, 2).PadLeft(8, '0');
				txtE5Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_X, 2).PadLeft(8, '0');
				txtE5Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_Y, 2).PadLeft(8, '0');
				txtE5Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Y, 2).PadLeft(8, '0');
				txtE5Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_Z, 2).PadLeft(8, '0');
				txtE5Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Z, 2).PadLeft(8, '0');
				txtE60h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim1, 2).PadLeft(8, '0');
				txtE61h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim2, 2).PadLeft(8, '0');
				txtE62h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim3, 2).PadLeft(8, '0');
				txtE63h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim4, 2).PadLeft(8, '0');

				// These numeric controls follow the same source order as the text boxes just
				// above. For example, nE5Ah and txtE5Ah both show Temp_Gain_X.
				this.nE4Eh.Value = cRegisterVariable_BMA250.Temp_Offset_Filt_X;
				this.nE4Fh.Value = cRegisterVariable_BMA250.Temp_Offset_Filt_Y;
				this.nE50h.Value = cRegisterVariable_BMA250.Temp_Offset_Filt_Z;
				this.nE51h.Value = cRegisterVariable_BMA250.Temp_Offset_UnFilt_X;
				this.nE52h.Value = cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y;
				this.nE53h.Value = cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z;
				this.nE54h.Value = cRegisterVariable_BMA250.Temp_Spare_0;
				this.nE55h.Value = cRegisterVariable_BMA250.Temp_Spare_1;
				// nE56h is where the mirrored E4xh block begins, matching txtE56h. It holds the
				// same value as nE40h.
				this.nE56h.Value = cRegisterVariable_BMA250.Temp_CRC;
				this.nE57h.Value = cRegisterVariable_BMA250.Temp_I2C_Addr;
				this.nE58h.Value = cRegisterVariable_BMA250.Temp_Dev_Config;
				this.nE59h.Value = cRegisterVariable_BMA250.Temp_Trim_Offset_t;
				this.nE5Ah.Value = cRegisterVariable_BMA250.Temp_Gain_X;
				this.nE5Bh.Value = cRegisterVariable_BMA250.Temp_Offset_X;
				this.nE5Ch.Value = cRegisterVariable_BMA250.Temp_Gain_Y;
				this.nE5Dh.Value = cRegisterVariable_BMA250.Temp_Offset_Y;
				this.nE5Eh.Value = cRegisterVariable_BMA250.Temp_Gain_Z;
				this.nE5Fh.Value = cRegisterVariable_BMA250.Temp_Offset_Z;
				this.nE60h.Value = cRegisterVariable_BMA250.Temp_Trim1;
				this.nE61h.Value = cRegisterVariable_BMA250.Temp_Trim2;
				this.nE62h.Value = cRegisterVariable_BMA250.Temp_Trim3;
				this.nE63h.Value = cRegisterVariable_BMA250.Temp_Trim4;

			}
			// The flag is cleared after every refresh, whether or not it was set, so the E4Eh to
			// E63h controls are filled only once per setting of bFlagImage. The next refresh skips
			// them unless the flag is set again before that call.
			cRegisterVariable_BMA250.bFlagImage = false;
			// This is lowered only after every control has been written. Handlers that fire for
			// the last assignments above therefore still see the refresh as in progress, and later
			// user edits are treated as manual changes.
			this.bManuallyChanged = false;
		}
	}
}
