#pragma warning disable 1591

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA250 : global::System.Windows.Forms.Form
    {
        private static bool IsBinaryText(global :: System.String s)
        {
            foreach (char c in s) if (c != '0' && c != '1') return false;
            return true;
        }
        private void txt1Ch_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt1Ch.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n1Ch.Value = tmpInt;
        }
        private void txt1Bh_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt1Bh.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n1Bh.Value = tmpInt;
        }
        private void txt1Ah_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt1Ah.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n1Ah.Value = tmpInt;
        }
        private void txt19h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt19h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n19h.Value = tmpInt;
        }
        private void txt18h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt18h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n18h.Value = tmpInt;
        }
        private void txt17h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt17h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n17h.Value = tmpInt;
        }
        private void txt16h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt16h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n16h.Value = tmpInt;
        }
        private void txtE41h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE41h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE41h.Value = tmpInt;
        }
        private void txtE40h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE40h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE40h.Value = tmpInt;
        }
        private void txt3Fh_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt3Fh.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n3Fh.Value = tmpInt;
        }
        private void txt3Eh_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt3Eh.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n3Eh.Value = tmpInt;
        }
        private void txt3Dh_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt3Dh.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n3Dh.Value = tmpInt;
        }
        private void txt3Ch_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt3Ch.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n3Ch.Value = tmpInt;
        }
        private void txt3Bh_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt3Bh.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n3Bh.Value = tmpInt;
        }
        private void txt3Ah_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt3Ah.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n3Ah.Value = tmpInt;
        }
        private void txt39h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt39h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n39h.Value = tmpInt;
        }
        private void txt38h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt38h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n38h.Value = tmpInt;
        }
        private void txt37h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt37h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n37h.Value = tmpInt;
        }
        private void txt36h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt36h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n36h.Value = tmpInt;
        }
        private void txt35h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt35h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n35h.Value = tmpInt;
        }
        private void txt34h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt34h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n34h.Value = tmpInt;
        }
        private void txt33h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt33h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n33h.Value = tmpInt;
        }
        private void txt32h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt32h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n32h.Value = tmpInt;
        }
        private void txt31h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt31h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n31h.Value = tmpInt;
        }
        private void txt30h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt30h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n30h.Value = tmpInt;
        }
        private void txt2Fh_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt2Fh.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n2Fh.Value = tmpInt;
        }
        private void txt2Eh_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt2Eh.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n2Eh.Value = tmpInt;
        }
        private void txt2Dh_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt2Dh.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n2Dh.Value = tmpInt;
        }
        private void txt2Ch_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txt2Ch.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            n2Ch.Value = tmpInt;
        }
        private void txtE42h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE42h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE42h.Value = tmpInt;
        }
        private void txtE43h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE43h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE43h.Value = tmpInt;
        }
        private void txtE44h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE44h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE44h.Value = tmpInt;
        }
        private void txtE45h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE45h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE45h.Value = tmpInt;
        }
        private void txtE46h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE46h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE46h.Value = tmpInt;
        }
        private void txtE47h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE47h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE47h.Value = tmpInt;
        }
        private void txtE48h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE48h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE48h.Value = tmpInt;
        }
        private void txtE49h_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE49h.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE49h.Value = tmpInt;
        }
        private void txtE4Ah_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE4Ah.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE4Ah.Value = tmpInt;
        }
        private void txtE4Bh_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE4Bh.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE4Bh.Value = tmpInt;
        }
        private void txtE4Ch_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE4Ch.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE4Ch.Value = tmpInt;
        }
        private void txtE4Dh_TextChanged(object sender, global::System.EventArgs e)
        {
            global :: System.String tmpBin = this.txtE4Dh.Text;
            if (tmpBin.Length < 8 || !IsBinaryText(tmpBin)) return;
            global :: System.Int64 tmpValue = global :: System.Convert.ToInt64(tmpBin, 2);
            global :: System.Int32 tmpInt = (global :: System.Int32)tmpValue;
            nE4Dh.Value = tmpInt;
        }
        private void chkSuspend250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkSuspend250.Checked == true) Suspend = 1; else Suspend = 0;
            cRegisterVariable_BMA250.Temp_Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Mode_Ctrl, RegVariable.P_Suspend, Suspend);
            UpdateUI_BinaryView();
        }
        private void chkDataHighBW250_CheckedChanged(object sender, global::System.EventArgs e) 
        {
            if (bManuallyChanged) return;
            if (chkDataHighBW250.Checked == true) UnFiltAcc = 1; else UnFiltAcc = 0;
            cRegisterVariable_BMA250.Temp_Data_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Data_Ctrl, RegVariable.P_UnFiltAcc, UnFiltAcc);
            UpdateUI_BinaryView();
        }
        private void chkLowpowEn250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkLowpowEn250.Checked == true) LowPowerEn = 1; else LowPowerEn = 0;
            cRegisterVariable_BMA250.Temp_Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Mode_Ctrl, RegVariable.P_LowPowerEn, LowPowerEn);
            UpdateUI_BinaryView();
        }
        private void chkDataEn250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkDataEn250.Checked == true) EnData = 1; else EnData = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_2, RegVariable.P_EnData, EnData);
            UpdateUI_BinaryView();
        }
        private void chkSlopeEnX250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkSlopeEnX250.Checked == true) EnSlopeX = 1; else EnSlopeX = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnSlopeX, EnSlopeX);
            UpdateUI_BinaryView();
        }
        private void chkSlopeEnY250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkSlopeEnY250.Checked == true) EnSlopeY = 1; else EnSlopeY = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnSlopeY, EnSlopeY);
            UpdateUI_BinaryView();
        }
        private void chkSlopeEnZ250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkSlopeEnZ250.Checked == true) EnSlopeZ = 1; else EnSlopeZ = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnSlopeZ, EnSlopeZ);
            UpdateUI_BinaryView();
        }
        private void chkStapEn250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkStapEn250.Checked == true) EnSTap = 1; else EnSTap = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnSTap, EnSTap);
            UpdateUI_BinaryView();
        }
        private void chkDtapEn250_CheckedChanged(object sender, global::System.EventArgs e) 
        {
            if (bManuallyChanged) return;
            if (chkDtapEn250.Checked == true) EnDTap = 1; else EnDTap = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnDTap, EnDTap);
            UpdateUI_BinaryView();
        }
        private void chkOrientEn250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkOrientEn250.Checked == true) EnOrient = 1; else EnOrient = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnOrient, EnOrient);
            UpdateUI_BinaryView();
        }
        private void chkFlatEn250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkFlatEn250.Checked == true) EnFlat = 1; else EnFlat = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_1, RegVariable.P_EnFlat, EnFlat);
            UpdateUI_BinaryView();
        }
        private void chkLowEn250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkLowEn250.Checked == true) EnLow = 1; else EnLow = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_2, RegVariable.P_EnLow, EnLow);
            UpdateUI_BinaryView();
        }
        private void chkHighEnX250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighEnX250.Checked == true) EnHighX = 1; else EnHighX = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_2, RegVariable.P_EnHighX, EnHighX);
            UpdateUI_BinaryView();
        }
        private void chkHighEnY250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighEnY250.Checked == true) EnHighY = 1; else EnHighY = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_2, RegVariable.P_EnHighY, EnHighY);
            UpdateUI_BinaryView();
        }
        private void chkHighEnZ250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighEnZ250.Checked == true) EnHighZ = 1; else EnHighZ = 0;
            cRegisterVariable_BMA250.Temp_Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Enable_2, RegVariable.P_EnHighZ, EnHighZ);
            UpdateUI_BinaryView();
        }
        private void chkInt1Data250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Data250.Checked == true) Int1Data = 1; else Int1Data = 0;
            cRegisterVariable_BMA250.Temp_Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Data_Sel, RegVariable.P_Int1Data, Int1Data);
            UpdateUI_BinaryView();
        }
        private void chkInt1Slope250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Slope250.Checked == true) Int1Slope = 1; else Int1Slope = 0;
            cRegisterVariable_BMA250.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1Slope, Int1Slope);
            UpdateUI_BinaryView();
        }
        private void chkInt1Stap250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Stap250.Checked == true) Int1STap = 1; else Int1STap = 0;
            cRegisterVariable_BMA250.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1STap, Int1STap);
            UpdateUI_BinaryView();
        }
        private void chkInt1Dtap250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Dtap250.Checked == true) Int1DTap = 1; else Int1DTap = 0;
            cRegisterVariable_BMA250.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1DTap, Int1DTap);
            UpdateUI_BinaryView();
        }
        private void chkInt1Orient250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Orient250.Checked == true) Int1Orient = 1; else Int1Orient = 0;
            cRegisterVariable_BMA250.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1Orient, Int1Orient);
            UpdateUI_BinaryView();
        }
        private void chkInt1Flat250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Flat250.Checked == true) Int1Flat = 1; else Int1Flat = 0;
            cRegisterVariable_BMA250.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1Flat, Int1Flat);
            UpdateUI_BinaryView();
        }
        private void chkInt1Low250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1Low250.Checked == true) Int1Low = 1; else Int1Low = 0;
            cRegisterVariable_BMA250.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1Low, Int1Low);
            UpdateUI_BinaryView();
        }
        private void chkInt1High250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt1High250.Checked == true) Int1High = 1; else Int1High = 0;
            cRegisterVariable_BMA250.Temp_Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int1_Pad_Sel, RegVariable.P_Int1High, Int1High);
            UpdateUI_BinaryView();
        }
        private void chkInt2Data250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Data250.Checked == true) Int2Data = 1; else Int2Data = 0;
            cRegisterVariable_BMA250.Temp_Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Data_Sel, RegVariable.P_Int2Data, Int2Data);
            UpdateUI_BinaryView();
        }
        private void chkInt2Slope250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Slope250.Checked == true) Int2Slope = 1; else Int2Slope = 0;
            cRegisterVariable_BMA250.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2Slope, Int2Slope);
            UpdateUI_BinaryView();
        }
        private void chkInt2Stap250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Stap250.Checked == true) Int2STap = 1; else Int2STap = 0;
            cRegisterVariable_BMA250.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2STap, Int2STap);
            UpdateUI_BinaryView();
        }
        private void chkInt2Dtap250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Dtap250.Checked == true) Int2DTap = 1; else Int2DTap = 0;
            cRegisterVariable_BMA250.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2DTap, Int2DTap);
            UpdateUI_BinaryView();
        }
        private void chkInt2Orient250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Orient250.Checked == true) Int2Orient = 1; else Int2Orient = 0;
            cRegisterVariable_BMA250.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2Orient, Int2Orient);
            UpdateUI_BinaryView();
        }
        private void chkInt2Flat250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Flat250.Checked == true) Int2Flat = 1; else Int2Flat = 0;
            cRegisterVariable_BMA250.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2Flat, Int2Flat);
            UpdateUI_BinaryView();
        }
        private void chkInt2Low250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2Low250.Checked == true) Int2Low = 1; else Int2Low = 0;
            cRegisterVariable_BMA250.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2Low, Int2Low);
            UpdateUI_BinaryView();
        }
        private void chkInt2High250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkInt2High250.Checked == true) Int2High = 1; else Int2High = 0;
            cRegisterVariable_BMA250.Temp_Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int2_Pad_Sel, RegVariable.P_Int2High, Int2High);
            UpdateUI_BinaryView();
        }
        private void chkHighXEn250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighXEn250.Checked == true) HpXEn = 1; else HpXEn = 0;
            cRegisterVariable_BMA250.Temp_Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_Ctrl, RegVariable.P_HpXEn, HpXEn);
            UpdateUI_BinaryView();
        }
        private void chkHighYEn250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighYEn250.Checked == true) HpYEn = 1; else HpYEn = 0;
            cRegisterVariable_BMA250.Temp_Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_Ctrl, RegVariable.P_HpYEn, HpYEn);
            UpdateUI_BinaryView();
        }
        private void chkHighZEn250_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chkHighZEn250.Checked == true) HpZEn = 1; else HpZEn = 0;
            cRegisterVariable_BMA250.Temp_Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_Ctrl, RegVariable.P_HpZEn, HpZEn);
            UpdateUI_BinaryView();
        }        
        
        private void cmbBandWidth250_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            global :: System.Int32 tmpIndex = cmbBandWidth250.SelectedIndex;            
            Bandwidth = (byte)tmpIndex;
            index = Bandwidth;
            switch (Bandwidth ) {
                case 0: Bandwidth = 8; BwIntEight = false; break;
                case 1: Bandwidth = 8; BwIntEight = true; break;
                case 2: Bandwidth = 9; break;
                case 3: Bandwidth = 10; break;
                case 4: Bandwidth = 11; break;
                case 5: Bandwidth = 12; break;
                case 6: Bandwidth = 13; break;
                case 7: Bandwidth = 14; break;
                case 8: Bandwidth = 15; BwIntFifteen = false; break;
                case 9: Bandwidth = 15; BwIntFifteen = true; break;
                default:
                    break;
            }            
            cRegisterVariable_BMA250.Temp_Bandwidth = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Bandwidth, RegVariable.P_Bandwidth, Bandwidth);
            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

        private void cmbSleepdur250_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            global :: System.Int32 tmpIndex = cmbSleepdur250.SelectedIndex;
            cRegisterVariable_BMA250.Temp_Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Mode_Ctrl, RegVariable.P_SleepDur, (byte)tmpIndex);
            SleepDur = (byte)tmpIndex;
            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

        private void cmbRange250_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            global :: System.Int32 tmpIndex = cmbRange250.SelectedIndex;
            RangeSel = (byte)tmpIndex;
            switch(RangeSel)
            {
                case 0: RangeSel = 3; break;
                case 1: RangeSel = 5; break;
                case 2: RangeSel = 8; break;
                case 3: RangeSel = 12; break;
                default: RangeSel = 3; break;
            }
            cRegisterVariable_BMA250.Temp_Range_Selection = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Range_Selection, RegVariable.P_RangeSel, RangeSel);
            this.m_ChangeRangeSettings();
            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

        private void cmbSelftestAmp250_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            if (this.bManuallyChanged == true) return;
            global :: System.Int32 tmpIndex = cmbSelftestAmp250.SelectedIndex;
            cRegisterVariable_BMA250.Temp_Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Self_Test, RegVariable.P_StAmp, (byte)tmpIndex);
            StAmp = (byte)tmpIndex;
            this.dStamp = this.StAmp;
            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

        private void cmbSelftestSign250_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            global :: System.Int32 tmpIndex = cmbSelftestSign250.SelectedIndex;
            cRegisterVariable_BMA250.Temp_Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Self_Test, RegVariable.P_Stn, (byte)tmpIndex);
            Stn = (byte)tmpIndex;
            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

        private void cmbSelftestAxis250_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            if (this.bManuallyChanged == true) return;
            global :: System.Int32 tmpIndex = cmbSelftestAxis250.SelectedIndex;
            cRegisterVariable_BMA250.Temp_Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Self_Test, RegVariable.P_St, (byte)tmpIndex);
            St = (byte)tmpIndex;
            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

        private void cmbTapDur250_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            if (this.bManuallyChanged == true) return;
            global :: System.Int32 tmpIndex = cmbTapDur250.SelectedIndex;
            cRegisterVariable_BMA250.Temp_Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Tap_Param, RegVariable.P_TapDur, (byte)tmpIndex);
            TapDur = (byte)tmpIndex;
            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }
    }
}
