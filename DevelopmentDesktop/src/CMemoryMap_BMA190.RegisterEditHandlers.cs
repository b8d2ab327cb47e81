/*
 * Event handlers that keep the image-register and EEPROM-register editors of the memory map form
 * in step, and that move register sets to and from the device through the owning form. Each byte
 * editor writes its value into both the Temp_ and EE_ fields of cRegisterVariable_BMA190, so the
 * two copies of a register end equal after any edit. It then re-derives what depends on that byte
 * and refreshes the twin controls. The shared bManuallyChanged flag is a re-entrancy guard: a
 * handler raises it while it assigns other controls' Value, so the ValueChanged events those
 * assignments raise return at once instead of editing again. The write buttons validate Range,
 * Bandwidth and the slope bits, send the packed registers, then read the image back and rebuild
 * the views from it; the read button does only the read-back part.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA190 : Form
    {
        /// <summary>
        /// Handles an edit of EEPROM byte 55h, whose image twin is 35h. The byte holds the X offset
        /// low field and the Range field, so the 12-bit X offset and Range are re-derived, and
        /// every g-scaled threshold is recomputed because each one depends on the range.
        /// </summary>
        private void nE55h_ValueChanged(object sender, EventArgs e)
        {
            // Returns at once while another handler is assigning this control's Value, so
            // programmatic updates don't cascade back into the registers.
            if (bManuallyChanged) return;
            // Convert.ToByte throws OverflowException for values outside 0..255, so this control's
            // range must stay within a byte.
            cRegisterVariable_BMA190.EE_OffsetLSBReg1 = Convert.ToByte(nE55h.Value);
            cRegisterVariable_BMA190.Temp_OffsetLSBReg1 = cRegisterVariable_BMA190.EE_OffsetLSBReg1;

            // The X offset is split over two registers: its low part comes from this shared LSB
            // register and its high part from the X offset register 38h, combined as LSB | (MSB <<
            // 4). Example: LSB 0x3 and MSB 0x80 give 0x803 = 2051.
            OffsetX_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, RegVariable.P_OffsetX_LSB);
            OffsetX_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetXReg, RegVariable.P_OffsetX_MSB);
            OffsetX = Convert.ToInt16(OffsetX_LSB | (OffsetX_MSB << 4));
            // Subtracting 2048 recentres the unsigned raw value around zero, so raw 0x800 (2048)
            // reads as offset 0 and the example 2051 as 3; with a 4-bit LSB and 8-bit MSB the raw
            // value spans 0..4095 and the offset -2048..2047.
            OffsetX -= 2048;
            // Range comes from the same byte as the X low field, which is why this handler, and
            // not the 38h one, refreshes the range-dependent values.
            Range = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, RegVariable.P_Range);

            // Runs before the g conversions below, which read dGRange.
            m_ChangeRangeSettings();

            // Register counts become g as count * dGRange / full scale, where full scale is 256
            // for the low-g, high-g and tap thresholds, 128 for slope and 32 for both hystereses.
            // Example: LGThreshold 128 with dGRange 2 gives 128 * 2 / 256 = 1, shown as 1.000 g;
            // LGHysteresis 16 gives 16 * 2 / 32 = 1.
            dLGThresholdInG = LGThreshold * dGRange / 256;
            dHGThresholdInG = HGThreshold * dGRange / 256;
            dTipTapThresholdInG = TipTapThreshold * dGRange / 256;
            dSlopeThresholdInG = SlopeThreshold * dGRange / 128;
            dLGHysteresisInG = LGHysteresis * dGRange / 32;
            dHGHysteresisInG = HGHysteresis * dGRange / 32;
            // Raised before any control is assigned so that handlers checking it return; it is
            // lowered again as the last step.
            bManuallyChanged = true;

            // The interpreted-view editors get the derived offset and range while the guard is up.
            nOffsetX.Value = OffsetX;
            nRange.Value = Range;

            // Convert.ToString(b, 2) drops leading zeros, so PadLeft restores eight binary digits;
            // for example 5 becomes 00000101.
            txt35h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, 2).PadLeft(8, '0');
            // The image-side editor 35h gets the same byte, keeping the two editors equal.
            n35h.Value = cRegisterVariable_BMA190.Temp_OffsetLSBReg1;
            txtE55h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetLSBReg1, 2).PadLeft(8, '0');
            // The range label text is looked up in V_astrGRange by the Range field, so Range must
            // be a valid index into that array.
            V_strGRange = V_astrGRange[Range];

            // V_strGRange is passed as a format string with no arguments, so it shows as is only
            // while it contains no braces.
            txtRange_g.Text = string.Format(CultureInfo.InvariantCulture, V_strGRange);
            // InvariantCulture fixes '.' as the decimal point on any Windows locale; F3 gives
            // three decimals.
            txtLGThreshold_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dLGThresholdInG) + " g ";
            txtLGHysteresis_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
            txtHGThreshold_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dHGThresholdInG) + " g ";
            txtHGHysteresis_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
            txtSlopeThr_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dSlopeThresholdInG) + " g ";
            txtTapSensingThr_g.Text = string.Format(CultureInfo.InvariantCulture, "{0:F3}", dTipTapThresholdInG) + " g ";

            bManuallyChanged = false;
        }

        /// <summary>
        /// Image register 36h holds the low fields of both Y and Z, so an edit re-derives both
        /// offsets. Each offset pairs with its own MSB register, 39h for Y and 3Ah for Z, and
        /// follows the same LSB | MSB &lt;&lt; 4 minus 2048 rule as X; the EEPROM twin 56h and its
        /// text box are refreshed afterwards.
        /// </summary>
        private void n36h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.Temp_OffsetLSBReg2 = Convert.ToByte(n36h.Value);
            cRegisterVariable_BMA190.EE_OffsetLSBReg2 = cRegisterVariable_BMA190.Temp_OffsetLSBReg2;
            OffsetY_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetY_LSB);
            OffsetY_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetYReg, RegVariable.P_OffsetY_MSB);
            OffsetY = Convert.ToInt16(OffsetY_LSB | (OffsetY_MSB << 4));
            OffsetY -= 2048;
            OffsetZ_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetZ_LSB);
            OffsetZ_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetZReg, RegVariable.P_OffsetZ_MSB);
            // Example: Z LSB 0xF with Z MSB 0x7F gives 0x7FF = 2047, so OffsetZ becomes -1.
            OffsetZ = Convert.ToInt16(OffsetZ_LSB | (OffsetZ_MSB << 4));
            OffsetZ -= 2048;
            bManuallyChanged = true;
            nOffsetY.Value = OffsetY;
            nOffsetZ.Value = OffsetZ;
            txt36h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, 2).PadLeft(8, '0');
            nE56h.Value = cRegisterVariable_BMA190.EE_OffsetLSBReg2;
            txtE56h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetLSBReg2, 2).PadLeft(8, '0');
            bManuallyChanged = false;
        }

        /// <summary>
        /// Same work as the 36h handler, starting from EEPROM byte 56h: the EE copy is written
        /// first and copied to Temp, and the image editor 36h is updated in place of the EEPROM
        /// one.
        /// </summary>
        private void nE56h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.EE_OffsetLSBReg2 = Convert.ToByte(nE56h.Value);
            cRegisterVariable_BMA190.Temp_OffsetLSBReg2 = cRegisterVariable_BMA190.EE_OffsetLSBReg2;
            OffsetY_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetY_LSB);
            OffsetY_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetYReg, RegVariable.P_OffsetY_MSB);
            OffsetY = Convert.ToInt16(OffsetY_LSB | (OffsetY_MSB << 4));
            OffsetY -= 2048;
            OffsetZ_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetZ_LSB);
            OffsetZ_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetZReg, RegVariable.P_OffsetZ_MSB);
            OffsetZ = Convert.ToInt16(OffsetZ_LSB | (OffsetZ_MSB << 4));
            OffsetZ -= 2048;
            bManuallyChanged = true;
            nOffsetY.Value = OffsetY;
            nOffsetZ.Value = OffsetZ;
            txt36h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, 2).PadLeft(8, '0');
            n36h.Value = cRegisterVariable_BMA190.Temp_OffsetLSBReg2;
            txtE56h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetLSBReg2, 2).PadLeft(8, '0');
            bManuallyChanged = false;
        }

        /// <summary>
        /// Register 37h is not decoded here. After the byte is mirrored into EE_OffsetTReg,
        /// ConvertRegData2Interpreted re-derives the interpreted values from the register copies,
        /// and the two UpdateUI calls redraw both views. This path leaves bManuallyChanged as it
        /// is.
        /// </summary>
        private void n37h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.Temp_OffsetTReg = Convert.ToByte(n37h.Value);
            cRegisterVariable_BMA190.EE_OffsetTReg = cRegisterVariable_BMA190.Temp_OffsetTReg;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// EEPROM twin of the 37h handler: the EE copy is set first, then the same full
        /// reconversion and redraw follow.
        /// </summary>
        private void nE57h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.EE_OffsetTReg = Convert.ToByte(nE57h.Value);
            cRegisterVariable_BMA190.Temp_OffsetTReg = cRegisterVariable_BMA190.EE_OffsetTReg;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Register 38h is the X high part; the low part is still read from shared register 35h.
        /// One step here therefore moves OffsetX by 16: with LSB 0, MSB 0x80 to 0x81 moves the raw
        /// value from 2048 to 2064, an offset from 0 to 16.
        /// </summary>
        private void n38h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.Temp_OffsetXReg = Convert.ToByte(n38h.Value);
            cRegisterVariable_BMA190.EE_OffsetXReg = cRegisterVariable_BMA190.Temp_OffsetXReg;
            OffsetX_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, RegVariable.P_OffsetX_LSB);
            OffsetX_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetXReg, RegVariable.P_OffsetX_MSB);
            OffsetX = Convert.ToInt16(OffsetX_LSB | (OffsetX_MSB << 4));
            OffsetX -= 2048;
            bManuallyChanged = true;
            nOffsetX.Value = OffsetX;
            txt38h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetXReg, 2).PadLeft(8, '0');
            nE58h.Value = cRegisterVariable_BMA190.EE_OffsetXReg;
            txtE58h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetXReg, 2).PadLeft(8, '0');
            bManuallyChanged = false;
        }

        /// <summary>
        /// EEPROM twin of the 38h handler; it updates image editor 38h in place of EEPROM editor
        /// 58h.
        /// </summary>
        private void nE58h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.EE_OffsetXReg = Convert.ToByte(nE58h.Value);
            cRegisterVariable_BMA190.Temp_OffsetXReg = cRegisterVariable_BMA190.EE_OffsetXReg;
            OffsetX_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg1, RegVariable.P_OffsetX_LSB);
            OffsetX_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetXReg, RegVariable.P_OffsetX_MSB);
            OffsetX = Convert.ToInt16(OffsetX_LSB | (OffsetX_MSB << 4));
            OffsetX -= 2048;
            bManuallyChanged = true;
            nOffsetX.Value = OffsetX;
            txt38h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetXReg, 2).PadLeft(8, '0');
            n38h.Value = cRegisterVariable_BMA190.Temp_OffsetXReg;
            txtE58h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetXReg, 2).PadLeft(8, '0');
            bManuallyChanged = false;
        }

        /// <summary>
        /// Register 39h is the Y high part, paired with the Y low field in shared register 36h;
        /// steps move OffsetY by 16 as for X.
        /// </summary>
        private void n39h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.Temp_OffsetYReg = Convert.ToByte(n39h.Value);
            cRegisterVariable_BMA190.EE_OffsetYReg = cRegisterVariable_BMA190.Temp_OffsetYReg;
            OffsetY_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetY_LSB);
            OffsetY_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetYReg, RegVariable.P_OffsetY_MSB);
            OffsetY = Convert.ToInt16(OffsetY_LSB | (OffsetY_MSB << 4));
            OffsetY -= 2048;
            bManuallyChanged = true;
            nOffsetY.Value = OffsetY;
            txt39h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetYReg, 2).PadLeft(8, '0');
            nE59h.Value = cRegisterVariable_BMA190.EE_OffsetYReg;
            txtE59h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetYReg, 2).PadLeft(8, '0');
            bManuallyChanged = false;
        }

        /// <summary>
        /// EEPROM twin of the 39h handler; the image editor 39h receives the byte.
        /// </summary>
        private void nE59h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.EE_OffsetYReg = Convert.ToByte(nE59h.Value);
            cRegisterVariable_BMA190.Temp_OffsetYReg = cRegisterVariable_BMA190.EE_OffsetYReg;
            OffsetY_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetY_LSB);
            OffsetY_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetYReg, RegVariable.P_OffsetY_MSB);
            OffsetY = Convert.ToInt16(OffsetY_LSB | (OffsetY_MSB << 4));
            OffsetY -= 2048;
            bManuallyChanged = true;
            nOffsetY.Value = OffsetY;
            txt39h.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetYReg, 2).PadLeft(8, '0');
            n39h.Value = cRegisterVariable_BMA190.Temp_OffsetYReg;
            txtE59h.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetYReg, 2).PadLeft(8, '0');
            bManuallyChanged = false;
        }

        /// <summary>
        /// Register 3Ah is the Z high part, paired with the Z low field in shared register 36h.
        /// </summary>
        private void n3Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.Temp_OffsetZReg = Convert.ToByte(n3Ah.Value);
            cRegisterVariable_BMA190.EE_OffsetZReg = cRegisterVariable_BMA190.Temp_OffsetZReg;
            OffsetZ_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetZ_LSB);
            OffsetZ_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetZReg, RegVariable.P_OffsetZ_MSB);
            OffsetZ = Convert.ToInt16(OffsetZ_LSB | (OffsetZ_MSB << 4));
            OffsetZ -= 2048;
            bManuallyChanged = true;
            nOffsetZ.Value = OffsetZ;
            txt3Ah.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetZReg, 2).PadLeft(8, '0');
            nE5Ah.Value = cRegisterVariable_BMA190.EE_OffsetZReg;
            txtE5Ah.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetZReg, 2).PadLeft(8, '0');
            bManuallyChanged = false;
        }

        /// <summary>
        /// EEPROM twin of the 3Ah handler; the image editor 3Ah receives the byte.
        /// </summary>
        private void nE5Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.EE_OffsetZReg = Convert.ToByte(nE5Ah.Value);
            cRegisterVariable_BMA190.Temp_OffsetZReg = cRegisterVariable_BMA190.EE_OffsetZReg;
            OffsetZ_LSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetLSBReg2, RegVariable.P_OffsetZ_LSB);
            OffsetZ_MSB = RegVariable.GetParamValue(cRegisterVariable_BMA190.Temp_OffsetZReg, RegVariable.P_OffsetZ_MSB);
            OffsetZ = Convert.ToInt16(OffsetZ_LSB | (OffsetZ_MSB << 4));
            OffsetZ -= 2048;
            bManuallyChanged = true;
            nOffsetZ.Value = OffsetZ;
            txt3Ah.Text = Convert.ToString(cRegisterVariable_BMA190.Temp_OffsetZReg, 2).PadLeft(8, '0');
            n3Ah.Value = cRegisterVariable_BMA190.Temp_OffsetZReg;
            txtE5Ah.Text = Convert.ToString(cRegisterVariable_BMA190.EE_OffsetZReg, 2).PadLeft(8, '0');
            bManuallyChanged = false;

        }

        /// <summary>
        /// Register 3Bh takes the typed byte as is; nothing here recomputes or checks it against
        /// the other registers. It then follows the generic path: mirror, full reconversion, redraw
        /// of both views.
        /// </summary>
        private void n3Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.Temp_CRCReg = Convert.ToByte(n3Bh.Value);
            cRegisterVariable_BMA190.EE_CRCReg = cRegisterVariable_BMA190.Temp_CRCReg;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// EEPROM twin of the 3Bh handler.
        /// </summary>
        private void nE5Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.EE_CRCReg = Convert.ToByte(nE5Bh.Value);
            cRegisterVariable_BMA190.Temp_CRCReg = cRegisterVariable_BMA190.EE_CRCReg;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Register 3Ch and the other trim registers up to 3Fh, with their EEPROM twins 5Ch to 5Fh,
        /// all use the generic mirror, reconvert and redraw path.
        /// </summary>
        private void n3Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.Temp_TrimReg1 = Convert.ToByte(n3Ch.Value);
            cRegisterVariable_BMA190.EE_TrimReg1 = cRegisterVariable_BMA190.Temp_TrimReg1;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// EEPROM twin of the 3Ch handler.
        /// </summary>
        private void nE5Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.EE_TrimReg1 = Convert.ToByte(nE5Ch.Value);
            cRegisterVariable_BMA190.Temp_TrimReg1 = cRegisterVariable_BMA190.EE_TrimReg1;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Trim register 3Dh, generic path.
        /// </summary>
        private void n3Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.Temp_TrimReg2 = Convert.ToByte(n3Dh.Value);
            cRegisterVariable_BMA190.EE_TrimReg2 = cRegisterVariable_BMA190.Temp_TrimReg2;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// EEPROM twin of the 3Dh handler.
        /// </summary>
        private void nE5Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.EE_TrimReg2 = Convert.ToByte(nE5Dh.Value);
            cRegisterVariable_BMA190.Temp_TrimReg2 = cRegisterVariable_BMA190.EE_TrimReg2;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Trim register 3Eh, generic path.
        /// </summary>
        private void n3Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.Temp_TrimReg3 = Convert.ToByte(n3Eh.Value);
            cRegisterVariable_BMA190.EE_TrimReg3 = cRegisterVariable_BMA190.Temp_TrimReg3;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// EEPROM twin of the 3Eh handler.
        /// </summary>
        private void nE5Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.EE_TrimReg3 = Convert.ToByte(nE5Eh.Value);
            cRegisterVariable_BMA190.Temp_TrimReg3 = cRegisterVariable_BMA190.EE_TrimReg3;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Trim register 3Fh, generic path.
        /// </summary>
        private void n3Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.Temp_TrimReg4 = Convert.ToByte(n3Fh.Value);
            cRegisterVariable_BMA190.EE_TrimReg4 = cRegisterVariable_BMA190.Temp_TrimReg4;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// EEPROM twin of the 3Fh handler.
        /// </summary>
        private void nE5Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            cRegisterVariable_BMA190.EE_TrimReg4 = Convert.ToByte(nE5Fh.Value);
            cRegisterVariable_BMA190.Temp_TrimReg4 = cRegisterVariable_BMA190.EE_TrimReg4;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Validates the interpreted fields before any device access: Range must be 0..6, Bandwidth
        /// 0..9, and Slope_Alert and Slope_Int may not both be 1. The first failing check shows a
        /// message and nothing is written.
        /// </summary>
        private void btnWriteImage_Click(object sender, EventArgs e)
        {
            // The combined check comes first so that both range errors appear in one message.
            // Example: Range 7 with Bandwidth 10 lands here, while Range 7 with Bandwidth 3 lands
            // in the next branch.
            if (Range > 6 && Bandwidth > 9)
            {
                MessageBox.Show("Please enter a valid value (0-6) for Range (Image register 35h, EEPROM register 55h) and \na valid value (0-9) for Bandwidth (Image register 20h, EEPROM register 40h)", "Invalid value");
            }
            else if (Range > 6)
            {
                MessageBox.Show("Please enter a valid value (0-6) for Range (Image register 35h, EEPROM register 55h)", "Invalid value");
            }
            else if (Bandwidth > 9)
            {
                MessageBox.Show("Please enter a valid value (0-9) for Bandwidth (Image register 20h, EEPROM register 40h)", "Invalid value");
            }
            else if (Slope_Alert == 1 && Slope_Int == 1)
            {
                MessageBox.Show("Slope-Alert (Image reg 21h / EEPROM reg 41h : bit 7) and Slope-Int (Image reg 21h / EEPROM reg 41h : bit 6) cannot be turned on simultaneously", "Invalid setting");
            }
            else
            {
                // RegVariable serialises its register values into A_TempRegisterValues for the
                // owning form to write. Owner must be a CBMA190, or the cast throws
                // InvalidCastException.
                A_TempRegisterValues = RegVariable.WriteRegisterToArray();
                bool b_genstatus = ((CBMA190)Owner).BMA190_WriteImage(A_TempRegisterValues);
                if (b_genstatus == true)
                {
                    // Blocks the UI thread for 500 ms between a successful write and the
                    // read-back.
                    Thread.Sleep(500);
                    // The form is rebuilt from the read-back image, so the views show what the
                    // device reports rather than the edited values.
                    s_BMA190ImageRegister = ((CBMA190)Owner).BMA190_ReadImage();
                    if (!s_BMA190ImageRegister.b_readstatus)
                    {
                        MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                    }
                    else
                    {
                        // Order matters: the registers are loaded first, then
                        // InitializeEETempRegisterValues and ConvertRegData2Interpreted run on
                        // them. Sleep, Wakeup and EEW are read only after that conversion.
                        RegVariable.AssignRegisterValues(s_BMA190ImageRegister.A_ImageRegister_U8R);
                        RegVariable.InitializeEETempRegisterValues();
                        ConvertRegData2Interpreted();
                        // Controls are enabled only when both Sleep and Wakeup are 0. Then EEW 0
                        // disables and EEW 1 enables the EEW-dependent controls, and any other EEW
                        // value leaves them as they were.
                        if (Sleep == 0 && Wakeup == 0)
                        {
                            EnableControls_Sleep();
                            if (EEW == 0)
                            {
                                DisableControls_EEW();
                            }
                            else if (EEW == 1)
                            {
                                EnableControls_EEW();
                            }
                        }
                        else
                        {
                            DisableControls_Sleep();
                        }
                        UpdateUI_InterpretedView();
                        UpdateUI_BinaryView();
                    }
                }
                else
                {
                    // On a failed write nothing is read back, so the registers and views keep the
                    // edited values.
                    MessageBox.Show("Failed to write image.\nPlease Retry", "Error");
                }
            }
        }

        /// <summary>
        /// Runs the same read-back and refresh sequence as after a successful write, without
        /// validation or pause. On a failed read the form keeps its current values.
        /// </summary>
        private void btnReadImage_Click(object sender, EventArgs e)
        {
            s_BMA190ImageRegister = ((CBMA190)Owner).BMA190_ReadImage();
            if (!s_BMA190ImageRegister.b_readstatus)
            {
                MessageBox.Show("Failed to read image \nPlease Retry", "Error");
            }
            else
            {
                RegVariable.AssignRegisterValues(s_BMA190ImageRegister.A_ImageRegister_U8R);
                RegVariable.InitializeEETempRegisterValues();
                ConvertRegData2Interpreted();
                if (Sleep == 0 && Wakeup == 0)
                {
                    EnableControls_Sleep();
                    if (EEW == 0)
                    {
                        DisableControls_EEW();
                    }
                    else if (EEW == 1)
                    {
                        EnableControls_EEW();
                    }
                }
                else
                {
                    DisableControls_Sleep();
                }
                // The views redraw last, after the enable state is set.
                UpdateUI_InterpretedView();
                UpdateUI_BinaryView();
            }
        }

        /// <summary>
        /// Applies the same validation as the image write. RegVariable.WriteEERegisterToArray then
        /// packs the EE register set, and the owner writes it to EEPROM. After the pause, the image
        /// registers are read back and loaded into the form.
        /// </summary>
        private void btnWriteEEPROM_Click(object sender, EventArgs e)
        {
            if (Range > 6 && Bandwidth > 9)
            {
                MessageBox.Show("Please enter a valid value (0-6) for Range (Image register 35h, EEPROM register 55h) and \na valid value (0-9) for Bandwidth (Image register 20h, EEPROM register 40h)", "Invalid value");
            }
            else if (Range > 6)
            {
                MessageBox.Show("Please enter a valid value (0-6) for Range (Image register 35h, EEPROM register 55h)", "Invalid value");
            }
            else if (Bandwidth > 9)
            {
                MessageBox.Show("Please enter a valid value (0-9) for Bandwidth (Image register 20h, EEPROM register 40h)", "Invalid value");
            }
            else if (Slope_Alert == 1 && Slope_Int == 1)
            {
                MessageBox.Show("Slope-Alert (Image reg 21h / EEPROM reg 41h : bit 7) and Slope-Int (Image reg 21h / EEPROM reg 41h : bit 6) cannot be turned on simultaneously", "Invalid setting");
            }
            else
            {
                A_EERegisterValues = RegVariable.WriteEERegisterToArray();
                bool b_genstatus = ((CBMA190)Owner).BMA190_WriteEEPROM(A_EERegisterValues);
                if (b_genstatus == true)
                {
                    // Same 500 ms pause on the UI thread as the image write.
                    Thread.Sleep(500);
                    s_BMA190ImageRegister = ((CBMA190)Owner).BMA190_ReadImage();
                    if (!s_BMA190ImageRegister.b_readstatus)
                    {
                        MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                    }
                    else
                    {
                        RegVariable.AssignRegisterValues(s_BMA190ImageRegister.A_ImageRegister_U8R);
                        RegVariable.InitializeEETempRegisterValues();
                        ConvertRegData2Interpreted();
                        if (Sleep == 0 && Wakeup == 0)
                        {
                            EnableControls_Sleep();
                            if (EEW == 0)
                            {
                                DisableControls_EEW();
                            }
                            else if (EEW == 1)
                            {
                                EnableControls_EEW();
                            }
                        }
                        else
                        {
                            DisableControls_Sleep();
                        }
                        UpdateUI_InterpretedView();
                        UpdateUI_BinaryView();
                    }
                }
                else
                {
                    // A failed EEPROM write skips the read-back and leaves the form unchanged.
                    MessageBox.Show("Failed to write EEPROM \nPlease Retry", "Error");
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose (disposing true).
            // base.Dispose runs in either case, so the form's own controls and handle are still
            // released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
