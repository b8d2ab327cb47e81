/*
 * Keeps the BMA255 register values on cRegisterVariable_BMA255 in step with the interrupt-settings
 * controls of this form. Each handler that writes passes three things to
 * RegVariable.SetParamValue: the register's current value, a RegVariable field descriptor and the
 * control's new state. It stores the result back into the same register. Controls that share a
 * register, such as Int1_Pad_Sel, Int_Src or Low_High_Hyst, therefore all go through the same
 * read-and-replace step. Threshold, duration, hysteresis and angle handlers also turn the raw
 * count into a physical value shown in a companion text box. Many handlers return at once while
 * bManuallyChanged is set.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA255 : Form
	{
		
		/// <summary>
		/// Routes the double-tap interrupt to the first pin through Int1_Pad_Sel; the Int1 orient,
		/// flat, low, slope, high and slow/no-motion check boxes below write other fields of this
		/// same register.
		/// </summary>
		private void chkInt1Dtap255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			// While bManuallyChanged is set, the change of the check box is not carried into the
			// register variable at all.
			if (this.bManuallyChanged)
				return;
			
			// ChkBxStat turns the Checked state into the field value; the register is read and
			// replaced in one expression, passing its other fields back through SetParamValue.
			cRegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1DTap, ChkBxStat((this.chkInt1Dtap255.Checked)));
		}
		
		/// <summary>
		/// Pin-2 counterpart of the handler above; Int2_Pad_Sel is shared with the Int2 orient,
		/// flat, low, slope, high and slow/no-motion check boxes.
		/// </summary>
		private void chkInt2Dtap255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			cRegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2DTap, ChkBxStat((this.chkInt2Dtap255.Checked)));
		}
		
		/// <summary>
		/// Int_Enable_1 is shared by the orient, flat and slope X, Y and Z enable check boxes, each
		/// with its own field descriptor.
		/// </summary>
		private void chkOrientEn255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnOrient, ChkBxStat((this.chkOrientEn255.Checked)));
		}
		
		private void chkInt1Orient255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Orient, ChkBxStat((this.chkInt1Orient255.Checked)));
		}
		
		private void chkInt2Orient255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Orient, ChkBxStat((this.chkInt2Orient255.Checked)));
		}
		
		private void chkFlatEn255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnFlat, ChkBxStat((this.chkFlatEn255.Checked)));
		}
		
		private void chkInt1Flat255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Flat, ChkBxStat((this.chkInt1Flat255.Checked)));
		}
		
		private void chkInt2Flat255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Flat, ChkBxStat((this.chkInt2Flat255.Checked)));
		}
		
		/// <summary>
		/// Int_Enable_2 carries the low enable together with the high X, Y and Z enables and the
		/// FIFO full and watermark enables.
		/// </summary>
		private void chkLowEn255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;

            cRegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnLow, ChkBxStat((this.chkLowEn255.Checked)));
		}

		private void chkInt1Low255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Low, ChkBxStat((this.chkInt1Low255.Checked)));
		}
		
		private void chkInt2Low255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Low, ChkBxStat((this.chkInt2Low255.Checked)));
		}
		
		private void chkInt1Slope255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Slope, ChkBxStat((this.chkInt1Slope255.Checked)));
		}
		
		private void chkInt2Slope255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;

            cRegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Slope, ChkBxStat((this.chkInt2Slope255.Checked)));
		}
		
		/// <summary>
		/// Each axis has its own field, so the X, Y and Z slope enables are independent check boxes
		/// that all rewrite Int_Enable_1.
		/// </summary>
		private void chkSlopeEnX255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeX, ChkBxStat((this.chkSlopeEnX255.Checked)));
		}
		
		private void chkSlopeEnY255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeY, ChkBxStat((this.chkSlopeEnY255.Checked)));
		}
		
		private void chkSlopeEnZ255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeZ, ChkBxStat((this.chkSlopeEnZ255.Checked)));
		}
		
		private void chkInt1High255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1High, ChkBxStat((this.chkInt1High255.Checked)));
		}
		
		private void chkInt2High255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2High, ChkBxStat((this.chkInt2High255.Checked)));
		}
		
		/// <summary>
		/// High-g axis enables follow the same per-axis pattern, writing Int_Enable_2.
		/// </summary>
		private void chkHighEnX255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighX, ChkBxStat((this.chkHighEnX255.Checked)));
		}
		
		private void chkHighEnY255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighY, ChkBxStat((this.chkHighEnY255.Checked)));
		}
		
		private void chkHighEnZ255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			cRegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighZ, ChkBxStat((this.chkHighEnZ255.Checked)));
		}
		
		/// <summary>
		/// There is no bManuallyChanged check here or in the FIFO and slow/no-motion check boxes
		/// below, so any change of the check box, including one made by code, updates the register.
		/// </summary>
		private void chkFIFOFullEn255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable, ChkBxStat((this.chkFIFOFullEn255.Checked)));
		}
		
		/// <summary>
		/// FIFO interrupt routing goes into Int_Data_Sel instead of the pad-select registers; the
		/// full and watermark fields for both pins share it.
		/// </summary>
		private void chkFIFOFullInt1255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL, ChkBxStat((this.chkFIFOFullInt1255.Checked)));
		}
		
		private void chkFIFOFullInt2255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL, ChkBxStat((this.chkFIFOFullInt2255.Checked)));
		}
		
		private void chkFIFO_WMEn255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable, ChkBxStat((this.chkFIFO_WMEn255.Checked)));
		}
		
		private void chkFIFO_WMInt1_255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1WM, ChkBxStat((this.chkFIFO_WMInt1_255.Checked)));
		}
		
		private void chkFIFO_WMInt2_255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2WM, ChkBxStat((this.chkFIFO_WMInt2_255.Checked)));
		}
		
		/// <summary>
		/// Slow/no-motion routing shares Int1_Pad_Sel with the pin-1 check boxes above.
		/// </summary>
		private void chkSlowMtnInt1255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1SlowNoMotion, ChkBxStat((this.chkSlowMtnInt1255.Checked)));
		}
		
		private void chkSlowMtnInt2_255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2SlowNoMotion, ChkBxStat((this.chkSlowMtnInt2_255.Checked)));
		}
		
		/// <summary>
		/// The slow/no-motion axis enables and the cmbSlowNoMtn combo all write Ctrl_rfu_2.
		/// </summary>
		private void chkSlowMtnIntXEn255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Ctrl_rfu_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionX, ChkBxStat((this.chkSlowMtnIntXEn255.Checked)));
		}
		
		private void chkSlowMtnIntYEn255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Ctrl_rfu_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionY, ChkBxStat((this.chkSlowMtnIntYEn255.Checked)));
		}
		
		private void chkSlowMtnIntZEn255_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Ctrl_rfu_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionZ, ChkBxStat((this.chkSlowMtnIntZEn255.Checked)));
		}
		
		/// <summary>
		/// Left empty: the data-source field is written from SelectionChangeCommitted, which
		/// WinForms raises for a user's choice but not when SelectedIndex is set from code.
		/// </summary>
		private void cmbIntsrcData255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
		}

		private void cmbIntsrcData255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			
			// The combo's SelectedIndex is used directly as the field value, so the item order in
			// the combo has to match the field encoding.
			cRegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcData, (byte)this.cmbIntsrcData255.SelectedIndex);
			
		}
		
		/// <summary>
		/// Int_Src is written by the data, tap, high, slow/no-motion, slope and low source combos;
		/// this one has no bManuallyChanged check.
		/// </summary>
		private void cmbIntsrcTap255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
			cRegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcTap, (byte)this.cmbIntsrcTap255.SelectedIndex);
		}
		
		/// <summary>
		/// The high, data, slope and low source combos check bManuallyChanged; the tap and
		/// slow/no-motion source combos do not.
		/// </summary>
		private void cmbIntsrcHigh255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			cRegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcHigh, (byte)this.cmbIntsrcHigh255.SelectedIndex);
		}
		
		private void cmbIntsrcSlowMtn255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcSlowNoMotion, (byte)this.cmbIntsrcSlowMtn255.SelectedIndex);
		}
		
		private void cmbIntsrcSlope255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
		}

		private void cmbIntsrcSlope255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;

            cRegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcSlope, (byte)this.cmbIntsrcSlope255.SelectedIndex);
		}
		
		private void cmbIntsrcLow255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;

            cRegisterVariable_BMA255.Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcLow, (byte)this.cmbIntsrcLow255.SelectedIndex);
		}
		
		/// <summary>
		/// The latch selection goes into Int_Ctrl, again with the index taken as the field value.
		/// </summary>
		private void cmbLatchINT255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;

            cRegisterVariable_BMA255.Int_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Ctrl, RegVariable.P_LatInt, (byte)this.cmbLatchINT255.SelectedIndex);
		}


		/// <summary>
		/// Low_High_Hyst is shared with the low-g and high-g hysteresis combos below, which write
		/// P_LowHY and P_HighHY.
		/// </summary>
		private void cmbLGMode255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
			
			cRegisterVariable_BMA255.Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_LowMode, (byte)this.cmbLGMode255.SelectedIndex);
		}


		/// <summary>
		/// Low-g threshold: the raw count is stored in Low_Threshold, and the shown value is
		/// dLGThfact2g times the count, with two decimals and a trailing " mg ".
		/// </summary>
		private void nLGThreshold255_ValueChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;

            cRegisterVariable_BMA255.Low_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA255.Low_Threshold, RegVariable.P_LowTh, (byte)this.nLGThreshold255.Value);
            // Unlike the high-g threshold, this display value does not scale with
            // RangeforCalculation.
            this.dLGThresholdInG = (dLGThfact2g * (byte)(this.nLGThreshold255.Value));

            this.txtLGThreshold_Mg255.Text = (string.Format(CultureInfo.InvariantCulture, "{0:F2}", this.dLGThresholdInG) + " mg ");
		}
		
		private void nLGDuration255_ValueChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;

            cRegisterVariable_BMA255.Low_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA255.Low_Duration, RegVariable.P_LowDur, (byte)this.nLGDuration255.Value);
            // The shown duration is (count + 1) × 2 ms: 0 gives "2.00 ms ", 9 gives "20.00 ms ",
            // 255 gives "512.00 ms ".
            this.dLGDurationInMs = (Convert.ToDouble((byte)(this.nLGDuration255.Value) + 1) * 2);
            this.txtLGDuration_Ms255.Text = (string.Format(CultureInfo.InvariantCulture, "{0:F2}", this.dLGDurationInMs) + " ms ");
		}

		/// <summary>
		/// Written from SelectedIndexChanged, so it also runs when the index is set from code
		/// unless bManuallyChanged is set.
		/// </summary>
		private void cmbLGHys255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;


            var RsNewIndex = this.cmbLGHys255.SelectedIndex;
            cRegisterVariable_BMA255.Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_LowHY, (byte)RsNewIndex);
            // The display value is looked up in V_ashtHLGhy2g by the selected index, so that table
            // needs an entry for every combo item.
            this.dLGHysteresisInG = V_ashtHLGhy2g[(byte)RsNewIndex];
            this.txtLGHysteresis_Mg255.Text = (string.Format(CultureInfo.InvariantCulture, "{0:F2}", this.dLGHysteresisInG) + " mg ");
		}
		


		private void nSlopethr255_ValueChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			var RsBlk = default(byte);


            cRegisterVariable_BMA255.Slope_Threshold =RegVariable.SetParamValue(cRegisterVariable_BMA255.Slope_Threshold, RegVariable.P_SlopeTh, (byte) this.nSlopethr255.Value);
            RsBlk = (byte)this.nSlopethr255.Value;
			
			// RangeforCalculation picks the per-count factor: 2 uses V_adblSlopeTh2g[0], 4 uses
			// [1], 8 uses [2] and 16 uses [3]. For any other value no case matches, and
			// dSlopeThresholdInG keeps its previous value, which is still written to the text box.
			switch (this.RangeforCalculation)
			{
				case 2:
                    this.dSlopeThresholdInG = this.V_adblSlopeTh2g[0] * RsBlk;
					break;
				case 4:
                    this.dSlopeThresholdInG = this.V_adblSlopeTh2g[1] * RsBlk;
					break;
				case 8:
                    this.dSlopeThresholdInG = this.V_adblSlopeTh2g[2] * RsBlk;
					break;
				case 16:
                    this.dSlopeThresholdInG = this.V_adblSlopeTh2g[3] * RsBlk;
					break;
			}

            this.txtSlopeThr_Mg255.Text = (string.Format(CultureInfo.InvariantCulture, "{0:F2}", this.dSlopeThresholdInG) + " mg ");
			
		}

        /// <summary>
        /// Empty; the low-g hysteresis is written in cmbLGHys255_SelectedIndexChanged.
        /// </summary>
        private void cmbLGHys255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
        {

        }

		/// <summary>
		/// Empty; the slope duration is written in cmbSlopeDur255_SelectedIndexChanged.
		/// </summary>
		private void cmbSlopeDur255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{

		}


		private void nHGThreshold255_ValueChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;

            cRegisterVariable_BMA255.High_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA255.High_Threshold, RegVariable.P_HighTh, (byte)this.nHGThreshold255.Value);
            // The high-g threshold scales with both the count and RangeforCalculation: with
            // RangeforCalculation 4, a count shows twice the mg it shows at 2.
            this.dHGThresholdInG =Convert.ToDouble( (this.dHLthfact1g * this.RangeforCalculation) * ((byte)(this.nHGThreshold255.Value)));

            this.txtHGThreshold_Mg255.Text = (string.Format(CultureInfo.InvariantCulture, "{0:F2}", this.dHGThresholdInG) + " mg ");
		}
		
		private void nHGDuration255_ValueChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			var RsBlk = default(byte);

            cRegisterVariable_BMA255.High_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA255.High_Duration, RegVariable.P_HighDur, (byte)this.nHGDuration255.Value);
            RsBlk = (byte)this.nHGDuration255.Value;
            // Same (count + 1) × 2 ms rule as the low-g duration; the sum is done in int, so a
            // count of 255 gives 512.00 ms without byte wrap.
            this.dHGDurationInMs = Convert.ToDouble((RsBlk + 1) * 2);

            this.txtHGDuration_Ms255.Text = (string.Format(CultureInfo.InvariantCulture, "{0:F2}", this.dHGDurationInMs) + " ms ");
		}
		
		private void cmbHGHys255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;

            var RsNewIndex = this.cmbHGHys255.SelectedIndex;
            cRegisterVariable_BMA255.Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_HighHY, (byte)RsNewIndex);
            // The shown hysteresis is dHGHysfact1g × index × RangeforCalculation, so index 0 shows
            // 0.00 mg whatever the range.
            this.dHGHysteresisInG = this.dHGHysfact1g * (byte)RsNewIndex * this.RangeforCalculation;

            this.txtHGHysteresis_Mg255.Text = (string.Format(CultureInfo.InvariantCulture, "{0:F2}", this.dHGHysteresisInG) + " mg ");
		}
		
		private void cmbHGHys255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
		}
		/// <summary>
		/// Empty, like its blocking and hysteresis neighbours; these three combos write
		/// Orient_Param from their SelectedIndexChanged handlers.
		/// </summary>
		private void cmbOrientMode255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{

		}		
		
		private void cmbOrientBlock255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{

		}
		
		private void cmbOrientHyst255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
			
		}
		
		/// <summary>
		/// Has no bManuallyChanged check, so setting this control from code also writes
		/// Theta_Blocking.
		/// </summary>
		private void bsT_NudOrientTheta255_ValueChanged(Object eventSender, EventArgs eventArgs)
		{
			var RsBlk = default(byte);
			var RsThetaRadian = default(double);

            cRegisterVariable_BMA255.Theta_Blocking = RegVariable.SetParamValue(cRegisterVariable_BMA255.Theta_Blocking, RegVariable.P_ThetaBlk, (byte)this.bsT_NudOrientTheta255.Value);
            RsBlk = (byte)this.bsT_NudOrientTheta255.Value;
			// The angle is atan(sqrt(count / 63)) converted to degrees: 0 gives 0.00°, 63 gives
			// 45.00°, and counts above 63 give more than 45°.
			RsThetaRadian = Math.Atan(Math.Sqrt((Convert.ToDouble(RsBlk) / 63d)));
			RsThetaRadian = (RsThetaRadian) * (180 / 3.141592);

            this.txt_OrientTheta_dg255.Text = (string.Format(CultureInfo.InvariantCulture, "{0:F2}", RsThetaRadian) + "°");
		}
		
		private void nFlatTheta_dg255_ValueChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			var RsBlk = default(byte);
			var RsThetaRadian = default(double);


            cRegisterVariable_BMA255.Theta_Flat = RegVariable.SetParamValue(cRegisterVariable_BMA255.Theta_Flat, RegVariable.P_ThetaFlat, (byte)this.nFlatTheta_dg255.Value);
            RsBlk = (byte)this.nFlatTheta_dg255.Value;
			
			// Same angle formula as the orientation blocking angle, but written to Theta_Flat and
			// guarded by bManuallyChanged.
			RsThetaRadian = Math.Atan(Math.Sqrt((Convert.ToDouble(RsBlk) / 63d)));
			RsThetaRadian = (RsThetaRadian) * (180 / 3.141592);

            this.txt_FlatTheta_dg255.Text = (string.Format(CultureInfo.InvariantCulture, "{0:F2}", RsThetaRadian) + "°");
			
		}
		
		private void cmb_FlatHoldTime_Ms255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
            var RsNewIndex = this.cmb_FlatHoldTime_Ms255.SelectedIndex;
            cRegisterVariable_BMA255.Flat_Hold_Time = RegVariable.SetParamValue(cRegisterVariable_BMA255.Flat_Hold_Time, RegVariable.P_FlatHoldTime, (byte)RsNewIndex);
            var rsindex = (byte)RsNewIndex;
			

            // The text comes from V_astrFlathdtime at the selected index, so the table and the
            // combo items must line up. The entry is passed to string.Format as the format string,
            // so braces in it would be read as placeholders.
            this.V_strFlathdtime = this.V_astrFlathdtime[rsindex];
			
            this.txt_FlatHdtime_ms255.Text = (string.Format(CultureInfo.InvariantCulture, this.V_strFlathdtime) + "");
		}
		
		private void cmb_FlatHoldTime_Ms255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
		}
		
		private void nudNoMtnThreshold255_ValueChanged(Object eventSender, EventArgs eventArgs)
		{
			var RsDivfactor = default(double);
			var RsBlk = default(byte);

            // Written into Ctrl_rfu_6 without a bManuallyChanged check.
            cRegisterVariable_BMA255.Ctrl_rfu_6 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_6, RegVariable.P_SlowNoMotionThreshold, (byte)this.nudNoMtnThreshold255.Value);
            RsBlk = (byte)this.nudNoMtnThreshold255.Value;
			
            // The range field is read back from Range_Selection here, not from
            // RangeforCalculation. Code 3 gives 3.90625 per count, 5 gives 7.8125, 8 gives 15.625
            // and 12 gives 31.25; any other code falls back to 3.90625. For example, a count of 8
            // shows 250.00 mg with code 12 and 125.00 mg with code 8.
            switch (RegVariable.GetParamValue(cRegisterVariable_BMA255.Range_Selection, RegVariable.P_RangeSel))
			{
				case 3:
                    RsDivfactor = RsBlk * 3.90625;
					break;
				case 5:
                    RsDivfactor = RsBlk * 7.8125;
					break;
				case 8:
                    RsDivfactor = RsBlk * 15.625;
					break;
				case 12:
                    RsDivfactor = RsBlk * 31.25;
					break;
				default:
                    RsDivfactor = RsBlk * 3.90625;
					break;
			}

            this.txtNoMtnThreshold255.Text = (string.Format(CultureInfo.InvariantCulture, "{0:F2}", RsDivfactor) + " mg ");
			
		}
		
		/// <summary>
		/// Empty; the slow/no-motion duration is handled in nudSlowNoMtnDur255_ValueChanged.
		/// </summary>
		private void nupNoMtnDuration255_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
		}
		
		private void cmbSlowNoMtn_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
		}
		
		private void cmbLGMode255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
		}
		
		private void cmbSlopeDur255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;

            var RsNewIndex = this.cmbSlopeDur255.SelectedIndex;
            // Slope_Duration also holds the slow/no-motion duration field written by
            // nudSlowNoMtnDur255_ValueChanged.
            cRegisterVariable_BMA255.Slope_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA255.Slope_Duration, RegVariable.P_SlopeDur, (byte)RsNewIndex);
            // SlopeDur keeps the selected index and then indexes V_astrSlopeDur, whose entry
            // becomes the displayed text.
            this.SlopeDur = (byte)RsNewIndex;
			
            this.V_strSlopeDur = this.V_astrSlopeDur[this.SlopeDur];
			
            this.txtSlopeDur_Intr255.Text = (string.Format(CultureInfo.InvariantCulture, this.V_strSlopeDur) + "");
		}
		
		private void cmbOrientMode255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;

            // Orient_Param is shared by the mode, blocking and hysteresis combos; only this mode
            // handler checks bManuallyChanged.
            cRegisterVariable_BMA255.Orient_Param =RegVariable.SetParamValue(cRegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientMode, (byte)this.cmbOrientMode255.SelectedIndex);
		}

		private void cmbOrientBlock255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
            cRegisterVariable_BMA255.Orient_Param = RegVariable.SetParamValue(cRegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientBlocking, (byte)this.cmbOrientBlock255.SelectedIndex);
		}
		
		private void cmbOrientHyst255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
            cRegisterVariable_BMA255.Orient_Param = RegVariable.SetParamValue(cRegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientHist, (byte)this.cmbOrientHyst255.SelectedIndex);
		}
		
		private void cmbIntsrcSlowMtn255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
		}
		
		private void cmbLatchINT255_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
		}
		
		private void nudSlowNoMtnDur255_ValueChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.bManuallyChanged)
				return;
			var RsBlk = default(UInt16);

            // The raw count goes into its own field of Slope_Duration, which it shares with the
            // slope duration combo.
            cRegisterVariable_BMA255.Slope_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA255.Slope_Duration, RegVariable.P_SlowNoMotionDuration, (byte)this.nudSlowNoMtnDur255.Value);
            RsBlk = (UInt16)this.nudSlowNoMtnDur255.Value;
			// Converts the count to seconds in three linear pieces. Counts 0–15 give count + 1 (0
			// → 1 s, 15 → 16 s), 16–31 give (count − 16) × 4 + 20 (16 → 20 s, 31 → 80 s), and
			// 32–63 give (count − 32) × 8 + 88 (32 → 88 s, 63 → 336 s). A count of 64 or more
			// matches no branch and is shown as is.
			if (RsBlk <= 15)
			{
				RsBlk = (UInt16)(RsBlk + 1);
			}
			else if ((RsBlk > 15) & (RsBlk < 32))
			{
				RsBlk = (UInt16)((RsBlk - 16) * 4 + 20);
			}
			else if ((RsBlk > 31) & (RsBlk < 64))
			{
				RsBlk = (UInt16)((RsBlk - 32) * 8 + 88);
			}

            // The seconds string is built by concatenation and then used as the format string; it
            // holds only digits and " s".
            this.txtNoMtnDuration255.Text = (string.Format(CultureInfo.InvariantCulture, Convert.ToString(RsBlk) + " s") + "");
		}
		
		private void cmbSlowNoMtn_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
            // Written from SelectedIndexChanged without a bManuallyChanged check; the index
            // becomes the P_EnSlowNoMotion field of Ctrl_rfu_2.
            cRegisterVariable_BMA255.Ctrl_rfu_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotion, (byte)this.cmbSlowNoMtn.SelectedIndex);
		}
	}
}
