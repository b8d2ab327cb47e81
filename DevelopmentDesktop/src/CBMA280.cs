/*
 * Backs a Windows Forms window for an accelerometer board: it holds the on-screen controls, the
 * last-read device settings, the text commands sent to the board, and the tables that set graph
 * limits. Actions send their commands through ProtocolHandler: BMA280TriggerSet completes a prefix
 * with a hex argument and a CRLF, while SendGetImageCommand reads the image registers and passes
 * them into RegVariable. The constructor builds the controls and child dialogs, asks
 * ProtocolHandler for the SID, then fills the Y-limit and graph-parameter tables. The Load handler
 * creates the static ring buffer shared by all instances, sets the graph defaults, and starts the
 * update and file-export workers.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using Microsoft.VisualBasic;
using DevelopmentDesktop.Properties;
using GraphComponents_BMA250;


namespace DevelopmentDesktop
{
    public partial class CBMA280 : DevelopmentDesktop.CSensor
    {
        /* simple map according to the int1 interrupt bits */
       
        const byte Low_Int = 0x01; 
        /// <summary>
        /// Each interrupt constant is a single bit, so several can be tested in one status byte
        /// with AND, e.g. status 0x22 has both High_Int (0x02) and STap_Int (0x20) set.
        /// </summary>
        const byte High_Int = 0x02; 
        const byte Slope_Int = 0x04; 
        const byte Slow_Int = 0x08; 
        const byte DTap_Int = 0x10; 
        const byte STap_Int = 0x20;
        const byte Orient_Int = 0x40; 
        const byte Flat_Int = 0x80;
        /// <summary>
        /// Masking with 0x30 and shifting right by four gives a value from 0 to 3; e.g. 0x20 &amp;
        /// 0x30 = 0x20, and 0x20 &gt;&gt; 4 = 2.
        /// </summary>
        const byte Orient_Mode = 0x30; /* orient mode mask i.e. For orient2 bit0 = 0x10 and bit1=0x20 */
        /* simple map according to the int2 interrupt bits */
        const byte FIFOFull_Int = 0x20;
        /// <summary>
        /// These reuse the bit values 0x20 and 0x40 that STap_Int and Orient_Int also use, so they
        /// only make sense against the second status byte, not the first.
        /// </summary>
        const byte FIFOWaterMark_Int = 0x40; 
        /* pin numbers */
        const byte Int1 = 0x01; 
        /// <summary>
        /// Int1 and Int2 are distinct bits, so OR-ing them (0x03) names both pins at once.
        /// </summary>
        const byte Int2 = 0x02; 
        /// <summary>
        /// Data_Int is the top bit, 0x80, clear of both pin bits.
        /// </summary>
        const byte Data_Int = 0x80;

        int intRes;
        int NoOfSamplesToPlot;
        System.Timers.Timer ConnectedStatusTimer;

         te_BMA280Modes e_OpMode;
        te_BMA280Range e_Range_sxr;
        te_BMA280Resolution e_Resolution_sxr;
        te_BMA280WakeupPause e_WakeupPause_sxr;
        te_SetBMA280Bandwidth e_Bandwidth_sxr;
       
        /// <summary>
        /// Three-dimensional table indexed as [range index, unit index, item], filled by
        /// AssignYMaxYMinConstants; entries it doesn't set stay 0.0.
        /// </summary>
        double[, ,] A_YMaxYMin;
        int V_iByteCount = 0;


        /// <summary>
        /// Per-axis minimum and maximum kept as 16-bit signed values alongside the latest raw X, Y
        /// and Z samples below.
        /// </summary>
        short v_sXAxis_Max;
        short v_sXAxis_Min;
        short v_sYAxis_Max;
        short v_sYAxis_Min;
        short v_sZAxis_Max;
        short v_sZAxis_Min;
        short V_sAccX;
        short V_sAccY;
        short V_sAccZ;

        /// <summary>
        /// Four raw interrupt status bytes, to be checked against the bit masks declared above.
        /// </summary>
        byte V_byIntStatus1;
        byte V_byIntStatus2;
        byte V_byIntStatus3;
        byte V_byIntStatus4;

        te_TimePerDiv e_TimePerDiv;
        te_BMA280Bandwidth e_ActualBandwidth;
        double[, ,] a_dGraphParam;

        private CMemoryMap_BMA280 MemoryMapDlg;
        private cCopyrights CopyrightsDlg;
        CProtocol ProtocolHandler;
        private cRegisterVariable_BMA280 RegVariable;
        private CDataExport_BMA255 DataExportDlg;
        private cSetVddVddIO fSetVddVddIO;
        private CRegisterAccess_BMA280 RegisterAccessDlg;
        CSelftest_BMA280 SelfTestDlg;

        /// <summary>
        /// Static, so every instance of the form shares one buffer; cBMA280_Load replaces it with a
        /// new empty buffer each time a form loads.
        /// </summary>
        public static CRingBuffer<ts_BMA280Sample> objRingBuffer;
        public byte axis = 0xff;
        public byte by_FIFO_PacketNo =0;
        public byte by_FIFO_Mode = 0xff;
        public byte by_Packets_toCome = 0;
        public byte by_Packetcnt = 0;
        byte by_FIFOPacketResponseIndex = 0;
        byte by_FIFOPacketExtract = 0;
        /// <summary>
        /// Fixed 25-byte holding area for FIFO bytes.
        /// </summary>
        byte[] by_BMG160_FIFOPartialData = new byte[25];
        public bool bl_Transmitstatus = false;

        ts_BMA280GetSleepDuration s_BMA280GetSleepDuration;
        ts_BMA280GetLatchDuration s_BMA280GetLatchDuration;
        ts_BMA280GetSelfTestMode s_BMA280GetSelfTestMode;
        ts_BMA280GetSlpTmrMode s_BMA280GetSlpTmrMode;
        ts_BMA280GetSelfTestSign s_BMA280GetSelfTestSign;

        private System.ComponentModel.BackgroundWorker bgwUpdateData;
        private System.Windows.Forms.ColorDialog ColorSelector;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setVDDVDDIOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExtraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RegisterAccessStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.MenuStrip mnuMainMenu;
        private System.Windows.Forms.ToolStripMenuItem interfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.Panel pAccPlot;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private GraphComponents_BMA250.Plotter_Interrupt BMA250_Plotter_Intr2;
        private GraphComponents_BMA250.Plotter_Interrupt BMA250_Plotter_Intr1;
        private GraphComponents_BMA250.Plotter BMA250_Plotter;
        private System.Windows.Forms.GroupBox gbSelfTestStngs;
        private System.Windows.Forms.ComboBox cmbSelfTestSign;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.Label labselftest;
        private System.Windows.Forms.ComboBox cmbSelfTestMode;
        private System.Windows.Forms.GroupBox gbSleepLatch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSlpTmrMode;
        private System.Windows.Forms.Label lblLatchDur;
        private System.Windows.Forms.Label lblSleepDur;
        private System.Windows.Forms.ComboBox cmbSleepdurmain;
        private System.Windows.Forms.ComboBox cmbLatchDurmain;
        private System.Windows.Forms.GroupBox gbSensorSettings;
        private System.Windows.Forms.ComboBox cbResolution;
        private System.Windows.Forms.Label lbResolution;
        private System.Windows.Forms.Label lblOpMode;
        private System.Windows.Forms.Label lblGRange;
        private System.Windows.Forms.Label lblBandwidth;
        private System.Windows.Forms.ComboBox cbOperationMode;
        private System.Windows.Forms.ComboBox cbBandwidth;
        private System.Windows.Forms.ComboBox cbRange;
        private System.Windows.Forms.GroupBox gbGraphStngs;
        private System.Windows.Forms.Label lblTimePerDiv;
        private System.Windows.Forms.Label lblYUnits;
        private System.Windows.Forms.ComboBox cbTimePerDiv;
        private System.Windows.Forms.CheckBox chkYAxis;
        private System.Windows.Forms.Label lblSweepScroll;
        private System.Windows.Forms.CheckBox chkZAxis;
        private System.Windows.Forms.Label lblXColor;
        private System.Windows.Forms.Label lblContinuousScroll;
        private System.Windows.Forms.CheckBox chkXAxis;
        private System.Windows.Forms.PictureBox tgContinuousSweep;
        private System.Windows.Forms.Label lblYColor;
        private System.Windows.Forms.ComboBox cbYAxisUnits;
        private System.Windows.Forms.Label lblChSelection;
        private System.Windows.Forms.Label lblYMin;
        private System.Windows.Forms.Label lblZColor;
        private System.Windows.Forms.Label lblGraphColor;
        private System.Windows.Forms.Label lblYMax;
        private BST_NumericUpDown nYMax;
        private BST_NumericUpDown nYMin;
        private System.Windows.Forms.Label lblColorSelection;
        private System.Windows.Forms.GroupBox gbInterrupts;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblTipTapSignZ;
        private Led Led_FIFOFull;
        private System.Windows.Forms.Label lblSlopeSignZ;
        private System.Windows.Forms.Label label5;
        private Led Led_Data;
        private Led Led_FIFOWaterMark;
        private Led_Interrupt Led_Interrupt2;
        private System.Windows.Forms.Label label2;
        private Led_Interrupt Led_Interrupt1;
        private System.Windows.Forms.Label lblLowSignX;
        private System.Windows.Forms.Label lblIntrLED;
        private Led Led_STap;
        private System.Windows.Forms.Label lblHighSignZ;
        private Led Led_Low;
        private Led Led_High;
        private Led Led_Slow;
        private System.Windows.Forms.Label lblHighThS;
        private System.Windows.Forms.Label label18;
        private Led Led_DTap;
        private System.Windows.Forms.Label lblTipTapInt;
        private Led Led_Orient;
        private Led Led_Slope;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private Led Led_Flat;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.PictureBox pbOrientMode;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnUpdateImage;
        private System.Windows.Forms.Button btnResetSensor;
        private System.Windows.Forms.Button btnResetIntr;
        private System.Windows.Forms.Panel pMainPanel;
        private System.Windows.Forms.GroupBox gbDE_CS;
        private Led LED_ConnStatus;
        private System.Windows.Forms.CheckBox chkDataExport;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;

        ts_BMA280GetACCXYZ S_BMA280GetACCXYZ;
        ts_BMA280GetRange S_BMA280GetRange;
        ts_BMA280GetBandWidth S_BMA280GetBandWidth;
        ts_BMA280GetResolution s_BMA280GetResolution;
        ts_BMA280GetOperationMode S_BMA280GetMode;
        ts_BMA280GetSelfTest0 s_BMA280GetSelfTest0;
        ts_BMA280GetSelfTest1 s_BMA280GetSelfTest1;

        ts_BMA280GetImage0 S_BMA280GetIMAGE0Command;
        ts_BMA280GetImage1 S_BMA280GetIMAGE1Command;
        ts_BMA280GetImage2 S_BMA280GetIMAGE2Command;
        ts_BMA280GetImage3 S_BMA280GetIMAGE3Command;
        ts_BMA280GetREGCommand S_BMA280GetREGCommand;
		ts_BMA280GetFIFOMode S_BMA280GetFIFOModeCmd;
        ts_BMA280GetFIFOTRGAction S_BMA280GetFIFOTRGActionCmd;
        ts_BMA280GetFIFOTRGSource S_BMA280GetFIFOTRGSourceCmd;
        ts_BMA280GetFIFODataSelection S_BMA280GetFIFODataSelectionCmd;
        ts_BMA280GetFIFOWMLEVEL S_BMA280GetFIFOWMLevelCmd;
        ts_BMA280GetFIFOWMINT1 S_BMA280GetFIFOWMInt1Cmd;
        ts_BMA280GetFIFOWMINT2 S_BMA280GetFIFOWMInt2Cmd;
        ts_BMA280GetFIFOFULLINT1 S_BMA280GetFIFOFULLInt1Cmd;
        ts_BMA280GetFIFOFULLINT2 S_BMA280GetFIFOFULLInt2Cmd;
        ts_BMA280GetFIFOWMINTENABLE S_BMA280GetFIFOWMIntEnCmd;
        ts_BMA280GetFIFOFULLINTENABLE S_BMA280GetFIFOFULLIntEnCmd;
        ts_BMA280GetFIFOOverrun S_BMA280GetFIFOOverrunCmd;
        ts_BMA280GetFIFOFramecnt S_BMA280GetFIFOFramecntCmd;
        ts_BMA280GetFIFOData S_BMA280GetFIFODataCmd;

        /// <summary>
        /// Starts false, so no earlier deep-suspend state is assumed when the form opens.
        /// </summary>
        bool bPrevDeepSuspend = false;

        /// <summary>
        /// Startup defaults; cBMA280_Load later overwrites TimePerDiv with 500 and sets
        /// RefreshRateInMs again.
        /// </summary>
        byte GRange = 2; //2g
        double ReadOutRateInHz = 20.0; 	//20Hz by default
        double ReadOutRateInHundredsOfus = 100.0;	//100(in 100us)
        te_YAxisUnits eYAxisUnits = te_YAxisUnits.g;
        int TimePerDiv = 1000;
        GraphScrollMode eScrollMode = GraphScrollMode.Continuous;

        bool bProcessData = true;
        bool bDisplayData = false, bManuallyChanged = false;

        /// <summary>
        /// Handed to Gridline.RefreshRateInMs in cBMA280_Load, so the grid and this form share the
        /// same refresh interval.
        /// </summary>
        int RefreshRateInMs = 100; 
        int NoOfSamplesToWaitFor = 2;
        bool bInternallyModified = false;
        string strPrevSelectedValue = "";
        bool st_bDataStreamingStatus = false;
        
        /// <summary>
        /// Each prefix ends in an open bracket; callers append the argument as hex and then
        /// ")\r\n", as BMA280TriggerSet shows.
        /// </summary>
        string ts_BMA280SetFIFOMode = "BMA255_SET_FIFOMODE(";
        string ts_BMA280SetFIFOTRGAction = "BMA255_SET_FIFOTRGACTION(";
        string ts_BMA280SetFIFOTRGSource = "BMA255_SET_FIFOTRGSOURCE(";
        string ts_BMA280SetFIFODataSelection = "BMA255_SET_FIFODATASEL(";
        string ts_BMA280SetFIFOWMLevel = "BMA255_SET_FIFOWMLEVEL(";
        string ts_BMA280SetFIFOWMINTEnable = "BMA255_SET_FIFOWMINTENABLE(";
        string ts_BMA280SetFIFOWMINT1 = "BMA255_SET_FIFOWMINT1(";
        string ts_BMA280SetFIFOWMINT2 = "BMA255_SET_FIFOWMINT2(";
        string ts_BMA280SetFIFOFULLINTEnable = "BMA255_SET_FIFOFULLINTENABLE(";
        string ts_BMA280SetFIFOFULLINT1 = "BMA255_SET_FIFOFULLINT1(";
        string ts_BMA280SetFIFOFULLINT2 = "BMA255_SET_FIFOFULLINT2(";
        string ts_BMA280SetImage0 = "BMA255_SET_IMAGE0(";
        string ts_BMA280SetImage1 = "BMA255_SET_IMAGE1(";
        string ts_BMA280SetImage2 = "BMA255_SET_IMAGE2(";
        string ts_BMA280SetImage3 = "BMA255_SET_IMAGE3(";
        string ts_BMA280SetLatchInt = "BMA255_SET_LATCHINT(";
        string ts_BMA280SetWakeUpPause = "BMA255_SET_WAKEUPDUR(";
        string ts_BMA280SetMode = "BMA255_SET_MODE(";
        string ts_BMA280SetBandwidth = "BMA255_SET_BW(";
        string ts_BMA280SetRange = "BMA255_SET_RANGE(";
        string ts_BMA280SetResolution = "BMA255_SET_RESOLUTION(";
        string ts_BMA280SetLGThreshold = "BMA255_SET_LGTHRES(";
        string ts_BMA280SetLGDuration = "BMA255_SET_LGDUR(";
        string ts_BMA280SetLGHysteresis = "BMA255_SET_LGHYST(";
        string ts_BMA280SetLGCountDown = "BMA255_SET_LGCOUNTER(";
        string ts_BMA280SetHGThreshold = "BMA255_SET_HGTHRES(";
        string ts_BMA280SetHGDuration = "BMA255_SET_HGDUR(";
        string ts_BMA280SetHGHysteresis = "BMA255_SET_HGHYST(";
        string ts_BMA280SetHGCountDown = "BMA255_SET_HGCOUNTER(";
        string ts_BMA280SetTipTapThreshold = "BMA255_SET_TIPTAPTHRES(";
        string ts_BMA280SetTipTapDuration = "BMA255_SET_TIPTAPDUR(";
        string ts_BMA280SetAnyMotionThreshold = "BMA255_SET_SLOPETHRES(";
        string ts_BMA280SetAnyMotionDuration = "BMA255_SET_SLOPEDUR(";
        string ts_BMA280SetLGInterrupt = "BMA255_SET_LGINTXYZ(";
        string ts_BMA280SetHGInterrupt = "BMA255_SET_HGINTXYZ(";
        string ts_BMA280SetTipTapInterrupt = "BMA255_SET_TTINTXYZ(";
        string ts_BMA280SetAnyMotionInterrupt = "BMA255_SET_SLOPEINTXYZ(";
        string ts_BMA280SetAnyInterrupt = "BMA255_SET_INT_ENABLE(";
        string ts_BMA280SetInterruptMode = "BMA255_SET_INT_MODE(";
        string ts_BMA280SetAlertInterrupt = "BMA255_SET_ALERTINT(";
        string ts_BMA280SetAdvancedInterrupt = "BMA255_SET_ADVINT(";
        /// <summary>
        /// These four commands are already complete with their argument and CRLF, so they are
        /// converted and sent exactly as written.
        /// </summary>
        string ts_BMA280SetResetInt = "BMA255_SET_RESETINT(1)\r\n";
        string ts_BMA280SetResetSensor = "BMA255_SET_RESETSENSOR()\r\n";
        string ts_BMA280SetUpdateImage = "BMA255_SET_UPDATEIMAGE()\r\n";
        string ts_BMA280SetReg = "BMA255_SET_REG(";
        string ts_BMA280SetEEW = "BMA255_SET_EEW(";
        string ts_BMA280SetOffsetFineTuning = "BMA255_SET_OFFSETREG(";
        string ts_BMA280SetEnableOffsetXYZ = "BMA255_SET_ENOFFSETXYZ(";
        string ts_BMA280SetTrigger = "BMA255_SET_CALTRIGGER(";
        string ts_BMA280SetSelfTestMode = "BMA255_SET_SELFTESTMODE(";
        string ts_BMA280SetSleepDur = "BMA255_SET_SLEEPDUR(";
        string ts_BMA280SetLatchDur = "BMA255_SET_LATCHDUR(";
        string ts_BMA280SlpTmrMode = "BMA255_SET_SLPTMRMODE(";
        string ts_BMA280SelfTestSign = "BMA255_SET_SELFTESTSIGN(";
        string ts_BMA280OffsetRst = "BMA255_SET_OFFSETRESET(1)\r\n";
       


        byte RcvSleepDur = 0;
        byte RcvLatchDur = 0;
        byte RcvSelfTestMode = 0;
        byte RcvSlpTmrMode = 0;
        byte RcvSelfTestSign = 0;
        byte ST0result = 0;
        byte ST1result = 0;
        byte STRange = 0;
        byte STBandWidth = 0;
        byte STResolution = 0;
        byte STMode = 0;
        byte BMA280RegAddress = 0;
        byte BMA280RegData = 0;
        byte BMA280FIFORESPONSE = 0;
        byte[] BMA280Image0;
        byte[] BMA280Image1;
        byte[] BMA280Image2;
        byte[] BMA280Image3;
        /// <summary>
        /// Fixed 200-byte receive area for FIFO data.
        /// </summary>
        public byte[] BMA280FIFODATA = new byte[200];

        /// <summary>
        /// Returns whatever M_TransmitCommandToBoard reports, so the initial true is always
        /// overwritten. The argument is cast to byte and written as uppercase hex without padding:
        /// 10 gives "A)\r\n" and 5 gives "5)\r\n". In C#'s default unchecked context, 266 wraps to
        /// 10 and is sent as "A".
        /// </summary>
        public bool BMA280TriggerSet(int caltriggby)
        {
            bool RetVal = true;
            string T_strTemp_cha = ts_BMA280SetTrigger + String.Format("{0:X})\r\n", (byte)caltriggby);

            // The text command is turned into the byte array that the protocol handler transmits.
            byte[] commandBits = ConvertStringToByteArray(T_strTemp_cha);

            RetVal = ProtocolHandler.M_TransmitCommandToBoard(commandBits);
            return RetVal;
        }

        /// <summary>
        /// Returns false and leaves RegVariable untouched when the image read fails. On success it
        /// copies the register array into RegVariable first and only then initialises the EE temp
        /// values, so that step works from the freshly read registers.
        /// </summary>
        public bool SendGetImageCommand()
        {
            bool RetVal = true;
            ts_BMA280ImageRegister imageregister;

            imageregister = BMA280_ReadImage();
            if (imageregister.b_readstatus == false)
            {
                RetVal = false;
            }
            else
            {
                RegVariable.AssignRegisterValues(imageregister.A_ImageRegister_U8R);
                RegVariable.InitializeEETempRegisterValues();
            }
            return RetVal;
        }

        /// <summary>
        /// Per-axis min and max used for the longer time-per-division displays, together with one
        /// combined sample and a counter.
        /// </summary>
        short v_sXAxis_Max_HTD;
        short v_sXAxis_Min_HTD;
        short v_sYAxis_Max_HTD;
        short v_sYAxis_Min_HTD;
        short v_sZAxis_Max_HTD;
        short v_sZAxis_Min_HTD;
        ts_BMA280SampleMinMax_HigherTimePerDiv S_BMA280SampleForHigherTimePerDiv;
        int CountUsedForHigherTimePerDiv = 0;
        /// <summary>
        /// Readonly, so the same lock instance guards the higher time-per-division state for the
        /// whole life of the form.
        /// </summary>
        readonly object BMA280HigherTimePerDivProtect = new object();
        
        /// <summary>
        /// Static, so the last VDD and VDDIO readings are shared by all instances of this form.
        /// </summary>
        static ts_BoardGetVDD s_BoardGetVDD;
        static ts_BoardGetVDDIO s_BoardGetVDDIO;

        /// <summary>
        /// Same pattern as the sensor prefixes: argument, closing bracket and CRLF are appended by
        /// the caller.
        /// </summary>
        string ts_BoardSetVDD = "BOARD_SET_VDD(";
        string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";
        ushort V_Vdd_short = 3300;
        byte V_VddState_byte = 0;
        ushort V_VddIO_short = 3300;
        byte V_VddIOState_byte = 0;

        /// <summary>
        /// The state machine always starts at E_LookForTarget when a form is created.
        /// </summary>
        te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;
        bool bResetSensorFlag = false;
        public string strSID = "";
        byte byBinaryLatchDur = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must come first so the controls exist. InitializeChildDialogSettings
        /// runs before the SID query.
        /// </summary>
        public CBMA280()
        {
            InitializeComponent();
            InitializeChildDialogSettings();
            strSID = ProtocolHandler.GetSID().ToString();
            strSID = ProtocolHandler.GetSID().ToString();
            // Convert.ToByte parses the SID text as a decimal number and throws if it isn't
            // numeric or is above 255. The value goes into a static field on Plotter, so it is
            // shared by every plotter.
            GraphComponents_BMA250.Plotter.BMA222_250SID = Convert.ToByte(strSID);
            // Both tables are built in the constructor, so they are ready before Load runs.
            AssignYMaxYMinConstants();
            AssignGraphParam();
        }

        /// <summary>
        /// Runs when the form first loads. It resets the shared sample buffer, puts the form and
        /// all three plotters into g units, and selects time/div entry 6 with 500 ms per division.
        /// That matches the 5000 ms X range set on both plotter classes, i.e. 10 divisions × 500
        /// ms.
        /// </summary>
        private void cBMA280_Load(object sender, EventArgs e)
        {            
            // A fresh buffer drops any samples left from an earlier form, because the field is
            // shared.
            objRingBuffer = new CRingBuffer<ts_BMA280Sample>();
            eYAxisUnits = te_YAxisUnits.g;
            BMA250_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
            BMA250_Plotter_Intr1.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
            BMA250_Plotter_Intr2.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
            cbTimePerDiv.SelectedIndex = 6;
            TimePerDiv = 500;
            // MyXRangeInMs is set on the classes, not on the instances, so every plotter and
            // interrupt plotter uses the same 5000 ms span.
            GraphComponents_BMA250.Plotter.MyXRangeInMs = 5000;
            GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = 5000;
            RefreshRateInMs = 100;
            Gridline.RefreshRateInMs = RefreshRateInMs;
            chkXAxis.Checked = true;
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;
            // Stop starts disabled, so it can't be pressed before any streaming begins.
            btnStop.Enabled = false;
            tgContinuousSweep.Image = Resources.Joystick_Left;
            eScrollMode = GraphScrollMode.Continuous;
            // RunWorkerAsync throws InvalidOperationException if this worker is already running,
            // so the update worker is started only here.
            bgwUpdateData.RunWorkerAsync();
            // bFirstTime is set before the export worker starts, so the worker sees it from its
            // first pass.
            DataExportDlg.bFirstTime = true;
            DataExportDlg.StartFileBGWorker();
            // Each main-plot channel is pointed at its plotter's graph area; each interrupt
            // plotter has only its first channel wired this way.
            foreach (GraphComponents_BMA250.Channel aChannel in BMA250_Plotter.Channels)
            {
                aChannel.GraphArea = BMA250_Plotter.GraphArea;
            }
            BMA250_Plotter_Intr1.Channels[0].GraphArea = BMA250_Plotter_Intr1.GraphArea;
            BMA250_Plotter_Intr2.Channels[0].GraphArea = BMA250_Plotter_Intr2.GraphArea;
            ConvertRegData2Interpreted();
            cbYAxisUnits.SelectedIndex = 2;
        }

        private void ConvertRegData2Interpreted()
        {            
           
        }

        /// <summary>
        /// The table has size 8 × 3 × 8. Range indices 0 to 3 carry entries for units 0 and 1. Unit
        /// 2 is filled only at range index 4. Within a row, item 6 equals item 0 minus item 3, e.g.
        /// 2.0 - 1.998 = 0.002. Item 7 is 4 for unit 0, 3 for unit 1 and 0 for unit 2.
        /// </summary>
        private void AssignYMaxYMinConstants()
        {
            A_YMaxYMin = new double[8, 3, 8];
            // Row for range index 0: ±2.0 in items 0, 2, 4 and 5, with ±1.998 in items 1 and 3.
            // Each higher range index doubles these values: 4, 8 and 16.
            A_YMaxYMin[0, 0, 0] = 2.0; A_YMaxYMin[0, 0, 1] = -1.998; A_YMaxYMin[0, 0, 2] = 2.0;A_YMaxYMin[0, 0, 3] = 1.998;
            A_YMaxYMin[0, 0, 4] =  -2.0;A_YMaxYMin[0, 0, 5] = -2.0;A_YMaxYMin[0,0,6]=0.002;
            A_YMaxYMin[0, 0, 7] = 4;
            A_YMaxYMin[1, 0, 0] = 4.0; A_YMaxYMin[1, 0, 1] = -3.998; A_YMaxYMin[1, 0, 2] = 4.0; A_YMaxYMin[1, 0, 3] = 3.998;
            A_YMaxYMin[1, 0, 4] = -4.0; A_YMaxYMin[1, 0, 5] = -4.0; A_YMaxYMin[1, 0, 6] = 0.002;
            A_YMaxYMin[1, 0, 7] = 4;
            A_YMaxYMin[2, 0, 0] = 8.0; A_YMaxYMin[2, 0, 1] = -7.998; A_YMaxYMin[2, 0, 2] = 8.0; A_YMaxYMin[2, 0, 3] = 7.998;
            A_YMaxYMin[2, 0, 4] = -8.0; A_YMaxYMin[2, 0, 5] = -8.0; A_YMaxYMin[2, 0, 6] = 0.002;
            A_YMaxYMin[2, 0, 7] = 4;
            A_YMaxYMin[3, 0, 0] = 16.0; A_YMaxYMin[3, 0, 1] = -15.998; A_YMaxYMin[3, 0, 2] = 16.0;A_YMaxYMin[3, 0, 3] = 15.998;
            A_YMaxYMin[3, 0, 4] = -16; A_YMaxYMin[3, 0, 5] = -16;A_YMaxYMin[3, 0, 6] = 0.002;
            A_YMaxYMin[3, 0, 7] = 4;

            // Unit 1 is unit 0 scaled by ten, item by item. For example, range index 1 item 3 is
            // 3.998 × 10 = 39.98, and item 6 becomes 0.02. The one exception is item 7, which is 3
            // instead of 4.
            A_YMaxYMin[0, 1, 0] = 2.0 * 10; A_YMaxYMin[0, 1, 1] = -1.998 * 10; A_YMaxYMin[0, 1, 2] = 2.0 * 10; A_YMaxYMin[0, 1, 3] = 1.998 * 10;
            A_YMaxYMin[0, 1, 4] = -2.0 * 10; A_YMaxYMin[0, 1, 5] = -2.0 * 10; A_YMaxYMin[0, 1, 6] = 0.002 * 10;
            A_YMaxYMin[0, 1, 7] = 3;
            A_YMaxYMin[1, 1, 0] = 4.0 * 10; A_YMaxYMin[1, 1, 1] = -3.998 * 10; A_YMaxYMin[1, 1, 2] = 4.0 * 10; A_YMaxYMin[1, 1, 3] = 3.998 * 10;
            A_YMaxYMin[1, 1, 4] = -4.0 * 10; A_YMaxYMin[1, 1, 5] = -4.0 * 10; A_YMaxYMin[1, 1, 6] = 0.002 * 10;
            A_YMaxYMin[1, 1, 7] = 3;
            A_YMaxYMin[2, 1, 0] = 8.0 * 10; A_YMaxYMin[2, 1, 1] = -7.998 * 10; A_YMaxYMin[2, 1, 2] = 8.0 * 10; A_YMaxYMin[2, 1, 3] = 7.998 * 10;
            A_YMaxYMin[2, 1, 4] = -8.0 * 10; A_YMaxYMin[2, 1, 5] = -8.0 * 10; A_YMaxYMin[2, 1, 6] = 0.002 * 10;
            A_YMaxYMin[2, 1, 7] = 3;
            A_YMaxYMin[3, 1, 0] = 16.0 * 10; A_YMaxYMin[3, 1, 1] = -15.998 * 10; A_YMaxYMin[3, 1, 2] = 16.0 * 10; A_YMaxYMin[3, 1, 3] = 15.998 * 10;
            A_YMaxYMin[3, 1, 4] = -16 * 10; A_YMaxYMin[3, 1, 5] = -16 * 10; A_YMaxYMin[3, 1, 6] = 0.002 * 10;
            A_YMaxYMin[3, 1, 7] = 3;

            /*Unit '2' - Raw Data*/
            A_YMaxYMin[4, 2, 0] = 4096 * 2.0; A_YMaxYMin[4, 2, 1] = -8176; A_YMaxYMin[4, 2, 2] = 4096 * 2.0; A_YMaxYMin[4, 2, 3] = 8176;
            // Raw values: 4096 × 2.0 = 8192, and 8176 = 8192 - 16, so item 6 holds the same 16 gap
            // as the scaled rows hold 0.002.
            A_YMaxYMin[4, 2, 4] = -4096 * 2.0; A_YMaxYMin[4, 2, 5] = -4096 * 2.0; A_YMaxYMin[4, 2, 6] = 16;
            A_YMaxYMin[4, 2, 7] = 0;

        }
    }
}
