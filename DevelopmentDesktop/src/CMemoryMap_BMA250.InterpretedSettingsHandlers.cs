/*
 * Turns edits on the BMA250 register form into updates of register bytes held in
 * cRegisterVariable_BMA250, and turns button clicks into calls on the owning CBMA250 form. Most
 * handlers first check bManuallyChanged. A handler then encodes the control's value with
 * RegVariable.SetParamValue into a Temp_ byte and stores the result back. It copies the value into
 * a field, sometimes converting it to g or ms, and then refreshes the binary and interpreted
 * views. Signed numeric boxes become two's-complement bytes that are also copied into matching EE_
 * fields. Buttons report a false result in a message box.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA250 : Form
    {
        /// <summary>
        /// Static, so one flag is shared by every instance of this form for the life of the
        /// process; it starts out false.
        /// </summary>
        public static bool prevFailedStatus = false;
        #region Register Update
        #region 'ComboBox selection for TapSamp'
        /// <summary>
        /// ComboBox selection for TapSamp
        /// </summary>
        private void cmbTapSamp250_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is set, the handler returns at once. A change made to the
            // control by code is then neither written into the register byte nor followed by a
            // view refresh from here.
            if (bManuallyChanged) return;
            // The list position itself is the field code: item 0 is encoded as 0 and item 3 as 3.
            // The combo box items must therefore stay in the same order as the field's encodings.
            int iIndex = (int)cmbTapSamp250.SelectedIndex;
            // SetParamValue gets the current Temp_Tap_Threshold byte, the TapSamp descriptor and
            // the new code, and its result replaces the byte. The tap threshold numeric box
            // further down writes TapTh into this same byte in the same way.
            cRegisterVariable_BMA250.Temp_Tap_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Tap_Threshold, RegVariable.P_TapSamp, (byte)iIndex);
            TapSamp = (byte)iIndex;
            // Both views are refreshed only after the register byte and the field hold the new
            // code, so what they show matches the selection.
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for TapShock'
        /// <summary>
        /// ComboBox selection for TapShock
        /// </summary>
        private void cmbTapShock250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbTapShock250.SelectedIndex;
            // TapShock and TapQuiet (next handler) share Temp_Tap_Param. Each passes the latest
            // byte in and stores the result, so a change to one starts from whatever value the
            // other left there.
            cRegisterVariable_BMA250.Temp_Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Tap_Param, RegVariable.P_TapShock, (byte)iIndex);
            TapShock = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for TapQuiet'
        /// <summary>
        /// ComboBox selection for TapQuiet
        /// </summary>
        private void cmbTapQuiet250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbTapQuiet250.SelectedIndex;
            // The quiet code goes into the same Temp_Tap_Param byte that the shock handler above
            // updates.
            cRegisterVariable_BMA250.Temp_Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Tap_Param, RegVariable.P_TapQuiet, (byte)iIndex);
            TapQuiet = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for CalTrigger'
        /// <summary>
        /// ComboBox selection for CalTrigger
        /// </summary>
        private void cmbCalTrigger250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbCalTrigger250.SelectedIndex;
            // prevCalTrigger records the raw selection before the register edit. No other combo
            // handler here keeps such an extra copy of its index.
            prevCalTrigger = cmbCalTrigger250.SelectedIndex;
            // Choosing an item only edits the local Temp_Offset_Ctrl byte. The Trigger button
            // further down reads the combo's index again and passes it to the owner.
            cRegisterVariable_BMA250.Temp_Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_Ctrl, RegVariable.P_CalTrigger, (byte)iIndex);
            CalTrigger = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for CutOff'
        /// <summary>
        /// ComboBox selection for CutOff
        /// </summary>
        private void cmbCutoff250_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged) return;
            int iIndex = (int)cmbCutoff250.SelectedIndex;
            // Temp_Offset_Params is written by four handlers: CutOff here, and the X, Y and Z
            // offset targets. Each starts from the byte the others last stored.
            cRegisterVariable_BMA250.Temp_Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_Params, RegVariable.P_CutOff, (byte)iIndex);
            CutOff = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for OffsetTargetX'
        /// <summary>
        /// ComboBox selection for OffsetTargetX
        /// </summary>
        private void cmbOfftargX250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbOfftargX250.SelectedIndex;
            // The X offset target is encoded into the same Temp_Offset_Params byte as CutOff.
            cRegisterVariable_BMA250.Temp_Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_Params, RegVariable.P_OffsetTargetX, (byte)iIndex);
            OffsetTargetX = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for LatInt'
        /// <summary>
        /// ComboBox selection for LatInt
        /// </summary>
        private void cmbLatchINT250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbLatchINT250.SelectedIndex;
            // LatInt is the only parameter that any handler in this class writes into
            // Temp_Int_Ctrl.
            cRegisterVariable_BMA250.Temp_Int_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Ctrl, RegVariable.P_LatInt, (byte)iIndex);
            LatInt = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for IntSrcData'
        /// <summary>
        /// ComboBox selection for IntSrcData
        /// </summary>
        private void cmbIntsrcData250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbIntsrcData250.SelectedIndex;
            // Five handlers (data, slope, tap, low and high sources) each write one parameter of
            // Temp_Int_Src. Every one of them passes the latest byte in, so their edits accumulate
            // in that one byte.
            cRegisterVariable_BMA250.Temp_Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Src, RegVariable.P_IntSrcData, (byte)iIndex);
            IntSrcData = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for IntSrcSlope'
        /// <summary>
        /// ComboBox selection for IntSrcSlope
        /// </summary>
        private void cmbIntsrcSlope250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbIntsrcSlope250.SelectedIndex;
            // The slope-source code joins the other interrupt-source codes in Temp_Int_Src.
            cRegisterVariable_BMA250.Temp_Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Src, RegVariable.P_IntSrcSlope, (byte)iIndex);
            IntSrcSlope = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for IntSrcTap'
        /// <summary>
        /// ComboBox selection for IntSrcTap
        /// </summary>
        private void cmbIntsrcTap250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbIntsrcTap250.SelectedIndex;
            cRegisterVariable_BMA250.Temp_Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Src, RegVariable.P_IntSrcTap, (byte)iIndex);
            IntSrcTap = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for IntSrcLow'
        /// <summary>
        /// ComboBox selection for IntSrcLow
        /// </summary>
        private void cmbIntsrcLow250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbIntsrcLow250.SelectedIndex;
            cRegisterVariable_BMA250.Temp_Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Src, RegVariable.P_IntSrcLow, (byte)iIndex);
            IntSrcLow = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for IntSrcHigh'
        /// <summary>
        /// ComboBox selection for IntSrcHigh
        /// </summary>
        private void cmbIntsrcHigh250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbIntsrcHigh250.SelectedIndex;
            cRegisterVariable_BMA250.Temp_Int_Src = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Int_Src, RegVariable.P_IntSrcHigh, (byte)iIndex);
            IntSrcHigh = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for LowHY'
        /// <summary>
        /// ComboBox selection for LowHY
        /// </summary>
        private void cmbLGHys250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbLGHys250.SelectedIndex;
            // Temp_Low_High_Hyst is shared by LowHY, LowMode and HighHY. Each of the three
            // handlers builds on the byte the others stored.
            cRegisterVariable_BMA250.Temp_Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Low_High_Hyst, RegVariable.P_LowHY, (byte)iIndex);
            LowHY = (byte)iIndex;
            // The low-g hysteresis in g is read straight from the V_ashtHLGhy2g table with no
            // range factor. LowHY must be a valid index into that table, or the lookup throws.
            dLGHysteresisInG = V_ashtHLGhy2g[LowHY];

            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for LowMode'
        /// <summary>
        /// ComboBox selection for LowMode
        /// </summary>
        private void cmbLGMode250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbLGMode250.SelectedIndex;
            // The low-g mode code lands in the same byte as both hysteresis codes. No value in
            // physical units is derived for it.
            cRegisterVariable_BMA250.Temp_Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Low_High_Hyst, RegVariable.P_LowMode, (byte)iIndex);
            LowMode = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for HighHY'
        /// <summary>
        /// ComboBox selection for HighHY
        /// </summary>
        private void cmbHGHys250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbHGHys250.SelectedIndex;
            cRegisterVariable_BMA250.Temp_Low_High_Hyst = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Low_High_Hyst, RegVariable.P_HighHY, (byte)iIndex);
            HighHY = (byte)iIndex;
            // Unlike the low-g case, the same table entry is multiplied by dGRange. With dGRange =
            // 4, the high-g hysteresis is four times the table value for that code. dGRange must
            // already hold the current range, because this value is only recomputed when this
            // selection changes.
            dHGHysteresisInG = V_ashtHLGhy2g[HighHY] * dGRange;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for SlopeDur'
        /// <summary>
        /// ComboBox selection for SlopeDur
        /// </summary>
        private void cmbSlopeDur250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbSlopeDur250.SelectedIndex;
            // The slope duration code is written as-is. Unlike the low-g and high-g durations, no
            // time in ms is derived.
            cRegisterVariable_BMA250.Temp_Slope_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Slope_Duration, RegVariable.P_SlopeDur, (byte)iIndex);
            SlopeDur = (byte)iIndex;

            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for FlatHoldTime'
        /// <summary>
        /// ComboBox selection for FlatHoldTime
        /// </summary>
        private void cmb_FlatHoldTime_Ms250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmb_FlatHoldTime_Ms250.SelectedIndex;
            // The flat hold time is stored only as its code in Temp_Flat_Hold_Time.
            cRegisterVariable_BMA250.Temp_Flat_Hold_Time = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Flat_Hold_Time, RegVariable.P_FlatHoldTime, (byte)iIndex);
            FlatHoldTime = (byte)iIndex;

            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for OrientMode'
        /// <summary>
        /// ComboBox selection for OrientMode
        /// </summary>
        private void cmbOrientMode250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbOrientMode250.SelectedIndex;
            // Orientation mode, blocking and hysteresis all write into Temp_Orient_Param, each
            // starting from the latest byte.
            cRegisterVariable_BMA250.Temp_Orient_Param = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Orient_Param, RegVariable.P_OrientMode, (byte)iIndex);
            OrientMode = (byte)iIndex;

            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for OrientBlock'
        /// <summary>
        /// ComboBox selection for OrientBlock
        /// </summary>
        private void cmbOrientBlock250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbOrientBlock250.SelectedIndex;
            // The OrientBlock combo feeds the P_OrientBlocking parameter and the OrientBlocking
            // field.
            cRegisterVariable_BMA250.Temp_Orient_Param = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Orient_Param, RegVariable.P_OrientBlocking, (byte)iIndex);
            OrientBlocking = (byte)iIndex;

            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for OrientHyst'
        /// <summary>
        /// ComboBox selection for OrientHyst
        /// </summary>
        private void cmbOrientHyst250_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbOrientHyst250.SelectedIndex;
            // The OrientHyst combo feeds the P_OrientHist parameter and the OrientHist field.
            cRegisterVariable_BMA250.Temp_Orient_Param = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Orient_Param, RegVariable.P_OrientHist, (byte)iIndex);
            OrientHist = (byte)iIndex;

            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'nTapSensingThr 'ValueChanged event'
        /// <summary>
        /// nTapSensingThr 'ValueChanged' event
        /// </summary>
        private void nTapSensingThr250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Casting the numeric box's decimal Value to byte drops any fraction and throws
            // OverflowException outside 0 to 255. The box's limits must keep it within a byte.
            cRegisterVariable_BMA250.Temp_Tap_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Tap_Threshold, RegVariable.P_TapTh, (byte)nTapSensingThr250.Value);
            TapTh = (byte)nTapSensingThr250.Value;
            // The tap threshold in g is dtapthfact2g * dGRange * TapTh, so the same code at a
            // doubled range doubles the result. For example, TapTh = 5 at dGRange = 2 gives 10 *
            // dtapthfact2g.
            dTipTapThresholdInG = dtapthfact2g * dGRange * TapTh;

            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'bsT_NudOfffiltX 'ValueChanged event'
        /// <summary>
        /// bsT_NudOfffiltX 'ValueChanged' event
        /// </summary>
        private void bsT_NudOfffiltX250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            try
            {
                // The decimal-to-sbyte cast truncates any fraction and throws OverflowException
                // outside -128 to 127. The empty catch then leaves OffsetFiltX at its previous
                // value.
                System.SByte sbyteOfffiltX = (System.SByte)bsT_NudOfffiltX250.Value;
                // Negative values are stored as their two's-complement byte: -1 becomes 0x100 - 1
                // = 0xFF, and -128 becomes 0x80. Values 0 to 127 pass through unchanged.
                if (sbyteOfffiltX < 0)
                {
                    OffsetFiltX = (System.Byte)(0x100 + sbyteOfffiltX);
                }
                else
                {
                    OffsetFiltX = (System.Byte)sbyteOfffiltX;
                }
            }
            catch { }

            // The register is built from OffsetFiltX even when the cast above failed, so a
            // rejected entry writes the last accepted offset again.
            cRegisterVariable_BMA250.Temp_Offset_Filt_X = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_Filt_X, RegVariable.P_OffsetFiltX, OffsetFiltX);
            // EE_OffsetfiltX receives the same byte as Temp_Offset_Filt_X, keeping both copies
            // equal after each edit. The other offset and spare handlers mirror their bytes the
            // same way.
            cRegisterVariable_BMA250.EE_OffsetfiltX = cRegisterVariable_BMA250.Temp_Offset_Filt_X;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }

        #endregion

        #region 'bsT_NudOfffiltY 'ValueChanged event'
        /// <summary>
        /// bsT_NudOfffiltY 'ValueChanged' event
        /// </summary>
        private void bsT_NudOfffiltY250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            try
            {
                // This is the same signed conversion as for X; for example, -20 becomes 0x100 - 20
                // = 236 (0xEC).
                System.SByte sbyteOfffiltY = (System.SByte)bsT_NudOfffiltY250.Value;
                if (sbyteOfffiltY < 0)
                {
                    OffsetFiltY = (System.Byte)(0x100 + sbyteOfffiltY);
                }
                else
                {
                    OffsetFiltY = (System.Byte)sbyteOfffiltY;
                }
            }
            catch { }

            cRegisterVariable_BMA250.Temp_Offset_Filt_Y = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_Filt_Y, RegVariable.P_OffsetFiltY, OffsetFiltY);
            // The Y filtered offset byte is mirrored into EE_OffsetfiltY right after it is
            // encoded.
            cRegisterVariable_BMA250.EE_OffsetfiltY = cRegisterVariable_BMA250.Temp_Offset_Filt_Y;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'bsT_NudOfffiltZ 'ValueChanged event'
        /// <summary>
        /// bsT_NudOfffiltZ 'ValueChanged' event
        /// </summary>
        private void bsT_NudOfffiltZ250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            try
            {
                // For example, +100 stays 100 (0x64), while -100 becomes 0x100 - 100 = 156 (0x9C).
                System.SByte sbyteOfffiltZ = (System.SByte)bsT_NudOfffiltZ250.Value;
                if (sbyteOfffiltZ < 0)
                {
                    OffsetFiltZ = (System.Byte)(0x100 + sbyteOfffiltZ);
                }
                else
                {
                    OffsetFiltZ = (System.Byte)sbyteOfffiltZ;
                }
            }
            catch { }

            cRegisterVariable_BMA250.Temp_Offset_Filt_Z = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_Filt_Z, RegVariable.P_OffsetFiltZ, OffsetFiltZ);
            cRegisterVariable_BMA250.EE_OffsetfiltZ = cRegisterVariable_BMA250.Temp_Offset_Filt_Z;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'bsT_NudOffunfiltX 'ValueChanged event'
        /// <summary>
        /// bsT_NudOffunfiltX 'ValueChanged' event
        /// </summary>
        private void bsT_NudOffunfiltX250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            try
            {
                // Unfiltered offsets follow the same conversion and swallowed overflow, but land
                // in Temp_Offset_UnFilt_X and its EE_OffsetunfiltX copy.
                System.SByte sbyteOffunfiltX = (System.SByte)bsT_NudOffunfiltX250.Value;
                if (sbyteOffunfiltX < 0)
                {
                    OffsetUnFiltX = (System.Byte)(0x100 + sbyteOffunfiltX);
                }
                else
                {
                    OffsetUnFiltX = (System.Byte)sbyteOffunfiltX;
                }
            }
            catch { }

            cRegisterVariable_BMA250.Temp_Offset_UnFilt_X = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_UnFilt_X, RegVariable.P_OffsetUnFiltX, OffsetUnFiltX);
            // The copy is taken after SetParamValue, so EE_OffsetunfiltX holds the full encoded
            // register byte, not just the raw offset.
            cRegisterVariable_BMA250.EE_OffsetunfiltX = cRegisterVariable_BMA250.Temp_Offset_UnFilt_X;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'bsT_NudOffunfiltY 'ValueChanged event'
        /// <summary>
        /// bsT_NudOffunfiltY 'ValueChanged' event
        /// </summary>
        private void bsT_NudOffunfiltY250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            try
            {
                // A value outside -128 to 127 keeps OffsetUnFiltY unchanged, and that earlier
                // value is encoded below.
                System.SByte sbyteOffunfiltY = (System.SByte)bsT_NudOffunfiltY250.Value;
                if (sbyteOffunfiltY < 0)
                {
                    OffsetUnFiltY = (System.Byte)(0x100 + sbyteOffunfiltY);
                }
                else
                {
                    OffsetUnFiltY = (System.Byte)sbyteOffunfiltY;
                }
            }
            catch { }

            cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y, RegVariable.P_OffsetUnFiltY, OffsetUnFiltY);
            cRegisterVariable_BMA250.EE_OffsetunfiltY = cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'bsT_NudOffunfiltZ 'ValueChanged event'
        /// <summary>
        /// bsT_NudOffunfiltZ 'ValueChanged' event
        /// </summary>
        private void bsT_NudOffunfiltZ250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            try
            {
                // The Z unfiltered offset uses the same mapping; for example, -1 becomes 255
                // before encoding.
                System.SByte sbyteOffunfiltZ = (System.SByte)bsT_NudOffunfiltZ250.Value;
                if (sbyteOffunfiltZ < 0)
                {
                    OffsetUnFiltZ = (System.Byte)(0x100 + sbyteOffunfiltZ);
                }
                else
                {
                    OffsetUnFiltZ = (System.Byte)sbyteOffunfiltZ;
                }
            }
            catch { }

            cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z, RegVariable.P_OffsetUnFiltZ, OffsetUnFiltZ);
            cRegisterVariable_BMA250.EE_OffsetunfiltZ = cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'bsT_NudMultiPurp1 'ValueChanged event'
        /// <summary>
        /// bsT_NudMultiPurp1 'ValueChanged' event
        /// </summary>
        private void bsT_NudMultiPurp1250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            try
            {
                // The MultiPurp1 box feeds Rfu0 and the Temp_Spare_0 / EE_Spare0 pair, using the
                // same -128..127 to 0..255 mapping.
                System.SByte sbyteMultiPurp1 = (System.SByte)bsT_NudMultiPurp1250.Value;
                if (sbyteMultiPurp1 < 0)
                {
                    Rfu0 = (System.Byte)(0x100 + sbyteMultiPurp1);
                }
                else
                {
                    Rfu0 = (System.Byte)sbyteMultiPurp1;
                }
            }
            catch { }

            cRegisterVariable_BMA250.Temp_Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Spare_0, RegVariable.P_Rfu0, Rfu0);
            cRegisterVariable_BMA250.EE_Spare0 = cRegisterVariable_BMA250.Temp_Spare_0;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'bsT_NudMultiPurp2 'ValueChanged event'
        /// <summary>
        /// bsT_NudMultiPurp2 'ValueChanged' event
        /// </summary>
        private void bsT_NudMultiPurp2250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            try
            {
                // MultiPurp2 maps onto Rfu1 and Temp_Spare_1; -128 becomes 0x80 and 127 stays
                // 0x7F.
                System.SByte sbyteMultipurp2 = (System.SByte)bsT_NudMultiPurp2250.Value;
                if (sbyteMultipurp2 < 0)
                {
                    Rfu1 = (System.Byte)(0x100 + sbyteMultipurp2);
                }
                else
                {
                    Rfu1 = (System.Byte)sbyteMultipurp2;
                }
            }
            catch { }

            cRegisterVariable_BMA250.Temp_Spare_1 = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Spare_1, RegVariable.P_Rfu1, Rfu1);
            // EE_Spare1 mirrors the encoded Temp_Spare_1 byte, as in the other signed handlers.
            cRegisterVariable_BMA250.EE_Spare1 = cRegisterVariable_BMA250.Temp_Spare_1;

            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'nLGThreshold 'ValueChanged event'
        /// <summary>
        /// nLGThreshold 'ValueChanged' event
        /// </summary>
        private void nLGThreshold250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // As with the other numeric boxes, the value must fit in a byte, or the cast throws
            // before anything is written.
            cRegisterVariable_BMA250.Temp_Low_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Low_Threshold, RegVariable.P_LowTh, (byte)nLGThreshold250.Value);
            LowTh = (byte)nLGThreshold250.Value;
            // The low-g threshold in g is dHLthfact2g * LowTh with no dGRange term, whereas the
            // high-g threshold below does multiply by dGRange.
            dLGThresholdInG = dHLthfact2g * LowTh;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'nLGDuration 'ValueChanged event'
        /// <summary>
        /// nLGDuration 'ValueChanged' event
        /// </summary>
        private void nLGDuration250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA250.Temp_Low_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Low_Duration, RegVariable.P_LowDur, (byte)nLGDuration250.Value);
            LowDur = (byte)nLGDuration250.Value;
            // The duration in ms is (code + 1) * 2: code 0 gives 2 ms, 9 gives 20 ms and 255 gives
            // 512 ms.
            dLGDurationInMs = ((int)LowDur + 1) * 2;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'nHGThreshold 'ValueChanged event'
        /// <summary>
        /// nHGThreshold 'ValueChanged' event
        /// </summary>
        private void nHGThreshold250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA250.Temp_High_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_High_Threshold, RegVariable.P_HighTh, (byte)nHGThreshold250.Value);
            HighTh = (byte)nHGThreshold250.Value;
            // The high-g threshold scales with range; for example, HighTh = 10 at dGRange = 2
            // gives 20 * dHLthfact2g.
            dHGThresholdInG = dHLthfact2g * dGRange * HighTh;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'nHGDuration 'ValueChanged event'
        /// <summary>
        /// nHGDuration 'ValueChanged' event
        /// </summary>
        private void nHGDuration250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA250.Temp_High_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_High_Duration, RegVariable.P_HighDur, (byte)nHGDuration250.Value);
            HighDur = (byte)nHGDuration250.Value;
            // The same (code + 1) * 2 ms rule applies as for low-g; code 49 gives 100 ms.
            dHGDurationInMs = ((int)HighDur + 1) * 2;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'nSlopethr 'ValueChanged event'
        /// <summary>
        /// nSlopethr 'ValueChanged' event
        /// </summary>
        private void nSlopethr250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA250.Temp_Slope_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Slope_Threshold, RegVariable.P_SlopeTh, (byte)nSlopethr250.Value);
            SlopeTh = (byte)nSlopethr250.Value;
            // The cast truncates dGRange, and the values 1, 2, 4 and 8 pick entries 0 to 3 of
            // V_adblSlopeTh2g. For example, dGRange = 4 with SlopeTh = 10 gives V_adblSlopeTh2g[2]
            // * 10.
            switch ((int)dGRange)
            {
                case 1:
                    dSlopeThresholdInG = V_adblSlopeTh2g[0] * SlopeTh;
                    break;
                case 2:
                    dSlopeThresholdInG = V_adblSlopeTh2g[1] * SlopeTh;
                    break;
                case 4:
                    dSlopeThresholdInG = V_adblSlopeTh2g[2] * SlopeTh;
                    break;
                case 8:
                    dSlopeThresholdInG = V_adblSlopeTh2g[3] * SlopeTh;
                    break;
                // A range of 3, like any value not listed, leaves dSlopeThresholdInG at whatever
                // it held before. The register byte above is still updated.
                case 3:
                    break;
            }
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'nFlatTheta_dg 'ValueChanged event'
        /// <summary>
        /// nFlatTheta_dg 'ValueChanged' event
        /// </summary>
        private void nFlatTheta_dg250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The flat theta code is stored as-is; no angle is computed here.
            cRegisterVariable_BMA250.Temp_Theta_Flat = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Theta_Flat, RegVariable.P_ThetaFlat, (byte)nFlatTheta_dg250.Value);
            ThetaFlat = (byte)nFlatTheta_dg250.Value;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'bsT_NudOrientTheta 'ValueChanged event'
        /// <summary>
        /// bsT_NudOrientTheta 'ValueChanged' event
        /// </summary>
        private void bsT_NudOrientTheta250_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The OrientTheta box feeds the P_ThetaBlk parameter of Temp_Theta_Blocking and the
            // ThetaBlk field.
            cRegisterVariable_BMA250.Temp_Theta_Blocking = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Theta_Blocking, RegVariable.P_ThetaBlk, (byte)bsT_NudOrientTheta250.Value);
            ThetaBlk = (byte)bsT_NudOrientTheta250.Value;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #endregion

        #region Motion IC's Function

        #region 'btnSoftReset 'Click event'
        /// <summary>
        /// btnSoftReset 'Click' event
        /// </summary>
        private void btnSoftReset250_Click(object sender, EventArgs e)
        {
            // The guard also blocks this button while bManuallyChanged is set, so a click then
            // does nothing.
            if (bManuallyChanged) return;
            // The owner must be a CBMA250. The cast throws InvalidCastException for any other
            // owner, and without an owner the call is made through a null reference.
            bool test = ((CBMA250)Owner).BMA250SoffRst();
            if (!test)
            {
                // Only a false result is reported. A true result gives no message and triggers no
                // view refresh.
                MessageBox.Show(" offreset Set Failed", "Error");
            }
        }
        #endregion

        #region 'btnResetINT 'Click event'
        /// <summary>
        /// btnResetINT 'Click' event
        /// </summary>
        private void btnResetINT250_Click(object sender, EventArgs e)
        {
            ((CBMA250)Owner).m_ResetInterrupt();
        }
        #endregion

        #region 'btnOffsetReset 'Click event'
        /// <summary>
        /// btnOffsetReset 'Click' event
        /// </summary>
        private void btnOffsetReset250_Click(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // As with the soft reset, the owner's boolean result decides whether an error box
            // appears, and the local register bytes are left untouched.
            bool test = ((CBMA250)Owner).BMA250OffsetRst();
            if (!test)
            {
                MessageBox.Show(" Offset Reset Failed", "Error");
            }
        }
        #endregion

        #region 'btnTriggerOffset 'Click event'
        /// <summary>
        /// btnTriggerOffset 'Click' event
        /// </summary>
        private void btnTriggerOffset250_Click(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Passes a selection index from cmbCalTrigger250 to the owner, and a false result is
            // reported.
            bool test = ((CBMA250)Owner).BMA250TriggerSet(cmbCalTrigger250.SelectedIndex);
            // The index is read at click time, so it is the combo's current selection even if its
            // own handler was skipped under bManuallyChanged.
            if (!test)
            {
                MessageBox.Show(" Trigger Set Failed", "Error");
            }
        }
        #endregion

        #region 'chkShadowdis 'CheckedChanged event'
        /// <summary>
        /// chkShadowdis 'CheckedChanged' event
        /// </summary>
        private void chkShadowdis_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Checked maps to 1 and unchecked to 0.
            if (chkShadowdis.Checked)
                ShadowDis = 1;
            else
                ShadowDis = 0;
            // ShadowDis and LowNoise both go into Temp_Data_Ctrl, each encoded into the latest
            // byte.
            cRegisterVariable_BMA250.Temp_Data_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Data_Ctrl, RegVariable.P_ShadowDis, ShadowDis);
            // Only the binary view is refreshed here; unlike the combo and numeric handlers, the
            // interpreted view is left as it was.
            this.UpdateUI_BinaryView();
        }
        #endregion

        #region 'chklownoise 'CheckedChanged event'
        /// <summary>
        /// chklownoise 'CheckedChanged' event
        /// </summary>
        private void chklownoise_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            if (chklownoise.Checked)
                LowNoise = 1;
            else
                LowNoise = 0;
            // LowNoise is encoded into the byte that may already carry the ShadowDis bit set by
            // the handler above.
            cRegisterVariable_BMA250.Temp_Data_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Data_Ctrl, RegVariable.P_LowNoise, LowNoise);
            this.UpdateUI_BinaryView();
        }
        #endregion

        #region 'ComboBox selection for OffsetTargetY'
        /// <summary>
        /// ComboBox selection for OffsetTargetY
        /// </summary>
        private void cmbOfftargY_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbOfftargY.SelectedIndex;
            // The Y target joins CutOff and the X target in Temp_Offset_Params.
            cRegisterVariable_BMA250.Temp_Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_Params, RegVariable.P_OffsetTargetY, (byte)iIndex);
            OffsetTargetY = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion

        #region 'ComboBox selection for OffsetTargetZ'
        /// <summary>
        /// ComboBox selection for OffsetTargetZ
        /// </summary>
        private void cmbOfftargZ_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            int iIndex = (int)cmbOfftargZ.SelectedIndex;
            // The Z target is the fourth parameter written into Temp_Offset_Params, again starting
            // from the latest byte.
            cRegisterVariable_BMA250.Temp_Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA250.Temp_Offset_Params, RegVariable.P_OffsetTargetZ, (byte)iIndex);
            OffsetTargetZ = (byte)iIndex;
            this.UpdateUI_BinaryView();
            this.UpdateUI_InterpretedView();
        }
        #endregion
        #endregion
    }
}
