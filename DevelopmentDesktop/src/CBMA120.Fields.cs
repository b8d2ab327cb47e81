/*
 * Runs the BMA120 window: its fields hold the sensor settings, graph state, per-axis extremes,
 * command prefixes and controls, and its handlers drive one streaming session at a time. The
 * constructor builds the controls, dialogs and lookup tables, and Load creates the shared ring
 * buffers, sizes the plotter channels and starts the display worker. btnStart_Click clears old
 * samples, optionally starts an export with a snapshot of the settings, starts reading and locks
 * the controls, and btnStop_Click undoes this in reverse. A background loop polls every 5 ms and
 * feeds the display while bDisplayData is set. The menu dialogs may change sensor settings, so on
 * return the form reads the mode back, refreshes itself and stops any running stream.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMA120 : CSensor
    {
        #region MEMBERS

        /// <summary>
        /// The five interrupt enables are set to 0 explicitly; the other Init fields also start at
        /// 0, the byte default, until code elsewhere assigns them.
        /// </summary>
        private byte InitGRange;
        private byte InitSleepDuration;
        private byte InitLatchDuration;
        private byte InitBandwidth;
        private byte InitSCFilter;
        private byte InitRCFilterEn;
        private byte InitTapSensingIntr = 0;
        private byte InitOrientIntr = 0;
        private byte InitSlopeIntr = 0;
        private byte InitLowGIntr = 0;
        private byte InitHighGIntr = 0;
        private int NoOfSamplesToPlot;
        private int NoOfSamplesToWaitFor;
        /// <summary>
        /// The same period goes both to BMA120_startReadingData and to the export dialog's
        /// ReadOutRateInHundredsOfus at Start, so the stream and the exported header always agree.
        /// </summary>
        private ushort SamplingtimePeriodin100usec;
        private int TimePerDiv;
        private float RefreshRateInMs = 100f;
        /// <summary>
        /// Enabled and started together with streaming in btnStart_Click, stopped in btnStop_Click,
        /// and disabled, stopped and disposed in FormClosing.
        /// </summary>
        private System.Timers.Timer ConnectedStatusTimer;
        /// <summary>
        /// The current mode decides two things at Start: which export OpMode is logged, and whether
        /// range, sleep, latch and SC filter controls are locked; Stop reads it again to unlock the
        /// same set.
        /// </summary>
        private te_BMA120Modes e_Opmode_sxr;
        private te_BMA120Range e_Range_sxr;
        private te_BMA120SleepDur eSleepDur;
        private te_BMA120LatchDur eLatchDur;
        private te_BMA120SCFilter eSCfilter;
        private te_BMA120Bandwidth e_Bandwidth_sxr;
        /// <summary>
        /// The actual bandwidth and the time-per-division are kept here so a change of
        /// communication interface can reapply them through SetPlotSettings.
        /// </summary>
        private bool bRCFilterEnable;
        /// <summary>
        /// Passed to the memory map dialog each time it opens, together with eSCfilter, so the
        /// dialog sees the current values rather than those from its first opening.
        /// </summary>
        private te_BMA120Interface e_SensorInterface;
        private te_ActualBandwidth e_ActualBandwidth;
        private te_TimePerDiv e_TimePerDiv;
        private double[, ,] a_dGraphParam;
        private double[, ,] A_YMaxYMin;
        /// <summary>
        /// Starts at 2 and is copied into DataExportDlg.GRange at Start, so an export made before
        /// any range change records 2.
        /// </summary>
        private byte GRange = 2;
        /// <summary>
        /// Copied to the export dialog both as a number and as text with " Hz" appended, e.g. 25
        /// becomes "25 Hz".
        /// </summary>
        private int Bandwidth;
        /// <summary>
        /// Starts at 20 and goes into the export header unchanged at Start.
        /// </summary>
        private int ReadOutRateInHz = 20;
        private te_YAxisUnits eYAxisUnits = te_YAxisUnits.g_Digital;
        private GraphScrollMode eScrollMode = GraphScrollMode.Continuous;
        /// <summary>
        /// Loop condition of bgwUpdateData_DoWork; in this file only FormClosing clears it, which
        /// ends the worker for good.
        /// </summary>
        private bool bProcessData = true;
        /// <summary>
        /// Set only after BMA120_startReadingData in btnStart_Click and cleared first in
        /// btnStop_Click, so the worker feeds the display only while a stream runs.
        /// </summary>
        private bool bDisplayData = false;
        private bool bManuallyChanged;
        private bool bMinMaxModified = false;
        private bool bInternallyModified = false;
        /// <summary>
        /// Mirrored into ProtocolHandler.SetDataStreamingStatus at every Start and Stop, so the
        /// protocol layer and the form hold the same streaming flag.
        /// </summary>
        private bool st_bDataStreamingStatus = false;
        /// <summary>
        /// Shared by every instance; CProtocol's last sensor window reads it.
        /// </summary>
        private static ts_OpmodeResponse S_OpmodeResponse;
        /// <summary>
        /// Instance field; registerAccessToolStripMenuItem_Click reads the image into a local of
        /// the same type instead.
        /// </summary>
        private ts_BMA120ImageRegister S_ImageRegister;
        /// <summary>
        /// Per-axis extremes held as sbyte for one sample form and ushort for the _Analog form; the
        /// _HTD set keeps the same six values in both types.
        /// </summary>
        private sbyte v_sbyXAxis_Max;
        private sbyte v_sbyXAxis_Min;
        private sbyte v_sbyYAxis_Max;
        private sbyte v_sbyYAxis_Min;
        private sbyte v_sbyZAxis_Max;
        private sbyte v_sbyZAxis_Min;
        private ushort v_usXAxis_Max_Analog;
        private ushort v_usXAxis_Min_Analog;
        private ushort v_usYAxis_Max_Analog;
        private ushort v_usYAxis_Min_Analog;
        private ushort v_usZAxis_Max_Analog;
        private ushort v_usZAxis_Min_Analog;
        private sbyte v_sbyXAxis_Max_HTD;
        private sbyte v_sbyXAxis_Min_HTD;
        private sbyte v_sbyYAxis_Max_HTD;
        private sbyte v_sbyYAxis_Min_HTD;
        private sbyte v_sbyZAxis_Max_HTD;
        private sbyte v_sbyZAxis_Min_HTD;
        private ushort v_usXAxis_Max_Analog_HTD;
        private ushort v_usXAxis_Min_Analog_HTD;
        private ushort v_usYAxis_Max_Analog_HTD;
        private ushort v_usYAxis_Min_Analog_HTD;
        private ushort v_usZAxis_Max_Analog_HTD;
        private ushort v_usZAxis_Min_Analog_HTD;
        private ts_BMA120SampleMinMax_HigherTimePerDiv s_BMA120SampleForHigherTimePerDiv;
        private ts_BMA120SampleMinMax_Analog_HigherTimePerDiv S_BMA120Samples_HigherTPD_Analog;
        /// <summary>
        /// Both counts are reset by btnStart_Click through the two ClearCount methods, so every run
        /// starts from zero.
        /// </summary>
        private int BMA120CountUsedForHigherTimePerDiv;
        private int BMA120CountUsedForHigherTimePerDiv_Analog;
        /// <summary>
        /// Lock objects guarding the higher time-per-division sample state, digital and analog.
        /// </summary>
        private readonly object BMA120HigherTimePerDivProtect = new object();
        private readonly object BMA120HigherTimePerDivProtect_Analog = new object();
        private ts_BMA120GetImage1 S_BMA120GetImage1;
        private ts_BMA120GetImage2 S_BMA120GetImage2;
        private ts_BMA120GetACCXYZ S_BMA120GetACCXYZ;
        private ts_BMA120GetRegister S_BMA120Register;
        private ts_Opmode s_Opmode;
        private ts_BMA120GetCalManual s_BMA120GetCalManual;
        /// <summary>
        /// Static like S_OpmodeResponse, so every CBMA120 window shares the last VDD and VDDIO
        /// board responses.
        /// </summary>
        private static ts_BoardGetVDD s_BoardGetVDD;
        private static ts_BoardGetVDDIO s_BoardGetVDDIO;
        private byte[] A_BMA120Image1;
        private byte[] A_BMA120Image2;
        private byte BMA120RegisterAddress;
        private byte BMA120RegData;
        private byte BMA120Opmode;
        private byte BMA120CalManualValue;
        private ushort V_Vdd_short = 3300;
        private byte V_VddState_byte = 0;
        private ushort V_VddIO_short = 3300;
        private byte V_VddIOState_byte = 0;
        /// <summary>
        /// COM streaming parser state: each instance starts by looking for the target.
        /// </summary>
        private te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;
        private int V_iByteCount;
        /// <summary>
        /// The latest per-axis values in two widths, paralleling the min/max fields: sbyte covers
        /// -128 to 127, ushort covers 0 to 65535.
        /// </summary>
        private sbyte V_sbyAccX;
        private sbyte V_sbyAccY;
        private sbyte V_sbyAccZ;
        private ushort V_usAccX;
        private ushort V_usAccY;
        private ushort V_usAccZ;
        private byte V_byIntStatus1;
        private byte V_byIntStatus2;
        /// <summary>
        /// 13 is 0x0D, the ID that selects BMA120 in InitializeDialogs, so the default ID and the
        /// default name agree until the real ID is read.
        /// </summary>
        private byte V_bySID = 13;
        /// <summary>
        /// Load builds the window title and the detected-sensor text from this, after
        /// InitializeDialogs has replaced it according to the ID.
        /// </summary>
        private string V_strSensorName = "BMA120";
        private CMemoryMap_BMA120 MemoryMapDlg;
        private CRegisterAccess_BMA120 RegisterAccess;
        private cCopyrights CopyrightsDlg;
        private CProtocol ProtocolHandler;
        private CDataExport_BMA120 DataExportDlg;
        private cSetVddVddIO fSetVddVddIO;
        private CRegisterVariable_BMA120 RegisterVariable;
        /// <summary>
        /// Shared with CDataExport_BMA120, which drains them while exporting; Load replaces them.
        /// </summary>
        public static CRingBuffer<ts_BMA120Sample> objRingBuffer_Digital;
        public static CRingBuffer<ts_BMA120Sample_Analog> objRingBuffer_Analog;
        /// <summary>
        /// Most command prefixes end in an open parenthesis and need arguments and a closing
        /// appended. Only the interrupt and sensor reset strings are complete commands with CR LF.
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
        private string ts_BMA120SetRCFilter = "_SET_RCFILT(";
        private string ts_BMA120SetBW = "_SET_BW(";
        private string ts_BMA120SetLatchDur = "_SET_LATCHINT(";
        private string ts_BMA120SetResetInterrupt = "_SET_RESETINT()\r\n";
        private string ts_BMA120SetSelfTest = "_SET_SELFTEST(";
        private string ts_BMA120SetResetSensor = "_SET_RESETSENSOR()\r\n";
        private string ts_BMA120WriteRegister = "_SET_REG(";
        private string ts_BMA120SetInterface = "_SET_INTERFACE(";
        private string ts_BMA120SetCalManual = "_SET_CALMANUAL(";
        /// <summary>
        /// The two BOARD_ prefixes address the board supplies and, unlike the sensor prefixes, have
        /// no leading underscore.
        /// </summary>
        private string ts_BoardSetVDD = "BOARD_SET_VDD(";
        private string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";
        /// <summary>
        /// ASCIIEncoding maps each character to one byte and turns any character above 0x7F into
        /// '?'.
        /// </summary>
        private System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pMainPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbSelfTest;
        private System.Windows.Forms.Label lblSelftestMode;
        private System.Windows.Forms.Panel pSensorInterface;
        private System.Windows.Forms.RadioButton rbAnalogInterface;
        private System.Windows.Forms.RadioButton rbDigitalInterface;
        private System.Windows.Forms.Label lblSensorInterface;
        private System.Windows.Forms.Panel pEnableInterrupts;
        private System.Windows.Forms.CheckBox chkSlopeIntr;
        private System.Windows.Forms.CheckBox chkOrientIntr;
        private System.Windows.Forms.CheckBox chkTapSensingIntr;
        private System.Windows.Forms.CheckBox chkLowGIntr;
        private System.Windows.Forms.CheckBox chkHighGIntr;
        private System.Windows.Forms.Panel pInterruptRelated;
        private System.Windows.Forms.Label lblIntrLED;
        private Led_Interrupt Led_Interrupt;
        private System.Windows.Forms.Button btnResetIntr;
        private System.Windows.Forms.Button btnResetSensor;
        private System.Windows.Forms.Panel pInterruptLEDs;
        private System.Windows.Forms.Label lblDownwardLooking;
        private Led LED_DownwardLooking;
        private System.Windows.Forms.Label lblLandscapeRight;
        private System.Windows.Forms.Label lblOrientInt;
        private Led LED_TipTapDet;
        private System.Windows.Forms.Label lblTipTapDet;
        private System.Windows.Forms.Label lblLandscapeLeft;
        private Led LED_LandscapeLeft;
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
        private System.Windows.Forms.Panel pGraphSettings;
        private System.Windows.Forms.ComboBox cbYAxisUnits_Analog;
        private System.Windows.Forms.Label lblColorselection;
        private System.Windows.Forms.Label lblSweepScroll;
        private System.Windows.Forms.Label lblGraphColor;
        private System.Windows.Forms.Label lblYColor;
        private System.Windows.Forms.Label lblContinuousScroll;
        private System.Windows.Forms.Label lblXColor;
        private System.Windows.Forms.Label lblZColor;
        private System.Windows.Forms.ComboBox cbTimePerDiv;
        private System.Windows.Forms.Label lblTimePerDiv;
        private System.Windows.Forms.ComboBox cbYAxisUnits;
        /// <summary>
        /// A PictureBox used as the scroll-mode toggle; Load shows the Joystick_Left image together
        /// with Continuous mode, so picture and mode start in step.
        /// </summary>
        private System.Windows.Forms.PictureBox tgContinuousSweep;
        private System.Windows.Forms.Label lblYUnits;
        private System.Windows.Forms.Label lblYMin;
        private BST_NumericUpDown nYMax;
        private System.Windows.Forms.Label lblYMax;
        private BST_NumericUpDown nYMin;
        private System.Windows.Forms.Label lblChSelection;
        private System.Windows.Forms.CheckBox chkZAxis;
        private System.Windows.Forms.CheckBox chkYAxis;
        private System.Windows.Forms.CheckBox chkXAxis;
        private System.Windows.Forms.TextBox txtDetectedSensor;
        private System.Windows.Forms.Label lblDetectedSensor;
        private System.Windows.Forms.Panel pDataExport;
        private Led LED_ConnStatus;
        private System.Windows.Forms.Label lblConnStatus;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.CheckBox chkDataExport;
        private System.Windows.Forms.Panel pAccPlot;
        /// <summary>
        /// Load copies each plotter's graph area into its channels; for the interrupt plotter only
        /// Channels[0] is set, so it must have at least one channel.
        /// </summary>
        private GraphComponents_BMA14x.Plotter_Interrupt BMA120_Plotter_Intr;
        private GraphComponents_BMA14x.Plotter BMA120_Plotter;
        private System.Windows.Forms.Panel pWakeUpBW;
        private System.Windows.Forms.ComboBox cbLatchDur;
        private System.Windows.Forms.Label lblLatch;
        private System.Windows.Forms.CheckBox chkRCFilterEnable;
        private System.Windows.Forms.Label lblscfilter;
        private System.Windows.Forms.ComboBox cbSCFilter;
        private System.Windows.Forms.Label lblBandwidth;
        private System.Windows.Forms.Label lblSleepDur;
        private System.Windows.Forms.ComboBox cbBandwidth;
        private System.Windows.Forms.ComboBox cbSleepDur;
        private System.Windows.Forms.Panel pOpModeRange;
        private System.Windows.Forms.ComboBox cbGRange;
        private System.Windows.Forms.ComboBox cbOpMode;
        private System.Windows.Forms.Label lblGRange;
        private System.Windows.Forms.Label lblOpMode;
        private System.Windows.Forms.ColorDialog ColorSelector;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setVDDVDDIOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExtraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.MenuStrip mnuMainMenu;
        /// <summary>
        /// Started at the end of Load and disposed in FormClosing after bProcessData is cleared.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwUpdateData;

        #endregion MEMBERS

        /// <summary>
        /// InitializeComponent must run first because InitializeDialogs sets the Owner of the
        /// export dialog to this form. The Y limit and graph parameter tables are filled before
        /// Load uses the plotters.
        /// </summary>
        public CBMA120()
        {
            InitializeComponent();

            InitializeDialogs();

            AssignYMaxYMinConstants();

            AssignGraphParam();
        }

        #region INITIALIZATION related

        /// <summary>
        /// Runs after the constructor, when the form is first shown; every step here must see the
        /// controls and dialogs already built.
        /// </summary>
        void cBMA120_Load(object sender, EventArgs e)
        {
            // The static buffers are recreated on every Load. btnStart clears them again before
            // each run.
            objRingBuffer_Digital = new CRingBuffer<ts_BMA120Sample>();
            objRingBuffer_Analog = new CRingBuffer<ts_BMA120Sample_Analog>();

            // The title uses the name chosen from the ID: ID 0x10 gives "Development Desktop
            // BMA220", any other ID gives "Development Desktop BMA120".
            this.Text = "Development Desktop " + V_strSensorName;
            txtDetectedSensor.Text = V_strSensorName;
            // Stop is unavailable until a stream starts; btnStart_Click enables it and disables
            // Start.
            btnStop.Enabled = false;

            // All three axes are shown by default.
            chkXAxis.Checked = true;
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;
            tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            eScrollMode = GraphScrollMode.Continuous;

            // The file worker is started once per form load and disposed in FormClosing.
            DataExportDlg.bFirstTime = true;
            DataExportDlg.StartFileBGWorker();
            // The graph area must be calculated before it is handed to the channels below, or they
            // would keep the old area.
            BMA120_Plotter.CalculateGraphArea();
            foreach (GraphComponents_BMA14x.Channel ch in BMA120_Plotter.Channels)
            {
                ch.GraphArea = BMA120_Plotter.GraphArea;
            }
            // Only channel 0 of the interrupt plotter receives the area, in contrast to the loop
            // over every channel of the main plotter.
            BMA120_Plotter_Intr.Channels[0].GraphArea = BMA120_Plotter_Intr.GraphArea;

            UpdateMainForm();
            // 500 ms/div, the time base the handler falls back to.
            cbTimePerDiv.SelectedIndex = 6;

            // The worker is started last, because its loop reads bDisplayData and feeds the
            // display.
            bgwUpdateData.RunWorkerAsync();
        }

        /// <summary>
        /// Creates the protocol handler first, because the sensor ID below is read through it, then
        /// the export dialog and register variables, then runs BMA120SpecificInit once both exist.
        /// </summary>
        private void InitializeDialogs()
        {
            ProtocolHandler = new CProtocol();

            DataExportDlg = new CDataExport_BMA120();
            RegisterVariable = new CRegisterVariable_BMA120();
            BMA120SpecificInit();

            DataExportDlg.Owner = this;

            // GetSID replaces the default 13; the switch then picks the name from the returned ID.
            V_bySID = ProtocolHandler.GetSID();

            // Only ID 0x10 selects BMA220; 0x0D and any other ID fall to BMA120.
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
            // The export dialog receives the same name the window title shows.
            DataExportDlg.SensorName = V_strSensorName;
        }

        #endregion INITIALIZATION related

        #region EVENT HANDLERS

        /// <summary>
        /// Streaming is stopped first so no samples arrive while the workers, timer and protocol
        /// resources are torn down.
        /// </summary>
        private void cBMA120_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a running stream is stopped; here M_StopDataAcquisition is called on every
            // interface, whereas btnStop_Click calls it only on COM.
            if (GetDataStreamingStatus() == true)
            {
                BMA120_StopReadingData();
                M_StopDataAcquisition();
            }
            // Clearing bProcessData ends the worker loop on its next pass, and clearing
            // bDisplayData keeps that last pass from feeding the display.
            bProcessData = false;
            bDisplayData = false;
            bgwUpdateData.Dispose();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();
            // Mirrors Load, which sets bFirstTime to true before starting the file worker; here it
            // is cleared before that worker is disposed.
            DataExportDlg.bFirstTime = false;
            DataExportDlg.DisposeFileBGWorker();
            // Protocol resources are released last, after every step that may still use them.
            ProtocolHandler.DisposeProtocolResx();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created once and reused for every later opening.
            if (CopyrightsDlg == null)
            {
                CopyrightsDlg = new cCopyrights();
            }
            CopyrightsDlg.ShowDialog();
            // Repaints the main form after the modal dialog closes.
            this.Refresh();
        }

        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataExportDlg.ShowDialog();
            this.Refresh();
        }

        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The ID is handed to the dialog only when it is created, so later openings reuse the
            // ID from the first one.
            if (fSetVddVddIO == null)
            {
                fSetVddVddIO = new cSetVddVddIO();
                fSetVddVddIO.Owner = this;
                fSetVddVddIO.g_bySID = V_bySID;
            }
            // The dialog opens only when the current VDD can be read; on failure an error is shown
            // and the form is not refreshed.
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

        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Check for data acquisition is in progress
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                CheckForDataAcquisition(sender, e);

            // Created once with this form as owner and reused afterwards.
            if (MemoryMapDlg == null)
            {
                MemoryMapDlg = new CMemoryMap_BMA120();
                MemoryMapDlg.Owner = this;
            }
            MemoryMapDlg.e_SensorInterface = e_SensorInterface;
            MemoryMapDlg.eSCfilter = eSCfilter;
            // If the dialog fails to initialize it is not shown and no state is touched; only the
            // error message appears.
            if (MemoryMapDlg.MemoryMapDlgInit() == true)
            {
                MemoryMapDlg.ShowDialog();
                // The dialog may have changed sensor settings, so the mode is read back and the
                // form refreshed from the register image the dialog left.
                S_OpmodeResponse = BMA120ReadOpmode();
                if (S_OpmodeResponse.b_readstatus == true)
                {
                    UpdateMainForm();
                    // A running stream is stopped through the Stop button's own handler, so
                    // export, timers and control locks are undone the same way as a manual Stop.
                    if (btnStop.Enabled)
                    {
                        btnStop_Click(sender, e);
                    }
                    // Both plotters are cleared after the stop so no trace drawn under the old
                    // settings remains.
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
        /// No acquisition check runs here; during a COM stream btnStart_Click disables this menu
        /// item instead.
        /// </summary>
        private void registerAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RegisterAccess == null)
            {
                RegisterAccess = new CRegisterAccess_BMA120();
                RegisterAccess.Owner = this;
            }
            RegisterAccess.ShowDialog();

            // Both the mode read and the image read must succeed before the register variables and
            // form are updated.
            S_OpmodeResponse = BMA120ReadOpmode();
            ts_BMA120ImageRegister s_ImageRegister = BMA120_ReadImage();
            if (s_ImageRegister.b_readstatus == true && S_OpmodeResponse.b_readstatus == true)
            {
                // The register variables are rebuilt from the fresh image bytes before
                // UpdateMainForm, so the form shows the values the dialog left behind.
                RegisterVariable.UpdateRegisterVariable(s_ImageRegister.A_ImageRegister_U8R);
                UpdateMainForm();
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
            // A new dialog is built on every click, and settings are reapplied only when an
            // interface was actually selected.
            CCommInterface dlg = new CCommInterface();
            dlg.ShowDialog();
            if (dlg.V_bIsInterfaceSelected == true)
            {
                dlg.V_bIsInterfaceSelected = false;
                // The sampling rate is set before the plot settings, which are reapplied from the
                // stored bandwidth and time-per-division.
                m_SetSamplingRate();
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which stops any stream and releases the workers.
            Close();
        }

        #endregion EVENT HANDLERS

        #region BMA120 EVENTS HANDLERS
        /// <summary>
        /// Order matters: old data is cleared, export is set up and may abort the start, then
        /// reading starts, then display, plotters, timer and control locks follow.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Only the COM interface has a serial buffer to clear; bytes left from before are
            // dropped so they do not reach the new run.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                ProtocolHandler.M_ClearSerialBuffer();
            // Both ring buffers are cleared whichever interface is in use.
            objRingBuffer_Digital.M_ClearBuffer();
            objRingBuffer_Analog.M_ClearBuffer();
            BMA120_HigherTimePerDiv_ClearCount();
            BMA120_HigherTimePerDiv_ClearCount_Analog();
            // Interrupt LEDs are cleared so no indication from a previous run remains.
            m_ClearInterruptLEDs();

            #region DATA EXPORT

            if (chkDataExport.Checked == true)
            {
                // With no file chosen, Start stops here: the export box is unchecked and nothing
                // has started yet.
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed",
                        "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
                else
                {
                    // The export header takes a snapshot of the rate, range, mode and bandwidth as
                    // they are at Start.
                    DataExportDlg.ReadOutRateInHundredsOfus = SamplingtimePeriodin100usec;
                    DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
                    DataExportDlg.GRange = GRange;
                    DataExportDlg.Bandwidth = Bandwidth;
                    DataExportDlg.DEBandwidth = Bandwidth + " Hz";
                    // SLEEP and SUSPEND map directly; every other mode, NORMAL included, is logged
                    // as NormalPower.
                    switch (e_Opmode_sxr)
                    {
                        case te_BMA120Modes.SLEEP:
                            DataExportDlg.eOpMode = CDataExport_BMA120.OpMode.Sleep;
                            break;
                        case te_BMA120Modes.SUSPEND:
                            DataExportDlg.eOpMode = CDataExport_BMA120.OpMode.Suspend;
                            break;
                        default:
                            DataExportDlg.eOpMode = CDataExport_BMA120.OpMode.NormalPower;
                            break;
                    }
                    // If StartDataExport throws, Start aborts the same way as with no file: export
                    // is unchecked and reading never starts.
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

            // Reading starts before bDisplayData is set, so the worker never feeds the display
            // before a stream exists.
            BMA120_startReadingData(SamplingtimePeriodin100usec);

            bDisplayData = true;
            // Gridline's settings are static and shared by every plotter; the first-time flag and
            // a zero initial offset are set around the reset so the new run starts with them.
            GraphComponents_BMA14x.Gridline.bFirstTime = true;
            BMA120_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            BMA120_Plotter.Start();
            BMA120_Plotter_Intr.Reset();
            BMA120_Plotter_Intr.Start();
            // The connection LED and its timer run only while streaming; btnStop_Click turns both
            // off.
            LED_ConnStatus.Active = true;
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            // Stop becomes the only way out, and anything that could change the sensor or the
            // export during the run is disabled.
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
            // Register access is locked only on COM, the same interface on which the memory map
            // handler checks for acquisition.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                registerAccessToolStripMenuItem.Enabled = false;
            // NORMAL and SLEEP lock range, sleep duration, latch duration and SC filter while
            // streaming. SUSPEND leaves them as they were.
            switch (e_Opmode_sxr)
            {
                case te_BMA120Modes.NORMAL:
                case te_BMA120Modes.SLEEP:
                    lblGRange.Enabled = false;
                    cbGRange.Enabled = false;
                    lblSleepDur.Enabled = false;
                    cbSleepDur.Enabled = false;
                    cbLatchDur.Enabled = false;
                    lblLatch.Enabled = false;
                    cbSCFilter.Enabled = false;
                    lblscfilter.Enabled = false;
                    break;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // The checkbox is disabled while streaming, so its state still reflects what Start
            // found and export is stopped only if it was started.
            if (chkDataExport.Checked == true)
            {
                DataExportDlg.StopDataExport();
            }

            // The display is stopped first so the worker stops feeding the plotters before they
            // and the data source stop.
            bDisplayData = false;
            // The scroll flag is cleared only when continuous scrolling had actually begun.
            if (GraphComponents_BMA14x.Gridline.ContinuousScroll && GraphComponents_BMA14x.Gridline.bStartScrolling == true)
                GraphComponents_BMA14x.Gridline.bStartScrolling = false;
            GraphComponents_BMA14x.Gridline.bFirstTime = false;
            BMA120_Plotter.Stop();
            BMA120_Plotter_Intr.Stop();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            LED_ConnStatus.Active = false;
            // Reading is always stopped; acquisition is stopped only on COM.
            BMA120_StopReadingData();
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                M_StopDataAcquisition();
            // The board gets 200 ms to stop before the streaming status is cleared.
            System.Threading.Thread.Sleep(200);

            // The flag and the protocol handler are cleared only after the 200 ms wait.
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            // Every control Start locked is unlocked; register access is enabled even on
            // interfaces where Start left it enabled.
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
            // This mirrors Start: only NORMAL and SLEEP re-enable the controls locked there.
            switch (e_Opmode_sxr)
            {
                case te_BMA120Modes.NORMAL:
                case te_BMA120Modes.SLEEP:
                    lblGRange.Enabled = true;
                    cbGRange.Enabled = true;
                    lblSleepDur.Enabled = true;
                    cbSleepDur.Enabled = true;
                    cbLatchDur.Enabled = true;
                    lblLatch.Enabled = true;
                    cbSCFilter.Enabled = true;
                    lblscfilter.Enabled = true;
                    break;
            }
        }

        #endregion BMA120 EVENTS HANDLERS

        #region BGWORKER FUNCTION

        /// <summary>
        /// Runs until FormClosing clears bProcessData; each pass feeds the display while
        /// bDisplayData is set.
        /// </summary>
        private void bgwUpdateData_DoWork(object sender, DoWorkEventArgs e)
        {
            while (bProcessData)
            {
                // The 5 ms sleep at the top of each pass keeps the loop from spinning, so the
                // display is fed at most about 200 times a second (1000 / 5).
                System.Threading.Thread.Sleep(5);
                if (bDisplayData)
                {
                    // bgwUpdateData_ProgressChanged is called directly rather than through
                    // ReportProgress, so it runs on the worker thread.
                    bgwUpdateData_ProgressChanged();
                }
            }
        }

        #endregion BGWORKER FUNCTION
    }
}
