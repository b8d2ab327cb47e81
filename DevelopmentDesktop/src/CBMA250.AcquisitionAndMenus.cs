using System;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMA250 : CSensor
    {
        public void M_SetStreamingstatustrue()
        {
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

        }

        /*M_StopDataAcquisition() -function used to stop the data acquisition from the sensor*/
        public bool M_StopDataAcquisition()
        {
            bool b_RetVal;
            b_RetVal = true;
            // The stop command is sent five times, 1 ms apart. Only the result of the last attempt
            // is returned, so earlier failures are hidden if the final send succeeds.
            for (int iCntVar = 0; iCntVar < 5; iCntVar++)
            {
                b_RetVal = BMA250_StopReadingData();
                Thread.Sleep(1);
            }
            return b_RetVal;
        }

        public bool GetDataStreamingStatus()
        {
            return st_bDataStreamingStatus;
        }

        private int HigherTimePerDiv_GetCount()
        {
            lock (BMA250HigherTimePerDivProtect)
            {
                return CountUsedForHigherTimePerDiv;
            }
        }

        private void HigherTimePerDiv_ClearCount()
        {
            lock (BMA250HigherTimePerDivProtect)
            {
                CountUsedForHigherTimePerDiv = 0;
            }
        }

        private ts_BMA250SampleMinMax_HigherTimePerDiv HigherTimePerDiv_GetOneSample()
        {
            lock (BMA250HigherTimePerDivProtect)
            {
                return (S_BMA250SampleForHigherTimePerDiv);
            }
        }

        /// <summary>
        /// Reads VDD and then VDDIO with a polled handshake. b_CommandSent is raised before sending
        /// and is expected to be cleared by the receive side when the board answers. The loop polls
        /// every 100 ms and gives up when the counter passes 5, which is about 600 ms. VDDIO is
        /// only queried when VDD succeeded, so a failed VDD read leaves both VDDIO fields at their
        /// defaults.
        /// </summary>
        public override ts_VddVddIO M_GetVDDVDDIO()
        {
            ts_VddVddIO RetVal = new ts_VddVddIO();

            //Get VDD first.
            //Get the command to be given to the Sensor
            string strCommand = ts_BoardGetVDD.CommandPortion;

            byte[] cmdArray = ConvertStringToByteArray(strCommand);

            //Initialize st_Cmndtosend with the current command
            s_BoardGetVDD.b_TimeOut = false;
            // The flags are armed before transmitting. If they were set after, a fast reply could
            // clear b_CommandSent first, then be overwritten with true, and the call would time
            // out.
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;

            //Send the buffer
            ProtocolHandler.M_TransmitCommandToBoard(cmdArray);

            //Wait for ACK/NACK to come by.
            while ((s_BoardGetVDD.b_TimeOut == false) && (s_BoardGetVDD.b_CommandSent == true))
            {
                System.Threading.Thread.Sleep(100); //Wait for 100 ms for the data to come.
                // The counter reaching 6 polls (> 5) is the timeout. A reply that arrives in time
                // ends the loop through b_CommandSent instead.
                s_BoardGetVDD.V_TimeOutCounter_byte++;
                //If a TimeOut is not going to happen, then u8TimeOutCount_ b will reset to 0.
                if (s_BoardGetVDD.V_TimeOutCounter_byte > 5)
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }

            //Sample the global variable, if there is a success, continue, otherwise stop here and report.
            if (s_BoardGetVDD.b_CommandSent == false)
            {
                // V_Vdd_short and V_VddState_byte are filled outside this method when the reply is
                // parsed, so they are only meaningful after b_CommandSent has been cleared.
                RetVal.g_bReadStatus = true;
                RetVal.g_usVdd = V_Vdd_short;
                RetVal.g_byVddState = V_VddState_byte;
            }
            else
            {
                RetVal.g_bReadStatus = false;
            }
            //Reset
            s_BoardGetVDD.b_TimeOut = false;
            // The flags are reset after every attempt, success or timeout, so the next call starts
            // from a clean state.
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;
            //Second Vddio only if bReadStatus is true

            if (RetVal.g_bReadStatus == true)
            {
                //Wait for 10 ms.
                Thread.Sleep(10);
                //Then read IO.
                strCommand = "";
                //Get the command to be given to the Sensor
                strCommand = ts_BoardGetVDDIO.CommandPortion;
                cmdArray = ConvertStringToByteArray(strCommand);
                //Initialize st_Cmndtosend with the current command
                s_BoardGetVDDIO.b_TimeOut = false;
                // Same arming order as for VDD: set the flags before sending so that an early
                // reply is not lost.
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;

                //Send the buffer
                ProtocolHandler.M_TransmitCommandToBoard(cmdArray);

                //Wait for ACK/NACK to come by.
                while ((s_BoardGetVDDIO.b_TimeOut == false) && (s_BoardGetVDDIO.b_CommandSent == true))
                {
                    System.Threading.Thread.Sleep(100); //Wait for 100 ms for the data to come.
                    s_BoardGetVDDIO.V_TimeOutCounter_byte++;
                    //If a TimeOut is not going to happen, then u8TimeOutCount_ b will reset to 0.
                    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 5)
                    {
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;
                    }
                }

                //Sample the global variable, if there is a success, continue, otherwise stop here and report.
                if (s_BoardGetVDDIO.b_CommandSent == false)
                {
                    // g_bReadStatus is overwritten here, so the returned status reflects the VDDIO
                    // read when VDD succeeded.
                    RetVal.g_bReadStatus = true;
                    RetVal.g_usVddIO = V_VddIO_short;
                    RetVal.g_byVddIOState = V_VddIOState_byte;
                }
                else
                {
                    RetVal.g_bReadStatus = false;
                }
                //Reset
                s_BoardGetVDDIO.b_TimeOut = false;
                // Reset the VDDIO handshake state so that a later call does not see a stale
                // timeout or pending flag.
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                s_BoardGetVDDIO.b_CommandSent = false;
            }
            return RetVal;
        }

        /// <summary>
        /// Builds each set command as prefix, then the voltage right-aligned in 4 characters, then
        /// ",state)" and CRLF. For example, g_usVdd 1800 with state 1 gives "1800,1)\r\n" after the
        /// prefix, and 33 would become "  33". A value wider than 4 digits is not truncated by
        /// PadLeft.
        /// </summary>
        public override bool M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {

            bool bRetVal = true;

            //Set BMA250 VDD first.
            //Get the command to be given to the Sensor
            string strCommand = ts_BoardSetVDD;
            //Add the voltage and state
            strCommand += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' ');
            //Add the State
            strCommand += String.Format(",{0:D}){1:s}", s_TxVddVddIO.g_byVddState, "\r\n");

            // VDDIO is only sent when VDD transmitted successfully, and the return value reflects
            // the last command sent.
            byte[] cmdArray = ConvertStringToByteArray(strCommand);
            //Send the buffer
            bRetVal = ProtocolHandler.M_TransmitCommandToBoard(cmdArray);

            //Send Vddio only if Vdd is successful.
            if (bRetVal == true)
            {
                //Wait for 200 ms.
                Thread.Sleep(200);
                //Then set IO.
                //Clear the strCommand.
                strCommand = "";
                //Get the command to be given to the Sensor
                strCommand = ts_BoardSetVDDIO;
                //Add the voltage and state
                strCommand += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' ');
                //Add the State
                strCommand += String.Format(",{0:D}){1:s}", s_TxVddVddIO.g_byVddIOState, "\r\n");

                // The 200 ms pause above separates the VDD and VDDIO commands so the board handles
                // them one after the other.
                cmdArray = ConvertStringToByteArray(strCommand);

                //Send the buffer
                bRetVal = ProtocolHandler.M_TransmitCommandToBoard(cmdArray);
            }
            return bRetVal;
        }

        #region FormEvents

        /// <summary>
        /// Shutdown order is: stop streaming on the board first, then stop the display worker loop
        /// through the flags, then stop the timer, the export worker, and finally the protocol
        /// resources, which the earlier steps still use.
        /// </summary>
        private void cBMA250_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (GetDataStreamingStatus())
            {
                BMA250_StopReadingData();
                M_StopDataAcquisition();
            }
            bProcessData = false;
            bDisplayData = false;
            // bProcessData was cleared just above, so the DoWork loop exits on its next 5 ms pass.
            bgwUpdateData.Dispose();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();
            ProtocolHandler.DisposeProtocolResx();
        }

        /*BMA250_DataExport() -function used to export the BMA250 data into a file
            if user select file in Data Export Dialog Box*/
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataExportDlg.ShowDialog();
            this.Refresh();
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        /*BMA250_Set_Vdd_VddIO() -function used to Set Vdd and VddIO to BMA250H
            if user chooses Development Board and clicks Set VDD_VDDIO select Menu*/
        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The acquisition check is only made for the COM interface. Other interfaces open the
            // dialog without stopping the stream.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                //If acquisition is running, stop it after confirmation if user chooses to.  
                CheckForDataAcquisition(sender, e);
            }
            // The dialog is created once and reused, and it takes the SID only at creation time.
            if (this.fSetVddVddIO == null)
            {
                fSetVddVddIO = new cSetVddVddIO();
                fSetVddVddIO.Owner = this;
                fSetVddVddIO.g_bySID = ProtocolHandler.GetSID();
            }
            //If Get current VDD is succefull then ShowDialog of 
            if (fSetVddVddIO.GetCurrentVdd())
            {
                // The dialog is only shown when the current VDD could be read, so it always opens
                // with values from the board.
                fSetVddVddIO.ShowDialog();
            }
            else
            {
                MessageBox.Show("Failed to retrieve VDD \nPlease retry", "Error");
                return;
            }
            this.Refresh();
        }

        /*interfaceSelectionToolStripMenuItem_Click() - function used to select the communication interface
                using which the user wants to interact with the sensor*/
        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CCommInterface objCommInterface = new CCommInterface();
            objCommInterface.ShowDialog();

            // The flag is cleared after use so that a later dialog instance starts as unselected.
            // The bandwidth and plot settings are then recomputed for the new interface.
            if (objCommInterface.V_bIsInterfaceSelected == true)
            {
                objCommInterface.V_bIsInterfaceSelected = false;
                m_AssignBandwidth();
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
        }

        /*BMA250_Memory_MapWindow() -function used to get Memory Map Window
            if user select Memory Map from Tools*/
        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                //If acquisition is running, stop it after confirmation if user chooses to.  

                CheckForDataAcquisition(sender, e);
            }
            // If Memory Map object is not instantiated, then Create a new instance to it.
            if (MemoryMapDlg == null)
            {
                // Created once and reused. Bit descriptions are assigned only on this first
                // creation.
                MemoryMapDlg = new CMemoryMap_BMA250();
                MemoryMapDlg.RegVariable = new cRegisterVariable_BMA250();
                MemoryMapDlg.Owner = this;
                MemoryMapDlg.RegVariable.AssignBitDesc();
            }
            // Read the Memory map value from HW and Update the Memory Map Window
            if (MemoryMapDlg.MemoryMapDlgInit() == true)
            {
                MemoryMapDlg.ShowDialog();
                //Update UI with latest information.
                ConvertRegData2Interpreted();
                InitializeParameters();

                if (btnStop.Enabled == true)
                {
                    btnStop_Click(sender, e);
                }
                BMA250_Plotter.Reset();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr2.Reset();
            }
            else
            {
                MessageBox.Show("Memory Map Initialization Failed \nPlease retry", "Initialization Failed");
            }
        }

        /*BMA250_RegisterAccess() -function used to get Register Access Window
            if user select Register Access from Tools*/
        private void RegisterAccessStripMenuItem_Click(object sender, EventArgs e)
        {
            // A modeless form shown with Show is disposed when the user closes it, so a fresh
            // instance is needed in that case.
            if (RegisterAccessDlg == null || RegisterAccessDlg.IsDisposed)
            {
                RegisterAccessDlg = new CRegisterAccess_BMA250();
                RegisterAccessDlg.Owner = this;
            }
            // The current readout rate is passed in on every open so the dialog matches the
            // present setting.
            RegisterAccessDlg.usReadOutRateInHundredsOfus = (ushort)ReadOutRateInHundredsOfus;
            RegisterAccessDlg.FormClosing += new FormClosingEventHandler(RegisterAccessDlg_FormClosing);
            // A dialog that is already open is brought to the front and restored instead of being
            // shown a second time.
            if (!RegisterAccessDlg.Visible)
            {
                RegisterAccessDlg.Show(this);
            }
            else
            {
                RegisterAccessDlg.Activate();
                RegisterAccessDlg.WindowState = FormWindowState.Normal;
            }
        }

        /*BMA250_Enable_EEPROM_Write() -function used to Enable EEPROM to permit writing of
            EEPROM Registers if user selects Enable(Disable) EEPROM Write from Tools*/
        private void enableEEPROMWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text itself holds the EEPROM write state. The comparisons need the exact
            // text, including the "&" mnemonic. If the text matches neither string, EEW keeps its
            // previous value.
            if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Enable EEPROM &Write"))
            {
                EEW = 0x01;
            }
            else if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Disable EEPROM &Write"))
            {
                EEW = 0x00;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                //If acquisition is running, stop it after confirmation if user chooses to.  
                CheckForDataAcquisition(sender, e);
            }
            //Enable or Disable EEPROM depending upon the option selected.
            bool bRetVal = BMA250_EnableEEW(EEW);
            if (bRetVal != true)
            {
                MessageBox.Show("Could not enable/disable EEPROM write access. \nPlease Retry", "Error");
            }
            else
            {
                // The menu text is toggled only after the board accepted the command, so it always
                // shows the action still available.
                if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Enable EEPROM &Write"))
                {
                    enableEEPROMWriteToolStripMenuItem.Text = "Disable EEPROM &Write";
                }
                else if (enableEEPROMWriteToolStripMenuItem.Text.Equals("Disable EEPROM &Write"))
                {
                    enableEEPROMWriteToolStripMenuItem.Text = "Enable EEPROM &Write";
                }
            }
        }

        /*BMA250_SelfTest() -function used to Start the Self Test Window
            if user select Self Test from Tools*/
        private void SelfTestlStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelfTestDlg == null)
            {
                SelfTestDlg = new CSelftest_BMA250();
                SelfTestDlg.Owner = this;
            }
            SelfTestDlg.ShowDialog();
            // Only after a self-test actually ran: stop a running acquisition, clear the plots,
            // and re-read the register image so the UI reflects the sensor state. The acquisition
            // is then restarted if it had been running.
            if (SelfTestDlg.g_bSelfTest0Tested == true)
            {
                //To wait for the Self test to happen.
                Thread.Sleep(50);

                //If data acquisition is running, stop it first.
                bool bRunning = false;
                // btnStop being enabled is used as the indicator that acquisition is running.
                if (btnStop.Enabled == true)
                {
                    bRunning = true;
                    btnStop_Click(sender, e);
                }
                BMA250_Plotter.Reset();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr2.Reset();

                bool bRetVal = SendGetImageCommand();

                //Update UI with latest information.
                ConvertRegData2Interpreted();
                InitializeParameters();

                //If data acquisition was running when the Self test was started, start it once again.
                if (bRunning == true)
                {
                    //Start the acquisition once again.
                    btnStart_Click(sender, e);
                }
            }
        }
        /*BMA250_CopyrightWindow() - function used to  to get Copyright Window
            if user clicks Copyright from Help*/
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CopyrightsDlg == null)
            {
                CopyrightsDlg = new cCopyrights();
            }
            CopyrightsDlg.ShowDialog();
            this.Refresh();
        }
        /*RegisterAccessDlg_FormClosing() - function used to Stop and Start the Data Acquisition
            if user writes Global Register and closes the Register Access Window*/
        private void RegisterAccessDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            /*Update Memory map and other controls once register access dialog box is closed 
             with write register done*/
            if (RegisterAccessDlg.bWriteRegDone == true)
            {
                RegisterAccessDlg.bWriteRegDone = false;
                bool bRunning = false;
                if (btnStop.Enabled == true)
                {
                    btnStop_Click(sender, e);
                    bRunning = true;
                }
                BMA250_Plotter.Reset();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr2.Reset();
                // bFlagWrite is held true only for the duration of this image read and is cleared
                // right after it.
                cRegisterVariable_BMA250.bFlagWrite = true;
                bool bRetVal = SendGetImageCommand();
                cRegisterVariable_BMA250.bFlagWrite = false;
                // The interpreted values are rebuilt only from a successful read. After a failed
                // read the previous UI values stay in place.
                if (bRetVal == true)
                {
                    ConvertRegData2Interpreted();
                    InitializeParameters();
                }
                if (bRunning == true)
                {
                    btnStart_Click(sender, e);
                }
            }
            // A refresh is only done when acquisition is stopped, so the live plot is not
            // repainted from this thread.
            if (btnStop.Enabled == false)
                this.Refresh();
        }
        #endregion
        #region BMA250_Start_Stop_Click

        /*BMA250_StartReadingData() -function used to Start the Data Acquisition
         if user clicks BMA250_Start_Stop_Click */
        private void btnStart_Click(object sender, EventArgs e)
        {
            //To ensure that the buffers are clear first
            //Clear also the time per div counter
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // Stale bytes in the serial buffer and ring buffer, and the old min/max count, are
                // cleared so that the first frame contains only samples from this run.
                ProtocolHandler.M_ClearSerialBuffer();
            }
            objRingBuffer.M_ClearBuffer();
            HigherTimePerDiv_ClearCount();
            m_ClearInterruptLEDs();

            if (chkDataExport.Checked == true)
            {
                // Export needs a target file that was chosen beforehand. Otherwise the checkbox is
                // cleared and the start is aborted before anything is sent to the board.
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
                else
                {
                    DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
                    DataExportDlg.ReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus;
                    DataExportDlg.GRange = GRange;

                    // The export header takes the bandwidth text from the combo index: 0 to 7 map
                    // to 7.81 through 1000, and any other index falls back to 7.81.
                    switch (cbBandwidth.SelectedIndex)
                    {
                        case 0:
                            DataExportDlg.strBandwidth = "7.81";
                            break;
                        case 1:
                            DataExportDlg.strBandwidth = "15.63";
                            break;
                        case 2:
                            DataExportDlg.strBandwidth = "31.25";
                            break;
                        case 3:
                            DataExportDlg.strBandwidth = "62.5";
                            break;
                        case 4:
                            DataExportDlg.strBandwidth = "125";
                            break;
                        case 5:
                            DataExportDlg.strBandwidth = "250";
                            break;
                        case 6:
                            DataExportDlg.strBandwidth = "500";
                            break;
                        case 7:
                            DataExportDlg.strBandwidth = "1000";
                            break;
                        default:
                            DataExportDlg.strBandwidth = "7.81";
                            break;
                    }

                    switch (e_OpMode)
                    {
                        case te_BMA250Modes.NORMAL:
                            DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.NormalPower;
                            break;
                        case te_BMA250Modes.LOWPOWER:
                            DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.LowPower;
                            break;
                        case te_BMA250Modes.SUSPEND:
                            DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.Suspend;
                            break;
                        default:
                            DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.NormalPower;
                            break;
                    }

                    // Any failure starting the export is treated as a missing file, and the start
                    // is aborted with export unchecked.
                    try
                    {
                        DataExportDlg.StartDataExport();
                    }
                    catch
                    {
                        MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                        chkDataExport.Checked = false;
                        return;
                    }
                }
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // For COM readout periods below 80 hundreds of µs (8 ms), the bandwidth and plot
                // settings are recomputed before streaming starts.
                if (ReadOutRateInHundredsOfus < 80)
                {
                    m_AssignBandwidth();
                    SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                }
            }
            // The board is started before display is enabled and before the plotters are reset and
            // started, so the worker thread does not draw until the plot state is fresh.
            BMA250_StartReadingData((UInt16)ReadOutRateInHundredsOfus);
            //Set the control variable first
            bDisplayData = true;
            GraphComponents_BMA250.Gridline.bFirstTime = true;
            BMA250_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0f;
            BMA250_Plotter.Start();
            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();
            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();
            //Start the timer, so that a constant framerate is ensured.
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();
            //Set the connected status LED
            LED_ConnStatus.Active = true;

            // The protocol handler is told streaming is on only after the start command was sent.
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            //Start button should be disabled.
            btnStop.Enabled = true;
            btnStart.Enabled = false;
            cbBandwidth.Enabled = false;
            lblBandwidth.Enabled = false;

            btnResetSensor.Enabled = false;
            lblOpMode.Enabled = false;
            cbOperationMode.Enabled = false;
            btnResetSensor.Enabled = false;

            btnStart.Enabled = false;

            chkDataExport.Enabled = false;
            dataExportToolStripMenuItem.Enabled = false;
            memoryMapToolStripMenuItem.Enabled = false;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                RegisterAccessStripMenuItem.Enabled = false;
            }
            setVDDVDDIOToolStripMenuItem.Enabled = false;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;
            interfaceSelectionToolStripMenuItem.Enabled = false;

            // In low power mode only the sleep duration stays editable during streaming. In
            // suspend mode, DisableControls handles the locking.
            if (e_OpMode == te_BMA250Modes.LOWPOWER || e_OpMode == te_BMA250Modes.NORMAL)
            {
                lblGRange.Enabled = false;
                cbRange.Enabled = false;
                lblBandwidth.Enabled = false;
                cbBandwidth.Enabled = false;
                if (e_OpMode == te_BMA250Modes.LOWPOWER)
                {
                    lblSleepDur.Enabled = true;
                    cmbSleepdurmain.Enabled = true;
                }
                else
                {
                    lblSleepDur.Enabled = false;
                    cmbSleepdurmain.Enabled = false;
                }
                lblLatchDur.Enabled = false;
                cmbLatchDurmain.Enabled = false;
                labselftest.Enabled = false;
                cmbSelftestMain.Enabled = false;
                cmbSTSign.Enabled = false;
                labSelfTestSign.Enabled = false;
                btnUpdateImagemain.Enabled = false;
            }
            else if (e_OpMode == te_BMA250Modes.SUSPEND)
            {
                DisableControls();
            }
            if (Global.Value == true)
            {
                BMMnavigbt.Visible = false;
            }
        }

        /*BMA250_Stop_Reading_Data() -function used to Stop the Data Acquisition
         if user clicks BMA250_Start_Stop_Click */
        private void btnStop_Click(object sender, EventArgs e)
        {
            // The export is stopped first so that it does not record samples arriving while
            // streaming is being torn down.
            if (chkDataExport.Checked == true)
            {
                DataExportDlg.StopDataExport();
            }
            //Set the control variable first.

            bDisplayData = false;
            // Scrolling is turned off and bFirstTime is cleared, so the next start re-initialises
            // the gridline offset.
            if (GraphComponents_BMA250.Gridline.ContinuousScroll)
                if (GraphComponents_BMA250.Gridline.bStartScrolling)
                    GraphComponents_BMA250.Gridline.bStartScrolling = false;
            GraphComponents_BMA250.Gridline.bFirstTime = false;

            BMA250_Plotter.Stop();
            BMA250_Plotter_Intr1.Stop();
            BMA250_Plotter_Intr2.Stop();

            //Stop the timer, so that we don't have the pacing data anymore.  
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            //Clear the CONNECT LED.
            LED_ConnStatus.Active = false;

            // The COM interface additionally gets the repeated stop burst from
            // M_StopDataAcquisition.
            BMA250_StopReadingData();

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                M_StopDataAcquisition();
            }
            // The 200 ms pause lets the board stop sending before the protocol handler is told
            // streaming is off.
            Thread.Sleep(200);
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            //Stop button should be disabled.
            btnStop.Enabled = false;
            lblOpMode.Enabled = true;
            cbOperationMode.Enabled = true;
            btnResetSensor.Enabled = true;

            btnStart.Enabled = true;

            chkDataExport.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                RegisterAccessStripMenuItem.Enabled = true;
            }
            setVDDVDDIOToolStripMenuItem.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;
            interfaceSelectionToolStripMenuItem.Enabled = true;

            if (e_OpMode == te_BMA250Modes.LOWPOWER || e_OpMode == te_BMA250Modes.NORMAL)
            {
                lblGRange.Enabled = true;
                cbRange.Enabled = true;
                lblBandwidth.Enabled = true;
                cbBandwidth.Enabled = true;
                lblSleepDur.Enabled = true;
                lblLatchDur.Enabled = true;
                cmbSleepdurmain.Enabled = true;
                cmbLatchDurmain.Enabled = true;
                cmbSTSign.Enabled = true;
                cmbSelftestMain.Enabled = true;
                labselftest.Enabled = true;
                labSelfTestSign.Enabled = true;
                btnUpdateImagemain.Enabled = true;
            }
            else if (e_OpMode == te_BMA250Modes.SUSPEND)
            {
                btnResetSensor.Enabled = true;
            }
            if (Global.Value == true)
            {
                BMMnavigbt.Visible = true;
            }
        }
        #endregion
        #region BMA250_BackgroundWorker
        /*bgwUpdateData_DoWork() -function used to run the background worker to start the display of data
         in either graph mode or bar mode */
        private void bgwUpdateData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Polls every 5 ms until bProcessData is cleared on form close. It only draws while
            // bDisplayData is set by start and stop.
            while (bProcessData)
            {
                System.Threading.Thread.Sleep(5);
                //Check if the BMA250_bDisplayData variable is set. If so. update the display.
                //The Display Data control happens in the Stop/Start of data acquisition.
                if (bDisplayData)
                {
                    bgwUpdateData_ProgressChanged();
                }
            }
        }

        // This event handler updates the progress.
        private void bgwUpdateData_ProgressChanged()
        {
            // Serialises drawing with other users of st_objBGWorkerProtect so that a frame is
            // never built from partially updated state.
            lock (st_objBGWorkerProtect)
            {
                int iRingBufferCnt = 0;
                int iItr = 0;
                int iNoOfSamplesToPlot = NoOfSamplesToPlot;
                /*Max no of samples to wait for in ring buffer
                 * If the status is low, 1 ms, then there are 10 ODRs we need to wait for
                 * If the status is medium -> 5 ms-> -> 2 ODRs we need to wait for
                 * If the status is high 10ms-> we need to wait for 1 ODR.
                 * If the ODR is already 10ms it should wait for all the available samples and should not wait for appropriate ODR*/
                int iNoOfSamplesToWaitFor = NoOfSamplesToWaitFor;
                // For these two time-per-division values, the samples are already reduced
                // elsewhere to one min/max record. This path consumes that single record instead
                // of the ring buffer.
                if (TimePerDiv == 600000 || TimePerDiv == 3600000)
                {
                    iRingBufferCnt = HigherTimePerDiv_GetCount();
                    // A frame is drawn only once more than iNoOfSamplesToWaitFor samples have been
                    // folded into the record.
                    if (iRingBufferCnt > iNoOfSamplesToWaitFor)
                    {
                        ts_BMA250SampleMinMax_HigherTimePerDiv sBMA250SampleMinMax_HigherTimePerDiv = default(ts_BMA250SampleMinMax_HigherTimePerDiv);
                        //Read One data from the ring buffer
                        sBMA250SampleMinMax_HigherTimePerDiv = HigherTimePerDiv_GetOneSample();
                        UpdateGraph_MinMax_HigherTimePerDiv(sBMA250SampleMinMax_HigherTimePerDiv);

                        //Derive Interrupt Status from the values.
                        HigherTimePerDiv_ClearCount();
                        //define Object for Ts Interrupt status
                        ts_BMA250_InterruptStatus sInterruptStatus = default(ts_BMA250_InterruptStatus);
                        sInterruptStatus.v_IntStatus1_u8r = sBMA250SampleMinMax_HigherTimePerDiv.v_IntStatus1_u8r;
                        sInterruptStatus.v_IntStatus2_u8r = sBMA250SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r;
                        sInterruptStatus.v_IntStatus3_u8r = sBMA250SampleMinMax_HigherTimePerDiv.v_IntStatus3_u8r;
                        sInterruptStatus.v_IntStatus4_u8r = sBMA250SampleMinMax_HigherTimePerDiv.v_IntStatus4_u8r;
                        sInterruptStatus.v_Orientmode_u8r = sBMA250SampleMinMax_HigherTimePerDiv.v_IntStatus4_u8r;
                        ActivateInterrupts(sInterruptStatus);


                        if (GraphComponents_BMA250.Gridline.bStartScrolling == true)
                        {

                            // fVal is the width of one X graduation: 683 divided by GraduationsX.
                            // For example, 10 graduations give 68.3.
                            float fVal = Convert.ToSingle(Convert.ToSingle(683) / Convert.ToSingle(BMA250_Plotter.GraduationsX));
                            // Advances the gridline offset in proportion to the refresh period
                            // over the visible range.
                            GraphComponents_BMA250.Gridline.V_stInitialOffset += Convert.ToSingle((Convert.ToSingle(683) / (GraphComponents_BMA250.Plotter.MyXRangeInMs - BMA250_Plotter.PlotRate)) * Convert.ToSingle(RefreshRateInMs));
                            // Ranges of 1000 or less get an extra step computed against a 2000
                            // range at 100 ms.
                            if (!(GraphComponents_BMA250.Plotter.MyXRangeInMs > 1000))
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset += Convert.ToSingle((Convert.ToSingle(683) / (2000f - BMA250_Plotter.PlotRate)) * 100f);
                            }
                            // The offset wraps modulo one graduation width, so it stays in [0,
                            // fVal). For example, 70.0 with fVal 68.3 becomes 1.7.
                            if (GraphComponents_BMA250.Gridline.V_stInitialOffset >= fVal)
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset = (GraphComponents_BMA250.Gridline.V_stInitialOffset) % (fVal);
                            }
                        }
                        if (BMA250_Plotter.V_bUpdateYAxis)
                        {
                            BMA250_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA250_Plotter.RecalculateAndUpdate(false);
                        }
                        BMA250_Plotter_Intr1.UpdatePointsList();
                        BMA250_Plotter.UpdateDisplay();
                        BMA250_Plotter_Intr1.UpdateDisplay();
                        BMA250_Plotter_Intr2.UpdatePointsList();
                        BMA250_Plotter_Intr2.UpdateDisplay();
                    }
                }
                else
                {
                    // Normal path: decimate iNoOfSamplesToWaitFor ring-buffer samples down to
                    // iNoOfSamplesToPlot plotted points.
                    iRingBufferCnt = objRingBuffer.M_GetBufferCountForDisp();
                    //define Object for Ts_BMA250Sample sData, sTempData, sSampleOfInterest.
                    ts_BMA250Sample sData = new ts_BMA250Sample();
                    ts_BMA250Sample sSampleOfInterest = new ts_BMA250Sample();
                    ts_BMA250Sample sTempData = new ts_BMA250Sample();
                    int iSamplesPlottedCount = 0;
                    // One slot per plotted point. The break further down keeps the index below
                    // iNoOfSamplesToPlot.
                    Byte[] arrAnyMotionZ = new Byte[iNoOfSamplesToPlot];
                    int iAnyMotionCount = 0;
                    //Initialize the lists
                    List<ts_BMA250Sample> lstsDataFromRingBuffer = new List<ts_BMA250Sample>();
                    // Variables for bulk Interrupt status
                    byte v_CurrentIntStatus2_byte = 0;
                    byte v_IntStatus1_byte = 0; byte v_IntStatus2_byte = 0;
                    byte v_IntStatus3_byte = 0; byte v_IntStatus4_byte = 0;
                    byte v_OrientMode_byte = 0;

                    // Initialize the ts_BMA250SampleMinMax_HigherTimePerDiv strucutre object m_BMA250SampleMinMax_HigherTimePerDiv
                    ts_BMA250SampleMinMax m_BMA250SampleMinMax_HigherTimePerDiv = new ts_BMA250SampleMinMax();

                    /*If the acquisition/read out rate is lower than 15 Hz (per min 7Hz )then just take the samples in ODR and plot directly.
                    Application is not expected to handle such a low bandwidth*/
                    if (iRingBufferCnt >= iNoOfSamplesToWaitFor)
                    {
                        sTempData.v_ACCX_S16r = 0;
                        sTempData.v_ACCY_S16r = 0;
                        sTempData.v_ACCZ_S16r = 0;
                        v_sXAxis_Max = 0;
                        v_sXAxis_Min = 0;
                        v_sYAxis_Max = 0;
                        v_sYAxis_Min = 0;
                        v_sZAxis_Max = 0;
                        v_sZAxis_Min = 0;
                        //Read the Buffer
                        while (iItr < iNoOfSamplesToWaitFor)
                        {
                            lstsDataFromRingBuffer.Add(objRingBuffer.M_ReadOneSampleForDisplay());
                            iItr++;
                        }
                        //Update the array of interrupt status
                        if (((int)e_OpMode == 0) || (e_OpMode == te_BMA250Modes.LOWPOWER))
                        {
                            v_CurrentIntStatus2_byte = lstsDataFromRingBuffer[0].v_IntStatus2_u8r;
                            for (int i = 0; i < iNoOfSamplesToWaitFor; i++)
                            {
                                v_CurrentIntStatus2_byte = lstsDataFromRingBuffer[i].v_IntStatus2_u8r;
                                // Status bits are ORed across the whole batch, so an interrupt
                                // seen in any single sample lights its indicator for this frame.
                                v_IntStatus1_byte |= lstsDataFromRingBuffer[i].v_IntStatus1_u8r;
                                v_IntStatus2_byte |= lstsDataFromRingBuffer[i].v_IntStatus2_u8r;
                                v_IntStatus3_byte |= lstsDataFromRingBuffer[i].v_IntStatus3_u8r;
                                v_IntStatus4_byte |= lstsDataFromRingBuffer[i].v_IntStatus4_u8r;
                                v_OrientMode_byte = lstsDataFromRingBuffer[i].v_IntStatus4_u8r;
                                //any motion interrupt capturing
                                if (((v_CurrentIntStatus2_byte & 0x01) == 0x01) || ((v_CurrentIntStatus2_byte & 0x02) == 0x02))
                                {
                                    arrAnyMotionZ[iAnyMotionCount] = v_CurrentIntStatus2_byte;
                                }
                                // The group size is the batch size divided by the plot count and
                                // must be at least 1. For example, 20 samples and 10 points give
                                // groups of 2, so the point index advances on every second sample.
                                if ((i + 1) % (iNoOfSamplesToWaitFor  / iNoOfSamplesToPlot)  == 0)
                                {
                                    iAnyMotionCount++;
                                }
                                if (iAnyMotionCount >= iNoOfSamplesToPlot)
                                {
                                    break;
                                }
                            }
                            // T is the same group size. The loop below visits group starts 0, T,
                            // 2T, and so on until iNoOfSamplesToPlot groups are done.
                            int T = iNoOfSamplesToWaitFor / iNoOfSamplesToPlot;
                            for (int j = 0; (j / T) < iNoOfSamplesToPlot; j += T)
                            {
                                // Min and max are seeded from the group's first sample, so a group
                                // of equal values gives min equal to max.
                                v_sXAxis_Max = lstsDataFromRingBuffer[j].v_ACCX_S16r;
                                v_sXAxis_Min = v_sXAxis_Max;
                                v_sYAxis_Max = lstsDataFromRingBuffer[j].v_ACCY_S16r;
                                v_sYAxis_Min = v_sYAxis_Max;
                                v_sZAxis_Max = lstsDataFromRingBuffer[j].v_ACCZ_S16r;
                                v_sZAxis_Min = v_sZAxis_Max;
                                int m1 = 0;
                                // The inner loop reads exactly T samples per group, and all reads
                                // stay within the iNoOfSamplesToWaitFor samples read above.
                                for (m1 = j; m1 < j + T; m1++)
                                {
                                    if (!(lstsDataFromRingBuffer[m1].v_ACCX_S16r < v_sXAxis_Max))
                                    {
                                        v_sXAxis_Max = lstsDataFromRingBuffer[m1].v_ACCX_S16r;
                                    }
                                    else if (!(lstsDataFromRingBuffer[m1].v_ACCX_S16r > v_sXAxis_Min))
                                    {
                                        v_sXAxis_Min = lstsDataFromRingBuffer[m1].v_ACCX_S16r;
                                    }

                                    if (!(lstsDataFromRingBuffer[m1].v_ACCY_S16r < v_sYAxis_Max))
                                    {
                                        v_sYAxis_Max = lstsDataFromRingBuffer[m1].v_ACCY_S16r;
                                    }
                                    else if (!(lstsDataFromRingBuffer[m1].v_ACCY_S16r > v_sYAxis_Min))
                                    {
                                        v_sYAxis_Min = lstsDataFromRingBuffer[m1].v_ACCY_S16r;
                                    }

                                    if (!(lstsDataFromRingBuffer[m1].v_ACCZ_S16r < v_sZAxis_Max))
                                    {
                                        v_sZAxis_Max = lstsDataFromRingBuffer[m1].v_ACCZ_S16r;
                                    }
                                    else if (!(lstsDataFromRingBuffer[m1].v_ACCZ_S16r > v_sZAxis_Min))
                                    {
                                        v_sZAxis_Min = lstsDataFromRingBuffer[m1].v_ACCZ_S16r;
                                    }
                                    // The status 2 bits in the min/max record are ORed and never
                                    // cleared between groups, so they accumulate over the whole
                                    // batch.
                                    m_BMA250SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r |= lstsDataFromRingBuffer[m1].v_IntStatus2_u8r;
                                }
                                m_BMA250SampleMinMax_HigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max;
                                m_BMA250SampleMinMax_HigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min;
                                m_BMA250SampleMinMax_HigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max;
                                m_BMA250SampleMinMax_HigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min;
                                m_BMA250SampleMinMax_HigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max;
                                m_BMA250SampleMinMax_HigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min;
                                UpdateGraph_MinMax(m_BMA250SampleMinMax_HigherTimePerDiv);
                            }
                        }
                        else
                        {
                            for (iItr = 0; iItr < iNoOfSamplesToWaitFor; iItr++)
                            {
                                v_IntStatus1_byte |= lstsDataFromRingBuffer[iItr].v_IntStatus1_u8r;
                                v_IntStatus2_byte |= lstsDataFromRingBuffer[iItr].v_IntStatus2_u8r;
                                sSampleOfInterest = lstsDataFromRingBuffer[iItr];
                                // Keeps the last non-zero sample of the group. A group that is all
                                // zeros plots zero, because sTempData is reset after each point.
                                if ((sSampleOfInterest.v_ACCX_S16r != 0) || (sSampleOfInterest.v_ACCY_S16r != 0) || (sSampleOfInterest.v_ACCZ_S16r != 0))
                                    sTempData = sSampleOfInterest;
                                if ((iItr + 1) % (iNoOfSamplesToWaitFor  / iNoOfSamplesToPlot)  == 0)
                                {
                                    sData = sTempData;
                                    sTempData.v_ACCX_S16r = 0;
                                    sTempData.v_ACCY_S16r = 0;
                                    sTempData.v_ACCZ_S16r = 0;
                                    iSamplesPlottedCount++;
                                    // At most iNoOfSamplesToPlot points are drawn, even if
                                    // rounding of the group size produces extra groups.
                                    if (iSamplesPlottedCount <= iNoOfSamplesToPlot)
                                        UpdateGraph(sData);
                                }
                            }
                        }
                        // The batch is consumed. The interrupt indicators and plots are updated
                        // once per batch, not once per sample.
                        lstsDataFromRingBuffer.Clear();
                        //Derive Interrupt Status from the values.
                        //define Object for Ts Interrupt status
                        ts_BMA250_InterruptStatus sInterruptStatus = default(ts_BMA250_InterruptStatus);
                        sInterruptStatus.v_IntStatus1_u8r = v_IntStatus1_byte;
                        sInterruptStatus.v_IntStatus2_u8r = v_IntStatus2_byte;
                        sInterruptStatus.v_IntStatus3_u8r = v_IntStatus3_byte;
                        sInterruptStatus.v_IntStatus4_u8r = v_IntStatus4_byte;
                        sInterruptStatus.v_Orientmode_u8r = v_OrientMode_byte;
                        ActivateInterrupts(sInterruptStatus);

                        // Same gridline scrolling as in the higher time-per-division path: advance
                        // by the refresh step and wrap modulo one graduation.
                        if (GraphComponents_BMA250.Gridline.bStartScrolling == true)
                        {
                            float fVal = Convert.ToSingle(Convert.ToSingle(683) / Convert.ToSingle(BMA250_Plotter.GraduationsX));
                            GraphComponents_BMA250.Gridline.V_stInitialOffset += Convert.ToSingle((Convert.ToSingle(683) / (GraphComponents_BMA250.Plotter.MyXRangeInMs - BMA250_Plotter.PlotRate)) * Convert.ToSingle(RefreshRateInMs));
                            if (!(GraphComponents_BMA250.Plotter.MyXRangeInMs > 1000))
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset += Convert.ToSingle((Convert.ToSingle(683) / (2000f - BMA250_Plotter.PlotRate)) * 100f);
                            }
                            if (GraphComponents_BMA250.Gridline.V_stInitialOffset >= fVal)
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset = (GraphComponents_BMA250.Gridline.V_stInitialOffset) % (fVal);
                            }
                        }
                        // The main plot is recalculated before the interrupt plots are refreshed,
                        // and the Y axis is rescaled only when the plotter requests it.
                        if (BMA250_Plotter.V_bUpdateYAxis)
                        {
                            BMA250_Plotter.RecalculateAndUpdate(true);
                        }
                        else
                        {
                            BMA250_Plotter.RecalculateAndUpdate(false);
                        }
                        BMA250_Plotter_Intr1.UpdatePointsList();
                        BMA250_Plotter.UpdateDisplay();
                        BMA250_Plotter_Intr1.UpdateDisplay();


                        BMA250_Plotter_Intr2.UpdatePointsList();
                        BMA250_Plotter_Intr2.UpdateDisplay();

                    }
                }
            }
        }
        #endregion
    }
}
