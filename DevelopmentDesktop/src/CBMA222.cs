/*
 * Declares the state and start-up path of the BMA222 sensor window: the command prefixes it sends
 * to the board, the interrupt and register bytes it mirrors, the plot scaling tables, and the
 * designer controls. The constructor builds the controls and child dialogs, asks ProtocolHandler
 * for the sensor ID, and fills the Y-range table, whose raw-data row depends on that ID. On Load
 * the form resets units and time base on all three plotters and starts the update and file-export
 * background workers. It then copies interrupt enables from the register image into the public
 * mask bytes and initializes parameters. SendGetImageCommand refreshes RegVariable from the
 * sensor, and BMA222_UpdateImage sends the update-image command.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

#endregion


namespace DevelopmentDesktop {
    public partial class CBMA222 : CSensor {
        /// <summary>
        /// Compared with strSID in AssignYMaxYMinConstants; when the board reports this ID, the
        /// raw-data row of A_YMaxYMin gets the wider ±2048 limits instead of ±128.
        /// </summary>
        private const string BMA255ID = "22";
        private int NoOfSamplesToPlot;
        #region Interrupt Masks

        /// <summary>
        /// Public mask bytes for each interrupt source; of these, only byLowInt and byHighInt are
        /// set in this code, by ConvertRegData2Interpreted.
        /// </summary>
        public byte byFlatInt;
        public byte byOrientInt;
        public byte byStapInt;
        public byte byDtapInt;
        public byte bySlopeInt;
        public byte byHighInt;
        public byte byLowInt;
        public byte byDataInt;

        #endregion

        #region Mask Values For BMA222

        // INTERRUPT MASKS for BMA222
        private const byte Low_Int = 0x01;
        /// <summary>
        /// Each interrupt mask is a single bit, so several can be ORed into one byte and tested
        /// with a bitwise AND.
        /// </summary>
        private const byte High_Int = 0x02;
        private const byte Slope_Int = 0x04;
        private const byte Slope_Sign_Y = 0x08;
        private const byte DTap_Int = 0x10;
        private const byte STap_Int = 0x20;
        private const byte Orient_Int = 0x40;
        /// <summary>
        /// Flat_Int and Data_Int below share the bit value 0x80, so which flag a set bit means
        /// depends on the byte it is tested against.
        /// </summary>
        private const byte Flat_Int = 0x80;
        /// <summary>
        /// Unlike the single-bit masks, Orient_Mode covers two bits (0x10 and 0x20) and has to be
        /// tested as a field.
        /// </summary>
        private const byte Orient_Mode = 0x30;
        private const byte Int1 = 0x01;
        private const byte Int2 = 0x02;
        private const byte Data_Int = 0x80;

        #endregion


        #region Preconfigurable Variables

        /// <summary>
        /// Start value only; cBMA222_Load overwrites it with 500 to match the combo box entry it
        /// selects.
        /// </summary>
        private int TimePerDiv = 1000;
        private GraphScrollMode eScrollMode = GraphScrollMode.Continuous;
        private te_YAxisUnits eYAxisUnits = te_YAxisUnits.g;
        /// <summary>
        /// Default range of 2; index 0 of A_YMaxYMin holds the 2g limits.
        /// </summary>
        private byte GRange = 2;
        // Default TO 2g, this value is used while setting Y-range
        private double ReadOutRateInHz = 20;
        // Used while setting Y-range
        private double ReadOutRateInHundredsOfus = 100;
        // Used while setting Y-range
        private double prevGValue = 1;
        // Used while setting Y-range
        private bool bProcessData = true;
        private bool bDisplayData = false;

        #endregion

        #region Private Variables

        /// <summary>
        /// Enum copies of the current mode, range, wake-up pause and bandwidth; the ...InByte
        /// fields below hold the same settings as raw bytes.
        /// </summary>
        private te_BMA222Modes e_OpMode;
        private te_BMA222Range e_Range_sxr;
        private te_BMA222WakeupPause e_WakeupPause_sxr;
        private te_SetBMA222Bandwidth e_Bandwidth_sxr;
        private System.Timers.Timer ConnectedStatusTimer;
        /// <summary>
        /// Three-dimensional scaling table indexed [scale, application area, value], filled by
        /// AssignYMaxYMinConstants.
        /// </summary>
        private double[,,] A_YMaxYMin;
        private byte Sleep = 0;
        private byte Wakeup = 0;
        private byte EEW = 0;
        private byte GRangeInByte = 0x00;
        private byte BandwidthInByte = 0x00;
        private byte ModeInByte = 0x00;
        private byte WakeUpPauseInByte = 0x00;
        private bool bManuallyChanged = false;
        private int RefreshRateInMs = 100;
        private int NoOfSamplesToWaitFor = 2;
        private bool bInternallyModified = false;
        private byte byLGIntrEnabled = 0x00;
        private byte byHGIntrEnabled = 0x00;
        private byte byAdvIntrEnabled = 0x00;
        private byte byLatchIntrEnabled = 0x00;
        private byte byAlertIntrEnabled = 0x00;
        private byte byTipTapIntrEnabled = 0x00;
        private byte byAnyMotionIntrEnabled = 0x00;
        private bool st_bDataStreamingStatus = false;
        /// <summary>
        /// Each command prefix ends at its opening parenthesis, so the sender has to append the
        /// arguments and close the command; the fixed commands at the end show the finished form
        /// ending in ")\r\n".
        /// </summary>
        private string ts_BMA222SetImage0 = "BMA222_SET_IMAGE0(";
        private string ts_BMA222SetImage1 = "BMA222_SET_IMAGE1(";
        private string ts_BMA222SetImage2 = "BMA222_SET_IMAGE2(";
        private string ts_BMA222SetImage3 = "BMA222_SET_IMAGE3(";
        private string ts_BMA222SetImage4 = "BMA222_SET_IMAGE4(";
        private string ts_BMA222SetEEPROM1 = "BMA222_SET_EEPROM1(";
        private string ts_BMA222SetEEPROM2 = "BMA222_SET_EEPROM2(";
        private string ts_BMA222SetLatchInt = "BMA222_SET_LATCHINT(";
        private string ts_BMA222SetWakeUpPause = "BMA222_SET_WAKEUPDUR(";
        private string ts_BMA222SetMode = "BMA222_SET_MODE(";
        private string ts_BMA222SetBandwidth = "BMA222_SET_BW(";
        private string ts_BMA222SetRange = "BMA222_SET_RANGE(";
        private string ts_BMA222SetLGThreshold = "BMA222_SET_LGTHRES(";
        private string ts_BMA222SetLGDuration = "BMA222_SET_LGDUR(";
        private string ts_BMA222SetLGHysteresis = "BMA222_SET_LGHYST(";
        private string ts_BMA222SetLGCountDown = "BMA222_SET_LGCOUNTER(";
        private string ts_BMA222SetHGThreshold = "BMA222_SET_HGTHRES(";
        private string ts_BMA222SetHGDuration = "BMA222_SET_HGDUR(";
        private string ts_BMA222SetHGHysteresis = "BMA222_SET_HGHYST(";
        private string ts_BMA222SetHGCountDown = "BMA222_SET_HGCOUNTER(";
        private string ts_BMA222SetTipTapThreshold = "BMA222_SET_TIPTAPTHRES(";
        private string ts_BMA222SetTipTapDuration = "BMA222_SET_TIPTAPDUR(";
        private string ts_BMA222SetAnyMotionThreshold = "BMA222_SET_SLOPETHRES(";
        private string ts_BMA222SetAnyMotionDuration = "BMA222_SET_SLOPEDUR(";
        private string ts_BMA222SetSelfTest = "BMA222_SET_SELFTEST(";
        private string ts_BMA222SetSleepDur = "BMA222_SET_SLEEPDUR(";
        private string ts_BMA222SetLatchDur = "BMA222_SET_LATCHDUR(";
        private string ts_BMA222SetTrigger = "BMA222_SET_CALTRIGGER(";
        /// <summary>
        /// Complete command with no arguments, ready to be turned into bytes as BMA222_UpdateImage
        /// does.
        /// </summary>
        private string ts_BMA222SetUpdateImage = "BMA222_SET_UPDATEIMAGE()\r\n";
        private string ts_BMA222OffsetRst = "BMA222_SET_OFFSETRESET()\r\n";
        /// <summary>
        /// Holds the same text as ts_BMA222SetResetSensor further down.
        /// </summary>
        private string ts_BMA222SoftRst = "BMA222_SET_RESETSENSOR()\r\n";
        #region Interrupt Commands

        private string ts_BMA222SetLGInterrupt = "BMA222_SET_LGINTXYZ(";
        private string ts_BMA222SetHGInterrupt = "BMA222_SET_HGINTXYZ(";
        private string ts_BMA222SetTipTapInterrupt = "BMA222_SET_TTINTXYZ(";
        private string ts_BMA222SetAnyMotionInterrupt = "BMA222_SET_SLOPEINTXYZ(";
        /// <summary>
        /// Interrupt command prefixes, left open for arguments like the prefixes above.
        /// </summary>
        private string ts_BMA222SetAnyInterrupt = "BMA222_SET_INT_ENABLE(";
        private string ts_BMA222SetInterruptMode = "BMA222_SET_INT_MODE(";
        private string ts_BMA222SetAlertInterrupt = "BMA222_SET_ALERTINT(";
        private string ts_BMA222SetAdvancedInterrupt = "BMA222_SET_ADVINT(";
        private string ts_BMA222SetResetInt = "BMA222_SET_RESETINT()\r\n";
        private string ts_BMA222SetResetSensor = "BMA222_SET_RESETSENSOR()\r\n";
        private string ts_BMA222SetReg = "BMA222_SET_REG(";
        private string ts_BMA222SetEEW = "BMA222_SET_EEW(";
        private string ts_BMA222SetOffsetFineTuning = "BMA222_SET_OFFSETREG(";
        private string ts_BMA222SetEnableOffsetXYZ = "BMA222_SET_ENOFFSETXYZ(";

        #endregion

        /// <summary>
        /// Bytes for the self-test, sleep and latch duration, bandwidth, mode and offset settings.
        /// </summary>
        private byte ST0result = 0x00;
        private byte ST1result = 0x00;
        private byte STRange = 0x00;
        private byte STSleepDur = 0x00;
        private byte STLatchDur = 0x00;
        private byte STselftest = 0x00;
        private byte STBandWidth = 0x00;
        private byte STMode = 0x00;
        private byte Offset_FineTuning = 0x00;
        private byte En_Offset_X = 0x00;
        private byte En_Offset_Y = 0x00;
        private byte En_Offset_Z = 0x00;
        private byte En_Offset_XYZ = 0x00;
        #region Structure Instantiation of Commands

        /// <summary>
        /// Structures for the board's get commands, one per reading type.
        /// </summary>
        private ts_BMA222GetACCXYZ S_BMA222GetACCXYZ;
        private ts_BMA222GetRange S_BMA222GetRange;
        private ts_BMA222GetBandWidth S_BMA222GetBandWidth;
        private ts_BMA222GetOperationMode S_BMA222GetMode;
        private ts_BMA222GetSelfTest0 s_BMA222GetSelfTest0;
        private ts_BMA222GetSelfTest1 s_BMA222GetSelfTest1;
        private ts_BMA222GetImage0 S_BMA222GetIMAGE0Command;
        private ts_BMA222GetImage1 S_BMA222GetIMAGE1Command;
        private ts_BMA222GetImage2 S_BMA222GetIMAGE2Command;
        private ts_BMA222GetImage3 S_BMA222GetIMAGE3Command;
        private ts_BMA222GetImage4 S_BMA222GetIMAGE4Command;
        private ts_BMA222GetREGCommand S_BMA222GetREGCommand;
        private ts_BMA222GetSleepDuration s_BMA222GetSleepDuration;
        private ts_BMA222GetLatchDuration s_BMA222GetLatchDuration;
        private ts_BMA222GetSelftest s_BMA222GetSelftest;

        #endregion

        /// <summary>
        /// Byte arrays for the five register images, matching the five SET_IMAGE commands.
        /// </summary>
        private byte[] BMA222Image0;
        private byte[] BMA222Image1;
        private byte[] BMA222Image2;
        private byte[] BMA222Image3;
        private byte[] BMA222Image4;
        private byte BMA222RegAddress = 0x00;
        private byte BMA222RegData = 0x00;
        private short v_sXAxis_Max;
        private short v_sXAxis_Min;
        private short v_sYAxis_Max;
        private short v_sYAxis_Min;
        private short v_sZAxis_Max;
        private short v_sZAxis_Min;
        /// <summary>
        /// Min and max per axis kept for the longer time-per-division settings; they start at zero.
        /// </summary>
        private short v_sXAxis_Max_HTD = 0;
        private short v_sXAxis_Min_HTD = 0;
        private short v_sYAxis_Max_HTD = 0;
        private short v_sYAxis_Min_HTD = 0;
        private short v_sZAxis_Max_HTD = 0;
        private short v_sZAxis_Min_HTD = 0;
        /// <summary>
        /// Readonly, so every lock statement on it uses one instance for the form's whole lifetime.
        /// </summary>
        private readonly object BMA222HigherTimePerDivProtect = new object();

        private ts_BMA222SampleMinMax_HigherTimePerDiv S_BMA222SampleForHigherTimePerDiv;

        private int CountUsedForHigherTimePerDiv = 0;

        /// <summary>
        /// Latest decoded sample: byte count, raw X, Y and Z acceleration, and four interrupt
        /// status bytes.
        /// </summary>
        private int V_iByteCount;
        private short V_sAccX;
        private short V_sAccY;
        private short V_sAccZ;
        private byte V_byIntStatus1;
        private byte V_byIntStatus2;
        private byte V_byIntStatus3;
        private byte V_byIntStatus4;
        private te_TimePerDiv e_TimePerDiv;
        private te_BMA222Bandwidth e_ActualBandwidth;
        /// <summary>
        /// Graph parameter table, filled by AssignGraphParam in the constructor.
        /// </summary>
        private double[,,] a_dGraphParam;

        private string ts_BoardSetVDD = "BOARD_SET_VDD(";
        private string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";
        /// <summary>
        /// VDD and VDDIO start with the same value; each has a separate state byte.
        /// </summary>
        private ushort V_Vdd_short = 3300;
        private byte V_VddState_byte = 0;
        private ushort V_VddIO_short = 3300;
        private byte V_VddIOState_byte = 0;
        /// <summary>
        /// The board state machine starts by looking for a target.
        /// </summary>
        private te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;

        #endregion

        /// <summary>
        /// Sensor ID as text from ProtocolHandler.GetSID; it has to be set before
        /// AssignYMaxYMinConstants runs because that method branches on it.
        /// </summary>
        public string strSID = "";


        #region Instances of other Dialogs (forms)

        /// <summary>
        /// Child dialogs and helpers; RegVariable holds the register image that SendGetImageCommand
        /// fills and ConvertRegData2Interpreted reads.
        /// </summary>
        private CMemoryMap_BMA222 MemoryMapDlg;

        private cCopyrights CopyrightsDlg;

        private CProtocol ProtocolHandler;

        private cRegisterVariable_BMA222 RegVariable;

        private CDataExport_BMA222 DataExportDlg;

        private cSetVddVddIO fSetVddVddIO;

        private CRegisterAccess_BMA222 RegisterAccessDlg;

        private CSelftest_BMA222 SelfTestDlg;

        
        /// <summary>
        /// Static, so every instance of the form shares these two board reply structures.
        /// </summary>
        private static ts_BoardGetVDD s_BoardGetVDD;
        private static ts_BoardGetVDDIO s_BoardGetVDDIO;
        #endregion


        /// <summary>
        /// Static and public, so it is shared across instances; each cBMA222_Load replaces it with
        /// a new empty buffer.
        /// </summary>
        public static CRingBuffer<ts_BMA222Sample>
            objRingBuffer;

        #region Controls

        /// <summary>
        /// Designer container; null until InitializeComponent runs.
        /// </summary>
        private IContainer components = null;
        private BackgroundWorker bgwUpdateData;
        private ColorDialog ColorSelector;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem dataExportToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem setVDDVDDIOToolStripMenuItem;
        private ToolStripMenuItem ExtraToolStripMenuItem;
        private ToolStripMenuItem memoryMapToolStripMenuItem;
        private ToolStripMenuItem SelfTestlStripMenuItem;
        private ToolStripMenuItem RegisterAccessStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private MenuStrip mnuMainMenu;
        private ToolStripMenuItem interfaceSelectionToolStripMenuItem;
        private ToolStripMenuItem enableEEPROMWriteToolStripMenuItem;
        private ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;
        private Panel pOpModeRange;
        private Label lblBandwidth;
        private ComboBox cbRange;
        private ComboBox cbBandwidth;
        private ComboBox cbOperationMode;
        private Label lblGRange;
        private Label lblOpMode;
        private Panel pAccPlot;
        /// <summary>
        /// Two interrupt plotters and one acceleration plotter; Load gives all three the same Y
        /// unit and sets the channel graph areas for each.
        /// </summary>
        private GraphComponents_BMA250.Plotter_Interrupt BMA222_Plotter_Intr1;
        private GraphComponents_BMA250.Plotter BMA222_Plotter;
        private Panel pDataExport;
        private Panel panel2;
        private Label lblDetectedSensor;
        protected TextBox txtDetectedSensor;
        private Label lblOffsetFinetuning;
        private Panel pLowG;
        private CheckBox checkBox6;
        private CheckBox chkAnyMotionIntr;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox chkAlertIntr;
        private CheckBox checkBox5;
        private CheckBox chkHighGYIntr;
        private CheckBox chkHighGZIntr;
        private Panel pAlertAnyMotionIntr;
        private CheckBox chkLowGIntr;
        private CheckBox chkAdvancedIntr;
        private CheckBox chkHighGIntr;
        private CheckBox chkNewDataIntr;
        private Panel pHighG;
        private Label lblTimePerDiv;
        private ComboBox cbTimePerDiv;
        private Label lblSweepScroll;
        private Label lblYUnits;
        private Label lblContinuousScroll;
        private PictureBox tgContinuousSweep;
        private ComboBox cbYAxisUnits;
        private Label lblYMin;
        private Label lblGraphColor;
        private BST_NumericUpDown nYMax;
        private Label lblColorSelection;
        private BST_NumericUpDown nYMin;
        private Label lblYMax;
        private Label lblZColor;
        private Label lblChSelection;
        private Label lblYColor;
        private CheckBox chkXAxis;
        private Label lblXColor;
        private CheckBox chkZAxis;
        private CheckBox chkYAxis;
        private Panel panel1;
        private Button btnStop;
        private Button btnStart;
        private Label lblAxisSelection;
        private CheckBox chkEnOffsetZ;
        private Led LED_ConnStatus;
        private CheckBox chkEnOffsetY;
        private CheckBox chkEnOffsetX;
        private Label lblConnStatus;
        private ComboBox cbOffsetFinetuning;
        private CheckBox chkDataExport;
        private Label lblIntrLED;
        private Led_Interrupt Led_Interrupt1;
        private Panel pAdvAlertIntr;
        private Button btnResetSensor;
        private Button btnResetIntr;
        private Panel pMainPanel;
        private Panel pYaxis;
        private Led Led_Slope;
        private Label lblTipTapInt;
        private Led Led_DTap;
        private Label lblHighThS;
        private Led Led_Orient;
        private Label lblAlert;
        private Led Led_High;
        private Label lblTipTapSignZ;
        private Led Led_Low;
        private Label lblHighSignZ;
        private Led Led_STap;
        private Label lblLowSignX;
        private Led Led_Flat;
        private Label lblOffsetSTS;
        private Led Led_Data;
        private Label lblSlopeSignZ;
        private Led_Interrupt Led_Interrupt2;
        private Label label2;
        private GraphComponents_BMA250.Plotter_Interrupt BMA222_Plotter_Intr2;
        private Label label4;
        private Label label3;
        private Panel panel3;
        private Panel panel4;
        private ComboBox cmbSelftestMain;
        private Label labselftest;
        private Label lblSleepDur;
        private ComboBox cmbSleepdurmain;
        private Panel pWakeUpBW;
        private Label lblWakeUpPause;
        private ComboBox cbWakeUp;
        private Label lblLatchDur;
        private ComboBox cmbLatchDurmain;
        private Button btnUpdateImagemain;
        private PictureBox pbOrientMode;
        private Label label1;
        private ComboBox cmbSTSign;
        private Label labSelfTestSign;

        #endregion

        #region Send Get Image Command to Sensor

        /// <summary>
        /// Returns false and leaves RegVariable untouched when the read status says the image read
        /// failed; otherwise RegVariable takes the register array and then rebuilds its EEPROM
        /// temporary values from it.
        /// </summary>
        public bool SendGetImageCommand() {
            bool ReadStatus = true;
            ts_BMA222ImageRegister objBMA222Registers = BMA222_ReadImage();
            if (!objBMA222Registers.b_readstatus) ReadStatus = false;
            else {
                // The register values have to be assigned first, because the EEPROM temporary
                // values are set up from them on the next line.
                RegVariable.AssignRegisterValues(objBMA222Registers.A_ImageRegister_U8R);
                RegVariable.InitializeEETempRegisterValues();
            }
            return ReadStatus;
        }

        /// <summary>
        /// Converts the fixed update-image command to bytes and returns whatever the transmit call
        /// returns, so a false result means the board did not take the command.
        /// </summary>
        public bool BMA222_UpdateImage() {
            // The true start value is always overwritten by the transmit result.
            bool bSuccess = true;
            string ReqString = ts_BMA222SetUpdateImage;
            byte[] arrayToTransmit = ConvertStringToByteArray(ReqString);
            bSuccess = ProtocolHandler.M_TransmitCommandToBoard(arrayToTransmit);
            return bSuccess;
        }

        #endregion

        #region Form Events

        #region General Stuffs

        #region CBMA222.cs[Design] (View Code)

        /// <summary>
        /// The order of these calls matters: ProtocolHandler is used right after the first two, so
        /// it has to be non-null by then. strSID must be read before the Y-range table is built.
        /// </summary>
        public CBMA222() {
            InitializeComponent();
            InitializeChildDialogSettings();
            // GetSID's value is turned into text, e.g. 22 becomes "22", so it can be compared with
            // BMA255ID.
            strSID = ProtocolHandler.GetSID().ToString();
            // Convert.ToByte parses the decimal text, so "22" becomes 22; text that is not a
            // number from 0 to 255 throws here. The value goes into a static field shared by all
            // plotters.
            GraphComponents_BMA250.Plotter.BMA222_250SID = Convert.ToByte(strSID);
            AssignYMaxYMinConstants();
            AssignGraphParam();
        }

        /// <summary>
        /// The table is sized [8, 3, 8], but only scales 0 to 3 with areas 0 and 1, plus scale 4
        /// with area 2, are filled; every other entry stays 0 by C# array default.
        /// </summary>
        private void AssignYMaxYMinConstants() {
            #region Y-Max and Y-Min Constants

            /* CONTENTS : [N][M][I]
             * 
             *		N = 0 TO 3 ---> DIFFERENT SCALE
             *				N = 0 ---> 2g SCALE
             *				N = 1 ---> 4g SCALE
             *				N = 2 ---> 8g SCALE
             *				N = 3 ---> 16g SCALE
             *				N = 4 ---> UNSCALLED
             *		M = 0, 1, 2 ---> 3 APPLICATION AREAS
             *				M = 0 ---> GENERAL YMAX, YMIN VALUES
             *				M = 1 ---> BANDWIDTH (HIGHER VALUE) LESSER THAN 15.62Hz
             *				M = 2 ---> RAW DATA YMAX, YMIN VALUES
             *		
             *      I = 0 TO 7 ---> INDEX OF THE VARIABLE
             *		
             *				I = 0 ------> Y-Max Value
             *				I = 1 ------> Y-Min Value
             *				I = 2 ------> GRAPH PARAMETER A Value
             *				I = 3 ------> GRAPH PARAMETER B Value
             *				I = 4 ------> SHANDLEDERROR MESSAGE BOX (VALUE OUT OF RANGE) YMAX
             *				I = 5 ------> SHANDLEDERROR MESSAGE BOX (VALUE OUT OF RANGE) YMIN
             *				I = 6 ------> YVALUESTEP SIZE
             *				I = 7 ------> YDIVISIONS
             * 
             * */

            this.A_YMaxYMin = new double[8, 3, 8];

            // 2g general limits: max 2 and min -1.998 with a step of 0.002. The max and min differ
            // by 3.998, which is 1999 steps.
            A_YMaxYMin[0, 0, 0] = 2;
            A_YMaxYMin[0, 0, 1] = -1.998;
            A_YMaxYMin[0, 0, 2] = 2;
            A_YMaxYMin[0, 0, 3] = 1.998;
            A_YMaxYMin[0, 0, 4] = -2;
            A_YMaxYMin[0, 0, 5] = -2;
            A_YMaxYMin[0, 0, 6] = 0.002;
            A_YMaxYMin[0, 0, 7] = 4;

            A_YMaxYMin[1, 0, 0] = 4;
            A_YMaxYMin[1, 0, 1] = -3.998;
            A_YMaxYMin[1, 0, 2] = 4;
            A_YMaxYMin[1, 0, 3] = 3.998;
            A_YMaxYMin[1, 0, 4] = -4;
            A_YMaxYMin[1, 0, 5] = -4;
            A_YMaxYMin[1, 0, 6] = 0.002;
            A_YMaxYMin[1, 0, 7] = 4;

            A_YMaxYMin[2, 0, 0] = 8;
            A_YMaxYMin[2, 0, 1] = -7.998;
            A_YMaxYMin[2, 0, 2] = 8;
            A_YMaxYMin[2, 0, 3] = 7.998;
            A_YMaxYMin[2, 0, 4] = -8;
            A_YMaxYMin[2, 0, 5] = -8;
            A_YMaxYMin[2, 0, 6] = 0.002;
            A_YMaxYMin[2, 0, 7] = 4;

            A_YMaxYMin[3, 0, 0] = 16;
            A_YMaxYMin[3, 0, 1] = -15.998;
            A_YMaxYMin[3, 0, 2] = 16;
            A_YMaxYMin[3, 0, 3] = 15.998;
            A_YMaxYMin[3, 0, 4] = -16;
            A_YMaxYMin[3, 0, 5] = -16;
            A_YMaxYMin[3, 0, 6] = 0.002;
            A_YMaxYMin[3, 0, 7] = 4;

            // Area 1 uses ten times the area-0 values for each scale (20 against 2), a step of
            // 0.02, and 3 divisions instead of 4.
            A_YMaxYMin[0, 1, 0] = 20;
            A_YMaxYMin[0, 1, 1] = -19.98;
            A_YMaxYMin[0, 1, 2] = 20;
            A_YMaxYMin[0, 1, 3] = 19.98;
            A_YMaxYMin[0, 1, 4] = -20;
            A_YMaxYMin[0, 1, 5] = -20;
            A_YMaxYMin[0, 1, 6] = 0.02;
            A_YMaxYMin[0, 1, 7] = 3;

            A_YMaxYMin[1, 1, 0] = 40;
            A_YMaxYMin[1, 1, 1] = -39.98;
            A_YMaxYMin[1, 1, 2] = 40;
            A_YMaxYMin[1, 1, 3] = 39.98;
            A_YMaxYMin[1, 1, 4] = -40;
            A_YMaxYMin[1, 1, 5] = -40;
            A_YMaxYMin[1, 1, 6] = 0.02;
            A_YMaxYMin[1, 1, 7] = 3;

            A_YMaxYMin[2, 1, 0] = 80;
            A_YMaxYMin[2, 1, 1] = -79.98;
            A_YMaxYMin[2, 1, 2] = 80;
            A_YMaxYMin[2, 1, 3] = 79.98;
            A_YMaxYMin[2, 1, 4] = -80;
            A_YMaxYMin[2, 1, 5] = -80;
            A_YMaxYMin[2, 1, 6] = 0.02;
            A_YMaxYMin[2, 1, 7] = 3;

            A_YMaxYMin[3, 1, 0] = 160;
            A_YMaxYMin[3, 1, 1] = -159.98;
            A_YMaxYMin[3, 1, 2] = 160;
            A_YMaxYMin[3, 1, 3] = 159.98;
            A_YMaxYMin[3, 1, 4] = -160;
            A_YMaxYMin[3, 1, 5] = -160;
            A_YMaxYMin[3, 1, 6] = 0.02;
            A_YMaxYMin[3, 1, 7] = 3;

            // The raw-data row is the only entry that depends on the sensor ID, so strSID must be
            // set before this method runs.
            if (strSID == BMA255ID) {
                A_YMaxYMin[4, 2, 0] = 2048;
                A_YMaxYMin[4, 2, 1] = -2032;
                A_YMaxYMin[4, 2, 2] = 2048;
                A_YMaxYMin[4, 2, 3] = 2048;
                A_YMaxYMin[4, 2, 4] = -2048;
                A_YMaxYMin[4, 2, 5] = -2048;
                A_YMaxYMin[4, 2, 6] = 16;
                A_YMaxYMin[4, 2, 7] = 0;
            }
            else {
                // For any other ID the raw limits are 128 and -120, with the same step of 16 as
                // the other branch.
                A_YMaxYMin[4, 2, 0] = 128;
                A_YMaxYMin[4, 2, 1] = -120;
                A_YMaxYMin[4, 2, 2] = 128;
                A_YMaxYMin[4, 2, 3] = 128;
                A_YMaxYMin[4, 2, 4] = -128;
                A_YMaxYMin[4, 2, 5] = -128;
                A_YMaxYMin[4, 2, 6] = 16;
                A_YMaxYMin[4, 2, 7] = 0;
            }

            #endregion
        }

        /// <summary>
        /// Runs after the constructor, so strSID and the scaling tables are already set.
        /// </summary>
        private void cBMA222_Load(object sender, EventArgs e) {
            // Creates a new, empty shared ring buffer each time a form loads, replacing any buffer
            // an earlier instance made.
            objRingBuffer = new CRingBuffer<ts_BMA222Sample>();
            cbYAxisUnits.SelectedIndex = 0;
            eYAxisUnits = te_YAxisUnits.g;
            // The enum is cast to the plotter's own enum, which works only while both enums give
            // the units the same numeric values.
            BMA222_Plotter.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits) eYAxisUnits;
            BMA222_Plotter_Intr1.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits) eYAxisUnits;
            BMA222_Plotter_Intr2.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits) eYAxisUnits;
            // Index 6 is paired with 500 ms per division. The 5000 ms X range set next is ten
            // times that.
            cbTimePerDiv.SelectedIndex = 6;
            TimePerDiv = 500;
            GraphComponents_BMA250.Plotter.MyXRangeInMs = 5000;
            GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = 5000;
            RefreshRateInMs = 100;
            // The gridline refresh rate is a static value shared by all gridlines and is set to
            // the form's 100 ms rate.
            GraphComponents_BMA250.Gridline.RefreshRateInMs = RefreshRateInMs;
            chkXAxis.Checked = true;
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;

            // Only Start is enabled at first; Stop stays disabled until streaming begins.
            btnStop.Enabled = false;
            tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            eScrollMode = GraphScrollMode.Continuous;
            // RunWorkerAsync throws if the worker is already running, so the form relies on Load
            // running once per instance.
            bgwUpdateData.RunWorkerAsync();
            // bFirstTime is set before StartFileBGWorker so that the export worker starts with its
            // first-time flag on.
            DataExportDlg.bFirstTime = true;
            DataExportDlg.StartFileBGWorker();
            // Each channel of the main plotter draws on that plotter's GraphArea; each interrupt
            // plotter uses only its channel 0.
            foreach (GraphComponents_BMA250.Channel objChannel in BMA222_Plotter.Channels) {
                objChannel.GraphArea = BMA222_Plotter.GraphArea;
            }
            BMA222_Plotter_Intr1.Channels[0].GraphArea = BMA222_Plotter_Intr1.GraphArea;
            BMA222_Plotter_Intr2.Channels[0].GraphArea = BMA222_Plotter_Intr2.GraphArea;

            // The mask bytes are read before InitializeParameters, which shows the low-g and
            // high-g enables they hold.
            ConvertRegData2Interpreted();
            InitializeParameters();
            // Sets the unit selection back to its first entry, g, after InitializeParameters has
            // run.
            cbYAxisUnits.SelectedIndex = 0;
        }

        #endregion


        #endregion


        #region Manipulative Functions

        /// <summary>
        /// Takes the interrupt enables that InitializeParameters shows (low-g, high-g X) from the
        /// register image last read.
        /// </summary>
        private void ConvertRegData2Interpreted() {
            // Both enables are read from the same register, Int_Enable_2, and differ only in the
            // parameter passed.
            byLowInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Int_Enable_2, RegVariable.P_EnLow);
            // Only the high-g X enable goes into byHighInt; no Y or Z enable is read here.
            byHighInt = RegVariable.GetParamValue(cRegisterVariable_BMA222.Int_Enable_2, RegVariable.P_EnHighX);
        }

        #endregion

        #endregion
    }
}
