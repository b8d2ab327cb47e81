/*
 * Drives a sensor adapter board from a WinForms window and turns its streamed samples into plotted
 * points. Setter methods build a text command, convert it to bytes and send it through
 * ProtocolHandler without waiting for a reply. Query methods set b_CommandSent on a shared request
 * structure, send the command and poll until code outside this file clears that flag or a counter
 * trips a timeout. Menu and button handlers stop streaming around dialogs that change registers,
 * reload the register image and restart or reset the plotters. While bDisplayData is set, a
 * background loop calls bgwUpdateData_ProgressChanged every 5 ms, which reduces buffered samples
 * into min/max points and interrupt LEDs under a lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace DevelopmentDesktop
{
    public partial class BMA255 : CSensor
    {

        #region Product Specific Functions


        /// <summary>
        ///  Function to set EEW HOp,HFP bits
        /// </summary>
        /// <param name=EEW></param>
        /// <returns></returns>
        public bool BMA255_EnableEEW(byte EEW)
        {
            // Only the result of the transmit is reported; no reply from the board is awaited, so
            // true means the bytes were handed over, not that the sensor accepted them.
            bool Ret_Val = true;
            string strCmdPortion = ts_BMA255SetEEW;
            // The value is appended as uppercase hex with no padding and the command is closed by
            // ")\r\n". For example, EEW = 10 gives the suffix "A)\r\n" after the ts_BMA255SetEEW
            // prefix.
            strCmdPortion += String.Format("{0:X})\r\n", EEW);
            byte[] arrCommand = ConvertStringToByteArray(strCmdPortion);
            Ret_Val = ProtocolHandler.M_TransmitCommandToBoard(arrCommand);
            return Ret_Val;
        }

        /// <summary>
        ///  Function to Enter extended mode
        /// </summary>
        /// <param name=N/A></param>
        /// <returns></returns>
        public bool BMA255_EnterExtMode()
        {
            bool Ret_Val = true;
            // The command is fixed text with no argument, so only the transmit result comes back.
            string strCmdPortion = "BMA255_SET_ENTEREXTMODE\r\n";

            byte[] arrCommand = ConvertStringToByteArray(strCmdPortion);
            Ret_Val = ProtocolHandler.M_TransmitCommandToBoard(arrCommand);

            return Ret_Val;
        }

        /// <summary>
        ///  Function to Exit extended mode
        /// </summary>
        /// <param name=N/A></param>
        /// <returns></returns>
        public bool BMA255_ExitExtMode()
        {
            bool Ret_Val = true;
            // Mirrors BMA255_EnterExtMode with the exit command and the same send-only behaviour.
            string strCmdPortion = "BMA255_SET_EXITEXTMODE\r\n";
            byte[] arrCommand = ConvertStringToByteArray(strCmdPortion);
            Ret_Val = ProtocolHandler.M_TransmitCommandToBoard(arrCommand);
            return Ret_Val;
        }
        /// <summary>
        ///  Function to set Offset Fine Tuning
        /// </summary>
        /// <param name=Offset_FineTuning></param>
        /// <returns></returns>
        public bool BMA255_SetOffsetFineTuning(byte Offset_FineTuning)
        {
            bool Ret_Val = true;
            string strCmdPortion = ts_BMA255SetOffsetFineTuning;
            // Same hex encoding as BMA255_EnableEEW: for example 0x3F is sent as "3F)\r\n" after
            // the prefix.
            strCmdPortion += String.Format("{0:X})\r\n", Offset_FineTuning);
            byte[] arrCommand = ConvertStringToByteArray(strCmdPortion);
            Ret_Val = ProtocolHandler.M_TransmitCommandToBoard(arrCommand);

            return Ret_Val;
        }
        /// <summary>
        ///  Function to En_Offset_XYZ
        /// </summary>
        /// <param name=En_Offset_XYZ></param>
        /// <returns></returns>
        public bool BMA255_EnableOffsetXYZ(byte En_Offset_XYZ)
        {
            bool Ret_Val = true;
            string strCmdPortion = ts_BMA255SetEnableOffsetXYZ;
            // The byte is sent unchanged as hex, so it should already hold the intended bit
            // pattern for all three axes.
            strCmdPortion += String.Format("{0:X})\r\n", En_Offset_XYZ);
            byte[] arrCommand = ConvertStringToByteArray(strCmdPortion);
            Ret_Val = ProtocolHandler.M_TransmitCommandToBoard(arrCommand);
            return Ret_Val;
        }
        /// <summary>
        ///  Function to Read Bandwidth
        /// </summary>
        /// <param name=N/A></param>
        /// <returns></returns>
        public ts_BMA255_Respopnse_FIFO BMA255_GetBW()
        {
            // Starts with b_ReadStatus unset, and by_Response is only filled when a reply has
            // arrived.
            ts_BMA255_Respopnse_FIFO fiforesponse = new ts_BMA255_Respopnse_FIFO();
            byte[] arrCommand = ConvertStringToByteArray(ts_BMA255GetBandWidth.CommandPortion);
             // Marking the request as pending before sending matters: the wait loop and the
             // success test below both treat b_CommandSent turning false as "reply received", and
             // nothing in this method clears it while waiting.
             S_BMA255GetBandWidth.b_CommandSent = true;
            S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
            S_BMA255GetBandWidth.b_TimeOut = false;

            if (ProtocolHandler.M_TransmitCommandToBoard(arrCommand))
            {
               
                // Wait for response from the board
                while ((S_BMA255GetBandWidth.b_TimeOut == false) && S_BMA255GetBandWidth.b_CommandSent)
                {
                    // Each pass waits 100 ms. On the first pass the counter becomes 1 and the
                    // command is sent again if no reply has come. On the second pass the counter
                    // becomes 2, which is over 1, so the timeout is set. The wait is therefore
                    // about 200 ms, with at most one resend.
                    System.Threading.Thread.Sleep(100);
                    S_BMA255GetBandWidth.V_TimeOutCounter_byte++;
                    if (S_BMA255GetBandWidth.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
                        S_BMA255GetBandWidth.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMA255GetBandWidth.b_CommandSent == true)
                        {
                           ProtocolHandler.M_TransmitCommandToBoard(arrCommand);
                        } 
                    }
                }

                if ((S_BMA255GetBandWidth.b_CommandSent == false))
                {
                    // The reply value is taken from the BMA255FIFORESPONSE field, which is filled
                    // by whatever code clears b_CommandSent.
                    fiforesponse.by_Response = BMA255FIFORESPONSE;
                    fiforesponse.b_ReadStatus = true;
                }
                else
                {
                    fiforesponse.b_ReadStatus = false;
                }
            }
            else
            {

                fiforesponse.b_ReadStatus = false;
            }
            // The shared request state is reset on every exit path, so the next call or the
            // receive handler starts from an idle request.
            S_BMA255GetBandWidth.b_TimeOut = false;
            S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
            S_BMA255GetBandWidth.b_CommandSent = false;
            return fiforesponse;
        }

        #endregion

        #region Generic Functions

        /// <summary>
        /// Sends the required number of STOP COMMAND based on sensor
        /// </summary>
        /// <returns></returns>
        public bool M_StopDataAcquisition()
        {
            // Sends the stop command five times with a 1 ms gap. The returned value is the result
            // of the last send only, so an earlier failure followed by a success still returns
            // true.
            bool Ret_Val = true;
            for (int iCount = 0; iCount < 5; iCount++) 
            {
                Ret_Val = BMA255_StopReadingData();
                System.Threading.Thread.Sleep(1);
            }
            return Ret_Val;
        }

        /// <summary>
        /// Returns the data streaming status
        /// </summary>
        /// <returns>Status</returns>
        public bool GetDataStreamingStatus()
        {
            // This flag is set by btnStart_Click and cleared by btnStop_Click, and the same value
            // is pushed to ProtocolHandler by both.
            return st_bDataStreamingStatus;
        }

        /// <summary>
        /// Returns count of samples received during higher time/divisions
        /// </summary>
        /// <returns>No. of Samples</returns>
        private int HigherTimePerDiv_GetCount()
        {
            // All three HigherTimePerDiv helpers lock BMA255HigherTimePerDivProtect, so reading,
            // clearing the count and taking the sample are each done under that one lock.
            lock (BMA255HigherTimePerDivProtect)
            {
                return CountUsedForHigherTimePerDiv;
            }
        }

        /// <summary>
        /// Function to clear higher time/div count
        /// </summary>
        private void HigherTimePerDiv_ClearCount()
        {
            lock (BMA255HigherTimePerDivProtect)
            {
                // This is called from btnStart_Click before streaming and from the higher time/div
                // display path after each sample has been drawn.
                CountUsedForHigherTimePerDiv = 0;
            }
        }

        /// <summary>
        /// Returns ts_BMA255SampleMinMax_HigherTimePerDiv which stores 
        /// Min & Max values of the samples received during higher time/div
        /// </summary>
        /// <returns></returns>
        private ts_BMA255SampleMinMax_HigherTimePerDiv HigherTimePerDiv_GetOneSample()
        {
            lock (BMA255HigherTimePerDivProtect)
            {
                // It returns the min/max record that goes with the count above. The caller reads
                // the count first and then this record under a separate lock acquisition.
                return S_BMA255SampleForHigherTimePerDiv;
            }
        }

        /// <summary>
        ///  Function to get the Resolution 
        /// </summary>
        /// <param name=N/A></param>
        /// <returns></returns>
        private ts_BMA255GetResolution M_GetResolution()
        {
            // Ret_Val only decides whether the wait is skipped; the caller judges success from the
            // returned structure's b_TimeOut and b_CommandSent.
            bool Ret_Val = true;
            string strCmdPortion = "";
            strCmdPortion = ts_BMA255GetResolution.CommandPortion;
            byte[] arrCommand = ConvertStringToByteArray(strCmdPortion);
            s_BMA255GetResolution.b_TimeOut = false;
            s_BMA255GetResolution.V_TimeOutCounter_byte = 0;
            s_BMA255GetResolution.b_CommandSent = true;
            Ret_Val = ProtocolHandler.M_TransmitCommandToBoard(arrCommand);
            // If the send fails, the timeout is set at once, so the wait loop below is skipped and
            // the structure comes back marked as timed out.
            if (!Ret_Val)
            {
                s_BMA255GetResolution.b_TimeOut = true;
            }
            // The connection status flags in CProtocol are set before waiting, whether or not the
            // send succeeded.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            while ((s_BMA255GetResolution.b_TimeOut == false) && s_BMA255GetResolution.b_CommandSent)
            {
                // The loop waits 10 ms per pass and gives up after the counter exceeds 30, so the
                // wait is about 310 ms. Unlike BMA255_GetBW, these flags are not reset afterwards,
                // because the caller needs them.
                System.Threading.Thread.Sleep(10);
                s_BMA255GetResolution.V_TimeOutCounter_byte++;
                if (s_BMA255GetResolution.V_TimeOutCounter_byte > 30)
                {
                    s_BMA255GetResolution.V_TimeOutCounter_byte = 0;
                    s_BMA255GetResolution.b_TimeOut = true;
                }
            }
            return s_BMA255GetResolution;
        }


        /// <summary>
        /// Gets VDD, VDDIO from the Adapter Board
        /// And fills the data in ts_VddVddIO structure
        /// </summary>
        /// <returns>ts_VddVddIO</returns>
        public override ts_VddVddIO M_GetVDDVDDIO()
        {
            // Reads the two supplies in two stages. VDD is read first, and VDDIO is read only if
            // VDD succeeded, so g_bReadStatus ends up reflecting the last stage that ran.
            ts_VddVddIO s_VddVddIO = new ts_VddVddIO();
            string strCmdPortion = "";
            strCmdPortion = ts_BoardGetVDD.CommandPortion;
            byte[] arrCommand = ConvertStringToByteArray(strCmdPortion);
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            // The transmit result is ignored here. A failed send shows up only as a timeout,
            // because nothing will clear b_CommandSent.
            ProtocolHandler.M_TransmitCommandToBoard(arrCommand);

            // Wait for response from the board
            while ((s_BoardGetVDD.b_TimeOut == false) && s_BoardGetVDD.b_CommandSent)
            {
                // The loop waits 10 ms per pass and times out once the counter passes 50, about
                // 510 ms in all.
                System.Threading.Thread.Sleep(10);
                s_BoardGetVDD.V_TimeOutCounter_byte++;
                if (s_BoardGetVDD.V_TimeOutCounter_byte > 50)
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }

            if (s_BoardGetVDD.b_CommandSent == false)
            {
                s_VddVddIO.g_bReadStatus = true;
                // V_Vdd_short and V_VddState_byte are fields filled by the receive side of the
                // program before it clears b_CommandSent.
                s_VddVddIO.g_usVdd = V_Vdd_short;
                s_VddVddIO.g_byVddState = V_VddState_byte;
            }
            else
            {                
                s_VddVddIO.g_bReadStatus = false;
            }
            // The VDD request state is cleared whatever the outcome, before the VDDIO stage reuses
            // the same pattern with its own structure.
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;

            if (s_VddVddIO.g_bReadStatus)
            {
                // There is a 10 ms pause between the VDD reply and the VDDIO request.
                System.Threading.Thread.Sleep(10);

                //Get VDDIO
                strCmdPortion = "";
                strCmdPortion = ts_BoardGetVDDIO.CommandPortion;

                arrCommand = ConvertStringToByteArray(strCmdPortion);

                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                ProtocolHandler.M_TransmitCommandToBoard(arrCommand);

                // Wait for response from the board
                while ((s_BoardGetVDDIO.b_TimeOut == false) && s_BoardGetVDDIO.b_CommandSent)
                {
                    System.Threading.Thread.Sleep(10);
                    s_BoardGetVDDIO.V_TimeOutCounter_byte++;
                    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 50)
                    {
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;
                    }
                }

                if (s_BoardGetVDDIO.b_CommandSent == false)
                {
                    // Success here overwrites the status again, so a true result means both stages
                    // got replies.
                    s_VddVddIO.g_bReadStatus = true;
                    s_VddVddIO.g_usVddIO = V_VddIO_short;
                    s_VddVddIO.g_byVddIOState = V_VddIOState_byte;
                }
                else
                {                   
                    s_VddVddIO.g_bReadStatus = false;
                }
                s_BoardGetVDDIO.b_TimeOut = false;
                // The counter is set to 0 again before each VDDIO wait, so the value left here
                // does not shorten the next query's timeout.
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 50;
                s_BoardGetVDDIO.b_CommandSent = false;
            }
            return s_VddVddIO;
        }


        /// <summary>
        /// Sends Request to the Adapter Board
        /// To Configure VDD, VDDIO
        /// </summary>
        public override bool M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {
            bool Ret_Val = true;
            string strCmdPortion = ts_BoardSetVDD;
            // The voltage is written in decimal, left-padded with spaces to four characters,
            // followed by ",state)\r\n". For example, g_usVdd = 1800 with state 1 gives
            // "1800,1)\r\n", and 330 gives " 330,1)\r\n".
            strCmdPortion += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, Convert.ToChar(" "));
            strCmdPortion += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
            byte[] arrCommand = ConvertStringToByteArray(strCmdPortion);
            Ret_Val = ProtocolHandler.M_TransmitCommandToBoard(arrCommand);

            if (Ret_Val)
            {
                // The VDDIO command is sent only if the VDD command went out, and only after a 200
                // ms pause. The return value is then the VDDIO send result.
                System.Threading.Thread.Sleep(200);

                //Set VDDIO
                strCmdPortion = "";
                strCmdPortion = ts_BoardSetVDDIO;
                strCmdPortion += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, Convert.ToChar(" "));
                strCmdPortion += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);
                arrCommand = ConvertStringToByteArray(strCmdPortion);
                Ret_Val = ProtocolHandler.M_TransmitCommandToBoard(arrCommand);
            }
            return Ret_Val;
        }
        #endregion

        #region GUI Events
        private void cBMA255_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If data is streaming, one stop command is sent directly and five more through
            // M_StopDataAcquisition before the resources are torn down.
            if (GetDataStreamingStatus() == true)
            {
                BMA255_StopReadingData();
                M_StopDataAcquisition();
            }

            //Dispose the thread object
            bProcessData = false;
            bDisplayData = false;
            bgwUpdateData.Dispose();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();

            // The export file worker and then the protocol resources are released last, after the
            // timer that may use the connection has been stopped.
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();

            ProtocolHandler.DisposeProtocolResx();
        }

        /// <summary>
        /// Called when "Data Export" from menu is selected
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Args</param>
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so Refresh runs only after it closes and repaints anything it
            // covered.
            DataExportDlg.ShowDialog();
            this.Refresh();
        }

        /// <summary>
        /// Called when "Exit" from menu is selected
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Args</param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();            
        }

        /// <summary>
        /// Called when "Set VDD, VDDIO" from menu is selected
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Args</param>
        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On the COM interface only, CheckForDataAcquisition is called before the supply
            // dialog is opened.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The dialog is created once and reused, so its Owner and bySID are set only the first
            // time.
            if (fSetVddVddIO == null)
            {
                fSetVddVddIO = new CBMA255SetVdd();
                fSetVddVddIO.Owner = this;
                fSetVddVddIO.bySID = ProtocolHandler.GetSID();
            }
            // The current VDD must be read successfully before the dialog is shown. On failure the
            // user is told to retry, and the method returns without Refresh.
            if (fSetVddVddIO.GetCurrentVdd())
            {
                fSetVddVddIO.BackColor = System.Drawing.Color.White;
                fSetVddVddIO.ShowDialog();
            }
            else
            {
                MessageBox.Show("Failed to retrieve VDD \nPlease retry", "Error");
                return;
            }
            this.Refresh();
        }

        /// <summary>
        /// Called when "Communication Protocol" from menu is selected
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Args</param>
        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A fresh selection dialog is made on each click. The graph parameters, bandwidth and
            // plot settings are recomputed, in that order, only when a new interface was chosen,
            // and the flag is reset first.
            CCommInterface_BMI055 fCommInt = new CCommInterface_BMI055();
            fCommInt.ShowDialog();
            if (fCommInt.V_bIsInterfaceSelected)
            {
                fCommInt.V_bIsInterfaceSelected = false;
                AssignGraphParam();
                m_AssignBandwidth();
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
        }

        /// <summary>
        /// Called when "Memory Map" from menu is selected
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Args</param>
        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On the COM interface only, CheckForDataAcquisition runs before the memory map opens.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The memory map and its register variable are built once, and AssignBitDesc fills the
            // bit descriptions before the first use.
            if (objMemoryMap == null)
            {
                objMemoryMap = new CMemoryMapNew_BMA255();
                objMemoryMap.RegVariable = new RegisterVariable_BMA255();
                objMemoryMap.Owner = this;
                objMemoryMap.RegVariable.AssignBitDesc();  
            }
            // After the modal memory map closes, the register data is converted and parameters are
            // reinitialised. Streaming is stopped if it was running and is not restarted, and all
            // three plotters are reset.
            if (objMemoryMap.MemoryMapDlgInit())
            {
                // Only the INT reset button is offered in this window; the generic reset button is
                // disabled and hidden.
                objMemoryMap.btnReset.Enabled = false;
                objMemoryMap.btnResetINT255.Enabled = true;
                objMemoryMap.btnReset.Visible = false;
                objMemoryMap.ShowDialog();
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

        /// <summary>
        /// Called when "Register Access" from menu is selected
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Args</param>
        private void RegisterAccessStripMenuItem_Click(object sender, EventArgs e)
        {

            // The modeless dialog is recreated if it was never made or has been disposed by
            // closing.
            if (RegisterAccessDlg == null || RegisterAccessDlg.IsDisposed)
            {
                RegisterAccessDlg = new CRegisterAccess_BMA255();
                RegisterAccessDlg.Owner = this;
            }
            // The current readout rate is handed over on each open, so the dialog sees any rate
            // change made since it was created.
            RegisterAccessDlg.usReadOutRateInHundredsOfus = (ushort)ReadOutRateInHundredsOfus;
            RegisterAccessDlg.FormClosing += new FormClosingEventHandler(RegisterAccessDlg_FormClosing);
            // The dialog is modeless. If it is already open, it is brought to the front and
            // restored from minimised instead of being shown again.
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

        /// <summary>
        /// Called when "Self Test" from menu is selected
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Args</param>
        private void SelfTestlStripMenuItem_Click(object sender, EventArgs e)
        {

            // The self-test dialog is created once and shown modally.
            if (SelfTestDlg == null)
            {
                SelfTestDlg = new Selftest_BMA255();
                SelfTestDlg.Owner = this;
            }
            SelfTestDlg.ShowDialog();
            // The follow-up runs only if the dialog reports that a self test ran. In that case
            // streaming is stopped if active, the plotters are reset, and the register image is
            // re-read and reinterpreted. Streaming is then restarted only if it had been running.
            if (SelfTestDlg.g_bSelfTest0Tested == true)
            {
                Thread.Sleep(50);
                bool bStopped = false;
                if (btnStop.Enabled == true)
                {
                    bStopped = true;
                    btnStop_Click(sender, e);
                }
                BMA250_Plotter.Reset();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr2.Reset();
                bool Ret_Val = SendGetImageCommand();
                ConvertRegData2Interpreted();
                InitializeParameters();
                if (bStopped == true)
                {
                    btnStart_Click(sender, e);
                }
            }
        }

       

        /// <summary>
        /// Called when About Selected from Help
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event</param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about dialog is created on first use and reused afterwards.
            if (CopyrightsDlg == null)
            {
                CopyrightsDlg = new cCopyrights();
            }
            CopyrightsDlg.BackColor = Color.White;
            CopyrightsDlg.ShowDialog();
            this.Refresh();

            
        }

        
        /// <summary>
        /// Callback function to protect Register Access FormClosing function
        /// </summary>
        public void RegisterAccessDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The follow-up runs only when the dialog wrote a register. The flag is cleared first,
            // so a later close without writes does nothing here.
            if (RegisterAccessDlg.bWriteRegDone == true)
            {
                RegisterAccessDlg.bWriteRegDone = false;
                bool bStopped = false;
                if (btnStop.Enabled == true)
                {
                    btnStop_Click(sender, e);
                    bStopped = true;
                }
                BMA250_Plotter.Reset();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr2.Reset();
                // bFlagWrite is held true only while the register image is being fetched after a
                // write, then cleared.
                cRegisterVariable_BMA255.bFlagWrite = true;
                bool Ret_Val = SendGetImageCommand();
                cRegisterVariable_BMA255.bFlagWrite = false;
                // The register data is reinterpreted only if the image was read; streaming is
                // restarted in either case if it had been stopped here.
                if (Ret_Val == true)
                {
                    ConvertRegData2Interpreted();
                    InitializeParameters();
                }
                
                if (bStopped == true)
                {
                    btnStart_Click(sender, e);
                }
            }
            // The main window is repainted only when it is not streaming.
            if (btnStop.Enabled == false) this.Refresh();
        }

        /// <summary>
        /// Called when START button is clicked
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Args</param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // On the COM interface, bytes left in the serial buffer from an earlier run are
                // discarded first.
                ProtocolHandler.M_ClearSerialBuffer();
            }

             

            // The ring buffer, higher time/div count and interrupt LEDs are cleared, so the first
            // plotted points come from this run only.
            objRingBuffer.M_ClearBuffer();
            HigherTimePerDiv_ClearCount();
            m_ClearInterruptLEDs();

            if (chkDataExport.Checked)
            {
                // Export needs a chosen file. Without one, the checkbox is cleared and the method
                // returns before any streaming starts.
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }

                else
                {
                    DataExportDlg.ReadOutRateInHz = this.ReadOutRateInHz;
                    DataExportDlg.ReadOutRateInHundredsOfus = this.ReadOutRateInHundredsOfus;
                    DataExportDlg.GRange = this.GRange;
                    // The bandwidth list index is mapped to the label written into the export. For
                    // example, index 3 gives "62.5". Any index outside 0 to 7, including -1 with
                    // nothing selected, falls back to "7.8".
                    switch (cbBandwidth.SelectedIndex)
                    {
                        case 0:
                            DataExportDlg.strBandwidth = "7.8";
                            break;
                        case 1:
                            DataExportDlg.strBandwidth = "15.6";
                            break;
                        case 2:
                            DataExportDlg.strBandwidth = "31.3";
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
                            DataExportDlg.strBandwidth = "7.8";
                            break;
                    }
                    DataExportDlg.eOpMode = (DataExport_BMA255.OpMode)(e_OpMode);
                    // Any exception from StartDataExport is handled like a missing file: export is
                    // unchecked, and acquisition is not started.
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

            // The readout rate, in hundreds of microseconds, is cast to ushort for the start
            // command.
            BMA255_StartReadingData((ushort)ReadOutRateInHundredsOfus);
            bDisplayData = true;
            // The gridline's first-time flag and scroll offset are reset before the plotters
            // start, so scrolling begins from the left edge.
            GraphComponents_BMA250.Gridline.bFirstTime = true;
            this.BMA250_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;  //Reset Starting Point of Scroll
            BMA250_Plotter.Start();
            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();
            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();
            // The connection timer and LED run only while streaming; btnStop_Click turns them off.
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();
            LED_ConnStatus.Active = true;
            // The streaming flag is set locally and copied to ProtocolHandler. btnStop_Click
            // undoes both.
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            // Settings and dialogs that would change the sensor are disabled while streaming.
            // Register access is locked only on the COM interface.
            btnStop.Enabled = true;
            btnStart.Enabled = false;

            btnIMU.Enabled = false;
            btnGyro.Enabled = false;

            // The BMM navigation button is hidden only when Global.Value is true.
            if(Global.Value==true)
            BMMnavigbt.Visible = false;

            chkDataExport.Enabled = false;
            dataExportToolStripMenuItem.Enabled = false;
            memoryMapToolStripMenuItem.Enabled = false;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                RegisterAccessStripMenuItem.Enabled = false;
            }
            setVDDVDDIOToolStripMenuItem.Enabled = false;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;
            gbSleepLatch.Enabled = false;
            gbSelfTestStngs.Enabled = false;
            btnUpdateImage.Enabled = false;
            btnResetSensor.Enabled = false;
            gbSensorSettings.Enabled = false;
        }

        /// <summary>
        /// Called when STOP button is clicked
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Args</param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (chkDataExport.Checked == true)
            {
                // Export is stopped first, so no more samples go to the file after this point.
                DataExportDlg.StopDataExport();
            }
            //Indicate seperation thread that further data need not be drawn
            bDisplayData = false;
            // to enable scrolling properly after stopping & restarting
            if(GraphComponents_BMA250.Gridline.ContinuousScroll == true && GraphComponents_BMA250.Gridline.bStartScrolling == true)
                GraphComponents_BMA250.Gridline.bStartScrolling = false;
                // This line is not governed by the preceding if: bFirstTime is cleared on every
                // stop. bStartScrolling is cleared only when continuous scroll was on and
                // scrolling had begun.
                GraphComponents_BMA250.Gridline.bFirstTime = false;
            BMA250_Plotter.Stop();
            BMA250_Plotter_Intr1.Stop();
            BMA250_Plotter_Intr2.Stop();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            LED_ConnStatus.Active = false;
            // One stop command is sent in all cases, and on the COM interface five more follow
            // through M_StopDataAcquisition.
            BMA255_StopReadingData();
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                M_StopDataAcquisition();
            }

            // The streaming flags are cleared only after a 200 ms pause.
            System.Threading.Thread.Sleep(200);
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            btnStop.Enabled = false;

            // These controls are the ones disabled by btnStart_Click, re-enabled under the same
            // COM and Global.Value conditions.
            btnStart.Enabled = true;
            chkDataExport.Enabled = true;
            btnIMU.Enabled = true;
            btnGyro.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;

            if (Global.Value==true)
                BMMnavigbt.Visible = true;

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                RegisterAccessStripMenuItem.Enabled = true;
            }
            setVDDVDDIOToolStripMenuItem.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;

            gbSleepLatch.Enabled = true;
            gbSelfTestStngs.Enabled = true;
            btnUpdateImage.Enabled = true;
            btnResetSensor.Enabled = true;
            gbSensorSettings.Enabled = true;
        }

        /// <summary>
        /// Background Worker to Update the GUI Data
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event</param>
        public void bgwUpdateData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The loop runs until FormClosing clears bProcessData, sleeping 5 ms per pass. It
            // calls the update method directly on the worker thread only while bDisplayData is
            // set.
            while (bProcessData)
            {
                Thread.Sleep(5);
                if (bDisplayData)
                {
                    /* Update your Form controls with the new values or execute the function you need */
                    bgwUpdateData_ProgressChanged();
                }
            }
        }

        /// <summary>
        /// Function to Update the Display Data
        /// </summary>
        private void bgwUpdateData_ProgressChanged()
        {
            // The whole update runs under st_objBGWorkerProtect, so two updates never overlap.
            lock (st_objBGWorkerProtect)
            {
                int iRingBufferCount = 0;
                int iFIFOCount = 0;
                // iFIFO_SF is how many points are plotted per update, and iFIFO_SF_Min is how many
                // samples are consumed to make them.
                int iFIFO_SF = NoOfSamplesToPlot;
                int iFIFO_SF_Min = NoOfSamplesToWaitFor;
                BMA255.ts_BMA255_InterruptStatus INTs;

                #region Processing to be handled in higher time/div

                // A TimePerDiv of 600000 or 3600000 selects the path where the samples are already
                // reduced to one min/max record elsewhere, counted by
                // CountUsedForHigherTimePerDiv.
                if (TimePerDiv == 600000 || TimePerDiv == 3600000)
                {
                    #region Update Spanning of Sample Points

                    iRingBufferCount = HigherTimePerDiv_GetCount();

                    // This path needs the count to exceed NoOfSamplesToWaitFor strictly, while the
                    // lower path accepts equality. Nothing is drawn or scrolled until then.
                    if (iRingBufferCount > iFIFO_SF_Min)
                    {
                        ts_BMA255SampleMinMax_HigherTimePerDiv s_MinMaxInSampleSpan = new ts_BMA255SampleMinMax_HigherTimePerDiv();
                        s_MinMaxInSampleSpan = HigherTimePerDiv_GetOneSample();
                        /* Send the structure for graph update */
                        UpdateGraph_MinMax_HigherTimePerDiv(s_MinMaxInSampleSpan);
                        // The count is cleared right after the record is drawn, so the next point
                        // waits for a fresh set of samples.
                        HigherTimePerDiv_ClearCount();
                          // The record's four interrupt status bytes are passed on to drive the
                          // interrupt indicators.
                          INTs = new BMA255.ts_BMA255_InterruptStatus();
                    INTs.v_IntStatus1_u8r = s_MinMaxInSampleSpan.v_IntStatus1_u8r;
                    INTs.v_IntStatus2_u8r = s_MinMaxInSampleSpan.v_IntStatus2_u8r;
                    INTs.v_IntStatus3_u8r = s_MinMaxInSampleSpan.v_IntStatus3_u8r;
                    INTs.v_IntStatus4_u8r = s_MinMaxInSampleSpan.v_IntStatus4_u8r;
                    ActivateInterrupts(INTs);

                    #endregion

                    #region If Scroll is enabled, scroll by the amount corresponding to Points Plotted

                    if (GraphComponents_BMA250.Gridline.bStartScrolling == true)
                    {
                        // PixelOffAxis is the width of one X grid division, taking the plot as 683
                        // pixels wide. For example, 10 graduations give 68.3 px.
                        float PixelOffAxis = 683f / Convert.ToSingle(BMA250_Plotter.GraduationsX);
                        // The grid is moved by 683 / (MyXRangeInMs - PlotRate) pixels per ms,
                        // times RefreshRateInMs. For example, a range of 2000, PlotRate 100 and
                        // refresh 50 give 683 / 1900 × 50 ≈ 17.97 px.
                        GraphComponents_BMA250.Gridline.V_stInitialOffset += (Convert.ToSingle(683) / (GraphComponents_BMA250.Plotter.MyXRangeInMs - BMA250_Plotter.PlotRate) * Convert.ToSingle(RefreshRateInMs));
                        if (GraphComponents_BMA250.Plotter.MyXRangeInMs <= 1000)
                        {
                            // Ranges of 1000 ms or less get an extra step of 683 / (2000 -
                            // PlotRate) × 100 on top of the normal step.
                            GraphComponents_BMA250.Gridline.V_stInitialOffset += (Convert.ToSingle(683) / (2000 - BMA250_Plotter.PlotRate) * 100);
                        }
                        if (GraphComponents_BMA250.Gridline.V_stInitialOffset >= PixelOffAxis)
                        {
                            // The modulo keeps the offset within one division. For example, 70
                            // with a division of 68.3 becomes 1.7.
                            GraphComponents_BMA250.Gridline.V_stInitialOffset %= PixelOffAxis;
                        }
                    }

                    #endregion

                    #region Update the Plotter

                    if (BMA250_Plotter.V_bUpdateYAxis == true)
                    {
                        // The Y axis is recalculated only when the plotter has flagged it. After
                        // that, the main plotter and both interrupt plotters refresh their point
                        // lists and displays.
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

                    #endregion
                    }

                    #endregion
                }

                #endregion

                #region Processing to be handled in lower time/div

                else
                {
                    #region Update max, min sample points in a FIFO Span

                    // In this path the raw samples waiting in the ring buffer are counted and
                    // reduced here.
                    iRingBufferCount = objRingBuffer.M_GetBufferCountForDisp();

                    int Dividend = 0;

                    #region Setting things to zero/null

                    //Setting threshold values to zero/null
                    ts_BMA255Sample s_CurrentSample = new ts_BMA255Sample();

                    // There is one slot per plotted point for samples whose interrupt status 2 has
                    // bit 0 set.
                    byte[] OfflineInterrupts = new byte[iFIFO_SF];
                    int OfflineInterruptsIndex = 0;
                    byte PreviousInterrupt = 0;
                    List<ts_BMA255Sample> ListOfSamplesInOneFifoSpan = new List<ts_BMA255Sample>();
                    // These accumulators start at zero on each update, so the LEDs show only
                    // interrupts seen in the samples read this time.
                    byte OR_INT5_11_Val = 0;
                    byte OR_INT5_0_Min_Val = 0;
                    byte OR_INT5_1_Max_Val = 0;
                    byte OR_INT5_8_Val = 0;
                    byte OR_INT6_7_Val = 0;
                    ts_BMA255SampleMinMax s_MinMaxForPresentFifo4Vals = new ts_BMA255SampleMinMax();

                    #endregion

                    // Nothing is read or drawn until at least iFIFO_SF_Min samples are waiting.
                    if (iRingBufferCount >= iFIFO_SF_Min)
                    {
                        s_CurrentSample.v_ACCX_S16r = 0;
                        s_CurrentSample.v_ACCY_S16r = 0;
                        s_CurrentSample.v_ACCZ_S16r = 0;
                        v_sXAxis_Max = 0;
                        v_sXAxis_Min = 0;
                        v_sYAxis_Max = 0;
                        v_sYAxis_Min = 0;
                        v_sZAxis_Max = 0;
                        v_sZAxis_Min = 0;

                        #region Read all the samples into one list (ListOfSamplesInOneFifoSpan)

                        // Exactly iFIFO_SF_Min samples are taken from the ring buffer, whether or
                        // not all of them end up plotted.
                        while (iFIFOCount < iFIFO_SF_Min)
                        {
                            ListOfSamplesInOneFifoSpan.Add(objRingBuffer.M_ReadOneSampleForDisplay());
                            iFIFOCount++;
                        }

                        #endregion

                        #region Update Spanning of Sample Points by red LED and offline handling
                        // In DEEP_SUSPEND no points are plotted and no interrupt bits are
                        // gathered. INTs is then sent as all zeros, but the plotters still redraw.
                        if (e_OpMode != BMA255.te_BMA255Modes.DEEP_SUSPEND)
                        {
                            PreviousInterrupt = ListOfSamplesInOneFifoSpan[0].v_IntStatus2_u8r;

                            for (int iPointsOfThisSpan = 0; iPointsOfThisSpan < iFIFO_SF_Min; iPointsOfThisSpan++)
                            {
                                #region LED Buffering

                                PreviousInterrupt = ListOfSamplesInOneFifoSpan[iPointsOfThisSpan].v_IntStatus2_u8r;

                                // OR-ing keeps any interrupt bit that is set in any sample of the
                                // span, so a one-sample interrupt still lights its LED.
                                OR_INT5_0_Min_Val |= ListOfSamplesInOneFifoSpan[iPointsOfThisSpan].v_IntStatus1_u8r;
                                OR_INT5_11_Val |= ListOfSamplesInOneFifoSpan[iPointsOfThisSpan].v_IntStatus2_u8r;
                                OR_INT5_8_Val |= ListOfSamplesInOneFifoSpan[iPointsOfThisSpan].v_IntStatus3_u8r;
                                OR_INT6_7_Val |= ListOfSamplesInOneFifoSpan[iPointsOfThisSpan].v_IntStatus4_u8r;



                                // When bit 0 of status 2 is set, the byte is stored in the slot of
                                // the plotted point that this sample falls into.
                                if ((PreviousInterrupt & 0x01) == 1)
                                {
                                    OfflineInterrupts[OfflineInterruptsIndex] = PreviousInterrupt;
                                }

                                // The slot advances every iFIFO_SF_Min / iFIFO_SF samples. For
                                // example, 40 / 10 = 4, so samples 0–3 go to slot 0 and 4–7 to
                                // slot 1. That integer ratio must be at least 1, or the modulo
                                // divides by zero.
                                if ((iPointsOfThisSpan + 1) % ((iFIFO_SF_Min) / (iFIFO_SF)) == 0)
                                {
                                    OfflineInterruptsIndex++;
                                }
                                // The loop stops once every slot is used. For example, with 42
                                // samples and 10 points, samples 40 and 41 are not OR-ed.
                                if (OfflineInterruptsIndex >= iFIFO_SF)
                                {
                                    break;
                                }

                                #endregion
                            }

                            #region Update Spanning of Sample Points

                            // Each plotted point covers Dividend consecutive samples, using the
                            // same integer ratio as the slot counter above.
                            Dividend = iFIFO_SF_Min / iFIFO_SF;

                            // i steps by Dividend while i / Dividend < iFIFO_SF, which gives
                            // iFIFO_SF groups. For example, 40 samples and 10 points give groups
                            // 0–3, 4–7, up to 36–39, and samples past the last full group are not
                            // plotted.
                            for (int i = 0; (i / Dividend) < iFIFO_SF; i = i + Dividend)
                            {
                                // Max and min start from the group's first sample, so the else-if
                                // below is enough: a value cannot be both above the max and below
                                // the min.
                                v_sXAxis_Max = ListOfSamplesInOneFifoSpan[i].v_ACCX_S16r;
                                v_sXAxis_Min = v_sXAxis_Max;
                                v_sYAxis_Max = ListOfSamplesInOneFifoSpan[i].v_ACCY_S16r;
                                v_sYAxis_Min = v_sYAxis_Max;
                                v_sZAxis_Max = ListOfSamplesInOneFifoSpan[i].v_ACCZ_S16r;
                                v_sZAxis_Min = v_sZAxis_Max;

                                for (int iPointInFifoSpan = i; iPointInFifoSpan < (i + Dividend); iPointInFifoSpan++)
                                {
                                    if (ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCX_S16r > v_sXAxis_Max)
                                    {
                                        v_sXAxis_Max = ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCX_S16r;
                                    }
                                    else if (ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCX_S16r < v_sXAxis_Min)
                                    {
                                        v_sXAxis_Min = ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCX_S16r;
                                    }
                                    if (ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCY_S16r > v_sYAxis_Max)
                                    {
                                        v_sYAxis_Max = ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCY_S16r;
                                    }
                                    else if (ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCY_S16r < v_sYAxis_Min)
                                    {
                                        v_sYAxis_Min = ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCY_S16r;
                                    }
                                    if (ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCZ_S16r > v_sZAxis_Max)
                                    {
                                        v_sZAxis_Max = ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCZ_S16r;
                                    }
                                    else if (ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCZ_S16r < v_sZAxis_Min)
                                    {
                                        v_sZAxis_Min = ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_ACCZ_S16r;
                                    }
                                    /* For the time being, we are updating only Interrupt2
                                     * Pick the interrupt that has occurred most recently
                                    */
                                    s_MinMaxForPresentFifo4Vals.v_IntStatus2_u8r  = ListOfSamplesInOneFifoSpan[iPointInFifoSpan].v_IntStatus2_u8r;
                                }
                                // One record is reused for every group. It is filled with this
                                // group's extremes just before UpdateGraph_MinMax adds the point.
                                s_MinMaxForPresentFifo4Vals.v_sACCX_Max = v_sXAxis_Max;
                                s_MinMaxForPresentFifo4Vals.v_sACCX_Min = v_sXAxis_Min;
                                s_MinMaxForPresentFifo4Vals.v_sACCY_Max = v_sYAxis_Max;
                                s_MinMaxForPresentFifo4Vals.v_sACCY_Min = v_sYAxis_Min;
                                s_MinMaxForPresentFifo4Vals.v_sACCZ_Max = v_sZAxis_Max;
                                s_MinMaxForPresentFifo4Vals.v_sACCZ_Min = v_sZAxis_Min;

                                // Send the structure for graph update
                                UpdateGraph_MinMax(s_MinMaxForPresentFifo4Vals);
                            }
                        }
                        #endregion                                            
                        #endregion
                        ListOfSamplesInOneFifoSpan.Clear();
                        // The OR-ed status bytes from the whole span drive the interrupt
                        // indicators once per update.
                        INTs = new BMA255.ts_BMA255_InterruptStatus();
                        INTs.v_IntStatus1_u8r = OR_INT5_0_Min_Val;
                        INTs.v_IntStatus2_u8r = OR_INT5_11_Val;
                        INTs.v_IntStatus3_u8r = OR_INT5_8_Val;
                        INTs.v_IntStatus4_u8r = OR_INT6_7_Val;

                        ActivateInterrupts(INTs);
                                                                       

                        #region If Scroll is enabled, scroll by the amount corresponding to Points Plotted

                        // The grid scrolls by the same amount and formula as the higher time/div
                        // path, with the same wrap-around within one division.
                        if (GraphComponents_BMA250.Gridline.bStartScrolling == true)
                        {
                            float PixelOffAxis = 683f / Convert.ToSingle(BMA250_Plotter.GraduationsX);
                            GraphComponents_BMA250.Gridline.V_stInitialOffset += (Convert.ToSingle(683) / (GraphComponents_BMA250.Plotter.MyXRangeInMs - BMA250_Plotter.PlotRate) * Convert.ToSingle(RefreshRateInMs));
                            if (GraphComponents_BMA250.Plotter.MyXRangeInMs <= 1000)
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset += (Convert.ToSingle(683) / (2000 - BMA250_Plotter.PlotRate) * 100);
                            }
                            if (GraphComponents_BMA250.Gridline.V_stInitialOffset >= PixelOffAxis)
                            {
                                GraphComponents_BMA250.Gridline.V_stInitialOffset %= PixelOffAxis;
                            }
                        }

                        #endregion

                        #region Update the Plotter
                        // The plotters are refreshed in the same order as the higher time/div
                        // path, once per batch of consumed samples.
                        if (BMA250_Plotter.V_bUpdateYAxis == true)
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

                        #endregion

                    }
                }

                #endregion
            }
            #endregion
        }

    }
}
