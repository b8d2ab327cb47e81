using System;
using System.ComponentModel;
using System.Media;

namespace DevelopmentDesktop
{
    public partial class CBMA250 : CSensor
    {
        #region constructor destructor
        //Cleaning up any resources being used.
        private System.ComponentModel.IContainer components = null;
        private byte GRange = 2;
        private double ReadOutRateInHz = 20;
        private double ReadOutRateInHundredsOfus = 100;
        private double prevGValue = 1;

        // Register Interpreted Values

        //for BMA250 device

        private byte Sleep = 0;
        private byte Wakeup = 0;

        private byte EEW = 0;
        private byte GRangeInByte = 0;
        private byte BandwidthInByte = 0;
        private byte ModeInByte = 0;
        private byte WakeUpPauseInByte = 0;
        private byte byLGIntrEnabled = 0;
        private byte byHGIntrEnabled = 0;
        private byte byAdvIntrEnabled = 0;
        private byte byAlertIntrEnabled = 0;
        private byte byTipTapIntrEnabled = 0;
        private byte byAnyMotionIntrEnabled = 0;

        private te_YAxisUnits eYAxisUnits = te_YAxisUnits.g;
        private int TimePerDiv = 1000;
        private GraphScrollMode eScrollMode = GraphScrollMode.Continuous;
        private bool bProcessData = true;
        private bool bDisplayData = false;
        private bool bManuallyChanged = false;

        private int RefreshRateInMs = 100;
        private int NoOfSamplesToWaitFor = 2;
        private bool bInternallyModified = false;

        private byte byLatchIntrEnabled = 0;
        //1: Configured
        //0: Not Configured

        #endregion

        #region Commands --CBMA250

        private bool st_bDataStreamingStatus = false;
        #region "Commands" 
        #region "COMMANDS - WRITE"
        #region "Registers"
        private string ts_BMA250SetImage0 = "BMA250_SET_IMAGE0(";
        private string ts_BMA250SetImage1 = "BMA250_SET_IMAGE1(";
        private string ts_BMA250SetImage2 = "BMA250_SET_IMAGE2(";
        private string ts_BMA250SetImage3 = "BMA250_SET_IMAGE3(";
        private string ts_BMA250SetEEPROM1 = "BMA250_SET_EEPROM1(";
        private string ts_BMA250SetEEPROM2 = "BMA250_SET_EEPROM2(";
        private string ts_BMA250SetLatchInt = "BMA250_SET_LATCHINT(";
        private string ts_BMA250SetWakeUpPause = "BMA250_SET_WAKEUPDUR(";
        private string ts_BMA250SetMode = "BMA250_SET_MODE(";
        private string ts_BMA250SetBandwidth = "BMA250_SET_BW(";
        private string ts_BMA250SetRange = "BMA250_SET_RANGE(";
        private string ts_BMA250SetLGThreshold = "BMA250_SET_LGTHRES(";
        private string ts_BMA250SetLGDuration = "BMA250_SET_LGDUR(";
        private string ts_BMA250SetLGHysteresis = "BMA250_SET_LGHYST(";
        private string ts_BMA250SetLGCountDown = "BMA250_SET_LGCOUNTER(";
        private string ts_BMA250SetHGThreshold = "BMA250_SET_HGTHRES(";
        private string ts_BMA250SetHGDuration = "BMA250_SET_HGDUR(";
        private string ts_BMA250SetHGHysteresis = "BMA250_SET_HGHYST(";
        private string ts_BMA250SetHGCountDown = "BMA250_SET_HGCOUNTER(";
        private string ts_BMA250SetTipTapThreshold = "BMA250_SET_TIPTAPTHRES(";
        private string ts_BMA250SetTipTapDuration = "BMA250_SET_TIPTAPDUR(";
        private string ts_BMA250SetAnyMotionThreshold = "BMA250_SET_SLOPETHRES(";
        private string ts_BMA250SetAnyMotionDuration = "BMA250_SET_SLOPEDUR(";
        private string ts_BMA250SetSelfTest = "BMA250_SET_SELFTEST(";
        private string ts_BMA250SetSleepDur = "BMA250_SET_SLEEPDUR(";
        private string ts_BMA250SetLatchDur = "BMA250_SET_LATCHDUR(";
        private string ts_BMA250SetTrigger = "BMA250_SET_CALTRIGGER(";
        private string ts_BMA250SetUpdateImage = "BMA250_SET_UPDATEIMAGE()" + "\r\n";
        private string ts_BMA250OffsetRst = "BMA250_SET_OFFSETRESET()" + '\r' + '\n';
        private string ts_BMA250SoftRst = "BMA250_SET_RESETSENSOR()" + '\r' + '\n';
        #endregion

        #region "Interrupts"
        private string ts_BMA250SetLGInterrupt = "BMA250_SET_LGINTXYZ(";
        private string ts_BMA250SetHGInterrupt = "BMA250_SET_HGINTXYZ(";
        private string ts_BMA250SetTipTapInterrupt = "BMA250_SET_TTINTXYZ(";
        private string ts_BMA250SetAnyMotionInterrupt = "BMA250_SET_SLOPEINTXYZ(";
        private string ts_BMA250SetAnyInterrupt = "BMA250_SET_INT_ENABLE(";
        private string ts_BMA250SetInterruptMode = "BMA250_SET_INT_MODE(";
        private string ts_BMA250SetAlertInterrupt = "BMA250_SET_ALERTINT(";
        private string ts_BMA250SetAdvancedInterrupt = "BMA250_SET_ADVINT(";
        private string ts_BMA250SetResetInt = "BMA250_SET_RESETINT()" + '\r' + '\n';

        #endregion

        #region "Miscellaneous"
        private string ts_BMA250SetResetSensor = "BMA250_SET_RESETSENSOR()" + '\r' + '\n';
        #endregion

        #region "EETEMP/Direct Regs"
        private string ts_BMA250SetReg = "BMA250_SET_REG(";
        private string ts_BMA250SetEEW = "BMA250_SET_EEW(";
        private string ts_BMA250SetOffsetFineTuning = "BMA250_SET_OFFSETREG(";
        private string ts_BMA250SetEnableOffsetXYZ = "BMA250_SET_ENOFFSETXYZ(";
        #endregion
        #endregion

        #region "COMMANDS - READ"
        #region "Self Test"
        private byte ST0result = 0;
        private byte ST1result = 0;
        private byte STRange = 0;
        private byte STBandWidth = 0;
        private byte STMode = 0;
        private byte STSleepDur = 0;
        private byte STLatchDur = 0;
        private byte STselftest = 0;
        #endregion

        #region "Miscellaneous"
        private byte BMA250RegAddress = 0;
        private byte BMA250RegData = 0;
        private readonly object BMA250HigherTimePerDivProtect = new object();
        #endregion

        #endregion
        #endregion
        #region COMMANDS FOR INDIVIDUAL VARIABLES
        private string ts_BoardSetVDD = "BOARD_SET_VDD(";
        private string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";
        private ushort V_Vdd_short = 3300;
        private byte V_VddState_byte = 0;
        private ushort V_VddIO_short = 3300;
        private byte V_VddIOState_byte = 0;
        #endregion
        private te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;
        /// <summary>
        /// Default constructor for CBMA250 class.
        /// Calls methods to Initialize UI.
        /// This constructor is called, when development desktop is launched
        /// </summary>

        public CBMA250()
        {

            //  This call is required by the designer.
            InitializeComponent();

            //  Add any initialization after the InitializeComponent() call.
            InitializeChildDialogSettings();

            strSID = ProtocolHandler.GetSID().ToString();

            GraphComponents_BMA250.Plotter.BMA222_250SID = Convert.ToByte(strSID);

            AssignYMaxYMinConstants();
            AssignGraphParam();


        }
        /// <summary>
        /// Special Constructor to load CBMA250, when SID is received from Load_Initilization method.
        /// This constructor is called, when a sensor connection is detected
        /// </summary>
        /// <param name="objparent">Reference object of parent CM_Main form</param>
        /// <param name="text">To overload this constructor </param>
        /// <remarks></remarks>
        public CBMA250(CBMM050 objparent, string text)
        {
            if (text == "Load_Initilization")
            {
                this.LocalObjparentcopy = objparent;
                CProtocol.objSensor = this;
                //  This call is required by the designer.
                InitializeComponent();

                //  Add any initialization after the InitializeComponent() call.
                InitializeChildDialogSettings();


                strSID = ProtocolHandler.GetSID().ToString();

                AssignYMaxYMinConstants();
                AssignGraphParam();
                M_InitUI();

                ConvertRegData2Interpreted();
                Global.TempBandwidthInByte = this.BandwidthInByte;
                if (this.GRangeInByte == 0)
                {
                    Global.TempGRangeInByte = 2;
                }
                else if (this.GRangeInByte == 1)
                {
                    Global.TempGRangeInByte = 4;
                }
                else if (this.GRangeInByte == 2)
                {
                    Global.TempGRangeInByte = 8;
                }
                else if (this.GRangeInByte == 3)
                {
                    Global.TempGRangeInByte = 16;
                }
                Global.TempSleep = Sleep;
                Global.TempWakeup = Wakeup;

                CProtocol.objSensor = this.LocalObjparentcopy;
            }

        }

        public CBMA250(CBMM050 objparent)
        {
            this.Objparentcopy = objparent;
            CProtocol.objSensor = this;
            CProtocol.SID = 21;
            GraphComponents_BMA250.Plotter.BMA_222_255_CHID = Global.BMA_222_255_CID;
            //  This call is required by the designer.
            InitializeComponent();

            //  Add any initialization after the InitializeComponent() call.
            InitializeChildDialogSettings();

            strSID = ProtocolHandler.GetSID().ToString();


            AssignYMaxYMinConstants();
            AssignGraphParam();
            M_InitUI();
            if (Global.Value == true)
                BMMnavigbt.Visible = true;



        }

        #endregion

        #region Methods --CBMA250

        private void AssignYMaxYMinConstants()
        {
            // In G's
            // Range, Normal\Low Power\Suspend mode, Format, AxisNo
            A_YMaxYMin = new double[8, 3, 8];
            //2G Active in Normal, Low Power, Suspend Mode
            //Scaled Format
            //AxsisNo=0
            A_YMaxYMin[0, 0, 0] = 2; //YMax
            A_YMaxYMin[0, 0, 1] = -1.998;  //YMin
            A_YMaxYMin[0, 0, 2] = 2; //GMax
            A_YMaxYMin[0, 0, 3] = 1.998;  //GMin
            A_YMaxYMin[0, 0, 4] = -2;    //GMaxScale
            A_YMaxYMin[0, 0, 5] = -2;    //GMinScale
            A_YMaxYMin[0, 0, 6] = .002;  //Multiplier
            A_YMaxYMin[0, 0, 7] = 4; //YDivisions
            //AxsisNo=1
            A_YMaxYMin[1, 0, 0] = 4; //YMax
            A_YMaxYMin[1, 0, 1] = -3.998;  //YMin
            A_YMaxYMin[1, 0, 2] = 4; //GMax
            A_YMaxYMin[1, 0, 3] = 3.998;  //GMin
            A_YMaxYMin[1, 0, 4] = -4;    //GMaxScale
            A_YMaxYMin[1, 0, 5] = -4;    //GMinScale
            A_YMaxYMin[1, 0, 6] = .002;  //Multiplier
            A_YMaxYMin[1, 0, 7] = 4; //YDivisions
            //AxsisNo=2
            A_YMaxYMin[2, 0, 0] = 8; //YMax
            A_YMaxYMin[2, 0, 1] = -7.998;  //YMin
            A_YMaxYMin[2, 0, 2] = 8; //GMax
            A_YMaxYMin[2, 0, 3] = 7.998;  //GMin
            A_YMaxYMin[2, 0, 4] = -8;    //GMaxScale
            A_YMaxYMin[2, 0, 5] = -8;    //GMinScale
            A_YMaxYMin[2, 0, 6] = .002;  //Multiplier
            A_YMaxYMin[2, 0, 7] = 4; //YDivisions
            //AxsisNo=3
            A_YMaxYMin[3, 0, 0] = 16; //YMax
            A_YMaxYMin[3, 0, 1] = -15.998;  //YMin
            A_YMaxYMin[3, 0, 2] = 16; //GMax
            A_YMaxYMin[3, 0, 3] = 15.998;  //GMin
            A_YMaxYMin[3, 0, 4] = -16;    //GMaxScale
            A_YMaxYMin[3, 0, 5] = -16;    //GMinScale
            A_YMaxYMin[3, 0, 6] = .002;  //Multiplier
            A_YMaxYMin[3, 0, 7] = 4; //YDivisions

            //Scaled Format
            //AxsisNo=0
            A_YMaxYMin[0, 1, 0] = 20; //YMax
            A_YMaxYMin[0, 1, 1] = -19.98;  //YMin
            A_YMaxYMin[0, 1, 2] = 20; //GMax
            A_YMaxYMin[0, 1, 3] = 19.98;  //GMin
            A_YMaxYMin[0, 1, 4] = -20;    //GMaxScale
            A_YMaxYMin[0, 1, 5] = -20;    //GMinScale
            A_YMaxYMin[0, 1, 6] = .02;  //Multiplier
            A_YMaxYMin[0, 1, 7] = 3; //YDivisions

            //AxsisNo=1
            A_YMaxYMin[1, 1, 0] = 40; //YMax
            A_YMaxYMin[1, 1, 1] = -39.98;  //YMin
            A_YMaxYMin[1, 1, 2] = 40; //GMax
            A_YMaxYMin[1, 1, 3] = 39.98;  //GMin
            A_YMaxYMin[1, 1, 4] = -40;    //GMaxScale
            A_YMaxYMin[1, 1, 5] = -40;    //GMinScale
            A_YMaxYMin[1, 1, 6] = .02;  //Multiplier
            A_YMaxYMin[1, 1, 7] = 3; //YDivisions

            //AxsisNo=2
            A_YMaxYMin[2, 1, 0] = 80; //YMax
            A_YMaxYMin[2, 1, 1] = -79.98;  //YMin
            A_YMaxYMin[2, 1, 2] = 80; //GMax
            A_YMaxYMin[2, 1, 3] = 79.98;  //GMin
            A_YMaxYMin[2, 1, 4] = -80;    //GMaxScale
            A_YMaxYMin[2, 1, 5] = -80;    //GMinScale
            A_YMaxYMin[2, 1, 6] = .02;  //Multiplier
            A_YMaxYMin[2, 1, 7] = 3; //YDivisions
            //AxsisNo=3
            A_YMaxYMin[3, 1, 0] = 160; //YMax
            A_YMaxYMin[3, 1, 1] = -159.98;  //YMin
            A_YMaxYMin[3, 1, 2] = 160; //GMax
            A_YMaxYMin[3, 1, 3] = 159.98;  //GMin
            A_YMaxYMin[3, 1, 4] = -160;    //GMaxScale
            A_YMaxYMin[3, 1, 5] = -160;    //GMinScale
            A_YMaxYMin[3, 1, 6] = .02;  //Multiplier
            A_YMaxYMin[3, 1, 7] = 3; //YDivisions
            //Unscaled Format

            if (strSID == BMA255ID)
            {
                A_YMaxYMin[4, 2, 0] = 2048;
                A_YMaxYMin[4, 2, 1] = -(2048 - 16);
                A_YMaxYMin[4, 2, 2] = 2048;
                A_YMaxYMin[4, 2, 3] = 2048;
                A_YMaxYMin[4, 2, 4] = -2048;
                A_YMaxYMin[4, 2, 5] = -2048;
                A_YMaxYMin[4, 2, 6] = 16; //we can not divide the same range insto 2000 etc
                A_YMaxYMin[4, 2, 7] = 0;

            }
            else
            {
                A_YMaxYMin[4, 2, 0] = 512;
                A_YMaxYMin[4, 2, 1] = -(512 - 16);
                A_YMaxYMin[4, 2, 2] = 512;
                A_YMaxYMin[4, 2, 3] = 512;
                A_YMaxYMin[4, 2, 4] = -512;
                A_YMaxYMin[4, 2, 5] = -512;
                A_YMaxYMin[4, 2, 6] = 16; //we can not divide the same range insto 2000 etc
                A_YMaxYMin[4, 2, 7] = 0;

            }


        }
        /// <summary>
        /// Sends a manual commands to BMA 250 device to get RVC register contents
        /// Called from cm_main_BMA250 on EEWrite or EETemp write, && during normal operation,
        /// </summary>
        /// <remarks></remarks>
        public bool SendGetImageCommand()
        {
            bool bStatus = false;

            bStatus = true;

            ts_BMA250ImageRegister objBMA250ImageRegister = BMA250_ReadImage();

            if (objBMA250ImageRegister.b_readstatus == false)
            {
                bStatus = false;
                return bStatus;
            }
            RegVariable.AssignRegisterValues(objBMA250ImageRegister.A_ImageRegister_U8R);
            RegVariable.InitializeEETempRegisterValues();


            return bStatus;
        }
        /// <summary>
        /// Sends a UPDATEIMAGE command to BMA 250 device to update regs with image regs 
        /// </summary>
        /// <returns>Returns true or False based only on transmitcommandtoboard return value</returns>
        /// <remarks></remarks>
        public bool BMA250_UpdateImage()
        {
            bool bStatus = false;

            bStatus = true;

            string hex_string = ts_BMA250SetUpdateImage;
            byte[] ReturnBuffer = ConvertStringToByteArray(hex_string);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(ReturnBuffer);
            return bStatus;
        }

        private void cBMA250_Load(object sender, EventArgs e)
        {
            objRingBuffer = new CRingBuffer<ts_BMA250Sample>();
            cbYAxisUnits.SelectedIndex = 0;
            this.eYAxisUnits = te_YAxisUnits.g;
            BMA250_Plotter.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)te_YAxisUnits.g;
            BMA250_Plotter_Intr1.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)te_YAxisUnits.g;
            BMA250_Plotter_Intr2.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)te_YAxisUnits.g;

            cbTimePerDiv.SelectedIndex = 6;
            this.TimePerDiv = 500;
            GraphComponents_BMA250.Plotter.MyXRangeInMs = 5000;
            GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = 5000;
            this.RefreshRateInMs = 100;
            GraphComponents_BMA250.Gridline.RefreshRateInMs = this.RefreshRateInMs;
            //set axis selection to true
            chkXAxis.Checked = true;
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;
            btnStop.Enabled = false;
            tgContinuousSweep.Image = Properties.Resources.Joystick_Left;
            eScrollMode = GraphScrollMode.Continuous;
            bgwUpdateData.RunWorkerAsync();

            //Start the File Handler Thread/BGWorker
            DataExportDlg.bFirstTime = true;
            DataExportDlg.StartFileBGWorker();

            foreach (GraphComponents_BMA250.Channel objChannel in BMA250_Plotter.Channels)
            {
                objChannel.GraphArea = BMA250_Plotter.GraphArea;
            }

            BMA250_Plotter_Intr1.Channels[0].GraphArea = BMA250_Plotter_Intr1.GraphArea;
            BMA250_Plotter_Intr2.Channels[0].GraphArea = BMA250_Plotter_Intr2.GraphArea;

            ConvertRegData2Interpreted();

            InitializeParameters();

            cbYAxisUnits.SelectedIndex = 0;
        }
        /// <summary>
        /// Takes the interrupt enables that InitializeParameters shows (low-g, high-g X) from the
        /// register image last read.
        /// </summary>
        private void ConvertRegData2Interpreted()
        {
            byLowInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Int_Enable_2, RegVariable.P_EnLow);
            byHighInt = RegVariable.GetParamValue(cRegisterVariable_BMA250.Int_Enable_2, RegVariable.P_EnHighX);
        }
        public ts_ReadByteWithStatus BMA250_ReadRegister(byte v_RegAddress_u8r)
        {
            // {BMA250 in}Argument - one BMA250_register address
            // {BMA250 out}PAR_ x - A_ImageRegister_U8R[REG_ADDR]
            // {BMA250 out}PAR y - A_ImageRegister_U8R[REG_DATA]

            ts_ReadByteWithStatus objReadByteWithStatus;
            objReadByteWithStatus = new ts_ReadByteWithStatus();
            string hex_string = ts_BMA250GetREGCommand.CommandPortion;

            hex_string = hex_string + string.Format("{0:X2}", v_RegAddress_u8r) + ")" + '\r' + '\n';
            byte[] ReturnBuffer = ConvertStringToByteArray(hex_string);

            S_BMA250GetREGCommand.b_CommandSent = true;
            S_BMA250GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA250GetREGCommand.b_TimeOut = false;
            if (ProtocolHandler.M_TransmitCommandToBoard(ReturnBuffer))
            {
                while (!S_BMA250GetREGCommand.b_TimeOut && S_BMA250GetREGCommand.b_CommandSent)
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMA250GetREGCommand.V_TimeOutCounter_byte += 1;
                    if (S_BMA250GetREGCommand.V_TimeOutCounter_byte > 1)
                    {
                        S_BMA250GetREGCommand.V_TimeOutCounter_byte = 0;
                        S_BMA250GetREGCommand.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMA250GetREGCommand.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(ReturnBuffer);
                        }
                    }
                }
                if (S_BMA250GetREGCommand.b_CommandSent == false)
                {
                    objReadByteWithStatus.v_RegAddr_u8r = BMA250RegAddress;
                    objReadByteWithStatus.v_RegData_u8r = BMA250RegData;
                    objReadByteWithStatus.b_ReadStatus = true;
                }
                else
                {
                    objReadByteWithStatus.b_ReadStatus = false;

                }
            }
            else
            {
                objReadByteWithStatus.b_ReadStatus = false;
            }
            S_BMA250GetREGCommand.b_TimeOut = false;
            S_BMA250GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMA250GetREGCommand.b_CommandSent = false;
            return objReadByteWithStatus;
        }
        private void InitializeParameters()
        {
            if (strSID == BMA255ID)
            {
                txtDetectedSensor.Text = "BMA255";
                this.Text = "Development Desktop BMA255";
            }
            else if (strSID != "21")
            {
                txtDetectedSensor.Text = "Unknown";
                this.Text = "Unknown Accelerometer Evaluation";
            }
            bManuallyChanged = true;

            bool bStatus = true;

            string hex_string0 = ts_BMA250GetRange.CommandPortion;

            byte[] ReturnBuffer0 = ConvertStringToByteArray(hex_string0);

            S_BMA250GetRange.b_CommandSent = true;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(ReturnBuffer0);

            System.Threading.Thread.Sleep(100);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            while (!(S_BMA250GetRange.b_TimeOut || !S_BMA250GetRange.b_CommandSent))
            {
                System.Threading.Thread.Sleep(50);
                S_BMA250GetRange.V_TimeOutCounter_byte += 1;
                if (S_BMA250GetRange.V_TimeOutCounter_byte > 10)
                {
                    S_BMA250GetRange.V_TimeOutCounter_byte = 0;
                    S_BMA250GetRange.b_TimeOut = true;
                }
            }

            switch (STRange)
            {
                case 3:
                    GRange = 2;
                    cbRange.SelectedIndex = 0;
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
                    cbRange.SelectedIndex = 1;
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
                    cbRange.SelectedIndex = 2;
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
                    cbRange.SelectedIndex = 3;
                    if (eYAxisUnits == te_YAxisUnits.LSB)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                    }
                    else
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_16, eYAxisUnits);
                    }
                    break;
                default:
                    GRange = 2;
                    cbRange.SelectedIndex = 0;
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

            bool bStatus1 = true;

            string hex_string1 = ts_BMA250GetSleepDuration.CommandPortion;
            byte[] ReturnBuffer1 = ConvertStringToByteArray(hex_string1);

            s_BMA250GetSleepDuration.b_CommandSent = true;
            bStatus1 = ProtocolHandler.M_TransmitCommandToBoard(ReturnBuffer1);

            System.Threading.Thread.Sleep(100);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            while (!(s_BMA250GetSleepDuration.b_TimeOut || !s_BMA250GetSleepDuration.b_CommandSent))
            {
                System.Threading.Thread.Sleep(50);
                s_BMA250GetSleepDuration.V_TimeOutCounter_byte = (byte)(s_BMA250GetSleepDuration.V_TimeOutCounter_byte + 1);
                if (s_BMA250GetSleepDuration.V_TimeOutCounter_byte > 10)
                {
                    s_BMA250GetSleepDuration.V_TimeOutCounter_byte = 0;
                    s_BMA250GetSleepDuration.b_TimeOut = true;
                }
            }

            switch (STSleepDur)
            {
                case 0:
                    cmbSleepdurmain.SelectedIndex = 0;
                    break;
                case 1:
                    cmbSleepdurmain.SelectedIndex = 0;
                    break;
                case 2:
                    cmbSleepdurmain.SelectedIndex = 0;
                    break;
                case 3:
                    cmbSleepdurmain.SelectedIndex = 0;
                    break;
                case 4:
                    cmbSleepdurmain.SelectedIndex = 0;
                    break;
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
            }
            bool bStatus2 = true;

            string hex_string2 = ts_BMA250GetLatchDuration.CommandPortion;
            byte[] ReturnBuffer2 = ConvertStringToByteArray(hex_string2);

            s_BMA250GetLatchDuration.b_CommandSent = true;
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(ReturnBuffer2);

            System.Threading.Thread.Sleep(100);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            while (!(s_BMA250GetLatchDuration.b_TimeOut || !s_BMA250GetLatchDuration.b_CommandSent))
            {
                System.Threading.Thread.Sleep(50);
                s_BMA250GetLatchDuration.V_TimeOutCounter_byte = (byte)(s_BMA250GetLatchDuration.V_TimeOutCounter_byte + 1);
                if (s_BMA250GetLatchDuration.V_TimeOutCounter_byte > 10)
                {
                    s_BMA250GetLatchDuration.V_TimeOutCounter_byte = 0;
                    s_BMA250GetLatchDuration.b_TimeOut = true;
                }
            }
            cmbLatchDurmain.SelectedIndex = STLatchDur;

            byte bTempVar = 0;
            byte byResVal = 7;
            byte tempbyvar = 3;
            byte bySelfTestSign = 4;
            byte regadd = 0x32;
            ts_ReadByteWithStatus temp = BMA250_ReadRegister(regadd);
            bTempVar = (byte)((short)(BMA250RegData & byResVal));
            tempbyvar = (byte)(bTempVar & tempbyvar);
            bySelfTestSign = (byte)(bTempVar & bySelfTestSign);

            cmbSelftestMain.SelectedIndex = tempbyvar;
            if (bySelfTestSign == 4)
                cmbSTSign.SelectedIndex = 1;
            else
                cmbSTSign.SelectedIndex = 0;
            System.Threading.Thread.Sleep(500);
            bool bStatus4 = true;

            string hex_string4 = ts_BMA250GetBandWidth.CommandPortion;
            byte[] ReturnBuffer4 = ConvertStringToByteArray(hex_string4);

            S_BMA250GetBandWidth.b_CommandSent = true;
            bStatus4 = ProtocolHandler.M_TransmitCommandToBoard(ReturnBuffer4);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            System.Threading.Thread.Sleep(100);
            while (!(S_BMA250GetBandWidth.b_TimeOut || !S_BMA250GetBandWidth.b_CommandSent))
            {
                System.Threading.Thread.Sleep(50);
                S_BMA250GetBandWidth.V_TimeOutCounter_byte = (byte)(S_BMA250GetBandWidth.V_TimeOutCounter_byte + 1);
                if (S_BMA250GetBandWidth.V_TimeOutCounter_byte > 10)
                {
                    S_BMA250GetBandWidth.V_TimeOutCounter_byte = 0;
                    S_BMA250GetBandWidth.b_TimeOut = true;
                }
            }
            if (STBandWidth < 9)
            {
                STBandWidth = 8;
            }
            else if (STBandWidth >= 15)
            {
                STBandWidth = 15;
            }
            if (S_BMA250GetBandWidth.b_CommandSent == false)
            {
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
                        break;
                    case 15:
                        cbBandwidth.SelectedIndex = 7;
                        break;
                    default:
                        if (STBandWidth < 8)
                            cbBandwidth.SelectedIndex = 0;
                        else
                            cbBandwidth.SelectedIndex = 7;
                        break;
                }
            }
            m_AssignBandwidth();
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

            BMA250_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA250_Plotter.GRange = this.GRange;
            foreach (GraphComponents_BMA250.Channel objChannel in BMA250_Plotter.Channels)
            {
                objChannel.GRange = this.GRange;
            }

            BMA250_Plotter.V_bUpdateYAxis = true;
            BMA250_Plotter.UpdateDisplay();
            BMA250_Plotter_Intr1.UpdateDisplay();
            BMA250_Plotter_Intr2.UpdateDisplay();
            BMA250_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
            BMA250_Plotter.Start();
            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();
            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();
            if (byLowInt == 1)
                chkLowGIntr.Checked = true;
            else
                chkLowGIntr.Checked = false;

            if (byHighInt == 1)
                chkHighGIntr.Checked = true;
            else
                chkHighGIntr.Checked = false;

            if (EEW == 1)
            {
                enableEEPROMWriteToolStripMenuItem.Text = "Disable EEPROM &Write";
            }
            else if (EEW == 0)
            {

                enableEEPROMWriteToolStripMenuItem.Text = "Enable EEPROM &Write";
            }
            bStatus4 = true;

            string hex_string5 = ts_BMA250GetOperationMode.CommandPortion;
            byte[] ReturnBuffer5 = ConvertStringToByteArray(hex_string5);

            S_BMA250GetMode.b_CommandSent = true;
            bStatus4 = ProtocolHandler.M_TransmitCommandToBoard(ReturnBuffer5);

            System.Threading.Thread.Sleep(100);
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            while (!(S_BMA250GetMode.b_TimeOut || !S_BMA250GetMode.b_CommandSent))
            {
                System.Threading.Thread.Sleep(50);
                S_BMA250GetMode.V_TimeOutCounter_byte = (byte)(S_BMA250GetMode.V_TimeOutCounter_byte + 1);
                if (S_BMA250GetMode.V_TimeOutCounter_byte > 10)
                {
                    S_BMA250GetMode.V_TimeOutCounter_byte = 0;
                    S_BMA250GetMode.b_TimeOut = true;
                }
            }

            switch (STMode)
            {
                case 0:
                    cbOperationMode.SelectedIndex = (int)te_BMA250Modes.NORMAL;
                    e_OpMode = te_BMA250Modes.NORMAL;
                    BMA250_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.NormalPower;
                    break;
                case 1:
                    cbOperationMode.SelectedIndex = (int)te_BMA250Modes.LOWPOWER;
                    e_OpMode = te_BMA250Modes.LOWPOWER;
                    BMA250_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.LowPower;
                    break;
                case 2:
                    cbOperationMode.SelectedIndex = (int)te_BMA250Modes.SUSPEND;
                    e_OpMode = te_BMA250Modes.SUSPEND;
                    BMA250_Plotter.bMinEnabled = false;
                    DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.Suspend;
                    break;
                default:
                    cbOperationMode.SelectedIndex = (int)te_BMA250Modes.NORMAL;
                    e_OpMode = te_BMA250Modes.NORMAL;
                    BMA250_Plotter.bMinEnabled = true;
                    DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.NormalPower;
                    break;

            }

            if (EEW == 0)
            {
                Disable_Controls_EEW();
            }
            else if (EEW == 1)
            {
                Enable_Controls_EEW();
            }
            bManuallyChanged = false;
        }

        #endregion
    }
}
