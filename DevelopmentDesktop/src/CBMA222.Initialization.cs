namespace DevelopmentDesktop
{
    using System;
    using System.Text;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// BMA222 sensor interface class
    /// </summary>
    public partial class CBMA222 : CSensor
    {
        #region Initialize Parameters

        /// <summary>
        /// To get the initial programmed values in dashboard and to update the screen fields
        /// with the values and also to update the plotter parameters
        /// </summary>
        private void InitializeParameters()
        {
            // To set the flag to read the threshold data only once while loading the form
            bManuallyChanged = true;

            // local variable declaration
            bool bReturnValue = true;
            // Each of the five reads follows the same order: set b_CommandSent, transmit, wait
            // mc_dev_100, mark the link as connected, then poll. The switch that follows reads the
            // ST* field, which must have been filled in by the response before the poll ends. On a
            // timeout the field keeps its earlier value.
            string strCommand = CBMA222.ts_BMA222GetRange.CommandPortion;
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            //Setting command bit
            S_BMA222GetRange.b_CommandSent = true;
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);

            Thread.Sleep(mc_dev_100);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            // The loop ends when the response handler clears b_CommandSent or when the counter
            // passes mc_dev_100 / 10. This blocks the calling thread in steps of mc_dev_100 / 2
            // ms. b_TimeOut is set here and is not cleared again in this method.
            while (!S_BMA222GetRange.b_TimeOut && S_BMA222GetRange.b_CommandSent)
            {
                // Wait some time for the response packet
                Thread.Sleep(mc_dev_100 / 2);
                this.S_BMA222GetRange.V_TimeOutCounter_byte++;
                // The bandwidth wait below compares against mc_dev_100 / 5 instead of / 10, so
                // that read is allowed about twice as many polls before it times out.
                if (S_BMA222GetRange.V_TimeOutCounter_byte > mc_dev_100 / 10)
                {
                    S_BMA222GetRange.V_TimeOutCounter_byte = mc_dev_0;
                    S_BMA222GetRange.b_TimeOut = true;
                }
            }

            // Each case maps a range read from the sensor to a G range and a combo index: 3 gives
            // 2 g at index 0, 5 gives 4 g at index 1, 8 gives 8 g at index 2, and 12 gives 16 g at
            // index 3. Any other value falls back to the 2 g settings.
            switch (this.STRange)
            {
                case 3:
                    {
                        // To display G range Fields;
                        this.GRange = 2;
                        this.cbRange.SelectedIndex = 0;
                        if (this.eYAxisUnits == CBMA222.te_YAxisUnits.LSB)
                        {
                            // set YMinYmax properties with GRange as G_ALL.
                            this.ChangeYMinYMaxProperties(CBMA222.te_GRange.G_ALL, this.eYAxisUnits);
                        }
                        else
                        {
                            // set YMinYmax properties with corresponding GRange.
                            this.ChangeYMinYMaxProperties(CBMA222.te_GRange.G_2, this.eYAxisUnits);
                        }

                        break;
                    }

                case 5:
                    {
                        // To display G range Fields;
                        this.GRange = 4;
                        this.cbRange.SelectedIndex = 1;
                        if (this.eYAxisUnits == CBMA222.te_YAxisUnits.LSB)
                        {
                            // set YMinYmax properties with GRange as G_ALL.
                            this.ChangeYMinYMaxProperties(CBMA222.te_GRange.G_ALL, this.eYAxisUnits);
                        }
                        else
                        {
                            // set YMinYmax properties with corresponding GRange.
                            this.ChangeYMinYMaxProperties(CBMA222.te_GRange.G_4, this.eYAxisUnits);
                        }

                        break;
                    }

                case 8:
                    {
                        // To display G range Fields;
                        this.GRange = 8;
                        this.cbRange.SelectedIndex = 2;
                        if (this.eYAxisUnits == CBMA222.te_YAxisUnits.LSB)
                        {
                            // set YMinYmax properties with GRange as G_ALL.
                            this.ChangeYMinYMaxProperties(CBMA222.te_GRange.G_ALL, this.eYAxisUnits);
                        }
                        else
                        {
                            // set YMinYmax properties with corresponding GRange.
                            this.ChangeYMinYMaxProperties(CBMA222.te_GRange.G_8, this.eYAxisUnits);
                        }

                        break;
                    }

                case 12:
                    {
                        // To display G range Fields;
                        this.GRange = 16;
                        this.cbRange.SelectedIndex = 3;
                        if (this.eYAxisUnits == CBMA222.te_YAxisUnits.LSB)
                        {
                            // set YMinYmax properties with GRange as G_ALL.
                            this.ChangeYMinYMaxProperties(CBMA222.te_GRange.G_ALL, this.eYAxisUnits);
                        }
                        else
                        {
                            // set YMinYmax properties with corresponding GRange.
                            this.ChangeYMinYMaxProperties(CBMA222.te_GRange.G_16, this.eYAxisUnits);
                        }

                        break;
                    }

                default:
                    {
                        this.GRange = 2;
                        this.cbRange.SelectedIndex = 0;
                        if (this.eYAxisUnits == CBMA222.te_YAxisUnits.LSB)
                        {
                            // set YMinYmax properties with GRange as G_ALL.
                            this.ChangeYMinYMaxProperties(CBMA222.te_GRange.G_ALL, this.eYAxisUnits);
                        }
                        else
                        {
                            // set YMinYmax properties with corresponding GRange.
                            this.ChangeYMinYMaxProperties(CBMA222.te_GRange.G_2, this.eYAxisUnits);
                        }

                        break;
                    }
            }

            // Sleep duration reading
            bool bReturnValue1 = true;
            string strCommand1 = CBMA222.ts_BMA222GetSleepDuration.CommandPortion;
            byte[] byteProtocolCommand1 = ConvertStringToByteArray(strCommand1);
            //Setting command flag
            s_BMA222GetSleepDuration.b_CommandSent = true;
            bReturnValue1 = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand1);

            Thread.Sleep(mc_dev_100);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            while (!s_BMA222GetSleepDuration.b_TimeOut && s_BMA222GetSleepDuration.b_CommandSent)
            {
                // Wait some time for the response packet
                Thread.Sleep(mc_dev_100 / 2);
                this.s_BMA222GetSleepDuration.V_TimeOutCounter_byte++;
                if (s_BMA222GetSleepDuration.V_TimeOutCounter_byte > mc_dev_100 / 10)
                {
                    s_BMA222GetSleepDuration.V_TimeOutCounter_byte = mc_dev_0;
                    s_BMA222GetSleepDuration.b_TimeOut = true;
                }
            }

            // Sleep codes 0 to 5 all map to the first combo entry. From code 6 up to 15 the index
            // is the code minus 5, so code 6 is index 1 and code 15 is index 10. Any value outside
            // 0 to 15 also shows index 0.
            switch (STSleepDur)
            {
                case 0:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 0;
                        break;
                    }

                case 1:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 0;
                        break;
                    }

                case 2:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 0;
                        break;
                    }

                case 3:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 0;
                        break;
                    }

                case 4:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 0;
                        break;
                    }

                case 5:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 0;
                        break;
                    }

                case 6:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 1;
                        break;
                    }

                case 7:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 2;
                        break;
                    }

                case 8:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 3;
                        break;
                    }

                case 9:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 4;
                        break;
                    }

                case 10:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 5;
                        break;
                    }

                case 11:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 6;
                        break;
                    }

                case 12:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 7;
                        break;
                    }

                case 13:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 8;
                        break;
                    }

                case 14:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 9;
                        break;
                    }

                case 15:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 10;
                        break;
                    }

                default:
                    {
                        this.cmbSleepdurmain.SelectedIndex = 0;
                        break;
                    }
            }

            //Latch Interrupt Duration Reading
            bool bReturnValue2 = true;
            string strCommand2 = CBMA222.ts_BMA222GetLatchDuration.CommandPortion;
            byte[] byteProtocolCommand2 = ConvertStringToByteArray(strCommand2);
            //Setting command flag
            s_BMA222GetLatchDuration.b_CommandSent = true;
            bReturnValue2 = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand2);

            Thread.Sleep(mc_dev_100);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            while (!s_BMA222GetLatchDuration.b_TimeOut && s_BMA222GetLatchDuration.b_CommandSent)
            {
                // Wait some time for the response packet
                Thread.Sleep(mc_dev_100 / 2);
                this.s_BMA222GetLatchDuration.V_TimeOutCounter_byte++;
                if (s_BMA222GetLatchDuration.V_TimeOutCounter_byte > mc_dev_100 / 10)
                {
                    s_BMA222GetLatchDuration.V_TimeOutCounter_byte = mc_dev_0;
                    s_BMA222GetLatchDuration.b_TimeOut = true;
                }
            }

            // Display on the combo box
            this.cmbLatchDurmain.SelectedIndex = (int)STLatchDur;

            // Read Register Data
            byte v_Data_u8 = mc_dev_0;
            // These masks split the low three bits of the self-test register. Bits 0 and 1 select
            // the axis index, and bit 2 selects the sign. For example, a register value of 0x06
            // gives an axis index of 2 and a sign index of 1.
            byte ms_u8 = 7;     // 0000 0111
            byte m1_u8 = 3;     // 0000 0011
            byte m2_u8 = 4;     // 0000 0100
            byte addr_u8 = 50;  // Self test register

            // Read data
            CBMA222.ts_ReadByteWithStatus tr_ReadByte = BMA222_ReadRegister(addr_u8);

            // mask sign using 0000 0111
            v_Data_u8 = (byte)(BMA222RegData & ms_u8);

            // result = data & 0000 0011
            byte result1_u8 = (byte)(v_Data_u8 & m1_u8);

            // result = data & 0000 0100
            byte result2_u8 = (byte)(v_Data_u8 & m2_u8);

            // Display which self test is taking place
            this.cmbSelftestMain.SelectedIndex = result1_u8;

            // Display which sign is used the positive or negative
            if (result2_u8 == 4)
                this.cmbSTSign.SelectedIndex = 1;
            else
                this.cmbSTSign.SelectedIndex = 0;

            // Wait before reading the bandwidth
            Thread.Sleep(mc_dev_100 * 5);

            // Bandwidth reading
            bool bReturnValue3 = true;
            string strCommand3 = CBMA222.ts_BMA222GetBandWidth.CommandPortion;
            byte[] byteProtocolCommand3 = ConvertStringToByteArray(strCommand3);
            // Set command flag
            S_BMA222GetBandWidth.b_CommandSent = true;
            bReturnValue3 = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand3);

            Thread.Sleep(mc_dev_100);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            while (!S_BMA222GetBandWidth.b_TimeOut && S_BMA222GetBandWidth.b_CommandSent)
            {
                // Wait some time for the response packet
                Thread.Sleep(mc_dev_100 / 2);
                this.S_BMA222GetBandWidth.V_TimeOutCounter_byte++;
                // This read allows mc_dev_100 / 5 polls before timing out, double the limit used
                // for the other reads.
                if (S_BMA222GetBandWidth.V_TimeOutCounter_byte > mc_dev_100 / 5)
                {
                    S_BMA222GetBandWidth.V_TimeOutCounter_byte = mc_dev_0;
                    S_BMA222GetBandWidth.b_TimeOut = true;
                }
            }

            // The value is clamped into the range 8 to 15 before the switch. Anything below 9
            // becomes 8 (index 0) and anything at or above 15 becomes 15 (index 7). The combo
            // index is therefore STBandWidth minus 8.
            if (this.STBandWidth < 9)
            {
                this.STBandWidth = 8;
            }
            else
            {
                if (this.STBandWidth >= 15)
                {
                    this.STBandWidth = 15;
                }
            }

            switch (this.STBandWidth)
            {
                case 8:
                    this.cbBandwidth.SelectedIndex = 0;
                    break;

                case 9:
                    this.cbBandwidth.SelectedIndex = 1;
                    break;

                case 10:
                    this.cbBandwidth.SelectedIndex = 2;
                    break;

                case 11:
                    this.cbBandwidth.SelectedIndex = 3;
                    break;

                case 12:
                    this.cbBandwidth.SelectedIndex = 4;
                    break;

                case 13:
                    this.cbBandwidth.SelectedIndex = 5;
                    break;

                case 14:
                    this.cbBandwidth.SelectedIndex = 6;
                    break;

                case 15:
                    this.cbBandwidth.SelectedIndex = 7;
                    break;

                default:
                    this.cbBandwidth.SelectedIndex = 0;
                    break;
            }

            //to convert the bandwidth index to actual bandwidth
            m_AssignBandwidth();

            // Apply plot parameters based on bandwidth and time per div
            this.SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

            // Reset some parameters of Plotter
            this.BMA222_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            // The Y limits come from nYMin and nYMax, which ChangeYMinYMaxProperties set earlier
            // in the range switch. That is why this step comes after the range read.
            this.BMA222_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            this.BMA222_Plotter.GRange = this.GRange;

            // Update the GRange for Each Channel, so that Graph will be changed accordingly
            foreach (GraphComponents_BMA250.Channel m_Ch in this.BMA222_Plotter.Channels)
            {
                m_Ch.GRange = this.GRange;
            }

            // Update Y-Axis also accordingly. 
            BMA222_Plotter.V_bUpdateYAxis = true;

            // Order matters here: refresh the displays, reset each plotter, then start it.
            // Gridline.V_stInitialOffset is a static shared by all plotters and is zeroed before
            // the main plotter restarts.
            BMA222_Plotter.UpdateDisplay();
            BMA222_Plotter_Intr1.UpdateDisplay();
            BMA222_Plotter_Intr2.UpdateDisplay();

            BMA222_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
            BMA222_Plotter.Start();

            // Initializing Plotter for interrupt pins 1 and 2.
            BMA222_Plotter_Intr1.Reset();
            BMA222_Plotter_Intr1.Start();

            BMA222_Plotter_Intr2.Reset();
            BMA222_Plotter_Intr2.Start();

            //low-G detection check box
            if (this.byLowInt == 1)
                this.chkLowGIntr.Checked = true;
            else
                this.chkLowGIntr.Checked = false;

            // High-g detection check box
            if (this.byHighInt == 1)
                this.chkHighGIntr.Checked = true;
            else
                this.chkHighGIntr.Checked = false;

            // Enable Eeprom Write Menu
            if (this.EEW == 1)
            {
                // Only the values 0 and 1 change the text. Any other EEW value leaves the menu
                // text as it was.
                this.enableEEPROMWriteToolStripMenuItem.Text = "Disable EEPROM &Write";
            }
            else if (this.EEW == 0)
            {
                this.enableEEPROMWriteToolStripMenuItem.Text = "Enable EEPROM &Write";
            }

            // Operation Mode Reading
            bool bReturnValue4 = true;
            string strCommand4 = CBMA222.ts_BMA222GetOperationMode.CommandPortion;
            byte[] byteProtocolCommand4 = ConvertStringToByteArray(strCommand4);
            // Set command flag
            S_BMA222GetMode.b_CommandSent = true;
            bReturnValue4 = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand4);

            Thread.Sleep(mc_dev_100);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            while (!S_BMA222GetMode.b_TimeOut && S_BMA222GetMode.b_CommandSent)
            {
                // Wait some time for the response packet
                Thread.Sleep(mc_dev_100 / 2);
                this.S_BMA222GetMode.V_TimeOutCounter_byte++;
                if (S_BMA222GetMode.V_TimeOutCounter_byte > mc_dev_100 / 10)
                {
                    S_BMA222GetMode.V_TimeOutCounter_byte = mc_dev_0;
                    S_BMA222GetMode.b_TimeOut = true;
                }
            }

            // The suspend mode (2) is the only one that turns off bMinEnabled on the plotter.
            // Unknown values are treated as normal mode.
            switch (STMode)
            {
                case 0:
                    this.cbOperationMode.SelectedIndex = 0;
                    this.e_OpMode = CBMA222.te_BMA222Modes.NORMAL;
                    this.BMA222_Plotter.bMinEnabled = true;
                    this.DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.NormalPower;
                    break;

                case 1:
                    this.cbOperationMode.SelectedIndex = 1;
                    this.e_OpMode = CBMA222.te_BMA222Modes.LOWPOWER;
                    this.BMA222_Plotter.bMinEnabled = true;
                    this.DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.LowPower;
                    break;

                case 2:
                    this.cbOperationMode.SelectedIndex = 2;
                    this.e_OpMode = CBMA222.te_BMA222Modes.SUSPEND;

                    // Change in y min property of the plotter.
                    this.BMA222_Plotter.bMinEnabled = false;
                    this.DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.Suspend;
                    break;

                default:
                    this.cbOperationMode.SelectedIndex = 0;
                    this.e_OpMode = CBMA222.te_BMA222Modes.NORMAL;
                    this.BMA222_Plotter.bMinEnabled = true;
                    this.DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.NormalPower;
                    break;
            }

            // Check whether EEW = 0. If its a 0, disable all the combo boxes. 
            if (this.EEW == 0)
            {
                // This runs after STMode has set e_OpMode, because Enable_Controls_EEW decides
                // which controls to enable from that mode. EEW values other than 0 or 1 leave the
                // controls unchanged.
                this.Disable_Controls_EEW();
            }
            else if (this.EEW == 1)
            {
                this.Enable_Controls_EEW();
            }

            // Reset bManuallyChanged flag;
            bManuallyChanged = false;
        }

        /// <summary>
        /// To enable the comboboxes depending upon the power mode selected. 
        /// </summary>
        private void Enable_Controls_EEW()
        {
            // Enable Operation Mode 
            this.lblOpMode.Enabled = true;
            this.cbOperationMode.Enabled = true;
            // Only the operation mode controls are always enabled. Low power disables both the
            // controls and Start, while suspend disables the controls but keeps Start enabled.
            if (this.e_OpMode == CBMA222.te_BMA222Modes.NORMAL)
            {
                this.EnableControls(); this.btnStart.Enabled = true;
            }
            else if (this.e_OpMode == CBMA222.te_BMA222Modes.LOWPOWER)
            {
                this.DisableControls(); this.btnStart.Enabled = false;
            }
            else if (this.e_OpMode == CBMA222.te_BMA222Modes.SUSPEND)
            {
                this.DisableControls(); this.btnStart.Enabled = true;
            }
        }

        /// <summary>
        /// Called when EEPROM write is disabled; leaves the controls unchanged
        /// </summary>
        private void Disable_Controls_EEW()
        {
        }

        /// <summary>
        /// Refesh rate for plot display
        /// </summary>
        /// <param name="e_ActualBandwidth">Bandwidth enum value </param>
        /// <param name="e_TimePerDiv">Time per division enum value</param>
        private void SetPlotSettings(CBMA222.te_BMA222Bandwidth e_ActualBandwidth, CBMA222.te_TimePerDiv e_TimePerDiv)
        {
            // Time (ms)to wait to read the value. (applicable only for One sample mode).
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];

            // No. Of. Samples to wait. (applicable only for more than one sample mode).
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];

            // No. of. Samples to display. 
            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];

            // This is milliseconds per plotted sample. For example, 100 ms over 50 samples gives
            // 2.0. A zero sample count in the table gives a float infinity rather than an
            // exception. All three plotters share the same rate.
            this.BMA222_Plotter.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
            this.BMA222_Plotter_Intr1.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
            this.BMA222_Plotter_Intr2.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
        }

        /// <summary>
        /// To Initialize the child dialogs
        /// </summary>
        private void InitializeChildDialogSettings()
        {
            // create an instance of protocol class
            this.ProtocolHandler = new CProtocol();

            // create an instance of register settings class
            this.RegVariable = new cRegisterVariable_BMA222();

            // Set control settings for register bit fields
            this.RegVariable.AssignBitDesc();

            // DataExportDlg Instance created here
            this.DataExportDlg = new CDataExport_BMA222();

            // Connected status timer
            this.ConnectedStatusTimer = new System.Timers.Timer();
            // The timer starts disabled. Elapsed is marshalled onto the UI thread through the
            // form as synchronizing object.
            this.ConnectedStatusTimer.Enabled = false;
            // Time in ms.
            this.ConnectedStatusTimer.Interval = 2000;
            this.ConnectedStatusTimer.SynchronizingObject = this;
            this.ConnectedStatusTimer.Elapsed += new ElapsedEventHandler(this.ConnectedStatusTimer_Elapsed);

            //this setting will allow child windows to respect ALT+TAB and not vanish when the sensor window 
            //loses focus
            this.DataExportDlg.Owner = this;
        }

        #endregion Initialize Parameters

        #region ConvertStringToByteArray

        /// <summary>
        /// To Convert Given String to ByteArray
        /// </summary>
        /// <param name="str">Input String</param>
        /// <returns>Returns ByteArray</returns>
        private byte[] ConvertStringToByteArray(string str)
        {
            byte[] bArray;
            // ASCII encoding turns each character outside 0 to 127 into '?'. The command strings
            // here are built only from hex and decimal digits, commas, ')' and CR LF.
            ASCIIEncoding enc = new ASCIIEncoding();
            bArray = enc.GetBytes(str);
            return bArray;
        }

        #endregion ConvertStringToByteArray

        #region Workers (Commands) of this program

        // BMA222 WORKERS

        //-------------------------------------------------------
        // SENSOR SET COMMANDS
        //-------------------------------------------------------

        /// <summary>
        /// Worker to set latch interrupt
        /// </summary>
        /// <param name="b_LatchInterruptCtrl">Latch interrupt control</param>
        /// <returns>Success</returns>
        public bool BMA222_SetLatchInterrupt(bool b_LatchInterruptCtrl)
        {
            // Declarations
            bool bReturnValue = true;

            // Check LatchInterruptCtrl
            string strCommand = ts_BMA222SetLatchInt;
            // Every set worker appends its argument or arguments, then ")\r\n", onto a command
            // prefix. The prefix is expected to end with the opening part of the call.
            if (b_LatchInterruptCtrl)
            {
                strCommand += string.Format("{0:X})\r\n", 1);
            }
            else
            {
                strCommand += string.Format("{0:X})\r\n", 0);
            }

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);

            return bReturnValue;
        }

        /// <summary>
        /// Worker to set WakeupPause
        /// </summary>
        /// <param name="e_Pause_sxr">Pause</param>
        /// <returns>Success</returns>
        public bool BMA222_SetWakeUpPause(CBMA222.te_BMA222WakeupPause e_Pause_sxr)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetWakeUpPause;
            // {0:X} writes uppercase hex with no padding, so 10 is sent as "A". Workers that use
            // {0:D} send decimal, so the same value is sent as "10". Each worker's format has to
            // match what the board expects for that command.
            strCommand += string.Format("{0:X})\r\n", (byte)e_Pause_sxr);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set mode
        /// </summary>
        /// <param name="e_Mode_sxr">Mode</param>
        /// <returns>Success</returns>
        public bool BMA222_SetMode(CBMA222.te_BMA222Modes e_Mode_sxr)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetMode;
            strCommand += string.Format("{0:X})\r\n", (byte)e_Mode_sxr);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set Bandwidth
        /// </summary>
        /// <param name="e_BW_sxr">Bandwidth</param>
        /// <returns>Success</returns>
        public bool BMA222_SetBandWidth(CBMA222.te_SetBMA222Bandwidth e_BW_sxr)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetBandwidth;
            // Bandwidth and range are sent in decimal, while mode and wake-up pause are sent in
            // hex. Values 0 to 9 look the same in both formats.
            strCommand += string.Format("{0:D})\r\n", (byte)e_BW_sxr);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set Range
        /// </summary>
        /// <param name="e_Range_sxr">G Range</param>
        /// <returns>Success</returns>
        public bool BMA222_SetRange(CBMA222.te_BMA222Range e_Range_sxr)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetRange;
            strCommand += string.Format("{0:D})\r\n", (byte)e_Range_sxr);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set low-G threshold
        /// </summary>
        /// <param name="LGThreshold">Low-G threshold value</param>
        /// <returns>Success</returns>
        public bool BMA222_SetLowGThreshold(byte LGThreshold)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetLGThreshold;
            strCommand += string.Format("{0:D})\r\n", LGThreshold);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set low-G duration
        /// </summary>
        /// <param name="LGDuration">Low-G duration</param>
        /// <returns>Success</returns>
        public bool BMA222_SetLowGDuration(byte LGDuration)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetLGDuration;
            strCommand += string.Format("{0:D})\r\n", LGDuration);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set low-G hysteresis
        /// </summary>
        /// <param name="LGHysteresis">Low-G hysteresis</param>
        /// <returns>Success</returns>
        public bool BMA222_SetLowGHysteresis(byte LGHysteresis)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetLGHysteresis;
            strCommand += string.Format("{0:D})\r\n", LGHysteresis);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set low-G countdown
        /// </summary>
        /// <param name="eLGCountdown">Low-G countdown</param>
        /// <returns>Success</returns>
        public bool BMA222_SetLowGCountDown(CBMA222.te_BMA222CountDown eLGCountdown)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetLGCountDown;
            strCommand += string.Format("{0:X})\r\n", (byte)eLGCountdown);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set high-G threshold
        /// </summary>
        /// <param name="HGThreshold">High-G threshold</param>
        /// <returns>Success</returns>
        public bool BMA222_SetHighGThreshold(byte HGThreshold)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetHGThreshold;
            strCommand += string.Format("{0:D})\r\n", HGThreshold);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set high-G duration
        /// </summary>
        /// <param name="HGDuration">High-G duration</param>
        /// <returns>Success</returns>
        public bool BMA222_SetHighGDuration(byte HGDuration)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetHGDuration;
            strCommand += string.Format("{0:D})\r\n", HGDuration);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set high-G hysteresis
        /// </summary>
        /// <param name="HGHysteresis">High-G hysteresis</param>
        /// <returns>Success</returns>
        public bool BMA222_SetHighGHysteresis(byte HGHysteresis)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetHGHysteresis;
            strCommand += string.Format("{0:D})\r\n", HGHysteresis);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set high-G countdown
        /// </summary>
        /// <param name="eHGCountdown">High-G countdown</param>
        /// <returns>Success</returns>
        public bool BMA222_SetHighGCountDown(CBMA222.te_BMA222CountDown eHGCountdown)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetHGCountDown;
            strCommand += string.Format("{0:X})\r\n", (byte)eHGCountdown);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set Tip tap threshold
        /// </summary>
        /// <param name="TipTapThreshold">Tip tap threshold</param>
        /// <returns>Success</returns>
        public bool BMA222_SetTipTapThreshold(byte TipTapThreshold)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetTipTapThreshold;
            strCommand += string.Format("{0:D})\r\n", TipTapThreshold);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set Tip tap duration
        /// </summary>
        /// <param name="TipTapDuration">Tip tap duration</param>
        /// <returns>Success</returns>
        public bool BMA222_SetTipTapDuration(byte TipTapDuration)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetTipTapDuration;
            // The tip-tap duration is sent in hex while the tip-tap threshold is sent in decimal.
            // For example, a duration of 12 is sent as "C".
            strCommand += string.Format("{0:X})\r\n", TipTapDuration);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set any motion threshold
        /// </summary>
        /// <param name="AnyMotionThreshold">Any motion threshold</param>
        /// <returns>Success</returns>
        public bool BMA222_SetAnyMotionThreshold(byte AnyMotionThreshold)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetAnyMotionThreshold;
            strCommand += string.Format("{0:D})\r\n", AnyMotionThreshold);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Worker to set any motion duration
        /// </summary>
        /// <param name="eAnyMotionDuration">Any motion duration</param>
        /// <returns>Success</returns>
        public bool BMA222_SetAnyMotionDuration(CBMA222.te_BMA222AnyMotionDuration eAnyMotionDuration)
        {
            // Declarations
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetAnyMotionDuration;
            strCommand += string.Format("{0:X})\r\n", (byte)eAnyMotionDuration);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        //-------------------------------------------------------
        // INTERRUPT CTRL COMMANDS
        //-------------------------------------------------------

        /// <summary>
        /// worker to enable/disable low-G interrupt
        /// </summary>
        /// <param name="bLGIntrEnabled">Boolean to enable/disable interrupt</param>
        /// <returns>Success</returns>
        public bool BMA222_LowGInterruptCtrl(bool bLGIntrEnabled)
        {
            bool bReturnValue = true;
            byte LGIntrEnabled;

            // Enabling sends 15 and disabling sends 0. The advanced and alert interrupts instead
            // send 1 for enabled.
            if (bLGIntrEnabled)
                LGIntrEnabled = 15;

            else
                LGIntrEnabled = 0;

            string strCommand = ts_BMA222SetLGInterrupt;

            strCommand += string.Format("{0:D})\r\n", LGIntrEnabled);

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// worker to enable/disable High-G interrupt
        /// </summary>
        /// <param name="bHGIntrEnabled">Boolean to enable/disable interrupt</param>
        /// <returns>Success</returns>
        public bool BMA222_HighGInterruptCtrl(bool bHGIntrEnabled)
        {
            bool bReturnValue = true;
            byte HGIntrEnabled;

            if (bHGIntrEnabled)
                HGIntrEnabled = 15;

            else
                HGIntrEnabled = 0;

            string strCommand = ts_BMA222SetHGInterrupt;

            strCommand += string.Format("{0:D})\r\n", HGIntrEnabled);

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// worker to enable/disable Advanced interrupt
        /// </summary>
        /// <param name="bAdvIntrEnabled">Boolean to enable/disable interrupt</param>
        /// <returns>Success</returns>
        public bool BMA222_SetAdvInterruptCtrl(bool bAdvIntrEnabled)
        {
            bool bReturnValue = true;
            byte AdvIntrEnabled;

            if (bAdvIntrEnabled)
                AdvIntrEnabled = 1;

            else
                AdvIntrEnabled = 0;

            string strCommand = ts_BMA222SetAdvancedInterrupt;

            strCommand += string.Format("{0:X})\r\n", AdvIntrEnabled);

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// worker to enable/disable Anymotion interrupt
        /// </summary>
        /// <param name="bAnyMotionIntrEnabled">Boolean to enable/disable interrupt</param>
        /// <returns>Success</returns>
        public bool BMA222_SetAnyMotionInterruptCtrl(bool bAnyMotionIntrEnabled)
        {
            bool bReturnValue = true;
            byte AnyMotionIntrEnabled;

            if (bAnyMotionIntrEnabled)
                AnyMotionIntrEnabled = 15;

            else
                AnyMotionIntrEnabled = 0;

            string strCommand = ts_BMA222SetAnyMotionInterrupt;

            strCommand += string.Format("{0:D})\r\n", AnyMotionIntrEnabled);

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Setting any Interrupt
        /// </summary>
        /// <param name="intInterrupt">Interrupt value</param>
        /// <param name="bAnyIntrEnabled">Boolean to enable/disable</param>
        /// <returns>Success</returns>
        public bool BMA222_SetAnyInterrupt(int intInterrupt, bool bAnyIntrEnabled)
        {
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetAnyInterrupt;
            // The enable state goes out as 1 or 0.
            strCommand += string.Format("{0:D},{1:D})\r\n", intInterrupt, bAnyIntrEnabled ? 1 : 0);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// To set the interrupt mode
        /// </summary>
        /// <param name="intInterrupt">Interrupt value</param>
        /// <returns>Success</returns>
        public bool BMA222_SetInterruptMode(
            int intInterrupt)
        {
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetInterruptMode;
            strCommand += string.Format(
                                    "{0:D})\r\n",
                                    intInterrupt);
            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// to enable Alert interrupt
        /// </summary>
        /// <param name="bAlertIntrEnabled">Boolean to enable/disable</param>
        /// <returns>Success</returns>
        public bool BMA222_AlertInterruptCtrl(bool bAlertIntrEnabled)
        {
            bool bReturnValue = true;
            byte AlertIntrEnabled;

            if (bAlertIntrEnabled)
                AlertIntrEnabled = 1;

            else
                AlertIntrEnabled = 0;

            string strCommand = ts_BMA222SetAlertInterrupt;

            strCommand += string.Format("{0:X})\r\n", AlertIntrEnabled);

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// to enable/disable tip tap interrupt 
        /// </summary>
        /// <param name="bTipTapIntrEnabled">Boolean to enable/disable</param>
        /// <returns>Success</returns>
        public bool BMA222_TipTapInterruptCtrl(bool bTipTapIntrEnabled)
        {
            bool bReturnValue = true;
            byte TipTapIntrEnabled;

            if (bTipTapIntrEnabled)
                TipTapIntrEnabled = 15;

            else
                TipTapIntrEnabled = 0;

            string strCommand = ts_BMA222SetTipTapInterrupt;

            strCommand += string.Format("{0:D})\r\n", TipTapIntrEnabled);

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Reset Interrupt
        /// </summary>
        /// <returns>Success</returns>
        public bool BMA222_ResetInterrupt()
        {
            bool bReturnValue = true;
            // There are no arguments and no closing ")\r\n" here, so the command prefix must
            // already be a complete command.
            string strCommand = ts_BMA222SetResetInt;

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        /// <summary>
        /// Reset Sensor
        /// </summary>
        /// <returns>Success</returns>
        public bool BMA222_ResetSensor()
        {
            bool bReturnValue = true;
            string strCommand = ts_BMA222SetResetSensor;

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
            return bReturnValue;
        }

        //--------------------------------
        // SET REGISTER COMMAND
        //--------------------------------
        /// <summary>
        /// Worker to write Register
        /// </summary>
        /// <param name="v_RegAddress_u8r">Register address</param>
        /// <param name="v_RegData_u8r">Register data</param>
        /// <returns>Success</returns>
        public bool BMA222_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
        {
            bool bReturnValue = true;

            string strCommand = ts_BMA222SetReg;

            // X2 pads both bytes to two hex digits. For example, address 5 with data 255 gives
            // "05,FF)".
            strCommand += string.Format("{0:X2},{1:X2})\r\n", v_RegAddress_u8r, v_RegData_u8r);

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);

            return bReturnValue;
        }

        //--------------------------------
        // GET SELF TEST COMMAND
        //--------------------------------
        /// <summary>
        /// To Start Self Test 0
        /// </summary>
        /// <returns>Self-test response</returns>
        public ts_STResponse BMA222_StartST0()
        {
            ts_STResponse tr_STResponse;

            tr_STResponse = new ts_STResponse();

            // Self test command
            string strCommand = ts_BMA222GetSelfTest0.CommandPortion;

            // Allow the response to be received
            this.s_BMA222GetSelfTest0.b_CommandSent = true;

            // Timeout command
            this.s_BMA222GetSelfTest0.b_TimeOut = false;
            this.s_BMA222GetSelfTest0.V_TimeOutCounter_byte = 0;

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);

            if (ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand))
            {
                tr_STResponse.bTxSuccessful = true;
                // The loop transmits once, waits 200 ms, resends if no reply has arrived, waits
                // another 200 ms, and then times out. That is at most two sends and about 400 ms
                // in total.
                while (!s_BMA222GetSelfTest0.b_TimeOut && s_BMA222GetSelfTest0.b_CommandSent)
                {
                    // Wait some time for the response packet
                    Thread.Sleep(mc_dev_200);
                    this.s_BMA222GetSelfTest0.V_TimeOutCounter_byte++;

                    // time out after two waits of 200 ms
                    if (this.s_BMA222GetSelfTest0.V_TimeOutCounter_byte > 1)
                    {
                        this.s_BMA222GetSelfTest0.V_TimeOutCounter_byte = mc_dev_0;
                        this.s_BMA222GetSelfTest0.b_TimeOut = true;
                    }
                    else // resend the command
                    {
                        if (this.s_BMA222GetSelfTest0.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
                        }
                    }
                }

                if (s_BMA222GetSelfTest0.b_CommandSent == false) // command Rx'd
                {
                    tr_STResponse.bResponseRecd = true;
                    // ST0result is cleared only when it reads 1. This way a pass that has already
                    // been consumed is not reported again on the next run.
                    if (ST0result == 1)
                    {
                        this.ST0result = 0;
                        tr_STResponse.bSTResult = true;
                    }
                    else
                    {
                        tr_STResponse.bSTResult = false;
                    }
                }
                else // timeout
                {
                    tr_STResponse.bResponseRecd = false;
                }
            }
            else
            {
                tr_STResponse.bTxSuccessful = false;
            }

            // Reset the TimeOut flags
            s_BMA222GetSelfTest0.b_TimeOut = false;
            s_BMA222GetSelfTest0.b_CommandSent = false;
            this.s_BMA222GetSelfTest0.V_TimeOutCounter_byte = 0;

            return tr_STResponse;
        }

        /// <summary>
        /// To Start Self Test 1
        /// </summary>
        /// <returns>Self-test response</returns>
        public ts_STResponse BMA222_StartST1()
        {
            ts_STResponse tr_STResponse;

            tr_STResponse = new ts_STResponse();

            // Self test command
            string strCommand = ts_BMA222GetSelfTest1.CommandPortion;

            // Allow the response to be received
            this.s_BMA222GetSelfTest1.b_CommandSent = true;

            // Timeout command
            this.s_BMA222GetSelfTest1.b_TimeOut = false;
            this.s_BMA222GetSelfTest1.V_TimeOutCounter_byte = 0;

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);

            if (ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand))
            {
                tr_STResponse.bTxSuccessful = true;
                while (!s_BMA222GetSelfTest1.b_TimeOut && s_BMA222GetSelfTest1.b_CommandSent)
                {
                    // Wait some time for the response packet
                    Thread.Sleep(mc_dev_200);
                    this.s_BMA222GetSelfTest1.V_TimeOutCounter_byte++;

                    // time out after two waits of 200 ms
                    if (this.s_BMA222GetSelfTest1.V_TimeOutCounter_byte > 1)
                    {
                        this.s_BMA222GetSelfTest1.V_TimeOutCounter_byte = mc_dev_0;
                        this.s_BMA222GetSelfTest1.b_TimeOut = true;
                    }
                    else // resend the command
                    {
                        if (this.s_BMA222GetSelfTest1.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);
                        }
                    }
                }

                if (s_BMA222GetSelfTest1.b_CommandSent == false) // command Rx'd
                {
                    tr_STResponse.bResponseRecd = true;

                    if (ST1result == 1)
                    {
                        this.ST1result = 0;
                        tr_STResponse.bSTResult = true;
                    }
                    else
                    {
                        tr_STResponse.bSTResult = false;
                    }
                }
                else // timeout
                {
                    tr_STResponse.bResponseRecd = false;
                }
            }
            else
            {
                tr_STResponse.bTxSuccessful = false;
            }

            // Reset the TimeOut flags
            s_BMA222GetSelfTest1.b_TimeOut = false;
            s_BMA222GetSelfTest1.b_CommandSent = false;
            this.s_BMA222GetSelfTest1.V_TimeOutCounter_byte = 0;

            return tr_STResponse;
        }

        /// <summary>
        /// To Start reading the data 
        /// </summary>
        /// <param name="v_Samplingtime_u16r">Sampling time (Range = 1 to 65535)</param>
        /// <returns>Success</returns>
        public bool BMA222_StartReadingData(ushort v_Samplingtime_u16r)
        {
            bool bReturnValue = true;
            string strCommand = ts_BMA222GetACCXYZ.CommandPortion;

            // -1 selects continuous streaming with the given sampling time. b_CommandSent stays
            // set so that every incoming sample is accepted until a stop is sent.
            strCommand += string.Format("{0:D},{1:D})\r\n", -1, v_Samplingtime_u16r);

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);

            // Blink the connection status upon start
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            // Setting command flag
            this.S_BMA222GetACCXYZ.b_CommandSent = true;

            return bReturnValue;
        }

        /// <summary>
        /// To stop reading the data 
        /// </summary>
        /// <returns>Success</returns>
        public bool BMA222_StopReadingData()
        {
            bool bReturnValue = true;
            string strCommand = ts_BMA222GetACCXYZ.CommandPortion;

            // "0,0" stops streaming. The flag is cleared after the stop is sent, so packets
            // already in flight are dropped.
            strCommand += string.Format("0,0)\r\n");

            byte[] byteProtocolCommand = ConvertStringToByteArray(strCommand);
            bReturnValue = ProtocolHandler.M_TransmitCommandToBoard(byteProtocolCommand);

            // Clearing the command flag to false so that response won't be accepted. 
            S_BMA222GetACCXYZ.b_CommandSent = false;

            return bReturnValue;
        }

        #endregion Workers (Commands) of this program
    }
}
