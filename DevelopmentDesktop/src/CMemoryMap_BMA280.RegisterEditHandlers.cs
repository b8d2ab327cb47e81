/*
 * Keeps registers of an in-memory BMA280 register image in step with two editors per register on
 * the form: a numeric control and an eight-character binary text box. A numeric control's
 * ValueChanged handler stores its value as a byte in the matching cRegisterVariable_BMA280 member
 * and rewrites the text box in zero-padded binary. A text box's TextChanged handler parses a
 * complete eight-digit entry back into the numeric control, which raises ValueChanged in turn when
 * the value differs. The shared bManuallyChanged flag silences the numeric handlers. The
 * write-image button sends the whole image to the owning CBMA280 form, reads it back, and reloads
 * the register members from what the device returned.
 */
using System;
using System.Windows.Forms;
using System.Threading; 

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA280 : Form
    {

        /// <summary>
        /// Pattern shared by the ValueChanged handlers here: the control's decimal Value becomes a
        /// byte in a register member, then the text box shows that byte in base 2, left-padded to
        /// eight digits. For example, 5 gives "101" and then "00000101". Convert.ToByte rounds a
        /// fractional Value to the nearest whole number and throws OverflowException outside
        /// 0..255, so the control's range has to stay within a byte.
        /// </summary>
        private void n3Dh_ValueChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is set, neither the register member nor the binary text
            // changes. A caller can set the flag before assigning Value to fill the controls
            // without these handlers writing anything back.
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Offset_UnFilt_Z = Convert.ToByte(n3Dh.Value);
            // Setting Text fires txt3Dh_TextChanged, which parses the same eight digits and
            // assigns the same number to n3Dh. NumericUpDown raises ValueChanged only when the
            // value actually changes, so the round trip stops after one pass.
            txt3Dh.Text = Convert.ToString(cRegisterVariable_BMA280.Offset_UnFilt_Z, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Same byte-and-binary sync for Spare_0; a Value of 200 is stored as 200 and shown as
        /// 11001000.
        /// </summary>
        private void n3Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Spare_0 = Convert.ToByte(n3Eh.Value);
            txt3Eh.Text = Convert.ToString(cRegisterVariable_BMA280.Spare_0, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Same sync for Spare_1; a Value of 64 becomes "1000000" and is padded to 01000000.
        /// </summary>
        private void n3Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Spare_1 = Convert.ToByte(n3Fh.Value);
            txt3Fh.Text = Convert.ToString(cRegisterVariable_BMA280.Spare_1, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Writes the edited register image to the device through the owning form, then verifies it
        /// by reading the image back. The form is disabled with a wait cursor during the exchange,
        /// and both the success and failure branches re-enable it and restore the default cursor.
        /// </summary>
        private void btnWriteImage_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // A value with its low five bits set also has its low four bits set, so the test comes
            // down to the low four bits of Bandwidth being all 1. In that case bit 0 is cleared
            // before the image is built: 15 (00001111) becomes 14, 31 becomes 30, and 47
            // (00101111) becomes 46, while 14 or 16 pass unchanged.
            if (((cRegisterVariable_BMA280.Bandwidth&31) == 31) || ((cRegisterVariable_BMA280.Bandwidth&15) == 15))
            {
                // The change is made on the register member itself, so it remains after the write;
                // this method does not update n10h or txt10h directly.
                cRegisterVariable_BMA280.Bandwidth &= 254;
            }
            // A_TempRegisterValues keeps the byte array produced by
            // RegVariable.WriteRegisterToArray, and that same array is what BMA280_WriteImage
            // receives.
            A_TempRegisterValues = RegVariable.WriteRegisterToArray();
            // Owner must be a CBMA280: the cast throws InvalidCastException for another form type,
            // and a null Owner makes the call throw NullReferenceException. The returned flag
            // alone decides between the read-back path and the failure message.
            bool b_ImageWriteDone = ((CBMA280)Owner).BMA280_WriteImage(A_TempRegisterValues);

            if (b_ImageWriteDone)
            {
                /// Verify the image in device matches with image in GUI
                Thread.Sleep(500);
                // After the half-second pause above, which blocks the UI thread, bFlagWrite is set
                // just before the read-back and cleared just after BMA280_ReadImage returns.
                cRegisterVariable_BMA280.bFlagWrite = true;
                // s_BMA280ImageRegister carries both the read bytes in A_ImageRegister_U8R and a
                // success flag in b_readstatus; the bytes are used only when that flag is true.
                s_BMA280ImageRegister = ((CBMA280)Owner).BMA280_ReadImage();
                cRegisterVariable_BMA280.bFlagWrite = false;

                // On a failed read the register members keep the values that were just written,
                // and nothing is reloaded from the device.
                if (!s_BMA280ImageRegister.b_readstatus)
                {
                    MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                }
                else
                {
                    // The register values are replaced with the bytes the device returned, so any
                    // value the device holds differently from the edited one overrides the GUI's
                    // copy.
                    RegVariable.AssignRegisterValues(s_BMA280ImageRegister.A_ImageRegister_U8R);
                    // The tab handler is invoked directly with a new object and new EventArgs as
                    // placeholders, so that handler must not rely on sender or e being meaningful.
                    tabMemoryMap_SelectedIndexChanged(new object(), new EventArgs());
                }

                // Reached on both read outcomes, and only after any error box is closed, since
                // MessageBox.Show blocks until it is dismissed.
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }//if (b_ImageWriteDone)       
            else
            {
                // Failure path: nothing is read back, and the register members keep the edited
                // values, including any Bandwidth adjustment made above.
                MessageBox.Show("Failed to write image.\nPlease Retry", "Error");
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void btnReadImage_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The handler name differs from the nXXh pattern, but it pairs n09h with txt09h and
        /// StatusInt1 the same way; 128 shows as 10000000.
        /// </summary>
        private void hexNumericUpDown9_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.StatusInt1 = Convert.ToByte(n09h.Value);
            txt09h.Text = Convert.ToString(cRegisterVariable_BMA280.StatusInt1, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Pairs n07h with AccZMSBReg; 255 shows as 11111111, the widest value a byte allows.
        /// </summary>
        private void hexNumericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.AccZMSBReg = Convert.ToByte(n07h.Value);
            txt07h.Text = Convert.ToString(cRegisterVariable_BMA280.AccZMSBReg, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Pairs n05h with AccYMSBReg; 16 becomes "10000" and is padded to 00010000.
        /// </summary>
        private void hexNumericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.AccYMSBReg = Convert.ToByte(n05h.Value);
            txt05h.Text = Convert.ToString(cRegisterVariable_BMA280.AccYMSBReg, 2).PadLeft(8, '0');
        }


        /// <summary>
        /// Pairs n01h with VersionReg; 3 shows as 00000011.
        /// </summary>
        private void hexNumericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.VersionReg = Convert.ToByte(n01h.Value);
            txt01h.Text = Convert.ToString(cRegisterVariable_BMA280.VersionReg, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Pairs n1Bh with Int2_Pad_Sel; 170 shows as 10101010.
        /// </summary>
        private void hexNumericUpDown12_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Int2_Pad_Sel = Convert.ToByte(n1Bh.Value);
            txt1Bh.Text = Convert.ToString(cRegisterVariable_BMA280.Int2_Pad_Sel, 2).PadLeft(8, '0');
        }

        private void n15h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Ctrl_rfu_1 = Convert.ToByte(n15h.Value);
            txt15h.Text = Convert.ToString(cRegisterVariable_BMA280.Ctrl_rfu_1, 2).PadLeft(8, '0');
        }


        private void n14h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Only the in-memory Reset member and txt14h change here; this method makes no call to
            // the owning form.
            cRegisterVariable_BMA280.Reset = Convert.ToByte(n14h.Value);
            txt14h.Text = Convert.ToString(cRegisterVariable_BMA280.Reset, 2).PadLeft(8, '0');
        }

        private void n13h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Data_Ctrl = Convert.ToByte(n13h.Value);
            txt13h.Text = Convert.ToString(cRegisterVariable_BMA280.Data_Ctrl, 2).PadLeft(8, '0');
        }

        private void n12h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Low_Noise_Ctrl = Convert.ToByte(n12h.Value);
            txt12h.Text = Convert.ToString(cRegisterVariable_BMA280.Low_Noise_Ctrl, 2).PadLeft(8, '0');
        }

        private void n11h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Mode_Ctrl = Convert.ToByte(n11h.Value);
            txt11h.Text = Convert.ToString(cRegisterVariable_BMA280.Mode_Ctrl, 2).PadLeft(8, '0');
        }

        private void n10h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // A Bandwidth stored here may be changed at write time by btnWriteImage_Click, which
            // clears bit 0 when the low four bits are all set. For example, 15 entered here is
            // written as 14.
            cRegisterVariable_BMA280.Bandwidth = Convert.ToByte(n10h.Value);
            txt10h.Text = Convert.ToString(cRegisterVariable_BMA280.Bandwidth, 2).PadLeft(8, '0');
        }

        private void n0Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Status_Orient_High = Convert.ToByte(n0Ch.Value);
            txt0Ch.Text = Convert.ToString(cRegisterVariable_BMA280.Status_Orient_High, 2).PadLeft(8, '0');
        }

        private void n0Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Status_Tap_Slope = Convert.ToByte(n0Bh.Value);
            txt0Bh.Text = Convert.ToString(cRegisterVariable_BMA280.Status_Tap_Slope, 2).PadLeft(8, '0');
        }

        private void n0Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Pairs n0Ah with StatusInt2; 129 shows as 10000001.
            cRegisterVariable_BMA280.StatusInt2 = Convert.ToByte(n0Ah.Value);
            txt0Ah.Text = Convert.ToString(cRegisterVariable_BMA280.StatusInt2, 2).PadLeft(8, '0');
        }

        private void n08h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Pairs n08h with TempReg; the byte is stored unsigned, so 200 shows as 11001000.
            cRegisterVariable_BMA280.TempReg = Convert.ToByte(n08h.Value);
            txt08h.Text = Convert.ToString(cRegisterVariable_BMA280.TempReg, 2).PadLeft(8, '0');
        }

        private void n06h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.AccZLSBReg = Convert.ToByte(n06h.Value);
            txt06h.Text = Convert.ToString(cRegisterVariable_BMA280.AccZLSBReg, 2).PadLeft(8, '0');
        }

        private void n04h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.AccYLSBReg = Convert.ToByte(n04h.Value);
            txt04h.Text = Convert.ToString(cRegisterVariable_BMA280.AccYLSBReg, 2).PadLeft(8, '0');
        }

        private void n03h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.AccXMSBReg = Convert.ToByte(n03h.Value);
            txt03h.Text = Convert.ToString(cRegisterVariable_BMA280.AccXMSBReg, 2).PadLeft(8, '0');
        }

        private void n02h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.AccXLSBReg = Convert.ToByte(n02h.Value);
            txt02h.Text = Convert.ToString(cRegisterVariable_BMA280.AccXLSBReg, 2).PadLeft(8, '0');
        }

        private void n00h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Pairs n00h with ChipIDReg; 0 shows as 00000000, because Convert.ToString returns "0"
            // and PadLeft adds seven zeros.
            cRegisterVariable_BMA280.ChipIDReg = Convert.ToByte(n00h.Value);
            txt00h.Text = Convert.ToString(cRegisterVariable_BMA280.ChipIDReg, 2).PadLeft(8, '0');
        }


        private void n1Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Ctrl_rfu_5 = Convert.ToByte(n1Fh.Value);
            txt1Fh.Text = Convert.ToString(cRegisterVariable_BMA280.Ctrl_rfu_5, 2).PadLeft(8, '0');
        }

        private void n1Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Pairs n1Eh with Int_Src; 1 shows as 00000001.
            cRegisterVariable_BMA280.Int_Src = Convert.ToByte(n1Eh.Value);
            txt1Eh.Text = Convert.ToString(cRegisterVariable_BMA280.Int_Src, 2).PadLeft(8, '0');
        }

        private void n1Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Ctrl_rfu_4 = Convert.ToByte(n1Dh.Value);
            txt1Dh.Text = Convert.ToString(cRegisterVariable_BMA280.Ctrl_rfu_4, 2).PadLeft(8, '0');
        }

        private void n1Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Ctrl_rfu_3 = Convert.ToByte(n1Ch.Value);
            txt1Ch.Text = Convert.ToString(cRegisterVariable_BMA280.Ctrl_rfu_3, 2).PadLeft(8, '0');
        }

        private void n1Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Int_Data_Sel = Convert.ToByte(n1Ah.Value);
            txt1Ah.Text = Convert.ToString(cRegisterVariable_BMA280.Int_Data_Sel, 2).PadLeft(8, '0');
        }

        private void n19h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Int1_Pad_Sel = Convert.ToByte(n19h.Value);
            txt19h.Text = Convert.ToString(cRegisterVariable_BMA280.Int1_Pad_Sel, 2).PadLeft(8, '0');
        }

        private void n18h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Ctrl_rfu_2 = Convert.ToByte(n18h.Value);
            txt18h.Text = Convert.ToString(cRegisterVariable_BMA280.Ctrl_rfu_2, 2).PadLeft(8, '0');
        }

        private void n17h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA280.Int_Enable_2 = Convert.ToByte(n17h.Value);
            txt17h.Text = Convert.ToString(cRegisterVariable_BMA280.Int_Enable_2, 2).PadLeft(8, '0');
        }

        private void n16h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Pairs n16h with Int_Enable_1; 195 shows as 11000011.
            cRegisterVariable_BMA280.Int_Enable_1 = Convert.ToByte(n16h.Value);
            txt16h.Text = Convert.ToString(cRegisterVariable_BMA280.Int_Enable_1, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Pattern for the TextChanged handlers here: text shorter than eight characters is
        /// ignored, so partial typing or an empty box does nothing. A full entry is read as base 2,
        /// so "00001010" gives 10, and is assigned to the numeric control. Any ValueChanged handler
        /// on that control then stores the byte and rewrites the text.
        /// </summary>
        private void txt15h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt15h.Text;
            // Only the length is checked. Convert.ToInt64 with base 2 throws FormatException on
            // any character other than 0 or 1. Assigning a value outside the numeric control's
            // Minimum..Maximum throws ArgumentOutOfRangeException, and a nine-digit entry such as
            // "100000000" parses to 256.
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            // The narrowing cast keeps the low 32 bits, so for entries of eight to 31 binary
            // digits the number is unchanged; "11111111" is 255 before and after the cast.
            int temp_I32 = (int)temp_U64;
            // The int converts implicitly to decimal for Value. If it equals the current Value, no
            // ValueChanged fires, which ends the text-to-number-to-text cycle.
            n15h.Value = temp_I32;
        }

        private void txt14h_TextChanged(object sender, EventArgs e)
        {
            // No bManuallyChanged check here: while that flag is set, a full entry still moves
            // n14h, but n14h_ValueChanged returns early and the Reset member stays as it was.
            string temp = txt14h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n14h.Value = temp_I32;
        }

        private void txt13h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt13h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n13h.Value = temp_I32;
        }

        private void txt12h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt12h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n12h.Value = temp_I32;
        }

        private void txt11h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt11h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n11h.Value = temp_I32;
        }

        /// <summary>
        /// A value typed here passes through n10h_ValueChanged into Bandwidth, so the bit-0
        /// adjustment at write time applies to it too: "00011111" is shown as 31 but written as 30.
        /// </summary>
        private void txt10h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt10h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n10h.Value = temp_I32;
        }

        /// <summary>
        /// Same parse into n0Fh's Value; "11110000" sets it to 240.
        /// </summary>
        private void txt0Fh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt0Fh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n0Fh.Value = temp_I32;
        }

        private void txt0Eh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt0Eh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n0Eh.Value = temp_I32;
        }

        private void txt0Dh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt0Dh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n0Dh.Value = temp_I32;
        }

        private void txt0Ch_TextChanged(object sender, EventArgs e)
        {
            string temp = txt0Ch.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n0Ch.Value = temp_I32;
        }

        private void txt0Bh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt0Bh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n0Bh.Value = temp_I32;
        }

        private void txt0Ah_TextChanged(object sender, EventArgs e)
        {
            string temp = txt0Ah.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n0Ah.Value = temp_I32;
        }

        private void txt09h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt09h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n09h.Value = temp_I32;
        }

        /// <summary>
        /// Same parse into n08h; "01111111" sets it to 127, which n08h_ValueChanged then stores in
        /// TempReg.
        /// </summary>
        private void txt08h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt08h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n08h.Value = temp_I32;
        }

        private void txt07h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt07h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n07h.Value = temp_I32;
        }

        private void txt06h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt06h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n06h.Value = temp_I32;
        }

        private void txt05h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt05h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n05h.Value = temp_I32;
        }

        private void txt04h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt04h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n04h.Value = temp_I32;
        }

        private void txt03h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt03h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n03h.Value = temp_I32;
        }

        private void txt02h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt02h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n02h.Value = temp_I32;
        }

        private void txt01h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt01h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n01h.Value = temp_I32;
        }

        /// <summary>
        /// Same parse into n00h; "00000000" sets it to 0, and if n00h already holds 0 no
        /// ValueChanged follows.
        /// </summary>
        private void txt00h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt00h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n00h.Value = temp_I32;
        }

        /// <summary>
        /// Same parse into n2Bh's Value; "01010101" sets it to 85.
        /// </summary>
        private void txt2Bh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt2Bh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n2Bh.Value = temp_I32;
        }

        private void txt2Ah_TextChanged(object sender, EventArgs e)
        {
            string temp = txt2Ah.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n2Ah.Value = temp_I32;
        }

        private void txt29h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt29h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n29h.Value = temp_I32;
        }

        private void txt28h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt28h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n28h.Value = temp_I32;
        }

        private void txt27h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt27h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n27h.Value = temp_I32;
        }

        private void txt26h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt26h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n26h.Value = temp_I32;
        }

        private void txt25h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt25h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n25h.Value = temp_I32;
        }

        private void txt24h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt24h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n24h.Value = temp_I32;
        }

        private void txt23h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt23h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n23h.Value = temp_I32;
        }

        private void txt22h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt22h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n22h.Value = temp_I32;
        }

        private void txt21h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt21h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n21h.Value = temp_I32;
        }

        private void txt20h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt20h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n20h.Value = temp_I32;
        }

        /// <summary>
        /// Same parse into n1Fh; "10000001" gives 129, which reaches Ctrl_rfu_5 through
        /// n1Fh_ValueChanged.
        /// </summary>
        private void txt1Fh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt1Fh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n1Fh.Value = temp_I32;
        }

        private void txt1Eh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt1Eh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n1Eh.Value = temp_I32;
        }

        private void txt1Dh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt1Dh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n1Dh.Value = temp_I32;
        }

        private void txt1Ch_TextChanged(object sender, EventArgs e)
        {
            string temp = txt1Ch.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n1Ch.Value = temp_I32;
        }

        private void txt1Bh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt1Bh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n1Bh.Value = temp_I32;
        }

        private void txt1Ah_TextChanged(object sender, EventArgs e)
        {
            string temp = txt1Ah.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n1Ah.Value = temp_I32;
        }

        private void txt19h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt19h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n19h.Value = temp_I32;
        }

        private void txt18h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt18h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n18h.Value = temp_I32;
        }

        private void txt17h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt17h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n17h.Value = temp_I32;
        }

        private void txt16h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt16h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n16h.Value = temp_I32;
        }

        /// <summary>
        /// Same parse into n3Fh; "00000010" gives 2, which n3Fh_ValueChanged stores in Spare_1 and
        /// echoes back as the same text.
        /// </summary>
        private void txt3Fh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt3Fh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n3Fh.Value = temp_I32;
        }

        private void txt3Eh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt3Eh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n3Eh.Value = temp_I32;
        }

        private void txt3Dh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt3Dh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n3Dh.Value = temp_I32;
        }

        /// <summary>
        /// Same parse into n3Ch's Value; "10101010" sets it to 170.
        /// </summary>
        private void txt3Ch_TextChanged(object sender, EventArgs e)
        {
            string temp = txt3Ch.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n3Ch.Value = temp_I32;
        }

        private void txt3Bh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt3Bh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n3Bh.Value = temp_I32;
        }

        private void txt3Ah_TextChanged(object sender, EventArgs e)
        {
            string temp = txt3Ah.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n3Ah.Value = temp_I32;
        }

        private void txt39h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt39h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n39h.Value = temp_I32;
        }

        private void txt38h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt38h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n38h.Value = temp_I32;
        }

        private void txt37h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt37h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n37h.Value = temp_I32;
        }

        /// <summary>
        /// Same parse into n36h's Value; "00010000" sets it to 16.
        /// </summary>
        private void txt36h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt36h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n36h.Value = temp_I32;
        }

        private void txt35h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt35h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n35h.Value = temp_I32;
        }

        private void txt34h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt34h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n34h.Value = temp_I32;
        }

        private void txt33h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt33h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n33h.Value = temp_I32;
        }

        private void txt32h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt32h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n32h.Value = temp_I32;
        }

        private void txt31h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt31h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n31h.Value = temp_I32;
        }

        private void txt30h_TextChanged(object sender, EventArgs e)
        {
            string temp = txt30h.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n30h.Value = temp_I32;
        }

        private void txt2Fh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt2Fh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n2Fh.Value = temp_I32;
        }

        private void txt2Eh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt2Eh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n2Eh.Value = temp_I32;
        }

        private void txt2Dh_TextChanged(object sender, EventArgs e)
        {
            string temp = txt2Dh.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n2Dh.Value = temp_I32;
        }

        /// <summary>
        /// Same parse into n2Ch's Value; "00100000" sets it to 32, and any ValueChanged handler
        /// attached to n2Ch then runs.
        /// </summary>
        private void txt2Ch_TextChanged(object sender, EventArgs e)
        {
            string temp = txt2Ch.Text;
            if (temp.Length < 8) return;
            Int64 temp_U64 = Convert.ToInt64(temp, 2);
            int temp_I32 = (int)temp_U64;
            n2Ch.Value = temp_I32;
        }
    }
}
