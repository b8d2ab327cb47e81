/*
 * Hosts a combined accelerometer and gyroscope window built on CSensor, with one set of fields for
 * the accelerometer (BMA255 types, GraphComponents_BMA250 plotters) and a parallel set for the
 * gyro (BMG160 types, GraphComponents_BMA14x plotters). Both constructors read the SID from
 * CProtocol, build the controls and fill the graph parameter and Y min/max tables. The runtime
 * constructor also keeps one of the passed sensor objects and registers the form as
 * CProtocol.objSensor. The Load handler then sets plot defaults, some of them static and shared by
 * every plotter, binds each channel to its graph area, and starts the data-update worker and the
 * file-export worker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
namespace DevelopmentDesktop
{
    public partial class CBMI055 : CSensor
    {
        /// <summary>
        /// Used by both constructors to read the SID, which decides the branch in the runtime
        /// constructor and the static Plotter.BMI055SID in the default one.
        /// </summary>
        CProtocol ProtocolHandler = new CProtocol();

        CBMA255SetVdd ObjSetVdd;
        CDataExport_BMI055 ODataExpBMI;
        cREGVal_BMG160 ObjGyroRegValue = new cREGVal_BMG160();
        C_BMG160FIFO ObjBMGFIFO;
        CMemoryMap_BMG160 ObjBMGMemMap;
        RegisterAccessBMG_BMI ObjBMGRegAccess;
        Extended_MemoryMapBMG160 ObjExtBMGMemMap;
        CMemoryMapNew_BMA255 ObjBMAMemMap;
        RegisterAccessBMA_BMI ObjBMARegAccess;
        Extended_MemoryMapBMA255 ObjExtBMAMemMap;
        RegisterVariable_BMA255 RegVariable = new RegisterVariable_BMA255();

        /// <summary>
        /// Default sensor objects; the runtime constructor swaps one of them for a passed instance,
        /// depending on the SID.
        /// </summary>
        BMA255 ObjBMA = new BMA255();
        CBMG160 ObjBMG = new CBMG160();

        MessageForm ObjMessageForm = new MessageForm();



        public bool AccelerometerFlag = true;

        byte BMG160RegAddress = 0;
        byte BMG160RegData = 0;
        public byte axis = 0XFF;
        byte[] by_BMG160_FIFOPartialData = new byte[25]; //25 for Gyro and
        public bool bl_Transmitstatus = false;


        bool bPrevDeepSuspend = false; //** BMA255 Changes Changes to BMG160 DeepSuspend
        bool bGPrevDeepSuspend = false; //** BMA255 Changes Changes to BMG160 DeepSuspend

        private readonly object BMA255HigherTimePerDivProtect = new object();
        private readonly object BMG160HigherTimePerDivProtect = new object();
        private byte BMA255FIFORESPONSE = 0;
        /// <summary>
        /// Public 200-byte buffer, so code outside this class can reach it directly.
        /// </summary>
        public byte[] BMA255FIFODATA = new byte[200];

        /// <summary>
        /// Defaults of 100 ms and 2 samples; Load assigns 100 again and pushes it into both
        /// Gridline classes. The _Gyro pair is not touched by the shown code.
        /// </summary>
        int RefreshRateInMs = 100;
        int NoOfSamplesToWaitFor = 2;
        int RefreshRateInMs_Gyro = 100;
        int NoOfSamplesToWaitFor_Gyro = 2;

        string strPrevSelectedValue = "";
        string strGyroPrevSelectedValue = "";
        /// <summary>
        /// Load overwrites the accelerometer value with 500, while the gyro value keeps its 1000
        /// default here.
        /// </summary>
        int TimePerDiv = 1000;
        int iGyro_TimePerDiv = 1000;
        bool bInternallyModified = false;
        bool st_bDataStreamingStatus = false;
        bool bManuallyChanged = false;
        bool bDisplayData = false;
        bool bProcessData = true;
        /// <summary>
        /// Both start at 2; Gyro_range is copied to BMG160_Plotter.GRange at the end of Load.
        /// GyroRange below is a separate double with its own default.
        /// </summary>
        byte GRange = 2, Gyro_range = 2;
        double GyroRange = 2000;
        
        double prevGValue = 1.0;

        /// <summary>
        /// Supply defaults of 3300 for both VDD and VDDIO, with state bytes starting at 0.
        /// </summary>
        ushort V_Vdd_short = 3300;
        byte V_VddState_byte = 0;
        ushort V_VddIO_short = 3300;
        byte V_VddIOState_byte = 0;

        te_YAxisUnits eYAxisUnits = te_YAxisUnits.g;
        te_GyroYAxisUnits eGyroYAxisUnits = te_GyroYAxisUnits.DegreePerSec;

        /// <summary>
        /// The state machine starts in E_LookForTarget.
        /// </summary>
        te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;




        byte BMA255RegAddress = 0;
        byte BMA255RegData = 0;
        byte STRange = 0, STBandWidth = 0, STMode = 0,SGMode = 0;
        byte Gyro_Bandwidth = 0, Gyro_Range = 0;

        /// <summary>
        /// Command text prefixes. Each ends at the opening parenthesis and carries no arguments or
        /// closing bracket.
        /// </summary>
        string ts_BMA255SetRange = "BMA255_SET_RANGE(";
        string ts_BMA255SetBandwidth = "BMA255_SET_BW(";
        string ts_BMA255SetMode = "BMA255_SET_MODE(";
        string ts_BMG160SetRange = "BMG160_SET_RANGE(";
        string ts_BMG160SetBandwidth = "BMG160_SET_BANDWIDTH(";
        string ts_BMG160SetMode = "BMG160_SET_MODE(";
        string ts_BoardSetVDD = "BOARD_SET_VDD(";
        string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";

        /// <summary>
        /// 0x64 is 100 decimal. Read as hundreds of microseconds, as the name says, that is 100 ×
        /// 100 µs = 10 ms.
        /// </summary>
        double ReadOutRateInHundredsOfus = 0x64;
	    double dGyroReadOutRateInHundredsOfus = 0x64;
        double ReadOutRateInHz = 20;
        double dGyroReadOutRateInHz = 20;

        int CountUsedForHigherTimePerDiv;
        int iCountUsedForGyroHigherTimePerDiv;

        short v_sXAxis_Max_HTD, v_sXAxis_Min_HTD, v_sYAxis_Max_HTD, v_sYAxis_Min_HTD, v_sZAxis_Max_HTD, v_sZAxis_Min_HTD;
        short v_sXAxis_Max_GHTD, v_sXAxis_Min_GHTD, v_sYAxis_Max_GHTD, v_sYAxis_Min_GHTD, v_sZAxis_Max_GHTD, v_sZAxis_Min_GHTD;

        int NoOfSamplesToPlot;
        int iNoOfSamplesToPlot_Gyro;

        /// <summary>
        /// The graph tables are filled by the Assign*GraphParam and Assign*YMaxYMin* calls in the
        /// constructors, so they stay null until a constructor has run.
        /// </summary>
        double[, ,] a_dGraphParam;
        double[, ,] a_dgyrographparam;

        /// <summary>
        /// C# is case-sensitive, so a_dGyroGraphParam and a_dgyrographparam above are two distinct
        /// fields.
        /// </summary>
        double[,,] a_dGyroGraphParam;
        /// <summary>
        /// Created and configured in the Load handler, not in a constructor.
        /// </summary>
        System.Timers.Timer ConnectedStatusTimer;

        double[, ,] A_YMaxYMin;
        double[, ,] A_GYMaxYMin;

        byte[] BMA255Image0;
        byte[] BMA255Image1;
        byte[] BMA255Image2;
        byte[] BMA255Image3;

        te_BMA255Range e_Range_sxr;
        te_SetBMA255Bandwidth e_Bandwidth_sxr;
        te_TimePerDiv e_TimePerDiv;
        te_TimePerDiv e_GyroTimePerDiv;

        te_BMA255Modes e_OpMode;
        te_BMA255Bandwidth e_ActualBandwidth;

        te_BMG160Range e_GyroRange_sxr;


        te_BMG160Modes g_OpMode;

        te_BMG160Bandwidth e_GyroBandwidth_sxr;
        te_BMG160Bandwidth e_GyroActualBandwidth;

        public System.Drawing.SolidBrush OSolidBrush;


        short v_sXAxis_Max, v_sXAxis_Min, v_sYAxis_Max, v_sYAxis_Min, v_sZAxis_Max, v_sZAxis_Min,sGMax_Xaxis,sGMin_Xaxis,sGMax_Yaxis,sGMin_Yaxis,sGMax_Zaxis,sGMin_Zaxis;

        Int16 V_sAccX;
        Int16 V_sAccY;
        Int16 V_sAccZ;
        byte V_byIntStatus1;
        byte V_byIntStatus2;
        byte V_byIntStatus3;
        byte V_byIntStatus4;

        Int16 V_sGyroX;
        Int16 V_sGyroY;
        Int16 V_sGyroZ;
        byte V_byGyroIntStatus1;
        byte V_byGyroIntStatus2;
        byte V_byGyroIntStatus3;
        byte V_byGyroIntStatus4;
        byte V_byGyroIntStatus5;
        byte V_byGyroIntStatus6;


        ts_BMG160GetREGCommand S_BMG160GetREGCommand;
        ts_BMA255GetACCXYZ S_BMA255GetACCXYZ;
        ts_BMI055GetXYZ S_BMI055GetXYZ;
        ts_BMA255GetRange S_BMA255GetRange;
        ts_BMA255GetBandWidth S_BMA255GetBandWidth;
        ts_BMA255GetOperationMode S_BMA255GetMode;
        ts_BMA255GetImage0 S_BMA255GetIMAGE0Command;
        ts_BMA255GetImage1 S_BMA255GetIMAGE1Command;
        ts_BMA255GetImage2 S_BMA255GetIMAGE2Command;
        ts_BMA255GetImage3 S_BMA255GetIMAGE3Command;
        ts_BMA255GetREGCommand S_BMA255GetREGCommand;
        ts_BMA255SampleMinMax_HigherTimePerDiv S_BMA255SampleForHigherTimePerDiv;
        ts_BMG160SampleMinMax_HigherTimePerDiv S_BMG160SampleForHigherTimePerDiv;
        ts_BMG160GetRange S_BMG160GetRange;
        ts_BMG160GetBandWidth S_BMG160GetBandWidth;

        /// <summary>
        /// Static, so every CBMI055 instance shares these two values.
        /// </summary>
        static ts_BoardGetVDD s_BoardGetVDD;
        static ts_BoardGetVDDIO s_BoardGetVDDIO;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gyroExtraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accelExtraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblAccelrange;
        private System.Windows.Forms.ComboBox cbAccelRange;
        private System.Windows.Forms.ComboBox cbAccelBandwidth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAccelbandwidth;
        private System.Windows.Forms.ComboBox cbAccelYaxisunits;
        private System.Windows.Forms.NumericUpDown n_AccelYMin;
        private System.Windows.Forms.NumericUpDown n_AccelYMax;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblAccelY;
        private System.Windows.Forms.Label lblAccelZ;
        private System.Windows.Forms.CheckBox chkAccelXaxis;
        private System.Windows.Forms.CheckBox chkAccelZaxis;
        private System.Windows.Forms.CheckBox chkAccelYaxis;
        private System.Windows.Forms.Label lblAccelX;
        private System.Windows.Forms.NumericUpDown n_GyroYMin;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown n_GyroYMax;
        private System.Windows.Forms.ComboBox cbGyroBandwidth;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbGyroRange;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbGyroYaxisunits;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkGyroZaxis;
        private System.Windows.Forms.CheckBox chkGyroYaxis;
        private System.Windows.Forms.Label lblGyroX;
        private System.Windows.Forms.CheckBox chkGyroXaxis;
        private System.Windows.Forms.Label lblGyroY;
        private System.Windows.Forms.Label lblGyroZ;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private GraphComponents_BMA14x.Plotter_Interrupt BMG160_Plotter_Intr2;
        private System.Windows.Forms.Button btnAccelerometer;
        private System.Windows.Forms.Button btnGyro;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox chkDataExport;
        private System.Windows.Forms.PictureBox pbConnectionstatus;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolStripMenuItem setVDDVDDIOSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commInterfaceSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GyromemoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GyroregisterAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AccelmemoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AccelregisterAccessToolStripMenuItem;
        private System.Windows.Forms.ComboBox cbAccelOpmode;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbAccelTimePerDiv;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private GraphComponents_BMA250.Plotter BMA255_Plotter;
        private GraphComponents_BMA250.Plotter_Interrupt BMA255_Plotter_Intr1;
        private GraphComponents_BMA250.Plotter_Interrupt BMA255_Plotter_Intr2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColorDialog AccelColorselector;
        private System.Windows.Forms.ColorDialog GyroColorselector;
        private System.Windows.Forms.ToolStripMenuItem DataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        /// <summary>
        /// Of the two public workers, only bgwUpdatedata is started in the Load handler below;
        /// bgGyroUpdate is not started there.
        /// </summary>
        public System.ComponentModel.BackgroundWorker bgwUpdatedata;
        private GraphComponents_BMA14x.Plotter BMG160_Plotter;
        private System.Windows.Forms.Label label3;
        public System.ComponentModel.BackgroundWorker bgGyroUpdate;
        private GraphComponents_BMA14x.Plotter_Interrupt BMG160_Plotter_Intr1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStripMenuItem extendedMemoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extendedMemoryMapBMAToolStripMenuItem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbGyroPowermode;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Parameterless constructor. Unlike the runtime constructor, it does not set
        /// CProtocol.objSensor or call M_InitUI, and it builds the controls before reading the SID.
        /// </summary>
        public CBMI055()
        {
            InitializeComponent();
            strSID = ProtocolHandler.GetSID().ToString();
            AssignGraphParam();
            AssignGyroGraphParam();
            AssignYMaxYMinConstants();
            // Convert.ToByte on a string throws if the SID text is not a whole number from 0 to
            // 255. The property is static, so it applies to every GraphComponents_BMA250.Plotter.
            GraphComponents_BMA250.Plotter.BMI055SID = Convert.ToByte(strSID);
            AssignYMaxYMinConstants_Gyro();  
        }

        /// <summary>
        /// Runtime constructor. Only one of the two passed sensor objects is kept: with SID "6" the
        /// gyro object, if one is passed, replaces the default CBMG160, otherwise the accelerometer
        /// object replaces the default BMA255. The other stays the field-initialised instance.
        /// </summary>
        public CBMI055(BMA255 ObjBMA255, CBMG160 ObjBMG160)
        {
            // The SID is read before InitializeComponent, so it is already known when the branch
            // is chosen. Neither branch sets Plotter.BMI055SID.
            strSID = ProtocolHandler.GetSID().ToString();
            if (strSID == "6")
            {
                    if (ObjBMG160 != null) // the accelerometer window (BMA255) hands over none
                        ObjBMG = ObjBMG160;
                    // Registration happens before the controls exist, so CProtocol can hold a
                    // reference to a form whose controls are still unbuilt.
                    CProtocol.objSensor = this; /* Added to enable the standard communication protocol */
                    InitializeComponent();
                    AssignGraphParam();
                    AssignGyroGraphParam();
                    AssignYMaxYMinConstants();
                    AssignYMaxYMinConstants_Gyro();
                    M_InitUI();
            }
            else
            {
                // Assigned without a null check: if null is passed here, ObjBMA becomes null and
                // the default instance is dropped.
                ObjBMA = ObjBMA255;
                CProtocol.objSensor = this; /* Added to enable the standard communication protocol */
                InitializeComponent();
                AssignGraphParam();
                AssignGyroGraphParam();
                // This branch fills the gyro Y limits before the accelerometer ones, the reverse
                // of the SID "6" branch. The calls touch different tables.
                AssignYMaxYMinConstants_Gyro();
                AssignYMaxYMinConstants();
                M_InitUI();  
            }
        }

        /// <summary>
        /// Overrides the CSensor hook, does no work and always returns true. Both branches of the
        /// runtime constructor call it last.
        /// </summary>
        public override bool M_InitUI()
        {
            bool retVal = true;
  
            retVal = true;
            return retVal;
        }

        /// <summary>
        /// Runs when the form loads. Every step sets up state that the update worker, started near
        /// the end, may read.
        /// </summary>
        private void CBMI055_Load(object sender, EventArgs e)
        {
            #region  Define/Instantiate Global Variables.
            // The timer is created disabled with a 2000 ms interval. Because SynchronizingObject
            // is the form, Elapsed runs on the UI thread once the timer is enabled.
            ConnectedStatusTimer = new System.Timers.Timer();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Interval = 2000;
            ConnectedStatusTimer.SynchronizingObject = this;
            ConnectedStatusTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.ConnectedStatusTimer_Elapsed);

            // The export object is created here and started at the end of Load, after bFirstTime
            // is set.
            ODataExpBMI = new CDataExport_BMI055();
        
            objAccRingBuffer = new CRingBuffer<ts_BMA255Sample>();
            objGyroRingBuffer = new CRingBuffer<ts_BMG160Sample>();
            eYAxisUnits = te_YAxisUnits.g;
            eGyroYAxisUnits = te_GyroYAxisUnits.DegreePerSec;
            BMG160_Plotter.objBGGraphBrush = new System.Drawing.SolidBrush(Color.White);
            BMG160_Plotter_Intr1.objBGGraphBrush = new System.Drawing.SolidBrush(Color.White);
            BMG160_Plotter_Intr2.objBGGraphBrush = new System.Drawing.SolidBrush(Color.White);
            BMA255_Plotter.objBGGraphBrush = new System.Drawing.SolidBrush(Color.White);
            BMA255_Plotter_Intr1.objBGGraphBrush = new System.Drawing.SolidBrush(Color.White);
            BMA255_Plotter_Intr2.objBGGraphBrush = new System.Drawing.SolidBrush(Color.White);;
            // Index 6 is chosen in the combo box before TimePerDiv is forced to 500 a few lines
            // below.
            cbAccelTimePerDiv.SelectedIndex = 6;
            // The enum cast keeps the underlying integer, so te_YAxisUnits and the plotter's
            // te_YAxisUnits must keep matching numeric values.
            BMA255_Plotter.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)eYAxisUnits;
            BMA255_Plotter_Intr1.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)eYAxisUnits;
            BMA255_Plotter_Intr2.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)eYAxisUnits;
            TimePerDiv = 500;
            // MyXRangeInMs is set on the classes, so a 5000 ms span applies to every accelerometer
            // plotter and interrupt plotter, not just this form's.
            GraphComponents_BMA250.Plotter.MyXRangeInMs = 5000;
            GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = 5000;
            RefreshRateInMs = 100;
            GraphComponents_BMA250.Gridline.RefreshRateInMs = RefreshRateInMs;
            chkAccelXaxis.Checked = true;
            chkAccelYaxis.Checked = true;
            chkAccelZaxis.Checked = true;

            chkGyroXaxis.Checked = true;
            chkGyroYaxis.Checked = true;
            chkGyroZaxis.Checked = true;
            // The same 5000 ms span is set separately for the BMA14x classes that draw the gyro.
            GraphComponents_BMA14x.Plotter.MyXRangeInMs = 5000;
            GraphComponents_BMA14x.Plotter_Interrupt.MyXRangeInMs = 5000;
            // The same RefreshRateInMs field feeds both Gridline classes; RefreshRateInMs_Gyro is
            // not used for this.
            RefreshRateInMs = 100;
            GraphComponents_BMA14x.Gridline.RefreshRateInMs = RefreshRateInMs;
            // Gyro units select index 1 here; the accelerometer units combo is set to index 2
            // later, at the end of the channel binding.
            cbGyroYaxisunits.SelectedIndex = 1;
            eGyroYAxisUnits = te_GyroYAxisUnits.DegreePerSec;

            BMG160_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.DegreePerSec; // by name: the plot library numbers its units apart from te_GyroYAxisUnits
                
            #endregion

            // Called after the plot defaults are set and before the channels are bound and the
            // workers start.
            InitializeParameters();

            // Start stays enabled and Stop disabled, so the first allowed action is to start
            // streaming.
            btnStop.Enabled = false;

            // Each channel of the main accelerometer plotter is drawn in that plotter's own graph
            // area.
            foreach (GraphComponents_BMA250.Channel channel in BMA255_Plotter.Channels)
            {
                channel.GraphArea = BMA255_Plotter.GraphArea;
            }
            // The interrupt plotters bind only channel 0, so any further channels they hold get no
            // graph area here.
            BMA255_Plotter_Intr1.Channels[0].GraphArea = BMA255_Plotter_Intr1.GraphArea;
            BMA255_Plotter_Intr2.Channels[0].GraphArea = BMA255_Plotter_Intr2.GraphArea;
            // The gyro plotters are bound in the same way, one plotter family at a time.
            foreach (GraphComponents_BMA14x.Channel channel in BMG160_Plotter.Channels)
            {
                channel.GraphArea = BMG160_Plotter.GraphArea;
            }
            BMG160_Plotter_Intr1.Channels[0].GraphArea = BMG160_Plotter_Intr1.GraphArea;
            BMG160_Plotter_Intr2.Channels[0].GraphArea = BMG160_Plotter_Intr2.GraphArea;
            cbAccelYaxisunits.SelectedIndex = 2; //changed for setting by default to g
                
            // RunWorkerAsync throws InvalidOperationException if the worker is already busy, so
            // this start must happen only once per worker instance.
            bgwUpdatedata.RunWorkerAsync();
            // bFirstTime is set before StartFileBGWorker, so the export worker sees it on its
            // first pass.
            ODataExpBMI.bFirstTime = true;
            ODataExpBMI.StartFileBGWorker();
            BMG160_Plotter.GRange = Gyro_range;

            // Only the false case is handled. Visible is then set to that false flag, hiding both
            // extended memory map menu items. When the flag is true, their designer visibility
            // stays as it is.
            if (CDevelopmentDesktop.m_blEnableExtendedMemoryMap == false)
            {
                extendedMemoryMapBMAToolStripMenuItem.Visible = CDevelopmentDesktop.m_blEnableExtendedMemoryMap;
                extendedMemoryMapToolStripMenuItem.Visible = CDevelopmentDesktop.m_blEnableExtendedMemoryMap;
            }
        }
    }
}
