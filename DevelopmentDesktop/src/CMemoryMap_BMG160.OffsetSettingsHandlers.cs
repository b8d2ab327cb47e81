/*
 * Event handlers for a Windows Forms register editor that turn numeric up-down controls into bit
 * fields of cached register bytes held in cREGVal_BMG160. Each handler reads its control, passes
 * the register's current byte and a field descriptor to SetParamValue, and stores the result back.
 * It then copies the whole byte into the raw register control named after that register's address
 * and writes a readable label. Several handlers write into the same byte (Trim_GP0,
 * INL_OFFSET_MSB, INT_OFF_0, INT_OFF_1), so each always starts from the stored byte instead of
 * zero. The offset handlers split one 12-bit value across three registers.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMG160 : Form
    {
        private void nShakeBelowTh_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 rounds a fractional decimal to the nearest integer, and the (byte)
            // cast below keeps only the low 8 bits of tempVal.
            int tempVal = Convert.ToInt32(this.nShakeBelowTh.Value);
            cREGVal_BMG160.INT_17 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_17, cRegisterVariable_BMG160.P_Shake_BelowTh, (byte)tempVal);
            // Mirrors the full register byte, not just this field, so the raw 0x2C view matches
            // the cached register.
            this.n2Ch.Value = cREGVal_BMG160.INT_17;

            // The codes map to sample counts that do not grow evenly, so a table is used instead
            // of a formula; a value outside 0–7 leaves the label unchanged.
            switch (tempVal)
            {
                case 0:
                    this.lblShakeBelowTh.Text = "0 samples";
                    return;

                case 1:
                    this.lblShakeBelowTh.Text = "5 samples";
                    return;

                case 2:
                    this.lblShakeBelowTh.Text = "10 samples";
                    return;

                case 3:
                    this.lblShakeBelowTh.Text = "25 samples";
                    return;

                case 4:
                    this.lblShakeBelowTh.Text = "50 samples";
                    return;

                case 5:
                    this.lblShakeBelowTh.Text = "75 samples";
                    return;

                case 6:
                    this.lblShakeBelowTh.Text = "100 samples";
                    return;

                case 7:
                    this.lblShakeBelowTh.Text = "125 samples";
                    break;
            }
        }

        private void nTapHighTime_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToByte throws an OverflowException if the control's value falls outside
            // 0–255.
            byte tempVal = Convert.ToByte(this.nTapHighTime.Value);
            cREGVal_BMG160.INT_22 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_High_Time, tempVal);

            this.n30h.Value = cREGVal_BMG160.INT_22;

            // Steps are 17.5 ms with a 17.5 ms base, e.g. code 0 gives 17.5 ms and code 3 gives
            // 17.5 + 52.5 = 70 ms.
            this.lblTapHighTime.Text = (17.5 + 17.5 * tempVal).ToString() + " ms";
        }

        private void nOffsetX_ValueChanged(object sender, EventArgs e)
        {
            byte LSB;
            byte LSB1;
            byte MSB; 
            int tempVal = Convert.ToInt32(this.nOffsetX.Value);

            // X is split 2+2+8: bits 0–1, bits 2–3, then bits 4–11 (mask 4080 is 0xFF0); e.g. 157
            // gives LSB 1, LSB1 3, MSB 9, and 9·16 + 3·4 + 1 = 157.
            LSB =  (byte) ((tempVal) & 3);
            LSB1 = (byte) ((tempVal & 12) >> 2);
            MSB =  (byte) ((tempVal & 4080) >> 4);

            // Trim_GP0 and INL_OFFSET_MSB also hold the Y and Z offset pieces, so their stored
            // values are passed in each time.
            cREGVal_BMG160.Trim_GP0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetX_LSB, LSB);
            cREGVal_BMG160.INL_OFFSET_MSB = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetX_LSB1,LSB1);
            cREGVal_BMG160.INL_OFFSET_X = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INL_OFFSET_X, cRegisterVariable_BMG160.P_OffsetX_MSB,MSB);
            
            // All three raw views are refreshed because this handler changed three register bytes.
            this.n3Ah.Value = cREGVal_BMG160.Trim_GP0;
            this.n36h.Value = cREGVal_BMG160.INL_OFFSET_MSB;
            this.n37h.Value = cREGVal_BMG160.INL_OFFSET_X;

            // Each count is scaled by 0.06103515625, e.g. 164 gives 10.009765625, shown as "10.01"
            // with N2 formatting.
            this.lblOffsetX.Text = (tempVal * 0.06103515625).ToString("N2") + " /s";
        }

        private void nOffsetY_ValueChanged(object sender, EventArgs e)
        {
            byte LSB;
            byte LSB1;
            byte MSB;
            int tempVal = Convert.ToInt32(this.nOffsetY.Value);

            // Y is split 1+3+8, unlike X: bit 0, bits 1–3, then bits 4–11; e.g. 157 gives LSB 1,
            // LSB1 6, MSB 9, and 9·16 + 6·2 + 1 = 157.
            LSB =  (byte)((tempVal) & 1);
            LSB1 = (byte)((tempVal & 14) >> 1);
            MSB =  (byte)((tempVal & 4080) >> 4);

            // Writes into the same two shared bytes as the X and Z handlers, using the Y field
            // descriptors.
            cREGVal_BMG160.Trim_GP0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetY_LSB, LSB);
            cREGVal_BMG160.INL_OFFSET_MSB = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetY_LSB1, LSB1);
            cREGVal_BMG160.INL_OFFSET_Y = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INL_OFFSET_Y, cRegisterVariable_BMG160.P_OffsetY_MSB, MSB);
            
            this.n3Ah.Value = cREGVal_BMG160.Trim_GP0;
            this.n36h.Value = cREGVal_BMG160.INL_OFFSET_MSB;
            this.n38h.Value = cREGVal_BMG160.INL_OFFSET_Y;

            // Uses the same per-count scale as X, so equal codes on each axis show equal labels.
            this.lblOffsetY.Text = (tempVal * 0.06103515625).ToString("N2") + " /s";
        }

        private void nOffsetZ_ValueChanged(object sender, EventArgs e)
        {
            byte LSB;
            byte LSB1;
            byte MSB;
            int tempVal = Convert.ToInt32(this.nOffsetZ.Value);

            // Z uses the same 1+3+8 split as Y, with bits 4–11 going to INL_OFFSET_Z.
            LSB  = (byte)((tempVal) & 1);
            LSB1 = (byte)((tempVal & 14) >> 1);
            MSB  = (byte)((tempVal & 4080) >> 4);

            cREGVal_BMG160.Trim_GP0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetZ_LSB, LSB);
            cREGVal_BMG160.INL_OFFSET_MSB = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetZ_LSB1, LSB1);
            cREGVal_BMG160.INL_OFFSET_Z = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INL_OFFSET_Z, cRegisterVariable_BMG160.P_OffsetZ_MSB, MSB);

            // n3Ah and n36h show bytes that are shared across axes, so they change here too.
            this.n3Ah.Value = cREGVal_BMG160.Trim_GP0;
            this.n36h.Value = cREGVal_BMG160.INL_OFFSET_MSB;
            this.n39h.Value = cREGVal_BMG160.INL_OFFSET_Z;

            this.lblOffsetZ.Text = (tempVal * 0.06103515625).ToString("N2") + " /s";
        }

        private void nSlowTh_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToByte throws an OverflowException if the value lies outside 0–255; the
            // cast-free byte is passed directly as the field value.
            byte tempVal = Convert.ToByte(this.nSlowTh.Value);
            cREGVal_BMG160.INT_OFF_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_Th, tempVal);

            this.n31h.Value = cREGVal_BMG160.INT_OFF_0;

            // Only codes 0–3 have labels, and any other value leaves the previous text.
            switch (tempVal)
            {
                case 0:
                    this.lblSlowTh.Text = "0.1 °/s";
                    return;

                case 1:
                    this.lblSlowTh.Text = "0.2 °/s";
                    return;

                case 2:
                    this.lblSlowTh.Text = "0.5 °/s";
                    return;

                case 3:
                    this.lblSlowTh.Text = "1 °/s";
                    break;
            }
        }

        private void nSlowDur_ValueChanged(object sender, EventArgs e)
        {
            byte tempVal = Convert.ToByte(this.nSlowDur.Value);
            // INT_OFF_0 holds both the slow threshold and this duration field, so both handlers
            // refresh n31h.
            cREGVal_BMG160.INT_OFF_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_Dur, tempVal);

            this.n31h.Value = cREGVal_BMG160.INT_OFF_0;
            
            // Codes 0–5 double from 40 ms up to 1280 ms; codes 6 and 7 are shown as "notused".
            switch (tempVal)
            {
                case 0:
                    this.lblSlowDur.Text = "40 ms";
                    return;

                case 1:
                    this.lblSlowDur.Text = "80 ms";
                    return;

                case 2:
                    this.lblSlowDur.Text = "160 ms";
                    return;

                case 3:
                    this.lblSlowDur.Text = "320 ms";
                    return;

                case 4:
                    this.lblSlowDur.Text = "640 ms";
                    return;

                case 5:
                    this.lblSlowDur.Text = "1280 ms";
                    return;

                case 6:
                    this.lblSlowDur.Text = "notused";
                    return;

                case 7:
                    this.lblSlowDur.Text = "notused";
                    break;
            }
        }

        private void nFastDatalen_ValueChanged(object sender, EventArgs e)
        {
            byte tempVal = Convert.ToByte(this.nFastDatalen.Value);
            // INT_OFF_1 holds both the fast and the auto word-length fields, so this handler and
            // nAutoDatalen both refresh n32h.
            cREGVal_BMG160.INT_OFF_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_FastOffset_WordLength, tempVal);

            this.n32h.Value = cREGVal_BMG160.INT_OFF_1;

            // Each code doubles the sample count from 32, so code n shows 32·2ⁿ (code 3 gives
            // 256).
            switch (tempVal)
            {
                case 0:
                    this.lblFastDatalen.Text = "32 samples";
                    return;

                case 1:
                    this.lblFastDatalen.Text = "64 samples";
                    return;

                case 2:
                    this.lblFastDatalen.Text = "128 samples";
                    return;

                case 3:
                    this.lblFastDatalen.Text = "256 samples";
                    break;
            }
        }

        private void nAutoDatalen_ValueChanged(object sender, EventArgs e)
        {
            byte tempVal = Convert.ToByte(this.nAutoDatalen.Value);
            // Writes the auto word-length field into the same INT_OFF_1 byte that the fast handler
            // also writes.
            cREGVal_BMG160.INT_OFF_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_AutoOffset_WordLength, tempVal);
            
            this.n32h.Value = cREGVal_BMG160.INT_OFF_1;

            // Uses the same 32·2ⁿ mapping as the fast data length, and a value outside 0–3 leaves
            // the label unchanged.
            switch (tempVal)
            {
                case 0:
                    this.lblAutoDataLen.Text = "32 samples";
                    return;

                case 1:
                    this.lblAutoDataLen.Text = "64 samples";
                    return;

                case 2:
                    this.lblAutoDataLen.Text = "128 samples";
                    return;

                case 3:
                    this.lblAutoDataLen.Text = "256 samples";
                    break;
            }
        }
    }
}
