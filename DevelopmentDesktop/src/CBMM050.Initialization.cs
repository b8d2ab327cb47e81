/*
 * Sets up the compass evaluation form after a board connects, and builds the text commands that
 * configure the sensor through the protocol handler. InitializeParameters loads Y-axis limits into
 * the numeric controls, chooses plot timing from lookup tables, and restarts the plotters. It then
 * sends a series of read requests, waiting on each request's b_CommandSent and b_TimeOut flags
 * until the reply clears the first or a local counter sets the second. The values read back (mode,
 * accelerometer chip id) decide which companion accelerometer object is created and what the
 * caption shows. Each BMM050_* setter appends its arguments and a closing ")\r\n" to a command
 * prefix, encodes it as ASCII and returns the transmit result.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
#region Class_CBMM050_for_BMM050      
/* This class handles all the operations related to BMM050 sensor.
     * Operations are takng place with the help of Graphical User Interface of this application.
    */
    public partial class CBMM050 : CSensor
    {
        /// <summary>
        /// Sets up the axis limits, plot timing and plotters, then reads the sensor's starting
        /// values from the board and shows the detected sensor.
        /// </summary>
        private void InitializeParameters()              //Intialize initial parameter values
        {
            // Set true here and cleared only as the last step, so it stays true while every
            // control below is changed, including the two handlers called directly at the end.
            bManuallyChanged = true;
            // For g or m/s² units the limits follow the current GRange. A GRange other than 2, 4,
            // 8 or 16 leaves the limits as they were. Any other unit uses the G_ALL limits in LSB.
            if ((eYAxisUnits == CBMM050.te_YAxisUnits.g) || (eYAxisUnits == CBMM050.te_YAxisUnits.MeterPerSec2))
            {
                if (GRange == 2)
                {
                    this.ChangeYMinYMaxProperties(CBMM050.te_GRange.G_2, eYAxisUnits);
                }
                else if (GRange == 4)
                {
                    this.ChangeYMinYMaxProperties(CBMM050.te_GRange.G_4, eYAxisUnits);
                }
                else if (GRange == 8)
                {
                    this.ChangeYMinYMaxProperties(CBMM050.te_GRange.G_8, eYAxisUnits);
                }
                else if (GRange == 16)
                {
                    this.ChangeYMinYMaxProperties(CBMM050.te_GRange.G_16, eYAxisUnits);
                }
            }
            else
                this.ChangeYMinYMaxProperties(CBMM050.te_GRange.G_ALL, CBMM050.te_YAxisUnits.LSB);

            // A_MYMaxYMin is read with its first two indices fixed at 0 and 1. Fields 0 to 2 give
            // the YMax maximum, minimum and default, 3 to 5 give the same for YMin, 6 the step and
            // 7 the decimal places. Maximum and Minimum are set before Value because NumericUpDown
            // throws if Value falls outside its bounds.
            nMYMax.Maximum = (decimal)(double)this.A_MYMaxYMin[0, 1, 0];
            nMYMax.Minimum = (decimal)(double)this.A_MYMaxYMin[0, 1, 1];
            // The stored default is divided by Resolution_uT before it is shown. For example, a
            // stored 100 with a resolution of 0.5 would display as 200. The result must still lie
            // between the bounds set just above.
            nMYMax.Value = (decimal)(double)(this.A_MYMaxYMin[0, 1, 2] / GraphComponents_BMA14x.Plotter.Resolution_uT);
            nMYMax.Increment = (decimal)(double)this.A_MYMaxYMin[0, 1, 6];
            nMYMax.DecimalPlaces = (int)this.A_MYMaxYMin[0, 1, 7];
            // The acceleration-axis control is fixed at three decimals, independent of the table.
            nYMax.DecimalPlaces = 3;

            nMYMin.Maximum = (decimal)(double)this.A_MYMaxYMin[0, 1, 3];
            nMYMin.Minimum = (decimal)(double)this.A_MYMaxYMin[0, 1, 4];
            // The YMin default is scaled the same way as YMax, so both limits are shown in the
            // same unit.
            nMYMin.Value = (decimal)(double)(this.A_MYMaxYMin[0, 1, 5] / GraphComponents_BMA14x.Plotter.Resolution_uT);
            nMYMin.Increment = (decimal)(double)this.A_MYMaxYMin[0, 1, 6];
            nMYMin.DecimalPlaces = (int)this.A_MYMaxYMin[0, 1, 7];
            nYMin.DecimalPlaces = 3;

            // Blocks the calling thread for one second before the bandwidth is assigned. On the UI
            // thread, the form does not repaint during this time.
            System.Threading.Thread.Sleep(1000);
            m_AssignBandwidth();

            // For the BMC050E and BMC022E ids, the accelerometer plot uses the fixed 380 bandwidth
            // entry and the current time-per-division.
            if (strSID == CBMM050.BMC050EID || strSID == CBMM050.BMC022EID)
            {
                SetBMA150PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
            }

            if (strSID == CBMM050.BMC056ID)
            {
                SetBMA150PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
            }
            else
            {
                // Apart from BMC056, accelerometer plot timing is set only for ChipId 2, 221, 12
                // or 11. For any other chip, the previous refresh values stay in place.
                if (ChipId == 2 || ChipId == 221 || ChipId == 12 || ChipId == 11)
                {
                    SetBMA150PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
                }
            }

            // The magnetometer plot takes its timing from its own bandwidth setting and the shared
            // time-per-division.
            SetMagPlotSettings(e_ActualMagBandwidth, e_TimePerDiv);
            // The plotter limits come from nYMin and nYMax, which this method does not assign, so
            // they carry whatever those controls already hold.
            BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMMAccXX_Plotter.GRange = GRange;

            // Each channel gets the same GRange as the plotter, so channel scaling matches the
            // axis.
            foreach (GraphComponents_BMA250.Channel CurrentChannel in BMMAccXX_Plotter.Channels)
            {
                CurrentChannel.GRange = GRange;
            }

            // The flag is set before UpdateDisplay so that this call picks it up.
            BMMAccXX_Plotter.V_bUpdateYAxis = true;
            BMMAccXX_Plotter.UpdateDisplay();
            BMMAccXX_Plotter_Intr1.UpdateDisplay();
            // Each plotter is reset before Start. V_stInitialOffset is accessed through the
            // Gridline type, so the zero applies to that type as a whole, not to one plotter.
            BMMAccXX_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
            BMMAccXX_Plotter.Start();
            BMMAccXX_Plotter_Intr1.Reset();
            BMMAccXX_Plotter_Intr1.Start();

            // The magnetometer plotter repeats the same sequence. It uses the Gridline type from
            // the BMA14x components, which is a separate offset from the one cleared above.
            BMM050_Plotter.GRange = GRange;
            BMM050_Plotter.V_bUpdateYAxis = true;
            BMM050_Plotter.UpdateDisplay();
            BMM050_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            BMM050_Plotter.Start();

            // Only a value of exactly 1 checks the box. Any other value unchecks it.
            if (byLowInt == 1)
                chkLowGIntr.Checked = true;
            else
                chkLowGIntr.Checked = false;

            if (byHighInt == 1)
                chkHighGIntr.Checked = true;
            else
                chkHighGIntr.Checked = false;

            // EEW 21 makes the menu offer locking and EEW 0 makes it offer unlocking. Any other
            // value leaves the menu text unchanged.
            if (EEW == 21)
            {
                UnlocktrimRegToolStripMenuItem.Text = "Lock Trim Register";
            }
            else if (EEW == 0)
            {
                UnlocktrimRegToolStripMenuItem.Text = "Unlock Trim Register";
            }
            // read from initial values
            bool bSendStatus = true;
            {

                /* BMM050 Repetitions XY*/
                bSendStatus = true;
                // Each read below follows the same pattern: force both connection flags true, mark
                // the request pending, send it, wait 100 ms, then poll every 50 ms. The counter
                // trips on the 11th poll, when it passes 10, so each wait lasts at most about 100
                // + 11 × 50 = 650 ms.
                CProtocol.b_ConnStatusTogglingFlag = true;
                CProtocol.b_ConnectedStatus = true;
                S_BMM050GetXYRepetition.b_CommandSent = true;
                String strToSend = CBMM050.ts_BMM050GetXYREPETITION.CommandPortion;
                byte[] ToSend = this.ConvertStringToByteArray(strToSend);
                bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
                System.Threading.Thread.Sleep(100);
                // The wait ends when b_CommandSent turns false or when the local counter sets
                // b_TimeOut.
                while (!S_BMM050GetXYRepetition.b_TimeOut && S_BMM050GetXYRepetition.b_CommandSent)
                {
                    System.Threading.Thread.Sleep(50);
                    S_BMM050GetXYRepetition.V_TimeOutCounter_byte++;
                    if (S_BMM050GetXYRepetition.V_TimeOutCounter_byte > 10)
                    {
                        // The counter is zeroed as the timeout is raised, so later requests
                        // through this structure start counting from 0.
                        S_BMM050GetXYRepetition.V_TimeOutCounter_byte = 0;
                        S_BMM050GetXYRepetition.b_TimeOut = true;
                    }
                }


                /* BMM050 Repetitions Z*/
                bSendStatus = true;
                CProtocol.b_ConnStatusTogglingFlag = true;
                CProtocol.b_ConnectedStatus = true;
                // The Z repetition read uses its own tracking structure and the same timing as the
                // XY read.
                S_BMM050GetZRepetition.b_CommandSent = true;
                strToSend = CBMM050.ts_BMM050GetZREPETITION.CommandPortion;
                ToSend = this.ConvertStringToByteArray(strToSend);
                bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
                System.Threading.Thread.Sleep(100);
                while (!S_BMM050GetZRepetition.b_TimeOut && S_BMM050GetZRepetition.b_CommandSent)
                {
                    System.Threading.Thread.Sleep(50);
                    S_BMM050GetZRepetition.V_TimeOutCounter_byte++;
                    if (S_BMM050GetZRepetition.V_TimeOutCounter_byte > 10)
                    {
                        S_BMM050GetZRepetition.V_TimeOutCounter_byte = 0;
                        S_BMM050GetZRepetition.b_TimeOut = true;
                    }
                }


                /* BMM050 Get TH XYZ*/
                bSendStatus = true;
                CProtocol.b_ConnStatusTogglingFlag = true;
                CProtocol.b_ConnectedStatus = true;
                S_BMM050GetTH.b_CommandSent = true;
                strToSend = CBMM050.ts_BMM050GetTh.CommandPortion;
                // This command takes an argument. Selector 0 is appended, giving "0)\r\n" after
                // the prefix.
                strToSend += string.Format("{0:D})\r\n", 0);
                ToSend = this.ConvertStringToByteArray(strToSend);
                bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
                System.Threading.Thread.Sleep(100);
                while (!S_BMM050GetTH.b_TimeOut && S_BMM050GetTH.b_CommandSent)
                {
                    System.Threading.Thread.Sleep(50);
                    S_BMM050GetTH.V_TimeOutCounter_byte++;
                    if (S_BMM050GetTH.V_TimeOutCounter_byte > 10)
                    {
                        S_BMM050GetTH.V_TimeOutCounter_byte = 0;
                        S_BMM050GetTH.b_TimeOut = true;
                    }
                }


                /* BMM050 Read Data Ready*/
                bSendStatus = true;
                CProtocol.b_ConnStatusTogglingFlag = true;
                CProtocol.b_ConnectedStatus = true;
                // The same GetTh command goes out again with selector 1, tracked through the same
                // S_BMM050GetTH structure as the previous request.
                S_BMM050GetTH.b_CommandSent = true;
                strToSend = CBMM050.ts_BMM050GetTh.CommandPortion;
                strToSend += string.Format("{0:D})\r\n", 1);
                ToSend = this.ConvertStringToByteArray(strToSend);
                bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
                System.Threading.Thread.Sleep(100);
                while (!S_BMM050GetTH.b_TimeOut && S_BMM050GetTH.b_CommandSent)
                {
                    System.Threading.Thread.Sleep(50);
                    S_BMM050GetTH.V_TimeOutCounter_byte++;
                    if (S_BMM050GetTH.V_TimeOutCounter_byte > 10)
                    {
                        S_BMM050GetTH.V_TimeOutCounter_byte = 0;
                        S_BMM050GetTH.b_TimeOut = true;
                    }
                }

                /*BMC050 Mode Selection*/
                bSendStatus = true;
                CProtocol.b_ConnStatusTogglingFlag = true;
                CProtocol.b_ConnectedStatus = true;
                // The mode-selection reply is what fills STModeSelection, which is read right
                // after this wait.
                S_BMC050GetModeSelection.b_CommandSent = true;
                strToSend = CBMM050.ts_BMC050GetModeSelection.CommandPortion;
                ToSend = this.ConvertStringToByteArray(strToSend);
                bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
                System.Threading.Thread.Sleep(100);
                while (!S_BMC050GetModeSelection.b_TimeOut && S_BMC050GetModeSelection.b_CommandSent)
                {
                    System.Threading.Thread.Sleep(50);
                    S_BMC050GetModeSelection.V_TimeOutCounter_byte++;
                    if (S_BMC050GetModeSelection.V_TimeOutCounter_byte > 10)
                    {
                        S_BMC050GetModeSelection.V_TimeOutCounter_byte = 0;
                        S_BMC050GetModeSelection.b_TimeOut = true;
                    }
                }

                // The numeric mode value is used directly as the combo box index. It must be below
                // the item count, or the SelectedIndex setter throws.
                this.cmbModeselection.SelectedIndex = (int)this.STModeSelection;

                // For BMC050ID, only accelerometer ids 12, 11 and 13 are copied into ChipId, and
                // any other value keeps the previous ChipId. Every other sensor id copies
                // STAccelChipID as it is.
                if (strSID == CBMM050.BMC050ID)
                {
                    if (STAccelChipID == 12)
                    {
                        ChipId = 12;
                    }
                    if (STAccelChipID == 11)
                    {
                        ChipId = 11;
                    }
                    if (STAccelChipID == 13)
                    {
                        ChipId = 13;
                    }
                }
                else
                {
                    ChipId = STAccelChipID;
                }

                // The flag is cleared before the companion setup runs, so this block runs once
                // each time the flag is set.
                if (InitBMAFlag)
                {
                    InitBMAFlag = false;
                    // For ChipId 17, 2 and 221, an existing sensor object is closed. For 11, 12
                    // and 13, a new companion object is built with the load tag and closed at
                    // once. Global.BMA_222_255_CID becomes 5 for 11 and 12 and 6 for 13. Ids 14 to
                    // 16 and any unlisted id do nothing.
                    switch (ChipId)
                    {
                        case 17:
                            ObjBMA020Sensor.Close();
                            break;
                        case 2:
                            ObjSMB380Sensor.Close();
                            break;
                        case 221:
                            ObjBMA220Sensor.Close();
                            break;
                        case 12:
                            // With ChipId 12, the E-variant ids build a CBMA255 object and the
                            // others build a CBMA250 object. Both paths set the id to 5.
                            if (strSID == CBMM050.BMC050EID || strSID == CBMM050.BMC022EID)
                            {
                                ObjBMA255Sensor = new CBMA255(this, "Load_Initilization");
                                ObjBMA255Sensor.Close();
                                Global.BMA_222_255_CID = 5;
                            }
                            else
                            {
                                ObjBMA250Sensor = new CBMA250(this, "Load_Initilization");
                                ObjBMA250Sensor.Close();
                                Global.BMA_222_255_CID = 5;
                            }
                            break;
                        case 11:
                            ObjBMA250Sensor = new CBMA250(this, "Load_Initilization");
                            ObjBMA250Sensor.Close();
                            Global.BMA_222_255_CID = 5;
                            break;
                        case 13:
                            ObjBMA255Sensor = new CBMA255(this, "Load_Initilization");
                            ObjBMA255Sensor.Close();
                            Global.BMA_222_255_CID = 6;
                            break;
                        case 14:
                            break;
                        case 15:
                            break;
                        case 16:
                            break;
                    }

                    // For the E-variant ids, the detected-sensor text and the window caption are
                    // set from strSID.
                    if (strSID == CBMM050.BMC050EID || strSID == CBMM050.BMC022EID)
                    {
                        if (strSID == CBMM050.BMC050EID || strSID == CBMM050.BMC022EID)
                        {
                            if (strSID == CBMM050.BMC050EID)
                            {
                                txtDetectedSensor.Text = "BMM050+BMA250E";
                            }
                            if (strSID == CBMM050.BMC022EID)
                            {
                                txtDetectedSensor.Text = "BMM050+BMA222E";
                            }

                            if (strSID == CBMM050.BMC050EID)
                            {
                                this.Text = "BMC050E Compass Evaluation";
                            }
                            if (strSID == CBMM050.BMC022EID)
                            {
                                this.Text = "BMC022E Compass Evaluation";
                            }
                        }
                    }

                    // BMC056ID gets a fixed detected-sensor text and caption, independent of
                    // ChipId.
                    if (strSID == CBMM050.BMC056ID)
                    {
                        if (strSID == CBMM050.BMC056ID)
                        {
                            txtDetectedSensor.Text = "BMM050+BMA255";
                        }

                        if (strSID == CBMM050.BMC056ID)
                        {
                            this.Text = "BMC056 Compass Evaluation";
                        }
                    }

                    // For id "9" or BMC050ID, an STAccelChipID of 11 is checked before ChipId. If
                    // none of 11, 12 or 13 match, the text is left unchanged. Only BMC050ID
                    // changes the caption.
                    if (strSID == "9" || strSID == CBMM050.BMC050ID)
                    {
                        if (STAccelChipID == 11)
                        {
                            txtDetectedSensor.Text = "BMC022";
                        }
                        else if (ChipId == 12)
                        {
                            txtDetectedSensor.Text = "BMM050+BMA250";
                        }
                        else if (ChipId == 13)
                        {
                            txtDetectedSensor.Text = "BMM050+BMA255";
                        }
                        if (strSID == CBMM050.BMC050ID)
                            this.Text = "BMC050 Compass Evaluation";
                    }
                    else if (strSID != "9" && strSID != CBMM050.BMC050EID && strSID != CBMM050.BMC022EID && strSID != CBMM050.BMC056ID)
                    {
                        txtDetectedSensor.Text = "Unknown";
                        this.Text = "Unknown Sensor Evaluation";
                    }
                }
            }
            // Takes in the values read above before the dependent controls are refreshed.
            m_receiveInitialValues();
            // The axis-unit and UI-refresh handlers are called directly. The sender passed is a
            // new plain object, not a control.
            object sender = new object();
            EventArgs e = new EventArgs();
            cbYMagYAxisUnits_SelectedIndexChanged(sender, e);
            UpdateBMMUI(sender, e);
            // Cleared last, so control changes after this point count as manual again.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Switches the controls by operating mode. NORMAL enables all controls and the Start
        /// button, and LOWPOWER disables both. Any other mode leaves the controls as they are.
        /// </summary>
        private void Enable_Controls_EEW()
        {
            if (e_OpMode == CBMM050.te_BMM050Modes.NORMAL)
            {
                this.EnableControls();
                this.btnStart.Enabled = true;
            }
            else if (e_OpMode == CBMM050.te_BMM050Modes.LOWPOWER)
            {
                this.DisableControls();
                this.btnStart.Enabled = false;
            }
            else if (e_OpMode == CBMM050.te_BMM050Modes.LOWPOWER)
            {
                this.DisableControls();
                this.btnStart.Enabled = true;
            }
        }

        private void Disable_Controls_EEW()
        {
        }

        /// <summary>
        /// a_dGraphParam is indexed by bandwidth, then time per division, then field: 0 is the
        /// refresh interval in ms, 1 the samples to wait for and 2 the samples to plot.
        /// </summary>
        private void SetBMA250PlotSettings(CBMM050.te_SMB380Bandwidth e_ActualBandwidth, CBMM050.te_TimePerDiv e_TimePerDiv)
        {
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];
            // PlotRate is the refresh interval divided by the samples to plot, so 100 ms and 50
            // samples give 2. A sample count of 0 yields float infinity, or NaN for 0/0, instead
            // of an exception.
            BMMAccXX_Plotter.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
            BMMAccXX_Plotter_Intr1.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
        }

        /// <summary>
        /// Does the same table lookup and sets the same rate on both accelerometer plotters as
        /// SetBMA250PlotSettings.
        /// </summary>
        private void SetBMA255PlotSettings(CBMM050.te_SMB380Bandwidth e_ActualBandwidth, CBMM050.te_TimePerDiv e_TimePerDiv)
        {
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];
            BMMAccXX_Plotter.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
            BMMAccXX_Plotter_Intr1.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
        }

        /// <summary>
        /// This is the variant InitializeParameters calls. It uses the same lookup and sets both
        /// accelerometer plotters to the same rate.
        /// </summary>
        private void SetBMA150PlotSettings(CBMM050.te_SMB380Bandwidth e_ActualBandwidth, CBMM050.te_TimePerDiv e_TimePerDiv)
        {
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];
            BMMAccXX_Plotter.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
            BMMAccXX_Plotter_Intr1.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
        }

        /// <summary>
        /// Does the same lookup and sets the same rate as the other accelerometer plot settings.
        /// </summary>
        private void SetBMA220PlotSettings(CBMM050.te_SMB380Bandwidth e_ActualBandwidth, CBMM050.te_TimePerDiv e_TimePerDiv)
        {
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];
            BMMAccXX_Plotter.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
            BMMAccXX_Plotter_Intr1.PlotRate = (float)RefreshRateInMs / (float)NoOfSamplesToPlot;
        }

        /// <summary>
        /// Uses the separate a_dMagGraphParam table, with the same field order, and sets only the
        /// magnetometer plotter.
        /// </summary>
        private void SetMagPlotSettings(CBMM050.te_BMM050MagBandwidth e_ActualBandwidthMagPlot, CBMM050.te_TimePerDiv e_TimePerDivMagPlot)
        {
            RefreshRateInMsMagPlot = (int)a_dMagGraphParam[(int)e_ActualBandwidthMagPlot, (int)e_TimePerDivMagPlot, 0];
            NoOfSamplesToWaitForMagPlot = (int)a_dMagGraphParam[(int)e_ActualBandwidthMagPlot, (int)e_TimePerDivMagPlot, 1];
            NoOfSamplesToPlotMagPlot = (int)a_dMagGraphParam[(int)e_ActualBandwidthMagPlot, (int)e_TimePerDivMagPlot, 2];
            // For example, an interval of 200 ms over 100 samples gives a PlotRate of 2. The
            // *MagPlot fields stay apart from the accelerometer ones, so both plots keep their own
            // timing.
            BMM050_Plotter.PlotRate = (float)RefreshRateInMsMagPlot / (float)NoOfSamplesToPlotMagPlot;
        }
        /// <summary>
        /// Must run before any BMM050_* method, because every one of them calls through
        /// ProtocolHandler.
        /// </summary>
        private void InitializeChildDialogSettings()
        {
            // The following four lines of code are to assign the Child Dialog Object Handlers to their respective objects.
            this.ProtocolHandler = new CProtocol();
            this.RegVariable = new cRegisterVariable_BMM050();
            // Called right after construction, so the register object is filled before it is used
            // anywhere.
            this.RegVariable.AssignBitDesc();
            this.DataExportDlg = new CDataExport_BMM050();
            // The status timer is created disabled with a 2000 ms interval and must be enabled
            // elsewhere. Its Elapsed handler is marshalled onto the UI thread through the form.
            ConnectedStatusTimer = new System.Timers.Timer();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Interval = 2000;
            ConnectedStatusTimer.SynchronizingObject = this;
            ConnectedStatusTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.ConnectedStatusTimer_Elapsed);
            // An owned form is minimized and closed along with its owner and stays above it.
            DataExportDlg.Owner = this;
        }

        /// <summary>
        /// Encodes one byte per character. ASCIIEncoding replaces any non-ASCII character with '?',
        /// and a null string throws ArgumentNullException.
        /// </summary>
        private byte[] ConvertStringToByteArray(String str)
        {
            byte[] ToRetVal;
            System.Text.ASCIIEncoding Enco = new System.Text.ASCIIEncoding();
            ToRetVal = Enco.GetBytes(str);
            return ToRetVal;
        }
        #region BMM050 Functions
        /***Function to Set Latching Status from PC side*/
        public bool BMM050_SetLatchInterrupt(bool b_LatchInterruptCtrl)
        {
            bool bSendStatus = true;
            // true appends "1)\r\n" and false appends "0)\r\n" to the prefix.
            String strToSend = CBMM050.ts_BMM050SetLatchInt;
            if (b_LatchInterruptCtrl)
            {
                strToSend += string.Format("{0:D})\r\n", 1);
            }
            else
            {
                strToSend += string.Format("{0:D})\r\n", 0);
            }

            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        /***Function to Set wake_up_pause timing Register from PC side*/
        public bool BMM050_SetWakeUpPause(CBMM050.te_BMM050WakeupPause e_Pause_sxr)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetWakeUpPause;
            // {0:X} writes the enum's byte value in uppercase hex without padding, so 10 goes out
            // as "A)\r\n".
            strToSend += string.Format("{0:X})\r\n", (byte)e_Pause_sxr);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetMode(CBMM050.te_BMM050Modes e_Mode_sxr)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetMode;
            // The mode byte is sent in hex. Values below 10 look the same as in decimal.
            strToSend += string.Format("{0:X})\r\n", (byte)e_Mode_sxr);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }

        public bool BMM050_SetBandWidth(CBMM050.te_BMM050Bandwidth e_BW_sxr)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetBandwidth;
            // The bandwidth enum is sent in hex, the same way as the mode.
            strToSend += string.Format("{0:X})\r\n", (byte)e_BW_sxr);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetRange(CBMM050.te_BMM050Range e_Range_sxr)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetRange;
            // The range enum is sent in hex, so 12 is sent as "C".
            strToSend += string.Format("{0:X})\r\n", (byte)e_Range_sxr);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetLowGThreshold(int LGThreshold)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetLGThreshold;
            // The threshold is written in decimal. A negative int would be sent with a leading
            // minus sign.
            strToSend += string.Format("{0:D})\r\n", LGThreshold);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetLowGDuration(byte LGDuration)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetLGDuration;
            // The duration is sent in decimal, so 20 goes out as "20)\r\n".
            strToSend += string.Format("{0:D})\r\n", LGDuration);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetLowGHysteresis(byte LGHysteresis)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetLGHysteresis;
            // Unlike the threshold and duration, the hysteresis is sent in hex, so 20 goes out as
            // "14)\r\n".
            strToSend += string.Format("{0:X})\r\n", LGHysteresis);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetLowGCountDown(CBMM050.te_BMM050CountDown eLGCountdown)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetLGCountDown;
            // The countdown enum value is sent in hex.
            strToSend += string.Format("{0:X})\r\n", (byte)eLGCountdown);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetHighGThreshold(int HGThreshold)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetHGThreshold;
            // This threshold is sent in hex, so 255 becomes "FF". A negative int would be written
            // as eight hex digits in two's complement, so -1 becomes "FFFFFFFF".
            strToSend += string.Format("{0:X})\r\n", HGThreshold);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetHighGDuration(byte HGDuration)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetHGDuration;
            // The high-g duration is sent in decimal.
            strToSend += string.Format("{0:D})\r\n", HGDuration);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetHighGHysteresis(byte HGHysteresis)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetHGHysteresis;
            // Unlike the low-g hysteresis, the high-g hysteresis is sent in decimal.
            strToSend += string.Format("{0:D})\r\n", HGHysteresis);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetHighGCountDown(CBMM050.te_BMM050CountDown eHGCountdown)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetHGCountDown;
            // Unlike the low-g countdown, the high-g countdown is sent in decimal.
            strToSend += string.Format("{0:D})\r\n", (byte)eHGCountdown);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetTipTapThreshold(byte TipTapThreshold)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetTipTapThreshold;
            // The tip-tap threshold is sent in decimal, up to 255 for a byte.
            strToSend += string.Format("{0:D})\r\n", TipTapThreshold);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetTipTapDuration(byte TipTapDuration)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetTipTapDuration;
            // The tip-tap duration is sent in decimal.
            strToSend += string.Format("{0:D})\r\n", TipTapDuration);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetAnyMotionThreshold(byte AnyMotionThreshold)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetAnyMotionThreshold;
            // The any-motion threshold is sent in decimal.
            strToSend += string.Format("{0:D})\r\n", AnyMotionThreshold);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetAnyMotionDuration(CBMM050.te_BMM050AnyMotionDuration eAnyMotionDuration)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetAnyMotionDuration;
            // The duration enum is cast to byte and sent in decimal.
            strToSend += string.Format("{0:D})\r\n", (byte)eAnyMotionDuration);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_SetInterrupt(int intInterrupt, byte bAnyIntrEnabled)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetIRQ;
            // Sends two comma-separated decimal values, so 3 and 1 give "3,1)\r\n".
            strToSend += string.Format("{0:D},{1:D})\r\n", intInterrupt, bAnyIntrEnabled);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }

        public bool BMM050_SetOverFlowInt(int intInterrupt, byte OverFlowIntEnabled)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetIRQ;
            // Uses the same IRQ prefix and format as BMM050_SetInterrupt, so the bytes sent are
            // identical for the same arguments.
            strToSend += string.Format("{0:D},{1:D})\r\n", intInterrupt, OverFlowIntEnabled);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }

        public bool BMM050_SetInterruptMode(int intInterrupt)
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetInterruptMode;
            // A single decimal argument selects the interrupt mode.
            strToSend += string.Format("{0:D})\r\n", intInterrupt);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_ResetInterrupt()
        {
            bool bSendStatus = true;
            // Sends the prefix alone, with nothing appended here.
            String strToSend = CBMM050.ts_BMM050SetResetInt;
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_ResetSensor()
        {
            bool bSendStatus = true;
            // The reset command takes no argument, so only the closing ")\r\n" is added.
            String strToSend = CBMM050.ts_BMM050SetSoftReset + ")\r\n";
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        public bool BMM050_UpdateImage()                  //Writes to the starting of the image configuration regsiters
        {
            bool bSendStatus = true;
            // Like the interrupt reset, this sends the prefix with nothing appended.
            String strToSend = CBMM050.ts_BMM050SetUpdateImage;
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }

        public bool BMM050_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)                 //Writes to a specified BMM050 regsiter
        {
            bool bSendStatus = true;
            String strToSend = CBMM050.ts_BMM050SetReg;
            // X2 pads each byte to two uppercase hex digits, so address 0x1A and data 5 give
            // "1A,05)\r\n".
            strToSend += string.Format("{0:X2},{1:X2})\r\n", v_RegAddress_u8r, v_RegData_u8r);
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            bSendStatus = ProtocolHandler.M_TransmitCommandToBoard(ToSend);
            return bSendStatus;
        }
        /// <summary>
        /// Runs one self-test request and reports three separate outcomes: whether the send worked,
        /// whether a reply came back, and the result value.
        /// </summary>
        public CBMM050.ts_STResponse BMM050_StartST0()
        {
            CBMM050.ts_STResponse sSelfTestResp = new CBMM050.ts_STResponse();
            String strToSend = CBMM050.ts_BMM050GetSelfTest0.CommandPortion;

            // The tracking state is cleared before sending, so a timeout or count left from an
            // earlier call cannot cut this wait short.
            s_BMM050GetSelfTest0.b_CommandSent = true;
            s_BMM050GetSelfTest0.b_TimeOut = false;
            s_BMM050GetSelfTest0.V_TimeOutCounter_byte = 0;
            byte[] ToSend = this.ConvertStringToByteArray(strToSend);
            if (ProtocolHandler.M_TransmitCommandToBoard(ToSend))
            {
                sSelfTestResp.bTxSuccessful = true;
                // Polls every 200 ms. After the first sleep the counter is 1, so the command is
                // resent once if still pending. After the second sleep the counter passes 1 and
                // the timeout is set, about 400 ms in total.
                while (!s_BMM050GetSelfTest0.b_TimeOut && s_BMM050GetSelfTest0.b_CommandSent)
                {
                    System.Threading.Thread.Sleep(200);
                    s_BMM050GetSelfTest0.V_TimeOutCounter_byte++;

                    if (s_BMM050GetSelfTest0.V_TimeOutCounter_byte > 1)
                    {
                        s_BMM050GetSelfTest0.V_TimeOutCounter_byte = 0;
                        s_BMM050GetSelfTest0.b_TimeOut = true;
                    }
                    else
                    {
                        if (s_BMM050GetSelfTest0.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(ToSend);
                        }
                    }
                }
                // A cleared b_CommandSent means a reply arrived before the timeout.
                if (!s_BMM050GetSelfTest0.b_CommandSent)
                {
                    sSelfTestResp.bResponseRecd = true;
                    // ST0result is copied and reset to 0 only when it is at least 1. Any lower
                    // value is reported as 0, and the field is left unchanged.
                    if (ST0result >= 1)
                    {
                        sSelfTestResp.bSTResult = ST0result;
                        ST0result = 0;
                    }
                    else
                    {
                        sSelfTestResp.bSTResult = 0;
                    }
                }
                else
                {
                    // The send worked, but no reply came within the two polls.
                    sSelfTestResp.bResponseRecd = false;
                }
            }
            else
            {
                sSelfTestResp.bTxSuccessful = false;
            }
            // The tracking state is reset on every path, including a failed send, so the next call
            // starts from a clean state.
            s_BMM050GetSelfTest0.b_TimeOut = false;
            s_BMM050GetSelfTest0.b_CommandSent = false;
            s_BMM050GetSelfTest0.V_TimeOutCounter_byte = 0;
            return sSelfTestResp;
        }
        #endregion
    }
    #endregion
}
