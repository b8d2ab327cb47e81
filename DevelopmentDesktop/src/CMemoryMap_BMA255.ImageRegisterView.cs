/*
 * Copies 64 byte values held on cRegisterVariable_BMA255 into a grid of paired controls, and turns
 * edits in those controls back into stored values. Each txtNNh box shows a value as eight binary
 * digits and each nNNh numeric control shows it as a number. The shared bManuallyChanged flag
 * links the two directions: UpdateUI_ImageReg raises it while it fills the controls, and every
 * ValueChanged handler below returns at once while it is set, so a bulk refresh does not write
 * each value back. Edit handlers store the control's number through a property and redraw its
 * binary box, and some also recompute derived values such as hysteresis in g or signed offsets.
 * m_ChangeRangeSettings sets the dGRange factor that the g conversions multiply by, so the
 * conversions use whatever range it last set.
 */
using System;
using System.Windows.Forms;


namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA255 : Form
    {
        /// <summary>
        /// Refreshes every binary box and numeric control from the Temp_ prefixed properties, while
        /// the edit handlers below write the properties without that prefix.
        /// </summary>
        private void UpdateUI_ImageReg()
        {
            // Raised first so that the nNNh.Value assignments below, which raise ValueChanged
            // whenever the value differs, reach handlers that return immediately instead of
            // storing the value again and redrawing it a second time.
            bManuallyChanged = true;
            // Base-2 conversion drops leading zeros, so PadLeft restores a fixed eight-character
            // width; for example 5 becomes "101" and then "00000101". PadLeft only pads, so a
            // longer string would be shown whole rather than cut.
            txt00h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_ChipIDReg, 2).PadLeft(8, '0');
            txt01h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_VersionReg, 2).PadLeft(8, '0');
            txt02h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccXLSBReg, 2).PadLeft(8, '0');
            txt03h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccXMSBReg, 2).PadLeft(8, '0');
            txt04h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccYLSBReg, 2).PadLeft(8, '0');
            txt05h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccYMSBReg, 2).PadLeft(8, '0');
            txt06h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccZLSBReg, 2).PadLeft(8, '0');
            txt07h.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_AccZMSBReg, 2).PadLeft(8, '0');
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
            txt3Fh.Text = Convert.ToString(cRegisterVariable_BMA255.Temp_Spare_1, 2).PadLeft(8, '0');
            // The numeric controls are filled after all the binary boxes, still under the raised
            // flag; each value assigned must lie within that control's Minimum and Maximum,
            // because NumericUpDown throws on anything outside them.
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
            n38h.Value = cRegisterVariable_BMA255.Temp_Offset_Filt_X;
            n39h.Value = cRegisterVariable_BMA255.Temp_Offset_Filt_Y;
            n3Ah.Value = cRegisterVariable_BMA255.Temp_Offset_Filt_Z;
            n3Bh.Value = cRegisterVariable_BMA255.Temp_Offset_UnFilt_X;
            n3Ch.Value = cRegisterVariable_BMA255.Temp_Offset_UnFilt_Y;
            n3Dh.Value = cRegisterVariable_BMA255.Temp_Offset_UnFilt_Z;
            n3Eh.Value = cRegisterVariable_BMA255.Temp_Spare_0;
            n3Fh.Value = cRegisterVariable_BMA255.Temp_Spare_1;

            // Lowered only after the last control is set, so user edits made afterwards reach the
            // handlers again.
            bManuallyChanged = false;
        }
        
         /// <summary>
         /// Raises and then lowers bManuallyChanged with no control updates in between, so the only
         /// lasting effect is that the flag is false on return.
         /// </summary>
         private void UpdateUI_EEPROMReg()
        {
            bManuallyChanged = true;
            bManuallyChanged = false;
        }

         /// <summary>
         /// Maps the Range index to the full-scale factor dGRange used by the g conversions: 0→1,
         /// 1→1.5, 2→2, 3→3, 4→4, 5→8, 6→16. Any other index matches no case and leaves dGRange at
         /// its previous value.
         /// </summary>
         private void m_ChangeRangeSettings()
         {
             switch (Range)
             {
                 case 0: dGRange = 1;
                     break;
                 // 1.5 is the only fractional factor, and because a plain 1.5 literal is assigned,
                 // dGRange must be a double, so the divisions by 32, 128 and 256 below are done in
                 // floating point and not as integer division.
                 case 1: dGRange = 1.5;
                     break;
                 case 2: dGRange = 2;
                     break;
                 case 3: dGRange = 3;
                     break;
                 case 4: dGRange = 4;
                     break;
                 case 5: dGRange = 8;
                     break;
                 case 6: dGRange = 16;
                     break;
             }
         }

         /// <summary>
         /// Converts the HGHysteresis count into g by multiplying by dGRange and dividing by 32,
         /// then redraws the binary view; for example a count of 4 at dGRange 2 gives 4 × 2 / 32 =
         /// 0.25 g.
         /// </summary>
         private void nHGHysteresis_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             dHGHysteresisInG = (HGHysteresis * dGRange) / 32;
             UpdateUI_BinaryView();
         }

         /// <summary>
         /// Uses the same 1/32 step as the high-side hysteresis: a count of 3 at dGRange 8 gives 3
         /// × 8 / 32 = 0.75 g. The result depends on the dGRange left by the last
         /// m_ChangeRangeSettings call.
         /// </summary>
         private void nLGHysteresis_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             dLGHysteresisInG = (LGHysteresis * dGRange) / 32;
             UpdateUI_BinaryView();
         }

         /// <summary>
         /// The duration uses a fixed 2.085 ms per count and does not depend on dGRange; a count of
         /// 10 gives 20.85 ms.
         /// </summary>
         private void nHGDuration_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             dHGDurationInMs = HGDuration * 2.085;
             UpdateUI_BinaryView();
         }

         /// <summary>
         /// The threshold uses a finer 1/256 step: a count of 128 at dGRange 2 gives 128 × 2 / 256
         /// = 1.0 g.
         /// </summary>
         private void nHGThreshold_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             dHGThresholdInG = (HGThreshold * dGRange) / 256;
             UpdateUI_BinaryView();
         }

         /// <summary>
         /// The slope threshold uses a 1/128 step: a count of 64 at dGRange 4 gives 64 × 4 / 128 =
         /// 2.0 g.
         /// </summary>
         private void nSlopeThreshold_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             dSlopeThresholdInG = (SlopeThreshold * dGRange)/128 ;
             UpdateUI_BinaryView();
         }

         /// <summary>
         /// No converted value is kept for the slope duration; this handler only redraws the binary
         /// view.
         /// </summary>
         private void nSlopeDur_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             UpdateUI_BinaryView();
         }


         /// <summary>
         /// Pattern shared by the single-value handlers: Convert.ToByte takes the control's decimal
         /// Value, rounds a fractional value to the nearest whole number with ties going to even,
         /// and throws OverflowException outside 0–255. The binary box is then redrawn from the
         /// stored property, not from the control.
         /// </summary>
         private void n0Dh_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             cRegisterVariable_BMA255.Status_rfu_1 = Convert.ToByte(n0Dh.Value);
             txt0Dh.Text = Convert.ToString(cRegisterVariable_BMA255.Status_rfu_1, 2).PadLeft(8, '0');	
         }

         private void n0Eh_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             cRegisterVariable_BMA255.Status_rfu_2 = Convert.ToByte(n0Eh.Value);
             txt0Eh.Text = Convert.ToString(cRegisterVariable_BMA255.Status_rfu_2, 2).PadLeft(8, '0');	
         }

         /// <summary>
         /// Storing Range_Selection does not call m_ChangeRangeSettings, so dGRange and the g
         /// values derived from it keep their previous scale until that method runs.
         /// </summary>
         private void n0Fh_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             cRegisterVariable_BMA255.Range_Selection = Convert.ToByte(n0Fh.Value);
             txt0Fh.Text = Convert.ToString(cRegisterVariable_BMA255.Range_Selection, 2).PadLeft(8, '0');	
         }

         private void n20h_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             cRegisterVariable_BMA255.Int_Set = Convert.ToByte(n20h.Value);
             txt20h.Text = Convert.ToString(cRegisterVariable_BMA255.Int_Set, 2).PadLeft(8, '0');	
         }

         private void n21h_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             cRegisterVariable_BMA255.Int_Ctrl = Convert.ToByte(n21h.Value);
             txt21h.Text = Convert.ToString(cRegisterVariable_BMA255.Int_Ctrl, 2).PadLeft(8, '0');	
         }
        
         /// <summary>
         /// Besides storing Low_Duration, this handler recomputes the low-side hysteresis in g from
         /// the current LGHysteresis and dGRange, with the same count × dGRange / 32 rule as
         /// nLGHysteresis_ValueChanged.
         /// </summary>
         private void n22h_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             cRegisterVariable_BMA255.Low_Duration = Convert.ToByte(n22h.Value);	
             dLGHysteresisInG = (LGHysteresis * dGRange) / 32;
             // The flag is raised and lowered back to back with no control updates between the two
             // assignments, so nothing is suppressed and the flag ends false.
             bManuallyChanged = true;
             bManuallyChanged = false;
             txt22h.Text = Convert.ToString(cRegisterVariable_BMA255.Low_Duration, 2).PadLeft(8, '0');	
         }

         private void n23h_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             // After Low_Threshold is stored, LGHysteresis is rebuilt from its two parts: the MSB
             // part shifted left two bits, ORed with the LSB part. For example MSB 1 and LSB 2
             // give (1 << 2) | 2 = 6, which at dGRange 4 becomes 6 × 4 / 32 = 0.75 g.
             cRegisterVariable_BMA255.Low_Threshold = Convert.ToByte(n23h.Value);
             // The cast to byte keeps only the low eight bits of the combined value.
             LGHysteresis = (byte)((LGHysteresis_MSB << 2) | LGHysteresis_LSB);
             dLGHysteresisInG = (LGHysteresis * dGRange) / 32;
             // The high-side hysteresis in g is refreshed here as well, from the current
             // HGHysteresis, with the same 1/32 step.
             dHGHysteresisInG = (HGHysteresis * dGRange) / 32;
             bManuallyChanged = true;
             bManuallyChanged = false;
             txt23h.Text = Convert.ToString(cRegisterVariable_BMA255.Low_Threshold, 2).PadLeft(8, '0');	
         }

         private void n24h_ValueChanged(object sender, EventArgs e)
         {
             if (bManuallyChanged) return;
             cRegisterVariable_BMA255.Low_High_Hyst = Convert.ToByte(n24h.Value);
             txt24h.Text = Convert.ToString(cRegisterVariable_BMA255.Low_High_Hyst, 2).PadLeft(8, '0');	
         }
     
        private void n25h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.High_Duration = Convert.ToByte(n25h.Value);
            txt25h.Text = Convert.ToString(cRegisterVariable_BMA255.High_Duration, 2).PadLeft(8, '0');	
        }

        private void n26h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Only the raw byte is stored here; dHGThresholdInG is recomputed by
            // nHGThreshold_ValueChanged, not by this handler.
            cRegisterVariable_BMA255.High_Threshold = Convert.ToByte(n26h.Value);
            txt26h.Text = Convert.ToString(cRegisterVariable_BMA255.High_Threshold, 2).PadLeft(8, '0');	
        }

        private void n27h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Slope_Duration = Convert.ToByte(n27h.Value);
            txt27h.Text = Convert.ToString(cRegisterVariable_BMA255.Slope_Duration, 2).PadLeft(8, '0');	
        }

        private void n28h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Slope_Threshold = Convert.ToByte(n28h.Value);
            txt28h.Text = Convert.ToString(cRegisterVariable_BMA255.Slope_Threshold, 2).PadLeft(8, '0');	
        }

        private void n29h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Ctrl_rfu_6 = Convert.ToByte(n29h.Value);
            txt29h.Text = Convert.ToString(cRegisterVariable_BMA255.Ctrl_rfu_6, 2).PadLeft(8, '0');
        }

        private void n2Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Tap_Param is stored and shown as a single byte; unlike Self_Test in
            // n32h_ValueChanged, no fields are extracted from it here.
            cRegisterVariable_BMA255.Tap_Param = Convert.ToByte(n2Ah.Value);
            txt2Ah.Text = Convert.ToString(cRegisterVariable_BMA255.Tap_Param, 2).PadLeft(8, '0');
        }

        private void n2Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Tap_Threshold = Convert.ToByte(n2Bh.Value);
            txt2Bh.Text = Convert.ToString(cRegisterVariable_BMA255.Tap_Threshold, 2).PadLeft(8, '0');
        }

        private void n2Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Orient_Param = Convert.ToByte(n2Ch.Value);
            txt2Ch.Text = Convert.ToString(cRegisterVariable_BMA255.Orient_Param, 2).PadLeft(8, '0');
        }

        private void n2Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Theta_Blocking = Convert.ToByte(n2Dh.Value);
            txt2Dh.Text = Convert.ToString(cRegisterVariable_BMA255.Theta_Blocking, 2).PadLeft(8, '0');
        }

        private void n2Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Theta_Flat = Convert.ToByte(n2Eh.Value);
            txt2Eh.Text = Convert.ToString(cRegisterVariable_BMA255.Theta_Flat, 2).PadLeft(8, '0');
        }

        private void n2Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Flat_Hold_Time = Convert.ToByte(n2Fh.Value);
            txt2Fh.Text = Convert.ToString(cRegisterVariable_BMA255.Flat_Hold_Time, 2).PadLeft(8, '0');
        }

        private void n30h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Ctrl_rfu_7 = Convert.ToByte(n30h.Value);
            txt30h.Text = Convert.ToString(cRegisterVariable_BMA255.Ctrl_rfu_7, 2).PadLeft(8, '0');
        }

        private void n31h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Status_Low_Power = Convert.ToByte(n31h.Value);
            txt31h.Text = Convert.ToString(cRegisterVariable_BMA255.Status_Low_Power, 2).PadLeft(8, '0');
        }

        private void n32h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Self_Test = Convert.ToByte(n32h.Value);
            // Self_Test is split into three values, with GetParamValue reading each one through
            // the P_Stn, P_St and P_StAmp descriptors, and each result is then used directly as a
            // combo box index.
            St_Sign  = RegVariable.GetParamValue(cRegisterVariable_BMA255.Self_Test, RegVariable.P_Stn);
            St_Axis  = RegVariable.GetParamValue(cRegisterVariable_BMA255.Self_Test, RegVariable.P_St);
            StAmp = RegVariable.GetParamValue(cRegisterVariable_BMA255.Self_Test, RegVariable.P_StAmp);
            // Setting SelectedIndex raises SelectedIndexChanged when the index actually changes,
            // in the order amplitude, sign, axis. An index outside a combo box's item list makes
            // the assignment throw ArgumentOutOfRangeException.
            cmbSelftestAmp255.SelectedIndex = StAmp;
            cmbSelftestSign255.SelectedIndex = St_Sign;
            cmbSelftestAxis255.SelectedIndex = St_Axis;
            txt32h.Text = Convert.ToString(cRegisterVariable_BMA255.Self_Test, 2).PadLeft(8, '0');	
        }

        private void n33h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.EEPROM_Ctrl = Convert.ToByte(n33h.Value);
            txt33h.Text = Convert.ToString(cRegisterVariable_BMA255.EEPROM_Ctrl, 2).PadLeft(8, '0');
        }

        private void n34h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Serial_Ctrl = Convert.ToByte(n34h.Value);
            txt34h.Text = Convert.ToString(cRegisterVariable_BMA255.Serial_Ctrl, 2).PadLeft(8, '0');
        }

        private void n35h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Ctrl_Unlock = Convert.ToByte(n35h.Value);
            txt35h.Text = Convert.ToString(cRegisterVariable_BMA255.Ctrl_Unlock, 2).PadLeft(8, '0');
        }

        private void n36h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // After Offset_Ctrl is stored, both the Y and Z offsets are rebuilt, each from its
            // current LSB and MSB parts.
            cRegisterVariable_BMA255.Offset_Ctrl = Convert.ToByte(n36h.Value);
            // An offset is assembled as LSB | (MSB << 4) and then reduced by 2048, so a combined
            // 2048 becomes 0. For example MSB 128 and LSB 3 give 2048 | 3 = 2051 and then 3, while
            // MSB 0 and LSB 0 give −2048. Convert.ToInt16 throws OverflowException if the combined
            // value exceeds 32767.
            OffsetY = Convert.ToInt16(OffsetY_LSB | (OffsetY_MSB << 4));
            OffsetY -= 2048;
            OffsetZ = Convert.ToInt16(OffsetZ_LSB | (OffsetZ_MSB << 4));
            OffsetZ -= 2048;
            // This is the same back-to-back flag toggle as in n22h_ValueChanged; no control is
            // refreshed between the two assignments.
            bManuallyChanged = true;
            bManuallyChanged = false;
            txt36h.Text = Convert.ToString(cRegisterVariable_BMA255.Offset_Ctrl, 2).PadLeft(8, '0');
        }

        private void n37h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Offset_Params = Convert.ToByte(n37h.Value);
            txt37h.Text = Convert.ToString(cRegisterVariable_BMA255.Offset_Params, 2).PadLeft(8, '0');
        }

        private void n38h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Offset_Filt_X = Convert.ToByte(n38h.Value);
            // Only X is rebuilt here, with the same LSB | (MSB << 4) − 2048 rule; for example MSB
            // 255 and LSB 15 give 4080 | 15 = 4095, which becomes 2047.
            OffsetX = Convert.ToInt16(OffsetX_LSB | (OffsetX_MSB << 4));
            OffsetX -= 2048;
            bManuallyChanged = true;
            bManuallyChanged = false;
            txt38h.Text = Convert.ToString(cRegisterVariable_BMA255.Offset_Filt_X, 2).PadLeft(8, '0');
        }

        private void n39h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Offset_Filt_Y = Convert.ToByte(n39h.Value);
            // Y follows the same rule as in n36h_ValueChanged, so a change to either register
            // recomputes OffsetY from its current parts.
            OffsetY = Convert.ToInt16(OffsetY_LSB | (OffsetY_MSB << 4));
            OffsetY -= 2048;
            bManuallyChanged = true;
            bManuallyChanged = false;
            txt39h.Text = Convert.ToString(cRegisterVariable_BMA255.Offset_Filt_Y, 2).PadLeft(8, '0');
        }

        private void n3Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Offset_Filt_Z = Convert.ToByte(n3Ah.Value);
            // Z likewise; OffsetZ is also rebuilt by n36h_ValueChanged.
            OffsetZ = Convert.ToInt16(OffsetZ_LSB | (OffsetZ_MSB << 4));
            OffsetZ -= 2048;
            bManuallyChanged = true;
            bManuallyChanged = false;
            txt3Ah.Text = Convert.ToString(cRegisterVariable_BMA255.Offset_Filt_Z, 2).PadLeft(8, '0');
        }

        private void n3Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The unfiltered offset values are stored and shown only as raw bytes; no signed
            // offset is derived from them in this handler.
            cRegisterVariable_BMA255.Offset_UnFilt_X = Convert.ToByte(n3Bh.Value);
            txt3Bh.Text = Convert.ToString(cRegisterVariable_BMA255.Offset_UnFilt_X, 2).PadLeft(8, '0');
        }

        private void n3Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Offset_UnFilt_Y = Convert.ToByte(n3Ch.Value);
            txt3Ch.Text = Convert.ToString(cRegisterVariable_BMA255.Offset_UnFilt_Y, 2).PadLeft(8, '0');
        }
    }

}
