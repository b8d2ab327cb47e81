/*
 * Sets up the BMA255 sensor form and reads the chip's configuration from the board into its
 * controls and plotters. The load handler prepares the plotters, starts the data and export
 * background workers and selects default display settings. InitializeParameters runs a series of
 * blocking queries, one setting at a time: it marks a command's status object as sent, transmits
 * an ASCII command and polls that object until another thread clears b_CommandSent or a timeout
 * counter expires. It then maps the reply field (STRange, RcvSleepDur, STMode and others) onto
 * combo-box indexes and plot settings. The FIFO setters only format and transmit a command, while
 * the FIFO getters retransmit once and report whether a reply arrived.
 * InitializeChildDialogSettings creates DataExportDlg, which the load handler and
 * InitializeParameters both use, so it must run before them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GraphComponents_BMA250;
using System.Timers;

namespace DevelopmentDesktop
{
    public partial class BMA255 : CSensor
    {
        /// <summary>
        /// Form load handler. It sets display defaults, starts the background workers and links
        /// each channel to its plotter's graph area before the first plot is drawn.
        /// </summary>
        void cBMA255_Load(object sender, EventArgs e)
        {
            // A new, empty ring buffer replaces any existing one, so no samples from before the
            // load remain.
            objRingBuffer = new CRingBuffer<ts_BMA255Sample>();

            eYAxisUnits = te_YAxisUnits.g;

            // The cast converts by numeric value, not by name, so it is correct only while
            // te_YAxisUnits and the plotter's te_YAxisUnits list their members in the same order.
            BMA250_Plotter.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)(eYAxisUnits);
            BMA250_Plotter_Intr1.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)(eYAxisUnits);
            BMA250_Plotter_Intr2.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)(eYAxisUnits);

            // select time per div and range
            cbTimePerDiv.SelectedIndex = 6; // div = 500 ms
            // 500 ms per division across a 5000 ms window gives 10 divisions on the time axis.
            // TimePerDiv has to match the combo index selected above.
            TimePerDiv = 500;
            // MyXRangeInMs is set through the type, not an instance, so every Plotter and every
            // Plotter_Interrupt shares this one range.
            GraphComponents_BMA250.Plotter.MyXRangeInMs = 5000;
            GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = 5000;

            // Configuration variable parameterization
            RefreshRateInMs = 100; // default at 100 ms

            // Enable all axes
            GraphComponents_BMA250.Gridline.RefreshRateInMs = RefreshRateInMs;
            // All three axes start checked, so X, Y and Z are all drawn from the first refresh.
            chkXAxis.Checked = true;
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;

            // Graph region brush is Solid White
            BMA250_Plotter.objBGGraphBrush = new System.Drawing.SolidBrush(Color.White);
            // Each plotter gets its own brush object, so the three plotters do not share a single
            // brush instance.
            BMA250_Plotter_Intr1.objBGGraphBrush = new System.Drawing.SolidBrush(Color.White);
            BMA250_Plotter_Intr2.objBGGraphBrush = new System.Drawing.SolidBrush(Color.White);

            // Only Stop is disabled here, because nothing is running yet that Stop could end.
            btnStop.Enabled = false;

            tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            // The toggle's image and eScrollMode are set together so that the button shows the
            // current scroll mode.
            eScrollMode = GraphScrollMode.Continuous;

            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker is
            // already busy, so this handler must run only once for each form instance.
            bgwUpdateData.RunWorkerAsync();
            // DataExportDlg must already exist at this point. InitializeChildDialogSettings is
            // where it is created.
            DataExportDlg.bFirstTime = true;
            DataExportDlg.StartFileBGWorker();

            // Each channel of the main plotter is pointed at the plotter's own GraphArea, so all
            // axes draw into one shared region.
            foreach (GraphComponents_BMA250.Channel objChannel in BMA250_Plotter.Channels)
            {
                objChannel.GraphArea = BMA250_Plotter.GraphArea;
            }
            // Only channel 0 of each interrupt plotter is linked to a graph area here. Any other
            // channels on those plotters are left as they are.
            BMA250_Plotter_Intr1.Channels[0].GraphArea = BMA250_Plotter_Intr1.GraphArea;
            BMA250_Plotter_Intr2.Channels[0].GraphArea = BMA250_Plotter_Intr2.GraphArea;

            ConvertRegData2Interpreted();

            // Index 2 is the last unit selection made during load. InitializeParameters later sets
            // this control to index 0.
            cbYAxisUnits.SelectedIndex = 2;
        }

        private void ConvertRegData2Interpreted()
        {
        }

        // BMA255 API implementation methods
        
        public void InitializeParameters()
        {
            // Reads the sensor's configuration from the board and applies it to the controls and
            // plotters. bManuallyChanged is true while this runs and is cleared on the final line.
            // When bResetSensorFlag is already true, neither flag is changed at this point.
            if (false == bResetSensorFlag)
            {
                bManuallyChanged = true;
                bResetSensorFlag = false;
            }
            bool bStatus = true;
            String TransmitCommand;
            byte[] TransmitByteArray;
            
            // This is the first of eight queries, and each one follows the same pattern. Its
            // b_CommandSent is set before transmitting, so a reply that arrives quickly is not
            // missed.
            TransmitCommand = ts_BMA255GetRange.CommandPortion;
            TransmitByteArray = ConvertStringToByteArray(TransmitCommand);
            S_BMA255GetRange.b_CommandSent = true;
            // The transmit result is stored but not checked, so the wait below runs even when
            // sending failed.
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitByteArray);
            // These connection flags are set again after every query in this method.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            // Nothing inside this loop clears b_CommandSent, so the loop ends early only if
            // another thread clears it. Otherwise, starting from a counter of 0, it runs 31 sleeps
            // of 10 ms (about 310 ms) and then sets b_TimeOut. b_TimeOut is not cleared before the
            // loop, so if it is already true the wait is skipped. In every case the code below
            // uses whatever value STRange holds.
            while (!(S_BMA255GetRange.b_TimeOut) && (S_BMA255GetRange.b_CommandSent))
            {
                Thread.Sleep(10);
                ++S_BMA255GetRange.V_TimeOutCounter_byte;
                if (S_BMA255GetRange.V_TimeOutCounter_byte > 30)
                {
                    S_BMA255GetRange.V_TimeOutCounter_byte = 0;
                    S_BMA255GetRange.b_TimeOut = true;
                }
            }

            // Units are set to g before the range is applied, so the g branch below picks the
            // scale that matches the range.
            eYAxisUnits = te_YAxisUnits.g;
            cbYAxisUnits.SelectedIndex = 0;

            // Maps the range reply to a range in g and a combo index: 0x03 gives 2 g (index 0),
            // 0x05 gives 4 g (1), 0x08 gives 8 g (2) and 0x0C gives 16 g (3). For example, 0x08
            // sets GRange to 8 and scales the Y axis with G_8.
            switch (STRange)
            {
                case 0x03:
                    GRange = 2;
                    cbRange.SelectedIndex = 0;
                    // In every branch, AssignYMaxYMinConstants runs before
                    // ChangeYMinYMaxProperties, and the axis limits are then chosen for either LSB
                    // units or the selected g range.
                    AssignYMaxYMinConstants();
                    if (eYAxisUnits == te_YAxisUnits.LSB)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                    }
                    else
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                    }
                    break;

                case 0x05:

                    GRange = 4;
                    cbRange.SelectedIndex = 1;
                    AssignYMaxYMinConstants();
                    if (eYAxisUnits == te_YAxisUnits.LSB)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                    }
                    else
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_4, eYAxisUnits);
                    }
                    break;

                case 0x08:

                    GRange = 8;
                    cbRange.SelectedIndex = 2;
                    AssignYMaxYMinConstants();
                    if (eYAxisUnits == te_YAxisUnits.LSB)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                    }
                    else
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_8, eYAxisUnits);
                    }
                    break;

                case 0x0C:

                    GRange = 16;
                    cbRange.SelectedIndex = 3;
                    AssignYMaxYMinConstants();
                    if (eYAxisUnits == te_YAxisUnits.LSB)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                    }
                    else
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_16, eYAxisUnits);
                    }
                    break;

                // Any reply that is not one of the four known codes falls back to 2 g, the same as
                // 0x03.
                default:

                    GRange = 2;
                    cbRange.SelectedIndex = 0;
                    AssignYMaxYMinConstants();
                    if (eYAxisUnits == te_YAxisUnits.LSB)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                    }
                    else
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                    }
                    break;
            }

            bool bStatus2 = true;
            String TransmitCommand2;
            byte[] TransmitByteArray2;

            // This queries the sleep duration using the same send-and-poll pattern and the same 31
            // × 10 ms timeout.
            TransmitCommand2 = ts_BMA255GetSleepDuration.CommandPortion;
            TransmitByteArray2 = ConvertStringToByteArray(TransmitCommand2);
            s_BMA255GetSleepDuration.b_CommandSent= true;
            bStatus2 = ProtocolHandler.M_TransmitCommandToBoard(TransmitByteArray2);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            while (!(s_BMA255GetSleepDuration.b_TimeOut) && (s_BMA255GetSleepDuration.b_CommandSent))
            {
                Thread.Sleep(10);
                s_BMA255GetSleepDuration.V_TimeOutCounter_byte++;
                if (s_BMA255GetSleepDuration.V_TimeOutCounter_byte > 30)
                {
                    s_BMA255GetSleepDuration.V_TimeOutCounter_byte = 0;
                    s_BMA255GetSleepDuration.b_TimeOut = true;
                }
            }

            // Codes 0x05 to 0x0F map to index = code − 5. For example, 0x0A selects index 5. Any
            // other code selects index 0, the same as 0x05.
            switch (RcvSleepDur)
            {
                case 0x05:
                    cmbSleepdurmain.SelectedIndex = 0;
                    break;
                case 0x06:
                    cmbSleepdurmain.SelectedIndex = 1;
                    break;
                case 0x07:
                    cmbSleepdurmain.SelectedIndex = 2;
                    break;
                case 0x08:
                    cmbSleepdurmain.SelectedIndex = 3;
                    break;
                case 0x09:
                    cmbSleepdurmain.SelectedIndex = 4;
                    break;
                case 0x0A:
                    cmbSleepdurmain.SelectedIndex = 5;
                    break;
                case 0x0B:
                    cmbSleepdurmain.SelectedIndex = 6;
                    break;
                case 0x0C:
                    cmbSleepdurmain.SelectedIndex = 7;
                    break;
                case 0x0D:
                    cmbSleepdurmain.SelectedIndex = 8;
                    break;
                case 0x0E:
                    cmbSleepdurmain.SelectedIndex = 9;
                    break;
                case 0x0F:
                    cmbSleepdurmain.SelectedIndex = 10;
                    break;
                default:
                    cmbSleepdurmain.SelectedIndex = 0;
                    break;
            }

            bool bStatus3 = true;
            String TransmitCommand3;
            byte[] TransmitByteArray3;

            // This is the latch duration query. Here b_CommandSent is set only after the transmit
            // call returns.
            TransmitCommand3 = ts_BMA255GetLatchDuration.CommandPortion;
            TransmitByteArray3 = ConvertStringToByteArray(TransmitCommand3);
            bStatus3 = ProtocolHandler.M_TransmitCommandToBoard(TransmitByteArray3);
            s_BMA255GetLatchDuration.b_CommandSent = true;
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            // This wait works the same way as the range query above and ends on a cleared
            // b_CommandSent or after 31 polls.
            while (!(s_BMA255GetLatchDuration.b_TimeOut) && (s_BMA255GetLatchDuration.b_CommandSent))
            {
                Thread.Sleep(10);
                s_BMA255GetLatchDuration.V_TimeOutCounter_byte++;
                if (s_BMA255GetLatchDuration.V_TimeOutCounter_byte > 30)
                {
                    s_BMA255GetLatchDuration.V_TimeOutCounter_byte = 0;
                    s_BMA255GetLatchDuration.b_TimeOut = true;
                }
            }

            // The combo order does not follow the code order: 0x00 and 0x08 give index 0, 0x09 to
            // 0x0E give 1 to 6, 0x01 to 0x06 give 7 to 12, and 0x07 and 0x0F give 13. There is no
            // default case, so any other value leaves the current selection unchanged.
            switch (RcvLatchDur)
            {
                // Two codes share index 0.
                case 0x00:
                case 0x08:
                   cmbLatchDurmain.SelectedIndex = 0;
                    break;

                case 0x09:
                    cmbLatchDurmain.SelectedIndex = 1;
                    break;
                case 0x0A:
                    cmbLatchDurmain.SelectedIndex = 2;
                    break;
                case 0x0B:
                    cmbLatchDurmain.SelectedIndex = 3;
                    break;
                case 0x0C:
                    cmbLatchDurmain.SelectedIndex = 4;
                    break;
                case 0x0D:
                    cmbLatchDurmain.SelectedIndex = 5;
                    break;
                case 0x0E:
                    cmbLatchDurmain.SelectedIndex = 6;
                    break;
                // Codes 0x01 to 0x06 map to index = code + 6. For example, 0x03 selects index 9.
                case 0x01:
                    cmbLatchDurmain.SelectedIndex = 7;
                    break;
                case 0x02:
                    cmbLatchDurmain.SelectedIndex = 8;
                    break;
                case 0x03:
                    cmbLatchDurmain.SelectedIndex = 9;
                    break;
                case 0x04:
                    cmbLatchDurmain.SelectedIndex = 10;
                    break;
                case 0x05:
                    cmbLatchDurmain.SelectedIndex = 11;
                    break;
                case 0x06:
                    cmbLatchDurmain.SelectedIndex = 12;
                    break;
                // Two codes also share the last index, 13.
                case 0x07:
                case 0x0F:
                    cmbLatchDurmain.SelectedIndex = 13;
                    break;

            }

            bool bStatus4 = true;
            String TransmitCommand4;
            byte[] TransmitByteArray4;

            // This is the sleep timer mode query, which uses the same send-and-poll pattern.
            TransmitCommand4 = ts_BMA255GetSlpTmrMode.CommandPortion;
            TransmitByteArray4 = ConvertStringToByteArray(TransmitCommand4);
            s_BMA255GetSlpTmrMode.b_CommandSent = true;
            bStatus4 = ProtocolHandler.M_TransmitCommandToBoard(TransmitByteArray4);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            while (!(s_BMA255GetSlpTmrMode.b_TimeOut) && (s_BMA255GetSlpTmrMode.b_CommandSent))
            {
                Thread.Sleep(10);
                s_BMA255GetSlpTmrMode.V_TimeOutCounter_byte++;
                if (s_BMA255GetSlpTmrMode.V_TimeOutCounter_byte > 30)
                {
                    s_BMA255GetSlpTmrMode.V_TimeOutCounter_byte = 0;
                    s_BMA255GetSlpTmrMode.b_TimeOut = true;
                }
            }

            // The reply value is used directly as the index. ComboBox.SelectedIndex throws
            // ArgumentOutOfRangeException for a value below −1 or at or beyond the item count.
            cmbSlpTmrMode.SelectedIndex = (int)RcvSlpTmrMode;

            bool bStatus5 = true;
            String TransmitCommand5;
            byte[] TransmitByteArray5;

            TransmitCommand5 = ts_BMA255GetSelfTestMode.CommandPortion;
            TransmitByteArray5 = ConvertStringToByteArray(TransmitCommand5);
            s_BMA255GetSelfTestMode.b_CommandSent = true;
            bStatus5 = ProtocolHandler.M_TransmitCommandToBoard(TransmitByteArray5);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            while (!(s_BMA255GetSelfTestMode.b_TimeOut) && (s_BMA255GetSelfTestMode.b_CommandSent))
            {
                Thread.Sleep(10);
                s_BMA255GetSelfTestMode.V_TimeOutCounter_byte++;
                if (s_BMA255GetSelfTestMode.V_TimeOutCounter_byte > 30)
                {
                    s_BMA255GetSelfTestMode.V_TimeOutCounter_byte = 0;
                    s_BMA255GetSelfTestMode.b_TimeOut = true;
                }
            }

            // The self-test mode reply is also used directly as the index, so it must be within
            // the combo's item range.
            cmbSelfTestMode.SelectedIndex = (int)RcvSelfTestMode;

            bool bStatus6 = true;
            String TransmitCommand6;
            byte[] TransmitByteArray6;

            TransmitCommand6 = ts_BMA255GetSelfTestSign.CommandPortion;
            TransmitByteArray6 = ConvertStringToByteArray(TransmitCommand6);
            s_BMA255GetSelfTestSign.b_CommandSent = true;
            bStatus6 = ProtocolHandler.M_TransmitCommandToBoard(TransmitByteArray6);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            while (!(s_BMA255GetSelfTestSign.b_TimeOut) && (s_BMA255GetSelfTestSign.b_CommandSent))
            {
                Thread.Sleep(10);
                s_BMA255GetSelfTestSign.V_TimeOutCounter_byte++;
                if (s_BMA255GetSelfTestSign.V_TimeOutCounter_byte > 30)
                {
                    s_BMA255GetSelfTestSign.V_TimeOutCounter_byte = 0;
                    s_BMA255GetSelfTestSign.b_TimeOut = true;
                }
            }

            // The self-test sign reply is also used directly as the index, with the same range
            // rule.
            cmbSelfTestSign.SelectedIndex = (int)RcvSelfTestSign;

            // Bandwidth (filter settings)
            bool bStatus7 = true;
            String TransmitCommand7;
            byte[] TransmitByteArray7;

            // This is the bandwidth query, and STBandWidth is the reply field that it waits for.
            TransmitCommand7 = ts_BMA255GetBandWidth.CommandPortion;
            TransmitByteArray7 = ConvertStringToByteArray(TransmitCommand7);
            S_BMA255GetBandWidth.b_CommandSent=true;
            bStatus7 = ProtocolHandler.M_TransmitCommandToBoard(TransmitByteArray7);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            while (!(S_BMA255GetBandWidth.b_TimeOut) && (S_BMA255GetBandWidth.b_CommandSent))
            {
                Thread.Sleep(10);
                ++S_BMA255GetBandWidth.V_TimeOutCounter_byte;
                if (S_BMA255GetBandWidth.V_TimeOutCounter_byte > 30)
                {
                    S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
                    S_BMA255GetBandWidth.b_TimeOut = true;
                }
            }


            // Codes 0x08 to 0x0F map to index = code − 8. For example, 0x0B selects index 3. Any
            // other code selects index 7, the same as 0x0F.
            switch (STBandWidth)
            {
                case 0x08:
                    cbBandwidth.SelectedIndex = 0;
                    break;
                case 0x09:
                    cbBandwidth.SelectedIndex = 1;
                    break;
                case 0x0A:
                    cbBandwidth.SelectedIndex = 2;
                    break;
                case 0x0B:
                    cbBandwidth.SelectedIndex = 3;
                    break;
                case 0x0C:
                    cbBandwidth.SelectedIndex = 4;
                    break;
                case 0x0D:
                    cbBandwidth.SelectedIndex = 5;
                    break;
                case 0x0E:
                    cbBandwidth.SelectedIndex = 6;
                    break;
                case 0x0F:
                    cbBandwidth.SelectedIndex = 7;
                    break;
                default:
                    cbBandwidth.SelectedIndex = 7;
                    break;
            }

            // Calculates and initializes 'e_ActualBandwidth' & 'e_TimePerDiv' &
            // 'RefreshRateInMs' & 'NoOfSamplesToWaitFor'
            m_AssignBandwidth();

            // Operation Mode settings
            cbOperationMode.Items.Clear();
            // The items are added in a fixed order that differs from the mode codes handled below,
            // so the mode is later selected by item rather than by index.
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
            cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);

            // The bandwidth query's variables are reused for the operation mode query. bStatus7 is
            // reset to true first.
            bStatus7 = true;
            TransmitCommand7 = ts_BMA255GetOperationMode.CommandPortion;
            TransmitByteArray7 = ConvertStringToByteArray(TransmitCommand7);

            // This query waits on S_BMA255GetMode, and its reply arrives in STMode.
            S_BMA255GetMode.b_CommandSent=true;
            bStatus7 = ProtocolHandler.M_TransmitCommandToBoard(TransmitByteArray7);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            while (!(S_BMA255GetMode.b_TimeOut) && (S_BMA255GetMode.b_CommandSent))
            {
                Thread.Sleep(10);
                ++S_BMA255GetMode.V_TimeOutCounter_byte;
                if (S_BMA255GetMode.V_TimeOutCounter_byte > 30)
                {
                    S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                    S_BMA255GetMode.b_TimeOut = true;
                }

            }

            // Mode codes are 0 Normal, 1 Low Power 1, 2 Suspend, 3 Deep Suspend, 4 Low Power 2 and
            // 5 Standby. Any other code is treated as Normal. Each case sets the combo item,
            // e_OpMode, the Global.TempAccMode text and the plotter's bMinEnabled flag.
            switch (STMode)
            {

                case 0x00:  // Normal mode
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                    e_OpMode = te_BMA255Modes.NORMAL;
                    Global.TempAccMode = "Normal";
                    BMA250_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = DataExport_BMA255.OpMode.NormalPower;
                    break;

                case 0x01: // Low Power 1
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER1;
                    e_OpMode = te_BMA255Modes.LOWPOWER1;
                    Global.TempAccMode = "Low Power 1";
                    BMA250_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = DataExport_BMA255.OpMode.LowPower1;
                    break;

                case 0x02: // SUSPEND
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.SUSPEND;
                    e_OpMode = te_BMA255Modes.SUSPEND;
                    Global.TempAccMode = "Suspend";
                    BMA250_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = DataExport_BMA255.OpMode.Suspend;
                    break;

                // Deep Suspend is the only case that sets bMinEnabled to false.
                case 0x03: // DEEP SUSPEND
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.DEEP_SUSPEND;
                    e_OpMode = te_BMA255Modes.DEEP_SUSPEND;
                    Global.TempAccMode = "Deep Suspend";
                    BMA250_Plotter.bMinEnabled = false;
                    DataExportDlg.eOpMode = DataExport_BMA255.OpMode.Deep_Suspend;
                    break;

                // This case does not assign DataExportDlg.eOpMode, so the export dialog keeps
                // whatever mode it had before.
                case 0x04: // LOWPOWER 2
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER2;
                    e_OpMode = te_BMA255Modes.LOWPOWER2;
                    Global.TempAccMode = "Low Power 2";
                    BMA250_Plotter.bMinEnabled = true;
                    break;

                case 0x05: // STANDBY
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.STANDBY;
                    e_OpMode = te_BMA255Modes.STANDBY;
                    Global.TempAccMode = "Standby";
                    BMA250_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = DataExport_BMA255.OpMode.Standby;
                    break;

                default: // Normal Mode
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                    e_OpMode = te_BMA255Modes.NORMAL;
                    Global.TempAccMode = "Normal";
                    BMA250_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = DataExport_BMA255.OpMode.NormalPower;
                    break;
            }

            // In WinForms, SelectionChangeCommitted is raised only by user action and not by
            // setting SelectedItem in code, so the handler is called directly here. It receives a
            // placeholder sender and empty event arguments.
            cbOperationMode_SelectionChangeCommitted(new System.Object(), new System.EventArgs());

            // Index 2 of the resolution combo is selected whatever the board reported.
            cbResolution.SelectedIndex = 2; // Select Relative for Ixdalin sensors

            // Set up Plot parameters
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

            // Set up Plot parameters
            BMA250_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            // The numeric controls hold decimal values, which are converted to float for the
            // plotter's minimum and maximum.
            BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            // GRange is pushed to the plotter and to each of its channels, so all of them scale
            // with the same range.
            BMA250_Plotter.GRange = GRange;

            foreach (GraphComponents_BMA250.Channel objChannel in BMA250_Plotter.Channels)
            {
                objChannel.GRange = GRange;
            }
            // V_bUpdateYAxis is set before UpdateDisplay, so the main plotter redraws its Y axis
            // with the new limits.
            BMA250_Plotter.V_bUpdateYAxis = true;
            BMA250_Plotter.UpdateDisplay();
            BMA250_Plotter_Intr1.UpdateDisplay();
            BMA250_Plotter_Intr2.UpdateDisplay();

            // Each plotter is reset before it is started. The shared gridline offset is set to
            // zero between the main plotter's Reset and Start calls.
            BMA250_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0.0f;
            BMA250_Plotter.Start();

            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();

            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();

            // The range change handler is called directly with placeholder arguments, so its logic
            // runs after the range has been applied.
            cbRange_SelectedIndexChanged(new System.Object(), new System.EventArgs());

            // This is the only place in this method where bManuallyChanged is cleared, and it
            // happens after every control above has been updated.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Looks up the plot timing for a bandwidth and time-per-division pair and gives all three
        /// plotters the same per-sample plot interval.
        /// </summary>
        private void SetPlotSettings(te_BMA255Bandwidth e_ActualBandwidth, te_TimePerDiv e_TimePerDiv)
        {
            // a_dGraphParam is indexed by bandwidth, time per division and a slot number. Slot 0
            // holds the refresh period in ms, slot 1 the samples to wait for and slot 2 the
            // samples to plot. The casts to int drop any fraction.
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];
            // The plot rate is the refresh period divided by the number of samples to plot. For
            // example, 100 ms with 50 samples gives 2.0. Float division by zero does not throw: a
            // zero sample count gives Infinity, or NaN when the period is also zero.
            BMA250_Plotter.PlotRate = (float)((float)RefreshRateInMs / (float)NoOfSamplesToPlot);
            BMA250_Plotter_Intr1.PlotRate = (float)((float)RefreshRateInMs / (float)NoOfSamplesToPlot);
            BMA250_Plotter_Intr2.PlotRate = (float)((float)RefreshRateInMs / (float)NoOfSamplesToPlot);
        }

        /// <summary>
        /// Creates the register description, the export dialog and the connection timer. The timer
        /// is created disabled with a 1 s interval. Its SynchronizingObject is this form, so
        /// Elapsed is raised on the UI thread and the handler can touch controls directly.
        /// </summary>
        private void InitializeChildDialogSettings()
        {
            // The register description object is created and its bit descriptions are filled in
            // before the export dialog is built.
            RegVariable = new cRegisterVariable_BMA255();
            RegVariable.AssignBitDesc();
            // Each call creates a new export dialog and replaces the previous reference.
            DataExportDlg = new DataExport_BMA255();
            
            // Connection Status Timer
            ConnectedStatusTimer = new System.Timers.Timer();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Interval = 1000;
            ConnectedStatusTimer.SynchronizingObject = this;
            ConnectedStatusTimer.Elapsed += new ElapsedEventHandler(ConnectedStatusTimer_Elapsed);

            // Setting Owner keeps the export dialog above this form and minimizes it along with
            // the form.
            DataExportDlg.Owner = this;

        }   

        /// <summary>
        /// Encodes a command string as ASCII, one byte per character. ASCIIEncoding replaces any
        /// character above 0x7F with '?', and GetBytes throws ArgumentNullException for a null
        /// string.
        /// </summary>
        private byte[] ConvertStringToByteArray(String str)
        {
            byte[] bR;
            ASCIIEncoding TxDataArray = new ASCIIEncoding();
            bR = TxDataArray.GetBytes(str);
            return bR;
        }

        //---------------------------------------------------------------------
        // BMA255_SetFIFOMode
        // Description: This function sets the FIFO mode in the BMA255 chip.
        // Input: byte 
        // Output: bool
        public bool BMA255_SetFIFOMode(byte by_FIFOMode)
        {
            bool bStatus = true;
            String TxtCommand;
            // Every FIFO setter builds its command the same way: a fixed prefix, then the
            // argument, then ")\r\n".
            TxtCommand = ts_BMA255SetFIFOMode;
            // The byte is written in decimal with no padding. For example, 2 gives the prefix
            // followed by "2)\r\n".
            TxtCommand += String.Format("{0:D})\r\n", by_FIFOMode);
            byte[] TransmitCommand = ConvertStringToByteArray(TxtCommand);
            // The method returns only whether the transmit call succeeded. It does not wait for or
            // check any reply from the board.
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
            return bStatus;
        }

        //---------------------------------------------------------------------
        // BMA255_SetFIFOTRGAction
        // Description: This function sets the FIFO Trigger Action.
        //              DxTR and DzTR correspond to the axis information saved
        //              in the first two bits of the frame, for trigger reason
        //              or trigger source = INTERRUPT.
        // Input: byte 
        // Output: bool
        public bool BMA255_SetFIFOTRGAction(byte by_FIFOTRGAction)
        {
            bool bStatus = true;
            String TxtCommand;
            TxtCommand = ts_BMA255SetFIFOTRGAction;
            // The trigger action byte is also appended in decimal. For example, 3 gives "3)\r\n".
            TxtCommand += String.Format("{0:D})\r\n", by_FIFOTRGAction);
            byte[] TransmitCommand = ConvertStringToByteArray(TxtCommand);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
            return bStatus;
        }

        //---------------------------------------------------------------------
        // BMA255_SetFIFOTRGSource
        // Description: This function sets the FIFO Trigger Source.
        // Input: byte 
        // Output: bool
        public bool BMA255_SetFIFOTRGSource(byte by_FIFOTRGSource)
        {
            bool bStatus = true;
            String TxtCommand;
            TxtCommand = ts_BMA255SetFIFOTRGSource;
            // The trigger source byte is appended in decimal, following the same pattern.
            TxtCommand += String.Format("{0:D})\r\n", by_FIFOTRGSource);
            byte[] TransmitCommand = ConvertStringToByteArray(TxtCommand);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
            return bStatus;
        }

        //---------------------------------------------------------------------
        // BMA255_SetFIFODataSelection
        // Description: This function sets the FIFO Data Selection in the
        //              BMA255 chip.
        //              DT-PT-SLO NO MT is by default XYZ
        // Input: byte 
        // Output: bool
        public bool BMA255_SetFIFODataSelection(byte by_FIFODataSelection)
        {
            bool bStatus = true;
            String TxtCommand;
            TxtCommand = ts_BMA255SetFIFODataSelection;
            // The data selection byte is appended in decimal, following the same pattern.
            TxtCommand += String.Format("{0:D})\r\n", by_FIFODataSelection);
            byte[] TransmitCommand = ConvertStringToByteArray(TxtCommand);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
            return bStatus;
        }

        //---------------------------------------------------------------------
        // BMA255_SetFIFOWMLevel
        // Description: This function sets the FIFO Watermark Level.
        //              The number of samples is interpreted as Output.
        // Input: byte 
        // Output: bool
        public bool BMA255_SetFIFOWMLevel(byte by_FIFOWMLevel)
        {
            bool bStatus = true;
            String TxtCommand;
            TxtCommand = ts_BMA255SetFIFOWMLevel;
            // Unlike the other setters, the watermark level is written as two uppercase hex
            // digits. For example, 20 gives "14)\r\n" and 5 gives "05)\r\n".
            TxtCommand += String.Format("{0:X2})\r\n", by_FIFOWMLevel);
            byte[] TransmitCommand = ConvertStringToByteArray(TxtCommand);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
            return bStatus;
        }

        //---------------------------------------------------------------------
        // BMA255_SetFIFOWMIntEnable
        // Description: This function sets the FIFO Watermark Interrupt Enable.
        // Input: byte 
        // Output: bool
        public bool BMA255_SetFIFOWMIntEnable(byte by_FIFOWMIntEnable)
        {
            bool bStatus = true;
            String TxtCommand;
            TxtCommand = ts_BMA255SetFIFOWMINTEnable;
            // The enable value is appended in decimal, so 0 and 1 become the characters "0" and
            // "1".
            TxtCommand += String.Format("{0:D})\r\n", by_FIFOWMIntEnable);
            byte[] TransmitCommand = ConvertStringToByteArray(TxtCommand);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
            return bStatus;
        }

        //---------------------------------------------------------------------
        // BMA255_SetFIFOWMInt1
        // Description: This function sets the FIFO Watermark Interrupt
        //              mapping to INT1.
        // Input: byte 
        // Output: bool
        public bool BMA255_SetFIFOWMInt1(byte by_FIFOWMInt1)
        {
            bool bStatus = true;
            String TxtCommand;
            TxtCommand = ts_BMA255SetFIFOWMINT1;
            // The INT1 mapping value is appended in decimal, following the same pattern.
            TxtCommand += String.Format("{0:D})\r\n", by_FIFOWMInt1);
            byte[] TransmitCommand = ConvertStringToByteArray(TxtCommand);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
            return bStatus;
        }

        //---------------------------------------------------------------------
        // BMA255_SetFIFOWMInt2
        // Description: This function sets the FIFO Watermark Interrupt
        //              mapping to INT2.
        // Input: byte 
        // Output: bool
        public bool BMA255_SetFIFOWMInt2(byte by_FIFOWMInt2)
        {
            bool bStatus = true;
            String TxtCommand;
            TxtCommand = ts_BMA255SetFIFOWMINT2;
            // The INT2 mapping value is appended in decimal, following the same pattern.
            TxtCommand += String.Format("{0:D})\r\n", by_FIFOWMInt2);
            byte[] TransmitCommand = ConvertStringToByteArray(TxtCommand);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
            return bStatus;
        }

        //---------------------------------------------------------------------
        // BMA255_SetFIFOFULLIntEnable
        // Description: This function sets the FIFO FULL Interrupt Enable.
        // Input: byte 
        // Output: bool
        public bool BMA255_SetFIFOFULLIntEnable(byte by_FIFOFULLIntEnable)
        {
            bool bStatus = true;
            String TxtCommand;
            TxtCommand = ts_BMA255SetFIFOFULLINTEnable;
            // The FIFO full interrupt enable value is appended in decimal.
            TxtCommand += String.Format("{0:D})\r\n", by_FIFOFULLIntEnable);
            byte[] TransmitCommand = ConvertStringToByteArray(TxtCommand);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
            return bStatus;
        }

        //---------------------------------------------------------------------
        // BMA255_SetFIFOFULLInt1
        // Description: This function sets the FIFO FULL Interrupt mapping to
        //              INT1.
        // Input: byte 
        // Output: bool
        public bool BMA255_SetFIFOFULLInt1(byte by_FIFOFULLInt1)
        {
            bool bStatus = true;
            String TxtCommand;
            TxtCommand = ts_BMA255SetFIFOFULLINT1;
            // The FIFO full INT1 mapping value is appended in decimal.
            TxtCommand += String.Format("{0:D})\r\n", by_FIFOFULLInt1);
            byte[] TransmitCommand = ConvertStringToByteArray(TxtCommand);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
            return bStatus;
        }

        //---------------------------------------------------------------------
        // BMA255_SetFIFOFULLInt2
        // Description: This function sets the FIFO FULL Interrupt mapping to
        //              INT2.
        // Input: byte 
        // Output: bool
        public bool BMA255_SetFIFOFULLInt2(byte by_FIFOFULLInt2)
        {
            bool bStatus = true;
            String TxtCommand;
            TxtCommand = ts_BMA255SetFIFOFULLINT2;
            // The FIFO full INT2 mapping value is appended in decimal.
            TxtCommand += String.Format("{0:D})\r\n", by_FIFOFULLInt2);
            byte[] TransmitCommand = ConvertStringToByteArray(TxtCommand);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
            return bStatus;
        }

        //---------------------------------------------------------------------
        // BMA255_GetFIFOMode
        // Description: This function reads the FIFO mode from the BMA255 chip.
        // Input: None
        // Output: ts_BMA255_Respopnse_FIFO 
        //                          {
        //                            byte     by_Response; 
        //                            bool     b_ReadStatus;
        //                          }
        public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOMode()
        {
            // Sends the FIFO mode query and waits up to about 200 ms for a reply. b_ReadStatus is
            // set on every path, but by_Response is assigned only on success, so callers should
            // check b_ReadStatus first.
            ts_BMA255_Respopnse_FIFO s_Response = new ts_BMA255_Respopnse_FIFO();
            String TxtCommand;
            byte[] TransmitCommand;
            TxtCommand = ts_BMA255GetFIFOMode.CommandPortion;
            TransmitCommand = ConvertStringToByteArray(TxtCommand);
            // The status object is cleared before sending, so an old timeout or counter value
            // cannot shorten this wait.
            S_BMA255GetFIFOModeCmd.b_CommandSent = true;
            S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
            S_BMA255GetFIFOModeCmd.b_TimeOut = false;

            // If the first transmit fails, there is no wait and the read is reported as failed.
            if (ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand))
            {
                // Trace: on the first pass the loop sleeps 100 ms, the counter becomes 1 and, if
                // no reply has cleared b_CommandSent, the command is sent again. On the second
                // pass the loop sleeps 100 ms, the counter becomes 2, which is above 1, and
                // b_TimeOut is set. So there are at most two transmits and two sleeps.
                while (!(S_BMA255GetFIFOModeCmd.b_TimeOut) && S_BMA255GetFIFOModeCmd.b_CommandSent)
                {
                    Thread.Sleep(100);
                    ++S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte;
                    if (S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
                        S_BMA255GetFIFOModeCmd.b_TimeOut = true;
                    }
                    else
                    {
                        //Check if the Operation Result is already read, if not try to read again
                        if (S_BMA255GetFIFOModeCmd.b_CommandSent == true)
                            ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
                    }
                }
                // A cleared b_CommandSent is the only sign that a reply was received. Whatever
                // cleared it also left the value in BMA255FIFORESPONSE.
                if (false == S_BMA255GetFIFOModeCmd.b_CommandSent)
                {
                    // The result comes from the shared BMA255FIFORESPONSE field, which
                    // BMA255_GetFIFOTRGAction also reads.
                    s_Response.by_Response = BMA255FIFORESPONSE;
                    s_Response.b_ReadStatus = true;
                }
                else
                {
                    // On timeout, only the status is reported and by_Response is left unassigned.
                    s_Response.b_ReadStatus = false;
                }

            }
            else
            {
                s_Response.b_ReadStatus = false;
            }
            // The status object is reset on every path, so the next call starts with no pending
            // command and a zero counter.
            S_BMA255GetFIFOModeCmd.b_TimeOut = false;
            S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
            S_BMA255GetFIFOModeCmd.b_CommandSent = false;
            return s_Response;
        }

        //---------------------------------------------------------------------
        // BMA255_GetFIFOTRGAction
        // Description: This function reads the FIFO Trigger Action from the
        //              BMA255 chip.
        // Input: None
        // Output: ts_BMA255_Respopnse_FIFO 
        //                          {
        //                            byte     by_Response; 
        //                            bool     b_ReadStatus;
        //                          }
        public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOTRGAction()
        {
            // This follows the same pattern as BMA255_GetFIFOMode but with its own status object:
            // at most two transmits, about 200 ms of waiting, and success only if b_CommandSent is
            // cleared.
            ts_BMA255_Respopnse_FIFO s_Response = new ts_BMA255_Respopnse_FIFO();

            String TxtCommand;
            byte[] TransmitCommand;
            TxtCommand = ts_BMA255GetFIFOTRGAction.CommandPortion;
            TransmitCommand = ConvertStringToByteArray(TxtCommand);
            // The status object is cleared before sending, so earlier calls do not affect this
            // wait.
            S_BMA255GetFIFOTRGActionCmd.b_CommandSent = true;
            S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
            S_BMA255GetFIFOTRGActionCmd.b_TimeOut = false;

            if (ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand))
            {
                // This loop ends after the second 100 ms sleep unless a reply has already cleared
                // b_CommandSent. The command is resent once after the first sleep.
                while (!(S_BMA255GetFIFOTRGActionCmd.b_TimeOut) && S_BMA255GetFIFOTRGActionCmd.b_CommandSent)
                {
                    Thread.Sleep(100);
                    ++S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte;
                    if (S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
                        S_BMA255GetFIFOTRGActionCmd.b_TimeOut = true;
                    }
                    else
                    {
                        //Check if the Operation Result is already read, if not try to read again
                        if (S_BMA255GetFIFOTRGActionCmd.b_CommandSent == true)
                            ProtocolHandler.M_TransmitCommandToBoard(TransmitCommand);
                    }
                }
                if (false == S_BMA255GetFIFOTRGActionCmd.b_CommandSent)
                {
                    // The same BMA255FIFORESPONSE field as in the FIFO mode read is used here.
                    // Only the flag on this command's status object tells the two replies apart.
                    s_Response.by_Response = BMA255FIFORESPONSE;
                    s_Response.b_ReadStatus = true;
                }
                else
                {
                    s_Response.b_ReadStatus = false;
                }

            }
            else
            {
                s_Response.b_ReadStatus = false;
            }
            // The status object is reset on every path before returning, so this command is never
            // left pending.
            S_BMA255GetFIFOTRGActionCmd.b_TimeOut = false;
            S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
            S_BMA255GetFIFOTRGActionCmd.b_CommandSent = false;
            return s_Response;
        }

    }
}
