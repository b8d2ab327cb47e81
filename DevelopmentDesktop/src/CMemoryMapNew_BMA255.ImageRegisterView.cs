/*
 * Keeps a grid of paired controls in step with the register bytes held by RegisterVariable_BMA255.
 * UpdateUI_ImageReg pushes 64 stored Temp_ bytes into text boxes, shown as 8-digit binary, and
 * into numeric controls, one pair per suffix from 00h through 3Fh. The nXXh ValueChanged handlers
 * carry user edits the other way: each writes the control's value into the matching member without
 * the Temp_ prefix and re-renders that binary text box. A shared bManuallyChanged flag makes every
 * handler return at once while code is setting control values, so refreshing the grid never writes
 * back into the register variables. Several handlers also derive scaled quantities (hysteresis,
 * thresholds, durations and signed offsets), most of them multiplied by dGRange, which only
 * m_ChangeRangeSettings assigns.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMapNew_BMA255 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies every Temp_ register member into its two controls: first all binary text boxes,
        /// then all numeric controls. It reads the Temp_ members, while the ValueChanged handlers
        /// below write the members without that prefix. Calling this therefore replaces any text a
        /// handler wrote with the Temp_ values.
        /// </summary>
        private void UpdateUI_ImageReg()
        {
            // Must be set before the numeric assignments further down. NumericUpDown raises
            // ValueChanged whenever Value actually changes, and each nXXh handler tests this flag
            // first and returns.
            bManuallyChanged = true;

            // Base-2 conversion drops leading zeros, so PadLeft restores a fixed width of eight: 5
            // becomes "101" and then "00000101". PadLeft never shortens, so a value wider than
            // eight bits would show all of its digits.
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
            txt3Fh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Spare_1, 2).PadLeft(8, '0');
            
            // Value is a decimal, so each register value widens to decimal implicitly. The setter
            // throws ArgumentOutOfRangeException when the value lies outside the control's
            // Minimum..Maximum, so each control's range must cover the stored byte.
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
            n3Fh.Value = RegisterVariable_BMA255.Temp_Spare_1;
            
            // Cleared only after all 64 numeric controls hold their new values, so later user
            // edits reach the handlers again.
            bManuallyChanged = false;
        }

        private void UpdateUI_EEPROMReg()
        {
            bManuallyChanged = true;
            bManuallyChanged = false;
        }
        /// <summary>
        /// Turns the Range code into the multiplier dGRange that the conversions below scale by:
        /// 0→1, 1→1.5, 2→2, 3→3, 4→4, 5→8, 6→16. Any other code matches no case and leaves dGRange
        /// at its previous value. Because 1.5 is assigned, dGRange is a double, so products with it
        /// are computed in floating point and the divisions below do not truncate.
        /// </summary>
        private void m_ChangeRangeSettings()
        {
            switch (Range)
            {
                case 0:
                    dGRange = 1;
                    break;
                case 1:
                    dGRange = 1.5;
                    break;
                case 2:
                    dGRange = 2;
                    break;
                case 3:
                    dGRange = 3;
                    break;
                case 4:
                    dGRange = 4;
                    break;
                case 5:
                    dGRange = 8;
                    break;
                case 6:
                    dGRange = 16;
                    break;
            }
        }


        /// <summary>
        /// Converts the raw high hysteresis to g as HGHysteresis × dGRange / 32. For example 4 with
        /// dGRange 2 gives 8 / 32 = 0.25. The handler then refreshes the binary view. It does
        /// nothing while bManuallyChanged is set.
        /// </summary>
        private void nHGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            dHGHysteresisInG = (HGHysteresis * dGRange / 32);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Same scaling for the low hysteresis, divisor 32: LGHysteresis 8 with dGRange 4 gives 32
        /// / 32 = 1.0.
        /// </summary>
        private void nLGHysteresis_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            dLGHysteresisInG = (LGHysteresis * dGRange / 32);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Duration scales by a fixed 2.085 per step and does not depend on dGRange: 10 gives
        /// 20.85.
        /// </summary>
        private void nHGDuration_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            dHGDurationInMs = (HGDuration * 2.085);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// The high threshold uses a divisor of 256, so one step is dGRange / 256. For example 128
        /// with dGRange 2 gives 1.0, and 255 with dGRange 16 gives 15.9375.
        /// </summary>
        private void nHGThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            dHGThresholdInG = (HGThreshold * dGRange / 256);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// The slope threshold uses a divisor of 128. For example 64 with dGRange 4 gives 256 / 128
        /// = 2.0.
        /// </summary>
        private void nSlopeThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            dSlopeThresholdInG = (SlopeThreshold * dGRange / 128);
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Derives no value; it only refreshes the binary view when the slope duration changes.
        /// </summary>
        private void nSlopeDur_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Pattern shared by the nXXh handlers: after the guard, it stores the control's decimal
        /// Value as a byte and redraws that register's binary text. Convert.ToByte rounds a
        /// fractional decimal to the nearest whole number, with ties going to even. It throws
        /// OverflowException outside 0–255, so the control's range has to stay within a byte.
        /// </summary>
        private void n0Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Status_rfu_1 = Convert.ToByte(n0Dh.Value);
            txt0Dh.Text = Convert.ToString(RegisterVariable_BMA255.Status_rfu_1, 2).PadLeft(8, '0');
        }

        private void n0Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Status_rfu_2 = Convert.ToByte(n0Eh.Value);
            txt0Eh.Text = Convert.ToString(RegisterVariable_BMA255.Status_rfu_2, 2).PadLeft(8, '0');
        }

        private void n0Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            // dGRange is not recomputed here; it changes only when m_ChangeRangeSettings runs, so
            // the scaled values above keep using whichever scale was set last.
            RegisterVariable_BMA255.Range_Selection = Convert.ToByte(n0Fh.Value);
            txt0Fh.Text = Convert.ToString(RegisterVariable_BMA255.Range_Selection, 2).PadLeft(8, '0');
        }

        private void n20h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            // Like its neighbours, this handler updates only the non-Temp member and the text box,
            // and derives nothing else from the byte.
            RegisterVariable_BMA255.Int_Set = Convert.ToByte(n20h.Value);
            txt20h.Text = Convert.ToString(RegisterVariable_BMA255.Int_Set, 2).PadLeft(8, '0');
        }

        private void n21h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Int_Ctrl = Convert.ToByte(n21h.Value);
            txt21h.Text = Convert.ToString(RegisterVariable_BMA255.Int_Ctrl, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the low duration byte, then recomputes the low hysteresis in g from LGHysteresis
        /// and the current dGRange, using the same divisor of 32 as nLGHysteresis_ValueChanged. It
        /// does not call UpdateUI_BinaryView.
        /// </summary>
        private void n22h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Low_Duration = Convert.ToByte(n22h.Value);
            dLGHysteresisInG = (LGHysteresis * dGRange / 32);

            bManuallyChanged = true;

            bManuallyChanged = false;
            txt22h.Text = Convert.ToString(RegisterVariable_BMA255.Low_Duration, 2).PadLeft(8, '0');
        }

        private void n23h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            // The byte is stored first, and only then are the hysteresis parts combined and
            // rescaled.
            RegisterVariable_BMA255.Low_Threshold = Convert.ToByte(n23h.Value);

            // Builds the hysteresis from two parts, the upper part shifted left by two and ORed
            // with the lower part. For example upper 1 and lower 2 give 4 | 2 = 6. The byte cast
            // keeps only the low eight bits of the result.
            LGHysteresis = (byte)((LGHysteresis_MSB << 2) | (LGHysteresis_LSB));
            // Both hysteresis values are rescaled here, not just the low one. With LGHysteresis 6
            // and dGRange 4 the low value becomes 24 / 32 = 0.75.
            dLGHysteresisInG = (LGHysteresis * dGRange / 32);
            dHGHysteresisInG = (HGHysteresis * dGRange / 32);

            bManuallyChanged = true;
            bManuallyChanged = false;
            txt23h.Text = Convert.ToString(RegisterVariable_BMA255.Low_Threshold, 2).PadLeft(8, '0');
        }

        private void n24h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Low_High_Hyst = Convert.ToByte(n24h.Value);
            txt24h.Text = Convert.ToString(RegisterVariable_BMA255.Low_High_Hyst, 2).PadLeft(8, '0');
        }

        private void n25h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.High_Duration = Convert.ToByte(n25h.Value);
            txt25h.Text = Convert.ToString(RegisterVariable_BMA255.High_Duration, 2).PadLeft(8, '0');
        }

        private void n26h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.High_Threshold = Convert.ToByte(n26h.Value);
            txt26h.Text = Convert.ToString(RegisterVariable_BMA255.High_Threshold, 2).PadLeft(8, '0');
        }

        private void n27h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Slope_Duration = Convert.ToByte(n27h.Value);
            txt27h.Text = Convert.ToString(RegisterVariable_BMA255.Slope_Duration, 2).PadLeft(8, '0');
        }

        private void n28h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Slope_Threshold = Convert.ToByte(n28h.Value);
            txt28h.Text = Convert.ToString(RegisterVariable_BMA255.Slope_Threshold, 2).PadLeft(8, '0');
        }

        private void n29h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Ctrl_rfu_6 = Convert.ToByte(n29h.Value);
            txt29h.Text = Convert.ToString(RegisterVariable_BMA255.Ctrl_rfu_6, 2).PadLeft(8, '0');
        }

        private void n2Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Tap_Param = Convert.ToByte(n2Ah.Value);
            txt2Ah.Text = Convert.ToString(RegisterVariable_BMA255.Tap_Param, 2).PadLeft(8, '0');
        }

        private void n2Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Tap_Threshold = Convert.ToByte(n2Bh.Value);
            txt2Bh.Text = Convert.ToString(RegisterVariable_BMA255.Tap_Threshold, 2).PadLeft(8, '0');
        }

        private void n2Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Orient_Param = Convert.ToByte(n2Ch.Value);
            txt2Ch.Text = Convert.ToString(RegisterVariable_BMA255.Orient_Param, 2).PadLeft(8, '0');
        }

        private void n2Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Theta_Blocking = Convert.ToByte(n2Dh.Value);
            txt2Dh.Text = Convert.ToString(RegisterVariable_BMA255.Theta_Blocking, 2).PadLeft(8, '0');
        }

        private void n2Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Theta_Flat = Convert.ToByte(n2Eh.Value);
            txt2Eh.Text = Convert.ToString(RegisterVariable_BMA255.Theta_Flat, 2).PadLeft(8, '0');
        }

        private void n2Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Flat_Hold_Time = Convert.ToByte(n2Fh.Value);
            txt2Fh.Text = Convert.ToString(RegisterVariable_BMA255.Flat_Hold_Time, 2).PadLeft(8, '0');
        }

        private void n30h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Ctrl_rfu_7 = Convert.ToByte(n30h.Value);
            txt30h.Text = Convert.ToString(RegisterVariable_BMA255.Ctrl_rfu_7, 2).PadLeft(8, '0');
        }

        private void n31h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Status_Low_Power = Convert.ToByte(n31h.Value);
            txt31h.Text = Convert.ToString(RegisterVariable_BMA255.Status_Low_Power, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the self-test byte, splits it into three fields with RegVariable.GetParamValue
        /// and selects the matching entries in the three combo boxes.
        /// </summary>
        private void n32h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Self_Test = Convert.ToByte(n32h.Value);

            // Each field is extracted from the same stored byte using a different parameter
            // descriptor, so the three results depend only on Self_Test as just written.
            StAmp = RegVariable.GetParamValue(RegisterVariable_BMA255.Self_Test, RegVariable.P_StAmp);
            St_Sign = RegVariable.GetParamValue(RegisterVariable_BMA255.Self_Test, RegVariable.P_Stn);
            St_Axis = RegVariable.GetParamValue(RegisterVariable_BMA255.Self_Test, RegVariable.P_St);

            // A field value is used directly as SelectedIndex, so each combo box needs an item at
            // every index its field can produce, or the setter throws ArgumentOutOfRangeException.
            // Changing the index raises that combo's SelectedIndexChanged event.
            cmbSelftestAmp255.SelectedIndex = StAmp;
            cmbSelftestSign255.SelectedIndex = St_Sign;
            cmbSelftestAxis255.SelectedIndex = St_Axis;
            
            txt32h.Text = Convert.ToString(RegisterVariable_BMA255.Self_Test, 2).PadLeft(8, '0');
        }

        private void n33h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.EEPROM_Ctrl = Convert.ToByte(n33h.Value);
            txt33h.Text = Convert.ToString(RegisterVariable_BMA255.EEPROM_Ctrl, 2).PadLeft(8, '0');
        }

        private void n34h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Serial_Ctrl = Convert.ToByte(n34h.Value);
            txt34h.Text = Convert.ToString(RegisterVariable_BMA255.Serial_Ctrl, 2).PadLeft(8, '0');
        }

        private void n35h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Ctrl_Unlock = Convert.ToByte(n35h.Value);
            txt35h.Text = Convert.ToString(RegisterVariable_BMA255.Ctrl_Unlock, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the offset control byte, then recomputes the signed Y and Z offsets; X is
        /// recomputed only by n38h_ValueChanged.
        /// </summary>
        private void n36h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Offset_Ctrl = Convert.ToByte(n36h.Value);
            // The lower part fills the low four bits and the upper part is shifted left by four.
            // Subtracting 2048 centres the result on zero: upper 0x80 with lower 0 gives 2048,
            // which becomes 0, and upper 0x7F with lower 0xF gives 2047, which becomes -1.
            // Convert.ToInt16 throws OverflowException if the combined int exceeds 32767.
            OffsetY = System.Convert.ToInt16(OffsetY_LSB | (OffsetY_MSB << 4));
            OffsetY = (Int16)(OffsetY - 2048);
            // Z is rebuilt with the same layout and bias as Y, so both stay consistent after any
            // change to this register.
            OffsetZ = System.Convert.ToInt16(OffsetZ_LSB | (OffsetZ_MSB << 4));
            OffsetZ = (Int16)(OffsetZ - 2048);

            bManuallyChanged = true;

            bManuallyChanged = false;
            txt36h.Text = Convert.ToString(RegisterVariable_BMA255.Offset_Ctrl, 2).PadLeft(8, '0');
        }

        private void n37h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Offset_Params = Convert.ToByte(n37h.Value);
            txt37h.Text = Convert.ToString(RegisterVariable_BMA255.Offset_Params, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the filtered X offset byte, then rebuilds the signed X offset as (lower | upper
        /// &lt;&lt; 4) − 2048, the same layout used for Y and Z.
        /// </summary>
        private void n38h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Offset_Filt_X = Convert.ToByte(n38h.Value);
            // For example upper 0x81 with lower 0x4 gives 0x814 = 2068, which becomes a signed
            // offset of 20.
            OffsetX = System.Convert.ToInt16(OffsetX_LSB | (OffsetX_MSB << 4));
            OffsetX = (Int16)(OffsetX - 2048);

            bManuallyChanged = true;

            bManuallyChanged = false;
            txt38h.Text = Convert.ToString(RegisterVariable_BMA255.Offset_Filt_X, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Rebuilds only the Y offset, with the same arithmetic as n36h_ValueChanged. Either
        /// handler leaves OffsetY in the same state for the same parts.
        /// </summary>
        private void n39h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Offset_Filt_Y = Convert.ToByte(n39h.Value);
            OffsetY = System.Convert.ToInt16(OffsetY_LSB | (OffsetY_MSB << 4));
            OffsetY = (Int16)(OffsetY - 2048);

            bManuallyChanged = true;

            bManuallyChanged = false;
            txt39h.Text = Convert.ToString(RegisterVariable_BMA255.Offset_Filt_Y, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Rebuilds only the Z offset: (lower | upper &lt;&lt; 4) − 2048. Upper 0x7E with lower 0x0
        /// gives 2016, which becomes -32.
        /// </summary>
        private void n3Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Offset_Filt_Z = Convert.ToByte(n3Ah.Value);
            OffsetZ = System.Convert.ToInt16(OffsetZ_LSB | (OffsetZ_MSB << 4));
            OffsetZ = (Int16)(OffsetZ - 2048);

            bManuallyChanged = true;

            bManuallyChanged = false;
            txt3Ah.Text = Convert.ToString(RegisterVariable_BMA255.Offset_Filt_Z, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Unlike 38h–3Ah, the unfiltered offset registers are stored as raw bytes with no signed
        /// offset derived from them.
        /// </summary>
        private void n3Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Offset_UnFilt_X = Convert.ToByte(n3Bh.Value);
            txt3Bh.Text = Convert.ToString(RegisterVariable_BMA255.Offset_UnFilt_X, 2).PadLeft(8, '0');
        }

        private void n3Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Offset_UnFilt_Y = Convert.ToByte(n3Ch.Value);
            txt3Ch.Text = Convert.ToString(RegisterVariable_BMA255.Offset_UnFilt_Y, 2).PadLeft(8, '0');
        }

        private void n3Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Offset_UnFilt_Z = Convert.ToByte(n3Dh.Value);
            txt3Dh.Text = Convert.ToString(RegisterVariable_BMA255.Offset_UnFilt_Z, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Stores the spare byte as is and updates only its binary text; no derived value depends
        /// on it.
        /// </summary>
        private void n3Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            RegisterVariable_BMA255.Spare_0 = Convert.ToByte(n3Eh.Value);
            txt3Eh.Text = Convert.ToString(RegisterVariable_BMA255.Spare_0, 2).PadLeft(8, '0');
        }
    }
}
