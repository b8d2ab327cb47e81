/*
 * Copies the BMA280 register fields held by RegVariable into the memory map form's controls and
 * turns raw field codes into readable units. updateInterpretedView fills the mode, bandwidth,
 * range, sleep-duration and self-test controls. updateInterruptView fills the interrupt enable,
 * pin-mapping, source, tap, low-g, high-g, slope, flat, orient and slow/no-motion controls, with
 * mg, ms and degree text beside them. updateOffsetView fills the offset-compensation controls and
 * converts the two's-complement offset bytes to signed numbers. The byPrev* fields store the combo
 * index each refresh left behind; cmbSleepdur280_SelectedIndexChanged writes Mode_Ctrl only when
 * the sleep-duration index differs from byPrevSleepDur, then stores the new index there.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Globalization;

namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA280 : Form
	{
		//This function updates all the normal view register display.
		//Responsible for updating the normal mode view.
		private void updateInterpretedView()
		{
			// The two mode fields are merged into one code: the Mode_Ctrl field stays in the low
			// bits and the Low_Noise_Ctrl field is shifted to start at bit 3. Example: Mode_Ctrl
			// field 2 and Low_Noise_Ctrl field 1 give 2 | (1 << 3) = 10, which the switch shows as
			// LOWPOWER2.
			OperationMode = RegVariable.GetParamValue(cRegisterVariable_BMA280.Mode_Ctrl, RegVariable.P_OperationMode_0x11);
			byte temp = RegVariable.GetParamValue(cRegisterVariable_BMA280.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12);
			// temp is a byte, so the shift's int result is cast back to byte and any bits pushed
			// past bit 7 are lost.
			temp <<= 3;
			OperationMode |= temp;
			RangeSel = RegVariable.GetParamValue(cRegisterVariable_BMA280.Range_Selection, RegVariable.P_RangeSel);
			Bandwidth = RegVariable.GetParamValue(cRegisterVariable_BMA280.Bandwidth, RegVariable.P_Bandwidth);
			SleepDur = RegVariable.GetParamValue(cRegisterVariable_BMA280.Mode_Ctrl, RegVariable.P_SleepDur);
			StAmp = RegVariable.GetParamValue(cRegisterVariable_BMA280.Self_Test, RegVariable.P_StAmp);
			St_Sign = RegVariable.GetParamValue(cRegisterVariable_BMA280.Self_Test, RegVariable.P_Stn);
			St_Axis = RegVariable.GetParamValue(cRegisterVariable_BMA280.Self_Test, RegVariable.P_St);

			// Every odd code (bit 0 set) maps to DEEP_SUSPEND, whatever the shifted bit holds.
			// Codes 0 and 8 and every code above 15 fall back to NORMAL.
			switch (OperationMode)
			{
				case 0:
				case 8:
					{
						cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.NORMAL;
						break;
					}
				case 2:
					{
						cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.LOWPOWER1;
						break;
					}
				case 4:
				case 6:
					{
						cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.SUSPEND;
						break;
					}
				case 1:
				case 3:
				case 5:
				case 7:
				case 9:
				case 11:
				case 13:
				case 15:
					{
						cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.DEEP_SUSPEND;
						break;
					}
				case 10:
					{
						cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.LOWPOWER2;
						break;
					}
				case 12:
				case 14:
					{
						cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.STANDBY;
						break;
					}
				default:
					{
						cmbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.NORMAL;
						break;
					}
			}

			// The previous-value field is set to the selection just made before the commit handler
			// runs. The handler is called directly, with a fresh object as sender and empty
			// EventArgs, so its logic runs even though no user changed the combo.
			strPrevSelectedValue = ((string)(cmbOperationMode.SelectedItem));
			object sender = new System.Object();
			EventArgs e = new System.EventArgs();
			cmbOperationMode_SelectionChangeCommitted(sender, e);

			// The combo lists register codes 8 to 14 as indices 0 to 6. Codes outside that band
			// are clamped first, and the clamped value replaces the Bandwidth field but not the
			// register. Example: code 10 gives index 2, code 20 becomes 14 and index 6, code 3
			// becomes 8 and index 0.
			if (((Bandwidth >= 8) && (Bandwidth <= 14)))
			{
				cmbBandWidth280.SelectedIndex = Bandwidth - 8;
				
			}
			else if (Bandwidth > 14)
			{
				Bandwidth = 14;
				cmbBandWidth280.SelectedIndex = Bandwidth - 8;
			}
			else if (Bandwidth < 8)
			{
				Bandwidth = 8;
				cmbBandWidth280.SelectedIndex = Bandwidth - 8;
			}
			// Stores the combo index, not the register code, so later comparisons must also use
			// indices.
			byPrevBandwidth = ((byte)(cmbBandWidth280.SelectedIndex));
			        // Only the four range codes 0x03, 0x05, 0x08 and 0x0C have their own entries,
			        // at indices 0 to 3. Any other code shows index 0, the same entry as 0x03.
			        switch (RangeSel)
			        {
			            case 0x03:
			                {
			                    cmbRange280.SelectedIndex = 0;
			                    break;
			                }
			            case 0x05:
			                {
			                    cmbRange280.SelectedIndex = 1;
			                    break;
			                }
			            case 0x08:
			                {
			                    cmbRange280.SelectedIndex = 2;
			                    break;
			                }
			            case 0x0C:
			                {
			                    cmbRange280.SelectedIndex = 3;
			                    break;
			                }
			            default:
			                {
			                    cmbRange280.SelectedIndex = 0;
			                    break;
			                }
			        }

			byPrevRange = ((byte)(cmbRange280.SelectedIndex));

			// Sleep-duration codes 5 to 15 map to indices 0 to 10; for example, code 9 gives index
			// 4. Any other code shows index 0, and SleepDur is reset to 5 to match it.
			if (((SleepDur >= 5) && (SleepDur <= 15)))
			{
				cmbSleepdur280.SelectedIndex = (int)(SleepDur - 5);
			}
			else
			{
				cmbSleepdur280.SelectedIndex = 0;
				SleepDur = 5;
			}
			    byPrevSleepDur = ((byte)(cmbSleepdur280.SelectedIndex));
			    // The self-test fields are used directly as indices. Each value must be below its
			    // combo's item count, because SelectedIndex throws ArgumentOutOfRangeException
			    // otherwise.
			    cmbSelftestSign280.SelectedIndex = St_Sign;
			    cmbSelftestAxis280.SelectedIndex = St_Axis;
			    cmbSelftestAmp280.SelectedIndex = StAmp;
			        }

		private void SetInterruptChkBox(CheckBox chkObj, byte value)
		{
			// Only a field value of exactly 1 checks the box; 0 and any other value clear it.
			if ((value == 1))
			{
				chkObj.Checked = true;
			}
			else
			{
				chkObj.Checked = false;
			}

		}

		//These function update all the interrupt view register variable and also list box associated.
		private void updateInterruptView()
		{
			///Declare and initialize the variable local to the function
			byte FlatEn = 0;
			byte OrientEn = 0;
			byte StapEn = 0;
			byte DtapEn = 0;
			byte DataEn = 0;
			byte LowEn = 0;
			byte SlopeEnZ = 0;
			byte SlopeEnY = 0;
			byte SlopeEnX = 0;
			byte HighEnZ = 0;
			byte HighEnY = 0;
			byte HighEnX = 0;
			byte FifoFullEn = 0;
			byte FifoWMEn = 0;
			byte SlowNoMtnEn = 0;
			byte SlowNoMtnIntXEn = 0;
			byte SlowNoMtnIntYEn = 0;
			byte SlowNoMtnIntZEn = 0;
			byte SlowNoMtnInt1 = 0;
			byte SlowNoMtnInt2 = 0;
			byte FifoFullInt1 = 0;
			byte FifoFullInt2 = 0;
			byte FifoInt1WM = 0;
			byte FifoInt2WM = 0;
			byte Int1DRDYen = 0;
			byte Int2DRDYen = 0;
			byte LatIntVal = 0;
			byte Int1Flat = 0;
			byte int1Orient = 0;
			byte Int1STap = 0;
			byte Int1DTap = 0;
			byte Int1Slope = 0;
			byte Int1High = 0;
			byte Int1Low = 0;
			byte Int2Flat = 0;
			byte Int2orient = 0;
			byte Int2STap = 0;
			byte Int2DTap = 0;
			byte Int2Slope = 0;
			byte Int2High = 0;
			byte Int2Low = 0;
			byte RstInt = 0;
			byte HgHyVal = 0;
			byte HgDurVal = 0;
			byte HgThresVal = 0;
			byte LgModeVal = 0;
			byte LThresVal = 0;
			byte LgDurVal = 0;
			byte LgHYVal = 0;
			byte FlatHolddurQry = 0;
			byte FlatThetaQry = 0;
			byte OrientModeQry = 0;
			byte OrientHystQry = 0;
			byte OrientBlockQry = 0;
			byte OrientThetaQry = 0;
			byte OrientExTH = 0;
			byte SlopeDur = 0;
			byte SlopeTh = 0;
			byte TapDur = 0;
			byte TapShock = 0;
			byte TapQuiet = 0;
			byte TapSamp = 0;
			byte TapTh = 0;
			byte DataSrc = 0;
			byte TapSrc = 0;
			byte SlopeSrc = 0;
			byte HighSrc = 0;
			byte LowSrc = 0;
			byte SlowNoMtnSrc = 0;
			byte SlowNoMtnThQry = 0;
			byte SlowNoMtnDurQry = 0;
			double dSlowNoMtnThGInG = 0;

			// The range code is read raw into RangeforCalculation, and m_ChangeRangeSettings runs
			// before any threshold below uses it. The high-g, tap and slope values multiply by or
			// switch on RangeforCalculation after that call, so the call must stay ahead of them.
			RangeforCalculation = RegVariable.GetParamValue(cRegisterVariable_BMA280.Range_Selection, RegVariable.P_RangeSel);
			RstInt = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Ctrl, RegVariable.P_ResetInt);
			m_ChangeRangeSettings();

			// The three tap-timing fields share the Tap_Param register, and the sample-count and
			// threshold fields share Tap_Threshold. Each field value becomes a combo index or a
			// numeric value below.
			TapQuiet = RegVariable.GetParamValue(cRegisterVariable_BMA280.Tap_Param, RegVariable.P_TapQuiet);
			TapShock = RegVariable.GetParamValue(cRegisterVariable_BMA280.Tap_Param, RegVariable.P_TapShock);
			TapDur = RegVariable.GetParamValue(cRegisterVariable_BMA280.Tap_Param, RegVariable.P_TapDur);
			TapSamp = RegVariable.GetParamValue(cRegisterVariable_BMA280.Tap_Threshold, RegVariable.P_TapSamp);
			TapTh = RegVariable.GetParamValue(cRegisterVariable_BMA280.Tap_Threshold, RegVariable.P_TapTh);

			//Assign the value back to the variables
			nTapSensingThr280.Value = TapTh;
			cmbTapDur280.SelectedIndex = TapDur;
			cmbTapQuiet280.SelectedIndex = TapQuiet;
			cmbTapShock280.SelectedIndex = TapShock;
			cmbTapSamp280.SelectedIndex = TapSamp;

			// The tap threshold in mg is the per-LSB factor times RangeforCalculation times the
			// raw threshold. Formatting with the invariant culture keeps '.' as the decimal
			// separator on every locale.
			dTipTapThresholdInG = dtapthfact1g * RangeforCalculation * TapTh;
			txtTapSensingThr_Mg280.Text = ("") + (String.Format(CultureInfo.InvariantCulture, "{0:F2}", dTipTapThresholdInG)) + " mg ";
			// All the source-selection fields come from Int_Src and the latch mode from Int_Ctrl.
			// Each field is used directly as the index of its combo below.
			DataSrc = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcData);
			TapSrc = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcTap);
			SlopeSrc = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcSlope);
			HighSrc = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcHigh);
			LowSrc = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcLow);
			SlowNoMtnSrc = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Src, RegVariable.P_IntSrcSlowNoMotion);
			LatIntVal = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Ctrl, RegVariable.P_LatInt);

			cmbIntsrcData280.SelectedIndex = DataSrc;
			cmbIntsrcHigh280.SelectedIndex = HighSrc;
			cmbIntsrcLow280.SelectedIndex = LowSrc;
			cmbIntsrcSlope280.SelectedIndex = SlopeSrc;
			cmbIntsrcTap280.SelectedIndex = TapSrc;
			cmbIntsrcSlowMtn280.SelectedIndex = SlowNoMtnSrc;
			cmbLatchINT280.SelectedIndex = LatIntVal;
			// The enable bits are spread over Int_Enable_1, Int_Enable_2 and Ctrl_rfu_2. Flat,
			// orient, tap and slope are in the first register; data, low, high and the FIFO bits
			// are in the second.
			FlatEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnFlat);
			OrientEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnOrient);
			StapEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnSTap);
			DtapEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnDTap);
			DataEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_EnData);
			LowEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_EnLow);
			SlopeEnZ = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnSlopeZ);
			SlopeEnY = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnSlopeY);
			SlopeEnX = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_1, RegVariable.P_EnSlopeX);
			HighEnZ = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_EnHighZ);
			HighEnY = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_EnHighY);
			HighEnX = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_EnHighX);
			FifoFullEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable);
			FifoWMEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable);

			SlowNoMtnEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotion);
			SlowNoMtnIntXEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionX);
			SlowNoMtnIntYEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionY);
			SlowNoMtnIntZEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionZ);
			// Pin routing for the two interrupt pins is split between Int1_Pad_Sel, Int2_Pad_Sel
			// and Int_Data_Sel. Int_Data_Sel carries the data-ready and FIFO routing for both
			// pins.
			SlowNoMtnInt1 = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1SlowNoMotion);
			SlowNoMtnInt2 = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2SlowNoMotion);
			FifoFullInt1 = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL);
			FifoFullInt2 = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL);
			FifoInt1WM = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT1WM);
			FifoInt2WM = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT2WM);
			Int1Flat = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1Flat);
			int1Orient = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1Orient);
			Int1STap = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1STap);
			Int1DTap = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1DTap);
			Int1Slope = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1Slope);
			Int1High = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1High);
			Int1Low = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int1_Pad_Sel, RegVariable.P_Int1Low);
			Int1DRDYen = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_Int1Data);
			Int2DRDYen = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_Int2Data);
			Int2Flat = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2Flat);
			Int2orient = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2Orient);
			Int2STap = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2STap);
			Int2DTap = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2DTap);
			Int2Slope = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2Slope);
			Int2High = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2High);
			Int2Low = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int2_Pad_Sel, RegVariable.P_Int2Low);

			//Update the check box in Memory map view based on the query return values.
			SetInterruptChkBox(chkDataEn280, DataEn);
			SetInterruptChkBox(chkInt1Data280, Int1DRDYen);
			SetInterruptChkBox(chkInt2Data280, Int2DRDYen);

			SetInterruptChkBox(chkStapEn280, StapEn);
			SetInterruptChkBox(chkInt1Stap280, Int1STap);
			SetInterruptChkBox(chkInt2Stap280, Int2STap);

			SetInterruptChkBox(chkDtapEn280, DtapEn);
			SetInterruptChkBox(chkInt1Dtap280, Int1DTap);
			SetInterruptChkBox(chkInt2Dtap280, Int2DTap);

			SetInterruptChkBox(chkOrientEn280, OrientEn);
			SetInterruptChkBox(chkInt1Orient280, int1Orient);
			SetInterruptChkBox(chkInt2Orient280, Int2orient);

			SetInterruptChkBox(chkFlatEn280, FlatEn);
			SetInterruptChkBox(chkInt1Flat280, Int1Flat);
			SetInterruptChkBox(chkInt2Flat280, Int2Flat);

			SetInterruptChkBox(chkLowEn280, LowEn);
			SetInterruptChkBox(chkInt1Low280, Int1Low);
			SetInterruptChkBox(chkInt2Low280, Int2Low);

			SetInterruptChkBox(chkFIFOFullEn280, FifoFullEn);
			SetInterruptChkBox(chkFIFOFullInt1280, FifoFullInt1);
			SetInterruptChkBox(chkFIFOFullInt2280, FifoFullInt2);

			SetInterruptChkBox(chkFIFO_WMEn280, FifoWMEn);
			SetInterruptChkBox(chkFIFO_WMInt1_280, FifoInt1WM);
			SetInterruptChkBox(chkFIFO_WMInt2_280, FifoInt2WM);

			SetInterruptChkBox(chkSlopeEnX280, SlopeEnX);
			SetInterruptChkBox(chkSlopeEnY280, SlopeEnY);
			SetInterruptChkBox(chkSlopeEnZ280, SlopeEnZ);
			SetInterruptChkBox(chkInt1Slope280, Int1Slope);
			SetInterruptChkBox(chkInt2Slope280, Int2Slope);

			SetInterruptChkBox(chkHighEnX280, HighEnX);
			SetInterruptChkBox(chkHighEnY280, HighEnY);
			SetInterruptChkBox(chkHighEnZ280, HighEnZ);
			SetInterruptChkBox(chkInt1High280, Int1High);
			SetInterruptChkBox(chkInt2High280, Int2High);

			SetInterruptChkBox(chkSlowMtnIntXEn280, SlowNoMtnIntXEn);
			SetInterruptChkBox(chkSlowMtnIntYEn280, SlowNoMtnIntYEn);
			SetInterruptChkBox(chkSlowMtnIntZEn280, SlowNoMtnIntZEn);
			SetInterruptChkBox(chkSlowMtnInt1280, SlowNoMtnInt1);
			SetInterruptChkBox(chkSlowMtnInt2_280, SlowNoMtnInt2);
			// Low-g mode and hysteresis share Low_High_Hyst with the high-g hysteresis field read
			// further down.
			LgDurVal = RegVariable.GetParamValue(cRegisterVariable_BMA280.Low_Duration, RegVariable.P_LowDur);
			LThresVal = RegVariable.GetParamValue(cRegisterVariable_BMA280.Low_Threshold, RegVariable.P_LowTh);
			LgModeVal = RegVariable.GetParamValue(cRegisterVariable_BMA280.Low_High_Hyst, RegVariable.P_LowMode);
			LgHYVal = RegVariable.GetParamValue(cRegisterVariable_BMA280.Low_High_Hyst, RegVariable.P_LowHY);
			cmbLGMode280.SelectedIndex = LgModeVal;
			nLGThreshold280.Value = LThresVal;
			// The low-g threshold in mg is a fixed factor times the raw value and does not depend
			// on the range. The raw value is read back from the numeric control, cast to byte.
			dLGThresholdInG = dLGThfact2g * (byte)(nLGThreshold280.Value);
			txtLGThreshold_Mg280.Text = ("") + (String.Format(CultureInfo.InvariantCulture, "{0:F2}", dLGThresholdInG)) + " mg ";
			nLGDuration280.Value = LgDurVal;
			// The duration is (raw + 1) * 2 ms, so raw 0 gives 2 ms, raw 9 gives 20 ms and raw 255
			// gives 512 ms.
			dLGDurationInMs = ((byte)(nLGDuration280.Value) + 1) * 2;
			txtLGDuration_Ms280.Text = ("") + (String.Format(CultureInfo.InvariantCulture, "{0:F2}", dLGDurationInMs)) + " ms ";
			cmbLGHys280.SelectedIndex = LgHYVal;
			// Low-g hysteresis is looked up in V_ashtHLGhy2g by combo index rather than computed,
			// so the table needs an entry for every index the combo can hold.
			dLGHysteresisInG = V_ashtHLGhy2g[(byte)(cmbLGHys280.SelectedIndex)];
			txtLGHysteresis_Mg280.Text = ("") + (String.Format(CultureInfo.InvariantCulture, "{0:F2}", dLGHysteresisInG)) + " mg ";
			HgThresVal = RegVariable.GetParamValue(cRegisterVariable_BMA280.High_Threshold, RegVariable.P_HighTh);
			nHGThreshold280.Value = HgThresVal;
			// The high-g threshold, unlike the low-g one, scales with RangeforCalculation.
			// Doubling the range value doubles the mg shown for the same raw threshold.
			dHGThresholdInG = (double)(dHLthfact1g * RangeforCalculation) * (byte)(nHGThreshold280.Value);
			txtHGThreshold_Mg280.Text = ("") + (String.Format(CultureInfo.InvariantCulture, "{0:F2}", dHGThresholdInG)) + " mg ";
			HgDurVal = RegVariable.GetParamValue(cRegisterVariable_BMA280.High_Duration, RegVariable.P_HighDur);
			nHGDuration280.Value = HgDurVal;
			// Uses the same (raw + 1) * 2 ms rule as the low-g duration; for example, raw 4 gives
			// 10 ms.
			dHGDurationInMs = (HgDurVal + 1) * 2;
			txtHGDuration_Ms280.Text = ("") + (String.Format(CultureInfo.InvariantCulture, "{0:F2}", dHGDurationInMs)) + " ms ";
			HgHyVal = RegVariable.GetParamValue(cRegisterVariable_BMA280.Low_High_Hyst, RegVariable.P_HighHY);
			cmbHGHys280.SelectedIndex = HgHyVal;
			// High-g hysteresis is computed as factor times raw value times RangeforCalculation,
			// while low-g hysteresis comes from a table.
			dHGHysteresisInG = dHGHysfact1g * HgHyVal * RangeforCalculation;
			txtHGHysteresis_Mg280.Text = ("") + (String.Format(CultureInfo.InvariantCulture, "{0:F2}", dHGHysteresisInG)) + " mg ";

			SlopeDur = RegVariable.GetParamValue(cRegisterVariable_BMA280.Slope_Duration, RegVariable.P_SlopeDur);
			cmbSlopeDur280.SelectedIndex = SlopeDur;
			// The slope-duration text is taken from V_astrSlopeDur by the raw field value. The
			// string is passed to String.Format as the format itself, with no arguments.
			V_strSlopeDur = V_astrSlopeDur[(byte)SlopeDur];
			txtSlopeDur_Intr280.Text = String.Format(CultureInfo.InvariantCulture, V_strSlopeDur);

			SlopeTh = RegVariable.GetParamValue(cRegisterVariable_BMA280.Slope_Threshold, RegVariable.P_SlopeTh);
			nSlopethr280.Value = SlopeTh;

			// Each of the four range values 2, 4, 8 and 16 selects one entry of V_adblSlopeTh2g as
			// the mg-per-LSB factor. For 3 or any value not listed, dSlopeThresholdInG is not
			// assigned here and keeps its earlier value.
			switch (RangeforCalculation)
			{
				case 2:
					dSlopeThresholdInG = V_adblSlopeTh2g[0] * SlopeTh;
					break;
				case 4:
					dSlopeThresholdInG = V_adblSlopeTh2g[1] * SlopeTh;
					break;
				case 8:
					dSlopeThresholdInG = V_adblSlopeTh2g[2] * SlopeTh;
					break;
				case 16:
					dSlopeThresholdInG = V_adblSlopeTh2g[3] * SlopeTh;
					break;
				case 3:
					break;
			}
			txtSlopeThr_Mg280.Text = ("") + (String.Format(CultureInfo.InvariantCulture, "{0:F2}", dSlopeThresholdInG)) + " mg ";

			FlatHolddurQry = RegVariable.GetParamValue(cRegisterVariable_BMA280.Flat_Hold_Time, RegVariable.P_FlatHoldTime);
			cmb_FlatHoldTime_Ms280.SelectedIndex = FlatHolddurQry;
			// The flat hold time text comes from V_astrFlathdtime, indexed by the raw field.
			V_strFlathdtime = V_astrFlathdtime[(byte)FlatHolddurQry];
			txt_FlatHdtime_ms280.Text = String.Format(CultureInfo.InvariantCulture, V_strFlathdtime);

			FlatThetaQry = RegVariable.GetParamValue(cRegisterVariable_BMA280.Theta_Flat, RegVariable.P_ThetaFlat);
			nFlatTheta_dg280.Value = FlatThetaQry;

			double theta;
			// The angle is atan(sqrt(raw / 63)), converted to degrees with 180 / 3.14159 (about
			// 57.296). Raw 0 gives 0°, raw 21 gives atan(0.577), about 30°, and raw 63 gives 45°.
			// The 63D literal forces floating-point division, so raw / 63 is not truncated to 0.
			theta = Math.Atan(Math.Sqrt(FlatThetaQry / 63D));
			theta *= (double)(180 / 3.14159);
			txt_FlatTheta_dg280.Text = ("") + (String.Format(CultureInfo.InvariantCulture, "{0:F2}", theta)) + "°";

			// The local names are crossed with the fields they read: OrientModeQry holds
			// P_OrientHist and OrientHystQry holds P_OrientMode. Because the assignments below
			// cross them back, cmbOrientHyst280 shows the P_OrientHist field and cmbOrientMode280
			// shows the P_OrientMode field.
			OrientModeQry = RegVariable.GetParamValue(cRegisterVariable_BMA280.Orient_Param, RegVariable.P_OrientHist);
			OrientBlockQry = RegVariable.GetParamValue(cRegisterVariable_BMA280.Orient_Param, RegVariable.P_OrientBlocking);
			OrientHystQry = RegVariable.GetParamValue(cRegisterVariable_BMA280.Orient_Param, RegVariable.P_OrientMode);
			OrientExTH = RegVariable.GetParamValue(cRegisterVariable_BMA280.Theta_Blocking, RegVariable.P_OrientEx);
			OrientThetaQry = RegVariable.GetParamValue(cRegisterVariable_BMA280.Theta_Blocking, RegVariable.P_ThetaBlk);
			bsT_NudOrientTheta280.Value = OrientThetaQry;
			cmbOrientBlock280.SelectedIndex = OrientBlockQry;
			cmbOrientHyst280.SelectedIndex = OrientModeQry;
			cmbOrientMode280.SelectedIndex = OrientHystQry;
			// The blocking angle uses the same atan(sqrt(raw / 63)) conversion as the flat angle,
			// reusing theta.
			theta = Math.Atan(Math.Sqrt(OrientThetaQry / 63D));
			theta *= (double)(180 / 3.14159);
			txt_OrientTheta_dg280.Text = ("") + (String.Format(CultureInfo.InvariantCulture, "{0:F2}", theta)) + "°";

			SlowNoMtnThQry = RegVariable.GetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_6, RegVariable.P_SlowNoMotionThreshold);
			SlowNoMtnDurQry = RegVariable.GetParamValue(cRegisterVariable_BMA280.Slope_Duration, RegVariable.P_SlowNoMotionDuration);
			// The slow/no-motion enable is read again here because it becomes the cmbSlowNoMtn
			// index, not only a check box value.
			SlowNoMtnEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotion);
			nudNoMtnThreshold280.Value = SlowNoMtnThQry;
			nudSlowNoMtnDur280.Value = SlowNoMtnDurQry;

			cmbSlowNoMtn.SelectedIndex = SlowNoMtnEn;
			// The mg-per-LSB factor doubles with each range code: 3 gives 3.90625, 5 gives 7.8125,
			// 8 gives 15.625 and 12 gives 31.25. Example: raw threshold 16 with code 5 shows
			// 125.00 mg. Any other code uses the smallest factor. The switch reads the raw
			// register field, not RangeforCalculation.
			switch (RegVariable.GetParamValue(cRegisterVariable_BMA280.Range_Selection, RegVariable.P_RangeSel))
			{
				case 3:
					dSlowNoMtnThGInG = SlowNoMtnThQry * 3.90625;
					break;
				case 5:
					dSlowNoMtnThGInG = SlowNoMtnThQry * 7.8125;
					break;
				case 8:
					dSlowNoMtnThGInG = SlowNoMtnThQry * 15.625;
					break;
				case 12:
					dSlowNoMtnThGInG = SlowNoMtnThQry * 31.25;
					break;
				default:
					dSlowNoMtnThGInG = (ushort)SlowNoMtnThQry * 3.90625;
					break;
			}

			txtNoMtnThreshold280.Text = ("") + (String.Format(CultureInfo.InvariantCulture, "{0:F2}", dSlowNoMtnThGInG)) + " mg ";
		}

	    //This function updates all the offset view register display and also updates the associated list and checkboxes, Becasue of the mutual exclusive relation there.
		//Converted the offset values to its equivalent positive and negative numbers for the display purpose.
		//Sets the check box controls wrt the return value for offset enable control.
		private void updateOffsetView()
		{
			///Declare and initialize the variable local to the function
			byte OffsetReset = 0;
			byte CalTrigger = 0;
			byte CalRdy = 0;
			byte HpZEn = 0;
			byte HpYEn = 0;
			byte HpXEn = 0;
			byte OffsetTargetZ = 0;
			byte OffsetTargetY = 0;
			byte OffsetTargetX = 0;
			byte CutoffVal = 0;
			byte OffsetUnFiltXQuery = 0;
			byte OffsetUnFiltYQuery = 0;
			byte OffsetUnFiltZQuery = 0;
			byte OffsetFiltXQuery = 0;
			byte OffsetFiltYQuery = 0;
			byte OffsetFiltZQuery = 0;


			sbyte iOffsetUnFiltXQuery = 0;
			sbyte iOffsetUnFiltYQuery = 0;
			sbyte iOffsetUnFiltZQuery = 0;
			sbyte iOffsetFiltXQuery = 0;
			sbyte iOffsetFiltYQuery = 0;
			sbyte iOffsetFiltZQuery = 0;

			// All the offset control bits and targets are read from Offset_Ctrl and Offset_Params,
			// and each axis offset from its own register. The targets, calibration trigger and
			// cut-off then become combo indices directly.
			OffsetReset = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Ctrl, RegVariable.P_OffsetReset);
			CalTrigger = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Ctrl, RegVariable.P_CalTrigger);
			CalRdy = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Ctrl, RegVariable.P_CalRdy);
			HpZEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Ctrl, RegVariable.P_HpZEn);
			HpYEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Ctrl, RegVariable.P_HpYEn);
			HpXEn = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Ctrl, RegVariable.P_HpXEn);
			OffsetTargetZ = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Params, RegVariable.P_OffsetTargetZ);
			OffsetTargetY = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Params, RegVariable.P_OffsetTargetY);
			OffsetTargetX = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Params, RegVariable.P_OffsetTargetX);
			CutoffVal = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Params, RegVariable.P_CutOff);

			OffsetUnFiltXQuery = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_UnFilt_X, RegVariable.P_OffsetUnFiltX);
			OffsetUnFiltYQuery = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_UnFilt_Y, RegVariable.P_OffsetUnFiltY);
			OffsetUnFiltZQuery = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_UnFilt_Z, RegVariable.P_OffsetUnFiltZ);
			OffsetFiltXQuery = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Filt_X, RegVariable.P_OffsetFiltX);
			OffsetFiltYQuery = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Filt_Y, RegVariable.P_OffsetFiltY);
			OffsetFiltZQuery = RegVariable.GetParamValue(cRegisterVariable_BMA280.Offset_Filt_Z, RegVariable.P_OffsetFiltZ);


			cmbOffTargX280.SelectedIndex = OffsetTargetX;
			cmbOffTargY280.SelectedIndex = OffsetTargetY;
			cmbOffTargZ280.SelectedIndex = OffsetTargetZ;
			cmbCalTrigger280.SelectedIndex = CalTrigger;
			cmbCutoff280.SelectedIndex = CutoffVal;
			// Bytes from 0x80 up are converted to negative values in two's complement: the
			// complement plus one, masked to 8 bits, gives the magnitude. Example: 0xF0 gives
			// 0x10, so -16; 0x80 gives 0x80, so -128. Bytes below 0x80 are cast directly.
			if (OffsetUnFiltXQuery >= 0x80)
				iOffsetUnFiltXQuery = (sbyte)(-((~OffsetUnFiltXQuery + 0x01) & 0xFF));
			else
				iOffsetUnFiltXQuery = (sbyte)OffsetUnFiltXQuery;
			if (OffsetUnFiltYQuery >= 0x80)
				iOffsetUnFiltYQuery = (sbyte)(-((~OffsetUnFiltYQuery + 0x01) & 0xFF));
			else
				iOffsetUnFiltYQuery = (sbyte)OffsetUnFiltYQuery;
			if (OffsetUnFiltZQuery >= 0x80)
				iOffsetUnFiltZQuery = (sbyte)(-((~OffsetUnFiltZQuery + 0x01) & 0xFF));
			else
				iOffsetUnFiltZQuery = (sbyte)OffsetUnFiltZQuery;
			if (OffsetFiltXQuery >= 0x80)
				iOffsetFiltXQuery = (sbyte)(-((~OffsetFiltXQuery + 0x01) & 0xFF));
			else
				iOffsetFiltXQuery = (sbyte)OffsetFiltXQuery;
			if (OffsetFiltYQuery >= 0x80)
				iOffsetFiltYQuery = (sbyte)(-((~OffsetFiltYQuery + 0x01) & 0xFF));
			else
				iOffsetFiltYQuery = (sbyte)OffsetFiltYQuery;
			if (OffsetFiltZQuery >= 0x80)
				iOffsetFiltZQuery = (sbyte)(-((~OffsetFiltZQuery + 0x01) & 0xFF));
			else
				iOffsetFiltZQuery = (sbyte)OffsetFiltZQuery;

			// The filtered offsets are shown as signed values, so the numeric controls need to
			// accept -128 to 127.
			bsT_NudOfffiltX280.Value = iOffsetFiltXQuery;
			bsT_NudOfffiltY280.Value = iOffsetFiltYQuery;
			bsT_NudOfffiltZ280.Value = iOffsetFiltZQuery;

			// As in SetInterruptChkBox, each axis box is checked only when its bit reads exactly
			// 1.
			if ((HpXEn == 1))
			{
				chkHighXEn280.Checked = true;
			}
			else
			{
				chkHighXEn280.Checked = false;
			}
			if ((HpYEn == 1))
			{
				chkHighYEn280.Checked = true;
			}
			else
			{
				chkHighYEn280.Checked = false;
			}
			if ((HpZEn == 1))
			{
				chkHighZEn280.Checked = true;
			}
			else
			{
				chkHighZEn280.Checked = false;
			}
		}

		//Defautl event on the combobox.
		private void cmbBandWidth280_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

        private void cmbSleepdur280_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compared with the index last saved, at load or after a write, so refilling the combo
            // from the registers does not write anything back.
            if (byPrevSleepDur != cmbSleepdur280.SelectedIndex)
            {
                byte RegModVal;
                // Adding 5 reverses the index mapping in updateInterpretedView: index 0 writes
                // code 5 and index 10 writes code 15.
                RegModVal = (byte)((Convert.ToByte(cmbSleepdur280.SelectedIndex)) + 5);
                // SetParamValue returns the register byte with only the sleep-duration field
                // replaced. Assigning that result back to Mode_Ctrl is what makes the change stay
                // in the register image.
                cRegisterVariable_BMA280.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA280.Mode_Ctrl, RegVariable.P_SleepDur, RegModVal);
                // Records the written index so that setting the same index again makes no further
                // write.
                byPrevSleepDur = ((byte)(cmbSleepdur280.SelectedIndex));
            }
		}
		/// <summary>
		/// No action runs when the range selection changes; byPrevRange is only set during refresh.
		/// </summary>
		private void cmbRange280_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// No action runs when the self-test amplitude selection changes.
		/// </summary>
		private void cmbSelftestAmp280_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
	}
}
