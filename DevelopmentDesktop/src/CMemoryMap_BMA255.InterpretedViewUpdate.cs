/*
 * Mirrors a sensor's cached register values into the form's controls and writes one control change
 * back. updateInterpretedView, updateInterruptView and updateOffsetView each pull bit fields out
 * of the register values held on cRegisterVariable_BMA255 through RegVariable.GetParamValue. They
 * turn the raw codes into combo indexes, checkbox states and numeric values, and derive
 * human-readable mg, ms and degree texts from range-dependent factor fields and lookup tables.
 * Several fields (byPrevSleepDur, byPrevBandwidth, byPrevRange, strPrevSelectedValue) remember
 * what was last shown, so change handlers such as cmbSleepdur255_SelectedIndexChanged can tell a
 * real user change from a refresh. The inverse mappings in the handlers must stay in step with the
 * forward mappings in the update methods.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA255 : Form
    {
        #region updateInterpretedView

        /// <summary>
        /// Function to update the interpreted view if there is any change.
        /// </summary>

        private void updateInterpretedView()
        {
            // Operation Mode BIt
            OperationMode = RegVariable.GetParamValue(cRegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11);

            // The low-noise field is shifted left by 3 and ORed above the mode-control field to
            // build one combined code for the switch below. For example, a mode field of 2 and a
            // low-noise field of 1 give 2 | (1 << 3) = 10, which selects LOWPOWER2. A mode field
            // of 2 with low-noise 0 stays 2 and selects LOWPOWER1.
            byte t = RegVariable.GetParamValue(cRegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12);
            t = (byte)(t << 3);
            OperationMode |= t;
            RangeSel = RegVariable.GetParamValue(cRegisterVariable_BMA255.Range_Selection, RegVariable.P_RangeSel);
            Bandwidth = RegVariable.GetParamValue(cRegisterVariable_BMA255.Bandwidth, RegVariable.P_Bandwidth);
            SleepDur = RegVariable.GetParamValue(cRegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_SleepDur);
            StAmp = RegVariable.GetParamValue(cRegisterVariable_BMA255.Self_Test, RegVariable.P_StAmp);
            St_Sign = RegVariable.GetParamValue(cRegisterVariable_BMA255.Self_Test, RegVariable.P_Stn);
            St_Axis = RegVariable.GetParamValue(cRegisterVariable_BMA255.Self_Test, RegVariable.P_St);
            // Every odd combined code (lowest bit set) selects DEEP_SUSPEND whatever the other
            // bits hold. Even codes split as 0/8 NORMAL, 2 LOWPOWER1, 10 LOWPOWER2, 4/6 SUSPEND
            // and 12/14 STANDBY. Any value outside 0 to 15 falls to the default and shows NORMAL.
            switch (OperationMode)
            {
                case 0:
                case 8:
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                    break;
                case 2:
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER1;
                    break;
                case 4:
                case 6:
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.SUSPEND;
                    break;
                case 1:
                case 3:
                case 5:
                case 7:
                case 9:
                case 11:
                case 13:
                case 15:
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.DEEP_SUSPEND;
                    break;
                case 10:
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER2;
                    break;
                case 12:
                case 14:
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.STANDBY;
                    break;
                default:
                    cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                    break;
            }
            // The displayed mode string is recorded before the commit handler runs, so that
            // handler sees the refreshed value as the previous selection.
            strPrevSelectedValue = (string)cmbOperationMode.SelectedItem;
            // Placeholder sender and arguments exist only because the commit handler is invoked
            // directly here rather than by the combo box raising it.
            object sender = new object();
            EventArgs e = new EventArgs();
            // to update modecontrol variable and SPI/I2C update.
            cmbOperationMode_SelectionChangeCommitted(sender, e);

            
            // Bandwidth codes 8 to 15 map to combo indexes 0 to 7; for example, code 12 becomes
            // index 4. Codes above 15 are clamped to 15 (index 7) and codes below 8 to 8 (index
            // 0). Only the Bandwidth field and the combo are changed by the clamp; no register
            // value is written here.
            if((Bandwidth>=8)&&(Bandwidth<=15))
            {
                cmbBandWidth255.SelectedIndex=Bandwidth-8;
            }
            else if(Bandwidth>15)
            {
                Bandwidth=15;
                cmbBandWidth255.SelectedIndex = Bandwidth-8;
            }
            else if(Bandwidth<8)
            {
                Bandwidth=8;
                cmbBandWidth255.SelectedIndex = Bandwidth-8;
            }
            // This stores the combo index (0 to 7), not the register code, so comparisons against
            // it must use indexes.
            byPrevBandwidth = (byte)cmbBandWidth255.SelectedIndex;

            // Range codes 3, 5, 8 and 12 map to indexes 0 to 3 in that order. Any other code shows
            // index 0, the same as code 3.
            switch (RangeSel)
            {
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

                default:
                    cmbRange255.SelectedIndex = 0;
                    break;
            }
            // Like byPrevBandwidth, this keeps the index rather than the range code.
            byPrevRange = (byte)cmbRange255.SelectedIndex;

            // Sleep-duration codes 5 to 15 map to indexes 0 to 10; for example, code 8 becomes
            // index 3. Codes outside that span show index 0, and SleepDur is reset to 5 to match.
            // Setting SelectedIndex before byPrevSleepDur is updated means that if
            // cmbSleepdur255_SelectedIndexChanged runs for this change, it still sees the old
            // index and writes index + 5 back into Mode_Ctrl.
            if ((SleepDur >= 5) && (SleepDur <= 15))
            {
                cmbSleepdur255.SelectedIndex = SleepDur - 5;
            }
            else
            {
                cmbSleepdur255.SelectedIndex = 0;
                SleepDur = 5;
            }
            byPrevSleepDur = (byte)cmbSleepdur255.SelectedIndex;

            // The self-test fields are used unchanged as indexes. Each must be below the combo's
            // item count, or the SelectedIndex setter throws ArgumentOutOfRangeException.
            cmbSelftestSign255.SelectedIndex = St_Sign;
            cmbSelftestAxis255.SelectedIndex = St_Axis;
            cmbSelftestAmp255.SelectedIndex = StAmp;
        }

        /// <summary>
        /// Checks the box only when value is exactly 1; 0, 2 or any other value leaves it
        /// unchecked.
        /// </summary>
        private void SetInterruptChkBox(CheckBox chkObj, byte value)
        {
            if (value == 1)
            {
                chkObj.Checked = true;
            }
            else
            {
                chkObj.Checked = false;
            }
        }

        #endregion

        #region updateInterruptView
        /// <summary>
        /// Function to update the Interrupt view page if there is any change.
        /// </summary>
        private void updateInterruptView()
        {
            // The locals below all start at zero and are each overwritten by a register read
            // before being shown, so the zero start value is never displayed.
            byte bytFlatEnable = 0; //Flat Int Enable Bit
            byte bytOrientEnable = 0;       // Orient Int Enable Bit
            byte bytSTapEnable = 0;         // Single Tap Int Enable Bit
            byte bytDTapEnable = 0;         // Double Tap Int Enable Bit
           
            byte bytSlopeEnableZ = 0;        // Slope Int Enable Z axis Bit       
            byte bytSlopeEnableY = 0;        // Slope Int Enable Y axis Bit
            byte bytSlopeEnableX = 0;         // Slope Int Enable X axis Bit
   
            byte bytLowEnable = 0;          // Low Int Enable Bit
            byte bytHighEnableZ = 0;        // High Int Enable Z axis Bit
            byte bytHighEnableY = 0;        // High Int Enable Y axis Bit
            byte bytHighEnableX = 0;        // High Int Enable X axis Bit
            byte bytSlowNoMotionEnableX = 0;// SlowNoMotion X axis Bit
            byte bytSlowNoMotionEnableY = 0;// SlowNoMotion Y axis Bit
            byte bytSlowNoMotionEnableZ = 0;// SlowNoMotion Z axis Bit
            byte bytDataEn = 0; // Data Int Enable Bit
            byte bytFIFO_INTFULLEnable=0;   // FIFO Int FULL Enable Bit.
            byte bytFIFOFullInt1 = 0;//FIFO Int FULL Int1 Bit.
            byte bytFIFOFullInt2 = 0;//FIFO Int FULL Int2 Bit.

            byte bytFIFO_INTWMEnable=0;// FIFO Int WM Enable Bit. 
            byte bytFIFO_WM_Int1=0; //FIFO Int WM Int1 Bit.
            byte bytFIFO_WM_Int2=0; //FIFO Int WM Int2 Bit.

            byte bytInt1Flat = 0; //Int1 Flat Int Mapping Bit
            byte bytInt1Orient = 0;         // Int1 Orient Int Mapping Bit
            byte bytInt1STap = 0;           // Int1 Single Tap Int Mapping Bit
            byte bytInt1DTap = 0;           // Int1 Double Tap Int Mapping Bit
            byte bytIntSlowNoMotion1 = 0;   // Int1 SlowNoMotion Int Mapping Bit
            byte bytInt1Slope = 0;          // Int1 Slope Int Mapping Bit
            byte bytInt1High = 0;           // Int1 High Int Mapping Bit
            byte bytInt1Low = 0;            // Int1 Low Int Mapping Bit
            byte bytInt1Data=0;//Int1 Data Int Mapping Bit

            byte bytInt2Flat = 0; //Int2 Flat Int Mapping Bit
            byte bytInt2Orient = 0;         // Int2 Orient Int Mapping Bit
            byte bytInt2STap = 0;           // Int2 Single Tap Int Mapping Bit
            byte bytInt2DTap = 0;           // Int2 Double Tap Int Mapping Bit
            byte bytInt2Slope = 0;          // Int2 Slope Int Mapping Bit
            byte bytInt2High = 0;           // Int2 High Int Mapping Bit
            byte bytInt2Low = 0;            // Int2 Low Int Mapping Bit
            byte bytIntSlowNoMotion2 = 0; // Int2 SlowNoMotion Int Mapping Bit
            byte bytInt2Data=0;//Int2 Data Int Mapping Bit

            byte bytIntSrcData = 0;         // Data Int Source Bit
            byte bytIntSrcTap = 0;          // Tap Int Source Bit
            byte bytIntSrcSlope = 0;        // Slope Int Source Bit
            byte bytIntSrcHigh = 0;         // High Int Source Bit
            byte bytIntSrcLow = 0;          // Low Int Source Bit
            byte bytIntSrcSlowNoMotion = 0; // SlowNoMotion Int Source Bit
            byte bytLatchedInt = 0;         // Latched Int Bit

            byte bytTapSamples = 0;     // Samples to be Collected
            byte bytTapThr = 0;         // TapThreshold value
            byte bytTapQuite = 0;//Tap Quiet Bit
            byte bytTapShock = 0;//Tap Shock Bit
            byte bytTapDur = 0;//Tap Duration Bit

            byte bytLGMode = 0;         // LGHY Enable Bit
            byte bytLGDur = 0;          // LGDUR Time Bit
            byte bytLGThr = 0;          // LG Threshold Bit
            byte bytLGHys = 0;          // LGHYS Hystersis Bit

            byte bytHGDur = 0;          // HGDUR Timing Bit
            byte bytHGThr = 0;          // HG Threshold Bit
            byte bytHGHys = 0;          // HGHYS Hystersis Bit

            byte bytSlope_dur=0; //Slope Duration Bit
            byte bytSlopethr=0;  //Slope Threshold Bit

            byte bytByte_FlatHoldTime = 0; //Flat Hold Time Bit
            byte bytFlatAngle = 0;      // Flat Angle set Bit

            byte bytOrientTheta = 0;    // Theta Blocking Bit
            byte bytOrientStability = 0;// Orient Blocking Bit
            byte bytOrientHys = 0;      // Orient Hystersis Bit
            byte bytOrientMode = 0; //Orient Mode Bit
            byte bytOrientExMode = 0;  // Orient Ex Mode Bit

            byte bytSlowNoMotionThreshold = 0;      // No Motion Threshold Bit
            byte bytSlowNoMotionDuration = 0;       //  No Motion Duration Bit
            byte bytEnSlowNoMotion = 0;             //  No Motion enable Bit

            byte bytEnSoftreset = 0;

            // The range code is read before m_ChangeRangeSettings is called and before the tap,
            // high-g and slope calculations below that multiply by or switch on
            // RangeforCalculation.
            RangeforCalculation = RegVariable.GetParamValue(cRegisterVariable_BMA255.Range_Selection, RegVariable.P_RangeSel);
            bytEnSoftreset = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Ctrl, RegVariable.P_ResetInt);
            m_ChangeRangeSettings();
            bytTapQuite = RegVariable.GetParamValue(cRegisterVariable_BMA255.Tap_Param, RegVariable.P_TapQuiet);
            bytTapShock = RegVariable.GetParamValue(cRegisterVariable_BMA255.Tap_Param, RegVariable.P_TapShock);
            bytTapDur = RegVariable.GetParamValue(cRegisterVariable_BMA255.Tap_Param, RegVariable.P_TapDur);
            bytTapSamples = RegVariable.GetParamValue(cRegisterVariable_BMA255.Tap_Threshold, RegVariable.P_TapSamp);
            bytTapThr = RegVariable.GetParamValue(cRegisterVariable_BMA255.Tap_Threshold, RegVariable.P_TapTh);
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the raw threshold lies
            // outside the control's Minimum and Maximum.
            nTapSensingThr255.Value = Convert.ToDecimal(bytTapThr);

            // The tap duration, quiet, shock and sample fields are used directly as combo indexes,
            // so each combo's item order must follow the raw code order.
            cmbTapDur255.SelectedIndex = bytTapDur;
            cmbTapQuiet255.SelectedIndex = bytTapQuite;
            cmbTapShock255.SelectedIndex = bytTapShock;
            cmbTapSamp255.SelectedIndex = bytTapSamples;
            // The tap threshold is factor times range times raw count, so it scales linearly in
            // both: doubling RangeforCalculation or the raw count doubles the displayed value.
            dTipTapThresholdInG = dtapthfact1g * RangeforCalculation * bytTapThr;
            // InvariantCulture keeps a dot as the decimal separator whatever the machine's locale;
            // two decimals are shown, followed by the unit suffix.
            txtTapSensingThr_Mg255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dTipTapThresholdInG) + " mg ";
            // The interrupt-source and latch fields map one-to-one onto combo indexes in the block
            // that follows.
            bytIntSrcData = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcData);
            bytIntSrcTap = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcTap);
            bytIntSrcSlope = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcSlope);
            bytIntSrcHigh = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcHigh);
            bytIntSrcLow = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcLow);
            bytIntSrcSlowNoMotion = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Src, RegVariable.P_IntSrcSlowNoMotion);
            bytLatchedInt = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Ctrl, RegVariable.P_LatInt);

            cmbIntsrcData255.SelectedIndex = bytIntSrcData;
            cmbIntsrcHigh255.SelectedIndex = bytIntSrcHigh;
            cmbIntsrcLow255.SelectedIndex = bytIntSrcLow;
            cmbIntsrcSlope255.SelectedIndex = bytIntSrcSlope;
            cmbIntsrcTap255.SelectedIndex = bytIntSrcTap;
            cmbIntsrcSlowMtn255.SelectedIndex = bytIntSrcSlowNoMotion;
            cmbLatchINT255.SelectedIndex = bytLatchedInt;
            // Flat, orient, tap and slope enables are read from Int_Enable_1. Data, low, high-g
            // and both FIFO enables are read from Int_Enable_2. Slow/no-motion axis enables are
            // read from Ctrl_rfu_2.
            bytFlatEnable = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnFlat);
            bytOrientEnable = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnOrient);
            bytSTapEnable = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSTap);
            bytDTapEnable = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnDTap);
            
            bytDataEn = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnData);
            bytLowEnable = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnLow);
            bytSlopeEnableZ = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeZ);
            bytSlopeEnableY = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeY);
            bytSlopeEnableX = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSlopeX);

            bytHighEnableZ = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighZ);
            bytHighEnableY = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighY);
            bytHighEnableX = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnHighX);
            bytFIFO_INTFULLEnable=RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable);
            bytFIFO_INTWMEnable= RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable);

            bytSlowNoMotionEnableX = RegVariable.GetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionX);
            bytSlowNoMotionEnableY = RegVariable.GetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionY);
            bytSlowNoMotionEnableZ = RegVariable.GetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotionZ);
            // Pin mapping for most interrupts comes from Int1_Pad_Sel and Int2_Pad_Sel. Data-ready
            // and FIFO full/watermark mapping come from Int_Data_Sel.
            bytIntSlowNoMotion1 = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1SlowNoMotion);
            bytIntSlowNoMotion2 = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2SlowNoMotion);
            bytFIFOFullInt1 = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL);
            bytFIFOFullInt2 = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL);
            bytFIFO_WM_Int1 = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1WM);
            bytFIFO_WM_Int2 = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2WM);
            bytInt1Flat = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Flat);
            bytInt1Orient = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Orient);
            bytInt1STap = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1STap);
            bytInt1DTap = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1DTap);
            bytInt1Slope = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Slope);
            bytInt1High = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1High);
            bytInt1Low = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Low);
            bytInt1Data=RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_Int1Data);
            bytInt2Data= RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_Int2Data);

            bytInt2Flat = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Flat);
            bytInt2Orient = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Orient);
            bytInt2STap = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2STap);
            bytInt2DTap = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2DTap);
            bytInt2Slope = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Slope);
            bytInt2High = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2High);
            bytInt2Low = RegVariable.GetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2Low);

            // Each checkbox is ticked only when its field reads exactly 1. Setting Checked raises
            // CheckedChanged when the state actually changes, so any attached handlers run during
            // this refresh.
            chkDataEn255.Checked = (bytDataEn == 1)?true:false;
            chkInt1Data255.Checked = (bytInt1Data == 1) ? true : false;
            chkInt2Data255.Checked = (bytInt2Data == 1) ? true : false;
            chkStapEn255.Checked = (bytSTapEnable == 1)?true:false;
            chkInt1Stap255.Checked = (bytInt1STap == 1) ? true : false;
            chkInt2Stap255.Checked = (bytInt2STap == 1) ? true : false;
            
            chkDtapEn255.Checked = (bytDTapEnable == 1)?true:false;
            chkInt1Dtap255.Checked = (bytInt1DTap == 1) ? true : false;
            chkInt2Dtap255.Checked = (bytInt2DTap == 1) ? true : false;
            
            chkOrientEn255.Checked = (bytOrientEnable == 1)?true:false;
            chkInt1Orient255.Checked = (bytInt1Orient == 1) ? true : false;
            chkInt2Orient255.Checked = (bytInt2Orient == 1) ? true : false;
            
            chkFlatEn255.Checked = (bytFlatEnable == 1)?true:false;    
            chkInt1Flat255.Checked = (bytInt1Flat == 1) ? true : false;   
            chkInt2Flat255.Checked = (bytInt2Flat == 1) ? true : false; 

            chkLowEn255.Checked = (bytLowEnable == 1)?true:false;
            chkInt1Low255.Checked = (bytInt1Low == 1) ? true : false;
            chkInt2Low255.Checked = (bytInt2Low == 1) ? true : false;
           
            chkFIFOFullEn255.Checked = (bytFIFO_INTFULLEnable == 1) ? true : false;
            chkFIFOFullInt1255.Checked = (bytFIFOFullInt1 == 1) ? true : false;
            chkFIFOFullInt2255.Checked = (bytFIFOFullInt2 == 1) ? true : false;
            chkFIFO_WMEn255.Checked = (bytFIFO_INTWMEnable == 1) ? true : false;
            chkFIFO_WMInt1_255.Checked = (bytFIFO_WM_Int1 == 1) ? true : false;
            chkFIFO_WMInt2_255.Checked = (bytFIFO_WM_Int2 == 1) ? true : false;
                       
            chkSlopeEnX255.Checked = (bytSlopeEnableX == 1)?true:false;
            chkSlopeEnY255.Checked = (bytSlopeEnableY == 1)?true:false;
            chkSlopeEnZ255.Checked = (bytSlopeEnableZ == 1)?true:false;   
            chkInt1Slope255.Checked = (bytInt1Slope == 1) ? true : false;  
            chkInt2Slope255.Checked = (bytInt2Slope == 1) ? true : false;  
                    
            chkHighEnX255.Checked = (bytHighEnableX == 1)?true:false;
            chkHighEnY255.Checked = (bytHighEnableY == 1)?true:false;
            chkHighEnZ255.Checked = (bytHighEnableZ == 1)?true:false;  
            chkInt1High255.Checked = (bytInt1High == 1) ? true : false;  
            chkInt2High255.Checked = (bytInt2High == 1) ? true : false;  
            
            chkSlowMtnIntXEn255.Checked = (bytSlowNoMotionEnableX == 1)?true:false;
            chkSlowMtnIntYEn255.Checked = (bytSlowNoMotionEnableY == 1)?true:false;
            chkSlowMtnIntZEn255.Checked = (bytSlowNoMotionEnableZ == 1)?true:false;
            chkSlowMtnInt1255.Checked = (bytIntSlowNoMotion1 == 1) ? true : false; 
            chkSlowMtnInt2_255.Checked = (bytIntSlowNoMotion2 == 1) ? true : false;

            // The low-g duration and threshold have their own registers, while the low-g mode and
            // hysteresis share Low_High_Hyst with the high-g hysteresis read further down.
            bytLGDur = RegVariable.GetParamValue(cRegisterVariable_BMA255.Low_Duration, RegVariable.P_LowDur);
            bytLGThr = RegVariable.GetParamValue(cRegisterVariable_BMA255.Low_Threshold, RegVariable.P_LowTh);

            bytLGMode = RegVariable.GetParamValue(cRegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_LowMode);
            bytLGHys = RegVariable.GetParamValue(cRegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_LowHY);

            cmbLGMode255.SelectedIndex = bytLGMode;
            nLGThreshold255.Value = Convert.ToDecimal(bytLGThr);

            // The low-g threshold uses a fixed factor with no RangeforCalculation term, unlike the
            // tap, high-g and slope thresholds. The raw count is read back from the up-down
            // control after it has been set.
            dLGThresholdInG = dLGThfact2g * Convert.ToByte(nLGThreshold255.Value);
            txtLGThreshold_Mg255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dLGThresholdInG) + " mg ";
            nLGDuration255.Value = Convert.ToDecimal(bytLGDur);
            // The duration is (raw + 1) × 2 ms, computed in integers, so raw 0 gives 2 ms and raw
            // 9 gives 20 ms.
            dLGDurationInMs = (Convert.ToByte(nLGDuration255.Value) + 1) * 2;
            txtLGDuration_Ms255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dLGDurationInMs) + " ms ";
            
            cmbLGHys255.SelectedIndex = bytLGHys;
            // The hysteresis text comes from the V_ashtHLGhy2g table indexed by the combo
            // selection, so the table needs an entry for every possible hysteresis code.
            dLGHysteresisInG = V_ashtHLGhy2g[Convert.ToByte(cmbLGHys255.SelectedIndex)];
            txtLGHysteresis_Mg255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dLGHysteresisInG) + " mg ";

            bytHGThr = RegVariable.GetParamValue(cRegisterVariable_BMA255.High_Threshold, RegVariable.P_HighTh);
            nHGThreshold255.Value = Convert.ToDecimal(bytHGThr);
            // The high-g threshold is factor × RangeforCalculation × raw, read back from the
            // up-down control like the low-g threshold.
            dHGThresholdInG = dHLthfact1g * RangeforCalculation * Convert.ToByte(nHGThreshold255.Value);
            txtHGThreshold_Mg255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dHGThresholdInG) + " mg ";

            bytHGDur = RegVariable.GetParamValue(cRegisterVariable_BMA255.High_Duration, RegVariable.P_HighDur);
            nHGDuration255.Value = Convert.ToDecimal(bytHGDur);
            // The same (raw + 1) × 2 rule as the low-g duration applies. The byte is promoted to
            // int, so raw 255 gives 512 ms with no overflow.
            dHGDurationInMs = (bytHGDur + 1) * 2;
            txtHGDuration_Ms255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dHGDurationInMs) + " ms ";

            bytHGHys = RegVariable.GetParamValue(cRegisterVariable_BMA255.Low_High_Hyst, RegVariable.P_HighHY);
            cmbHGHys255.SelectedIndex = bytHGHys;
            // The high-g hysteresis uses the raw register code, not a table, scaled by a factor
            // and by RangeforCalculation.
            dHGHysteresisInG = dHGHysfact1g * bytHGHys * RangeforCalculation;
            txtHGHysteresis_Mg255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dHGHysteresisInG) + " mg ";
            
            bytSlope_dur = RegVariable.GetParamValue(cRegisterVariable_BMA255.Slope_Duration, RegVariable.P_SlopeDur);
            cmbSlopeDur255.SelectedIndex = bytSlope_dur;
            // The raw slope duration indexes V_astrSlopeDur directly. string.Format with no
            // arguments passes the table text through, but any braces in it would be parsed as
            // format items.
            V_strSlopeDur = V_astrSlopeDur[bytSlope_dur];
            txtSlopeDur_Intr255.Text = string.Format(CultureInfo.InvariantCulture, V_strSlopeDur);

            bytSlopethr = RegVariable.GetParamValue(cRegisterVariable_BMA255.Slope_Threshold, RegVariable.P_SlopeTh);
            nSlopethr255.Value = Convert.ToDecimal(bytSlopethr);
             // Only range values 2, 4, 8 and 16 update dSlopeThresholdInG, each picking its own
             // V_adblSlopeTh2g entry; for example, 4 uses entry 1 times the raw count. For 3 or
             // any other value, nothing is assigned and the text below shows whatever the field
             // held from an earlier call.
             switch (RangeforCalculation)
                    {
                        case 2:
                            dSlopeThresholdInG = V_adblSlopeTh2g[0] * bytSlopethr;
                            break;
                        case 4:
                            dSlopeThresholdInG = V_adblSlopeTh2g[1] * bytSlopethr;
                            break;
                        case 8:
                            dSlopeThresholdInG = V_adblSlopeTh2g[2] * bytSlopethr;
                            break;
                        case 16:
                            dSlopeThresholdInG = V_adblSlopeTh2g[3] * bytSlopethr;
                            break;
                        case 3:
                        default:
                           break;
                    }
            txtSlopeThr_Mg255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dSlopeThresholdInG) + " mg ";
           
            bytByte_FlatHoldTime = RegVariable.GetParamValue(cRegisterVariable_BMA255.Flat_Hold_Time, RegVariable.P_FlatHoldTime);
            cmb_FlatHoldTime_Ms255.SelectedIndex = bytByte_FlatHoldTime;
            // The hold-time text is looked up by raw code in V_astrFlathdtime, so the table must
            // cover every code the field can hold.
            V_strFlathdtime = V_astrFlathdtime[(Byte)bytByte_FlatHoldTime];
            txt_FlatHdtime_ms255.Text = string.Format(CultureInfo.InvariantCulture, V_strFlathdtime);
            
            bytFlatAngle = RegVariable.GetParamValue(cRegisterVariable_BMA255.Theta_Flat, RegVariable.P_ThetaFlat);
            nFlatTheta_dg255.Value = Convert.ToDecimal(bytFlatAngle);
            // The angle is atan(sqrt(raw / 63)) converted to degrees. Raw 0 gives 0°, raw 21 gives
            // about 30°, and raw 63 gives 45°. Raw values above 63 go past 45°.
            double dFlatAngleInDegree = Math.Atan(Math.Sqrt((double)bytFlatAngle / 63)) * (180 / 3.141592);
            txt_FlatTheta_dg255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dFlatAngleInDegree) + "°";
           
            
            // Orient hysteresis, blocking and mode share Orient_Param, while the extended mode and
            // theta share Theta_Blocking. All of them except the extended mode are shown as
            // indexes or up-down values.
            bytOrientHys = RegVariable.GetParamValue(cRegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientHist);
            bytOrientStability = RegVariable.GetParamValue(cRegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientBlocking);
            bytOrientMode = RegVariable.GetParamValue(cRegisterVariable_BMA255.Orient_Param, RegVariable.P_OrientMode);
            bytOrientExMode = RegVariable.GetParamValue(cRegisterVariable_BMA255.Theta_Blocking, RegVariable.P_OrientEx);
            bytOrientTheta = RegVariable.GetParamValue(cRegisterVariable_BMA255.Theta_Blocking, RegVariable.P_ThetaBlk);
            bsT_NudOrientTheta255.Value = Convert.ToDecimal(bytOrientTheta);
            
            cmbOrientBlock255.SelectedIndex = (int)bytOrientStability;
            cmbOrientHyst255.SelectedIndex = (int)bytOrientHys;
            cmbOrientMode255.SelectedIndex = (int)bytOrientMode;
            // The orient theta uses the same square-root and arctangent formula as the flat angle,
            // so raw 63 again shows 45°.
            double dOrientTheta = Math.Atan(Math.Sqrt((double)bytOrientTheta / 63)) * (180 / 3.141592);
            txt_OrientTheta_dg255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dOrientTheta) + "°";
          

            // The slow/no-motion duration is read from Slope_Duration, the same register as the
            // slope duration above. Writers of either field therefore need to preserve the other's
            // bits.
            bytSlowNoMotionThreshold = RegVariable.GetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_6, RegVariable.P_SlowNoMotionThreshold);
            bytSlowNoMotionDuration = RegVariable.GetParamValue(cRegisterVariable_BMA255.Slope_Duration, RegVariable.P_SlowNoMotionDuration);
            bytEnSlowNoMotion = RegVariable.GetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_2, RegVariable.P_EnSlowNoMotion);
            nudNoMtnThreshold255.Value = Convert.ToDecimal(bytSlowNoMotionThreshold);
            nudSlowNoMtnDur255.Value = Convert.ToDecimal(bytSlowNoMotionDuration);
            cmbSlowNoMtn.SelectedIndex = bytEnSlowNoMotion;
            double dSlowNoMotionThreshold;
            // This switches on the raw range code from the register, not on RangeforCalculation.
            // Each step doubles the mg-per-count factor: code 3 uses 3.90625, 5 uses 7.8125, 8
            // uses 15.625 and 12 uses 31.25. For example, raw 4 at code 8 gives 62.5, shown as
            // "62.50 mg ". Unknown codes use the smallest factor.
            switch (RegVariable.GetParamValue(cRegisterVariable_BMA255.Range_Selection,RegVariable.P_RangeSel))
            {
                case 3:
                    dSlowNoMotionThreshold = bytSlowNoMotionThreshold * 3.90625;
                    break;
                case 5:
                    dSlowNoMotionThreshold = bytSlowNoMotionThreshold * 7.8125;
                    break;
                case 8:
                    dSlowNoMotionThreshold = bytSlowNoMotionThreshold * 15.625;
                    break;
                case 12:
                    dSlowNoMotionThreshold = bytSlowNoMotionThreshold * 31.25;
                    break;
                default:
                    dSlowNoMotionThreshold = bytSlowNoMotionThreshold * 3.90625;
                    break;
            }
            txtNoMtnThreshold255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}", dSlowNoMotionThreshold) + " mg ";

            
        }
        #endregion

        #region updateOffsetView
        /// <summary>
        /// Function to update the Offset view page if there is any change.
        /// </summary>
        private void updateOffsetView()
        {
            byte bytFastCalEnable = 0; // Fast Calibration Enable Bit
            byte bytCalTrigger = 0;// Calibration Trigger Bit
            byte bytCalRdy = 0;     // Calibration Ready Bit
            byte bytHighZEnable = 0;// Z axis offset enable
            byte bytHighYEnable = 0;// Y axis offset enable
            byte bytHighXEnable = 0;// X axis offset enable

            byte bytTargZ = 0;//Target value for Low pass filtered Accel adaptive offset compensation for Z axis
            byte bytTargY = 0;//Target value for Low pass filtered Accel adaptive offset compensation for Y axis
            byte bytTargX = 0;//Target value for Low pass filtered Accel adaptive offset compensation for X axis
            byte bytTargetValue = 0; //Cut Off value for High Pass filtered Accel adaptive Offset Compensation

            byte bytOffsetValLowPass_X = 0;//LowPass offset Value for X axis
            byte bytOffsetValLowPass_Y = 0;//LowPass offset value for Y axis
            byte bytOffsetValLowPass_Z = 0;//LowPass offset value for Z axis

            byte bytOffsetValHighPass_X = 0;//HighPass offset Value for X axis
            byte bytOffsetValHighPass_Y = 0;//HighPass offset value for Y axis
            byte bytOffsetValHighPass_Z = 0;//HighPass offset value for Z axis

            sbyte bytOffsetUsr_X = 0;//Offset Value for X axis
            sbyte bytOffsetUsr_Y = 0;//Offset value for Y axis
            sbyte bytOffsetUsr_Z = 0;//Offset value for Z axis

            sbyte bytOffsetUsrHighPass_X = 0;//HighPass signed offset Value for X axis
            sbyte bytOffsetUsrHighPass_Y = 0;//HighPass signed offset value for Y axis
            sbyte bytOffsetUsrHighPass_Z = 0;//HighPass signed offset value for Z axis

            // All calibration-control and high-pass enable bits come from Offset_Ctrl, and the
            // per-axis targets and cutoff come from Offset_Params.
            bytFastCalEnable = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_OffsetReset);
            bytCalTrigger = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_CalTrigger);
            bytCalRdy = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_CalRdy);
            bytHighZEnable = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpZEn);
            bytHighYEnable = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpYEn);
            bytHighXEnable = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpXEn);

            bytTargZ = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetZ);
            bytTargY = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetY);
            bytTargX = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetX);
            bytTargetValue = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Params, RegVariable.P_CutOff);

            bytOffsetValLowPass_X = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Filt_X, RegVariable.P_OffsetFiltX);
            bytOffsetValLowPass_Y = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Filt_Y, RegVariable.P_OffsetFiltY);
            bytOffsetValLowPass_Z = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_Filt_Z, RegVariable.P_OffsetFiltZ);

            bytOffsetValHighPass_X = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_UnFilt_X, RegVariable.P_OffsetUnFiltX);
            bytOffsetValHighPass_Y = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_UnFilt_Y, RegVariable.P_OffsetUnFiltY);
            bytOffsetValHighPass_Z = RegVariable.GetParamValue(cRegisterVariable_BMA255.Offset_UnFilt_Z, RegVariable.P_OffsetUnFiltZ);

            // The targets, calibration trigger and cutoff are used directly as combo indexes.
            cmbOffTargX255.SelectedIndex = bytTargX;
            cmbOffTargY255.SelectedIndex = bytTargY;
            cmbOffTargZ255.SelectedIndex = bytTargZ;
            cmbCalTrigger255.SelectedIndex = bytCalTrigger;
            cmbCutoff255.SelectedIndex = bytTargetValue;


            // This converts the unsigned register byte to a signed two's-complement value. ~
            // promotes the byte to int, and (~b + 1) & 255 equals 256 − b for b from 128 to 255,
            // which is then negated. For example, 240 becomes ~240 + 1 = −240, & 255 gives 16, so
            // the result is −16. The value 128 maps to −128, and values below 128 pass through
            // unchanged.
            if (bytOffsetValLowPass_X >= 128)
            {
                bytOffsetUsr_X = (sbyte)(-(((~bytOffsetValLowPass_X) + 1) & 255));
            }
            else
            {
                bytOffsetUsr_X = (sbyte)(bytOffsetValLowPass_X);
            }
            if (bytOffsetValLowPass_Y >= 128)
            {
                bytOffsetUsr_Y = (sbyte)(-(((~bytOffsetValLowPass_Y) + 1) & 255));
            }
            else
            {
                bytOffsetUsr_Y = (sbyte)(bytOffsetValLowPass_Y);
            }
            if (bytOffsetValLowPass_Z >= 128)
            {
                bytOffsetUsr_Z = (sbyte)(-(((~bytOffsetValLowPass_Z) + 1) & 255));
            }
            else
            {
                bytOffsetUsr_Z = (sbyte)(bytOffsetValLowPass_Z);
            }
            if (bytOffsetValHighPass_X >= 128)
            {
                bytOffsetUsrHighPass_X = (sbyte)(-(((~bytOffsetValHighPass_X) + 1) & 255));
            }
            else
            {
                bytOffsetUsrHighPass_X = (sbyte)(bytOffsetValHighPass_X);
            }
            if (bytOffsetValHighPass_Y >= 128)
            {
                bytOffsetUsrHighPass_Y = (sbyte)(-(((~bytOffsetValHighPass_Y) + 1) & 255));
            }
            else
            {
                bytOffsetUsrHighPass_Y = (sbyte)(bytOffsetValHighPass_Y);
            }
            if (bytOffsetValHighPass_Z >= 128)
            {
                bytOffsetUsrHighPass_Z = (sbyte)(-(((~bytOffsetValHighPass_Z) + 1) & 255));
            }
            else
            {
                bytOffsetUsrHighPass_Z = (sbyte)(bytOffsetValHighPass_Z);
            }

            // Only the filtered (low-pass) offsets are shown. Each up-down control needs a Minimum
            // and Maximum covering −128 to 127, or setting Value throws.
            bsT_NudOfffiltX255.Value = Convert.ToDecimal(bytOffsetUsr_X);
            bsT_NudOfffiltY255.Value = Convert.ToDecimal(bytOffsetUsr_Y);
            bsT_NudOfffiltZ255.Value = Convert.ToDecimal(bytOffsetUsr_Z);

            // Each high-pass enable checkbox is ticked only when its bit reads exactly 1.
            if (bytHighXEnable == 1)
            {
                chkHighXEn255.Checked = true;
            }
            else
            {
                chkHighXEn255.Checked = false;
            }

            if (bytHighYEnable == 1)
            {
                chkHighYEn255.Checked = true;
            }
            else
            {
                chkHighYEn255.Checked = false;
            }

            if (bytHighZEnable == 1)
            {
                chkHighZEn255.Checked = true;
            }
            else
            {
                chkHighZEn255.Checked = false;
            }
        }
        #endregion

        #region cmbBandWidth255_SelectedIndexChanged
        /// <summary>
        /// Handles bandwidth selection changes; its body takes no action, so no register write
        /// follows from this event here.
        /// </summary>
        private void cmbBandWidth255_SelectedIndexChanged(object sender, EventArgs e)
        { }
        #endregion

        #region cmbSleepdur255_SelectedIndexChanged
        /// <summary>
        /// Writes the chosen sleep duration into the cached Mode_Ctrl value, as the inverse of the
        /// code-minus-5 mapping in updateInterpretedView.
        /// </summary>
        private void cmbSleepdur255_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Comparing against byPrevSleepDur skips the write when the index is unchanged, for
            // example after updateInterpretedView has already recorded the current selection.
            if (byPrevSleepDur != cmbSleepdur255.SelectedIndex)
            {
                // Index plus 5 gives the register code; index 3 becomes code 8, and index 10
                // becomes code 15.
                byte bytSleepDur = (byte)(Convert.ToByte(cmbSleepdur255.SelectedIndex) + 5);
                // SetParamValue returns the updated register value, which must be assigned back to
                // Mode_Ctrl. Only that cached value changes here.
                cRegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_SleepDur, bytSleepDur);
                // The new index is recorded after the write, so selecting the same entry again
                // does not repeat it.
                byPrevSleepDur = (byte)cmbSleepdur255.SelectedIndex;
            }
        }
        #endregion

        #region cmbRange255_SelectedIndexChanged
        /// <summary>
        /// Handles range selection changes; its body takes no action, so no register write follows
        /// from this event here.
        /// </summary>
        private void cmbRange255_SelectedIndexChanged(object sender, EventArgs e)
        { }
        #endregion 
        #region cmbSelftestAmp255_SelectedIndexChanged
        private void cmbSelftestAmp255_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
