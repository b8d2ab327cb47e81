/*
 * Refreshes the binary view of the BMA280 memory map form from the register values held by
 * cRegisterVariable_BMA280. UpdateUI_BinaryView first snapshots every register field into its
 * matching Temp_ field. It then shows the registers at addresses 00h through 3Fh twice: as
 * eight-digit binary strings in the txtXXh text boxes, and as numbers in the nXXh controls, where
 * XX is the register address in hex. The whole refresh runs with bManuallyChanged held true, and
 * the flag is cleared only after the last control is written, so code that reads the flag while
 * these controls change sees it set.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA280 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies every register field into its Temp_ shadow, then writes those shadows to the
		/// form's controls. It takes no arguments, returns nothing and works only through shared
		/// state on cRegisterVariable_BMA280 and the controls. Call it after the register fields
		/// hold the values to show, since it reads them as they stand. Each call overwrites all
		/// Temp_ fields, so any value that had been staged in a shadow is replaced by the register
		/// value.
		/// </summary>
		private void UpdateUI_BinaryView()
		{
			// Set before any control is touched, because assigning Text on a WinForms control
			// raises its change event synchronously, and any handler that checks bManuallyChanged
			// sees true for every write below. There is no try/finally, so if an assignment
			// throws, execution never reaches the reset at the end and the flag stays true.
			bManuallyChanged = true;
			
			// Snapshot step: each Temp_ field receives the current value of its register field,
			// one line per register, in the same order the controls are filled below, starting
			// with the chip ID shown at 00h. Both views read only the Temp_ fields, so the text
			// and numeric controls for one address show the same value even though they are
			// written in separate passes.
			cRegisterVariable_BMA280.Temp_ChipIDReg = cRegisterVariable_BMA280.ChipIDReg;
			cRegisterVariable_BMA280.Temp_VersionReg = cRegisterVariable_BMA280.VersionReg;
			cRegisterVariable_BMA280.Temp_AccXLSBReg = cRegisterVariable_BMA280.AccXLSBReg;
			cRegisterVariable_BMA280.Temp_AccXMSBReg = cRegisterVariable_BMA280.AccXMSBReg;
			cRegisterVariable_BMA280.Temp_AccYLSBReg = cRegisterVariable_BMA280.AccYLSBReg;
			cRegisterVariable_BMA280.Temp_AccYMSBReg = cRegisterVariable_BMA280.AccYMSBReg;
			cRegisterVariable_BMA280.Temp_AccZLSBReg = cRegisterVariable_BMA280.AccZLSBReg;
			cRegisterVariable_BMA280.Temp_AccZMSBReg = cRegisterVariable_BMA280.AccZMSBReg;
			// TempReg is a register field in its own right, unrelated to the Temp_ prefix;
			// Temp_TempReg is its shadow and is shown at address 08h.
			cRegisterVariable_BMA280.Temp_TempReg = cRegisterVariable_BMA280.TempReg;
			cRegisterVariable_BMA280.Temp_StatusInt1 = cRegisterVariable_BMA280.StatusInt1;
			cRegisterVariable_BMA280.Temp_StatusInt2 = cRegisterVariable_BMA280.StatusInt2;
			cRegisterVariable_BMA280.Temp_Status_Tap_Slope = cRegisterVariable_BMA280.Status_Tap_Slope;
			cRegisterVariable_BMA280.Temp_Status_Orient_High = cRegisterVariable_BMA280.Status_Orient_High;
			// The rfu and spare fields are copied and displayed like every other register; nothing
			// in this method skips or masks them.
			cRegisterVariable_BMA280.Temp_Status_rfu_1 = cRegisterVariable_BMA280.Status_rfu_1;
			cRegisterVariable_BMA280.Temp_Status_rfu_2 = cRegisterVariable_BMA280.Status_rfu_2;
			cRegisterVariable_BMA280.Temp_Range_Selection = cRegisterVariable_BMA280.Range_Selection;
			cRegisterVariable_BMA280.Temp_Bandwidth = cRegisterVariable_BMA280.Bandwidth;
			cRegisterVariable_BMA280.Temp_Mode_Ctrl = cRegisterVariable_BMA280.Mode_Ctrl;
			cRegisterVariable_BMA280.Temp_Low_Noise_Ctrl = cRegisterVariable_BMA280.Low_Noise_Ctrl;
			cRegisterVariable_BMA280.Temp_Data_Ctrl = cRegisterVariable_BMA280.Data_Ctrl;
			cRegisterVariable_BMA280.Temp_Reset = cRegisterVariable_BMA280.Reset;
			cRegisterVariable_BMA280.Temp_Ctrl_rfu_1 = cRegisterVariable_BMA280.Ctrl_rfu_1;
			cRegisterVariable_BMA280.Temp_Int_Enable_1 = cRegisterVariable_BMA280.Int_Enable_1;
			cRegisterVariable_BMA280.Temp_Int_Enable_2 = cRegisterVariable_BMA280.Int_Enable_2;
			cRegisterVariable_BMA280.Temp_Ctrl_rfu_2 = cRegisterVariable_BMA280.Ctrl_rfu_2;
			cRegisterVariable_BMA280.Temp_Int1_Pad_Sel = cRegisterVariable_BMA280.Int1_Pad_Sel;
			cRegisterVariable_BMA280.Temp_Int_Data_Sel = cRegisterVariable_BMA280.Int_Data_Sel;
			cRegisterVariable_BMA280.Temp_Int2_Pad_Sel = cRegisterVariable_BMA280.Int2_Pad_Sel;
			cRegisterVariable_BMA280.Temp_Ctrl_rfu_3 = cRegisterVariable_BMA280.Ctrl_rfu_3;
			cRegisterVariable_BMA280.Temp_Ctrl_rfu_4 = cRegisterVariable_BMA280.Ctrl_rfu_4;
			cRegisterVariable_BMA280.Temp_Int_Src = cRegisterVariable_BMA280.Int_Src;
			cRegisterVariable_BMA280.Temp_Ctrl_rfu_5 = cRegisterVariable_BMA280.Ctrl_rfu_5;
			cRegisterVariable_BMA280.Temp_Int_Set = cRegisterVariable_BMA280.Int_Set;
			cRegisterVariable_BMA280.Temp_Int_Ctrl = cRegisterVariable_BMA280.Int_Ctrl;
			cRegisterVariable_BMA280.Temp_Low_Duration = cRegisterVariable_BMA280.Low_Duration;
			cRegisterVariable_BMA280.Temp_Low_Threshold = cRegisterVariable_BMA280.Low_Threshold;
			cRegisterVariable_BMA280.Temp_Low_High_Hyst = cRegisterVariable_BMA280.Low_High_Hyst;
			cRegisterVariable_BMA280.Temp_High_Duration = cRegisterVariable_BMA280.High_Duration;
			cRegisterVariable_BMA280.Temp_High_Threshold = cRegisterVariable_BMA280.High_Threshold;
			cRegisterVariable_BMA280.Temp_Slope_Duration = cRegisterVariable_BMA280.Slope_Duration;
			cRegisterVariable_BMA280.Temp_Slope_Threshold = cRegisterVariable_BMA280.Slope_Threshold;
			cRegisterVariable_BMA280.Temp_Ctrl_rfu_6 = cRegisterVariable_BMA280.Ctrl_rfu_6;
			cRegisterVariable_BMA280.Temp_Tap_Param = cRegisterVariable_BMA280.Tap_Param;
			cRegisterVariable_BMA280.Temp_Tap_Threshold = cRegisterVariable_BMA280.Tap_Threshold;
			cRegisterVariable_BMA280.Temp_Orient_Param = cRegisterVariable_BMA280.Orient_Param;
			cRegisterVariable_BMA280.Temp_Theta_Blocking = cRegisterVariable_BMA280.Theta_Blocking;
			cRegisterVariable_BMA280.Temp_Theta_Flat = cRegisterVariable_BMA280.Theta_Flat;
			cRegisterVariable_BMA280.Temp_Flat_Hold_Time = cRegisterVariable_BMA280.Flat_Hold_Time;
			cRegisterVariable_BMA280.Temp_Ctrl_rfu_7 = cRegisterVariable_BMA280.Ctrl_rfu_7;
			cRegisterVariable_BMA280.Temp_Status_Low_Power = cRegisterVariable_BMA280.Status_Low_Power;
			cRegisterVariable_BMA280.Temp_Self_Test = cRegisterVariable_BMA280.Self_Test;
			cRegisterVariable_BMA280.Temp_EEPROM_Ctrl = cRegisterVariable_BMA280.EEPROM_Ctrl;
			cRegisterVariable_BMA280.Temp_Serial_Ctrl = cRegisterVariable_BMA280.Serial_Ctrl;
			cRegisterVariable_BMA280.Temp_Ctrl_Unlock = cRegisterVariable_BMA280.Ctrl_Unlock;
			cRegisterVariable_BMA280.Temp_Offset_Ctrl = cRegisterVariable_BMA280.Offset_Ctrl;
			cRegisterVariable_BMA280.Temp_Offset_Params = cRegisterVariable_BMA280.Offset_Params;
			cRegisterVariable_BMA280.Temp_Offset_Filt_X = cRegisterVariable_BMA280.Offset_Filt_X;
			cRegisterVariable_BMA280.Temp_Offset_Filt_Y = cRegisterVariable_BMA280.Offset_Filt_Y;
			cRegisterVariable_BMA280.Temp_Offset_Filt_Z = cRegisterVariable_BMA280.Offset_Filt_Z;
			cRegisterVariable_BMA280.Temp_Offset_UnFilt_X = cRegisterVariable_BMA280.Offset_UnFilt_X;
			cRegisterVariable_BMA280.Temp_Offset_UnFilt_Y = cRegisterVariable_BMA280.Offset_UnFilt_Y;
			cRegisterVariable_BMA280.Temp_Offset_UnFilt_Z = cRegisterVariable_BMA280.Offset_UnFilt_Z;
			cRegisterVariable_BMA280.Temp_Spare_0 = cRegisterVariable_BMA280.Spare_0;
			cRegisterVariable_BMA280.Temp_Spare_1 = cRegisterVariable_BMA280.Spare_1;
			// The fourteen fields from CRC through Trim4 have their shadows updated here as well,
			// but this method writes none of them to a control, because both display passes stop
			// at address 3Fh.
			cRegisterVariable_BMA280.Temp_CRC = cRegisterVariable_BMA280.CRC;
			cRegisterVariable_BMA280.Temp_I2C_Addr = cRegisterVariable_BMA280.I2C_Addr;
			cRegisterVariable_BMA280.Temp_Dev_Config = cRegisterVariable_BMA280.Dev_Config;
			cRegisterVariable_BMA280.Temp_Trim_Offset_t = cRegisterVariable_BMA280.Trim_Offset_t;
			cRegisterVariable_BMA280.Temp_Gain_X = cRegisterVariable_BMA280.Gain_X;
			cRegisterVariable_BMA280.Temp_Offset_X = cRegisterVariable_BMA280.Offset_X;
			cRegisterVariable_BMA280.Temp_Gain_Y = cRegisterVariable_BMA280.Gain_Y;
			cRegisterVariable_BMA280.Temp_Offset_Y = cRegisterVariable_BMA280.Offset_Y;
			cRegisterVariable_BMA280.Temp_Gain_Z = cRegisterVariable_BMA280.Gain_Z;
			cRegisterVariable_BMA280.Temp_Offset_Z = cRegisterVariable_BMA280.Offset_Z;
			cRegisterVariable_BMA280.Temp_Trim1 = cRegisterVariable_BMA280.Trim1;
			cRegisterVariable_BMA280.Temp_Trim2 = cRegisterVariable_BMA280.Trim2;
			cRegisterVariable_BMA280.Temp_Trim3 = cRegisterVariable_BMA280.Trim3;
			cRegisterVariable_BMA280.Temp_Trim4 = cRegisterVariable_BMA280.Trim4;
			
			// Binary rendering: Convert.ToString with base 2 drops leading zeros, so PadLeft
			// restores a fixed width of eight characters. For example, a value of 5 gives "101",
			// which is padded to "00000101", and a value of 0 gives "0", padded to "00000000".
			// PadLeft never truncates, so a value that needs more than eight binary digits appears
			// longer than eight characters.
			txt00h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_ChipIDReg, 2).PadLeft(8, '0');
			txt01h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_VersionReg, 2).PadLeft(8, '0');
			txt02h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_AccXLSBReg, 2).PadLeft(8, '0');
			txt03h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_AccXMSBReg, 2).PadLeft(8, '0');
			txt04h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_AccYLSBReg, 2).PadLeft(8, '0');
			txt05h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_AccYMSBReg, 2).PadLeft(8, '0');
			txt06h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_AccZLSBReg, 2).PadLeft(8, '0');
			txt07h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_AccZMSBReg, 2).PadLeft(8, '0');
			txt08h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_TempReg, 2).PadLeft(8, '0');
			txt09h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_StatusInt1, 2).PadLeft(8, '0');
			txt0Ah.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_StatusInt2, 2).PadLeft(8, '0');
			txt0Bh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Status_Tap_Slope, 2).PadLeft(8, '0');
			txt0Ch.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Status_Orient_High, 2).PadLeft(8, '0');
			txt0Dh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Status_rfu_1, 2).PadLeft(8, '0');
			txt0Eh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Status_rfu_2, 2).PadLeft(8, '0');
			// The text box suffix is the register address in hex, so Range_Selection lands in
			// txt0Fh and Bandwidth in txt10h. A mismatched pairing here would show one register's
			// bits under another register's address without any error.
			txt0Fh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Range_Selection, 2).PadLeft(8, '0');
			txt10h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Bandwidth, 2).PadLeft(8, '0');
			txt11h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Mode_Ctrl, 2).PadLeft(8, '0');
			txt12h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Low_Noise_Ctrl, 2).PadLeft(8, '0');
			txt13h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Data_Ctrl, 2).PadLeft(8, '0');
			txt14h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Reset, 2).PadLeft(8, '0');
			txt15h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Ctrl_rfu_1, 2).PadLeft(8, '0');
			txt16h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Int_Enable_1, 2).PadLeft(8, '0');
			txt17h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Int_Enable_2, 2).PadLeft(8, '0');
			txt18h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Ctrl_rfu_2, 2).PadLeft(8, '0');
			txt19h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Int1_Pad_Sel, 2).PadLeft(8, '0');
			txt1Ah.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Int_Data_Sel, 2).PadLeft(8, '0');
			txt1Bh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Int2_Pad_Sel, 2).PadLeft(8, '0');
			txt1Ch.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Ctrl_rfu_3, 2).PadLeft(8, '0');
			txt1Dh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Ctrl_rfu_4, 2).PadLeft(8, '0');
			txt1Eh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Int_Src, 2).PadLeft(8, '0');
			txt1Fh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Ctrl_rfu_5, 2).PadLeft(8, '0');
			// Addresses 20h through 2Fh follow the same order as the snapshot block, so each line
			// here lines up with the copy line of the same register above.
			txt20h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Int_Set, 2).PadLeft(8, '0');
			txt21h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Int_Ctrl, 2).PadLeft(8, '0');
			txt22h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Low_Duration, 2).PadLeft(8, '0');
			txt23h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Low_Threshold, 2).PadLeft(8, '0');
			txt24h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Low_High_Hyst, 2).PadLeft(8, '0');
			txt25h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_High_Duration, 2).PadLeft(8, '0');
			txt26h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_High_Threshold, 2).PadLeft(8, '0');
			txt27h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Slope_Duration, 2).PadLeft(8, '0');
			txt28h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Slope_Threshold, 2).PadLeft(8, '0');
			txt29h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Ctrl_rfu_6, 2).PadLeft(8, '0');
			txt2Ah.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Tap_Param, 2).PadLeft(8, '0');
			txt2Bh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Tap_Threshold, 2).PadLeft(8, '0');
			txt2Ch.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Orient_Param, 2).PadLeft(8, '0');
			txt2Dh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Theta_Blocking, 2).PadLeft(8, '0');
			txt2Eh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Theta_Flat, 2).PadLeft(8, '0');
			txt2Fh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Flat_Hold_Time, 2).PadLeft(8, '0');
			txt30h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Ctrl_rfu_7, 2).PadLeft(8, '0');
			txt31h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Status_Low_Power, 2).PadLeft(8, '0');
			txt32h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Self_Test, 2).PadLeft(8, '0');
			txt33h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_EEPROM_Ctrl, 2).PadLeft(8, '0');
			txt34h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Serial_Ctrl, 2).PadLeft(8, '0');
			txt35h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Ctrl_Unlock, 2).PadLeft(8, '0');
			txt36h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Offset_Ctrl, 2).PadLeft(8, '0');
			txt37h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Offset_Params, 2).PadLeft(8, '0');
			txt38h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Offset_Filt_X, 2).PadLeft(8, '0');
			txt39h.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Offset_Filt_Y, 2).PadLeft(8, '0');
			txt3Ah.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Offset_Filt_Z, 2).PadLeft(8, '0');
			txt3Bh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Offset_UnFilt_X, 2).PadLeft(8, '0');
			txt3Ch.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Offset_UnFilt_Y, 2).PadLeft(8, '0');
			txt3Dh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Offset_UnFilt_Z, 2).PadLeft(8, '0');
			txt3Eh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Spare_0, 2).PadLeft(8, '0');
			// Spare_1 at 3Fh fills the last of the 64 text boxes, 00h through 3Fh.
			txt3Fh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Spare_1, 2).PadLeft(8, '0');

			// Numeric view: the same 64 shadows are assigned to the nXXh controls, paired by the
			// same hex suffix as the text boxes. This pass runs after every text box is filled, so
			// by the time any numeric control changes, all binary strings already show the
			// snapshot. If these controls enforce a minimum and maximum, a shadow value outside
			// that range throws at its assignment and stops the refresh before bManuallyChanged is
			// cleared.
			n00h.Value = cRegisterVariable_BMA280.Temp_ChipIDReg;
			n01h.Value = cRegisterVariable_BMA280.Temp_VersionReg;
			n02h.Value = cRegisterVariable_BMA280.Temp_AccXLSBReg;
			n03h.Value = cRegisterVariable_BMA280.Temp_AccXMSBReg;
			n04h.Value = cRegisterVariable_BMA280.Temp_AccYLSBReg;
			n05h.Value = cRegisterVariable_BMA280.Temp_AccYMSBReg;
			n06h.Value = cRegisterVariable_BMA280.Temp_AccZLSBReg;
			n07h.Value = cRegisterVariable_BMA280.Temp_AccZMSBReg;
			// Shadow of the register at 08h, the same value already written as binary to txt08h.
			n08h.Value = cRegisterVariable_BMA280.Temp_TempReg;
			n09h.Value = cRegisterVariable_BMA280.Temp_StatusInt1;
			n0Ah.Value = cRegisterVariable_BMA280.Temp_StatusInt2;
			n0Bh.Value = cRegisterVariable_BMA280.Temp_Status_Tap_Slope;
			n0Ch.Value = cRegisterVariable_BMA280.Temp_Status_Orient_High;
			n0Dh.Value = cRegisterVariable_BMA280.Temp_Status_rfu_1;
			n0Eh.Value = cRegisterVariable_BMA280.Temp_Status_rfu_2;
			n0Fh.Value = cRegisterVariable_BMA280.Temp_Range_Selection;
			n10h.Value = cRegisterVariable_BMA280.Temp_Bandwidth;
			n11h.Value = cRegisterVariable_BMA280.Temp_Mode_Ctrl;
			n12h.Value = cRegisterVariable_BMA280.Temp_Low_Noise_Ctrl;
			n13h.Value = cRegisterVariable_BMA280.Temp_Data_Ctrl;
			n14h.Value = cRegisterVariable_BMA280.Temp_Reset;
			n15h.Value = cRegisterVariable_BMA280.Temp_Ctrl_rfu_1;
			n16h.Value = cRegisterVariable_BMA280.Temp_Int_Enable_1;
			n17h.Value = cRegisterVariable_BMA280.Temp_Int_Enable_2;
			n18h.Value = cRegisterVariable_BMA280.Temp_Ctrl_rfu_2;
			n19h.Value = cRegisterVariable_BMA280.Temp_Int1_Pad_Sel;
			n1Ah.Value = cRegisterVariable_BMA280.Temp_Int_Data_Sel;
			n1Bh.Value = cRegisterVariable_BMA280.Temp_Int2_Pad_Sel;
			n1Ch.Value = cRegisterVariable_BMA280.Temp_Ctrl_rfu_3;
			n1Dh.Value = cRegisterVariable_BMA280.Temp_Ctrl_rfu_4;
			n1Eh.Value = cRegisterVariable_BMA280.Temp_Int_Src;
			n1Fh.Value = cRegisterVariable_BMA280.Temp_Ctrl_rfu_5;
			n20h.Value = cRegisterVariable_BMA280.Temp_Int_Set;
			n21h.Value = cRegisterVariable_BMA280.Temp_Int_Ctrl;
			n22h.Value = cRegisterVariable_BMA280.Temp_Low_Duration;
			n23h.Value = cRegisterVariable_BMA280.Temp_Low_Threshold;
			n24h.Value = cRegisterVariable_BMA280.Temp_Low_High_Hyst;
			n25h.Value = cRegisterVariable_BMA280.Temp_High_Duration;
			n26h.Value = cRegisterVariable_BMA280.Temp_High_Threshold;
			n27h.Value = cRegisterVariable_BMA280.Temp_Slope_Duration;
			n28h.Value = cRegisterVariable_BMA280.Temp_Slope_Threshold;
			n29h.Value = cRegisterVariable_BMA280.Temp_Ctrl_rfu_6;
			n2Ah.Value = cRegisterVariable_BMA280.Temp_Tap_Param;
			n2Bh.Value = cRegisterVariable_BMA280.Temp_Tap_Threshold;
			n2Ch.Value = cRegisterVariable_BMA280.Temp_Orient_Param;
			n2Dh.Value = cRegisterVariable_BMA280.Temp_Theta_Blocking;
			n2Eh.Value = cRegisterVariable_BMA280.Temp_Theta_Flat;
			n2Fh.Value = cRegisterVariable_BMA280.Temp_Flat_Hold_Time;
			n30h.Value = cRegisterVariable_BMA280.Temp_Ctrl_rfu_7;
			n31h.Value = cRegisterVariable_BMA280.Temp_Status_Low_Power;
			n32h.Value = cRegisterVariable_BMA280.Temp_Self_Test;
			n33h.Value = cRegisterVariable_BMA280.Temp_EEPROM_Ctrl;
			n34h.Value = cRegisterVariable_BMA280.Temp_Serial_Ctrl;
			n35h.Value = cRegisterVariable_BMA280.Temp_Ctrl_Unlock;
			n36h.Value = cRegisterVariable_BMA280.Temp_Offset_Ctrl;
			n37h.Value = cRegisterVariable_BMA280.Temp_Offset_Params;
			n38h.Value = cRegisterVariable_BMA280.Temp_Offset_Filt_X;
			n39h.Value = cRegisterVariable_BMA280.Temp_Offset_Filt_Y;
			n3Ah.Value = cRegisterVariable_BMA280.Temp_Offset_Filt_Z;
			n3Bh.Value = cRegisterVariable_BMA280.Temp_Offset_UnFilt_X;
			n3Ch.Value = cRegisterVariable_BMA280.Temp_Offset_UnFilt_Y;
			n3Dh.Value = cRegisterVariable_BMA280.Temp_Offset_UnFilt_Z;
			n3Eh.Value = cRegisterVariable_BMA280.Temp_Spare_0;
			// Last numeric assignment. A register added to the 00h–3Fh range needs a copy line, a
			// text box line and a numeric line to stay consistent across the three blocks.
			n3Fh.Value = cRegisterVariable_BMA280.Temp_Spare_1;

			// Cleared only after every control write, so the flag is false again once the form
			// shows the new snapshot, and control changes made after this point see it unset.
			bManuallyChanged = false;
		}
	}
}
