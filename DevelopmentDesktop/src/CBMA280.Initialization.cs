/*
 * Reads a connected BMA280 board's current settings into this form's controls and plotters, and
 * builds the text commands that set or read its FIFO behaviour. InitializeParameters sends a
 * series of get commands through ProtocolHandler. After each one it polls that command's
 * b_CommandSent flag until the reply clears it or a retry count runs out, then maps a received
 * field such as STRange or RcvSleepDur to a combo box selection. After the reads it commits the
 * operation mode, sets plot timing from a_dGraphParam through SetPlotSettings, pushes the g-range
 * to the plotters and restarts them. InitializeChildDialogSettings has to run first, because it
 * creates the ProtocolHandler and DataExportDlg objects that the other methods use. Setters append
 * a value, a ')' and CR LF to a command prefix and send it as ASCII; the FIFO getters resend once
 * and return a struct whose b_ReadStatus says whether a reply came.
 */
namespace DevelopmentDesktop
{
    using Microsoft.VisualBasic.PowerPacks;
    using System;
    using System.Diagnostics;
    using GraphComponents_BMA250;
    using System.Text;
    using System.Windows.Forms;
    using System.IO;


    public partial class CBMA280 :  CSensor
    {

        /// <summary>
        /// Reads range, sleep duration, latch duration, sleep timer mode, self-test mode and sign,
        /// bandwidth and operation mode one after another on the calling thread. Each read can
        /// block for up to about 310 ms before its value is used. The received values land in
        /// fields that this method does not write. When a read times out, the switch that follows
        /// still runs on whatever that field held before. bManuallyChanged is true during the
        /// sequence and false at the end, so any handler fired by the programmatic selection
        /// changes can tell them apart.
        /// </summary>
        private void InitializeParameters()
        {
            // bManuallyChanged is raised only when bResetSensorFlag is false; when
            // bResetSensorFlag is true, bManuallyChanged keeps its previous value until it is
            // cleared at the end of the method.
            if (bResetSensorFlag == false)
            {
                bManuallyChanged = true;
                bResetSensorFlag = false;
            }

            {
               string str = "";
               byte[] be = new byte[] { };
               str = ts_BMA280GetRange.CommandPortion;
               be = ConvertStringToByteArray(str);
               // The busy flag is raised before the transmit, so a reply that arrives at once
               // clears a flag that is already set.
               S_BMA280GetRange.b_CommandSent = true;
               ProtocolHandler.M_TransmitCommandToBoard(be);
               // These are static members of CProtocol, so the connection state they carry is
               // shared by every user of that class, not just this sensor.
               CProtocol.b_ConnStatusTogglingFlag = true;
               CProtocol.b_ConnectedStatus = true;
               // Wait until the response clears S_BMA280GetRange.b_CommandSent
               // or the retry counter exceeds 30.
               while ((!(S_BMA280GetRange.b_TimeOut)) && (S_BMA280GetRange.b_CommandSent == true))
               {
                  // Worked timing: the counter must pass 30, so the loop does at most 31 sleeps of
                  // 10 ms, about 310 ms, before b_TimeOut is set and the counter goes back to 0.
                  // The loop runs only while b_TimeOut is false on entry, and this method sets it
                  // true on timeout without clearing it again. A counter that already starts above
                  // 0 shortens the wait.
                  System.Threading.Thread.Sleep(10);
                  S_BMA280GetRange.V_TimeOutCounter_byte += 1;
                  if (S_BMA280GetRange.V_TimeOutCounter_byte > 30)
                  {
                     S_BMA280GetRange.V_TimeOutCounter_byte = 0;
                     S_BMA280GetRange.b_TimeOut = true;
                     break;
                  }
               }

               // Units are set to g and the units combo to its first entry before the range is
               // applied, so the Y limits chosen in the switch follow the g units for the received
               // range.
               eYAxisUnits = te_YAxisUnits.g;
               cbYAxisUnits.SelectedIndex = 0;

               // STRange holds the received range code. Code 3 gives 2g (index 0), 5 gives 4g
               // (index 1), 8 gives 8g (index 2) and 12 gives 16g (index 3); any other code falls
               // back to 2g. In every case AssignYMaxYMinConstants runs before
               // ChangeYMinYMaxProperties, and LSB units use the G_ALL limits instead of the
               // per-range ones.
               switch (STRange)
               {
                  case 3: // g_Range = 2g
                     GRange = 2;
                     cbRange.SelectedIndex = 0;
                     AssignYMaxYMinConstants();
                     if (eYAxisUnits == te_YAxisUnits.LSB)
                     {
                        ChangeYMinYMaxProperties(te_GRange.G_ALL,eYAxisUnits);
                     }
                     else
                     {
                        ChangeYMinYMaxProperties(te_GRange.G_2,eYAxisUnits);
                     }
                     
                     break;

                  case 5: // g_Range = 4g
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

                  case 8: // g_Range = 8g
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

                  case 12: // g_Range = 16g
                     GRange = 16;
                     cbRange.SelectedIndex = 3;
                     AssignYMaxYMinConstants();
                     if (eYAxisUnits == te_YAxisUnits.LSB)
                     {
                        ChangeYMinYMaxProperties(te_GRange.G_ALL,eYAxisUnits);
                     }
                     else
                     {
                        ChangeYMinYMaxProperties(te_GRange.G_16,eYAxisUnits);
                     }
                     break;

                  default: // g_Range = 2g
                     GRange = 2;
                     cbRange.SelectedIndex = 0;
                     AssignYMaxYMinConstants();
                     if (eYAxisUnits == te_YAxisUnits.LSB)
                     {
                        ChangeYMinYMaxProperties(te_GRange.G_ALL,eYAxisUnits);
                     }
                     else
                     {
                        ChangeYMinYMaxProperties(te_GRange.G_2,eYAxisUnits);
                     }
                     break;

               } //End Of Switch Case

            } // End Of Code Block

            {
               string str = "";
               byte[] be = new byte[] { };
               str = ts_BMA280GetSleepDuration.CommandPortion;
               be = ConvertStringToByteArray(str);
               // The sleep duration read has its own command state, s_BMA280GetSleepDuration, with
               // the same 10 ms by 31 wait.
               s_BMA280GetSleepDuration.b_CommandSent = true;
               ProtocolHandler.M_TransmitCommandToBoard(be);
               CProtocol.b_ConnStatusTogglingFlag = true;
               CProtocol.b_ConnectedStatus = true;
               // Wait until the response clears s_BMA280GetSleepDuration.b_CommandSent
               // or the retry counter exceeds 30.
               while ((!(s_BMA280GetSleepDuration.b_TimeOut)) && (s_BMA280GetSleepDuration.b_CommandSent == true))
               {
                  System.Threading.Thread.Sleep(10);
                  s_BMA280GetSleepDuration.V_TimeOutCounter_byte += 1;
                  if (s_BMA280GetSleepDuration.V_TimeOutCounter_byte > 30)
                  {
                     s_BMA280GetSleepDuration.V_TimeOutCounter_byte = 0;
                     s_BMA280GetSleepDuration.b_TimeOut = true;
                     break;
                  }
               }

               // Codes 5 to 15 map to combo indices 0 to 10 (index = code - 5, so 9 gives index
               // 4). Any other code selects index 0, the same entry as code 5.
               switch (RcvSleepDur)
               {
                  case 5:
                     cmbSleepdurmain.SelectedIndex = 0;
                     break;

                  case 6:
                     cmbSleepdurmain.SelectedIndex = 1;
                     break;

                  case 7:
                     cmbSleepdurmain.SelectedIndex = 2;
                     break;

                  case 8:
                     cmbSleepdurmain.SelectedIndex = 3;
                     break;

                  case 9:
                     cmbSleepdurmain.SelectedIndex = 4;
                     break;

                  case 10:
                     cmbSleepdurmain.SelectedIndex = 5;
                     break;

                  case 11:
                     cmbSleepdurmain.SelectedIndex = 6;
                     break;

                  case 12:
                     cmbSleepdurmain.SelectedIndex = 7;
                     break;

                  case 13:
                     cmbSleepdurmain.SelectedIndex = 8;
                     break;

                  case 14:
                     cmbSleepdurmain.SelectedIndex = 9;
                     break;

                  case 15:
                     cmbSleepdurmain.SelectedIndex = 10;
                     break;

                  default:
                     cmbSleepdurmain.SelectedIndex = 0;
                     break;

               } //End Of Switch Case

            } // End Of Code Block

            {
               string str = "";
               byte[] be = new byte[] { };
               str = ts_BMA280GetLatchDuration.CommandPortion;
               be = ConvertStringToByteArray(str);
               ProtocolHandler.M_TransmitCommandToBoard(be);
               s_BMA280GetLatchDuration.b_CommandSent = true;
               CProtocol.b_ConnStatusTogglingFlag = true;
               CProtocol.b_ConnectedStatus = true;
               // Wait until the response clears s_BMA280GetLatchDuration.b_CommandSent
               // or the retry counter exceeds 30.
               while ((!(s_BMA280GetLatchDuration.b_TimeOut)) && (s_BMA280GetLatchDuration.b_CommandSent == true))
               {
                  System.Threading.Thread.Sleep(10);
                  s_BMA280GetLatchDuration.V_TimeOutCounter_byte += 1;
                  if (s_BMA280GetLatchDuration.V_TimeOutCounter_byte > 30)
                  {
                     s_BMA280GetLatchDuration.V_TimeOutCounter_byte = 0;
                     s_BMA280GetLatchDuration.b_TimeOut = true;
                     break;
                  }
               }

               // The latch combo order does not follow the code order. Codes 8 to 14 give indices
               // 0 to 6 (code - 8, so 11 gives 3), and 0 also gives 0. Codes 1 to 6 give indices 7
               // to 12 (code + 6, so 3 gives 9), and 7 and 15 share index 13. There is no default,
               // so a code above 15 leaves the current selection as it was.
               switch (RcvLatchDur)
               {
                  case 0:
                  case 8:
                     cmbLatchDurmain.SelectedIndex = 0;
                     break;

                  case 9:
                     cmbLatchDurmain.SelectedIndex = 1;
                     break;

                  case 10:
                     cmbLatchDurmain.SelectedIndex = 2;
                     break;

                  case 11:
                     cmbLatchDurmain.SelectedIndex = 3;
                     break;

                  case 12:
                     cmbLatchDurmain.SelectedIndex = 4;
                     break;

                  case 13:
                     cmbLatchDurmain.SelectedIndex = 5;
                     break;

                  case 14:
                     cmbLatchDurmain.SelectedIndex = 6;
                     break;

                  case 1:
                     cmbLatchDurmain.SelectedIndex = 7;
                     break;

                  case 2:
                     cmbLatchDurmain.SelectedIndex = 8;
                     break;

                  case 3:
                     cmbLatchDurmain.SelectedIndex = 9;
                     break;

                  case 4:
                     cmbLatchDurmain.SelectedIndex = 10;
                     break;

                  case 5:
                     cmbLatchDurmain.SelectedIndex = 11;
                     break;

                  case 6:
                     cmbLatchDurmain.SelectedIndex = 12;
                     break;

                  case 7:
                  case 15:
                     cmbLatchDurmain.SelectedIndex = 13;
                     break;

               } //End Of Switch Case

            } // End Of Code Block

            {
               string str = "";
               byte[] be = new byte[] { };
               str = ts_BMA280GetSlpTmrMode.CommandPortion;
               be = ConvertStringToByteArray(str);
               s_BMA280GetSlpTmrMode.b_CommandSent = true;
               ProtocolHandler.M_TransmitCommandToBoard(be);
               CProtocol.b_ConnStatusTogglingFlag = true;
               CProtocol.b_ConnectedStatus = true;
               // Wait until the response clears s_BMA280GetSlpTmrMode.b_CommandSent
               // or the retry counter exceeds 30.
               while ((!(s_BMA280GetSlpTmrMode.b_TimeOut)) && (s_BMA280GetSlpTmrMode.b_CommandSent == true))
               {
                  System.Threading.Thread.Sleep(10);
                  s_BMA280GetSlpTmrMode.V_TimeOutCounter_byte += 1;
                  if (s_BMA280GetSlpTmrMode.V_TimeOutCounter_byte > 30)
                  {
                     s_BMA280GetSlpTmrMode.V_TimeOutCounter_byte = 0;
                     s_BMA280GetSlpTmrMode.b_TimeOut = true;
                     break;
                  }
               }

               // The received value is used directly as the combo index, so it has to be below the
               // number of items; a WinForms ComboBox throws ArgumentOutOfRangeException for an
               // index past the end.
               cmbSlpTmrMode.SelectedIndex = (int)RcvSlpTmrMode;

            } // End Of Code Block

            {
               string str = "";
               byte[] be = new byte[] { };
               str = ts_BMA280GetSelfTestMode.CommandPortion;
               be = ConvertStringToByteArray(str);
               s_BMA280GetSelfTestMode.b_CommandSent = true;
               ProtocolHandler.M_TransmitCommandToBoard(be);
               CProtocol.b_ConnStatusTogglingFlag = true;
               CProtocol.b_ConnectedStatus = true;
               // Wait until the response clears s_BMA280GetSelfTestMode.b_CommandSent
               // or the retry counter exceeds 30.
               while ((!(s_BMA280GetSelfTestMode.b_TimeOut)) && (s_BMA280GetSelfTestMode.b_CommandSent == true))
               {
                  System.Threading.Thread.Sleep(10);
                  s_BMA280GetSelfTestMode.V_TimeOutCounter_byte += 1;
                  if (s_BMA280GetSelfTestMode.V_TimeOutCounter_byte > 30)
                  {
                     s_BMA280GetSelfTestMode.V_TimeOutCounter_byte = 0;
                     s_BMA280GetSelfTestMode.b_TimeOut = true;
                     break;
                  }
               }

               // Same direct use of the received value as an index as for the sleep timer mode,
               // with the same bound on the item count.
               cmbSelfTestMode.SelectedIndex = (int)RcvSelfTestMode;

            } // End Of Code Block

            {
               string str = "";
               byte[] be = new byte[] { };
               str = ts_BMA280GetSelfTestSign.CommandPortion;
               be = ConvertStringToByteArray(str);
               s_BMA280GetSelfTestSign.b_CommandSent = true;
               ProtocolHandler.M_TransmitCommandToBoard(be);
               CProtocol.b_ConnStatusTogglingFlag = true;
               CProtocol.b_ConnectedStatus = true;
               // Wait until the response clears s_BMA280GetSelfTestSign.b_CommandSent
               // or the retry counter exceeds 30.
               while ((!(s_BMA280GetSelfTestSign.b_TimeOut)) && (s_BMA280GetSelfTestSign.b_CommandSent == true))
               {
                  System.Threading.Thread.Sleep(10);
                  s_BMA280GetSelfTestSign.V_TimeOutCounter_byte += 1;
                  if (s_BMA280GetSelfTestSign.V_TimeOutCounter_byte > 30)
                  {
                     s_BMA280GetSelfTestSign.V_TimeOutCounter_byte = 0;
                     s_BMA280GetSelfTestSign.b_TimeOut = true;
                     break;
                  }
               }

               // The self-test sign is also used as the index directly, so it too must be below
               // cmbSelfTestSign's item count.
               cmbSelfTestSign.SelectedIndex = (int)RcvSelfTestSign;
            }

            {
               string str = "";
               byte[] be = new byte[] { };
               str = ts_BMA280GetBandWidth.CommandPortion;
               be = ConvertStringToByteArray(str);
               S_BMA280GetBandWidth.b_CommandSent = true;
               ProtocolHandler.M_TransmitCommandToBoard(be);
               CProtocol.b_ConnStatusTogglingFlag = true;
               CProtocol.b_ConnectedStatus = true;
               // Wait until the response clears S_BMA280GetBandWidth.b_CommandSent
               // or the retry counter exceeds 30.
               while ((!(S_BMA280GetBandWidth.b_TimeOut)) && (S_BMA280GetBandWidth.b_CommandSent == true))
               {
                  System.Threading.Thread.Sleep(10);
                  S_BMA280GetBandWidth.V_TimeOutCounter_byte += 1;
                  if (S_BMA280GetBandWidth.V_TimeOutCounter_byte > 30)
                  {
                     S_BMA280GetBandWidth.V_TimeOutCounter_byte = 0;
                     S_BMA280GetBandWidth.b_TimeOut = true;
                     break;
                  }
               }

               // Codes 8 to 13 map to indices 0 to 5 (code - 8, so 10 gives 2). Code 14 and any
               // unrecognised code select index 6 and also send a set-bandwidth command for BW500,
               // so these cases write to the board as well as updating the form.
               switch (STBandWidth)
               {
                  case 8:
                     cbBandwidth.SelectedIndex = 0;
                     break;

                  case 9:
                     cbBandwidth.SelectedIndex = 1;
                     break;

                  case 10:
                     cbBandwidth.SelectedIndex = 2;
                     break;

                  case 11:
                     cbBandwidth.SelectedIndex = 3;
                     break;

                  case 12:
                     cbBandwidth.SelectedIndex = 4;
                     break;

                  case 13:
                     cbBandwidth.SelectedIndex = 5;
                     break;

                  case 14:
                     cbBandwidth.SelectedIndex = 6;
                     BMA280_SetBandWidth(te_SetBMA280Bandwidth.BW500);
                     break;

                  default:
                     cbBandwidth.SelectedIndex = 6;
                     BMA280_SetBandWidth(te_SetBMA280Bandwidth.BW500);
                     break;

               } //End of switch Case

               // m_AssignBandwidth runs only after the combo selection and any BW500 write above.
               m_AssignBandwidth();

            } // End Of Code block

            {
               // The items are rebuilt in a fixed order before the read. The switch below selects
               // by item value through SelectedItem, not by index, so this list order does not
               // have to match the STMode codes.
               cbOperationMode.Items.Clear();
               cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
               cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.SUSPEND);
               cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER1);
               cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.STANDBY);
               cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER2);
               cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);

               string str = "";
               byte[] be = new byte[] { };
               str = ts_BMA280GetOperationMode.CommandPortion;
               be = ConvertStringToByteArray(str);
               S_BMA280GetMode.b_CommandSent = true;
               ProtocolHandler.M_TransmitCommandToBoard(be);
               CProtocol.b_ConnStatusTogglingFlag = true;
               CProtocol.b_ConnectedStatus = true;
               // Wait until the response clears S_BMA280GetMode.b_CommandSent
               // or the retry counter exceeds 30.
               while ((!(S_BMA280GetMode.b_TimeOut)) && (S_BMA280GetMode.b_CommandSent == true))
               {
                  System.Threading.Thread.Sleep(10);
                  S_BMA280GetMode.V_TimeOutCounter_byte += 1;
                  if (S_BMA280GetMode.V_TimeOutCounter_byte > 30)
                  {
                     S_BMA280GetMode.V_TimeOutCounter_byte = 0;
                     S_BMA280GetMode.b_TimeOut = true;
                     break;
                  }
               }

               // Mode codes: 0 normal, 1 low power 1, 2 suspend, 3 deep suspend, 4 low power 2, 5
               // standby, and anything else normal. Only deep suspend turns bMinEnabled off on the
               // main plotter.
               switch (STMode)
               {
                  case 0: //FGNORMAL:
                     cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.NORMAL;
                     e_OpMode = te_BMA280Modes.NORMAL;
                     BMA250_Plotter.bMinEnabled = true;
                     DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.NormalPower;
                     break;

                  case 1:
                     cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.LOWPOWER1;
                     e_OpMode = te_BMA280Modes.LOWPOWER1;
                     BMA250_Plotter.bMinEnabled = true;
                     DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.LowPower1;
                     break;

                  case 2:
                     cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.SUSPEND;
                     e_OpMode = te_BMA280Modes.SUSPEND;
                     BMA250_Plotter.bMinEnabled = true;
                     DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.Suspend;
                     break;

                  case 3:
                     cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.DEEP_SUSPEND;
                     e_OpMode = te_BMA280Modes.DEEP_SUSPEND;
                     BMA250_Plotter.bMinEnabled = false;
                     DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.Deep_Suspend;
                     break;

                  // This case leaves DataExportDlg.eOpMode at the value it already had; every
                  // other case sets it.
                  case 4:
                     cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.LOWPOWER2;
                     e_OpMode = te_BMA280Modes.LOWPOWER2;
                     BMA250_Plotter.bMinEnabled = true;
                     break;

                  case 5:
                     cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.STANDBY;
                     e_OpMode = te_BMA280Modes.STANDBY;
                     BMA250_Plotter.bMinEnabled = true;
                     DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.Standby;
                     break;

                  default: //FGNORMAL:
                     cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.NORMAL;
                     e_OpMode = te_BMA280Modes.NORMAL;
                     BMA250_Plotter.bMinEnabled = true;
                     DataExportDlg.eOpMode = CDataExport_BMA255.OpMode.NormalPower;
                     break;

               }//End Of Switch

            } // End Of Code Block

            // The commit handler is called directly with a new object and empty event arguments,
            // so it runs once for the mode selected above without any user action.
            cbOperationMode_SelectionChangeCommitted(new System.Object(), new System.EventArgs());
            // e_ActualBandwidth and e_TimePerDiv here are the class fields, passed into
            // SetPlotSettings parameters that have the same names.
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

            // Minimum and Maximum value needs to be set before setting the Grange Here.
            BMA250_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            // The numeric controls' decimal values are converted to float for the plotter limits.
            BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);

            // Grange needs to be set here.  In this place.
            BMA250_Plotter.GRange = GRange;
            // Every channel gets the same g-range as the plotter. The cast expects each entry in
            // Channels to be a GraphComponents_BMA250.Channel and throws InvalidCastException
            // otherwise.
            for (Int32 i = 0; i < BMA250_Plotter.Channels.Count; ++i)
            {
               ((GraphComponents_BMA250.Channel)BMA250_Plotter.Channels[i]).GRange = GRange;
            }

            // Before update the plotter graph, Set Plotter's bUpdate flag as true.
            BMA250_Plotter.V_bUpdateYAxis = true;

            // Update the plotter graphs.
            BMA250_Plotter.UpdateDisplay();
            // The two interrupt plotters are only refreshed and restarted here; the limits, range
            // and Y-axis update flag set above apply to BMA250_Plotter alone.
            BMA250_Plotter_Intr1.UpdateDisplay();
            BMA250_Plotter_Intr2.UpdateDisplay();

            //Initialize Plotter and start the graph.
            BMA250_Plotter.Reset();
            // V_stInitialOffset is set through the Gridline class itself, so zeroing it between
            // Reset and Start affects every user of Gridline, not just this plotter.
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
            
            BMA250_Plotter.Start();
            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();
            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();

            // The range change handler runs last, after all three plotters have started, with the
            // range index chosen from STRange.
            cbRange_SelectedIndexChanged(new System.Object(), new System.EventArgs());
            
            // Cleared only after every programmatic selection and handler call above has finished.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Looks up the [bandwidth, time per division] entry in a_dGraphParam, whose third index
        /// gives the refresh period in ms (0), the samples to wait for (1) and the samples to plot
        /// (2), and casts each value to int. Both enums must fall inside the table's bounds, or the
        /// lookup throws IndexOutOfRangeException. Each plotter's PlotRate is the refresh period
        /// divided by the samples to plot: 100 ms over 50 samples gives 2.0. A sample count of zero
        /// gives float infinity instead of an exception.
        /// </summary>
        private void SetPlotSettings(te_BMA280Bandwidth e_ActualBandwidth,te_TimePerDiv e_TimePerDiv)
        {  //  Uses the bandwidth and time per division
            //  so the plotter has the updated values for refreshing and plotting

           RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth,(int)e_TimePerDiv,0];
           NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth,(int)e_TimePerDiv,1];
           NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth,(int)e_TimePerDiv,2];
           
           BMA250_Plotter.PlotRate = (float)((float)RefreshRateInMs / ((float)NoOfSamplesToPlot));
           BMA250_Plotter_Intr1.PlotRate = (float)((float)RefreshRateInMs / ((float)NoOfSamplesToPlot));
           BMA250_Plotter_Intr2.PlotRate = (float)((float)RefreshRateInMs / ((float)NoOfSamplesToPlot));
        }

        /// <summary>
        /// Creates the objects InitializeParameters depends on: ProtocolHandler for every transmit
        /// and DataExportDlg for the operation mode. Calling InitializeParameters before this one
        /// would hit null references. AssignBitDesc is called right after RegVariable is built.
        /// DataExportDlg is made a form owned by this one, so under WinForms ownership it minimises
        /// and closes with it.
        /// </summary>
        private void InitializeChildDialogSettings()
        {
           ProtocolHandler = new CProtocol();
           RegVariable = new cRegisterVariable_BMA280();
           RegVariable.AssignBitDesc();
           DataExportDlg = new CDataExport_BMA255();
           // Created disabled with a 1000 ms interval. Elapsed is raised on the UI thread
           // through the timer's synchronizing object.
           ConnectedStatusTimer = new System.Timers.Timer();
           ConnectedStatusTimer.Enabled = false;
           ConnectedStatusTimer.Interval = 1000;
           ConnectedStatusTimer.SynchronizingObject = this;
           ConnectedStatusTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.ConnectedStatusTimer_Elapsed);
           DataExportDlg.Owner = this;
        }

        /// <summary>
        /// Encodes with ASCII, one byte per character; any character outside 0 to 127 becomes '?'
        /// (0x3F). An empty string gives an empty array, and a null string makes GetBytes throw
        /// ArgumentNullException.
        /// </summary>
        private byte[] ConvertStringToByteArray(string str)
        {
           byte[] myByte;
           System.Text.ASCIIEncoding ByteCharset = new System.Text.ASCIIEncoding();
           myByte = ByteCharset.GetBytes(str);
           return myByte;
        }
        #region[  To Set of Get FIFO parameters ]
        /// <summary>
        /// To Set the FIFO Mode as FULL or FILO or STREAM
        /// </summary>
        /// <param name="by_FIFOMode"></param> 
        /// pass 0- FIFO FULL i.e., FIFO Mode : FILO
        /// pass 1- FIFO FULL i.e., FIFO Mode : FIFO
        /// pass 2- FIFO FULL i.e., FIFO Mode : Stream
        /// pass 3- FIFO FULL i.e., FIFO Mode : BypassMode
        public bool BMA280_SetFIFOMode(byte by_FIFOMode)
        {
           // The command is the prefix, then the value in decimal, a ')' and CR LF: for
           // by_FIFOMode 2 the suffix is "2)\r\n". The value is not range-checked, so 4 to 255 are
           // sent as they are. The return value only tells whether the transmit call succeeded,
           // not whether the board applied the setting.
           bool b_SetFlag = true;
           string str = ts_BMA280SetFIFOMode;
           str += String.Format("{0:D})\r\n", by_FIFOMode);
           byte[] be = ConvertStringToByteArray(str);
           b_SetFlag = ProtocolHandler.M_TransmitCommandToBoard(be);
           
           return b_SetFlag;
        }
        /// <summary>
        /// To set FIFO Reading Action as FIFO or LIFO
        /// </summary>
        /// <param name="by_FIFOTRGAction"></param> 
        /// pass 0- FIFOTRGACTION: FIFO
        /// pass 1- FIFOTRGACTION: LIFO
        public bool BMA280_SetFIFOTRGAction(byte by_FIFOTRGAction)
        {
           // Same framing as BMA280_SetFIFOMode, so passing 1 sends the prefix followed by
           // "1)\r\n"; only transmit success comes back.
           bool b_SetFlag = true;
           string str = ts_BMA280SetFIFOTRGAction;
           str += String.Format("{0:D})\r\n", by_FIFOTRGAction);
           byte[] be = ConvertStringToByteArray(str);
           b_SetFlag = ProtocolHandler.M_TransmitCommandToBoard(be);
           return b_SetFlag;
        }
        /// <summary>
        /// To set FIFO trigger source as INT1 or INT2
        /// </summary>
        /// <param name="by_FIFOTRGSource"></param>
        /// pass 0- FIFOTRGSource: INT1 pin
        /// pass 1- FIFOTRGSource: INT2 pin
        public bool BMA280_SetFIFOTRGSource(byte by_FIFOTRGSource)
        {
           // The source value goes out in decimal with the same ')' and CR LF ending, unchecked
           // against the documented 0 and 1.
           bool b_SetFlag = true;
           string str = ts_BMA280SetFIFOTRGSource;
           str += String.Format("{0:D})\r\n", by_FIFOTRGSource);
           byte[] be = ConvertStringToByteArray(str);
           b_SetFlag = ProtocolHandler.M_TransmitCommandToBoard(be);
           return b_SetFlag;
        }
        /// <summary>
        /// To set FIFO DataSelection as X,Y,Z or X,Y,X,Z
        /// </summary>
        /// <param name="by_FIFODataSelection"></param>
        /// pass: 0- Dataselection: x, y, z
        /// pass: 1- Dataselection: x, y, z, x
        public bool BMA280_SetFIFODataSelection(byte by_FIFODataSelection)
        {
           // Same decimal framing as the other FIFO setters; the return value reports only whether
           // the transmit succeeded.
           bool b_SetFlag = true;
           string str = ts_BMA280SetFIFODataSelection;
           str += String.Format("{0:D})\r\n", by_FIFODataSelection);
           byte[] be = ConvertStringToByteArray(str);
           b_SetFlag = ProtocolHandler.M_TransmitCommandToBoard(be);
           return b_SetFlag;
        }
        /// <summary>
        /// To set the WaterMark Level
        /// </summary>
        /// <param name="by_FIFOWMLevel"></param>
        /// pass: range from 0x01 to 0x1f
        public bool BMA280_SetFIFOWMLevel(byte by_FIFOWMLevel)
        {
           // Unlike the other setters, the level is written as two uppercase hex digits: 0x1F
           // becomes "1F)\r\n" and 5 becomes "05)\r\n". Nothing here keeps it within the
           // documented range 0x01 to 0x1F, so 0 or values above 0x1F are sent as they are.
           bool b_SetFlag = true;
           string str = ts_BMA280SetFIFOWMLevel;           
           str += String.Format("{0:X2})\r\n", by_FIFOWMLevel);
           byte[] be = ConvertStringToByteArray(str);
           b_SetFlag = ProtocolHandler.M_TransmitCommandToBoard(be);
           return b_SetFlag;
        }
        /// <summary>
        /// To enable or disable FIFO WaterMark interrupt
        /// </summary>
        /// <param name="by_FIFOWMIntEnable"></param>
        /// pass 0: WaterMark Interrupt disabled
        /// pass 1: WaterMark Interrupt Enabled
        public bool BMA280_SetFIFOWMIntEnable(byte by_FIFOWMIntEnable)
        {
           // Decimal framing again, so 0 and 1 are sent as "0)\r\n" and "1)\r\n".
           bool b_SetFlag = true;
           string  str = ts_BMA280SetFIFOWMINTEnable;
           str += String.Format("{0:D})\r\n", by_FIFOWMIntEnable);
           byte[] be = ConvertStringToByteArray(str);
           b_SetFlag = ProtocolHandler.M_TransmitCommandToBoard(be);
           return b_SetFlag;
        }
        /// <summary>
        /// To set FIFO WaterMark Interrupt on INT1 pin
        /// </summary>
        /// <param name="by_FIFOWMInt1"></param>
        /// pass 0: WaterMark Interrupt on INT1 Pin Disabled
        /// pass 1: WaterMark Interrupt on INT1 Pin Enabled
        public bool BMA280_SetFIFOWMInt1(byte by_FIFOWMInt1)
        {
           // Only the command prefix differs from the INT2 variant; the value framing and return
           // meaning are the same.
           bool b_SetFlag = true;
           string str = ts_BMA280SetFIFOWMINT1;
           str += String.Format("{0:D})\r\n", by_FIFOWMInt1);
           byte[] be = ConvertStringToByteArray(str);
           b_SetFlag = ProtocolHandler.M_TransmitCommandToBoard(be);
           return b_SetFlag;
        }
        /// <summary>
        /// To Set FIFO WaterMark Interrupt on INT2 pin
        /// </summary>
        /// <param name="by_FIFOWMInt2"></param>
        /// pass 0: WaterMark Interrupt on INT2 pin disabled
        /// pass 1: WaterMark Interrupt on INT2 pin Enabled
        public bool BMA280_SetFIFOWMInt2(byte by_FIFOWMInt2)
        {
           bool b_SetFlag = true;
           string str = ts_BMA280SetFIFOWMINT2;
           str += String.Format("{0:D})\r\n", by_FIFOWMInt2);
           byte[] be = ConvertStringToByteArray(str);
           b_SetFlag = ProtocolHandler.M_TransmitCommandToBoard(be);
           return b_SetFlag;
        }
        /// <summary>
        /// To Set FIFO FULL Interrupt Enable or Disable
        /// </summary>
        /// <param name="by_FIFOFULLIntEnable"></param>
        /// pass 0: FIFO FULL Interrupt disabled
        /// pass 1: FIFO FULL Interrupt Enabled
        public bool BMA280_SetFIFOFULLIntEnable(byte by_FIFOFULLIntEnable)
        {
           // Same decimal framing as the watermark interrupt enable, applied to the FIFO full
           // command prefix.
           bool b_SetFlag = true;
           string str = ts_BMA280SetFIFOFULLINTEnable;
           str += String.Format("{0:D})\r\n", by_FIFOFULLIntEnable);
           byte[] be = ConvertStringToByteArray(str);
           b_SetFlag = ProtocolHandler.M_TransmitCommandToBoard(be);
           return b_SetFlag;
        }
        /// <summary>
        /// To Set FIFO FULL Interrupt on INT1 pin
        /// </summary>
        /// <param name="by_FIFOFULLInt1"></param>
        /// pass 0: FIFO FULL Interrupt on INT1 Pin disabled
        /// pass 1: FIFO FULL Interrupt on INT1 Pin Enabled
        public bool BMA280_SetFIFOFULLInt1(byte by_FIFOFULLInt1)
        {
           // Sends the INT1 routing value for the FIFO full interrupt in decimal, with the same
           // ')' and CR LF ending.
           bool b_SetFlag = true;
           string str = ts_BMA280SetFIFOFULLINT1;
           str += String.Format("{0:D})\r\n", by_FIFOFULLInt1);
           byte[] be = ConvertStringToByteArray(str);
           b_SetFlag = ProtocolHandler.M_TransmitCommandToBoard(be);
           return b_SetFlag;
        }
        /// <summary>
        /// To Set FIFO FULL Interrupt on INT2 pin
        /// </summary>
        /// <param name="by_FIFOFULLInt2"></param>
        /// pass 0: FIFO FULL Interrupt on INT2 Pin disabled
        /// pass 1: FIFO FULL Interrupt on INT2 Pin Enabled
        public bool BMA280_SetFIFOFULLInt2(byte by_FIFOFULLInt2)
        {
           // Mirrors the INT1 variant with the INT2 prefix; the return value is transmit success
           // only.
           bool b_SetFlag = true;
           string str = ts_BMA280SetFIFOFULLINT2;
           str += String.Format("{0:D})\r\n", by_FIFOFULLInt2);
           byte[] be = ConvertStringToByteArray(str);
           b_SetFlag = ProtocolHandler.M_TransmitCommandToBoard(be);
           return b_SetFlag;
        }
        /// <summary>
        /// Gets the FIFO Mode
        /// </summary>
        /// <returns>
        /// Returns the current state of FIFO
        /// FIFO: FIFO Behaviour Enabled
        /// FILO: FILO Behaviour Enabled
        /// Stream: Stream Behaviour Enabled
        /// </returns>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOMode()
        {
            // The busy flag, counter and timeout are reset before sending, so state left by an
            // earlier call cannot shorten this wait. If the first transmit fails, the method does
            // not wait at all and returns with b_ReadStatus false.
            ts_BMA280_Respopnse_FIFO BMA280Response = new ts_BMA280_Respopnse_FIFO();
            byte[] be = ConvertStringToByteArray(ts_BMA280GetFIFOMode.CommandPortion);
            S_BMA280GetFIFOModeCmd.b_CommandSent = true;
            S_BMA280GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
            S_BMA280GetFIFOModeCmd.b_TimeOut = false;
            if (ProtocolHandler.M_TransmitCommandToBoard(be) == true)
            {
                while (!S_BMA280GetFIFOModeCmd.b_TimeOut && S_BMA280GetFIFOModeCmd.b_CommandSent == true)
                {
                    // Worked trace: the counter starts at 0. The first pass sleeps 100 ms, moves
                    // the counter to 1 and, with no reply yet, sends the command again. The second
                    // pass sleeps 100 ms, moves the counter to 2, which is above 1, and times out.
                    // So there is at most one resend and about 200 ms of waiting.
                    System.Threading.Thread.Sleep(100);
                    S_BMA280GetFIFOModeCmd.V_TimeOutCounter_byte += 1;
                    if (S_BMA280GetFIFOModeCmd.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA280GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
                        S_BMA280GetFIFOModeCmd.b_TimeOut = true;
                        break;
                    }
                    if (S_BMA280GetFIFOModeCmd.b_CommandSent == true)
                    {
                        ProtocolHandler.M_TransmitCommandToBoard(be);
                    }
                }
                // After number of miliseconds, if S_BMA280GetFIFOModeCmd.b_CommandSent flag
                // is still true, then resend the command. Continue to send the command until retry counter
                // is less than that of 1. If it exceeds 1, then break out of the loop.
              
                if (S_BMA280GetFIFOModeCmd.b_CommandSent == false)
                {                    
                    // by_Response is copied from BMA280FIFORESPONSE, a field that all three FIFO
                    // getters read, and is taken only when the flag was cleared, that is when a
                    // reply arrived. On failure by_Response keeps the struct's default.
                    BMA280Response.by_Response = BMA280FIFORESPONSE;
                    BMA280Response.b_ReadStatus = true;
                }
                else
                {
                    BMA280Response.b_ReadStatus = false;
                }
            }            
            else
            {
                BMA280Response.b_ReadStatus = false;
            }
            
            // All three state fields are reset on every exit path, so the next call starts with
            // the flag false, the counter 0 and no timeout.
            S_BMA280GetFIFOModeCmd.b_TimeOut = false;
            S_BMA280GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
            S_BMA280GetFIFOModeCmd.b_CommandSent = false;
            return BMA280Response;
        }
        /// <summary>
        /// To Get the FIFO Action whether it is LIFO or FIFO
        /// </summary>
        /// <returns>
        /// Returns the current state of FIFO Action
        /// FIFO: FIFO
        /// LIFO: LIFO
        /// </returns>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOTRGAction()
        {
            // Same send, single resend and roughly 200 ms limit as BMA280_GetFIFOMode, with its
            // own command state but the same shared BMA280FIFORESPONSE field.
            ts_BMA280_Respopnse_FIFO BMA280Response = new ts_BMA280_Respopnse_FIFO();
            byte[] be = ConvertStringToByteArray(ts_BMA280GetFIFOTRGAction.CommandPortion);
            S_BMA280GetFIFOTRGActionCmd.b_CommandSent = true;
            S_BMA280GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
            S_BMA280GetFIFOTRGActionCmd.b_TimeOut = false;
            if (ProtocolHandler.M_TransmitCommandToBoard(be) == true)
            {

                while (!S_BMA280GetFIFOTRGActionCmd.b_TimeOut && S_BMA280GetFIFOTRGActionCmd.b_CommandSent == true)
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMA280GetFIFOTRGActionCmd.V_TimeOutCounter_byte += 1;
                    if (S_BMA280GetFIFOTRGActionCmd.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA280GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
                        S_BMA280GetFIFOTRGActionCmd.b_TimeOut = true;
                        break;
                    }
                    if (S_BMA280GetFIFOTRGActionCmd.b_CommandSent == true)
                    {
                        ProtocolHandler.M_TransmitCommandToBoard(be);
                    }
                }
                // After number of miliseconds, if s_BMA280GetFIFOTRGActionCmd.b_CommandSent flag
                // is still true, then resend the command. Continue to send the command until retry counter
                // is less than that of 1. If it exceeds 1, then break out of the loop.
                if (S_BMA280GetFIFOTRGActionCmd.b_CommandSent == false)
                {
                    // Taken only after this command's flag has been cleared; a timeout leaves
                    // b_ReadStatus false and by_Response unset.
                    BMA280Response.by_Response = BMA280FIFORESPONSE;
                    BMA280Response.b_ReadStatus = true;
                }
                else
                {
                    BMA280Response.b_ReadStatus = false;
                }

            }
            else
            {
                BMA280Response.b_ReadStatus = false;
            }
            // Reset on both success and failure, so a reply that arrives late finds the flag
            // already false.
            S_BMA280GetFIFOTRGActionCmd.b_TimeOut = false;
            S_BMA280GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
            S_BMA280GetFIFOTRGActionCmd.b_CommandSent = false;
            return BMA280Response;
        }
        /// <summary>
        /// To Get the FIFO Source whether it is INT1 or INT2
        /// </summary>
        /// <returns>
        /// Returns the current state of FIFO Source
        /// FIFOTRGSource: INT1
        /// FIFOTRGSource: INT2
        /// </returns>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOTRGSource()
        {
            // Same send, single resend and roughly 200 ms limit as the other FIFO getters, with
            // its own S_BMA280GetFIFOTRGSourceCmd state.
            ts_BMA280_Respopnse_FIFO BMA280Response = new ts_BMA280_Respopnse_FIFO();
            byte[] be = ConvertStringToByteArray(ts_BMA280GetFIFOTRGSource.CommandPortion);
            S_BMA280GetFIFOTRGSourceCmd.b_CommandSent = true;
            S_BMA280GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
            S_BMA280GetFIFOTRGSourceCmd.b_TimeOut = false;
            if (ProtocolHandler.M_TransmitCommandToBoard(be) == true)
            {

                while (!S_BMA280GetFIFOTRGSourceCmd.b_TimeOut && S_BMA280GetFIFOTRGSourceCmd.b_CommandSent == true)
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMA280GetFIFOTRGSourceCmd.V_TimeOutCounter_byte += 1;
                    if (S_BMA280GetFIFOTRGSourceCmd.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA280GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
                        S_BMA280GetFIFOTRGSourceCmd.b_TimeOut = true;
                        break;
                    }
                    if (S_BMA280GetFIFOTRGSourceCmd.b_CommandSent == true)
                    {
                        ProtocolHandler.M_TransmitCommandToBoard(be);
                    }
                }
                // After number of miliseconds, if s_BMA280GetFIFOTRGSourceCmd.b_CommandSent flag
                // is still true, then resend the command. Continue to send the command until retry counter
                // is less than that of 1. If it exceeds 1, then break out of the loop.
                if (S_BMA280GetFIFOTRGSourceCmd.b_CommandSent == false)
                {
                    // The source value comes from the same shared response field as the other two
                    // FIFO getters, read once the flag has been cleared.
                    BMA280Response.by_Response = BMA280FIFORESPONSE;
                    BMA280Response.b_ReadStatus = true;
                }
                else
                {
                    BMA280Response.b_ReadStatus = false;
                }

            }
            else
            {
                BMA280Response.b_ReadStatus = false;
            }
            // All three fields are reset before returning, matching the other getters, so no state
            // carries over to the next call.
            S_BMA280GetFIFOTRGSourceCmd.b_TimeOut = false;
            S_BMA280GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
            S_BMA280GetFIFOTRGSourceCmd.b_CommandSent = false;
            return BMA280Response;
        }
        #endregion //To Set of Get FIFO parameters
    }
}
