/*
 * Mirrors an in-memory register image onto a grid of paired controls, with one binary text box and
 * one numeric control per address from 00h to 3Fh, and writes user edits back into that image.
 * UpdateUI_ImageReg reads the Temp_ fields into both control sets, while each ValueChanged handler
 * stores into the matching field without that prefix and redraws only its own text box. The shared
 * bManuallyChanged flag separates code-driven refreshes from user edits: while it is true, every
 * guarded handler returns at once. A second group turns raw threshold, hysteresis and duration
 * counts into g or milliseconds, scaled by dGRange, which m_ChangeRangeSettings must set first.
 */
using IxdeDex;
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA280 : Form
    {
        #region Info Panel

        #region UpdateUI_ImageReg

        /// <summary>
        /// Copies every Temp_ register field of cRegisterVariable_BMA280 into its binary text box
        /// and then into its numeric control. Each byte is printed in base 2 and left-padded to
        /// eight digits, so 5 becomes "101" and then "00000101", and every box shows all eight
        /// bits.
        /// </summary>
        private void UpdateUI_ImageReg()
        {
            // Raise the flag before any control is touched, so the ValueChanged events fired by
            // the n..h.Value assignments below return early. Without it, each assignment would run
            // its handler and write the value back into the register fields without the Temp_
            // prefix.
            bManuallyChanged = true;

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
            txt3Fh.Text = Convert.ToString(cRegisterVariable_BMA280.Temp_Spare_1, 2).PadLeft(8, '0');

            // Setting NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies
            // outside the control's Minimum and Maximum, so each control's range must cover the
            // full byte it shows.
            n00h.Value = cRegisterVariable_BMA280.Temp_ChipIDReg;
            n01h.Value = cRegisterVariable_BMA280.Temp_VersionReg;
            n02h.Value = cRegisterVariable_BMA280.Temp_AccXLSBReg;
            n03h.Value = cRegisterVariable_BMA280.Temp_AccXMSBReg;
            n04h.Value = cRegisterVariable_BMA280.Temp_AccYLSBReg;
            n05h.Value = cRegisterVariable_BMA280.Temp_AccYMSBReg;
            n06h.Value = cRegisterVariable_BMA280.Temp_AccZLSBReg;
            n07h.Value = cRegisterVariable_BMA280.Temp_AccZMSBReg;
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
            n3Fh.Value = cRegisterVariable_BMA280.Temp_Spare_1;

            // Clearing the flag re-arms the handlers, so edits made by the user from here on are
            // written back to the register image.
            bManuallyChanged = false;
        }

        #endregion

        #region UpdateUI_EEPROMReg

        /// <summary>
        /// Sets and then clears bManuallyChanged with nothing in between, so on return the flag is
        /// false whatever it was on entry.
        /// </summary>
        private void UpdateUI_EEPROMReg()
        {
            bManuallyChanged = true;

            bManuallyChanged = false;
        }

        #endregion
        #endregion

        #region HGLG Int

        /// <summary>
        /// Turns the Range code into the full-scale value dGRange that every g conversion below
        /// multiplies by; for example, code 0x03 gives 3 and code 0x01 gives 1.5. Any code outside
        /// 0x00 to 0x06 matches no case and leaves dGRange at its previous value. Call this before
        /// the conversion handlers whenever Range changes, or they scale by a stale value.
        /// </summary>
        private void m_ChangeRangeSettings()
        {
            switch (Range)
            {
                case 0x00: dGRange = 1; break;
                case 0x01: dGRange = 1.5; break;
                case 0x02: dGRange = 2; break;
                case 0x03: dGRange = 3; break;
                case 0x04: dGRange = 4; break;
                case 0x05: dGRange = 8; break;
                case 0x06: dGRange = 16; break;
            }
        }

        #region nHGHysteresis_ValueChanged

        /// <summary>
        /// Converts the high-g hysteresis count to g as count times dGRange divided by 32. Because
        /// dGRange can be fractional, the division is done in floating point: HGHysteresis 2 with
        /// dGRange 4 gives 8 / 32 = 0.25.
        /// </summary>
        private void nHGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            // Returns during code-driven refreshes, so the derived value and binary view are
            // recomputed only for user edits.
            if (bManuallyChanged)
                return;

            dHGHysteresisInG = (HGHysteresis * dGRange) / 32;

            // Refreshes the binary view after the derived value changes, so the bit display tracks
            // the new setting.
            UpdateUI_BinaryView();
        }

        #endregion

        #region nLGHysteresis_ValueChanged

        /// <summary>
        /// Converts the low-g hysteresis count to g by the same count times dGRange over 32 rule as
        /// the high-g side. For example, LGHysteresis 6 with dGRange 2 gives 12 / 32 = 0.375.
        /// </summary>
        private void nLGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            dLGHysteresisInG = (LGHysteresis * dGRange) / 32;

            UpdateUI_BinaryView();
        }

        #endregion

        #region nHGDuration_ValueChanged

        /// <summary>
        /// Converts the high-g duration count to milliseconds at a fixed 2.085 per count, so a
        /// count of 10 gives 20.85. The range setting plays no part here.
        /// </summary>
        private void nHGDuration_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            dHGDurationInMs = HGDuration * 2.085;
            UpdateUI_BinaryView();
        }

        #endregion

        #region nHGThreshold_ValueChanged

        /// <summary>
        /// Converts the high-g threshold count to g with a divisor of 256. For example, HGThreshold
        /// 64 at dGRange 2 gives 128 / 256 = 0.5.
        /// </summary>
        private void nHGThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            dHGThresholdInG = (HGThreshold * dGRange) / 256;
            UpdateUI_BinaryView();
        }

        #endregion

        #region nSlopeThreshold_ValueChanged

        /// <summary>
        /// Converts the slope threshold count to g with a divisor of 128, so each count here is
        /// twice as large as a high-g threshold count. For example, SlopeThreshold 32 at dGRange 4
        /// gives 128 / 128 = 1.0.
        /// </summary>
        private void nSlopeThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            dSlopeThresholdInG = (SlopeThreshold * dGRange) / 128;
            UpdateUI_BinaryView();
        }

        #endregion

        #region nSlopeDur_ValueChanged

        /// <summary>
        /// Computes no derived value for the slope duration and only refreshes the binary view.
        /// </summary>
        private void nSlopeDur_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            UpdateUI_BinaryView();
        }

        #endregion
        #endregion

        #region Image register

        /// <summary>
        /// Every handler in this region follows one pattern: return during refreshes, store the
        /// control's value as a byte in the register image, then redraw that address's binary box.
        /// Convert.ToByte on the decimal Value rounds to the nearest whole number, with halves
        /// going to the even one, and throws OverflowException below 0 or above 255.
        /// </summary>
        private void n0Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            // Writes to Status_rfu_1, not Temp_Status_rfu_1, so UpdateUI_ImageReg will not show
            // this edit unless the Temp_ field is updated elsewhere.
            cRegisterVariable_BMA280.Status_rfu_1 = Convert.ToByte(n0Dh.Value);
            // Formats the byte just stored rather than the control's decimal value, so the box
            // shows exactly the bits kept in the image.
            txt0Dh.Text = Convert.ToString(cRegisterVariable_BMA280.Status_rfu_1, 2).PadLeft(8, '0');
        }

        private void n0Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Status_rfu_2 = Convert.ToByte(n0Eh.Value);
            txt0Eh.Text = Convert.ToString(cRegisterVariable_BMA280.Status_rfu_2, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the new range byte only. dGRange is not recomputed here, so the g values keep
        /// their old scale until m_ChangeRangeSettings runs.
        /// </summary>
        private void n0Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Range_Selection = Convert.ToByte(n0Fh.Value);
            txt0Fh.Text = Convert.ToString(cRegisterVariable_BMA280.Range_Selection, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 20h and redraws its eight-bit binary box.
        /// </summary>
        private void n20h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Int_Set = Convert.ToByte(n20h.Value);
            txt20h.Text = Convert.ToString(cRegisterVariable_BMA280.Int_Set, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 21h and redraws its eight-bit binary box.
        /// </summary>
        private void n21h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Int_Ctrl = Convert.ToByte(n21h.Value);
            txt21h.Text = Convert.ToString(cRegisterVariable_BMA280.Int_Ctrl, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Besides storing Low_Duration, recomputes dLGHysteresisInG from the current LGHysteresis
        /// and dGRange. LGHysteresis is not rebuilt here, so the result changes only if dGRange has
        /// changed since the last rebuild.
        /// </summary>
        private void n22h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Low_Duration = Convert.ToByte(n22h.Value);

            dLGHysteresisInG = (LGHysteresis * dGRange) / 32;

            bManuallyChanged = true;

            bManuallyChanged = false;

            txt22h.Text = Convert.ToString(cRegisterVariable_BMA280.Low_Duration, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores Low_Threshold, then rebuilds the low-g hysteresis and converts both hysteresis
        /// values to g.
        /// </summary>
        private void n23h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Low_Threshold = Convert.ToByte(n23h.Value);

            // Builds the hysteresis from two bit fields, with the MSB part shifted left by two to
            // sit above the two LSB bits: MSB 1 and LSB 2 give 4 | 2 = 6. The byte cast keeps only
            // the low eight bits of the result.
            LGHysteresis = (byte)((LGHysteresis_MSB << 2) | LGHysteresis_LSB);

            // Both hysteresis values are recomputed, so the high-g figure also follows the current
            // dGRange even though only the low-g parts are rebuilt here.
            dLGHysteresisInG = (LGHysteresis * dGRange) / 32;
            dHGHysteresisInG = (HGHysteresis * dGRange) / 32;

            bManuallyChanged = true;

            bManuallyChanged = false;

            // Updates the binary box last, after the derived hysteresis values are refreshed.
            txt23h.Text = Convert.ToString(cRegisterVariable_BMA280.Low_Threshold, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the hysteresis byte at 24h and redraws its box. No g values are recomputed here;
        /// that happens in the handlers for 23h and for the hysteresis controls.
        /// </summary>
        private void n24h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Low_High_Hyst = Convert.ToByte(n24h.Value);
            txt24h.Text = Convert.ToString(cRegisterVariable_BMA280.Low_High_Hyst, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the high-g duration byte and redraws its box. The millisecond value is derived
        /// only in nHGDuration_ValueChanged.
        /// </summary>
        private void n25h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.High_Duration = Convert.ToByte(n25h.Value);
            txt25h.Text = Convert.ToString(cRegisterVariable_BMA280.High_Duration, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the high-g threshold byte and redraws its box. Its g value is derived only in
        /// nHGThreshold_ValueChanged.
        /// </summary>
        private void n26h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.High_Threshold = Convert.ToByte(n26h.Value);
            txt26h.Text = Convert.ToString(cRegisterVariable_BMA280.High_Threshold, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the slope duration byte and redraws its box.
        /// </summary>
        private void n27h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Slope_Duration = Convert.ToByte(n27h.Value);
            txt27h.Text = Convert.ToString(cRegisterVariable_BMA280.Slope_Duration, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the slope threshold byte and redraws its box. Its g value is derived only in
        /// nSlopeThreshold_ValueChanged, which divides by 128.
        /// </summary>
        private void n28h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Slope_Threshold = Convert.ToByte(n28h.Value);
            txt28h.Text = Convert.ToString(cRegisterVariable_BMA280.Slope_Threshold, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 29h and redraws its eight-bit binary box.
        /// </summary>
        private void n29h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Ctrl_rfu_6 = Convert.ToByte(n29h.Value);
            txt29h.Text = Convert.ToString(cRegisterVariable_BMA280.Ctrl_rfu_6, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 2Ah and redraws its eight-bit binary box.
        /// </summary>
        private void n2Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Tap_Param = Convert.ToByte(n2Ah.Value);
            txt2Ah.Text = Convert.ToString(cRegisterVariable_BMA280.Tap_Param, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 2Bh and redraws its eight-bit binary box.
        /// </summary>
        private void n2Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Tap_Threshold = Convert.ToByte(n2Bh.Value);
            txt2Bh.Text = Convert.ToString(cRegisterVariable_BMA280.Tap_Threshold, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 2Ch and redraws its eight-bit binary box.
        /// </summary>
        private void n2Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Orient_Param = Convert.ToByte(n2Ch.Value);
            txt2Ch.Text = Convert.ToString(cRegisterVariable_BMA280.Orient_Param, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 2Dh and redraws its eight-bit binary box.
        /// </summary>
        private void n2Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Theta_Blocking = Convert.ToByte(n2Dh.Value);
            txt2Dh.Text = Convert.ToString(cRegisterVariable_BMA280.Theta_Blocking, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 2Eh and redraws its eight-bit binary box.
        /// </summary>
        private void n2Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Theta_Flat = Convert.ToByte(n2Eh.Value);
            txt2Eh.Text = Convert.ToString(cRegisterVariable_BMA280.Theta_Flat, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 2Fh and redraws its eight-bit binary box.
        /// </summary>
        private void n2Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Flat_Hold_Time = Convert.ToByte(n2Fh.Value);
            txt2Fh.Text = Convert.ToString(cRegisterVariable_BMA280.Flat_Hold_Time, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 30h and redraws its eight-bit binary box.
        /// </summary>
        private void n30h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Ctrl_rfu_7 = Convert.ToByte(n30h.Value);
            txt30h.Text = Convert.ToString(cRegisterVariable_BMA280.Ctrl_rfu_7, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 31h and redraws its eight-bit binary box.
        /// </summary>
        private void n31h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Status_Low_Power = Convert.ToByte(n31h.Value);
            txt31h.Text = Convert.ToString(cRegisterVariable_BMA280.Status_Low_Power, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the self-test byte, then splits it into three fields with
        /// RegVariable.GetParamValue and selects the matching entry in each self-test combo box.
        /// </summary>
        private void n32h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Self_Test = Convert.ToByte(n32h.Value);
            StAmp = RegVariable.GetParamValue(cRegisterVariable_BMA280.Self_Test, RegVariable.P_StAmp);
            St_Sign = RegVariable.GetParamValue(cRegisterVariable_BMA280.Self_Test, RegVariable.P_Stn);
            St_Axis = RegVariable.GetParamValue(cRegisterVariable_BMA280.Self_Test, RegVariable.P_St);

            // Each extracted field is used directly as a list position, so each combo box must
            // have more items than the largest value that field can hold; setting SelectedIndex
            // out of range throws ArgumentOutOfRangeException.
            cmbSelftestAmp280.SelectedIndex = (int)StAmp;
            cmbSelftestSign280.SelectedIndex = (int)St_Sign;
            cmbSelftestAxis280.SelectedIndex = (int)St_Axis;

            // The binary box is redrawn only after the combo boxes are set, so an exception there
            // leaves the old bits showing even though Self_Test already holds the new byte.
            txt32h.Text = Convert.ToString(cRegisterVariable_BMA280.Self_Test, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 33h and redraws its eight-bit binary box.
        /// </summary>
        private void n33h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.EEPROM_Ctrl = Convert.ToByte(n33h.Value);
            txt33h.Text = Convert.ToString(cRegisterVariable_BMA280.EEPROM_Ctrl, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 34h and redraws its eight-bit binary box.
        /// </summary>
        private void n34h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Serial_Ctrl = Convert.ToByte(n34h.Value);
            txt34h.Text = Convert.ToString(cRegisterVariable_BMA280.Serial_Ctrl, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 35h and redraws its eight-bit binary box.
        /// </summary>
        private void n35h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Ctrl_Unlock = Convert.ToByte(n35h.Value);
            txt35h.Text = Convert.ToString(cRegisterVariable_BMA280.Ctrl_Unlock, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores Offset_Ctrl, then rebuilds both the Y and the Z offsets from their LSB and MSB
        /// parts, since either part may have changed.
        /// </summary>
        private void n36h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Offset_Ctrl = Convert.ToByte(n36h.Value);

            // Joins the two parts with the MSB part shifted four bits above the LSB part, then
            // subtracts 2048 to center the result on zero. For example, MSB 0x81 and LSB 5 give
            // 0x815 = 2069, which becomes 21, while a raw value of 2048 becomes 0 and anything
            // lower becomes negative.
            OffsetY = Convert.ToInt16((OffsetY_LSB) | (OffsetY_MSB << 4));
            OffsetY -= (1 << 11);

            OffsetZ = Convert.ToInt16((OffsetZ_LSB) | (OffsetZ_MSB << 4));
            OffsetZ -= (1 << 11);

            bManuallyChanged = true;

            bManuallyChanged = false;

            // Redraws the binary box only after both offsets are rebuilt.
            txt36h.Text = Convert.ToString(cRegisterVariable_BMA280.Offset_Ctrl, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the control's value at address 37h and redraws its eight-bit binary box.
        /// </summary>
        private void n37h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Offset_Params = Convert.ToByte(n37h.Value);
            txt37h.Text = Convert.ToString(cRegisterVariable_BMA280.Offset_Params, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores Offset_Filt_X, then rebuilds the signed X offset.
        /// </summary>
        private void n38h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Offset_Filt_X = Convert.ToByte(n38h.Value);

            // Uses the same join and 2048 re-centering as the Y and Z offsets; raw 0 gives -2048
            // and raw 4095 gives 2047. Convert.ToInt16 throws OverflowException only if the joined
            // value exceeds 32767.
            OffsetX = Convert.ToInt16((OffsetX_LSB) | (OffsetX_MSB << 4));
            OffsetX -= (1 << 11);

            bManuallyChanged = true;

            bManuallyChanged = false;

            txt38h.Text = Convert.ToString(cRegisterVariable_BMA280.Offset_Filt_X, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores Offset_Filt_Y and rebuilds the signed Y offset with the same MSB-shifted-by-four
        /// join and 2048 offset used in the 36h handler.
        /// </summary>
        private void n39h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Offset_Filt_Y = Convert.ToByte(n39h.Value);

            OffsetY = Convert.ToInt16((OffsetY_LSB) | (OffsetY_MSB << 4));
            OffsetY -= (1 << 11);

            bManuallyChanged = true;

            bManuallyChanged = false;

            txt39h.Text = Convert.ToString(cRegisterVariable_BMA280.Offset_Filt_Y, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores Offset_Filt_Z and rebuilds the signed Z offset the same way, so edits at 36h and
        /// at 3Ah both keep OffsetZ current.
        /// </summary>
        private void n3Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Offset_Filt_Z = Convert.ToByte(n3Ah.Value);

            OffsetZ = Convert.ToInt16((OffsetZ_LSB) | (OffsetZ_MSB << 4));
            OffsetZ -= (1 << 11);

            bManuallyChanged = true;

            bManuallyChanged = false;

            txt3Ah.Text = Convert.ToString(cRegisterVariable_BMA280.Offset_Filt_Z, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the byte at address 3Bh without rebuilding any signed offset; only the 36h, 38h,
        /// 39h and 3Ah handlers do that.
        /// </summary>
        private void n3Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Offset_UnFilt_X = Convert.ToByte(n3Bh.Value);
            txt3Bh.Text = Convert.ToString(cRegisterVariable_BMA280.Offset_UnFilt_X, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Like 3Bh, stores the byte at 3Ch and redraws its box without touching the signed
        /// offsets.
        /// </summary>
        private void n3Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA280.Offset_UnFilt_Y = Convert.ToByte(n3Ch.Value);
            txt3Ch.Text = Convert.ToString(cRegisterVariable_BMA280.Offset_UnFilt_Y, 2).PadLeft(8, '0');
        }
        #endregion
    }
}
