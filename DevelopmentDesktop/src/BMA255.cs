/*
 * Defines the state and the start-up paths of one accelerometer sensor form, a partial class built
 * on CSensor. It holds command prefixes that are completed with arguments and sent as bytes
 * through its own CProtocol instance, cached response structures, plot limits and FIFO buffers.
 * Depending on which constructor runs, the form either builds its full UI or opens one child
 * dialog modally while staying hidden. The full-UI constructors set the static CProtocol.objSensor
 * to this instance, then call InitializeComponent, InitializeChildDialogSettings,
 * AssignYMaxYMinConstants and AssignGraphParam in that order. SendGetImageCommand reads the image
 * registers and hands the bytes to RegVariable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using GraphComponents_BMA250;

namespace DevelopmentDesktop
{
    public partial class BMA255 : DevelopmentDesktop.CSensor
    {

        #region Constants

        // Sensor ID constants
        private const string BMA255ID = "22";  //BMA255
        /// <summary>
        /// These IDs are strings, and AssignYMaxYMinConstants and the two-object constructor
        /// compare them against strSID with ==, so they match only the exact text of the ID.
        /// </summary>
        private const string BMA280ID = "23";  //BMA280
        private const string BMA222EID = "24"; //BMA222E
        private const string BMA250EID = "25"; //BMA250E
        /// <summary>
        /// This is a single character. It is compared with strSID, which the two-object constructor
        /// builds from ProtocolHandler.GetSID().ToString().
        /// </summary>
        private const string BMI055EID = "6";   //BMI055
        //Interrupt Variable
        private const byte Low_Int = 0x01;
        /// <summary>
        /// Each mask is one bit, so a status byte can be tested for several interrupts with &amp;.
        /// Some values repeat: 0x20 appears as STap_Int and FIFOFull_Int, 0x40 as Orient_Int and
        /// FIFOWaterMark_Int, and 0x80 as Flat_Int and Data_Int. A mask alone therefore does not
        /// tell you which interrupt is meant; the status byte it is applied to does.
        /// </summary>
        private const byte High_Int = 0x02;
        private const byte Slope_Int = 0x04;
        private const byte Slow_Int = 0x08;
        private const byte DTap_Int = 0x10;
        private const byte STap_Int = 0x20;
        private const byte Orient_Int = 0x40;
        private const byte Flat_Int = 0x80;
        /// <summary>
        /// Two adjacent bits (4 and 5). Masking with it keeps a two-bit field that can hold four
        /// values, unlike the single-bit masks above.
        /// </summary>
        private const byte Orient_Mode = 0x30;
        private const byte FIFOFull_Int = 0x20;
        private const byte FIFOWaterMark_Int = 0x40;
        private const byte Int1 = 0x01;
        private const byte Int2 = 0x02;
        private const byte Data_Int = 0x80;

        #endregion

        #region Member Variables

        private int intRes;
        private int NoOfSamplesToPlot;
        /// <summary>
        /// Public, and written only in the BMI055 branch of the two-object constructor. That branch
        /// sets its Text after InitializeComponent has run.
        /// </summary>
        public System.Windows.Forms.Label label8;

        private System.Timers.Timer ConnectedStatusTimer;

        // Operationmode,X,Y,Z - Range - readout for sensormode, // Graph Properties Global Variables
        public static CRingBuffer<ts_BMA255Sample> objRingBuffer = default(CRingBuffer<ts_BMA255Sample>);

        //Global Variables for Graphical Properties
        private te_BMA255Modes e_OpMode;
        private te_BMA255Range e_Range_sxr;
        private te_BMA255Resolution e_Resolution_sxr;
        private te_BMA255WakeupPause e_WakeupPause_sxr;
        private te_SetBMA255Bandwidth e_Bandwidth_sxr;
        /// <summary>
        /// Filled by AssignYMaxYMinConstants as a [8,3,8] array. Entries it does not assign stay
        /// 0.0.
        /// </summary>
        private double[,,] A_YMaxYMin;
        private short v_sXAxis_Max;
        private short v_sXAxis_Min;
        private short v_sYAxis_Max;
        private short v_sYAxis_Min;
        private short v_sZAxis_Max;
        private short v_sZAxis_Min;
        /// <summary>
        /// Each cached structure starts as its type's default value and is not changed anywhere in
        /// this part of the class.
        /// </summary>
        private ts_BMA255GetSleepDuration s_BMA255GetSleepDuration = default(ts_BMA255GetSleepDuration);
        private ts_BMA255GetLatchDuration s_BMA255GetLatchDuration = default(ts_BMA255GetLatchDuration);
        private ts_BMA255GetSelfTestMode s_BMA255GetSelfTestMode = default(ts_BMA255GetSelfTestMode);
        private ts_BMA255GetSlpTmrMode s_BMA255GetSlpTmrMode = default(ts_BMA255GetSlpTmrMode);
        private ts_BMA255GetSelfTestSign s_BMA255GetSelfTestSign = default(ts_BMA255GetSelfTestSign);

        /**************************************
        * Command index used ACC check         
        ***************************************/
        private ts_BMA255GetACCXYZ S_BMA255GetACCXYZ = default(ts_BMA255GetACCXYZ);
        private ts_BMA255GetRange S_BMA255GetRange = default(ts_BMA255GetRange);
        private ts_BMA255GetBandWidth S_BMA255GetBandWidth = default(ts_BMA255GetBandWidth);
        private ts_BMA255GetResolution s_BMA255GetResolution = default(ts_BMA255GetResolution);
        private ts_BMA255GetOperationMode S_BMA255GetMode = default(ts_BMA255GetOperationMode);
        private ts_BMA255GetSelfTest0 s_BMA255GetSelfTest0 = default(ts_BMA255GetSelfTest0);  // BMA250E & BMA280
        private ts_BMA255GetSelfTest1 s_BMA255GetSelfTest1 = default(ts_BMA255GetSelfTest1);  // BMA250E & BMA280


        #region Image Register commands
        /**************************************
        * Image Register commands
        ***************************************/
        // For getting the Image commands
        private ts_BMA255GetImage0 S_BMA255GetIMAGE0Command = default(ts_BMA255GetImage0);
        private ts_BMA255GetImage1 S_BMA255GetIMAGE1Command = default(ts_BMA255GetImage1);
        private ts_BMA255GetImage2 S_BMA255GetIMAGE2Command = default(ts_BMA255GetImage2);
        private ts_BMA255GetImage3 S_BMA255GetIMAGE3Command = default(ts_BMA255GetImage3);
        private ts_BMA255GetImage4 S_BMA255GetIMAGE4Command = default(ts_BMA255GetImage4);
        private ts_BMA255GetImage5 S_BMA255GetIMAGE5Command = default(ts_BMA255GetImage5);
        private ts_BMA255GetImage6 S_BMA255GetIMAGE6Command = default(ts_BMA255GetImage6);
        private ts_BMA255GetImage7 S_BMA255GetIMAGE7Command = default(ts_BMA255GetImage7);
        #endregion

        /**************************************
        * Register access command index used for REGISTER ACCESS 
        ***************************************/
        private ts_BMA255GetREGCommand S_BMA255GetREGCommand = default(ts_BMA255GetREGCommand);

        //FIFO Mode settings Commands
        private ts_BMA255GetFIFOMode S_BMA255GetFIFOModeCmd = default(ts_BMA255GetFIFOMode);
        private ts_BMA255GetFIFOTRGAction S_BMA255GetFIFOTRGActionCmd = default(ts_BMA255GetFIFOTRGAction);
        private ts_BMA255GetFIFOTRGSource S_BMA255GetFIFOTRGSourceCmd = default(ts_BMA255GetFIFOTRGSource);
        private ts_BMA255GetFIFODataSelection S_BMA255GetFIFODataSelectionCmd = default(ts_BMA255GetFIFODataSelection);
        private ts_BMA255GetFIFOWMLEVEL S_BMA255GetFIFOWMLevelCmd = default(ts_BMA255GetFIFOWMLEVEL);
        private ts_BMA255GetFIFOWMINT1 S_BMA255GetFIFOWMInt1Cmd = default(ts_BMA255GetFIFOWMINT1);
        private ts_BMA255GetFIFOWMINT2 S_BMA255GetFIFOWMInt2Cmd = default(ts_BMA255GetFIFOWMINT2);
        private ts_BMA255GetFIFOFULLINT1 S_BMA255GetFIFOFULLInt1Cmd = default(ts_BMA255GetFIFOFULLINT1);
        private ts_BMA255GetFIFOFULLINT2 S_BMA255GetFIFOFULLInt2Cmd = default(ts_BMA255GetFIFOFULLINT2);
        private ts_BMA255GetFIFOWMINTENABLE S_BMA255GetFIFOWMIntEnCmd = default(ts_BMA255GetFIFOWMINTENABLE);
        private ts_BMA255GetFIFOFULLINTENABLE S_BMA255GetFIFOFULLIntEnCmd = default(ts_BMA255GetFIFOFULLINTENABLE);
        private ts_BMA255GetFIFOOverrun S_BMA255GetFIFOOverrunCmd = default(ts_BMA255GetFIFOOverrun);
        private ts_BMA255GetFIFOFramecnt S_BMA255GetFIFOFramecntCmd = default(ts_BMA255GetFIFOFramecnt);
        private ts_BMA255GetFIFOData S_BMA255GetFIFODataCmd = default(ts_BMA255GetFIFOData);


        //FIFO Mode
        public byte axis = 0xFF;
        public byte by_FIFO_PacketNo = 0;
        public byte by_FIFO_Mode = 0xFF;//close as default
        public byte by_Packets_toCome = 0;
        public byte by_Packetcnt = 0;

        private byte by_FIFOPacketResponseIndex = 0, by_FIFOPacketExtract = 0;
        /// <summary>
        /// Fixed 25-byte buffer, allocated once per form instance.
        /// </summary>
        private byte[] by_BMG160_FIFOPartialData = new byte[25];
        //BMA generic


        private byte[] BMA255Image0;
        private byte[] BMA255Image1;
        private byte[] BMA255Image2;
        private byte[] BMA255Image3;
        private byte[] BMA255Image4;
        private byte[] BMA255Image5;
        private byte[] BMA255Image6;
        private byte[] BMA255Image7;




        #region Implemeted for higher time per div

        /// <summary>
        /// Minimum and maximum holders for the higher time-per-division path. They start at 0,
        /// together with the sample counter below.
        /// </summary>
        private short v_sXAxis_Max_HTD = 0;
        private short v_sXAxis_Min_HTD = 0;
        private short v_sYAxis_Max_HTD = 0;
        private short v_sYAxis_Min_HTD = 0;
        private short v_sZAxis_Max_HTD = 0;
        private short v_sZAxis_Min_HTD = 0;
        private ts_BMA255SampleMinMax_HigherTimePerDiv S_BMA255SampleForHigherTimePerDiv;
        private int CountUsedForHigherTimePerDiv=0;
        /// <summary>
        /// Readonly, so every lock taken on this object always uses the same instance for the life
        /// of the form.
        /// </summary>
        private readonly object BMA255HigherTimePerDivProtect = new object();
        #endregion

        #region Command Index's Of Commands From FW
        /// <summary>
        /// Static, so these response structures are shared by every BMA255 instance rather than
        /// held once per form.
        /// </summary>
        private static ts_BoardGetVDD s_BoardGetVDD = default(ts_BoardGetVDD);
        private static ts_BoardGetVDDIO s_BoardGetVDDIO = default(ts_BoardGetVDDIO);
        private int V_iByteCount = default(int);
        #endregion


        #region Local Variables


        private short       V_sAccX = 0;
        private short       V_sAccY = 0;
        private short       V_sAccZ = 0;
        private byte V_byIntStatus1 = 0;
        private byte V_byIntStatus2 = 0;
        private byte V_byIntStatus3 = 0;
        private byte V_byIntStatus4 = 0;
        private byte V_LoopIndex_u8r = 0;

        #endregion

        #region PlotterVariables

        #region Enumerations

        private te_TimePerDiv e_TimePerDiv;
        private te_BMA255Bandwidth e_ActualBandwidth;

        #endregion

        private double[,,] a_dGraphParam;

        #endregion

        /// <summary>
        /// Assigned only by the memory-map constructor, which creates a new instance instead of
        /// using the one passed in.
        /// </summary>
        private CMemoryMapNew_BMA255 objMemoryMap;
        private Extended_MemoryMapBMA255 ExtMemoryMapBMAdlg = null;
        /// <summary>
        /// The two-object constructor sets only one of ObjBMI and ObjBMG, chosen by the sensor ID.
        /// The other stays null.
        /// </summary>
        private CBMI055 ObjBMI = null;
        private CBMG160 ObjBMG = null;
        private cCopyrights CopyrightsDlg = null;
        private cRegisterVariable_BMA255 RegVariable;
        /// <summary>
        /// Child dialog references start as null. Only the extended-memory-map and register-access
        /// constructors assign their own dialogs here.
        /// </summary>
        private DataExport_BMA255 DataExportDlg = null;
        private CBMA255SetVdd fSetVddVddIO = null;
        private CRegisterAccess_BMA255 RegisterAccessDlg = null;
        private Selftest_BMA255 SelfTestDlg = null;

        #endregion

        #region BMA255 Commands

        //FIFO Mode Commands
        private string ts_BMA255SetFIFOMode = "BMA255_SET_FIFOMODE(";
        /// <summary>
        /// Each prefix ends with "(" and carries no arguments or terminator. A sender appends the
        /// arguments plus ")\r\n", as BMA255TriggerSet does with ts_BMA255SetTrigger.
        /// </summary>
        private string ts_BMA255SetFIFOTRGAction = "BMA255_SET_FIFOTRGACTION(";
        private string ts_BMA255SetFIFOTRGSource = "BMA255_SET_FIFOTRGSOURCE(";
        private string ts_BMA255SetFIFODataSelection = "BMA255_SET_FIFODATASEL(";
        private string ts_BMA255SetFIFOWMLevel = "BMA255_SET_FIFOWMLEVEL(";
        private string ts_BMA255SetFIFOWMINTEnable = "BMA255_SET_FIFOWMINTENABLE(";
        private string ts_BMA255SetFIFOWMINT1 = "BMA255_SET_FIFOWMINT1(";
        private string ts_BMA255SetFIFOWMINT2 = "BMA255_SET_FIFOWMINT2(";
        private string ts_BMA255SetFIFOFULLINTEnable = "BMA255_SET_FIFOFULLINTENABLE(";
        private string ts_BMA255SetFIFOFULLINT1 = "BMA255_SET_FIFOFULLINT1(";
        private string ts_BMA255SetFIFOFULLINT2 = "BMA255_SET_FIFOFULLINT2(";


        private string ts_BMA255SetImage0 = "BMA255_SET_IMAGE0(";
        private string ts_BMA255SetImage1 = "BMA255_SET_IMAGE1(";
        private string ts_BMA255SetImage2 = "BMA255_SET_IMAGE2(";
        private string ts_BMA255SetImage3 = "BMA255_SET_IMAGE3(";
        private string ts_BMA255SetImage4 = "BMA255_SET_IMAGE4(";
        private string ts_BMA255SetImage5 = "BMA255_SET_IMAGE5(";
        private string ts_BMA255SetImage6 = "BMA255_SET_IMAGE6(";
        private string ts_BMA255SetImage7 = "BMA255_SET_IMAGE7(";

        private string ts_BMA255SetLatchInt = "BMA255_SET_LATCHINT(";
        private string ts_BMA255SetWakeUpPause = "BMA255_SET_WAKEUPDUR(";
        private string ts_BMA255SetMode = "BMA255_SET_MODE(";
        private string ts_BMA255SetBandwidth = "BMA255_SET_BW(";
        private string ts_BMA255SetRange = "BMA255_SET_RANGE(";
        private string ts_BMA255SetResolution = "BMA255_SET_RESOLUTION(";
        private string ts_BMA255SetLGThreshold = "BMA255_SET_LGTHRES(";
        private string ts_BMA255SetLGDuration = "BMA255_SET_LGDUR(";
        private string ts_BMA255SetLGHysteresis = "BMA255_SET_LGHYST(";
        private string ts_BMA255SetLGCountDown = "BMA255_SET_LGCOUNTER(";
        private string ts_BMA255SetHGThreshold = "BMA255_SET_HGTHRES(";
        private string ts_BMA255SetHGDuration = "BMA255_SET_HGDUR(";
        private string ts_BMA255SetHGHysteresis = "BMA255_SET_HGHYST(";
        private string ts_BMA255SetHGCountDown = "BMA255_SET_HGCOUNTER(";
        private string ts_BMA255SetTipTapThreshold = "BMA255_SET_TIPTAPTHRES(";
        private string ts_BMA255SetTipTapDuration = "BMA255_SET_TIPTAPDUR(";
        private string ts_BMA255SetAnyMotionThreshold = "BMA255_SET_SLOPETHRES(";
        private string ts_BMA255SetAnyMotionDuration = "BMA255_SET_SLOPEDUR(";
        private string ts_BMA255SetLGInterrupt = "BMA255_SET_LGINTXYZ(";
        private string ts_BMA255SetHGInterrupt = "BMA255_SET_HGINTXYZ(";
        private string ts_BMA255SetTipTapInterrupt = "BMA255_SET_TTINTXYZ(";
        private string ts_BMA255SetAnyMotionInterrupt = "BMA255_SET_SLOPEINTXYZ(";
        private string ts_BMA255SetAnyInterrupt = "BMA255_SET_INT_ENABLE(";
        private string ts_BMA255SetInterruptMode = "BMA255_SET_INT_MODE(";
        private string ts_BMA255SetAlertInterrupt = "BMA255_SET_ALERTINT(";
        private string ts_BMA255SetAdvancedInterrupt = "BMA255_SET_ADVINT(";
        /// <summary>
        /// Unlike the prefixes, this command and the next two are complete, with a fixed argument
        /// list and the "\r\n" terminator already included, so they need no formatting before
        /// conversion.
        /// </summary>
        private string ts_BMA255SetResetInt = "BMA255_SET_RESETINT(1)\r\n";
        private string ts_BMA255SetResetSensor = "BMA255_SET_RESETSENSOR()\r\n";
        private string ts_BMA255SetUpdateImage = "BMA255_SET_UPDATEIMAGE()\r\n";
        private string ts_BMA255SetReg = "BMA255_SET_REG(";
        private string ts_BMA255SetEEW = "BMA255_SET_EEW(";

        private string ts_BMA255SetOffsetFineTuning = "BMA255_SET_OFFSETREG(";
        private string ts_BMA255SetEnableOffsetXYZ = "BMA255_SET_ENOFFSETXYZ(";
        private string ts_BMA255SetTrigger = "BMA255_SET_CALTRIGGER(";
        private string ts_BMA255SetSelfTestMode = "BMA255_SET_SELFTESTMODE(";
        private string ts_BMA255SetSleepDur = "BMA255_SET_SLEEPDUR(";
        private string ts_BMA255SetLatchDur = "BMA255_SET_LATCHDUR(";
        private string ts_BMA255SlpTmrMode = "BMA255_SET_SLPTMRMODE(";

        //BMA250E & BMA280
        private string ts_BMA255SelfTestSign = "BMA255_SET_SELFTESTSIGN(";
        /// <summary>
        /// Also complete, fixed argument included, so it can be converted and sent as is.
        /// </summary>
        private string ts_BMA255OffsetRst = "BMA255_SET_OFFSETRESET(1)\r\n";

        private byte RcvSleepDur = 0;
        private byte RcvLatchDur = 0;
        private byte RcvSelfTestMode = 0;
        private byte RcvSlpTmrMode = 0;
        private byte RcvSelfTestSign = 0;

        private byte ST0result = 0;
        private byte ST1result = 0;
        private byte STRange = 0;
        private byte STBandWidth = 0;
        private byte STResolution = 0;
        private byte STMode = 0;

        private byte BMA255RegAddress = 0;
        private byte BMA255RegData = 0;
        private byte BMA255FIFORESPONSE = 0;

        /// <summary>
        /// Public 200-byte buffer, allocated once and never resized here.
        /// </summary>
        public byte[] BMA255FIFODATA = new byte[200];

        #endregion

        #region Board commands
        private string ts_BoardSetVDD = "BOARD_SET_VDD(";
        private string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";
        /// <summary>
        /// The VDD and VDDIO value fields both start at 3300, and their state bytes start at 0.
        /// </summary>
        private UInt16 V_Vdd_short = 3300;
        private byte V_VddState_byte = 0;
        private UInt16 V_VddIO_short = 3300;
        private byte V_VddIOState_byte = 0;
        #endregion


        #region Custom Instances

        /// <summary>
        /// The state machine starts in E_LookForTargetBMI055 for every instance, whichever
        /// constructor runs.
        /// </summary>
        private te_StateMachine e_CurrentState = te_StateMachine.E_LookForTargetBMI055;
        /// <summary>
        /// Each form creates its own CProtocol. The two-object constructor queries it for the
        /// sensor ID before any UI exists.
        /// </summary>
        private CProtocol ProtocolHandler = new CProtocol();
        private MessageForm ObjMessageForm = new MessageForm();


        #endregion

        /// <summary>
        /// for getting out of Deep suspend mode
        /// </summary>
        private bool bPrevDeepSuspend = false;
        private bool bResetSensorFlag = false;
        private byte Sleep = 0;
        private byte Wakeup = 0;

        private byte byBinaryLatchDur = 0;
        private byte EEW = 0;
        private byte GRangeInByte = 0;
        private byte BandwidthInByte = 0;
        private byte GRange = 2;

        #region scroll mode
        private double ReadOutRateInHz = 20d;     // Default rate in Hz
        private double ReadOutRateInHundredsOfus = 100d;
        private te_YAxisUnits eYAxisUnits = te_YAxisUnits.g;
        private int TimePerDiv = 1000;
        private GraphScrollMode eScrollMode = GraphScrollMode.Continuous;
        #endregion

        private bool bProcessData = true;
        private bool bDisplayData = false;
        private bool bManuallyChanged = false;
        private int RefreshRateInMs = 100;
        private int NoOfSamplesToWaitFor = 2;
        private System.ComponentModel.BackgroundWorker bgwUpdateData;
        private bool bInternallyModified = false;
        private string strPrevSelectedValue = "";
        private bool st_bDataStreamingStatus = false;
        public bool bl_Transmitstatus = false;

        #region Form Controls

        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnUpdateImage;
        private System.Windows.Forms.Button btnResetSensor;
        private System.Windows.Forms.Button btnResetIntr;
        private System.Windows.Forms.Panel pMainPanel;
        private Led LED_ConnStatus;
        private System.Windows.Forms.CheckBox chkDataExport;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button BMMnavigbt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnGyro;
        private System.Windows.Forms.Button btnIMU;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel2;

        #endregion


        #region Functions

        /// <summary>
        /// Builds the calibration-trigger command text and sends it. The argument is cast to byte
        /// and then formatted as uppercase hex without padding, so 10 gives
        /// "BMA255_SET_CALTRIGGER(A)\r\n" and 300 wraps to 44, giving "(2C)". The string is turned
        /// into bytes by ConvertStringToByteArray and passed to
        /// ProtocolHandler.M_TransmitCommandToBoard. The method returns that call's result, so its
        /// initial true is always overwritten.
        /// </summary>
        public bool BMA255TriggerSet(int caltriggby)
        {
            bool blretstatus = true;
            string SetTrigger = ts_BMA255SetTrigger + string.Format("{0:X})\r\n", (byte)caltriggby);
            byte[] SetTriggerCmd = ConvertStringToByteArray(SetTrigger);
            blretstatus = ProtocolHandler.M_TransmitCommandToBoard(SetTriggerCmd);
            return blretstatus;
        }
        #endregion

        #region Add-ons

        #region NEW
        #region Constructor

        /// <summary>
        /// Full-UI constructor. Controls are created first so that the dialog settings and graph
        /// parameters have something to act on. This constructor does not assign strSID, so the
        /// sensor-specific row chosen by AssignYMaxYMinConstants depends on whatever value strSID
        /// already holds.
        /// </summary>
        public BMA255()
        {
            InitializeComponent();
            InitializeChildDialogSettings();
            AssignYMaxYMinConstants();
            AssignGraphParam();
        }

        /// <summary>
        /// Reads the sensor ID from the board first and stores it in strSID, then branches on it.
        /// If it equals BMI055EID, the form keeps the CBMI055 reference and retitles itself. Any
        /// other ID keeps the CBMG160 reference and leaves the titles unchanged. Both branches
        /// register this form as CProtocol.objSensor before building the UI, set the same plotter
        /// channel, fill the limit table and graph parameters, and finish with M_InitUI.
        /// </summary>
        public BMA255(CBMI055 ObjBMI055, CBMG160 ObjBMG160)
        {
            //Call this constructor only from BMi088
            strSID = ProtocolHandler.GetSID().ToString();
            // The same channel value goes into the static Plotter.BMA_222_255_CHID in both
            // branches, so the branch taken does not affect it.
            byte ch_id = 0x06; //BMI 055 channel id
            if (strSID == BMI055EID)
            {
                ObjBMI = ObjBMI055;
                /** set current sensor reference **/
                DevelopmentDesktop.CProtocol.objSensor = this;
                // Must run before the label8 and form title assignments that follow.
                InitializeComponent();
                InitializeChildDialogSettings();
                label8.Text = "BMI055 Development Desktop Evaluation Software - Accelerometer Mode";
                this.Text = " Development Desktop - BMI055";
                Plotter.BMA_222_255_CHID = ch_id;
                // Runs after strSID was set from GetSID above, so the sensor-specific row of the
                // limit table matches the connected board.
                AssignYMaxYMinConstants();
                AssignGraphParam();
                M_InitUI();

            }
            else
            {
                // Reached for any ID other than BMI055EID, including an ID that matches none of
                // the constants.
                ObjBMG = ObjBMG160;
                /** set current sensor reference **/
                DevelopmentDesktop.CProtocol.objSensor = this;
                InitializeComponent();
                InitializeChildDialogSettings();
                Plotter.BMA_222_255_CHID = ch_id;
                AssignYMaxYMinConstants();
                AssignGraphParam();
                // Called last, once the limit table and graph parameters have been filled.
                M_InitUI();
            }
        }

        /// <summary>
        /// Shows only the memory-map dialog and never builds this form's own controls. The
        /// parameter is ignored and a fresh dialog is created. Owner is CProtocol.objSensor cast
        /// with "as Form", which here is this instance just registered; the cast yields null if the
        /// object is not a Form. ShowDialog blocks, so the constructor does not return until the
        /// dialog closes. If MemoryMapDlgInit returns false, nothing is shown or hidden.
        /// </summary>
        public BMA255(CMemoryMapNew_BMA255 ObjMemoryMap)
        {
            //Reserved for BMI088
            objMemoryMap = new CMemoryMapNew_BMA255();

            /** set current sensor BMA255 reference **/
            DevelopmentDesktop.CProtocol.objSensor = this;

            // objSensor must be assigned on the line above before this, or the owner would come
            // from whichever sensor was registered earlier.
            objMemoryMap.Owner = (DevelopmentDesktop.CProtocol.objSensor) as Form;
            if (objMemoryMap.MemoryMapDlgInit())
            {
                this.Hide();
                objMemoryMap.Text = "Memory Map - BMI055 Accelerometer";
                objMemoryMap.label1.Text = "BMI055 Accelerometer Development Desktop Evaluation Software";
                // Point is a struct, so changing Newpnt does not move the button. Location has to
                // be assigned again after each change. The first assignment places it at (510, 0);
                // the second, after Y is set, gives the final (510, 303).
                Point Newpnt = new Point();
                Newpnt.X = 510;
                objMemoryMap.btnReset.Location = Newpnt;

                Newpnt.Y = 303;
                objMemoryMap.btnReset.Location = Newpnt;
                objMemoryMap.btnReset.Enabled = true;
                // This reset-interrupt button is both disabled and hidden, so it cannot be used
                // from this dialog at all.
                objMemoryMap.btnResetINT255.Enabled = false;
                objMemoryMap.btnResetINT255.Visible = false;
                objMemoryMap.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as the memory-map constructor: the passed dialog is ignored, a new one is
        /// created and owned by this form, and it is shown modally only if MemoryMapDlgInit
        /// succeeds. The constructor blocks until the dialog closes.
        /// </summary>
        public BMA255(Extended_MemoryMapBMA255 ObjExtMemoryMap)
        {
            ExtMemoryMapBMAdlg = new Extended_MemoryMapBMA255();

            /** set current sensor BMA255 reference **/
            DevelopmentDesktop.CProtocol.objSensor = this;

            ExtMemoryMapBMAdlg.Owner = (DevelopmentDesktop.CProtocol.objSensor) as Form;
            // On a false result the form stays as it is and no dialog appears.
            if (ExtMemoryMapBMAdlg.MemoryMapDlgInit())
            {
                this.Hide();
                ExtMemoryMapBMAdlg.Text = "Extended MemoryMap - BMI055 Accelerometer";
                ExtMemoryMapBMAdlg.label1.Text = "BMI055 Accelerometer Development Desktop Evaluation Software";
                ExtMemoryMapBMAdlg.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike the two memory-map constructors, there is no initialization check. The form is
        /// always hidden and the register-access dialog always shown modally, which blocks until it
        /// closes. The passed instance is ignored in favour of a new one.
        /// </summary>
        public BMA255(CRegisterAccess_BMA255 ObjRegaccess)
        {
            RegisterAccessDlg = new CRegisterAccess_BMA255();

            /** set current sensor BMA255 reference **/
            DevelopmentDesktop.CProtocol.objSensor = this;

            RegisterAccessDlg.Owner = (DevelopmentDesktop.CProtocol.objSensor) as Form;
            this.Hide();
            RegisterAccessDlg.Text = "Register Access - BMI055 Accelerometer";
            RegisterAccessDlg.ShowDialog();
        }


        #endregion

        /// <summary>
        /// Fills the plot-limit table. The code writes first indices 0 to 3 at second index 0 and
        /// 1, and the third index runs 0 to 7 in every row. First index 4, second index 2 is filled
        /// only when strSID matches one of four IDs. Everything else in the [8,3,8] array, and that
        /// row when no ID matches (BMA280ID, for example), stays 0.0. A caller that indexes outside
        /// the filled cells reads zeros.
        /// </summary>
        private void AssignYMaxYMinConstants()
        {

            //Please note; the Index order of A_YMaxYMin is [Y-YAxixUnits, X-RefreshRates, Z-BMA255 Ranges]
            //Accelerometer Special Cases

            // For m/s2, Bandwidth Distribition in tems of us of 100/200/400/800/1600/3200/6400/3200
            //Dimention 1. Y AxsisUnits 0-m/s2, 1-g;
            //Dimention 2. Timepediv 0-100us, 1-200us, 2-500us, 3-1ms, 4-2ms, 5-5ms, 6-10ms,7-50ms
            //Dimention 3. 0-max,1-min ,2-x-max, 3-x-min, 4-y-max,5-y-min,6-z-max,7-z-min
            A_YMaxYMin = new double[8, 3, 8];

            //m/s2-100us
            A_YMaxYMin[0, 0, 0] = 2;
            // The minimum is the negated maximum scaled by 0.999, so here -0.999 * 2 = -1.998,
            // just inside -2.
            A_YMaxYMin[0, 0, 1] = -0.999 * 2;
            A_YMaxYMin[0, 0, 2] = 2;
            // Third index 3 is a positive 0.999 multiple, while indices 4 and 5 are the negative
            // full values. Within a row, only index 1 and index 3 carry the 0.999 factor.
            A_YMaxYMin[0, 0, 3] = 0.999 * 2;
            A_YMaxYMin[0, 0, 4] = -2;
            A_YMaxYMin[0, 0, 5] = -2;
            A_YMaxYMin[0, 0, 6] = 0.2;
            // Index 7 is 4 in every row with second index 0, and index 6 is 0.2 throughout both
            // groups.
            A_YMaxYMin[0, 0, 7] = 4;
            //m/s2-200us
            A_YMaxYMin[1, 0, 0] = 4;
            A_YMaxYMin[1, 0, 1] = -0.999 * 4;
            A_YMaxYMin[1, 0, 2] = 4;
            A_YMaxYMin[1, 0, 3] = 0.999 * 4;
            A_YMaxYMin[1, 0, 4] = -4;
            A_YMaxYMin[1, 0, 5] = -4;
            A_YMaxYMin[1, 0, 6] = 0.2;
            A_YMaxYMin[1, 0, 7] = 4;
            //m/s2-500us
            A_YMaxYMin[2, 0, 0] = 8;
            A_YMaxYMin[2, 0, 1] = -0.999 * 8;
            A_YMaxYMin[2, 0, 2] = 8;
            A_YMaxYMin[2, 0, 3] = 0.999 * 8;
            A_YMaxYMin[2, 0, 4] = -8;
            A_YMaxYMin[2, 0, 5] = -8;
            A_YMaxYMin[2, 0, 6] = 0.2;
            A_YMaxYMin[2, 0, 7] = 4;
            //m/s2-1ms
            A_YMaxYMin[3, 0, 0] = 16;
            A_YMaxYMin[3, 0, 1] = -0.999 * 16;
            A_YMaxYMin[3, 0, 2] = 16;
            A_YMaxYMin[3, 0, 3] = 0.999 * 16;
            A_YMaxYMin[3, 0, 4] = -16;
            A_YMaxYMin[3, 0, 5] = -16;
            A_YMaxYMin[3, 0, 6] = 0.2;
            A_YMaxYMin[3, 0, 7] = 4;
            /************************************************************************/
            //For g Bandwidth Distribition in tems of us of 100/200/400/800/1600/3200/6400/3200
            //m/s2-100us
            A_YMaxYMin[0, 1, 0] = 20;
            A_YMaxYMin[0, 1, 1] = -0.999 * 20;
            A_YMaxYMin[0, 1, 2] = 20;
            A_YMaxYMin[0, 1, 3] = 0.999 * 20;
            A_YMaxYMin[0, 1, 4] = -20;
            A_YMaxYMin[0, 1, 5] = -20;
            A_YMaxYMin[0, 1, 6] = 0.2;
            // Index 7 is 3 for second index 1, compared with 4 for second index 0.
            A_YMaxYMin[0, 1, 7] = 3;
            //m/s2-200us
            A_YMaxYMin[1, 1, 0] = 40;
            A_YMaxYMin[1, 1, 1] = -0.999 * 40;
            A_YMaxYMin[1, 1, 2] = 40;
            A_YMaxYMin[1, 1, 3] = 0.999 * 40;
            A_YMaxYMin[1, 1, 4] = -40;
            A_YMaxYMin[1, 1, 5] = -40;
            A_YMaxYMin[1, 1, 6] = 0.2;
            A_YMaxYMin[1, 1, 7] = 3;
            //m/s2-500us
            A_YMaxYMin[2, 1, 0] = 80;
            A_YMaxYMin[2, 1, 1] = -0.999 * 80;
            A_YMaxYMin[2, 1, 2] = 80;
            A_YMaxYMin[2, 1, 3] = 0.999 * 80;
            A_YMaxYMin[2, 1, 4] = -80;
            A_YMaxYMin[2, 1, 5] = -80;
            A_YMaxYMin[2, 1, 6] = 0.2;
            A_YMaxYMin[2, 1, 7] = 3;
            //m/s2-1ms
            A_YMaxYMin[3, 1, 0] = 160;
            A_YMaxYMin[3, 1, 1] = -0.999 * 160;
            A_YMaxYMin[3, 1, 2] = 160;
            A_YMaxYMin[3, 1, 3] = 0.999 * 160;
            A_YMaxYMin[3, 1, 4] = -160;
            A_YMaxYMin[3, 1, 5] = -160;
            A_YMaxYMin[3, 1, 6] = 0.2;
            A_YMaxYMin[3, 1, 7] = 3;
            /************************************************************************/

            if (strSID == BMA255ID || strSID == BMI055EID)
            {
                //BMA255 LSBMax = 1024(h); LSBMin = 1008(h); HW
                //BMI055 LSB = 2^12/4
                A_YMaxYMin[4, 2, 0] = 2048;
                // This minimum is not the negated maximum: -2032 against 2048, a gap of 16.
                A_YMaxYMin[4, 2, 1] = -2032;
                A_YMaxYMin[4, 2, 2] = 2048;
                A_YMaxYMin[4, 2, 3] = 2048;
                A_YMaxYMin[4, 2, 4] = -2048;
                A_YMaxYMin[4, 2, 5] = -2048;
                A_YMaxYMin[4, 2, 6] = 16;
                A_YMaxYMin[4, 2, 7] = 0;
            }
            else if (strSID == BMA222EID)
            {
                //BMA222E LSB = 2^8/4
                A_YMaxYMin[4, 2, 0] = 128;
                // Here the gap is 1 (-127 against 128), while index 6 still gets 16 as in the
                // other branches.
                A_YMaxYMin[4, 2, 1] = -127;
                A_YMaxYMin[4, 2, 2] = 128;
                A_YMaxYMin[4, 2, 3] = 128;
                A_YMaxYMin[4, 2, 4] = -128;
                A_YMaxYMin[4, 2, 5] = -128;
                A_YMaxYMin[4, 2, 6] = 16;
                A_YMaxYMin[4, 2, 7] = 0;
            }
            else if (strSID == BMA250EID)
            {
                //BMA250E LSB = 2^10/4
                A_YMaxYMin[4, 2, 0] = 512;
                // Gap of 16 again (-496 against 512). Indices 3 to 5 follow the same sign pattern
                // as the other branches: positive full value at 3, negative full value at 4 and 5.
                A_YMaxYMin[4, 2, 1] = -496;
                A_YMaxYMin[4, 2, 2] = 512;
                A_YMaxYMin[4, 2, 3] = 512;
                A_YMaxYMin[4, 2, 4] = -512;
                A_YMaxYMin[4, 2, 5] = -512;
                A_YMaxYMin[4, 2, 6] = 16;
                A_YMaxYMin[4, 2, 7] = 0;
            }
            else { } //BMA280 Not Supported yet
        }

        /// <summary>
        /// Reads the image registers and, only when the read reports success, unpacks the bytes
        /// into RegVariable, then initializes its EE temporary values. On a failed read it returns
        /// false and leaves RegVariable untouched. RegVariable is not assigned in this part of the
        /// class, so it must already be set before a successful read; otherwise the call throws
        /// NullReferenceException.
        /// </summary>
        public bool SendGetImageCommand()
        {
            bool blRetStatus = true;
            ts_BMA255ImageRegister ImageCommandAck = BMA255_ReadImage();

            if (ImageCommandAck.b_readstatus == false)
            {
                blRetStatus = false;
            }
            else
            {            //do the unpack and assign to global variables in reg class
                // The assignment comes first so the EE temporary values are initialized with the
                // register values of this read already in place.
                RegVariable.AssignRegisterValues(ImageCommandAck.A_ImageRegister_U8R);
                RegVariable.InitializeEETempRegisterValues();
            }

            return blRetStatus;
        }
        #endregion
        #endregion
    }
}
