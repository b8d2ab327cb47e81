/*
 * Keeps one form's copy of a block of device register bytes in step with its editing controls.
 * Each ValueChanged handler takes the byte entered in a register's numeric box and stores it in
 * the matching cREGVal_BMG160 field. It then shows that byte as an 8-digit binary string and
 * splits it into bit fields through cRegisterVariable_BMG160.GetParamValue. Each field goes into a
 * form field such as bTurn1Angle and into its own numeric box, check box or combo box. The two
 * offset handlers work differently: they rebuild three signed 12-bit offsets from pieces spread
 * over several stored registers, so the result depends on those other register fields already
 * holding current bytes.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMG160 : Form
    {
        /// <summary>
        /// Every handler below follows the same order: the raw byte is written to the shared
        /// register field first, because each GetParamValue call reads that field rather than the
        /// control, so reversing the steps would decode the previous byte.
        /// </summary>
        private void n1Dh_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToByte rounds a decimal to the nearest whole number and throws
            // OverflowException for anything outside 0 to 255, so the numeric box has to stay
            // within one byte.
            cREGVal_BMG160.INT_3 = Convert.ToByte(n1Dh.Value);
            // Base-2 conversion drops leading zeros, so the padding restores a fixed 8-bit view;
            // for example 5 becomes "101" and then "00000101".
            txt1Dh.Text = Convert.ToString(cREGVal_BMG160.INT_3, 2).PadLeft(8, '0');
            // Three fields come out of this one byte; each descriptor passed to GetParamValue
            // selects the bits of one field, and the stored byte itself is left unchanged.
            bTurn1Angle = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_3, cRegisterVariable_BMG160.P_Turn1_Angle);
            bTurn1Th = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_3, cRegisterVariable_BMG160.P_Turn1_Th);
            bTurn1QuitTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_3, cRegisterVariable_BMG160.P_Turn1_Quit_Th);

            // Assigning NumericUpDown.Value throws ArgumentOutOfRangeException when the decoded
            // field lies outside the box's Minimum to Maximum, so each box's range has to cover
            // every value its field can hold.
            nTurn1Angle.Value = bTurn1Angle;
            nTurn1Th.Value = bTurn1Th;
            nTurn1QuitTh.Value = bTurn1QuitTh;
        }

        /// <summary>
        /// Splits INT_4 into three per-axis enable bits and an angle range, so a change to any of
        /// these bits refreshes up to four controls.
        /// </summary>
        private void n1Eh_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_4 = Convert.ToByte(n1Eh.Value);
            txt1Eh.Text = Convert.ToString(cREGVal_BMG160.INT_4, 2).PadLeft(8, '0');

            bTurn1EnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.P_Turn1_EnX);
            bTurn1EnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.P_Turn1_EnY);
            bTurn1EnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.P_Turn1_EnZ);
            bTurn1AngleRange = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.P_Turn1_AngleRange);

            // Only a decoded value of exactly 1 ticks a box; 0 or any other value clears it.
            // Setting Checked raises the box's CheckedChanged event whenever the state actually
            // changes.
            if (bTurn1EnX == 1) chkTurn1X.Checked = true; else chkTurn1X.Checked = false;
            if (bTurn1EnY == 1) chkTurn1Y.Checked = true; else chkTurn1Y.Checked = false;
            if (bTurn1EnZ == 1) chkTurn1Z.Checked = true; else chkTurn1Z.Checked = false;


            nTurn1AngleRange.Value = bTurn1AngleRange;
        }

        /// <summary>
        /// INT_5 holds fields of two turn groups at once: the first group's quit time and the
        /// second group's threshold.
        /// </summary>
        private void n1Fh_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_5 = Convert.ToByte(n1Fh.Value);
            txt1Fh.Text = Convert.ToString(cREGVal_BMG160.INT_5, 2).PadLeft(8, '0');

            bTurn1QuitTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_5, cRegisterVariable_BMG160.P_Turn1_QuitTime);
            bTurn2Th = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_5, cRegisterVariable_BMG160.P_Turn2_Th);

            nTurn1QuitTime.Value = bTurn1QuitTime;
            nTurn2Th.Value = bTurn2Th;
        }

        /// <summary>
        /// INT_6 carries the second turn angle together with that group's three axis enable bits.
        /// </summary>
        private void n20h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_6 = Convert.ToByte(n20h.Value);
            txt20h.Text = Convert.ToString(cREGVal_BMG160.INT_6, 2).PadLeft(8, '0');

            bTurn2Angle = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_6, cRegisterVariable_BMG160.P_Turn2_Angle);
            bTurn2EnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_6, cRegisterVariable_BMG160.P_Turn2_EnX);
            bTurn2EnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_6, cRegisterVariable_BMG160.P_Turn2_EnY);
            bTurn2EnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_6, cRegisterVariable_BMG160.P_Turn2_EnZ);

            // The angle box is filled before the enable boxes; the order makes no difference to
            // the values, since every field was already decoded from the same stored byte.
            nTurn2Angle.Value = bTurn2Angle;

            if (bTurn2EnX == 1) chkTurn2X.Checked = true; else chkTurn2X.Checked = false;
            if (bTurn2EnY == 1) chkTurn2Y.Checked = true; else chkTurn2Y.Checked = false;
            if (bTurn2EnZ == 1) chkTurn2Z.Checked = true; else chkTurn2Z.Checked = false;
        }

        /// <summary>
        /// One byte feeds two different kinds of control: a combo box for the latch setting and a
        /// check box for the status bit.
        /// </summary>
        private void n21h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_RST_Latch = Convert.ToByte(n21h.Value);
            txt21h.Text = Convert.ToString(cREGVal_BMG160.INT_RST_Latch, 2).PadLeft(8, '0');

            blatchint = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_RST_Latch, cRegisterVariable_BMG160.P_Latch_Int);
            // The decoded field is used directly as a list position, so the combo box needs an
            // item for every value the field can take; SelectedIndex throws
            // ArgumentOutOfRangeException otherwise.
            cmbLatchInt.SelectedIndex = blatchint;

            blatchStatus = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_RST_Latch, cRegisterVariable_BMG160.P_LatchStatus);
            // Exactly 1 sets the status box; any other value clears it.
            if (blatchStatus == 1)
            {
                chkLatchStatus.Checked = true;
            }
            else
            {
                chkLatchStatus.Checked = false;
            }
        }

        /// <summary>
        /// X-axis byte holding threshold, hysteresis and enable bit together; the matching duration
        /// comes from INT_8 in the next handler.
        /// </summary>
        private void n22h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_7 = Convert.ToByte(n22h.Value);
            txt22h.Text = Convert.ToString(cREGVal_BMG160.INT_7, 2).PadLeft(8, '0');

            bRateXTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_7, cRegisterVariable_BMG160.P_High_ThX);
            bRateXThHys = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_7, cRegisterVariable_BMG160.P_High_HyX);
            bHighEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_7, cRegisterVariable_BMG160.P_High_EnX);

            nHXth.Value = bRateXTh;
            nHXThHy.Value = bRateXThHys;
            if (bHighEnX == 1) chkHighX.Checked = true; else chkHighX.Checked = false;
        }

        /// <summary>
        /// Single-field register, so the whole decode is one GetParamValue call for the X duration.
        /// </summary>
        private void n23h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_8 = Convert.ToByte(n23h.Value);
            txt23h.Text = Convert.ToString(cREGVal_BMG160.INT_8, 2).PadLeft(8, '0');

            bRateXDurTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_8, cRegisterVariable_BMG160.P_HighDur_X);

            nHXDur.Value = bRateXDurTime;
        }

        /// <summary>
        /// Same set of fields as INT_7, here for the Y axis; the decode order differs, which has no
        /// effect because each call reads the stored byte on its own.
        /// </summary>
        private void n24h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_9 = Convert.ToByte(n24h.Value);
            txt24h.Text = Convert.ToString(cREGVal_BMG160.INT_9, 2).PadLeft(8, '0');
            bHighEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_9, cRegisterVariable_BMG160.P_High_EnY);
            bRateYTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_9, cRegisterVariable_BMG160.P_High_ThY);
            bRateYThHys = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_9, cRegisterVariable_BMG160.P_High_HyY);
            nHYTh.Value = bRateYTh;
            nHYThHy.Value = bRateYThHys;
            if (bHighEnY == 1) chkHighY.Checked = true; else chkHighY.Checked = false;
        }

        /// <summary>
        /// Y-axis duration, the counterpart of INT_8 for X; the decoded field is converted to
        /// decimal before it is given to the box.
        /// </summary>
        private void n25h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_10 = Convert.ToByte(n25h.Value);
            txt25h.Text = Convert.ToString(cREGVal_BMG160.INT_10, 2).PadLeft(8, '0');

            bRateYDurTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_10, cRegisterVariable_BMG160.P_HighDur_Y);

            nHYDur.Value = Convert.ToDecimal(bRateYDurTime);
        }

        /// <summary>
        /// Z-axis threshold, hysteresis and enable, completing the three per-axis bytes of this
        /// group.
        /// </summary>
        private void n26h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_11 = Convert.ToByte(n26h.Value);
            txt26h.Text = Convert.ToString(cREGVal_BMG160.INT_11, 2).PadLeft(8, '0');

            bRateZTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_11, cRegisterVariable_BMG160.P_High_ThZ);
            bRateZThHys = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_11, cRegisterVariable_BMG160.P_High_HyZ);
            bHighEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_11, cRegisterVariable_BMG160.P_High_EnZ);

            nHZTh.Value = bRateZTh;
            nHZThHy.Value = bRateZThHys;
            if (bHighEnZ == 1) chkHighZ.Checked = true; else chkHighZ.Checked = false;

        }

        /// <summary>
        /// Z-axis duration, the last of the three per-axis duration registers.
        /// </summary>
        private void n27h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_12 = Convert.ToByte(n27h.Value);
            txt27h.Text = Convert.ToString(cREGVal_BMG160.INT_12, 2).PadLeft(8, '0');

            bRateZDurTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_12, cRegisterVariable_BMG160.P_HighDur_Z);

            nHZDur.Value = bRateZDurTime;
        }

        /// <summary>
        /// Only one field is decoded from this byte, the constant threshold.
        /// </summary>
        private void n28h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_13 = Convert.ToByte(n28h.Value);
            txt28h.Text = Convert.ToString(cREGVal_BMG160.INT_13, 2).PadLeft(8, '0');

            bConstTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_13, cRegisterVariable_BMG160.P_Const_Th);

            nConstTh.Value = bConstTh;
        }

        /// <summary>
        /// Only one field is decoded from this byte, the constant duration.
        /// </summary>
        private void n29h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_14 = Convert.ToByte(n29h.Value);
            txt29h.Text = Convert.ToString(cREGVal_BMG160.INT_14, 2).PadLeft(8, '0');

            bConstDurationTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_14, cRegisterVariable_BMG160.P_Const_Dur);

            nConstDurTime.Value = bConstDurationTime;
        }

        /// <summary>
        /// INT_15 packs five fields: three axis enables, a shake quit time and a constant range, so
        /// a change to one byte here can move five controls.
        /// </summary>
        private void n2Ah_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_15 = Convert.ToByte(n2Ah.Value);
            txt2Ah.Text = Convert.ToString(cREGVal_BMG160.INT_15, 2).PadLeft(8, '0');
            bConstEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Const_EnX);
            bConstEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Const_EnY);
            bConstEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Const_EnZ);
            bShakeQuitTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Shake_Quit);
            bConstRange = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Const_Range);

            if (bConstEnX == 1) chkConstX.Checked = true; else chkConstX.Checked = false;
            if (bConstEnY == 1) chkConstY.Checked = true; else chkConstY.Checked = false;
            if (bConstEnZ == 1) chkConstZ.Checked = true; else chkConstZ.Checked = false;


            nShakeQuitTime.Value = bShakeQuitTime;
            nConstRange.Value = bConstRange;
        }

        /// <summary>
        /// Shake threshold and shake duration share INT_16 and are decoded from the same stored
        /// byte.
        /// </summary>
        private void n2Bh_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_16 = Convert.ToByte(n2Bh.Value);
            txt2Bh.Text = Convert.ToString(cREGVal_BMG160.INT_16, 2).PadLeft(8, '0');

            bShakeTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_16, cRegisterVariable_BMG160.P_Shake_th);
            bShakeDurTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_16, cRegisterVariable_BMG160.P_Shake_Dur);

            nshakeTh.Value = bShakeTh;
            nShakeDurTime.Value = bShakeDurTime;
        }

        /// <summary>
        /// INT_17 supplies the below-threshold value and a second shake threshold.
        /// </summary>
        private void n2Ch_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_17 = Convert.ToByte(n2Ch.Value);
            txt2Ch.Text = Convert.ToString(cREGVal_BMG160.INT_17, 2).PadLeft(8, '0');

            bShakeBelowTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_17, cRegisterVariable_BMG160.P_Shake_BelowTh);
            bShakeTh2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_17, cRegisterVariable_BMG160.P_Shake_th2);

            nShakeBelowTh.Value = bShakeBelowTh;
            nShakeTh2.Value = bShakeTh2;
        }

        /// <summary>
        /// Shake axis enable bits and the shock time are all decoded from INT_19, which this box
        /// writes.
        /// </summary>
        private void n2Dh_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_19 = Convert.ToByte(n2Dh.Value);
            txt2Dh.Text = Convert.ToString(cREGVal_BMG160.INT_19, 2).PadLeft(8, '0');

            bShakeEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_19, cRegisterVariable_BMG160.P_Shake_EnX);
            bShakeEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_19, cRegisterVariable_BMG160.P_Shake_EnY);
            bShakeEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_19, cRegisterVariable_BMG160.P_Shake_EnZ);
            bShakeShockTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_19, cRegisterVariable_BMG160.P_Shake_Shock);

            nShockTime.Value = bShakeShockTime;

            if (bShakeEnX == 1) chkShakeX.Checked = true; else chkShakeX.Checked = false;
            if (bShakeEnY == 1) chkShakeY.Checked = true; else chkShakeY.Checked = false;
            if (bShakeEnZ == 1) chkShakeZ.Checked = true; else chkShakeZ.Checked = false;
        }

        /// <summary>
        /// Tap threshold and tap duration share INT_20.
        /// </summary>
        private void n2Eh_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_20 = Convert.ToByte(n2Eh.Value);
            txt2Eh.Text = Convert.ToString(cREGVal_BMG160.INT_20, 2).PadLeft(8, '0');

            bTapTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_20, cRegisterVariable_BMG160.P_Tap_Th);
            bTapDurTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_20, cRegisterVariable_BMG160.P_Tap_Dur);

            nTapTh.Value = bTapTh;
            nTapDurTime.Value = bTapDurTime;
        }

        /// <summary>
        /// INT_21 holds the tap quit time and the shock-ignore time; the boxes are filled in the
        /// opposite order to the decode, which has no effect on the values.
        /// </summary>
        private void n2Fh_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_21 = Convert.ToByte(n2Fh.Value);
            txt2Fh.Text = Convert.ToString(cREGVal_BMG160.INT_21, 2).PadLeft(8, '0');

            bTapQuitTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_21, cRegisterVariable_BMG160.P_Tap_Quit);
            bTapIgnoreTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_21, cRegisterVariable_BMG160.P_Tap_Shock_Ignore);

            nTapShockIgnoreTime.Value = bTapIgnoreTime;
            nTapQuitTime.Value = bTapQuitTime;
        }

        /// <summary>
        /// INT_22 is the widest decode here: six fields, four of them single bits shown as check
        /// boxes and two shown as numeric boxes.
        /// </summary>
        private void n30h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_22 = Convert.ToByte(n30h.Value);
            txt30h.Text = Convert.ToString(cREGVal_BMG160.INT_22, 2).PadLeft(8, '0');

            bTapEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_Tap_EnX);
            bTapEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_Tap_EnY);
            bTapEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_Tap_EnZ);
            bTapShockTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_Tap_Shock);
            bTapHighWaitTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_High_Time);
            bTapHighAxis = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_En_HighAxis);


            nTapShockTime.Value = bTapShockTime;
            nTapHighTime.Value = bTapHighWaitTime;

            if (bTapEnX == 1) chkTapX.Checked = true; else chkTapX.Checked = false;
            if (bTapEnY == 1) chKTapY.Checked = true; else chKTapY.Checked = false;
            if (bTapEnZ == 1) chkTapZ.Checked = true; else chkTapZ.Checked = false;
            if (bTapHighAxis == 1) chkTapHighAxis.Checked = true; else chkTapHighAxis.Checked = false;
        }

        /// <summary>
        /// Slow-offset register: three axis enables plus a threshold and a duration, all taken from
        /// INT_OFF_0.
        /// </summary>
        private void n31h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_OFF_0 = Convert.ToByte(n31h.Value);
            txt31h.Text = Convert.ToString(cREGVal_BMG160.INT_OFF_0, 2).PadLeft(8, '0');
            bSlowEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_EnX);
            bSlowEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_EnY);
            bSlowEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_EnZ);
            bSlowTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_Th);
            bSlowDur = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_Dur);
            nSlowTh.Value = bSlowTh;
            nSlowDur.Value = bSlowDur;
            if (bSlowEnX == 1) chkSlowX.Checked = true; else chkSlowX.Checked = false;
            if (bSlowEnY == 1) chkSlowY.Checked = true; else chkSlowY.Checked = false;
            if (bSlowEnZ == 1) chkSlowZ.Checked = true; else chkSlowZ.Checked = false;
        }

        /// <summary>
        /// INT_OFF_1 holds two word-length fields, one for fast offset and one for auto offset,
        /// plus the fast-offset axis enables.
        /// </summary>
        private void n32h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_OFF_1 = Convert.ToByte(n32h.Value);
            txt32h.Text = Convert.ToString(cREGVal_BMG160.INT_OFF_1, 2).PadLeft(8, '0');
            bFastDatalen = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_FastOffset_WordLength);
            bFastEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_FastOffset_EnX);
            bFastEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_FastOffset_EnY);
            bFastEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_FastOffset_EnZ);
            bAutoDatalen = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_AutoOffset_WordLength);

            nFastDatalen.Value = bFastDatalen;
            nAutoDatalen.Value = bAutoDatalen;

            if (bFastEnX == 1) chkFastX.Checked = true; else chkFastX.Checked = false;
            if (bFastEnY == 1) chkFastY.Checked = true; else chkFastY.Checked = false;
            if (bFastEnZ == 1) chkFastZ.Checked = true; else chkFastZ.Checked = false;
        }

        /// <summary>
        /// Registers 33h to 35h are only stored and shown in binary; no fields are decoded from
        /// them, so no other control changes.
        /// </summary>
        private void n33h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.Trim_NUM_CTRL = Convert.ToByte(n33h.Value);
            txt33h.Text = Convert.ToString(cREGVal_BMG160.Trim_NUM_CTRL, 2).PadLeft(8, '0');
        }

        private void n34h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.SPI3_WDT = Convert.ToByte(n34h.Value);
            txt34h.Text = Convert.ToString(cREGVal_BMG160.SPI3_WDT, 2).PadLeft(8, '0');
        }

        private void n35h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.EXT_MODE_LO = Convert.ToByte(n35h.Value);
            txt35h.Text = Convert.ToString(cREGVal_BMG160.EXT_MODE_LO, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Rebuilds all three axis offsets rather than one, because INL_OFFSET_MSB contributes bits
        /// to X, Y and Z alike.
        /// </summary>
        private void n36h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INL_OFFSET_MSB = Convert.ToByte(n36h.Value);
            txt36h.Text = Convert.ToString(cREGVal_BMG160.INL_OFFSET_MSB, 2).PadLeft(8, '0');

            // Each offset is assembled from three stored registers: low bits from Trim_GP0, middle
            // bits from INL_OFFSET_MSB and the high part from the axis's own register. Trim_GP0
            // and the Y and Z registers are read as currently stored, so they must already hold
            // current bytes for the result to be right.
            bOffsetX_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetX_LSB);
            bOffsetX_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetX_LSB1);
            bOffsetX_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_X, cRegisterVariable_BMG160.P_OffsetX_MSB);
            // The high field is shifted left four places and combined by OR with the other two
            // pieces into an unsigned count, which the check below treats as a 12-bit value from 0
            // to 4095.
            sOffsetX = Convert.ToInt16(((bOffsetX_MSB << 4) | (bOffsetX_LSB1 << 2) | (bOffsetX_LSB)));
            // Values above 2047 have bit 11 set and are negative in 12-bit two's complement. ~s +
            // 1 gives -s, the 0xFFF mask turns that into the 12-bit magnitude, and negating yields
            // the signed value. For 4095 the mask gives 1 and the result is -1; for 2048 it gives
            // 2048 and the result is -2048, so the range becomes -2048 to 2047.
            if (sOffsetX > 2047)
                sOffsetX = Convert.ToInt16(-((~sOffsetX + 1) & 0xFFF));

            bOffsetY_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetY_LSB);
            bOffsetY_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetY_LSB1);
            bOffsetY_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Y, cRegisterVariable_BMG160.P_OffsetY_MSB);
            sOffsetY = Convert.ToInt16(((bOffsetY_MSB << 4) | (bOffsetY_LSB1 << 1) | (bOffsetY_LSB)));
            if (sOffsetY > 2047)
                sOffsetY = Convert.ToInt16(-((~sOffsetY + 1) & 0xFFF));

            // Z follows the same three-register assembly and sign step as Y.
            bOffsetZ_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetZ_LSB);
            bOffsetZ_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetZ_LSB1);
            bOffsetZ_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Z, cRegisterVariable_BMG160.P_OffsetZ_MSB);
            sOffsetZ = Convert.ToInt16(((bOffsetZ_MSB << 4) | (bOffsetZ_LSB1 << 1) | (bOffsetZ_LSB)));
            if (sOffsetZ > 2047)
                sOffsetZ = Convert.ToInt16(-((~sOffsetZ + 1) & 0xFFF));

            // The offset boxes need a Minimum of at most -2048 and a Maximum of at least 2047, or
            // these assignments throw ArgumentOutOfRangeException.
            nOffsetX.Value = sOffsetX;
            nOffsetY.Value = sOffsetY;
            nOffsetZ.Value = sOffsetZ;

            // The signed count is scaled by a fixed factor and formatted with two decimals in the
            // current culture; for example 2047 gives 124.93896484375, shown as "124.94", and -1
            // gives "-0.06".
            lblOffsetX.Text = (sOffsetX * 0.06103515625).ToString("N2") + " /s";
            lblOffsetY.Text = (sOffsetY * 0.06103515625).ToString("N2") + " /s";
            lblOffsetZ.Text = (sOffsetZ * 0.06103515625).ToString("N2") + " /s";
        }

        /// <summary>
        /// Same rebuild as the INL_OFFSET_MSB handler, triggered here by the X high byte; Y and Z
        /// are recomputed too, so all three boxes and labels are refreshed from the stored
        /// registers.
        /// </summary>
        private void n37h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INL_OFFSET_X = Convert.ToByte(n37h.Value);
            txt37h.Text = Convert.ToString(cREGVal_BMG160.INL_OFFSET_X, 2).PadLeft(8, '0');

            bOffsetX_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetX_LSB);
            bOffsetX_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetX_LSB1);
            bOffsetX_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_X, cRegisterVariable_BMG160.P_OffsetX_MSB);
            // Only the high part of X changed, but the whole value is reassembled, so the sign
            // check below is applied again to the new combination.
            sOffsetX = Convert.ToInt16(((bOffsetX_MSB << 4) | (bOffsetX_LSB1 << 2) | (bOffsetX_LSB)));
            if (sOffsetX > 2047)
                sOffsetX = Convert.ToInt16(-((~sOffsetX + 1) & 0xFFF));

            bOffsetY_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetY_LSB);
            bOffsetY_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetY_LSB1);
            bOffsetY_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Y, cRegisterVariable_BMG160.P_OffsetY_MSB);
            sOffsetY = Convert.ToInt16(((bOffsetY_MSB << 4) | (bOffsetY_LSB1 << 1) | (bOffsetY_LSB)));
            if (sOffsetY > 2047)
                sOffsetY = Convert.ToInt16(-((~sOffsetY + 1) & 0xFFF));

            bOffsetZ_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetZ_LSB);
            bOffsetZ_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetZ_LSB1);
            bOffsetZ_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Z, cRegisterVariable_BMG160.P_OffsetZ_MSB);
            sOffsetZ = Convert.ToInt16(((bOffsetZ_MSB << 4) | (bOffsetZ_LSB1 << 1) | (bOffsetZ_LSB)));
            if (sOffsetZ > 2047)
                sOffsetZ = Convert.ToInt16(-((~sOffsetZ + 1) & 0xFFF));


            nOffsetX.Value = sOffsetX;
            nOffsetY.Value = sOffsetY;
            nOffsetZ.Value = sOffsetZ;

            // Labels are rewritten for all three axes, matching the boxes above, even though only
            // the X register was edited.
            lblOffsetX.Text = (sOffsetX * 0.06103515625).ToString("N2") + " /s";
            lblOffsetY.Text = (sOffsetY * 0.06103515625).ToString("N2") + " /s";
            lblOffsetZ.Text = (sOffsetZ * 0.06103515625).ToString("N2") + " /s";
        }
    }
}
