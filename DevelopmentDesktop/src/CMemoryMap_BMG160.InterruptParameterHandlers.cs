/*
 * Event handlers that turn the interrupt settings on the BMG160 memory-map form into register
 * values. Each handler reads one check box, combo box or numeric control and turns its state into
 * a byte. It passes the current cREGVal_BMG160 field, a descriptor from cRegisterVariable_BMG160
 * and that byte to SetParamValue, stores the result back in the same field, and copies the field
 * into a matching control such as n1Ah or n20h. Many fields are written by several handlers, for
 * example INT_6 by the three turn-2 axis boxes and nTurn2Angle, so each call starts from whatever
 * the previous handler stored. The numeric handlers also write a readable label, worked out from
 * the raw value with a linear formula or a small switch.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMG160 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stores the turn-1 X enable in INT_4. The Y and Z boxes and nTurn1AngleRange also write
        /// INT_4, so each of these handlers starts from the value the last one left there.
        /// </summary>
        private void chkTurn1X_CheckedChanged(object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            // Checked true gives 1 and unchecked gives 0, so only 0 or 1 ever reaches
            // SetParamValue for the enable flags.
            if (chkTurn1X.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // The current INT_4 is passed in and the result replaces it, so the register is
            // rebuilt on every call instead of being kept per control.
            DevelopmentDesktop.cREGVal_BMG160.INT_4 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_4, 
                cRegisterVariable_BMG160.P_Turn1_EnX, ByVal_);
            // n1Eh shows the whole updated INT_4 value, not just this flag.
            n1Eh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_4;
        }

        /// <summary>
        /// Same 0/1 pattern as the X box, for the turn-1 Y enable in INT_4, with n1Eh refreshed
        /// from the combined register.
        /// </summary>
        private void chkTurn1Y_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkTurn1Y.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            DevelopmentDesktop.cREGVal_BMG160.INT_4 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_4, 
                cRegisterVariable_BMG160.P_Turn1_EnY, ByVal_);
            n1Eh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_4;
        }

        /// <summary>
        /// Turn-1 Z enable, using the same INT_4 and n1Eh path as the X and Y boxes.
        /// </summary>
        private void chkTurn1Z_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkTurn1Z.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            DevelopmentDesktop.cREGVal_BMG160.INT_4 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_4, 
                cRegisterVariable_BMG160.P_Turn1_EnZ, ByVal_);
            n1Eh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_4;
        }

        /// <summary>
        /// Writes the P_Int1_Turn2 flag into INT_MAP_0. No other handler here writes INT_MAP_0, and
        /// n17h shows the result.
        /// </summary>
        private void chkTurn2Int1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkTurn2Int1.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            DevelopmentDesktop.cREGVal_BMG160.INT_MAP_0 = cRegisterVariable_BMG160.SetParamValue(
                DevelopmentDesktop.cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Turn2, 
                ByVal_);
            n17h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_MAP_0;
        }

        /// <summary>
        /// Writes the P_Int2_Turn2 flag into INT_MAP_2, which only this handler updates here; n19h
        /// shows the result.
        /// </summary>
        private void chkTurn2Int2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkTurn2Int2.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            DevelopmentDesktop.cREGVal_BMG160.INT_MAP_2 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_MAP_2, 
                cRegisterVariable_BMG160.P_Int2_Turn2, ByVal_);
            n19h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_MAP_2;
        }

        /// <summary>
        /// Turn-2 X enable in INT_6, which is shared with the Y and Z boxes and nTurn2Angle; n20h
        /// shows the combined value.
        /// </summary>
        private void chkTurn2X_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkTurn2X.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            DevelopmentDesktop.cREGVal_BMG160.INT_6 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_6, 
                cRegisterVariable_BMG160.P_Turn2_EnX, ByVal_);
            n20h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_6;
        }

        /// <summary>
        /// Turn-2 Y enable, on the same INT_6 and n20h path as the X box.
        /// </summary>
        private void chkTurn2Y_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkTurn2Y.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            DevelopmentDesktop.cREGVal_BMG160.INT_6 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_6, 
                cRegisterVariable_BMG160.P_Turn2_EnY, ByVal_);
            n20h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_6;
        }

        /// <summary>
        /// Turn-2 Z enable, on the same INT_6 and n20h path.
        /// </summary>
        private void chkTurn2Z_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkTurn2Z.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            DevelopmentDesktop.cREGVal_BMG160.INT_6 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_6, 
                cRegisterVariable_BMG160.P_Turn2_EnZ, ByVal_);
            n20h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_6;
        }

        /// <summary>
        /// The selected combo index is used as the field value itself, so index 0 gives 0 and index
        /// 1 gives 1. The item order in the combo must match the values the parameter expects.
        /// </summary>
        private void cmbAnyUnfilt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and Convert.ToByte then throws
            // OverflowException before any register is changed.
            byte ByVal_ = Convert.ToByte(cmbAnyUnfilt.SelectedIndex);
            DevelopmentDesktop.cREGVal_BMG160.INT_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_0, 
                cRegisterVariable_BMG160.P_Any_UnflitData, ByVal_);
            n1Ah.Value = DevelopmentDesktop.cREGVal_BMG160.INT_0;
        }

        /// <summary>
        /// Const filter choice into INT_0. Eight combo handlers here write INT_0 (Any, Const, High,
        /// Shake, Slow, Tap, Turn1 and Turn2), and each shows the full register in n1Ah.
        /// </summary>
        private void cmbConstUnfilt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = Convert.ToByte(cmbConstUnfilt.SelectedIndex);
            DevelopmentDesktop.cREGVal_BMG160.INT_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_0, 
                cRegisterVariable_BMG160.P_Const_UnflitData, ByVal_);
            n1Ah.Value = DevelopmentDesktop.cREGVal_BMG160.INT_0;
        }

        /// <summary>
        /// Unlike the other filter combos, this one writes INT_1, which nAnyTh shares. n1Bh shows
        /// the result.
        /// </summary>
        private void cmbFastUnfilt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = Convert.ToByte(cmbFastUnfilt.SelectedIndex);
            DevelopmentDesktop.cREGVal_BMG160.INT_1 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_1, 
                cRegisterVariable_BMG160.P_FastOffset_Unflit, ByVal_);
            n1Bh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_1;
        }

        /// <summary>
        /// High filter choice into INT_0, using the same index-as-value rule.
        /// </summary>
        private void cmbHighUnfilt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = Convert.ToByte(cmbHighUnfilt.SelectedIndex);
            DevelopmentDesktop.cREGVal_BMG160.INT_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_0, 
                cRegisterVariable_BMG160.P_High_UnflitData, ByVal_);
            n1Ah.Value = DevelopmentDesktop.cREGVal_BMG160.INT_0;
        }

        /// <summary>
        /// Shake filter choice into INT_0, shown in n1Ah.
        /// </summary>
        private void cmbShakeUnfilt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = Convert.ToByte(cmbShakeUnfilt.SelectedIndex);
            DevelopmentDesktop.cREGVal_BMG160.INT_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_0, 
                cRegisterVariable_BMG160.P_Shake_UnflitData, ByVal_);
            n1Ah.Value = DevelopmentDesktop.cREGVal_BMG160.INT_0;
        }

        /// <summary>
        /// Slow-offset filter choice into INT_0, shown in n1Ah.
        /// </summary>
        private void cmbSlowUnfilt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = Convert.ToByte(cmbSlowUnfilt.SelectedIndex);
            DevelopmentDesktop.cREGVal_BMG160.INT_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_0, 
                cRegisterVariable_BMG160.P_SlowOffset_Unflit, ByVal_);
            n1Ah.Value = DevelopmentDesktop.cREGVal_BMG160.INT_0;
        }

        /// <summary>
        /// The tap combo writes through the P_Double_UnflitData descriptor into INT_0.
        /// </summary>
        private void cmbTapUnfilt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = Convert.ToByte(cmbTapUnfilt.SelectedIndex);
            DevelopmentDesktop.cREGVal_BMG160.INT_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.
                cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Double_UnflitData, ByVal_);
            n1Ah.Value = DevelopmentDesktop.cREGVal_BMG160.INT_0;
        }

        /// <summary>
        /// Turn-1 filter choice into INT_0, shown in n1Ah.
        /// </summary>
        private void cmbTurn1Unfilt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = Convert.ToByte(cmbTurn1Unfilt.SelectedIndex);
            DevelopmentDesktop.cREGVal_BMG160.INT_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_0, 
                cRegisterVariable_BMG160.P_Turn1_UnflitData, ByVal_);
            n1Ah.Value = DevelopmentDesktop.cREGVal_BMG160.INT_0;
        }

        /// <summary>
        /// Turn-2 filter choice into INT_0, shown in n1Ah.
        /// </summary>
        private void cmbTurn2Unfilt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = Convert.ToByte(cmbTurn2Unfilt.SelectedIndex);
            DevelopmentDesktop.cREGVal_BMG160.INT_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_0, 
                cRegisterVariable_BMG160.P_Turn2_UnflitData, ByVal_);
            n1Ah.Value = DevelopmentDesktop.cREGVal_BMG160.INT_0;
        }

        /// <summary>
        /// The latch combo index goes straight into INT_RST_Latch, which n21h shows. A selection of
        /// -1 throws in the same way as the filter combos.
        /// </summary>
        private void cmbLatchInt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = Convert.ToByte(cmbLatchInt.SelectedIndex);
            DevelopmentDesktop.cREGVal_BMG160.INT_RST_Latch = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_RST_Latch, 
                cRegisterVariable_BMG160.P_Latch_Int, ByVal_);
            n21h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_RST_Latch;
        }

        private void nShockTime_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Convert.ToInt32 rounds the decimal value to the nearest whole number. The later
            // Convert.ToByte throws OverflowException for anything outside 0 to 255.
            int x = Convert.ToInt32(nShockTime.Value);
            // INT_19 is written only here; n2Dh shows it.
            DevelopmentDesktop.cREGVal_BMG160.INT_19 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_19, 
                cRegisterVariable_BMG160.P_Shake_Shock, Convert.ToByte(x));
            n2Dh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_19;
            // Label is 40 ms per step plus 40, so x = 3 gives 40 + 120 = 160 ms and x = 0 gives 40
            // ms.
            lblShakeShockTime.Text = (40 + (40 * x)).ToString() + " ms";
        }

        private void nshakeTh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nshakeTh.Value);
            // INT_16 holds both this threshold and the nShakeDurTime field, and n2Bh shows both.
            DevelopmentDesktop.cREGVal_BMG160.INT_16 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_16, 
                cRegisterVariable_BMG160.P_Shake_th, Convert.ToByte(x));
            n2Bh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_16;
            // Steps of 128 with an offset of 128, so x = 2 gives 128 + 256 = 384 LSB.
            lblShakeTh.Text = (128 + (128 * x)).ToString() + " LSB";
        }

        private void nShakeQuitTime_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // The conversion throws for negative values or values above 255 before the label or
            // register is touched.
            byte x = Convert.ToByte(nShakeQuitTime.Value);
            // The steps 0, 40, 80 and 160 ms are not linear, so a switch is used instead of a
            // formula. Any other value leaves the old label text but is still written to the
            // register.
            switch (x)
            {
                case 0:
                    lblShakeQuitTime.Text = "0 ms";
                    break;
                case 1:
                    lblShakeQuitTime.Text = "40 ms";
                    break;
                case 2:
                    lblShakeQuitTime.Text = "80 ms";
                    break;
                case 3:
                    lblShakeQuitTime.Text = "160 ms";
                    break;
            }
            // INT_15 also takes the nConstRange field, and n2Ah shows the combined value.
            DevelopmentDesktop.cREGVal_BMG160.INT_15 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_15, 
                cRegisterVariable_BMG160.P_Shake_Quit, x);
            n2Ah.Value = DevelopmentDesktop.cREGVal_BMG160.INT_15;
        }

        private void nShakeDurTime_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Rounded to an int first; the byte conversion later limits the value to 0 to 255.
            int x = Convert.ToInt32(nShakeDurTime.Value);
            // Shares INT_16 and n2Bh with nshakeTh.
            DevelopmentDesktop.cREGVal_BMG160.INT_16 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_16, 
                cRegisterVariable_BMG160.P_Shake_Dur, Convert.ToByte(x));
            n2Bh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_16;
            // Same 40 + 40x rule as the shock time, so x = 1 gives 80 ms.
            lblShakeDurTime.Text = (40 + (40 * x)).ToString() + " ms";
        }

        private void nShakeTh2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nShakeTh2.Value);
            // INT_17 is written only here and shown in n2Ch.
            DevelopmentDesktop.cREGVal_BMG160.INT_17 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_17, 
                cRegisterVariable_BMG160.P_Shake_th2, Convert.ToByte(x));
            n2Ch.Value = DevelopmentDesktop.cREGVal_BMG160.INT_17;
            // Steps of 64 with an offset of 64, so x = 5 gives 64 + 320 = 384 LSB.
            lblShakeTh2.Text = (64 + (64 * x)).ToString() + " LSB";
        }

        private void nTurn1QuitTime_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte g = Convert.ToByte(nTurn1QuitTime.Value);
            // INT_5 also takes the nTurn2Th field; n1Fh shows the combined value.
            DevelopmentDesktop.cREGVal_BMG160.INT_5 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_5, 
                cRegisterVariable_BMG160.P_Turn1_QuitTime, g);
            n1Fh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_5;
            // 2.5 ms plus 20 ms per step, so g = 3 gives 62.5, which N2 shows as "62.50 ms" using
            // the current culture's separators.
            lblTurn1QuitTime.Text = (2.5 + (20.0 * g)).ToString("N2") + " ms";
        }

        private void nConstTh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nConstTh.Value);
            // INT_13 is written only here and shown in n28h.
            DevelopmentDesktop.cREGVal_BMG160.INT_13 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_13, 
                cRegisterVariable_BMG160.P_Const_Th, Convert.ToByte(x));
            n28h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_13;
            // No offset is added, so x = 0 shows "0 LSB" and x = 4 shows 512 LSB.
            lblConstTh.Text = ((128 * x)).ToString() + " LSB";
        }

        private void nConstRange_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nConstRange.Value);
            // Shares INT_15 and n2Ah with nShakeQuitTime.
            DevelopmentDesktop.cREGVal_BMG160.INT_15 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_15, 
                cRegisterVariable_BMG160.P_Const_Range, Convert.ToByte(x));
            n2Ah.Value = DevelopmentDesktop.cREGVal_BMG160.INT_15;
            // 128 + 128x, so x = 1 gives 256 LSB.
            lblConstRange.Text = (128 + (128 * x)).ToString() + " LSB";
        }

        private void nConstDurTime_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte x = Convert.ToByte(nConstDurTime.Value);
            // INT_14 is written only here and shown in n29h.
            DevelopmentDesktop.cREGVal_BMG160.INT_14 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_14, 
                cRegisterVariable_BMG160.P_Const_Dur, x);
            n29h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_14;
            // 2.5 ms plus 5 ms per step, so x = 4 gives 22.5, shown as "22.50 ms".
            lblConstDurTime.Text = (2.5 + (5.0 * x)).ToString("N2") + " ms";
        }

        private void nTapTh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nTapTh.Value);
            // INT_20 also takes the nTapDurTime field; n2Eh shows the combined value.
            DevelopmentDesktop.cREGVal_BMG160.INT_20 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_20, 
                cRegisterVariable_BMG160.P_Tap_Th, Convert.ToByte(x));
            n2Eh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_20;
            // 64 + 64x, so x = 3 gives 256 LSB.
            lblTapTh.Text = ((64 + (64 * x))).ToString() + " LSB";
        }

        private void nTapShockTime_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte x = Convert.ToByte(nTapShockTime.Value);
            // INT_22 also takes the chkTapHighAxis flag; n30h shows the combined value.
            DevelopmentDesktop.cREGVal_BMG160.INT_22 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_22, 
                cRegisterVariable_BMG160.P_Tap_Shock, x);
            n30h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_22;
            // Same 2.5 + 5x rule as nConstDurTime, so x = 0 gives "2.50 ms".
            lbltapshock.Text = (2.5 + (5.0 * x)).ToString("N2") + " ms";
        }

        private void nTapShockIgnoreTime_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte x = Convert.ToByte(nTapShockIgnoreTime.Value);
            // INT_21 also takes the nTapQuitTime field; n2Fh shows the combined value.
            DevelopmentDesktop.cREGVal_BMG160.INT_21 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_21, 
                cRegisterVariable_BMG160.P_Tap_Shock_Ignore, x);
            n2Fh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_21;
            // 10 + 10x, so x = 2 gives 30 ms.
            lblTapShockIgnore.Text = (10 + (10 * x)).ToString() + " ms";
        }

        private void nTapQuitTime_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nTapQuitTime.Value);
            // Shares INT_21 and n2Fh with nTapShockIgnoreTime.
            DevelopmentDesktop.cREGVal_BMG160.INT_21 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_21, 
                cRegisterVariable_BMG160.P_Tap_Quit, Convert.ToByte(x));
            n2Fh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_21;
            // No offset is added, so x = 0 shows "0 ms" and x = 6 shows 30 ms.
            lblTapQuit.Text = ((5 * x)).ToString() + " ms";
        }

        private void nTapDurTime_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nTapDurTime.Value);
            // Shares INT_20 and n2Eh with nTapTh.
            DevelopmentDesktop.cREGVal_BMG160.INT_20 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_20, 
                cRegisterVariable_BMG160.P_Tap_Dur, Convert.ToByte(x));
            n2Eh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_20;
            // 160 + 160x, so x = 1 gives 320 ms.
            lblTapDurTime.Text = (160 + (160 * x)).ToString() + " ms";
        }

        private void nHXth_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nHXth.Value);
            // INT_7 holds both the X threshold and the X hysteresis from nHXThHy; n22h shows both.
            DevelopmentDesktop.cREGVal_BMG160.INT_7 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_7, 
                cRegisterVariable_BMG160.P_High_ThX, Convert.ToByte(x));
            n22h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_7;
            // 1020 plus 1024 per step, so x = 1 gives 2044 LSB. The hysteresis label uses the same
            // formula.
            lblHXTh.Text = (1020 + (1024 * x)).ToString() + " LSB";
        }

        private void nHXDur_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // The range check already happens here because Convert.ToByte runs first; the result
            // is widened to int for the label arithmetic.
            int x = Convert.ToByte(nHXDur.Value);
            // INT_8 is written only here and shown in n23h.
            DevelopmentDesktop.cREGVal_BMG160.INT_8 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_8, 
                cRegisterVariable_BMG160.P_HighDur_X, Convert.ToByte(x));
            n23h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_8;
            // 2.5 + 2.5x with default formatting, not N2, so x = 3 shows "10 ms" and x = 2 shows
            // "7.5 ms".
            lblHXDurTime.Text = (2.5 + (2.5 * x)).ToString() + " ms";
        }

        private void nHXThHy_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nHXThHy.Value);
            // Shares INT_7 and n22h with nHXth.
            DevelopmentDesktop.cREGVal_BMG160.INT_7 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_7, 
                cRegisterVariable_BMG160.P_High_HyX, Convert.ToByte(x));
            n22h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_7;
            lblHXThHy.Text = (1020 + (1024 * x)).ToString() + " LSB";
        }

        private void nHYTh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nHYTh.Value);
            // Y threshold; INT_9 is shared with nHYThHy and shown in n24h.
            DevelopmentDesktop.cREGVal_BMG160.INT_9 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_9, 
                cRegisterVariable_BMG160.P_High_ThY, Convert.ToByte(x));
            n24h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_9;
            lblHYTh.Text = (1020 + (1024 * x)).ToString() + " LSB";
        }

        private void nHYDur_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Same conversion and 2.5 + 2.5x label as the X duration.
            int x = Convert.ToByte(nHYDur.Value);
            // INT_10 is written only here and shown in n25h.
            DevelopmentDesktop.cREGVal_BMG160.INT_10 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_10, 
                cRegisterVariable_BMG160.P_HighDur_Y, Convert.ToByte(x));
            n25h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_10;
            lblHYDurTime.Text = (2.5 + (2.5 * x)).ToString() + " ms";
        }

        private void nHYThHy_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nHYThHy.Value);
            // Y hysteresis; shares INT_9 and n24h with nHYTh and uses the same 1020 + 1024x label.
            DevelopmentDesktop.cREGVal_BMG160.INT_9 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_9, 
                cRegisterVariable_BMG160.P_High_HyY, Convert.ToByte(x));
            n24h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_9;
            lblHYThHy.Text = (1020 + (1024 * x)).ToString() + " LSB";
        }

        private void nHZTh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nHZTh.Value);
            // Z threshold; INT_11 is shared with nHZThHy and shown in n26h.
            DevelopmentDesktop.cREGVal_BMG160.INT_11 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_11, 
                cRegisterVariable_BMG160.P_High_ThZ, Convert.ToByte(x));
            n26h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_11;
            lblHZTh.Text = (1020 + (1024 * x)).ToString() + " LSB";
        }

        private void nHZDur_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToByte(nHZDur.Value);
            // INT_12 is written only here and shown in n27h; the label follows the same 2.5 + 2.5x
            // rule.
            DevelopmentDesktop.cREGVal_BMG160.INT_12 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_12, 
                cRegisterVariable_BMG160.P_HighDur_Z, Convert.ToByte(x));
            n27h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_12;
            lblHZDurTime.Text = (2.5 + (2.5 * x)).ToString() + " ms";
        }

        private void nHZThHy_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nHZThHy.Value);
            // Z hysteresis; shares INT_11 and n26h with nHZTh.
            DevelopmentDesktop.cREGVal_BMG160.INT_11 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_11, 
                cRegisterVariable_BMG160.P_High_HyZ, Convert.ToByte(x));
            n26h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_11;
            lblHZThHy.Text = (1020 + (1024 * x)).ToString() + " LSB";
        }

        private void nAnyTh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int x = Convert.ToInt32(nAnyTh.Value);
            // The label uses the control's decimal value directly, not x, and is set before the
            // register is written. 16 + 16x with x = 2 gives 48 LSB.
            lblAnyTh.Text = ((16 + (16 * nAnyTh.Value))).ToString() + " LSB";
            // INT_1 also takes the cmbFastUnfilt field, and n1Bh shows the combined value.
            DevelopmentDesktop.cREGVal_BMG160.INT_1 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_1, 
                cRegisterVariable_BMG160.P_Any_Th, Convert.ToByte(x));
            n1Bh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_1;
        }

        private void chkSlowX_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkSlowX.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // Slow-offset X enable; INT_OFF_0 is shared with the Y and Z boxes and shown in n31h.
            DevelopmentDesktop.cREGVal_BMG160.INT_OFF_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_OFF_0, 
                cRegisterVariable_BMG160.P_SlowOffset_EnX, ByVal_);
            n31h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_OFF_0;
        }

        private void chkSlowY_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkSlowY.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // Slow-offset Y enable into INT_OFF_0.
            DevelopmentDesktop.cREGVal_BMG160.INT_OFF_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_OFF_0, 
                cRegisterVariable_BMG160.P_SlowOffset_EnY, ByVal_);
            n31h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_OFF_0;
        }

        private void chkSlowZ_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkSlowZ.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // Slow-offset Z enable into INT_OFF_0.
            DevelopmentDesktop.cREGVal_BMG160.INT_OFF_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_OFF_0, 
                cRegisterVariable_BMG160.P_SlowOffset_EnZ, ByVal_);
            n31h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_OFF_0;
        }

        private void chkFastX_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkFastX.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // Fast-offset X enable; INT_OFF_1 is shared with the Y and Z boxes and shown in n32h.
            DevelopmentDesktop.cREGVal_BMG160.INT_OFF_1 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_OFF_1, 
                cRegisterVariable_BMG160.P_FastOffset_EnX, ByVal_);
            n32h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_OFF_1;
        }

        private void chkFastY_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkFastY.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // Fast-offset Y enable into INT_OFF_1.
            DevelopmentDesktop.cREGVal_BMG160.INT_OFF_1 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_OFF_1, 
                cRegisterVariable_BMG160.P_FastOffset_EnY, ByVal_);
            n32h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_OFF_1;
        }

        private void chkFastZ_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkFastZ.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // Fast-offset Z enable into INT_OFF_1.
            DevelopmentDesktop.cREGVal_BMG160.INT_OFF_1 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_OFF_1, 
                cRegisterVariable_BMG160.P_FastOffset_EnZ, ByVal_);
            n32h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_OFF_1;
        }

        private void chkFastInt2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkFastInt2.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // INT_MAP_1 is written by four boxes here (fast and auto offset, each for Int1 and
            // Int2), and n18h shows the combined mapping.
            DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1 = cRegisterVariable_BMG160.SetParamValue(
                DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1, 
                cRegisterVariable_BMG160.P_Int2_FastOffset, ByVal_);
            n18h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1;
        }

        private void chkAutoInt2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkAutoInt2.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // Auto-offset mapping to Int2, sharing INT_MAP_1 with the other three boxes.
            DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1, 
                cRegisterVariable_BMG160.P_Int2_AutoOffset, ByVal_);
            n18h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1;
        }

        private void chkAutoOffsetEn_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkAutoOffsetEn.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // INT_EN_0 is written only by this handler and shown in n15h.
            DevelopmentDesktop.cREGVal_BMG160.INT_EN_0 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_EN_0, 
                cRegisterVariable_BMG160.P_AutoOffset_En, ByVal_);
            n15h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_EN_0;
        }

        private void chkFastInt1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkFastInt1.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // Fast-offset mapping to Int1, into INT_MAP_1.
            DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1 = cRegisterVariable_BMG160.SetParamValue(
                DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1, 
                cRegisterVariable_BMG160.P_Int1_FastOffset, ByVal_);
            n18h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1;
        }

        private void chkAutoInt1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkAutoInt1.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // Auto-offset mapping to Int1, into INT_MAP_1.
            DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1, 
                cRegisterVariable_BMG160.P_Int1_AutoOffset, ByVal_);
            n18h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_MAP_1;
        }

        private void nAnySamples_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte x = Convert.ToByte(nAnySamples.Value);
            // INT_2 also takes the awake duration from nAnyAwakeDur; n1Ch shows the combined
            // value.
            DevelopmentDesktop.cREGVal_BMG160.INT_2 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_2, 
                cRegisterVariable_BMG160.P_Any_DurSample, x);
            n1Ch.Value = DevelopmentDesktop.cREGVal_BMG160.INT_2;
            // 4 + 4x samples, so x = 1 gives 8 samples and x = 3 gives 16.
            lblAnySlope.Text = ((4 + (4 * x))).ToString() + " samples";
        }

        private void nAnyAwakeDur_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte x = Convert.ToByte(nAnyAwakeDur.Value);
            // Here the register is written before the label. A value above 3 still reaches
            // SetParamValue but leaves the label unchanged.
            DevelopmentDesktop.cREGVal_BMG160.INT_2 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_2, 
                cRegisterVariable_BMG160.P_Awake_Dur, x);
            n1Ch.Value = DevelopmentDesktop.cREGVal_BMG160.INT_2;
            // Each step doubles the count (8, 16, 32, 64), which a linear formula cannot give.
            switch (x)
            {
                case 0:
                    lblAnyAwake.Text = "8 samples";
                    break;
                case 1:
                    lblAnyAwake.Text = "16 samples";
                    break;
                case 2:
                    lblAnyAwake.Text = "32 samples";
                    break;
                case 3:
                    lblAnyAwake.Text = "64 samples";
                    break;
            }
        }

        private void nTurn1Angle_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte x = Convert.ToByte(nTurn1Angle.Value);
            // INT_3 holds three fields, written by this handler, nTurn1Th and nTurn1QuitTh; n1Dh
            // shows all of them.
            DevelopmentDesktop.cREGVal_BMG160.INT_3 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_3, 
                cRegisterVariable_BMG160.P_Turn1_Angle, x);
            n1Dh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_3;
            // Computed from the decimal control value, so x = 1 gives 45 + 45 = 90°.
            lblTurn1Angle.Text = ((45 + (45 * nTurn1Angle.Value))).ToString() + "°";
        }

        private void nTurn1Th_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte x = Convert.ToByte(nTurn1Th.Value);
            DevelopmentDesktop.cREGVal_BMG160.INT_3 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_3, 
                cRegisterVariable_BMG160.P_Turn1_Th, x);
            n1Dh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_3;
            // 5 + 5x, so x = 3 gives 20 °/s.
            lblTurn1Th.Text = (5 + (5 * x)).ToString() + " °/s";
        }

        private void nTurn1QuitTh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte x = Convert.ToByte(nTurn1QuitTh.Value);
            DevelopmentDesktop.cREGVal_BMG160.INT_3 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_3, 
                cRegisterVariable_BMG160.P_Turn1_Quit_Th, x);
            n1Dh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_3;
            // 31.25 + 31.25x formatted with N2, so x = 1 gives "62.50 °/s".
            lblTurn1QuitTh.Text = (31.25 + (31.25 * x)).ToString("N2") + " °/s";
        }

        private void nTurn1AngleRange_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte x = Convert.ToByte(nTurn1AngleRange.Value);
            // Shares INT_4 and n1Eh with the three turn-1 axis enable boxes.
            DevelopmentDesktop.cREGVal_BMG160.INT_4 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_4, 
                cRegisterVariable_BMG160.P_Turn1_AngleRange, x);
            n1Eh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_4;
            // 5 + 5x degrees, so x = 2 gives 15°.
            lblTurn1AngRange.Text = (5 + (5 * x)).ToString() + "°";
        }

        private void nTurn2Th_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte x = Convert.ToByte(nTurn2Th.Value);
            // Shares INT_5 and n1Fh with nTurn1QuitTime.
            DevelopmentDesktop.cREGVal_BMG160.INT_5 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_5, 
                cRegisterVariable_BMG160.P_Turn2_Th, x);
            n1Fh.Value = DevelopmentDesktop.cREGVal_BMG160.INT_5;
            // Same 5 + 5x rule as the turn-1 threshold, so x = 0 gives 5 °/s.
            lblTurn2Th.Text = (5 + (5 * x)).ToString() + " °/s";
        }

        private void nTurn2Angle_ValueChanged(System.Object sender, System.EventArgs e)
        {
            byte x = Convert.ToByte(nTurn2Angle.Value);
            // Shares INT_6 and n20h with the turn-2 axis enable boxes.
            DevelopmentDesktop.cREGVal_BMG160.INT_6 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_6, 
                cRegisterVariable_BMG160.P_Turn2_Angle, x);
            n20h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_6;
            // 10 + 10x with a space before the degree sign, so x = 2 gives "30 °".
            lblTurn2Ang.Text = (10 + (10 * x)).ToString() + " °";
        }

        private void chkTapHighAxis_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            byte ByVal_ = 0;
            if (chkTapHighAxis.Checked == true)
                ByVal_ = 1;
            else
                ByVal_ = 0;
            // Writes the P_En_HighAxis flag into INT_22, which nTapShockTime shares, and n30h
            // shows the combined value.
            DevelopmentDesktop.cREGVal_BMG160.INT_22 = 
                cRegisterVariable_BMG160.SetParamValue(DevelopmentDesktop.cREGVal_BMG160.INT_22, 
                cRegisterVariable_BMG160.P_En_HighAxis, ByVal_);
            n30h.Value = DevelopmentDesktop.cREGVal_BMG160.INT_22;
        }
    }
}
