/*
 * Copies every register value held by cRegisterVariable_BMA255 into its matching Temp_ field, then
 * writes the first 64 of those copies into two rows of form controls. One row shows each value as
 * an eight-character binary string and the other takes the number itself. UpdateUI_BinaryView does
 * all of this and shares state through cRegisterVariable_BMA255 and the form-level
 * bManuallyChanged flag. The order is fixed: raise the flag, refresh the Temp_ copies, fill the
 * text row, fill the numeric row, then lower the flag. This way both rows show one snapshot, and
 * the flag stays raised for every control write.
 */
using System;
using System.Windows.Forms;



namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA255 : Form
    {
        /// <summary>
        /// Rebuilds the binary view from the current register values. Any value a Temp_ field held
        /// before the call is replaced by the live register value with the same name, so the two
        /// sets of fields are equal when the method returns.
        /// </summary>
        private void UpdateUI_BinaryView()
        {
            // Raised before the first control is touched and kept up until the last one is
            // written. In Windows Forms, assigning Text or Value raises that control's change
            // event at once, so code run from those events during this method reads the flag as
            // true.
            bManuallyChanged = true;

            // Each Temp_ field takes the register field of the same name without the prefix. The
            // copies do not depend on each other, so their order here is free. All of them must
            // finish before either display row below reads the Temp_ fields.
            cRegisterVariable_BMA255.Temp_ChipIDReg = cRegisterVariable_BMA255.ChipIDReg;
            cRegisterVariable_BMA255.Temp_VersionReg = cRegisterVariable_BMA255.VersionReg;
            cRegisterVariable_BMA255.Temp_AccXLSBReg = cRegisterVariable_BMA255.AccXLSBReg;
            cRegisterVariable_BMA255.Temp_AccXMSBReg = cRegisterVariable_BMA255.AccXMSBReg;
            cRegisterVariable_BMA255.Temp_AccYLSBReg = cRegisterVariable_BMA255.AccYLSBReg;
            cRegisterVariable_BMA255.Temp_AccYMSBReg = cRegisterVariable_BMA255.AccYMSBReg;
            cRegisterVariable_BMA255.Temp_AccZLSBReg = cRegisterVariable_BMA255.AccZLSBReg;
            cRegisterVariable_BMA255.Temp_AccZMSBReg = cRegisterVariable_BMA255.AccZMSBReg;
            cRegisterVariable_BMA255.Temp_TempReg = cRegisterVariable_BMA255.TempReg;
            cRegisterVariable_BMA255.Temp_StatusInt1 = cRegisterVariable_BMA255.StatusInt1;
            cRegisterVariable_BMA255.Temp_StatusInt2 = cRegisterVariable_BMA255.StatusInt2;
            cRegisterVariable_BMA255.Temp_Status_Tap_Slope = cRegisterVariable_BMA255.Status_Tap_Slope;
            cRegisterVariable_BMA255.Temp_Status_Orient_High = cRegisterVariable_BMA255.Status_Orient_High;
            cRegisterVariable_BMA255.Temp_Status_rfu_1 = cRegisterVariable_BMA255.Status_rfu_1;
            cRegisterVariable_BMA255.Temp_Status_rfu_2 = cRegisterVariable_BMA255.Status_rfu_2;
            // Range_Selection and the copies after it, down to Spare_1, feed the controls suffixed
            // 0Fh through 3Fh in the same order they are copied here.
            cRegisterVariable_BMA255.Temp_Range_Selection = cRegisterVariable_BMA255.Range_Selection;
            cRegisterVariable_BMA255.Temp_Bandwidth = cRegisterVariable_BMA255.Bandwidth;
            cRegisterVariable_BMA255.Temp_Mode_Ctrl = cRegisterVariable_BMA255.Mode_Ctrl;
            cRegisterVariable_BMA255.Temp_Low_Noise_Ctrl = cRegisterVariable_BMA255.Low_Noise_Ctrl;
            cRegisterVariable_BMA255.Temp_Data_Ctrl = cRegisterVariable_BMA255.Data_Ctrl;
            cRegisterVariable_BMA255.Temp_Reset = cRegisterVariable_BMA255.Reset;
            cRegisterVariable_BMA255.Temp_Ctrl_rfu_1 = cRegisterVariable_BMA255.Ctrl_rfu_1;
            cRegisterVariable_BMA255.Temp_Int_Enable_1 = cRegisterVariable_BMA255.Int_Enable_1;
            cRegisterVariable_BMA255.Temp_Int_Enable_2 = cRegisterVariable_BMA255.Int_Enable_2;
            cRegisterVariable_BMA255.Temp_Ctrl_rfu_2 = cRegisterVariable_BMA255.Ctrl_rfu_2;
            cRegisterVariable_BMA255.Temp_Int1_Pad_Sel = cRegisterVariable_BMA255.Int1_Pad_Sel;
            cRegisterVariable_BMA255.Temp_Int_Data_Sel = cRegisterVariable_BMA255.Int_Data_Sel;
            cRegisterVariable_BMA255.Temp_Int2_Pad_Sel = cRegisterVariable_BMA255.Int2_Pad_Sel;
            cRegisterVariable_BMA255.Temp_Ctrl_rfu_3 = cRegisterVariable_BMA255.Ctrl_rfu_3;
            cRegisterVariable_BMA255.Temp_Ctrl_rfu_4 = cRegisterVariable_BMA255.Ctrl_rfu_4;
            cRegisterVariable_BMA255.Temp_Int_Src = cRegisterVariable_BMA255.Int_Src;
            cRegisterVariable_BMA255.Temp_Ctrl_rfu_5 = cRegisterVariable_BMA255.Ctrl_rfu_5;
            cRegisterVariable_BMA255.Temp_Int_Set = cRegisterVariable_BMA255.Int_Set;
            cRegisterVariable_BMA255.Temp_Int_Ctrl = cRegisterVariable_BMA255.Int_Ctrl;
            cRegisterVariable_BMA255.Temp_Low_Duration = cRegisterVariable_BMA255.Low_Duration;
            cRegisterVariable_BMA255.Temp_Low_Threshold = cRegisterVariable_BMA255.Low_Threshold;
            cRegisterVariable_BMA255.Temp_Low_High_Hyst = cRegisterVariable_BMA255.Low_High_Hyst;
            cRegisterVariable_BMA255.Temp_High_Duration = cRegisterVariable_BMA255.High_Duration;
            cRegisterVariable_BMA255.Temp_High_Threshold = cRegisterVariable_BMA255.High_Threshold;
            cRegisterVariable_BMA255.Temp_Slope_Duration = cRegisterVariable_BMA255.Slope_Duration;
            cRegisterVariable_BMA255.Temp_Slope_Threshold = cRegisterVariable_BMA255.Slope_Threshold;
            cRegisterVariable_BMA255.Temp_Ctrl_rfu_6 = cRegisterVariable_BMA255.Ctrl_rfu_6;
            cRegisterVariable_BMA255.Temp_Tap_Param = cRegisterVariable_BMA255.Tap_Param;
            cRegisterVariable_BMA255.Temp_Tap_Threshold = cRegisterVariable_BMA255.Tap_Threshold;
            cRegisterVariable_BMA255.Temp_Orient_Param = cRegisterVariable_BMA255.Orient_Param;
            cRegisterVariable_BMA255.Temp_Theta_Blocking = cRegisterVariable_BMA255.Theta_Blocking;
            cRegisterVariable_BMA255.Temp_Theta_Flat = cRegisterVariable_BMA255.Theta_Flat;
            cRegisterVariable_BMA255.Temp_Flat_Hold_Time = cRegisterVariable_BMA255.Flat_Hold_Time;
            cRegisterVariable_BMA255.Temp_Ctrl_rfu_7 = cRegisterVariable_BMA255.Ctrl_rfu_7;
            cRegisterVariable_BMA255.Temp_Status_Low_Power = cRegisterVariable_BMA255.Status_Low_Power;
            cRegisterVariable_BMA255.Temp_Self_Test = cRegisterVariable_BMA255.Self_Test;
            cRegisterVariable_BMA255.Temp_EEPROM_Ctrl = cRegisterVariable_BMA255.EEPROM_Ctrl;
            cRegisterVariable_BMA255.Temp_Serial_Ctrl = cRegisterVariable_BMA255.Serial_Ctrl;
            cRegisterVariable_BMA255.Temp_Ctrl_Unlock = cRegisterVariable_BMA255.Ctrl_Unlock;
            cRegisterVariable_BMA255.Temp_Offset_Ctrl = cRegisterVariable_BMA255.Offset_Ctrl;
            cRegisterVariable_BMA255.Temp_Offset_Params = cRegisterVariable_BMA255.Offset_Params;
            cRegisterVariable_BMA255.Temp_Offset_Filt_X = cRegisterVariable_BMA255.Offset_Filt_X;
            cRegisterVariable_BMA255.Temp_Offset_Filt_Y = cRegisterVariable_BMA255.Offset_Filt_Y;
            cRegisterVariable_BMA255.Temp_Offset_Filt_Z = cRegisterVariable_BMA255.Offset_Filt_Z;
            cRegisterVariable_BMA255.Temp_Offset_UnFilt_X = cRegisterVariable_BMA255.Offset_UnFilt_X;
            cRegisterVariable_BMA255.Temp_Offset_UnFilt_Y = cRegisterVariable_BMA255.Offset_UnFilt_Y;
            cRegisterVariable_BMA255.Temp_Offset_UnFilt_Z = cRegisterVariable_BMA255.Offset_UnFilt_Z;
            // Spare_0 and Spare_1 are the last two copies that reach a control, at suffixes 3Eh
            // and 3Fh.
            cRegisterVariable_BMA255.Temp_Spare_0 = cRegisterVariable_BMA255.Spare_0;
            cRegisterVariable_BMA255.Temp_Spare_1 = cRegisterVariable_BMA255.Spare_1;
            // The fourteen fields from CRC through Trim4 are copied into Temp_ like the rest, but
            // neither display row in this method reads them. After this call they match the live
            // values without being shown here.
            cRegisterVariable_BMA255.Temp_CRC = cRegisterVariable_BMA255.CRC;
            cRegisterVariable_BMA255.Temp_I2C_Addr = cRegisterVariable_BMA255.I2C_Addr;
            cRegisterVariable_BMA255.Temp_Dev_Config = cRegisterVariable_BMA255.Dev_Config;
            cRegisterVariable_BMA255.Temp_Trim_Offset_t = cRegisterVariable_BMA255.Trim_Offset_t;
            cRegisterVariable_BMA255.Temp_Gain_X = cRegisterVariable_BMA255.Gain_X;
            cRegisterVariable_BMA255.Temp_Offset_X = cRegisterVariable_BMA255.Offset_X;
            cRegisterVariable_BMA255.Temp_Gain_Y = cRegisterVariable_BMA255.Gain_Y;
            cRegisterVariable_BMA255.Temp_Offset_Y = cRegisterVariable_BMA255.Offset_Y;
            cRegisterVariable_BMA255.Temp_Gain_Z = cRegisterVariable_BMA255.Gain_Z;
            cRegisterVariable_BMA255.Temp_Offset_Z = cRegisterVariable_BMA255.Offset_Z;
            cRegisterVariable_BMA255.Temp_Trim1 = cRegisterVariable_BMA255.Trim1;
            cRegisterVariable_BMA255.Temp_Trim2 = cRegisterVariable_BMA255.Trim2;
            cRegisterVariable_BMA255.Temp_Trim3 = cRegisterVariable_BMA255.Trim3;
            // The Temp_ snapshot is complete at this point, before any control reads it, so every
            // control below shows values taken at the same moment.
            cRegisterVariable_BMA255.Temp_Trim4 = cRegisterVariable_BMA255.Trim4;

            // Base-2 Convert.ToString drops leading zeros, and PadLeft restores them to a width of
            // eight. For example, 5 gives "101" and then "00000101", and 0 gives "0" and then
            // "00000000". PadLeft never cuts a string, so a value that needs more than eight
            // binary digits appears at full length.
            txt00h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_ChipIDReg, 2).PadLeft(8, '0');
            txt01h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_VersionReg, 2).PadLeft(8, '0');
            txt02h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccXLSBReg, 2).PadLeft(8, '0');
            txt03h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccXMSBReg, 2).PadLeft(8, '0');
            txt04h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccYLSBReg, 2).PadLeft(8, '0');
            txt05h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccYMSBReg, 2).PadLeft(8, '0');
            txt06h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccZLSBReg, 2).PadLeft(8, '0');
            txt07h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccZMSBReg, 2).PadLeft(8, '0');
            // Every row uses the same formatting. Convert.ToString returns at least one digit and
            // PadLeft then widens it to eight, so this method never leaves a text control empty or
            // shorter than eight characters.
            txt08h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_TempReg, 2).PadLeft(8, '0');
            txt09h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_StatusInt1, 2).PadLeft(8, '0');
            txt0Ah.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_StatusInt2, 2).PadLeft(8, '0');
            txt0Bh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Status_Tap_Slope, 2).PadLeft(8, '0');
            txt0Ch.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Status_Orient_High, 2).PadLeft(8, '0');
            txt0Dh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Status_rfu_1, 2).PadLeft(8, '0');
            txt0Eh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Status_rfu_2, 2).PadLeft(8, '0');
            txt0Fh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Range_Selection, 2).PadLeft(8, '0');
            txt10h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Bandwidth, 2).PadLeft(8, '0');
            txt11h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Mode_Ctrl, 2).PadLeft(8, '0');
            txt12h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Low_Noise_Ctrl, 2).PadLeft(8, '0');
            txt13h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Data_Ctrl, 2).PadLeft(8, '0');
            txt14h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Reset, 2).PadLeft(8, '0');
            txt15h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Ctrl_rfu_1, 2).PadLeft(8, '0');
            txt16h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Int_Enable_1, 2).PadLeft(8, '0');
            txt17h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Int_Enable_2, 2).PadLeft(8, '0');
            txt18h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Ctrl_rfu_2, 2).PadLeft(8, '0');
            txt19h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Int1_Pad_Sel, 2).PadLeft(8, '0');
            txt1Ah.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Int_Data_Sel, 2).PadLeft(8, '0');
            txt1Bh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Int2_Pad_Sel, 2).PadLeft(8, '0');
            txt1Ch.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Ctrl_rfu_3, 2).PadLeft(8, '0');
            txt1Dh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Ctrl_rfu_4, 2).PadLeft(8, '0');
            txt1Eh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Int_Src, 2).PadLeft(8, '0');
            txt1Fh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Ctrl_rfu_5, 2).PadLeft(8, '0');
            // A value that already fills eight bits passes through PadLeft unchanged. For example,
            // 160 renders as "10100000", and 255 as "11111111".
            txt20h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Int_Set, 2).PadLeft(8, '0');
            txt21h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Int_Ctrl, 2).PadLeft(8, '0');
            txt22h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Low_Duration, 2).PadLeft(8, '0');
            txt23h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Low_Threshold, 2).PadLeft(8, '0');
            txt24h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Low_High_Hyst, 2).PadLeft(8, '0');
            txt25h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_High_Duration, 2).PadLeft(8, '0');
            txt26h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_High_Threshold, 2).PadLeft(8, '0');
            txt27h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Slope_Duration, 2).PadLeft(8, '0');
            txt28h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Slope_Threshold, 2).PadLeft(8, '0');
            txt29h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Ctrl_rfu_6, 2).PadLeft(8, '0');
            txt2Ah.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Tap_Param, 2).PadLeft(8, '0');
            txt2Bh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Tap_Threshold, 2).PadLeft(8, '0');
            txt2Ch.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Orient_Param, 2).PadLeft(8, '0');
            txt2Dh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Theta_Blocking, 2).PadLeft(8, '0');
            txt2Eh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Theta_Flat, 2).PadLeft(8, '0');
            txt2Fh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Flat_Hold_Time, 2).PadLeft(8, '0');
            txt30h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Ctrl_rfu_7, 2).PadLeft(8, '0');
            txt31h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Status_Low_Power, 2).PadLeft(8, '0');
            txt32h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Self_Test, 2).PadLeft(8, '0');
            txt33h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_EEPROM_Ctrl, 2).PadLeft(8, '0');
            txt34h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Serial_Ctrl, 2).PadLeft(8, '0');
            txt35h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Ctrl_Unlock, 2).PadLeft(8, '0');
            txt36h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Offset_Ctrl, 2).PadLeft(8, '0');
            txt37h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Offset_Params, 2).PadLeft(8, '0');
            txt38h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Offset_Filt_X, 2).PadLeft(8, '0');
            txt39h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Offset_Filt_Y, 2).PadLeft(8, '0');
            txt3Ah.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Offset_Filt_Z, 2).PadLeft(8, '0');
            txt3Bh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Offset_UnFilt_X, 2).PadLeft(8, '0');
            txt3Ch.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Offset_UnFilt_Y, 2).PadLeft(8, '0');
            txt3Dh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Offset_UnFilt_Z, 2).PadLeft(8, '0');
            txt3Eh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Spare_0, 2).PadLeft(8, '0');
            // Temp_Spare_1 is the last value rendered as text, so the text row has sixty-four
            // controls, from suffix 00h through 3Fh.
            txt3Fh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Spare_1, 2).PadLeft(8, '0');

            // The numeric row takes the same sixty-four Temp_ fields in the same order as the text
            // row, so each shared suffix shows one value in two forms. For example, n0Fh gets 3
            // while txt0Fh shows "00000011". The text row is written first, so while it is filled
            // the numeric controls still hold their earlier values.
            n00h.Value = cRegisterVariable_BMA255.Temp_ChipIDReg;
            n01h.Value = cRegisterVariable_BMA255.Temp_VersionReg;
            n02h.Value = cRegisterVariable_BMA255.Temp_AccXLSBReg;
            n03h.Value = cRegisterVariable_BMA255.Temp_AccXMSBReg;
            n04h.Value = cRegisterVariable_BMA255.Temp_AccYLSBReg;
            n05h.Value = cRegisterVariable_BMA255.Temp_AccYMSBReg;
            n06h.Value = cRegisterVariable_BMA255.Temp_AccZLSBReg;
            n07h.Value = cRegisterVariable_BMA255.Temp_AccZMSBReg;
            n08h.Value = cRegisterVariable_BMA255.Temp_TempReg;
            n09h.Value = cRegisterVariable_BMA255.Temp_StatusInt1;
            n0Ah.Value = cRegisterVariable_BMA255.Temp_StatusInt2;
            n0Bh.Value = cRegisterVariable_BMA255.Temp_Status_Tap_Slope;
            n0Ch.Value = cRegisterVariable_BMA255.Temp_Status_Orient_High;
            n0Dh.Value = cRegisterVariable_BMA255.Temp_Status_rfu_1;
            n0Eh.Value = cRegisterVariable_BMA255.Temp_Status_rfu_2;
            n0Fh.Value = cRegisterVariable_BMA255.Temp_Range_Selection;
            n10h.Value = cRegisterVariable_BMA255.Temp_Bandwidth;
            // The value is assigned with no formatting or masking here, so this control gets the
            // same number the text row has just shown in binary at the matching suffix.
            n11h.Value = cRegisterVariable_BMA255.Temp_Mode_Ctrl;
            n12h.Value = cRegisterVariable_BMA255.Temp_Low_Noise_Ctrl;
            n13h.Value = cRegisterVariable_BMA255.Temp_Data_Ctrl;
            n14h.Value = cRegisterVariable_BMA255.Temp_Reset;
            n15h.Value = cRegisterVariable_BMA255.Temp_Ctrl_rfu_1;
            n16h.Value = cRegisterVariable_BMA255.Temp_Int_Enable_1;
            n17h.Value = cRegisterVariable_BMA255.Temp_Int_Enable_2;
            n18h.Value = cRegisterVariable_BMA255.Temp_Ctrl_rfu_2;
            n19h.Value = cRegisterVariable_BMA255.Temp_Int1_Pad_Sel;
            n1Ah.Value = cRegisterVariable_BMA255.Temp_Int_Data_Sel;
            n1Bh.Value = cRegisterVariable_BMA255.Temp_Int2_Pad_Sel;
            n1Ch.Value = cRegisterVariable_BMA255.Temp_Ctrl_rfu_3;
            n1Dh.Value = cRegisterVariable_BMA255.Temp_Ctrl_rfu_4;
            n1Eh.Value = cRegisterVariable_BMA255.Temp_Int_Src;
            n1Fh.Value = cRegisterVariable_BMA255.Temp_Ctrl_rfu_5;
            n20h.Value = cRegisterVariable_BMA255.Temp_Int_Set;
            n21h.Value = cRegisterVariable_BMA255.Temp_Int_Ctrl;
            n22h.Value = cRegisterVariable_BMA255.Temp_Low_Duration;
            n23h.Value = cRegisterVariable_BMA255.Temp_Low_Threshold;
            n24h.Value = cRegisterVariable_BMA255.Temp_Low_High_Hyst;
            n25h.Value = cRegisterVariable_BMA255.Temp_High_Duration;
            n26h.Value = cRegisterVariable_BMA255.Temp_High_Threshold;
            n27h.Value = cRegisterVariable_BMA255.Temp_Slope_Duration;
            n28h.Value = cRegisterVariable_BMA255.Temp_Slope_Threshold;
            n29h.Value = cRegisterVariable_BMA255.Temp_Ctrl_rfu_6;
            n2Ah.Value = cRegisterVariable_BMA255.Temp_Tap_Param;
            n2Bh.Value = cRegisterVariable_BMA255.Temp_Tap_Threshold;
            n2Ch.Value = cRegisterVariable_BMA255.Temp_Orient_Param;
            n2Dh.Value = cRegisterVariable_BMA255.Temp_Theta_Blocking;
            n2Eh.Value = cRegisterVariable_BMA255.Temp_Theta_Flat;
            n2Fh.Value = cRegisterVariable_BMA255.Temp_Flat_Hold_Time;
            n30h.Value = cRegisterVariable_BMA255.Temp_Ctrl_rfu_7;
            n31h.Value = cRegisterVariable_BMA255.Temp_Status_Low_Power;
            n32h.Value = cRegisterVariable_BMA255.Temp_Self_Test;
            n33h.Value = cRegisterVariable_BMA255.Temp_EEPROM_Ctrl;
            n34h.Value = cRegisterVariable_BMA255.Temp_Serial_Ctrl;
            n35h.Value = cRegisterVariable_BMA255.Temp_Ctrl_Unlock;
            n36h.Value = cRegisterVariable_BMA255.Temp_Offset_Ctrl;
            n37h.Value = cRegisterVariable_BMA255.Temp_Offset_Params;
            // The six offset values fill suffixes 38h through 3Dh, mirroring txt38h through txt3Dh
            // above in the same X, Y, Z order, filtered before unfiltered.
            n38h.Value = cRegisterVariable_BMA255.Temp_Offset_Filt_X;
            n39h.Value = cRegisterVariable_BMA255.Temp_Offset_Filt_Y;
            n3Ah.Value = cRegisterVariable_BMA255.Temp_Offset_Filt_Z;
            n3Bh.Value = cRegisterVariable_BMA255.Temp_Offset_UnFilt_X;
            n3Ch.Value = cRegisterVariable_BMA255.Temp_Offset_UnFilt_Y;
            n3Dh.Value = cRegisterVariable_BMA255.Temp_Offset_UnFilt_Z;
            n3Eh.Value = cRegisterVariable_BMA255.Temp_Spare_0;
            // This is the last control write. Only after it do all 128 controls agree with the
            // snapshot taken at the top.
            n3Fh.Value = cRegisterVariable_BMA255.Temp_Spare_1;

            // Lowered only after every control has been written, so the flag is true for exactly
            // the span of these programmatic writes. It is set to false rather than back to its
            // value on entry, so a caller that had it true before the call finds it false
            // afterwards.
            bManuallyChanged = false;
        }
    }



}
