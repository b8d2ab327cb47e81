/*
 * Keeps the BMA250 memory-map form's controls and the register bytes held in
 * cRegisterVariable_BMA250 in step, in both directions. The two UpdateUI_ methods copy each Temp_
 * field out to a text box as an 8-digit binary string and to a numeric control. They raise
 * bManuallyChanged while doing so, so the ValueChanged handlers below ignore those programmatic
 * writes. On a user edit, each handler stores the control's value as a byte into its Temp_ field,
 * and for the nE4xh controls into the matching EE_ field too. Most handlers then run
 * ConvertRegData2Interpreted and refresh the interpreted and binary views. The Load handler picks
 * the window title from the sensor and chip IDs before the first refresh, and
 * m_ChangeRangeSettings maps RangeSel to dGRange.
 */
using System;
using System.Windows.Forms;



namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA250 : Form
    {
        #region "Method"
        /// <summary>
        /// Pushes every Temp_ value in cRegisterVariable_BMA250 into the register-address controls.
        /// Registers 00h–3Fh and E40h–E4Dh each get a binary text box. Only 0Fh–3Fh and E40h–E4Dh
        /// also get a numeric control, so 00h–0Eh are shown as text only.
        /// </summary>
        private void UpdateUI_ImageReg()
        {
            
            // Raised before any control is written, because setting a numeric control's Value
            // raises ValueChanged. With the flag set, handlers such as n0Fh_ValueChanged return at
            // once instead of writing the same byte back and refreshing the views again from
            // inside this method.
            bManuallyChanged = true;

            // Convert.ToString with base 2 drops leading zeros, so PadLeft restores a fixed
            // 8-character width. For example, a value of 5 becomes "101" and then "00000101", and
            // 0 becomes "00000000". A value needing more than 8 digits would be left longer,
            // because PadLeft never truncates.
            this.txt00h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_ChipIDReg, 2).PadLeft(8, '0');
            this.txt01h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_VersionReg, 2).PadLeft(8, '0');
            this.txt02h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccXLSBReg, 2).PadLeft(8, '0');
            this.txt03h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccXMSBReg, 2).PadLeft(8, '0');
            this.txt04h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccYLSBReg, 2).PadLeft(8, '0');
            this.txt05h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccYMSBReg, 2).PadLeft(8, '0');
            this.txt06h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccZLSBReg, 2).PadLeft(8, '0');
            this.txt07h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_AccZMSBReg, 2).PadLeft(8, '0');
            this.txt08h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_TempReg, 2).PadLeft(8, '0');
            this.txt09h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_StatusInt1, 2).PadLeft(8, '0');
            this.txt0Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_StatusInt2, 2).PadLeft(8, '0');
            this.txt0Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Status_Tap_Slope, 2).PadLeft(8, '0');
            this.txt0Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Status_Orient_High, 2).PadLeft(8, '0');
            this.txt0Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Status_rfu_1, 2).PadLeft(8, '0');
            this.txt0Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Status_rfu_2, 2).PadLeft(8, '0');
            this.txt0Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Range_Selection, 2).PadLeft(8, '0');
            this.txt10h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Bandwidth, 2).PadLeft(8, '0');
            this.txt11h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Mode_Ctrl, 2).PadLeft(8, '0');
            this.txt12h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Low_Noise_Ctrl, 2).PadLeft(8, '0');
            this.txt13h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Data_Ctrl, 2).PadLeft(8, '0');
            this.txt14h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Reset, 2).PadLeft(8, '0');
            this.txt15h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_1, 2).PadLeft(8, '0');
            this.txt16h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Enable_1, 2).PadLeft(8, '0');
            this.txt17h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Enable_2, 2).PadLeft(8, '0');
            this.txt18h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_2, 2).PadLeft(8, '0');
            this.txt19h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, 2).PadLeft(8, '0');
            this.txt1Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Data_Sel, 2).PadLeft(8, '0');
            this.txt1Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, 2).PadLeft(8, '0');
            this.txt1Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_3, 2).PadLeft(8, '0');
            this.txt1Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_4, 2).PadLeft(8, '0');
            this.txt1Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Src, 2).PadLeft(8, '0');
            this.txt1Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_5, 2).PadLeft(8, '0');
            this.txt20h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Set, 2).PadLeft(8, '0');
            this.txt21h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Int_Ctrl, 2).PadLeft(8, '0');
            this.txt22h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Low_Duration, 2).PadLeft(8, '0');
            this.txt23h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Low_Threshold, 2).PadLeft(8, '0');
            this.txt24h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Low_High_Hyst, 2).PadLeft(8, '0');
            this.txt25h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_High_Duration, 2).PadLeft(8, '0');
            this.txt26h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_High_Threshold, 2).PadLeft(8, '0');
            this.txt27h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Slope_Duration, 2).PadLeft(8, '0');
            this.txt28h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Slope_Threshold, 2).PadLeft(8, '0');
            this.txt29h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_6, 2).PadLeft(8, '0');
            this.txt2Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Tap_Param, 2).PadLeft(8, '0');
            this.txt2Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Tap_Threshold, 2).PadLeft(8, '0');
            this.txt2Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Orient_Param, 2).PadLeft(8, '0');
            this.txt2Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Theta_Blocking, 2).PadLeft(8, '0');
            this.txt2Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Theta_Flat, 2).PadLeft(8, '0');
            this.txt2Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Flat_Hold_Time, 2).PadLeft(8, '0');
            this.txt30h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_rfu_7, 2).PadLeft(8, '0');
            this.txt31h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Status_Low_Power, 2).PadLeft(8, '0');
            this.txt32h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Self_Test, 2).PadLeft(8, '0');
            this.txt33h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_EEPROM_Ctrl, 2).PadLeft(8, '0');
            this.txt34h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Serial_Ctrl, 2).PadLeft(8, '0');
            this.txt35h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Ctrl_Unlock, 2).PadLeft(8, '0');
            this.txt36h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Ctrl, 2).PadLeft(8, '0');
            this.txt37h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Params, 2).PadLeft(8, '0');
            this.txt38h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_X, 2).PadLeft(8, '0');
            this.txt39h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_Y, 2).PadLeft(8, '0');
            this.txt3Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_Z, 2).PadLeft(8, '0');
            this.txt3Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_X, 2).PadLeft(8, '0');
            this.txt3Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y, 2).PadLeft(8, '0');
            this.txt3Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z, 2).PadLeft(8, '0');
            this.txt3Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Spare_0, 2).PadLeft(8, '0');
            this.txt3Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Spare_1, 2).PadLeft(8, '0');

            // The E40h–E4Dh boxes show the same Temp_ fields (CRC through Trim4) that the
            // E-prefixed numeric controls edit further down. A change made through nE40h–nE4Dh
            // reaches these boxes on the next call to this method.
            this.txtE40h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_CRC, 2).PadLeft(8, '0');
            this.txtE41h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_I2C_Addr, 2).PadLeft(8, '0');
            this.txtE42h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Dev_Config, 2).PadLeft(8, '0');
            this.txtE43h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim_Offset_t, 2).PadLeft(8, '0');
            this.txtE44h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_X, 2).PadLeft(8, '0');
            this.txtE45h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_X, 2).PadLeft(8, '0');
            this.txtE46h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_Y, 2).PadLeft(8, '0');
            this.txtE47h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Y, 2).PadLeft(8, '0');
            this.txtE48h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_Z, 2).PadLeft(8, '0');
            this.txtE49h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Z, 2).PadLeft(8, '0');
            this.txtE4Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim1, 2).PadLeft(8, '0');
            this.txtE4Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim2, 2).PadLeft(8, '0');
            this.txtE4Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim3, 2).PadLeft(8, '0');
            this.txtE4Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim4, 2).PadLeft(8, '0');
            // Assigning NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies
            // outside the control's Minimum–Maximum. Each control's range must therefore admit
            // every byte its Temp_ field can hold. The decimal cast itself loses nothing.
            this.n0Fh.Value = (decimal)cRegisterVariable_BMA250.Temp_Range_Selection;
            this.n10h.Value = (decimal)cRegisterVariable_BMA250.Temp_Bandwidth;
            this.n11h.Value = (decimal)cRegisterVariable_BMA250.Temp_Mode_Ctrl;
            this.n12h.Value = (decimal)cRegisterVariable_BMA250.Temp_Low_Noise_Ctrl;
            this.n13h.Value = (decimal)cRegisterVariable_BMA250.Temp_Data_Ctrl;
            this.n14h.Value = (decimal)cRegisterVariable_BMA250.Temp_Reset;
            this.n15h.Value = (decimal)cRegisterVariable_BMA250.Temp_Ctrl_rfu_1;
            this.n16h.Value = (decimal)cRegisterVariable_BMA250.Temp_Int_Enable_1;
            this.n17h.Value = (decimal)cRegisterVariable_BMA250.Temp_Int_Enable_2;
            this.n18h.Value = (decimal)cRegisterVariable_BMA250.Temp_Ctrl_rfu_2;
            this.n19h.Value = (decimal)cRegisterVariable_BMA250.Temp_Int1_Pad_Sel;
            this.n1Ah.Value = (decimal)cRegisterVariable_BMA250.Temp_Int_Data_Sel;
            this.n1Bh.Value = (decimal)cRegisterVariable_BMA250.Temp_Int2_Pad_Sel;
            this.n1Ch.Value = (decimal)cRegisterVariable_BMA250.Temp_Ctrl_rfu_3;
            this.n1Dh.Value = (decimal)cRegisterVariable_BMA250.Temp_Ctrl_rfu_4;
            this.n1Eh.Value = (decimal)cRegisterVariable_BMA250.Temp_Int_Src;
            this.n1Fh.Value = (decimal)cRegisterVariable_BMA250.Temp_Ctrl_rfu_5;
            this.n20h.Value = (decimal)cRegisterVariable_BMA250.Temp_Int_Set;
            this.n21h.Value = (decimal)cRegisterVariable_BMA250.Temp_Int_Ctrl;
            this.n22h.Value = (decimal)cRegisterVariable_BMA250.Temp_Low_Duration;
            this.n23h.Value = (decimal)cRegisterVariable_BMA250.Temp_Low_Threshold;
            this.n24h.Value = (decimal)cRegisterVariable_BMA250.Temp_Low_High_Hyst;
            this.n25h.Value = (decimal)cRegisterVariable_BMA250.Temp_High_Duration;
            this.n26h.Value = (decimal)cRegisterVariable_BMA250.Temp_High_Threshold;
            this.n27h.Value = (decimal)cRegisterVariable_BMA250.Temp_Slope_Duration;
            this.n28h.Value = (decimal)cRegisterVariable_BMA250.Temp_Slope_Threshold;
            this.n29h.Value = (decimal)cRegisterVariable_BMA250.Temp_Ctrl_rfu_6;
            this.n2Ah.Value = (decimal)cRegisterVariable_BMA250.Temp_Tap_Param;
            this.n2Bh.Value = (decimal)cRegisterVariable_BMA250.Temp_Tap_Threshold;
            this.n2Ch.Value = (decimal)cRegisterVariable_BMA250.Temp_Orient_Param;
            this.n2Dh.Value = (decimal)cRegisterVariable_BMA250.Temp_Theta_Blocking;
            this.n2Eh.Value = (decimal)cRegisterVariable_BMA250.Temp_Theta_Flat;
            this.n2Fh.Value = (decimal)cRegisterVariable_BMA250.Temp_Flat_Hold_Time;
            this.n30h.Value = (decimal)cRegisterVariable_BMA250.Temp_Ctrl_rfu_7;
            this.n31h.Value = (decimal)cRegisterVariable_BMA250.Temp_Status_Low_Power;
            this.n32h.Value = (decimal)cRegisterVariable_BMA250.Temp_Self_Test;
            this.n33h.Value = (decimal)cRegisterVariable_BMA250.Temp_EEPROM_Ctrl;
            this.n34h.Value = (decimal)cRegisterVariable_BMA250.Temp_Serial_Ctrl;
            this.n35h.Value = (decimal)cRegisterVariable_BMA250.Temp_Ctrl_Unlock;
            this.n36h.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Ctrl;
            this.n37h.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Params;
            this.n38h.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Filt_X;
            this.n39h.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Filt_Y;
            this.n3Ah.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Filt_Z;
            this.n3Bh.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_UnFilt_X;
            this.n3Ch.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y;
            this.n3Dh.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z;
            this.n3Eh.Value = (decimal)cRegisterVariable_BMA250.Temp_Spare_0;
            this.n3Fh.Value = (decimal)cRegisterVariable_BMA250.Temp_Spare_1;

            // Fed from the same fields as the txtE40h–txtE4Dh boxes above, so the text and numeric
            // forms of each of these registers agree once the method returns.
            this.nE40h.Value = (decimal)cRegisterVariable_BMA250.Temp_CRC;
            this.nE41h.Value = (decimal)cRegisterVariable_BMA250.Temp_I2C_Addr;
            this.nE42h.Value = (decimal)cRegisterVariable_BMA250.Temp_Dev_Config;
            this.nE43h.Value = (decimal)cRegisterVariable_BMA250.Temp_Trim_Offset_t;
            this.nE44h.Value = (decimal)cRegisterVariable_BMA250.Temp_Gain_X;
            this.nE45h.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_X;
            this.nE46h.Value = (decimal)cRegisterVariable_BMA250.Temp_Gain_Y;
            this.nE47h.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Y;
            this.nE48h.Value = (decimal)cRegisterVariable_BMA250.Temp_Gain_Z;
            this.nE49h.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Z;
            this.nE4Ah.Value = (decimal)cRegisterVariable_BMA250.Temp_Trim1;
            this.nE4Bh.Value = (decimal)cRegisterVariable_BMA250.Temp_Trim2;
            this.nE4Ch.Value = (decimal)cRegisterVariable_BMA250.Temp_Trim3;
            this.nE4Dh.Value = (decimal)cRegisterVariable_BMA250.Temp_Trim4;

            // Cleared only after the last control is written, so no ValueChanged raised above gets
            // through. The flag is set to false rather than restored, so a caller that had already
            // raised it finds it cleared after this returns.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Fills the E4Eh–E63h controls from the same Temp_ fields the image view uses. E4Eh–E55h
        /// repeat registers 38h–3Fh (Offset_Filt_X through Spare_1), and E56h–E63h repeat E40h–E4Dh
        /// (CRC through Trim4). After both methods run, each of those bytes therefore appears in
        /// two places.
        /// </summary>
        private void UpdateUI_EEPROMReg()
        {
            // Same guard as in UpdateUI_ImageReg. Without it, a ValueChanged handler on any of the
            // nE4Eh–nE63h controls would treat these writes as user edits.
            this.bManuallyChanged = true;

            // Each byte is shown as an 8-digit binary string. For example, 12 becomes "1100" and
            // is padded to "00001100".
            this.txtE4Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_X, 2).PadLeft(8, '0');
            this.txtE4Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_Y, 2).PadLeft(8, '0');
            this.txtE50h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Filt_Z, 2).PadLeft(8, '0');
            this.txtE51h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_X, 2).PadLeft(8, '0');
            this.txtE52h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y, 2).PadLeft(8, '0');
            this.txtE53h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z, 2).PadLeft(8, '0');
            this.txtE54h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Spare_0, 2).PadLeft(8, '0');
            this.txtE55h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Spare_1, 2).PadLeft(8, '0');
            // From E56h onward, the values come from the CRC-through-Trim4 group rather than the
            // offset and spare registers above.
            this.txtE56h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_CRC, 2).PadLeft(8, '0');
            this.txtE57h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_I2C_Addr, 2).PadLeft(8, '0');
            this.txtE58h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Dev_Config, 2).PadLeft(8, '0');
            this.txtE59h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim_Offset_t, 2).PadLeft(8, '0');
            this.txtE5Ah.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_X, 2).PadLeft(8, '0');
            this.txtE5Bh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_X, 2).PadLeft(8, '0');
            this.txtE5Ch.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_Y, 2).PadLeft(8, '0');
            this.txtE5Dh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Y, 2).PadLeft(8, '0');
            this.txtE5Eh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Gain_Z, 2).PadLeft(8, '0');
            this.txtE5Fh.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Offset_Z, 2).PadLeft(8, '0');
            this.txtE60h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim1, 2).PadLeft(8, '0');
            this.txtE61h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim2, 2).PadLeft(8, '0');
            this.txtE62h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim3, 2).PadLeft(8, '0');
            this.txtE63h.Text = Convert.ToString(cRegisterVariable_BMA250.Temp_Trim4, 2).PadLeft(8, '0');

            // The numeric controls take the same fields, in the same order, as the text boxes just
            // filled. An out-of-range value here throws just as in UpdateUI_ImageReg.
            this.nE4Eh.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Filt_X;
            this.nE4Fh.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Filt_Y;
            this.nE50h.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Filt_Z;
            this.nE51h.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_UnFilt_X;
            this.nE52h.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y;
            this.nE53h.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z;
            this.nE54h.Value = (decimal)cRegisterVariable_BMA250.Temp_Spare_0;
            this.nE55h.Value = (decimal)cRegisterVariable_BMA250.Temp_Spare_1;
            this.nE56h.Value = (decimal)cRegisterVariable_BMA250.Temp_CRC;
            this.nE57h.Value = (decimal)cRegisterVariable_BMA250.Temp_I2C_Addr;
            this.nE58h.Value = (decimal)cRegisterVariable_BMA250.Temp_Dev_Config;
            this.nE59h.Value = (decimal)cRegisterVariable_BMA250.Temp_Trim_Offset_t;
            this.nE5Ah.Value = (decimal)cRegisterVariable_BMA250.Temp_Gain_X;
            this.nE5Bh.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_X;
            this.nE5Ch.Value = (decimal)cRegisterVariable_BMA250.Temp_Gain_Y;
            this.nE5Dh.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Y;
            this.nE5Eh.Value = (decimal)cRegisterVariable_BMA250.Temp_Gain_Z;
            this.nE5Fh.Value = (decimal)cRegisterVariable_BMA250.Temp_Offset_Z;
            this.nE60h.Value = (decimal)cRegisterVariable_BMA250.Temp_Trim1;
            this.nE61h.Value = (decimal)cRegisterVariable_BMA250.Temp_Trim2;
            this.nE62h.Value = (decimal)cRegisterVariable_BMA250.Temp_Trim3;
            this.nE63h.Value = (decimal)cRegisterVariable_BMA250.Temp_Trim4;

            // Cleared only after the last nE63h write, so every assignment above was made under
            // the guard.
            this.bManuallyChanged = false;
        }
        /// <summary>
        /// Derives dGRange from RangeSel, leaving any other state alone. Only four codes are
        /// recognised. For example, RangeSel 0x08 gives dGRange 4, while 0x00 or 0x04 falls to the
        /// default and gives 1, the same as 0x03.
        /// </summary>
        private void m_ChangeRangeSettings()
        {
            // The match is on the exact value, with no masking. A RangeSel carrying extra set
            // bits, such as 0x13, therefore does not hit case 0x03 and ends up in the default.
            switch (RangeSel)
            {
                case 0x03:
                    this.dGRange = 1;
                    break;
                case 0x05:
                    this.dGRange = 2;
                    break;
                case 0x08:
                    this.dGRange = 4;
                    break;
                case 0x0C:
                    this.dGRange = 8;
                    break;
                // Any unlisted value yields 1, so dGRange is always one of 1, 2, 4 or 8 after this
                // method returns.
                default:
                    this.dGRange = 1;
                    break;
            }
        }
        #endregion

        #region "Event"
        /// <summary>
        /// Sets the window title from the sensor ID reported by CProtocol and from
        /// CBMM050.STAccelChipID, then draws both views once. The title checks run in sequence, and
        /// a later match overwrites an earlier one.
        /// </summary>
        private void cMemoryMap_Load(object sender, EventArgs e)
        {
            CProtocol temp = new CProtocol();
            // GetSID's result is compared as a string against BMA250ID and BMC050ID below, so
            // those constants must use the same text form that ToString produces.
            string tempVar = temp.GetSID().ToString();

            // Sets the plain BMA250 title first. It is only provisional, because the chip-ID
            // checks that follow run whatever the SID was and can replace it.
            if (tempVar == BMA250ID)
            {
                this.Text = "Memory Map - BMA250";

            }
            // Evaluated independently of the SID. For example, an SID equal to BMA250ID with
            // STAccelChipID 11 ends with the BMC022 Accelerometer title, because this assignment
            // comes after the one above.
            if (CBMM050.STAccelChipID == 11)
                this.Text = "Memory Map - BMC022 Accelerometer";
            if (CBMM050.STAccelChipID == 12)
                this.Text = "Memory Map - BMA250";

            // Applied last, so for an SID matching neither ID it overrides any chip-ID title. When
            // the SID equals BMC050ID and the chip ID is neither 11 nor 12, none of these
            // assignments fires and Text keeps whatever it held before Load.
            if ((tempVar != BMA250ID) && (tempVar != BMC050ID))
            {
                this.Text = "Memory Map - Unknown Sensor";
            }
             
            // The interpreted view is refreshed before the binary view, the same order every
            // value-change handler below uses.
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// User edit of register 0Fh. The new byte lands in Temp_Range_Selection, and then both
        /// views are rebuilt from the register data.
        /// </summary>
        private void n0Fh_ValueChanged(object sender, EventArgs e)
        {
            // True while UpdateUI_ImageReg is filling n0Fh. Returning here keeps a programmatic
            // refresh from writing the byte back and triggering another nested refresh.
            if (bManuallyChanged)
                return;
            // Convert.ToByte on a decimal rounds to the nearest whole number, with halves going to
            // the even side, so 2.5 becomes 2. It throws OverflowException outside 0–255, and the
            // control's range must keep Value inside that span.
            cRegisterVariable_BMA250.Temp_Range_Selection = Convert.ToByte(this.n0Fh.Value);

            // Called only after the store above, so the new byte is already in
            // cRegisterVariable_BMA250 when the conversion and both view refreshes run.
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Same store-then-refresh sequence as n0Fh_ValueChanged, targeting Temp_Int_Set for
        /// register 20h.
        /// </summary>
        private void n20h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA250.Temp_Int_Set = Convert.ToByte(this.n20h.Value);
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Edits the CRC byte shown at E40h. Unlike the 0Fh–3Fh handlers, it also copies the byte
        /// into EE_CRC, so the Temp_ and EE_ copies match after every user edit.
        /// </summary>
        private void nE40h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA250.Temp_CRC = Convert.ToByte(this.nE40h.Value);
            // Copied from Temp_CRC after the conversion, so both fields hold the same rounded
            // byte. For example, a control value of 200 sets both to 200.
            cRegisterVariable_BMA250.EE_CRC=cRegisterVariable_BMA250.Temp_CRC;
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Stores register 21h into Temp_Int_Ctrl and refreshes, following the same guard and order
        /// as the other 2xh handlers.
        /// </summary>
        private void n21h_ValueChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA250.Temp_Int_Ctrl = Convert.ToByte(this.n21h.Value);
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Edits the I2C address byte at E41h, mirroring it into EE_I2CAddr alongside Temp_I2C_Addr
        /// before refreshing.
        /// </summary>
        private void nE41h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA250.Temp_I2C_Addr = Convert.ToByte(this.nE41h.Value);
            // EE_I2CAddr is spelled differently from Temp_I2C_Addr. The pairing is by this
            // assignment, not by matching names.
            cRegisterVariable_BMA250.EE_I2CAddr = cRegisterVariable_BMA250.Temp_I2C_Addr;
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Stores register 22h into Temp_Low_Duration, then refreshes both views.
        /// </summary>
        private void n22h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            // Stored before the refresh calls, so the views rebuilt below already reflect the
            // edited duration byte.
            cRegisterVariable_BMA250.Temp_Low_Duration = Convert.ToByte(this.n22h.Value);
            bManuallyChanged = true;
            bManuallyChanged = false;
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        private void nE42h_ValueChanged(object sender, EventArgs e)
        {
            // Like the other handlers, this returns early while bManuallyChanged is set, so an
            // assignment of nE42h.Value in UpdateUI_BinaryView is not treated as a user edit.
            if (bManuallyChanged)
                return;
            // Stored into Temp_Dev_Config and then mirrored into EE_DevConfig, so both copies of
            // register E42h end up equal before the views are rebuilt.
            cRegisterVariable_BMA250.Temp_Dev_Config = Convert.ToByte(this.nE42h.Value);
            cRegisterVariable_BMA250.EE_DevConfig = cRegisterVariable_BMA250.Temp_Dev_Config;
            bManuallyChanged = true;
            bManuallyChanged = false;
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Stores register 23h into Temp_Low_Threshold, then refreshes both views.
        /// </summary>
        private void n23h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            // The rounding and overflow rules of Convert.ToByte(decimal) apply here as in every
            // handler. A value of 255 is accepted, and 256 would throw.
            cRegisterVariable_BMA250.Temp_Low_Threshold = Convert.ToByte(this.n23h.Value);
            bManuallyChanged = true;
            bManuallyChanged = false;
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Edits the byte at E43h, keeping Temp_Trim_Offset_t and EE_TrimOffsetT equal.
        /// </summary>
        private void nE43h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA250.Temp_Trim_Offset_t = Convert.ToByte(this.nE43h.Value);
            // The EE_ copy is taken from the Temp_ field just written, not read again from the
            // control, so both hold the identical converted byte.
            cRegisterVariable_BMA250.EE_TrimOffsetT = cRegisterVariable_BMA250.Temp_Trim_Offset_t;
            bManuallyChanged = true;
            bManuallyChanged = false;
        }
        /// <summary>
        /// Stores register 24h into Temp_Low_High_Hyst, then rebuilds the interpreted and binary
        /// views.
        /// </summary>
        private void n24h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA250.Temp_Low_High_Hyst = Convert.ToByte(this.n24h.Value);
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Edits the X gain byte at E44h. For example, entering 12 sets Temp_Gain_X and EE_GainX to
        /// 12 before the refresh.
        /// </summary>
        private void nE44h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA250.Temp_Gain_X = Convert.ToByte(this.nE44h.Value);
            // Keeps EE_GainX in step with Temp_Gain_X, the same pairing every nE4xh handler
            // applies to its own field.
            cRegisterVariable_BMA250.EE_GainX=cRegisterVariable_BMA250.Temp_Gain_X;
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Stores register 25h into Temp_High_Duration, then refreshes both views.
        /// </summary>
        private void n25h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA250.Temp_High_Duration = Convert.ToByte(this.n25h.Value);
            ConvertRegData2Interpreted();

            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Edits the X offset byte at E45h, updating Temp_Offset_X and EE_OffsetX together.
        /// </summary>
        private void nE45h_ValueChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA250.Temp_Offset_X = Convert.ToByte(this.nE45h.Value);
            // The mirror copy is made before ConvertRegData2Interpreted, so both fields are
            // already updated when the conversion runs.
            cRegisterVariable_BMA250.EE_OffsetX = cRegisterVariable_BMA250.Temp_Offset_X;  
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Stores register 26h into Temp_High_Threshold, then refreshes both views.
        /// </summary>
        private void n26h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA250.Temp_High_Threshold = Convert.ToByte(this.n26h.Value);
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Edits the Y gain byte at E46h, writing Temp_Gain_Y and then EE_GainY.
        /// </summary>
        private void nE46h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            cRegisterVariable_BMA250.Temp_Gain_Y = Convert.ToByte(this.nE46h.Value);
            // Same Temp_-to-EE_ copy as the X gain handler, for the Y axis.
            cRegisterVariable_BMA250.EE_GainY=cRegisterVariable_BMA250.Temp_Gain_Y;

            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Stores register 27h into Temp_Slope_Duration, then refreshes both views.
        /// </summary>
        private void n27h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA250.Temp_Slope_Duration = Convert.ToByte(this.n27h.Value);
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Edits the Y offset byte at E47h, keeping Temp_Offset_Y and EE_OffsetY equal.
        /// </summary>
        private void nE47h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA250.Temp_Offset_Y = Convert.ToByte(this.nE47h.Value);
            // Mirrors the freshly stored Temp_Offset_Y, so the EE_ field never holds a different
            // value than the one just written by this handler.
            cRegisterVariable_BMA250.EE_OffsetY = cRegisterVariable_BMA250.Temp_Offset_Y;
            
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        /// <summary>
        /// Stores register 28h into Temp_Slope_Threshold, then refreshes both views.
        /// </summary>
        private void n28h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            // Converted with Convert.ToByte like every other handler, so a fractional control
            // value is rounded before it reaches Temp_Slope_Threshold.
            cRegisterVariable_BMA250.Temp_Slope_Threshold = Convert.ToByte(this.n28h.Value);
            ConvertRegData2Interpreted();
            this.UpdateUI_InterpretedView();
            this.UpdateUI_BinaryView();
        }
        #endregion

    }
}
