/*
 * Handles edits to pairs of numeric register controls on the form, where each pair holds one byte
 * of cRegisterVariable_BMA190, and editing either side writes that byte to both its Temp_ and EE_
 * fields. The CtrlReg4, LGHGHysReg and OffsetLSBReg1 pairs decode their bit fields inline and push
 * the decoded values, binary text and g readouts into other controls. The remaining pairs hand off
 * to ConvertRegData2Interpreted, UpdateUI_InterpretedView and UpdateUI_BinaryView. The shared
 * bManuallyChanged flag is raised while a handler fills other controls, so that the ValueChanged
 * handlers that test it return early instead of writing the registers again.
 */
using System;
using System.Windows.Forms;

using System.IO.Ports;

using System.Globalization;



namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA190 : System.Windows.Forms.Form
    {
        #region Change 1~255 Control 
            /// <summary>
            /// Runs when n22h changes and returns at once while bManuallyChanged is set, so a value
            /// pushed in by another handler is not written back. Otherwise the new byte goes into
            /// both Temp_CtrlReg4 and EE_CtrlReg4. The low-g hysteresis, HG counter and LG counter
            /// fields are then decoded from it and shown.
            /// </summary>
            private void n22h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                // Convert.ToByte on a decimal rounds to the nearest integer, with ties going to
                // even, and throws OverflowException if the rounded value falls outside 0..255.
                // The control's limits must stay within that range.
                cRegisterVariable_BMA190.Temp_CtrlReg4  = Convert.ToByte(n22h.Value);
                cRegisterVariable_BMA190.EE_CtrlReg4    = cRegisterVariable_BMA190.Temp_CtrlReg4;
                // The low-g hysteresis is split over two registers. The LSB part comes from the
                // CtrlReg4 byte just stored, and the MSB part from the current Temp_LGHGHysReg, so
                // an edit here keeps the bits held in the other register.
                LGHysteresis_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_LGHysteresis_LSB);
                LGHysteresis_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_LGHGHysReg, RegVariable.P_LGHysteresis_MSB);
                // The MSB part is shifted left two bits and ORed with the LSB part. For example,
                // MSB 5 (101) and LSB 2 (10) give 10110, which is 22. The parts combine without
                // overlapping only while the LSB value is below 4.
                LGHysteresis = (byte)((LGHysteresis_MSB << 2) | LGHysteresis_LSB);
                HGCounter = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_HGCounter);
                LGCounter = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_LGCounter);

                // Scales the count by dGRange/32 in floating point, so fractions are kept. A count
                // of 22 with dGRange 2 gives 44/32 = 1.375. The result uses dGRange as it stands
                // now, and the OffsetLSBReg1 handler recomputes it after the range is decoded.
                dLGHysteresisInG = (double)((double)(LGHysteresis * dGRange) / (double)32);           
                // Raised before any other control is touched. Assigning a Value can raise that
                // control's ValueChanged, and handlers that test this flag then return early
                // instead of rewriting the registers.
                bManuallyChanged     = true;
                nLGHysteresis.Value  = LGHysteresis;
                nHGCounter.Value     = HGCounter;
                nLGCounter.Value     = LGCounter;

                // Shows the byte as eight binary digits: base-2 conversion, then left padding with
                // zeros, so 5 becomes 101 and then 00000101.
                txt22h.Text  = Convert.ToString((int)cRegisterVariable_BMA190.Temp_CtrlReg4, 2).PadLeft(8, '0');
                // The EE-side control gets the same byte, so both controls of the pair show one
                // value.
                nE42h.Value  = (decimal)cRegisterVariable_BMA190.EE_CtrlReg4;
                txtE42h.Text = Convert.ToString((int)cRegisterVariable_BMA190.EE_CtrlReg4, 2).PadLeft(8, '0');
                // InvariantCulture keeps the decimal separator a period whatever the system
                // locale, and F3 fixes three decimals, so 1.375 shows as "1.375 g ".
                txtLGHysteresis_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
                // Cleared only after every dependent control holds its new value. An exception
                // above would leave the flag set, and the guarded handlers would then ignore later
                // edits.
                bManuallyChanged = false;
            }

            /// <summary>
            /// Handles edits on the EE side of CtrlReg4. The byte goes to EE_CtrlReg4 first and is
            /// copied to Temp_CtrlReg4, and then the same decode and display steps as the n22h
            /// handler run.
            /// </summary>
            private void nE42h_ValueChanged(object sender, EventArgs e)
            {
                cRegisterVariable_BMA190.EE_CtrlReg4 = Convert.ToByte(nE42h.Value);
                cRegisterVariable_BMA190.Temp_CtrlReg4 = cRegisterVariable_BMA190.EE_CtrlReg4;
                // Decodes from Temp_CtrlReg4, so the copy on the line before must come first;
                // otherwise the fields would be read from the old byte.
                LGHysteresis_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_LGHysteresis_LSB);
                LGHysteresis_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_LGHGHysReg, RegVariable.P_LGHysteresis_MSB);
                LGHysteresis = (byte)((LGHysteresis_MSB << 2) | LGHysteresis_LSB);
                HGCounter = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_HGCounter);
                LGCounter = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_LGCounter);
                dLGHysteresisInG = (double)((double)(LGHysteresis * dGRange) / (double)32);
                bManuallyChanged = true;
                nLGHysteresis.Value = LGHysteresis;
                nHGCounter.Value = HGCounter;
                nLGCounter.Value = LGCounter;
                txt22h.Text = Convert.ToString((int)cRegisterVariable_BMA190.Temp_CtrlReg4, 2).PadLeft(8, '0');
                // Set while the flag is raised, so n22h_ValueChanged returns early rather than
                // copying the byte back into the registers.
                n22h.Value = cRegisterVariable_BMA190.Temp_CtrlReg4;
                txtE42h.Text = Convert.ToString((int)cRegisterVariable_BMA190.EE_CtrlReg4, 2).PadLeft(8, '0');
                txtLGHysteresis_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
                bManuallyChanged = false;
            }
        #endregion

        #region Change 2~255
            /// <summary>
            /// Handles the LGHGHysReg byte, which carries the MSB part of the low-g hysteresis and
            /// the high-g hysteresis field. The low-g value is rebuilt with the LSB part taken from
            /// the current Temp_CtrlReg4, so both registers' handlers agree on it.
            /// </summary>
            private void n23h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_LGHGHysReg = Convert.ToByte(n23h.Value);
                cRegisterVariable_BMA190.EE_LGHGHysReg = cRegisterVariable_BMA190.Temp_LGHGHysReg;
                LGHysteresis_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_LGHysteresis_LSB);
                LGHysteresis_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_LGHGHysReg, RegVariable.P_LGHysteresis_MSB);
                LGHysteresis = (byte)((LGHysteresis_MSB << 2) | LGHysteresis_LSB);
                // The high-g hysteresis comes from this register alone and uses the same
                // dGRange/32 scale as the low-g value. A count of 8 with dGRange 4 gives 32/32 =
                // 1.000 g.
                HGHysteresis = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_LGHGHysReg, RegVariable.P_HGHysteresis);
                dLGHysteresisInG = (double)((double)(LGHysteresis * dGRange) / (double)32);
                dHGHysteresisInG = (double)((double)(HGHysteresis * dGRange) / (double)32);                
                bManuallyChanged = true;
                nLGHysteresis.Value = LGHysteresis;
                nHGHysteresis.Value = HGHysteresis;
                txt23h.Text = Convert.ToString((int)cRegisterVariable_BMA190.Temp_LGHGHysReg, 2).PadLeft(8, '0');
                // Mirrors the byte into nE43h while the flag is raised, so nE43h_ValueChanged
                // returns early.
                nE43h.Value = cRegisterVariable_BMA190.EE_LGHGHysReg;
                txtE43h.Text = Convert.ToString((int)cRegisterVariable_BMA190.EE_LGHGHysReg, 2).PadLeft(8, '0');
                txtLGHysteresis_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
                txtHGHysteresis_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
                
                bManuallyChanged = false;
            }
            /// <summary>
            /// EE-side counterpart of the n23h handler. It is guarded by the same flag, writes
            /// EE_LGHGHysReg, copies it to Temp_LGHGHysReg before decoding, and sets n23h while the
            /// flag is raised.
            /// </summary>
            private void nE43h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_LGHGHysReg = Convert.ToByte(nE43h.Value);
                cRegisterVariable_BMA190.Temp_LGHGHysReg = cRegisterVariable_BMA190.EE_LGHGHysReg;
                LGHysteresis_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_CtrlReg4, RegVariable.P_LGHysteresis_LSB);
                LGHysteresis_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_LGHGHysReg, RegVariable.P_LGHysteresis_MSB);
                LGHysteresis = (byte)((LGHysteresis_MSB << 2) | LGHysteresis_LSB);
                HGHysteresis = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_LGHGHysReg, RegVariable.P_HGHysteresis);
                dLGHysteresisInG = (double)((double)(LGHysteresis * dGRange) / (double)32);
                dHGHysteresisInG = (double)((double)(HGHysteresis * dGRange) / (double)32);

                bManuallyChanged = true;
                nLGHysteresis.Value = LGHysteresis;
                nHGHysteresis.Value = HGHysteresis;
                txt23h.Text = Convert.ToString((int)cRegisterVariable_BMA190.Temp_LGHGHysReg, 2).PadLeft(8, '0');
                n23h.Value = cRegisterVariable_BMA190.Temp_LGHGHysReg;
                txtE43h.Text = Convert.ToString((int)cRegisterVariable_BMA190.EE_LGHGHysReg, 2).PadLeft(8, '0');
                txtLGHysteresis_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
                txtHGHysteresis_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
                
                bManuallyChanged = false;
            }
        #endregion

        #region Change 3~255
            /// <summary>
            /// From here on, each pair uses a shorter form. After the same flag check and two-field
            /// write, decoding and display are left to ConvertRegData2Interpreted,
            /// UpdateUI_InterpretedView and UpdateUI_BinaryView instead of being done inline.
            /// </summary>
            private void n24h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                // Temp_ is written first and then copied to EE_, so both fields end up equal no
                // matter which control of the pair was edited.
                cRegisterVariable_BMA190.Temp_Slope_TipTapReg = Convert.ToByte(n24h.Value);
                cRegisterVariable_BMA190.EE_Slope_TipTapReg = cRegisterVariable_BMA190.Temp_Slope_TipTapReg;
                // The conversion call runs before the two UI calls, so the views are built after
                // the new byte has been stored and converted. These handlers don't raise
                // bManuallyChanged themselves, so any ValueChanged these calls cause sees the flag
                // as it already was.
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            /// <summary>
            /// EE-side handler. It writes the EE field and copies it to the Temp field. Both end up
            /// equal, so the reversed order changes nothing, because no code reads the fields
            /// between the two writes.
            /// </summary>
            private void nE44h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_Slope_TipTapReg = Convert.ToByte(nE44h.Value);
                cRegisterVariable_BMA190.Temp_Slope_TipTapReg = cRegisterVariable_BMA190.EE_Slope_TipTapReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 4~255
            /// <summary>
            /// High_LowReg pair with the same write-both-then-refresh flow. Neither handler sets
            /// its partner control's Value directly, so the partner shows the new byte only if one
            /// of the refresh calls sets it.
            /// </summary>
            private void n25h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_High_LowReg = Convert.ToByte(n25h.Value);
                cRegisterVariable_BMA190.EE_High_LowReg = cRegisterVariable_BMA190.Temp_High_LowReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE45h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_High_LowReg = Convert.ToByte(nE45h.Value);
                cRegisterVariable_BMA190.Temp_High_LowReg = cRegisterVariable_BMA190.EE_High_LowReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 5~255
            /// <summary>
            /// LowDurReg pair. After an edit to either control, the Temp_ and EE_ fields hold the
            /// same byte, so these handlers never keep separate values for the two.
            /// </summary>
            private void n26h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_LowDurReg = Convert.ToByte(n26h.Value);
                cRegisterVariable_BMA190.EE_LowDurReg = cRegisterVariable_BMA190.Temp_LowDurReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE46h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_LowDurReg = Convert.ToByte(nE46h.Value);
                cRegisterVariable_BMA190.Temp_LowDurReg = cRegisterVariable_BMA190.EE_LowDurReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 6~255
            /// <summary>
            /// HighDurReg pair. The early return is what stops a Value set during another handler's
            /// refresh from writing this register a second time.
            /// </summary>
            private void n27h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_HighDurReg = Convert.ToByte(n27h.Value);
                cRegisterVariable_BMA190.EE_HighDurReg = cRegisterVariable_BMA190.Temp_HighDurReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE47h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_HighDurReg = Convert.ToByte(nE47h.Value);
                cRegisterVariable_BMA190.Temp_HighDurReg = cRegisterVariable_BMA190.EE_HighDurReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 7~255
            /// <summary>
            /// TipTapThrReg pair. This handler only stores the byte. Unlike the OffsetLSBReg1
            /// handler, it computes no g value itself.
            /// </summary>
            private void n28h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_TipTapThrReg = Convert.ToByte(n28h.Value);
                cRegisterVariable_BMA190.EE_TipTapThrReg = cRegisterVariable_BMA190.Temp_TipTapThrReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE48h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_TipTapThrReg = Convert.ToByte(nE48h.Value);
                cRegisterVariable_BMA190.Temp_TipTapThrReg = cRegisterVariable_BMA190.EE_TipTapThrReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 8~255
            /// <summary>
            /// LowThrReg pair. The byte is stored unchanged in both fields, with no masking or
            /// range check beyond what Convert.ToByte enforces.
            /// </summary>
            private void n29h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_LowThrReg = Convert.ToByte(n29h.Value);
                cRegisterVariable_BMA190.EE_LowThrReg = cRegisterVariable_BMA190.Temp_LowThrReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE49h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_LowThrReg = Convert.ToByte(nE49h.Value);
                cRegisterVariable_BMA190.Temp_LowThrReg = cRegisterVariable_BMA190.EE_LowThrReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 9~255
            /// <summary>
            /// HighThrReg pair, with the same flow as the LowThrReg pair. Neither of these two
            /// pairs touches the other's fields, so each can be changed on its own.
            /// </summary>
            private void n2Ah_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_HighThrReg = Convert.ToByte(n2Ah.Value);
                cRegisterVariable_BMA190.EE_HighThrReg = cRegisterVariable_BMA190.Temp_HighThrReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE4Ah_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_HighThrReg = Convert.ToByte(nE4Ah.Value);
                cRegisterVariable_BMA190.Temp_HighThrReg = cRegisterVariable_BMA190.EE_HighThrReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 10~255
            /// <summary>
            /// SlopeThrReg pair. The OffsetLSBReg1 handler converts SlopeThreshold with a divisor
            /// of 128 instead of 256, so the same count reads as twice the g value of a threshold
            /// scaled by 256.
            /// </summary>
            private void n2Bh_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_SlopeThrReg = Convert.ToByte(n2Bh.Value);
                cRegisterVariable_BMA190.EE_SlopeThrReg = cRegisterVariable_BMA190.Temp_SlopeThrReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE4Bh_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_SlopeThrReg = Convert.ToByte(nE4Bh.Value);
                cRegisterVariable_BMA190.Temp_SlopeThrReg = cRegisterVariable_BMA190.EE_SlopeThrReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 11~255
            /// <summary>
            /// CustDataReg1 pair. It only stores the byte in both fields and runs the shared
            /// refresh, with no inline decoding.
            /// </summary>
            private void n2Ch_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_CustDataReg1 = Convert.ToByte(n2Ch.Value);
                cRegisterVariable_BMA190.EE_CustDataReg1 = cRegisterVariable_BMA190.Temp_CustDataReg1;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE4Ch_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_CustDataReg1 = Convert.ToByte(nE4Ch.Value);
                cRegisterVariable_BMA190.Temp_CustDataReg1 = cRegisterVariable_BMA190.EE_CustDataReg1;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion
        #region Change 12~255
            /// <summary>
            /// CustDataReg2 pair, the same as the CustDataReg1 pair. An edit to one of these two
            /// registers never changes the other.
            /// </summary>
            private void n2Dh_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_CustDataReg2 = Convert.ToByte(n2Dh.Value);
                cRegisterVariable_BMA190.EE_CustDataReg2 = cRegisterVariable_BMA190.Temp_CustDataReg2;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE4Dh_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_CustDataReg2 = Convert.ToByte(nE4Dh.Value);
                cRegisterVariable_BMA190.Temp_CustDataReg2 = cRegisterVariable_BMA190.EE_CustDataReg2;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }            
        #endregion

        #region Change 13~255
            /// <summary>
            /// TCOXReg pair, the first of the TCOX, TCOY and TCOZ pairs. Each handler writes only
            /// its own register's Temp_ and EE_ fields before the common refresh.
            /// </summary>
            private void n2Eh_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_TCOXReg = Convert.ToByte(n2Eh.Value);
                cRegisterVariable_BMA190.EE_TCOXReg = cRegisterVariable_BMA190.Temp_TCOXReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE4Eh_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_TCOXReg = Convert.ToByte(nE4Eh.Value);
                cRegisterVariable_BMA190.Temp_TCOXReg = cRegisterVariable_BMA190.EE_TCOXReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
              
        #endregion

        #region Change 14~255
            /// <summary>
            /// TCOYReg pair. It stores the byte in the TCOY fields only and leaves the X and Z
            /// registers as they are.
            /// </summary>
            private void n2Fh_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_TCOYReg = Convert.ToByte(n2Fh.Value);
                cRegisterVariable_BMA190.EE_TCOYReg = cRegisterVariable_BMA190.Temp_TCOYReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE4Fh_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_TCOYReg = Convert.ToByte(nE4Fh.Value);
                cRegisterVariable_BMA190.Temp_TCOYReg = cRegisterVariable_BMA190.EE_TCOYReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 15~255
            /// <summary>
            /// TCOZReg pair, the last of the three. Its handlers follow the same guard, write and
            /// refresh order as the TCOX and TCOY pairs.
            /// </summary>
            private void n30h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_TCOZReg = Convert.ToByte(n30h.Value);
                cRegisterVariable_BMA190.EE_TCOZReg = cRegisterVariable_BMA190.Temp_TCOZReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE50h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_TCOZReg = Convert.ToByte(nE50h.Value);
                cRegisterVariable_BMA190.Temp_TCOZReg = cRegisterVariable_BMA190.EE_TCOZReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }            
        #endregion

        #region Change 16~255
            /// <summary>
            /// First of the GainT, GainX, GainY and GainZ pairs. They differ only in the fields and
            /// controls they use, so a change to this flow has to be made in all eight handlers.
            /// </summary>
            private void n31h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_GainTReg = Convert.ToByte(n31h.Value);
                cRegisterVariable_BMA190.EE_GainTReg = cRegisterVariable_BMA190.Temp_GainTReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE51h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_GainTReg = Convert.ToByte(nE51h.Value);
                cRegisterVariable_BMA190.Temp_GainTReg = cRegisterVariable_BMA190.EE_GainTReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 17~255
            /// <summary>
            /// GainXReg pair. Like the other gain pairs, it is written in both directions and
            /// refreshed through the three shared calls.
            /// </summary>
            private void n32h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_GainXReg = Convert.ToByte(n32h.Value);
                cRegisterVariable_BMA190.EE_GainXReg = cRegisterVariable_BMA190.Temp_GainXReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE52h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_GainXReg = Convert.ToByte(nE52h.Value);
                cRegisterVariable_BMA190.Temp_GainXReg = cRegisterVariable_BMA190.EE_GainXReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 18~255
            private void n33h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_GainYReg = Convert.ToByte(n33h.Value);
                cRegisterVariable_BMA190.EE_GainYReg = cRegisterVariable_BMA190.Temp_GainYReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE53h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_GainYReg = Convert.ToByte(nE53h.Value);
                cRegisterVariable_BMA190.Temp_GainYReg = cRegisterVariable_BMA190.EE_GainYReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 19~255
            private void n34h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_GainZReg = Convert.ToByte(n34h.Value);
                cRegisterVariable_BMA190.EE_GainZReg = cRegisterVariable_BMA190.Temp_GainZReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
            private void nE54h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.EE_GainZReg = Convert.ToByte(nE54h.Value);
                cRegisterVariable_BMA190.Temp_GainZReg = cRegisterVariable_BMA190.EE_GainZReg;
                ConvertRegData2Interpreted();       UpdateUI_InterpretedView();          UpdateUI_BinaryView();
            }
        #endregion

        #region Change 20~255
            /// <summary>
            /// Decodes the OffsetLSBReg1 byte, which holds the low bits of the X offset and the
            /// range field. After decoding, it calls m_ChangeRangeSettings and recomputes every g
            /// readout from dGRange, not just the offset.
            /// </summary>
            private void n35h_ValueChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged)
                    return;
                cRegisterVariable_BMA190.Temp_OffsetLSBReg1 = Convert.ToByte(n35h.Value);
                cRegisterVariable_BMA190.EE_OffsetLSBReg1 = cRegisterVariable_BMA190.Temp_OffsetLSBReg1;
                OffsetX_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, RegVariable.P_OffsetX_LSB);
                OffsetX_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetXReg, RegVariable.P_OffsetX_MSB);
                // The X offset spans two registers: the MSB part from Temp_OffsetXReg is shifted
                // left four bits and ORed with the LSB part. With MSB 0x80 and LSB 0, the raw
                // value is 2048.
                OffsetX = (short)(OffsetX_LSB | (OffsetX_MSB << 4));
                Range = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, RegVariable.P_Range);
                // Subtracting 2048 makes the raw value a signed offset. Raw 2048 gives 0, raw 0
                // gives -2048, and raw 4095 (MSB 0xFF, LSB 0xF) gives 2047.
                OffsetX -= 2048;

                // Called after Range is decoded and before the g values below, so anything it
                // changes in dGRange is picked up by them. Moving it after them would leave the
                // readouts on the earlier scale.
                m_ChangeRangeSettings();

                // Thresholds use dGRange/256, and the slope threshold uses dGRange/128. An
                // LGThreshold of 128 with dGRange 2 gives 1.000 g, and a SlopeThreshold of 64
                // gives the same.
                dLGThresholdInG = (double)((double)(LGThreshold * dGRange) / (double)256);
                dHGThresholdInG = (double)((double)(HGThreshold * dGRange) / (double)256);
                dTipTapThresholdInG = (double)((double)(TipTapThreshold * dGRange) / (double)256);
                dSlopeThresholdInG = (double)((double)(SlopeThreshold * dGRange) / (double)128);
                dLGHysteresisInG = (double)((double)(LGHysteresis * dGRange) / (double)32);
                dHGHysteresisInG = (double)((double)(HGHysteresis * dGRange) / (double)32);
      
                // Raised before nOffsetX, nRange and nE55h are written, so any of their handlers
                // that test the flag return early.
                bManuallyChanged = true;
                nOffsetX.Value = OffsetX;
                nRange.Value = Range;
                txt35h.Text = Convert.ToString((int)cRegisterVariable_BMA190.Temp_OffsetLSBReg1, 2).PadLeft(8, '0');
                nE55h.Value = cRegisterVariable_BMA190.EE_OffsetLSBReg1;
                txtE55h.Text = Convert.ToString((int)cRegisterVariable_BMA190.EE_OffsetLSBReg1, 2).PadLeft(8, '0');
                // Range indexes V_astrGRange directly, so the array needs an entry for every value
                // the range field can hold. A larger value throws IndexOutOfRangeException with
                // the flag still set.
                V_strGRange = V_astrGRange[Range];
                txtRange_g.Text = String.Format(CultureInfo.InvariantCulture, V_strGRange);
                txtLGThreshold_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dLGThresholdInG) + " g "; 
                txtLGHysteresis_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
                txtHGThreshold_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dHGThresholdInG) + " g ";
                txtHGHysteresis_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
                txtSlopeThr_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dSlopeThresholdInG) + " g ";
                txtTapSensingThr_g.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", dTipTapThresholdInG) + " g ";
                // Cleared only after every readout, including the six g values, has been rewritten
                // from the new range.
                bManuallyChanged = false;
            }
        #endregion
    }
}
