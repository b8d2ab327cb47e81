/*
 * Event handlers for the SMB380 memory-map form keep two copies of each editable register in step:
 * the image copy in the static Temp_ fields of CRegisterVariable_SMB380, and the EEPROM copy in
 * RegVariable's EE_ fields. An edit arrives either as a whole byte typed into a register box or as
 * one field value such as range or an axis offset. Each handler writes both copies, then either
 * reruns ConvertRegData2Interpreted and UpdateUI or, for offsets and gains, refreshes only the
 * affected register boxes. The bManuallyChanged flag stops field handlers from acting while the
 * form sets controls itself. Three buttons first check the current settings, then write the image
 * or the EEPROM through the owning CSMB380 form, read the image back and reload everything from
 * it.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using Microsoft.VisualBasic.PowerPacks;

namespace DevelopmentDesktop
{
    /// <summary>
    /// SMB380: Memory map form class
    /// </summary>
    public partial class CMemoryMap_SMB380 : Form
    {

        /// <summary>
        /// nRange_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nRange_ValueChanged(object sender, EventArgs e)
        {
            // Field handlers return at once while bManuallyChanged is set. The offset and gain
            // handlers below raise the flag while they assign control values, so values set by the
            // form are not written back into the registers a second time.
            if (bManuallyChanged) return;
            // The current image CTRL3 value goes into SetParamValue together with the range
            // descriptor, and the result replaces it, so the edit starts from the register's
            // present contents. nBandwidth, n14h and nE34h write this same register.
            CRegisterVariable_SMB380.Temp_CTRL3_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL3_REG, RegVariable.P_Range, (Byte)nRange.Value); //hexval
            // The EEPROM copy takes the whole image byte, so image and EEPROM CTRL3 are identical
            // after a field edit.
            RegVariable.EE_CTRL3_REG = (Byte)CRegisterVariable_SMB380.Temp_CTRL3_REG;
            // This decode-then-refresh pair follows every byte or field change here except the
            // offset and gain edits, always in this order.
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        /// <summary>
        /// nBandwidth_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nBandwidth_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Bandwidth lives in the same CTRL3 byte as range. The same steps apply: read the
            // current image value, set the field, store it and mirror the whole byte to the EEPROM
            // copy.
            CRegisterVariable_SMB380.Temp_CTRL3_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL3_REG, RegVariable.P_Bandwidth, (Byte)nBandwidth.Value); //hexval
            RegVariable.EE_CTRL3_REG = (Byte)CRegisterVariable_SMB380.Temp_CTRL3_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        /// <summary>
        /// nWakeUpDuration_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nWakeUpDuration_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Wake-up duration is a field of CTRL4. The raw boxes n15h and nE35h replace that
            // whole register.
            CRegisterVariable_SMB380.Temp_CTRL4_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_WakeUpDuration, (Byte)nWakeUpDuration.Value); //hexval
            RegVariable.EE_CTRL4_REG = (Byte)CRegisterVariable_SMB380.Temp_CTRL4_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        /// <summary>
        /// nCustomerData1_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nCustomerData1_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // Only the CustomerData1 field is set here. n12h and nE32h write the full CUSTOMER1
            // byte, replacing every bit.
            CRegisterVariable_SMB380.Temp_CUSTOMER1_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CUSTOMER1_REG, RegVariable.P_CustomerData1, (Byte)nCustomerData1.Value); //hexval
            RegVariable.EE_CUSTOMER1_REG = (Byte)CRegisterVariable_SMB380.Temp_CUSTOMER1_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        /// <summary>
        /// nCustomerData2_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nCustomerData2_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // CustomerData2 pairs with the raw boxes n13h and nE33h in the same way that
            // CustomerData1 pairs with n12h and nE32h.
            CRegisterVariable_SMB380.Temp_CUSTOMER2_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_CUSTOMER2_REG, RegVariable.P_CustomerData2, (Byte)nCustomerData2.Value); //hexval
            RegVariable.EE_CUSTOMER2_REG = (Byte)CRegisterVariable_SMB380.Temp_CUSTOMER2_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        /// <summary>
        /// Convert.ToByte on the box's decimal value rounds to the nearest integer and throws
        /// OverflowException outside 0–255. Only the image copy of control 1 is set here; no EE_
        /// field changes.
        /// </summary>
        private void n0Ah_ValueChanged(object sender, EventArgs e)
        {
            //write into control 1 register
            CRegisterVariable_SMB380.Temp_CTRL1_REG = Convert.ToByte(n0Ah.Value);
            ConvertRegData2Interpreted();
            UpdateUI();
        }


        /// <summary>
        /// Raw handlers come in image/EEPROM pairs 20h apart (0Bh with 2Bh, up to 15h with 35h).
        /// None of them checks bManuallyChanged, so a value assigned to one of these boxes from
        /// code also rewrites the register.
        /// </summary>
        private void n0Bh_ValueChanged(object sender, EventArgs e)
        {
            //write into control 2 register
            CRegisterVariable_SMB380.Temp_CTRL2_REG = Convert.ToByte(n0Bh.Value);

            // Image-side edit: the image byte is set first and then mirrored to the EEPROM copy,
            // so both hold the same value.
            RegVariable.EE_CTRL2_REG = (Byte)CRegisterVariable_SMB380.Temp_CTRL2_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        /// <summary>
        /// EEPROM-side twin of n0Bh_ValueChanged. It works in the opposite order: the EEPROM field
        /// is set from the box, then the image field is copied from it.
        /// </summary>
        private void nE2Bh_ValueChanged(object sender, EventArgs e)
        {
            //write into control 2 register
            RegVariable.EE_CTRL2_REG = Convert.ToByte(nE2Bh.Value);
            // After this copy, editing either box leaves image and EEPROM control 2 equal.
            CRegisterVariable_SMB380.Temp_CTRL2_REG = (Byte)RegVariable.EE_CTRL2_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void n0Ch_ValueChanged(object sender, EventArgs e)
        {
            // LOW_TH pair 0Ch/2Ch, image side: image first, then mirrored.
            CRegisterVariable_SMB380.Temp_LOW_TH_REG = Convert.ToByte(n0Ch.Value);
            //move to LOW_TH_Register parameters
            RegVariable.EE_LOW_TH_REG = (Byte)CRegisterVariable_SMB380.Temp_LOW_TH_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void nE2Ch_ValueChanged(object sender, EventArgs e)
        {
            // LOW_TH EEPROM side (2Ch): EEPROM first, then copied to the image field.
            RegVariable.EE_LOW_TH_REG = Convert.ToByte(nE2Ch.Value);
            CRegisterVariable_SMB380.Temp_LOW_TH_REG = (Byte)RegVariable.EE_LOW_TH_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void n0Dh_ValueChanged(object sender, EventArgs e)
        {
            // LOW_DUR pair 0Dh/2Dh, image side.
            CRegisterVariable_SMB380.Temp_LOW_DUR_REG = Convert.ToByte(n0Dh.Value);
            //write into LOW_DURATION register parameters
            RegVariable.EE_LOW_DUR_REG = (Byte)CRegisterVariable_SMB380.Temp_LOW_DUR_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void nE2Dh_ValueChanged(object sender, EventArgs e)
        {
            // LOW_DUR EEPROM side (2Dh).
            RegVariable.EE_LOW_DUR_REG = Convert.ToByte(nE2Dh.Value);
            CRegisterVariable_SMB380.Temp_LOW_DUR_REG = (Byte)RegVariable.EE_LOW_DUR_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void n0Eh_ValueChanged(object sender, EventArgs e)
        {
            // HIGH_TH pair 0Eh/2Eh, image side.
            CRegisterVariable_SMB380.Temp_HIGH_TH_REG = Convert.ToByte(n0Eh.Value);
            RegVariable.EE_HIGH_TH_REG = (Byte)CRegisterVariable_SMB380.Temp_HIGH_TH_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void nE2Eh_ValueChanged(object sender, EventArgs e)
        {
            // HIGH_TH EEPROM side (2Eh).
            RegVariable.EE_HIGH_TH_REG = Convert.ToByte(nE2Eh.Value);
            CRegisterVariable_SMB380.Temp_HIGH_TH_REG = (Byte)RegVariable.EE_HIGH_TH_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void n0Fh_ValueChanged(object sender, EventArgs e)
        {
            // HIGH_DUR pair 0Fh/2Fh, image side.
            CRegisterVariable_SMB380.Temp_HIGH_DUR_REG = Convert.ToByte(n0Fh.Value);
            RegVariable.EE_HIGH_DUR_REG = (Byte)CRegisterVariable_SMB380.Temp_HIGH_DUR_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void nE2Fh_ValueChanged(object sender, EventArgs e)
        {
            // HIGH_DUR EEPROM side (2Fh).
            RegVariable.EE_HIGH_DUR_REG = Convert.ToByte(nE2Fh.Value);
            CRegisterVariable_SMB380.Temp_HIGH_DUR_REG = (Byte)RegVariable.EE_HIGH_DUR_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void n10h_ValueChanged(object sender, EventArgs e)
        {
            // MOTION_TH pair 10h/30h, image side.
            CRegisterVariable_SMB380.Temp_MOTION_TH_REG= Convert.ToByte(n10h.Value);
            RegVariable.EE_MOTION_TH_REG = (Byte)CRegisterVariable_SMB380.Temp_MOTION_TH_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }
        
        private void nE30h_ValueChanged(object sender, EventArgs e)
        {
            // MOTION_TH EEPROM side (30h).
            RegVariable.EE_MOTION_TH_REG = Convert.ToByte(nE30h.Value);
            CRegisterVariable_SMB380.Temp_MOTION_TH_REG = (Byte)RegVariable.EE_MOTION_TH_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }
        
        private void n11h_ValueChanged(object sender, EventArgs e)
        {
            // HYSTERESIS pair 11h/31h, image side.
            CRegisterVariable_SMB380.Temp_HYSTERESIS_REG = Convert.ToByte(n11h.Value);
            RegVariable.EE_HYSTERESIS_REG = (Byte)CRegisterVariable_SMB380.Temp_HYSTERESIS_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void nE31h_ValueChanged(object sender, EventArgs e)
        {
            // HYSTERESIS EEPROM side (31h).
            RegVariable.EE_HYSTERESIS_REG = Convert.ToByte(nE31h.Value);
            CRegisterVariable_SMB380.Temp_HYSTERESIS_REG = (Byte)RegVariable.EE_HYSTERESIS_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void n12h_ValueChanged(object sender, EventArgs e)
        {
            // CUSTOMER1 pair 12h/32h. A raw write here overrides whatever
            // nCustomerData1_ValueChanged set in the same byte.
            CRegisterVariable_SMB380.Temp_CUSTOMER1_REG = Convert.ToByte(n12h.Value);
            RegVariable.EE_CUSTOMER1_REG = (Byte)CRegisterVariable_SMB380.Temp_CUSTOMER1_REG;
            ConvertRegData2Interpreted();

            UpdateUI();
        }

        private void nE32h_ValueChanged(object sender, EventArgs e)
        {
            // CUSTOMER1 EEPROM side (32h).
            RegVariable.EE_CUSTOMER1_REG = Convert.ToByte(nE32h.Value);
            CRegisterVariable_SMB380.Temp_CUSTOMER1_REG = (Byte)RegVariable.EE_CUSTOMER1_REG;            
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void n13h_ValueChanged(object sender, EventArgs e)
        {
            // CUSTOMER2 pair 13h/33h, also reached field-wise through nCustomerData2.
            CRegisterVariable_SMB380.Temp_CUSTOMER2_REG = Convert.ToByte(n13h.Value);
            RegVariable.EE_CUSTOMER2_REG = (Byte)CRegisterVariable_SMB380.Temp_CUSTOMER2_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void nE33h_ValueChanged(object sender, EventArgs e)
        {
            // CUSTOMER2 EEPROM side (33h).
            RegVariable.EE_CUSTOMER2_REG = Convert.ToByte(nE33h.Value);
            CRegisterVariable_SMB380.Temp_CUSTOMER2_REG = (Byte)RegVariable.EE_CUSTOMER2_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void n14h_ValueChanged(object sender, EventArgs e)
        {
            // CTRL3 pair 14h/34h holds the range and bandwidth fields. The write buttons' error
            // messages name these same two register numbers.
            CRegisterVariable_SMB380.Temp_CTRL3_REG = Convert.ToByte(n14h.Value);
            RegVariable.EE_CTRL3_REG = (Byte)CRegisterVariable_SMB380.Temp_CTRL3_REG;
            
            ConvertRegData2Interpreted();           
            UpdateUI();
        }

        private void nE34h_ValueChanged(object sender, EventArgs e)
        {
            // CTRL3 EEPROM side (34h). Typing a byte here changes range and bandwidth together.
            RegVariable.EE_CTRL3_REG = Convert.ToByte(nE34h.Value);
            CRegisterVariable_SMB380.Temp_CTRL3_REG = (Byte)RegVariable.EE_CTRL3_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void n15h_ValueChanged(object sender, EventArgs e)
        {
            // CTRL4 pair 15h/35h, which contains the wake-up duration field.
            CRegisterVariable_SMB380.Temp_CTRL4_REG = Convert.ToByte(n15h.Value);
            RegVariable.EE_CTRL4_REG = (Byte)CRegisterVariable_SMB380.Temp_CTRL4_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }

        private void nE35h_ValueChanged(object sender, EventArgs e)
        {
            // CTRL4 EEPROM side (35h).
            RegVariable.EE_CTRL4_REG = Convert.ToByte(nE35h.Value);
            CRegisterVariable_SMB380.Temp_CTRL4_REG = (Byte)RegVariable.EE_CTRL4_REG;
            ConvertRegData2Interpreted();
            UpdateUI();
        }


        private void btnWriteImage_Click(object sender, EventArgs e)
        {
            // The checks run as one if/else chain, so a click shows at most one message and
            // nothing is written if any check fails. GRange 3 and Bandwidth 7 are the only values
            // rejected here, and the combined case comes first so that one message covers both.
            if ((GRange == 3) && (Bandwidth == 7))
            {
                MessageBox.Show("Please enter a valid value (0-2) for Range and \na valid value (0-6) for Bandwidth (Image register " + 0x14.ToString("X") + "h, EEPROM register " + 0x34.ToString("X") + "h)", "Invalid value");
            }
            else if (GRange == 3)
            {
                MessageBox.Show("Please enter a valid value (0-2) for Range (Image register " + 0x14.ToString("X") + "h, EEPROM register " + 0x34.ToString("X") + "h)", "Invalid value");
            }
            else if (Bandwidth == 7)
            {
                MessageBox.Show("Please enter a valid value (0-6) for Bandwidth (Image register " + 0x14.ToString("X") + "h, EEPROM register " + 0x34.ToString("X") + "h)", "Invalid value");
            }
            else if ((AlertIntrEnabled == 1) && (AnyMotionIntrEnabled == 1))
            {
                // "X2" pads to two hex digits, so 0x0b prints as "0B"; "X" prints 0x2b as "2B".
                // The check rejects only the case where both interrupt flags are 1.
                MessageBox.Show("Alert-Int (Image reg " + 0x0b.ToString("X2") + "h / EEPROM reg " + 0x2b.ToString("X") + "h : bit 7) and Any-Motion-Int (Image reg " + 0x0b.ToString("X2") + "h / EEPROM reg " + 0x2b.ToString("X") + "h : bit 6) cannot be turned on simultaneously", "Invalid setting");
            }
            else
            {
                // Serialises RegVariable's register values into A_TempRegisterValues, the array
                // handed to the owner for the image write.
                A_TempRegisterValues = RegVariable.WriteRegisterToArray();

                // The form's Owner must be a CSMB380: another owner type throws
                // InvalidCastException, and a null Owner throws NullReferenceException. A false
                // result leads to the error at the end of this method.
                bool b_status = ((CSMB380)(this.Owner)).SMB380_WriteImage(A_TempRegisterValues);

                if (b_status == true)
                {
                    // Thread.Sleep blocks the UI thread, so the form stops responding for about
                    // half a second here and again between the two reads.
                    Thread.Sleep(500);

                    //ReadImage with same values as previous read
                    s_SMB380ImageRegister1 = ((CSMB380)(this.Owner)).SMB380_ReadImage1();
                    // The image is fetched in two separate reads with a pause between them; both
                    // must succeed before anything is reloaded.
                    Thread.Sleep(500);
                    s_SMB380ImageRegister2 = ((CSMB380)(this.Owner)).SMB380_ReadImage2();

                    // If either read fails, nothing is reassembled or reloaded. The form keeps its
                    // pre-read values and shows only the message.
                    if (s_SMB380ImageRegister1.b_readstatus == false || s_SMB380ImageRegister2.b_readstatus == false)
                    {
                        MessageBox.Show("Failed to read image.\nPlease Retry", "Error");
                    }
                    else
                    {
                        // The two reads are stitched into one 35-entry array. The first gives 22
                        // bytes for indices 0–21; the second restarts i at 0 and gives 13 bytes
                        // for 22–34. For example, ctr 22 takes the second buffer's [0] and ctr 34
                        // takes its [12]. Shorter buffers or a shorter target array throw
                        // IndexOutOfRangeException.
                        int ctr = 0;
                        int i = 0;

                        for (ctr = 0; ctr < 22; ctr++)
                        {
                            A_SMB380ImageRegisters[ctr] = s_SMB380ImageRegister1.A_ImageRegister_U8R[i];
                            i = i + 1;
                        }
                        i = 0;
                        for (ctr = 22; ctr < 35; ctr++)
                        {
                            A_SMB380ImageRegisters[ctr] = s_SMB380ImageRegister2.A_ImageRegister_U8R[i];
                            i = i + 1;
                        }

                        // The read-back values are assigned before InitializeEETempRegisterValues
                        // runs. After a successful write the form therefore reflects what the
                        // device reports rather than what was sent.
                        RegVariable.AssignRegisterValues(A_SMB380ImageRegisters);
                        RegVariable.InitializeEETempRegisterValues();

                        // The Sleep, Wakeup and EEW tests below run after this call, and UpdateUI
                        // runs after the enable state is set.
                        ConvertRegData2Interpreted();
                        // Controls are enabled only when both Sleep and Wakeup are 0; if either is
                        // nonzero, EEW is not consulted. If EEW is neither 0 nor 1, the EEPROM
                        // controls keep their current enable state.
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

                        UpdateUI();                        
                    }

                }
                else
                {
                    // If the write fails, no read is attempted, so the register variables and
                    // controls still show the unsent values.
                    MessageBox.Show("Failed to write image.\nPlease Retry", "Error");
                }
            }
        }

        /// <summary>
        /// Reads and reloads the image exactly as the write buttons do after a successful write,
        /// but without checks or a write. The read-back values go through AssignRegisterValues just
        /// the same.
        /// </summary>
        private void btnReadImage_Click(object sender, EventArgs e)
        {

            //Read Image same as previous
            s_SMB380ImageRegister1 = ((CSMB380)(this.Owner)).SMB380_ReadImage1();
            // Same half-second pause between the two reads as in btnWriteImage_Click, again on the
            // UI thread.
            Thread.Sleep(500);
            s_SMB380ImageRegister2 = ((CSMB380)(this.Owner)).SMB380_ReadImage2();

            // Either failed read stops the reload and leaves the form's values unchanged.
            if (s_SMB380ImageRegister1.b_readstatus == false || s_SMB380ImageRegister2.b_readstatus == false)
            {
                MessageBox.Show("Failed to read image.\nPlease Retry", "Error");
            }
            else
            {
                // Same 22 + 13 assembly into indices 0–34 as in the write handlers.
                int ctr = 0;
                int i = 0;

                for (ctr = 0; ctr < 22; ctr++)
                {
                    A_SMB380ImageRegisters[ctr] = s_SMB380ImageRegister1.A_ImageRegister_U8R[i];
                    i = i + 1;
                }
                i = 0;
                for (ctr = 22; ctr < 35; ctr++)
                {
                    A_SMB380ImageRegisters[ctr] = s_SMB380ImageRegister2.A_ImageRegister_U8R[i];
                    i = i + 1;
                }

                // The device values are loaded through AssignRegisterValues, then
                // InitializeEETempRegisterValues runs.
                RegVariable.AssignRegisterValues(A_SMB380ImageRegisters);
                RegVariable.InitializeEETempRegisterValues();

                ConvertRegData2Interpreted();

                // Same enable rules as after a write: both Sleep and Wakeup must be 0, then EEW (0
                // or 1) chooses the EEPROM control state.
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
                UpdateUI();
            }

        }

        private void btnWriteEEPROM_Click(object sender, EventArgs e)
        {
            // Same checks and messages as btnWriteImage_Click, in the same order.
            if ((GRange == 3) && (Bandwidth == 7))
            {
                MessageBox.Show("Please enter a valid value (0-2) for Range and \na valid value (0-6) for Bandwidth (Image register " + 0x14.ToString("X") + "h, EEPROM register " + 0x34.ToString("X") + "h)", "Invalid value");
            }
            else if (GRange == 3)
            {
                MessageBox.Show("Please enter a valid value (0-2) for Range (Image register " + 0x14.ToString("X") + "h, EEPROM register " + 0x34.ToString("X") + "h)", "Invalid value");
            }
            else if (Bandwidth == 7)
            {
                MessageBox.Show("Please enter a valid value (0-6) for Bandwidth (Image register " + 0x14.ToString("X") + "h, EEPROM register " + 0x34.ToString("X") + "h)", "Invalid value");
            }
            else if ((AlertIntrEnabled == 1) && (AnyMotionIntrEnabled == 1))
            {
                MessageBox.Show("Alert-Int (Image reg " + 0x0b.ToString("X2") + "h / EEPROM reg " + 0x2b.ToString("X") + "h : bit 7) and Any-Motion-Int (Image reg " + 0x0b.ToString("X2") + "h / EEPROM reg " + 0x2b.ToString("X") + "h : bit 6) cannot be turned on simultaneously", "Invalid setting");
            }
            else
            {
                // The EEPROM copies are serialised with WriteEERegisterToArray, not the image
                // array used by the image write.
                A_EERegisterValues = RegVariable.WriteEERegisterToArray();

                // The owner cast has the same requirement as in btnWriteImage_Click; a false
                // result leads to the EEPROM error message.
                bool b_status = ((CSMB380)(this.Owner)).SMB380_WriteEEPROM(A_EERegisterValues);

                if (b_status == true)
                {
                    // After a successful EEPROM write, the code reads the image registers back,
                    // not the EEPROM, using the same two pauses.
                    Thread.Sleep(500);

                    //ReadImage
                    s_SMB380ImageRegister1 = ((CSMB380)(this.Owner)).SMB380_ReadImage1();
                    Thread.Sleep(500);
                    s_SMB380ImageRegister2 = ((CSMB380)(this.Owner)).SMB380_ReadImage2();

                    // A failed read after a successful EEPROM write shows only the read error.
                    if (s_SMB380ImageRegister1.b_readstatus == false || s_SMB380ImageRegister2.b_readstatus == false)
                    {
                        MessageBox.Show("Failed to read image.\nPlease Retry", "Error");
                    }
                    else
                    {
                        // Same 22 + 13 assembly into indices 0–34.
                        int ctr = 0;
                        int i = 0;

                        for (ctr = 0; ctr < 22; ctr++)
                        {
                            A_SMB380ImageRegisters[ctr] = s_SMB380ImageRegister1.A_ImageRegister_U8R[i];
                            i = i + 1;
                        }
                        i = 0;
                        for (ctr = 22; ctr < 35; ctr++)
                        {
                            A_SMB380ImageRegisters[ctr] = s_SMB380ImageRegister2.A_ImageRegister_U8R[i];
                            i = i + 1;
                        }

                        // The form reloads from the image read-back, so the EEPROM values it then
                        // shows come from InitializeEETempRegisterValues, not from reading the
                        // EEPROM.
                        RegVariable.AssignRegisterValues(A_SMB380ImageRegisters);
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

                        UpdateUI();                        
                    }

                }
                else
                {
                    // On failure nothing is read back, so the edited values stay on the form.
                    MessageBox.Show("Failed to write EEPROM.\nPlease Retry", "Error");
                }            
            }
        }


        private void nOffsetX_ValueChanged(object sender, EventArgs e)
        {
            // Guard against the flag this handler raises below while it sets the register boxes.
            if (bManuallyChanged)
                return;

            // The signed box value is shifted by 512 into a 10-bit unsigned field. Example: −3
            // gives 509, which is 0b01_1111_1101. The (Int16) cast throws OverflowException if the
            // sum leaves the Int16 range.
            OffsetX = (Int16)(nOffsetX.Value + 512);
            // The low two bits go to the GAIN_X register: 509 & 3 = 1.
            OffsetX_LSB = Convert.ToByte(Convert.ToInt16(OffsetX) & 3);
            CRegisterVariable_SMB380.Temp_GAIN_X_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_GAIN_X_REG, RegVariable.P_OffsetX_LSB, OffsetX_LSB);
            // 1020 is 0x3FC, which keeps bits 2–9; shifting right by 2 gives the upper eight bits,
            // so 509 yields 127 for OFFSET_X. Bits above bit 9 are dropped, so a sum of 1024 puts
            // 0 in both parts.
            OffsetX_MSB = Convert.ToByte((Convert.ToInt16(OffsetX) & 1020) >> 2);
            CRegisterVariable_SMB380.Temp_OFFSET_X_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_X_REG, RegVariable.P_OffsetX_MSB, OffsetX_MSB);
            
            // Both affected registers are mirrored whole to their EEPROM copies.
            RegVariable.EE_GAIN_X_REG = CRegisterVariable_SMB380.Temp_GAIN_X_REG;
            RegVariable.EE_OFFSET_X_REG = CRegisterVariable_SMB380.Temp_OFFSET_X_REG;

            // Raised before any box is assigned, so field handlers that check the flag return at
            // once instead of writing again.
            bManuallyChanged = true;

            // Binary text padded to eight digits, e.g. 5 becomes "00000101", paired with the
            // numeric box for the same register. Unlike the raw handlers, this refreshes only the
            // image and EEPROM rows touched here and calls neither ConvertRegData2Interpreted nor
            // UpdateUI.
            txt16h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_X_REG, 2).PadLeft(8, '0');
            n16h.Value = CRegisterVariable_SMB380.Temp_GAIN_X_REG;

            txt1Ah.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_X_REG, 2).PadLeft(8, '0');
            n1Ah.Value = CRegisterVariable_SMB380.Temp_OFFSET_X_REG;

            // EEPROM rows 36h and 3Ah are refreshed in the same pass so that they match the image
            // rows.
            txtE36h.Text = Convert.ToString(RegVariable.EE_GAIN_X_REG, 2).PadLeft(8, '0');
            nE36h.Value = RegVariable.EE_GAIN_X_REG;

            txtE3Ah.Text = Convert.ToString(RegVariable.EE_OFFSET_X_REG, 2).PadLeft(8, '0');
            nE3Ah.Value = RegVariable.EE_OFFSET_X_REG;

            // Cleared only after all four register rows have been set.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Y offset: same split as nOffsetX_ValueChanged. The low two bits go to GAIN_Y and bits
        /// 2–9 to OFFSET_Y; rows 17h/1Bh and 37h/3Bh are refreshed.
        /// </summary>
        private void nOffsetY_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            // Example: box value 0 gives 512. The low bits are 0 and the upper byte is 128.
            OffsetY = (Int16)(nOffsetY.Value + 512);
            OffsetY_LSB = Convert.ToByte(Convert.ToInt16(OffsetY) & 3);
            CRegisterVariable_SMB380.Temp_GAIN_Y_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, RegVariable.P_OffsetY_LSB, OffsetY_LSB);
            OffsetY_MSB = Convert.ToByte((Convert.ToInt16(OffsetY) & 1020) >> 2);
            CRegisterVariable_SMB380.Temp_OFFSET_Y_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_Y_REG, RegVariable.P_OffsetY_MSB, OffsetY_MSB);

            RegVariable.EE_GAIN_Y_REG = CRegisterVariable_SMB380.Temp_GAIN_Y_REG;
            RegVariable.EE_OFFSET_Y_REG = CRegisterVariable_SMB380.Temp_OFFSET_Y_REG;

            // Same guard window as in nOffsetX_ValueChanged.
            bManuallyChanged = true;

            txt17h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, 2).PadLeft(8, '0');
            n17h.Value = CRegisterVariable_SMB380.Temp_GAIN_Y_REG;

            txt1Bh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_Y_REG, 2).PadLeft(8, '0');
            n1Bh.Value = CRegisterVariable_SMB380.Temp_OFFSET_Y_REG;

            txtE37h.Text = Convert.ToString(RegVariable.EE_GAIN_Y_REG, 2).PadLeft(8, '0');
            nE37h.Value = RegVariable.EE_GAIN_Y_REG;

            txtE3Bh.Text = Convert.ToString(RegVariable.EE_OFFSET_Y_REG, 2).PadLeft(8, '0');
            nE3Bh.Value = RegVariable.EE_OFFSET_Y_REG;

            bManuallyChanged = false;
        }

        /// <summary>
        /// Z offset: GAIN_Z takes the low two bits and OFFSET_Z takes bits 2–9; rows 18h/1Ch and
        /// 38h/3Ch are refreshed.
        /// </summary>
        private void nOffsetZ_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            // Example: box value 100 gives 612. 612 & 3 = 0 and (612 & 1020) >> 2 = 153.
            OffsetZ = (Int16)(nOffsetZ.Value + 512);
            OffsetZ_LSB = Convert.ToByte(Convert.ToInt16(OffsetZ) & 3);
            CRegisterVariable_SMB380.Temp_GAIN_Z_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, RegVariable.P_OffsetZ_LSB, OffsetZ_LSB);
            OffsetZ_MSB = Convert.ToByte((Convert.ToInt16(OffsetZ) & 1020) >> 2);
            CRegisterVariable_SMB380.Temp_OFFSET_Z_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_Z_REG, RegVariable.P_OffsetZ_MSB, OffsetZ_MSB);

            RegVariable.EE_GAIN_Z_REG = CRegisterVariable_SMB380.Temp_GAIN_Z_REG;
            RegVariable.EE_OFFSET_Z_REG = CRegisterVariable_SMB380.Temp_OFFSET_Z_REG;

            // Same guard window as in the X and Y handlers.
            bManuallyChanged = true;

            txt18h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, 2).PadLeft(8, '0');
            n18h.Value = CRegisterVariable_SMB380.Temp_GAIN_Z_REG;

            txt1Ch.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_Z_REG, 2).PadLeft(8, '0');
            n1Ch.Value = CRegisterVariable_SMB380.Temp_OFFSET_Z_REG;

            txtE38h.Text = Convert.ToString(RegVariable.EE_GAIN_Z_REG, 2).PadLeft(8, '0');
            nE38h.Value = RegVariable.EE_GAIN_Z_REG;

            txtE3Ch.Text = Convert.ToString(RegVariable.EE_OFFSET_Z_REG, 2).PadLeft(8, '0');
            nE3Ch.Value = RegVariable.EE_OFFSET_Z_REG;

            bManuallyChanged = false;
        }

        /// <summary>
        /// T offset: GAIN_T takes the low two bits and OFFSET_T takes bits 2–9; rows 19h/1Dh and
        /// 39h/3Dh are refreshed.
        /// </summary>
        private void nOffsetT_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            // Example: box value −512 gives 0, so both parts are 0.
            OffsetT = (Int16)(nOffsetT.Value + 512);
            OffsetT_LSB = Convert.ToByte(Convert.ToInt16(OffsetT) & 3);
            CRegisterVariable_SMB380.Temp_GAIN_T_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_GAIN_T_REG, RegVariable.P_OffsetT_LSB, OffsetT_LSB);
            OffsetT_MSB = Convert.ToByte((Convert.ToInt16(OffsetT) & 1020) >> 2);
            CRegisterVariable_SMB380.Temp_OFFSET_T_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_T_REG, RegVariable.P_OffsetT_MSB, OffsetT_MSB);

            RegVariable.EE_GAIN_T_REG = CRegisterVariable_SMB380.Temp_GAIN_T_REG;
            RegVariable.EE_OFFSET_T_REG = CRegisterVariable_SMB380.Temp_OFFSET_T_REG;

            // Same guard window as the other offset handlers.
            bManuallyChanged = true;

            txt19h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_T_REG, 2).PadLeft(8, '0');
            n19h.Value = CRegisterVariable_SMB380.Temp_GAIN_T_REG;

            txt1Dh.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_OFFSET_T_REG, 2).PadLeft(8, '0');
            n1Dh.Value = CRegisterVariable_SMB380.Temp_OFFSET_T_REG;

            txtE39h.Text = Convert.ToString(RegVariable.EE_GAIN_T_REG, 2).PadLeft(8, '0');
            nE39h.Value = RegVariable.EE_GAIN_T_REG;


            txtE3Dh.Text = Convert.ToString(RegVariable.EE_OFFSET_T_REG, 2).PadLeft(8, '0');
            nE3Dh.Value = RegVariable.EE_OFFSET_T_REG;

            bManuallyChanged = false;
        }

        /// <summary>
        /// The gain field shares the GAIN_X byte with the two low offset bits set by nOffsetX. The
        /// current byte is therefore passed into SetParamValue and the result replaces it.
        /// </summary>
        private void nGainX_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            // The (Byte) cast on a decimal truncates the fraction and throws OverflowException
            // outside 0–255.
            CRegisterVariable_SMB380.Temp_GAIN_X_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_GAIN_X_REG, RegVariable.P_GainX, (Byte)nGainX.Value);
            RegVariable.EE_GAIN_X_REG = CRegisterVariable_SMB380.Temp_GAIN_X_REG;

            // Only rows 16h and 36h change, because OFFSET_X is not touched by a gain edit.
            bManuallyChanged = true;

            txt16h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_X_REG, 2).PadLeft(8, '0');
            n16h.Value = CRegisterVariable_SMB380.Temp_GAIN_X_REG;
           
            txtE36h.Text = Convert.ToString(RegVariable.EE_GAIN_X_REG, 2).PadLeft(8, '0');
            nE36h.Value = RegVariable.EE_GAIN_X_REG;

   
            // Cleared after both GAIN_X rows are set.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Y gain: same steps as nGainX_ValueChanged, applied to GAIN_Y, which also holds the Y
        /// offset's low two bits; rows 17h and 37h are refreshed.
        /// </summary>
        private void nGainY_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            CRegisterVariable_SMB380.Temp_GAIN_Y_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, RegVariable.P_GainY, (Byte)nGainY.Value);
            RegVariable.EE_GAIN_Y_REG = CRegisterVariable_SMB380.Temp_GAIN_Y_REG;

            bManuallyChanged = true;

            txt17h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, 2).PadLeft(8, '0');
            n17h.Value = CRegisterVariable_SMB380.Temp_GAIN_Y_REG;

            txtE37h.Text = Convert.ToString(RegVariable.EE_GAIN_Y_REG, 2).PadLeft(8, '0');
            nE37h.Value = RegVariable.EE_GAIN_Y_REG;


            bManuallyChanged = false;
        }

        /// <summary>
        /// Z gain: same steps applied to GAIN_Z; rows 18h and 38h are refreshed.
        /// </summary>
        private void nGainZ_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            CRegisterVariable_SMB380.Temp_GAIN_Z_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, RegVariable.P_GainZ, (Byte)nGainZ.Value);
            RegVariable.EE_GAIN_Z_REG = CRegisterVariable_SMB380.Temp_GAIN_Z_REG;

            bManuallyChanged = true;

            txt18h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, 2).PadLeft(8, '0');
            n18h.Value = CRegisterVariable_SMB380.Temp_GAIN_Z_REG;

            txtE38h.Text = Convert.ToString(RegVariable.EE_GAIN_Z_REG, 2).PadLeft(8, '0');
            nE38h.Value = RegVariable.EE_GAIN_Z_REG;


            bManuallyChanged = false;
        }

        /// <summary>
        /// T gain: same steps applied to GAIN_T; rows 19h and 39h are refreshed.
        /// </summary>
        private void nGainT_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            CRegisterVariable_SMB380.Temp_GAIN_T_REG = RegVariable.SetParamValue(CRegisterVariable_SMB380.Temp_GAIN_T_REG, RegVariable.P_GainT, (Byte)nGainT.Value);
            RegVariable.EE_GAIN_T_REG = CRegisterVariable_SMB380.Temp_GAIN_T_REG;

            // Same guard window as the other gain handlers, cleared at the end.
            bManuallyChanged = true;

            txt19h.Text = Convert.ToString(CRegisterVariable_SMB380.Temp_GAIN_T_REG, 2).PadLeft(8, '0');
            n19h.Value = CRegisterVariable_SMB380.Temp_GAIN_T_REG;

            txtE39h.Text = Convert.ToString(RegVariable.EE_GAIN_T_REG, 2).PadLeft(8, '0');
            nE39h.Value = RegVariable.EE_GAIN_T_REG;


            bManuallyChanged = false;
        }

    }
}
