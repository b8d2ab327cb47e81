/*
 * Event handlers for a sensor register editor form. Each combo box or numeric control merges its
 * value into a cached register byte held in static fields of cRegisterVariable_BMA222, through
 * RegVariable.SetParamValue and a P_* field descriptor. Each handler also mirrors the raw value in
 * a form field, sometimes converts it to a g or time figure, and then refreshes the binary view
 * and then the interpreted view. Every handler except btnResetINT_Click first checks
 * bManuallyChanged; while it is set, nothing is written and nothing is redrawn. Several handlers
 * write into the same register byte, so those edits build up in one shared value. The buttons send
 * reset and trigger commands through the owner form, which must be a CBMA222.
 */
using System;
using System.Windows.Forms;




namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA222 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows the pattern most handlers here follow: read the control, merge the value into its
		/// register byte, store the raw value in a form field, then redraw both views.
		/// </summary>
		void cmbTapDur_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The guard comes before any write, so while the flag is set a change neither reaches
            // the register copy nor triggers a redraw.
            if (bManuallyChanged)
                return;

            // If no item is selected, SelectedIndex is -1, and the unchecked cast to byte below
            // turns it into 255.
            int intTapDur = cmbTapDur1.SelectedIndex;
            // Temp_Tap_Param is shared by the duration, shock and quiet handlers. Each passes in
            // the current byte and stores the byte it gets back, so the three edits build up in
            // one value.
            cRegisterVariable_BMA222.Temp_Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Tap_Param, RegVariable.P_TapDur, (byte)intTapDur);
			TapDur = (byte)intTapDur;

            // The register byte and the mirror field are both updated before the redraw, so both
            // views show the new setting.
            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// The sample setting goes into Temp_Tap_Threshold, the same byte that
		/// nTapSensingThr_ValueChanged writes the tap threshold into.
		/// </summary>
		void cmbTapSamp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intTapSamp = cmbTapSamp1.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Tap_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Tap_Threshold, RegVariable.P_TapSamp, (byte)intTapSamp);
			TapSamp = (byte)intTapSamp;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		void cmbTapShock_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intTapShock = cmbTapShock1.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Tap_Param, RegVariable.P_TapShock, (byte)intTapShock);
			TapShock = (byte)intTapShock;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		void cmbTapQuiet_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intTapQuiet = cmbTapQuiet1.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Tap_Param, RegVariable.P_TapQuiet, (byte)intTapQuiet);
			TapQuiet = (byte)intTapQuiet;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Besides the usual register update, this handler also records the raw selection in
		/// prevCalTrigger222.
		/// </summary>
		void cmbCalTrigger_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intCalOfftrigger = cmbCalTrigger.SelectedIndex;
			prevCalTrigger222 = cmbCalTrigger.SelectedIndex;
			cRegisterVariable_BMA222.Temp_Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_Ctrl, RegVariable.P_CalTrigger, (byte)intCalOfftrigger);
			CalTrigger = (byte)intCalOfftrigger;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Temp_Offset_Params is shared by the cutoff handler and the three offset target handlers
		/// for X, Y and Z.
		/// </summary>
		void cmbCutoff_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intCutOff = cmbCutoff.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_Params, RegVariable.P_CutOff, (byte)intCutOff);
			CutOff = (byte)intCutOff;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		void cmbOfftargX_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;


            int intOffTargetX = cmbOfftargX.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_Params, RegVariable.P_OffsetTargetX, (byte)intOffTargetX);
			OffsetTargetX = (byte)intOffTargetX;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Writes the latch setting into Temp_Int_Ctrl. No other handler here touches that byte.
		/// </summary>
		void cmbLatchINT_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intLatInt = cmbLatchINT.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Int_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Ctrl, RegVariable.P_LatInt, (byte)intLatInt);
			LatInt = (byte)intLatInt;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Temp_Int_Src is shared by the data, slope, tap, low and high source handlers. Each one
		/// replaces only its own parameter through SetParamValue.
		/// </summary>
		void cmbIntsrcData_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intIntsrcData = cmbIntsrcData.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Src, RegVariable.P_IntSrcData, (byte)intIntsrcData);
			IntSrcData = (byte)intIntsrcData;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		void cmbIntsrcSlope_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intIntsrcSlope = cmbIntsrcSlope.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Src, RegVariable.P_IntSrcSlope, (byte)intIntsrcSlope);
			IntSrcSlope = (byte)intIntsrcSlope;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		void cmbIntsrcTap_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intIntsrcTap = cmbIntsrcTap.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Src, RegVariable.P_IntSrcTap, (byte)intIntsrcTap);
			IntSrcTap = (byte)intIntsrcTap;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		void cmbIntsrcLow_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intIntsrcLow = cmbIntsrcLow.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Src, RegVariable.P_IntSrcLow, (byte)intIntsrcLow);
			IntSrcLow = (byte)intIntsrcLow;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		void cmbIntsrcHigh_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intIntsrcHigh = cmbIntsrcHigh.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Int_Src, RegVariable.P_IntSrcHigh, (byte)intIntsrcHigh);
			IntSrcHigh = (byte)intIntsrcHigh;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Temp_Low_High_Hyst is shared by the low hysteresis, low mode and high hysteresis
		/// handlers.
		/// </summary>
		void cmbLGHys_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intLowHY = cmbLGHys.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Low_High_Hyst, RegVariable.P_LowHY, (byte)intLowHY);
			LowHY = (byte)intLowHY;
            // The low hysteresis is a plain lookup in V_ashtHLGhy2g by selected index, with no
            // range factor. The high hysteresis handler does scale by dGRange.
            dLGHysteresisInG = V_ashtHLGhy2g[LowHY];
            
            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		void cmbLGMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intLowMode = cmbLGMode.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Low_High_Hyst, RegVariable.P_LowMode, (byte)intLowMode);
			LowMode = (byte)intLowMode;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Uses the same V_ashtHLGhy2g table as the low hysteresis handler, but multiplies the
		/// entry by dGRange.
		/// </summary>
		void cmbHGHys_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intHighHY = cmbHGHys.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Low_High_Hyst, RegVariable.P_HighHY, (byte)intHighHY);
			HighHY = (byte)intHighHY;
            // For example, with a table entry h and dGRange 4, dHGHysteresisInG becomes 4h. The
            // selected index must lie within the table, or the lookup throws.
            dHGHysteresisInG = V_ashtHLGhy2g[HighHY] * dGRange;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Stores the slope duration. Unlike the slope threshold handler, no converted value is
		/// computed here.
		/// </summary>
		void cmbSlopeDur_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intSlopeDur = cmbSlopeDur.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Slope_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Slope_Duration, RegVariable.P_SlopeDur, (byte)intSlopeDur);
			SlopeDur = (byte)intSlopeDur;
            
            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// This handler sets the flat hold time in Temp_Flat_Hold_Time, whatever the control's name
		/// suggests.
		/// </summary>
		void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intFlatholdTime = comboBox1.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Flat_Hold_Time = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Flat_Hold_Time, RegVariable.P_FlatHoldTime, (byte)intFlatholdTime);
			FlatHoldTime = (byte)intFlatholdTime;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Temp_Orient_Param is shared by the mode, blocking and hysteresis handlers for
		/// orientation.
		/// </summary>
		void cmbOrientMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intOrientMode = cmbOrientMode.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Orient_Param = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Orient_Param, RegVariable.P_OrientMode, (byte)intOrientMode);
			OrientMode = (byte)intOrientMode;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		void cmbOrientBlock_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intOrientBlocking = cmbOrientBlock.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Orient_Param = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Orient_Param, RegVariable.P_OrientBlocking, (byte)intOrientBlocking);
			OrientBlocking = (byte)intOrientBlocking;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		void cmbOrientHyst_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            int intOrientHist = cmbOrientHyst.SelectedIndex;
            cRegisterVariable_BMA222.Temp_Orient_Param = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Orient_Param, RegVariable.P_OrientHist, (byte)intOrientHist);
			OrientHist = (byte)intOrientHist;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// The tap threshold shares Temp_Tap_Threshold with the sample setting. The decimal value
		/// is converted to byte, which requires it to lie in 0 to 255.
		/// </summary>
		void nTapSensingThr_ValueChanged(object sender, System.EventArgs e)
		{
            if (bManuallyChanged)
                return;

            cRegisterVariable_BMA222.Temp_Tap_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Tap_Threshold, RegVariable.P_TapTh, (byte)nTapSensingThr1.Value);
            TapTh = (byte)nTapSensingThr1.Value;
            // Threshold in g = dtapthfact2g × dGRange × TapTh. For example, TapTh 10 with dGRange
            // 2 gives 20 × dtapthfact2g.
            dTipTapThresholdInG = dtapthfact2g * dGRange * TapTh;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Reads a signed spinner value and stores it as the unsigned two's-complement byte the
		/// register field takes. The result is then written to both the Temp_ copy and the EE_ copy
		/// of the X filtered offset.
		/// </summary>
		private void bsT_NudOfffiltX_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bManuallyChanged)
			{
				return;
			}
			// Converting a decimal to sbyte throws OverflowException outside -128 to 127. The
			// empty catch then leaves OffsetFiltX as it was, and that old value is what gets
			// written below.
			try
			{
				
				// The decimal-to-sbyte conversion drops any fractional part, truncating toward
				// zero.
				sbyte intOfffiltX = (sbyte)this.bsT_NudOfffiltX.Value;
				
				// Negative values are mapped to their two's-complement byte. For example, -5 gives
				// 256 + (-5) = 251, and -128 gives 128. Values from 0 to 127 pass through
				// unchanged.
				if ((int)intOfffiltX < 0)
				{
					this.OffsetFiltX = (byte)((int)((byte)(256 + (int)intOfffiltX)));
				}
				else
				{
					this.OffsetFiltX = (byte)intOfffiltX;
				}
			}
			catch  {}
            // This runs after the try block even when the conversion failed, so the register is
            // always rewritten from the current OffsetFiltX.
            cRegisterVariable_BMA222.Temp_Offset_Filt_X = (byte)RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_Filt_X, RegVariable.P_OffsetFiltX, this.OffsetFiltX);
            // The EE_ copy takes the whole Temp_ byte after the merge, so the two stay equal after
            // every change made here.
            cRegisterVariable_BMA222.EE_OffsetfiltX = cRegisterVariable_BMA222.Temp_Offset_Filt_X;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Same conversion and write as the X handler, for the Y filtered offset, updating
		/// Temp_Offset_Filt_Y and EE_OffsetfiltY.
		/// </summary>
		private void bsT_NudOfffiltY_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bManuallyChanged)
			{
				return;
			}
			try
			{
				sbyte intOfffiltY = (sbyte)this.bsT_NudOfffiltY.Value;
				if ((int)intOfffiltY < 0)
				{
					this.OffsetFiltY = (byte)((int)((byte)(256 + (int)intOfffiltY)));
				}
				else
				{
					this.OffsetFiltY = (byte)intOfffiltY;
				}
			}
			catch {}
            cRegisterVariable_BMA222.Temp_Offset_Filt_Y = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_Filt_Y, RegVariable.P_OffsetFiltY, this.OffsetFiltY);
            cRegisterVariable_BMA222.EE_OffsetfiltY = cRegisterVariable_BMA222.Temp_Offset_Filt_Y;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Same conversion and write as the X handler, for the Z filtered offset.
		/// </summary>
		private void bsT_NudOfffiltZ_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bManuallyChanged)
			{
				return;
			}
			try
			{
				sbyte intOfffiltZ = (sbyte)this.bsT_NudOfffiltZ.Value;
				if ((int)intOfffiltZ < 0)
				{
					this.OffsetFiltZ = (byte)((int)((byte)(256 + (int)intOfffiltZ)));
				}
				else
				{
					this.OffsetFiltZ = (byte)intOfffiltZ;
				}
			}
			catch {}
            cRegisterVariable_BMA222.Temp_Offset_Filt_Z = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_Filt_Z, RegVariable.P_OffsetFiltZ, this.OffsetFiltZ);
            cRegisterVariable_BMA222.EE_OffsetfiltZ = cRegisterVariable_BMA222.Temp_Offset_Filt_Z;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Same signed-to-byte conversion as the filtered offsets, but it targets the unfiltered X
		/// offset and both of its copies, Temp_ and EE_.
		/// </summary>
		private void bsT_NudOffunfiltX_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bManuallyChanged)
			{
				return;
			}
			try
			{
				sbyte intOffunfiltX = (sbyte)this.bsT_NudOffunfiltX.Value;
				if ((int)intOffunfiltX < 0)
				{
					this.OffsetUnFiltX = (byte)((int)((byte)(256 + (int)intOffunfiltX)));
				}
				else
				{
					this.OffsetUnFiltX = (byte)intOffunfiltX;
				}
			}
			catch {}
			 cRegisterVariable_BMA222.Temp_Offset_UnFilt_X = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_UnFilt_X, RegVariable.P_OffsetUnFiltX, this.OffsetUnFiltX);
             cRegisterVariable_BMA222.EE_OffsetunfiltX = cRegisterVariable_BMA222.Temp_Offset_UnFilt_X;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Unfiltered Y offset, using the same conversion and the same Temp_/EE_ double write.
		/// </summary>
		private void bsT_NudOffunfiltY_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bManuallyChanged)
			{
				return;
			}
			try
			{
				sbyte intOffunfiltY = (sbyte)this.bsT_NudOffunfiltY.Value;
				if ((int)intOffunfiltY < 0)
				{
					this.OffsetUnFiltY = (byte)((int)((byte)(256 + (int)intOffunfiltY)));
				}
				else
				{
					this.OffsetUnFiltY = (byte)intOffunfiltY;
				}
			}
			catch {}
			 cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y, RegVariable.P_OffsetUnFiltY, this.OffsetUnFiltY);
             cRegisterVariable_BMA222.EE_OffsetunfiltY = cRegisterVariable_BMA222.Temp_Offset_UnFilt_Y;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Unfiltered Z offset, using the same conversion and the same Temp_/EE_ double write.
		/// </summary>
		private void bsT_NudOffunfiltZ_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bManuallyChanged)
			{
				return;
			}
			try
			{
				sbyte intOffunfiltZ = (sbyte)this.bsT_NudOffunfiltZ.Value;
				if ((int)intOffunfiltZ < 0)
				{
					this.OffsetUnFiltZ = (byte)((int)((byte)(256 + (int)intOffunfiltZ)));
				}
				else
				{
					this.OffsetUnFiltZ = (byte)intOffunfiltZ;
				}
			}
			catch {}
			 cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z, RegVariable.P_OffsetUnFiltZ, this.OffsetUnFiltZ);
             cRegisterVariable_BMA222.EE_OffsetunfiltZ = cRegisterVariable_BMA222.Temp_Offset_UnFilt_Z;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Same signed-to-byte conversion, storing into Rfu0 and then into Temp_Spare_0 and
		/// EE_Spare0.
		/// </summary>
		private void bsT_NudMultiPurp1_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bManuallyChanged)
			{
				return;
			}
			try
			{
				sbyte intMultiPurp1 = (sbyte)this.bsT_NudMultiPurp1.Value;
				if ((int)intMultiPurp1 < 0)
				{
					this.Rfu0 = (byte)((int)((byte)(256 + (int)intMultiPurp1)));
				}
				else
				{
					this.Rfu0 = (byte)intMultiPurp1;
				}
			}
			catch {}
			 cRegisterVariable_BMA222.Temp_Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Spare_0, RegVariable.P_Rfu0, this.Rfu0);
			 cRegisterVariable_BMA222.EE_Spare0 = cRegisterVariable_BMA222.Temp_Spare_0;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

		/// <summary>
		/// Same as the handler above, for Rfu1, Temp_Spare_1 and EE_Spare1.
		/// </summary>
		private void bsT_NudMultiPurp2_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bManuallyChanged)
			{
				return;
			}
			try
			{
				sbyte intMultiPurp2 = (sbyte)this.bsT_NudMultiPurp2.Value;
				if ((int)intMultiPurp2 < 0)
				{
					this.Rfu1 = (byte)((int)((byte)(256 + (int)intMultiPurp2)));
				}
				else
				{
					this.Rfu1 = (byte)intMultiPurp2;
				}
			}
			catch {}
            cRegisterVariable_BMA222.Temp_Spare_1 = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Spare_1, RegVariable.P_Rfu1, this.Rfu1);
			cRegisterVariable_BMA222.EE_Spare1 = cRegisterVariable_BMA222.Temp_Spare_1;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }
	    
		/// <summary>
		/// The low threshold in g is dHLthfact2g × LowTh, with no dGRange factor. The high
		/// threshold handler does include that factor.
		/// </summary>
		void nLGThreshold_ValueChanged(object sender, System.EventArgs e)
		{
			if (bManuallyChanged)
                return;
            cRegisterVariable_BMA222.Temp_Low_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Low_Threshold, RegVariable.P_LowTh, (byte)nLGThreshold.Value);
			LowTh = (byte)nLGThreshold.Value;

            dLGThresholdInG = dHLthfact2g * LowTh;

			UpdateUI_BinaryView();
			UpdateUI_InterpretedView();
		}
				
		void nLGDuration_ValueChanged(object sender, System.EventArgs e)
		{
			if (bManuallyChanged) 
				return;
            cRegisterVariable_BMA222.Temp_Low_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Low_Duration, RegVariable.P_LowDur, (byte)nLGDuration.Value);
			LowDur = (byte)nLGDuration.Value;
            // Duration = (raw value + 1) × 2, so raw 0 gives 2 and raw 9 gives 20. The arithmetic
            // is done in int, so raw 255 gives 512.
            dLGDurationInMs = (LowDur+1) * 2;

			UpdateUI_BinaryView();
			UpdateUI_InterpretedView();
		}

		void nHGThreshold_ValueChanged(object sender, System.EventArgs e)
		{
			if (bManuallyChanged) 
				return;
            cRegisterVariable_BMA222.Temp_High_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_High_Threshold, RegVariable.P_HighTh, (byte)nHGThreshold.Value);
			HighTh = (byte)nHGThreshold.Value;
            // High threshold in g = dHLthfact2g × dGRange × HighTh. For example, HighTh 50 at
            // dGRange 2 is 100 × dHLthfact2g.
            dHGThresholdInG = dHLthfact2g * dGRange * HighTh;

			UpdateUI_BinaryView();
			UpdateUI_InterpretedView();
		}
		
		void nHGDuration_ValueChanged(object sender, System.EventArgs e)
		{
			if (bManuallyChanged) 
				return;
            cRegisterVariable_BMA222.Temp_High_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_High_Duration, RegVariable.P_HighDur, (byte)nHGDuration.Value);
			HighDur = (byte)nHGDuration.Value;
            // Uses the same (raw + 1) × 2 formula as the low duration.
            dHGDurationInMs = (HighDur + 1) * 2;

			UpdateUI_BinaryView();
			UpdateUI_InterpretedView();
		}

		void nSlopethr_ValueChanged(object sender, System.EventArgs e)
		{
			
			// ACCEL CONFIG UPDATES: SlopeTH
			if (bManuallyChanged) 
				return;
			
            cRegisterVariable_BMA222.Temp_Slope_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Slope_Threshold, RegVariable.P_SlopeTh, (byte)nSlopethr.Value);
			SlopeTh = (byte)nSlopethr.Value;
            // dGRange is truncated to int and picks one factor from V_adblSlopeTh2g: 1→[0], 2→[1],
            // 4→[2], 8→[3]. For example, 4.0 selects [2]. Any other range leaves
            // dSlopeThresholdInG unchanged, although the register and SlopeTh are still updated.
            switch ((int)dGRange)
			{
				case 1: dSlopeThresholdInG = V_adblSlopeTh2g[0] * SlopeTh;
					break;
				case 2: dSlopeThresholdInG = V_adblSlopeTh2g[1] * SlopeTh;
					break;
				case 4: dSlopeThresholdInG = V_adblSlopeTh2g[2] * SlopeTh;
					break;
                case 8: dSlopeThresholdInG = V_adblSlopeTh2g[3] * SlopeTh;
					break;
            }

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
        }

        /// <summary>
        /// Writes the spinner value as the flat angle into Temp_Theta_Flat and ThetaFlat. No
        /// converted value is computed.
        /// </summary>
        private void bsT_NumericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{

             if (bManuallyChanged) 
				return;
             cRegisterVariable_BMA222.Temp_Theta_Flat = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Theta_Flat, RegVariable.P_ThetaFlat, (byte)bsT_NumericUpDown1.Value);
			 ThetaFlat = (byte)bsT_NumericUpDown1.Value;
			
			UpdateUI_BinaryView();
			UpdateUI_InterpretedView();
		}

        /// <summary>
        /// Writes the blocking angle into Temp_Theta_Blocking and ThetaBlk. No converted value is
        /// computed.
        /// </summary>
        private void bsT_NudOrientTheta_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bManuallyChanged)
				return;

            cRegisterVariable_BMA222.Temp_Theta_Blocking = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Theta_Blocking, RegVariable.P_ThetaBlk, (byte)bsT_NudOrientTheta.Value);
            ThetaBlk = (byte)bsT_NudOrientTheta.Value;

            UpdateUI_BinaryView();
            UpdateUI_InterpretedView();
		}

	#region Reset Button
	 /// <summary>
	 /// Sends BMA222SoffRst through the owner form and reports a false result in a message box.
	 /// Owner must be a CBMA222, or the cast throws.
	 /// </summary>
	 private void button6_Click(object sender, System.EventArgs e)
			{

			if (bManuallyChanged)
            return;
            bool bSuccess = ((CBMA222)this.Owner).BMA222SoffRst();
            if (!bSuccess)
            {
                MessageBox.Show(" offreset Set Failed", "Error");
            }
	    }

	#endregion
	     /// <summary>
	     /// Unlike the other buttons, this one has no bManuallyChanged guard and does not check any
	     /// result; it just calls m_ResetInterrupt on the owner.
	     /// </summary>
	     private void btnResetINT_Click(object sender, System.EventArgs e)
			 {
				 ((CBMA222)this.Owner).m_ResetInterrupt();
			 }

			 /// <summary>
			 /// Calls BMA222OffsetRst on the owner and shows an error box if it returns false.
			 /// </summary>
			 private void btnOffsetReset_Click(object sender, System.EventArgs e)
			 {
				 if (bManuallyChanged)
					 return;
				 bool bSuccess = ((CBMA222)this.Owner).BMA222OffsetRst();
				 if (!bSuccess)
				 {
					 MessageBox.Show(" Offset Reset Failed", "Error");
				 }
			 }

			 private void btnTriggerOffset_Click(object sender, System.EventArgs e)
			 {
				 if (bManuallyChanged)
					 return;

				  // Passes the combo box's current SelectedIndex directly, not the CalTrigger
				  // field, so the trigger sent matches the combo box even if CalTrigger was not
				  // updated.
				  bool bSuccess = ((CBMA222)this.Owner).BMA222TriggerSet(cmbCalTrigger.SelectedIndex);
				  if (!bSuccess)
				  {
					  MessageBox.Show(" Trigger Set Failed", "Error");
				  }
			 }

		 /// <summary>
		 /// Works the same way as the X target handler and merges into the shared
		 /// Temp_Offset_Params byte.
		 /// </summary>
		 private void cmbOfftargY_SelectedIndexChanged(object sender, EventArgs e)
		 {
			 // Skip if this is a manual change (not done by user).
			 if (bManuallyChanged) 
				 return;
           
			 int intOffTargetY = (int)cmbOfftargY.SelectedIndex;
			cRegisterVariable_BMA222.Temp_Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_Params, RegVariable.P_OffsetTargetY, (byte)intOffTargetY);
			 OffsetTargetY = (byte)intOffTargetY;

			 UpdateUI_BinaryView();
			 UpdateUI_InterpretedView();

		 }

		 /// <summary>
		 /// Z counterpart of the offset target handlers, writing into Temp_Offset_Params as well.
		 /// </summary>
		 private void cmbOfftargZ_SelectedIndexChanged(object sender, EventArgs e)
		 {
			 // Skip if this is a manual change (not done by user).
			 if (bManuallyChanged) 
				 return;
           
			 int intOffTargetZ = (int)cmbOfftargZ.SelectedIndex;
             cRegisterVariable_BMA222.Temp_Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA222.Temp_Offset_Params, RegVariable.P_OffsetTargetZ, (byte)intOffTargetZ);
			 OffsetTargetZ = (byte)intOffTargetZ;

			 UpdateUI_BinaryView();
			 UpdateUI_InterpretedView();
		 }

		 private void pImageReg_Paint(object sender, PaintEventArgs e)
		 {

		 }
		
        /// <summary>
        /// Disposes the designer component container only when called with disposing true, then
        /// always hands off to the base Form cleanup.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
	        if( disposing )
	        {
	            if(components != null)
	            {
	                components.Dispose();
		        }
	        }
	        base.Dispose( disposing );
        }       
						
	}
}
