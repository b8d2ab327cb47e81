/*
 * Windows Forms event handlers that keep a cached set of register bytes, held in cREGVal_BMG160,
 * in step with the form's controls. A numeric control named after a register writes its value
 * straight into the matching cached byte and shows it as an eight-digit binary string. Three of
 * these controls also rebuild the X, Y and Z offsets, whose bits are spread over several
 * registers, and show them as signed counts and scaled labels. Combo boxes and check boxes change
 * one field of a cached register through cRegisterVariable_BMG160.SetParamValue and then copy the
 * whole byte back into that register's numeric control. Two form fields, bbandwidthcheck and
 * bRangecheck, change how the bandwidth and range selections are written.
 */
using System;
using System.Windows.Forms;


namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMG160 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stores the new INL_OFFSET_Y byte, then recomputes all three axis offsets, not only Y, so
        /// the three offset controls and labels are refreshed together from the current cached
        /// bytes; X and Z come out as they were unless their source bytes changed elsewhere.
        /// </summary>
        private void n38h_ValueChanged(object sender, System.EventArgs e)
        {
            // Convert.ToByte rounds the control's decimal value and throws OverflowException if it
            // falls outside 0 to 255, so the control's range has to stay within one byte.
            cREGVal_BMG160.INL_OFFSET_Y = Convert.ToByte(n38h.Value);
            // Shows the byte as binary digits, most significant first, padded to eight; for
            // example 5 gives "101", which PadLeft turns into "00000101".
            txt38h.Text = Convert.ToString(cREGVal_BMG160.INL_OFFSET_Y, 2).PadLeft(8, '0');
            // Each offset is assembled from three fields: the lowest bits from Trim_GP0, middle
            // bits from INL_OFFSET_MSB and the upper part from the axis's own offset register, so
            // all three cached bytes must be current before this runs.
            bOffsetX_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetX_LSB);
            bOffsetX_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetX_LSB1);
            bOffsetX_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_X, cRegisterVariable_BMG160.P_OffsetX_MSB);
            // For X the middle field is shifted left by 2 and the upper field by 4; with MSB =
            // 0x80, LSB1 = 1 and LSB = 0 the sum is 2048 + 4 + 0 = 2052.
            sOffsetX = Convert.ToInt16(bOffsetX_MSB << 4 | bOffsetX_LSB1 << 2 | bOffsetX_LSB);
            // Values above 2047 are read as negative 12-bit two's-complement numbers: ~s + 1
            // equals -s, masking with 0xFFF gives 4096 - s for s in 2048..4095, and negating gives
            // s - 4096. So 2052 becomes -2044, 4095 becomes -1 and 2048 becomes -2048.
            if (sOffsetX > 2047) sOffsetX = Convert.ToInt16(-(((~sOffsetX) + 1) & 0xFFF));
            bOffsetY_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetY_LSB);
            bOffsetY_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetY_LSB1);
            bOffsetY_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Y, cRegisterVariable_BMG160.P_OffsetY_MSB);
            // Y shifts its middle field by 1, not 2 as X does, so the same field values give a
            // different count; with MSB = 1, LSB1 = 1 and LSB = 1, Y gives 16 + 2 + 1 = 19 where X
            // would give 16 + 4 + 1 = 21.
            sOffsetY = Convert.ToInt16(bOffsetY_MSB << 4 | bOffsetY_LSB1 << 1 | bOffsetY_LSB);
            if (sOffsetY > 2047) sOffsetY = Convert.ToInt16(-(((~sOffsetY) + 1) & 0xFFF));
            bOffsetZ_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetZ_LSB);
            bOffsetZ_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetZ_LSB1);
            bOffsetZ_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Z, cRegisterVariable_BMG160.P_OffsetZ_MSB);
            // Z follows the same layout as Y, with its upper part from INL_OFFSET_Z.
            sOffsetZ = Convert.ToInt16(bOffsetZ_MSB << 4 | bOffsetZ_LSB1 << 1 | bOffsetZ_LSB);
            if (sOffsetZ > 2047) sOffsetZ = Convert.ToInt16(-(((~sOffsetZ) + 1) & 0xFFF));

            // The signed counts go to the offset controls; the labels below show the same counts
            // scaled.
            nOffsetX.Value = sOffsetX;
            nOffsetY.Value = sOffsetY;
            nOffsetZ.Value = sOffsetZ;

            // Each count is multiplied by 0.06103515625 and formatted with N2, which gives two
            // decimals and the current culture's separators: 2047 shows as "124.94 /s", -1 as
            // "-0.06 /s" and -2048 as "-125.00 /s".
            lblOffsetX.Text = (sOffsetX * 0.06103515625).ToString("N2") + " /s";
            lblOffsetY.Text = (sOffsetY * 0.06103515625).ToString("N2") + " /s";
            lblOffsetZ.Text = (sOffsetZ * 0.06103515625).ToString("N2") + " /s";
        }

        /// <summary>
        /// Same rebuild as the INL_OFFSET_Y handler, entered when the Z upper offset byte changes;
        /// the Z result is the one that moves with this control.
        /// </summary>
        private void n39h_ValueChanged(object sender, System.EventArgs e)
        {
            // The store has to come before the rebuild, because the Z upper field is read back
            // from this cached byte a few steps later.
            cREGVal_BMG160.INL_OFFSET_Z = Convert.ToByte(n39h.Value);
            txt39h.Text = Convert.ToString(cREGVal_BMG160.INL_OFFSET_Z, 2).PadLeft(8, '0');
            bOffsetX_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetX_LSB);
            bOffsetX_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetX_LSB1);
            bOffsetX_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_X, cRegisterVariable_BMG160.P_OffsetX_MSB);
            sOffsetX = Convert.ToInt16(bOffsetX_MSB << 4 | bOffsetX_LSB1 << 2 | bOffsetX_LSB);
            if (sOffsetX > 2047) sOffsetX = Convert.ToInt16(-(((~sOffsetX) + 1) & 0xFFF));
            bOffsetY_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetY_LSB);
            bOffsetY_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetY_LSB1);
            bOffsetY_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Y, cRegisterVariable_BMG160.P_OffsetY_MSB);
            sOffsetY = Convert.ToInt16(bOffsetY_MSB << 4 | bOffsetY_LSB1 << 1 | bOffsetY_LSB);
            if (sOffsetY > 2047) sOffsetY = Convert.ToInt16(-(((~sOffsetY) + 1) & 0xFFF));
            bOffsetZ_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetZ_LSB);
            bOffsetZ_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetZ_LSB1);
            // This read sees the byte written at the top of the handler, so the new Z count
            // reflects the control's new value.
            bOffsetZ_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Z, cRegisterVariable_BMG160.P_OffsetZ_MSB);
            sOffsetZ = Convert.ToInt16(bOffsetZ_MSB << 4 | bOffsetZ_LSB1 << 1 | bOffsetZ_LSB);
            if (sOffsetZ > 2047) sOffsetZ = Convert.ToInt16(-(((~sOffsetZ) + 1) & 0xFFF));

            // All three offset controls are rewritten even though only Z can differ here, which
            // keeps the three displays consistent with the cached registers.
            nOffsetX.Value = sOffsetX;
            nOffsetY.Value = sOffsetY;
            nOffsetZ.Value = sOffsetZ;

            lblOffsetX.Text = (sOffsetX * 0.06103515625).ToString("N2") + " /s";
            lblOffsetY.Text = (sOffsetY * 0.06103515625).ToString("N2") + " /s";
            lblOffsetZ.Text = (sOffsetZ * 0.06103515625).ToString("N2") + " /s";
        }

        /// <summary>
        /// Trim_GP0 holds the low bits of all three offsets, so a change here can move X, Y and Z
        /// at the same time.
        /// </summary>
        private void n3Ah_ValueChanged(object sender, System.EventArgs e)
        {
            cREGVal_BMG160.Trim_GP0 = Convert.ToByte(n3Ah.Value);
            txt3Ah.Text = Convert.ToString(cREGVal_BMG160.Trim_GP0, 2).PadLeft(8, '0');
            // The X low field is now taken from the byte just stored, while the middle and upper
            // fields still come from INL_OFFSET_MSB and INL_OFFSET_X as cached.
            bOffsetX_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetX_LSB);
            bOffsetX_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetX_LSB1);
            bOffsetX_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_X, cRegisterVariable_BMG160.P_OffsetX_MSB);
            sOffsetX = Convert.ToInt16(bOffsetX_MSB << 4 | bOffsetX_LSB1 << 2 | bOffsetX_LSB);
            if (sOffsetX > 2047) sOffsetX = Convert.ToInt16(-(((~sOffsetX) + 1) & 0xFFF));
            bOffsetY_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetY_LSB);
            bOffsetY_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetY_LSB1);
            bOffsetY_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Y, cRegisterVariable_BMG160.P_OffsetY_MSB);
            sOffsetY = Convert.ToInt16(bOffsetY_MSB << 4 | bOffsetY_LSB1 << 1 | bOffsetY_LSB);
            if (sOffsetY > 2047) sOffsetY = Convert.ToInt16(-(((~sOffsetY) + 1) & 0xFFF));
            bOffsetZ_LSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.Trim_GP0, cRegisterVariable_BMG160.P_OffsetZ_LSB);
            bOffsetZ_LSB1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_MSB, cRegisterVariable_BMG160.P_OffsetZ_LSB1);
            bOffsetZ_MSB = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INL_OFFSET_Z, cRegisterVariable_BMG160.P_OffsetZ_MSB);
            sOffsetZ = Convert.ToInt16(bOffsetZ_MSB << 4 | bOffsetZ_LSB1 << 1 | bOffsetZ_LSB);
            if (sOffsetZ > 2047) sOffsetZ = Convert.ToInt16(-(((~sOffsetZ) + 1) & 0xFFF));

            // Like the other two offset handlers, this ends by pushing the counts into the offset
            // controls and refreshing the scaled labels.
            nOffsetX.Value = sOffsetX;
            nOffsetY.Value = sOffsetY;
            nOffsetZ.Value = sOffsetZ;

            lblOffsetX.Text = (sOffsetX * 0.06103515625).ToString("N2") + " /s";
            lblOffsetY.Text = (sOffsetY * 0.06103515625).ToString("N2") + " /s";
            lblOffsetZ.Text = (sOffsetZ * 0.06103515625).ToString("N2") + " /s";
        }

        /// <summary>
        /// Registers with no derived fields only store the byte and refresh its binary text;
        /// nothing else on the form is recomputed from them.
        /// </summary>
        private void n3Bh_ValueChanged(object sender, System.EventArgs e)
        {
            cREGVal_BMG160.Trim_GP1 = Convert.ToByte(n3Bh.Value);
            txt3Bh.Text = Convert.ToString(cREGVal_BMG160.Trim_GP1, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Same store-and-show pattern, with the same 0 to 255 limit from Convert.ToByte.
        /// </summary>
        private void n3Ch_ValueChanged(object sender, System.EventArgs e)
        {
            cREGVal_BMG160.FPGA_REV = Convert.ToByte(n3Ch.Value);
            txt3Ch.Text = Convert.ToString(cREGVal_BMG160.FPGA_REV, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// FIFO_CFG_1 is stored on its own; this handler updates no other control.
        /// </summary>
        private void n3Dh_ValueChanged(object sender, System.EventArgs e)
        {
            cREGVal_BMG160.FIFO_CFG_1 = Convert.ToByte(n3Dh.Value);
            txt3Dh.Text = Convert.ToString(cREGVal_BMG160.FIFO_CFG_1, 2).PadLeft(8, '0');
        }

        private void n3Eh_ValueChanged(object sender, System.EventArgs e)
        {
            cREGVal_BMG160.FIFO_CFG_0 = Convert.ToByte(n3Eh.Value);
            txt3Eh.Text = Convert.ToString(cREGVal_BMG160.FIFO_CFG_0, 2).PadLeft(8, '0');
        }

        private void n3Fh_ValueChanged(object sender, System.EventArgs e)
        {
            cREGVal_BMG160.FIFO_DATA = Convert.ToByte(n3Fh.Value);
            txt3Fh.Text = Convert.ToString(cREGVal_BMG160.Temp_FIFO_DATA, 2).PadLeft(8, '0');
        }
        #region Registers
        /// <summary>
        /// Combo box handlers use SelectedIndex as the field value, so the item order in each list
        /// must match the field's encoding. With nothing selected, SelectedIndex is -1 and
        /// Convert.ToByte throws OverflowException.
        /// </summary>
        private void cmbSleepdur_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte val = Convert.ToByte(cmbSleepdur.SelectedIndex);
            // The current cached byte is passed in and the returned byte stored back, so the
            // update starts from whatever PMU_LPW_0 already holds, including the suspend bit that
            // chkSuspend writes into the same register.
            cREGVal_BMG160.PMU_LPW_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.PMU_LPW_0, cRegisterVariable_BMG160.P_Sleep_Dur, val);
            // Copying the byte into n11h keeps that register's numeric control showing the value
            // just built.
            n11h.Value = cREGVal_BMG160.PMU_LPW_0;
        }

        /// <summary>
        /// Writes the bandwidth field into DSP_BW and optionally forces one extra bit, depending on
        /// bbandwidthcheck.
        /// </summary>
        private void cmbBandWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte val = Convert.ToByte(cmbBandWidth.SelectedIndex);
            cREGVal_BMG160.DSP_BW = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.DSP_BW, cRegisterVariable_BMG160.P_Bandwidth, val);
            // While bbandwidthcheck is set, bit 3 (0x08) is forced on after the field is written;
            // a returned 0x02 becomes 0x0A. The flag is not cleared in this branch, so the bit
            // keeps being forced on every later selection for as long as the flag stays set.
            if (bbandwidthcheck == true)
            {
                cREGVal_BMG160.DSP_BW = (byte)(cREGVal_BMG160.DSP_BW |(byte) 0x08);
                n10h.Value = cREGVal_BMG160.DSP_BW;
            }
            else
            {
                // Without the flag the byte goes to n10h exactly as SetParamValue returned it.
                n10h.Value = cREGVal_BMG160.DSP_BW;
                bbandwidthcheck = false;
            }

        }

        /// <summary>
        /// Same field-update pattern as the sleep duration, but on PMU_LPW_1, which the power-save
        /// check box handler also writes, so both build on the cached byte.
        /// </summary>
        private void cmbAutoSleepDur_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte val = Convert.ToByte(cmbAutoSleepDur.SelectedIndex);
            cREGVal_BMG160.PMU_LPW_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.PMU_LPW_1, cRegisterVariable_BMG160.P_Auto_Sleep_Dur, val);
            n12h.Value = cREGVal_BMG160.PMU_LPW_1;
        }
        private void cmbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is read before the flag test, so an empty selection throws here even on a
            // change the flag would skip.
            byte val = Convert.ToByte(cmbRange.SelectedIndex);
            // bRangecheck makes the handler absorb one selection change: the flag is cleared and
            // DSP_Range is left untouched, so an index set while the flag is on does not rewrite
            // the register.
            if (bRangecheck)
            {
                bRangecheck = false;
            }
            else
            {
                // In the normal case only the range field of DSP_Range is replaced with the
                // selected index.
                cREGVal_BMG160.DSP_Range = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.DSP_Range, cRegisterVariable_BMG160.P_Range, val);
            }
            // n0Fh is refreshed in both branches, so it always mirrors the cached DSP_Range, even
            // when the selection was not written.
            n0Fh.Value = cREGVal_BMG160.DSP_Range;
        }
        
        /// <summary>
        /// Check box handlers turn Checked into 1 and unchecked into 0 and write that into a single
        /// field, so clearing a box actively writes 0 rather than leaving the field alone.
        /// </summary>
        private void chkSuspend_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkSuspend.Checked)
                val = 1;
            else
                val = 0;
            cREGVal_BMG160.PMU_LPW_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.PMU_LPW_0, cRegisterVariable_BMG160.P_Suspend, val);
            n11h.Value = cREGVal_BMG160.PMU_LPW_0;
        }

        /// <summary>
        /// The bit value is taken from chkfastPowerUp's Checked state, whichever control raised the
        /// event, and lands in the P_Lowpower_En_PMU_LOW field of PMU_LPW_1.
        /// </summary>
        private void chkPowersave_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkfastPowerUp.Checked)
                val = 1;
            else
                val = 0;
            cREGVal_BMG160.PMU_LPW_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.PMU_LPW_1, cRegisterVariable_BMG160.P_Lowpower_En_PMU_LOW, val);
            n12h.Value = cREGVal_BMG160.PMU_LPW_1;
        }

        /// <summary>
        /// Shadow disable and high-bandwidth data share DSP_HBW, so each handler starts from the
        /// cached byte the other may already have changed, and both refresh n13h.
        /// </summary>
        private void chkShadowdis_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkShadowdis.Checked)
                val = 1;
            else
                val = 0;
            cREGVal_BMG160.DSP_HBW = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.DSP_HBW, cRegisterVariable_BMG160.P_Shadow_Dis, val);
            n13h.Value = cREGVal_BMG160.DSP_HBW;
        }

        private void chkDataHighBW_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkDataHighBW.Checked)
                val = 1;
            else val = 0;
            cREGVal_BMG160.DSP_HBW = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.DSP_HBW, cRegisterVariable_BMG160.P_DataHigh_BW, val);
            n13h.Value = cREGVal_BMG160.DSP_HBW;
        }

        /// <summary>
        /// Data, single-tap and double-tap enables all live in INT_EN_0, and each handler rewrites
        /// n15h with the combined byte.
        /// </summary>
        private void chkDataEn_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkDataEn.Checked)
                val = 1;
            else
                val = 0;
            cREGVal_BMG160.INT_EN_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.P_Data_En, val);
            n15h.Value = cREGVal_BMG160.INT_EN_0;
        }

        private void chkStapEn_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkStapEn.Checked)
                val = 1;
            else val = 0;

            cREGVal_BMG160.INT_EN_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.P_Stap_En, val);
            n15h.Value = cREGVal_BMG160.INT_EN_0;
        }

        private void chkDTap_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkDTap.Checked)
                val = 1;
            else
                val = 0;
            cREGVal_BMG160.INT_EN_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.P_Dtap_En, val);
            n15h.Value = cREGVal_BMG160.INT_EN_0;
        }

        /// <summary>
        /// Data routing for both interrupt pins lives in INT_MAP_1, shown in n18h, unlike the other
        /// sources here, whose pin-1 and pin-2 bits are split between INT_MAP_0 and INT_MAP_2.
        /// </summary>
        private void chkDataInt1_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkDataInt1.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int1_data, val);
            n18h.Value = cREGVal_BMG160.INT_MAP_1;
        }

        private void chkDataInt2_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkDataInt2.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int2_data, val);
            n18h.Value = cREGVal_BMG160.INT_MAP_1;
        }

        /// <summary>
        /// INT_MAP_0 collects the pin-1 bits of the single tap, double tap, any, const, high, shake
        /// and turn1 sources; its numeric control is n17h, so all seven handlers must build on the
        /// cached byte to avoid dropping each other's bits.
        /// </summary>
        private void chkStapInt1_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkStapInt1.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Stap, val);
            n17h.Value = cREGVal_BMG160.INT_MAP_0;
        }

        /// <summary>
        /// INT_MAP_2 holds the matching pin-2 bits and is shown in n19h.
        /// </summary>
        private void chkSTapInt2_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkSTapInt2.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_2 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Stap, val);
            n19h.Value = cREGVal_BMG160.INT_MAP_2;
        }

        private void chkDTapInt1_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkDTapInt1.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Dtap, val);
            n17h.Value = cREGVal_BMG160.INT_MAP_0;
        }

        private void chKDTapInt2_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chKDTapInt2.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_2 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Dtap, val);
            n19h.Value = cREGVal_BMG160.INT_MAP_2;
        }

        /// <summary>
        /// The tap axis enables for X, Y and Z share INT_22 and all refresh n30h.
        /// </summary>
        private void chkTapX_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkTapX.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_22 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_Tap_EnX, val);
            n30h.Value = cREGVal_BMG160.INT_22;
        }

        private void chKTapY_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chKTapY.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_22 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_Tap_EnY, val);
            n30h.Value = cREGVal_BMG160.INT_22;
        }

        private void chkTapZ_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkTapZ.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_22 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_22, cRegisterVariable_BMG160.P_Tap_EnZ, val);
            n30h.Value = cREGVal_BMG160.INT_22;
        }

        /// <summary>
        /// Any-interrupt routing follows the same split: pin 1 in INT_MAP_0, pin 2 in INT_MAP_2.
        /// </summary>
        private void chkAnyInt1_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkAnyInt1.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Any, val);
            n17h.Value = cREGVal_BMG160.INT_MAP_0;
        }

        private void chkAnyInt2_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkAnyInt2.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_2 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Any, val);
            n19h.Value = cREGVal_BMG160.INT_MAP_2;
        }

        /// <summary>
        /// The any-interrupt axis enables for X, Y and Z share INT_2, shown in n1Ch.
        /// </summary>
        private void chkAnyX_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkAnyX.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_2 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Any_EnX, val);
            n1Ch.Value = cREGVal_BMG160.INT_2;
        }

        private void chkAnyY_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkAnyY.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_2 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Any_EnY, val);
            n1Ch.Value = cREGVal_BMG160.INT_2;
        }

        private void chKAnyZ_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chKAnyZ.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_2 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Any_EnZ, val);
            n1Ch.Value = cREGVal_BMG160.INT_2;
        }

        private void chkConstInt1_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkConstInt1.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Const, val);
            n17h.Value = cREGVal_BMG160.INT_MAP_0;
        }

        private void chkConstInt2_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkConstInt2.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_2 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Const, val);
            n19h.Value = cREGVal_BMG160.INT_MAP_2;
        }

        /// <summary>
        /// The const axis enables share INT_15, shown in n2Ah.
        /// </summary>
        private void chkConstX_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkConstX.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_15 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Const_EnX, val);
            n2Ah.Value = cREGVal_BMG160.INT_15;
        }

        private void chkConstY_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkConstY.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_15 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Const_EnY, val);
            n2Ah.Value = cREGVal_BMG160.INT_15;
        }

        private void chkConstZ_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkConstZ.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_15 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_15, cRegisterVariable_BMG160.P_Const_EnZ, val);
            n2Ah.Value = cREGVal_BMG160.INT_15;
        }

        /// <summary>
        /// High enables use a separate register for each axis: Y in INT_9 (n24h), X in INT_7 (n22h)
        /// and Z in INT_11 (n26h), so each of these handlers touches a different byte.
        /// </summary>
        private void chkHighY_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkHighY.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_9 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_9, cRegisterVariable_BMG160.P_High_EnY, val);
            n24h.Value = cREGVal_BMG160.INT_9;
        }

        private void chkHighInt1_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkHighInt1.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_High, val);
            n17h.Value = cREGVal_BMG160.INT_MAP_0;
        }

        private void chkHighInt2_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkHighInt2.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_2 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_High, val);
            n19h.Value = cREGVal_BMG160.INT_MAP_2;
        }

        private void chkHighX_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkHighX.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_7 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_7, cRegisterVariable_BMG160.P_High_EnX, val);
            n22h.Value = cREGVal_BMG160.INT_7;
        }

        private void chkHighZ_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkHighZ.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_11 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_11, cRegisterVariable_BMG160.P_High_EnZ, val);
            n26h.Value = cREGVal_BMG160.INT_11;
        }

        /// <summary>
        /// Shake routing uses the same pin-1 and pin-2 registers as the other sources.
        /// </summary>
        private void chkShakeInt1_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkShakeInt1.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Shake, val);
            n17h.Value = cREGVal_BMG160.INT_MAP_0;
        }

        private void chkShakeInt2_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkShakeInt2.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_2 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Shake, val);
            n19h.Value = cREGVal_BMG160.INT_MAP_2;
        }

        /// <summary>
        /// The shake axis enables for X, Y and Z share INT_19, shown in n2Dh.
        /// </summary>
        private void chkShakeX_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkShakeX.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_19 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_19, cRegisterVariable_BMG160.P_Shake_EnX, val);
            n2Dh.Value = cREGVal_BMG160.INT_19;
        }

        private void chkShakeY_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkShakeY.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_19 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_19, cRegisterVariable_BMG160.P_Shake_EnY, val);
            n2Dh.Value = cREGVal_BMG160.INT_19;
        }

        private void chkShakeZ_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkShakeZ.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_19 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_19, cRegisterVariable_BMG160.P_Shake_EnZ, val);
            n2Dh.Value = cREGVal_BMG160.INT_19;
        }

        /// <summary>
        /// Turn1 routing completes the set of sources that share INT_MAP_0 and INT_MAP_2; the pin-1
        /// bit goes to INT_MAP_0 here.
        /// </summary>
        private void chkTurn1Int1_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkTurn1Int1.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Turn1, val);
            n17h.Value = cREGVal_BMG160.INT_MAP_0;
        }

        private void chkTurn1Int2_CheckedChanged(object sender, EventArgs e)
        {
            byte val;
            if (chkTurn1Int2.Checked) val = 1; else val = 0;
            cREGVal_BMG160.INT_MAP_2 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Turn1, val);
            n19h.Value = cREGVal_BMG160.INT_MAP_2;
        }
        #endregion

    }
}
