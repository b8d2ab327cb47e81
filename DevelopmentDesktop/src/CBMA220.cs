/*
 * Runs the main window for a BMA120/BMA220 accelerometer board. The constructor and Load handler
 * build the dialogs, graph tables and plotters, read the sensor ID through the protocol handler to
 * choose the shown name, and start a background loop. Start clears buffers, optionally starts file
 * export, calls BMA120_startReadingData with the sampling period, starts both plotters and the
 * connection timer, and locks controls while streaming; Stop undoes these steps. The background
 * worker wakes every 5 ms and calls the display update only while bDisplayData is set. The memory
 * map and register access dialogs read the sensor back afterwards, refresh the form and stop any
 * running stream.
 */
using System;
using IxdeDex;
using GraphComponents_BMA14x;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using System.Timers;

namespace DevelopmentDesktop
{
    public partial class CBMA220 : DevelopmentDesktop.CSensor
    {
        #region BMA120 RELATED DECLARATIONS

        #region OPMODE

        /// <summary>
        /// Enumeration of operating modes
        /// </summary>
        public enum te_BMA120Modes
        {
            /// <summary>
            /// Normal mode
            /// </summary>
            NORMAL,
            /// <summary>
            /// Sleep Mode
            /// </summary>
            SLEEP,
            /// <summary>
            /// Suspend mode
            /// </summary>
            SUSPEND
        };

        /// <summary>
        /// Enumeration of Opmode values
        /// </summary>
        public enum te_BMA120Opmode
        {
            /// <summary>
            /// The explicit values 0, 1 and 2 line up by position with NORMAL, SLEEP and SUSPEND in
            /// te_BMA120Modes, so a cast between the two keeps its meaning only while both enums
            /// keep this order.
            /// </summary>
            BMA120_Opmode_Normal = 0,
            BMA120_Opmode_Sixsleep = 1,
            BMA120_Opmode_Suspend = 2

        };

        #endregion OPMODE

        #region RANGE
        /// <summary>
        /// Structure to store Range index and its corresponding bit values
        /// </summary>
        public struct ts_SleepDur
        {
            /// <summary>
            /// Range value index 
            /// </summary>
            public System.String e_RangeValue_sxr;
            /// <summary>
            /// Corresponding bit values to be written 
            /// </summary>
            public byte u8_Range_value_U8;
        };

        /// <summary>
        /// Structure to store Range values - acceleration, filter specifications
        /// </summary>
        public struct ts_BMA120RangeMap
        {
            /// <summary>
            /// Range values of acceleration in [g] 
            /// </summary>
            public System.String e_RangeValue_sxr;
            /// <summary>
            /// Filter specification 
            /// </summary>
            public System.String e_FilterConfigValue_sxr;
            /// <summary>
            /// Measurement range value
            /// </summary>
            public byte u8_Range_value_U8;
            /// <summary>
            /// Corresponding bit values to be written in bandwidth register
            /// </summary>
            public byte u8_Bandwidth_value_U8;
        };
        #endregion RANGE				

        #region WAKE UP
        /// <summary>
        /// Structure to store Sleep Duration index and its corresponding bit values
        /// </summary>
        public struct ts_wakeup_dur
        {
            /// <summary>
            /// Sleep Duration value index 
            /// </summary>
            public System.String e_SleepDur_sxr;
            /// <summary>
            /// Corresponding bit values to be written 
            /// </summary>
            public byte u8_Range_value_U8;
        };

        /// <summary>
        /// Structure to store BMA120 Sleep Duration values
        /// </summary>
        public struct ts_BMA120SleepDur
        {
            /// <summary>
            /// Sleep Durations
            /// </summary>
            public System.String e_SleepDurValue_sxr;
            /// <summary>
            /// Sleep duration value
            /// </summary>
            public byte u8_SleepDur_value_U8;
        };
        #endregion WAKE UP
        #region READOUT RATE
        /// <summary>
        /// Structure to store Readout Rate index and its corresponding bit values
        /// </summary>
        public struct ts_ReadoutRate_Dur
        {
            /// <summary>
            /// ReadoutRate value index 
            /// </summary>
            public System.String e_ReadOutRate_sxr;
            /// <summary>
            /// Corresponding bit values to be written 
            /// </summary>
            public byte u8_Range_value_U8;
        };

        /// <summary>
        /// Structure to store BMA120 Readout Rate values
        /// </summary>
        public struct ts_BMA120ReadOutRate
        {
            /// <summary>
            /// Readout rates
            /// </summary>
            public System.String e_ReadOutRateValue_sxr;
            /// <summary>
            /// Readout rate value
            /// </summary>
            public byte u8_ReadOutRateValue_U8;
        };
        #endregion READOUT RATE		
        #region LATCH_DURATION					
        /// <summary>
        /// Structure to store Latch Duration index and its corresponding bit values
        /// </summary>
        public struct ts_LatchDur
        {
            /// <summary>
            /// LatchDur value index 
            /// </summary>
            public System.String e_LatchDur_sxr;
            /// <summary>
            /// Corresponding bit values to be written 
            /// </summary>
            public byte u8_Range_value_U8;
        };

        /// <summary>
        /// Structure to store BMA120 Latch Duration values
        /// </summary>
        public struct ts_BMA120LatchDur
        {
            /// <summary>
            /// Latch Durations
            /// </summary>
            public System.String e_LatchDurValue_sxr;
            /// <summary>
            /// Latch duration value
            /// </summary>
            public byte u8_LatchDurValue_U8;
        };
        #endregion LATCH_DURATION		
        /// <summary>
        /// Structure to store image registers
        /// </summary>
        public struct ts_BMA120ImageRegister
        {
            /// <summary>
            /// Read data array
            /// </summary>
            public byte[] A_ImageRegister_U8R;
            /// <summary>
            /// Transaction status
            /// </summary>
            public bool b_readstatus;
        };



        #endregion BMA120 RELATED DECLARATIONS

        #region MEMBERS

        private byte InitGRange;
        private byte InitSleepDuration;
        private byte InitLatchDuration;
        private byte InitSCFilter;
        private int NoOfSamplesToPlot;
        /// <summary>
        /// The same sampling period goes to BMA120_startReadingData on Start and to the export
        /// dialog as ReadOutRateInHundredsOfus, so the stream and the exported header agree.
        /// </summary>
        private uint SamplingtimePeriodin100usec;
        private double TimePerDiv;
        /// <summary>
        /// Runs together with the connection LED from Start to Stop: btnStart_Click enables and
        /// starts it, btnStop_Click stops it, and FormClosing disposes it.
        /// </summary>
        private System.Timers.Timer ConnectedStatusTimer;
        private int NoOfSamplesToWaitFor;
        /// <summary>
        /// Start, Stop and data export all branch on this mode. In NORMAL and SLEEP the range,
        /// sleep, latch and filter controls are locked while streaming, and SUSPEND leaves them as
        /// they are. It also selects the mode label written to exported files.
        /// </summary>
        private te_BMA120Modes e_Opmode_sxr;
        private te_BMA120Range e_Range_sxr;
        private te_BMA120SleepDur eSleepDur;
        /// <summary>
        /// Current filter setting. Start turns it into the Hz label for exported files, and the
        /// memory map dialog receives it before it initializes.
        /// </summary>
        private te_BMA120FilterConfig eFilterConfig;
        private te_BMA120LatchDur eLatchDur;
        /// <summary>
        /// Static, so the last opmode read is shared by every instance of the form. The memory map
        /// and register access handlers refresh the display only when its b_readstatus is true.
        /// </summary>
        private static ts_OpmodeResponse S_OpmodeResponse;
        private ts_BMA120ImageRegister S_ImageRegister;
        private te_BMA120Interface e_SensorInterface;
        private double[, ,] A_YMaxYMin;
        private sbyte v_sbyXAxis_Max;
        private sbyte v_sbyXAxis_Min;
        private sbyte v_sbyYAxis_Max;
        private sbyte v_sbyYAxis_Min;
        private sbyte v_sbyZAxis_Max;
        private sbyte v_sbyZAxis_Min;
        private bool bManuallyChanged;
        private sbyte v_sbyXAxis_Max_HTD;
        private sbyte v_sbyXAxis_Min_HTD;
        private sbyte v_sbyYAxis_Max_HTD;
        private sbyte v_sbyYAxis_Min_HTD;
        private sbyte v_sbyZAxis_Max_HTD;
        private sbyte v_sbyZAxis_Min_HTD;
        private ts_BMA120SampleMinMax_HigherTimePerDiv s_BMA120SampleForHigherTimePerDiv;
        private int BMA120CountUsedForHigherTimePerDiv;
        private ts_BMA120GetImage1 S_BMA120GetImage1;
        private ts_BMA120GetImage2 S_BMA120GetImage2;
        private ts_BMA120GetACCXYZ S_BMA120GetACCXYZ;
        private ts_BMA120GetRegister S_BMA120Register;
        private ts_Opmode s_Opmode;
        private byte[] A_BMA120Image1;
        private byte[] A_BMA120Image2;
        private byte BMA120RegisterAddress;
        private byte BMA120RegData;
        private byte BMA120Opmode;
        private static ts_BoardGetVDD s_BoardGetVDD;
        private static ts_BoardGetVDDIO s_BoardGetVDDIO;
        private int V_iByteCount;
        private sbyte V_sbyAccX;
        private sbyte V_sbyAccY;
        private sbyte V_sbyAccZ;
        private byte V_byIntStatus1;
        private byte V_byIntStatus2;
        private ts_BMA120GetCalManual s_BMA120GetCalManual;
        private byte BMA120CalManualValue;
        private te_TimePerDiv e_TimePerDiv;
        /// <summary>
        /// Passed with e_TimePerDiv to SetPlotSettings whenever a new communication interface is
        /// confirmed.
        /// </summary>
        private te_BMA120FilterConfig e_ActualBandwidth;
        private double[, ,] a_dGraphParam;
        private bool bTimePerDivManuallyChanged;
        private bool bFilterConfigChanged;
        private int CurrentTimePerDivIndex;
        private CMemoryMap_BMA220 MemoryMapDlg;
        private CRegisterAccess_BMA220 RegisterAccess;
        private cCopyrights CopyrightsDlg;
        private CProtocol ProtocolHandler;
        private CDataExport_BMA220 DataExportDlg;
        private cSetVddVddIO fSetVddVddIO;
        private CRegisterVariable_BMA220 RegisterVariable;
        /// <summary>
        /// Public and static, so the whole process shares one sample ring buffer. Each form load
        /// replaces it with a new instance, and each Start empties it so a new run begins without
        /// old samples.
        /// </summary>
        public static CRingBuffer<ts_BMA120Sample> objRingBuffer_Digital;
        private System.Windows.Forms.Panel pMainPanel;
        private System.Windows.Forms.Panel pOpModeRange;
        private System.Windows.Forms.Label lblOpMode;
        private System.Windows.Forms.Label lblGRange;
        private System.Windows.Forms.Panel pAccPlot;
        private System.Windows.Forms.Panel pWakeUpBW;
        private System.Windows.Forms.Label lblSleepDur;
        private System.Windows.Forms.ComboBox cbSleepDur;
        private BST_NumericUpDown nYMin;
        private System.Windows.Forms.ComboBox cbYAxisUnits;
        private System.Windows.Forms.Label lblYMax;
        private System.Windows.Forms.Label lblYMin;
        private System.Windows.Forms.Label lblYUnits;
        private BST_NumericUpDown nYMax;
        private System.Windows.Forms.ColorDialog ColorSelector;
        private System.Windows.Forms.TextBox txtDetectedSensor;
        private System.Windows.Forms.Label lblDetectedSensor;
        private System.Windows.Forms.Label lblChSelection;
        private System.Windows.Forms.CheckBox chkZAxis;
        private System.Windows.Forms.CheckBox chkXAxis;
        private System.Windows.Forms.CheckBox chkYAxis;
        private GraphComponents_BMA14x.Plotter_Interrupt BMA120_Plotter_Intr;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setVDDVDDIOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExtraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.MenuStrip mnuMainMenu;
        private System.Windows.Forms.ComboBox cbFilterConfig;
        private System.Windows.Forms.Label lblFilterConfig;
        private System.Windows.Forms.Panel pGraphSettings;
        private System.Windows.Forms.ComboBox cbLatchDur;
        private System.Windows.Forms.Label lblLatch;
        private System.Windows.Forms.Panel pDataExport;
        private Led LED_ConnStatus;
        private System.Windows.Forms.Label lblConnStatus;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnResetSensor;
        private System.Windows.Forms.CheckBox chkDataExport;
        private System.Windows.Forms.Label lblSweepScroll;
        private System.Windows.Forms.Label lblGraphColor;
        private System.Windows.Forms.Label lblContinuousScroll;
        private System.Windows.Forms.Label lblYColor;
        private System.Windows.Forms.Label lblXColor;
        private System.Windows.Forms.Label lblZColor;
        private System.Windows.Forms.PictureBox tgContinuousSweep;
        private System.Windows.Forms.ComboBox cbTimePerDiv;
        private System.Windows.Forms.Label lblTimePerDiv;
        private System.Windows.Forms.ToolStripMenuItem interfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.Label lblColorselection;
        private System.Windows.Forms.Panel pInterruptRelated;
        private System.Windows.Forms.Label lblIntrLED;
        private Led_Interrupt Led_Interrupt;
        private System.Windows.Forms.Button btnResetIntr;
        private System.Windows.Forms.Panel pInterruptLEDs;
        private System.Windows.Forms.Label lblDownwardLooking;
        private Led LED_DownwardLooking;
        private System.Windows.Forms.Label lblLandscapeRight;
        private System.Windows.Forms.Label lblOrientInt;
        private Led LED_TipTapDet;
        private System.Windows.Forms.Label lblTipTapDet;
        private System.Windows.Forms.Label lblLandscapeLeft;
        private Led LED_LowInt;
        private System.Windows.Forms.Label lblSignInt;
        private System.Windows.Forms.Label lblDataInt;
        private System.Windows.Forms.Label lblPortraitUpsidedown;
        private Led LED_DataInt;
        private Led LED_TipTapInt;
        private System.Windows.Forms.Label lblLowInt;
        private System.Windows.Forms.Label lblPortraitUpright;
        private System.Windows.Forms.Label lblTipTapInt;
        private System.Windows.Forms.Label lblUpwardLooking;
        private Led LED_LandscapeLeft;
        private Led LED_SignInt;
        private System.Windows.Forms.Label lblFirstZInt;
        private Led LED_OrientInt;
        private Led LED_FirstZInt;
        private Led LED_LandscapeRight;
        private Led LED_PortraitUpright;
        private Led LED_PortraitUpsidedown;
        private Led LED_UpwardLooking;
        private System.Windows.Forms.Label lblHighInt;
        private Led LED_HighInt;
        private Led LED_FirstYInt;
        private System.Windows.Forms.Label lblSlopeInt;
        private System.Windows.Forms.Label lblFirstYInt;
        private Led LED_SlopeInt;
        private Led LED_FirstXInt;
        private System.Windows.Forms.Label lblFirstXInt;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.BackgroundWorker bgwUpdateData;
        private System.Windows.Forms.Panel pEnableInterrupts;
        private System.Windows.Forms.CheckBox chkSlopeIntr;
        private System.Windows.Forms.CheckBox chkOrientIntr;
        private System.Windows.Forms.CheckBox chkTapSensingIntr;
        private System.Windows.Forms.CheckBox chkLowGIntr;
        private System.Windows.Forms.CheckBox chkHighGIntr;
        private System.Windows.Forms.ComboBox cbGRange;
        private System.Windows.Forms.ComboBox cbOpMode;
        private System.Windows.Forms.ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.Panel pSelftest;
        private System.Windows.Forms.Label lblSelftestMode;
        private System.Windows.Forms.ComboBox cbSelfTest;
        private GraphComponents_BMA14x.Plotter BMA120_Plotter;
        /// <summary>
        /// Default range of 2, copied to the export dialog on every Start.
        /// </summary>
        private byte GRange = 2;
        /// <summary>
        /// Readout rate in Hz. Each Start hands it to the plotter and to the export dialog, and it
        /// stays at 20 until changed.
        /// </summary>
        private float ReadOutRateInHz = 20f;
        private te_YAxisUnits eYAxisUnits = te_YAxisUnits.g_Digital;
        private GraphScrollMode eScrollMode = GraphScrollMode.Continuous;
        /// <summary>
        /// Keeps the background worker loop alive. Only FormClosing clears it, and the loop then
        /// ends within about one 5 ms pause.
        /// </summary>
        private bool bProcessData = true;
        /// <summary>
        /// Gates display updates in the worker loop. Start sets it, and Stop and close clear it, so
        /// between runs the worker idles instead of exiting.
        /// </summary>
        private bool bDisplayData = false;
        private bool bMinMaxModified = false;
        private float RefreshRateInMs = 100f;
        private bool bInternallyModified = false;
        private byte InitTapSensingIntr = 0;
        private byte InitOrientIntr = 0;
        private byte InitSlopeIntr = 0;
        private byte InitLowGIntr = 0;
        private byte InitHighGIntr = 0;
        /// <summary>
        /// Local copy of the streaming state. Every Start and Stop passes it to
        /// ProtocolHandler.SetDataStreamingStatus so both sides agree.
        /// </summary>
        private bool st_bDataStreamingStatus = false;
        /// <summary>
        /// These command strings are only prefixes ending in an open parenthesis. The two reset
        /// commands below are different: they already carry the closing parenthesis and the \r\n
        /// line end.
        /// </summary>
        private string ts_BMA120SetImage1 = "_SET_IMAGE1(";
        private string ts_BMA120SetImage2 = "_SET_IMAGE2(";
        private string ts_BMA120SetTapSensingInterrupt = "_SET_ENTTXYZ(";
        private string ts_BMA120SetSlopeInterrupt = "_SET_ENSLOPEXYZ(";
        private string ts_BMA120SetOrientInterrupt = "_SET_ENORIENT(";
        private string ts_BMA120SetLowGInterrupt = "_SET_ENLOW(";
        private string ts_BMA120SetHighGInterrupt = "_SET_ENHIGHXYZ(";
        private string ts_BMA120SetSleepDur = "_SET_SLEEPDUR(";
        private string ts_BMA120SetMode = "_SET_MODE(";
        private string ts_BMA120SetRange = "_SET_RANGE(";
        private string ts_BMA120SetSCFilterConfig = "_SET_SCFILT(";
        private string ts_BMA120SetLatchDur = "_SET_LATCHINT(";
        private string ts_BMA120SetResetInterrupt = "_SET_RESETINT()\r\n";
        private string ts_BMA120SetSelfTest = "_SET_SELFTEST(";
        private string ts_BMA120SetResetSensor = "_SET_RESETSENSOR()\r\n";
        private string ts_BMA120WriteRegister = "_SET_REG(";
        private string ts_BMA120SetInterface = "_SET_INTERFACE(";
        /// <summary>
        /// ASCII encoder for turning the text commands into bytes.
        /// </summary>
        private System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        /// <summary>
        /// Readonly, so every lock taken on it uses the same object. Its name ties it to the higher
        /// time-per-division state.
        /// </summary>
        private readonly object BMA120HigherTimePerDivProtect = new object();
        private string ts_BoardSetVDD = "BOARD_SET_VDD(";
        private string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";
        /// <summary>
        /// VDD and VDDIO values and their states start at 3300 and 0.
        /// </summary>
        private ushort V_Vdd_short = 3300;
        private byte V_VddState_byte = 0;
        private ushort V_VddIO_short = 3300;
        private byte V_VddIOState_byte = 0;
        /// <summary>
        /// Sensor ID, replaced by ProtocolHandler.GetSID() in InitializeDialogs. The default 16 is
        /// 0x10, the ID that maps to the default name BMA220 below.
        /// </summary>
        private byte V_bySID = 16;
        private string V_strSensorName = "BMA220";
        private te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;
        private string ts_BMA120SetCalManual = "_SET_CALMANUAL(";
        private System.ComponentModel.IContainer components = null;

        #endregion MEMBERS

        /// <summary>
        /// Creates the controls first so later steps can use them, then the dialogs and protocol
        /// handler, then fills the Y-axis limit and graph parameter tables.
        /// </summary>
        public CBMA220()
        {
            

            // Standard Windows Forms setup that creates the designer controls. It must run before
            // InitializeDialogs and the Load handler touch them.
            InitializeComponent();

            // Sets V_strSensorName from the sensor ID before Load puts it in the title bar and the
            // detected-sensor box.
            InitializeDialogs();

            AssignYMaxYMinConstants();

            AssignGraphParam();

        }

        #region INITIALIZATION related

        /// <summary>
        /// Runs when the form is first shown. It sets up the shared ring buffer, labels, axis
        /// defaults and plot geometry, and starts the background worker last so it never runs
        /// before the buffer and plotters are ready.
        /// </summary>
        void cBMA120_Load(object sender, EventArgs e)
        {
            // Created at load rather than in the constructor. Each load replaces the static buffer
            // seen by every other user of objRingBuffer_Digital.
            objRingBuffer_Digital = new CRingBuffer<ts_BMA120Sample>();
            


            // Uses the name chosen from the sensor ID. For example, SID 0x0D gives the title
            // "Development Desktop BMA120".
            this.Text = "Development Desktop " + V_strSensorName;
            txtDetectedSensor.Text = V_strSensorName;
            // No stream is running yet, so only Start is usable.
            btnStop.Enabled = false;
            // Keeps the combo box and eYAxisUnits pointing at the first unit choice together.
            cbYAxisUnits.SelectedIndex = 0;
            eYAxisUnits = te_YAxisUnits.g_Digital;
            // The plotter's units start with Volts, so g_Digital is named rather than cast: g for
            // the axes, and LSB for the 0/1 interrupt trace as the designer set it.
            BMA120_Plotter.eYUnit = Plotter.te_YAxisUnits.g;
            BMA120_Plotter_Intr.eYUnit = Plotter.te_YAxisUnits.LSB;

            // All three axes start visible.
            chkXAxis.Checked = true;
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;
            // The picture shows the continuous-scroll state, matching the eScrollMode set next.
            tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            eScrollMode = GraphScrollMode.Continuous;


            // Marks the export dialog's first use and starts its file worker. FormClosing later
            // clears the flag and disposes that worker.
            DataExportDlg.bFirstTime = true;
            DataExportDlg.StartFileBGWorker();
            // The plot area must be computed before it is copied into the channels below.
            BMA120_Plotter.CalculateGraphArea();

            // Every channel of the main plotter draws into the same computed area. The interrupt
            // plotter only has its first channel set.
            foreach (Channel ch in BMA120_Plotter.Channels)
            {
                ch.GraphArea = BMA120_Plotter.GraphArea;
            }
            BMA120_Plotter_Intr.Channels[0].GraphArea = BMA120_Plotter_Intr.GraphArea;

            // Fills the controls from the current sensor settings before the worker can begin
            // drawing.
            UpdateMainForm();

            // Starts bgwUpdateData_DoWork on a thread-pool thread, where it loops until
            // bProcessData is cleared.
            bgwUpdateData.RunWorkerAsync();

        }

        /// <summary>
        /// Creates the protocol handler first so the sensor ID can be read, then the export and
        /// register helpers. Last, it names the sensor and passes that name to the export dialog.
        /// </summary>
        private void InitializeDialogs()
        {
            ProtocolHandler = new CProtocol();

            DataExportDlg = new CDataExport_BMA220();
            RegisterVariable = new CRegisterVariable_BMA220();
            BMA120SpecificInit();

            // Owned by the main form, so it stays above it and minimizes with it.
            DataExportDlg.Owner = this;

            V_bySID = ProtocolHandler.GetSID();

            // Only ID 0x10 selects BMA220. 0x0D and any other ID fall back to BMA120.
            switch (V_bySID)
            {
                case 0x0D:
                default:
                    V_strSensorName = "BMA120";
                    break;
                case 0x10:
                    V_strSensorName = "BMA220";
                    break;

            }
            // Exported files carry the same sensor name as the window title.
            DataExportDlg.SensorName = V_strSensorName;
        }

        #endregion INITIALIZATION related

        #region EVENT HANDLERS

        /// <summary>
        /// Stops a running stream first, then shuts down the worker loop, the timer, the export
        /// file worker and the protocol resources in turn.
        /// </summary>
        private void cBMA120_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When nothing is streaming, the stop calls are skipped.
            if (GetDataStreamingStatus() == true)
            {
                BMA120_StopReadingData();
                M_StopDataAcquisition();
            }
            // Clearing both flags first lets the worker leave its while loop on its next pass
            // before the worker is disposed.
            bProcessData = false;
            bDisplayData = false;
            bgwUpdateData.Dispose();
            // The timer is disabled and stopped before it is disposed.
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();
            ProtocolHandler.DisposeProtocolResx();
        }

        /// <summary>
        /// Open copyrights dialog box
        /// </summary>
        /// <param name="sender">sender object which triggered this function</param>
        /// <param name="e">EventArg argument, event was raised</param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created on first use and reused afterwards.
            if (CopyrightsDlg == null)
            {
                CopyrightsDlg = new cCopyrights();
            }
            CopyrightsDlg.ShowDialog();
            // Repaints the main form once the modal dialog closes.
            this.Refresh();
        }

        /// <summary>
        /// Function Name : DataExportToolStripMenuItem_Click
        /// ---------------------------------------------------
        /// Description   : To open DataExport Menu item 
        /// ---------------------------------------------------
        /// Parameters    : OBJECT CLASS sender, EVENT ARGS e
        /// ---------------------------------------------------
        /// Returns       : NIL
        /// ---------------------------------------------------
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Modal, and it is the same dialog instance created in InitializeDialogs. The file
            // chosen here becomes the fileName that Start checks before exporting.
            DataExportDlg.ShowDialog();
            this.Refresh();
        }

        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created once, owned by this form and given the sensor ID. Later clicks reuse it with
            // that same ID.
            if (fSetVddVddIO == null)
            {
                fSetVddVddIO = new cSetVddVddIO();
                fSetVddVddIO.Owner = this;
                fSetVddVddIO.g_bySID = V_bySID;
            }
            // The dialog opens only after the current VDD is read. If the read fails, the user
            // sees an error and the form is not refreshed.
            if (fSetVddVddIO.GetCurrentVdd() == true)
            {
                fSetVddVddIO.ShowDialog();
            }
            else
            {
                MessageBox.Show("Failed to retrieve VDD \nPlease retry", "Error");
                return;
            }

            this.Refresh();
        }
        /// <summary>
        /// Handler for Memory Map menu item
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Check for data acquisition is in progress
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                CheckForDataAcquisition(sender, e);

            // Created once and reused.
            if (MemoryMapDlg == null)
            {
                MemoryMapDlg = new CMemoryMap_BMA220();
                MemoryMapDlg.Owner = this;
            }
            // Interface and filter setting are copied in on every open, before MemoryMapDlgInit,
            // so the dialog starts from the main form's current values.
            MemoryMapDlg.e_SensorInterface = e_SensorInterface;
            MemoryMapDlg.eFilterConfig = eFilterConfig;
            if (MemoryMapDlg.MemoryMapDlgInit() == true)
            {
                MemoryMapDlg.ShowDialog();
                // The dialog may have changed the sensor, so the opmode is read back. The form is
                // updated only when that read succeeds.
                S_OpmodeResponse = BMA120ReadOpmode();
                if (S_OpmodeResponse.b_readstatus == true)
                {
                    UpdateMainForm();
                    // btnStop is enabled only while streaming, so this ends a running stream
                    // before both plotters are cleared.
                    if (btnStop.Enabled)
                    {
                        btnStop_Click(sender, e);
                    }
                    BMA120_Plotter.Reset();
                    BMA120_Plotter_Intr.Reset();
                }
            }
            else
            {
                MessageBox.Show("Failed to Initialize Memory Map \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Handler for Register Access menu item
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void registerAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created once and reused.
            if (RegisterAccess == null)
            {
                RegisterAccess = new CRegisterAccess_BMA220();
                RegisterAccess.Owner = this;
            }
            RegisterAccess.ShowDialog();

            //Update RegisterVariable variable
            byte[] ImageReg = new byte[26];
            ts_BMA120ImageRegister s_ImageRegister;
            s_ImageRegister = new ts_BMA120ImageRegister();

            S_OpmodeResponse = BMA120ReadOpmode();
            s_ImageRegister = BMA120_ReadImage();
            // Both reads must succeed. If either fails, RegisterVariable, the form and the plots
            // keep their previous state.
            if (s_ImageRegister.b_readstatus == true && S_OpmodeResponse.b_readstatus == true)
            {
                // Copies exactly the first 26 bytes, so A_ImageRegister_U8R must hold at least 26
                // entries or the loop throws IndexOutOfRangeException.
                for (int loopCnt_l = 0; loopCnt_l < 26; loopCnt_l++)
                {
                    ImageReg[loopCnt_l] = s_ImageRegister.A_ImageRegister_U8R[loopCnt_l];
                }
                RegisterVariable.UpdateRegisterVariable(ImageReg);
                UpdateMainForm();
                // Stops a running stream, as in the memory map handler, because the registers may
                // now differ from what the plot was started with.
                if (btnStop.Enabled)
                {
                    btnStop_Click(sender, e);
                }
                BMA120_Plotter.Reset();
                BMA120_Plotter_Intr.Reset();
            }
        }

        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new dialog is created on each click. The settings below change only when the user
            // confirmed a selection.
            CCommInterface dlg = new CCommInterface();
            dlg.ShowDialog();
            if (dlg.V_bIsInterfaceSelected == true)
            {
                dlg.V_bIsInterfaceSelected = false;
                // The sampling rate depends on the interface, so it is recomputed and the plot is
                // reconfigured with the current bandwidth and time per division.
                m_SetSamplingRate();
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
        }
        /// <summary>
        /// Close the form
        /// </summary>
        /// <param name="sender">sender object which triggered this function</param>
        /// <param name="e">EventArg argument, event was raised</param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Raises FormClosing, which stops any stream and frees resources.
            Close();
        }

        #endregion EVENT HANDLERS

        #region BMA120 EVENTS HANDLERS
        /// <summary>
        /// Starts a run: empties the buffers, optionally prepares data export, starts streaming and
        /// both plotters, then locks controls.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            bool b_BMA120StartStatus;
            // Only the COM interface has a serial buffer to clear. Emptying it, the ring buffer
            // and the min/max count keeps samples from an earlier run out of this one.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                ProtocolHandler.M_ClearSerialBuffer();
            objRingBuffer_Digital.M_ClearBuffer();
            BMA120_HigherTimePerDiv_ClearCount();
            // Interrupt LEDs start dark for each run.
            m_ClearInterruptLEDs();

            #region DATA EXPORT

            // Export is attempted only when ticked. Without a chosen file, the box is unticked and
            // Start returns before any streaming begins.
            if (chkDataExport.Checked == true)
            {
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed",
                        "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
                else
                {
                    // The export header gets the same period, rate and range that the stream uses.
                    DataExportDlg.ReadOutRateInHundredsOfus = SamplingtimePeriodin100usec;
                    DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
                    DataExportDlg.GRange = GRange;

                    #region OPMODE
                    // Maps the form's mode to the export dialog's mode. Any unrecognised value is
                    // written as NormalPower.
                    switch (e_Opmode_sxr)
                    {
                        case te_BMA120Modes.NORMAL:
                            DataExportDlg.eOpMode = CDataExport_BMA220.OpMode.NormalPower;
                            break;
                        case te_BMA120Modes.SLEEP:
                            DataExportDlg.eOpMode = CDataExport_BMA220.OpMode.Sleep;
                            break;
                        case te_BMA120Modes.SUSPEND:
                            DataExportDlg.eOpMode = CDataExport_BMA220.OpMode.Suspend;
                            break;
                        default:
                            DataExportDlg.eOpMode = CDataExport_BMA220.OpMode.NormalPower;
                            break;
                    }
                    #endregion OPMODE

                    #region READOUT RATE

                    // Turns the filter setting into the cutoff label written to the export file.
                    // For example, FC_Point125 becomes "0.125 Hz".
                    switch (eFilterConfig)
                    {
                        case te_BMA120FilterConfig.FC_Point032:
                            DataExportDlg.FilterConfigForDE = "0.032 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_Point064:
                            DataExportDlg.FilterConfigForDE = "0.064 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_Point125:
                            DataExportDlg.FilterConfigForDE = "0.125 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_Point25:
                            DataExportDlg.FilterConfigForDE = "0.25 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_Point5:
                            DataExportDlg.FilterConfigForDE = "0.5 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_1:
                            DataExportDlg.FilterConfigForDE = "1 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_2:
                            DataExportDlg.FilterConfigForDE = "2 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_4:
                            DataExportDlg.FilterConfigForDE = "4 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_8:
                            DataExportDlg.FilterConfigForDE = "8 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_16:
                            DataExportDlg.FilterConfigForDE = "16 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_32:
                            DataExportDlg.FilterConfigForDE = "32 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_64:
                            DataExportDlg.FilterConfigForDE = "64 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_125:
                            DataExportDlg.FilterConfigForDE = "125 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_250:
                            DataExportDlg.FilterConfigForDE = "250 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_500:
                            DataExportDlg.FilterConfigForDE = "500 Hz";
                            break;
                        case te_BMA120FilterConfig.FC_1000:
                            DataExportDlg.FilterConfigForDE = "1000 Hz";
                            break;

                    }
                    #endregion READOUT RATE

                    // Any exception while starting export is treated as a missing file: the box is
                    // unticked and Start returns without streaming.
                    try
                    {
                        DataExportDlg.StartDataExport();
                    }
                    catch
                    {
                        MessageBox.Show("Please select the File for data export from File Menu -> Data Export option to proceed", "Select file for Logging");
                        chkDataExport.Checked = false;
                        return;
                    }
                }
            }
            #endregion
            // Starts reading with the sampling period and keeps the returned status in
            // b_BMA120StartStatus.
            b_BMA120StartStatus = BMA120_startReadingData(SamplingtimePeriodin100usec);

            // The rate is set on the plotter before it is reset and started.
            BMA120_Plotter.ReadOutRateInHz = ReadOutRateInHz;
            bDisplayData = true;
            // Gridline is reset through static members before the main plotter restarts, so the
            // grid scroll begins again from offset 0.
            Gridline.bFirstTime = true;
            BMA120_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            BMA120_Plotter.Start();
            BMA120_Plotter_Intr.Reset();
            BMA120_Plotter_Intr.Start();
            // The connection LED and the timer run only while streaming.
            LED_ConnStatus.Active = true;
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();
            // Marks the stream as running, both here and in ProtocolHandler.
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            // Stop becomes the only way to end the run. Start, sensor reset, export, opmode and
            // the menu items for memory map, supply, export and interfaces are disabled.
            btnStop.Enabled = true;
            lblOpMode.Enabled = false;
            cbOpMode.Enabled = false;
            btnResetSensor.Enabled = false;
            btnStart.Enabled = false;
            chkDataExport.Enabled = false;
            memoryMapToolStripMenuItem.Enabled = false;
            setVDDVDDIOToolStripMenuItem.Enabled = false;
            dataExportToolStripMenuItem.Enabled = false;
            interfaceSelectionToolStripMenuItem.Enabled = false;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;
            // Register access is locked only on COM. On other interfaces it stays usable while
            // streaming.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                registerAccessToolStripMenuItem.Enabled = false;
            // In NORMAL and SLEEP the range, sleep duration, latch and filter controls are locked
            // as well. SUSPEND leaves them unchanged.
            switch (e_Opmode_sxr)
            {
                case te_BMA120Modes.NORMAL:
                case te_BMA120Modes.SLEEP:
                    //Disable G-RANGE,SLEEPDUR, LATCH DURATION and FILTER CONFIG
                    lblGRange.Enabled = false;
                    cbGRange.Enabled = false;
                    lblSleepDur.Enabled = false;
                    cbSleepDur.Enabled = false;
                    cbLatchDur.Enabled = false;
                    lblLatch.Enabled = false;
                    cbFilterConfig.Enabled = false;
                    lblFilterConfig.Enabled = false;
                    break;
                case te_BMA120Modes.SUSPEND:
		            break;

            }
        }

        /// <summary>
        /// Ends a run roughly in reverse of Start: export, display, plotters, timer, stream, then
        /// re-enables the controls.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            #region DATA EXPORT
            // Export is stopped only if it was ticked, matching the check in Start.
            if (chkDataExport.Checked == true)
            {
                DataExportDlg.StopDataExport();
            }
            #endregion DATA EXPORT

            // Clearing bDisplayData first stops the worker from drawing while the plotters halt.
            bDisplayData = false;
            // Continuous scrolling is switched off only if it had actually begun.
            if (Gridline.ContinuousScroll && Gridline.bStartScrolling == true)
                Gridline.bStartScrolling = false;
            Gridline.bFirstTime = false;
            BMA120_Plotter.Stop();
            BMA120_Plotter_Intr.Stop();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            LED_ConnStatus.Active = false;
            bool b_Status;
            b_Status = BMA120_StopReadingData();
            // On COM, M_StopDataAcquisition also runs after BMA120_StopReadingData.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                M_StopDataAcquisition();
            // Blocks the UI thread for 200 ms before the streaming flag is cleared and the
            // controls reopen.
            System.Threading.Thread.Sleep(200);

            // Tells ProtocolHandler the stream has ended.
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            btnStop.Enabled = false;
            lblOpMode.Enabled = true;
            cbOpMode.Enabled = true;
            btnResetSensor.Enabled = true;
            btnStart.Enabled = true;
            chkDataExport.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;
            setVDDVDDIOToolStripMenuItem.Enabled = true;
            registerAccessToolStripMenuItem.Enabled = true;
            interfaceSelectionToolStripMenuItem.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                registerAccessToolStripMenuItem.Enabled = true;
            // Reopens the controls that Start locked in NORMAL and SLEEP. SUSPEND leaves them as
            // they are.
            switch (e_Opmode_sxr)
            {
                case te_BMA120Modes.NORMAL:
                case te_BMA120Modes.SLEEP:
                    //Enable G-RANGE,SLEEPDUR, LATCH DURATION and FILTER CONFIG
                    lblGRange.Enabled = true;
                    cbGRange.Enabled = true;
                    lblSleepDur.Enabled = true;
                    cbSleepDur.Enabled = true;
                    cbLatchDur.Enabled = true;
                    lblLatch.Enabled = true;
                    cbFilterConfig.Enabled = true;
                    lblFilterConfig.Enabled = true;

                    break;
                case te_BMA120Modes.SUSPEND:
		            break;

            }
        }


        #endregion BMA120 EVENTS HANDLERS


        #region BGWORKER FUNCTION

        /// <summary>
        /// Function to trigger BGWorker Thread
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void bgwUpdateData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread until FormClosing clears bProcessData.
            while (bProcessData)
            {
                // Pausing 5 ms per pass caps the display update at roughly 200 calls a second and
                // keeps the idle loop from spinning.
                System.Threading.Thread.Sleep(5);
                // With no run active, the loop keeps polling without updating anything.
                if (bDisplayData)
                {
                    // Called directly on the worker thread rather than through ReportProgress, so
                    // this method runs off the UI thread.
                    bgwUpdateData_ProgressChanged();
                }
            }
        }

        #endregion BGWORKER FUNCTION
    }
}
