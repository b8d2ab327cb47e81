/*
 * Reads and sets the board's VDD and VDDIO supplies, reads one board IO channel, and fills the
 * gyroscope form's controls and plotters from values read off the device after power-up or an
 * offset reset. Each read command follows the same handshake: set the command's b_CommandSent
 * flag, transmit the ASCII bytes through ProtocolHandler, then sleep and count until the flag is
 * cleared by other code or a counter limit marks a timeout. The values are then taken from shared
 * fields such as V_Vdd_short, STRange or STBandWidth. The flags are reset afterwards so the next
 * request starts clean. The reset-offset handler stops streaming, resets the offset, reloads the
 * register image, reruns InitializeParameters and restarts streaming.
 */
#region using Directives used in CBMG160
using System;
using System.Text;
using System.Windows.Forms;
using GraphComponents_BMA14x;
using IxdeDex;
using System.Threading;
#endregion

namespace DevelopmentDesktop
{    
    /// <summary>
    /// CBMG160 class which inherits member properties from the composite class CSensor
    /// </summary>
    public partial class CBMG160: CSensor
    {
        #region Overriden Abstract Methods
        /// <summary>
        /// Sends the get-VDD command, then sends the get-VDDIO command only if VDD was read. Each
        /// wait polls every 100 ms and gives up once the counter passes 5, about 600 ms.
        /// g_bReadStatus reflects the last step attempted, so true means both values were filled.
        /// On a VDD timeout the VDDIO fields are left at their defaults.
        /// </summary>
        public override ts_VddVddIO M_GetVDDVDDIO()
        {
            ts_VddVddIO s_VddVddIO = new ts_VddVddIO();

            String ts_BoardGetVDDCommand = CBMG160.ts_BoardGetVDD.CommandPortion;

            Byte[] A_CommandArray = ConvertStringToByteArray(ts_BoardGetVDDCommand);
            // The flags are armed before transmitting. A reply that clears b_CommandSent early
            // then is not overwritten.
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            ProtocolHandler.M_TransmitCommandToBoard(A_CommandArray);
            // Nothing in this loop clears b_CommandSent, so the loop ends early only when other
            // code clears it. Otherwise it runs until the sixth 100 ms tick sets b_TimeOut.
            while ((!s_BoardGetVDD.b_TimeOut) && (s_BoardGetVDD.b_CommandSent == true))
            {
                Thread.Sleep(100);
                s_BoardGetVDD.V_TimeOutCounter_byte++;
                if (s_BoardGetVDD.V_TimeOutCounter_byte > 5)
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }

            // b_CommandSent being false is the success test. After a timeout it is still true.
            if (s_BoardGetVDD.b_CommandSent == false)
            {
                s_VddVddIO.g_bReadStatus = true;
                s_VddVddIO.g_usVdd = V_Vdd_short;
                s_VddVddIO.g_byVddState = V_VddState_byte;
            }
            else
            {
                s_VddVddIO.g_bReadStatus = false;
            }

            // All three handshake fields are cleared whatever the outcome, so a later request
            // starts from a known state.
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;

            if (s_VddVddIO.g_bReadStatus == true)
            {
                // Leaves a 10 ms gap between the two commands.
                Thread.Sleep(10);               
                ts_BoardGetVDDCommand = "";
                ts_BoardGetVDDCommand = CBMG160.ts_BoardGetVDDIO.CommandPortion;

                A_CommandArray = ConvertStringToByteArray(ts_BoardGetVDDCommand);
                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                ProtocolHandler.M_TransmitCommandToBoard(A_CommandArray);
                while ((!s_BoardGetVDDIO.b_TimeOut) && (s_BoardGetVDDIO.b_CommandSent == true))
                {
                    Thread.Sleep(100);
                    s_BoardGetVDDIO.V_TimeOutCounter_byte++;
                    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 5)
                    {
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;
                    }
                }

                if (s_BoardGetVDDIO.b_CommandSent == false)
                {
                    s_VddVddIO.g_bReadStatus = true;
                    s_VddVddIO.g_usVddIO = V_VddIO_short;
                    s_VddVddIO.g_byVddIOState = V_VddIOState_byte;
                }
                else
                {
                    s_VddVddIO.g_bReadStatus = false;
                }

                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                s_BoardGetVDDIO.b_CommandSent = false;
            }

            return s_VddVddIO;
        }

        /// <summary>
        /// Builds each set command from its prefix, the voltage right-aligned in four characters
        /// and ",state)" plus CRLF. For example, g_usVdd 330 with state 1 appends " 330,1)\r\n".
        /// The VDDIO command is sent 200 ms later, and only if the VDD transmit returned true. No
        /// reply is awaited. The result is the status of the last transmit attempted.
        /// </summary>
        public override bool M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {
            bool bStatus;

            bStatus = true;
            String str = ts_BoardSetVDD;
            // PadLeft only pads. A value with more than four digits is written in full.
            str += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' ');
            str += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
            Byte[] A_CommandArray = ConvertStringToByteArray(str);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(A_CommandArray);
            if (bStatus == true)
            {
                Thread.Sleep(200);
                str = "";
                str = ts_BoardSetVDDIO;
                str += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' '); ;
                str += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);
                A_CommandArray = ConvertStringToByteArray(str);
                bStatus = ProtocolHandler.M_TransmitCommandToBoard(A_CommandArray);
            }
            return bStatus;
        }

        /// <summary>
        /// The channel number is appended as two uppercase hex digits, so channel 10 gives
        /// "0A)\r\n". Each 100 ms tick increments the counter. On the first tick the command is
        /// re-sent if no reply has cleared the flag. The second tick ends the wait, about 200 ms in
        /// all. The method returns by_BoardIOResponse on success and 5 otherwise, including when
        /// the first transmit fails.
        /// </summary>
        public byte Board_GET_IO(Byte by_Channelno)
        {
            Boolean bStatus = false;
            String str = ts_BoardGetIO.CommandPortion;
            str += String.Format("{0:X2})\r\n", by_Channelno);
            Byte[] A_CommandArray = ConvertStringToByteArray(str);

            S_BOARDGetIO.b_CommandSent = true;
            S_BOARDGetIO.V_TimeOutCounter_byte = 0;
            S_BOARDGetIO.b_TimeOut = false;
            // If the first transmit fails, the wait loop is skipped entirely and the result is a
            // failure.
            if (ProtocolHandler.M_TransmitCommandToBoard(A_CommandArray))
            {
                while ((!S_BOARDGetIO.b_TimeOut) && (S_BOARDGetIO.b_CommandSent == true))
                {
                    Thread.Sleep(100);
                    S_BOARDGetIO.V_TimeOutCounter_byte++;
                    if (S_BOARDGetIO.V_TimeOutCounter_byte > 1)
                    {
                        S_BOARDGetIO.V_TimeOutCounter_byte = 0;
                        S_BOARDGetIO.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BOARDGetIO.b_CommandSent) { ProtocolHandler.M_TransmitCommandToBoard(A_CommandArray); }
                    }
                }

                if (S_BOARDGetIO.b_CommandSent == false)
                {
                    bStatus = true;
                }
                else
                {
                    bStatus = false;
                }
            }
            else
            {
                bStatus = false;
            }
            // The handshake fields are reset on every path, including a failed first transmit.
            S_BOARDGetIO.b_TimeOut = false;
            S_BOARDGetIO.V_TimeOutCounter_byte = 0;
            S_BOARDGetIO.b_CommandSent = false;

            if (bStatus == true)
            { return by_BoardIOResponse; }
            else return 5;
        }        
        #endregion

        #region events

        #region Convertion routines

        /// <summary>
        /// Converts the command string to a byte array
        /// </summary>
        /// <param name="str">Input string containing the command to be sent to the board</param>
        /// <returns>Byte Array containing the command sent to the board </returns>
        private Byte[] ConvertStringToByteArray(String str)
        {
            // ASCIIEncoding turns any character outside 0–127 into '?', so command strings must
            // stay plain ASCII.
            Byte[] Board_ByteArray;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            Board_ByteArray = encoding.GetBytes(str);
            return Board_ByteArray;
        }
        #endregion
        
        #endregion

        #region Private and Protected Methods

        //Initialize Parameters on Powerup or Reset 
        private void InitializeParameters()
        {
            // bManuallyChanged stays true while the controls below are updated and is set back to
            // false on the last line.
            bManuallyChanged = true;
            Boolean bReadStatus = true;
            String ts_BMG160GetParameter;

            ts_BMG160GetParameter = CBMG160.ts_BMG160GetFastOffset.CommandPortion;
            // Each read first marks the connection as connected and sets the toggling flag in
            // CProtocol.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            this.s_BMG160GetFastOffset.b_CommandSent = true;
            this.s_BMG160GetFastOffset.b_TimeOut = false;
            this.s_BMG160GetFastOffset.V_TimeOutCounter_byte = 0;
            Byte[] A_CommandArray = ConvertStringToByteArray(ts_BMG160GetParameter);

            // After an initial 200 ms pause the loop polls every 50 ms. It times out once the
            // counter passes 10, roughly 750 ms after sending. At timeout this read transmits the
            // command once more before giving up.
            bReadStatus = ProtocolHandler.M_TransmitCommandToBoard(A_CommandArray);
            Thread.Sleep(200);
            while ((!s_BMG160GetFastOffset.b_TimeOut) && (s_BMG160GetFastOffset.b_CommandSent == true))
            {
                Thread.Sleep(50);
                s_BMG160GetFastOffset.V_TimeOutCounter_byte++;
                if (s_BMG160GetFastOffset.V_TimeOutCounter_byte > 10)
                {
                    bReadStatus = ProtocolHandler.M_TransmitCommandToBoard(A_CommandArray);
                    s_BMG160GetFastOffset.V_TimeOutCounter_byte = 0;
                    s_BMG160GetFastOffset.b_TimeOut = true;
                }
            }

            // On a timeout the fast-offset checkboxes keep their previous state.
            if (s_BMG160GetFastOffset.b_TimeOut == true)
            {
            }
            else
            {
                // Each bit of STFastOffset drives one axis checkbox: bit 0 is X, bit 1 is Y and
                // bit 2 is Z. For example, 0x05 checks X and Z and clears Y.
                if (((STFastOffset) & (0x01)) == (0x01)) chkfastX.Checked = true;
                else chkfastX.Checked = false;
                if (((STFastOffset) & (0x02)) == (0x02)) chkFastY.Checked = true;
                else chkFastY.Checked = false;
                if (((STFastOffset) & (0x04)) == (0x04)) chkFastZ.Checked = true;
                else chkFastZ.Checked = false;
            }            
            Thread.Sleep(200);
            
            bReadStatus = true;
            ts_BMG160GetParameter = CBMG160.ts_BMG160GetResolution.CommandPortion;
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            this.s_BMG160GetResolution.b_CommandSent = true;
            this.s_BMG160GetResolution.b_TimeOut = false;
            this.s_BMG160GetResolution.V_TimeOutCounter_byte = 0;
            A_CommandArray = ConvertStringToByteArray(ts_BMG160GetParameter);

            bReadStatus = ProtocolHandler.M_TransmitCommandToBoard(A_CommandArray);
            Thread.Sleep(200);
            while ((!s_BMG160GetResolution.b_TimeOut) && (s_BMG160GetResolution.b_CommandSent == true))
            {
                Thread.Sleep(50);
                s_BMG160GetResolution.V_TimeOutCounter_byte++;
                if (s_BMG160GetResolution.V_TimeOutCounter_byte > 10)
                {
                    s_BMG160GetResolution.V_TimeOutCounter_byte = 0;
                    s_BMG160GetResolution.b_TimeOut = true;
                }
            }

            if (s_BMG160GetResolution.b_TimeOut == true)
            {
            }
            else
            {
                // Waits a further 500 ms before STResolution is read.
                Thread.Sleep(0x1F4);
                // Zero means 14 bit and any other value means 16 bit. The label and
                // e_Resolution_sxr are kept in step.
                if (STResolution == 0)
                {
                    lblResolution.Text = "14 bit";
                    e_Resolution_sxr = CBMG160.te_BMG160Resolution.B14;
                }
                else
                {
                    lblResolution.Text = "16 bit";
                    e_Resolution_sxr = CBMG160.te_BMG160Resolution.B16;
                }
            }
            Thread.Sleep(100);
            bReadStatus = true;
            ts_BMG160GetParameter = CBMG160.ts_BMG160GetRange.CommandPortion;
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            this.S_BMG160GetRange.b_CommandSent = true;
            this.S_BMG160GetRange.b_TimeOut = false;
            this.S_BMG160GetRange.V_TimeOutCounter_byte = 0;
            A_CommandArray = ConvertStringToByteArray(ts_BMG160GetParameter);

            bReadStatus = ProtocolHandler.M_TransmitCommandToBoard(A_CommandArray);
            Thread.Sleep(100);
            while ((!S_BMG160GetRange.b_TimeOut) && (S_BMG160GetRange.b_CommandSent == true))
            {
                Thread.Sleep(50);
                S_BMG160GetRange.V_TimeOutCounter_byte++;
                if (S_BMG160GetRange.V_TimeOutCounter_byte > 10)
                {
                    S_BMG160GetRange.V_TimeOutCounter_byte = 0;
                    S_BMG160GetRange.b_TimeOut = true;
                }
            }

            // The range read is the only one that reports a timeout to the user. The others leave
            // their controls unchanged silently.
            if (S_BMG160GetRange.b_TimeOut == true)
            {
                MessageBox.Show("Failed to read Range\n", "Error");
            }
            else
            {
                // STRange 0 to 4 maps to 2000, 1000, 500, 250 and 125 in GyroRange, and GRange and
                // the combo index equal STRange. Any other value falls back to the 2000 setting at
                // index 0. For example, STRange 3 gives GRange 0x03, G250, index 3 and GyroRange
                // 250.
                switch (STRange)
                {
                    case (0):
                        GRange = 0x00;
                        e_Range_sxr = CBMG160.te_BMG160Range.G2000;
                        cbRange.SelectedIndex = 0;
                        GyroRange = 2000;
                        break;
                    case (1):
                        e_Range_sxr = CBMG160.te_BMG160Range.G1000;
                        GRange = 0x01;
                        GyroRange = 1000;
                        cbRange.SelectedIndex = 1;
                        break;
                    case (2):
                        GRange = 0x02;
                        e_Range_sxr = CBMG160.te_BMG160Range.G500;
                        cbRange.SelectedIndex = 2;
                        GyroRange = 500;
                        break;
                    case (3):
                        GRange = 0x03;
                        e_Range_sxr = CBMG160.te_BMG160Range.G250;
                        cbRange.SelectedIndex = 3;
                        GyroRange = 250;
                        break;
                    case (4):
                        GRange = 0x04;
                        e_Range_sxr = CBMG160.te_BMG160Range.G125;
                        cbRange.SelectedIndex = 4;
                        GyroRange = 125;
                        break;
                    default:
                        GRange = 0x00;
                        e_Range_sxr = CBMG160.te_BMG160Range.G2000;
                        cbRange.SelectedIndex = 0;
                        GyroRange = 2000;
                        break;
                }
            }

            // This runs even after a range timeout, using whatever index cbRange already holds. In
            // degree-per-second mode the combo index is cast to te_GRange, so the two orders must
            // match. Otherwise the LSB scale for all ranges is used.
            if(eYAxisUnits == te_YAxisUnits.DegreePerSec)            
                ChangeYMinYMaxProperties((te_GRange)cbRange.SelectedIndex, eYAxisUnits);
            else
                ChangeYMinYMaxProperties(te_GRange.G_ALL,te_YAxisUnits.LSB);

            Thread.Sleep(200);
            bReadStatus = true;
            ts_BMG160GetParameter = CBMG160.ts_BMG160GetBandWidth.CommandPortion;
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            this.S_BMG160GetBandWidth.b_CommandSent = true;
            this.S_BMG160GetBandWidth.b_TimeOut = false;
            this.S_BMG160GetBandWidth.V_TimeOutCounter_byte = 0;
            A_CommandArray = ConvertStringToByteArray(ts_BMG160GetParameter);

            bReadStatus = ProtocolHandler.M_TransmitCommandToBoard(A_CommandArray);
            Thread.Sleep(100);

            while ((!S_BMG160GetBandWidth.b_TimeOut) && (S_BMG160GetBandWidth.b_CommandSent == true))
            {
                Thread.Sleep(50);
                S_BMG160GetBandWidth.V_TimeOutCounter_byte++;
                if (S_BMG160GetBandWidth.V_TimeOutCounter_byte > 10)
                {
                    S_BMG160GetBandWidth.V_TimeOutCounter_byte = 0;
                    S_BMG160GetBandWidth.b_TimeOut = true;
                }
            }
            if (S_BMG160GetBandWidth.b_TimeOut == true)
            {
            }
            else
            {
                // Bandwidth codes 0 to 7 select the combo entry with the same index. Any other
                // code selects entry 0.
                switch (STBandWidth)
                {
                    case (0):
                        cbBandwidth.SelectedIndex = 0;
                        break;
                    case (1):
                        cbBandwidth.SelectedIndex = 1;
                        break;
                    case (2):
                        cbBandwidth.SelectedIndex = 2;
                        break;
                    case (3):
                        cbBandwidth.SelectedIndex = 3;
                        break;
                    case (4):
                        cbBandwidth.SelectedIndex = 4;
                        break;
                    case (5):
                        cbBandwidth.SelectedIndex = 5;
                        break;
                    case (6):
                        cbBandwidth.SelectedIndex = 6;
                        break;
                    case (7):
                        cbBandwidth.SelectedIndex = 7;
                        break;
                    default:
                        cbBandwidth.SelectedIndex = 0;
                        break;
                }
                // m_AssignBandwidth runs before SetPlotSettings, which receives e_ActualBandwidth
                // and e_TimePerDiv.
                m_AssignBandwidth();
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                // The main plotter takes its Y limits from the nYMin and nYMax controls. GRange is
                // copied to the plotter and to every channel so the scaling matches the range just
                // read.
                BMG160_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMG160_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMG160_Plotter.GRange = GRange;
                foreach (Channel channel in BMG160_Plotter.Channels)
                {
                    channel.GRange = GRange;
                }
                BMG160_Plotter.V_bUpdateYAxis = true;
                BMG160_Plotter.UpdateDisplay();
                this.BMG160_Plotter_Intr1.UpdateDisplay();
                this.BMG160_Plotter_Intr2.UpdateDisplay();
                // The plotters are reset and restarted only when the bandwidth read succeeded.
                // Gridline.V_stInitialOffset is zeroed between Reset and Start of the main
                // plotter.
                BMG160_Plotter.Reset();
                Gridline.V_stInitialOffset = 0;
                BMG160_Plotter.Start();
                this.BMG160_Plotter_Intr1.Reset();
                this.BMG160_Plotter_Intr1.Start();
                this.BMG160_Plotter_Intr2.Reset();
                this.BMG160_Plotter_Intr2.Start();
                BMG160_Plotter.bMinEnabled = false;
            }
            Thread.Sleep(100);

            
              // The resolution display is applied again from STResolution whether or not the
              // earlier resolution read timed out.
              if (STResolution == 0)
                {
                    lblResolution.Text = "14 bit";
                    e_Resolution_sxr = CBMG160.te_BMG160Resolution.B14;
                }
                else
                {
                    lblResolution.Text = "16 bit";
                    e_Resolution_sxr = CBMG160.te_BMG160Resolution.B16;
                }            
            // Interrupt LEDs are cleared before bManuallyChanged is released.
            m_ClearInterruptLEDs();
            bManuallyChanged = false;
        }
        
        /// <summary>
        /// Method to get the image registers and assign them to the registers
        /// </summary>
        /// <returns> A Boolean Value indicating the status of the Get Image command</returns>
        public Boolean SendGetImageCommand()
        {
            Boolean bUpdImageStatus;

            bUpdImageStatus = true;
            CBMG160.ts_BMG160ImageRegister S_BMG160ReadImage;

            // If the image read reports failure, RegVariable is left untouched and false is
            // returned.
            S_BMG160ReadImage = BMG160_ReadImage();

            if (S_BMG160ReadImage.b_readstatus == false)
            {
                bUpdImageStatus = false;
            }
            else
            {
                // The register values are assigned first, and the EE temp register values are
                // initialized from them.
                RegVariable.AssignRegisterValues(S_BMG160ReadImage.A_ImageRegister_U8R);
                RegVariable.InitializeEETempRegisterValues();
            }
            return bUpdImageStatus;
        }              
        #endregion

        #region Private Event Methods
        /// <summary>
        /// Method called on Clicking Reset Offset Button
        /// Writes All the registers and resets the device and restores the values written before reset from EEPROM
        /// </summary>
        /// <param name="sender"> object</param>
        /// <param name="e">empty string</param>
        private void btn_ResetOffset_Click(object sender, EventArgs e)
        {
            // The form is disabled with a wait cursor until the sequence ends. Both are restored
            // on the failure path and on the success path.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            Boolean streamCleared = false;

            // Over the COM interface, data acquisition is checked before anything else.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                this.CheckForDataAcquisition(sender, e);
            }
            // If streaming is active it is stopped first, and streamCleared records this so it can
            // be restarted at the end.
            if (bStart)
            {
                this.btnStop_Click(sender, e);
                streamCleared = true;
            }
            Boolean bSetResetOffset = this.BMG160_ResetOffset();
            if (bSetResetOffset == false)
            {
                // On failure the form is re-enabled, but streaming that was stopped above is not
                // restarted.
                MessageBox.Show("Update Image command failed", "Error");
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            else
            {
                Thread.Sleep(50);
                // bFlagWrite is true only around the image read and is cleared before the form
                // parameters are reloaded.
                cREGVal_BMG160.bFlagWrite = true;
                Boolean status = this.SendGetImageCommand();
                cREGVal_BMG160.bFlagWrite = false;
                // Reading the parameters again refreshes the checkboxes, range, bandwidth and
                // plotters from the device after the reset.
                this.InitializeParameters();
                if (streamCleared)
                {
                    this.btnStart_Click(sender, e);
                }
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void CBMG160_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Streaming is stopped before the worker, the timer and the protocol resources are
            // disposed.
            if (this.GetDataStreamingStatus())
            {
                this.BMG160_StopReadingData();
                this.M_StopDataAcquisition();
            }
            //Cleanup so that the background threads can be halted
            //Stop and release the timer

            bProcessData = false;
            bDisplayData = false;
            bgwUpdateData.Dispose();
            // The connected-status timer is disabled, stopped and then disposed, so it cannot fire
            // against a closing form.
            this.ConnectedStatusTimer.Enabled = false;
            this.ConnectedStatusTimer.Stop();
            this.ConnectedStatusTimer.Dispose();
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();
            // The protocol resources are released last, after everything that could still use them
            // has been stopped.
            ProtocolHandler.DisposeProtocolResx();
        }

        private void Extrastoolstrip_Click(object sender, EventArgs e)
        {
            
        }
        #endregion
    }
}
