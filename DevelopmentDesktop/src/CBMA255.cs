/*
 * Declares the fields of CBMA255, a CSensor subclass, and its disposal override. The fields hold
 * the window's Windows Forms controls, enum copies of the sensor settings, one command struct per
 * value that can be read back, eight register image buffers, per-axis minimum and maximum values,
 * chip ID strings and interrupt bit masks. Most state belongs to each instance. The ring buffer
 * and the two board supply structs are static, so every CBMA255 window shares them. The only
 * method here is Dispose.
 */
using System.ComponentModel;
using System.Windows.Forms;
using USBHIDDRIVER;
using IxdeDex;


namespace DevelopmentDesktop
{
/** \addtogroup BMA255
     *  @{
    * */    
    public partial class CBMA255 : CSensor
    {
        /// <summary>
        /// local variable for copying Parent CBMM050 object
        /// </summary>
        private CBMM050 LocalObjparentcopy;
        private int intRes;
        private int NoOfSamplesToPlot;
        /// <summary>
        /// Its SynchronizingObject is this form, so Elapsed is raised on the UI thread and the
        /// handler may update controls such as LED_ConnStatus.
        /// </summary>
        private System.Timers.Timer ConnectedStatusTimer;
        private te_BMA255Modes e_OpMode;
        private te_BMA255Range e_Range_sxr;
        private te_BMA255Resolution e_Resolution_sxr;
        private te_BMA255WakeupPause e_WakeupPause_sxr;
        private BackgroundWorker bgwUpdateData;
        private ColorDialog ColorSelector;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem dataExportToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem setVDDVDDIOToolStripMenuItem;
        private ToolStripMenuItem ExtraToolStripMenuItem;
        private ToolStripMenuItem memoryMapToolStripMenuItem;
        private ToolStripMenuItem RegisterAccessStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private MenuStrip mnuMainMenu;
        private ToolStripMenuItem interfaceSelectionToolStripMenuItem;
        private ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;
        private Panel pAccPlot;
        private Label label4;
        private Label label3;
        private GraphComponents_BMA250.Plotter_Interrupt BMA250_Plotter_Intr2;
        private GraphComponents_BMA250.Plotter_Interrupt BMA250_Plotter_Intr1;
        private GraphComponents_BMA250.Plotter BMA250_Plotter;
        private GroupBox gbSelfTestStngs;
        private ComboBox cmbSelfTestSign;
        private Label label212;
        private Label labselftest;
        private ComboBox cmbSelfTestMode;
        private GroupBox gbSleepLatch;
        private Label label1;
        private ComboBox cmbSlpTmrMode;
        private Label lblLatchDur;
        private Label lblSleepDur;
        private ComboBox cmbSleepdurmain;
        private ComboBox cmbLatchDurmain;
        private GroupBox gbSensorSettings;
        private ComboBox cbResolution;
        private Label lbResolution;
        private Label lblOpMode;
        private Label lblGRange;
        private Label lblBandwidth;
        private ComboBox cbOperationMode;
        private ComboBox cbBandwidth;
        private ComboBox cbRange;
        private GroupBox gbGraphStngs;
        private Label lblTimePerDiv;
        private Label lblYUnits;
        private ComboBox cbTimePerDiv;
        private CheckBox chkYAxis;
        private Label lblSweepScroll;
        private CheckBox chkZAxis;
        private Label lblXColor;
        private Label lblContinuousScroll;
        private CheckBox chkXAxis;
        private PictureBox tgContinuousSweep;
        private Label lblYColor;
        private ComboBox cbYAxisUnits;
        private Label lblChSelection;
        private Label lblYMin;
        private Label lblZColor;
        private Label lblGraphColor;
        private Label lblYMax;
        private BST_NumericUpDown nYMax;
        private BST_NumericUpDown nYMin;
        private Label lblColorSelection;
        private GroupBox gbInterrupts;
        private Label label7;
        private Label lblTipTapSignZ;
        private Led Led_FIFOFull;
        private Label lblSlopeSignZ;
        private Label label5;
        private Led Led_Data;
        private Led Led_FIFOWaterMark;
        private Led_Interrupt Led_Interrupt2;
        private Label label2;
        private Led_Interrupt Led_Interrupt1;
        private Label lblLowSignX;
        private Label lblIntrLED;
        private Led Led_STap;
        private Label lblHighSignZ;
        private Led Led_Low;
        private Led Led_High;
        private Led Led_Slow;
        private Label lblHighThS;
        private Label label18;
        private Led Led_DTap;
        private Label lblTipTapInt;
        private Led Led_Orient;
        private Led Led_Slope;
        private Label label16;
        private Label label17;
        private Led Led_Flat;
        private GroupBox groupBox8;
        private PictureBox pbOrientMode;
        private GroupBox groupBox7;
        private Button btnStart;
        private Button btnStop;
        private GroupBox groupBox1;
        private Button btnUpdateImage;
        private Button btnResetSensor;
        private Button btnResetIntr;
        private Panel pMainPanel;
        private GroupBox gbDE_CS;
        private Led LED_ConnStatus;
        private CheckBox chkDataExport;
        private Label label6;
        private GroupBox groupBox2;
        private Button BMMnavigbt;
        /// <summary>
        /// Same type as LocalObjparentcopy but a separate field, so assigning one leaves the other
        /// unchanged.
        /// </summary>
        private CBMM050 Objparentcopy;
        /// <summary>
        /// This field is a te_SetBMA255Bandwidth, while e_ActualBandwidth further down is a
        /// te_BMA255Bandwidth, so copying a value between the two bandwidth fields needs an
        /// explicit cast.
        /// </summary>
        private te_SetBMA255Bandwidth e_Bandwidth_sxr;
        /// <summary>
        /// variables to store Max and Min values for Y axis
        /// </summary>
        private double[,,] A_YMaxYMin;
        /// <summary>
        /// Per-axis extremes stored as short, so each spans -32768 to 32767. A value outside that
        /// range must be clamped or cast before it is stored.
        /// </summary>
        private short v_sXAxis_Max;
        private short v_sXAxis_Min;
        private short v_sYAxis_Max;
        private short v_sYAxis_Min;
        private short v_sZAxis_Max;
        private short v_sZAxis_Min;
        ts_BMA255GetSleepDuration s_BMA255GetSleepDuration;
        ts_BMA255GetLatchDuration s_BMA255GetLatchDuration;
        ts_BMA255GetSelfTestMode s_BMA255GetSelfTestMode;
        ts_BMA255GetSlpTmrMode s_BMA255GetSlpTmrMode;
        ts_BMA255GetSelfTestSign s_BMA255GetSelfTestSign;
        ts_BMA255GetACCXYZ S_BMA255GetACCXYZ;
        ts_BMA255GetRange S_BMA255GetRange;
        ts_BMA255GetBandWidth S_BMA255GetBandWidth;
        ts_BMA255GetResolution s_BMA255GetResolution;
        ts_BMA255GetOperationMode S_BMA255GetMode;
        ts_BMA255GetSelfTest0 s_BMA255GetSelfTest0;
        ts_BMA255GetSelfTest1 s_BMA255GetSelfTest1;
        ts_BMA255GetImage0 S_BMA255GetIMAGE0Command;
        ts_BMA255GetImage1 S_BMA255GetIMAGE1Command;
        ts_BMA255GetImage2 S_BMA255GetIMAGE2Command;
        ts_BMA255GetImage3 S_BMA255GetIMAGE3Command;
        ts_BMA255GetImage4 S_BMA255GetIMAGE4Command;
        ts_BMA255GetImage5 S_BMA255GetIMAGE5Command;
        ts_BMA255GetImage6 S_BMA255GetIMAGE6Command;
        ts_BMA255GetImage7 S_BMA255GetIMAGE7Command;
        ts_BMA255GetREGCommand S_BMA255GetREGCommand;
        //New FIFOPlots related commands
        ts_BMA255GetFIFOMode S_BMA255GetFIFOModeCmd;
        ts_BMA255GetFIFOTRGAction S_BMA255GetFIFOTRGActionCmd;
        ts_BMA255GetFIFOTRGSource S_BMA255GetFIFOTRGSourceCmd;
        ts_BMA255GetFIFODataSelection S_BMA255GetFIFODataSelectionCmd;
        ts_BMA255GetFIFOWMLEVEL S_BMA255GetFIFOWMLevelCmd;
        ts_BMA255GetFIFOWMINT1 S_BMA255GetFIFOWMInt1Cmd;
        ts_BMA255GetFIFOWMINT2 S_BMA255GetFIFOWMInt2Cmd;
        ts_BMA255GetFIFOFULLINT1 S_BMA255GetFIFOFULLInt1Cmd;
        ts_BMA255GetFIFOFULLINT2 S_BMA255GetFIFOFULLInt2Cmd;
        ts_BMA255GetFIFOWMINTENABLE S_BMA255GetFIFOWMIntEnCmd;
        ts_BMA255GetFIFOFULLINTENABLE S_BMA255GetFIFOFULLIntEnCmd;
        ts_BMA255GetFIFOOverrun S_BMA255GetFIFOOverrunCmd;
        ts_BMA255GetFIFOFramecnt S_BMA255GetFIFOFramecntCmd;
        ts_BMA255GetFIFOData S_BMA255GetFIFODataCmd;
        
        /// <summary>
        /// Eight separate image buffers, each a null reference until an array is assigned, so code
        /// that reads one must expect null.
        /// </summary>
        byte[] BMA255Image0;
        byte[] BMA255Image1;
        byte[] BMA255Image2;
        byte[] BMA255Image3;
        byte[] BMA255Image4;
        byte[] BMA255Image5;
        byte[] BMA255Image6;
        byte[] BMA255Image7;

        /// <summary>
        /// A second set of six per-axis extremes, apart from v_sXAxis_Max and its siblings, so
        /// updating this set leaves the first set as it was.
        /// </summary>
        private short v_sXAxis_Max_HTD;
        private short v_sXAxis_Min_HTD;
        private short v_sYAxis_Max_HTD;
        private short v_sYAxis_Min_HTD;
        private short v_sZAxis_Max_HTD;
        private short v_sZAxis_Min_HTD;
        ts_BMA255SampleMinMax_HigherTimePerDiv S_BMA255SampleForHigherTimePerDiv;
        private int CountUsedForHigherTimePerDiv;
        /// <summary>
        /// Static, so one VDD and one VDDIO struct are shared by every CBMA255 instance, and a
        /// write through any window is seen by all of them.
        /// </summary>
        static ts_BoardGetVDD s_BoardGetVDD;
        static ts_BoardGetVDDIO s_BoardGetVDDIO;
        private int V_iByteCount;
        private short V_sAccX;
        private short V_sAccY;
        private short V_sAccZ;
        /// <summary>
        /// Four separate interrupt status bytes; the single-bit masks below are tested against them
        /// with a bitwise AND.
        /// </summary>
        private byte V_byIntStatus1;
        private byte V_byIntStatus2;
        private byte V_byIntStatus3;
        private byte V_byIntStatus4;
        te_TimePerDiv e_TimePerDiv;
        private te_BMA255Bandwidth e_ActualBandwidth;
        private double[,,] a_dGraphParam;
        /// <summary>
        /// Chip IDs are kept as strings, so any match against them compares text, not numbers, and
        /// "1" and "01" would not be equal.
        /// </summary>
        const string BMA255ID = "22";
        const string BMA280ID = "23";
        const string BMA222EID = "1";
        const string BMA250EID = "33";
        const string BMC055ID = "18";
        const string BMA254ID = "65";
        const string BMC050EID = "14";
        const string BMC022EID = "46";
        const string BMC056ID = "78";
        private CMemoryMap_BMA255 MemoryMapDlg;
        private cCopyrights CopyrightsDlg;
        private CProtocol ProtocolHandler;
        private cRegisterVariable_BMA255 RegVariable;
        private CDataExport_BMA255 DataExportDlg;
        private cSetVddVddIO fSetVddVddIO;
        private CRegisterAccess_BMA255 RegisterAccessDlg;
        private CSelftest_BMA255 SelfTestDlg;
        /// <summary>
        /// Public and static, so one ring buffer of ts_BMA255Sample is shared by all instances and
        /// can be reached as CBMA255.objRingBuffer from other classes.
        /// </summary>
        public static CRingBuffer<ts_BMA255Sample> objRingBuffer;
        /// <summary>
        /// Low_Int through Flat_Int are eight distinct single bits that together fill a byte (OR of
        /// all eight is 0xFF). A flag is set when status &amp; mask is non-zero, e.g. 0x05 &amp;
        /// Slope_Int gives 0x04.
        /// </summary>
        const byte Low_Int = 0x01;
        const byte High_Int = 0x02;
        const byte Slope_Int = 0x04;
        const byte Slow_Int = 0x08;
        const byte DTap_Int = 0x10;
        const byte STap_Int = 0x20;
        const byte Orient_Int = 0x40;
        const byte Flat_Int = 0x80;
        /// <summary>
        /// Orient_Mode covers two bits, 4 and 5. Its value is read by masking and then shifting
        /// right by 4, e.g. 0x20 &amp; 0x30 = 0x20, and 0x20 &gt;&gt; 4 = 2.
        /// </summary>
        const byte Orient_Mode = 0x30;
        /// <summary>
        /// FIFOFull_Int and FIFOWaterMark_Int have the same values as STap_Int and Orient_Int. A
        /// set bit therefore only means one of them through the status byte it is tested against.
        /// </summary>
        const byte FIFOFull_Int = 0x20;
        const byte FIFOWaterMark_Int = 0x40;
        /// <summary>
        /// Int1 and Int2 are bits 0 and 1, so a byte with both set reads 0x03. Data_Int repeats
        /// Flat_Int's value, 0x80.
        /// </summary>
        const byte Int1 = 0x01;
        const byte Int2 = 0x02;
        const byte Data_Int = 0x80;
        
        /// <summary>
        /// The managed container is released only when disposing is true, that is, when called from
        /// Dispose() and not from a finalizer. base.Dispose runs on both paths so the base class
        /// can free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // A null container is skipped, so disposal works when no components were ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
