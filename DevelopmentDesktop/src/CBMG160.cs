/*
 * Backs a Windows Forms window for a sensor reached through CProtocol, holding its configuration
 * state, plotting and interrupt-indicator controls, and a set of commands that configure the
 * sensor's FIFO. Each FIFO setter appends its argument and a closing ")\r\n" to a fixed text
 * prefix, turns that text into bytes with ConvertStringToByteArray, hands the bytes to
 * ProtocolHandler.M_TransmitCommandToBoard and returns that call's result. The default constructor
 * builds the controls, child dialogs and graph tables. The three other constructors register this
 * instance as CProtocol.objSensor, hide it, and open a memory map, extended memory map or register
 * access dialog owned by it. The static ring buffers are shared by all instances, and the two
 * memory-map constructors replace the FIFO buffer each time their dialog initialises.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using IxdeDex;
using System.Timers;
using System.Media;
using GraphComponents_BMA14x;


namespace DevelopmentDesktop
{
    public partial class CBMG160 : CSensor
    {

        /// <summary>
        /// Interrupt flag masks use one bit each, from bit 0 (Low_Int = 1) to bit 7 (Flat_Int =
        /// 128), so they can be combined with | and tested with &amp;. For example, Slope_Int |
        /// DTap_Int is 4 + 16 = 20, and (20 &amp; STap_Int) is 0.
        /// </summary>
        private const byte Low_Int = 1;
        private const byte High_Int = 2;
        private const byte Slope_Int = 4;
        private const byte Slow_Int = 8;
        private const byte DTap_Int = 16;
        private const byte STap_Int = 32;
        private const byte Orient_Int = 64;
        private const byte Flat_Int = 128;
        /// <summary>
        /// Int1 and Int2 are the single-bit values 1 and 2 for the two interrupt lines, so both
        /// lines together give 3.
        /// </summary>
        private const byte Int1 = 1;
        private const byte Int2 = 2;
        /// <summary>
        /// Data_Int occupies bit 7, the same value as Flat_Int.
        /// </summary>
        private const byte Data_Int = 128;
        /// <summary>
        /// Each instance owns its own CProtocol, and every FIFO setter in the Functions region
        /// sends through this object.
        /// </summary>
        private CProtocol ProtocolHandler = new CProtocol();
        private MessageForm ObjMessageForm = new MessageForm();
        /// <summary>
        /// The default constructor fills this from ProtocolHandler.GetSID().ToString() and compares
        /// it with "27". The other constructors leave it empty.
        /// </summary>
        public string strSID = "";
        private byte SID = 0;
        private byte BMA255CID = 13;
        private bool bStart = false;
        private byte by_Packetcnt = 0;
        private int resp_index = 0;
        public byte len = 0;
        public byte by_Packets_toCome = 0;
        /// <summary>
        /// Of these public readiness flags, only bl_fifomode_ready starts true; the frame count,
        /// tag and axis flags start false.
        /// </summary>
        public bool bl_framecount_ready = false;
        public bool bl_fifomode_ready = true;
        public bool bl_fifotag_ready = false;
        public bool bl_fifoaxis_ready = false;
        public byte by_framecount = 0;
        private byte GRange = 2;
        private double GyroRange = 2000;
        private double ReadOutRateInHz = 20;
        private double ReadOutRateInHundredsOfus = 100;
        private double prevGValue = 1;
        private byte Sleep = 0x00;
        private byte Wakeup = 0x00;
        private byte EEW = 0x00;
        private byte GRangeInByte = 0x00;
        private byte BandwidthInByte = 0x00;
        private byte ModeInByte = 0x00;
        private byte WakeUpPauseInByte = 0x00;
        private byte byLGIntrEnabled = 0x00;
        private byte byHGIntrEnabled = 0x00;
        private byte byAdvIntrEnabled = 0x00;
        private byte byAlertIntrEnabled = 0x00;
        private byte byTipTapIntrEnabled = 0x00;
        private byte byAnyMotionIntrEnabled = 0x00;
        private te_YAxisUnits eYAxisUnits = te_YAxisUnits.g;
        private int TimePerDiv = 1000;
        private GraphScrollMode eScrollMode = GraphScrollMode.Continuous;
        private bool bProcessData = true;
        private bool bDisplayData = false;
        private bool bManuallyChanged = false;
        private int RefreshRateInMs = 100;
        private int NoOfSamplesToWaitFor = 2;
        private bool bInternallyModified = false;
        private byte byLatchIntrEnabled = 0x00;

        private CMemoryMap_BMG160 MemoryMapDlg;
        private Extended_MemoryMapBMG160 ExtMemoryMapDlg;
        private cCopyrights CopyrightsDlg;
        private cREGVal_BMG160 RegVariable;
        private CDataExport_BMG160 DataExportDlg;
        bool st_bDataStreamingStatus = false;
        private cSetVddVddIO fSetVddVddIO;
        private CRegisterAccess_BMG160 RegisterAccessDlg;
        private C_BMG160FIFO FIFODlg;



        int bytecount = 0;


        /// <summary>
        /// A prefix that ends in "(" is incomplete. The caller must append the arguments and
        /// ")\r\n" before converting and sending it, as the FIFO setters do.
        /// </summary>
        string ts_BMG160SetImage0 = "BMG160_SET_IMAGE0(";
        string ts_BMG160SetImage1 = "BMG160_SET_IMAGE1(";
        string ts_BMG160SetImage2 = "BMG160_SET_IMAGE2(";
        string ts_BMG160SetImage3 = "BMG160_SET_IMAGE3(";
        string ts_BMG160SetImage4 = "BMG160_SET_IMAGE4(";
        string ts_BMG160SetImage5 = "BMG160_SET_IMAGE5(";
        string ts_BMG160SetImage6 = "BMG160_SET_IMAGE6(";
        string ts_BMG160SetImage7 = "BMG160_SET_IMAGE7(";
        string ts_BMG160SetBandwidth = "BMG160_SET_BANDWIDTH(";
        string ts_BMG160SetRange = "BMG160_SET_RANGE(";
        string ts_BMG160SetResolution = "BMG160_SET_RESOLUTION(";
        /// <summary>
        /// These entries are complete commands with fixed arguments and the trailing "\r\n" already
        /// included, so they can be converted and sent unchanged. The interrupt reset and offset
        /// reset differ only in the first argument, 0 or 1.
        /// </summary>
        string ts_BMG160SetResetInt = "BMG160_SET_RESET(0,1)\r\n";
        string ts_BMG160SetResetSensor = "BMG160_SET_SOFTRESET()\r\n";
        string ts_BMG160ResetOffset = "BMG160_SET_RESET(1,1)\r\n";
        string ts_BMG160FastOffset = "BMG160_SET_ENFASTOFFSET()\r\n";
        /// <summary>
        /// The first argument of the fast-offset commands selects axis 0, 1 or 2. The ts_D-prefixed
        /// set passes 0 as the second argument, and the other set passes 1.
        /// </summary>
        string ts_DBMG160FastOffsetX = "BMG160_SET_FASTOFFSET(0,0)\r\n";
        string ts_DBMG160FastOffsetY = "BMG160_SET_FASTOFFSET(1,0)\r\n";
        string ts_DBMG160FastOffsetZ = "BMG160_SET_FASTOFFSET(2,0)\r\n";
        string ts_BMG160FastOffsetX = "BMG160_SET_FASTOFFSET(0,1)\r\n";
        string ts_BMG160FastOffsetY = "BMG160_SET_FASTOFFSET(1,1)\r\n";
        string ts_BMG160FastOffsetZ = "BMG160_SET_FASTOFFSET(2,1)\r\n";
        string ts_BMG160SetReg = "BMG160_SET_REG(";
        string ts_BMG160SetIntAxis = "BMG160_SET_IRQAXIS(";
        string ts_BMG160SetInt = "BMG160_SET_IRQ(";
        string ts_BMG160SetThreshold = "BMG160_SET_THRESHOLD(";
        string ts_BMG160SetHighThreshold = "BMG160_SET_HGTHRES(";

        /// <summary>
        /// These are the FIFO prefixes, each used by exactly one setter in the Functions region:
        /// mode, trigger action, trigger source, data selection, tag, watermark level, watermark
        /// enable, INT2, INT1 and enable.
        /// </summary>
        string ts_BMG160SetFIFOMode = "BMG160_SET_FIFOMODE(";
        string ts_BMG160SetFIFOTRGAction = "BMG160_SET_FIFOTRGACTION(";
        string ts_BMG160SetFIFOTRGSource = "BMG160_SET_FIFOTRGSOURCE(";
        string ts_BMG160SetFIFODataSelection = "BMG160_SET_FIFODATASEL(";
        string ts_BMG160SetFIFOTag = "BMG160_SET_FIFOTAG(";
        string ts_BMG160SetFIFOWMLevel = "BMG160_SET_FIFOWMLEVEL(";
        string ts_BMG160SetFIFOWMEnable = "BMG160_SET_FIFOWMENABLE(";
        string ts_BMG160SetFIFOInt2 = "BMG160_SET_FIFOINT2(";
        string ts_BMG160SetFIFOInt1 = "BMG160_SET_FIFOINT1(";
        string ts_BMG160SetFIFOEnable = "BMG160_SET_FIFOENABLE(";

        private byte ST0result = 0;
        private byte ST1result = 0;
        private byte STRange = 0;
        private byte STBandWidth = 0;
        private byte STResolution = 0;
        private byte STMode = 0;
        private byte STFastOffset = 0;
        private byte BMG160RegAddress = 0;
        private byte BMG160RegData = 0;
        private byte BMG160FIFOMODE = 0;
        private byte BMG160FIFOTAG = 0;
        private byte BMG160FIFOAXIS = 0;
        private byte BMG160FIFOTrgAction = 0;
        private byte by_BMG160_Respone = 0;
        /// <summary>
        /// This is a fixed 100-byte array created with the instance.
        /// </summary>
        private byte[] by_BMG160_FIFOPartialData = new byte[100];
        private readonly object BMG160HigherTimePerDivProtect = new object();
        private byte by_BoardIOResponse = 0;
        ts_FIFOData S_FIFOData = new ts_FIFOData();
        /// <summary>
        /// Because this field is static, one FIFO buffer is shared by every CBMG160. The memory map
        /// and extended memory map constructors assign a new buffer whenever their dialog
        /// initialises, which replaces the reference that any other code reads through this field.
        /// </summary>
        public static CRingBuffer<ts_FIFOData> ObjFIFORingbuffer;

        /// <summary>
        /// Board supply command prefixes also end in "(", so their arguments and closing text must
        /// be appended before sending.
        /// </summary>
        private string ts_BoardSetVDD = "BOARD_SET_VDD(";
        private string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";

        /// <summary>
        /// Because this field is static, a single sample buffer is shared across all instances of
        /// the form.
        /// </summary>
        public static CRingBuffer<ts_BMG160Sample> objRingBuffer;
        int intRes;
        int NoOfSamplesToPlot;

        private ushort V_Vdd_short = 3300;
        private byte V_VddState_byte = 0;
        private ushort V_VddIO_short = 3300;
        private byte V_VddIOState_byte = 0;
        /// <summary>
        /// These static reply structures are shared by all instances, so the last value stored by
        /// any instance is what every instance sees.
        /// </summary>
        private static ts_BoardGetVDD s_BoardGetVDD;
        private static ts_BoardGetVDDIO s_BoardGetVDDIO;
        public byte byFlatInt;
        public byte byOrientInt;
        public byte byStapInt;
        public byte byDtapInt;
        public byte bySlopeInt;
        public byte byHighInt;
        public byte byLowInt;
        public byte byDataInt;

        private int V_iByteCount;
        private short V_sAccX;
        private short V_sAccY;
        private short V_sAccZ;
        private byte V_byIntStatus1;
        private byte V_byIntStatus2;
        private byte V_byIntStatus3;
        private byte V_byIntStatus4;
        private byte V_byIntStatus5;
        private byte V_byIntStatus6;

        private System.Timers.Timer ConnectedStatusTimer;

        private te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;

        public bool startPressed = false;

        te_BMG160Modes e_OpMode;
        te_BMG160Range e_Range_sxr;
        /// <summary>
        /// This field is static, so the resolution setting is shared across instances and can be
        /// read without one.
        /// </summary>
        public static te_BMG160Resolution e_Resolution_sxr;
        te_BMG160Bandwidth e_Bandwidth_sxr;

        public const int C_XData = 4;
        public const int C_XIData = 8;
        public const int C_XYZData = 12;
        public const int C_XYZIData = 16;
        double[,,] A_YMaxYMin;
        short v_sXAxis_Max;
        short v_sXAxis_Min;
        short v_sYAxis_Max;
        short v_sYAxis_Min;
        short v_sZAxis_Max;
        short v_sZAxis_Min;
        private short v_sXAxis_Max_HTD;
        private short v_sXAxis_Min_HTD;
        private short v_sYAxis_Max_HTD;
        private short v_sYAxis_Min_HTD;
        private short v_sZAxis_Max_HTD;
        private short v_sZAxis_Min_HTD;
        private ts_BMG160SampleMinMax_HigherTimePerDiv S_BMG160ampleForHigherTimePerDiv;
        private int CountUsedForHigherTimePerDiv;
        private te_TimePerDiv e_TimePerDiv;
        private te_BMG160Bandwidth e_ActualBandwidth;
        private double[,,] a_dGraphParam;
        byte Offset_FineTuning;
        byte En_Offset_X;
        byte En_Offset_Y;
        byte En_Offset_Z;
        byte En_Offset_XYZ;

        ts_BMG160GetACCXYZ S_BMG160GetACCXYZ;
        ts_BMG160GetRange S_BMG160GetRange;
        ts_BMG160GetBandWidth S_BMG160GetBandWidth;
        ts_BMG160GetResolution s_BMG160GetResolution;
        ts_BMG160GetFastOffset s_BMG160GetFastOffset;
        ts_BMG160GetOperationMode S_BMG160GetMode;
        ts_BMG160GetImage0 S_BMG160GetIMAGE0Command;
        ts_BMG160GetImage1 S_BMG160GetIMAGE1Command;
        ts_BMG160GetImage2 S_BMG160GetIMAGE2Command;
        ts_BMG160GetImage3 S_BMG160GetIMAGE3Command;
        ts_BMG160GetImage4 S_BMG160GetIMAGE4Command;
        ts_BMG160GetImage5 S_BMG160GetIMAGE5Command;
        ts_BMG160GetImage6 S_BMG160GetIMAGE6Command;
        ts_BMG160GetImage7 S_BMG160GetIMAGE7Command;
        ts_BMG160GetREGCommand S_BMG160GetREGCommand;
        ts_BMG160GetFIFOMode S_BMG160GETFIFOMode;
        ts_BMG160GetFIFO_TriggerAction S_BMG160GetFIFOTriggerAction;
        ts_BMG160GetFIFO_TriggerSource S_BMG160GetFIFOTriggerSource;
        ts_BMG160GetFIFO_DataSel S_BMG160GetFIFODataSelection;
        ts_BMG160GetFIFO_Tag S_BMG160GetFIFOTag;
        ts_BMG160GetFIFO_WMLEVEL S_BMG160GetFIFOWMLevel;
        ts_BMG160GetFIFO_WMENABLE S_BMG160GetFIFOWMEnable;
        ts_BMG160GetFIFO_INT2 S_BMG160GetFIFOInt2;
        ts_BMG160GetFIFO_INT1 S_BMG160GetFIFOInt1;
        ts_BMG160GetFIFO_ENABLE S_BMG160GetFIFOEnable;
        ts_BMG160GetFIFO_INT S_BMG160GetFIFOInt;
        ts_BMG160GetFIFO_FRAMECOUNT S_BMG160FIFOFrameCount;
        ts_BMG160GetFIFO_Overrun S_BMG160FIFOOverrun;
        ts_BMG160GetFIFO_Data s_BMG160FIFOData;
        ts_BoardGetIO S_BOARDGetIO;

        byte[] BMG160Image0;
        byte[] BMG160Image1;
        byte[] BMG160Image2;
        byte[] BMG160Image3;
        byte[] BMG160Image4;
        byte[] BMG160Image5;
        byte[] BMG160Image6;
        byte[] BMG160Image7;
        byte[] by_BMG160_FIFOData;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip FileToolmenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem filetoolStrip;
        private System.Windows.Forms.ToolStripMenuItem SettingsToolStrip;
        private System.Windows.Forms.ToolStripMenuItem Extrastoolstrip;
        private System.Windows.Forms.ToolStripMenuItem infotoolstrip;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setVDDVDDIOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerAcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fIFODemoToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private GraphComponents_BMA14x.Plotter_Interrupt BMG160_Plotter_Intr1;
        private GraphComponents_BMA14x.Plotter_Interrupt BMG160_Plotter_Intr2;
        private System.Windows.Forms.Label lblBandwidth;
        private System.Windows.Forms.ComboBox cbBandwidth;
        private System.Windows.Forms.ComboBox cbRange;
        private System.Windows.Forms.Label lbResolution;
        private System.Windows.Forms.Label lblGRange;
        private System.Windows.Forms.Button btnResetIntr;
        private System.Windows.Forms.Button btn_ResetOffset;
        private System.Windows.Forms.Button btnResetSensor;
        private System.Windows.Forms.Button btnFastOffset;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.CheckBox chkFastZ;
        private System.Windows.Forms.CheckBox chkfastX;
        private System.Windows.Forms.CheckBox chkFastY;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblIntrLED;
        private System.Windows.Forms.Label lblConnStatus;
        private System.Windows.Forms.CheckBox chkDataExport;
        private System.Windows.Forms.CheckBox chkZAxis;
        private System.Windows.Forms.CheckBox chkYAxis;
        private System.Windows.Forms.CheckBox chkXAxis;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chkSweep;
        private System.Windows.Forms.CheckBox chkConScroll;
        private System.Windows.Forms.Label label39;
        private Microsoft.VisualBasic.PowerPacks.LineShape Zcolor;
        private Microsoft.VisualBasic.PowerPacks.LineShape Ycolor;
        private Microsoft.VisualBasic.PowerPacks.LineShape Xcolor;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.PictureBox pbConn;
        private System.Windows.Forms.PictureBox pbInt2;
        private System.Windows.Forms.PictureBox pbInt1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cbTimePerDiv;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer3;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label3;
        private GraphComponents_BMA14x.Plotter BMG160_Plotter;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label9;
        private BST_NumericUpDown nYMax;
        private BST_NumericUpDown nYMin;
        private System.Windows.Forms.ColorDialog ColorSelector;
        private System.ComponentModel.BackgroundWorker bgwUpdateData;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lblGraphColor;
        private System.Windows.Forms.Panel pYaxis;
        private System.Windows.Forms.PictureBox pbTapZ;
        private System.Windows.Forms.PictureBox pbTapY;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.PictureBox pbHighZ;
        private System.Windows.Forms.Label l;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pbStap;
        private System.Windows.Forms.PictureBox pbTapSign;
        private System.Windows.Forms.PictureBox pbHighY;
        private System.Windows.Forms.PictureBox pbTapX;
        private System.Windows.Forms.PictureBox pbHighX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbHighSign;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblLowSignX;
        private System.Windows.Forms.Label lblTipTapInt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblHighThS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.PictureBox pbTurn1Y;
        private System.Windows.Forms.PictureBox pbDtap;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbTurn1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox pbTurn2;
        private System.Windows.Forms.PictureBox pbTurn1Z;
        private System.Windows.Forms.PictureBox pbTurn1Sign;
        private System.Windows.Forms.PictureBox pbShakeSign;
        private System.Windows.Forms.PictureBox pbTurn1X;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox pbShakeX;
        private System.Windows.Forms.PictureBox pbShakeY;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pbShakeZ;
        private System.Windows.Forms.Label ShakeFirstX;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pbAnyZ;
        private System.Windows.Forms.PictureBox pbAnyX;
        private System.Windows.Forms.PictureBox pbAnySign;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.PictureBox pbAnyY;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblOffsetSTS;
        private System.Windows.Forms.PictureBox pbTurn2Z;
        private System.Windows.Forms.PictureBox pbData;
        private System.Windows.Forms.PictureBox pbTurn2Y;
        private System.Windows.Forms.PictureBox pbAuto;
        private System.Windows.Forms.PictureBox pbTurn2X;
        private System.Windows.Forms.Label lblSlopeSignZ;
        private System.Windows.Forms.PictureBox pbTurn2Sign;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pbConstZ;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pbConstY;
        private System.Windows.Forms.PictureBox pbConstX;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pbFifo;
        private System.Windows.Forms.PictureBox pbConstSign;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pbHigh;
        private System.Windows.Forms.PictureBox pbFast;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pbAny;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblTipTapSignZ;
        private System.Windows.Forms.Label lblAlert;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pbShake;
        private System.Windows.Forms.Label lblHighSignZ;
        private System.Windows.Forms.PictureBox pbConst;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox cbYAxisUnits;
        private System.Windows.Forms.Button btnIMU;
        private System.Windows.Forms.Button btnGyro;
        private System.Windows.Forms.Button btnAccelerometer;
        private System.Windows.Forms.Panel panel5;

        /// <summary>
        /// Builds the controls, then the child dialogs and status timer, and then reads the SID.
        /// The Y-range and graph parameter tables are filled afterwards. Finally a static flag is
        /// set on the Plotter class itself, not on this window's plotter instance.
        /// </summary>
        public CBMG160()
        {
            // This call has to run first. InitializeChildDialogSettings uses this form as the
            // timer's synchronizing object and as a dialog owner, and the SID check below sets
            // Visible on buttons the designer code creates; before this call, those fields would
            // still be null.
            InitializeComponent();
            InitializeChildDialogSettings();
            strSID = ProtocolHandler.GetSID().ToString();
            // Only an SID string exactly equal to "27" hides the accelerometer, IMU and gyro
            // buttons. Any other value leaves them as the designer set them.
            if (strSID == "27")
            {
                btnAccelerometer.Visible = false;
                btnIMU.Visible = false;
                btnGyro.Visible = false;
            }
            AssignYMaxYMinConstants();
            AssignGraphParam();

            // bBmg160Sensor is static on Plotter, so the setting holds for the class as a whole
            // and stays set after this form is gone.
            Plotter.bBmg160Sensor = true;
        }

        /// <summary>
        /// Opens the memory map dialog in place of this form. The dialog's Owner is read back from
        /// CProtocol.objSensor, so the static assignment has to come first.
        /// </summary>
        public CBMG160(CMemoryMap_BMG160 ObjBMGMemMap)
        {
            MemoryMapDlg = new CMemoryMap_BMG160();
            // This must come before the Owner assignment below, which reads the static field back.
            // It also replaces whatever sensor object was stored there before.
            CProtocol.objSensor = this;

            MemoryMapDlg.Owner = (Form)CProtocol.objSensor;
            
            // When MemoryMapDlgInit returns false, this form is not hidden, no new FIFO ring
            // buffer is made and the dialog is never shown.
            if (MemoryMapDlg.MemoryMapDlgInit() == true)
            {
                this.Hide();
                // Replaces the static FIFO ring buffer shared by every instance before the dialog
                // opens.
                ObjFIFORingbuffer = new CRingBuffer<ts_FIFOData>();
                MemoryMapDlg.Text = "Memory Map - BMI055 Gyroscope";
                MemoryMapDlg.label1.Text = "BMI055 Gyroscope Development Desktop Evaluation Software";
                // ShowDialog is modal, so this constructor does not return until the user closes
                // the dialog.
                MemoryMapDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Follows the same sequence as the memory-map constructor, for the extended memory map
        /// dialog. It registers as CProtocol.objSensor and sets the owner from that field. Only
        /// when MemoryMapDlgInit succeeds does it hide this form, create a new FIFO ring buffer,
        /// set the dialog's titles and show it modally.
        /// </summary>
        public CBMG160(Extended_MemoryMapBMG160 ObjExtBMGMemMap)
        {
            ExtMemoryMapDlg = new Extended_MemoryMapBMG160();
            CProtocol.objSensor = this;

            ExtMemoryMapDlg.Owner = (Form)CProtocol.objSensor;
            if (ExtMemoryMapDlg.MemoryMapDlgInit() == true)
            {
                this.Hide();
                ObjFIFORingbuffer = new CRingBuffer<ts_FIFOData>();
                ExtMemoryMapDlg.Text = "Extended MemoryMap - BMI055 Gyroscope";
                ExtMemoryMapDlg.label1.Text = "BMI055 Gyroscope Development Desktop Evaluation Software";
                ExtMemoryMapDlg.ShowDialog();
            }
        }

        /// <summary>
        /// This constructor has no init check and leaves the FIFO buffer alone. The register access
        /// dialog is opened with Show, so it is modeless and the constructor returns at once while
        /// the dialog stays open.
        /// </summary>
        public CBMG160(CRegisterAccess_BMG160 ObjBMGRegAccess)
        {
            RegisterAccessDlg = new CRegisterAccess_BMG160();
            CProtocol.objSensor = this;

            RegisterAccessDlg.Owner = (Form)CProtocol.objSensor;
            // Hides this form regardless of what happens with the dialog, leaving the register
            // access dialog as the visible window.
            this.Hide();
            RegisterAccessDlg.Text = "Register Access - BMI055 Gyroscope";
            RegisterAccessDlg.Show();
        }

        /// <summary>
        /// The default constructor calls this right after InitializeComponent. It creates the
        /// register bit-description table and the data export dialog, and prepares the connection
        /// status timer without starting it.
        /// </summary>
        private void InitializeChildDialogSettings()
        {
            RegVariable = new cREGVal_BMG160();
            RegVariable.AssignBitDesc();

            DataExportDlg = new CDataExport_BMG160();

            // Elapsed is raised on the UI thread through the timer's synchronizing object, so the
            // handler may touch controls. The timer starts disabled and fires every 2000 ms once
            // enabled.
            ConnectedStatusTimer = new System.Timers.Timer();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Interval = 2000;
            ConnectedStatusTimer.SynchronizingObject = this;
            ConnectedStatusTimer.Elapsed += new System.Timers.ElapsedEventHandler(ConnectedStatusTimer_Elapsed);
            
            // Setting Owner ties the export dialog to this form, so it is shown in front of it and
            // is minimized and closed along with it.
            DataExportDlg.Owner = (Form)this;
        }


        #region Functions

        /// <summary>
        /// Sends the FIFO operating mode. The enum's numeric value is sent in uppercase hex without
        /// leading zeros: 2 gives "BMG160_SET_FIFOMODE(2)\r\n" and 12 gives
        /// "BMG160_SET_FIFOMODE(C)\r\n". The initial true in Flag is always overwritten, so the
        /// method returns exactly what M_TransmitCommandToBoard reports.
        /// </summary>
        public bool BMG160_SetFIFO_OperatingMode(te_BMG160_FIFO_OperatingMode e_FIFO_OM)
        {
            Boolean Flag = true;
            String tS_Image = ts_BMG160SetFIFOMode;
            // The (byte) cast limits the argument to 0-255. Because casts are unchecked by
            // default, an enum value above 255 wraps instead of throwing, so 256 would be sent as
            // "0".
            tS_Image += String.Format("{0:X})\r\n", (byte)e_FIFO_OM);
            Byte[] S_BMG160Command = ConvertStringToByteArray(tS_Image);
            // A false result is passed straight back to the caller; this method does not retry or
            // wait for a reply.
            Flag = ProtocolHandler.M_TransmitCommandToBoard(S_BMG160Command);


            return Flag;

        }

        /// <summary>
        /// Sets the trigger action using the same prefix-plus-hex format: a value of 1 becomes
        /// "BMG160_SET_FIFOTRGACTION(1)\r\n". The transmit result is returned unchanged.
        /// </summary>
        public bool BMG160_SetFIFO_TriggerAction(te_BMG160_FIFO_TriggerAction e_FIFO_TRGAction)
        {
            Boolean Flag = true;
            String tS_Image = ts_BMG160SetFIFOTRGAction;
            tS_Image += String.Format("{0:X})\r\n", (byte)e_FIFO_TRGAction);
            Byte[] S_BMG160Command = ConvertStringToByteArray(tS_Image);
            Flag = ProtocolHandler.M_TransmitCommandToBoard(S_BMG160Command);


            return Flag;

        }

        /// <summary>
        /// Sets the trigger source in the same hex format. A value of 10 is sent as
        /// "BMG160_SET_FIFOTRGSOURCE(A)\r\n", so the argument text is hex, not decimal.
        /// </summary>
        public bool BMG160_SetFIFO_TriggerSource(te_BMG160_FIFO_TriggerSource e_FIFO_TRGSource)
        {
            Boolean Flag = true;
            String tS_Image = ts_BMG160SetFIFOTRGSource;
            tS_Image += String.Format("{0:X})\r\n", (byte)e_FIFO_TRGSource);
            Byte[] S_BMG160Command = ConvertStringToByteArray(tS_Image);
            Flag = ProtocolHandler.M_TransmitCommandToBoard(S_BMG160Command);


            return Flag;

        }

        /// <summary>
        /// Sets the data selection as a hex argument after the FIFODATASEL prefix: a value of 3
        /// gives "BMG160_SET_FIFODATASEL(3)\r\n".
        /// </summary>
        public bool BMG160_SetFIFO_DataSelection(te_BMG160_FIFO_DataSelection e_FIFO_DataSelection)
        {
            Boolean Flag = true;
            String tS_Image = ts_BMG160SetFIFODataSelection;
            tS_Image += String.Format("{0:X})\r\n", (byte)e_FIFO_DataSelection);
            Byte[] S_BMG160Command = ConvertStringToByteArray(tS_Image);
            Flag = ProtocolHandler.M_TransmitCommandToBoard(S_BMG160Command);


            return Flag;

        }

        /// <summary>
        /// Sets the tag in the same hex format. A value of 0 is sent as
        /// "BMG160_SET_FIFOTAG(0)\r\n", because the X format writes a single digit for zero.
        /// </summary>
        public bool BMG160_SetFIFO_Tag(te_BMG160_FIFO_Tag e_FIFO_Tag)
        {
            Boolean Flag = true;
            String tS_Image = ts_BMG160SetFIFOTag;
            tS_Image += String.Format("{0:X})\r\n", (byte)e_FIFO_Tag);
            Byte[] S_BMG160Command = ConvertStringToByteArray(tS_Image);
            Flag = ProtocolHandler.M_TransmitCommandToBoard(S_BMG160Command);


            return Flag;

        }

        /// <summary>
        /// This is the only setter that formats in decimal ({0:d}) instead of hex. A level of 10
        /// gives "BMG160_SET_FIFOWMLEVEL(10)\r\n", where the hex setters would send "A". The byte
        /// parameter keeps the value within 0-255, and no narrower range is checked here.
        /// </summary>
        public bool BMG160_SetFIFO_WMLevel(byte by_WMLevel)
        {
            Boolean Flag = true;
            String tS_Image = ts_BMG160SetFIFOWMLevel;
            tS_Image += String.Format("{0:d})\r\n", by_WMLevel);
            Byte[] S_BMG160Command = ConvertStringToByteArray(tS_Image);
            Flag = ProtocolHandler.M_TransmitCommandToBoard(S_BMG160Command);


            return Flag;
        }

        /// <summary>
        /// Sets watermark enable in the hex format; the enum's numeric value follows the
        /// FIFOWMENABLE prefix.
        /// </summary>
        public bool BMG160_SetFIFO_WMEnable(te_BMG160_FIFO_WMENABLE e_FIFO_WMEnable)
        {
            Boolean Flag = true;
            String tS_Image = ts_BMG160SetFIFOWMEnable;
            tS_Image += String.Format("{0:X})\r\n", (byte)e_FIFO_WMEnable);
            Byte[] S_BMG160Command = ConvertStringToByteArray(tS_Image);
            Flag = ProtocolHandler.M_TransmitCommandToBoard(S_BMG160Command);


            return Flag;

        }

        /// <summary>
        /// Sends the INT2 setting in the same hex format; a value of 1 gives
        /// "BMG160_SET_FIFOINT2(1)\r\n".
        /// </summary>
        public bool BMG160_SetFIFO_Int2(te_BMG160_FIFO_Int2 e_FIFO_Int2)
        {
            Boolean Flag = true;
            String tS_Image = ts_BMG160SetFIFOInt2;
          
            tS_Image += String.Format("{0:X})\r\n", (byte)e_FIFO_Int2);
            Byte[] S_BMG160Command = ConvertStringToByteArray(tS_Image);
            Flag = ProtocolHandler.M_TransmitCommandToBoard(S_BMG160Command);


            return Flag;

        }
        /// <summary>
        /// Sends the INT1 setting in the same hex format, independently of the INT2 setter. Setting
        /// both lines takes two separate transmissions, and each returns its own result.
        /// </summary>
        public bool BMG160_SetFIFO_Int1(te_BMG160_FIFO_Int1 e_FIFO_Int1)
        {
            Boolean Flag = true;
            String tS_Image = ts_BMG160SetFIFOInt1;
            tS_Image += String.Format("{0:X})\r\n", (byte)e_FIFO_Int1);
            Byte[] S_BMG160Command = ConvertStringToByteArray(tS_Image);
            Flag = ProtocolHandler.M_TransmitCommandToBoard(S_BMG160Command);


            return Flag;

        }
        /// <summary>
        /// Sends the FIFO enable value in the same hex format after the FIFOENABLE prefix. The
        /// result is what M_TransmitCommandToBoard returns for this one command.
        /// </summary>
        public bool BMG160_SetFIFO_ENABLE(te_BMG160_FIFO_Enable e_FIFO_Enable)
        {
            Boolean Flag = true;
            String tS_Image = ts_BMG160SetFIFOEnable;
            tS_Image += String.Format("{0:X})\r\n", (byte)e_FIFO_Enable);
            Byte[] S_BMG160Command = ConvertStringToByteArray(tS_Image);
            Flag = ProtocolHandler.M_TransmitCommandToBoard(S_BMG160Command);


            return Flag;

        }
       

        #endregion
    }
}
