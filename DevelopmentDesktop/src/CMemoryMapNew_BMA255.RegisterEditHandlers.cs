/*
 * Shows each register of the memory map in two linked controls: a numeric control nXXh and a
 * binary text box txtXXh. The numeric value is also copied into the matching member of
 * RegisterVariable_BMA255. A numeric change, unless bManuallyChanged is set, converts the value to
 * a byte, stores it and rewrites the text box as eight-digit zero-padded binary. A text change of
 * at least eight characters is parsed as base 2 and pushed back into the numeric control, which
 * raises that control's ValueChanged handler when the value differs. The write-image button sends
 * the full register array to the owning BMA255 form, reads the image back and reloads the map from
 * the bytes read.
 */
using System.Windows.Forms;
using System;
namespace DevelopmentDesktop
{
    #region ' Memory Map Class '

    public partial class CMemoryMapNew_BMA255 : System.Windows.Forms.Form
    {

        /// <summary>
        /// While bManuallyChanged is true the handler returns before touching anything, so code
        /// that sets that flag can change control values without writing them into
        /// RegisterVariable_BMA255 or the text box. Otherwise Convert.ToByte takes the control's
        /// decimal value, which must lie in 0–255 or it throws OverflowException. The binary text
        /// is then padded to eight digits: for example, 5 gives "101" and then "00000101".
        /// </summary>
        private void n3Fh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Spare_1 = Convert.ToByte(this.n3Fh.Value);
            this.txt3Fh.Text = Convert.ToString(RegisterVariable_BMA255.Spare_1, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Writes the whole register set to the image through the owning BMA255 form, then reads
        /// the image back and, if that read succeeds, loads the read bytes into the register model
        /// and refreshes the display. Owner must be a BMA255 instance, because the casts below
        /// throw InvalidCastException otherwise. The form stays disabled under a wait cursor for
        /// the whole exchange, and each outcome path below restores Enabled and the cursor itself.
        /// </summary>
        private void btnWriteImage_Click(System.Object sender, System.EventArgs e)
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            //Write to image by reading all registers
            this.A_TempRegisterValues = this.RegVariable.WriteRegisterToArray();

            // BMA255_WriteImage reports success as a bool; only true leads to the read-back, while
            // false goes straight to the write error message.
            bool bflag = ((BMA255)this.Owner).BMA255_WriteImage(this.A_TempRegisterValues);

            if (bflag)
            {
                // Pauses 500 ms before the read-back, on the UI thread, while the form is still
                // disabled.
                System.Threading.Thread.Sleep(500);
                //Read Image register values
                RegisterVariable_BMA255.bFlagWrite = true;
                this.s_BMA255ImageRegister = ((BMA255)this.Owner).BMA255_ReadImage();
                RegisterVariable_BMA255.bFlagWrite = false;
                //Check for read status (true for success, false for fail)
                if (!this.s_BMA255ImageRegister.b_readstatus)
                {
                    // A failed read leaves the register model and controls as they were before the
                    // click; the write that already succeeded is not repeated or undone.
                    MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                }
                else
                {
                    // The bytes read back, not the array just sent, become the new register
                    // values, so the map afterwards shows what the image returned.
                    this.RegVariable.AssignRegisterValues(this.s_BMA255ImageRegister.A_ImageRegister_U8R);
                    // Runs after the assignment so that it works from the read-back values rather
                    // than the ones captured before the write.
                    this.ConvertRegData2Interpreted();
                    MessageBox.Show("Write Image Success","Done");
                    // Calling the tab handler directly with placeholder arguments redraws the
                    // currently selected tab as if the user had switched to it. This runs only
                    // after the modal success message is dismissed.
                    this.tabMemoryMap_SelectedIndexChanged(new System.Object(), new System.EventArgs());

                }
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            else
            {
                // When the write fails no read-back is attempted, and A_TempRegisterValues keeps
                // the array that was sent.
                MessageBox.Show("Failed to write image.\nPlease Retry", "Error");
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }


        }
        private void btnReadImage_Click(System.Object sender, System.EventArgs e)
        {
        }

		/// <summary>
		/// Mirrors n09h into StatusInt1 and txt09h under the same bManuallyChanged guard; for
		/// example, 129 shows as "10000001".
		/// </summary>
		private void hexNumericUpDown9_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged)
				return;
			RegisterVariable_BMA255.StatusInt1 = Convert.ToByte(n09h.Value);
			txt09h.Text = Convert.ToString(RegisterVariable_BMA255.StatusInt1, 2).PadLeft(8, Convert.ToChar("0"));
		}

		/// <summary>
		/// Mirrors n07h into AccZMSBReg; 255 becomes "11111111", already eight digits, so PadLeft
		/// adds nothing.
		/// </summary>
		private void hexNumericUpDown7_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged)
				return;
			RegisterVariable_BMA255.AccZMSBReg = Convert.ToByte(n07h.Value);
			txt07h.Text = Convert.ToString(RegisterVariable_BMA255.AccZMSBReg, 2).PadLeft(8, Convert.ToChar("0"));
		}

		/// <summary>
		/// Mirrors n05h into AccYMSBReg; 0 converts to "0", which PadLeft widens to "00000000".
		/// </summary>
		private void hexNumericUpDown5_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged)
				return;
			RegisterVariable_BMA255.AccYMSBReg = Convert.ToByte(n05h.Value);
			txt05h.Text = Convert.ToString(RegisterVariable_BMA255.AccYMSBReg, 2).PadLeft(8, Convert.ToChar("0"));
		}

		/// <summary>
		/// Mirrors n01h into VersionReg; 16 converts to "10000" and pads to "00010000".
		/// </summary>
		private void hexNumericUpDown2_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged)
				return;
			RegisterVariable_BMA255.VersionReg = Convert.ToByte(n01h.Value);
			txt01h.Text = Convert.ToString(RegisterVariable_BMA255.VersionReg, 2).PadLeft(8, Convert.ToChar("0"));
		}

		/// <summary>
		/// Mirrors n1Bh into Int2_Pad_Sel; 3 shows as "00000011".
		/// </summary>
		private void hexNumericUpDown12_ValueChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged)
				return;
			RegisterVariable_BMA255.Int2_Pad_Sel = Convert.ToByte(n1Bh.Value);
			txt1Bh.Text = Convert.ToString(RegisterVariable_BMA255.Int2_Pad_Sel, 2).PadLeft(8, Convert.ToChar("0"));
		}

        /// <summary>
        /// Stores n15h in Ctrl_rfu_1; 64 shows as "01000000".
        /// </summary>
        private void n15h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Ctrl_rfu_1 = Convert.ToByte(this.n15h.Value);
            this.txt15h.Text = Convert.ToString(RegisterVariable_BMA255.Ctrl_rfu_1, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n14h in Reset; 182 shows as "10110110".
        /// </summary>
        private void n14h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Reset = Convert.ToByte(this.n14h.Value);
            this.txt14h.Text = Convert.ToString(RegisterVariable_BMA255.Reset, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n13h in Data_Ctrl; 200 shows as "11001000".
        /// </summary>
        private void n13h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Data_Ctrl = Convert.ToByte(this.n13h.Value);
            this.txt13h.Text = Convert.ToString(RegisterVariable_BMA255.Data_Ctrl, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n12h in Low_Noise_Ctrl; 90 shows as "01011010".
        /// </summary>
        private void n12h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Low_Noise_Ctrl = Convert.ToByte(this.n12h.Value);
            this.txt12h.Text = Convert.ToString(RegisterVariable_BMA255.Low_Noise_Ctrl, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n11h in Mode_Ctrl; 128 shows as "10000000".
        /// </summary>
        private void n11h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Mode_Ctrl = Convert.ToByte(this.n11h.Value);
            this.txt11h.Text = Convert.ToString(RegisterVariable_BMA255.Mode_Ctrl, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n10h in Bandwidth; 12 shows as "00001100".
        /// </summary>
        private void n10h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Bandwidth = Convert.ToByte(this.n10h.Value);
            this.txt10h.Text = Convert.ToString(RegisterVariable_BMA255.Bandwidth, 2).PadLeft(8, Convert.ToChar("0"));
        }

        /// <summary>
        /// Stores n0Ch in Status_Orient_High; 33 shows as "00100001".
        /// </summary>
        private void n0Ch_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Status_Orient_High = Convert.ToByte(this.n0Ch.Value);
            this.txt0Ch.Text = Convert.ToString(RegisterVariable_BMA255.Status_Orient_High, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n0Bh in Status_Tap_Slope; 7 shows as "00000111".
        /// </summary>
        private void n0Bh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Status_Tap_Slope = Convert.ToByte(this.n0Bh.Value);
            this.txt0Bh.Text = Convert.ToString(RegisterVariable_BMA255.Status_Tap_Slope, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n0Ah in StatusInt2; 170 shows as "10101010".
        /// </summary>
        private void n0Ah_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.StatusInt2 = Convert.ToByte(this.n0Ah.Value);
            this.txt0Ah.Text = Convert.ToString(RegisterVariable_BMA255.StatusInt2, 2).PadLeft(8, Convert.ToChar("0"));
        }

        /// <summary>
        /// Stores n08h in TempReg; 85 shows as "01010101".
        /// </summary>
        private void n08h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.TempReg = Convert.ToByte(this.n08h.Value);
            this.txt08h.Text = Convert.ToString(RegisterVariable_BMA255.TempReg, 2).PadLeft(8, Convert.ToChar("0"));
        }
        private void n06h_ValueChanged(System.Object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Stores n04h in AccYLSBReg; 240 shows as "11110000".
        /// </summary>
        private void n04h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.AccYLSBReg = Convert.ToByte(this.n04h.Value);
            this.txt04h.Text = Convert.ToString(RegisterVariable_BMA255.AccYLSBReg, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n03h in AccXMSBReg; 15 shows as "00001111".
        /// </summary>
        private void n03h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.AccXMSBReg = Convert.ToByte(this.n03h.Value);
            this.txt03h.Text = Convert.ToString(RegisterVariable_BMA255.AccXMSBReg, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n02h in AccXLSBReg; 1 shows as "00000001".
        /// </summary>
        private void n02h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.AccXLSBReg = Convert.ToByte(this.n02h.Value);
            this.txt02h.Text = Convert.ToString(RegisterVariable_BMA255.AccXLSBReg, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n00h in ChipIDReg; 250 shows as "11111010".
        /// </summary>
        private void n00h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.ChipIDReg = Convert.ToByte(this.n00h.Value);
            this.txt00h.Text = Convert.ToString(RegisterVariable_BMA255.ChipIDReg, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n1Fh in Ctrl_rfu_5; 2 shows as "00000010".
        /// </summary>
        private void n1Fh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Ctrl_rfu_5 = Convert.ToByte(this.n1Fh.Value);
            this.txt1Fh.Text = Convert.ToString(RegisterVariable_BMA255.Ctrl_rfu_5, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n1Eh in Int_Src; 96 shows as "01100000".
        /// </summary>
        private void n1Eh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Int_Src = Convert.ToByte(this.n1Eh.Value);
            this.txt1Eh.Text = Convert.ToString(RegisterVariable_BMA255.Int_Src, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n1Dh in Ctrl_rfu_4; 9 shows as "00001001".
        /// </summary>
        private void n1Dh_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Ctrl_rfu_4 = Convert.ToByte(this.n1Dh.Value);
            this.txt1Dh.Text = Convert.ToString(RegisterVariable_BMA255.Ctrl_rfu_4, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n1Ch in Ctrl_rfu_3; 48 shows as "00110000".
        /// </summary>
        private void n1Ch_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Ctrl_rfu_3 = Convert.ToByte(this.n1Ch.Value);
            this.txt1Ch.Text = Convert.ToString(RegisterVariable_BMA255.Ctrl_rfu_3, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n1Ah in Int_Data_Sel; 160 shows as "10100000".
        /// </summary>
        private void n1Ah_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Int_Data_Sel = Convert.ToByte(this.n1Ah.Value);
            this.txt1Ah.Text = Convert.ToString(RegisterVariable_BMA255.Int_Data_Sel, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n19h in Int1_Pad_Sel; 17 shows as "00010001".
        /// </summary>
        private void n19h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Int1_Pad_Sel = Convert.ToByte(this.n19h.Value);
            this.txt19h.Text = Convert.ToString(RegisterVariable_BMA255.Int1_Pad_Sel, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n18h in Ctrl_rfu_2; 254 shows as "11111110".
        /// </summary>
        private void n18h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Ctrl_rfu_2 = Convert.ToByte(this.n18h.Value);
            this.txt18h.Text = Convert.ToString(RegisterVariable_BMA255.Ctrl_rfu_2, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n17h in Int_Enable_2; 100 shows as "01100100".
        /// </summary>
        private void n17h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Int_Enable_2 = Convert.ToByte(this.n17h.Value);
            this.txt17h.Text = Convert.ToString(RegisterVariable_BMA255.Int_Enable_2, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Stores n16h in Int_Enable_1; 66 shows as "01000010".
        /// </summary>
        private void n16h_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.bManuallyChanged) return;
            RegisterVariable_BMA255.Int_Enable_1 = Convert.ToByte(this.n16h.Value);
            this.txt16h.Text = Convert.ToString(RegisterVariable_BMA255.Int_Enable_1, 2).PadLeft(8, Convert.ToChar("0"));
        }
        /// <summary>
        /// Text shorter than eight characters is ignored, so partial typing such as "0000101" does
        /// nothing until an eighth character arrives. Unlike the numeric handlers, this one has no
        /// bManuallyChanged check. A character other than 0 or 1, a space included, makes
        /// Convert.ToInt64 throw FormatException. A result outside n15h's Minimum–Maximum range
        /// makes the Value setter throw; for example, nine digits "100000000" give 256.
        /// </summary>
        private void txt15h_TextChanged(object sender, EventArgs e)
        {
            string str = txt15h.Text;
            if (str.Length < 8)
                return;
            // The Int64 result is narrowed to int, then widened implicitly to decimal for the
            // Value setter; "00001010" yields 10.
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n15h.Value = val;
        }
        /// <summary>
        /// "00001010" sets n14h to 10, whose handler then stores it in Reset.
        /// </summary>
        private void txt14h_TextChanged(object sender, EventArgs e)
        {
            string str = txt14h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n14h.Value = val;
        }
        /// <summary>
        /// "11111111" sets n13h to 255, the largest eight-digit value.
        /// </summary>
        private void txt13h_TextChanged(object sender, EventArgs e)
        {
            string str = txt13h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n13h.Value = val;
        }
        /// <summary>
        /// "0101" is only four characters and is ignored; "01010101" sets n12h to 85.
        /// </summary>
        private void txt12h_TextChanged(object sender, EventArgs e)
        {
            string str = txt12h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n12h.Value = val;
        }
        /// <summary>
        /// "10000000" sets n11h to 128.
        /// </summary>
        private void txt11h_TextChanged(object sender, EventArgs e)
        {
            string str = txt11h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n11h.Value = val;
        }
        /// <summary>
        /// Longer input is accepted: "000000011" (nine characters) gives 3, and if n10h changes,
        /// its handler rewrites this box as "00000011".
        /// </summary>
        private void txt10h_TextChanged(object sender, EventArgs e)
        {
            string str = txt10h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n10h.Value = val;
        }
        /// <summary>
        /// "01111111" sets n0Fh to 127.
        /// </summary>
        private void txt0Fh_TextChanged(object sender, EventArgs e)
        {
            string str = txt0Fh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n0Fh.Value = val;
        }
        /// <summary>
        /// "00100000" sets n0Eh to 32.
        /// </summary>
        private void txt0Eh_TextChanged(object sender, EventArgs e)
        {
            string str = txt0Eh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n0Eh.Value = val;
        }
        /// <summary>
        /// "1010101" (seven characters) is ignored; adding a trailing 0 gives "10101010", which
        /// sets n0Dh to 170.
        /// </summary>
        private void txt0Dh_TextChanged(object sender, EventArgs e)
        {
            string str = txt0Dh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n0Dh.Value = val;
        }
        /// <summary>
        /// "00000000" sets n0Ch to 0.
        /// </summary>
        private void txt0Ch_TextChanged(object sender, EventArgs e)
        {
            string str = txt0Ch.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n0Ch.Value = val;
        }
        /// <summary>
        /// "11000000" sets n0Bh to 192.
        /// </summary>
        private void txt0Bh_TextChanged(object sender, EventArgs e)
        {
            string str = txt0Bh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n0Bh.Value = val;
        }
        /// <summary>
        /// "00011000" sets n0Ah to 24.
        /// </summary>
        private void txt0Ah_TextChanged(object sender, EventArgs e)
        {
            string str = txt0Ah.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n0Ah.Value = val;
        }
        /// <summary>
        /// "10000001" sets n09h to 129.
        /// </summary>
        private void txt09h_TextChanged(object sender, EventArgs e)
        {
            string str = txt09h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n09h.Value = val;
        }
        private void txt08h_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// "01111110" sets n07h to 126.
        /// </summary>
        private void txt07h_TextChanged(object sender, EventArgs e)
        {
            string str = txt07h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n07h.Value = val;
        }
        /// <summary>
        /// "00000110" sets n06h to 6.
        /// </summary>
        private void txt06h_TextChanged(object sender, EventArgs e)
        {
            string str = txt06h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n06h.Value = val;
        }
        /// <summary>
        /// "11100000" sets n05h to 224.
        /// </summary>
        private void txt05h_TextChanged(object sender, EventArgs e)
        {
            string str = txt05h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n05h.Value = val;
        }
        /// <summary>
        /// "00010100" sets n04h to 20.
        /// </summary>
        private void txt04h_TextChanged(object sender, EventArgs e)
        {
            string str = txt04h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n04h.Value = val;
        }
        /// <summary>
        /// "00000011" sets n03h to 3.
        /// </summary>
        private void txt03h_TextChanged(object sender, EventArgs e)
        {
            string str = txt03h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n03h.Value = val;
        }
        /// <summary>
        /// "10010000" sets n02h to 144.
        /// </summary>
        private void txt02h_TextChanged(object sender, EventArgs e)
        {
            string str = txt02h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n02h.Value = val;
        }
        /// <summary>
        /// "00000001" sets n01h to 1.
        /// </summary>
        private void txt01h_TextChanged(object sender, EventArgs e)
        {
            string str = txt01h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n01h.Value = val;
        }
        /// <summary>
        /// "11111010" sets n00h to 250.
        /// </summary>
        private void txt00h_TextChanged(object sender, EventArgs e)
        {
            string str = txt00h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n00h.Value = val;
        }
        /// <summary>
        /// "01000001" sets n2Bh to 65.
        /// </summary>
        private void txt2Bh_TextChanged(object sender, EventArgs e)
        {
            string str = txt2Bh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n2Bh.Value = val;
        }
        /// <summary>
        /// "00001000" sets n2Ah to 8.
        /// </summary>
        private void txt2Ah_TextChanged(object sender, EventArgs e)
        {
            string str = txt2Ah.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n2Ah.Value = val;
        }
        /// <summary>
        /// "11110000" sets n29h to 240.
        /// </summary>
        private void txt29h_TextChanged(object sender, EventArgs e)
        {
            string str = txt29h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n29h.Value = val;
        }
        /// <summary>
        /// "00111100" sets n28h to 60.
        /// </summary>
        private void txt28h_TextChanged(object sender, EventArgs e)
        {
            string str = txt28h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n28h.Value = val;
        }
        /// <summary>
        /// "10000010" sets n27h to 130.
        /// </summary>
        private void txt27h_TextChanged(object sender, EventArgs e)
        {
            string str = txt27h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n27h.Value = val;
        }
        /// <summary>
        /// "0110" is too short and is ignored; "00000110" sets n26h to 6.
        /// </summary>
        private void txt26h_TextChanged(object sender, EventArgs e)
        {
            string str = txt26h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n26h.Value = val;
        }
        /// <summary>
        /// "00010010" sets n25h to 18.
        /// </summary>
        private void txt25h_TextChanged(object sender, EventArgs e)
        {
            string str = txt25h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n25h.Value = val;
        }
        /// <summary>
        /// "01010000" sets n24h to 80.
        /// </summary>
        private void txt24h_TextChanged(object sender, EventArgs e)
        {
            string str = txt24h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n24h.Value = val;
        }
        /// <summary>
        /// "11111101" sets n23h to 253.
        /// </summary>
        private void txt23h_TextChanged(object sender, EventArgs e)
        {
            string str = txt23h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n23h.Value = val;
        }
        /// <summary>
        /// "00000100" sets n22h to 4.
        /// </summary>
        private void txt22h_TextChanged(object sender, EventArgs e)
        {
            string str = txt22h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n22h.Value = val;
        }
        /// <summary>
        /// "10001000" sets n21h to 136.
        /// </summary>
        private void txt21h_TextChanged(object sender, EventArgs e)
        {
            string str = txt21h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n21h.Value = val;
        }
        /// <summary>
        /// "01100110" sets n20h to 102.
        /// </summary>
        private void txt20h_TextChanged(object sender, EventArgs e)
        {
            string str = txt20h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n20h.Value = val;
        }
        /// <summary>
        /// "00000010" sets n1Fh to 2, which its handler stores in Ctrl_rfu_5.
        /// </summary>
        private void txt1Fh_TextChanged(object sender, EventArgs e)
        {
            string str = txt1Fh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n1Fh.Value = val;
        }
        /// <summary>
        /// "01100000" sets n1Eh to 96, which its handler stores in Int_Src.
        /// </summary>
        private void txt1Eh_TextChanged(object sender, EventArgs e)
        {
            string str = txt1Eh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n1Eh.Value = val;
        }
        /// <summary>
        /// "00001001" sets n1Dh to 9, which its handler stores in Ctrl_rfu_4.
        /// </summary>
        private void txt1Dh_TextChanged(object sender, EventArgs e)
        {
            string str = txt1Dh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n1Dh.Value = val;
        }
        /// <summary>
        /// "00110000" sets n1Ch to 48, which its handler stores in Ctrl_rfu_3.
        /// </summary>
        private void txt1Ch_TextChanged(object sender, EventArgs e)
        {
            string str = txt1Ch.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n1Ch.Value = val;
        }
        /// <summary>
        /// "00000011" sets n1Bh to 3.
        /// </summary>
        private void txt1Bh_TextChanged(object sender, EventArgs e)
        {
            string str = txt1Bh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n1Bh.Value = val;
        }
        /// <summary>
        /// "10100000" sets n1Ah to 160, which its handler stores in Int_Data_Sel.
        /// </summary>
        private void txt1Ah_TextChanged(object sender, EventArgs e)
        {
            string str = txt1Ah.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n1Ah.Value = val;
        }
        /// <summary>
        /// "00010001" sets n19h to 17, which its handler stores in Int1_Pad_Sel.
        /// </summary>
        private void txt19h_TextChanged(object sender, EventArgs e)
        {
            string str = txt19h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n19h.Value = val;
        }
        /// <summary>
        /// "11111110" sets n18h to 254, which its handler stores in Ctrl_rfu_2.
        /// </summary>
        private void txt18h_TextChanged(object sender, EventArgs e)
        {
            string str = txt18h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n18h.Value = val;
        }
        /// <summary>
        /// "01100100" sets n17h to 100, which its handler stores in Int_Enable_2.
        /// </summary>
        private void txt17h_TextChanged(object sender, EventArgs e)
        {
            string str = txt17h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n17h.Value = val;
        }
        /// <summary>
        /// "01000010" sets n16h to 66, which its handler stores in Int_Enable_1.
        /// </summary>
        private void txt16h_TextChanged(object sender, EventArgs e)
        {
            string str = txt16h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n16h.Value = val;
        }
        /// <summary>
        /// "00000101" sets n3Fh to 5, which its handler stores in Spare_1.
        /// </summary>
        private void txt3Fh_TextChanged(object sender, EventArgs e)
        {
            string str = txt3Fh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n3Fh.Value = val;
        }
        private void txt3Eh_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// "11011011" sets n3Dh to 219.
        /// </summary>
        private void txt3Dh_TextChanged(object sender, EventArgs e)
        {
            string str = txt3Dh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n3Dh.Value = val;
        }
        private void txt3Ch_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// "00101010" sets n3Bh to 42.
        /// </summary>
        private void txt3Bh_TextChanged(object sender, EventArgs e)
        {
            string str = txt3Bh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n3Bh.Value = val;
        }
        /// <summary>
        /// "1111111" (seven ones) is ignored; the eighth digit makes "11111111", which sets n3Ah to
        /// 255.
        /// </summary>
        private void txt3Ah_TextChanged(object sender, EventArgs e)
        {
            string str = txt3Ah.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n3Ah.Value = val;
        }
        /// <summary>
        /// "10011001" sets n39h to 153.
        /// </summary>
        private void txt39h_TextChanged(object sender, EventArgs e)
        {
            string str = txt39h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n39h.Value = val;
        }
        /// <summary>
        /// "00000111" sets n38h to 7.
        /// </summary>
        private void txt38h_TextChanged(object sender, EventArgs e)
        {
            string str = txt38h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n38h.Value = val;
        }
        /// <summary>
        /// "01110111" sets n37h to 119.
        /// </summary>
        private void txt37h_TextChanged(object sender, EventArgs e)
        {
            string str = txt37h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n37h.Value = val;
        }
        /// <summary>
        /// "10111011" sets n36h to 187.
        /// </summary>
        private void txt36h_TextChanged(object sender, EventArgs e)
        {
            string str = txt36h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n36h.Value = val;
        }
        /// <summary>
        /// "00011110" sets n35h to 30.
        /// </summary>
        private void txt35h_TextChanged(object sender, EventArgs e)
        {
            string str = txt35h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n35h.Value = val;
        }
        /// <summary>
        /// "11001100" sets n34h to 204.
        /// </summary>
        private void txt34h_TextChanged(object sender, EventArgs e)
        {
            string str = txt34h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n34h.Value = val;
        }
        /// <summary>
        /// "00100100" sets n33h to 36.
        /// </summary>
        private void txt33h_TextChanged(object sender, EventArgs e)
        {
            string str = txt33h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n33h.Value = val;
        }
        /// <summary>
        /// "10000011" sets n32h to 131.
        /// </summary>
        private void txt32h_TextChanged(object sender, EventArgs e)
        {
            string str = txt32h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n32h.Value = val;
        }
        /// <summary>
        /// "01001001" sets n31h to 73.
        /// </summary>
        private void txt31h_TextChanged(object sender, EventArgs e)
        {
            string str = txt31h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n31h.Value = val;
        }
        /// <summary>
        /// "00000000" sets n30h to 0.
        /// </summary>
        private void txt30h_TextChanged(object sender, EventArgs e)
        {
            string str = txt30h.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n30h.Value = val;
        }
        /// <summary>
        /// "11100111" sets n2Fh to 231.
        /// </summary>
        private void txt2Fh_TextChanged(object sender, EventArgs e)
        {
            string str = txt2Fh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n2Fh.Value = val;
        }
        /// <summary>
        /// "01011011" sets n2Eh to 91.
        /// </summary>
        private void txt2Eh_TextChanged(object sender, EventArgs e)
        {
            string str = txt2Eh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n2Eh.Value = val;
        }
        /// <summary>
        /// "10101011" sets n2Dh to 171.
        /// </summary>
        private void txt2Dh_TextChanged(object sender, EventArgs e)
        {
            string str = txt2Dh.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n2Dh.Value = val;
        }
        /// <summary>
        /// "00111111" sets n2Ch to 63.
        /// </summary>
        private void txt2Ch_TextChanged(object sender, EventArgs e)
        {
            string str = txt2Ch.Text;
            if (str.Length < 8)
                return;
            Int64 dec = Convert.ToInt64(str, 2);
            int val = (int)dec;
            this.n2Ch.Value = val;
        }
    }
    #endregion
}
