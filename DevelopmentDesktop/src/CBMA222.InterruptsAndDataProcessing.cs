/*
 * Drives the BMA222 accelerometer panel. It turns interrupt status bytes into LED and
 * orientation-picture state, formats configuration commands as text and sends them through
 * ProtocolHandler, and locks or unlocks the panel's controls around streaming. Incoming data takes
 * one of two paths. M_ProcessData_USB scans a report for 12-byte sample records and then parses
 * the same report as ASCII replies to pending Get commands. M_ProcessData_COM_Streaming rebuilds
 * samples byte by byte with a state machine whose state is kept in fields between calls. Both
 * paths write each sample to objRingBuffer and publish running per-axis min/max values and a
 * sample counter under BMA222HigherTimePerDivProtect.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace DevelopmentDesktop
{
    public partial class CBMA222 : CSensor
    {
        /// <summary>
        /// Maps each interrupt flag to one LED by testing a class constant mask. Low, high, slope,
        /// double tap, single tap, orientation and flat use the first status byte. The two
        /// interrupt-pin LEDs and the data LED use the second. The orientation picture is redrawn
        /// only while the orientation flag is set and its mode has changed, so the last picture
        /// stays while the flag is clear.
        /// </summary>
        public void ActivateInterrupts(ts_BMA222_InterruptStatus BMA222IntStatus)
        {
            Led_Low.Active = GetInterruptBitValue(BMA222IntStatus.v_IntStatus1_u8r, Low_Int);
            Led_High.Active = GetInterruptBitValue(BMA222IntStatus.v_IntStatus1_u8r, High_Int);
            Led_Slope.Active = GetInterruptBitValue(BMA222IntStatus.v_IntStatus1_u8r, Slope_Int);
            Led_DTap.Active = GetInterruptBitValue(BMA222IntStatus.v_IntStatus1_u8r, DTap_Int);
            Led_STap.Active = GetInterruptBitValue(BMA222IntStatus.v_IntStatus1_u8r, STap_Int);
            Led_Orient.Active = GetInterruptBitValue(BMA222IntStatus.v_IntStatus1_u8r, Orient_Int);
            if(Led_Orient.Active)
            {
                // Masks v_Orientmode_u8r with Orient_Mode and shifts right by four. For example,
                // if the mask covers bits 4 and 5, a mode byte of 0x20 gives 2, which selects the
                // left-landscape picture.
                byte temporient = (byte)((BMA222IntStatus.v_Orientmode_u8r & Orient_Mode) >> 4);
                // prevOrientmode holds the last drawn mode, so the PictureBox image is not
                // reassigned for every sample that repeats it.
                if (temporient != prevOrientmode)
                {
                    prevOrientmode = temporient;

                    switch (temporient)
                    {
                        case 0:
                            pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.portraitup;
                            break;
                        case 1:
                            pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.portdown;
                            break;
                        case 2:
                            pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.Landleft;
                            break;
                        case 3:
                            pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.Landright;
                            break;
                        // A result outside 0 to 3 falls back to the portrait-up picture.
                        // prevOrientmode still records that value, so the same out-of-range value
                        // does not trigger another redraw.
                        default:
                            pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.portraitup;
                            break;
                    }
                }
            }
            Led_Flat.Active = GetInterruptBitValue(BMA222IntStatus.v_IntStatus1_u8r, Flat_Int);
            Led_Interrupt1.Active = GetInterruptBitValue(BMA222IntStatus.v_IntStatus2_u8r, Int1);
            Led_Interrupt2.Active = GetInterruptBitValue(BMA222IntStatus.v_IntStatus2_u8r, Int2);
            Led_Data.Active = GetInterruptBitValue(BMA222IntStatus.v_IntStatus2_u8r, Data_Int);
        }
        /// <summary>
        /// Appends the self-test value to the ts_BMA222SetSelfTest prefix in uppercase hexadecimal
        /// without leading zeros, then a closing parenthesis and CRLF; 10 becomes "A)\r\n". The
        /// initial true is always replaced by the result of M_TransmitCommandToBoard.
        /// </summary>
        public Boolean BMA222SelfTest(te_BMA222Selftest e_selftest_sxr)
        {
            Boolean status = true;
            string str = ts_BMA222SetSelfTest + string.Format("{0:X})\r\n", (byte)e_selftest_sxr);
            byte[] dataToTransmit = ConvertStringToByteArray(str);
            status = ProtocolHandler.M_TransmitCommandToBoard(dataToTransmit);
            return status;
        }
        /// <summary>
        /// Same command shape as the self-test setter, but the sleep duration is written in
        /// decimal, so 10 goes out as "10)\r\n" rather than "A)\r\n".
        /// </summary>
        public Boolean BMA222SleepDur(te_BMA222SleepDur e_sleep_sxr)
        {
            Boolean status = true;
            string str = ts_BMA222SetSleepDur + string.Format("{0:D})\r\n", (byte)e_sleep_sxr);
            byte[] dataToTransmit = ConvertStringToByteArray(str);

            status = ProtocolHandler.M_TransmitCommandToBoard(dataToTransmit);
            return status;
        }
        /*BMA222 Latch Duration*/
        public Boolean BMA222LatchDur(int latchby)
        {
            // The int is truncated to a byte before it is formatted in decimal, so 300 is sent as
            // 44. Callers have to keep the value within 0 to 255 for it to reach the board
            // unchanged.
            Boolean status = true;
            string str = ts_BMA222SetLatchDur + string.Format("{0:D})\r\n", (byte)latchby);
            byte[] dataToTransmit = ConvertStringToByteArray(str);
            status = ProtocolHandler.M_TransmitCommandToBoard(dataToTransmit);
            return status;
        }
        /*BMA222 Offset Rst*/
        public Boolean BMA222OffsetRst()
        {
            // The stored command string is sent exactly as it is. Unlike the setters, nothing is
            // appended, so any closing characters must already be part of ts_BMA222OffsetRst.
            Boolean status = true;
            string str = ts_BMA222OffsetRst;
            byte[] dataToTransmit = ConvertStringToByteArray(str);
            status = ProtocolHandler.M_TransmitCommandToBoard(dataToTransmit);
            return status;
        }
        /*BMA222 Soft Reset Rst*/
        public Boolean BMA222SoffRst()
        {
            // Like the offset reset, the soft-reset string is sent without any suffix.
            Boolean status = true;
            string str = ts_BMA222SoftRst;
            byte[] dataToTransmit = ConvertStringToByteArray(str);
            status = ProtocolHandler.M_TransmitCommandToBoard(dataToTransmit);
            return status;
        }
        /*BMA222 Trigger Set*/
        public Boolean BMA222TriggerSet(int caltriggby)
        {
            // The trigger value is cast to a byte and written in hexadecimal, so 17 goes out as
            // "11)\r\n". Values above 255 wrap just as in the latch setter.
            Boolean status = true;
            string str = ts_BMA222SetTrigger + String.Format("{0:X})\r\n", (byte)caltriggby);
            byte[] dataToTransmit = ConvertStringToByteArray(str);
            status = ProtocolHandler.M_TransmitCommandToBoard(dataToTransmit);
            return status;
        }
        /// <summary>
        /// Re-enables the controls that BMA222MainLocked disables. starten decides what happens to
        /// streaming. A value of 1 means Start was available when the panel was locked, so Start
        /// and Stop are restored in their idle state. Any other value, including the 0 written when
        /// the lock stopped streaming, calls StartPlot.
        /// </summary>
        public void BMA222MainUnLocked()
        {
            mnuMainMenu.Enabled = true;
            cbOperationMode.Enabled = true;
            cbRange.Enabled = true;
            cbBandwidth.Enabled = true;
            cmbSleepdurmain.Enabled = true;
            cmbLatchDurmain.Enabled = true;
            cmbSelftestMain.Enabled = true;
            nYMax.Enabled = true;
            nYMin.Enabled = true;
            cbYAxisUnits.Enabled = true;
            cbTimePerDiv.Enabled = true;
            chkXAxis.Enabled = true;
            chkYAxis.Enabled = true;
            chkZAxis.Enabled = true;
            btnResetIntr.Enabled = true;
            btnResetSensor.Enabled = true;
            btnUpdateImagemain.Enabled = true;
            chkDataExport.Enabled = true;
            // Acts on whatever value starten holds. Without a preceding BMA222MainLocked call,
            // that is whatever value was last stored.
            if (starten == 1)
            {
                btnStart.Enabled = true;
                btnStop.Enabled = false;
            }

            else
            {
                StartPlot();
            }


        }


        /// <summary>
        /// Disables the controls that BMA222MainUnLocked re-enables. If Stop is enabled, streaming
        /// is torn down in order: export, display flag, scrolling, plotters, connection timer and
        /// LED, data reading, and on COM the board acquisition. starten records what unlocking must
        /// restore. Both buttons end disabled in every case.
        /// </summary>
        public void BMA222MainLocked()
        {
            mnuMainMenu.Enabled = false;
            cbOperationMode.Enabled = false;
            cbRange.Enabled = false;
            cbBandwidth.Enabled = false;
            cmbSleepdurmain.Enabled = false;
            cmbLatchDurmain.Enabled = false;
            cmbSelftestMain.Enabled = false;
            nYMax.Enabled = false;
            nYMin.Enabled = false;
            cbYAxisUnits.Enabled = false;
            cbTimePerDiv.Enabled = false;
            chkXAxis.Enabled = false;
            chkYAxis.Enabled = false;
            chkZAxis.Enabled = false;
            btnResetIntr.Enabled = false;
            btnResetSensor.Enabled = false;
            btnUpdateImagemain.Enabled = false;
            chkDataExport.Enabled = false;
            if (btnStop.Enabled)
            {
                // A value of 0 tells BMA222MainUnLocked to call StartPlot instead of only
                // re-enabling Start.
                starten = 0;
                if (chkDataExport.Checked)
                {
                    DataExportDlg.StopDataExport();
                }
                bDisplayData = false;
                // Scrolling is switched off only when continuous scroll is on and scrolling had
                // begun. bFirstTime is cleared in either case.
                if (true == GraphComponents_BMA250.Gridline.ContinuousScroll)
                    if (GraphComponents_BMA250.Gridline.bStartScrolling)
                        GraphComponents_BMA250.Gridline.bStartScrolling = false;
                GraphComponents_BMA250.Gridline.bFirstTime = false;

                BMA222_Plotter.Stop();
                BMA222_Plotter_Intr1.Stop();
                BMA222_Plotter_Intr2.Stop();

                // The connection timer is halted and the connection LED switched off, so the panel
                // does not show a live connection while locked.
                ConnectedStatusTimer.Enabled = false;
                ConnectedStatusTimer.Stop();
                LED_ConnStatus.Active = false;
                BMA222_StopReadingData();
                // Only the COM interface gets an explicit acquisition stop here. On other
                // interfaces, BMA222_StopReadingData is the only stop request.
                if(CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    M_StopDataAcquisition();
                }
                // Waits 200 ms after the stop requests. Only then is st_bDataStreamingStatus
                // cleared and passed to ProtocolHandler.
                Thread.Sleep(200);
                st_bDataStreamingStatus = false;
                ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            }
            else
            {
                // When streaming was not running, starten becomes 1 only if Start was enabled. If
                // neither button was enabled, starten keeps its previous value.
                if (btnStart.Enabled)
                    starten = 1;
            }		
            btnStop.Enabled = false;
            btnStart.Enabled = false;
        }
        #region BMA222
    
        /// <summary>
        /// Returns true only when every bit of the mask is set in the status byte. Status 0x24 with
        /// mask 0x04 gives true. With mask 0x06 it gives false, because 0x24 &amp; 0x06 is 0x04. A
        /// zero mask always yields true.
        /// </summary>
        private Boolean GetInterruptBitValue(byte InterruptStatusByte, byte InterruptMask)
        {
            Boolean boolean_value;
            if ((InterruptStatusByte & InterruptMask) == InterruptMask)
                boolean_value = true;
            else
                boolean_value = false;
            return boolean_value;
        }
        /// <summary>
        /// On the COM interface while streaming is running (Start disabled), the acquisition is
        /// stopped, the reset is sent, and reading restarts at ReadOutRateInHundredsOfus, with 2 ms
        /// pauses between the steps. In every other case the reset is sent directly.
        /// </summary>
        private void btnResetIntr_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && btnStart.Enabled == false)
            {
                M_StopDataAcquisition();
                System.Threading.Thread.Sleep(2);
                m_ResetInterrupt();
                System.Threading.Thread.Sleep(2);
                BMA222_StartReadingData((UInt16)ReadOutRateInHundredsOfus);
            
            }
            else
            {
                m_ResetInterrupt();
            }
        }


        /// <summary>
        /// The interrupt LEDs are cleared only when the board accepts the reset. On failure they
        /// keep their state and the user is asked to retry.
        /// </summary>
        public void m_ResetInterrupt()
        {
            if (!BMA222_ResetInterrupt())
            {
                MessageBox.Show("Reset Interrupt command failed \nPlease retry", "Error");
            }
            else
                m_ClearInterruptLEDs();
        }
        /// <summary>
        /// Switches the interrupt LEDs off after a successful reset. ActivateInterrupts lights them
        /// again from the next status bytes it is given.
        /// </summary>
        private void m_ClearInterruptLEDs()
        {
            Led_Flat.Active = false;
            Led_Data.Active = false;
            Led_Orient.Active = false;

            Led_DTap.Active = false;
            Led_Slope.Active = false;
            Led_High.Active = false;
            Led_Low.Active = false;

            Led_Interrupt1.Active = false;
            Led_Interrupt2.Active = false;
        }
        /// <summary>
        /// bManuallyChanged makes the handler return while code is changing the controls. Index 0
        /// stores 0 and disables the axis checkboxes. Indexes 1 to 3 store the index and enable
        /// them. Any other index, such as -1 when the selection is cleared, skips the switch, so
        /// the previous Offset_FineTuning is sent again.
        /// </summary>
        private void cbOffsetFinetuning_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            switch (cbOffsetFinetuning.SelectedIndex)
            {
                case 0:
                    Offset_FineTuning = 0;
                    lblAxisSelection.Enabled = false;
                    chkEnOffsetX.Enabled = false;
                    chkEnOffsetY.Enabled = false;
                    chkEnOffsetZ.Enabled = false;
                    break;
                case 1:
                    Offset_FineTuning = 1;
                    lblAxisSelection.Enabled = true;
                    chkEnOffsetX.Enabled = true;
                    chkEnOffsetY.Enabled = true;
                    chkEnOffsetZ.Enabled = true;
                    break;
                case 2:
                    Offset_FineTuning = 2;
                    lblAxisSelection.Enabled = true;
                    chkEnOffsetX.Enabled = true;
                    chkEnOffsetY.Enabled = true;
                    chkEnOffsetZ.Enabled = true;
                    break;
                case 3:
                    Offset_FineTuning = 3;
                    lblAxisSelection.Enabled = true;
                    chkEnOffsetX.Enabled = true;
                    chkEnOffsetY.Enabled = true;
                    chkEnOffsetZ.Enabled = true;
                    break;
            }
            // The command is sent on every accepted selection. A failure only shows a message; the
            // stored value stays as chosen.
            if (!BMA222_SetOffsetFineTuning(Offset_FineTuning))
            {
                MessageBox.Show("Offset Fine tuning selection failed \nPlease retry", "Error");
            }
        }
        /// <summary>
        /// Makes the three axis checkboxes act like radio buttons. Checking X selects axis code 1
        /// (Y is 2, Z is 4). Unchecking X checks it again, so the user cannot clear it, and the
        /// unchanged En_Offset_XYZ is sent once more.
        /// </summary>
        private void chkEnOffsetX_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            // Set before the other checkboxes are changed so that their handlers return at once.
            // It must be cleared again before sending; if it stayed true, every later offset
            // handler would do nothing.
            bManuallyChanged = true;
            if (chkEnOffsetX.Checked)
            {
                En_Offset_X = 1;
                En_Offset_XYZ = 1;
                //uncheck all others
                chkEnOffsetY.Checked = false;
                En_Offset_Y = 0;
                chkEnOffsetZ.Checked = false;
                En_Offset_Z = 0;
            }
            else
            {
                En_Offset_X = 1;
                chkEnOffsetX.Checked = true;
            }
            bManuallyChanged = false;
            // Only the single axis code goes to the board. The En_Offset_X, En_Offset_Y and
            // En_Offset_Z fields are updated here but not sent.
            if (!BMA222_EnableOffsetXYZ(En_Offset_XYZ))
            {
                MessageBox.Show("Enable Offset XYZ command failed \nPlease retry", "Error");
            }
        }
        /// <summary>
        /// Mirror of the X handler for Y with axis code 2. The flag guard, the re-check on uncheck
        /// and the send on every change work the same way.
        /// </summary>
        private void chkEnOffsetY_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            bManuallyChanged = true;
            if (chkEnOffsetY.Checked)
            {
                En_Offset_Y = 1;
                En_Offset_XYZ = 2;
                //uncheck all others
                En_Offset_X = 0;
                chkEnOffsetX.Checked = false;
                chkEnOffsetZ.Checked = false;
                En_Offset_Z = 0;
            }
            else
            {
                En_Offset_Y = 1;
                chkEnOffsetY.Checked = true;
            }
            bManuallyChanged = false;
            if (!BMA222_EnableOffsetXYZ(En_Offset_XYZ))
            {
                MessageBox.Show("Enable Offset XYZ command failed \nPlease retry", "Error");
            }
        }
        /// <summary>
        /// Mirror of the X handler for Z with axis code 4, following the same guard and re-check
        /// rules.
        /// </summary>
        private void chkEnOffsetZ_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
                return;
            }
            bManuallyChanged = true;
            if (chkEnOffsetZ.Checked)
            {
                En_Offset_Z = 1;
                En_Offset_XYZ = 4;
                //uncheck all others
                En_Offset_X = 0;
                chkEnOffsetX.Checked = false;
                En_Offset_Y = 0;
                chkEnOffsetY.Checked = false;
            }
            else
            {
                En_Offset_Z = 1;
                chkEnOffsetZ.Checked = true;
            }
            bManuallyChanged = false;
            if (!BMA222_EnableOffsetXYZ(En_Offset_XYZ))
            {
                MessageBox.Show("Enable Offset XYZ command failed \nPlease retry", "Error");
            }
        }
        #endregion

   
        #region Virtual function Implementation
        /// <summary>
        /// Performs no UI setup and always reports success.
        /// </summary>
        public override Boolean M_InitUI()
        {
            Boolean v_bStatus_bl = true;
            v_bStatus_bl = true;
            return v_bStatus_bl;
        }
        /// <summary>
        /// Handles one report in two passes. The binary pass runs only while streaming; it looks
        /// for a sensor or algorithm target byte followed by 7 and reads the 12-byte sample record
        /// that starts there. The text pass always runs afterwards on the same bytes and matches
        /// replies to commands whose b_CommandSent flag is set.
        /// </summary>
        public override void M_ProcessData_USB(Byte[] v_abyResponse)
        {
            // Scanning starts at offset 2, so the first two bytes of the report are never read as
            // sample data.
            int v_iNoOfBytes_i = 2;
            ts_BMA222Sample v_DataSample_s = new ts_BMA222Sample();
            // While streaming is off, the binary pass is skipped and the report is read only as
            // text replies.
            if (GetDataStreamingStatus())
            {
                while (v_iNoOfBytes_i < v_abyResponse.Length)
                {
                    switch (v_abyResponse[v_iNoOfBytes_i])
                    {
                        // Both target values share one record layout. A record is accepted only if
                        // its 12 bytes end within the first 65 bytes and the byte after the target
                        // is 7. A record starting at 53 passes (53 + 12 = 65); one starting at 54
                        // does not.
                        case (byte)CProtocol.te_TargetNames.Target_Sensor:
                        case (byte)CProtocol.te_TargetNames.Target_Algo:
                            /* check if sufficient data available*/
                            if ((v_iNoOfBytes_i + 12 <= 65) &&
                            (v_abyResponse[v_iNoOfBytes_i + 1] == 7))//MODEIScompatible
                            {
                                // Samples are decoded only while the ACCXYZ read command is
                                // pending. Each axis is a single byte at record offsets 3, 5 and
                                // 7, widened to 16 bits with its sign: 0x7F stays 127, while 0xF0
                                // becomes 0xFF00 | 0xF0 = 0xFFF0, which is -16.
                                if (S_BMA222GetACCXYZ.b_CommandSent)
                                {
                                    /* sign extend 8bit value in Byte 3*/
                                    if (v_abyResponse[v_iNoOfBytes_i + 3] < 0x80)
                                        v_DataSample_s.v_ACCX_S16r = v_abyResponse[v_iNoOfBytes_i + 3];
                                    else
                                        v_DataSample_s.v_ACCX_S16r = (short)(0xFF00 | (short)v_abyResponse[v_iNoOfBytes_i + 3]);
                                    /* sign extend 8bit value in Byte 5*/
                                    if (v_abyResponse[v_iNoOfBytes_i + 5] < 0x80)
                                        v_DataSample_s.v_ACCY_S16r = v_abyResponse[v_iNoOfBytes_i + 5];
                                    else
                                        v_DataSample_s.v_ACCY_S16r = (short)(0xFF00 | (short)v_abyResponse[v_iNoOfBytes_i + 5]);
                                    /* sign extend 8bit value in Byte 7*/
                                    if (v_abyResponse[v_iNoOfBytes_i + 7] < 0x80)
                                        v_DataSample_s.v_ACCZ_S16r = v_abyResponse[v_iNoOfBytes_i + 7];
                                    else
                                        v_DataSample_s.v_ACCZ_S16r = (short)(0xFF00 | (short)v_abyResponse[v_iNoOfBytes_i + 7]);
                                    // Record offsets 8 to 11 are copied unchanged into the four
                                    // interrupt status fields. Offsets 2, 4 and 6 are not read.
                                    v_DataSample_s.v_IntStatus1_u8r = (byte)v_abyResponse[v_iNoOfBytes_i + 8];
                                    v_DataSample_s.v_IntStatus2_u8r = (byte)v_abyResponse[v_iNoOfBytes_i + 9];
                                    v_DataSample_s.v_IntStatus3_u8r = (byte)v_abyResponse[v_iNoOfBytes_i + 10];
                                    v_DataSample_s.v_IntStatus4_u8r = (byte)v_abyResponse[v_iNoOfBytes_i + 11];

                                    //Write each sample from board into the Ring Buffer 
                                    objRingBuffer.M_WriteOneSample(v_DataSample_s);

                                    /*Add to timperdiv intentionally to display all the data plotted on the screen..*/
                                    if (CountUsedForHigherTimePerDiv == 0)
                                    {
                                        // When the counter is zero, this sample seeds the min and
                                        // max of each axis with its own values. The shared
                                        // snapshot is not written for this sample, so values are
                                        // published from the second sample onward.
                                        v_sXAxis_Max_HTD = v_DataSample_s.v_ACCX_S16r;
                                        v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;
                                        v_sYAxis_Max_HTD = v_DataSample_s.v_ACCY_S16r;
                                        v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;
                                        v_sZAxis_Max_HTD = v_DataSample_s.v_ACCZ_S16r;
                                        v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;
                                    }
                                    else
                                    {
                                        // Later samples widen the running range. The else-if works
                                        // because min and max start equal, so one value cannot be
                                        // both a new maximum and a new minimum. For X values 5, 9
                                        // and -3, the range goes 5..5, then 5..9, then -3..9.
                                        if (v_DataSample_s.v_ACCX_S16r > v_sXAxis_Max_HTD)
                                        {
                                            v_sXAxis_Max_HTD = v_DataSample_s.v_ACCX_S16r;
                                        }
                                        else if (v_DataSample_s.v_ACCX_S16r < v_sXAxis_Min_HTD)
                                        {
                                            v_sXAxis_Min_HTD = v_DataSample_s.v_ACCX_S16r;
                                        }
                                        if (v_DataSample_s.v_ACCY_S16r > v_sYAxis_Max_HTD)
                                        {
                                            v_sYAxis_Max_HTD = v_DataSample_s.v_ACCY_S16r;
                                        }
                                        else if (v_DataSample_s.v_ACCY_S16r < v_sYAxis_Min_HTD)
                                        {
                                            v_sYAxis_Min_HTD = v_DataSample_s.v_ACCY_S16r;
                                        }
                                        if (v_DataSample_s.v_ACCZ_S16r > v_sZAxis_Max_HTD)
                                        {
                                            v_sZAxis_Max_HTD = v_DataSample_s.v_ACCZ_S16r;
                                        }
                                        else if (v_DataSample_s.v_ACCZ_S16r < v_sZAxis_Min_HTD)
                                        {
                                            v_sZAxis_Min_HTD = v_DataSample_s.v_ACCZ_S16r;
                                        }
                                        // The whole snapshot, including the latest first and
                                        // second status bytes, is written under
                                        // BMA222HigherTimePerDivProtect. Code that takes the same
                                        // lock therefore never sees a partly updated set.
                                        lock (BMA222HigherTimePerDivProtect)
                                        {
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_IntStatus1_u8r = v_DataSample_s.v_IntStatus1_u8r;
                                            S_BMA222SampleForHigherTimePerDiv.v_IntStatus2_u8r = v_DataSample_s.v_IntStatus2_u8r;
                                        }
                                    }
                                    // The counter is incremented under the same lock for every
                                    // decoded sample, the seeding one included.
                                    lock (BMA222HigherTimePerDivProtect)
                                    {
                                        CountUsedForHigherTimePerDiv++;
                                    }
                                    // Each decoded sample sets the shared connected flag in
                                    // CProtocol.
                                    CProtocol.b_ConnectedStatus = true;
                                }
                                // Steps over the whole 12-byte record, even when the ACCXYZ
                                // command was not pending and nothing was stored.
                                v_iNoOfBytes_i = v_iNoOfBytes_i + 12;
                            }
                            else
                            {
                                // A target byte without a valid record behind it advances the scan
                                // by one byte, so a record starting at the next position can still
                                // be found.
                                v_iNoOfBytes_i++;
                            }
                            break;
                        default:
                            v_iNoOfBytes_i++;
                            break;

                    }
                }
            }
            {
                // This block has no condition, so every report is also read as text. GetString
                // reads 63 bytes from offset 2, so the report must hold at least 65 bytes for the
                // call to succeed.
                System.Text.ASCIIEncoding v_ASCIIResponse_s = new System.Text.ASCIIEncoding();
                String v_strResponse = v_ASCIIResponse_s.GetString(v_abyResponse, 2, 63);
                // Splitting on these characters turns a reply such as BMA222_RANGE(3) into the
                // tokens BMA222, RANGE, 3 and whatever follows. ind walks through the tokens from
                // there.
                char[] delimiterChars = { '_', '(', ')', ',', ':' };
                String[] words = v_strResponse.Split(delimiterChars);
                int ind = 0;
                while (ind < words.Length)
                {
                    /* BOARD Commands */
                    if (words[ind].Contains("BOARD"))
                    {
                        // The bounds check covers only the name token. Value tokens are read
                        // inside the try blocks, so a missing value throws and is swallowed by the
                        // catch.
                        ind++;
                        if (ind >= words.Length)
                            break;
                        /* Read VDD */
                        if (words[ind] == "VDD" && s_BoardGetVDD.b_CommandSent)
                        {
                            ind++;
                            try
                            {
                                V_Vdd_short = Convert.ToUInt16(words[ind].Trim(), 10);
                                ind++;
                                V_VddState_byte = Convert.ToByte(words[ind].Trim(), 10);
                                ind++;
                                s_BoardGetVDD.b_CommandSent = false;
                                s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDD.b_TimeOut = false;
                            }
                            catch
                            {

                            }
                        }
                        /* Read VDDIO */
                        else if (words[ind] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent)
                        {
                            ind++;
                            try
                            {
                                V_VddIO_short = Convert.ToUInt16(words[ind].Trim(), 10);
                                ind++;
                                V_VddIOState_byte = Convert.ToByte(words[ind].Trim(), 10);
                                ind++;
                                s_BoardGetVDDIO.b_CommandSent = false;
                                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDDIO.b_TimeOut = false;
                            }
                            catch
                            {

                            }
                        }
                    }
                        /* BMA222 Commands */
                    else if (words[ind].Contains("BMA222"))
                    {
                        ind++;
                        if (ind >= words.Length)
                            break;
                        // REG carries an address and a data byte, both in hexadecimal.
                        // BMA222_REG(1A,FF) sets BMA222RegAddress to 0x1A and BMA222RegData to
                        // 0xFF.
                        if (words[ind] == "REG" && S_BMA222GetREGCommand.b_CommandSent)
                        {
                            ind++;
                            try
                            {
                                BMA222RegAddress = Convert.ToByte(words[ind].Trim(), 16);
                                ind++;
                                BMA222RegData = Convert.ToByte(words[ind].Trim(), 16);
                                ind++;
                                S_BMA222GetREGCommand.b_CommandSent = false;
                                S_BMA222GetREGCommand.V_TimeOutCounter_byte = 0;
                                S_BMA222GetREGCommand.b_TimeOut = false;
                            }
                            catch 
                            {
/* can't do much other than not updating the value */
                            }
                        }
                        else if (words[ind] == "RANGE" && S_BMA222GetRange.b_CommandSent)
                        {
                            // RANGE, SLEEPDUR, LATCHDUR and BW are read as decimal, while
                            // SELFTEST, MODE, ST0 and ST1 are read as hexadecimal. The same text
                            // "10" therefore becomes 10 for RANGE but 16 for MODE.
                            ind++;
                            try
                            {
                                STRange = Convert.ToByte(words[ind].Trim(), 10);
                                ind++;
                                S_BMA222GetRange.b_CommandSent = false;
                                S_BMA222GetRange.V_TimeOutCounter_byte = 0;
                                S_BMA222GetRange.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }
                        }
                        else if (words[ind] == "SLEEPDUR" && s_BMA222GetSleepDuration.b_CommandSent)
                        {
                            ind++;
                            try
                            {
                                STSleepDur = Convert.ToByte(words[ind].Trim(), 10);
                                ind++;
                                s_BMA222GetSleepDuration.b_CommandSent = false;
                                s_BMA222GetSleepDuration.V_TimeOutCounter_byte = 0;
                                s_BMA222GetSleepDuration.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }
                        }
                        else if (words[ind] == "SELFTEST" && s_BMA222GetSelftest.b_CommandSent)
                        {
                            // Hexadecimal, so a reply of 0C gives STselftest 12. Convert.ToByte
                            // rejects anything above FF, and the catch then leaves the old value
                            // in place.
                            ind++;
                            try
                            {
                                STselftest = Convert.ToByte(words[ind].Trim(), 16);
                                ind++;
                                s_BMA222GetSelftest.b_CommandSent = false;
                                s_BMA222GetSelftest.V_TimeOutCounter_byte = 0;
                                s_BMA222GetSelftest.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }
                        }
                        else if (words[ind] == "LATCHDUR" && s_BMA222GetLatchDuration.b_CommandSent)
                        {
                            ind++;
                            try
                            {
                                STLatchDur = Convert.ToByte(words[ind].Trim(), 10);
                                ind++;
                                s_BMA222GetLatchDuration.b_CommandSent = false;
                                s_BMA222GetLatchDuration.V_TimeOutCounter_byte = 0;
                                s_BMA222GetLatchDuration.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }
                        }
                        else if (words[ind] == "BW" && S_BMA222GetBandWidth.b_CommandSent)
                        {
                            ind++;
                            try
                            {
                                STBandWidth = Convert.ToByte(words[ind].Trim(), 10);
                                ind++;
                                S_BMA222GetBandWidth.b_CommandSent = false;
                                S_BMA222GetBandWidth.V_TimeOutCounter_byte = 0;
                                S_BMA222GetBandWidth.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }
                        }
                        else if (words[ind] == "MODE" && S_BMA222GetMode.b_CommandSent)
                        {
                            ind++;
                            try
                            {
                                STMode = Convert.ToByte(words[ind].Trim(), 16);
                                ind++;
                                S_BMA222GetMode.b_CommandSent = false;
                                S_BMA222GetMode.V_TimeOutCounter_byte = 0;
                                S_BMA222GetMode.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }
                        }
                        else if (words[ind] == "ST0" && s_BMA222GetSelfTest0.b_CommandSent)
                        {
                            ind++;
                            try
                            {
                                // ST0 and ST1 are separate one-byte hex results with their own
                                // pending flags, so either reply can arrive first.
                                ST0result = Convert.ToByte(words[ind].Trim(), 16);
                                ind++;
                                s_BMA222GetSelfTest0.b_CommandSent = false;
                                s_BMA222GetSelfTest0.V_TimeOutCounter_byte = 0;
                                s_BMA222GetSelfTest0.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }
                        }
                        else if (words[ind] == "ST1" && s_BMA222GetSelfTest1.b_CommandSent)
                        {
                            ind++;
                            try
                            {
                                ST1result = Convert.ToByte(words[ind].Trim(), 16);
                                ind++;
                                s_BMA222GetSelfTest1.b_CommandSent = false;
                                s_BMA222GetSelfTest1.V_TimeOutCounter_byte = 0;
                                s_BMA222GetSelfTest1.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }
                        }
                        /* Read Image 0 register */
                        else if (words[ind] == "IMAGE0" && S_BMA222GetIMAGE0Command.b_CommandSent)
                        {
                            // IMAGE0 is one token of packed hex pairs. Pair i is at characters 2i
                            // and 2i+1, so 13 bytes need at least 26 characters. If the token is
                            // shorter, Substring throws partway through; the bytes already parsed
                            // stay in BMA222Image0 and the command stays pending.
                            ind++;
                            int temp = 0;
                            try
                            {
                                while (temp < 13)
                                {
                                    BMA222Image0[temp] = Convert.ToByte((words[ind].Substring((temp * 2), 2).Trim()), 16);
                                    temp++;
                                }
                                ind++;
                                S_BMA222GetIMAGE0Command.b_CommandSent = false;
                                S_BMA222GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                                S_BMA222GetIMAGE0Command.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }
                        }
                        /* Read Image 1 register */
                        else if (words[ind] == "IMAGE1" && S_BMA222GetIMAGE1Command.b_CommandSent)
                        {
                            // Same packed format with 20 bytes, so the token needs 40 characters,
                            // and BMA222Image1 must hold at least 20 entries.
                            ind++;
                            int temp = 0;
                            try
                            {
                                while (temp < 20)
                                {
                                    BMA222Image1[temp] = Convert.ToByte((words[ind].Substring((temp * 2), 2).Trim()), 16);
                                    temp++;
                                }
                                ind++;
                                S_BMA222GetIMAGE1Command.b_CommandSent = false;
                                S_BMA222GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                                S_BMA222GetIMAGE1Command.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }

                        }
                        /* Read Image 2 register */
                        else if (words[ind] == "IMAGE2" && S_BMA222GetIMAGE2Command.b_CommandSent)
                        {
                            // Twenty bytes from 40 characters, parsed the same way into
                            // BMA222Image2.
                            ind++;
                            int temp = 0;
                            try
                            {
                                while (temp < 20)
                                {
                                    BMA222Image2[temp] = Convert.ToByte((words[ind].Substring((temp * 2), 2).Trim()), 16);
                                    temp++;
                                }
                                ind++;
                                /* Set the callback status */
                                S_BMA222GetIMAGE2Command.b_CommandSent = false;
                                S_BMA222GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                S_BMA222GetIMAGE2Command.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }
                        }
                        /* Read Image 3 register */
                        else if (words[ind] == "IMAGE3" && S_BMA222GetIMAGE3Command.b_CommandSent)
                        {
                            // Eleven bytes from 22 characters, parsed the same way into
                            // BMA222Image3.
                            ind++;
                            int temp = 0;
                            try
                            {
                                while (temp < 11)
                                {
                                    BMA222Image3[temp] = Convert.ToByte((words[ind].Substring((temp * 2), 2).Trim()), 16);
                                    temp++;
                                }
                                ind++;
                                S_BMA222GetIMAGE3Command.b_CommandSent = false;
                                S_BMA222GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                S_BMA222GetIMAGE3Command.b_TimeOut = false;
                            }
                            catch
                            {
                                /* can't do much other than not updating the value */
                            }
                        }
                    }
                    /* Invalid Target name */
                    else
                    {
                        // Tokens that name neither target are skipped one at a time. Value tokens
                        // of replies that were not pending are also passed over here.
                        ind++;
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds samples from a byte stream in which one frame may span several calls.
        /// e_CurrentState and V_iByteCount are fields, so a frame begun at the end of one buffer is
        /// finished by the next. Nothing is parsed unless the ACCXYZ command is pending. A frame is
        /// the sensor target byte, the value 7, then ten data bytes.
        /// </summary>
        public override void M_ProcessData_COM_Streaming(Byte[] v_abyResponse)
        {
            if (S_BMA222GetACCXYZ.b_CommandSent)
            {
                int V_Count_i = 0;
                while (V_Count_i < v_abyResponse.Length)
                {
                    switch (e_CurrentState)
                    {
                        case te_StateMachine.E_LookForTarget:
                            // Only the sensor target starts a frame on this path. The algorithm
                            // target that the USB path accepts is ignored here.
                            if (CProtocol.te_TargetNames.Target_Sensor == (CProtocol.te_TargetNames)v_abyResponse[V_Count_i])
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;
                        case te_StateMachine.E_LookForAxis:
                            // Any byte other than 7 after the target sends the machine back to
                            // searching. That byte is not itself rechecked as a new target.
                            if (0x07 == v_abyResponse[V_Count_i])    /* MODEISCOMPATIBLE*/
                            {
                                e_CurrentState = te_StateMachine.E_LookForData;
                                // Count 1 marks the next byte as the first data byte. Counts 1 to
                                // 10 cover the X, Y and Z byte pairs and then four status bytes.
                                V_iByteCount = 1;
                            }
                            else
                            {
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                            break;
                        case te_StateMachine.E_LookForData:
                            switch (V_iByteCount)
                            {
                                // The first byte of each axis pair is shifted into bits 8 to 15
                                // and held in the axis field until its second byte arrives.
                                case 1:
                                    /* Read and format X axis 1st 8 bits */
                                    V_sAccX = (Int16)(v_abyResponse[V_Count_i] << 8);
                                    break;
                                // The second byte is ORed in. The 16-bit value is then shifted
                                // left two and back right two with sign, which keeps the low 14
                                // bits as a signed number. High 0x01 with low 0x40 gives 320. High
                                // 0x20 with low 0x00 gives 0x2000, which becomes 0x8000 and then
                                // -8192, because bit 13 acts as the sign.
                                case 2:
                                    /* Read and format X axis 2nd 2 bits */
                                    V_sAccX = (Int16)((V_sAccX | v_abyResponse[V_Count_i]) << 2);
                                    V_sAccX = (Int16)(V_sAccX >> 2);
                                    break;
                                case 3:
                                    /* Read and format Y axis 1st 8 bits */
                                    V_sAccY = (Int16)(v_abyResponse[V_Count_i] << 8);
                                    break;
                                // Y uses the same two-step decoding as X.
                                case 4:
                                    /* Read and format Y axis 2nd 2 bits */
                                    V_sAccY = (Int16)((V_sAccY | v_abyResponse[V_Count_i]) << 2);
                                    /* Sign Extend it */
                                    V_sAccY = (Int16)(V_sAccY >> 2);
                                    break;
                                case 5:
                                    /* Read and format Z axis 1st 8 bits */
                                    V_sAccZ = (Int16)(v_abyResponse[V_Count_i] << 8);
                                    break;
                                // Z uses the same two-step decoding as X.
                                case 6:
                                    /* Read and format Z axis 2nd 2 bits */
                                    V_sAccZ = (Int16)((V_sAccZ | v_abyResponse[V_Count_i]) << 2);
                                    /* Sign Extend it */
                                    V_sAccZ = (Int16)(V_sAccZ >> 2);
                                    break;
                                // The first three status bytes are held in fields until the fourth
                                // one arrives.
                                case 7:
                                    /* Read and format interrupt register 1 */
                                    V_byIntStatus1 = v_abyResponse[V_Count_i];
                                    break;
                                case 8:
                                    /* Read and format interrupt register 2 */
                                    V_byIntStatus2 = v_abyResponse[V_Count_i];
                                    break;
                                case 9:
                                    /* Read and format interrupt register 3 */
                                    V_byIntStatus3 = v_abyResponse[V_Count_i];
                                    break;
                                // The fourth status byte completes the frame. A sample is built
                                // from the held fields and written to objRingBuffer.
                                case 10:
                                    /* Read and format interrupt register 4 */
                                    V_byIntStatus4 = v_abyResponse[V_Count_i];
                                    ts_BMA222Sample v_DataSample_s = new ts_BMA222Sample();
                                    v_DataSample_s.v_ACCX_S16r = V_sAccX;
                                    v_DataSample_s.v_ACCY_S16r = V_sAccY;
                                    v_DataSample_s.v_ACCZ_S16r = V_sAccZ;
                                    v_DataSample_s.v_IntStatus1_u8r = V_byIntStatus1;
                                    v_DataSample_s.v_IntStatus2_u8r = V_byIntStatus2;
                                    v_DataSample_s.v_IntStatus3_u8r = V_byIntStatus3;
                                    v_DataSample_s.v_IntStatus4_u8r = V_byIntStatus4;

                                    //Write each sample from board into the Ring Buffer 
                                    objRingBuffer.M_WriteOneSample(v_DataSample_s);

                                    /*Add to timperdiv intentionally to display all the data plotted on the screen..*/
                                    if (CountUsedForHigherTimePerDiv == 0)
                                    {
                                        // Seeding and widening follow the USB path: the sample
                                        // seen at count zero only seeds min and max, and later
                                        // samples update the locked snapshot.
                                        v_sXAxis_Max_HTD = v_DataSample_s.v_ACCX_S16r;
                                        v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;
                                        v_sYAxis_Max_HTD = v_DataSample_s.v_ACCY_S16r;
                                        v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;
                                        v_sZAxis_Max_HTD = v_DataSample_s.v_ACCZ_S16r;
                                        v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;
                                    }
                                    else
                                    {
                                        if (v_DataSample_s.v_ACCX_S16r > v_sXAxis_Max_HTD)
                                        {
                                            v_sXAxis_Max_HTD = v_DataSample_s.v_ACCX_S16r;
                                        }
                                        else if (v_DataSample_s.v_ACCX_S16r < v_sXAxis_Min_HTD)
                                        {
                                            v_sXAxis_Min_HTD = v_DataSample_s.v_ACCX_S16r;
                                        }
                                        if (v_DataSample_s.v_ACCY_S16r > v_sYAxis_Max_HTD)
                                        {
                                            v_sYAxis_Max_HTD = v_DataSample_s.v_ACCY_S16r;
                                        }
                                        else if (v_DataSample_s.v_ACCY_S16r < v_sYAxis_Min_HTD)
                                        {
                                            v_sYAxis_Min_HTD = v_DataSample_s.v_ACCY_S16r;
                                        }
                                        if (v_DataSample_s.v_ACCZ_S16r > v_sZAxis_Max_HTD)
                                        {
                                            v_sZAxis_Max_HTD = v_DataSample_s.v_ACCZ_S16r;
                                        }
                                        else if (v_DataSample_s.v_ACCZ_S16r < v_sZAxis_Min_HTD)
                                        {
                                            v_sZAxis_Min_HTD = v_DataSample_s.v_ACCZ_S16r;
                                        }
                                        lock (BMA222HigherTimePerDivProtect)
                                        {
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;
                                            S_BMA222SampleForHigherTimePerDiv.v_IntStatus1_u8r = v_DataSample_s.v_IntStatus1_u8r;
                                            S_BMA222SampleForHigherTimePerDiv.v_IntStatus2_u8r = v_DataSample_s.v_IntStatus2_u8r;
                                        }
                                    }
                                    lock (BMA222HigherTimePerDivProtect)
                                    {
                                        CountUsedForHigherTimePerDiv++;
                                    }

                                        CProtocol.b_ConnectedStatus = true;
                                        // Returning to the target search ends the frame. The
                                        // increment below moves V_iByteCount to 11, which has no
                                        // effect because the axis byte of the next frame sets it
                                        // to 1.
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;

                                // Counts outside 1 to 10 do not occur within a normal frame. If
                                // one does, the frame is abandoned and the search restarts.
                                default:
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                            }
                            /* Increment byte count */
                            V_iByteCount++;
                            break;
                        default:
                            // An unknown state also restarts the target search.
                            e_CurrentState = te_StateMachine.E_LookForTarget;
                            break;
                    }
                    // Each byte is examined exactly once. After a state change the machine moves
                    // on to the next byte rather than re-reading the current one.
                    V_Count_i++;
                }
            }
        }
        #endregion
    }
}
