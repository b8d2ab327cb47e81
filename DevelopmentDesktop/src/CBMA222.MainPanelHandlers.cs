/*
 * Handles the BMA222 main panel: it resets panel state when sensor memory is reinitialised, builds
 * a register image for lookup by address, and turns combobox and button events into register reads
 * and writes. InitMemory first refreshes interpreted values and control parameters from register
 * data. If streaming is running, which it detects from an enabled Stop button, it tears the stream
 * down and re-enables controls according to EEW and the operating mode. The two self-test handlers
 * share register 0x32, and each writes a byte that combines the current selections of both
 * comboboxes. The sleep and latch handlers return early while bManuallyChanged is set, and failed
 * writes are reported through a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace DevelopmentDesktop
{
    public partial class CBMA222 : CSensor 
    {
        #region  BMA222 General Methods

        /// <summary>
        /// The function that does the necessary initializations to the BMA222 class.
        /// </summary>
        public void InitMemory()
        {
            // Converts the raw register data into interpreted values and then initialises the
            // control parameters from them. Both steps run whether or not streaming is active, and
            // they run before any teardown below.
            ConvertRegData2Interpreted();
            InitializeParameters();
            // An enabled Stop button is taken to mean data streaming is running. When it is
            // disabled, the teardown and control re-enabling are skipped, and only the plotter
            // resets at the end of the method run.
            if (btnStop.Enabled)
            {
                #region  Closing data export window/stream data
                /* Close the Data export window */
                if (chkDataExport.Checked)
                {
                    DataExportDlg.StopDataExport();
                }
                // Clearing bDisplayData and the gridline flags halts display updates.
                // bStartScrolling is cleared only when continuous scrolling is on, but bFirstTime
                // is reset in either case.
                bDisplayData = false;
                if (GraphComponents_BMA250.Gridline.ContinuousScroll && GraphComponents_BMA250.Gridline.bStartScrolling) GraphComponents_BMA250.Gridline.bStartScrolling = false;
                GraphComponents_BMA250.Gridline.bFirstTime = false;
                // Check and stop the plotter drawing if it is running
                BMA222_Plotter.Stop();
                BMA222_Plotter_Intr1.Stop();
                BMA222_Plotter_Intr2.Stop();
                // Stop the timer.
                ConnectedStatusTimer.Enabled = false;
                ConnectedStatusTimer.Stop();
                // Set the status LED
                LED_ConnStatus.Active = false;
                // Stops reading sensor data on every interface. Only the COM interface also gets
                // M_StopDataAcquisition.
                BMA222_StopReadingData();
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    M_StopDataAcquisition();
                }
                // Blocks the calling thread for 200 ms after the stop commands. The pause comes
                // before the streaming flag is cleared and handed to the protocol handler.
                System.Threading.Thread.Sleep(200);
                // Setting DataStreaming status to false
                st_bDataStreamingStatus = false;
                // Passes the same false value now held in st_bDataStreamingStatus to the protocol
                // handler, so both sides hold the same streaming state.
                ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
                #endregion
                #region  Enabling and disabling of controls
                /* Changes to be update when the data streaming is stopped */
                btnStop.Enabled = false;
                // These controls are enabled whatever EEW and the mode are. The self-test and
                // register-access menus just below are enabled only on the COM interface.
                btnResetSensor.Enabled = true;
                cbBandwidth.Enabled = true;
                lblBandwidth.Enabled = true;
                btnStart.Enabled = true;
                chkDataExport.Enabled = true;
                dataExportToolStripMenuItem.Enabled = true;
                memoryMapToolStripMenuItem.Enabled = true;
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    SelfTestlStripMenuItem.Enabled = true;
                    RegisterAccessStripMenuItem.Enabled = true;
                }
                interfaceSelectionToolStripMenuItem.Enabled = true;
                setVDDVDDIOToolStripMenuItem.Enabled = true;
                communicationInterfaceSelectionToolStripMenuItem.Enabled = true;

                // The enable state depends on both EEW and the mode. EEW 1 with NORMAL mode
                // enables the full set. EEW 1 with LOWPOWER enables only the mode selector and
                // reset. EEW 0 with NORMAL enables reset, the offset axis boxes and the EEPROM
                // menu. EEW 0 with LOWPOWER enables only reset. Any other EEW value or mode leaves
                // these controls as they were.
                if(EEW == 1 && e_OpMode == CBMA222.te_BMA222Modes.NORMAL)
                {
                    lblOpMode.Enabled = true;
                    cbOperationMode.Enabled = true;
                    lblGRange.Enabled = true;
                    cbRange.Enabled = true;
                    lblWakeUpPause.Enabled = true;
                    cbWakeUp.Enabled = true;
                    lblBandwidth.Enabled = true;
                    cbBandwidth.Enabled = true;
                    btnResetSensor.Enabled = true;
                    cbOffsetFinetuning.Enabled = true;
                    lblOffsetFinetuning.Enabled = true;
                    // The per-axis offset checkboxes and their label follow Offset_FineTuning:
                    // zero disables them and any other value enables them. The fine-tuning
                    // combobox itself stays enabled in this branch, so its value can still be
                    // changed.
                    if (Offset_FineTuning != 0)
                    {
                        lblAxisSelection.Enabled = true;
                        chkEnOffsetX.Enabled = true;
                        chkEnOffsetY.Enabled = true;
                        chkEnOffsetZ.Enabled = true;
                    }
                    else
                    {
                        lblAxisSelection.Enabled = false;
                        chkEnOffsetX.Enabled = false;
                        chkEnOffsetY.Enabled = false;
                        chkEnOffsetZ.Enabled = false;
                    }
                    enableEEPROMWriteToolStripMenuItem.Enabled = true;
                }
                else if(EEW ==1 && (e_OpMode == CBMA222.te_BMA222Modes.LOWPOWER || e_OpMode == CBMA222.te_BMA222Modes.LOWPOWER))
                {
                    // Only the mode selector, its label and reset are re-enabled here. Range,
                    // wake-up, bandwidth and offset controls keep whatever state they already had.
                    lblOpMode.Enabled = true;
                    cbOperationMode.Enabled = true;
                    btnResetSensor.Enabled = true;
                }
                else if (EEW == 0 && e_OpMode == CBMA222.te_BMA222Modes.NORMAL)
                {
                    btnResetSensor.Enabled = true;
                    // Applies the same offset-axis rule as the EEW 1 normal branch. However, the
                    // mode, range, wake-up and offset fine-tuning comboboxes are not re-enabled
                    // when EEW is 0.
                    if (Offset_FineTuning != 0)
                    {
                        lblAxisSelection.Enabled = true;
                        chkEnOffsetX.Enabled = true;
                        chkEnOffsetY.Enabled = true;
                        chkEnOffsetZ.Enabled = true;
                    }
                    else
                    {
                        lblAxisSelection.Enabled = false;
                        chkEnOffsetX.Enabled = false;
                        chkEnOffsetY.Enabled = false;
                        chkEnOffsetZ.Enabled = false;
                    }
                    enableEEPROMWriteToolStripMenuItem.Enabled = true;
                }
                else if (EEW == 0 && (e_OpMode == CBMA222.te_BMA222Modes.LOWPOWER || e_OpMode == CBMA222.te_BMA222Modes.LOWPOWER))
                {
                    btnResetSensor.Enabled = true;
                }
                #endregion
            }
            // Runs on every call, streaming or not, so all three plotters, the main one and both
            // interrupt ones, start empty after reinitialisation. In the streaming case they were
            // stopped above before being reset here.
            BMA222_Plotter.Reset();
            BMA222_Plotter_Intr1.Reset(); 
            BMA222_Plotter_Intr2.Reset();
        }

        /// <summary>
        /// Builds the register image and returns the value at the given index.
        /// </summary>
        /// <param name="intIndex">Index (register address) into the register image.</param>
        /// <returns>The register value at the given index.</returns>
        private byte GetImageArray(int intIndex)
        {
            // A new 56-byte array is filled from the current cRegisterVariable_BMA222 fields on
            // every call. The returned byte therefore reflects those fields at call time, and no
            // image is kept between calls.
            byte[] RegisterData = new byte[56];

            // Each slot's position is its register address, so the order of these assignments
            // forms the address map. For example, index 0x32 (decimal 50) reads Self_Test, the
            // register that the self-test handlers write.
            RegisterData[0] = cRegisterVariable_BMA222.ChipIDReg;
            RegisterData[1] = cRegisterVariable_BMA222.VersionReg;
            RegisterData[2] = cRegisterVariable_BMA222.AccXLSBReg;
            RegisterData[3] = cRegisterVariable_BMA222.AccXMSBReg;
            RegisterData[4] = cRegisterVariable_BMA222.AccYLSBReg;
            RegisterData[5] = cRegisterVariable_BMA222.AccYMSBReg;
            RegisterData[6] = cRegisterVariable_BMA222.AccZLSBReg;
            RegisterData[7] = cRegisterVariable_BMA222.AccZMSBReg;
            RegisterData[8] = cRegisterVariable_BMA222.TempReg;
            RegisterData[9] = cRegisterVariable_BMA222.StatusInt1;
            RegisterData[10] = cRegisterVariable_BMA222.StatusInt2;
            RegisterData[11] = cRegisterVariable_BMA222.Status_Tap_Slope;
            RegisterData[12] = cRegisterVariable_BMA222.Status_Orient_High;
            RegisterData[13] = cRegisterVariable_BMA222.Status_rfu_1;
            RegisterData[14] = cRegisterVariable_BMA222.Status_rfu_2;
            RegisterData[15] = cRegisterVariable_BMA222.Range_Selection;
            RegisterData[16] = cRegisterVariable_BMA222.Bandwidth;
            RegisterData[17] = cRegisterVariable_BMA222.Mode_Ctrl;
            RegisterData[18] = cRegisterVariable_BMA222.Low_Noise_Ctrl;
            RegisterData[19] = cRegisterVariable_BMA222.Data_Ctrl;
            RegisterData[20] = cRegisterVariable_BMA222.Reset;
            RegisterData[21] = cRegisterVariable_BMA222.Ctrl_rfu_1;
            RegisterData[22] = cRegisterVariable_BMA222.Int_Enable_1;
            RegisterData[23] = cRegisterVariable_BMA222.Int_Enable_2;
            RegisterData[24] = cRegisterVariable_BMA222.Ctrl_rfu_2;
            RegisterData[25] = cRegisterVariable_BMA222.Int1_Pad_Sel;
            RegisterData[26] = cRegisterVariable_BMA222.Int_Data_Sel;
            RegisterData[27] = cRegisterVariable_BMA222.Int2_Pad_Sel;
            RegisterData[28] = cRegisterVariable_BMA222.Ctrl_rfu_3;
            RegisterData[29] = cRegisterVariable_BMA222.Ctrl_rfu_4;
            RegisterData[30] = cRegisterVariable_BMA222.Int_Src;
            RegisterData[31] = cRegisterVariable_BMA222.Ctrl_rfu_5;
            RegisterData[32] = cRegisterVariable_BMA222.Int_Set;
            RegisterData[33] = cRegisterVariable_BMA222.Int_Ctrl;
            RegisterData[34] = cRegisterVariable_BMA222.Low_Duration;
            RegisterData[35] = cRegisterVariable_BMA222.Low_Threshold;
            RegisterData[36] = cRegisterVariable_BMA222.Low_High_Hyst;
            RegisterData[37] = cRegisterVariable_BMA222.High_Duration;
            RegisterData[38] = cRegisterVariable_BMA222.High_Threshold;
            RegisterData[39] = cRegisterVariable_BMA222.Slope_Duration;
            RegisterData[40] = cRegisterVariable_BMA222.Slope_Threshold;
            RegisterData[41] = cRegisterVariable_BMA222.Ctrl_rfu_6;
            RegisterData[42] = cRegisterVariable_BMA222.Tap_Param;
            RegisterData[43] = cRegisterVariable_BMA222.Tap_Threshold;
            RegisterData[44] = cRegisterVariable_BMA222.Orient_Param;
            RegisterData[45] = cRegisterVariable_BMA222.Theta_Blocking;
            RegisterData[46] = cRegisterVariable_BMA222.Theta_Flat;
            RegisterData[47] = cRegisterVariable_BMA222.Flat_Hold_Time;
            RegisterData[48] = cRegisterVariable_BMA222.Ctrl_rfu_7;
            RegisterData[49] = cRegisterVariable_BMA222.Status_Low_Power;
            RegisterData[50] = cRegisterVariable_BMA222.Self_Test;
            RegisterData[51] = cRegisterVariable_BMA222.EEPROM_Ctrl;
            RegisterData[52] = cRegisterVariable_BMA222.Serial_Ctrl;
            RegisterData[53] = cRegisterVariable_BMA222.Ctrl_Unlock;
            RegisterData[54] = cRegisterVariable_BMA222.Offset_Ctrl;
            RegisterData[55] = cRegisterVariable_BMA222.Offset_Params;
            
            // Valid indices are 0 to 55. Any other value, including a negative one, throws
            // IndexOutOfRangeException.
            return RegisterData[intIndex];
        }
        #endregion

      
        /// <summary>
        /// This method checks for the selected self test mode value and writes to the H/W.
        /// The method is called each for every selection in the self test combobox.
        /// </summary>
        private void cmbSelftestMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The written byte is the register's current value with its low three bits replaced.
            // Bits 0-1 take the axis index from cmbSelftestMain (0 to 3), and bit 2 takes the sign
            // (0x04). For example, a read of 0x5A masks to 0x58, and axis 2 with sign set ORs in
            // 0x06 to give 0x5E.
            byte byTemp = 0x00;
            // An axis index other than 0 to 3, such as -1 with no selection, matches no case, so
            // nothing is read or written. For the sign, index 0 clears bit 2, and any other sign
            // index sets it, not only index 1.
            switch (cmbSelftestMain.SelectedIndex)
            {
                case 0:
                    if (cmbSTSign.SelectedIndex == 0)
                    {
                        // This is a read-modify-write of register 0x32. The byte is built from
                        // BMA222RegData after the read, and the 0xF8 mask keeps bits 3 to 7 as
                        // read so only the self-test selection bits change.
                        ts_ReadByteWithStatus ret11 = BMA222_ReadRegister(0x32);
                        byTemp = (byte)BMA222RegData;
                        byTemp = (byte)(BMA222RegData & (byte)0xF8);
                        bool ret12 = BMA222_WriteRegister(0x32, byTemp);
                        if (!ret12)
                        {
                            // A false return from the write produces this message, and no retry or
                            // restore of the previous value follows.
                            MessageBox.Show("Self test failed", "Error");
                        }
                    }
                    else
                    {
                        ts_ReadByteWithStatus ret11 = BMA222_ReadRegister(0x32);
                        byTemp = (byte)BMA222RegData;
                        byTemp = (byte)(BMA222RegData & (byte)0xF8);
                        // Axis 0 with the sign set gives 0x00 | 0x04, so the low three bits become
                        // 100.
                        byTemp |= (byte)0x04;
                        bool ret12 = BMA222_WriteRegister(0x32, byTemp);
                        if (!ret12)
                        {
                            MessageBox.Show("Self test failed", "Error");
                        }
                    }
                    break;
                case 1:
                    if (cmbSTSign.SelectedIndex == 0)
                    {
                        ts_ReadByteWithStatus ret11 = BMA222_ReadRegister(0x32);
                        byTemp = (byte)BMA222RegData;
                        byTemp = (byte)(BMA222RegData & (byte)0xF8);
                        // Axis index 1 with sign index 0 sets only bit 0, so the low bits become
                        // 001.
                        byTemp |= (byte)0x01;
                        bool ret12 = BMA222_WriteRegister(0x32, byTemp);
                        if (!ret12)
                        {
                            MessageBox.Show("Self test failed", "Error");
                        }
                    }
                    else
                    {
                        ts_ReadByteWithStatus ret11 = BMA222_ReadRegister(0x32);
                        byTemp = (byte)BMA222RegData;
                        byTemp = (byte)(BMA222RegData & (byte)0xF8);
                        // 0x05 is axis 1 (0x01) plus the sign bit (0x04).
                        byTemp |= (byte)0x05;
                        bool ret12 = BMA222_WriteRegister(0x32, byTemp);
                        if (!ret12)
                        {
                            MessageBox.Show("Self test failed", "Error");
                        }
                    }
                    break;
                case 2:
                    if (cmbSTSign.SelectedIndex == 0)
                    {
                        ts_ReadByteWithStatus ret11 = BMA222_ReadRegister(0x32);
                        byTemp = (byte)BMA222RegData;
                        byTemp = (byte)(BMA222RegData & (byte)0xF8);
                        // Axis index 2 sets only bit 1, giving low bits 010.
                        byTemp |= (byte)0x02;
                        bool ret12 = BMA222_WriteRegister(0x32, byTemp);
                        if (!ret12)
                        {
                            MessageBox.Show("Self test failed", "Error");
                        }
                    }
                    else
                    {
                        ts_ReadByteWithStatus ret11 = BMA222_ReadRegister(0x32);
                        byTemp = (byte)BMA222RegData;
                        byTemp = (byte)(BMA222RegData & (byte)0xF8);
                        // 0x06 is axis 2 (0x02) plus the sign bit (0x04).
                        byTemp |= (byte)0x06;
                        bool ret12 = BMA222_WriteRegister(0x32, byTemp);
                        if (!ret12)
                        {
                            MessageBox.Show("Self test failed", "Error");
                        }
                    }
                    break;
                case 3:
                    if (cmbSTSign.SelectedIndex == 0)
                    {
                        ts_ReadByteWithStatus ret11 = BMA222_ReadRegister(0x32);
                        byTemp = (byte)BMA222RegData;
                        byTemp = (byte)(BMA222RegData & (byte)0xF8);
                        // Axis index 3 sets both axis bits, giving low bits 011.
                        byTemp |= (byte)0x03;
                        bool ret12 = BMA222_WriteRegister(0x32, byTemp);
                        if (!ret12)
                        {
                            MessageBox.Show("Self test failed", "Error");
                        }
                    }
                    else
                    {
                        ts_ReadByteWithStatus ret11 = BMA222_ReadRegister(0x32);
                        byTemp = (byte)BMA222RegData;
                        byTemp = (byte)(BMA222RegData & (byte)0xF8);
                        // 0x07 is axis 3 (0x03) plus the sign bit, so all three low bits are set.
                        byTemp |= (byte)0x07;
                        bool ret12 = BMA222_WriteRegister(0x32, byTemp);
                        if (!ret12)
                        {
                            MessageBox.Show("Self test failed", "Error");
                        }
                    }
                    break;
            }
        }



        /// <summary>
        /// This method checks for the selected self test sign value and writes to the H/W.
        /// The method is called each for every selection in the self test sign combobox.
        /// </summary>
        private void cmbSTSign_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the self-test mode handler with the switches nested the other way round.
            // Changing either combobox therefore writes the same combined byte for the same pair
            // of selections.
            byte byTemp = 0x00;
     
            // Only sign indices 0 and 1 lead to a write here. Any other sign index, including -1,
            // does nothing in this handler, whereas the mode handler treats any nonzero sign index
            // as set.
            switch (cmbSTSign.SelectedIndex)
            {
                case 0:
                    // With sign 0, the inner switch takes bits 0-1 straight from cmbSelftestMain,
                    // giving 0x00 to 0x03. An axis index outside 0 to 3 leaves the register
                    // untouched.
                    switch (cmbSelftestMain.SelectedIndex)
                    {
                        case 0:
                            ts_ReadByteWithStatus ret11 = BMA222_ReadRegister(0x32);
                            byTemp = (byte)BMA222RegData;
                            // Keeps bits 3 to 7 of the value just read. With axis 0 and sign 0,
                            // the low three bits are all cleared.
                            byTemp = (byte)(BMA222RegData & (byte)0xF8);
                            bool ret12 = BMA222_WriteRegister(0x32, byTemp);
                            if (!ret12)
                            {
                                MessageBox.Show("Self test failed", "Error");
                            }
                            break;
                        case 1:
                            ts_ReadByteWithStatus ret21 = BMA222_ReadRegister(0x32);
                            byTemp = (byte)BMA222RegData;
                            byTemp = (byte)(BMA222RegData & (byte)0xF8);
                            byTemp |= 0x01;
                            bool ret22 = BMA222_WriteRegister(0x32, byTemp);
                            if (!ret22)
                            {
                                MessageBox.Show("Self test failed", "Error");
                            }
                            break;
                        case 2:
                            ts_ReadByteWithStatus ret31 = BMA222_ReadRegister(0x32);
                            byTemp = (byte)BMA222RegData;
                            byTemp = (byte)(BMA222RegData & (byte)0xF8);
                            byTemp |= 0x02;
                            bool ret32 = BMA222_WriteRegister(0x32, byTemp);
                            if (!ret32)
                            {
                                MessageBox.Show("Self test failed", "Error");
                            }
                            break;
                        case 3:
                            ts_ReadByteWithStatus ret41 = BMA222_ReadRegister(0x32);
                            byTemp = (byte)BMA222RegData;
                            byTemp = (byte)(BMA222RegData & (byte)0xF8);
                            byTemp |= 0x03;
                            bool ret42 = BMA222_WriteRegister(0x32, byTemp);
                            if (!ret42)
                            {
                                MessageBox.Show("Self test failed", "Error");
                            }
                            break;
                    }
                    break;
                case 1:
                    // With sign 1, the bytes run from 0x04 for axis 0 up to 0x07 for axis 3,
                    // because each axis index is added to the sign bit.
                    switch (cmbSelftestMain.SelectedIndex)
                    {
                        case 0:
                            ts_ReadByteWithStatus ret11 = BMA222_ReadRegister(0x32);
                            byTemp = (byte)BMA222RegData;
                            byTemp = (byte)(BMA222RegData & (byte)0xF8);
                            // For example, a read of 0xF3 masks to 0xF0, and ORing 0x04 gives
                            // 0xF4.
                            byTemp |= 0x04;
                            bool ret12 = BMA222_WriteRegister(0x32, byTemp);
                            if (!ret12)
                            {
                                MessageBox.Show("Self test failed", "Error");
                            }
                            break;
                        case 1:
                            ts_ReadByteWithStatus ret21 = BMA222_ReadRegister(0x32);
                            byTemp = (byte)BMA222RegData;
                            byTemp = (byte)(BMA222RegData & (byte)0xF8);
                            byTemp |= 0x05;
                            bool ret22 = BMA222_WriteRegister(0x32, byTemp);
                            if (!ret22)
                            {
                                MessageBox.Show("Self test failed", "Error");
                            }
                            break;
                        case 2:
                            ts_ReadByteWithStatus ret31 = BMA222_ReadRegister(0x32);
                            byTemp = (byte)BMA222RegData;
                            byTemp = (byte)(BMA222RegData & (byte)0xF8);
                            byTemp |= 0x06;
                            bool ret32 = BMA222_WriteRegister(0x32, byTemp);
                            if (!ret32)
                            {
                                MessageBox.Show("Self test failed", "Error");
                            }
                            break;
                        case 3:
                            ts_ReadByteWithStatus ret41 = BMA222_ReadRegister(0x32);
                            byTemp = (byte)BMA222RegData;
                            byTemp = (byte)(BMA222RegData & (byte)0xF8);
                            byTemp |= 0x07;
                            bool ret42 = BMA222_WriteRegister(0x32, byTemp);
                            if (!ret42)
                            {
                                MessageBox.Show("Self test failed", "Error");
                            }
                            break;
                    }
                    break;
            }
        }
   


        /// <summary>
        /// This method sets the sleep duration(writes to H/W) whenever a value for selection is changed in sleep duration combobox.
        /// </summary>
        private void cmbSleepdurmain_SelectedIndexChanged(object sender, EventArgs e)
        {

          
            // While bManuallyChanged is true, a selection change is not written to the hardware,
            // so the combobox can be set without a register write.
            if (bManuallyChanged) return;

             // Indices 0 to 10 map in order onto the eleven sleep-duration values. Any other
             // index, including -1 with no selection, falls to the default and writes SDp5, the
             // same value as index 0.
             CBMA222.te_BMA222SleepDur eSleepDur;
            /* Compare with available list of enums for the count of the sleep durations. */
            switch(cmbSleepdurmain.SelectedIndex)
            {
                case 0:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SDp5;
                    break;
                case 1:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SD1;
                    break;
                case 2:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SD2;
                    break;
                case 3:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SD4; 
                    break;
                case 4:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SD6;
                    break;
                case 5:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SD10;
                    break;
                case 6:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SD25;
                    break;
                case 7:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SD50;
                    break;
                case 8:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SD100;
                    break;
                case 9:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SD500;
                    break;
                case 10:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SD1000;
                    break;
                default:
                    eSleepDur = CBMA222.te_BMA222SleepDur.SDp5;
                    break;
            }
            /* Send command to set sleep duration with corresponding index of enum */
            bool eRetStatus = BMA222SleepDur(eSleepDur);
           
            /* Check if the command failed to send or not */
            if (eRetStatus == false)
            {
                MessageBox.Show(" SET Sleep Duration failed", "Error");
            }
        }
      
        /// <summary>
        /// This method triggers the get image command and pulls the register data from the H/W.
        /// </summary>
        private void btnUpdateImagemain_Click(object sender, EventArgs e)
        {
            // On the COM interface, CheckForDataAcquisition runs first and receives this handler's
            // sender and event args. Other interfaces go straight to the update command.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The image is fetched in two steps: an update command, then a get-image command after
            // a pause. If the update command fails, the get-image command and the refresh steps
            // are skipped and only the message is shown.
            bool eRetStatus = BMA222_UpdateImage();
            
            
            if (eRetStatus == false)
                MessageBox.Show("Update Image command failed", "Error");
            else
            {
                // This 50 ms sleep blocks the UI thread, since it runs inside a button click
                // handler, between the update and get-image commands.
                System.Threading.Thread.Sleep(50);
                // After the get-image command, the received data is converted and the control
                // parameters are re-initialised. These are the same two steps that InitMemory
                // begins with.
                bool eRetStatusGetImage = SendGetImageCommand();
                /* Convert the image that we have received to respective components */
                ConvertRegData2Interpreted();
                /*  Initializes all the control parameters when we receive the control data */
                InitializeParameters();
            }
        }


        /// <summary>
        /// This method sets the latch duration(writes to H/W) whenever a value for selection is changed in latch duration combobox.
        /// </summary>
        private void cmbLatchDurmain_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Uses the same bManuallyChanged guard as the sleep-duration handler, so a change made
            // while the flag is set writes nothing.
            if (bManuallyChanged) return;

            /* Send command to set latching duration */
            bool eRetStatus = BMA222LatchDur(cmbLatchDurmain.SelectedIndex);
           
            /* Check if the command failed to send or not */
            if (eRetStatus == false)
            {
                // The combobox index is passed straight to BMA222LatchDur without any mapping, so
                // the value written depends on the order of the list, and -1 is passed as is when
                // nothing is selected.
                MessageBox.Show(" SET Latch Duration Failed", "Error");
            }
        }
        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void BMA222_Plotter_Load(object sender, EventArgs e)
        {

        }

        private void labselftest_Click(object sender, EventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, that is, on an
            // explicit Dispose call. base.Dispose runs afterwards in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
