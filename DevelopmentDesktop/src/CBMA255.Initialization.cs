/*
 * Reads the BMA255 accelerometer's current settings from the board, shows them in the form's
 * controls and plotters, and builds and sends the FIFO set and get commands. Every command is an
 * ASCII string turned into bytes by ConvertStringToByteArray and passed to
 * ProtocolHandler.M_TransmitCommandToBoard. The get queries share a handshake with the receive
 * side. The caller raises b_CommandSent and clears b_TimeOut on a status field for that command,
 * then polls until b_CommandSent is cleared elsewhere or its own counter times out, and then reads
 * the value stored in the meantime. InitializeParameters uses ProtocolHandler and DataExportDlg,
 * both of which InitializeChildDialogSettings creates here.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using GraphComponents_BMA250;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Class operations for BMA255 Accelerometer.
    /// </summary>
    public partial class CBMA255 : CSensor
    {
        /// <summary>
        /// Queries the board in a fixed order: range, sleep duration, latch duration, sleep-timer
        /// mode, self-test mode and sign, bandwidth, then operation mode. Each query is a blocking
        /// send-and-wait that polls every 10 ms and gives up once its counter passes 30. An
        /// unanswered query therefore costs a little over 300 ms, and its control then takes
        /// whatever value the reply field already held. It ends by setting the plot parameters and
        /// resetting and restarting all three plotters.
        /// </summary>
        private void InitializeParameters()
        {
            // Resetting the Halbit Flag
            if (!bResetSensorFlag)
            {
                bManuallyChanged = true;
                bResetSensorFlag = false;
            }

            bool bStatus = true;
            string sftl_CommandString;
            byte[] bt_FTLBMA255Command = new byte[50];

            //---Get Range of G for BMA255---
            sftl_CommandString = ts_BMA255GetRange.CommandPortion;
            bt_FTLBMA255Command = ConvertStringToByteArray(sftl_CommandString);
            // Raising b_CommandSent before transmitting marks the query as outstanding. The wait
            // loop below ends as soon as the flag is cleared, which this method never does itself.
            S_BMA255GetRange.b_CommandSent = true;
            S_BMA255GetRange.b_TimeOut = false;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            CProtocol.b_ConnStatusTogglingFlag = true;

            CProtocol.b_ConnectedStatus = true;
            // The loop ends on whichever comes first: b_CommandSent being cleared or the counter
            // passing 30. The counter is set back to zero only when it times out.
            while ((!S_BMA255GetRange.b_TimeOut) && (S_BMA255GetRange.b_CommandSent == true))
            {
                Thread.Sleep(10);
                S_BMA255GetRange.V_TimeOutCounter_byte++;
                if (S_BMA255GetRange.V_TimeOutCounter_byte > 30)
                {
                    S_BMA255GetRange.V_TimeOutCounter_byte = 0;
                    S_BMA255GetRange.b_TimeOut = true;
                }
            }
                // Units are forced to g, and the units combo to its first item, before the range
                // is applied.
                eYAxisUnits = te_YAxisUnits.g;
                cbYAxisUnits.SelectedIndex = 0;

            // STRange is not assigned in this method; it holds whatever value reached it before
            // the wait ended. Codes 3, 5, 8 and 12 give 2, 4, 8 and 16 g with combo indexes 0 to
            // 3, and any other code falls back to 2 g. For example, STRange 12 sets GRange to 16
            // and cbRange to index 3, and in g units applies the G_16 axis limits.
            switch (this.STRange)
            {
                case 3:
                    GRange = 2;
                    cbRange.SelectedIndex = 0;
                    // In every branch AssignYMaxYMinConstants runs after GRange is set and before
                    // ChangeYMinYMaxProperties. In LSB units the limits are applied with G_ALL
                    // instead of the value for that range.
                    AssignYMaxYMinConstants();
                    if (eYAxisUnits == te_YAxisUnits.LSB)
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                    else
                        ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                    break;

                case 5:
                    GRange = 4;
                    cbRange.SelectedIndex = 1;
                    AssignYMaxYMinConstants();
                    if (eYAxisUnits == te_YAxisUnits.LSB)
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                    else
                        ChangeYMinYMaxProperties(te_GRange.G_4, eYAxisUnits);
                    break;

                case 8:
                    GRange = 8;
                    cbRange.SelectedIndex = 2;
                    AssignYMaxYMinConstants();
                    if (eYAxisUnits == te_YAxisUnits.LSB)
                        ChangeYMinYMaxProperties(te_GRange.G_ALL,eYAxisUnits);
                    else
                        ChangeYMinYMaxProperties(te_GRange.G_8, eYAxisUnits);
                    break;

                case 12:
                    GRange = 16;
                    cbRange.SelectedIndex = 3;
                    AssignYMaxYMinConstants();
                    if (eYAxisUnits == te_YAxisUnits.LSB)
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                    else
                        ChangeYMinYMaxProperties(te_GRange.G_16, eYAxisUnits);
                    break;

                default:
                    GRange = 2; // Set to 2g if unexpected values are present
                    cbRange.SelectedIndex = 0;
                    AssignYMaxYMinConstants();
                    if (eYAxisUnits == te_YAxisUnits.LSB)
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                    else
                        ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                    break;
            }

            //---Get Sleep Duration---
            bStatus = true;
            sftl_CommandString = ts_BMA255GetSleepDuration.CommandPortion;
            bt_FTLBMA255Command = ConvertStringToByteArray(sftl_CommandString);
            s_BMA255GetSleepDuration.b_CommandSent = true;
            s_BMA255GetSleepDuration.b_TimeOut = false;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            CProtocol.b_ConnStatusTogglingFlag = true;

            CProtocol.b_ConnectedStatus = true;
            while ((!s_BMA255GetSleepDuration.b_TimeOut) && (s_BMA255GetSleepDuration.b_CommandSent == true))
            {
                Thread.Sleep(10);
                s_BMA255GetSleepDuration.V_TimeOutCounter_byte++;
                if (s_BMA255GetSleepDuration.V_TimeOutCounter_byte > 30)
                {
                    s_BMA255GetSleepDuration.V_TimeOutCounter_byte = 0;
                    s_BMA255GetSleepDuration.b_TimeOut = true;
                }
            }
            // RcvSleepDur codes 0x05 to 0x0F map in order onto combo indexes 0 to 10, so 0x08
            // selects index 3. Any other code, including a value left over after a timed-out wait,
            // selects index 0.
            switch (RcvSleepDur)
            {
                case 0x05: cmbSleepdurmain.SelectedIndex = 0;
                    break;
                case 0x06: cmbSleepdurmain.SelectedIndex = 1;
                    break;
                case 0x07: cmbSleepdurmain.SelectedIndex = 2;
                    break;
                case 0x08: cmbSleepdurmain.SelectedIndex = 3;
                    break;
                case 0x09: cmbSleepdurmain.SelectedIndex = 4;
                    break;
                case 0x0A: cmbSleepdurmain.SelectedIndex = 5;
                    break;
                case 0x0B: cmbSleepdurmain.SelectedIndex = 6;
                    break;
                case 0x0C: cmbSleepdurmain.SelectedIndex = 7;
                    break;
                case 0x0D: cmbSleepdurmain.SelectedIndex = 8;
                    break;
                case 0x0E: cmbSleepdurmain.SelectedIndex = 9;
                    break;
                case 0x0F: cmbSleepdurmain.SelectedIndex = 10;
                    break;
                default: cmbSleepdurmain.SelectedIndex = 0;
                    break;
            }

            //---Get Latch Duration---
            bStatus = true;
            sftl_CommandString = ts_BMA255GetLatchDuration.CommandPortion;
            bt_FTLBMA255Command = ConvertStringToByteArray(sftl_CommandString);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            s_BMA255GetLatchDuration.b_CommandSent = true;
            s_BMA255GetLatchDuration.b_TimeOut = false;
            CProtocol.b_ConnStatusTogglingFlag = true;

            CProtocol.b_ConnectedStatus = true;
            while ((!s_BMA255GetLatchDuration.b_TimeOut) && (s_BMA255GetLatchDuration.b_CommandSent == true))
            {
                Thread.Sleep(10);
                s_BMA255GetLatchDuration.V_TimeOutCounter_byte++;
                if (s_BMA255GetLatchDuration.V_TimeOutCounter_byte > 30)
                {
                    s_BMA255GetLatchDuration.V_TimeOutCounter_byte = 0;
                    s_BMA255GetLatchDuration.b_TimeOut = true;
                }

            }
            // This mapping is not in code order. 0x00 and 0x08 share index 0, 0x09 to 0x0E give
            // indexes 1 to 6, 0x01 to 0x06 give 7 to 12, and 0x07 and 0x0F share index 13. For
            // example, 0x03 selects index 9. There is no default case, so any other code leaves
            // cbLatchDurmain's selection as it was.
            switch (RcvLatchDur)
            {
                case 0x08:
                case 0x00: cmbLatchDurmain.SelectedIndex = 0;
                    break;
                case 0x09: cmbLatchDurmain.SelectedIndex = 1;
                    break;
                case 0x0A: cmbLatchDurmain.SelectedIndex = 2;
                    break;
                case 0x0B: cmbLatchDurmain.SelectedIndex = 3;
                    break;
                case 0x0C: cmbLatchDurmain.SelectedIndex = 4;
                    break;
                case 0x0D: cmbLatchDurmain.SelectedIndex = 5;
                    break;
                case 0x0E: cmbLatchDurmain.SelectedIndex = 6;
                    break;
                case 0x01: cmbLatchDurmain.SelectedIndex = 7;
                    break;
                case 0x02: cmbLatchDurmain.SelectedIndex = 8;
                    break;
                case 0x03: cmbLatchDurmain.SelectedIndex = 9;
                    break;
                case 0x04: cmbLatchDurmain.SelectedIndex = 10;
                    break;
                case 0x05: cmbLatchDurmain.SelectedIndex = 11;
                    break;
                case 0x06: cmbLatchDurmain.SelectedIndex = 12;
                    break;
                case 0x07:
                case 0x0F: cmbLatchDurmain.SelectedIndex = 13;
                    break;
            }

            //---Get SlpTmr Mode---
            bStatus = true;
            sftl_CommandString = ts_BMA255GetSlpTmrMode.CommandPortion;
            bt_FTLBMA255Command = ConvertStringToByteArray(sftl_CommandString);
            s_BMA255GetSlpTmrMode.b_CommandSent = true;
            s_BMA255GetSlpTmrMode.b_TimeOut = false;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            CProtocol.b_ConnStatusTogglingFlag = true;

            CProtocol.b_ConnectedStatus = true;
            while ((!s_BMA255GetSlpTmrMode.b_TimeOut) && (s_BMA255GetSlpTmrMode.b_CommandSent == true))
            {
                Thread.Sleep(10);
                s_BMA255GetSlpTmrMode.V_TimeOutCounter_byte++;
                if (s_BMA255GetSlpTmrMode.V_TimeOutCounter_byte > 30)
                {
                    s_BMA255GetSlpTmrMode.V_TimeOutCounter_byte = 0;
                    s_BMA255GetSlpTmrMode.b_TimeOut = true;
                }
            }
            // The mode code is used directly as the combo index, so code 1 selects the second
            // item. A value at or above the number of items makes the SelectedIndex setter throw
            // ArgumentOutOfRangeException.
            cmbSlpTmrMode.SelectedIndex = (int) RcvSlpTmrMode;


            //---Get SelfTest Mode---
            bStatus = true;
            sftl_CommandString = ts_BMA255GetSelfTestMode.CommandPortion;
            bt_FTLBMA255Command = ConvertStringToByteArray(sftl_CommandString);
            s_BMA255GetSelfTestMode.b_CommandSent = true;
            s_BMA255GetSelfTestMode.b_TimeOut = false;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            CProtocol.b_ConnStatusTogglingFlag = true;

            CProtocol.b_ConnectedStatus = true;
            while ((!s_BMA255GetSelfTestMode.b_TimeOut) && (s_BMA255GetSelfTestMode.b_CommandSent == true))
            {
                Thread.Sleep(10);
                s_BMA255GetSelfTestMode.V_TimeOutCounter_byte++;
                if (s_BMA255GetSelfTestMode.V_TimeOutCounter_byte > 30)
                {
                    s_BMA255GetSelfTestMode.V_TimeOutCounter_byte = 0;
                    s_BMA255GetSelfTestMode.b_TimeOut = true;
                }
            }
            // The self-test mode here, and the self-test sign below, use the same direct cast from
            // code to index as the sleep-timer mode.
            cmbSelfTestMode.SelectedIndex = (int) RcvSelfTestMode;


            //---Get SelfTest Sign---
            bStatus = true;
            sftl_CommandString = ts_BMA255GetSelfTestSign.CommandPortion;
            bt_FTLBMA255Command = ConvertStringToByteArray(sftl_CommandString);
            s_BMA255GetSelfTestSign.b_CommandSent = true;
            s_BMA255GetSelfTestSign.b_TimeOut = false;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            CProtocol.b_ConnStatusTogglingFlag = true;

            CProtocol.b_ConnectedStatus = true;
            while ((!s_BMA255GetSelfTestSign.b_TimeOut) && (s_BMA255GetSelfTestSign.b_CommandSent == true))
            {
                Thread.Sleep(10);
                s_BMA255GetSelfTestSign.V_TimeOutCounter_byte++;
                if (s_BMA255GetSelfTestSign.V_TimeOutCounter_byte > 30)
                {
                    s_BMA255GetSelfTestSign.V_TimeOutCounter_byte = 0;
                    s_BMA255GetSelfTestSign.b_TimeOut = true;
                }
            }
            cmbSelfTestSign.SelectedIndex = (int) RcvSelfTestSign;

            //---Get Bandwidth---
            bStatus = true;
            sftl_CommandString = ts_BMA255GetBandWidth.CommandPortion;
            bt_FTLBMA255Command = ConvertStringToByteArray(sftl_CommandString);
            S_BMA255GetBandWidth.b_CommandSent = true;
            S_BMA255GetBandWidth.b_TimeOut = false;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            CProtocol.b_ConnStatusTogglingFlag = true;

            CProtocol.b_ConnectedStatus = true;
            while ((!S_BMA255GetBandWidth.b_TimeOut) && (S_BMA255GetBandWidth.b_CommandSent == true))
            {
                Thread.Sleep(10);
                S_BMA255GetBandWidth.V_TimeOutCounter_byte++;
                if (S_BMA255GetBandWidth.V_TimeOutCounter_byte > 30)
                {
                    S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
                    S_BMA255GetBandWidth.b_TimeOut = true;
                }
            }
            // STBandWidth codes 8 to 15 map onto indexes 0 to 7, so code 10 selects index 2. Any
            // other code selects index 7, the same item as code 15.
            switch (this.STBandWidth)
            {
                case 8:
                    {
                        cbBandwidth.SelectedIndex = 0;
                        break;
                    }
                case 9:
                    {
                        cbBandwidth.SelectedIndex = 1;
                        break;
                    }
                case 10:
                    {
                        cbBandwidth.SelectedIndex = 2;
                        break;
                    }
                case 11:
                    {
                        cbBandwidth.SelectedIndex = 3;
                        break;
                    }
                case 12:
                    {
                        cbBandwidth.SelectedIndex = 4;
                        break;
                    }
                case 13:
                    {
                        cbBandwidth.SelectedIndex = 5;
                        break;
                    }
                case 14:
                    {
                        cbBandwidth.SelectedIndex = 6;
                        break;
                    }
                case 15:
                    {
                        cbBandwidth.SelectedIndex = 7;
                        break;
                    }
                default:
                    {
                        cbBandwidth.SelectedIndex = 7;
                        break;
                    }
            }
            // Runs only after cbBandwidth has its final selection, and before SetPlotSettings
            // further down.
            m_AssignBandwidth();

            // The list is cleared first so that repeated initialisation does not add duplicate
            // items. The item order here does not follow the STMode codes, which is why the switch
            // below selects by item value and not by index.
            cbOperationMode.Items.Clear();
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);

            //---Get Operation Mode---
            bStatus = true;
            sftl_CommandString = ts_BMA255GetOperationMode.CommandPortion;
            bt_FTLBMA255Command = ConvertStringToByteArray(sftl_CommandString);
            S_BMA255GetMode.b_CommandSent = true;
            S_BMA255GetMode.b_TimeOut = false;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            CProtocol.b_ConnStatusTogglingFlag = true;

            CProtocol.b_ConnectedStatus = true;
            while ((!S_BMA255GetMode.b_TimeOut) && (S_BMA255GetMode.b_CommandSent == true))
            {
                Thread.Sleep(10);
                S_BMA255GetMode.V_TimeOutCounter_byte++;
                if (S_BMA255GetMode.V_TimeOutCounter_byte > 30)
                {
                    S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                    S_BMA255GetMode.b_TimeOut = true;
                }
            }
            // STMode codes 0 to 5 give Normal, Low Power 1, Suspend, Deep Suspend, Low Power 2 and
            // Standby, and any other code is treated as Normal. Each case sets the combo item,
            // e_OpMode, Global.TempAccMode and the plotter's bMinEnabled together.
            switch (STMode)
            {
                case 0:
                    {
                        cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                        e_OpMode = te_BMA255Modes.NORMAL;
                        Global.TempAccMode = "Normal";
                        BMA250_Plotter.bMinEnabled = true;
                        DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.NormalPower;
                        break;
                    }
                case 1:
                    {
                        cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER1;
                        e_OpMode = te_BMA255Modes.LOWPOWER1;
                        Global.TempAccMode = "Low Power 1";
                        BMA250_Plotter.bMinEnabled = true;
                        DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.LowPower1;
                        break;
                    }
                case 2:
                    {
                        cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.SUSPEND;
                        e_OpMode = te_BMA255Modes.SUSPEND;
                        Global.TempAccMode = "Suspend";
                        BMA250_Plotter.bMinEnabled = true;
                        DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.Suspend;
                        break;
                    }
                case 3:
                    {
                        cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.DEEP_SUSPEND;
                        e_OpMode = te_BMA255Modes.DEEP_SUSPEND;
                        Global.TempAccMode = "Deep Suspend";
                        // Deep Suspend is the only mode that turns bMinEnabled off.
                        BMA250_Plotter.bMinEnabled = false;
                        DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.Deep_Suspend;
                        break;
                    }
                case 4:
                    {
                        // This case does not set DataExportDlg.eOpMode, so the export dialog keeps
                        // whatever mode it had before.
                        cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER2;
                        e_OpMode = te_BMA255Modes.LOWPOWER2;
                        Global.TempAccMode = "Low Power 2";
                        BMA250_Plotter.bMinEnabled = true;
                        break;
                    }
                case 5:
                    {
                        cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.STANDBY;
                        e_OpMode = te_BMA255Modes.STANDBY;
                        Global.TempAccMode = "Standby";
                        BMA250_Plotter.bMinEnabled = true;
                        DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.Standby;
                        break;
                    }
                default:
                    {
                        cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                        e_OpMode = te_BMA255Modes.NORMAL;
                        Global.TempAccMode = "Normal";
                        BMA250_Plotter.bMinEnabled = true;
                        DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.NormalPower;
                        break;
                    }
            }

            // WinForms raises SelectionChangeCommitted only when the user changes the selection,
            // not when SelectedItem is set in code. The handler is therefore called directly, with
            // a placeholder sender, to apply the mode chosen above.
            cbOperationMode_SelectionChangeCommitted(new object(), new EventArgs());
            // The resolution is set to index 2 on every initialisation; it is not read from the
            // board.
            cbResolution.SelectedIndex = 2;
            // Uses the e_ActualBandwidth and e_TimePerDiv fields as they stand after the bandwidth
            // handling above.
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            // The limits are read from nYMin and nYMax after the range handling above, so they
            // reflect any change it made to those controls.
            BMA250_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA250_Plotter.GRange = GRange;
            foreach (Channel c in BMA250_Plotter.Channels)
                c.GRange = GRange;
            // The Y-axis update flag is raised before UpdateDisplay so that this redraw also takes
            // in the new limits and range.
            BMA250_Plotter.V_bUpdateYAxis = true;
            BMA250_Plotter.UpdateDisplay();

            BMA250_Plotter_Intr1.UpdateDisplay();
            BMA250_Plotter_Intr2.UpdateDisplay();

            // Each plotter is reset before it is started. The shared Gridline.V_stInitialOffset is
            // zeroed between the main plotter's Reset and Start.
            BMA250_Plotter.Reset();
            Gridline.V_stInitialOffset = 0.0F;
            BMA250_Plotter.Start();
            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();
            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();

            // Like the operation-mode handler, the range handler is called directly after the
            // plotters restart. bManuallyChanged is still raised during this call and is cleared
            // only on the next line.
            cbRange_SelectedIndexChanged(new object(), new EventArgs());
            bManuallyChanged = false;
        }

        /// <summary>
        /// Reads a_dGraphParam at [bandwidth, time per division, k], where k = 0, 1 and 2 give the
        /// refresh period, the number of samples to wait for, and the number of samples to plot.
        /// The int casts truncate toward zero. An enum value outside the table's bounds throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void SetPlotSettings(te_BMA255Bandwidth e_ActualBandwidth, te_TimePerDiv e_TimePerDiv)
        {
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];
            // The plot rate is the refresh period divided by the number of samples plotted, and
            // all three plotters get the same value. For example, a period of 200 with 100 samples
            // gives 2.0. Because this is a float division, zero samples gives infinity instead of
            // throwing.
            BMA250_Plotter.PlotRate = (float) RefreshRateInMs / (float)NoOfSamplesToPlot;

            BMA250_Plotter_Intr1.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
            BMA250_Plotter_Intr2.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
        }

        /// <summary>
        /// Creates the protocol handler, the register descriptions, the export dialog and the
        /// connection-status timer. The timer is created disabled with a 1 s interval. Its Elapsed
        /// event is raised on this form's UI thread.
        /// </summary>
        private void InitializeChildDialogSettings()
        {
            ProtocolHandler = new CProtocol();
            RegVariable = new cRegisterVariable_BMA255();
            // The bit descriptions are assigned as soon as the register object exists, before
            // anything else in this class can reach it.
            RegVariable.AssignBitDesc();

            DataExportDlg = new CDataExport_BMA255();

            ConnectedStatusTimer = new System.Timers.Timer();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Interval = 1000.0;
            ConnectedStatusTimer.SynchronizingObject = this;
            ConnectedStatusTimer.Elapsed += new System.Timers.ElapsedEventHandler(ConnectedStatusTimer_Elapsed);

            // Setting Owner keeps the export dialog above this form and has it minimized and
            // closed along with it.
            DataExportDlg.Owner = this;
        }

        //----------Convert strings to byte array-----------
        private byte[] ConvertStringToByteArray(string str)
        {
            // The 50-byte array is replaced by the result of GetBytes, whose length equals the
            // string's length. Characters outside 7-bit ASCII are encoded as '?', and a null
            // string throws ArgumentNullException.
            byte[] bt_CommandByteArray = new byte[50];
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            bt_CommandByteArray = enc.GetBytes(str);
            return bt_CommandByteArray;
        }


        /// <summary>
        /// Set FIFO Mode Command - Normal or Stream or Trigger or BYPASS
        /// </summary>
        /// <param name="by_FIFOMode"></param>
        /// <returns></returns>
        public Boolean BMA255_SetFIFOMode(byte by_FIFOMode)
        {
            Boolean status = true;
            // The setter prefix is used as a plain string, whereas the get queries use a
            // CommandPortion member. The value is appended in decimal and closed with ')' and CR
            // LF, so 2 becomes "2)\r\n" after the prefix. The transmit result is returned at once,
            // and no reply is awaited.
            string sCommandString = ts_BMA255SetFIFOMode;
            sCommandString += string.Format("{0:D})\r\n", by_FIFOMode);
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(sCommandString);
            status = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            return status;
        }

        /// <summary>
        /// Set FIFO Trigger Action Command (Enable or Disable)
        /// </summary>
        /// <param name="by_FIFOTRGAction"></param>
        /// <returns></returns>
        public Boolean BMA255_SetFIFOTRGAction(byte by_FIFOTRGAction)
        {
            Boolean status = true;
            string sCommandString = ts_BMA255SetFIFOTRGAction;
            // Same framing as the FIFO mode setter: the action value goes out in decimal, followed
            // by ')' and CR LF.
            sCommandString += string.Format("{0:D})\r\n", by_FIFOTRGAction);
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(sCommandString);
            status = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            return status;
        }

        /// <summary>
        /// Set FIFO Trigger Source Command
        /// </summary>
        /// <param name="by_FIFOTRGSource"></param>
        /// <returns></returns>
        public Boolean BMA255_SetFIFOTRGSource(byte by_FIFOTRGSource)
        {
            Boolean status = true;
            string sCommandString = ts_BMA255SetFIFOTRGSource;
            // The source value is framed the same way, in decimal, so a byte of 12 is sent as the
            // two characters "12".
            sCommandString += string.Format("{0:D})\r\n", by_FIFOTRGSource);
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(sCommandString);
            status = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            return status;
        }

        /// <summary>
        /// Set FIFO Data Selection Command
        /// </summary>
        /// <param name="by_FIFODataSelection"></param>
        /// <returns></returns>
        public Boolean BMA255_SetFIFODataSelection(byte by_FIFODataSelection)
        {
            Boolean status = true;
            string sCommandString = ts_BMA255SetFIFODataSelection;
            sCommandString += string.Format("{0:D})\r\n", by_FIFODataSelection);
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(sCommandString);
            status = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            return status;
        }

        /// <summary>
        /// Set FIFO WM Level Command
        /// FIFOWM_Level value: Frame Count value
        /// </summary>
        /// <param name="by_FIFOWMLevel"></param>
        /// <returns></returns>
        public Boolean BMA255_SetFIFOWMLevel(byte by_FIFOWMLevel)
        {
            Boolean status = true;
            string sCommandString = ts_BMA255SetFIFOWMLevel;
            // Unlike every other setter in this file, the watermark level is written as two
            // uppercase hex digits. 10 becomes "0A)" and 255 becomes "FF)", so the board receives
            // two characters for any byte value.
            sCommandString += string.Format("{0:X2})\r\n", by_FIFOWMLevel);
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(sCommandString);
            status = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            return status;
        }

        /// <summary>
        /// Set FIFO WM Int Enable Command
        /// </summary>
        /// <param name="by_FIFOWMIntEnable"></param>
        /// <returns></returns>
        public Boolean BMA255_SetFIFOWMIntEnable(byte by_FIFOWMIntEnable)
        {
            Boolean status = true;
            string sCommandString = ts_BMA255SetFIFOWMINTEnable;
            // The enable flag goes out in decimal. The WM and FULL interrupt setters below all use
            // this same decimal framing and differ only in their prefix.
            sCommandString += string.Format("{0:D})\r\n", by_FIFOWMIntEnable);
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(sCommandString);
            status = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            return status;
        }

        /// <summary>
        /// Set FIFO WM Int1 Command
        /// </summary>
        /// <param name="by_FIFOWMInt1"></param>
        /// <returns></returns>
        public Boolean BMA255_SetFIFOWMInt1(byte by_FIFOWMInt1)
        {
            Boolean status = true;
            string sCommandString = ts_BMA255SetFIFOWMINT1;
            sCommandString += string.Format("{0:D})\r\n", by_FIFOWMInt1);
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(sCommandString);
            status = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            return status;
        }

        /// <summary>
        /// Set FIFO WM Int2 Command
        /// </summary>
        /// <param name="by_FIFOWMInt2"></param>
        /// <returns></returns>
        public Boolean BMA255_SetFIFOWMInt2(byte by_FIFOWMInt2)
        {
            Boolean status = true;
            string sCommandString = ts_BMA255SetFIFOWMINT2;
            sCommandString += string.Format("{0:D})\r\n", by_FIFOWMInt2);
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(sCommandString);
            status = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            return status;
        }

        /// <summary>
        /// Set FIFO FULL Int Enable Command
        /// </summary>
        /// <param name="by_FIFOFULLIntEnable"></param>
        /// <returns></returns>
        public Boolean BMA255_SetFIFOFULLIntEnable(byte by_FIFOFULLIntEnable)
        {
            Boolean status = true;
            string sCommandString = ts_BMA255SetFIFOFULLINTEnable;
            sCommandString += string.Format("{0:D})\r\n", by_FIFOFULLIntEnable);
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(sCommandString);
            status = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            return status;
        }

        /// <summary>
        /// Set FIFO FULL Int1 Command
        /// </summary>
        /// <param name="by_FIFOFULLInt1"></param>
        /// <returns></returns>
        public Boolean BMA255_SetFIFOFULLInt1(byte by_FIFOFULLInt1)
        {
            Boolean status = true;
            string sCommandString = ts_BMA255SetFIFOFULLINT1;
            sCommandString += string.Format("{0:D})\r\n", by_FIFOFULLInt1);
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(sCommandString);
            status = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            return status;
        }

        /// <summary>
        /// Set FIFO FULL Int2 Command
        /// </summary>
        /// <param name="by_FIFOFULLInt2"></param>
        /// <returns></returns>
        public Boolean BMA255_SetFIFOFULLInt2(byte by_FIFOFULLInt2)
        {
            Boolean status = true;
            string sCommandString = ts_BMA255SetFIFOFULLINT2;
            sCommandString += string.Format("{0:D})\r\n", by_FIFOFULLInt2);
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(sCommandString);
            status = ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
            return status;
        }

        /// <summary>
        /// function to get FIFO Mode
        /// </summary>
        /// <returns></returns>
        public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOMode()
        {
            ts_BMA255_Respopnse_FIFO s_FIFOMode;
            s_FIFOMode = new ts_BMA255_Respopnse_FIFO();
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(ts_BMA255GetFIFOMode.CommandPortion);
            // Unlike the start-up queries, this handshake first resets its counter to zero, so
            // every call gets the same retry budget.
            S_BMA255GetFIFOModeCmd.b_CommandSent = true;
            S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
            S_BMA255GetFIFOModeCmd.b_TimeOut = false;
            // If the first transmit fails, there is no wait at all. The result is returned with
            // b_ReadStatus false and by_Response left at its default.
            if (ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command))
            {
                // Trace of the loop: the first pass sleeps 100 ms, sets the counter to 1 and, if
                // there is still no reply, sends the command again. The second pass sleeps, sets
                // the counter to 2, which is more than 1, and times out. The command is therefore
                // sent at most twice, with about 200 ms of waiting.
                while ((!S_BMA255GetFIFOModeCmd.b_TimeOut) && (S_BMA255GetFIFOModeCmd.b_CommandSent == true))
                {
                    Thread.Sleep(100);
                    S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte++;
                    if (S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
                        S_BMA255GetFIFOModeCmd.b_TimeOut = true;
                        // The continue goes back to the loop test, which is now false, so no third
                        // transmit happens after a timeout.
                        continue;
                    }
                    if (S_BMA255GetFIFOModeCmd.b_CommandSent == true)
                    {
                        ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
                    }
                }

                // Success means that b_CommandSent was cleared elsewhere during the wait. Only
                // then is the stored BMA255FIFORESPONSE value copied into the result.
                if (S_BMA255GetFIFOModeCmd.b_CommandSent == false)
                {
                    s_FIFOMode.by_Response = BMA255FIFORESPONSE;
                    s_FIFOMode.b_ReadStatus = true;
                }
                else
                {
                    s_FIFOMode.b_ReadStatus = false;
                }
            }
            else
            {
                s_FIFOMode.b_ReadStatus = false;
            }

            // The status field is put back to idle whatever the outcome, including b_CommandSent,
            // so the next call starts from a known state.
            S_BMA255GetFIFOModeCmd.b_TimeOut = false;
            S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
            S_BMA255GetFIFOModeCmd.b_CommandSent = false;
            return s_FIFOMode;
        }

        /// <summary>
        /// Uses the same two-attempt handshake as BMA255_GetFIFOMode, on its own status field, and
        /// reads its value from the same BMA255FIFORESPONSE field.
        /// </summary>
        public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOTRGAction()
        {
            ts_BMA255_Respopnse_FIFO s_FIFOTRGAction;
            s_FIFOTRGAction = new ts_BMA255_Respopnse_FIFO();
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(ts_BMA255GetFIFOTRGAction.CommandPortion);
            S_BMA255GetFIFOTRGActionCmd.b_CommandSent = true;
            S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
            S_BMA255GetFIFOTRGActionCmd.b_TimeOut = false;
            if (ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command))
            {
                while ((!S_BMA255GetFIFOTRGActionCmd.b_TimeOut) && (S_BMA255GetFIFOTRGActionCmd.b_CommandSent == true))
                {
                    Thread.Sleep(100);
                    S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte++;
                    if (S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
                        S_BMA255GetFIFOTRGActionCmd.b_TimeOut = true;
                        continue;
                    }
                    if (S_BMA255GetFIFOTRGActionCmd.b_CommandSent == true)
                    {
                        ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
                    }
                }

                // The value is read from the same shared response field that the FIFO mode query
                // uses, so it is valid only when this query's own flag was the one cleared.
                if (S_BMA255GetFIFOTRGActionCmd.b_CommandSent == false)
                {
                    s_FIFOTRGAction.by_Response = BMA255FIFORESPONSE;
                    s_FIFOTRGAction.b_ReadStatus = true;
                }
                else
                {
                    s_FIFOTRGAction.b_ReadStatus = false;
                }
            }
            else
            {
                s_FIFOTRGAction.b_ReadStatus = false;
            }

            // The status field is reset to idle after both success and failure.
            S_BMA255GetFIFOTRGActionCmd.b_TimeOut = false;
            S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
            S_BMA255GetFIFOTRGActionCmd.b_CommandSent = false;
            return s_FIFOTRGAction;
        }

        /// <summary>
        /// Uses the same two-attempt handshake as the other FIFO getters, with its own status field
        /// and the shared BMA255FIFORESPONSE value.
        /// </summary>
        public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOTRGSource()
        {
            ts_BMA255_Respopnse_FIFO s_FIFOTRGSource;
            s_FIFOTRGSource = new ts_BMA255_Respopnse_FIFO();
            byte[] bt_FTLBMA255Command = ConvertStringToByteArray(ts_BMA255GetFIFOTRGSource.CommandPortion);
            S_BMA255GetFIFOTRGSourceCmd.b_CommandSent = true;
            S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
            S_BMA255GetFIFOTRGSourceCmd.b_TimeOut = false;
            // If this first transmit fails, the method skips the wait and reports b_ReadStatus
            // false.
            if (ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command))
            {
                while ((!S_BMA255GetFIFOTRGSourceCmd.b_TimeOut) && (S_BMA255GetFIFOTRGSourceCmd.b_CommandSent == true))
                {
                    Thread.Sleep(100);
                    S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte++;
                    if (S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
                        S_BMA255GetFIFOTRGSourceCmd.b_TimeOut = true;
                        continue;
                    }
                    if (S_BMA255GetFIFOTRGSourceCmd.b_CommandSent == true)
                    {
                        ProtocolHandler.M_TransmitCommandToBoard(bt_FTLBMA255Command);
                    }
                }

                // On success b_ReadStatus is true and by_Response holds the shared FIFO response.
                // On a timeout only b_ReadStatus is set, to false.
                if (S_BMA255GetFIFOTRGSourceCmd.b_CommandSent == false)
                {
                    s_FIFOTRGSource.by_Response = BMA255FIFORESPONSE;
                    s_FIFOTRGSource.b_ReadStatus = true;
                }
                else
                {
                    s_FIFOTRGSource.b_ReadStatus = false;
                }
            }
            else
            {
                s_FIFOTRGSource.b_ReadStatus = false;
            }

            // The status field is cleared here so that a later call to this getter begins with no
            // outstanding query.
            S_BMA255GetFIFOTRGSourceCmd.b_TimeOut = false;
            S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
            S_BMA255GetFIFOTRGSourceCmd.b_CommandSent = false;
            return s_FIFOTRGSource;
        }
    }    
}
