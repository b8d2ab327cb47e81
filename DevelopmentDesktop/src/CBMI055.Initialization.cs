/*
 * Reads the current accelerometer and gyroscope settings back from the connected board and mirrors
 * them into the form. For each of range, bandwidth and operating mode, it sends a query command
 * and then blocks the calling thread in a sleep-and-count loop. The loop ends when the command's
 * b_CommandSent flag is cleared elsewhere or a timeout fires. The returned code is then mapped
 * onto combo-box selections, mode enums, export settings and plot scaling, using tables of Y-axis
 * limits per range and unit that are also built here. The other handlers open the VDD dialog,
 * repaint the connection indicator on a timer tick, and reapply graph and bandwidth settings after
 * a communication interface is chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Xml.Serialization;
using System.Timers;
using System.CodeDom.Compiler;
using System.Windows;

namespace DevelopmentDesktop
{
    public partial class CBMI055:CSensor
    {
        /// <summary>
        /// Runs six query round trips in a fixed order on the calling thread: accelerometer range,
        /// bandwidth and mode, then gyroscope range, bandwidth and power mode. The form is blocked
        /// for the sum of the waits. Each query sets b_CommandSent and b_TimeOut on its own status
        /// struct, and the result field (STRange, STBandWidth, STMode, Gyro_Range, Gyro_Bandwidth,
        /// SGMode) is read after the loop ends. This happens whether the loop ended by reply or by
        /// timeout; only gyro range and bandwidth skip their mapping on timeout.
        /// </summary>
        public void InitializeParameters()
        {
            #region Server function calls

            // Held true for the whole method, while combo selections are set and
            // selection-committed handlers are called directly, and cleared only at the very end.
            bManuallyChanged = true;
            bool bStatus = true;

            //Send a command to read the range
            string tcommand = ts_BMA255GetRange.CommandPortion;
            // Converts the command text to the byte array the transmit call takes; every query
            // below goes through the same conversion.
            byte[] Tcc = ConvertStringToByteArray(tcommand);

            // The flags are set before transmitting. If b_CommandSent were set after the send, a
            // reply handled in between could be overwritten and the wait below would then run to
            // timeout.
            S_BMA255GetRange.b_CommandSent = true;
            S_BMA255GetRange.b_TimeOut = false;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(Tcc);

            // Marks the link as active; the same two CProtocol flags are set for every query in
            // this method.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;


            // Polls every 10 ms until the counter passes 30, so from a count of 0 a timeout comes
            // after 31 polls, roughly 310 ms. The counter is zeroed only when a timeout fires, so
            // a loop that ends early leaves its count in the struct for the next wait.
            while ((S_BMA255GetRange.b_TimeOut == false) && (S_BMA255GetRange.b_CommandSent == true))
            {
                Thread.Sleep(10);
                S_BMA255GetRange.V_TimeOutCounter_byte++;
                if (S_BMA255GetRange.V_TimeOutCounter_byte > 30)
                {
                    S_BMA255GetRange.V_TimeOutCounter_byte = 0;
                    S_BMA255GetRange.b_TimeOut = true;
                }
            }
            // b_TimeOut is not checked, so this mapping runs on whatever STRange holds. Codes 3,
            // 5, 8 and 12 select 2, 4, 8 and 16 g, setting GRange, combo index 0 to 3 and the Y
            // limits. In LSB units the shared G_ALL limits are used instead of the per-range ones.
            switch (STRange)
            {
                case 3:

                    GRange = 2;
                    cbAccelRange.SelectedIndex = 0;
                    // The limit table is rebuilt before ChangeYMinYMaxProperties runs, so the
                    // lookup always sees the constants.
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

                case 5:

                    GRange = 4;
                    cbAccelRange.SelectedIndex = 1;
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

                case 8:

                    GRange = 8;
                    cbAccelRange.SelectedIndex = 2;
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

                case 12:

                    GRange = 16;
                    cbAccelRange.SelectedIndex = 3;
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

                // Identical to code 3, so an unrecognised or stale code shows the 2 g range.
                default:
                    GRange = 2;
                    cbAccelRange.SelectedIndex = 0;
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

            bStatus = true;

            // Bandwidth query, using the same send-and-wait pattern and the same 10 ms by 30
            // timeout as the range query.
            tcommand = ts_BMA255GetBandWidth.CommandPortion;
            Tcc = ConvertStringToByteArray(tcommand);

            S_BMA255GetBandWidth.b_CommandSent = true;
            S_BMA255GetBandWidth.b_TimeOut = false;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(Tcc);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            while ((S_BMA255GetBandWidth.b_TimeOut == false) && (S_BMA255GetBandWidth.b_CommandSent == true))
            {
                Thread.Sleep(10);
                S_BMA255GetBandWidth.V_TimeOutCounter_byte++;
                if (S_BMA255GetBandWidth.V_TimeOutCounter_byte > 30)
                {
                    S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
                    S_BMA255GetBandWidth.b_TimeOut = true;
                }
            }

            // Codes 8 through 15 map to combo indices 0 through 7, index = code − 8; for example,
            // code 11 selects index 3. Any other code picks index 7, the same as code 15.
            switch (STBandWidth)
            {
                case 8:
                    cbAccelBandwidth.SelectedIndex = 0;
                    break;

                case 9:
                    cbAccelBandwidth.SelectedIndex = 1;
                    break;

                case 10:
                    cbAccelBandwidth.SelectedIndex = 2;
                    break;

                case 11:
                    cbAccelBandwidth.SelectedIndex = 3;
                    break;

                case 12:
                    cbAccelBandwidth.SelectedIndex = 4;
                    break;

                case 13:
                    cbAccelBandwidth.SelectedIndex = 5;
                    break;

                case 14:
                    cbAccelBandwidth.SelectedIndex = 6;
                    break;

                case 15:
                    cbAccelBandwidth.SelectedIndex = 7;
                    break;

                default:
                    cbAccelBandwidth.SelectedIndex = 7;
                    break;
            }

            // The bandwidth is resolved from the new combo selection before the plot's time base
            // is configured from it.
            m_AssignBandwidth();
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

            // The list order is NORMAL, SUSPEND, LOWPOWER1, STANDBY, LOWPOWER2, DEEP_SUSPEND,
            // which does not follow the STMode codes, so the switch below selects by item value
            // rather than by index.
            cbAccelOpmode.Items.Clear();

            cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
            cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
            cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
            cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
            cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
            cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);

            bStatus = true;

            tcommand = ts_BMA255GetOperationMode.CommandPortion;
            Tcc = ConvertStringToByteArray(tcommand);

            S_BMA255GetMode.b_CommandSent = true;
            S_BMA255GetMode.b_TimeOut = false;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(Tcc);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            while ((S_BMA255GetMode.b_TimeOut == false) && (S_BMA255GetMode.b_CommandSent == true))
            {
                Thread.Sleep(10);
                S_BMA255GetMode.V_TimeOutCounter_byte++;
                if (S_BMA255GetMode.V_TimeOutCounter_byte > 30)
                {
                    S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                    S_BMA255GetMode.b_TimeOut = true;
                }
            }

            // Each code sets the combo item, e_OpMode, the text in Global.TempAccMode and the
            // export mode; for example, code 4 gives LOWPOWER2 with the text "Low Power 2". Only
            // code 3, DEEP_SUSPEND, turns BMA255_Plotter.bMinEnabled off, and unknown codes fall
            // back to normal mode.
            switch (STMode)
            {
                case 0:
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                    e_OpMode = te_BMA255Modes.NORMAL;
                    Global.TempAccMode = "Normal";
                    BMA255_Plotter.bMinEnabled = true;
                    ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.NormalPower;
                    break;

                case 1:
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER1;
                    e_OpMode = te_BMA255Modes.LOWPOWER1;
                    Global.TempAccMode = "Low Power 1";
                    BMA255_Plotter.bMinEnabled = true;
                    ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.LowPower1;
                    break;

                case 2:
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.SUSPEND;
                    e_OpMode = te_BMA255Modes.SUSPEND;
                    Global.TempAccMode = "Suspend";
                    BMA255_Plotter.bMinEnabled = true;
                    ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.Suspend;
                    break;

                case 3:
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.DEEP_SUSPEND;
                    e_OpMode = te_BMA255Modes.DEEP_SUSPEND;
                    Global.TempAccMode = "Deep Suspend";
                    BMA255_Plotter.bMinEnabled = false;
                    ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.Deep_Suspend;
                    break;

                case 4:
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER2;
                    e_OpMode = te_BMA255Modes.LOWPOWER2;
                    Global.TempAccMode = "Low Power 2";
                    BMA255_Plotter.bMinEnabled = true;
                    ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.LowPower2;
                    break;

                case 5:
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.STANDBY;
                    e_OpMode = te_BMA255Modes.STANDBY;
                    Global.TempAccMode = "Standby";
                    BMA255_Plotter.bMinEnabled = true;
                    ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.StandBy;
                    break;

                default:
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                    e_OpMode = te_BMA255Modes.NORMAL;
                    Global.TempAccMode = "Normal";
                    BMA255_Plotter.bMinEnabled = true;
                    ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.NormalPower;
                    break;
            }

            // Setting SelectedItem in code does not raise SelectionChangeCommitted in WinForms, so
            // the handler is called directly with a placeholder sender to apply the mode.
            cbAccelOpmode_SelectionChangeCommitted(new object(), new EventArgs());

            //added for gyrosensor
            string GyroCommand = ts_BMG160GetRange.CommandPortion;
            // For the gyro queries the connection flags are set before the command is built and
            // sent, not after.
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            S_BMG160GetRange.b_CommandSent = true;
            S_BMG160GetRange.b_TimeOut = false;
            byte[] GyroData = ConvertStringToByteArray(GyroCommand);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(GyroData);

            // Gyro queries wait 100 ms before polling, then poll every 50 ms until the counter
            // passes 10. From a count of 0 a timeout therefore takes about 100 + 11 × 50 = 650 ms.
            Thread.Sleep(100);

            while ((S_BMG160GetRange.b_TimeOut == false) && (S_BMG160GetRange.b_CommandSent == true))
            {
                Thread.Sleep(50);
                S_BMG160GetRange.V_TimeOutCounter_byte++;
                if (S_BMG160GetRange.V_TimeOutCounter_byte > 10)
                {
                    S_BMG160GetRange.V_TimeOutCounter_byte = 0;
                    S_BMG160GetRange.b_TimeOut = true;
                }
            }

            // Unlike the accelerometer reads, a gyro range timeout shows an error and leaves
            // Gyro_range, GyroRange and the combo as they were.
            if (S_BMG160GetRange.b_TimeOut == true)
            {
                MessageBox.Show("Failed to read Range\n", "Error");
            }
            else
            {
                // Code n selects combo index n, with a full scale that halves at each step from
                // 2000 down to 31.25; for example, code 5 gives Gyro_range 5 and GyroRange 62.5.
                // Unknown codes fall back to the code 0 settings.
                switch (Gyro_Range)
                {
                    case 0:
                        Gyro_range = 0;
                        e_GyroRange_sxr = te_BMG160Range.G2000;
                        cbGyroRange.SelectedIndex = 0;
                        GyroRange = 2000;
                        break;

                    case 1:
                        e_GyroRange_sxr = te_BMG160Range.G1000;
                        Gyro_range = 1;
                        GyroRange = 1000;
                        cbGyroRange.SelectedIndex = 1;
                        break;

                    case 2:
                        Gyro_range = 2;
                        e_GyroRange_sxr = te_BMG160Range.G500;
                        cbGyroRange.SelectedIndex = 2;
                        GyroRange = 500;
                        break;

                    case 3:
                        Gyro_range = 3;
                        e_GyroRange_sxr = te_BMG160Range.G250;
                        cbGyroRange.SelectedIndex = 3;
                        GyroRange = 250;
                        break;

                    case 4:
                        Gyro_range = 4;
                        e_GyroRange_sxr = te_BMG160Range.G125;
                        cbGyroRange.SelectedIndex = 4;
                        GyroRange = 125;
                        break;

                    case 5:
                        Gyro_range = 5;
                        e_GyroRange_sxr = te_BMG160Range.G62;
                        cbGyroRange.SelectedIndex = 5;
                        GyroRange = 62.5;
                        break;

                    case 6:
                        Gyro_range = 6;
                        e_GyroRange_sxr = te_BMG160Range.G31;
                        cbGyroRange.SelectedIndex = 6;
                        GyroRange = 31.25;
                        break;

                    default:
                        Gyro_range = 0;
                        e_GyroRange_sxr = te_BMG160Range.G2000;
                        cbGyroRange.SelectedIndex = 0;
                        GyroRange = 2000;
                        break;
                }
            }

            // Runs even after a range timeout, so the combo's current index decides the limits;
            // the cast relies on combo indices lining up with te_GyroRange values. In LSB units
            // the shared G_ALL limits are used.
            if (eGyroYAxisUnits == te_GyroYAxisUnits.DegreePerSec)
                ChangeYMinYMaxProperties_Gyro((te_GyroRange)cbGyroRange.SelectedIndex, eGyroYAxisUnits);
            else
                ChangeYMinYMaxProperties_Gyro(te_GyroRange.G_ALL, te_GyroYAxisUnits.LSB);

            // Fixed 200 ms pause between the gyro range query and the gyro bandwidth query.
            Thread.Sleep(200);

            //Gyro Bandwidth
            string GyroCommand1 = ts_BMG160GetBandWidth.CommandPortion;
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            // Same pattern as the gyro range query: 100 ms, then up to 11 polls of 50 ms, with an
            // error message on timeout.
            S_BMG160GetBandWidth.b_CommandSent = true;
            S_BMG160GetBandWidth.b_TimeOut = false;
            byte[] GyroData1 = ConvertStringToByteArray(GyroCommand1);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(GyroData1);

            Thread.Sleep(100);

            while ((S_BMG160GetBandWidth.b_TimeOut == false) && (S_BMG160GetBandWidth.b_CommandSent == true))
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
                MessageBox.Show("Failed to read Bandwidth\n", "Error");
            }
            else
            {
                // Bandwidth codes 0 to 7 equal the combo indices directly; anything else selects
                // index 0.
                switch (Gyro_Bandwidth)
                {
                    case 0:
                        cbGyroBandwidth.SelectedIndex = 0;
                        break;

                    case 1:
                        cbGyroBandwidth.SelectedIndex = 1;
                        break;

                    case 2:
                        cbGyroBandwidth.SelectedIndex = 2;
                        break;

                    case 3:
                        cbGyroBandwidth.SelectedIndex = 3;
                        break;

                    case 4:
                        cbGyroBandwidth.SelectedIndex = 4;
                        break;

                    case 5:
                        cbGyroBandwidth.SelectedIndex = 5;
                        break;

                    case 6:
                        cbGyroBandwidth.SelectedIndex = 6;
                        break;

                    case 7:
                        cbGyroBandwidth.SelectedIndex = 7;
                        break;

                    default:
                        cbGyroBandwidth.SelectedIndex = 0;
                        break;
                }

                // The plot is reconfigured only after a successful bandwidth read: bandwidth and
                // time base first, then the Y limits taken from the gyro numeric controls, then
                // the range.
                m_AssignGyroBandwidth();
                SetGyroPlotSettings(e_ActualBandwidth, e_TimePerDiv);

                BMG160_Plotter.MinimumValue = Convert.ToSingle(n_GyroYMin.Value);
                BMG160_Plotter.MaximumValue = Convert.ToSingle(n_GyroYMax.Value);
                BMG160_Plotter.GRange = Gyro_range;

                // Each channel receives the range index Gyro_range (0 to 6), not the full-scale
                // value held in GyroRange.
                foreach (GraphComponents_BMA14x.Channel localChannel in BMG160_Plotter.Channels)
                {
                    localChannel.GRange = Gyro_range;
                }

                // Flags the Y axis for redraw and refreshes the main and both interrupt plotters,
                // then resets and restarts each one. The shared gridline offset is zeroed after
                // the main reset and before its start.
                BMG160_Plotter.V_bUpdateYAxis = true;
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
                BMG160_Plotter.Reset();
                GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
                BMG160_Plotter.Start();
                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr1.Start();
                BMG160_Plotter_Intr2.Reset();
                BMG160_Plotter_Intr2.Start();
                BMG160_Plotter.bMinEnabled = false;
            }
            //Gyro OpMode

            cbGyroPowermode.Items.Clear();

            // Items are added in the order of the SGMode codes 0 to 3, though the switch below
            // still selects by item value.
            cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.NORMAL);
            cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.DEEP_SUSPEND);
            cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.SUSPEND);
            cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.FASTPOWERUP);

            bStatus = true;

            GyroCommand = ts_BMG160GetOperationMode.CommandPortion;
            GyroData = ConvertStringToByteArray(GyroCommand);

            S_BMG160GetOperationMode.b_CommandSent = true;
            S_BMG160GetOperationMode.b_TimeOut = false;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(GyroData);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;

            // Uses 10 ms polls with the 30-count limit, as the accelerometer queries do; a timeout
            // here is not reported, and SGMode is mapped as it stands.
            while ((S_BMG160GetOperationMode.b_TimeOut == false) && (S_BMG160GetOperationMode.b_CommandSent == true))
            {
                Thread.Sleep(10);
                S_BMG160GetOperationMode.V_TimeOutCounter_byte++;
                if (S_BMG160GetOperationMode.V_TimeOutCounter_byte > 30)
                {
                    S_BMG160GetOperationMode.V_TimeOutCounter_byte = 0;
                    S_BMG160GetOperationMode.b_TimeOut = true;
                }
            }

            // Code 0 is normal, 1 deep suspend, 2 suspend and 3 fast power-up. Each sets the combo
            // item, g_OpMode, Global.TempGyroMode and the export power mode, and unknown codes
            // fall back to normal.
            switch (SGMode)
            {
                case 0:
                    cbGyroPowermode.SelectedItem = BMG160_PowerModeStrgConstants.NORMAL;
                    g_OpMode = te_BMG160Modes.NORMAL;
                    Global.TempGyroMode = "Normal";
                    ODataExpBMI.gOpMode = CDataExport_BMI055.PowMode.NormalPower;
                    break;

                case 1:
                    cbGyroPowermode.SelectedItem = BMG160_PowerModeStrgConstants.DEEP_SUSPEND;
                    g_OpMode = te_BMG160Modes.DEEP_SUSPEND;
                    Global.TempGyroMode = "DeepSuspend";
                    ODataExpBMI.gOpMode = CDataExport_BMI055.PowMode.DeepSuspend;                    
                    break;

                case 2:
                    cbGyroPowermode.SelectedItem = BMG160_PowerModeStrgConstants.SUSPEND;
                    g_OpMode = te_BMG160Modes.SUSPEND;
                    Global.TempGyroMode = "Suspend";
                    ODataExpBMI.gOpMode = CDataExport_BMI055.PowMode.Suspend;                    
                    break;

                case 3:
                    cbGyroPowermode.SelectedItem = BMG160_PowerModeStrgConstants.FASTPOWERUP;
                    g_OpMode = te_BMG160Modes.FASTPOWERUP;
                    Global.TempGyroMode = "FastPowerUp";
                    ODataExpBMI.gOpMode = CDataExport_BMI055.PowMode.FastPowerUP;                    
                    break;
                default:
                    cbGyroPowermode.SelectedItem = BMG160_PowerModeStrgConstants.NORMAL;
                    g_OpMode = te_BMG160Modes.NORMAL;
                    Global.TempGyroMode = "Normal";
                    ODataExpBMI.gOpMode = CDataExport_BMI055.PowMode.NormalPower;                    
                    break;
            }

            // As with the accelerometer mode, the commit handler is called directly so the
            // programmatic selection takes effect.
            cbGyroPowermode_SelectionChangeCommitted(new object(), new EventArgs());

            #endregion

            // This runs outside the bandwidth success branch, so it also runs when the gyro
            // bandwidth read timed out.
            m_AssignGyroBandwidth();

            // Copies the accelerometer Y limits from the numeric controls into the plotter. The
            // GRange chosen above (2, 4, 8 or 16) is then applied to the plotter and to every
            // channel.
            BMA255_Plotter.MinimumValue = Convert.ToSingle(n_AccelYMin.Value);
            BMA255_Plotter.MaximumValue = Convert.ToSingle(n_AccelYMax.Value);
            BMA255_Plotter.GRange = GRange;
            
            foreach (GraphComponents_BMA250.Channel localChannel in BMA255_Plotter.Channels)
            {
                localChannel.GRange = GRange;
            }

            // Sets the gyro plotter limits and range again, unconditionally; after a range timeout
            // the earlier Gyro_range is what gets applied.
            BMG160_Plotter.MinimumValue = Convert.ToSingle(n_GyroYMin.Value);
            BMG160_Plotter.MaximumValue = Convert.ToSingle(n_GyroYMax.Value);
            BMG160_Plotter.GRange = Gyro_range;

            foreach (GraphComponents_BMA14x.Channel localChannel in BMG160_Plotter.Channels)
            {
                localChannel.GRange = Gyro_range;
            }

            // Cleared last, after every programmatic selection and direct handler call above.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Builds a fresh 8×3×8 table on each call, indexed by range row, unit plane and one of
        /// eight values. Rows 0 to 3 follow the 2, 4, 8, 16 g order of the range combo. In plane 1
        /// the first six values are plane 0's scaled by ten: for 2 g, plane 0 has 2 and −1.998
        /// while plane 1 has 20 and −19.98. Any slot not assigned stays 0.
        /// </summary>
        private void AssignYMaxYMinConstants()
        {
            A_YMaxYMin = new double[8, 3, 8];

            /*2g*/
            /*Firmware sensor calibration*/
            /*1.998*/
            A_YMaxYMin[0, 0, 0] = 2;
            A_YMaxYMin[0, 0, 1] = -1.998;
            A_YMaxYMin[0, 0, 2] = 2;
            A_YMaxYMin[0, 0, 3] = 1.998;
            A_YMaxYMin[0, 0, 4] = -2;
            A_YMaxYMin[0, 0, 5] = -2;
            A_YMaxYMin[0, 0, 6] = 0.2;
            A_YMaxYMin[0, 0, 7] = 4;

            /*4g*/
            /*Firmware sensor calibration*/
            /*3.998*/
            A_YMaxYMin[1, 0, 0] = 4;
            A_YMaxYMin[1, 0, 1] = -3.998;
            A_YMaxYMin[1, 0, 2] = 4;
            A_YMaxYMin[1, 0, 3] = 3.998;
            A_YMaxYMin[1, 0, 4] = -4;
            A_YMaxYMin[1, 0, 5] = -4;
            A_YMaxYMin[1, 0, 6] = 0.2;
            A_YMaxYMin[1, 0, 7] = 4;

            /*8g*/
            /*Firmware sensor calibration*/
            /*7.998*/
            A_YMaxYMin[2, 0, 0] = 8;
            A_YMaxYMin[2, 0, 1] = -7.998;
            A_YMaxYMin[2, 0, 2] = 8;
            A_YMaxYMin[2, 0, 3] = 7.998;
            A_YMaxYMin[2, 0, 4] = -8;
            A_YMaxYMin[2, 0, 5] = -8;
            A_YMaxYMin[2, 0, 6] = 0.2;
            A_YMaxYMin[2, 0, 7] = 4;

            /*16g*/
            /*Firmware sensor calibration*/
            /*15.998*/
            A_YMaxYMin[3, 0, 0] = 16;
            A_YMaxYMin[3, 0, 1] = -15.998;
            A_YMaxYMin[3, 0, 2] = 16;
            A_YMaxYMin[3, 0, 3] = 15.998;
            A_YMaxYMin[3, 0, 4] = -16;
            A_YMaxYMin[3, 0, 5] = -16;
            A_YMaxYMin[3, 0, 6] = 0.2;
            A_YMaxYMin[3, 0, 7] = 4;

            /*Vels*/
            /*2g*/
            /*Firmware sensor calibration*/
            /*1.998*/
            A_YMaxYMin[0, 1, 0] = 20;
            A_YMaxYMin[0, 1, 1] = -19.98;
            A_YMaxYMin[0, 1, 2] = 20;
            A_YMaxYMin[0, 1, 3] = 19.98;
            A_YMaxYMin[0, 1, 4] = -20;
            A_YMaxYMin[0, 1, 5] = -20;
            A_YMaxYMin[0, 1, 6] = 0.2;
            A_YMaxYMin[0, 1, 7] = 3;

            /*4g*/
            /*Firmware sensor calibration*/
            /*3.998*/
            A_YMaxYMin[1, 1, 0] = 40;
            A_YMaxYMin[1, 1, 1] = -39.98;
            A_YMaxYMin[1, 1, 2] = 40;
            A_YMaxYMin[1, 1, 3] = 39.98;
            A_YMaxYMin[1, 1, 4] = -40;
            A_YMaxYMin[1, 1, 5] = -40;
            A_YMaxYMin[1, 1, 6] = 0.2;
            A_YMaxYMin[1, 1, 7] = 3;

            /*8g*/
            /*Firmware sensor calibration*/
            /*7.998*/
            A_YMaxYMin[2, 1, 0] = 80;
            A_YMaxYMin[2, 1, 1] = -79.98;
            A_YMaxYMin[2, 1, 2] = 80;
            A_YMaxYMin[2, 1, 3] = 79.98;
            A_YMaxYMin[2, 1, 4] = -80;
            A_YMaxYMin[2, 1, 5] = -80;
            A_YMaxYMin[2, 1, 6] = 0.2;
            A_YMaxYMin[2, 1, 7] = 3;

            /*16g*/
            /*Firmware sensor calibration*/
            /*15.998*/
            A_YMaxYMin[3, 1, 0] = 160;
            A_YMaxYMin[3, 1, 1] = -159.98;
            A_YMaxYMin[3, 1, 2] = 160;
            A_YMaxYMin[3, 1, 3] = 159.98;
            A_YMaxYMin[3, 1, 4] = -160;
            A_YMaxYMin[3, 1, 5] = -160;
            A_YMaxYMin[3, 1, 6] = 0.2;
            A_YMaxYMin[3, 1, 7] = 3;

            /*LSB*/
            /*12bit*/
            A_YMaxYMin[4, 2, 0] = 2048;
            // The LSB limits exist only as row 4 in plane 2, a single row for every range, with
            // 2048 magnitudes, −2032 in slot 1 and 16 in slot 6.
            A_YMaxYMin[4, 2, 1] = -2032;
            A_YMaxYMin[4, 2, 2] = 2048;
            A_YMaxYMin[4, 2, 3] = 2048;
            A_YMaxYMin[4, 2, 4] = -2048;
            A_YMaxYMin[4, 2, 5] = -2048;
            A_YMaxYMin[4, 2, 6] = 16;
            A_YMaxYMin[4, 2, 7] = 0;
        }

        /// <summary>
        /// Uses the same layout as the accelerometer table. Rows 0 to 6 in plane 1 hold the 2000 to
        /// 31.25 ranges in the gyro combo's order, each as ±full scale with inner bounds 0.02
        /// lower. Row 7 in plane 2 holds the LSB limits of ±32768 and 32752, and plane 0 stays all
        /// zero.
        /// </summary>
        private void AssignYMaxYMinConstants_Gyro()
        {

            A_GYMaxYMin = new double[8, 3, 8];
            /*DPS*/

            /*2000d/s*/
            /*1999.98*/
            A_GYMaxYMin[0, 1, 0] = 2000;
            A_GYMaxYMin[0, 1, 1] = -1999.98;
            A_GYMaxYMin[0, 1, 2] = 2000;
            A_GYMaxYMin[0, 1, 3] = 1999.98;
            A_GYMaxYMin[0, 1, 4] = -2000;
            A_GYMaxYMin[0, 1, 5] = -2000;
            // Slot 6 is 0.02 for every gyro row, while the accelerometer g and scaled planes use
            // 0.2.
            A_GYMaxYMin[0, 1, 6] = 0.02;
            A_GYMaxYMin[0, 1, 7] = 3;

            /*1000d/s*/
            /*999.98*/
            A_GYMaxYMin[1, 1, 0] = 1000;
            A_GYMaxYMin[1, 1, 1] = -999.98;
            A_GYMaxYMin[1, 1, 2] = 1000;
            A_GYMaxYMin[1, 1, 3] = 999.98;
            A_GYMaxYMin[1, 1, 4] = -1000;
            A_GYMaxYMin[1, 1, 5] = -1000;
            A_GYMaxYMin[1, 1, 6] = 0.02;
            A_GYMaxYMin[1, 1, 7] = 3;

            /*500d/s*/
            /*499.98*/
            A_GYMaxYMin[2, 1, 0] = 500;
            A_GYMaxYMin[2, 1, 1] = -499.98;
            A_GYMaxYMin[2, 1, 2] = 500;
            A_GYMaxYMin[2, 1, 3] = 499.98;
            A_GYMaxYMin[2, 1, 4] = -500;
            A_GYMaxYMin[2, 1, 5] = -500;
            A_GYMaxYMin[2, 1, 6] = 0.02;
            A_GYMaxYMin[2, 1, 7] = 3;

            /*250d/s*/
            /*249.98*/
            A_GYMaxYMin[3, 1, 0] = 250;
            A_GYMaxYMin[3, 1, 1] = -249.98;
            A_GYMaxYMin[3, 1, 2] = 250;
            A_GYMaxYMin[3, 1, 3] = 249.98;
            A_GYMaxYMin[3, 1, 4] = -250;
            A_GYMaxYMin[3, 1, 5] = -250;
            A_GYMaxYMin[3, 1, 6] = 0.02;
            A_GYMaxYMin[3, 1, 7] = 3;

            /*125d/s*/
            /*124.98*/
            A_GYMaxYMin[4, 1, 0] = 125;
            A_GYMaxYMin[4, 1, 1] = -124.98;
            A_GYMaxYMin[4, 1, 2] = 125;
            A_GYMaxYMin[4, 1, 3] = 124.98;
            A_GYMaxYMin[4, 1, 4] = -125;
            A_GYMaxYMin[4, 1, 5] = -125;
            A_GYMaxYMin[4, 1, 6] = 0.02;
            A_GYMaxYMin[4, 1, 7] = 3;

            /*62.5d/s*/
            /*62.48*/
            A_GYMaxYMin[5, 1, 0] = 62.5;
            A_GYMaxYMin[5, 1, 1] = -62.48;
            A_GYMaxYMin[5, 1, 2] = 62.5;
            A_GYMaxYMin[5, 1, 3] = 62.48;
            A_GYMaxYMin[5, 1, 4] = -62.5;
            A_GYMaxYMin[5, 1, 5] = -62.5;
            A_GYMaxYMin[5, 1, 6] = 0.02;
            A_GYMaxYMin[5, 1, 7] = 3;

            /*31.25d/s*/
            /*31.23*/
            A_GYMaxYMin[6, 1, 0] = 31.25;
            A_GYMaxYMin[6, 1, 1] = -31.23;
            A_GYMaxYMin[6, 1, 2] = 31.25;
            A_GYMaxYMin[6, 1, 3] = 31.23;
            A_GYMaxYMin[6, 1, 4] = -31.25;
            A_GYMaxYMin[6, 1, 5] = -31.25;
            A_GYMaxYMin[6, 1, 6] = 0.02;
            A_GYMaxYMin[6, 1, 7] = 3;

            /*LSB*/
            A_GYMaxYMin[7, 2, 0] = 32768;
            A_GYMaxYMin[7, 2, 1] = -32752;
            A_GYMaxYMin[7, 2, 2] = 32768;
            A_GYMaxYMin[7, 2, 3] = 32752;
            A_GYMaxYMin[7, 2, 4] = -32768;
            A_GYMaxYMin[7, 2, 5] = -32768;                        
            A_GYMaxYMin[7, 2, 6] = 16;
            A_GYMaxYMin[7, 2, 7] = 0;
        }

        /// <summary>
        /// On the COM interface, CheckForDataAcquisition runs first. The VDD dialog is created
        /// once, owned by this form and given the board's SID, then reused on later clicks. It is
        /// shown modally only if the current VDD can be read; otherwise an error appears and the
        /// form is not refreshed.
        /// </summary>
        private void setVDDVDDIOSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            if (ObjSetVdd == null)
            {
                ObjSetVdd = new CBMA255SetVdd();
                ObjSetVdd.Owner = this;
                ObjSetVdd.bySID = ProtocolHandler.GetSID();
            }

            bool bGetVdd;

            bGetVdd = ObjSetVdd.GetCurrentVdd();

            if (bGetVdd == true)
            {
                ObjSetVdd.ShowDialog();
            }
            else
            {
                MessageBox.Show("Failed to retrieve VDD \nPlease retry", "Error");
                return;
            }
            this.Refresh();

        }

        /// <summary>
        /// Chooses the green or red indicator image from files in the application's startup folder
        /// according to the board's connection status, loading a new Bitmap on each tick. The
        /// gridline connection flags of both graph component sets are written in either branch.
        /// </summary>
        private void ConnectedStatusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (ProtocolHandler.GetBoardConnStatus() == true)
            {
                pbConnectionstatus.BackgroundImage = new Bitmap(Application.StartupPath + "\\GreenLed.JPG");
                GraphComponents_BMA14x.Gridline.bConnectionStatus = true;
                GraphComponents_BMA250.Gridline.bConnectionStatus = true;
            }
            else
            {
                pbConnectionstatus.BackgroundImage = new Bitmap(Application.StartupPath + "\\red1.jpg");
                GraphComponents_BMA14x.Gridline.bConnectionStatus = true;
                GraphComponents_BMA250.Gridline.bConnectionStatus = true;
            }
        }

        /// <summary>
        /// A new interface dialog is created on each click. Graph parameters, both bandwidths and
        /// both plots are reapplied only if the dialog reports a selection, with graph parameters
        /// set first, then the bandwidths, then the plot settings.
        /// </summary>
        private void commInterfaceSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CCommInterface_BMI055 oCommInterface = new CCommInterface_BMI055();
            oCommInterface.ShowDialog();

            if (oCommInterface.V_bIsInterfaceSelected == true)
            {
                // The dialog's selection flag is reset once it has been read.
                oCommInterface.V_bIsInterfaceSelected = false;
                AssignGraphParam();
                m_AssignBandwidth();
                m_AssignGyroBandwidth();
                // Both plot calls receive the accelerometer's e_ActualBandwidth;
                // m_AssignGyroBandwidth sets only e_GyroActualBandwidth.
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                SetGyroPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
        }
    }
}
