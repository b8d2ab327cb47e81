using System;
namespace DevelopmentDesktop 
{
    public partial class CBMI055 : CSensor
    {
        private void btnAccelerometer_Click(System.Object sender, System.EventArgs e)
        {
            Hide();
            ObjBMA = new BMA255(this, ObjBMG);
            this.ObjMessageForm.label1.Text = "Opening BMI055 Development Desktop Evaluation Software - Accelerometer Mode";
            this.ObjMessageForm.Width = 575;
            this.ObjMessageForm.Height = 101;
            Message();
            ObjBMA.Show();
        }

        private void btnGyro_Click(System.Object sender, System.EventArgs e)
        {
            Hide();
            ObjBMG = new CBMG160(this, ObjBMA);
            this.ObjMessageForm.label1.Text = "Opening BMI055 Development Desktop Evaluation Software - Gyroscope Mode";
            Message();
            ObjBMG.Show();
        }

        void Message()
        {
            this.ObjMessageForm.ShowDialog();
        }

        public void RegisterAccessDlg_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if ((ObjBMARegAccess.bWriteRegDone == true))
            {
                ObjBMARegAccess.bWriteRegDone = false;
                bool BtnState = false;
                if (btnStop.Enabled)
                {
                    btnStop_Click(sender, e);
                    BtnState = true;
                }
                BMA255_Plotter.Reset();
                BMA255_Plotter_Intr1.Reset();
                BMA255_Plotter_Intr2.Reset();
                cRegisterVariable_BMA255.bFlagWrite = true;
                bool status = !SendGetImageCommand();
                cRegisterVariable_BMA255.bFlagWrite = false;
                if ((status == false))
                {
                    InitializeParameters();
                }
                if (BtnState)
                {
                    btnStart_Click(sender, e);
                }
            }
            if (!(btnStop.Enabled))
                this.Refresh();
        }

        public bool SendGetImageCommand()
        {
            bool bState = true;
            // The board's replies reach CProtocol.objSensor: the accelerometer object parses them
            // while it reads the image.
            CProtocol.objSensor = ObjBMA;
            BMA255.ts_BMA255ImageRegister V_GetImage0 = ObjBMA.BMA255_ReadImage();
            CProtocol.objSensor = this;
            if (!V_GetImage0.b_readstatus)
            {
                bState = false;
            }
            else
            {
                RegVariable.AssignRegisterValues(V_GetImage0.A_ImageRegister_U8R);
                RegVariable.InitializeEETempRegisterValues();
            }
            return bState;
        }

        public bool SendGyroGetImageCommand()
        {
            bool bState = true;
            CProtocol.objSensor = ObjBMG;
            CBMG160.ts_BMG160ImageRegister V_GetImage0 = ObjBMG.BMG160_ReadImage();
            CProtocol.objSensor = this;
            if (!V_GetImage0.b_readstatus)
            {
                bState = false;
            }
            else
            {
                ObjGyroRegValue.AssignRegisterValues(V_GetImage0.A_ImageRegister_U8R);
                ObjGyroRegValue.InitializeEETempRegisterValues();
            }
            return bState;
        }

        public ts_BMA255ImageRegister BMA255_ReadImage()
        {
            ts_BMA255ImageRegister V_BMA255ImageRegister = new ts_BMA255ImageRegister();
            V_BMA255ImageRegister.b_readstatus = true;
            V_BMA255ImageRegister.A_ImageRegister_U8R = new byte[128];
            BMA255Image0 = new byte[13];
            string sString = ts_BMA255GetImage0.CommandPortion;
            byte[] Command = ConvertStringToByteArray(sString);
            S_BMA255GetIMAGE0Command.b_TimeOut = false;
            S_BMA255GetIMAGE0Command.b_CommandSent = true;
            S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0;
            if (ProtocolHandler.M_TransmitCommandToBoard(Command))
            {
                System.Threading.Thread.Sleep(100);
                while (((S_BMA255GetIMAGE0Command.b_TimeOut == false) && (S_BMA255GetIMAGE0Command.b_CommandSent == true)))
                {
                    System.Threading.Thread.Sleep(50);
                    S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte += 1;
                    if ((S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte > 10))
                    {
                        S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                        S_BMA255GetIMAGE0Command.b_TimeOut = true;
                    }
                }
                if ((S_BMA255GetIMAGE0Command.b_CommandSent == false))
                {
                    int i = 0;
                    for (i = 0; (i < 13); i++)
                    {
                        V_BMA255ImageRegister.A_ImageRegister_U8R[i] = BMA255Image0[i];
                    }
                    BMA255Image1 = new byte[20];
                    sString = ts_BMA255GetImage1.CommandPortion;
                    Command = ConvertStringToByteArray(sString);
                    S_BMA255GetIMAGE1Command.b_TimeOut = false;
                    S_BMA255GetIMAGE1Command.b_CommandSent = true;
                    S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                    if (ProtocolHandler.M_TransmitCommandToBoard(Command))
                    {
                        System.Threading.Thread.Sleep(100);
                        while (((S_BMA255GetIMAGE1Command.b_TimeOut == false) && (S_BMA255GetIMAGE1Command.b_CommandSent == true)))
                        {
                            System.Threading.Thread.Sleep(50);
                            S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte += 1;
                            if ((S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte > 10))
                            {
                                S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                                S_BMA255GetIMAGE1Command.b_TimeOut = true;
                            }
                        }
                        if ((S_BMA255GetIMAGE1Command.b_CommandSent == false))
                        {
                            for (i = 0; (i < 20); i++)
                            {
                                V_BMA255ImageRegister.A_ImageRegister_U8R[(i + 13)] = BMA255Image1[i];
                            }
                            BMA255Image2 = new byte[20];
                            sString = ts_BMA255GetImage2.CommandPortion;
                            Command = ConvertStringToByteArray(sString);
                            S_BMA255GetIMAGE2Command.b_TimeOut = false;
                            S_BMA255GetIMAGE2Command.b_CommandSent = true;
                            S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                            if (ProtocolHandler.M_TransmitCommandToBoard(Command))
                            {
                                System.Threading.Thread.Sleep(100);
                                while (((S_BMA255GetIMAGE2Command.b_TimeOut == false) && (S_BMA255GetIMAGE2Command.b_CommandSent == true)))
                                {
                                    System.Threading.Thread.Sleep(50);
                                    S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte += 1;
                                    if ((S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte > 10))
                                    {
                                        S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                        S_BMA255GetIMAGE2Command.b_TimeOut = true;
                                    }
                                }
                                if ((S_BMA255GetIMAGE2Command.b_CommandSent == false))
                                {
                                    for (i = 0; (i < 20); i++)
                                    {
                                        V_BMA255ImageRegister.A_ImageRegister_U8R[(i + 33)] = BMA255Image2[i];
                                    }
                                    BMA255Image3 = new byte[11];
                                    sString = ts_BMA255GetImage3.CommandPortion;
                                    Command = ConvertStringToByteArray(sString);
                                    S_BMA255GetIMAGE3Command.b_TimeOut = false;
                                    S_BMA255GetIMAGE3Command.b_CommandSent = true;
                                    S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                    if (ProtocolHandler.M_TransmitCommandToBoard(Command))
                                    {
                                        System.Threading.Thread.Sleep(100);
                                        while (((S_BMA255GetIMAGE3Command.b_TimeOut == false) && (S_BMA255GetIMAGE3Command.b_CommandSent == true)))
                                        {
                                            System.Threading.Thread.Sleep(50);
                                            S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte += 1;
                                            if ((S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte > 10))
                                            {
                                                S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                                S_BMA255GetIMAGE3Command.b_TimeOut = true;
                                            }
                                        }
                                        if ((S_BMA255GetIMAGE3Command.b_CommandSent == false))
                                        {
                                            for (i = 0; (i < 11); i++)
                                            {
                                                V_BMA255ImageRegister.A_ImageRegister_U8R[(i + 53)] = BMA255Image3[i];
                                            }
                                        }
                                        else
                                        {
                                            V_BMA255ImageRegister.b_readstatus = false;
                                        }
                                    }
                                    else
                                    {
                                        V_BMA255ImageRegister.b_readstatus = false;
                                    }
                                }
                                else
                                {
                                    V_BMA255ImageRegister.b_readstatus = false;
                                }
                            }
                            else
                            {
                                V_BMA255ImageRegister.b_readstatus = false;
                            }
                        }
                        else
                        {
                            V_BMA255ImageRegister.b_readstatus = false;
                        }
                    }
                    else
                    {
                        V_BMA255ImageRegister.b_readstatus = false;
                    }
                }
                else
                {
                    V_BMA255ImageRegister.b_readstatus = false;
                }
            }
            else
            {
                V_BMA255ImageRegister.b_readstatus = false;
            }
            S_BMA255GetIMAGE0Command.b_TimeOut = false;
            S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE0Command.b_CommandSent = false;
            S_BMA255GetIMAGE1Command.b_TimeOut = false;
            S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE1Command.b_CommandSent = false;
            S_BMA255GetIMAGE2Command.b_TimeOut = false;
            S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE2Command.b_CommandSent = false;
            S_BMA255GetIMAGE3Command.b_TimeOut = false;
            S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0;
            S_BMA255GetIMAGE3Command.b_CommandSent = false;
            cRegisterVariable_BMA255.bFlagImage = true;
            return V_BMA255ImageRegister;
        }

        private byte[] ConvertStringToByteArray(string str)
        {
            byte[] bytes;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            bytes = encoding.GetBytes(str);
            return bytes;
        }

        private void btnStop_Click(System.Object sender, System.EventArgs e)
        {
            if ((chkDataExport.Checked == true))
            {
                this.ODataExpBMI.StopDataExport();
            }
            bDisplayData = false;
            BMI055_StopReadingData();
            BMA255_Plotter.Stop();
            BMA255_Plotter_Intr1.Stop();
            BMA255_Plotter_Intr2.Stop();
            BMG160_Plotter.Stop();
            BMG160_Plotter_Intr1.Stop();
            BMG160_Plotter_Intr2.Stop();
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM))
                M_StopDataAcquisition();
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM))
            {
                AccelregisterAccessToolStripMenuItem.Enabled = true;
                GyroregisterAccessToolStripMenuItem.Enabled = true;
            }
            System.Threading.Thread.Sleep(200);
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            btnStop.Enabled = false;
            btnStart.Enabled = true;
            cbAccelBandwidth.Enabled = true;
            cbAccelOpmode.Enabled = true;
            cbAccelRange.Enabled = true;
            btnAccelerometer.Enabled = true;
            btnGyro.Enabled = true;
            cbGyroRange.Enabled = true;
            cbGyroBandwidth.Enabled = true;
            chkDataExport.Enabled = true;
            cbGyroPowermode.Enabled = true;
            DataExportToolStripMenuItem.Enabled = true;
            extendedMemoryMapBMAToolStripMenuItem.Enabled = true;
            extendedMemoryMapToolStripMenuItem.Enabled = true;
            AccelmemoryMapToolStripMenuItem.Enabled = true;
            GyromemoryMapToolStripMenuItem.Enabled = true;
            string str = System.Windows.Forms.Application.StartupPath;
            pbConnectionstatus.BackgroundImage = Properties.Resources.red1;
            setVDDVDDIOSettingsToolStripMenuItem.Enabled = true;
            commInterfaceSettingsToolStripMenuItem.Enabled = true;
        }

        private void btnStart_Click(System.Object sender, System.EventArgs e)
        {
            m_AssignBandwidth();
            AssignGraphParam();

            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            SetGyroPlotSettings(e_ActualBandwidth, e_TimePerDiv);

            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM))
                ProtocolHandler.M_ClearSerialBuffer();

            objAccRingBuffer.M_ClearBuffer();
            objGyroRingBuffer.M_ClearBuffer();
            HigherTimePerDiv_ClearCount();
            GyroHigherTimePerDiv_ClearCount();
            AccelmemoryMapToolStripMenuItem.Enabled = false;
            GyromemoryMapToolStripMenuItem.Enabled = false;
            btnStop.Enabled = true;
            btnStart.Enabled = false;
            cbAccelBandwidth.Enabled = false;
            cbAccelOpmode.Enabled = false;
            cbAccelRange.Enabled = false;
            btnAccelerometer.Enabled = false;
            btnGyro.Enabled = false;
            cbGyroBandwidth.Enabled = false;
            cbGyroRange.Enabled = false;
            cbGyroPowermode.Enabled = false;
            chkDataExport.Enabled = false;
            DataExportToolStripMenuItem.Enabled = false;
            extendedMemoryMapBMAToolStripMenuItem.Enabled = false;
            extendedMemoryMapToolStripMenuItem.Enabled = false;
            BMI055_StartReadingData((ushort)ReadOutRateInHundredsOfus, (ushort)ReadOutRateInHundredsOfus);
            bDisplayData = true;
            GraphComponents_BMA250.Gridline.bFirstTime = true;
            BMA255_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
            GraphComponents_BMA250.Gridline.ContinuousScroll = true;
            BMA255_Plotter.Start();
            BMA255_Plotter_Intr1.Reset();
            BMA255_Plotter_Intr1.Start();
            BMA255_Plotter_Intr2.Reset();
            BMA255_Plotter_Intr2.Start();
            GraphComponents_BMA14x.Gridline.bFirstTime = true;
            BMG160_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            GraphComponents_BMA14x.Gridline.ContinuousScroll = true;
            BMG160_Plotter.Start();
            BMG160_Plotter_Intr1.Reset();
            BMG160_Plotter_Intr1.Start();
            BMG160_Plotter_Intr2.Reset();
            BMG160_Plotter_Intr2.Start();
            string str = System.Windows.Forms.Application.StartupPath;
            pbConnectionstatus.BackgroundImage = Properties.Resources.GreenLed;
            if ((chkDataExport.Checked == true))
            {
                if ((ODataExpBMI.fileName == null))
                {
                    System.Windows.Forms.MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    btnStop_Click(sender, e);
                    return;
                }
                ODataExpBMI.dGyroReadOutRateInHz = dGyroReadOutRateInHz;
                ODataExpBMI.GyroReadOutRateInHundredsOfus = dGyroReadOutRateInHundredsOfus;
                ODataExpBMI.GyroRange = GyroRange;
                ODataExpBMI.Range_Calc = Gyro_range;
                ODataExpBMI.ReadOutRateInHz = ReadOutRateInHz;
                ODataExpBMI.AccelReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus;
                ODataExpBMI.GRange = GRange;

                switch (cbAccelBandwidth.SelectedIndex)
                {
                    case 0:
                        ODataExpBMI.strBandwidth = "7.81";
                        break;
                    case 1:
                        ODataExpBMI.strBandwidth = "15.62";
                        break;
                    case 2:
                        ODataExpBMI.strBandwidth = "31.25";
                        break;
                    case 3:
                        ODataExpBMI.strBandwidth = "62.5";
                        break;
                    case 4:
                        ODataExpBMI.strBandwidth = "125";
                        break;
                    case 5:
                        ODataExpBMI.strBandwidth = "250";
                        break;
                    case 6:
                        ODataExpBMI.strBandwidth = "500";
                        break;
                    case 7:
                        ODataExpBMI.strBandwidth = "1000";
                        break;
                    default:
                        ODataExpBMI.strBandwidth = "7.81";
                        break;
                }

                switch (cbGyroBandwidth.SelectedIndex)
                {
                    case 0:
                        ODataExpBMI.sGyroBandwidth = "523";
                        break;
                    case 1:
                        ODataExpBMI.sGyroBandwidth = "230";
                        break;
                    case 2:
                        ODataExpBMI.sGyroBandwidth = "116";
                        break;
                    case 3:
                        ODataExpBMI.sGyroBandwidth = "47";
                        break;
                    case 4:
                        ODataExpBMI.sGyroBandwidth = "23";
                        break;
                    case 5:
                        ODataExpBMI.sGyroBandwidth = "12";
                        break;
                    case 6:
                        ODataExpBMI.sGyroBandwidth = "64";
                        break;
                    case 7:
                        ODataExpBMI.sGyroBandwidth = "32";
                        break;
                    default:
                        ODataExpBMI.sGyroBandwidth = "523";
                        break;
                }

                switch (e_OpMode)
                {
                    case te_BMA255Modes.NORMAL:
                        ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.NormalPower;
                        break;
                    case te_BMA255Modes.LOWPOWER1:
                        ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.LowPower1;
                        break;
                    case te_BMA255Modes.SUSPEND:
                        ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.Suspend;
                        break;
                    case te_BMA255Modes.LOWPOWER2:
                        ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.LowPower2;
                        break;
                    case te_BMA255Modes.STANDBY:
                        ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.StandBy;
                        break;
                    case te_BMA255Modes.DEEP_SUSPEND:
                        ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.Deep_Suspend;
                        break;
                    default:
                        ODataExpBMI.eOpMode = CDataExport_BMI055.OpMode.NormalPower;
                        break;
                }
                switch (g_OpMode)
                {
                    case te_BMG160Modes.NORMAL:
                        ODataExpBMI.gOpMode = CDataExport_BMI055.PowMode.NormalPower;
                        break;
                    case te_BMG160Modes.DEEP_SUSPEND:
                        ODataExpBMI.gOpMode = CDataExport_BMI055.PowMode.DeepSuspend;
                        break;
                    case te_BMG160Modes.FASTPOWERUP:
                        ODataExpBMI.gOpMode = CDataExport_BMI055.PowMode.FastPowerUP;
                        break;
                    default:
                        ODataExpBMI.gOpMode = CDataExport_BMI055.PowMode.NormalPower;
                        break;
                }
                try
                {
                    ODataExpBMI.StartDataExport();
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    btnStop_Click(sender, e);
                    return;
                }
            }
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM))
            {
                AccelregisterAccessToolStripMenuItem.Enabled = false;
                GyroregisterAccessToolStripMenuItem.Enabled = false;
            }
            setVDDVDDIOSettingsToolStripMenuItem.Enabled = false;
            commInterfaceSettingsToolStripMenuItem.Enabled = false;
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
        }

        public void SetDataStreamingStatus(bool v_bDataStreamingStatus)
        {
            st_bDataStreamingStatus = v_bDataStreamingStatus;
        }

        public bool GetDataStreamingStatus()
        {
            return st_bDataStreamingStatus;
        }

        public bool BMA255_SetRange(te_BMA255Range e_Range_sxr)
        {
            bool bStatus_U8r = true;
            string sString = ts_BMA255SetRange;
            sString += string.Format("{0:D})\r\n", (byte)e_Range_sxr);
            byte[] Command = ConvertStringToByteArray(sString);
            bStatus_U8r = ProtocolHandler.M_TransmitCommandToBoard(Command);
            return bStatus_U8r;
        }

        public bool BMA255_SetBandWidth(te_SetBMA255Bandwidth e_BW_sxr)
        {
            bool bStatus_U8r = true;
            string sString = ts_BMA255SetBandwidth;
            sString += string.Format("{0:D})\r\n", (byte)e_BW_sxr);
            byte[] Command = ConvertStringToByteArray(sString);
            bStatus_U8r = ProtocolHandler.M_TransmitCommandToBoard(Command);
            return bStatus_U8r;
        }

        public bool BMA255_SetMode(te_BMA255Modes e_Mode_sxr)
        {
            bool bStatus_U8r = true;
            string sString = ts_BMA255SetMode;
            sString += string.Format("{0:X})\r\n", (byte)e_Mode_sxr);
            byte[] Command = ConvertStringToByteArray(sString);
            bStatus_U8r = ProtocolHandler.M_TransmitCommandToBoard(Command);
            return bStatus_U8r;
        }

        public bool BMI055_StartReadingData(ushort v_Samplingtime_u16r, ushort usGyrosamplingtime)
        {
            bool bStatus_U8r = true;
            String sString = ts_BMI055GetXYZ.CommandPortion;
            sString += String.Format("{0:D},{1:D},{2:D})\r\n", -1, v_Samplingtime_u16r, usGyrosamplingtime);
            byte[] Command = ConvertStringToByteArray(sString);
            bStatus_U8r = ProtocolHandler.M_TransmitCommandToBoard(Command);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            S_BMI055GetXYZ.b_CommandSent = true;
            return bStatus_U8r;
        }

        public bool BMI055_StopReadingData()
        {
            bool bStatus_U8r = true;
            String sString = ts_BMI055GetXYZ.CommandPortion;
            sString += string.Format("0,0)\r\n");
            byte[] Command = ConvertStringToByteArray(sString);
            bStatus_U8r = ProtocolHandler.M_TransmitCommandToBoard(Command);
            S_BMI055GetXYZ.b_CommandSent = false;
            return bStatus_U8r;
        }

        public bool BMG160_SetRange(te_BMG160Range e_Range_sxr)
        {
            bool bStatus_U8r = true;
            string sString = ts_BMG160SetRange;
            sString += string.Format("{0:X})\r\n", (byte)e_Range_sxr);
            byte[] Command = ConvertStringToByteArray(sString);
            bStatus_U8r = ProtocolHandler.M_TransmitCommandToBoard(Command);
            return bStatus_U8r;
        }

        public ts_ReadByteWithStatus BMG160_ReadRegister(byte v_RegAddress_u8r)
        {
            ts_ReadByteWithStatus V_ReadByte_st = new ts_ReadByteWithStatus();
            String sString = ts_BMG160GetREGCommand.CommandPortion;
            sString += string.Format("{0:X2})\r\n", v_RegAddress_u8r);
            byte[] Command = ConvertStringToByteArray(sString);
            S_BMG160GetREGCommand.b_CommandSent = true;
            S_BMG160GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMG160GetREGCommand.b_TimeOut = false;
            if (ProtocolHandler.M_TransmitCommandToBoard(Command))
            {
                while (((S_BMG160GetREGCommand.b_TimeOut == false) && (S_BMG160GetREGCommand.b_CommandSent == true)))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GetREGCommand.V_TimeOutCounter_byte += 1;

                    if ((S_BMG160GetREGCommand.V_TimeOutCounter_byte > 1))
                    {
                        S_BMG160GetREGCommand.V_TimeOutCounter_byte = 0;
                        S_BMG160GetREGCommand.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetREGCommand.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(Command);
                        }
                    }
                }
                if ((S_BMG160GetREGCommand.b_CommandSent == false))
                {
                    V_ReadByte_st.v_RegAddr_u8r = BMG160RegAddress;
                    V_ReadByte_st.v_RegData_u8r = BMG160RegData;
                    V_ReadByte_st.b_ReadStatus = true;
                }
                else
                {
                    V_ReadByte_st.b_ReadStatus = false;
                }
            }
            else
            {
                V_ReadByte_st.b_ReadStatus = false;
            }
            S_BMG160GetREGCommand.b_TimeOut = false;
            S_BMG160GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMG160GetREGCommand.b_CommandSent = false;
            return V_ReadByte_st;
        }

        public ts_ReadByteWithStatus BMA255_ReadRegister(byte v_RegAddress_u8r)
        {
            ts_ReadByteWithStatus V_ReadByte_st = new ts_ReadByteWithStatus();
            String sString = ts_BMA255GetREGCommand.CommandPortion;
            sString += string.Format("{0:X2})\r\n", v_RegAddress_u8r);
            byte[] Command = ConvertStringToByteArray(sString);
            S_BMA255GetREGCommand.b_CommandSent = true;
            S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA255GetREGCommand.b_TimeOut = false;
            if (ProtocolHandler.M_TransmitCommandToBoard(Command))
            {
                while (((S_BMA255GetREGCommand.b_TimeOut == false) && (S_BMA255GetREGCommand.b_CommandSent == true)))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMA255GetREGCommand.V_TimeOutCounter_byte += 1;

                    if ((S_BMA255GetREGCommand.V_TimeOutCounter_byte > 1))
                    {
                        S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
                        S_BMA255GetREGCommand.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMA255GetREGCommand.b_CommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(Command);
                        }
                    }
                }
                if ((S_BMA255GetREGCommand.b_CommandSent == false))
                {
                    V_ReadByte_st.v_RegAddr_u8r = BMA255RegAddress;
                    V_ReadByte_st.v_RegData_u8r = BMA255RegData;
                    V_ReadByte_st.b_ReadStatus = true;
                }
                else
                {
                    V_ReadByte_st.b_ReadStatus = false;
                }
            }
            else
            {
                V_ReadByte_st.b_ReadStatus = false;
            }
            S_BMA255GetREGCommand.b_TimeOut = false;
            S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA255GetREGCommand.b_CommandSent = false;
            return V_ReadByte_st;
        }

        // The register-access dialogs (RegisterAccessBMA_BMI / RegisterAccessBMG_BMI) write through the
        // sensor objects' senders and, after a paused access on COM, restart both streams at the accel
        // rate they pass and the gyro rate they hold.
        public bool BMA255_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
        {
            return ObjBMA.BMA255_WriteRegister(v_RegAddress_u8r, v_RegData_u8r);
        }

        public bool BMG160_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
        {
            return ObjBMG.BMG160_WriteRegister(v_RegAddress_u8r, v_RegData_u8r);
        }

        public bool BMA255_StartReadingData(ushort v_Samplingtime_u16r)
        {
            return BMI055_StartReadingData(v_Samplingtime_u16r, ObjBMARegAccess.usgyroReadOutRateInHundredofus);
        }

        public bool BMG160_StartReadingData(ushort v_Samplingtime_u16r)
        {
            return BMI055_StartReadingData(v_Samplingtime_u16r, ObjBMGRegAccess.usGyroReadOutRateInHundredsOfus);
        }

        private void GyromemoryMapToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            BMG160_Plotter.Reset();
            BMG160_Plotter_Intr1.Reset();
            BMG160_Plotter_Intr2.Reset();
            BMA255_Plotter.Reset();
            BMA255_Plotter_Intr1.Reset();
            BMA255_Plotter_Intr2.Reset();
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM))
            {
                CheckForDataAcquisition(sender, e);
            }
            ObjBMG = new CBMG160(ObjBMGMemMap);
            CProtocol.objSensor = this;
            InitializeParameters();
            cbAccelYaxisunits_SelectedIndexChanged(sender, e);
            cbGyroYaxisunits_SelectedIndexChanged(sender, e);
        }

        private void GyroregisterAccessToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (((ObjBMGRegAccess == null)
                        || ObjBMGRegAccess.IsDisposed))
            {
                ObjBMGRegAccess = new RegisterAccessBMG_BMI();
                ObjBMGRegAccess.Owner = this;
            }
            ObjBMGRegAccess.usReadOutRateInHundredsOfus = (ushort)this.ReadOutRateInHundredsOfus;
            ObjBMGRegAccess.usGyroReadOutRateInHundredsOfus = (ushort)this.dGyroReadOutRateInHundredsOfus;

            // Register the register access dialog's close event to update the gyroscope summary
            ObjBMGRegAccess.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GyroRegisterAccessDlg_FormClosing);
            if ((ObjBMGRegAccess.Visible == false))
            {
                ObjBMGRegAccess.Show(this);
            }
            else
            {
                ObjBMGRegAccess.Activate();
                ObjBMGRegAccess.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
        }

        private void GyroRegisterAccessDlg_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if ((ObjBMGRegAccess.bWriteRegDone == true))
            {
                ObjBMGRegAccess.bWriteRegDone = false;
                bool BtnState = false;
                if (btnStop.Enabled)
                {
                    btnStop_Click(sender, e);
                    BtnState = true;
                }
                BMG160_Plotter.Reset();
                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr2.Reset();
                cREGVal_BMG160.bFlagWrite = true;
                bool status = !SendGyroGetImageCommand();
                cREGVal_BMG160.bFlagWrite = false;
                if ((status == false))
                {
                    InitializeParameters();
                }
                if (BtnState)
                {
                    btnStart_Click(sender, e);
                }
            }
            if (!(btnStop.Enabled))
                this.Refresh();
        }

        private void AccelmemoryMapToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            BMG160_Plotter.Reset();
            BMG160_Plotter_Intr1.Reset();
            BMG160_Plotter_Intr2.Reset();
            BMA255_Plotter.Reset();
            BMA255_Plotter_Intr1.Reset();
            BMA255_Plotter_Intr2.Reset();
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM))
            {
                CheckForDataAcquisition(sender, e);
            }
            ObjBMA = new BMA255(ObjBMAMemMap);
            CProtocol.objSensor = this;
            InitializeParameters();
            cbAccelYaxisunits_SelectedIndexChanged(sender, e);
            cbGyroYaxisunits_SelectedIndexChanged(sender, e);
        }

        private void AccelregisterAccessToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (((ObjBMARegAccess == null)
                        || ObjBMARegAccess.IsDisposed))
            {
                ObjBMARegAccess = new RegisterAccessBMA_BMI();
                ObjBMARegAccess.Owner = this;
            }
            ObjBMARegAccess.usReadOutRateInHundredsOfus = (ushort)this.ReadOutRateInHundredsOfus;
            ObjBMARegAccess.usgyroReadOutRateInHundredofus = (ushort)this.dGyroReadOutRateInHundredsOfus;

            // Register ABMARegisterDlg Form close event to update accelerometer summary
            ObjBMARegAccess.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisterAccessDlg_FormClosing);
            if ((ObjBMARegAccess.Visible == false))
            {
                ObjBMARegAccess.Show(this);
            }
            else
            {
                ObjBMARegAccess.Activate();
                ObjBMARegAccess.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
        }
    }
}
