/*
 * Copies the register values held in cRegisterVariable_BMA190 onto the form, showing each register
 * twice: as an eight-digit binary string in a text box and as a number in a spin box.
 * UpdateUI_BinaryView covers the working registers and their stored EEPROM copies, while
 * UpdateUI_ImageReg covers only the working registers. Both raise bManuallyChanged before their
 * first control write and lower it after the last, so guarded ValueChanged handlers can tell a
 * refresh from a user edit. Most of those handlers call UpdateUI_BinaryView after storing an edit,
 * so one edit ends with every control redrawn from the shared register fields.
 */
using System;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA190 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Refreshes every register control on the form from cRegisterVariable_BMA190: the working
        /// registers as binary text and hex spin boxes, then the stored EEPROM copies the same two
        /// ways. bManuallyChanged stays true for the whole refresh and is cleared only on the last
        /// line. Any handler that checks it can tell these programmatic writes from edits the user
        /// types. If an assignment in between throws, the flag is left set.
        /// </summary>
        private void UpdateUI_BinaryView()
        {
            // Set flag to indicate that the UI is being manually changed
            this.bManuallyChanged = true;
            // Temporary Register to Binary
            this.txt3Fh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TrimReg4, 2).PadLeft(8, '0');
            // Convert.ToString with base 2 drops leading zeros, so PadLeft restores a fixed
            // 8-digit width; for example, 0x05 gives "101", which becomes "00000101". PadLeft
            // never shortens, so a value above 0xFF would show more than 8 digits.
            this.txt3Eh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TrimReg3, 2).PadLeft(8, '0');
            // An all-zero register shows as "00000000", because Convert.ToString(0, 2) returns "0"
            // and PadLeft fills the other seven places.
            this.txt3Dh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TrimReg2, 2).PadLeft(8, '0');
            this.txt3Ch.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TrimReg1, 2).PadLeft(8, '0');
            // A value that already needs eight binary digits passes through PadLeft unchanged; for
            // example, 0xA5 gives "10100101".
            this.txt3Bh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CRCReg, 2).PadLeft(8, '0');
            this.txt3Ah.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetZReg, 2).PadLeft(8, '0');
            // Convert.ToString with base 2 accepts byte, short, int and long. A negative short or
            // int comes out in two's complement at its full width of 16 or 32 digits, and PadLeft
            // leaves that width as it is.
            this.txt39h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetYReg, 2).PadLeft(8, '0');
            this.txt38h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetXReg, 2).PadLeft(8, '0');
            this.txt37h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetTReg, 2).PadLeft(8, '0');
            this.txt36h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, 2).PadLeft(8, '0');
            // Only the whole byte is shown here. Fields packed into one register, such as the X
            // offset low bits and the range held together in OffsetLSBReg1, are split apart by
            // n35h_ValueChanged and not by this method.
            this.txt35h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, 2).PadLeft(8, '0');
            this.txt34h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_GainZReg, 2).PadLeft(8, '0');
            this.txt33h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_GainYReg, 2).PadLeft(8, '0');
            this.txt32h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_GainXReg, 2).PadLeft(8, '0');
            this.txt31h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_GainTReg, 2).PadLeft(8, '0');
            this.txt30h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TCOZReg, 2).PadLeft(8, '0');
            this.txt2Fh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TCOYReg, 2).PadLeft(8, '0');
            this.txt2Eh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TCOXReg, 2).PadLeft(8, '0');
            this.txt2Dh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CustDataReg2, 2).PadLeft(8, '0');
            this.txt2Ch.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CustDataReg1, 2).PadLeft(8, '0');
            this.txt2Bh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_SlopeThrReg, 2).PadLeft(8, '0');
            this.txt2Ah.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_HighThrReg, 2).PadLeft(8, '0');
            this.txt29h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_LowThrReg, 2).PadLeft(8, '0');
            this.txt28h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TipTapThrReg, 2).PadLeft(8, '0');
            this.txt27h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_HighDurReg, 2).PadLeft(8, '0');
            this.txt26h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_LowDurReg, 2).PadLeft(8, '0');
            this.txt25h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_High_LowReg, 2).PadLeft(8, '0');
            this.txt24h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, 2).PadLeft(8, '0');
            this.txt23h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_LGHGHysReg, 2).PadLeft(8, '0');
            // CtrlReg4 also supplies the low bits of the low-g hysteresis and both counters. The
            // decoded values live in separate fields whose controls this method does not refresh,
            // so they keep whatever the last handler wrote.
            this.txt22h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CtrlReg4, 2).PadLeft(8, '0');
            this.txt21h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CtrlReg3, 2).PadLeft(8, '0');
            // Register 20h maps to Temp_BW_TCSReg, which breaks the CtrlReg naming run. CtrlReg2
            // to CtrlReg0 then continue at 0Fh to 0Dh, leaving a gap between 10h and 1Fh.
            this.txt20h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_BW_TCSReg, 2).PadLeft(8, '0');
            this.txt0Fh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CtrlReg2, 2).PadLeft(8, '0');
            this.txt0Eh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CtrlReg1, 2).PadLeft(8, '0');
            this.txt0Dh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CtrlReg0, 2).PadLeft(8, '0');
            // End of Temporary Register to Binary

            // Temporary Register to Numeric
            this.n3Fh.Value = cRegisterVariable_BMA190.Temp_TrimReg4;
            // The spin boxes are written in the same descending address order as the text boxes
            // above. Keep the two lists aligned when adding a register, so no control is missed.
            this.n3Eh.Value = cRegisterVariable_BMA190.Temp_TrimReg3;
            // Assigning Value to a NumericUpDown raises ValueChanged only when the new value
            // differs from the current one, so a register that has not changed triggers no handler
            // at all.
            this.n3Dh.Value = cRegisterVariable_BMA190.Temp_TrimReg2;
            // When the value does differ, the handler runs synchronously inside the assignment. A
            // handler that checks bManuallyChanged returns at once, because the flag was raised at
            // the top of the method.
            this.n3Ch.Value = cRegisterVariable_BMA190.Temp_TrimReg1;
            // Value also throws ArgumentOutOfRangeException when the number lies outside the
            // control's Minimum and Maximum. Each spin box's range must therefore admit every
            // value its register field can hold, for example 0 to 255 for a full byte.
            this.n3Bh.Value = cRegisterVariable_BMA190.Temp_CRCReg;
            this.n3Ah.Value = cRegisterVariable_BMA190.Temp_OffsetZReg;
            this.n39h.Value = cRegisterVariable_BMA190.Temp_OffsetYReg;
            this.n38h.Value = cRegisterVariable_BMA190.Temp_OffsetXReg;
            this.n37h.Value = cRegisterVariable_BMA190.Temp_OffsetTReg;
            this.n36h.Value = cRegisterVariable_BMA190.Temp_OffsetLSBReg2;
            this.n35h.Value = cRegisterVariable_BMA190.Temp_OffsetLSBReg1;
            this.n34h.Value = cRegisterVariable_BMA190.Temp_GainZReg;
            this.n33h.Value = cRegisterVariable_BMA190.Temp_GainYReg;
            this.n32h.Value = cRegisterVariable_BMA190.Temp_GainXReg;
            this.n31h.Value = cRegisterVariable_BMA190.Temp_GainTReg;
            this.n30h.Value = cRegisterVariable_BMA190.Temp_TCOZReg;
            this.n2Fh.Value = cRegisterVariable_BMA190.Temp_TCOYReg;
            this.n2Eh.Value = cRegisterVariable_BMA190.Temp_TCOXReg;
            this.n2Dh.Value = cRegisterVariable_BMA190.Temp_CustDataReg2;
            this.n2Ch.Value = cRegisterVariable_BMA190.Temp_CustDataReg1;
            this.n2Bh.Value = cRegisterVariable_BMA190.Temp_SlopeThrReg;
            this.n2Ah.Value = cRegisterVariable_BMA190.Temp_HighThrReg;
            this.n29h.Value = cRegisterVariable_BMA190.Temp_LowThrReg;
            this.n28h.Value = cRegisterVariable_BMA190.Temp_TipTapThrReg;
            this.n27h.Value = cRegisterVariable_BMA190.Temp_HighDurReg;
            this.n26h.Value = cRegisterVariable_BMA190.Temp_LowDurReg;
            this.n25h.Value = cRegisterVariable_BMA190.Temp_High_LowReg;
            // For example, after the user sets n24h to 7, its handler stores 7 in both
            // Temp_Slope_TipTapReg and EE_Slope_TipTapReg and then calls this method. This write
            // finds 7 already in n24h and raises nothing. The later write to nE44h does change
            // that control, and its handler returns at the guard.
            this.n24h.Value = cRegisterVariable_BMA190.Temp_Slope_TipTapReg;
            this.n23h.Value = cRegisterVariable_BMA190.Temp_LGHGHysReg;
            // n22h_ValueChanged is the handler that rebuilds the hysteresis and counter fields
            // from this register. It returns at its guard here, so this refresh does not recompute
            // those derived values.
            this.n22h.Value = cRegisterVariable_BMA190.Temp_CtrlReg4;
            this.n21h.Value = cRegisterVariable_BMA190.Temp_CtrlReg3;
            this.n20h.Value = cRegisterVariable_BMA190.Temp_BW_TCSReg;
            this.n0Fh.Value = cRegisterVariable_BMA190.Temp_CtrlReg2;
            this.n0Eh.Value = cRegisterVariable_BMA190.Temp_CtrlReg1;
            this.n0Dh.Value = cRegisterVariable_BMA190.Temp_CtrlReg0;
            // End of Temporary Register to Numeric

            // EEPROM Register to Numeric
            this.nE5Fh.Value = cRegisterVariable_BMA190.EE_TrimReg4;
            // The EEPROM block covers only E40h to E5Fh, which mirrors working registers 20h to
            // 3Fh. The working registers 0Dh to 0Fh have no stored copy here.
            this.nE5Eh.Value = cRegisterVariable_BMA190.EE_TrimReg3;
            // Each EE field is read separately from its Temp twin. When the two differ, the
            // working and EEPROM columns show different numbers for the same register.
            this.nE5Dh.Value = cRegisterVariable_BMA190.EE_TrimReg2;
            this.nE5Ch.Value = cRegisterVariable_BMA190.EE_TrimReg1;
            // As with the working copy, the stored CRC byte is only displayed; nothing in this
            // method computes it or checks the other registers against it.
            this.nE5Bh.Value = cRegisterVariable_BMA190.EE_CRCReg;
            this.nE5Ah.Value = cRegisterVariable_BMA190.EE_OffsetZReg;
            this.nE59h.Value = cRegisterVariable_BMA190.EE_OffsetYReg;
            this.nE58h.Value = cRegisterVariable_BMA190.EE_OffsetXReg;
            this.nE57h.Value = cRegisterVariable_BMA190.EE_OffsetTReg;
            this.nE56h.Value = cRegisterVariable_BMA190.EE_OffsetLSBReg2;
            this.nE55h.Value = cRegisterVariable_BMA190.EE_OffsetLSBReg1;
            this.nE54h.Value = cRegisterVariable_BMA190.EE_GainZReg;
            this.nE53h.Value = cRegisterVariable_BMA190.EE_GainYReg;
            this.nE52h.Value = cRegisterVariable_BMA190.EE_GainXReg;
            this.nE51h.Value = cRegisterVariable_BMA190.EE_GainTReg;
            this.nE50h.Value = cRegisterVariable_BMA190.EE_TCOZReg;
            this.nE4Fh.Value = cRegisterVariable_BMA190.EE_TCOYReg;
            this.nE4Eh.Value = cRegisterVariable_BMA190.EE_TCOXReg;
            this.nE4Dh.Value = cRegisterVariable_BMA190.EE_CustDataReg2;
            this.nE4Ch.Value = cRegisterVariable_BMA190.EE_CustDataReg1;
            // Threshold and duration registers appear here as raw numbers. No conversion to g
            // happens in this method; those readouts are written by the handlers that compute
            // them.
            this.nE4Bh.Value = cRegisterVariable_BMA190.EE_SlopeThrReg;
            this.nE4Ah.Value = cRegisterVariable_BMA190.EE_HighThrReg;
            this.nE49h.Value = cRegisterVariable_BMA190.EE_LowThrReg;
            this.nE48h.Value = cRegisterVariable_BMA190.EE_TipTapThrReg;
            this.nE47h.Value = cRegisterVariable_BMA190.EE_HighDurReg;
            this.nE46h.Value = cRegisterVariable_BMA190.EE_LowDurReg;
            this.nE45h.Value = cRegisterVariable_BMA190.EE_High_LowReg;
            this.nE44h.Value = cRegisterVariable_BMA190.EE_Slope_TipTapReg;
            this.nE43h.Value = cRegisterVariable_BMA190.EE_LGHGHysReg;
            this.nE42h.Value = cRegisterVariable_BMA190.EE_CtrlReg4;
            this.nE41h.Value = cRegisterVariable_BMA190.EE_CtrlReg3;
            // nE40h is the last EEPROM spin box. The EEPROM text boxes that follow use the same
            // descending address order, so the two lists can be checked against each other line by
            // line.
            this.nE40h.Value = cRegisterVariable_BMA190.EE_BW_TCSReg;
            // End of EEPROM Register to Numeric

            // EEPROM Register to Binary
            this.txtE5Fh.Text = Convert.ToString(cRegisterVariable_BMA190.EE_TrimReg4, 2).PadLeft(8, '0');
            // The EEPROM binary text uses the same 8-digit zero padding as the working registers.
            // Both columns then line up bit for bit when compared side by side.
            this.txtE5Eh.Text = Convert.ToString(cRegisterVariable_BMA190.EE_TrimReg3, 2).PadLeft(8, '0');
            // A programmatic Text assignment is not limited by the text box's MaxLength. These
            // writes therefore cannot throw because a value is too wide, unlike the spin box Value
            // assignments, and an oversized value simply shows extra digits.
            this.txtE5Dh.Text = Convert.ToString(cRegisterVariable_BMA190.EE_TrimReg2, 2).PadLeft(8, '0');
            this.txtE5Ch.Text = Convert.ToString(cRegisterVariable_BMA190.EE_TrimReg1, 2).PadLeft(8, '0');
            this.txtE5Bh.Text = Convert.ToString(cRegisterVariable_BMA190.EE_CRCReg, 2).PadLeft(8, '0');
            this.txtE5Ah.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetZReg, 2).PadLeft(8, '0');
            this.txtE59h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetYReg, 2).PadLeft(8, '0');
            this.txtE58h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetXReg, 2).PadLeft(8, '0');
            this.txtE57h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetTReg, 2).PadLeft(8, '0');
            this.txtE56h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetLSBReg2, 2).PadLeft(8, '0');
            this.txtE55h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetLSBReg1, 2).PadLeft(8, '0');
            this.txtE54h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_GainZReg, 2).PadLeft(8, '0');
            this.txtE53h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_GainYReg, 2).PadLeft(8, '0');
            this.txtE52h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_GainXReg, 2).PadLeft(8, '0');
            this.txtE51h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_GainTReg, 2).PadLeft(8, '0');
            this.txtE50h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_TCOZReg, 2).PadLeft(8, '0');
            this.txtE4Fh.Text = Convert.ToString(cRegisterVariable_BMA190.EE_TCOYReg, 2).PadLeft(8, '0');
            this.txtE4Eh.Text = Convert.ToString(cRegisterVariable_BMA190.EE_TCOXReg, 2).PadLeft(8, '0');
            this.txtE4Dh.Text = Convert.ToString(cRegisterVariable_BMA190.EE_CustDataReg2, 2).PadLeft(8, '0');
            this.txtE4Ch.Text = Convert.ToString(cRegisterVariable_BMA190.EE_CustDataReg1, 2).PadLeft(8, '0');
            this.txtE4Bh.Text = Convert.ToString(cRegisterVariable_BMA190.EE_SlopeThrReg, 2).PadLeft(8, '0');
            this.txtE4Ah.Text = Convert.ToString(cRegisterVariable_BMA190.EE_HighThrReg, 2).PadLeft(8, '0');
            this.txtE49h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_LowThrReg, 2).PadLeft(8, '0');
            this.txtE48h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_TipTapThrReg, 2).PadLeft(8, '0');
            this.txtE47h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_HighDurReg, 2).PadLeft(8, '0');
            this.txtE46h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_LowDurReg, 2).PadLeft(8, '0');
            this.txtE45h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_High_LowReg, 2).PadLeft(8, '0');
            this.txtE44h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_Slope_TipTapReg, 2).PadLeft(8, '0');
            this.txtE43h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_LGHGHysReg, 2).PadLeft(8, '0');
            this.txtE42h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_CtrlReg4, 2).PadLeft(8, '0');
            this.txtE41h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_CtrlReg3, 2).PadLeft(8, '0');
            // This is the last control write. Once the flag is cleared on the next line, guarded
            // handlers treat changes to any of these controls as user edits again. The flag is set
            // to false rather than restored, so a caller that had already raised it finds it
            // lowered afterwards.
            this.txtE40h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_BW_TCSReg, 2).PadLeft(8, '0');
            // End of EEPROM Register to Binary

            // Clear flag once the UI has been updated
            this.bManuallyChanged = false;
        }

        /// <summary>
        /// Same as UpdateUI_BinaryView, but it refreshes only the working registers (0Dh to 3Fh).
        /// The EEPROM controls keep whatever they last showed. The same bManuallyChanged bracketing
        /// applies, so the refresh is not taken as a user edit.
        /// </summary>
        private void UpdateUI_ImageReg()
        {
            // Set flag to indicate that the UI is being manually changed
            this.bManuallyChanged = true;
            // Temporary Register to Binary
            this.txt3Fh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TrimReg4, 2).PadLeft(8, '0');
            // This duplicates the working-register block in UpdateUI_BinaryView. A change to how
            // one register is shown has to be made in both methods.
            this.txt3Eh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TrimReg3, 2).PadLeft(8, '0');
            // This method writes 35 text boxes and 35 spin boxes, 70 controls in all, compared
            // with 134 in UpdateUI_BinaryView. The difference is the 32 EEPROM spin boxes and 32
            // EEPROM text boxes that it skips.
            this.txt3Dh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TrimReg2, 2).PadLeft(8, '0');
            this.txt3Ch.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TrimReg1, 2).PadLeft(8, '0');
            this.txt3Bh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CRCReg, 2).PadLeft(8, '0');
            this.txt3Ah.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetZReg, 2).PadLeft(8, '0');
            this.txt39h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetYReg, 2).PadLeft(8, '0');
            this.txt38h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetXReg, 2).PadLeft(8, '0');
            this.txt37h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetTReg, 2).PadLeft(8, '0');
            this.txt36h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, 2).PadLeft(8, '0');
            this.txt35h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, 2).PadLeft(8, '0');
            this.txt34h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_GainZReg, 2).PadLeft(8, '0');
            this.txt33h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_GainYReg, 2).PadLeft(8, '0');
            this.txt32h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_GainXReg, 2).PadLeft(8, '0');
            this.txt31h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_GainTReg, 2).PadLeft(8, '0');
            this.txt30h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TCOZReg, 2).PadLeft(8, '0');
            this.txt2Fh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TCOYReg, 2).PadLeft(8, '0');
            this.txt2Eh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TCOXReg, 2).PadLeft(8, '0');
            this.txt2Dh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CustDataReg2, 2).PadLeft(8, '0');
            this.txt2Ch.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CustDataReg1, 2).PadLeft(8, '0');
            this.txt2Bh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_SlopeThrReg, 2).PadLeft(8, '0');
            this.txt2Ah.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_HighThrReg, 2).PadLeft(8, '0');
            this.txt29h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_LowThrReg, 2).PadLeft(8, '0');
            this.txt28h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_TipTapThrReg, 2).PadLeft(8, '0');
            this.txt27h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_HighDurReg, 2).PadLeft(8, '0');
            this.txt26h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_LowDurReg, 2).PadLeft(8, '0');
            this.txt25h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_High_LowReg, 2).PadLeft(8, '0');
            this.txt24h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_Slope_TipTapReg, 2).PadLeft(8, '0');
            this.txt23h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_LGHGHysReg, 2).PadLeft(8, '0');
            this.txt22h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CtrlReg4, 2).PadLeft(8, '0');
            this.txt21h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CtrlReg3, 2).PadLeft(8, '0');
            this.txt20h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_BW_TCSReg, 2).PadLeft(8, '0');
            this.txt0Fh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CtrlReg2, 2).PadLeft(8, '0');
            this.txt0Eh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CtrlReg1, 2).PadLeft(8, '0');
            // As in the full refresh, 0Dh is the last working text box. The spin box block below
            // repeats the same 35 registers in the same order.
            this.txt0Dh.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_CtrlReg0, 2).PadLeft(8, '0');
            // End of Temporary Register to Binary

            // Temporary Register to Numeric
            this.n3Fh.Value = cRegisterVariable_BMA190.Temp_TrimReg4;
            // The working-register spin boxes are refreshed after the binary text, as in
            // UpdateUI_BinaryView. The flag is still set at this point.
            this.n3Eh.Value = cRegisterVariable_BMA190.Temp_TrimReg3;
            // Each write raises ValueChanged only if the value changed. Guarded handlers return at
            // once, so no working-register value is copied into its EE twin during this refresh.
            this.n3Dh.Value = cRegisterVariable_BMA190.Temp_TrimReg2;
            this.n3Ch.Value = cRegisterVariable_BMA190.Temp_TrimReg1;
            this.n3Bh.Value = cRegisterVariable_BMA190.Temp_CRCReg;
            this.n3Ah.Value = cRegisterVariable_BMA190.Temp_OffsetZReg;
            this.n39h.Value = cRegisterVariable_BMA190.Temp_OffsetYReg;
            this.n38h.Value = cRegisterVariable_BMA190.Temp_OffsetXReg;
            this.n37h.Value = cRegisterVariable_BMA190.Temp_OffsetTReg;
            this.n36h.Value = cRegisterVariable_BMA190.Temp_OffsetLSBReg2;
            this.n35h.Value = cRegisterVariable_BMA190.Temp_OffsetLSBReg1;
            this.n34h.Value = cRegisterVariable_BMA190.Temp_GainZReg;
            this.n33h.Value = cRegisterVariable_BMA190.Temp_GainYReg;
            this.n32h.Value = cRegisterVariable_BMA190.Temp_GainXReg;
            this.n31h.Value = cRegisterVariable_BMA190.Temp_GainTReg;
            this.n30h.Value = cRegisterVariable_BMA190.Temp_TCOZReg;
            this.n2Fh.Value = cRegisterVariable_BMA190.Temp_TCOYReg;
            this.n2Eh.Value = cRegisterVariable_BMA190.Temp_TCOXReg;
            this.n2Dh.Value = cRegisterVariable_BMA190.Temp_CustDataReg2;
            this.n2Ch.Value = cRegisterVariable_BMA190.Temp_CustDataReg1;
            this.n2Bh.Value = cRegisterVariable_BMA190.Temp_SlopeThrReg;
            this.n2Ah.Value = cRegisterVariable_BMA190.Temp_HighThrReg;
            this.n29h.Value = cRegisterVariable_BMA190.Temp_LowThrReg;
            this.n28h.Value = cRegisterVariable_BMA190.Temp_TipTapThrReg;
            this.n27h.Value = cRegisterVariable_BMA190.Temp_HighDurReg;
            this.n26h.Value = cRegisterVariable_BMA190.Temp_LowDurReg;
            this.n25h.Value = cRegisterVariable_BMA190.Temp_High_LowReg;
            this.n24h.Value = cRegisterVariable_BMA190.Temp_Slope_TipTapReg;
            this.n23h.Value = cRegisterVariable_BMA190.Temp_LGHGHysReg;
            // The hysteresis and counter controls that n22h_ValueChanged and n23h_ValueChanged
            // update are not touched here. They keep their current values until one of those
            // handlers runs on a user edit.
            this.n22h.Value = cRegisterVariable_BMA190.Temp_CtrlReg4;
            this.n21h.Value = cRegisterVariable_BMA190.Temp_CtrlReg3;
            this.n20h.Value = cRegisterVariable_BMA190.Temp_BW_TCSReg;
            this.n0Fh.Value = cRegisterVariable_BMA190.Temp_CtrlReg2;
            this.n0Eh.Value = cRegisterVariable_BMA190.Temp_CtrlReg1;
            // n0Dh is the last control write. The flag is cleared right after it, so from then on
            // a user change to any guarded spin box reaches its handler.
            this.n0Dh.Value = cRegisterVariable_BMA190.Temp_CtrlReg0;
            // End of Temporary Register to Numeric

            // Clear flag once the UI has been updated
            this.bManuallyChanged = false;
        }
    }
}
