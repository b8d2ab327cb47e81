/*
 * Turns the BMG160 register snapshot held in cREGVal_BMG160 into separate form fields, then shows
 * some of those fields in the form's combo boxes, check boxes and text boxes.
 * convertBinarytoInterpreted pulls each setting out of its register with
 * cRegisterVariable_BMG160.GetParamValue. It also builds signed rate values from paired MSB and
 * LSB registers, builds signed 12-bit offsets from three partial fields, and sets a range flag.
 * updateInterpretedView reads only those form fields and never the registers, so it must run after
 * convertBinarytoInterpreted or it shows stale or default values.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;



namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMG160 : System.Windows.Forms.Form
    {

        #region ConversionofBinarytoInterpreted
        /// <summary>
        /// Fills every interpreted field from the current register values and sets no control
        /// itself, so it can run without touching the display. Each GetParamValue call pairs one
        /// register value with one field descriptor, and many descriptors share a register. For
        /// example, INT_MAP_0 feeds eight Int1 routing flags and INT_MAP_2 feeds the matching eight
        /// Int2 flags.
        /// </summary>
        private void convertBinarytoInterpreted()
        {

            // Runs ahead of every GetParamValue call below, so any descriptor setup it performs is
            // in place before the first field is extracted.
            cRegisterVariable_BMG160.AssignBitDesc();

            // Retrieve the values of command registers after conversion
            ChipID = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.ChipID, cRegisterVariable_BMG160.P_ChipID);

            // Chip and revision IDs are read first but are only displayed at the end of
            // updateInterpretedView.
            bRevisionId = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.RevisionID, cRegisterVariable_BMG160.P_RevisionID);

            // The six rate bytes are extracted here through their descriptors. Only the MSB
            // results take part in the 14-bit assembly below, where the LSB side comes straight
            // from the raw Rate registers.
            bRateX_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Rate_X_LSB, cRegisterVariable_BMG160.P_RateX_LSB);

            bRateX_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Rate_X_MSB, cRegisterVariable_BMG160.P_RateX_MSB);

            bRateY_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Rate_Y_LSB, cRegisterVariable_BMG160.P_RateY_LSB);

            bRateY_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Rate_Y_MSB, cRegisterVariable_BMG160.P_RateY_MSB);

            bRateZ_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Rate_Z_LSB, cRegisterVariable_BMG160.P_RateZ_LSB);

            bRateZ_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Rate_Z_MSB, cRegisterVariable_BMG160.P_RateZ_MSB);

            // Bit 7 of the DSP_BW register selects how rates are built. When it is clear, the
            // 16-bit word is treated as a 14-bit value stored in the upper bits. When it is set,
            // all 16 bits are used as they stand.
            if ((cREGVal_BMG160.DSP_BW & 0x80) == 0)
            {
                // Joins the extracted MSB with the raw LSB register into one word. The cast to
                // short is unchecked, so words at or above 0x8000 turn negative; for example, MSB
                // 0xFF and LSB 0xFC give -4.
                sRateX = (short)((bRateX_MSB << 8) | cREGVal_BMG160.Rate_X_LSB);

                // Clears the two lowest bits. The short is widened to int and masked with 0xFFFC,
                // which keeps only the low 16 bits, and the cast back restores the sign, so -4
                // stays -4.
                sRateX = (short)(sRateX & 0xfffc);
                // The right shift is arithmetic because the short is widened to a signed int, so
                // the sign survives: -4 becomes -1, while 0x0104 (260) becomes 65. Results lie
                // between -8192 and 8191.
                sRateX = (short)(sRateX >> 2);

                // Y and Z go through the same join, mask and shift steps as X, each with its own
                // MSB field and raw LSB register.
                sRateY = (short)((bRateY_MSB << 8) | cREGVal_BMG160.Rate_Y_LSB);
                sRateY = (short)(sRateY & 0xfffc);
                sRateY = (short)(sRateY >> 2);

                sRateZ = (short)((bRateZ_MSB << 8) | cREGVal_BMG160.Rate_Z_LSB);
                sRateZ = (short)(sRateZ & 0xfffc);
                sRateZ = (short)(sRateZ >> 2);
            }

            else
            {
                // With bit 7 set, the raw MSB and LSB registers are joined with no masking or
                // shifting, which gives the full signed 16-bit range; for example, 0x80 and 0x00
                // give -32768.
                sRateX = (short)(((short)cREGVal_BMG160.Rate_X_MSB << 8) | (short)cREGVal_BMG160.Rate_X_LSB);
                sRateY = (short)(((short)cREGVal_BMG160.Rate_Y_MSB << 8) | (short)cREGVal_BMG160.Rate_Y_LSB);
                sRateZ = (short)(((short)cREGVal_BMG160.Rate_Z_MSB << 8) | (short)cREGVal_BMG160.Rate_Z_LSB);
            }


            // Bandwidth comes from the same DSP_BW register whose bit 7 was tested above.
            // updateInterpretedView treats results above 7 specially.
            bBandwidth = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.DSP_BW, cRegisterVariable_BMG160.P_Bandwidth);

            bSleepDur = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.PMU_LPW_0, cRegisterVariable_BMG160.P_Sleep_Dur); ;

            bRange = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.DSP_Range, cRegisterVariable_BMG160.P_Range);

            // Suspend, low-power enable and sleep duration all come from PMU_LPW_0. Only suspend
            // and sleep duration reach the display.
            bSuspend = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.PMU_LPW_0, cRegisterVariable_BMG160.P_Suspend);

            bDataHighbw = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.DSP_HBW, cRegisterVariable_BMG160.P_DataHigh_BW);

            bLowPower_en = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.PMU_LPW_0, cRegisterVariable_BMG160.P_Lowpower_En_PMU_LPW);

            // Data-high-bandwidth and shadow-disable share DSP_HBW, and each drives its own check
            // box.
            bShadowdis = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.DSP_HBW, cRegisterVariable_BMG160.P_Shadow_Dis);

            // bPowerSave is read from PMU_LPW_1 and later drives chkfastPowerUp.
            bPowerSave = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.PMU_LPW_1, cRegisterVariable_BMG160.P_Lowpower_En_PMU_LOW);

            // The enables for data and both tap kinds share INT_EN_0.
            bEnableData = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.P_Data_En);

            bEnableDTap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.P_Dtap_En);

            bEnableSTap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.P_Stap_En);

            // INT_MAP_1 holds the data, fast-offset and auto-offset routings for both Int1 and
            // Int2. INT_MAP_0 and INT_MAP_2 hold the event routings for Int1 and Int2
            // respectively.
            bInt1Data = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int1_data);

            bInt2Data = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int2_data);

            bInt1STap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Stap);

            bInt2STap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Stap);

            bInt1Dtap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Dtap);

            bInt2Dtap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Dtap);

            // The tap axis enables come from INT_22, which also supplies the tap shock time, high
            // wait time and high-axis field read further down.
            bTapEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_Tap_EnX);

            bTapEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_Tap_EnY);

            bTapEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_Tap_EnZ); ;

            bInt1Any = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Any);

            bInt2Any = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Any);

            bAnyEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Any_EnX);

            bAnyEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Any_EnY);

            bAnyEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Any_EnZ);

            bInt1Const = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Const);

            bInt2Const = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Const);

            bConstEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Const_EnX);

            bConstEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Const_EnY);

            bConstEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Const_EnZ);

            bInt1High = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_High);

            bInt2High = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_High);

            // The high-rate enables use one register per axis: INT_7, INT_9 and INT_11. The same
            // registers also carry that axis's threshold and hysteresis, read further down.
            bHighEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_7, cRegisterVariable_BMG160.P_High_EnX);

            bHighEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_9, cRegisterVariable_BMG160.P_High_EnY);

            bHighEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_11, cRegisterVariable_BMG160.P_High_EnZ);

            bInt1Shake = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Shake);

            bInt2Shake = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Shake);

            // INT_19 holds the shake axis enables together with the shake shock time.
            bShakeEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_19, cRegisterVariable_BMG160.P_Shake_EnX);

            bShakeEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_19, cRegisterVariable_BMG160.P_Shake_EnY);

            bShakeEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_19, cRegisterVariable_BMG160.P_Shake_EnZ);

            bInt1Turn1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Turn1);

            bInt2Turn1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Turn1);

            // INT_4 holds the Turn1 axis enables and also the Turn1 angle range. INT_6 likewise
            // pairs the Turn2 enables with the Turn2 angle.
            bTurn1EnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.P_Turn1_EnX);

            bTurn1EnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.P_Turn1_EnY);

            bTurn1EnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.P_Turn1_EnZ);

            bInt1Turn2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Turn2);

            bInt2Turn2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Turn2);

            bTurn2EnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_6, cRegisterVariable_BMG160.P_Turn2_EnX);

            bTurn2EnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_6, cRegisterVariable_BMG160.P_Turn2_EnY);

            bTurn2EnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_6, cRegisterVariable_BMG160.P_Turn2_EnZ);


            // Eight Unflit selections share INT_0, which also holds the auto-offset enable read
            // later. The fast-offset Unflit field instead sits in INT_1, next to the any-motion
            // threshold.
            bUnfiltAny = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Any_UnflitData);

            bUnfiltConst = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Const_UnflitData);

            bUnfiltHigh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_High_UnflitData);

            bUnfiltShake = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Shake_UnflitData);

            bUnfiltTap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Double_UnflitData);

            bUnfiltSlowOffset = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_SlowOffset_Unflit);

            bUnfiltTurn1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Turn1_UnflitData);

            bUnfiltTurn2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Turn2_UnflitData);

            bUnfiltFastOffset = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_1, cRegisterVariable_BMG160.P_FastOffset_Unflit);


            // Latch mode and latch status both come from INT_RST_Latch.
            blatchint = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_RST_Latch, cRegisterVariable_BMG160.P_Latch_Int);

            blatchStatus = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_RST_Latch, cRegisterVariable_BMG160.P_LatchStatus);

            bShakeBelowTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_17, cRegisterVariable_BMG160.P_Shake_BelowTh);

            bShakeShockTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_19, cRegisterVariable_BMG160.P_Shake_Shock);

            // The shake thresholds and times are spread over INT_15, INT_16 and INT_17.
            bShakeTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_16, cRegisterVariable_BMG160.P_Shake_th);

            bShakeTh2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_17, cRegisterVariable_BMG160.P_Shake_th2);

            bShakeQuitTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Shake_Quit);

            bShakeDurTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_16, cRegisterVariable_BMG160.P_Shake_Dur);

            bShakeTh2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_17, cRegisterVariable_BMG160.P_Shake_th2);

            // Turn1 threshold, quit threshold and angle share INT_3. INT_5 holds the Turn1 quit
            // time together with the Turn2 threshold.
            bTurn1Th = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_3, cRegisterVariable_BMG160.P_Turn1_Th);

            bTurn1QuitTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_3, cRegisterVariable_BMG160.P_Turn1_Quit_Th);

            bTurn1Angle = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_3, cRegisterVariable_BMG160.P_Turn1_Angle);

            bTurn1AngleRange = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.P_Turn1_AngleRange);

            bTurn1QuitTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_5, cRegisterVariable_BMG160.P_Turn1_QuitTime);

            bTurn2Th = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_5, cRegisterVariable_BMG160.P_Turn2_Th);

            bTurn2Angle = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_6, cRegisterVariable_BMG160.P_Turn2_Angle);

            // The tap threshold and duration share INT_20, and the shock-ignore and quit times
            // share INT_21.
            bTapTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_20, cRegisterVariable_BMG160.P_Tap_Th);

            bTapShockTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_Tap_Shock);

            bTapIgnoreTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_21, cRegisterVariable_BMG160.P_Tap_Shock_Ignore);

            bTapQuitTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_21, cRegisterVariable_BMG160.P_Tap_Quit);

            bTapDurTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_20, cRegisterVariable_BMG160.P_Tap_Dur);

            bTapHighWaitTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_High_Time);

            bTapHighAxis = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_En_HighAxis);

            // The constant-event threshold, duration and range are spread over INT_13, INT_14 and
            // INT_15. INT_15 also carries the constant axis enables and the shake quit time.
            bConstTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_13, cRegisterVariable_BMG160.P_Const_Th);

            bConstRange = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Const_Range);

            bConstDurationTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_14, cRegisterVariable_BMG160.P_Const_Dur);

            bRateXTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_7, cRegisterVariable_BMG160.P_High_ThX);

            bRateXDurTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_8, cRegisterVariable_BMG160.P_HighDur_X);

            bRateXThHys = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_7, cRegisterVariable_BMG160.P_High_HyX);

            bRateYTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_9, cRegisterVariable_BMG160.P_High_ThY);

            bRateYDurTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_10, cRegisterVariable_BMG160.P_HighDur_Y);

            bRateYThHys = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_9, cRegisterVariable_BMG160.P_High_HyY);

            bRateZTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_11, cRegisterVariable_BMG160.P_High_ThZ);

            bRateZDurTime = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_12, cRegisterVariable_BMG160.P_HighDur_Z);

            bRateZThHys = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_11, cRegisterVariable_BMG160.P_High_HyZ);

            // Any-motion threshold is in INT_1. Its sample and awake duration share INT_2 with the
            // any-motion axis enables.
            bAnyTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_1, cRegisterVariable_BMG160.P_Any_Th);

            bAnySample = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Any_DurSample);

            bAnyDur = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Awake_Dur);

            // Slow-offset threshold, duration and axis enables all sit in INT_OFF_0. INT_OFF_1
            // holds the fast and auto word lengths plus the fast axis enables.
            bSlowTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_Th);

            bSlowDur = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_Dur);

            bSlowEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_EnX);

            bSlowEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_EnY);

            bSlowEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_0, cRegisterVariable_BMG160.P_SlowOffset_EnZ);

            bFastDatalen = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_FastOffset_WordLength);

            bFastEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_FastOffset_EnX);

            bFastEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_FastOffset_EnY);

            bFastEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_FastOffset_EnZ);

            bfastInt1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int1_FastOffset);

            bfastInt2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int2_FastOffset);

            bAutoDatalen = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_OFF_1, cRegisterVariable_BMG160.P_AutoOffset_WordLength);

            bAutoOffsetEn = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_AutoOffset_En);

            bautoInt1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int1_AutoOffset);

            bautoInt2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int2_AutoOffset);

            // Each axis offset is built from three pieces. The low piece comes from Trim_GP0, the
            // middle piece from INL_OFFSET_MSB, and the high part from that axis's own INL_OFFSET
            // register.
            bOffsetX_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetX_LSB);

            bOffsetX_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetX_LSB1);

            bOffsetX_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_X, cRegisterVariable_BMG160.P_OffsetX_MSB);

            // For X the middle piece is shifted left by 2 and the high part by 4. For example, MSB
            // 0x12, LSB1 1 and LSB 3 give 0x120 | 0x4 | 0x3 = 295. Convert.ToInt16 throws
            // OverflowException if the combined value is above 32767.
            sOffsetX = Convert.ToInt16(bOffsetX_MSB << 4 | bOffsetX_LSB1 << 2 | bOffsetX_LSB);

            // Values above 0x7FF have bit 11 set and are read as 12-bit two's complement. (~s + 1)
            // & 0xFFF gives the magnitude, which is then negated, so 0xFFF becomes -1 and 0x800
            // becomes -2048. For inputs up to 0xFFF the result spans -2048 to 2047.
            if (sOffsetX > 0x7FF)
                sOffsetX = Convert.ToInt16(-((~sOffsetX + 1) & 0xFFF));

            bOffsetY_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetY_LSB);

            bOffsetY_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetY_LSB1);

            bOffsetY_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Y, cRegisterVariable_BMG160.P_OffsetY_MSB);

            // Y and Z shift the middle piece left by 1 rather than the 2 used for X. The same
            // 12-bit sign step follows.
            sOffsetY = Convert.ToInt16(bOffsetY_MSB << 4 | bOffsetY_LSB1 << 1 | bOffsetY_LSB);

            if (sOffsetY > 0x7FF)
                sOffsetY = Convert.ToInt16(-((~sOffsetY + 1) & 0xFFF));

            bOffsetZ_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetZ_LSB);

            bOffsetZ_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetZ_LSB1);

            bOffsetZ_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Z, cRegisterVariable_BMG160.P_OffsetZ_MSB);

            sOffsetZ = Convert.ToInt16(bOffsetZ_MSB << 4 | bOffsetZ_LSB1 << 1 | bOffsetZ_LSB);

            if (sOffsetZ > 0x7FF)
                sOffsetZ = Convert.ToInt16(-((~sOffsetZ + 1) & 0xFFF));


            bSleepDur = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.PMU_LPW_0, cRegisterVariable_BMG160.P_Sleep_Dur);

            // Auto-sleep duration comes from PMU_LPW_1 and is later used directly as the
            // cmbAutoSleepDur index.
            bAutosleep = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.PMU_LPW_1, cRegisterVariable_BMG160.P_Auto_Sleep_Dur);


            // Range values above 5 set bRangecheck, which makes updateInterpretedView select index
            // 4 instead of the raw value. Nothing here sets the flag to false, so for 5 or less it
            // keeps whatever value it held before.
            if (bRange > 5)
                bRangecheck = true;


            #endregion
        }
        #region UpdateinterpretedView
        /// <summary>
        /// Copies fields set by convertBinarytoInterpreted into the form's controls and records
        /// bbandwidthcheck. Every SelectedIndex assignment needs its value to lie within that
        /// combo's item count, because WinForms throws ArgumentOutOfRangeException otherwise.
        /// </summary>
        private void updateInterpretedView()
        {

            // Bandwidth values above 7 set the flag and clear bit 3 with 0xF7 before selecting, so
            // 8 selects 0 and 9 selects 1. Values of 16 or more keep their higher bits; for
            // example, 16 stays 16.
            if (bBandwidth > 7)
            {

                bbandwidthcheck = true;
                cmbBandWidth.SelectedIndex = (byte)(bBandwidth & 0xF7);
            }
            else
            {
                // Both branches assign bbandwidthcheck, so it always matches the bandwidth from
                // this call.
                bbandwidthcheck = false;

                cmbBandWidth.SelectedIndex = bBandwidth;

            }
            // A range value above 5 selects item 4. Otherwise the raw range value is used as the
            // index.
            if (bRangecheck)
            {

                cmbRange.SelectedIndex = 4;

            }
            else
            {

                cmbRange.SelectedIndex = bRange;

            }
            // Sleep and auto-sleep durations are used directly as indexes, so the combo items must
            // be listed in the same order as the field encoding.
            cmbSleepdur.SelectedIndex = bSleepDur;

            cmbAutoSleepDur.SelectedIndex = bAutosleep;

            // Only a value of exactly 1 ticks the box; 0 or any multi-bit value clears it. The
            // three check boxes below follow the same rule.
            if (bSuspend == 1)
                chkSuspend.Checked = true;


            else
                chkSuspend.Checked = false;

            if (bDataHighbw == 1)
                chkDataHighBW.Checked = true;

            else
                chkDataHighBW.Checked = false;

            if (bShadowdis == 1)
                chkShadowdis.Checked = true;

            else
                chkShadowdis.Checked = false;

            // chkfastPowerUp reflects bPowerSave, the field read from PMU_LPW_1 with
            // P_Lowpower_En_PMU_LOW.
            if (bPowerSave == 1)
                chkfastPowerUp.Checked = true;

            else
                chkfastPowerUp.Checked = false;

            // Rates are shorts, so negative readings are shown with a minus sign; for example, a
            // word of 0xFFFC in the 14-bit mode shows as -1.
            txtRateX.Text = sRateX.ToString();

            txtRateY.Text = sRateY.ToString();

            txtRateZ.Text = sRateZ.ToString();

            // The IDs are the last controls set and come straight from the first two fields read
            // in convertBinarytoInterpreted.
            txtChipID.Text = ChipID.ToString();

            txtRevID.Text = bRevisionId.ToString();



        }

        #endregion
    }
}
