/*
 * Mirrors the BMG160 register image on this form: it copies the cached interrupt and offset
 * settings into their controls, runs device commands through the owning CBMG160 form, saves the 64
 * register bytes to a text file and loads them back, and turns FIFO control changes into bit
 * fields of the cached register values in cREGVal_BMG160. Each FIFO handler edits one field
 * through SetParamValue and assigns the result back to the same register, so the other bits of
 * that register keep their values. The FIFO data-selection handlers also keep objprotocol's
 * streaming length in step with the chosen axes and tag. An import runs a fixed chain: parse the
 * file, hand the bytes to the register variable, refresh every view, then write the image back to
 * the device.
 */
#pragma warning disable 1591

namespace DevelopmentDesktop
{
    using System;
    using System.Windows.Forms;
    using System.IO;

    public partial class CMemoryMap_BMG160 : Form
    {

        #region updateView

        /// <summary>
        /// Copies the cached interrupt settings into the interrupt panel's check boxes, combo boxes
        /// and numeric fields, one control per field; it reads the fields only and writes nothing
        /// to the device or to the register cache.
        /// </summary>
        void updateInterruptView()
        {
            // A flag checks its box only when it equals exactly 1; 0 and any other value clear it,
            // so a field holding a multi-bit value shows as unchecked.
            if (bEnableData == 1) chkDataEn.Checked = true;
            else chkDataEn.Checked = false;

            if (bEnableSTap == 1) chkStapEn.Checked = true;
            else chkStapEn.Checked = false;

            if (bEnableDTap == 1)
                chkDTap.Checked = true;
            else chkDTap.Checked = false;

            if (bInt1Data == 1)
                chkDataInt1.Checked = true;
            else chkDataInt1.Checked = false;

            if (bInt2Data == 1) chkDataInt2.Checked = true;
            else chkDataInt2.Checked = false;

            if (bInt1STap == 1) chkStapInt1.Checked = true;
            else chkStapInt1.Checked = false;

            if (bInt2STap == 1) chkSTapInt2.Checked = true;
            else chkSTapInt2.Checked = false;

            if (bInt1Dtap == 1) chkDTapInt1.Checked = true;
            else chkDTapInt1.Checked = false;

            if (bInt2Dtap == 1) chKDTapInt2.Checked = true;
            else chKDTapInt2.Checked = false;

            if (bTapEnX == 1) chkTapX.Checked = true;
            else chkTapX.Checked = false;

            if (bTapEnY == 1) chKTapY.Checked = true;
            else chKTapY.Checked = false;

            if (bTapEnZ == 1) chkTapZ.Checked = true;
            else chkTapZ.Checked = false;

            if (bInt1Any == 1) chkAnyInt1.Checked = true;
            else chkAnyInt1.Checked = false;

            if (bInt2Any == 1) chkAnyInt2.Checked = true;
            else chkAnyInt2.Checked = false;

            if (bAnyEnX == 1) chkAnyX.Checked = true;
            else chkAnyX.Checked = false;

            if (bAnyEnY == 1) chkAnyY.Checked = true;
            else chkAnyY.Checked = false;

            if (bAnyEnZ == 1) chKAnyZ.Checked = true;
            else chKAnyZ.Checked = false;

            if (bInt1Const == 1) chkConstInt1.Checked = true;
            else chkConstInt1.Checked = false;

            if (bInt2Const == 1) chkConstInt2.Checked = true;
            else chkConstInt2.Checked = false;

            if (bConstEnX == 1) chkConstX.Checked = true;
            else chkConstX.Checked = false;

            if (bConstEnY == 1) chkConstY.Checked = true;
            else chkConstY.Checked = false;

            if (bConstEnZ == 1) chkConstZ.Checked = true;
            else chkConstZ.Checked = false;

            if (bInt1High == 1) chkHighInt1.Checked = true;
            else chkHighInt1.Checked = false;

            if (bInt2High == 1) chkHighInt2.Checked = true;
            else chkHighInt2.Checked = false;

            if (bHighEnX == 1) chkHighX.Checked = true;
            else chkHighX.Checked = false;

            if (bHighEnY == 1) chkHighY.Checked = true;
            else chkHighY.Checked = false;

            if (bHighEnZ == 1) chkHighZ.Checked = true;
            else chkHighZ.Checked = false;

            if (bInt1Shake == 1) chkShakeInt1.Checked = true;
            else chkShakeInt1.Checked = false;

            if (bInt2Shake == 1) chkShakeInt2.Checked = true;
            else chkShakeInt2.Checked = false;

            if (bShakeEnX == 1) chkShakeX.Checked = true;
            else chkShakeX.Checked = false;

            if (bShakeEnY == 1) chkShakeY.Checked = true;
            else chkShakeY.Checked = false;

            if (bShakeEnZ == 1) chkShakeZ.Checked = true;
            else chkShakeZ.Checked = false;

            if (bInt1Turn1 == 1) chkTurn1Int1.Checked = true;
            else chkTurn1Int1.Checked = false;

            if (bInt2Turn1 == 1) chkTurn1Int2.Checked = true;
            else chkTurn1Int2.Checked = false;

            if (bTurn1EnX == 1) chkTurn1X.Checked = true;
            else chkTurn1X.Checked = false;

            if (bTurn1EnY == 1) chkTurn1Y.Checked = true;
            else chkTurn1Y.Checked = false;

            if (bTurn1EnZ == 1) chkTurn1Z.Checked = true;
            else
                chkTurn1Z.Checked = false;

            if (bInt1Turn2 == 1) chkTurn2Int1.Checked = true;
            else chkTurn2Int1.Checked = false;

            if (bInt2Turn2 == 1) chkTurn2Int2.Checked = true;
            else chkTurn2Int2.Checked = false;

            if (bTurn2EnX == 1) chkTurn2X.Checked = true;
            else chkTurn2X.Checked = false;

            if (bTurn2EnY == 1) chkTurn2Y.Checked = true;
            else chkTurn2Y.Checked = false;

            if (bTurn2EnZ == 1) chkTurn2Z.Checked = true;
            else
                chkTurn2Z.Checked = false;

            // Each unfiltered-source field is used directly as a combo index, so it must be -1 or
            // less than the combo's item count, otherwise the ComboBox setter throws
            // ArgumentOutOfRangeException.
            cmbAnyUnfilt.SelectedIndex = bUnfiltAny;
            cmbConstUnfilt.SelectedIndex = bUnfiltConst;
            cmbFastUnfilt.SelectedIndex = bUnfiltFastOffset;
            cmbHighUnfilt.SelectedIndex = bUnfiltHigh;
            cmbShakeUnfilt.SelectedIndex = bUnfiltShake;
            cmbSlowUnfilt.SelectedIndex = bUnfiltSlowOffset;
            cmbTapUnfilt.SelectedIndex = bUnfiltTap;
            cmbTurn1Unfilt.SelectedIndex = bUnfiltTurn1;
            cmbTurn2Unfilt.SelectedIndex = bUnfiltTurn2;
            cmbLatchInt.SelectedIndex = blatchint;


            if (blatchStatus == 1)
            {
                chkLatchStatus.Checked = true;
            }
            else
            {
                chkLatchStatus.Checked = false;
            }

            // NumericUpDown.Value throws ArgumentOutOfRangeException when the new value lies
            // outside the control's Minimum to Maximum, so every field assigned below must already
            // fall inside its control's range.
            nShakeBelowTh.Value = bShakeBelowTh;
            nShockTime.Value = bShakeShockTime;
            nshakeTh.Value = bShakeTh;
            nShakeTh2.Value = bShakeTh2;
            nShakeQuitTime.Value = bShakeQuitTime;
            nShakeDurTime.Value = bShakeDurTime;
            nTurn1Th.Value = bTurn1Th;
            nTurn1QuitTh.Value = bTurn1QuitTh;
            nTurn1Angle.Value = bTurn1Angle;
            nTurn1AngleRange.Value = bTurn1AngleRange;
            nTurn1QuitTime.Value = Convert.ToDecimal(bTurn1QuitTime);
            nTurn2Th.Value = bTurn2Th;
            nTurn2Angle.Value = bTurn2Angle;
            nTapTh.Value = bTapTh;
            nTapShockTime.Value = Convert.ToDecimal(bTapShockTime);
            nTapShockIgnoreTime.Value = bTapIgnoreTime;
            nTapQuitTime.Value = bTapQuitTime;
            nTapDurTime.Value = bTapDurTime;
            nTapHighTime.Value = bTapHighWaitTime;

            if (bTapHighAxis == 1) chkTapHighAxis.Checked = true;
            else
                chkTapHighAxis.Checked = false;

            nConstTh.Value = bConstTh;
            nConstRange.Value = bConstRange;
            nConstDurTime.Value = Convert.ToDecimal(bConstDurationTime);
            nHXth.Value = bRateXTh;
            nHXThHy.Value = bRateXThHys;
            nHXDur.Value = Convert.ToDecimal(bRateXDurTime);
            nHYTh.Value = bRateYTh;
            nHYThHy.Value = bRateYThHys;
            nHYDur.Value = Convert.ToDecimal(bRateYDurTime);
            nHZTh.Value = bRateZTh;
            nHZThHy.Value = bRateZThHys;
            nHZDur.Value = Convert.ToDecimal(bRateZDurTime);
            nAnyTh.Value = bAnyTh;
            nAnySamples.Value = bAnySample;
            nAnyAwakeDur.Value = bAnyDur;
        }

        /// <summary>
        /// Fills the offset panel from the cached offset fields: the raw offset counts, their
        /// scaled readouts, and the slow, fast and auto offset settings with their interrupt
        /// routing.
        /// </summary>
        void updateoffsetview()
        {
            nOffsetX.Value = sOffsetX;
            nOffsetY.Value = sOffsetY;
            nOffsetZ.Value = sOffsetZ;

            // The raw count is multiplied by 0.06103515625 and shown with two decimals in the
            // current culture; for example, sOffsetX = 100 gives 6.103515625, shown as "6.10 /s",
            // and -10 gives "-0.61 /s".
            lblOffsetX.Text = (sOffsetX * 0.06103515625).ToString("N2") + " /s";
            lblOffsetY.Text = (sOffsetY * 0.06103515625).ToString("N2") + " /s";
            lblOffsetZ.Text = (sOffsetZ * 0.06103515625).ToString("N2") + " /s";


            //SlowOffset Control
            nSlowTh.Value = bSlowTh;
            nSlowDur.Value = bSlowDur;

            if (bSlowEnX == 1)
                chkSlowX.Checked = true;
            else
                chkSlowX.Checked = false;

            if (bSlowEnY == 1)
                chkSlowY.Checked = true;
            else
                chkSlowY.Checked = false;

            if (bSlowEnZ == 1)
                chkSlowZ.Checked = true;
            else
                chkSlowZ.Checked = false;

            //Fast Offset Control
            nFastDatalen.Value = bFastDatalen;

            if (bFastEnX == 1)
                chkFastX.Checked = true;
            else
                chkFastX.Checked = false;

            if (bFastEnY == 1)
                chkFastY.Checked = true;
            else
                chkFastY.Checked = false;

            if (bFastEnZ == 1)
                chkFastZ.Checked = true;
            else
                chkFastZ.Checked = false;

            //Auto Offset Control
            nAutoDatalen.Value = bAutoDatalen;

            if (bAutoOffsetEn == 1)
                chkAutoOffsetEn.Checked = true;
            else
                chkAutoOffsetEn.Checked = false;

            if (bfastInt1 == 1)
                chkFastInt1.Checked = true;
            else
                chkFastInt1.Checked = false;

            if (bfastInt2 == 1)
                chkFastInt2.Checked = true;
            else
                chkFastInt2.Checked = false;

            if (bautoInt1 == 1)
                chkAutoInt1.Checked = true;
            else
                chkAutoInt1.Checked = false;

            if (bautoInt2 == 1)
                chkAutoInt2.Checked = true;
            else
                chkAutoInt2.Checked = false;

        }

        #endregion updateView
        #region sendRegData
        /// <summary>
        /// Asks the owning CBMG160 form to soft-reset the sensor; the form must be owned by a
        /// CBMG160, or the cast throws InvalidCastException.
        /// </summary>
        private void btnSoftReset_Click(object sender, System.EventArgs e)
        {
            bool bret = ((CBMG160)this.Owner).BMG160_ResetSensor();
            if (!bret)
            {
                MessageBox.Show(" Soft Reset Failed", "Error");
            }
            // The register image is read back whether the command failed or not, so the views show
            // the device state after the attempt.
            btnReadImage_Click(sender, e);
        }
        /// <summary>
        /// Same sequence as the soft reset: send the interrupt reset through the owner, report a
        /// false result, then read the image back.
        /// </summary>
        private void btnResetINT160_Click(object sender, System.EventArgs e)
        {
            bool bret = ((CBMG160)this.Owner).BMG160_ResetInterrupt();

            if (!bret)
            {
                MessageBox.Show(" Reset Interrupt Failed", "Error");
            }
            btnReadImage_Click(sender, e);
        }

        /// <summary>
        /// Starts the fast offset routine through the owner and then rereads the image, so any
        /// offsets it produced appear in the views.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            bool bret = ((CBMG160)this.Owner).BMG160_FastOffset();

            if (!bret)
            {
                MessageBox.Show(" Enable FastOffset Failed", "Error");
            }
            btnReadImage_Click(sender, e);
        }

        #endregion sendRegData

        #region GenerateMemoryMapFile
        /// <summary>
        /// Saves the 64 register bytes to a text file chosen by the user; cancelling the dialog
        /// returns before any file is touched.
        /// </summary>
        private void button13_Click(object sender, System.EventArgs e)
        {
            if (MemorySaveDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            MemoryMapfileName = MemorySaveDialog.FileName;
            if (MemoryMapfileName != null)
            {
                try
                {
                    Filepath = Path.GetFullPath(MemoryMapfileName);
                    // A name without an extension gets ".txt": for example, "C:\regs" is deleted
                    // if it exists and the data goes to "C:\regs.txt". A name that already has any
                    // extension is kept as typed.
                    if (!Path.HasExtension(Filepath))
                    {
                        File.Delete(Filepath);
                        MemoryMapfileName = Path.ChangeExtension(Filepath, ".txt");
                        Filepath = Path.GetFullPath(MemoryMapfileName);
                    }
                    // The bytes are taken from WriteRegisterToArray, so the file holds whatever
                    // that call returns for addresses 0x00 to 0x3F.
                    A_TempRegisterValues = cRegisterVariable_BMG160.WriteRegisterToArray();
                    // Putting the final name back into the dialog makes the next save start from
                    // the name that was actually used.
                    MemorySaveDialog.FileName = MemoryMapfileName;
                    // File.CreateText overwrites any existing file. I/O errors are caught below
                    // and reported to the user.
                    sw = File.CreateText(MemoryMapfileName);
                    // The file holds a header line containing "BMG160", a timestamp, a column
                    // line, 64 data lines and "END"; the import expects these first three lines
                    // and then reads the data lines from fixed positions.
                    sw.WriteLine("BMG160 Development Desktop-Memory Map Register values");
                    sw.WriteLine("Date and time of file saved " + DateTime.UtcNow);
                    sw.WriteLine("Address   Data");
                    for (int i = 0; i <= 0x3F; i++)
                    {
                        // Each line is "0x", the address as two hex digits, six spaces, "0x" and
                        // the value as two hex digits; for example, address 5 with value 26 gives
                        // "0x05      0x1A", which is 14 characters long, so the value starts at
                        // index 10.
                        sw.WriteLine("0x" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", i) + "      0x" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", A_TempRegisterValues[i]));
                    }
                    sw.WriteLine("END");
                    sw.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to save the register values: " + ex.Message, "Error");
                }
            }
            else
            {
                MessageBox.Show("Enter a Valid File Name", "Error");
            }
        }
        #endregion GenerateMemoryMapFile

        #region ImportMemoryMapFile

        /// <summary>
        /// Loads a file in the save format into the register image, refreshes every view from it
        /// and then writes the image to the device; if the file fails a check, a message is shown
        /// and nothing is applied.
        /// </summary>
        private void button14_Click(object sender, System.EventArgs e)
        {
            string myStream = "";
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            openFileDialog1.InitialDirectory = Application.ExecutablePath;
            openFileDialog1.Title = "Select a text file to Import data";

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myStream = openFileDialog1.FileName;
                if (myStream == "")
                {
                    MessageBox.Show("Enter a Valid File Name", "Error");
                    return;
                }

                if (myStream == null)
                {
                    MessageBox.Show("Enter a Valid File Name", "Error");
                    return;
                }

                FileInfo myFile = new FileInfo(myStream);
                // An empty file is refused before any reading starts.
                if ((myFile.Length == 0))
                {
                    MessageBox.Show("Enter a Valid file to load data", "Error");
                    return;
                }
                StreamReader sw = new StreamReader(myStream);
                strRead = sw.ReadLine();
                // Only the first line is checked for "BMG160"; the save routine writes that word
                // in its header line.
                if (!strRead.Contains("BMG160"))
                {
                    sw.Close();
                    MessageBox.Show("Enter a Valid File to load data", "Error");
                    return;
                }
                // These two reads skip the timestamp line and the column header that the save
                // routine writes after the header.
                strRead = sw.ReadLine();
                strRead = sw.ReadLine();
                // Exactly 64 lines, for addresses 0x00 to 0x3F, are read in file order. The
                // address column is ignored, so the lines must be in the same order the save
                // routine writes them. If the file has fewer lines, ReadLine returns null and the
                // import stops with an error.
                for (int delay_ctr = 0; delay_ctr <= 0x3F; delay_ctr++)
                {
                    strRead = sw.ReadLine();
                    if (strRead == null || strRead.Length < 14)
                    {
                        sw.Close();
                        MessageBox.Show("Register values stored are incorrect.Please load a valid file", "Error");
                        return;
                    }
                    // Each data line is written as "0x" + address + six spaces + "0x" + value. The
                    // characters at index 10 to 13 are therefore the "0xNN" value. A line shorter
                    // than 14 characters is rejected before Substring.
                    strRead = strRead.Substring(10, 4);
                    strRead = strRead.ToString();
                    try
                    {
                        // Convert.ToInt16 with base 16 accepts the "0x" prefix; for example, the
                        // line "0x0A      0x3C" gives "0x3C", which parses to 60 and is stored at
                        // index 10 of the image array.
                        iValue = System.Convert.ToInt16(strRead, 16);
                    }
                    catch (Exception) { 
                        sw.Close();
                        MessageBox.Show("Register values stored are incorrect.Please load a valid file", "Error");
                        return; 
                    }
                    s_BMG160ImageRegister.A_ImageRegister_U8R[delay_ctr] = Convert.ToByte(iValue);
                }
                sw.Close();
                // The imported bytes are passed on first; the binary view, interpreted values,
                // offset and interrupt panels and the FIFO view are refreshed after that, in this
                // order.
                cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
                UpdateUI_BinaryView();
                convertBinarytoInterpreted();
                updateInterpretedView();
                updateoffsetview();
                updateInterruptView();
                
                ConvertRegData2FIFOVIEW();
                UpdateUI_FIFOView();

                // Writing the image last sends the imported values to the device, so an import
                // changes the device and not only the screen.
                btnWriteImage_Click(sender, e);
            }
        }
        #endregion ImportMemoryMapFile

        #region FIFO
        /// <summary>
        /// Writes the combo index 0 to 3 straight into the FIFO mode field of FIFO_CFG_0; with no
        /// selection (-1) the register is left unchanged.
        /// </summary>
        private void cb_FIFO_Mode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_FIFO_Mode.SelectedIndex == 0)
            {
                cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.P_Fifomode, 0);
            }
            else if (cb_FIFO_Mode.SelectedIndex == 1)
            {
                cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.P_Fifomode, 1);
            }
            else if (cb_FIFO_Mode.SelectedIndex == 2)
            {
                cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.P_Fifomode, 2);
            }
            else if (cb_FIFO_Mode.SelectedIndex == 3)
            {
                cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.P_Fifomode, 3);
            }
        }

        /// <summary>
        /// Limits the watermark level according to the FIFO mode and stores it in the watermark
        /// field of FIFO_CFG_1.
        /// </summary>
        private void nUD_FIFO_WMLevel_ValueChanged(object sender, System.EventArgs e)
        {
            byte tem = 0;
            if (cb_FIFO_Mode.SelectedIndex == 0)
            {
                // Setting Value inside this handler raises ValueChanged again, and that nested
                // call stores the clamped value. For example, in mode 2 an entry of 120 becomes
                // 99, the nested call writes 99, and this call then writes 99 once more.
                if (nUD_FIFO_WMLevel.Value > 1)
                    nUD_FIFO_WMLevel.Value = 1;
            }
            else if (cb_FIFO_Mode.SelectedIndex == 2)
            {
                if (nUD_FIFO_WMLevel.Value > 99)
                    nUD_FIFO_WMLevel.Value = 99;
            }
            else
            {
                if (nUD_FIFO_WMLevel.Value > nUD_FIFO_WMLevel.Maximum)
                {
                    nUD_FIFO_WMLevel.Value = nUD_FIFO_WMLevel.Maximum;
                }
            }
            tem = Convert.ToByte(nUD_FIFO_WMLevel.Value);
            cREGVal_BMG160.FIFO_CFG_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.P_FifoWMLevel, tem);
        }

        /// <summary>
        /// Writes the combo index 0 to 3 straight into the trigger source field of FIFO_CFG_0; the
        /// combo is usable only while trigger action is on.
        /// </summary>
        private void cb_FIFO_TrgSource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_FIFO_TrgSource.SelectedIndex == 0)
            {
                cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_Fifotrgsrc, 0);
            }
            else if (cb_FIFO_TrgSource.SelectedIndex == 1)
            {
                cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_Fifotrgsrc, 1);
            }
            else if (cb_FIFO_TrgSource.SelectedIndex == 2)
            {
                cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_Fifotrgsrc, 2);
            }
            else if (cb_FIFO_TrgSource.SelectedIndex == 3)
            {
                cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_Fifotrgsrc, 3);
            }
        }

        /// <summary>
        /// Trigger action and the watermark interrupt are kept mutually exclusive: trigger action
        /// can be turned on only while the watermark box is clear, and its source combo is enabled
        /// only while the action bit is 1.
        /// </summary>
        private void ch_TrgAction_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ch_TrgAction.Checked)
            {
                if (!ch_FIFO_WMEnable.Checked)
                {
                    cb_FIFO_TrgSource.Enabled = true;
                    cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_Fifotrgact, 1);
                }
                else
                {
                    MessageBox.Show("Disable the Water mark and try enabling", "Caution");
                    // Clearing the box here raises CheckedChanged again, and that nested call runs
                    // the unchecked branch, which repeats the same disable and clear steps.
                    ch_TrgAction.Checked = false;
                    cb_FIFO_TrgSource.Enabled = false;
                    cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_Fifotrgact, 0);
                }
            }
            else
            {
                cb_FIFO_TrgSource.Enabled = false;
                cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_Fifotrgact, 0);
            }
        }

        /// <summary>
        /// Turning on the watermark sets both its INT_4 field and the FIFO bit in INT_EN_0 and
        /// enables the two pin-mapping boxes; turning it off, or being refused because trigger
        /// action is on, clears both fields and disables those boxes.
        /// </summary>
        private void ch_FIFO_WMEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ch_FIFO_WMEnable.Checked)
            {
                if (!ch_TrgAction.Checked)
                {
                    cREGVal_BMG160.INT_4 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.p_FifoWMEn, 1);
                    cREGVal_BMG160.INT_EN_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.p_fifoenable, 1);
                    ch_FIFOWM_INT1.Enabled = true;
                    ch_FIFOWM_INT2.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Disable Trigger Action and try enabling\n", "Caution");
                    // This change re-enters the handler through CheckedChanged, and the nested
                    // call runs the unchecked branch, so the fields and boxes are cleared twice
                    // with the same result.
                    ch_FIFO_WMEnable.Checked = false;
                    cREGVal_BMG160.INT_4 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.p_FifoWMEn, 0);
                    cREGVal_BMG160.INT_EN_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.p_fifoenable, 0);
                    ch_FIFOWM_INT1.Enabled = false;
                    ch_FIFOWM_INT2.Enabled = false;
                }
            }
            else
            {
                cREGVal_BMG160.INT_4 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.p_FifoWMEn, 0);
                cREGVal_BMG160.INT_EN_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.p_fifoenable, 0);
                ch_FIFOWM_INT1.Enabled = false;
                ch_FIFOWM_INT2.Enabled = false;
            }
        }

        /// <summary>
        /// Routes the FIFO watermark interrupt to INT1 by setting or clearing its field in
        /// INT_MAP_1; the box can only be clicked while the watermark is enabled.
        /// </summary>
        private void ch_FIFOWM_INT1_Click(object sender, System.EventArgs e)
        {
            if (ch_FIFOWM_INT1.Checked)
            {
                cREGVal_BMG160.INT_MAP_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_FifoInt1, 1);
            }
            else
            {
                cREGVal_BMG160.INT_MAP_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_FifoInt1, 0);
            }
        }

        /// <summary>
        /// Same as the INT1 mapping, but for the INT2 field of INT_MAP_1; both fields can be set at
        /// once.
        /// </summary>
        private void ch_FIFOWM_INT2_Click(object sender, System.EventArgs e)
        {
            if (ch_FIFOWM_INT2.Checked)
            {
                cREGVal_BMG160.INT_MAP_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_FifoInt2, 1);
            }
            else
            {
                cREGVal_BMG160.INT_MAP_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_FifoInt2, 0);
            }
        }

        /// <summary>
        /// Selects X-only FIFO data: the data select field becomes 1 and the tag field follows the
        /// "with I" box, with streaming length FIFO_A, or FIFO_AI when the tag is on. The four axis
        /// boxes act as a radio group.
        /// </summary>
        private void chkX_Click(object sender, System.EventArgs e)
        {
            // Setting Checked from code does not raise Click, so clearing the other axis boxes
            // here does not run their handlers or change any register.
            chkXYZ.Checked = false;
            chkY.Checked = false;
            chkZ.Checked = false;
            if (chkX.Checked)
            {
                if (chkWithI.Checked)
                {
                    cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_FifoDatSel, 1);
                    cREGVal_BMG160.FIFO_CFG_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.p_FifoTag, 1);
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_AI);
                }
                else
                {
                    cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_FifoDatSel, 1);
                    cREGVal_BMG160.FIFO_CFG_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.p_FifoTag, 0);
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_A);
                }
            }
            else if (chkX.Checked == false)
            {
                // Clicking the box that is already selected would leave no axis chosen, so it is
                // checked again; no register is written in that case.
                chkX.Checked = true;
            }
        }

        /// <summary>
        /// Same as the X selection, but with data select value 2.
        /// </summary>
        private void chkY_Click(object sender, System.EventArgs e)
        {
            chkXYZ.Checked = false;
            chkX.Checked = false;
            chkZ.Checked = false;
            if (chkY.Checked)
            {
                if (chkWithI.Checked)
                {
                    cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_FifoDatSel, 2);
                    cREGVal_BMG160.FIFO_CFG_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.p_FifoTag, 1);
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_AI);
                }
                else
                {
                    cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_FifoDatSel, 2);
                    cREGVal_BMG160.FIFO_CFG_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.p_FifoTag, 0);
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_A);
                }
            }
            else if (chkY.Checked == false)
            {
                chkY.Checked = true;
            }
        }

        /// <summary>
        /// Same as the X selection, but with data select value 3.
        /// </summary>
        private void chkZ_Click(object sender, System.EventArgs e)
        {
            chkXYZ.Checked = false;
            chkY.Checked = false;
            chkX.Checked = false;
            if (chkZ.Checked)
            {
                if (chkWithI.Checked)
                {
                    cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_FifoDatSel, 3);
                    cREGVal_BMG160.FIFO_CFG_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.p_FifoTag, 1);
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_AI);
                }
                else
                {
                    cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_FifoDatSel, 3);
                    cREGVal_BMG160.FIFO_CFG_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.p_FifoTag, 0);
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_A);
                }
            }
            else if (chkZ.Checked == false)
            {
                chkZ.Checked = true;
            }
        }

        /// <summary>
        /// Selects all three axes with data select value 0; the streaming length is FIFO_XYZ, or
        /// FIFO_XYZI when the tag is on, because a frame then holds three axes instead of one.
        /// </summary>
        private void chkXYZ_Click(object sender, System.EventArgs e)
        {
            chkX.Checked = false;
            chkY.Checked = false;
            chkZ.Checked = false;
            if (chkXYZ.Checked)
            {
                if (chkWithI.Checked)
                {
                    cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_FifoDatSel, 0);
                    cREGVal_BMG160.FIFO_CFG_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.p_FifoTag, 1);
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_XYZI);
                }
                else
                {
                    cREGVal_BMG160.FIFO_CFG_0 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_FifoDatSel, 0);
                    cREGVal_BMG160.FIFO_CFG_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.p_FifoTag, 0);
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_XYZ);
                }
            }
            else if (chkXYZ.Checked == false)
            {
                chkXYZ.Checked = true;
            }
        }

        /// <summary>
        /// Turns on the tag field in FIFO_CFG_1 and chooses the tagged streaming length from the
        /// current axis boxes: FIFO_AI if a single axis is checked, otherwise FIFO_XYZI. Data
        /// select is left as it is.
        /// </summary>
        private void chkWithI_Click(object sender, System.EventArgs e)
        {
            if (chkWithI.Checked)
            {
                chkWithoutI.Checked = false;
                cREGVal_BMG160.FIFO_CFG_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.p_FifoTag, 1);
                if (chkX.Checked == true || chkY.Checked == true || chkZ.Checked == true)
                {
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_AI);
                }
                else
                {
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_XYZI);
                }
            }
            else if (chkWithI.Checked == false)
            {
                // The with and without boxes act as a radio pair, so clicking the checked box
                // again keeps it checked and writes nothing.
                chkWithI.Checked = true;
            }
        }

        /// <summary>
        /// The counterpart of the "with I" box: it clears the tag field and chooses FIFO_A for a
        /// single axis or FIFO_XYZ otherwise, and clicking it again while checked keeps it checked.
        /// </summary>
        private void chkWithoutI_Click(object sender, System.EventArgs e)
        {
            if (chkWithoutI.Checked)
            {
                chkWithI.Checked = false;
                cREGVal_BMG160.FIFO_CFG_1 = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.p_FifoTag, 0);
                if (chkX.Checked == true || chkY.Checked == true || chkZ.Checked == true)
                {
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_A);
                }
                else
                {
                    objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_XYZ);
                }
            }
            else if (chkWithoutI.Checked == false)
            {
                chkWithoutI.Checked = true;
            }
        }
        #endregion FIFO
    }
}
