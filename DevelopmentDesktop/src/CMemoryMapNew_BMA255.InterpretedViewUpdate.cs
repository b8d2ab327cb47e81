/*
 * Fills the BMA255 register-map form from cached register values and writes one control change
 * back. updateInterpretedView, updateInterruptView and updateOffsetView each read bit fields out
 * of RegisterVariable_BMA255 registers through RegVariable.GetParamValue. They clamp or map those
 * fields to combo-box indices and numeric control values, and format derived figures into text
 * boxes as invariant-culture two-decimal strings. The indices they select are kept in the byPrev*
 * and strPrevSelectedValue fields, and change handlers such as cmbSleepdur255_SelectedIndexChanged
 * compare against those before calling RegVariable.SetParamValue. The threshold, duration and
 * angle texts are recomputed from the register fields on each call, so a view method has to run
 * again after registers change for the text to follow.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMapNew_BMA255 : Form
    {
        /* To update Range Parameters */
        private void updateInterpretedView()
        {
            /* Get Operation Mode from Mode Control Registers */
            OperationMode = RegVariable.GetParamValue(RegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11);

            // The field read through P_OperationMode_0x11 forms the low bits of OperationMode, and
            // the Low_Noise_Ctrl field is shifted up three places and ORed in, so both registers
            // together choose one case below. Example: 2 from Mode_Ctrl and 1 from Low_Noise_Ctrl
            // give 2 | 8 = 10, which selects LOWPOWER2.
            byte V_byModedly_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12);
            // A compound shift on a byte keeps only the low 8 bits, so any bits pushed past bit 7
            // are dropped before the OR.
            V_byModedly_u8 <<= 3;
            OperationMode |= V_byModedly_u8;

            // RangeSel keeps the raw field code, and the range switch further down gives its own
            // combo index only to the codes 3, 5, 8 and 12.
            RangeSel = RegVariable.GetParamValue(RegisterVariable_BMA255.Range_Selection, RegVariable.P_RangeSel);
            /* Get Band Width from Band Width Register */
            Bandwidth = RegVariable.GetParamValue(RegisterVariable_BMA255.Bandwidth, RegVariable.P_Bandwidth);
            /* Get Sleep Duration from Mode Control Register */
            SleepDur = RegVariable.GetParamValue(RegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_SleepDur);

            /* Get Selftest Amplitude */
            StAmp = RegVariable.GetParamValue(RegisterVariable_BMA255.Self_Test, RegVariable.P_StAmp);
            // The self-test sign and axis fields come from the same Self_Test register as the
            // amplitude, and all three are applied to their combo boxes only at the end of the
            // method.
            St_Sign = RegVariable.GetParamValue(RegisterVariable_BMA255.Self_Test, RegVariable.P_Stn);
            St_Axis = RegVariable.GetParamValue(RegisterVariable_BMA255.Self_Test, RegVariable.P_St);

            /* Update  Operation mode */
            /*based on the operation mode, update the GUI*/
            switch (OperationMode)
            {
                              
                // 0 and 8 differ only in the shifted Low_Noise_Ctrl bit, so both show NORMAL.
                case 0:
                case 8:
                    /* If normal come here */
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                    break;

                // 2 with the Low_Noise_Ctrl bit clear is LOWPOWER1, while the same Mode_Ctrl value
                // with that bit set becomes 10 and is shown as LOWPOWER2.
                case 2:
                    /* If low power1 come here */
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER1;
                    break;

                // 4 and 6 show SUSPEND whatever bit 1 holds, but only while the shifted bit is
                // clear, because with it set they become 12 and 14.
                case 4:
                case 6:
                    /* If suspend come here */
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.SUSPEND;
                    break;

                // Any odd value from 1 to 15 shows DEEP_SUSPEND, so a set bit 0 outranks every
                // other bit combination in this switch.
                case 1:
                case 3:
                case 5:
                case 7:
                case 9:
                case 11:
                case 13:
                case 15:
                    /* If deepsuspend come here */
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.DEEP_SUSPEND;
                    break;

                // Only the combination of Mode_Ctrl value 2 with the shifted Low_Noise_Ctrl bit
                // reaches this case.
                case 10:
                    /* If low power2 come here */
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER2;
                    break;

                // 12 and 14 are the SUSPEND values 4 and 6 with the Low_Noise_Ctrl bit set.
                case 12:
                case 14:
                    /* If standby come here */
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.STANDBY;
                    break;

                // Values above 15 arise only when either field carries bits beyond those the cases
                // cover, and they fall back to NORMAL like 0.
                default:
                    /* other wise come here */
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                    break;
            }

            /* Store the present selected index of
            operation mode combobox to strPrevSelectedText */
            strPrevSelectedValue = (string)cmbOperationMode.SelectedItem;
            // The handler is called directly instead of being raised by the control, so a
            // placeholder sender and an empty EventArgs are built to fit its signature.
            // strPrevSelectedValue is set first, so the handler runs with it already equal to the
            // item just selected.
            object sender = new object();
            EventArgs e = new EventArgs();
            /* Trigger cmbOperationMode_SelectionChangeCommitted event */
            cmbOperationMode_SelectionChangeCommitted(sender, e);

            /* Check whether Bandwidth is in range or not */
            if (Bandwidth >= 8 && Bandwidth <= 15)
            {
                // Register codes 8 to 15 map onto combo indices 0 to 7, so for example a Bandwidth
                // of 11 selects index 3.
                cmbBandWidth255.SelectedIndex = Bandwidth - 8;
                /* valid band width  */
            }
                /* Check whether Bandwidth is Oversampled or Not */
            else if (Bandwidth > 15)
            {
                /* Store BW 1K  as bandwidth value */
                Bandwidth = 15;
                // Codes above 15 are clamped to 15 (index 7), and Bandwidth then holds the clamped
                // value instead of the register value. A read of 20 shows index 7 and leaves
                // Bandwidth at 15.
                cmbBandWidth255.SelectedIndex = Bandwidth - 8;
            }
                /* If Bandwidth is below the range, 
                then the lowest bandwidth is considered */
            else if (Bandwidth < 8)
            {
                 // Codes below 8, including 0, are raised to 8 and shown as index 0. The three
                 // branches together cover every byte value, so SelectedIndex is set on every
                 // call.
                 Bandwidth = 8;
                 cmbBandWidth255.SelectedIndex = Bandwidth - 8;
            }

            /* Store the Present Selected index of 
            Band Width combo box to byPrevBandwidth */
            byPrevBandwidth = (byte)cmbBandWidth255.SelectedIndex;

            /* Check the combination of bits to identify proper Range */
            switch (RangeSel)
            {
                // Codes 3, 5, 8 and 12 take indices 0 to 3 in rising order, so for example code 8
                // selects index 2.
                case 3:
                    cmbRange255.SelectedIndex = 0;
                    break;

                case 5:
                    cmbRange255.SelectedIndex = 1;
                    break;

                case 8:
                    cmbRange255.SelectedIndex = 2;
                    break;

                case 12:
                    cmbRange255.SelectedIndex = 3;
                    break;

                // Any other code, including 0, shows index 0, the same item as code 3, and the
                // register value itself is left as read.
                default:
                    // Default mode is selected
                    cmbRange255.SelectedIndex = 0;
                    break;
            }

            /* Store the Present Selected index 
            of Range combo box to byPrevRange */
            byPrevRange = (byte)cmbRange255.SelectedIndex;
            /* Check whether sleep duration is in range or not */
            if (SleepDur >= 5 && SleepDur <= 15)
            {
                /* To reduce Samp Duration combo  box count value should be reduced as it is starting from 5 to 15 */
                cmbSleepdur255.SelectedIndex = SleepDur - 5;
            }
            else
            {
                // Sleep codes 5 to 15 map to indices 0 to 10, so code 9 gives index 4. Anything
                // outside that span, including 0 to 4, shows index 0 and resets SleepDur to 5.
                // Mode_Ctrl is not changed here.
                cmbSleepdur255.SelectedIndex = 0;
                /* Store 0.5ms  as sleep duration value */
                SleepDur = 5;
            }

            /* Store the Present Selected index of combo box to byPrevSleepDur */
            byPrevSleepDur = (byte)cmbSleepdur255.SelectedIndex;


            // The self-test fields go straight in as indices, so each of these combo boxes needs
            // an item for every value its field can hold. An index at or past Items.Count throws
            // ArgumentOutOfRangeException.
            cmbSelftestSign255.SelectedIndex = St_Sign;
            cmbSelftestAxis255.SelectedIndex = St_Axis;


            // The amplitude field likewise becomes the index without any mapping or clamping.
            cmbSelftestAmp255.SelectedIndex = StAmp;

        }
        /// <summary>
        /// Checks the box only for a field value of exactly 1. A value of 0, or any value above 1,
        /// leaves it unchecked, so the helper fits single-bit enable and routing fields.
        /// </summary>
        private void SetInterruptChkBox(CheckBox chkObj, byte value)
        {
            if (value == 1)
                chkObj.Checked = true;
            else
                chkObj.Checked = false;
        }


        /// <summary>
        /// Refreshes the tap, low-g, high-g, slope, flat, orientation, slow/no-motion,
        /// interrupt-source, latch and FIFO controls from cached registers. Each threshold,
        /// duration and angle field is converted into a display string placed next to its raw
        /// control.
        /// </summary>
        private void updateInterruptView()
        {
            // The locals that start at 0 and those left unassigned are each written by a
            // GetParamValue call before they are first read.
            byte V_byEn_flat_u8 = 0;
            byte V_byEn_orient_u8 = 0;
            byte V_byEn_stap_u8 = 0;
            byte V_byEn_dtap_u8 = 0;

            byte V_byEn_data_u8 = 0;
            byte V_byEn_low_u8 = 0;

            byte V_byEn_sz_u8 = 0;
            byte V_byEn_sy_u8 = 0;
            byte V_byEn_sx_u8 = 0;

            byte V_byEn_highz_u8 = 0;
            byte V_byEn_highy_u8 = 0;
            byte V_byEn_highx_u8 = 0;
            byte V_byFIFO_INTFULLEnable = 0;
            byte V_byFIFO_INT1Full = 0;
            byte V_byFIFO_INT2Full = 0;
            byte V_byFIFO_INTWMEnable = 0;
            byte V_byFIFO_INT1WM = 0;
            byte V_byFIFO_INT2WM = 0;

            byte V_byEnSlowNoMotion;
            byte V_byEnSlowNoMotionAxisX;
            byte V_byEnSlowNoMotionAxisY;
            byte V_byEnSlowNoMotionAxisZ;

            byte V_byInt1SlowNoMotion;
            byte V_byInt2SlowNoMotion;

            byte V_byInt1Flat_u8 = 0;
            byte V_byInt1Orient_u8 = 0;
            byte V_byInt1STap_u8 = 0;
            byte V_byInt1DTap_u8 = 0;
            byte V_byInt1Slope_u8 = 0;
            byte V_byInt1High_u8 = 0;
            byte V_byInt1Low_u8 = 0;
            byte V_byInt1Data_u8 = 0;
            byte V_byInt2Data_u8 = 0;
            byte V_byInt2Flat_u8 = 0;
            byte V_byInt2Orient_u8 = 0;
            byte V_byInt2STap_u8 = 0;
            byte V_byInt2DTap_u8 = 0;
            byte V_byInt2Slope_u8 = 0;
            byte V_byInt2High_u8 = 0;
            byte V_byInt2Low_u8 = 0;
            byte V_byIntSrcData_u8;
            byte V_byIntSrcTap_u8;
            byte V_byIntSrcSlope_u8;
            byte V_byIntSrcHigh_u8;
            byte V_byIntSrcLow_u8;
            byte V_byIntSrcSlowNoMotion_u8;
            byte V_byLatInt_u8;
            byte V_byTapQuiet;
            byte V_byTapShock;
            byte V_byTapDur;
            byte V_byTapSnsSamp;
            byte V_byTapTh;
            byte V_byLowDur_u8;
            byte V_byLowThd_u8;
            byte V_byLowSel_u8;
            byte V_byLowHyst_u8;
            byte V_byHighThd_u8;
            byte V_byHighDur_u8;
            byte V_byHighHyst_u8;
            byte V_bySlopeDur_u8;
            byte V_bySlopeThd_u8;
            byte V_byOrientHyst_u8;
            byte V_byOrientBlocking_u8;
            byte V_byOrientMode_u8;
            byte V_byFlatHoldTime_u8;
            byte V_byThetaFlat_u8;
            byte V_byOrientEx_u8;
            byte V_byThetaBlk_u8;
            byte V_bySlowNoMotionThreshold_u8;
            byte V_bySlowNoMotionDuration_u8;
            double dFlatThetaInDeg;
            double dOrientThetaInDeg;
            double dSlowNoMotionThresholdInG;

            // RangeforCalculation is loaded with the raw range code, the same field
            // updateInterpretedView reads into RangeSel.
            RangeforCalculation = RegVariable.GetParamValue(RegisterVariable_BMA255.Range_Selection, RegVariable.P_RangeSel);
            /* Get Latch Status Register- latched or Un-latched interrupts if latched in reset bit in B7*/
            V_byFlatHoldTime_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Ctrl, RegVariable.P_ResetInt);

            // Runs after RangeforCalculation is loaded and before any threshold is converted, so
            // the tap, high-g, hysteresis and slope figures below use RangeforCalculation as it
            // stands after this call.
            m_ChangeRangeSettings();

            /* For Getting Tap Interrupt settings */
            V_byTapQuiet = RegVariable.GetParamValue(RegisterVariable_BMA255.Tap_Param, RegVariable.P_TapQuiet);
            // The shock and duration fields come from the same Tap_Param register as the quiet
            // field.
            V_byTapShock = RegVariable.GetParamValue(RegisterVariable_BMA255.Tap_Param, RegVariable.P_TapShock);
            V_byTapDur = RegVariable.GetParamValue(RegisterVariable_BMA255.Tap_Param, RegVariable.P_TapDur);
            /* Get Tap Sensing Samples from Tap_Threshold Register */
            V_byTapSnsSamp = RegVariable.GetParamValue(RegisterVariable_BMA255.Tap_Threshold, RegVariable.P_TapSamp);
            /* Get Tap Sensing Threshold from Tap_Threshold Register */
            V_byTapTh = RegVariable.GetParamValue(RegisterVariable_BMA255.Tap_Threshold, RegVariable.P_TapTh);

            // Tap fields are applied as raw values and indices, so the item counts and the numeric
            // control's Minimum and Maximum must span each field's range. NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside them.
            nTapSensingThr255.Value = V_byTapTh;
            cmbTapDur255.SelectedIndex = V_byTapDur;
            cmbTapQuiet255.SelectedIndex = V_byTapQuiet;
            cmbTapShock255.SelectedIndex = V_byTapShock;
            cmbTapSamp255.SelectedIndex = V_byTapSnsSamp;

            /* Tip Tap Threshold factor */
            dTipTapThresholdInG = dtapthfact1g * RangeforCalculation * V_byTapTh;

            /* Display TipTapThrshold Registers */
            txtTapSensingThr_Mg255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dTipTapThresholdInG) + " mg ";
            /* Get Interrupt1 settings */
            V_byIntSrcData_u8 = (byte)RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcData);
            // Every source selection, slow/no-motion included, comes from Int_Src and is used
            // directly as a combo index, so each box needs an item for every value its field can
            // take.
            V_byIntSrcTap_u8 = (byte)RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcTap);
            V_byIntSrcSlope_u8 = (byte)RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcSlope);
            V_byIntSrcHigh_u8 = (byte)RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcHigh);
            V_byIntSrcLow_u8 = (byte)RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcLow);
            V_byIntSrcSlowNoMotion_u8 = (byte)RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcSlowNoMotion);
            // The latch field comes from Int_Ctrl instead of Int_Src, but it is shown alongside
            // the source selections.
            V_byLatInt_u8 = (byte)RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Ctrl, RegVariable.P_LatInt);

            /* Display Interrupt source registers */
            cmbIntsrcData255.SelectedIndex = V_byIntSrcData_u8;
            cmbIntsrcHigh255.SelectedIndex = V_byIntSrcHigh_u8;
            cmbIntsrcLow255.SelectedIndex = V_byIntSrcLow_u8;
            cmbIntsrcSlope255.SelectedIndex = V_byIntSrcSlope_u8;
            cmbIntsrcTap255.SelectedIndex = V_byIntSrcTap_u8;
            cmbIntsrcSlowMtn255.SelectedIndex = V_byIntSrcSlowNoMotion_u8;
            cmbLatchINT255.SelectedIndex = V_byLatInt_u8;

            // Going by the parameters read from each, Int_Enable_1 holds the flat, orientation,
            // single-tap, double-tap and per-axis slope enables. Int_Enable_2 holds the data,
            // low-g, per-axis high-g and both FIFO enables.
            V_byEn_flat_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnFlat);
            V_byEn_orient_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnOrient);
            V_byEn_stap_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSTap);
            V_byEn_dtap_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnDTap);
            V_byEn_data_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnData);
            V_byEn_low_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnLow);
            V_byEn_sz_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeZ);
            V_byEn_sy_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeY);
            V_byEn_sx_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeX);
            V_byEn_highz_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighZ);
            V_byEn_highy_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighY);
            V_byEn_highx_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighX);
            V_byFIFO_INTFULLEnable = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable);
            V_byFIFO_INTWMEnable = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable);

            // The slow/no-motion mode and its per-axis enables come from Ctrl_rfu_2, not from the
            // two interrupt-enable registers.
            V_byEnSlowNoMotion = RegVariable.GetParamValue(RegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotion);
            V_byEnSlowNoMotionAxisX = RegVariable.GetParamValue(RegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionX);
            V_byEnSlowNoMotionAxisY = RegVariable.GetParamValue(RegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionY);
            V_byEnSlowNoMotionAxisZ = RegVariable.GetParamValue(RegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionZ);

            // INT1 and INT2 routing for slow/no-motion sits in the pad-select registers with the
            // other per-pin flags.
            V_byInt1SlowNoMotion = RegVariable.GetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1SlowNoMotion);
            V_byInt2SlowNoMotion = RegVariable.GetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2SlowNoMotion);

            // FIFO full and watermark routing for both pins is read from Int_Data_Sel instead of
            // the pad-select registers, as is the data-ready routing further down.
            V_byFIFO_INT1Full = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL);
            V_byFIFO_INT2Full = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL);
            V_byFIFO_INT1WM = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1WM);
            V_byFIFO_INT2WM = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2WM);

            V_byInt1Flat_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Flat);
            V_byInt1Orient_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Orient);
            V_byInt1STap_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1STap);
            V_byInt1DTap_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1DTap);
            V_byInt1Slope_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Slope);
            V_byInt1High_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1High);
            V_byInt1Low_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Low);
            V_byInt1Data_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_Int1Data);
            V_byInt2Data_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_Int2Data);
            V_byInt2Flat_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Flat);
            V_byInt2Orient_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Orient);
            V_byInt2STap_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2STap);
            V_byInt2DTap_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2DTap);
            V_byInt2Slope_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Slope);
            V_byInt2High_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2High);
            V_byInt2Low_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Low);

            /* Display Interrupt registers */
            SetInterruptChkBox(chkDataEn255, V_byEn_data_u8);
            // Each interrupt type is shown as its enable box followed by its INT1 and INT2 routing
            // boxes. Slope, high-g and slow/no-motion have one enable box per axis instead of one
            // overall.
            SetInterruptChkBox(chkInt1Data255, V_byInt1Data_u8);
            SetInterruptChkBox(chkInt2Data255, V_byInt2Data_u8);

            SetInterruptChkBox(chkStapEn255, V_byEn_stap_u8);
            SetInterruptChkBox(chkInt1Stap255, V_byInt1STap_u8);
            SetInterruptChkBox(chkInt2Stap255, V_byInt2STap_u8);

            SetInterruptChkBox(chkDtapEn255, V_byEn_dtap_u8);
            SetInterruptChkBox(chkInt1Dtap255, V_byInt1DTap_u8);
            SetInterruptChkBox(chkInt2Dtap255, V_byInt2DTap_u8);

            SetInterruptChkBox(chkOrientEn255, V_byEn_orient_u8);
            SetInterruptChkBox(chkInt1Orient255, V_byInt1Orient_u8);
            SetInterruptChkBox(chkInt2Orient255, V_byInt2Orient_u8);

            SetInterruptChkBox(chkFlatEn255, V_byEn_flat_u8);
            SetInterruptChkBox(chkInt1Flat255, V_byInt1Flat_u8);
            SetInterruptChkBox(chkInt2Flat255, V_byInt2Flat_u8);

            SetInterruptChkBox(chkLowEn255, V_byEn_low_u8);
            SetInterruptChkBox(chkInt1Low255, V_byInt1Low_u8);
            SetInterruptChkBox(chkInt2Low255, V_byInt2Low_u8);

            SetInterruptChkBox(chkFIFOFullEn255, V_byFIFO_INTFULLEnable);
            SetInterruptChkBox(chkFIFOFullInt1255, V_byFIFO_INT1Full);
            SetInterruptChkBox(chkFIFOFullInt2255, V_byFIFO_INT2Full);
            SetInterruptChkBox(chkFIFO_WMEn255, V_byFIFO_INTWMEnable);
            SetInterruptChkBox(chkFIFO_WMInt1_255, V_byFIFO_INT1WM);
            SetInterruptChkBox(chkFIFO_WMInt2_255, V_byFIFO_INT2WM);

            SetInterruptChkBox(chkSlopeEnX255, V_byEn_sx_u8);
            SetInterruptChkBox(chkSlopeEnY255, V_byEn_sy_u8);
            SetInterruptChkBox(chkSlopeEnZ255, V_byEn_sz_u8);
            SetInterruptChkBox(chkInt1Slope255, V_byInt1Slope_u8);
            SetInterruptChkBox(chkInt2Slope255, V_byInt2Slope_u8);

            SetInterruptChkBox(chkHighEnX255, V_byEn_highx_u8);
            SetInterruptChkBox(chkHighEnY255, V_byEn_highy_u8);
            SetInterruptChkBox(chkHighEnZ255, V_byEn_highz_u8);
            SetInterruptChkBox(chkInt1High255, V_byInt1High_u8);
            SetInterruptChkBox(chkInt2High255, V_byInt2High_u8);

            SetInterruptChkBox(chkSlowMtnIntXEn255, V_byEnSlowNoMotionAxisX);
            SetInterruptChkBox(chkSlowMtnIntYEn255, V_byEnSlowNoMotionAxisY);
            SetInterruptChkBox(chkSlowMtnIntZEn255, V_byEnSlowNoMotionAxisZ);
            SetInterruptChkBox(chkSlowMtnInt1255, V_byInt1SlowNoMotion);
            SetInterruptChkBox(chkSlowMtnInt2_255, V_byInt2SlowNoMotion);

            /* Get Low-G Parameters from Registers*/
            V_byLowDur_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Low_Duration, RegVariable.P_LowDur);
            // The low-g threshold, mode and hysteresis come from three registers, with mode and
            // hysteresis sharing Low_High_Hyst with the high-g hysteresis.
            V_byLowThd_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Low_Threshold, RegVariable.P_LowTh);
            V_byLowSel_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_LowMode);
            V_byLowHyst_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_LowHY);

            /* Assign  low-g mode and threshold */
            cmbLGMode255.SelectedIndex = V_byLowSel_u8;
            nLGThreshold255.Value = V_byLowThd_u8;
            // The control's value is cast back to byte for the conversion, so the figure follows
            // what the control accepted. Unlike the tap and high-g thresholds, the low-g factor is
            // applied without RangeforCalculation.
            dLGThresholdInG = (dLGThfact2g) * (byte)nLGThreshold255.Value;
            txtLGThreshold_Mg255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGThresholdInG) + " mg ";

            /* Assign  low-g Duration */
            nLGDuration255.Value = V_byLowDur_u8;
            // The duration is (field + 1) × 2 in integer arithmetic. A field of 9 gives 20 and
            // shows "20.00 ms", and 255 gives 512.
            dLGDurationInMs = ((((byte)nLGDuration255.Value + 1) * 2));
            // Display low g duration ms
            txtLGDuration_Ms255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGDurationInMs) + " ms ";

            /* Assign  low-g hysteresis*/
            cmbLGHys255.SelectedIndex = V_byLowHyst_u8;
            // Low-g hysteresis is looked up in V_ashtHLGhy2g by the index just selected, so that
            // table needs an entry for every item index of cmbLGHys255.
            dLGHysteresisInG = V_ashtHLGhy2g[cmbLGHys255.SelectedIndex];
            /* Display Low G Hysteresis */
            txtLGHysteresis_Mg255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dLGHysteresisInG) + " mg ";

            /* Get High-G Parameters from Registers*/
            V_byHighThd_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.High_Threshold, RegVariable.P_HighTh);
            // Assign  high-g threshold
            nHGThreshold255.Value = V_byHighThd_u8;
            // The high-g threshold is factor × RangeforCalculation × field, so for the same
            // register setting, a doubled range value doubles the figure shown.
            dHGThresholdInG = ((dHLthfact1g * RangeforCalculation) * (byte)nHGThreshold255.Value);
            txtHGThreshold_Mg255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGThresholdInG) + " mg ";

            V_byHighDur_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.High_Duration, RegVariable.P_HighDur);
            // Assign  high-g duration
            nHGDuration255.Value = V_byHighDur_u8;
            // Uses the same (field + 1) × 2 rule as the low-g duration, but takes the register
            // byte directly instead of reading back the control.
            dHGDurationInMs = ((V_byHighDur_u8 + 1) * 2);
            // Display high g duration ms
            txtHGDuration_Ms255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGDurationInMs) + " ms ";

            V_byHighHyst_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_HighHY);
            // Assign  high-g hysteresis
            cmbHGHys255.SelectedIndex = V_byHighHyst_u8;
            // Hysteresis is factor × field × RangeforCalculation, so a field of 0 shows "0.00 mg"
            // at any range.
            dHGHysteresisInG = dHGHysfact1g * V_byHighHyst_u8 * RangeforCalculation;
            /* Display High G Hysteresis */
            txtHGHysteresis_Mg255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dHGHysteresisInG) + " mg ";

            /* Get Slope-G Parameters from Registers*/
            V_bySlopeDur_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Slope_Duration, RegVariable.P_SlopeDur);
            // Assign  slope-g duration
            cmbSlopeDur255.SelectedIndex = V_bySlopeDur_u8;
            /* Update Slope From Register */
            V_strSlopeDur = V_astrSlopeDur[V_bySlopeDur_u8];

            // The looked-up string is passed as the format itself with no arguments, so it shows
            // unchanged as long as it holds no brace characters. V_astrSlopeDur must have an entry
            // for every value of the duration field.
            txtSlopeDur_Intr255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, V_strSlopeDur);


            /* Get Slope-G Parameters from Registers*/
            V_bySlopeThd_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Slope_Threshold, RegVariable.P_SlopeTh);
            // Assign  slope-g threshold
            nSlopethr255.Value = V_bySlopeThd_u8;
            // Only range values 2, 4, 8 and 16 pick a factor from V_adblSlopeTh2g, at indices 0 to
            // 3. A value of 3, or any unlisted value, skips the assignment and leaves
            // dSlopeThresholdInG as an earlier call set it.
            switch (RangeforCalculation)
            {

                case 2:
                    dSlopeThresholdInG = (V_adblSlopeTh2g[0] * V_bySlopeThd_u8);
                    break;

                case 4:
                    dSlopeThresholdInG = (V_adblSlopeTh2g[1] * V_bySlopeThd_u8);
                    break;

                case 8:
                    dSlopeThresholdInG = (V_adblSlopeTh2g[2] * V_bySlopeThd_u8);
                    break;

                case 16:
                    dSlopeThresholdInG = (V_adblSlopeTh2g[3] * V_bySlopeThd_u8);
                    break;
                // This case assigns nothing, so it behaves the same as any value the switch does
                // not list.
                case 3:
                    /* Nothing to do */
                    break;
            }

            /* Display Slope Threshold */
            txtSlopeThr_Mg255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dSlopeThresholdInG) + " mg ";
            /* Get Flat Hold Time Parameters from Registers*/
            V_byFlatHoldTime_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Flat_Hold_Time, RegVariable.P_FlatHoldTime);

            // The flat hold time is used both as the combo index and as the index into
            // V_astrFlathdtime. It replaces the reset-interrupt field loaded into this variable at
            // the top of the method.
            cmb_FlatHoldTime_Ms255.SelectedIndex = V_byFlatHoldTime_u8;
            /* Update Flat Hold Time From Register */
            V_strFlathdtime = V_astrFlathdtime[V_byFlatHoldTime_u8];
            // As with the slope duration, the table entry itself is the format string and has no
            // arguments.
            txt_FlatHdtime_ms255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, V_strFlathdtime);
            V_byThetaFlat_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Theta_Flat, RegVariable.P_ThetaFlat);
            /* Assign  flat theta angle */
            nFlatTheta_dg255.Value = V_byThetaFlat_u8;
            // The angle is atan(√(field / 63)) converted to degrees. Dividing by 63.0 keeps the
            // quotient fractional, whereas integer division would give only 0 or 1. A field of 63
            // gives atan(1) and shows "45.00°", and a field of 0 shows "0.00°".
            dFlatThetaInDeg = Math.Atan(Math.Sqrt(V_byThetaFlat_u8 / 63.0));
            // Radians become degrees through 180 / 3.14159, about 57.2958 per radian. At two
            // decimals, 45° still shows as "45.00".
            dFlatThetaInDeg = dFlatThetaInDeg * (180 / 3.14159);
            /* Display Flat Theta On Label */
            txt_FlatTheta_dg255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dFlatThetaInDeg) + "°";
            // Orientation hysteresis, blocking and mode all come from Orient_Param, and the
            // theta-blocking value comes from Theta_Blocking.
            V_byOrientHyst_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientHist);
            V_byOrientBlocking_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientBlocking);
            V_byOrientMode_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientMode);
            V_byOrientEx_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Theta_Blocking, RegVariable.P_OrientEx);
            V_byThetaBlk_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Theta_Blocking, RegVariable.P_ThetaBlk);
            bsT_NudOrientTheta255.Value = V_byThetaBlk_u8;/* Assign  orientation theta angle */
            cmbOrientBlock255.SelectedIndex = V_byOrientBlocking_u8;
            cmbOrientHyst255.SelectedIndex = V_byOrientHyst_u8;
            cmbOrientMode255.SelectedIndex = V_byOrientMode_u8;

            // Orientation theta uses the same atan(√(field / 63)) conversion as the flat angle,
            // applied here to the Theta_Blocking field.
            dOrientThetaInDeg = Math.Atan(Math.Sqrt(V_byThetaBlk_u8 / 63.0));
            dOrientThetaInDeg = dOrientThetaInDeg * (180 / 3.14159);
            /* Display Orient Theta On Label */
            txt_OrientTheta_dg255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dOrientThetaInDeg) + "°";

            /* Get Slow-Motion No Motion Parameters from Registers*/
            V_bySlowNoMotionThreshold_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Ctrl_rfu_6, RegVariable.P_SlowNoMotionThreshold);
            // The slow/no-motion duration is a separate field of Slope_Duration, the same register
            // that the slope duration is read from.
            V_bySlowNoMotionDuration_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Slope_Duration, RegVariable.P_SlowNoMotionDuration);
            V_byEnSlowNoMotion = RegVariable.GetParamValue(RegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotion);
            /* Assign  Slow-Motion No Motion Threshold */
            nudNoMtnThreshold255.Value = V_bySlowNoMotionThreshold_u8;
            nudSlowNoMtnDur255.Value = V_bySlowNoMotionDuration_u8;
            // The slow/no-motion mode field becomes the combo index directly.
            cmbSlowNoMtn.SelectedIndex = V_byEnSlowNoMotion;

            // This switch reads the range code again instead of using RangeforCalculation, and
            // maps codes 3, 5, 8 and 12 to factors that double from 3.90625 to 31.25 per count. A
            // threshold field of 10 with code 8 gives 156.25 and shows "156.25 mg".
            switch (RegVariable.GetParamValue(RegisterVariable_BMA255.Range_Selection, RegVariable.P_RangeSel))
            {
                case 3:
                    dSlowNoMotionThresholdInG = V_bySlowNoMotionThreshold_u8 * 3.90625;//4	
                    break;

                case 5:
                    dSlowNoMotionThresholdInG = V_bySlowNoMotionThreshold_u8 * 7.8125;//8
                    break;

                case 8:
                    dSlowNoMotionThresholdInG = V_bySlowNoMotionThreshold_u8 * 15.625;//16
                    break;

                case 12:
                    dSlowNoMotionThresholdInG = V_bySlowNoMotionThreshold_u8 * 31.25;//32
                    break;

                // Unlisted codes use the same factor as code 3, just as the range combo falls back
                // to index 0.
                default:
                    dSlowNoMotionThresholdInG = V_bySlowNoMotionThreshold_u8 * 3.90625;//4
                    break;
            }
            /* Display Slow-Motion No Motion Threshold  */
            txtNoMtnThreshold255.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dSlowNoMotionThresholdInG) + " mg ";

        }


        /* Function to Update the offset view from register values */
        private void updateOffsetView()
        {
            /* Local Declaration */
            byte V_byOffReset_u8 = 0;
            byte V_byCalTrigger_u8 = 0;
            byte V_byCalRdy_u8 = 0;
            byte V_byhp_z = 0;
            byte V_byhp_y = 0;
            byte V_byhp_x = 0;
            byte V_byOffTargetZ = 0;
            byte V_byOffTargetY = 0;
            byte V_byOffTargetX = 0;
            byte V_byCutOff = 0;
            byte V_byBmg_offset_filt_x_u8;
            byte V_byBmg_offset_filt_y_u8;
            byte V_byBmg_offset_filt_z_u8;
            byte V_byBmg_offset_unfilt_x_u8;
            byte V_byBmg_offset_unfilt_y_u8;
            byte V_byBmg_offset_unfilt_z_u8;
            // The signed copies hold the offset bytes read as two's complement, from -128 to 127.
            sbyte sbyBmg_offset_filt_x_u8;
            sbyte sbyBmg_offset_filt_y_u8;
            sbyte sbyBmg_offset_filt_z_u8;
            sbyte sbyBmg_offset_unfilt_x_u8;
            sbyte sbyBmg_offset_unfilt_y_u8;
            sbyte sbyBmg_offset_unfilt_z_u8;

            /* for Getting Offset Reset Value */
            V_byOffReset_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_OffsetReset);
            /* for Getting Cal Trigger Value */
            V_byCalTrigger_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_CalTrigger);
            /* for Getting Cal RDY Value */
            V_byCalRdy_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_CalRdy);
            /* for Getting hp_z Value */
            V_byhp_z = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpZEn);
            /* for Getting hp_y Value */
            V_byhp_y = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpYEn);
            /* for Getting hp_x Value */
            V_byhp_x = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpXEn);
            /* for Getting Offset Target Z value */
            V_byOffTargetZ = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetZ);
            /* for Getting Offset Target Y value */
            V_byOffTargetY = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetY);
            /* for Getting Offset Target X value */
            V_byOffTargetX = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetX);
            /* for Getting Cut off frequency */
            V_byCutOff = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Params, RegVariable.P_CutOff);
            /* for Getting Offset Filter X value */
            V_byBmg_offset_filt_x_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Filt_X, RegVariable.P_OffsetFiltX);
            /* for Getting Offset Filter Y value */
            V_byBmg_offset_filt_y_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Filt_Y, RegVariable.P_OffsetFiltY);
            /* for Getting Offset Filter Z value */
            V_byBmg_offset_filt_z_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_Filt_Z, RegVariable.P_OffsetFiltZ);
            /* for Getting Offset Un-Filter X value */
            V_byBmg_offset_unfilt_x_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_UnFilt_X, RegVariable.P_OffsetUnFiltX);
            /* for Getting Offset Un-Filter Y value */
            V_byBmg_offset_unfilt_y_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_UnFilt_Y, RegVariable.P_OffsetUnFiltY);
            /* for Getting Offset Un-Filter Z value */
            V_byBmg_offset_unfilt_z_u8 = RegVariable.GetParamValue(RegisterVariable_BMA255.Offset_UnFilt_Z, RegVariable.P_OffsetUnFiltZ);

            /* select offset target values */
            cmbOffTargX255.SelectedIndex = V_byOffTargetX;
            cmbOffTargY255.SelectedIndex = V_byOffTargetY;
            cmbOffTargZ255.SelectedIndex = V_byOffTargetZ;
            /* select offset trigger values */
            cmbCalTrigger255.SelectedIndex = V_byCalTrigger_u8;
            // The cut-off field is applied as a combo index, like the offset targets and the
            // calibration trigger, so each item count must cover its field's range.
            cmbCutoff255.SelectedIndex = V_byCutOff;
            // Bytes below 128 are already non-negative. For 128 and up, ~(v - 1) truncated to a
            // byte equals 256 - v, and negating it gives v - 256. So 0xF0 (240) becomes -16, and
            // 128 becomes -128, the lowest sbyte.
            if (V_byBmg_offset_filt_x_u8 < 128)
                sbyBmg_offset_filt_x_u8 = (sbyte)V_byBmg_offset_filt_x_u8;
            else
                sbyBmg_offset_filt_x_u8 = (sbyte)(-((byte)(~(V_byBmg_offset_filt_x_u8 - 1)) & 0xFF));
            /* display the value in NuDown 'bsT_NudOfffiltX255' */
            if (V_byBmg_offset_filt_y_u8 < 128)
                sbyBmg_offset_filt_y_u8 = (sbyte)V_byBmg_offset_filt_y_u8;
            else
                sbyBmg_offset_filt_y_u8 = (sbyte)(-((byte)(~(V_byBmg_offset_filt_y_u8 - 1)) & 0xFF));
            /* display the value in NuDown 'bsT_NudOfffiltY255' */
            if (V_byBmg_offset_filt_z_u8 < 128)
                sbyBmg_offset_filt_z_u8 = (sbyte)V_byBmg_offset_filt_z_u8;
            else
                sbyBmg_offset_filt_z_u8 = (sbyte)(-((byte)(~(V_byBmg_offset_filt_z_u8 - 1)) & 0xFF));
            /* display the value in NuDown 'bsT_NudOfffiltZ255' */
            if (V_byBmg_offset_unfilt_x_u8 < 128)
                sbyBmg_offset_unfilt_x_u8 = (sbyte)V_byBmg_offset_unfilt_x_u8;
            else
                sbyBmg_offset_unfilt_x_u8 = (sbyte)(-((byte)(~(V_byBmg_offset_unfilt_x_u8 - 1)) & 0xFF));
            /* Signed byte for byBmg_offset_unfilt_x_u8 */
            if (V_byBmg_offset_unfilt_y_u8 < 128)
                sbyBmg_offset_unfilt_y_u8 = (sbyte)V_byBmg_offset_unfilt_y_u8;
            else
                sbyBmg_offset_unfilt_y_u8 = (sbyte)(-((byte)(~(V_byBmg_offset_unfilt_y_u8 - 1)) & 0xFF));
            /* Signed byte for byBmg_offset_unfilt_y_u8 */
            if (V_byBmg_offset_unfilt_z_u8 < 128)
                sbyBmg_offset_unfilt_z_u8 = (sbyte)V_byBmg_offset_unfilt_z_u8;
            else
                sbyBmg_offset_unfilt_z_u8 = (sbyte)(-((byte)(~(V_byBmg_offset_unfilt_z_u8 - 1)) & 0xFF));
            /* Signed byte for byBmg_offset_unfilt_z_u8 */
            bsT_NudOfffiltX255.Value = sbyBmg_offset_filt_x_u8;
            // These numeric controls receive signed values, so their Minimum must go down to the
            // most negative offset the fields can hold.
            bsT_NudOfffiltY255.Value = sbyBmg_offset_filt_y_u8;
            bsT_NudOfffiltZ255.Value = sbyBmg_offset_filt_z_u8;


            /* Check if hp_x */
            if (V_byhp_x == 1)
            {
                /* Check the hp_x Value */
                chkHighXEn255.Checked = true;
                /* Enable hp_x Checkbox 'chkHighXEn255' */
            }
            else
                chkHighXEn255.Checked = false;
            /* Disable hp_x Checkbox 'chkHighXEn255' */

            /* Check if hp_y */
            if (V_byhp_y == 1)
            {
                /* Check Check the hp_y Value */
                chkHighYEn255.Checked = true;
            }
            else
                chkHighYEn255.Checked = false;
            /* Disable hp_y Checkbox 'chkHighYEn255' */

            /* Check if hp_z */
            if (V_byhp_z == 1)
            {
                /* Check the hp_z Value */
                chkHighZEn255.Checked = true;
            }
            else
                chkHighZEn255.Checked = false;
            /* Disable hp_z Checkbox 'chkHighZEn255' */
        }

        private void cmbBandWidth255_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing To Do
        }

        /// <summary>
        /// Writes the new sleep duration back into the cached mode-control value only when the
        /// index differs from the one stored at the last read or change. Because of this check, selecting
        /// the index programmatically during a read does not cause a write.
        /// </summary>
        private void cmbSleepdur255_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Comparing against byPrevSleepDur means that reselecting the stored index writes
            // nothing.
            if (!(byPrevSleepDur == cmbSleepdur255.SelectedIndex))
            {
                // The index maps back to the sleep code by adding 5, which reverses the
                // subtraction in updateInterpretedView. Index 3 writes code 8, and index 0 writes
                // 5.
                byte V_byCmbSleepDurIndex_u8 = (byte)(Convert.ToByte(cmbSleepdur255.SelectedIndex) + 5);
                // SetParamValue returns the Mode_Ctrl value with the sleep field set, and the
                // result goes back into the shared register cache. That is the same register the
                // operation mode and sleep duration are read from.
                RegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_SleepDur, V_byCmbSleepDurIndex_u8);
                // Storing the index only after the write means later events for the same index do
                // not write again.
                byPrevSleepDur = (byte)cmbSleepdur255.SelectedIndex;
            }
        }

        private void cmbRange255_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing To Do
        }

        private void cmbSelftestAmp255_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing To Do
        }

        private void cmbSelftestAxis255_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing To Do
        }

        private void cmbSelftestSign255_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing To Do
        }


    }
}
