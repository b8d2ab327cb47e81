/*
 * Refreshes the register-map form's binary view from the register values held in
 * RegisterVariable_BMA255. UpdateUI_BinaryView first copies each of the 64 live register fields
 * into its Temp_ counterpart. It then writes every Temp_ value to a text box as an eight-digit
 * binary string, and to a numeric control as a number. Controls are matched to registers by the
 * hex suffix in their names, 00h through 3Fh, taken in the same order as the copy block. The
 * form's bManuallyChanged flag is held true for the whole refresh and cleared only at the end.
 */
using System;
using System.Windows.Forms;
namespace DevelopmentDesktop
{
public partial class CMemoryMapNew_BMA255 : System.Windows.Forms.Form
{
        /// <summary>
        /// Takes no input and returns nothing, and acts only on the RegisterVariable_BMA255 fields
        /// and the form's controls. Because it sets Text and Value on WinForms controls, it has to
        /// be called on the thread that created the form.
        /// </summary>
        public void UpdateUI_BinaryView()
        {
            // The flag is set before the first control is written and is not cleared until after
            // the last. It therefore reads true during every Text and Value assignment below,
            // including any change handlers those assignments raise synchronously. If any
            // assignment throws, the method leaves before the reset at the end and the flag stays
            // true.
            bManuallyChanged = true;
            // Each live register value is copied into its Temp_ field first, because both display
            // blocks below read only the Temp_ copies. Whatever a Temp_ field held before this
            // call is overwritten, so any value staged there is replaced by the live register
            // value. The 64 copies run from the chip ID at position 00h to the second spare at
            // 3Fh, and their order decides which controls each value reaches.
            RegisterVariable_BMA255.Temp_ChipIDReg       = RegisterVariable_BMA255.ChipIDReg;
            RegisterVariable_BMA255.Temp_VersionReg      = RegisterVariable_BMA255.VersionReg;
            RegisterVariable_BMA255.Temp_AccXLSBReg      = RegisterVariable_BMA255.AccXLSBReg;
            RegisterVariable_BMA255.Temp_AccXMSBReg      = RegisterVariable_BMA255.AccXMSBReg;
            RegisterVariable_BMA255.Temp_AccYLSBReg      = RegisterVariable_BMA255.AccYLSBReg;
            RegisterVariable_BMA255.Temp_AccYMSBReg      = RegisterVariable_BMA255.AccYMSBReg;
            RegisterVariable_BMA255.Temp_AccZLSBReg      = RegisterVariable_BMA255.AccZLSBReg;
            RegisterVariable_BMA255.Temp_AccZMSBReg      = RegisterVariable_BMA255.AccZMSBReg;
            RegisterVariable_BMA255.Temp_TempReg         = RegisterVariable_BMA255.TempReg;
            RegisterVariable_BMA255.Temp_StatusInt1      = RegisterVariable_BMA255.StatusInt1;
            RegisterVariable_BMA255.Temp_StatusInt2      = RegisterVariable_BMA255.StatusInt2;
            RegisterVariable_BMA255.Temp_Status_Tap_Slope   = RegisterVariable_BMA255.Status_Tap_Slope;
            RegisterVariable_BMA255.Temp_Status_Orient_High = RegisterVariable_BMA255.Status_Orient_High;
            RegisterVariable_BMA255.Temp_Status_rfu_1    = RegisterVariable_BMA255.Status_rfu_1;
            RegisterVariable_BMA255.Temp_Status_rfu_2    = RegisterVariable_BMA255.Status_rfu_2;
            // Range_Selection is the sixteenth copy, at position 0x0F, so its value later lands in
            // txt0Fh and n0Fh. Every register follows the same rule: its position in this list, in
            // hex, is its control suffix.
            RegisterVariable_BMA255.Temp_Range_Selection = RegisterVariable_BMA255.Range_Selection;
            RegisterVariable_BMA255.Temp_Bandwidth       = RegisterVariable_BMA255.Bandwidth;
            RegisterVariable_BMA255.Temp_Mode_Ctrl       = RegisterVariable_BMA255.Mode_Ctrl;
            RegisterVariable_BMA255.Temp_Low_Noise_Ctrl  = RegisterVariable_BMA255.Low_Noise_Ctrl;
            RegisterVariable_BMA255.Temp_Data_Ctrl       = RegisterVariable_BMA255.Data_Ctrl;
            RegisterVariable_BMA255.Temp_Reset           = RegisterVariable_BMA255.Reset;
            RegisterVariable_BMA255.Temp_Ctrl_rfu_1      = RegisterVariable_BMA255.Ctrl_rfu_1;
            RegisterVariable_BMA255.Temp_Int_Enable_1    = RegisterVariable_BMA255.Int_Enable_1;
            RegisterVariable_BMA255.Temp_Int_Enable_2    = RegisterVariable_BMA255.Int_Enable_2;
            RegisterVariable_BMA255.Temp_Ctrl_rfu_2      = RegisterVariable_BMA255.Ctrl_rfu_2;
            RegisterVariable_BMA255.Temp_Int1_Pad_Sel    = RegisterVariable_BMA255.Int1_Pad_Sel;
            RegisterVariable_BMA255.Temp_Int_Data_Sel    = RegisterVariable_BMA255.Int_Data_Sel;
            RegisterVariable_BMA255.Temp_Int2_Pad_Sel    = RegisterVariable_BMA255.Int2_Pad_Sel;
            RegisterVariable_BMA255.Temp_Ctrl_rfu_3      = RegisterVariable_BMA255.Ctrl_rfu_3;
            RegisterVariable_BMA255.Temp_Ctrl_rfu_4      = RegisterVariable_BMA255.Ctrl_rfu_4;
            RegisterVariable_BMA255.Temp_Int_Src         = RegisterVariable_BMA255.Int_Src;
            RegisterVariable_BMA255.Temp_Ctrl_rfu_5      = RegisterVariable_BMA255.Ctrl_rfu_5;
            RegisterVariable_BMA255.Temp_Int_Set         = RegisterVariable_BMA255.Int_Set;
            RegisterVariable_BMA255.Temp_Int_Ctrl        = RegisterVariable_BMA255.Int_Ctrl;
            RegisterVariable_BMA255.Temp_Low_Duration    = RegisterVariable_BMA255.Low_Duration;
            RegisterVariable_BMA255.Temp_Low_Threshold   = RegisterVariable_BMA255.Low_Threshold;
            RegisterVariable_BMA255.Temp_Low_High_Hyst   = RegisterVariable_BMA255.Low_High_Hyst;
            RegisterVariable_BMA255.Temp_High_Duration   = RegisterVariable_BMA255.High_Duration;
            RegisterVariable_BMA255.Temp_High_Threshold  = RegisterVariable_BMA255.High_Threshold;
            RegisterVariable_BMA255.Temp_Slope_Duration  = RegisterVariable_BMA255.Slope_Duration;
            RegisterVariable_BMA255.Temp_Slope_Threshold = RegisterVariable_BMA255.Slope_Threshold;
            RegisterVariable_BMA255.Temp_Ctrl_rfu_6      = RegisterVariable_BMA255.Ctrl_rfu_6;
            RegisterVariable_BMA255.Temp_Tap_Param       = RegisterVariable_BMA255.Tap_Param;
            RegisterVariable_BMA255.Temp_Tap_Threshold   = RegisterVariable_BMA255.Tap_Threshold;
            RegisterVariable_BMA255.Temp_Orient_Param    = RegisterVariable_BMA255.Orient_Param;
            RegisterVariable_BMA255.Temp_Theta_Blocking  = RegisterVariable_BMA255.Theta_Blocking;
            RegisterVariable_BMA255.Temp_Theta_Flat      = RegisterVariable_BMA255.Theta_Flat;
            RegisterVariable_BMA255.Temp_Flat_Hold_Time  = RegisterVariable_BMA255.Flat_Hold_Time;
            RegisterVariable_BMA255.Temp_Ctrl_rfu_7      = RegisterVariable_BMA255.Ctrl_rfu_7;
            RegisterVariable_BMA255.Temp_Status_Low_Power  = RegisterVariable_BMA255.Status_Low_Power;
            RegisterVariable_BMA255.Temp_Self_Test       = RegisterVariable_BMA255.Self_Test;
            RegisterVariable_BMA255.Temp_EEPROM_Ctrl     = RegisterVariable_BMA255.EEPROM_Ctrl;
            RegisterVariable_BMA255.Temp_Serial_Ctrl     = RegisterVariable_BMA255.Serial_Ctrl;
            RegisterVariable_BMA255.Temp_Ctrl_Unlock     = RegisterVariable_BMA255.Ctrl_Unlock;
            RegisterVariable_BMA255.Temp_Offset_Ctrl     = RegisterVariable_BMA255.Offset_Ctrl;
            RegisterVariable_BMA255.Temp_Offset_Params   = RegisterVariable_BMA255.Offset_Params;
            RegisterVariable_BMA255.Temp_Offset_Filt_X   = RegisterVariable_BMA255.Offset_Filt_X;
            RegisterVariable_BMA255.Temp_Offset_Filt_Y   = RegisterVariable_BMA255.Offset_Filt_Y;
            RegisterVariable_BMA255.Temp_Offset_Filt_Z   = RegisterVariable_BMA255.Offset_Filt_Z;
            RegisterVariable_BMA255.Temp_Offset_UnFilt_X = RegisterVariable_BMA255.Offset_UnFilt_X;
            RegisterVariable_BMA255.Temp_Offset_UnFilt_Y = RegisterVariable_BMA255.Offset_UnFilt_Y;
            RegisterVariable_BMA255.Temp_Offset_UnFilt_Z = RegisterVariable_BMA255.Offset_UnFilt_Z;
            // The two spare registers close the list at positions 3Eh and 3Fh, and they are copied
            // and displayed like every other entry.
            RegisterVariable_BMA255.Temp_Spare_0 = RegisterVariable_BMA255.Spare_0;
            RegisterVariable_BMA255.Temp_Spare_1 = RegisterVariable_BMA255.Spare_1;



            // Convert.ToString with base 2 gives the shortest binary form with no leading zeros,
            // and PadLeft restores them to a fixed width of eight characters. For example, a value
            // of 5 becomes "101" and then "00000101", and 0 becomes "0" and then "00000000".
            // PadLeft never shortens a string, so a value above 255 would show more than eight
            // digits rather than being cut to eight.
            txt00h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_ChipIDReg, 2).PadLeft(8, '0');
            txt01h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_VersionReg, 2).PadLeft(8, '0');
            txt02h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_AccXLSBReg, 2).PadLeft(8, '0');
            txt03h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_AccXMSBReg, 2).PadLeft(8, '0');
            txt04h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_AccYLSBReg, 2).PadLeft(8, '0');
            txt05h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_AccYMSBReg, 2).PadLeft(8, '0');
            txt06h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_AccZLSBReg, 2).PadLeft(8, '0');
            txt07h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_AccZMSBReg, 2).PadLeft(8, '0');
            txt08h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_TempReg, 2).PadLeft(8, '0');
            txt09h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_StatusInt1, 2).PadLeft(8, '0');
            txt0Ah.Text = Convert.ToString(RegisterVariable_BMA255.Temp_StatusInt2, 2).PadLeft(8, '0');
            txt0Bh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Status_Tap_Slope, 2).PadLeft(8, '0');
            txt0Ch.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Status_Orient_High, 2).PadLeft(8, '0');
            txt0Dh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Status_rfu_1, 2).PadLeft(8, '0');
            txt0Eh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Status_rfu_2, 2).PadLeft(8, '0');
            // Each text box line must name the same Temp_ field as the numeric line with the
            // matching suffix further down. A mismatch would make the two views of one address
            // disagree, with nothing in this method to detect it.
            txt0Fh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Range_Selection, 2).PadLeft(8, '0');
            txt10h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Bandwidth, 2).PadLeft(8, '0');
            txt11h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Mode_Ctrl, 2).PadLeft(8, '0');
            txt12h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Low_Noise_Ctrl, 2).PadLeft(8, '0');
            txt13h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Data_Ctrl, 2).PadLeft(8, '0');
            txt14h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Reset, 2).PadLeft(8, '0');
            txt15h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Ctrl_rfu_1, 2).PadLeft(8, '0');
            txt16h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Int_Enable_1, 2).PadLeft(8, '0');
            txt17h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Int_Enable_2, 2).PadLeft(8, '0');
            txt18h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Ctrl_rfu_2, 2).PadLeft(8, '0');
            txt19h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Int1_Pad_Sel, 2).PadLeft(8, '0');
            txt1Ah.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Int_Data_Sel, 2).PadLeft(8, '0');
            txt1Bh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Int2_Pad_Sel, 2).PadLeft(8, '0');
            txt1Ch.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Ctrl_rfu_3, 2).PadLeft(8, '0');
            txt1Dh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Ctrl_rfu_4, 2).PadLeft(8, '0');
            txt1Eh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Int_Src, 2).PadLeft(8, '0');
            txt1Fh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Ctrl_rfu_5, 2).PadLeft(8, '0');
            txt20h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Int_Set, 2).PadLeft(8, '0');
            txt21h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Int_Ctrl, 2).PadLeft(8, '0');
            txt22h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Low_Duration, 2).PadLeft(8, '0');
            txt23h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Low_Threshold, 2).PadLeft(8, '0');
            txt24h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Low_High_Hyst, 2).PadLeft(8, '0');
            txt25h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_High_Duration, 2).PadLeft(8, '0');
            txt26h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_High_Threshold, 2).PadLeft(8, '0');
            txt27h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Slope_Duration, 2).PadLeft(8, '0');
            txt28h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Slope_Threshold, 2).PadLeft(8, '0');
            txt29h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Ctrl_rfu_6, 2).PadLeft(8, '0');
            txt2Ah.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tap_Param, 2).PadLeft(8, '0');
            txt2Bh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tap_Threshold, 2).PadLeft(8, '0');
            txt2Ch.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Orient_Param, 2).PadLeft(8, '0');
            txt2Dh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Theta_Blocking, 2).PadLeft(8, '0');
            txt2Eh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Theta_Flat, 2).PadLeft(8, '0');
            txt2Fh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Flat_Hold_Time, 2).PadLeft(8, '0');
            txt30h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Ctrl_rfu_7, 2).PadLeft(8, '0');
            txt31h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Status_Low_Power, 2).PadLeft(8, '0');
            txt32h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Self_Test, 2).PadLeft(8, '0');
            txt33h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_EEPROM_Ctrl, 2).PadLeft(8, '0');
            txt34h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Serial_Ctrl, 2).PadLeft(8, '0');
            txt35h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Ctrl_Unlock, 2).PadLeft(8, '0');
            txt36h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Offset_Ctrl, 2).PadLeft(8, '0');
            txt37h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Offset_Params, 2).PadLeft(8, '0');
            txt38h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Offset_Filt_X, 2).PadLeft(8, '0');
            txt39h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Offset_Filt_Y, 2).PadLeft(8, '0');
            txt3Ah.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Offset_Filt_Z, 2).PadLeft(8, '0');
            txt3Bh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Offset_UnFilt_X, 2).PadLeft(8, '0');
            txt3Ch.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Offset_UnFilt_Y, 2).PadLeft(8, '0');
            txt3Dh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Offset_UnFilt_Z, 2).PadLeft(8, '0');
            txt3Eh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Spare_0, 2).PadLeft(8, '0');
            // The text block ends at 3Fh and matches the 64 entries copied above, one text box per
            // copied register.
            txt3Fh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Spare_1, 2).PadLeft(8, '0');



            // The numeric controls receive the same Temp_ values as the text boxes, so for each
            // address the binary string and the number describe one captured value. If one of
            // these assignments fails, the refresh stops partway. The earlier controls stay
            // updated and the later ones keep showing their previous values.
            n00h.Value = RegisterVariable_BMA255.Temp_ChipIDReg;
            n01h.Value = RegisterVariable_BMA255.Temp_VersionReg;
            n02h.Value = RegisterVariable_BMA255.Temp_AccXLSBReg;
            n03h.Value = RegisterVariable_BMA255.Temp_AccXMSBReg;
            n04h.Value = RegisterVariable_BMA255.Temp_AccYLSBReg;
            n05h.Value = RegisterVariable_BMA255.Temp_AccYMSBReg;
            n06h.Value = RegisterVariable_BMA255.Temp_AccZLSBReg;
            n07h.Value = RegisterVariable_BMA255.Temp_AccZMSBReg;
            n08h.Value = RegisterVariable_BMA255.Temp_TempReg;
            n09h.Value = RegisterVariable_BMA255.Temp_StatusInt1;
            n0Ah.Value = RegisterVariable_BMA255.Temp_StatusInt2;
            n0Bh.Value = RegisterVariable_BMA255.Temp_Status_Tap_Slope;
            n0Ch.Value = RegisterVariable_BMA255.Temp_Status_Orient_High;
            n0Dh.Value = RegisterVariable_BMA255.Temp_Status_rfu_1;
            n0Eh.Value = RegisterVariable_BMA255.Temp_Status_rfu_2;
            // As in the text block, n0Fh pairs with Range_Selection and with txt0Fh. Keeping the
            // copy, text and numeric blocks in the same order is what keeps each address
            // consistent across the view.
            n0Fh.Value = RegisterVariable_BMA255.Temp_Range_Selection;
            n10h.Value = RegisterVariable_BMA255.Temp_Bandwidth;
            n11h.Value = RegisterVariable_BMA255.Temp_Mode_Ctrl;
            n12h.Value = RegisterVariable_BMA255.Temp_Low_Noise_Ctrl;
            n13h.Value = RegisterVariable_BMA255.Temp_Data_Ctrl;
            n14h.Value = RegisterVariable_BMA255.Temp_Reset;
            n15h.Value = RegisterVariable_BMA255.Temp_Ctrl_rfu_1;
            n16h.Value = RegisterVariable_BMA255.Temp_Int_Enable_1;
            n17h.Value = RegisterVariable_BMA255.Temp_Int_Enable_2;
            n18h.Value = RegisterVariable_BMA255.Temp_Ctrl_rfu_2;
            n19h.Value = RegisterVariable_BMA255.Temp_Int1_Pad_Sel;
            n1Ah.Value = RegisterVariable_BMA255.Temp_Int_Data_Sel;
            n1Bh.Value = RegisterVariable_BMA255.Temp_Int2_Pad_Sel;
            n1Ch.Value = RegisterVariable_BMA255.Temp_Ctrl_rfu_3;
            n1Dh.Value = RegisterVariable_BMA255.Temp_Ctrl_rfu_4;
            n1Eh.Value = RegisterVariable_BMA255.Temp_Int_Src;
            n1Fh.Value = RegisterVariable_BMA255.Temp_Ctrl_rfu_5;
            n20h.Value = RegisterVariable_BMA255.Temp_Int_Set;
            n21h.Value = RegisterVariable_BMA255.Temp_Int_Ctrl;
            n22h.Value = RegisterVariable_BMA255.Temp_Low_Duration;
            n23h.Value = RegisterVariable_BMA255.Temp_Low_Threshold;
            n24h.Value = RegisterVariable_BMA255.Temp_Low_High_Hyst;
            n25h.Value = RegisterVariable_BMA255.Temp_High_Duration;
            n26h.Value = RegisterVariable_BMA255.Temp_High_Threshold;
            n27h.Value = RegisterVariable_BMA255.Temp_Slope_Duration;
            n28h.Value = RegisterVariable_BMA255.Temp_Slope_Threshold;
            n29h.Value = RegisterVariable_BMA255.Temp_Ctrl_rfu_6;
            n2Ah.Value = RegisterVariable_BMA255.Temp_Tap_Param;
            n2Bh.Value = RegisterVariable_BMA255.Temp_Tap_Threshold;
            n2Ch.Value = RegisterVariable_BMA255.Temp_Orient_Param;
            n2Dh.Value = RegisterVariable_BMA255.Temp_Theta_Blocking;
            n2Eh.Value = RegisterVariable_BMA255.Temp_Theta_Flat;
            n2Fh.Value = RegisterVariable_BMA255.Temp_Flat_Hold_Time;
            n30h.Value = RegisterVariable_BMA255.Temp_Ctrl_rfu_7;
            n31h.Value = RegisterVariable_BMA255.Temp_Status_Low_Power;
            n32h.Value = RegisterVariable_BMA255.Temp_Self_Test;
            n33h.Value = RegisterVariable_BMA255.Temp_EEPROM_Ctrl;
            n34h.Value = RegisterVariable_BMA255.Temp_Serial_Ctrl;
            n35h.Value = RegisterVariable_BMA255.Temp_Ctrl_Unlock;
            n36h.Value = RegisterVariable_BMA255.Temp_Offset_Ctrl;
            n37h.Value = RegisterVariable_BMA255.Temp_Offset_Params;
            n38h.Value = RegisterVariable_BMA255.Temp_Offset_Filt_X;
            n39h.Value = RegisterVariable_BMA255.Temp_Offset_Filt_Y;
            n3Ah.Value = RegisterVariable_BMA255.Temp_Offset_Filt_Z;
            n3Bh.Value = RegisterVariable_BMA255.Temp_Offset_UnFilt_X;
            n3Ch.Value = RegisterVariable_BMA255.Temp_Offset_UnFilt_Y;
            n3Dh.Value = RegisterVariable_BMA255.Temp_Offset_UnFilt_Z;
            n3Eh.Value = RegisterVariable_BMA255.Temp_Spare_0;
            // The last numeric control, n3Fh, completes the 64-entry order. A register added to
            // the map needs a copy line, a text line and a numeric line in this method, or its
            // controls will not refresh.
            n3Fh.Value = RegisterVariable_BMA255.Temp_Spare_1;
            // The flag is cleared only after every control has been written. Code that reads it
            // after this method returns, including handlers for later edits in these controls,
            // finds it false.
            bManuallyChanged = false;
        }
    }
}
