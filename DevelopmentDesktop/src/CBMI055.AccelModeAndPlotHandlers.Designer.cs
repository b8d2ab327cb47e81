using System;

namespace DevelopmentDesktop
{
    public partial class CBMI055
    {
        private void UpdateModeAndEnableDisableCtrls(te_BMA255Modes BMA255Opmodes)
        {
            e_OpMode = BMA255Opmodes;
            switch (e_OpMode)
            {
                case te_BMA255Modes.SUSPEND:
                    Global.TempAccMode = BMA255_OperModeStrgConstant.SUSPEND;
                    break;

                case te_BMA255Modes.DEEP_SUSPEND:
                    Global.TempAccMode = BMA255_OperModeStrgConstant.DEEP_SUSPEND;
                    BMA255_Plotter.bMinEnabled = false;

                    btnStart.Enabled = true;
                    break;

                case te_BMA255Modes.LOWPOWER1:
                    Global.TempAccMode = BMA255_OperModeStrgConstant.LOWPOWER1;
                    BMA255_Plotter.bMinEnabled = true;

                    btnStart.Enabled = true;
                    break;

                case te_BMA255Modes.LOWPOWER2:
                    Global.TempAccMode = BMA255_OperModeStrgConstant.LOWPOWER2;
                    BMA255_Plotter.bMinEnabled = true;

                    btnStart.Enabled = true;
                    break;

                case te_BMA255Modes.NORMAL:
                    Global.TempAccMode = BMA255_OperModeStrgConstant.NORMAL;
                    BMA255_Plotter.bMinEnabled = true;

                    btnStart.Enabled = true;
                    break;

                case te_BMA255Modes.STANDBY:
                    Global.TempAccMode = BMA255_OperModeStrgConstant.STANDBY;
                    BMA255_Plotter.bMinEnabled = true;

                    btnStart.Enabled = true;
                    break;

                default:
                    BMA255_Plotter.bMinEnabled = true;
                    EnableControls();
                    btnStart.Enabled = true;
                    break;
            }


            //Update the DataExport Tool
            ODataExpBMI.eOpMode = (CDataExport_BMI055.OpMode)e_OpMode;
        }

        private void cbGyroPowermode_SelectionChangeCommitted(object sender, System.EventArgs e)
        {

            if (strGyroPrevSelectedValue != (string)cbGyroPowermode.SelectedItem)
            {
                if ((string)cbGyroPowermode.SelectedItem == BMG160_PowerModeStrgConstants.NORMAL)
                {
                    cbGyroPowermode.Items.Clear();
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.NORMAL);
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.DEEP_SUSPEND);
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.SUSPEND);
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.FASTPOWERUP);

                    cbGyroPowermode.SelectedItem = BMG160_PowerModeStrgConstants.NORMAL;
                    if (strGyroPrevSelectedValue == BMG160_PowerModeStrgConstants.DEEP_SUSPEND)
                    {
                        bGPrevDeepSuspend = true;
                    }
                    UpdateModeAndEnableDisableCtrls(te_BMG160Modes.NORMAL);
                }

                if ((string)cbGyroPowermode.SelectedItem == BMG160_PowerModeStrgConstants.SUSPEND)
                {
                    cbGyroPowermode.Items.Clear();
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.NORMAL);
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.DEEP_SUSPEND);
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.SUSPEND);
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.FASTPOWERUP);

                    cbGyroPowermode.SelectedItem = BMG160_PowerModeStrgConstants.SUSPEND;
                    UpdateModeAndEnableDisableCtrls(te_BMG160Modes.SUSPEND);
                }

                if ((string)cbGyroPowermode.SelectedItem == BMG160_PowerModeStrgConstants.DEEP_SUSPEND)
                {
                    cbGyroPowermode.Items.Clear();
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.NORMAL);
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.DEEP_SUSPEND);

                    cbGyroPowermode.SelectedItem = BMG160_PowerModeStrgConstants.DEEP_SUSPEND;
                    UpdateModeAndEnableDisableCtrls(te_BMG160Modes.DEEP_SUSPEND);
                }

                if ((string)cbGyroPowermode.SelectedItem == BMG160_PowerModeStrgConstants.FASTPOWERUP)
                {
                    cbGyroPowermode.Items.Clear();
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.NORMAL);
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.DEEP_SUSPEND);
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.SUSPEND);
                    cbGyroPowermode.Items.Add(BMG160_PowerModeStrgConstants.FASTPOWERUP);

                    cbGyroPowermode.SelectedItem = BMG160_PowerModeStrgConstants.FASTPOWERUP;
                    UpdateModeAndEnableDisableCtrls(te_BMG160Modes.FASTPOWERUP);
                }

                strGyroPrevSelectedValue = (string)cbGyroPowermode.SelectedItem;
            }

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {

                CheckForDataAcquisition(sender, e);
            }

            if (BMG160_SetMode(g_OpMode))
            {
                //If yes - Get the operation mode
                bool bResult = true;

                //Compose the command
                string SCommandToSend = ts_BMG160GetOperationMode.CommandPortion;

                //Convert the command to a formatted string array
                byte[] bArrPacketCommand = ConvertStringToByteArray(SCommandToSend);

                S_BMG160GetOperationMode.b_CommandSent = true;
                S_BMG160GetOperationMode.b_TimeOut = false;

                //Transmit the command to the board
                bResult = ProtocolHandler.M_TransmitCommandToBoard(bArrPacketCommand);

                //Wait for response (till time-out)
                while ((S_BMG160GetOperationMode.b_TimeOut == false) && (S_BMG160GetOperationMode.b_CommandSent == true))
                {
                    System.Threading.Thread.Sleep(10);
                    S_BMG160GetOperationMode.V_TimeOutCounter_byte++;

                    if (S_BMG160GetOperationMode.V_TimeOutCounter_byte > 30)
                    {
                        S_BMG160GetOperationMode.V_TimeOutCounter_byte = 0;
                        S_BMG160GetOperationMode.b_TimeOut = true;
                    }
                }

                //Check the read level - Is it OK?
                if (SGMode != (byte)g_OpMode)
                {
                    System.Windows.Forms.MessageBox.Show("Setting of Operation Mode Failed", "Development Desktop");
                }
                else
                {
                    if (bGPrevDeepSuspend)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        bGPrevDeepSuspend = false;

                        InitializeParameters();

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }

                    BMG160_Plotter.Reset();
                    GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0.0f;
                    BMG160_Plotter.Start();
                    BMG160_Plotter_Intr1.Reset();
                    BMG160_Plotter_Intr1.Start();
                    BMG160_Plotter_Intr2.Reset();
                    BMG160_Plotter_Intr2.Start();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Operation mode selection failed \nPlease Retry", "Error");
            }
        }

        private void UpdateModeAndEnableDisableCtrls(te_BMG160Modes BMG160Opmodes)
        {
            g_OpMode = BMG160Opmodes;
            switch (g_OpMode)
            {
                case te_BMG160Modes.NORMAL:
                    Global.TempGyroMode = BMG160_PowerModeStrgConstants.NORMAL;
                    btnStart.Enabled = true;
                    break;

                case te_BMG160Modes.SUSPEND:
                    Global.TempGyroMode = BMG160_PowerModeStrgConstants.SUSPEND;
                    btnStart.Enabled = true;
                    break;

                case te_BMG160Modes.DEEP_SUSPEND:
                    Global.TempGyroMode = BMG160_PowerModeStrgConstants.DEEP_SUSPEND;
                    btnStart.Enabled = true;
                    break;

                case te_BMG160Modes.FASTPOWERUP:
                    Global.TempGyroMode = BMG160_PowerModeStrgConstants.NORMAL;
                    btnStart.Enabled = true;
                    break;
                default:
                    GyroEnableControls();
                    btnStart.Enabled = true;
                    break;
            }
            //Update the DataExport Tool
            ODataExpBMI.gOpMode = (CDataExport_BMI055.PowMode)g_OpMode;
        }

        private void DisableControls()
        {
            cbAccelRange.Enabled = false;
            lblAccelrange.Enabled = false;
            cbAccelBandwidth.Enabled = false;
            lblAccelbandwidth.Enabled = false;

            AccelmemoryMapToolStripMenuItem.Enabled = false; ;
            AccelregisterAccessToolStripMenuItem.Enabled = false;
            extendedMemoryMapBMAToolStripMenuItem.Enabled = false;
        }
        private void GyroDisableControls()
        {
            cbGyroRange.Enabled = false;
            cbGyroBandwidth.Enabled = false;
            GyromemoryMapToolStripMenuItem.Enabled = false;
            GyroregisterAccessToolStripMenuItem.Enabled = false;
            extendedMemoryMapToolStripMenuItem.Enabled = false;
        }
        private void EnableControls()
        {
            cbAccelRange.Enabled = true;
            lblAccelrange.Enabled = true;
            cbAccelBandwidth.Enabled = true;
            lblAccelbandwidth.Enabled = true;

            AccelmemoryMapToolStripMenuItem.Enabled = true;
            AccelregisterAccessToolStripMenuItem.Enabled = true;
            extendedMemoryMapBMAToolStripMenuItem.Enabled = true;
        }
        private void GyroEnableControls()
        {
            cbGyroRange.Enabled = true;
            cbGyroBandwidth.Enabled = true;
            GyromemoryMapToolStripMenuItem.Enabled = true;
            GyroregisterAccessToolStripMenuItem.Enabled = true;
            extendedMemoryMapToolStripMenuItem.Enabled = true;
        }
        private void cbAccelTimePerDiv_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //IMPORTANT! A separate thread could be reading a frame at this time.
            //Nothing much can be done while that thread is running.
            //We just lock it out until we are done with our various changes below.
            lock (st_objBGWorkerProtect)
            {
                switch (cbAccelTimePerDiv.SelectedIndex)
                {
                    case 0:
                        TimePerDiv = 3600000;
                        break;

                    case 1:
                        TimePerDiv = 600000;
                        break;

                    case 2:
                        TimePerDiv = 60000;
                        break;

                    case 3:
                        TimePerDiv = 20000;
                        break;

                    case 4:
                        TimePerDiv = 2000;
                        break;

                    case 5:
                        TimePerDiv = 1000;
                        break;

                    case 6:
                        TimePerDiv = 500;
                        break;

                    case 7:
                        TimePerDiv = 200;
                        break;

                    case 8:
                        TimePerDiv = 100;
                        break;

                    case 9:
                        TimePerDiv = 50;
                        break;

                    default:
                        TimePerDiv = 500;
                        break;
                }

                e_TimePerDiv = (te_TimePerDiv)cbAccelTimePerDiv.SelectedIndex;

                //Also update the time-figures on the ACCEL_Plotters
                GraphComponents_BMA250.Plotter.MyXRangeInMs = 10 * TimePerDiv;
                GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = GraphComponents_BMA250.Plotter.MyXRangeInMs;
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

                //Clear all accel-buffers
                objAccRingBuffer.M_ClearBuffer();

                //Reset and re-start all Plotters
                BMA255_Plotter.Reset();
                GraphComponents_BMA250.Gridline.V_stInitialOffset = 0.0f;
                BMA255_Plotter.Start();
                BMA255_Plotter_Intr1.Reset();
                BMA255_Plotter_Intr1.Start();
                BMA255_Plotter_Intr2.Reset();
                BMA255_Plotter_Intr2.Start();

                //Also update the time-figures on the GYRO_Plotters
                GraphComponents_BMA14x.Plotter.MyXRangeInMs = 10 * TimePerDiv;
                GraphComponents_BMA14x.Plotter_Interrupt.MyXRangeInMs = GraphComponents_BMA14x.Plotter.MyXRangeInMs;
                SetGyroPlotSettings(e_ActualBandwidth, e_TimePerDiv);

                //Clear all GYRO-buffers
                objGyroRingBuffer.M_ClearBuffer();

                //Reset and re-start all Plotters - GYRO
                BMG160_Plotter.Reset();
                GraphComponents_BMA250.Gridline.V_stInitialOffset = 0.0f;
                BMG160_Plotter.Start();
                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr1.Start();
                BMG160_Plotter_Intr2.Reset();
                BMG160_Plotter_Intr2.Start();
            }
        }


        private void cbAccelYaxisunits_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            bManuallyChanged = true;

            switch (cbAccelYaxisunits.SelectedIndex)
            {
                case 0:
                    //Units are in g's
                    eYAxisUnits = te_YAxisUnits.g;

                    //Change the Y-Max, Y-Min
                    //Based on the current Range, adjust the Y-Max & Y-Min
                    if (GRange == 2)
                    {
                        this.ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                    }
                    else if (GRange == 4)
                    {
                        this.ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                    }
                    else if (GRange == 8)
                    {
                        this.ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                    }
                    else if (GRange == 16)
                    {
                        this.ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                    }

                    BMA255_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                    BMA255_Plotter.GraduationsY = 10;

                    break;

                case 1:
                    //Units are in m/s^2
                    eYAxisUnits = te_YAxisUnits.MeterPerSec2;

                    //Change the Y-Max, Y-Min
                    //Based on the current Range, adjust the Y-Max & Y-Min
                    if (GRange == 2)
                    {
                        this.ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                    }
                    else if (GRange == 4)
                    {
                        this.ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                    }
                    else if (GRange == 8)
                    {
                        this.ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                    }
                    else if (GRange == 16)
                    {
                        this.ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                    }

                    BMA255_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                    BMA255_Plotter.GraduationsY = 10;

                    break;

                case 2:
                    //Units are in LSB
                    eYAxisUnits = te_YAxisUnits.LSB;

                    this.ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);

                    BMA255_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                    BMA255_Plotter.GraduationsY = 8;

                    break;

                default:
                    //Units are in g's
                    eYAxisUnits = te_YAxisUnits.g;
                    BMA255_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                    break;

            }


            BMA255_Plotter.MinimumValue = Convert.ToSingle(n_AccelYMin.Value);
            BMA255_Plotter.MaximumValue = Convert.ToSingle(n_AccelYMax.Value);

            BMA255_Plotter.V_bUpdateYAxis = true;

            if ((!btnStop.Enabled) | ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
            {
                BMA255_Plotter.UpdateDisplay();
                BMA255_Plotter_Intr1.UpdateDisplay();
                BMA255_Plotter_Intr2.UpdateDisplay();
            }

            bManuallyChanged = false;
        }

        private void n_AccelYMin_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bManuallyChanged == false)
                {
                    if (bInternallyModified == false)
                    {
                        n_AccelYMin.Enabled = false;
                        decimal YMinDecimal;
                        try
                        {
                            YMinDecimal = n_AccelYMin.Value;
                        }
                        catch (System.Exception)
                        {
                            System.Windows.Forms.MessageBox.Show("Please enter a valid YMin value", "Invalid value");
                            return;
                        }


                        if (YMinDecimal > n_AccelYMin.Maximum)
                        { YMinDecimal = n_AccelYMin.Maximum; }
                        if (YMinDecimal < n_AccelYMin.Minimum)
                        { YMinDecimal = n_AccelYMin.Minimum; }

                        double TempYAxisDifference;

                        switch (cbAccelYaxisunits.SelectedIndex)
                        {
                            case 0:
                                YMinDecimal = MakePerfectMultiple(YMinDecimal, 0.20m);
                                TempYAxisDifference = Convert.ToDouble(n_AccelYMax.Value - YMinDecimal);
                                if ((TempYAxisDifference <= 0) || (TempYAxisDifference < 0.2))
                                {
                                    if (btnStart.Enabled) System.Windows.Forms.MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                                    YMinDecimal = n_AccelYMax.Value - 0.20m;
                                }
                                bInternallyModified = true;
                                n_AccelYMin.Value = YMinDecimal;
                                bInternallyModified = false;
                                BMA255_Plotter.GraduationsY = 10;
                                break;
                            case 1:
                                YMinDecimal = MakePerfectMultiple(YMinDecimal, 0.20m);
                                TempYAxisDifference = Convert.ToDouble(n_AccelYMax.Value - YMinDecimal);
                                if ((TempYAxisDifference <= 0) || (TempYAxisDifference < 0.2))
                                {
                                    if (btnStart.Enabled) System.Windows.Forms.MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                                    YMinDecimal = n_AccelYMax.Value - 0.20m;
                                }
                                bInternallyModified = true;
                                n_AccelYMin.Value = YMinDecimal;
                                bInternallyModified = false;
                                BMA255_Plotter.GraduationsY = 10;
                                break;
                            case 2:
                                //Round-off the YMin-value to a multiple of 16
                                YMinDecimal = MakePerfectMultiple(YMinDecimal, 16.0m);
                                TempYAxisDifference = Convert.ToDouble(n_AccelYMax.Value - YMinDecimal);
                                if ((TempYAxisDifference <= 0) || (TempYAxisDifference < 16))
                                {
                                    if (btnStart.Enabled) System.Windows.Forms.MessageBox.Show("YMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                                    YMinDecimal = n_AccelYMax.Value - 16;
                                }
                                bInternallyModified = true;
                                n_AccelYMin.Value = YMinDecimal;
                                bInternallyModified = false;
                                BMA255_Plotter.GraduationsY = 8;
                                break;
                        }


                        BMA255_Plotter.MinimumValue = Convert.ToSingle(n_AccelYMin.Value);
                        BMA255_Plotter.MaximumValue = Convert.ToSingle(n_AccelYMax.Value);

                        BMA255_Plotter.V_bUpdateYAxis = true;

                        if ((!btnStop.Enabled) | ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
                        {
                            BMA255_Plotter.UpdateDisplay();
                            BMA255_Plotter_Intr1.UpdateDisplay();
                            BMA255_Plotter_Intr2.UpdateDisplay();
                        }
                        n_AccelYMin.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
                bInternallyModified = false;
                n_AccelYMin.Enabled = true;
                System.Windows.Forms.MessageBox.Show("Please enter a valid YMin value", "Invalid value");
            }

        }

        decimal MakePerfectMultiple(decimal Temp_YMaxYMin, decimal Increment)
        {
            int Multiple = 0;
            if (Temp_YMaxYMin % Increment != 0)
            {
                Multiple = (int)(Temp_YMaxYMin / Increment);
                if ((Temp_YMaxYMin > 0) && (Multiple != 0))
                {
                    Temp_YMaxYMin = Increment * (Multiple + 1);
                }
                else if ((Temp_YMaxYMin > 0) && (Multiple == 0))
                {
                    Temp_YMaxYMin = Increment;
                }
                else if ((Temp_YMaxYMin < 0) && (Multiple != 0))
                {
                    Temp_YMaxYMin = Increment * (Multiple);
                }
                else
                {
                    Temp_YMaxYMin = 0;
                }
            }
            return Temp_YMaxYMin;
        }

        private void n_AccelYMax_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bManuallyChanged == false)
                {
                    if (bInternallyModified == false)
                    {
                        n_AccelYMax.Enabled = false;
                        decimal YMaxDecimal;
                        try
                        {
                            YMaxDecimal = n_AccelYMax.Value;
                        }

                        catch (System.Exception)
                        {
                            System.Windows.Forms.MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                            return;
                        }



                        if (YMaxDecimal > n_AccelYMax.Maximum)
                        { YMaxDecimal = n_AccelYMax.Maximum; }
                        if (YMaxDecimal < n_AccelYMax.Minimum)
                        { YMaxDecimal = n_AccelYMax.Minimum; }


                        double TempYAxisDifference;
                        switch (cbAccelYaxisunits.SelectedIndex)
                        {
                            case 0:
                                YMaxDecimal = MakePerfectMultiple(YMaxDecimal, 0.20m);
                                TempYAxisDifference = Convert.ToDouble(YMaxDecimal - n_AccelYMin.Value);
                                if ((TempYAxisDifference <= 0) || (TempYAxisDifference < 0.2))
                                {
                                    if (btnStart.Enabled) System.Windows.Forms.MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                                    YMaxDecimal = n_AccelYMin.Value + 0.20m;
                                }
                                bInternallyModified = true;
                                n_AccelYMax.Value = YMaxDecimal;
                                bInternallyModified = false;
                                BMA255_Plotter.GraduationsY = 10;
                                break;
                            case 1:
                                YMaxDecimal = MakePerfectMultiple(YMaxDecimal, 0.20m);
                                TempYAxisDifference = Convert.ToDouble(YMaxDecimal - n_AccelYMin.Value);
                                if ((TempYAxisDifference <= 0) || (TempYAxisDifference < 0.2))
                                {
                                    if (btnStart.Enabled) System.Windows.Forms.MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                                    YMaxDecimal = n_AccelYMin.Value + 0.20m;
                                }
                                bInternallyModified = true;
                                n_AccelYMax.Value = YMaxDecimal;
                                bInternallyModified = false;
                                BMA255_Plotter.GraduationsY = 10;
                                break;
                            case 2:
                                YMaxDecimal = MakePerfectMultiple(YMaxDecimal, 16.0m);
                                TempYAxisDifference = Convert.ToDouble(YMaxDecimal - n_AccelYMin.Value);
                                if ((TempYAxisDifference <= 0) || (TempYAxisDifference < 16))
                                {
                                    if (btnStart.Enabled) System.Windows.Forms.MessageBox.Show("YMax must be atleast 16 LSB greater than YMin", "Value Out of Range");
                                    YMaxDecimal = n_AccelYMin.Value + 16;
                                }
                                bInternallyModified = true;
                                n_AccelYMax.Value = YMaxDecimal;
                                bInternallyModified = false;
                                BMA255_Plotter.GraduationsY = 8;
                                break;
                        }
                        BMA255_Plotter.MaximumValue = Convert.ToSingle(n_AccelYMax.Value);
                        BMA255_Plotter.MinimumValue = Convert.ToSingle(n_AccelYMin.Value);

                        BMA255_Plotter.V_bUpdateYAxis = true;

                        if ((!btnStop.Enabled) | ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
                        {
                            BMA255_Plotter.UpdateDisplay();
                            BMA255_Plotter_Intr1.UpdateDisplay();
                            BMA255_Plotter_Intr2.UpdateDisplay();
                        }
                        n_AccelYMax.Enabled = true;
                    }
                }
            }

            catch (Exception)
            {
                bInternallyModified = false;
                n_AccelYMax.Enabled = true;
                System.Windows.Forms.MessageBox.Show("Please enter a valid YMax value", "Invalid value");
            }
        }

        private void chkAccelXaxis_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkAccelXaxis.Checked)
            {
                BMA255_Plotter.Channels[0].Enabled = true;
            }
            else
            {
                BMA255_Plotter.Channels[0].Enabled = false;
            }
            if ((!btnStop.Enabled) | ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
            {
                BMA255_Plotter.UpdateDisplay();
                BMA255_Plotter_Intr1.UpdateDisplay();
                BMA255_Plotter_Intr2.UpdateDisplay();
            }
        }

        private void chkAccelYaxis_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkAccelYaxis.Checked)
            {
                BMA255_Plotter.Channels[1].Enabled = true;
            }
            else
            {
                BMA255_Plotter.Channels[1].Enabled = false;
            }
            if ((!btnStop.Enabled) | ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
            {
                BMA255_Plotter.UpdateDisplay();
                BMA255_Plotter_Intr1.UpdateDisplay();
                BMA255_Plotter_Intr2.UpdateDisplay();
            }
        }

        private void chkAccelZaxis_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkAccelZaxis.Checked)
            {
                BMA255_Plotter.Channels[2].Enabled = true;
            }
            else
            {
                BMA255_Plotter.Channels[2].Enabled = false;
            }
            if ((!btnStop.Enabled) | ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
            {
                BMA255_Plotter.UpdateDisplay();
                BMA255_Plotter_Intr1.UpdateDisplay();
                BMA255_Plotter_Intr2.UpdateDisplay();
            }
        }

        private void lblAccelX_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult ChosenColorStatus;

            //Show the color selector dialog
            //Store the return value as well
            ChosenColorStatus = AccelColorselector.ShowDialog(this);

            //Check if the user has has selected a color or not
            //If not selected - do nothing - control returns back to DesktopGUI
            //                                    -- color remains the same
            if (ChosenColorStatus == System.Windows.Forms.DialogResult.OK)
            {
                BMA255_Plotter.Channels[0].ChannelColor = AccelColorselector.Color;
                if ((!btnStop.Enabled) | ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
                {
                    BMA255_Plotter.UpdateDisplay();
                    BMA255_Plotter_Intr1.UpdateDisplay();
                    BMA255_Plotter_Intr2.UpdateDisplay();
                }
                lblAccelX.BackColor = AccelColorselector.Color;
            }
        }

        private void lblAccelY_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult ChosenColorStatus;

            //Show the color selector dialog
            //Store the return value as well
            ChosenColorStatus = AccelColorselector.ShowDialog(this);

            //Check if the user has has selected a color or not
            //If not selected - do nothing - control returns back to DesktopGUI
            //                                    -- color remains the same
            if (ChosenColorStatus == System.Windows.Forms.DialogResult.OK)
            {
                BMA255_Plotter.Channels[1].ChannelColor = AccelColorselector.Color;
                if ((!btnStop.Enabled) | ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
                {
                    BMA255_Plotter.UpdateDisplay();
                    BMA255_Plotter_Intr1.UpdateDisplay();
                    BMA255_Plotter_Intr2.UpdateDisplay();
                }
                lblAccelY.BackColor = AccelColorselector.Color;
            }
        }

        private void lblAccelZ_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult ChosenColorStatus;

            //Show the color selector dialog
            //Store the return value as well
            ChosenColorStatus = AccelColorselector.ShowDialog(this);

            //Check if the user has has selected a color or not
            //If not selected - do nothing - control returns back to DesktopGUI
            //                                    -- color remains the same
            if (ChosenColorStatus == System.Windows.Forms.DialogResult.OK)
            {
                BMA255_Plotter.Channels[2].ChannelColor = AccelColorselector.Color;
                if ((!btnStop.Enabled) | ((TimePerDiv == 600000) || (TimePerDiv == 3600000)))
                {
                    BMA255_Plotter.UpdateDisplay();
                    BMA255_Plotter_Intr1.UpdateDisplay();
                    BMA255_Plotter_Intr2.UpdateDisplay();
                }
                lblAccelZ.BackColor = AccelColorselector.Color;
            }
        }
    }
}
