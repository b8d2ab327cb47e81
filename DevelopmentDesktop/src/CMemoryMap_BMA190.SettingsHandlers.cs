/*
 * Keeps the register bytes in cRegisterVariable_BMA190 in step with the form's numeric controls.
 * Each parameter handler writes the new control value into its field of a Temp register through
 * RegVariable.SetParamValue, copies that Temp byte to the matching EE register, and stores the
 * value in a form field. Where a setting has a physical unit, the handler also converts it to g or
 * milliseconds using dGRange, which m_ChangeRangeSettings derives from Range. The handlers then
 * redraw the binary and interpreted views. Because redrawing sets control values and raises
 * ValueChanged again, code that updates controls sets bManuallyChanged to true first, and every
 * handler returns at once while it is true.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Text;


namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA190 : System.Windows.Forms.Form
	{

		#region UI methods

		/// <summary>
		/// Copies every EE register byte into its numeric box and into its text box as an 8-digit
		/// binary string, so both views of the EEPROM image match the shadow bytes.
		/// </summary>
		private void UpdateUI_EEPROMReg ()
		{
			// Setting the Value properties below raises ValueChanged on each box; the flag makes
			// those handlers return instead of writing the same bytes back.
			bManuallyChanged = true;

			// all EEPROM OTP registers
			nE5Fh.Value = (System.Decimal) cRegisterVariable_BMA190.EE_TrimReg4;
			nE5Eh.Value = (System.Decimal) cRegisterVariable_BMA190.EE_TrimReg3;
			nE5Dh.Value = (System.Decimal) cRegisterVariable_BMA190.EE_TrimReg2;
			nE5Ch.Value = (System.Decimal) cRegisterVariable_BMA190.EE_TrimReg1;

			nE5Bh.Value = (System.Decimal) cRegisterVariable_BMA190.EE_CRCReg;
			nE5Ah.Value = (System.Decimal) cRegisterVariable_BMA190.EE_OffsetZReg;
			nE59h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_OffsetYReg;
			nE58h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_OffsetXReg;

			nE57h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_OffsetTReg;
			nE56h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_OffsetLSBReg2;
			nE55h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_OffsetLSBReg1;
			nE54h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_GainZReg;

			nE53h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_GainYReg;
			nE52h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_GainXReg;
			nE51h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_GainTReg;
			nE50h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_TCOZReg;

			nE4Fh.Value = (System.Decimal) cRegisterVariable_BMA190.EE_TCOYReg;
			nE4Eh.Value = (System.Decimal) cRegisterVariable_BMA190.EE_TCOXReg;
			nE4Dh.Value = (System.Decimal) cRegisterVariable_BMA190.EE_CustDataReg2;
			nE4Ch.Value = (System.Decimal) cRegisterVariable_BMA190.EE_CustDataReg1;

			nE4Bh.Value = (System.Decimal) cRegisterVariable_BMA190.EE_SlopeThrReg;
			nE4Ah.Value = (System.Decimal) cRegisterVariable_BMA190.EE_HighThrReg;
			nE49h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_LowThrReg;
			nE48h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_TipTapThrReg;

			nE47h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_HighDurReg;
			nE46h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_LowDurReg;
			nE45h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_High_LowReg;
			nE44h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_Slope_TipTapReg;

			nE43h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_LGHGHysReg;
			nE42h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_CtrlReg4;
			nE41h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_CtrlReg3;
			nE40h.Value = (System.Decimal) cRegisterVariable_BMA190.EE_BW_TCSReg;

			// text

			txtE5Fh.Text = Convert.ToString (cRegisterVariable_BMA190.EE_TrimReg4, 2).PadLeft (8, '0');
			// Convert.ToString with base 2 drops leading zeros, so PadLeft restores a full byte
			// width: a value of 5 gives "101", which becomes "00000101".
			txtE5Eh.Text = Convert.ToString (cRegisterVariable_BMA190.EE_TrimReg3, 2).PadLeft (8, '0');
			txtE5Dh.Text = Convert.ToString (cRegisterVariable_BMA190.EE_TrimReg2, 2).PadLeft (8, '0');
			txtE5Ch.Text = Convert.ToString (cRegisterVariable_BMA190.EE_TrimReg1, 2).PadLeft (8, '0');

			txtE5Bh.Text = Convert.ToString (cRegisterVariable_BMA190.EE_CRCReg, 2).PadLeft (8, '0');
			txtE5Ah.Text = Convert.ToString (cRegisterVariable_BMA190.EE_OffsetZReg, 2).PadLeft (8, '0');
			txtE59h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_OffsetYReg, 2).PadLeft (8, '0');
			txtE58h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_OffsetXReg, 2).PadLeft (8, '0');

			txtE57h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_OffsetTReg, 2).PadLeft (8, '0');
			txtE56h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_OffsetLSBReg2, 2).PadLeft (8, '0');
			txtE55h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_OffsetLSBReg1, 2).PadLeft (8, '0');
			txtE54h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_GainZReg, 2).PadLeft (8, '0');
 
			txtE53h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_GainYReg, 2).PadLeft (8, '0');
			txtE52h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_GainXReg, 2).PadLeft (8, '0');
			txtE51h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_GainTReg, 2).PadLeft (8, '0');
			txtE50h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_TCOZReg, 2).PadLeft (8, '0');
  
			txtE4Fh.Text = Convert.ToString (cRegisterVariable_BMA190.EE_TCOYReg, 2).PadLeft (8, '0');
			txtE4Eh.Text = Convert.ToString (cRegisterVariable_BMA190.EE_TCOXReg, 2).PadLeft (8, '0');
			txtE4Dh.Text = Convert.ToString (cRegisterVariable_BMA190.EE_CustDataReg2, 2).PadLeft (8, '0');
			txtE4Ch.Text = Convert.ToString (cRegisterVariable_BMA190.EE_CustDataReg1, 2).PadLeft (8, '0');

			txtE4Bh.Text = Convert.ToString (cRegisterVariable_BMA190.EE_SlopeThrReg, 2).PadLeft (8, '0');
			txtE4Ah.Text = Convert.ToString (cRegisterVariable_BMA190.EE_HighThrReg, 2).PadLeft (8, '0');
			txtE49h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_LowThrReg, 2).PadLeft (8, '0');
			txtE48h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_TipTapThrReg, 2).PadLeft (8, '0');

			txtE47h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_HighDurReg, 2).PadLeft (8, '0');
			txtE46h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_LowDurReg, 2).PadLeft (8, '0');
			txtE45h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_High_LowReg, 2).PadLeft (8, '0');
			txtE44h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_Slope_TipTapReg, 2).PadLeft (8, '0');
 
			txtE43h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_LGHGHysReg, 2).PadLeft (8, '0');
			txtE42h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_CtrlReg4, 2).PadLeft (8, '0');
			txtE41h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_CtrlReg3, 2).PadLeft (8, '0');
			txtE40h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_BW_TCSReg, 2).PadLeft (8, '0');

			// The boxes are in step again, so user edits are handled normally from here on.
			bManuallyChanged = false;
		}

		#endregion

		// store the Range parameter in terms of [g]
		// this parameter will be used together with other parameters stored in registers
		// to calculate the interpreted result displayed in UI

		private void m_ChangeRangeSettings ()
		{
			// Maps the range code to full scale in g, e.g. Range 3 gives 3.0 and Range 5 gives
			// 8.0. A code outside 0 to 6 matches no case and leaves dGRange at its previous value.
			switch (Range)
			{
				case 0:
					dGRange = 1.0;
					break;
				case 1:
					dGRange = 1.5;
					break;
				case 2:
					dGRange = 2.0;
					break;
				case 3:
					dGRange = 3.0;
					break;
				case 4:
					dGRange = 4.0;
					break;
				case 5:
					dGRange = 8.0;
					break;
				case 6:
					dGRange = 16.0;
					break;
			}
		}

		/// <summary>
		/// Sets which controls are enabled from the Sleep, Wakeup and EEW bits, then fills both
		/// views once when the form opens.
		/// </summary>
		private void cMemoryMap_Load (object sender, System.EventArgs e)
		{
			// initial sleep, wake up bits 

			if (Sleep == 0 && Wakeup == 0)
			{
				EnableControls_Sleep ();
				// EEW is checked only when Sleep and Wakeup are both 0. A value other than 0 or 1
				// matches neither branch, so the EEW controls keep their current state.
				if (EEW == 0)
				{
					DisableControls_EEW ();
				}
				else if (EEW == 1)
				{
					EnableControls_EEW ();
				}
			}
			else
			{
				// If either Sleep or Wakeup is set, the sleep controls are disabled and the EEW
				// bit is not looked at.
				DisableControls_Sleep ();
			}

			// Runs after the enable and disable calls, so the views are drawn with the final
			// control state.
			UpdateUI_InterpretedView ();
			UpdateUI_BinaryView ();
		}


		/// <summary>
		/// Each parameter handler below follows the same pattern: check the guard, merge the value
		/// into a Temp register, copy that register to its EE twin, store the value in a form
		/// field, then redraw.
		/// </summary>
		private void nBandwidth_ValueChanged (object sender, System.EventArgs e)
		{
			// to prevent the event handler from being executed while the controls are updated programmatically,
			// use bManuallyChanged flag which is named oppositely
			if (bManuallyChanged == true)	return;

			// only update EE register value

			cRegisterVariable_BMA190.Temp_BW_TCSReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_BW_TCSReg, RegVariable.P_Bandwidth, Convert.ToByte (nBandwidth.Value));
			// The EE register is given the whole Temp byte, not just this field, so the EE copy
			// and the Temp copy stay identical after every edit.
			cRegisterVariable_BMA190.EE_BW_TCSReg = cRegisterVariable_BMA190.Temp_BW_TCSReg;

			// The form field holds the value that the interpreted view reads; the register byte
			// holds the same value in its packed form.
			Bandwidth = Convert.ToByte (nBandwidth.Value);

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		/// <summary>
		/// Writes the same Temp_BW_TCSReg byte as nBandwidth_ValueChanged. Starting from the
		/// current Temp value means the most recent bandwidth value is carried into the byte that
		/// is copied to EE.
		/// </summary>
		private void nTCS_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_BW_TCSReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_BW_TCSReg, RegVariable.P_TCS, Convert.ToByte (nTCS.Value));
			cRegisterVariable_BMA190.EE_BW_TCSReg = cRegisterVariable_BMA190.Temp_BW_TCSReg;

			TCS = Convert.ToByte (nTCS.Value);

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		/// <summary>
		/// Temp_CtrlReg4 is also written by nLGCounter_ValueChanged and by the low bits of
		/// nLGHysteresis_ValueChanged, so all three start from its current contents.
		/// </summary>
		private void nHGCounter_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_CtrlReg4 =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_HGCounter, Convert.ToByte (nHGCounter.Value));
			cRegisterVariable_BMA190.EE_CtrlReg4 = cRegisterVariable_BMA190.Temp_CtrlReg4;

			HGCounter = Convert.ToByte (nHGCounter.Value);

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		/// <summary>
		/// Shares Temp_CtrlReg4 with the high-g counter and the low two bits of the low-g
		/// hysteresis.
		/// </summary>
		private void nLGCounter_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_CtrlReg4 =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_LGCounter, Convert.ToByte (nLGCounter.Value));
			cRegisterVariable_BMA190.EE_CtrlReg4 = cRegisterVariable_BMA190.Temp_CtrlReg4;

			LGCounter = Convert.ToByte (nLGCounter.Value);

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		private void nHGHysteresis_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_LGHGHysReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_LGHGHysReg, RegVariable.P_HGHysteresis, Convert.ToByte (nHGHysteresis.Value));
			cRegisterVariable_BMA190.EE_LGHGHysReg = cRegisterVariable_BMA190.Temp_LGHGHysReg;

			HGHysteresis = Convert.ToByte (nHGHysteresis.Value);

			// Hysteresis uses a step of one 32nd of full scale. For example, a value of 4 in the 2
			// g range (dGRange 2.0) gives 4 * 2.0 / 32 = 0.25 g.
			dHGHysteresisInG = HGHysteresis * dGRange / 32.0;

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		private void nLGHysteresis_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			// The low-g hysteresis is stored across two registers, so it is split before it is
			// written.
			LGHysteresis = Convert.ToByte (nLGHysteresis.Value);
			// The low two bits go into Temp_CtrlReg4 and the remaining bits into Temp_LGHGHysReg.
			// For example, 13 (binary 1101) gives LSB 1 and MSB 3.
			LGHysteresis_LSB = Convert.ToByte (Convert.ToByte (nLGHysteresis.Value) & 0x03);
			LGHysteresis_MSB = Convert.ToByte (Convert.ToByte (nLGHysteresis.Value) >> 2);

			cRegisterVariable_BMA190.Temp_CtrlReg4 =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_LGHysteresis_LSB, LGHysteresis_LSB);
			cRegisterVariable_BMA190.Temp_LGHGHysReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_LGHGHysReg, RegVariable.P_LGHysteresis_MSB, LGHysteresis_MSB);
			// Both EE registers are updated only after both Temp halves are written, so the EE
			// copies hold the complete split value.
			cRegisterVariable_BMA190.EE_CtrlReg4 = cRegisterVariable_BMA190.Temp_CtrlReg4;
			cRegisterVariable_BMA190.EE_LGHGHysReg = cRegisterVariable_BMA190.Temp_LGHGHysReg;

			// The whole value, not its two parts, is used for the g figure, with the same
			// 32nd-of-range step as the high-g hysteresis.
			dLGHysteresisInG = LGHysteresis * dGRange / 32.0;

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		private void nLGDuration_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_LowDurReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_LowDurReg, RegVariable.P_LGDuration, Convert.ToByte (nLGDuration.Value));
			cRegisterVariable_BMA190.EE_LowDurReg = cRegisterVariable_BMA190.Temp_LowDurReg;

			LGDuration = Convert.ToByte (nLGDuration.Value);

			// Each duration count is converted at 2.085 ms, so a count of 10 gives 20.85 ms.
			dLGDurationInMs = LGDuration * 2.085;

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		private void nHGDuration_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_HighDurReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_HighDurReg, RegVariable.P_HGDuration, Convert.ToByte (nHGDuration.Value));
			cRegisterVariable_BMA190.EE_HighDurReg = cRegisterVariable_BMA190.Temp_HighDurReg;

			HGDuration = Convert.ToByte (nHGDuration.Value);

			// Uses the same 2.085 ms per count as the low-g duration.
			dHGDurationInMs = HGDuration * 2.085;

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		private void nTipTapThreshold_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_TipTapThrReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_TipTapThrReg, RegVariable.P_TipTapThreshold, Convert.ToByte (nTipTapThreshold.Value));
			cRegisterVariable_BMA190.EE_TipTapThrReg = cRegisterVariable_BMA190.Temp_TipTapThrReg;

			TipTapThreshold = Convert.ToByte (nTipTapThreshold.Value);

			// Thresholds use a step of one 256th of full scale. For example, a value of 64 in the
			// 4 g range gives 64 * 4.0 / 256 = 1.0 g.
			dTipTapThresholdInG = TipTapThreshold * dGRange / 256.0;

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		private void nLGThreshold_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_LowThrReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_LowThrReg, RegVariable.P_LGThreshold, Convert.ToByte (nLGThreshold.Value));
			cRegisterVariable_BMA190.EE_LowThrReg = cRegisterVariable_BMA190.Temp_LowThrReg;

			LGThreshold = Convert.ToByte (nLGThreshold.Value);

			// Same scaling as the tip/tap threshold. nRange_ValueChanged repeats this formula
			// whenever dGRange changes.
			dLGThresholdInG = LGThreshold * dGRange / 256.0;

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		private void nHGThreshold_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_HighThrReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_HighThrReg, RegVariable.P_HGThreshold, Convert.ToByte (nHGThreshold.Value));
			cRegisterVariable_BMA190.EE_HighThrReg = cRegisterVariable_BMA190.Temp_HighThrReg;

			HGThreshold = Convert.ToByte (nHGThreshold.Value);

			dHGThresholdInG = HGThreshold * dGRange / 256.0;

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		private void nSlopeThreshold_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_SlopeThrReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_SlopeThrReg, RegVariable.P_SlopeThreshold, Convert.ToByte (nSlopeThreshold.Value));
			cRegisterVariable_BMA190.EE_SlopeThrReg = cRegisterVariable_BMA190.Temp_SlopeThrReg;

			SlopeThreshold = Convert.ToByte (nSlopeThreshold.Value);

			// The slope threshold has a coarser step of one 128th of full scale. For example, a
			// value of 32 in the 2 g range gives 32 * 2.0 / 128 = 0.5 g.
			dSlopeThresholdInG = SlopeThreshold * dGRange / 128.0;

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		/// <summary>
		/// Customer data has no interpreted meaning, so only the binary view is redrawn.
		/// </summary>
		private void nCustomerData1_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_CustDataReg1 =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_CustDataReg1, RegVariable.P_CustomerData1, Convert.ToByte (nCustomerData1.Value));
			cRegisterVariable_BMA190.EE_CustDataReg1 = cRegisterVariable_BMA190.Temp_CustDataReg1;

			CustomerData1 = Convert.ToByte (nCustomerData1.Value);

			UpdateUI_BinaryView ();
		}

		private void nCustomerData2_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_CustDataReg2 =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_CustDataReg2, RegVariable.P_CustomerData2, Convert.ToByte (nCustomerData2.Value));
			cRegisterVariable_BMA190.EE_CustDataReg2 = cRegisterVariable_BMA190.Temp_CustDataReg2;

			CustomerData2 = Convert.ToByte (nCustomerData2.Value);

			UpdateUI_BinaryView ();
		}

		/// <summary>
		/// Temp_TCOXReg also holds the slope duration written by nSlopeDur_ValueChanged, so each
		/// handler starts from the byte the other one left.
		/// </summary>
		private void nTCOX_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_TCOXReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_TCOXReg, RegVariable.P_TCO_X, Convert.ToByte (nTCOX.Value));
			cRegisterVariable_BMA190.EE_TCOXReg = cRegisterVariable_BMA190.Temp_TCOXReg;

			TCO_X = Convert.ToByte (nTCOX.Value);

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		/// <summary>
		/// Writes a second field of Temp_TCOXReg, the same byte used for TCO_X.
		/// </summary>
		private void nSlopeDur_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_TCOXReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_TCOXReg, RegVariable.P_SlopeDur, Convert.ToByte (nSlopeDur.Value));
			cRegisterVariable_BMA190.EE_TCOXReg = cRegisterVariable_BMA190.Temp_TCOXReg;

			SlopeDur = Convert.ToByte (nSlopeDur.Value);

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		/// <summary>
		/// Temp_TCOYReg is shared with the wake-up duration handler below.
		/// </summary>
		private void nTCOY_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_TCOYReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_TCOYReg, RegVariable.P_TCO_Y, Convert.ToByte (nTCOY.Value));
			cRegisterVariable_BMA190.EE_TCOYReg = cRegisterVariable_BMA190.Temp_TCOYReg;

			TCO_Y = Convert.ToByte (nTCOY.Value);

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		/// <summary>
		/// Writes into the same Temp_TCOYReg byte as TCO_Y.
		/// </summary>
		private void nWakeUpDuration_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_TCOYReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_TCOYReg, RegVariable.P_WakeUpDuration, Convert.ToByte (nWakeUpDuration.Value));
			cRegisterVariable_BMA190.EE_TCOYReg = cRegisterVariable_BMA190.Temp_TCOYReg;

			WakeUpDuration = Convert.ToByte (nWakeUpDuration.Value);

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		/// <summary>
		/// Temp_TCOZReg also carries the mode configuration set by nModeConfig_ValueChanged.
		/// </summary>
		private void nTCOZ_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_TCOZReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_TCOZReg, RegVariable.P_TCO_Z, Convert.ToByte (nTCOZ.Value));
			cRegisterVariable_BMA190.EE_TCOZReg = cRegisterVariable_BMA190.Temp_TCOZReg;

			TCO_Z = Convert.ToByte (nTCOZ.Value);

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		/// <summary>
		/// Writes into Temp_TCOZReg alongside TCO_Z.
		/// </summary>
		private void nModeConfig_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_TCOZReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_TCOZReg, RegVariable.P_ModeConfig, Convert.ToByte (nModeConfig.Value));
			cRegisterVariable_BMA190.EE_TCOZReg = cRegisterVariable_BMA190.Temp_TCOZReg;

			Mode_Config = Convert.ToByte (nModeConfig.Value);

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		/// <summary>
		/// Temp_GainTReg is shared with the tip/tap duration. This handler redraws only the binary
		/// view, while the tip/tap one also redraws the interpreted view.
		/// </summary>
		private void nGainT_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_GainTReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_GainTReg, RegVariable.P_GainT, Convert.ToByte (nGainT.Value));
			cRegisterVariable_BMA190.EE_GainTReg = cRegisterVariable_BMA190.Temp_GainTReg;

			GainT = Convert.ToByte (nGainT.Value);

			UpdateUI_BinaryView ();
		}

		/// <summary>
		/// Writes into Temp_GainTReg alongside GainT and also refreshes the interpreted view.
		/// </summary>
		private void nTipTapDuration_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_GainTReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_GainTReg, RegVariable.P_TipTapDur, Convert.ToByte (nTipTapDuration.Value));
			cRegisterVariable_BMA190.EE_GainTReg = cRegisterVariable_BMA190.Temp_GainTReg;

			TipTapDuration = Convert.ToByte (nTipTapDuration.Value);

			UpdateUI_BinaryView ();
			UpdateUI_InterpretedView ();
		}

		/// <summary>
		/// The gain handlers for the X, Y and Z axes redraw only the binary view.
		/// </summary>
		private void nGainX_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_GainXReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_GainXReg, RegVariable.P_GainX, Convert.ToByte (nGainX.Value));
			cRegisterVariable_BMA190.EE_GainXReg = cRegisterVariable_BMA190.Temp_GainXReg;

			GainX = Convert.ToByte (nGainX.Value);

			UpdateUI_BinaryView ();
		}

		private void nGainY_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_GainYReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_GainYReg, RegVariable.P_GainY, Convert.ToByte (nGainY.Value));
			cRegisterVariable_BMA190.EE_GainYReg = cRegisterVariable_BMA190.Temp_GainYReg;

			GainY = Convert.ToByte (nGainY.Value);
 
			UpdateUI_BinaryView ();
		}

		private void nGainZ_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_GainZReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_GainZReg, RegVariable.P_GainZ, Convert.ToByte (nGainZ.Value));
			cRegisterVariable_BMA190.EE_GainZReg = cRegisterVariable_BMA190.Temp_GainZReg;

			GainZ = Convert.ToByte (nGainZ.Value);

			UpdateUI_BinaryView ();
		}

		private void nOffsetX_ValueChanged (object sender, System.EventArgs e)
		{
			// OffsetX is in the range of (-)2048 and (+)2047,
			// so 2048 is added before the value is split into LSB and MSB parts
			if (bManuallyChanged == true)		return;

			// Shifting by 2048 maps -2048..2047 onto 0..4095, which fits in 12 bits. For example,
			// -1 becomes 2047 (0x7FF).
			OffsetX = Convert.ToInt16 (nOffsetX.Value + 2048);
			// The low 4 bits go to Temp_OffsetLSBReg1. For 2047 this is 0xF, which is 15.
			OffsetX_LSB = Convert.ToByte (Convert.ToInt16 (OffsetX) & 0x00F);

			cRegisterVariable_BMA190.Temp_OffsetLSBReg1 =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_OffsetLSBReg1, RegVariable.P_OffsetX_LSB, OffsetX_LSB); 

			// Bits 4 to 11 are shifted down to make the upper byte. For 2047, 0x7F0 >> 4 gives
			// 0x7F, which is 127.
			OffsetX_MSB = Convert.ToByte ((Convert.ToInt16 (OffsetX) & 0xFF0) >> 4);

			cRegisterVariable_BMA190.Temp_OffsetXReg =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_OffsetXReg, RegVariable.P_OffsetX_MSB, OffsetX_MSB);
			// The EE copies are updated only after both Temp parts are built, so the EE registers
			// never hold half of an offset.
			cRegisterVariable_BMA190.EE_OffsetLSBReg1 = cRegisterVariable_BMA190.Temp_OffsetLSBReg1;
			cRegisterVariable_BMA190.EE_OffsetXReg = cRegisterVariable_BMA190.Temp_OffsetXReg;

			// Instead of a full redraw, only the four affected register boxes are updated. The
			// guard stops their own ValueChanged handlers from running while they are set.
			bManuallyChanged = true;

			// 35h and 38h show the Temp pair, and E55h and E58h show the EE pair, each as a number
			// and as 8 binary digits.
			txt35h.Text = Convert.ToString (cRegisterVariable_BMA190.Temp_OffsetLSBReg1, 2).PadLeft (8, '0');
			n35h.Value = cRegisterVariable_BMA190.Temp_OffsetLSBReg1;

			txt38h.Text = Convert.ToString (cRegisterVariable_BMA190.Temp_OffsetXReg, 2).PadLeft (8, '0');
			n38h.Value = cRegisterVariable_BMA190.Temp_OffsetXReg;

			txtE55h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_OffsetLSBReg1, 2).PadLeft (8, '0');
			nE55h.Value = cRegisterVariable_BMA190.EE_OffsetLSBReg1;

			txtE58h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_OffsetXReg, 2).PadLeft (8, '0');
			nE58h.Value = cRegisterVariable_BMA190.EE_OffsetXReg;

			// Unlike the other handlers, this one does not call UpdateUI_BinaryView or
			// UpdateUI_InterpretedView.
			bManuallyChanged = false;
		}

		/// <summary>
		/// The range code sits in Temp_OffsetLSBReg1 together with the low bits of OffsetX.
		/// Changing the range rescales every value that is shown in g.
		/// </summary>
		private void nRange_ValueChanged (object sender, System.EventArgs e)
		{
			if (bManuallyChanged == true)		return;

			cRegisterVariable_BMA190.Temp_OffsetLSBReg1 =
				RegVariable.SetParamValue (cRegisterVariable_BMA190.Temp_OffsetLSBReg1, RegVariable.P_Range, Convert.ToByte (nRange.Value));
			cRegisterVariable_BMA190.EE_OffsetLSBReg1 = cRegisterVariable_BMA190.Temp_OffsetLSBReg1;

			Range = Convert.ToByte (nRange.Value);

			// This must run before the recalculations below, because they all read dGRange.
			m_ChangeRangeSettings ();

			// Recomputes every derived g value with the new full scale. For example, LGThreshold
			// 64 is 0.5 g when dGRange is 2.0 and 2.0 g after a change to 8.0.
			dLGThresholdInG = LGThreshold * dGRange / 256.0;
			dHGThresholdInG = HGThreshold * dGRange / 256.0;
			dTipTapThresholdInG = TipTapThreshold * dGRange / 256.0;
			dSlopeThresholdInG = SlopeThreshold * dGRange / 128.0;
			dLGHysteresisInG = LGHysteresis * dGRange / 32.0;
			dHGHysteresisInG = HGHysteresis * dGRange / 32.0;

			// The guard is set before the register boxes and g text boxes are written directly, so
			// their handlers do not run.
			bManuallyChanged = true;

			txt35h.Text = Convert.ToString (cRegisterVariable_BMA190.Temp_OffsetLSBReg1, 2).PadLeft (8, '0');
			n35h.Value = cRegisterVariable_BMA190.Temp_OffsetLSBReg1;

			txtE55h.Text = Convert.ToString (cRegisterVariable_BMA190.EE_OffsetLSBReg1, 2).PadLeft (8, '0');
			nE55h.Value = cRegisterVariable_BMA190.EE_OffsetLSBReg1;

			// The range label is looked up in V_astrGRange by the same Range code that chose
			// dGRange.
			V_strGRange = V_astrGRange [Range];

			txtRange_g.Text = String.Format (CultureInfo.InvariantCulture, V_strGRange);

			// Values are shown with three decimals and a point separator in any locale, e.g. 0.5
			// is shown as "0.500 g ".
			txtLGThreshold_g.Text = String.Format (CultureInfo.InvariantCulture, "{0:F3}", dLGThresholdInG) + " g "; 
			txtLGHysteresis_g.Text = String.Format (CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
			txtHGThreshold_g.Text = String.Format (CultureInfo.InvariantCulture, "{0:F3}", dHGThresholdInG) + " g ";
			txtHGHysteresis_g.Text = String.Format (CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
			txtSlopeThr_g.Text = String.Format (CultureInfo.InvariantCulture, "{0:F3}", dSlopeThresholdInG) + " g "; 
			txtTapSensingThr_g.Text = String.Format (CultureInfo.InvariantCulture, "{0:F3}", dTipTapThresholdInG) + " g ";

			// Direct updates are done, so user edits are handled normally again.
			bManuallyChanged = false;
		}
	}
}
