/*
 * Handles edits on a BMA222 register-map form and moves values between on-screen controls, a
 * shared register model and the device. Numeric register controls write a byte into the static
 * Temp_ fields of cRegisterVariable_BMA222, and some also write it into the matching EE_ field,
 * then rebuild the interpreted and binary views. Eight-character binary text boxes set those same
 * numeric controls, so a typed bit pattern reaches the register through the numeric control's own
 * ValueChanged handler. Combo boxes set one parameter inside a register byte through
 * RegVariable.SetParamValue and keep form fields such as RangeSel and Bandwidth in step. The write
 * buttons send a register array through the owning CBMA222 form; the write buttons and the read
 * button then read the image back and reload the model and views from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA222 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes the control's byte to both the image temp field and the EE field, then refreshes.
		/// Convert.ToByte throws OverflowException for a value outside 0–255, so the control's
		/// range must stay within a byte. Example: value 12 sets both Temp_Offset_Filt_Y and
		/// EE_OffsetfiltY to 12.
		/// </summary>
		private void n39h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			// Returns without touching any register while bManuallyChanged is raised, so values
			// pushed into the control during that time are not written back.
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Offset_Filt_Y = Convert.ToByte(n39h.Value);
			// Copying from the temp field rather than reading the control a second time keeps the
			// two fields identical.
			cRegisterVariable_BMA222.EE_OffsetfiltY = cRegisterVariable_BMA222.Temp_Offset_Filt_Y;
			bManuallyChanged = true;
			bManuallyChanged = false;
			// The register fields are written before this call, so the conversion and both
			// refreshes see the new byte.
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// Only checks bManuallyChanged and sets it true and then false, which leaves it false as
		/// it entered; no register field is written from this control.
		/// </summary>
		private void nE59h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			bManuallyChanged = true;
			bManuallyChanged = false;
		}
		/// <summary>
		/// Same pattern as the 39h handler, for the filtered Z field: the image temp field and the
		/// EE field both get the byte before the views are rebuilt.
		/// </summary>
		private void n3Ah_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Offset_Filt_Z = Convert.ToByte(n3Ah.Value);
			cRegisterVariable_BMA222.EE_OffsetfiltZ = cRegisterVariable_BMA222.Temp_Offset_Filt_Z;
			bManuallyChanged = true;
			bManuallyChanged = false;
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// Like nE59h, leaves every register field as it was.
		/// </summary>
		private void nE5Ah_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			bManuallyChanged = true;
			bManuallyChanged = false;
		}
		/// <summary>
		/// Unlike the 39h and 3Ah handlers, this one does not touch bManuallyChanged; it stores the
		/// unfiltered X byte in both the temp and the EE field, then refreshes.
		/// </summary>
		private void n3Bh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Offset_UnFilt_X = Convert.ToByte(n3Bh.Value);
			cRegisterVariable_BMA222.EE_OffsetunfiltX = cRegisterVariable_BMA222.Temp_Offset_UnFilt_X;
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// Rebuilds the interpreted and binary views without copying this control's value into any
		/// register field.
		/// </summary>
		private void nE5Bh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// Unfiltered Y byte, stored in both the temp and the EE field before the refresh.
		/// </summary>
		private void n3Ch_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y = Convert.ToByte(n3Ch.Value);
			cRegisterVariable_BMA222.EE_OffsetunfiltY = cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y;
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// Refresh only, as in nE5Bh; the control's value is not read.
		/// </summary>
		private void nE5Ch_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// Unfiltered Z byte, stored in both copies; Convert.ToByte rejects anything outside 0–255.
		/// </summary>
		private void n3Dh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z = Convert.ToByte(n3Dh.Value);
			cRegisterVariable_BMA222.EE_OffsetunfiltZ = cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z;
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void nE5Dh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// The first spare byte is kept in Temp_Spare_0 and EE_Spare0 alike.
		/// </summary>
		private void n3Eh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Spare_0 = Convert.ToByte(n3Eh.Value);
			cRegisterVariable_BMA222.EE_Spare0 = cRegisterVariable_BMA222.Temp_Spare_0;
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void nE5Eh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// The second spare byte, handled the same way as the first.
		/// </summary>
		private void n3Fh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Spare_1 = Convert.ToByte(n3Fh.Value);
			cRegisterVariable_BMA222.EE_Spare1 = cRegisterVariable_BMA222.Temp_Spare_1;
			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// Validates, writes the image registers, waits, reads the image back and reloads
		/// everything from what the device returned, so the views show the read-back values rather
		/// than what was sent.
		/// </summary>
		private void btnWriteImage_Click(System.Object sender, System.EventArgs e)
		{
			// The bounds are checked on the form fields RangeSel and Bandwidth, which the range
			// and bandwidth combo boxes set. From cmbRange, RangeSel is always 3, 5, 8 or 12, so
			// the range part of this check trips only if RangeSel was set some other way. The
			// non-short-circuit & evaluates both sides.
			if (RangeSel > 12 & Bandwidth > 31)
			{
				MessageBox.Show("Please enter a valid value (0-4) for Range (Image register 0Fh) and \n" + "a valid value (0-8) for Bandwidth (Image register 10h)", "Invalid value");
			}
			else if (RangeSel > 12)
			{
				MessageBox.Show("Please enter a valid value (0-4) for Range (Image register 0Fh)", "Invalid value");
			}
			else if (Bandwidth > 31)
			{
				MessageBox.Show("Please enter a valid value (0-8) for Bandwidth (Image register 10h)", "Invalid value");
			}
			else
			{
				// Builds the outgoing byte array from the register model; A_TempRegisterValues
				// keeps it as a form field after the click.
				A_TempRegisterValues = RegVariable.WriteRegisterToArray();

				bool Status;
				// The form's Owner must be a CBMA222. The cast throws InvalidCastException for any
				// other type, and a null Owner fails at the method call.
				Status = ((CBMA222)Owner).BMA222_WriteImage(A_TempRegisterValues);
				if (Status)
				{
					// Blocks the UI thread for 500 ms before the read-back.
					Thread.Sleep(500);
					// bFlagWrite is raised only around this read-back and cleared right after it.
					// The read button and the EEPROM path call BMA222_ReadImage without setting
					// it.
					cRegisterVariable_BMA222.bFlagWrite = true;
					s_BMA222ImageRegister = ((CBMA222)Owner).BMA222_ReadImage();
					cRegisterVariable_BMA222.bFlagWrite = false;

					// If this read fails after a successful write, the model still holds the
					// values that were sent, not values read from the device.
					if (s_BMA222ImageRegister.b_readstatus == false)
					{
						MessageBox.Show("Failed to read image " + "\n" + "Please Retry", "Error");
					}
					else
					{
						// AssignRegisterValues and InitializeEETempRegisterValues both run before
						// the conversion, so the redrawn views come from the read-back data.
						RegVariable.AssignRegisterValues(s_BMA222ImageRegister.A_ImageRegister_U8R);
						RegVariable.InitializeEETempRegisterValues();
						ConvertRegData2Interpreted();
						UpdateUI_InterpretedView();
						UpdateUI_BinaryView();

						MessageBox.Show("Write image Success", "Done");


					}

				}
				else
				{
					MessageBox.Show("Failed to write image." + "\n" + "Please Retry", "Error");
				}
			}
		}
		/// <summary>
		/// Reads the image with no validation and no delay. On success it reloads the model and
		/// views in the same order as after a write; on failure the current model is kept.
		/// </summary>
		private void btnReadImage_Click(System.Object sender, System.EventArgs e)
		{
			s_BMA222ImageRegister = ((CBMA222)Owner).BMA222_ReadImage();
			if (s_BMA222ImageRegister.b_readstatus == false)
			{
				MessageBox.Show("Failed to read image " + "\n" + "Please Retry", "Error");
			}
			else
			{
				RegVariable.AssignRegisterValues(s_BMA222ImageRegister.A_ImageRegister_U8R);
				RegVariable.InitializeEETempRegisterValues();
				ConvertRegData2Interpreted();
				UpdateUI_InterpretedView();
				UpdateUI_BinaryView();
			}

		}
		/// <summary>
		/// Uses the same bounds check as the image write, but sends the EE register array through
		/// BMA222_WriteEEPROM. The read-back afterwards is of the image, not the EEPROM, and a
		/// successful run ends without a confirmation message.
		/// </summary>
		private void btnWriteEEPROM_Click(System.Object sender, System.EventArgs e)
		{
			if (RangeSel > 12 & Bandwidth > 31)
			{
				MessageBox.Show("Please enter a valid value (0-4) for Range (Image register 35h, EEPROM register 55h) and \n" + "a valid value (0-9) for Bandwidth (Image register 20h, EEPROM register 40h)", "Invalid value");
			}
			else if (RangeSel > 12)
			{
				MessageBox.Show("Please enter a valid value (0-4) for Range (Image register 35h, EEPROM register 55h)", "Invalid value");
			}
			else if (Bandwidth > 31)
			{
				MessageBox.Show("Please enter a valid value (0-9) for Bandwidth (Image register 20h, EEPROM register 40h)", "Invalid value");
			}
			else
			{
				// WriteEERegisterToArray supplies the EE set, which the 39h–3Fh handlers in this
				// file keep in step with their temp fields.
				A_EERegisterValues = RegVariable.WriteEERegisterToArray();
				bool Status;
				Status = ((CBMA222)Owner).BMA222_WriteEEPROM(A_EERegisterValues);
				if (Status)
				{
					// Same 500 ms pause as the image write; bFlagWrite is not raised for this
					// read.
					Thread.Sleep(500);
					s_BMA222ImageRegister = ((CBMA222)Owner).BMA222_ReadImage();
					if (s_BMA222ImageRegister.b_readstatus == false)
					{
						MessageBox.Show("Failed to read image " + "\n" + "Please Retry", "Error");
					}
					else
					{
						RegVariable.AssignRegisterValues(s_BMA222ImageRegister.A_ImageRegister_U8R);
						RegVariable.InitializeEETempRegisterValues();
						ConvertRegData2Interpreted();
						UpdateUI_InterpretedView();
						UpdateUI_BinaryView();
					}
				}
				else
				{
					// Only the write status decides this branch; no read-back is attempted after a
					// failed EEPROM write.
					MessageBox.Show("Failed to write EEPROM " + "\n" + "Please Retry", "Error");
				}
			}
		}


		/// <summary>
		/// Reads n1Bh.Value no matter which control raised the event, stores it in
		/// Temp_Int2_Pad_Sel and rebuilds the views.
		/// </summary>
		private void hexNumericUpDown12_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Int2_Pad_Sel = Convert.ToByte(n1Bh.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// The numeric handlers from here through n16h write only the Temp_ field and keep no EE
		/// copy.
		/// </summary>
		private void n15h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Ctrl_rfu_1 = Convert.ToByte(n15h.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n14h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Reset = Convert.ToByte(n14h.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n13h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Data_Ctrl = Convert.ToByte(n13h.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n12h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Low_Noise_Ctrl = Convert.ToByte(n12h.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n11h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			// Temp_Mode_Ctrl is also changed by cmbSleepdur through SetParamValue, so whichever
			// handler runs last sets the byte.
			cRegisterVariable_BMA222.Temp_Mode_Ctrl = Convert.ToByte(n11h.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// Writing n10h replaces the whole Temp_Bandwidth byte, whereas cmbBandWidth passes the
		/// current byte through SetParamValue with P_Bandwidth.
		/// </summary>
		private void n10h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Bandwidth = Convert.ToByte(n10h.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n1Fh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Ctrl_rfu_5 = Convert.ToByte(n1Fh.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n1Eh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Int_Src = Convert.ToByte(n1Eh.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n1Dh_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Ctrl_rfu_4 = Convert.ToByte(n1Dh.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n1Ch_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Ctrl_rfu_3 = Convert.ToByte(n1Ch.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n1Ah_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Int_Data_Sel = Convert.ToByte(n1Ah.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n19h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Int1_Pad_Sel = Convert.ToByte(n19h.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n18h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Ctrl_rfu_2 = Convert.ToByte(n18h.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n17h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Int_Enable_2 = Convert.ToByte(n17h.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		private void n16h_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			cRegisterVariable_BMA222.Temp_Int_Enable_1 = Convert.ToByte(n16h.Value);

			ConvertRegData2Interpreted();
			UpdateUI_InterpretedView();
			UpdateUI_BinaryView();
		}
		/// <summary>
		/// Turns an eight-digit binary string into the numeric control's value. The register itself
		/// is written by that control's ValueChanged handler, which WinForms raises only when Value
		/// actually changes.
		/// </summary>
		private void txt15h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt15h.Text;
			// Shorter text is ignored, so typing a partial bit pattern does not change the
			// register until eight characters are present. Longer text, or text with characters
			// other than 0 and 1, is ignored too.
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			// Example: "00101101" parses as 45. Eight binary digits always give a value from 0 to
			// 255, so the Int32 conversion cannot overflow.
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			// Assigning a value outside the control's Minimum–Maximum throws
			// ArgumentOutOfRangeException, so n15h must accept the full 0–255 range.
			n15h.Value = Convert.ToDecimal(cc);
		}
		/// <summary>
		/// Same parse as txt15h, setting n14h.
		/// </summary>
		private void txt14h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt14h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n14h.Value = Convert.ToDecimal(cc);
		}
		private void txt13h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt13h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n13h.Value = Convert.ToDecimal(cc);
		}
		private void txt12h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt12h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n12h.Value = Convert.ToDecimal(cc);
		}
		private void txt11h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt11h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n11h.Value = Convert.ToDecimal(cc);
		}
		private void txt10h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt10h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n10h.Value = Convert.ToDecimal(cc);
		}
		private void txt0Fh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt0Fh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n0Fh.Value = Convert.ToDecimal(cc);
		}
		/// <summary>
		/// txt2Bh and the handlers after it use the same parse; each one sets only the numeric
		/// control whose address matches its own name.
		/// </summary>
		private void txt2Bh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt2Bh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n2Bh.Value = Convert.ToDecimal(cc);
		}
		private void txt2Ah_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt2Ah.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n2Ah.Value = Convert.ToDecimal(cc);
		}
		private void txt29h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt29h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n29h.Value = Convert.ToDecimal(cc);
		}
		private void txt28h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt28h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n28h.Value = Convert.ToDecimal(cc);
		}
		private void txt27h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt27h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n27h.Value = Convert.ToDecimal(cc);
		}
		private void txt26h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt26h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n26h.Value = Convert.ToDecimal(cc);
		}
		private void txt25h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt25h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n25h.Value = Convert.ToDecimal(cc);
		}
		private void txt24h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt24h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n24h.Value = Convert.ToDecimal(cc);
		}
		private void txt23h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt23h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n23h.Value = Convert.ToDecimal(cc);
		}
		private void txt22h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt22h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n22h.Value = Convert.ToDecimal(cc);
		}
		private void txt21h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt21h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n21h.Value = Convert.ToDecimal(cc);
		}
		private void txt20h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt20h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n20h.Value = Convert.ToDecimal(cc);
		}
		private void txt1Fh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt1Fh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n1Fh.Value = Convert.ToDecimal(cc);
		}
		private void txt1Eh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt1Eh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n1Eh.Value = Convert.ToDecimal(cc);
		}
		private void txt1Dh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt1Dh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n1Dh.Value = Convert.ToDecimal(cc);
		}
		private void txt1Ch_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt1Ch.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n1Ch.Value = Convert.ToDecimal(cc);
		}
		/// <summary>
		/// txt1Bh sets n1Bh, the control that hexNumericUpDown12_ValueChanged reads into
		/// Temp_Int2_Pad_Sel.
		/// </summary>
		private void txt1Bh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt1Bh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n1Bh.Value = Convert.ToDecimal(cc);
		}
		private void txt1Ah_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt1Ah.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n1Ah.Value = Convert.ToDecimal(cc);
		}
		private void txt19h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt19h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n19h.Value = Convert.ToDecimal(cc);
		}
		private void txt18h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt18h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n18h.Value = Convert.ToDecimal(cc);
		}
		private void txt17h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt17h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n17h.Value = Convert.ToDecimal(cc);
		}
		private void txt16h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt16h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n16h.Value = Convert.ToDecimal(cc);
		}
		/// <summary>
		/// Text boxes 3Fh down to 39h set numeric controls whose handlers in this file also write
		/// the EE fields, so a pattern typed here updates both copies through those handlers.
		/// </summary>
		private void txt3Fh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt3Fh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n3Fh.Value = Convert.ToDecimal(cc);
		}
		private void txt3Eh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt3Eh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n3Eh.Value = Convert.ToDecimal(cc);
		}
		private void txt3Dh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt3Dh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n3Dh.Value = Convert.ToDecimal(cc);
		}
		private void txt3Ch_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt3Ch.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n3Ch.Value = Convert.ToDecimal(cc);
		}
		private void txt3Bh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt3Bh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n3Bh.Value = Convert.ToDecimal(cc);
		}
		private void txt3Ah_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt3Ah.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n3Ah.Value = Convert.ToDecimal(cc);
		}
		private void txt39h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt39h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n39h.Value = Convert.ToDecimal(cc);
		}
		private void txt38h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt38h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n38h.Value = Convert.ToDecimal(cc);
		}
		private void txt37h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt37h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n37h.Value = Convert.ToDecimal(cc);
		}
		private void txt36h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt36h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n36h.Value = Convert.ToDecimal(cc);
		}
		private void txt35h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt35h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n35h.Value = Convert.ToDecimal(cc);
		}
		private void txt34h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt34h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n34h.Value = Convert.ToDecimal(cc);
		}
		private void txt33h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt33h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n33h.Value = Convert.ToDecimal(cc);
		}
		private void txt32h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt32h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n32h.Value = Convert.ToDecimal(cc);
		}
		private void txt31h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt31h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n31h.Value = Convert.ToDecimal(cc);
		}
		private void txt30h_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt30h.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n30h.Value = Convert.ToDecimal(cc);
		}
		private void txt2Fh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt2Fh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n2Fh.Value = Convert.ToDecimal(cc);
		}
		private void txt2Eh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt2Eh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n2Eh.Value = Convert.ToDecimal(cc);
		}
		private void txt2Dh_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt2Dh.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			n2Dh.Value = Convert.ToDecimal(cc);
		}
		private void txt2Ch_TextChanged(System.Object sender, System.EventArgs e)
		{
			string A;
			A = txt2Ch.Text;
			if (A.Length != 8 || A.Trim('0', '1').Length != 0)
				return ;
			long dd;
			dd = Convert.ToInt64(A, 2);
			int cc;
			cc = Convert.ToInt32(dd);
			// A pattern equal to the current value leaves Value unchanged, so no ValueChanged
			// event and no register write follow.
			n2Ch.Value = Convert.ToDecimal(cc);
		}

		/// <summary>
		/// Maps the list index to a bandwidth code: 0 and 1 both give 8 and differ only in
		/// BWIntEight222, 8 and 9 both give 15 and differ only in BWIntFifteen222, and 2–7 give
		/// 9–14. Only those four indexes change the two flags; the others leave them as they were.
		/// </summary>
		private void cmbBandWidth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			int Counter_ComboIndex;
			Counter_ComboIndex = cmbBandWidth.SelectedIndex;
			// Bandwidth briefly holds the raw index; an index with no case below keeps that raw
			// value, and it is that value that goes to SetParamValue.
			Bandwidth = (byte)Counter_ComboIndex;
			switch (Bandwidth)
			{
				case 0:
					Bandwidth = 8;
					BWIntEight222 = false;
					break;
				case 1:
					Bandwidth = 8;
					BWIntEight222 = true;
					break;
				case 2:
					Bandwidth = 9;
					break;
				case 3:
					Bandwidth = 10;
					break;
				case 4:
					Bandwidth = 11;
					break;
				case 5:
					Bandwidth = 12;
					break;
				case 6:
					Bandwidth = 13;
					break;
				case 7:
					Bandwidth = 14;
					break;
				case 8:
					Bandwidth = 15;
					BWIntFifteen222 = false;
					break;
				case 9:
					Bandwidth = 15;
					BWIntFifteen222 = true;
					break;
			}
			// Example: index 3 sets Bandwidth to 10, and SetParamValue receives the current
			// Temp_Bandwidth byte, P_Bandwidth and 10; its result replaces the byte. No
			// ConvertRegData2Interpreted call comes before the redraw here, and the binary view is
			// refreshed first.
			cRegisterVariable_BMA222.Temp_Bandwidth = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Bandwidth, RegVariable.P_Bandwidth, Bandwidth);
			UpdateUI_BinaryView();
			UpdateUI_InterpretedView();
		}
		/// <summary>
		/// Stores the list index both in the P_SleepDur parameter of Temp_Mode_Ctrl and in
		/// SleepDur, with no mapping between index and value.
		/// </summary>
		private void cmbSleepdur_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			int Counter_ComboIndex;
			Counter_ComboIndex = cmbSleepdur.SelectedIndex;
			cRegisterVariable_BMA222.Temp_Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Mode_Ctrl, RegVariable.P_SleepDur, (byte)Counter_ComboIndex);
			SleepDur = (byte)Counter_ComboIndex;
			UpdateUI_BinaryView();
			UpdateUI_InterpretedView();
		}
		/// <summary>
		/// Maps list index 0–3 to range codes 3, 5, 8 and 12; any other index falls back to 3.
		/// </summary>
		private void cmbRange_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			int Counter_ComboIndex;
			Counter_ComboIndex = cmbRange.SelectedIndex;
			RangeSel = (byte)Counter_ComboIndex;
			switch (RangeSel)
			{
				case 0:
					RangeSel = 3;
					break;
				case 1:
					RangeSel = 5;
					break;
				case 2:
					RangeSel = 8;
					break;
				case 3:
					RangeSel = 12;
					break;
				default:
					RangeSel = 3;
					break;
			}
			// m_ChangeRangeSettings runs after both RangeSel and the register byte hold the new
			// code. Example: index 2 gives RangeSel 8, which goes into Temp_Range_Selection under
			// P_RangeSel.
			cRegisterVariable_BMA222.Temp_Range_Selection = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Range_Selection, RegVariable.P_RangeSel, RangeSel);
			m_ChangeRangeSettings();
			UpdateUI_BinaryView();
			UpdateUI_InterpretedView();
		}

		/// <summary>
		/// All three self-test handlers rewrite Temp_Self_Test. Each passes the current byte to
		/// SetParamValue with its own parameter, so a change to amplitude, sign or axis starts from
		/// the byte the other two left.
		/// </summary>
		private void cmbSelftestAmp_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			int Counter_ComboIndex;
			Counter_ComboIndex = cmbSelftestAmp.SelectedIndex;
			cRegisterVariable_BMA222.Temp_Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Self_Test, RegVariable.P_StAmp, (byte)Counter_ComboIndex);
			StAmp = (byte)Counter_ComboIndex;
			// dStamp is kept equal to StAmp, the raw list index.
			dStamp = StAmp;
			UpdateUI_BinaryView();
			UpdateUI_InterpretedView();
		}
		/// <summary>
		/// The index goes straight into P_Stn and Stn, with no mapping.
		/// </summary>
		private void cmbSelftestSign_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			int Counter_ComboIndex;
			Counter_ComboIndex = cmbSelftestSign.SelectedIndex;
			cRegisterVariable_BMA222.Temp_Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Self_Test, RegVariable.P_Stn, (byte)Counter_ComboIndex);
			Stn = (byte)Counter_ComboIndex;
			UpdateUI_BinaryView();
			UpdateUI_InterpretedView();
		}
		/// <summary>
		/// The index goes straight into P_St and St; as in the other combo handlers, the views are
		/// redrawn without a ConvertRegData2Interpreted call.
		/// </summary>
		private void cmbSelftestAxis_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
				return ;
			int Counter_ComboIndex;
			Counter_ComboIndex = cmbSelftestAxis.SelectedIndex;
			cRegisterVariable_BMA222.Temp_Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Self_Test, RegVariable.P_St, (byte)Counter_ComboIndex);
			St = (byte)Counter_ComboIndex;
			UpdateUI_BinaryView();
			UpdateUI_InterpretedView();
		}
	}

}
