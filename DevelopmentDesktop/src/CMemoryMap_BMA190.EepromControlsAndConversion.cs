/*
 * Reads the sensor's register image from the owning window, loads it into the shared RegVariable
 * register model and decodes each field into the form's typed members, including signed offsets,
 * signed acceleration values and g- and millisecond-scaled thresholds. MemoryMapDlgInit drives
 * that path: it fetches the image, stops with false if the read failed, and otherwise calls
 * AssignRegisterValues, InitializeEETempRegisterValues and then ConvertRegData2Interpreted in that
 * order. DisableControls_EEW is separate: it turns off the register editors, labels, flag
 * checkboxes, unit text boxes and both EEPROM write buttons on the form.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using IxdeDex;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA190 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets Enabled to false on the register and parameter editors, their labels, the flag
        /// checkboxes, the ID and acceleration readouts, the extended E40h–E5Fh block and both
        /// EEPROM write buttons. Nothing here sets any of them back to true, and chkEEW is disabled
        /// along with the rest.
        /// </summary>
        private void DisableControls_EEW()
        {
            //disable shadow data and EEP data
            lbl20h.Enabled = false;
            lbl21h.Enabled = false;
            lbl22h.Enabled = false;
            lbl23h.Enabled = false;
            lbl24h.Enabled = false;
            lbl25h.Enabled = false;
            lbl26h.Enabled = false;
            lbl27h.Enabled = false;
            lbl28h.Enabled = false;
            lbl29h.Enabled = false;
            lbl2Ah.Enabled = false;
            lbl2Bh.Enabled = false;
            lbl2Ch.Enabled = false;
            lbl2Dh.Enabled = false;
            lbl2Eh.Enabled = false;
            lbl2Fh.Enabled = false;
            lbl30h.Enabled = false;
            lbl31h.Enabled = false;
            lbl32h.Enabled = false;
            lbl33h.Enabled = false;
            lbl34h.Enabled = false;
            lbl35h.Enabled = false;
            lbl36h.Enabled = false;
            lbl37h.Enabled = false;
            lbl38h.Enabled = false;
            lbl39h.Enabled = false;
            lbl3Ah.Enabled = false;
            lbl3Bh.Enabled = false;
            lbl3Ch.Enabled = false;
            lbl3Dh.Enabled = false;
            lbl3Eh.Enabled = false;
            lbl3Fh.Enabled = false;

            // Numeric editors for the 20h block; these stop at n3Ah, while the labels above run to
            // lbl3Fh.
            n20h.Enabled = false;
            n21h.Enabled = false;
            n22h.Enabled = false;
            n23h.Enabled = false;
            n24h.Enabled = false;
            n25h.Enabled = false;
            n26h.Enabled = false;
            n27h.Enabled = false;
            n28h.Enabled = false;
            n29h.Enabled = false;
            n2Ah.Enabled = false;
            n2Bh.Enabled = false;
            n2Ch.Enabled = false;
            n2Dh.Enabled = false;
            n2Eh.Enabled = false;
            n2Fh.Enabled = false;
            n30h.Enabled = false;
            n31h.Enabled = false;
            n32h.Enabled = false;
            n33h.Enabled = false;
            n34h.Enabled = false;
            n35h.Enabled = false;
            n36h.Enabled = false;
            n37h.Enabled = false;
            n38h.Enabled = false;
            n39h.Enabled = false;
            n3Ah.Enabled = false;

            // Labels for the decoded parameter view, followed by the editors bound to the same
            // decoded values.
            lblBandwidth.Enabled = false;
            lblTCS.Enabled = false;
            lblHGCounter.Enabled = false;
            lblLGCounter.Enabled = false;
            lblHGHysteresis.Enabled = false;
            lblLGHysteresis.Enabled = false;
            lblLGDuration.Enabled = false;
            lblHGDuration.Enabled = false;
            lblTipTapThreshold.Enabled = false;
            lblLGThreshold.Enabled = false;
            lblHGThreshold.Enabled = false;
            lblSlopeThreshold.Enabled = false;
            lblCustomerData1.Enabled = false;
            lblCustomerData2.Enabled = false;
            lblTempCompX.Enabled = false;
            lblSlopeDur.Enabled = false;
            lblTempCompY.Enabled = false;
            lblWakeUpDuration.Enabled = false;
            lblTempCompZ.Enabled = false;
            lblModeConfig.Enabled = false;
            lblGainT.Enabled = false;
            lblTipTapDuration.Enabled = false;
            lblGainX.Enabled = false;
            lblGainY.Enabled = false;
            lblGainZ.Enabled = false;
            lblOffsetX.Enabled = false;
            lblRange.Enabled = false;
            lblOffsetY.Enabled = false;
            lblOffsetZ.Enabled = false;
            lblOffsetT.Enabled = false;
            lblCRC.Enabled = false;
            lblIxdalinTrimInfo.Enabled = false;
            lblTrimDAC.Enabled = false;
            lblTrimEEClkFreq.Enabled = false;
            lblTrimBias.Enabled = false;
            lblTrimVRegD.Enabled = false;
            lblTrimHV.Enabled = false;
            lblTrimVRegA.Enabled = false;
            lblTrimOSC.Enabled = false;

            nBandwidth.Enabled = false;
            nTCS.Enabled = false;
            nHGCounter.Enabled = false;
            nLGCounter.Enabled = false;
            nHGHysteresis.Enabled = false;
            nLGHysteresis.Enabled = false;
            nLGDuration.Enabled = false;
            nHGDuration.Enabled = false;
            nTipTapThreshold.Enabled = false;
            nLGThreshold.Enabled = false;
            nHGThreshold.Enabled = false;
            nSlopeThreshold.Enabled = false;
            nCustomerData1.Enabled = false;
            nCustomerData2.Enabled = false;
            nTCOX.Enabled = false;
            nSlopeDur.Enabled = false;
            nTCOY.Enabled = false;
            nWakeUpDuration.Enabled = false;
            nTCOZ.Enabled = false;
            nModeConfig.Enabled = false;
            nGainT.Enabled = false;
            nTipTapDuration.Enabled = false;
            nGainX.Enabled = false;
            nGainY.Enabled = false;
            nGainZ.Enabled = false;
            nOffsetX.Enabled = false;
            nRange.Enabled = false;
            nOffsetY.Enabled = false;
            nOffsetZ.Enabled = false;
            nOffsetT.Enabled = false;

            // Checkboxes for the single-bit interrupt, axis-enable, filter and control flags that
            // ConvertRegData2Interpreted reads out of the control registers.
            chkSlopeAlert.Enabled = false;
            chkSlopeInt.Enabled = false;
            chkHighInt.Enabled = false;
            chkLowInt.Enabled = false;
            chkTipTapInt.Enabled = false;
            chkAdvInt.Enabled = false;
            chkNewDataInt.Enabled = false;
            chkLatchInt.Enabled = false;
            chkSlopeIntX.Enabled = false;
            chkSlopeIntY.Enabled = false;
            chkSlopeIntZ.Enabled = false;
            chkSlopeFilter.Enabled = false;
            chkTipTapIntX.Enabled = false;
            chkTipTapIntY.Enabled = false;
            chkTipTapIntZ.Enabled = false;
            chkTipTapFilter.Enabled = false;
            chkHighIntX.Enabled = false;
            chkHighIntY.Enabled = false;
            chkHighIntZ.Enabled = false;
            chkHighFilter.Enabled = false;
            chkLowIntX.Enabled = false;
            chkLowIntY.Enabled = false;
            chkLowIntZ.Enabled = false;
            chkLowFilter.Enabled = false;
            chkWakeUp.Enabled = false;
            chkEEW.Enabled = false;
            chkShadowDisabled.Enabled = false;
            chkEEWFlag.Enabled = false;
            chkReadout12bit.Enabled = false;

            // Readouts for chip ID, versions, acceleration and temperature, filled from the values
            // decoded in ConvertRegData2Interpreted.
            lblChipID.Enabled = false;
            lblMlVersion.Enabled = false;
            lblAlVersion.Enabled = false;
            lblAccX.Enabled = false;
            lblAccY.Enabled = false;
            lblAccZ.Enabled = false;
            lblTemperature.Enabled = false;
            txtChipID.Enabled = false;
            txtMlVersionID.Enabled = false;
            txtAlVersionID.Enabled = false;
            txtAccX.Enabled = false;
            txtAccY.Enabled = false;
            txtAccZ.Enabled = false;
            txtTemperature.Enabled = false;

            // Labels for the E40h–E5Fh block; as in the 20h block, the editors below stop at
            // nE5Ah.
            lblE40h.Enabled = false;
            lblE41h.Enabled = false;
            lblE42h.Enabled = false;
            lblE43h.Enabled = false;
            lblE44h.Enabled = false;
            lblE45h.Enabled = false;
            lblE46h.Enabled = false;
            lblE47h.Enabled = false;
            lblE48h.Enabled = false;
            lblE49h.Enabled = false;
            lblE4Ah.Enabled = false;
            lblE4Bh.Enabled = false;
            lblE4Ch.Enabled = false;
            lblE4Dh.Enabled = false;
            lblE4Eh.Enabled = false;
            lblE4Fh.Enabled = false;
            lblE50h.Enabled = false;
            lblE51h.Enabled = false;
            lblE52h.Enabled = false;
            lblE53h.Enabled = false;
            lblE54h.Enabled = false;
            lblE55h.Enabled = false;
            lblE56h.Enabled = false;
            lblE57h.Enabled = false;
            lblE58h.Enabled = false;
            lblE59h.Enabled = false;
            lblE5Ah.Enabled = false;
            lblE5Bh.Enabled = false;
            lblE5Ch.Enabled = false;
            lblE5Dh.Enabled = false;
            lblE5Eh.Enabled = false;
            lblE5Fh.Enabled = false;

            nE40h.Enabled = false;
            nE41h.Enabled = false;
            nE42h.Enabled = false;
            nE43h.Enabled = false;
            nE44h.Enabled = false;
            nE45h.Enabled = false;
            nE46h.Enabled = false;
            nE47h.Enabled = false;
            nE48h.Enabled = false;
            nE49h.Enabled = false;
            nE4Ah.Enabled = false;
            nE4Bh.Enabled = false;
            nE4Ch.Enabled = false;
            nE4Dh.Enabled = false;
            nE4Eh.Enabled = false;
            nE4Fh.Enabled = false;
            nE50h.Enabled = false;
            nE51h.Enabled = false;
            nE52h.Enabled = false;
            nE53h.Enabled = false;
            nE54h.Enabled = false;
            nE55h.Enabled = false;
            nE56h.Enabled = false;
            nE57h.Enabled = false;
            nE58h.Enabled = false;
            nE59h.Enabled = false;
            nE5Ah.Enabled = false;

            // Both EEPROM write buttons are disabled here too.
            btnWriteEEPROMBinary.Enabled = false;
            btnWriteEEPROMIntr.Enabled = false;

            // Text boxes that hold values in physical units (g, milliseconds, Hz), grouped by
            // low-g, high-g, slope, tap and general settings.
            txtLGThreshold_g.Enabled = false;
            txtLGDuration_Ms.Enabled = false;
            txtLGHysteresis_g.Enabled = false;
            txtLGCounter_Intr.Enabled = false;

            txtHGThreshold_g.Enabled = false;
            txtHGDuration_Ms.Enabled = false;
            txtHGHysteresis_g.Enabled = false;
            txtHGCounter_Intr.Enabled = false;

            txtSlopeThr_g.Enabled = false;
            txtSlopeDur.Enabled = false;

            txtTapSensingThr_g.Enabled = false;
            txtTapSensingDur.Enabled = false;

            txtRange_g.Enabled = false;
            txtBandwidth_Hz.Enabled = false;
            txtWakeUpDuration_Ms.Enabled = false;

            txtModeConfig.Enabled = false;
            txtTCS.Enabled = false;
            txtTCO_X.Enabled = false;
            txtTCO_Y.Enabled = false;
            txtTCO_Z.Enabled = false; 

        }
        /// <summary>
        /// Returns false and skips all decoding when the register image read fails; the interpreted
        /// fields then keep whatever values they held before. Owner must be a CBMA190: any other
        /// Owner type throws InvalidCastException at the cast, and a null Owner throws
        /// NullReferenceException.
        /// </summary>
        public bool MemoryMapDlgInit()
        {
            bool b_returnstatus;

            b_returnstatus = true;
            // The result is stored in the field even when the read fails, so after a false return
            // s_BMA190ImageRegister holds the failed read and no longer holds the earlier image.
            s_BMA190ImageRegister = ((CBMA190)this.Owner).BMA190_ReadImage();

            if (s_BMA190ImageRegister.b_readstatus == false)
            {
                b_returnstatus = false;
            }
            else
            {
                // Loads the raw image bytes into RegVariable before the Temp_ registers are
                // initialized; ConvertRegData2Interpreted reads every field through those Temp_
                // register indices, so it has to run last.
                RegVariable.AssignRegisterValues(s_BMA190ImageRegister.A_ImageRegister_U8R);
                RegVariable.InitializeEETempRegisterValues();
                this.ConvertRegData2Interpreted();
            }

            return b_returnstatus;
        }
        /// <summary>
        /// Decodes every field from the Temp_ registers into form members. Each GetParamValue call
        /// pairs a register index with a parameter descriptor, and several parameters often share
        /// one register. Fields split across two registers are joined here, offset-binary and
        /// two's-complement values are made signed, and the thresholds, hysteresis values and
        /// durations are finally scaled to g and milliseconds.
        /// </summary>
        private void ConvertRegData2Interpreted()
        {
            Bandwidth = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_BW_TCSReg, RegVariable.P_Bandwidth);
            TCS = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_BW_TCSReg, RegVariable.P_TCS);

            // HGCounter, LGCounter and the low part of LGHysteresis all come from the same
            // register, Temp_CtrlReg4.
            HGCounter = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_HGCounter);
            LGCounter = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_LGCounter);
            LGHysteresis_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_LGHysteresis_LSB);
            LGHysteresis_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_LGHGHysReg, RegVariable.P_LGHysteresis_MSB);
            // Joins the two parts with the MSB part shifted left by two, so the LSB part fills
            // only the low two bits and must not exceed 3 or it overlaps the MSB part. Example:
            // MSB 3 and LSB 1 give (3 << 2) | 1 = 13.
            LGHysteresis = (byte)((LGHysteresis_MSB << 2) | LGHysteresis_LSB);
            HGHysteresis = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_LGHGHysReg, RegVariable.P_HGHysteresis);
            LGDuration = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_LowDurReg, RegVariable.P_LGDuration);
            HGDuration = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_HighDurReg, RegVariable.P_HGDuration);
            TipTapThreshold = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TipTapThrReg, RegVariable.P_TipTapThreshold);
            LGThreshold = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_LowThrReg, RegVariable.P_LGThreshold);
            HGThreshold = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_HighThrReg, RegVariable.P_HGThreshold);
            SlopeThreshold = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_SlopeThrReg, RegVariable.P_SlopeThreshold);
            CustomerData1 = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CustDataReg1, RegVariable.P_CustomerData1);
            CustomerData2 = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CustDataReg2, RegVariable.P_CustomerData2);
            // TCO_X and SlopeDur share Temp_TCOXReg; the same pattern holds for TCO_Y with
            // WakeUpDuration, TCO_Z with Mode_Config and GainT with TipTapDuration below.
            TCO_X = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TCOXReg, RegVariable.P_TCO_X);
            SlopeDur = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TCOXReg, RegVariable.P_SlopeDur);
            TCO_Y = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TCOYReg, RegVariable.P_TCO_Y);
            WakeUpDuration = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TCOYReg, RegVariable.P_WakeUpDuration);
            TCO_Z = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TCOZReg, RegVariable.P_TCO_Z);
            Mode_Config = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TCOZReg, RegVariable.P_ModeConfig);
            GainT = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_GainTReg, RegVariable.P_GainT);
            TipTapDuration = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_GainTReg, RegVariable.P_TipTapDur);
            GainX = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_GainXReg, RegVariable.P_GainX);
            GainY = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_GainYReg, RegVariable.P_GainY);
            GainZ = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_GainZReg, RegVariable.P_GainZ);
            // Range comes from the same register as the low part of OffsetX, and the decoded Range
            // is later used by m_ChangeRangeSettings.
            Range = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, RegVariable.P_Range);
            OffsetX_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, RegVariable.P_OffsetX_LSB);
            OffsetX_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetXReg, RegVariable.P_OffsetX_MSB);
            // Builds a 12-bit value with the LSB part in bits 0–3 and the MSB part above it, so
            // the LSB part must stay at or below 15. Byte inputs keep the sum at most 4095, well
            // inside Convert.ToInt16's range.
            OffsetX = Convert.ToInt16((OffsetX_LSB | (OffsetX_MSB << 4)));
            // Turns the offset-binary value into a signed one in the range -2048..2047. Example:
            // MSB 0x80 and LSB 0 give 2048, which becomes 0; all zeros give -2048; MSB 0xFF and
            // LSB 0xF give 4095, which becomes 2047.
            OffsetX = (short)(OffsetX - 2048);
            // OffsetY and OffsetZ use the same 12-bit offset-binary decoding as OffsetX, and both
            // low parts are read from the shared Temp_OffsetLSBReg2.
            OffsetY_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetY_LSB);
            OffsetY_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetYReg, RegVariable.P_OffsetY_MSB);
            OffsetY = Convert.ToInt16((OffsetY_LSB | (OffsetY_MSB << 4)));
            OffsetY = (short)(OffsetY - 2048);
            OffsetZ_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetZ_LSB);
            OffsetZ_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetZReg, RegVariable.P_OffsetZ_MSB);
            OffsetZ = Convert.ToInt16((OffsetZ_LSB | (OffsetZ_MSB << 4)));
            OffsetZ = (short)(OffsetZ - 2048);
            // OffsetT is decoded through the local byte va, because the sbyte cast and the
            // subtraction below need the raw byte.
            byte va = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetTReg, RegVariable.P_OffsetT);
            // Subtracts 64 to make the value signed, so raw values 0..127 map to -64..63. Example:
            // a raw value of 64 gives 0, and 10 gives -54.
            OffsetT = (sbyte)((sbyte)va - 64);
            CRC = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CRCReg, RegVariable.P_CRC);
            IxdalinTrimInfo = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TrimReg1, RegVariable.P_IxdalinTrimInfo);
            TrimDAC = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TrimReg1, RegVariable.P_TrimDAC);
            TrimEEClkFreq = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TrimReg2, RegVariable.P_TrimEEClkFreq);
            TrimBias = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TrimReg2, RegVariable.P_TrimBias);
            TrimVRegD = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TrimReg2, RegVariable.P_TrimVRegD);
            TrimHV = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TrimReg3, RegVariable.P_TrimHV);
            TrimVRegA = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TrimReg3, RegVariable.P_TrimVRegA);
            TrimOSC = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TrimReg4, RegVariable.P_TrimOSC);

            // Every interrupt enable flag comes from the one register Temp_CtrlReg3; the per-axis
            // and filter flags that follow come from Temp_Slope_TipTapReg and Temp_High_LowReg.
            Slope_Alert = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_SlopeAlert);
            Slope_Int = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_SlopeInt);
            High_Int = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_HighInt);
            Low_Int = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_LowInt);
            TipTap_Int = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_TipTapInt);
            Adv_Int = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_AdvInt);
            NewData_Int = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_NewDataInt);
            Latch_Int = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg3, RegVariable.P_LatchInt);
            SlopeIntX = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_SlopeIntX);
            SlopeIntY = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_SlopeIntY);
            SlopeIntZ = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_SlopeIntZ);
            Slope_Filt = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_SlopeFilt);
            TipTapIntX = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_TipTapIntX);
            TipTapIntY = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_TipTapIntY);
            TipTapIntZ = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_TipTapIntZ);
            TipTap_Filt = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, RegVariable.P_TipTapFilt);
            HighIntX = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_HighIntX);
            HighIntY = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_HighIntY);
            HighIntZ = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_HighIntZ);
            High_Filt = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_HighFilt);
            LowIntX = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_LowIntX);
            LowIntY = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_LowIntY);
            LowIntZ = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_LowIntZ);
            Low_Filt = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_High_LowReg, RegVariable.P_LowFilt);
            // These control flags sit in registers that also carry other fields: Wakeup shares the
            // GainZ register, ShadowDisabled the GainY register, EEWFlag and TCS_Only_Z the first
            // trim register, and ReadOut12Bit the OffsetT register.
            EEW = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg0, RegVariable.P_EE_W);
            Sleep = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg0, RegVariable.P_Sleep);
            Wakeup = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_GainZReg, RegVariable.P_Wakeup);
            ShadowDisabled = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_GainYReg, RegVariable.P_ShadowDisabled);
            EEWFlag = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TrimReg1, RegVariable.P_EE_W_Flag);
            ReadOut12Bit = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetTReg, RegVariable.P_ReadOut12Bit);
            TCS_Only_Z = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TrimReg1, RegVariable.P_TCSOnlyZ);
            ACCX_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_AccXLSBReg, RegVariable.P_AccX_LSB);
            ACCX_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_AccXMSBReg, RegVariable.P_AccX_MSB);
            // Joins the two parts into a 14-bit value with the MSB part shifted left by six, so
            // the LSB part must stay at or below 63. Example: MSB 0xFF and LSB 0x3F give 16320 |
            // 63 = 16383.
            ACCX = Convert.ToInt16(((ACCX_MSB << 6) | ACCX_LSB));
            // Bit 13 set means a negative reading in 14-bit two's complement. ~ACCX + 1 is -ACCX,
            // masking with 0x3FFF leaves 16384 - ACCX, and negating that gives ACCX - 16384.
            // Example: 16383 gives -1, and 8192 gives -8192; values below 8192 stay as they are.
            if (ACCX >= 8192) ACCX = Convert.ToInt16((-1) * ((~ACCX + 1) & 0x3FFF));
            // ACCY and ACCZ go through the same 14-bit join and sign correction as ACCX.
            ACCY_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_AccYLSBReg, RegVariable.P_AccY_LSB);
            ACCY_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_AccYMSBReg, RegVariable.P_AccY_MSB);
            ACCY = Convert.ToInt16(((ACCY_MSB << 6) | ACCY_LSB));
            if (ACCY >= 8192) ACCY = Convert.ToInt16((-1) * ((~ACCY + 1) & 0x3FFF));
            ACCZ_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_AccZLSBReg, RegVariable.P_AccZ_LSB);
            ACCZ_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_AccZMSBReg, RegVariable.P_AccZ_MSB);
            ACCZ = Convert.ToInt16(((ACCZ_MSB << 6) | ACCZ_LSB));
            if (ACCZ >= 8192) ACCZ = Convert.ToInt16((-1) * ((~ACCZ + 1) & 0x3FFF));
            // The sbyte cast reads the raw byte as two's complement, so 0..127 stay as they are
            // and 128..255 become -128..-1. Example: 0xFE gives -2.
            Temperature = (sbyte)RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_TempReg, RegVariable.P_Temperature);
            // Both version values are read from the one register Temp_VersionReg.
            ChipID = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_ChipIDReg, RegVariable.P_ChipID);
            Al_Version = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_VersionReg, RegVariable.P_alVersion);
            Ml_Version = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_VersionReg, RegVariable.P_mlVersion);

            // Runs after Range has been decoded above and before the thresholds and hysteresis
            // values are scaled with dGRange below.
            m_ChangeRangeSettings();
            // The low-g, high-g and tap thresholds use a divisor of 256. Example: a threshold of
            // 128 with a dGRange of 2 gives 128 * 2 / 256 = 1.0.
            dLGThresholdInG = (double)((LGThreshold * dGRange) / 256.0);
            dHGThresholdInG = (double)((HGThreshold * dGRange) / 256.0);
            dTipTapThresholdInG = (double)((TipTapThreshold * dGRange) / 256.0);
            // The slope threshold uses a divisor of 128, so the same raw value scales twice as far
            // as the thresholds above. Example: 64 with a dGRange of 2 gives 1.0.
            dSlopeThresholdInG = (double)((SlopeThreshold * dGRange) / 128.0);
            // The hysteresis values use a divisor of 32, and LGHysteresis is the combined value
            // built earlier. Example: 8 with a dGRange of 2 gives 0.5.
            dLGHysteresisInG = (double)((LGHysteresis * dGRange) / 32.0);
            dHGHysteresisInG = (double)((HGHysteresis * dGRange) / 32.0);
            // Each duration count is worth 2.085 ms, and dGRange plays no part. Example: a count
            // of 10 gives 20.85 ms, and 0 gives 0.
            dLGDurationInMs = (LGDuration) * 2.085;
            dHGDurationInMs = (HGDuration) * 2.085;

        }
    }
}
