/*
 * Mirrors each gain and offset register of axes X, Y, Z and T between two copies: the static Temp_
 * fields on CRegisterVariable_SMB380, edited through n16h to n1Dh, and the EE_ fields on
 * RegVariable, edited through nE36h to nE3Dh. A handler stores the typed byte in its own copy and
 * decodes the axis offset, plus the gain for gain registers. It then copies the byte into the
 * partner register and rewrites the partner editor, both binary text boxes and the decoded nOffset
 * and nGain editors. The shared bManuallyChanged flag is raised around those writes, so the
 * ValueChanged events they trigger return at once.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_SMB380 : Form
    {
        /// <summary>
        /// Handles an edit of the X gain register in the Temp_ copy; the offset is rebuilt here as
        /// well because its low field sits in this same gain byte.
        /// </summary>
        private void n16h_ValueChanged(object sender, EventArgs e)
        {
            // The flag is true only while a handler in this form is pushing values into controls,
            // so this return stops the nE36h.Value write below from re-entering nE36h_ValueChanged
            // and bouncing a second copy back here.
            if (bManuallyChanged == true)
                return;

            // Convert.ToByte rounds the decimal Value and throws OverflowException outside 0 to
            // 255, so the editor's range has to stay within one byte.
            CRegisterVariable_SMB380.Temp_GAIN_X_REG = Convert.ToByte(n16h.Value);

            // The offset is split across two registers: the low field comes from the gain byte
            // just stored and the high field from the Temp_ offset register, so editing the gain
            // alone can move the offset.
            OffsetX_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_X_REG, RegVariable.P_OffsetX_LSB);
            OffsetX_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_X_REG, RegVariable.P_OffsetX_MSB);
            // Shift binds tighter than OR, so this is LSB | (MSB << 2); the shift leaves the two
            // low bit positions for the gain-register field, e.g. LSB 1 and MSB 130 give 520 | 1 =
            // 521.
            OffsetX = Convert.ToInt16(OffsetX_LSB | OffsetX_MSB << 2);
            // Subtracting 512 centres the raw value on zero: 521 becomes 9, and a raw value of 0
            // becomes -512.
            OffsetX -= 512;
            GainX = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_X_REG, RegVariable.P_GainX);

            // Copying into the EE_ register keeps both copies equal, so the next decode from
            // either side sees the same gain byte.
            RegVariable.EE_GAIN_X_REG = CRegisterVariable_SMB380.Temp_GAIN_X_REG;

            // Raised before any control is written, because each assignment below can fire a
            // ValueChanged handler in this form.
            bManuallyChanged = true;
            txt16h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_X_REG, 2).PadLeft(8, '0');
            txtE36h.Text = Convert.ToString(RegVariable.EE_GAIN_X_REG, 2).PadLeft(8, '0');
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's Minimum
            // and Maximum, so nE36h and nOffsetX must accept every value these writes can produce,
            // including -512 for nOffsetX.
            nE36h.Value = RegVariable.EE_GAIN_X_REG;
            nOffsetX.Value = OffsetX;
            nGainX.Value = GainX;

            // Cleared only after the last control write, so the next user edit is handled again.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Inverse of n16h_ValueChanged: the EE_ copy is the source and the Temp_ copy becomes the
        /// mirror.
        /// </summary>
        private void nE36h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            RegVariable.EE_GAIN_X_REG = Convert.ToByte(nE36h.Value);

            OffsetX_LSB = RegVariable.GetParamValue(RegVariable.EE_GAIN_X_REG, RegVariable.P_OffsetX_LSB);
            // The high field is read from EE_OFFSET_X_REG here, so this decode uses only the EE_
            // pair of registers.
            OffsetX_MSB = RegVariable.GetParamValue(RegVariable.EE_OFFSET_X_REG, RegVariable.P_OffsetX_MSB);
            OffsetX = Convert.ToInt16(OffsetX_LSB | OffsetX_MSB << 2);
            OffsetX -= 512;
            GainX = RegVariable.GetParamValue(RegVariable.EE_GAIN_X_REG, RegVariable.P_GainX);

            // Mirroring into the Temp_ field before the control writes means n16h and txt16h below
            // show the byte just typed.
            CRegisterVariable_SMB380.Temp_GAIN_X_REG = RegVariable.EE_GAIN_X_REG;

            bManuallyChanged = true;
            txtE36h.Text = Convert.ToString(RegVariable.EE_GAIN_X_REG, 2).PadLeft(8, '0');
            // Setting n16h fires n16h_ValueChanged, which returns on the guard instead of writing
            // the byte back to EE_GAIN_X_REG.
            n16h.Value = CRegisterVariable_SMB380.Temp_GAIN_X_REG;
            txt16h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_X_REG, 2).PadLeft(8, '0');
            nOffsetX.Value = OffsetX;
            nGainX.Value = GainX;

            bManuallyChanged = false;
        }

        /// <summary>
        /// Same steps as n16h_ValueChanged for Y: gain byte in Temp_GAIN_Y_REG, high offset field
        /// in Temp_OFFSET_Y_REG, mirror in EE_GAIN_Y_REG.
        /// </summary>
        private void n17h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            CRegisterVariable_SMB380.Temp_GAIN_Y_REG = Convert.ToByte(n17h.Value);

            OffsetY_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, RegVariable.P_OffsetY_LSB);
            OffsetY_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_Y_REG, RegVariable.P_OffsetY_MSB);
            // With both fields at zero this yields 0 and the editor shows -512; MSB 128 and LSB 0
            // give 512, shown as 0.
            OffsetY = Convert.ToInt16(OffsetY_LSB | OffsetY_MSB << 2);
            OffsetY -= 512;
            GainY = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, RegVariable.P_GainY);

            RegVariable.EE_GAIN_Y_REG = CRegisterVariable_SMB380.Temp_GAIN_Y_REG;

            bManuallyChanged = true;
            txt17h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, 2).PadLeft(8, '0');
            txtE37h.Text = Convert.ToString(RegVariable.EE_GAIN_Y_REG, 2).PadLeft(8, '0');
            nE37h.Value = RegVariable.EE_GAIN_Y_REG;
            nOffsetY.Value = OffsetY;
            nGainY.Value = GainY;

            bManuallyChanged = false;
        }

        /// <summary>
        /// Y counterpart of nE36h_ValueChanged, decoding from EE_GAIN_Y_REG and EE_OFFSET_Y_REG and
        /// then mirroring into Temp_GAIN_Y_REG.
        /// </summary>
        private void nE37h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            RegVariable.EE_GAIN_Y_REG = Convert.ToByte(nE37h.Value);

            OffsetY_LSB = RegVariable.GetParamValue(RegVariable.EE_GAIN_Y_REG, RegVariable.P_OffsetY_LSB);
            OffsetY_MSB = RegVariable.GetParamValue(RegVariable.EE_OFFSET_Y_REG, RegVariable.P_OffsetY_MSB);
            OffsetY = Convert.ToInt16(OffsetY_LSB | OffsetY_MSB << 2);
            OffsetY -= 512;
            GainY = RegVariable.GetParamValue(RegVariable.EE_GAIN_Y_REG, RegVariable.P_GainY);

            CRegisterVariable_SMB380.Temp_GAIN_Y_REG = RegVariable.EE_GAIN_Y_REG;

            bManuallyChanged = true;
            txtE37h.Text = Convert.ToString(RegVariable.EE_GAIN_Y_REG, 2).PadLeft(8, '0');
            // Guarded by the flag, this write does not re-run n17h_ValueChanged.
            n17h.Value = CRegisterVariable_SMB380.Temp_GAIN_Y_REG;
            txt17h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, 2).PadLeft(8, '0');
            nOffsetY.Value = OffsetY;
            nGainY.Value = GainY;

            bManuallyChanged = false;
        }

        /// <summary>
        /// Z counterpart of n16h_ValueChanged; the decode and the mirror into EE_GAIN_Z_REG follow
        /// the same order.
        /// </summary>
        private void n18h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            CRegisterVariable_SMB380.Temp_GAIN_Z_REG = Convert.ToByte(n18h.Value);

            OffsetZ_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, RegVariable.P_OffsetZ_LSB);
            OffsetZ_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_Z_REG, RegVariable.P_OffsetZ_MSB);
            OffsetZ = Convert.ToInt16(OffsetZ_LSB | OffsetZ_MSB << 2);
            OffsetZ -= 512;
            // GainZ is taken from the gain byte alone, so it changes only in the two Z gain
            // handlers.
            GainZ = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, RegVariable.P_GainZ);

            RegVariable.EE_GAIN_Z_REG = CRegisterVariable_SMB380.Temp_GAIN_Z_REG;

            bManuallyChanged = true;
            txt18h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, 2).PadLeft(8, '0');
            txtE38h.Text = Convert.ToString(RegVariable.EE_GAIN_Z_REG, 2).PadLeft(8, '0');
            nE38h.Value = RegVariable.EE_GAIN_Z_REG;
            nOffsetZ.Value = OffsetZ;
            nGainZ.Value = GainZ;

            bManuallyChanged = false;
        }

        /// <summary>
        /// Z counterpart of nE36h_ValueChanged, with the EE_ copy as source.
        /// </summary>
        private void nE38h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            RegVariable.EE_GAIN_Z_REG = Convert.ToByte(nE38h.Value);

            OffsetZ_LSB = RegVariable.GetParamValue(RegVariable.EE_GAIN_Z_REG, RegVariable.P_OffsetZ_LSB);
            OffsetZ_MSB = RegVariable.GetParamValue(RegVariable.EE_OFFSET_Z_REG, RegVariable.P_OffsetZ_MSB);
            OffsetZ = Convert.ToInt16(OffsetZ_LSB | OffsetZ_MSB << 2);
            OffsetZ -= 512;
            GainZ = RegVariable.GetParamValue(RegVariable.EE_GAIN_Z_REG, RegVariable.P_GainZ);

            CRegisterVariable_SMB380.Temp_GAIN_Z_REG = RegVariable.EE_GAIN_Z_REG;

            bManuallyChanged = true;
            txtE38h.Text = Convert.ToString(RegVariable.EE_GAIN_Z_REG, 2).PadLeft(8, '0');
            // Setting n18h while the flag is raised leaves Temp_GAIN_Z_REG as just assigned above.
            n18h.Value = CRegisterVariable_SMB380.Temp_GAIN_Z_REG;
            txt18h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, 2).PadLeft(8, '0');
            nOffsetZ.Value = OffsetZ;
            nGainZ.Value = GainZ;

            bManuallyChanged = false;
        }

        /// <summary>
        /// T counterpart of n16h_ValueChanged; T uses the same LSB | MSB &lt;&lt; 2 minus 512
        /// offset encoding as the three axes.
        /// </summary>
        private void n19h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            CRegisterVariable_SMB380.Temp_GAIN_T_REG = Convert.ToByte(n19h.Value);

            OffsetT_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_T_REG, RegVariable.P_OffsetT_LSB);
            OffsetT_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_T_REG, RegVariable.P_OffsetT_MSB);
            OffsetT = Convert.ToInt16(OffsetT_LSB | OffsetT_MSB << 2);
            OffsetT -= 512;
            // Only the gain handlers refresh nGainT, since the offset register holds none of the
            // gain field.
            GainT = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_T_REG, RegVariable.P_GainT);

            RegVariable.EE_GAIN_T_REG = CRegisterVariable_SMB380.Temp_GAIN_T_REG;

            bManuallyChanged = true;
            txt19h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_T_REG, 2).PadLeft(8, '0');
            txtE39h.Text = Convert.ToString(RegVariable.EE_GAIN_T_REG, 2).PadLeft(8, '0');
            nE39h.Value = RegVariable.EE_GAIN_T_REG;
            nOffsetT.Value = OffsetT;
            nGainT.Value = GainT;

            bManuallyChanged = false;
        }

        /// <summary>
        /// T counterpart of nE36h_ValueChanged, decoding from the EE_ pair and mirroring into
        /// Temp_GAIN_T_REG.
        /// </summary>
        private void nE39h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            RegVariable.EE_GAIN_T_REG = Convert.ToByte(nE39h.Value);

            OffsetT_LSB = RegVariable.GetParamValue(RegVariable.EE_GAIN_T_REG, RegVariable.P_OffsetT_LSB);
            OffsetT_MSB = RegVariable.GetParamValue(RegVariable.EE_OFFSET_T_REG, RegVariable.P_OffsetT_MSB);
            OffsetT = Convert.ToInt16(OffsetT_LSB | OffsetT_MSB << 2);
            OffsetT -= 512;
            GainT = RegVariable.GetParamValue(RegVariable.EE_GAIN_T_REG, RegVariable.P_GainT);

            CRegisterVariable_SMB380.Temp_GAIN_T_REG = RegVariable.EE_GAIN_T_REG;

            bManuallyChanged = true;
            txtE39h.Text = Convert.ToString(RegVariable.EE_GAIN_T_REG, 2).PadLeft(8, '0');
            // The flag keeps this write from re-entering n19h_ValueChanged.
            n19h.Value = CRegisterVariable_SMB380.Temp_GAIN_T_REG;
            txt19h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_T_REG, 2).PadLeft(8, '0');
            nOffsetT.Value = OffsetT;
            nGainT.Value = GainT;

            bManuallyChanged = false;
        }

        /// <summary>
        /// Handles the X offset register in the Temp_ copy; only the high offset field changes
        /// here, so GainX and nGainX are left untouched.
        /// </summary>
        private void n1Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            CRegisterVariable_SMB380.Temp_OFFSET_X_REG = Convert.ToByte(n1Ah.Value);

            // The low field still comes from the Temp_ gain byte, so an offset edit keeps whatever
            // low bits the gain register holds; LSB 3 and MSB 128 give 512 | 3 = 515, shown as 3.
            OffsetX_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_X_REG, RegVariable.P_OffsetX_LSB);
            OffsetX_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_X_REG, RegVariable.P_OffsetX_MSB);
            OffsetX = Convert.ToInt16(OffsetX_LSB | OffsetX_MSB << 2);
            OffsetX -= 512;

            // Mirroring keeps EE_OFFSET_X_REG equal to the Temp_ copy, so the EE_ handlers decode
            // the same high field.
            RegVariable.EE_OFFSET_X_REG = CRegisterVariable_SMB380.Temp_OFFSET_X_REG;

            bManuallyChanged = true;
            txt1Ah.Text = Convert.ToString(OffsetX_MSB, 2).PadLeft(8, '0');
            // Setting nE3Ah fires nE3Ah_ValueChanged, which returns on the raised flag.
            nE3Ah.Value = RegVariable.EE_OFFSET_X_REG;
            txtE3Ah.Text = Convert.ToString(RegVariable.EE_OFFSET_X_REG, 2).PadLeft(8, '0');
            nOffsetX.Value = OffsetX;

            bManuallyChanged = false;
        }

        /// <summary>
        /// EE_ counterpart of n1Ah_ValueChanged: decodes with the low field from EE_GAIN_X_REG and
        /// the high field from EE_OFFSET_X_REG, then mirrors into Temp_OFFSET_X_REG.
        /// </summary>
        private void nE3Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            RegVariable.EE_OFFSET_X_REG = Convert.ToByte(nE3Ah.Value);

            OffsetX_LSB = RegVariable.GetParamValue(RegVariable.EE_GAIN_X_REG, RegVariable.P_OffsetX_LSB);
            OffsetX_MSB = RegVariable.GetParamValue(RegVariable.EE_OFFSET_X_REG, RegVariable.P_OffsetX_MSB);
            OffsetX = Convert.ToInt16(OffsetX_LSB | OffsetX_MSB << 2);
            OffsetX -= 512;

            // Assigned before the control writes so txt1Ah and n1Ah below show the new byte.
            CRegisterVariable_SMB380.Temp_OFFSET_X_REG = RegVariable.EE_OFFSET_X_REG;

            bManuallyChanged = true;
            txtE3Ah.Text = Convert.ToString(OffsetX_MSB, 2).PadLeft(8, '0');
            txt1Ah.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_X_REG, 2).PadLeft(8, '0');
            n1Ah.Value = CRegisterVariable_SMB380.Temp_OFFSET_X_REG;
            nOffsetX.Value = OffsetX;

            bManuallyChanged = false;
        }

        /// <summary>
        /// Y counterpart of n1Ah_ValueChanged; nGainY is not touched because the gain comes only
        /// from the gain register.
        /// </summary>
        private void n1Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            CRegisterVariable_SMB380.Temp_OFFSET_Y_REG = Convert.ToByte(n1Bh.Value);

            // The low field is read from the Temp_ gain byte, so the shown offset depends on both
            // Y registers.
            OffsetY_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, RegVariable.P_OffsetY_LSB);
            OffsetY_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_Y_REG, RegVariable.P_OffsetY_MSB);
            OffsetY = Convert.ToInt16(OffsetY_LSB | OffsetY_MSB << 2);
            OffsetY -= 512;

            RegVariable.EE_OFFSET_Y_REG = CRegisterVariable_SMB380.Temp_OFFSET_Y_REG;

            bManuallyChanged = true;
            txt1Bh.Text = Convert.ToString(OffsetY_MSB, 2).PadLeft(8, '0');
            nE3Bh.Value = RegVariable.EE_OFFSET_Y_REG;
            txtE3Bh.Text = Convert.ToString(RegVariable.EE_OFFSET_Y_REG, 2).PadLeft(8, '0');
            nOffsetY.Value = OffsetY;

            bManuallyChanged = false;
        }

        /// <summary>
        /// EE_ counterpart for the Y offset register, mirroring into Temp_OFFSET_Y_REG.
        /// </summary>
        private void nE3Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            RegVariable.EE_OFFSET_Y_REG = Convert.ToByte(nE3Bh.Value);

            OffsetY_LSB = RegVariable.GetParamValue(RegVariable.EE_GAIN_Y_REG, RegVariable.P_OffsetY_LSB);
            OffsetY_MSB = RegVariable.GetParamValue(RegVariable.EE_OFFSET_Y_REG, RegVariable.P_OffsetY_MSB);
            OffsetY = Convert.ToInt16(OffsetY_LSB | OffsetY_MSB << 2);
            OffsetY -= 512;

            CRegisterVariable_SMB380.Temp_OFFSET_Y_REG = RegVariable.EE_OFFSET_Y_REG;

            bManuallyChanged = true;
            txtE3Bh.Text = Convert.ToString(OffsetY_MSB, 2).PadLeft(8, '0');
            txt1Bh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_Y_REG, 2).PadLeft(8, '0');
            // Written under the raised flag, so n1Bh_ValueChanged returns without copying back.
            n1Bh.Value = CRegisterVariable_SMB380.Temp_OFFSET_Y_REG;
            nOffsetY.Value = OffsetY;

            bManuallyChanged = false;
        }

        /// <summary>
        /// Z counterpart of n1Ah_ValueChanged, pairing Temp_OFFSET_Z_REG with the low field of
        /// Temp_GAIN_Z_REG.
        /// </summary>
        private void n1Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            CRegisterVariable_SMB380.Temp_OFFSET_Z_REG = Convert.ToByte(n1Ch.Value);

            OffsetZ_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, RegVariable.P_OffsetZ_LSB);
            OffsetZ_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_Z_REG, RegVariable.P_OffsetZ_MSB);
            OffsetZ = Convert.ToInt16(OffsetZ_LSB | OffsetZ_MSB << 2);
            // For MSB 127 and LSB 2 the raw value is 508 | 2 = 510, shown as -2.
            OffsetZ -= 512;

            RegVariable.EE_OFFSET_Z_REG = CRegisterVariable_SMB380.Temp_OFFSET_Z_REG;

            bManuallyChanged = true;
            txt1Ch.Text = Convert.ToString(OffsetZ_MSB, 2).PadLeft(8, '0');
            nE3Ch.Value = RegVariable.EE_OFFSET_Z_REG;
            txtE3Ch.Text = Convert.ToString(RegVariable.EE_OFFSET_Z_REG, 2).PadLeft(8, '0');
            nOffsetZ.Value = OffsetZ;

            bManuallyChanged = false;
        }

        /// <summary>
        /// EE_ counterpart for the Z offset register; the decode uses EE_GAIN_Z_REG for the low
        /// field.
        /// </summary>
        private void nE3Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            RegVariable.EE_OFFSET_Z_REG = Convert.ToByte(nE3Ch.Value);

            OffsetZ_LSB = RegVariable.GetParamValue(RegVariable.EE_GAIN_Z_REG, RegVariable.P_OffsetZ_LSB);
            OffsetZ_MSB = RegVariable.GetParamValue(RegVariable.EE_OFFSET_Z_REG, RegVariable.P_OffsetZ_MSB);
            OffsetZ = Convert.ToInt16(OffsetZ_LSB | OffsetZ_MSB << 2);
            OffsetZ -= 512;

            CRegisterVariable_SMB380.Temp_OFFSET_Z_REG = RegVariable.EE_OFFSET_Z_REG;

            bManuallyChanged = true;
            txtE3Ch.Text = Convert.ToString(OffsetZ_MSB, 2).PadLeft(8, '0');
            txt1Ch.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_Z_REG, 2).PadLeft(8, '0');
            n1Ch.Value = CRegisterVariable_SMB380.Temp_OFFSET_Z_REG;
            nOffsetZ.Value = OffsetZ;

            bManuallyChanged = false;
        }

        /// <summary>
        /// T counterpart of n1Ah_ValueChanged, editing Temp_OFFSET_T_REG and mirroring into
        /// EE_OFFSET_T_REG.
        /// </summary>
        private void n1Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            CRegisterVariable_SMB380.Temp_OFFSET_T_REG = Convert.ToByte(n1Dh.Value);

            OffsetT_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_T_REG, RegVariable.P_OffsetT_LSB);
            OffsetT_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_T_REG, RegVariable.P_OffsetT_MSB);
            OffsetT = Convert.ToInt16(OffsetT_LSB | OffsetT_MSB << 2);
            OffsetT -= 512;

            RegVariable.EE_OFFSET_T_REG = CRegisterVariable_SMB380.Temp_OFFSET_T_REG;

            bManuallyChanged = true;
            txt1Dh.Text = Convert.ToString(OffsetT_MSB, 2).PadLeft(8, '0');
            // Guarded by the flag, this does not re-run nE3Dh_ValueChanged.
            nE3Dh.Value = RegVariable.EE_OFFSET_T_REG;
            txtE3Dh.Text = Convert.ToString(RegVariable.EE_OFFSET_T_REG, 2).PadLeft(8, '0');
            nOffsetT.Value = OffsetT;

            bManuallyChanged = false;
        }

        /// <summary>
        /// EE_ counterpart for the T offset register, the last of the paired handlers; it mirrors
        /// into Temp_OFFSET_T_REG and refreshes nOffsetT.
        /// </summary>
        private void nE3Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;

            RegVariable.EE_OFFSET_T_REG = Convert.ToByte(nE3Dh.Value);

            OffsetT_LSB = RegVariable.GetParamValue(RegVariable.EE_GAIN_T_REG, RegVariable.P_OffsetT_LSB);
            OffsetT_MSB = RegVariable.GetParamValue(RegVariable.EE_OFFSET_T_REG, RegVariable.P_OffsetT_MSB);
            OffsetT = Convert.ToInt16(OffsetT_LSB | OffsetT_MSB << 2);
            OffsetT -= 512;

            CRegisterVariable_SMB380.Temp_OFFSET_T_REG = RegVariable.EE_OFFSET_T_REG;

            bManuallyChanged = true;
            txtE3Dh.Text = Convert.ToString(OffsetT_MSB, 2).PadLeft(8, '0');
            txt1Dh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_T_REG, 2).PadLeft(8, '0');
            // The raised flag keeps n1Dh_ValueChanged from firing a write back into
            // EE_OFFSET_T_REG.
            n1Dh.Value = CRegisterVariable_SMB380.Temp_OFFSET_T_REG;
            nOffsetT.Value = OffsetT;

            bManuallyChanged = false;
        }

        private void txt22h_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
