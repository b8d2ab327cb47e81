namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA222 : System.Windows.Forms.Form
    {
        private void UpdateUI_BinaryView()
        {
            this.bManuallyChanged = true;

            this.txt00h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_ChipIDReg, 2).PadLeft(8, '0');
            this.txt01h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_VersionReg, 2).PadLeft(8, '0');
            this.txt02h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccXLSBReg, 2).PadLeft(8, '0');
            this.txt03h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccXMSBReg, 2).PadLeft(8, '0');
            this.txt04h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccYLSBReg, 2).PadLeft(8, '0');
            this.txt05h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccYMSBReg, 2).PadLeft(8, '0');
            this.txt06h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccZLSBReg, 2).PadLeft(8, '0');
            this.txt07h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccZMSBReg, 2).PadLeft(8, '0');
            this.txt08h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_TempReg, 2).PadLeft(8, '0');
            this.txt09h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_StatusInt1, 2).PadLeft(8, '0');
            this.txt0Ah.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_StatusInt2, 2).PadLeft(8, '0');
            this.txt0Bh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Status_Tap_Slope, 2).PadLeft(8, '0');
            this.txt0Ch.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Status_Orient_High, 2).PadLeft(8, '0');
            this.txt0Dh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Status_rfu_1, 2).PadLeft(8, '0');
            this.txt0Eh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Status_rfu_2, 2).PadLeft(8, '0');
            this.txt0Fh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Range_Selection, 2).PadLeft(8, '0');
            this.txt10h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Bandwidth, 2).PadLeft(8, '0');
            this.txt11h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Mode_Ctrl, 2).PadLeft(8, '0');
            this.txt12h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Low_Noise_Ctrl, 2).PadLeft(8, '0');
            this.txt13h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Data_Ctrl, 2).PadLeft(8, '0');
            this.txt14h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Reset, 2).PadLeft(8, '0');
            this.txt15h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_1, 2).PadLeft(8, '0');
            this.txt16h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Enable_1, 2).PadLeft(8, '0');
            this.txt17h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Enable_2, 2).PadLeft(8, '0');
            this.txt18h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_2, 2).PadLeft(8, '0');
            this.txt19h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, 2).PadLeft(8, '0');
            this.txt1Ah.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Data_Sel, 2).PadLeft(8, '0');
            this.txt1Bh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, 2).PadLeft(8, '0');
            this.txt1Ch.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_3, 2).PadLeft(8, '0');
            this.txt1Dh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_4, 2).PadLeft(8, '0');
            this.txt1Eh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Src, 2).PadLeft(8, '0');
            this.txt1Fh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_5, 2).PadLeft(8, '0');
            this.txt20h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Set, 2).PadLeft(8, '0');
            this.txt21h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Ctrl, 2).PadLeft(8, '0');

            this.txt22h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Low_Duration, 2).PadLeft(8, '0');
            this.txt23h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Low_Threshold, 2).PadLeft(8, '0');
            this.txt24h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Low_High_Hyst, 2).PadLeft(8, '0');
            this.txt25h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_High_Duration, 2).PadLeft(8, '0');
            this.txt26h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_High_Threshold, 2).PadLeft(8, '0');
            this.txt27h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Slope_Duration, 2).PadLeft(8, '0');
            this.txt28h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Slope_Threshold, 2).PadLeft(8, '0');
            this.txt29h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_6, 2).PadLeft(8, '0');
            this.txt2Ah.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Tap_Param, 2).PadLeft(8, '0');
            this.txt2Bh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Tap_Threshold, 2).PadLeft(8, '0');
            this.txt2Ch.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Orient_Param, 2).PadLeft(8, '0');
            this.txt2Dh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Theta_Blocking, 2).PadLeft(8, '0');
            this.txt2Eh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Theta_Flat, 2).PadLeft(8, '0');
            this.txt2Fh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Flat_Hold_Time, 2).PadLeft(8, '0');
            this.txt30h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_7, 2).PadLeft(8, '0');
            this.txt31h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Status_Low_Power, 2).PadLeft(8, '0');
            this.txt32h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Self_Test, 2).PadLeft(8, '0');
            this.txt33h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_EEPROM_Ctrl, 2).PadLeft(8, '0');
            this.txt34h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Serial_Ctrl, 2).PadLeft(8, '0');
            this.txt35h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_Unlock, 2).PadLeft(8, '0');
            this.txt36h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Ctrl, 2).PadLeft(8, '0');
            this.txt37h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Params, 2).PadLeft(8, '0');
            this.txt38h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Filt_X, 2).PadLeft(8, '0');
            this.txt39h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Filt_Y, 2).PadLeft(8, '0');
            this.txt3Ah.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Filt_Z, 2).PadLeft(8, '0');
            this.txt3Bh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_UnFilt_X, 2).PadLeft(8, '0');
            this.txt3Ch.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y, 2).PadLeft(8, '0');
            this.txt3Dh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z, 2).PadLeft(8, '0');
            this.txt3Eh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Spare_0, 2).PadLeft(8, '0');
            this.txt3Fh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Spare_1, 2).PadLeft(8, '0');

            this.n0Fh.Value = cRegisterVariable_BMA222.Temp_Range_Selection;
            this.n10h.Value = cRegisterVariable_BMA222.Temp_Bandwidth;
            this.n11h.Value = cRegisterVariable_BMA222.Temp_Mode_Ctrl;
            this.n12h.Value = cRegisterVariable_BMA222.Temp_Low_Noise_Ctrl;
            this.n13h.Value = cRegisterVariable_BMA222.Temp_Data_Ctrl;
            this.n14h.Value = cRegisterVariable_BMA222.Temp_Reset;
            this.n15h.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_1;
            this.n16h.Value = cRegisterVariable_BMA222.Temp_Int_Enable_1;
            this.n17h.Value = cRegisterVariable_BMA222.Temp_Int_Enable_2;
            this.n18h.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_2;
            this.n19h.Value = cRegisterVariable_BMA222.Temp_Int1_Pad_Sel;
            this.n1Ah.Value = cRegisterVariable_BMA222.Temp_Int_Data_Sel;
            this.n1Bh.Value = cRegisterVariable_BMA222.Temp_Int2_Pad_Sel;
            this.n1Ch.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_3;
            this.n1Dh.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_4;
            this.n1Eh.Value = cRegisterVariable_BMA222.Temp_Int_Src;
            this.n1Fh.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_5;
            this.n20h.Value = cRegisterVariable_BMA222.Temp_Int_Set;
            this.n21h.Value = cRegisterVariable_BMA222.Temp_Int_Ctrl;
            this.n22h.Value = cRegisterVariable_BMA222.Temp_Low_Duration;
            this.n23h.Value = cRegisterVariable_BMA222.Temp_Low_Threshold;
            this.n24h.Value = cRegisterVariable_BMA222.Temp_Low_High_Hyst;
            this.n25h.Value = cRegisterVariable_BMA222.Temp_High_Duration;
            this.n26h.Value = cRegisterVariable_BMA222.Temp_High_Threshold;
            this.n27h.Value = cRegisterVariable_BMA222.Temp_Slope_Duration;
            this.n28h.Value = cRegisterVariable_BMA222.Temp_Slope_Threshold;
            this.n29h.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_6;
            this.n2Ah.Value = cRegisterVariable_BMA222.Temp_Tap_Param;
            this.n2Bh.Value = cRegisterVariable_BMA222.Temp_Tap_Threshold;
            this.n2Ch.Value = cRegisterVariable_BMA222.Temp_Orient_Param;
            this.n2Dh.Value = cRegisterVariable_BMA222.Temp_Theta_Blocking;
            this.n2Eh.Value = cRegisterVariable_BMA222.Temp_Theta_Flat;
            this.n2Fh.Value = cRegisterVariable_BMA222.Temp_Flat_Hold_Time;
            this.n30h.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_7;
            this.n31h.Value = cRegisterVariable_BMA222.Temp_Status_Low_Power;
            this.n32h.Value = cRegisterVariable_BMA222.Temp_Self_Test;
            this.n33h.Value = cRegisterVariable_BMA222.Temp_EEPROM_Ctrl;
            this.n34h.Value = cRegisterVariable_BMA222.Temp_Serial_Ctrl;
            this.n35h.Value = cRegisterVariable_BMA222.Temp_Ctrl_Unlock;
            this.n36h.Value = cRegisterVariable_BMA222.Temp_Offset_Ctrl;
            this.n37h.Value = cRegisterVariable_BMA222.Temp_Offset_Params;
            this.n38h.Value = cRegisterVariable_BMA222.Temp_Offset_Filt_X;
            this.n39h.Value = cRegisterVariable_BMA222.Temp_Offset_Filt_Y;
            this.n3Ah.Value = cRegisterVariable_BMA222.Temp_Offset_Filt_Z;
            this.n3Bh.Value = cRegisterVariable_BMA222.Temp_Offset_UnFilt_X;
            this.n3Ch.Value = cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y;
            this.n3Dh.Value = cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z;
            this.n3Eh.Value = cRegisterVariable_BMA222.Temp_Spare_0;
            this.n3Fh.Value = cRegisterVariable_BMA222.Temp_Spare_1;

            
            if(cRegisterVariable_BMA222.bFlagImage)
            {
                this.txtE4Eh.Text = System.Convert.ToString(cRegisterVariable_BMA222.EE_OffsetfiltX, 2).PadLeft(8, '0');
                this.txtE4Fh.Text = System.Convert.ToString(cRegisterVariable_BMA222.EE_OffsetfiltY, 2).PadLeft(8, '0');
                this.txtE50h.Text = System.Convert.ToString(cRegisterVariable_BMA222.EE_OffsetfiltZ, 2).PadLeft(8, '0');

                this.txtE51h.Text = System.Convert.ToString(cRegisterVariable_BMA222.EE_OffsetunfiltX, 2).PadLeft(8, '0');
                this.txtE52h.Text = System.Convert.ToString(cRegisterVariable_BMA222.EE_OffsetunfiltY, 2).PadLeft(8, '0');
                this.txtE53h.Text = System.Convert.ToString(cRegisterVariable_BMA222.EE_OffsetunfiltZ, 2).PadLeft(8, '0');

                this.txtE54h.Text = System.Convert.ToString(cRegisterVariable_BMA222.EE_Spare0, 2).PadLeft(8, '0');
                this.txtE55h.Text = System.Convert.ToString(cRegisterVariable_BMA222.EE_Spare1, 2).PadLeft(8, '0');

                this.nE4Eh.Value = cRegisterVariable_BMA222.EE_OffsetfiltX;
                this.nE4Fh.Value = cRegisterVariable_BMA222.EE_OffsetfiltY;
                this.nE50h.Value = cRegisterVariable_BMA222.EE_OffsetfiltZ;

                this.nE51h.Value = cRegisterVariable_BMA222.EE_OffsetunfiltX;
                this.nE52h.Value = cRegisterVariable_BMA222.EE_OffsetunfiltY;
                this.nE53h.Value = cRegisterVariable_BMA222.EE_OffsetunfiltZ;
                this.nE54h.Value = cRegisterVariable_BMA222.EE_Spare0;
                this.nE55h.Value = cRegisterVariable_BMA222.EE_Spare1;
            }

            cRegisterVariable_BMA222.bFlagImage = false;

            this.bManuallyChanged = false;
        }



        private void UpdateUI_ImageReg()
        {
            this.bManuallyChanged = true; 

            this.txt00h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_ChipIDReg, 2).PadLeft(8, '0');
            this.txt01h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_VersionReg, 2).PadLeft(8, '0');
            this.txt02h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccXLSBReg, 2).PadLeft(8, '0');
            this.txt03h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccXMSBReg, 2).PadLeft(8, '0');
            this.txt04h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccYLSBReg, 2).PadLeft(8, '0');
            this.txt05h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccYMSBReg, 2).PadLeft(8, '0');
            this.txt06h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccZLSBReg, 2).PadLeft(8, '0');
            this.txt07h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_AccZMSBReg, 2).PadLeft(8, '0');
            this.txt08h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_TempReg, 2).PadLeft(8, '0');
            this.txt09h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_StatusInt1, 2).PadLeft(8, '0');
            this.txt0Ah.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_StatusInt2, 2).PadLeft(8, '0');
            this.txt0Bh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Status_Tap_Slope, 2).PadLeft(8, '0');
            this.txt0Ch.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Status_Orient_High, 2).PadLeft(8, '0');
            this.txt0Dh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Status_rfu_1, 2).PadLeft(8, '0');
            this.txt0Eh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Status_rfu_2, 2).PadLeft(8, '0');
            this.txt0Fh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Range_Selection, 2).PadLeft(8, '0');
            this.txt10h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Bandwidth, 2).PadLeft(8, '0');
            this.txt11h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Mode_Ctrl, 2).PadLeft(8, '0');
            this.txt12h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Low_Noise_Ctrl, 2).PadLeft(8, '0');
            this.txt13h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Data_Ctrl, 2).PadLeft(8, '0');
            this.txt14h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Reset, 2).PadLeft(8, '0');
            this.txt15h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_1, 2).PadLeft(8, '0');
            this.txt16h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Enable_1, 2).PadLeft(8, '0');
            this.txt17h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Enable_2, 2).PadLeft(8, '0');
            this.txt18h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_2, 2).PadLeft(8, '0');
            this.txt19h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int1_Pad_Sel, 2).PadLeft(8, '0');
            this.txt1Ah.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Data_Sel, 2).PadLeft(8, '0');
            this.txt1Bh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int2_Pad_Sel, 2).PadLeft(8, '0');
            this.txt1Ch.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_3, 2).PadLeft(8, '0');
            this.txt1Dh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_4, 2).PadLeft(8, '0');
            this.txt1Eh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Src, 2).PadLeft(8, '0');
            this.txt1Fh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_5, 2).PadLeft(8, '0');
            this.txt20h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Set, 2).PadLeft(8, '0');
            this.txt21h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Int_Ctrl, 2).PadLeft(8, '0');

            this.txt22h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Low_Duration, 2).PadLeft(8, '0');
            this.txt23h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Low_Threshold, 2).PadLeft(8, '0');
            this.txt24h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Low_High_Hyst, 2).PadLeft(8, '0');
            this.txt25h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_High_Duration, 2).PadLeft(8, '0');
            this.txt26h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_High_Threshold, 2).PadLeft(8, '0');
            this.txt27h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Slope_Duration, 2).PadLeft(8, '0');
            this.txt28h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Slope_Threshold, 2).PadLeft(8, '0');
            this.txt29h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_6, 2).PadLeft(8, '0');
            this.txt2Ah.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Tap_Param, 2).PadLeft(8, '0');
            this.txt2Bh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Tap_Threshold, 2).PadLeft(8, '0');
            this.txt2Ch.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Orient_Param, 2).PadLeft(8, '0');
            this.txt2Dh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Theta_Blocking, 2).PadLeft(8, '0');
            this.txt2Eh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Theta_Flat, 2).PadLeft(8, '0');
            this.txt2Fh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Flat_Hold_Time, 2).PadLeft(8, '0');
            this.txt30h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_rfu_7, 2).PadLeft(8, '0');
            this.txt31h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Status_Low_Power, 2).PadLeft(8, '0');
            this.txt32h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Self_Test, 2).PadLeft(8, '0');
            this.txt33h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_EEPROM_Ctrl, 2).PadLeft(8, '0');
            this.txt34h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Serial_Ctrl, 2).PadLeft(8, '0');
            this.txt35h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Ctrl_Unlock, 2).PadLeft(8, '0');
            this.txt36h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Ctrl, 2).PadLeft(8, '0');
            this.txt37h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Params, 2).PadLeft(8, '0');
            this.txt38h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Filt_X, 2).PadLeft(8, '0');
            this.txt39h.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Filt_Y, 2).PadLeft(8, '0');
            this.txt3Ah.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_Filt_Z, 2).PadLeft(8, '0');
            this.txt3Bh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_UnFilt_X, 2).PadLeft(8, '0');
            this.txt3Ch.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y, 2).PadLeft(8, '0');
            this.txt3Dh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z, 2).PadLeft(8, '0');
            this.txt3Eh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Spare_0, 2).PadLeft(8, '0');
            this.txt3Fh.Text = System.Convert.ToString(cRegisterVariable_BMA222.Temp_Spare_1, 2).PadLeft(8, '0');

            this.n0Fh.Value = cRegisterVariable_BMA222.Temp_Range_Selection;
            this.n10h.Value = cRegisterVariable_BMA222.Temp_Bandwidth;
            this.n11h.Value = cRegisterVariable_BMA222.Temp_Mode_Ctrl;
            this.n12h.Value = cRegisterVariable_BMA222.Temp_Low_Noise_Ctrl;
            this.n13h.Value = cRegisterVariable_BMA222.Temp_Data_Ctrl;
            this.n14h.Value = cRegisterVariable_BMA222.Temp_Reset;
            this.n15h.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_1;
            this.n16h.Value = cRegisterVariable_BMA222.Temp_Int_Enable_1;
            this.n17h.Value = cRegisterVariable_BMA222.Temp_Int_Enable_2;
            this.n18h.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_2;
            this.n19h.Value = cRegisterVariable_BMA222.Temp_Int1_Pad_Sel;
            this.n1Ah.Value = cRegisterVariable_BMA222.Temp_Int_Data_Sel;
            this.n1Bh.Value = cRegisterVariable_BMA222.Temp_Int2_Pad_Sel;
            this.n1Ch.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_3;
            this.n1Dh.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_4;
            this.n1Eh.Value = cRegisterVariable_BMA222.Temp_Int_Src;
            this.n1Fh.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_5;
            this.n20h.Value = cRegisterVariable_BMA222.Temp_Int_Set;
            this.n21h.Value = cRegisterVariable_BMA222.Temp_Int_Ctrl;
            this.n22h.Value = cRegisterVariable_BMA222.Temp_Low_Duration;
            this.n23h.Value = cRegisterVariable_BMA222.Temp_Low_Threshold;
            this.n24h.Value = cRegisterVariable_BMA222.Temp_Low_High_Hyst;
            this.n25h.Value = cRegisterVariable_BMA222.Temp_High_Duration;
            this.n26h.Value = cRegisterVariable_BMA222.Temp_High_Threshold;
            this.n27h.Value = cRegisterVariable_BMA222.Temp_Slope_Duration;
            this.n28h.Value = cRegisterVariable_BMA222.Temp_Slope_Threshold;
            this.n29h.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_6;
            this.n2Ah.Value = cRegisterVariable_BMA222.Temp_Tap_Param;
            this.n2Bh.Value = cRegisterVariable_BMA222.Temp_Tap_Threshold;
            this.n2Ch.Value = cRegisterVariable_BMA222.Temp_Orient_Param;
            this.n2Dh.Value = cRegisterVariable_BMA222.Temp_Theta_Blocking;
            this.n2Eh.Value = cRegisterVariable_BMA222.Temp_Theta_Flat;
            this.n2Fh.Value = cRegisterVariable_BMA222.Temp_Flat_Hold_Time;
            this.n30h.Value = cRegisterVariable_BMA222.Temp_Ctrl_rfu_7;
            this.n31h.Value = cRegisterVariable_BMA222.Temp_Status_Low_Power;
            this.n32h.Value = cRegisterVariable_BMA222.Temp_Self_Test;
            this.n33h.Value = cRegisterVariable_BMA222.Temp_EEPROM_Ctrl;
            this.n34h.Value = cRegisterVariable_BMA222.Temp_Serial_Ctrl;
            this.n35h.Value = cRegisterVariable_BMA222.Temp_Ctrl_Unlock;
            this.n36h.Value = cRegisterVariable_BMA222.Temp_Offset_Ctrl;
            this.n37h.Value = cRegisterVariable_BMA222.Temp_Offset_Params;
            this.n38h.Value = cRegisterVariable_BMA222.Temp_Offset_Filt_X;
            this.n39h.Value = cRegisterVariable_BMA222.Temp_Offset_Filt_Y;
            this.n3Ah.Value = cRegisterVariable_BMA222.Temp_Offset_Filt_Z;
            this.n3Bh.Value = cRegisterVariable_BMA222.Temp_Offset_UnFilt_X;
            this.n3Ch.Value = cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y;
            this.n3Dh.Value = cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z;
            this.n3Eh.Value = cRegisterVariable_BMA222.Temp_Spare_0;
            this.n3Fh.Value = cRegisterVariable_BMA222.Temp_Spare_1;

            this.bManuallyChanged = false;
        }
    }
}
