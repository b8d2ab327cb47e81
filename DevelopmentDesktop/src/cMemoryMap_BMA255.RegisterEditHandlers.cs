/*
 * Keeps the BMA255 register editing form's controls in step with the register fields, and writes
 * the whole register set to the device and reads it back. Each numeric up-down handler converts
 * its control's value to a byte and stores it in a field of cRegisterVariable_BMA255. It then
 * shows that byte as eight binary digits in the matching text box. Each text box handler parses a
 * binary string of eight or more digits back into the matching numeric control. A numeric change
 * therefore sets the text, which sets the same value back into the control, and the cycle stops
 * there. The write button serialises the register set, writes it through the owning form, reads it
 * back, and reloads the register fields from the bytes that were read.
 */
using System;
using System.Windows.Forms;
using System.IO; //For FileStraem and StreamWriter
using System.Text; //For Encoding

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA255 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stores n3Dh as a byte in Offset_UnFilt_Z and mirrors it into txt3Dh as binary.
        /// Convert.ToByte rounds a fractional decimal to the nearest even integer and throws
        /// OverflowException for values outside 0 to 255.
        /// </summary>
        private void n3Dh_ValueChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is true the handler returns at once, so this control changes
            // neither the register field nor the binary text.
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Offset_UnFilt_Z = Convert.ToByte(n3Dh.Value);
            // The text is built from the stored field, not from the control, and padded to eight
            // digits: 61 gives "111101", which becomes "00111101". Setting it fires
            // txt3Dh_TextChanged, which writes the same value back into n3Dh. Because the value is
            // unchanged, NumericUpDown raises no further ValueChanged.
            txt3Dh.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Offset_UnFilt_Z, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Same pattern for n3Eh, stored in Spare_0 and shown in txt3Eh.
        /// </summary>
        private void n3Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Spare_0 = Convert.ToByte(n3Eh.Value);
            // For 255 the binary string "11111111" is already eight digits long, so PadLeft adds
            // nothing.
            txt3Eh.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Spare_0, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Same pattern for n3Fh, stored in Spare_1 and shown in txt3Fh.
        /// </summary>
        private void n3Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Spare_1 = Convert.ToByte(n3Fh.Value);
            // For 0, Convert.ToString gives "0", which is padded to "00000000".
            txt3Fh.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Spare_1, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Sends every register value in one write through the owning CBMA255 form, then reads the
        /// image back and reloads the register fields from the bytes read. Only when both steps
        /// succeed do the register fields take the read-back values.
        /// </summary>
        private void btnWriteImage_Click(object sender, EventArgs e)
        {
            // Disabling the whole form and showing the wait cursor blocks further edits and clicks
            // while the write and read-back run on the UI thread.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // The array produced from RegVariable's current field values is exactly what gets
            // written, so any edits made through the numeric handlers are included.
            A_TempRegisterValues = RegVariable.WriteRegisterToArray();
            // Owner must be a CBMA255, otherwise this cast throws InvalidCastException. The write
            // call reports success as a bool.
            bool Result = ((CBMA255)Owner).BMA255_WriteImage(A_TempRegisterValues);
            if (Result == true)//write image
            {
                // Pauses for 500 ms on the UI thread before reading back; the form stays
                // unresponsive during that time.
                System.Threading.Thread.Sleep(500);
                // bFlagWrite is raised only around the read-back call and lowered straight after
                // it, whatever the read reported.
                cRegisterVariable_BMA255.bFlagWrite = true;
                // The read returns a structure carrying a status flag, b_readstatus, and the
                // register bytes, A_ImageRegister_U8R.
                s_BMA255ImageRegister = ((CBMA255)Owner).BMA255_ReadImage(); //Read image immediately after writing
                cRegisterVariable_BMA255.bFlagWrite = false;
                // On a failed read nothing is reassigned, so the register fields keep the values
                // that were just written.
                if (s_BMA255ImageRegister.b_readstatus == false)
                {
                    MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                }
                else
                {
                    // The register fields are overwritten with the bytes actually read back, so
                    // they reflect what the device returned rather than what was sent.
                    RegVariable.AssignRegisterValues(s_BMA255ImageRegister.A_ImageRegister_U8R);
                    // Calls the tab-change handler directly with placeholder sender and event
                    // arguments, so whatever that handler loads for the current tab is loaded from
                    // the new register values.
                    tabMemoryMap_SelectedIndexChanged(new Object(), new EventArgs());
                }
                // Form and cursor are restored after both read outcomes; the failed-write branch
                // below restores them as well.
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            else
            {
                // When the write fails, no read-back is attempted and the register fields are left
                // unchanged.
                MessageBox.Show("Failed to write image.\nPlease Retry", "Error");
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void btnReadImage_Click(object sender, EventArgs e)
        {
        }//private void btnReadImage_Click(object sender, System.EventArgs e)

        /// <summary>
        /// Despite the handler's name, it reads n09h and stores the value in StatusInt1, shown in
        /// txt09h.
        /// </summary>
        private void hexNumericUpDown9_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.StatusInt1 = Convert.ToByte(n09h.Value);
            // For example, 9 becomes "1001", which is padded to "00001001".
            txt09h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.StatusInt1, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Reads n07h and stores the value in AccZMSBReg; the name's number does not match the
        /// register the handler edits.
        /// </summary>
        private void hexNumericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.AccZMSBReg = Convert.ToByte(n07h.Value);
            txt07h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.AccZMSBReg, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Reads n05h and stores the value in AccYMSBReg, shown in txt05h.
        /// </summary>
        private void hexNumericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.AccYMSBReg = Convert.ToByte(n05h.Value);
            txt05h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.AccYMSBReg, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Reads n01h, not a control numbered 2, and stores the value in VersionReg.
        /// </summary>
        private void hexNumericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.VersionReg = Convert.ToByte(n01h.Value);
            txt01h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.VersionReg, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Reads n1Bh and stores the value in Int2_Pad_Sel, shown in txt1Bh.
        /// </summary>
        private void hexNumericUpDown12_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Int2_Pad_Sel = Convert.ToByte(n1Bh.Value);
            // For example, 128 gives "10000000", which needs no padding.
            txt1Bh.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Int2_Pad_Sel, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n15h into Ctrl_rfu_1 and txt15h.
        /// </summary>
        private void n15h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Ctrl_rfu_1 = Convert.ToByte(n15h.Value);
            txt15h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Ctrl_rfu_1, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n14h into the field named Reset and into txt14h. The handler only stores the
        /// byte in that field; it makes no device call.
        /// </summary>
        private void n14h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Reset = Convert.ToByte(n14h.Value);
            txt14h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Reset, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n13h into Data_Ctrl and txt13h.
        /// </summary>
        private void n13h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Data_Ctrl = Convert.ToByte(n13h.Value);
            txt13h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Data_Ctrl, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n12h into Low_Noise_Ctrl and txt12h.
        /// </summary>
        private void n12h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Low_Noise_Ctrl = Convert.ToByte(n12h.Value);
            txt12h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Low_Noise_Ctrl, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n11h into Mode_Ctrl and txt11h.
        /// </summary>
        private void n11h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Mode_Ctrl = Convert.ToByte(n11h.Value);
            txt11h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Mode_Ctrl, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n10h into Bandwidth and txt10h.
        /// </summary>
        private void n10h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Bandwidth = Convert.ToByte(n10h.Value);
            // For example, 12 becomes "1100", which is padded to "00001100".
            txt10h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Bandwidth, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n0Ch into Status_Orient_High and txt0Ch.
        /// </summary>
        private void n0Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Status_Orient_High = Convert.ToByte(n0Ch.Value);
            txt0Ch.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Status_Orient_High, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n0Bh into Status_Tap_Slope and txt0Bh.
        /// </summary>
        private void n0Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Status_Tap_Slope = Convert.ToByte(n0Bh.Value);
            txt0Bh.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Status_Tap_Slope, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n0Ah into StatusInt2 and txt0Ah.
        /// </summary>
        private void n0Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.StatusInt2 = Convert.ToByte(n0Ah.Value);
            txt0Ah.Text = Convert.ToString((byte)cRegisterVariable_BMA255.StatusInt2, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n08h into TempReg and txt08h.
        /// </summary>
        private void n08h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.TempReg = Convert.ToByte(n08h.Value);
            txt08h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.TempReg, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n06h into AccZLSBReg and txt06h.
        /// </summary>
        private void n06h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.AccZLSBReg = Convert.ToByte(n06h.Value);
            txt06h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.AccZLSBReg, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n04h into AccYLSBReg and txt04h.
        /// </summary>
        private void n04h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.AccYLSBReg = Convert.ToByte(n04h.Value);
            txt04h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.AccYLSBReg, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n03h into AccXMSBReg and txt03h.
        /// </summary>
        private void n03h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.AccXMSBReg = Convert.ToByte(n03h.Value);
            txt03h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.AccXMSBReg, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n02h into AccXLSBReg and txt02h.
        /// </summary>
        private void n02h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.AccXLSBReg = Convert.ToByte(n02h.Value);
            txt02h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.AccXLSBReg, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n00h into ChipIDReg and txt00h.
        /// </summary>
        private void n00h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.ChipIDReg = Convert.ToByte(n00h.Value);
            txt00h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.ChipIDReg, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n1Fh into Ctrl_rfu_5 and txt1Fh.
        /// </summary>
        private void n1Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Ctrl_rfu_5 = Convert.ToByte(n1Fh.Value);
            txt1Fh.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Ctrl_rfu_5, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n1Eh into Int_Src and txt1Eh.
        /// </summary>
        private void n1Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Int_Src = Convert.ToByte(n1Eh.Value);
            txt1Eh.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Int_Src, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n1Dh into Ctrl_rfu_4 and txt1Dh.
        /// </summary>
        private void n1Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Ctrl_rfu_4 = Convert.ToByte(n1Dh.Value);
            txt1Dh.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Ctrl_rfu_4, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n1Ch into Ctrl_rfu_3 and txt1Ch.
        /// </summary>
        private void n1Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Ctrl_rfu_3 = Convert.ToByte(n1Ch.Value);
            txt1Ch.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Ctrl_rfu_3, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n1Ah into Int_Data_Sel and txt1Ah.
        /// </summary>
        private void n1Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Int_Data_Sel = Convert.ToByte(n1Ah.Value);
            txt1Ah.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Int_Data_Sel, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n19h into Int1_Pad_Sel and txt19h.
        /// </summary>
        private void n19h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Int1_Pad_Sel = Convert.ToByte(n19h.Value);
            txt19h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Int1_Pad_Sel, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n18h into Ctrl_rfu_2 and txt18h.
        /// </summary>
        private void n18h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Ctrl_rfu_2 = Convert.ToByte(n18h.Value);
            txt18h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Ctrl_rfu_2, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n17h into Int_Enable_2 and txt17h.
        /// </summary>
        private void n17h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Int_Enable_2 = Convert.ToByte(n17h.Value);
            txt17h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Int_Enable_2, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Mirrors n16h into Int_Enable_1 and txt16h.
        /// </summary>
        private void n16h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA255.Int_Enable_1 = Convert.ToByte(n16h.Value);
            txt16h.Text = Convert.ToString((byte)cRegisterVariable_BMA255.Int_Enable_1, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Parses txt15h as base 2 and pushes the number into n15h, whose ValueChanged handler then
        /// stores it in Ctrl_rfu_1. Unlike the numeric handlers, this one does not check
        /// bManuallyChanged, so a long enough text always reaches the control.
        /// </summary>
        private void txt15h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt15h.Text;
            // Text shorter than eight characters counts as incomplete and is ignored, so partial
            // typing such as "1010", or an empty box, leaves n15h unchanged.
            if (newValue.Length < 8)
                return;
            // Base-2 parsing throws FormatException on any character other than 0 or 1. Strings
            // longer than eight digits are accepted, so "100000000" parses to 256.
            long tmpValue = Convert.ToInt64(newValue, 2);
            // Narrowing to int keeps small values exactly; for example "00010000" gives 16.
            int decValue = (int)(tmpValue);
            // The NumericUpDown.Value setter throws ArgumentOutOfRangeException if the number lies
            // outside the control's Minimum and Maximum. If the number equals the current value,
            // no ValueChanged is raised, which ends the round trip a numeric handler starts.
            n15h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same binary-to-numeric path for txt14h into n14h; "11110000" gives 240.
        /// </summary>
        private void txt14h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt14h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n14h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt13h into n13h.
        /// </summary>
        private void txt13h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt13h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n13h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt12h into n12h; "00000011" gives 3.
        /// </summary>
        private void txt12h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt12h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n12h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt11h into n11h.
        /// </summary>
        private void txt11h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt11h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n11h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt10h into n10h.
        /// </summary>
        private void txt10h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt10h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n10h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt0Fh drives n0Fh by the same eight-character rule.
        /// </summary>
        private void txt0Fh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt0Fh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n0Fh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt0Eh drives n0Eh by the same rule.
        /// </summary>
        private void txt0Eh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt0Eh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n0Eh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt0Dh drives n0Dh by the same rule.
        /// </summary>
        private void txt0Dh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt0Dh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n0Dh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt0Ch into n0Ch, which then updates Status_Orient_High unless
        /// bManuallyChanged is set.
        /// </summary>
        private void txt0Ch_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt0Ch.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n0Ch.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt0Bh into n0Bh.
        /// </summary>
        private void txt0Bh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt0Bh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n0Bh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt0Ah into n0Ah.
        /// </summary>
        private void txt0Ah_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt0Ah.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n0Ah.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt09h into n09h, whose change reaches StatusInt1 through
        /// hexNumericUpDown9_ValueChanged as long as that handler is attached to n09h.
        /// </summary>
        private void txt09h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt09h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n09h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt08h into n08h.
        /// </summary>
        private void txt08h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt08h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n08h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt07h into n07h.
        /// </summary>
        private void txt07h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt07h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n07h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt06h into n06h.
        /// </summary>
        private void txt06h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt06h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n06h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt05h into n05h.
        /// </summary>
        private void txt05h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt05h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n05h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt04h into n04h.
        /// </summary>
        private void txt04h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt04h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n04h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt03h into n03h.
        /// </summary>
        private void txt03h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt03h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n03h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt02h into n02h.
        /// </summary>
        private void txt02h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt02h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n02h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt01h into n01h; "01111111" gives 127.
        /// </summary>
        private void txt01h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt01h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n01h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt00h into n00h.
        /// </summary>
        private void txt00h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt00h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n00h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt2Bh drives n2Bh by the same eight-character rule.
        /// </summary>
        private void txt2Bh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt2Bh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n2Bh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt2Ah drives n2Ah.
        /// </summary>
        private void txt2Ah_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt2Ah.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n2Ah.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt29h drives n29h.
        /// </summary>
        private void txt29h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt29h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n29h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt28h drives n28h.
        /// </summary>
        private void txt28h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt28h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n28h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt27h drives n27h.
        /// </summary>
        private void txt27h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt27h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n27h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt26h drives n26h.
        /// </summary>
        private void txt26h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt26h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n26h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt25h drives n25h.
        /// </summary>
        private void txt25h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt25h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n25h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt24h drives n24h.
        /// </summary>
        private void txt24h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt24h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n24h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt23h drives n23h.
        /// </summary>
        private void txt23h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt23h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n23h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt22h drives n22h.
        /// </summary>
        private void txt22h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt22h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n22h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt21h drives n21h.
        /// </summary>
        private void txt21h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt21h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n21h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt20h drives n20h.
        /// </summary>
        private void txt20h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt20h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n20h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt1Fh into n1Fh, which then updates Ctrl_rfu_5 unless bManuallyChanged is
        /// set.
        /// </summary>
        private void txt1Fh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt1Fh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n1Fh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt1Eh into n1Eh.
        /// </summary>
        private void txt1Eh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt1Eh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n1Eh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt1Dh into n1Dh.
        /// </summary>
        private void txt1Dh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt1Dh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n1Dh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt1Ch into n1Ch.
        /// </summary>
        private void txt1Ch_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt1Ch.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n1Ch.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt1Bh into n1Bh, which reaches Int2_Pad_Sel through
        /// hexNumericUpDown12_ValueChanged as long as that handler is attached to n1Bh.
        /// </summary>
        private void txt1Bh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt1Bh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n1Bh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt1Ah into n1Ah.
        /// </summary>
        private void txt1Ah_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt1Ah.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n1Ah.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt19h into n19h.
        /// </summary>
        private void txt19h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt19h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n19h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt18h into n18h.
        /// </summary>
        private void txt18h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt18h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n18h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt17h into n17h.
        /// </summary>
        private void txt17h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt17h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n17h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt16h into n16h.
        /// </summary>
        private void txt16h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt16h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n16h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt3Fh into n3Fh, which then updates Spare_1 unless bManuallyChanged is
        /// set.
        /// </summary>
        private void txt3Fh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt3Fh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n3Fh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt3Eh into n3Eh.
        /// </summary>
        private void txt3Eh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt3Eh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n3Eh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Same path for txt3Dh into n3Dh; "00111101" gives 61, matching the example in
        /// n3Dh_ValueChanged.
        /// </summary>
        private void txt3Dh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt3Dh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n3Dh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt3Ch drives n3Ch by the same eight-character rule.
        /// </summary>
        private void txt3Ch_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt3Ch.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n3Ch.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt3Bh drives n3Bh.
        /// </summary>
        private void txt3Bh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt3Bh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n3Bh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt3Ah drives n3Ah.
        /// </summary>
        private void txt3Ah_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt3Ah.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n3Ah.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt39h drives n39h.
        /// </summary>
        private void txt39h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt39h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n39h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt38h drives n38h.
        /// </summary>
        private void txt38h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt38h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n38h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt37h drives n37h.
        /// </summary>
        private void txt37h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt37h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n37h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt36h drives n36h.
        /// </summary>
        private void txt36h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt36h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n36h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt35h drives n35h.
        /// </summary>
        private void txt35h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt35h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n35h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt34h drives n34h.
        /// </summary>
        private void txt34h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt34h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n34h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt33h drives n33h.
        /// </summary>
        private void txt33h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt33h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n33h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt32h drives n32h.
        /// </summary>
        private void txt32h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt32h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n32h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt31h drives n31h.
        /// </summary>
        private void txt31h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt31h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n31h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt30h drives n30h.
        /// </summary>
        private void txt30h_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt30h.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n30h.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt2Fh drives n2Fh.
        /// </summary>
        private void txt2Fh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt2Fh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n2Fh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt2Eh drives n2Eh.
        /// </summary>
        private void txt2Eh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt2Eh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n2Eh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt2Dh drives n2Dh.
        /// </summary>
        private void txt2Dh_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt2Dh.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n2Dh.Value = (decimal)decValue;
        }

        /// <summary>
        /// Binary text in txt2Ch drives n2Ch. As in every text handler here, a non-binary character
        /// throws rather than being ignored, and text under eight characters is skipped.
        /// </summary>
        private void txt2Ch_TextChanged(object sender, EventArgs e)
        {
            string newValue = txt2Ch.Text;
            if (newValue.Length < 8)
                return;
            long tmpValue = Convert.ToInt64(newValue, 2);
            int decValue = (int)(tmpValue);
            n2Ch.Value = (decimal)decValue;
        }
    }
}
