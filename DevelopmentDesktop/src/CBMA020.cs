/*
 * Declares the fields and cleanup of a Windows Forms form for an acceleration sensor that derives
 * from CSensor. It holds the controls, default settings in register format for g-range, bandwidth,
 * wake-up pause and the low-g, high-g and any-motion interrupts, request structures and scratch
 * values for sensor exchanges, helper dialogs, and a graph-parameter table. In that table each
 * row's second value is 512 divided by its first, for example 20 gives 25.6. The settings defaults
 * are computed from SMB380 constants by field initializers each time the form is constructed,
 * while fields without initializers start at zero, false or null. The sample ring buffer is
 * static, so every instance of the form and any other class that reaches it share one buffer.
 * Dispose releases the components container before the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using USBHIDDRIVER;
namespace DevelopmentDesktop
{
    public partial class CBMA020 : CSensor
    {
        #region Controls
        /// <summary>
        /// Control fields have no initializers, so each stays null until it is assigned, and using
        /// one before then throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.MenuStrip mnuMainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.Panel pMainPanel;
        private System.Windows.Forms.TrackBar tbOpMode;
        private System.Windows.Forms.Panel pOpModeRange;
        private System.Windows.Forms.Label lblOpMode;
        private System.Windows.Forms.Label lblSleepMode;
        private System.Windows.Forms.Label lblWakeUpMode;
        private System.Windows.Forms.Label lblNormalPower;
        private System.Windows.Forms.Label lblGRange;
        private System.Windows.Forms.TrackBar tbGRange;
        private System.Windows.Forms.Label lbl2G;
        private System.Windows.Forms.Label lbl8G;
        private System.Windows.Forms.Label lbl4G;
        private System.Windows.Forms.Panel pAccPlot;
        private System.Windows.Forms.Panel pWakeUpBW;
        private System.Windows.Forms.Panel pHighG;
        private System.Windows.Forms.Label lblWakeUpPause;
        private System.Windows.Forms.ComboBox cbBandwidth;
        private System.Windows.Forms.ComboBox cbWakeUp;
        private System.Windows.Forms.Label lblBandwidth;
        private System.Windows.Forms.CheckBox chkHighGIntr;
        private BST_NumericUpDown nHGThreshold;
        private System.Windows.Forms.ComboBox cbHighGCountdown;
        private BST_NumericUpDown nHGHysteresis;
        private BST_NumericUpDown nHGDuration;
        private System.Windows.Forms.Label lblHighGThreshold;
        private System.Windows.Forms.Label lblHighGDuration;
        private System.Windows.Forms.Label lblHighGCountDown;
        private System.Windows.Forms.Label lblHighGHysteresis;
        private System.Windows.Forms.CheckBox chkLatchIntr;
        private System.Windows.Forms.Button btnResetIntr;
        private System.Windows.Forms.Label lblIntrLED;
        private System.Windows.Forms.Panel pInterruptLEDs;
        private System.Windows.Forms.Panel pDataExport;
        private System.Windows.Forms.Panel pGraphRelated;
        private System.Windows.Forms.Label lblConnStatus;
        private System.Windows.Forms.CheckBox chkDataExport;
        private BST_NumericUpDown nYMin;
        private System.Windows.Forms.ComboBox cbYAxisUnits;
        private System.Windows.Forms.Label lblTimePerDiv;
        private System.Windows.Forms.Label lblYMax;
        private System.Windows.Forms.Label lblYMin;
        private System.Windows.Forms.Label lblGraphUnit;
        private System.Windows.Forms.ComboBox cbTimePerDiv;
        private BST_NumericUpDown nYMax;
        private System.Windows.Forms.Button btnResetSensor;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label lblZColor;
        private System.Windows.Forms.Label lblYColor;
        private System.Windows.Forms.Label lblXColor;
        private System.Windows.Forms.Label lblSweepScroll;
        private System.Windows.Forms.Label lblContinuousScroll;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setVDDVDDIOToolStripMenuItem;
        /// <summary>
        /// A PictureBox, not a CheckBox, so the continuous/sweep toggle has no built-in checked
        /// state and must be tracked by whatever handles its clicks.
        /// </summary>
        private System.Windows.Forms.PictureBox tgContinuousSweep;
        private Led LED_ConnStatus;
        private GraphComponents_BMA14x.Plotter SMB380_Plotter;
        /// <summary>
        /// DoWork handlers of a BackgroundWorker run on a thread-pool thread, so controls must be
        /// touched only from ProgressChanged, RunWorkerCompleted or through Invoke.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwUpdateData;
        private System.Windows.Forms.ColorDialog ColorSelector;
        private System.Windows.Forms.Panel pDetectedSensor;
        private System.Windows.Forms.TextBox txtDetectedSensor;
        private System.Windows.Forms.Label lblDetectedSensor;
        private System.Windows.Forms.Label lblChSelection;
        private System.Windows.Forms.CheckBox chkZAxis;
        private System.Windows.Forms.CheckBox chkXAxis;
        private System.Windows.Forms.CheckBox chkYAxis;
        /// <summary>
        /// A separate plotter type from SMB380_Plotter above, so the interrupt trace and the
        /// acceleration traces are configured and cleared independently.
        /// </summary>
        private GraphComponents_BMA14x.Plotter_Interrupt SMB380_Plotter_Intr;
        private System.Windows.Forms.ToolStripMenuItem interfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selfTestToolStripMenuItem;
        private System.Windows.Forms.Panel pLowG;
        private System.Windows.Forms.Label lblLowGCountDown;
        private System.Windows.Forms.Label lblLowGHysteresis;
        private System.Windows.Forms.Label lblLowGDuration;
        private System.Windows.Forms.Label lblLowGThreshold;
        private System.Windows.Forms.ComboBox cbLowGCountdown;
        private BST_NumericUpDown nLGHysteresis;
        private BST_NumericUpDown nLGDuration;
        private BST_NumericUpDown nLGThreshold;
        private System.Windows.Forms.CheckBox chkLowGIntr;
        private Led LED_LGInt;
        private System.Windows.Forms.Label lblAlertAnyMotionInt;
        private System.Windows.Forms.Label lblHGStatus;
        private System.Windows.Forms.Label lblLGStatus;
        private System.Windows.Forms.Label lblHGInt;
        private System.Windows.Forms.Label lblLGInt;
        private Led LED_AlertAnyMotionInt;
        private Led LED_HGStatus;
        private Led LED_LGStatus;
        private Led LED_HGInt;
        private System.Windows.Forms.Label lblColorSelection;
        /// <summary>
        /// Uses the Led_Interrupt type rather than Led like the other status LEDs, so code written
        /// for the Led fields may not apply to it.
        /// </summary>
        private Led_Interrupt LED_InterruptPin;
        private System.Windows.Forms.Label lblGraphColor;
        private System.Windows.Forms.Panel pAdvAlertIntr;
        private System.Windows.Forms.Panel pAnyMotionIntr;
        private System.Windows.Forms.ComboBox cbSamples;
        private System.Windows.Forms.Label lblSamples;
        private System.Windows.Forms.Label lblAnyMotionThres;
        private BST_NumericUpDown nAnyMotionThreshold;
        private System.Windows.Forms.CheckBox chkAdvancedIntr;
        private System.Windows.Forms.Panel pAlertAnymotion;
        private System.Windows.Forms.CheckBox chkAnyMotionIntr;
        private System.Windows.Forms.CheckBox chkAlertIntr;
        private System.Windows.Forms.ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.TextBox txtLGHysteresis_g;
        private System.Windows.Forms.TextBox txtLGThreshold_g;
        private System.Windows.Forms.TextBox txtHGHysteresis_g;
        private System.Windows.Forms.TextBox txtHGThreshold_g;
        private System.Windows.Forms.TextBox txtLGDuration_Ms;
        private System.Windows.Forms.TextBox txtHGDuration_Ms;
        private System.Windows.Forms.TextBox txtAnyMotionThreshold_g;
        #endregion

        #region SMB380Variables

        /// <summary>
        /// Holds the same 2G constant that GRangeInByte starts with, but the two are separate
        /// fields, so changing one does not change the other.
        /// </summary>
        byte GRange = SMB380.SMB380_G_RANGE_2G;

        /// <summary>
        /// Two readout-rate defaults are kept: this one in Hz and the next in hundreds of
        /// microseconds. Neither is derived from the other, so updating one leaves the other as it
        /// was.
        /// </summary>
        int ReadOutRateInHz = (int)SMB380.SMB380_ACC_REL_RATE_25HZ;

        int ReadOutRateInHundredsOfus = (int)SMB380.SMB380_ACC_READ_FASTEST;


        /// <summary>
        /// Starts at 1, not at the zero default that the other counters here get.
        /// </summary>
        int NoOfSamples = 1;

        // Low-G Threshold in byte: 1 unit = 7.81mg  @ Low-G Range = 2G
        byte LGThreshold = (byte)(SMB380.SMB380_LG_THRES_150MG / SMB380.SMB380_LG_THRES_MG_LSB);

        // Low-G Duration in byte: 1 unit = 1ms
        byte LGDuration = (byte)(SMB380.SMB380_LG_DUR_100MS / SMB380.SMB380_LG_DUR_MS_LSB);

        // Low-G Hysteresis in byte: 1 unit = 31.25mg   @ Low-G Range = 2G
        byte LGHysteresis = (byte)(SMB380.SMB380_LG_HYST_500MG / SMB380.SMB380_LG_HYST_MG_LSB);


        // High-G Threshold in byte: 1 unit = 15.63mg  @ High-G Range = 2G
        byte HGThreshold = (byte)(SMB380.SMB380_HG_THRES_1500MG / SMB380.SMB380_HG_THRES_MG_LSB);

        // High-G Duration in byte: 1 unit = 1ms
        byte HGDuration = (byte)(SMB380.SMB380_HG_DUR_100MS / SMB380.SMB380_HG_DUR_MS_LSB);

        // High-G Hysteresis in byte: 1 unit = 125mg  @ High-G Range = 2G
        byte HGHysteresis = (byte)(SMB380.SMB380_HG_HYST_1000MG / SMB380.SMB380_HG_HYST_MG_LSB);

        /// <summary>
        /// Any-motion threshold register value, derived like the low-g and high-g values above: the
        /// milligram default divided by the milligram-per-LSB step, then cast to byte, which drops
        /// any fractional part of the quotient.
        /// </summary>
        byte AnyMotionThreshold = (byte)(SMB380.SMB380_ANYMOTION_THRES_800MG / SMB380.SMB380_ANYMOTION_THRES_MG_LSB);

        // G-Range in 2bit format
        byte GRangeInByte = SMB380.SMB380_G_RANGE_2G;

        // Bandwidth in 3bit format
        byte BandwidthInByte = SMB380.SMB380_BANDWIDTH_25HZ;

        // Wake-Up Pause in 2bit format
        byte WakeUpPauseInByte = SMB380.SMB380_WAKE_UP_PAUSE_20MS;

        // Low-G Count down in 2bit format
        byte LGCountDownInByte = SMB380.SMB380_LG_COUNTDOWN_1;

        // High-G Countdown in 1bit format
        byte HGCountDownInByte = SMB380.SMB380_HG_COUNTDOWN_1;

        /// <summary>
        /// Default any-motion sample setting, taken directly from a register constant with no unit
        /// conversion.
        /// </summary>
        byte AnyMotionSamplesInByte = SMB380.SMB380_ANY_MOTION_SAMPLES_4;

        /// <summary>
        /// Sleep and Wakeup have no initializer, so both start at 0.
        /// </summary>
        byte Sleep;
        byte Wakeup;
        /// <summary>
        /// These g-valued doubles start at 0.0. Nothing here derives them from the byte settings
        /// above, so they carry no real value until they are assigned.
        /// </summary>
        double dLGThresholdInG;          // Low-G Threshold in g
        double dLGHysteresisInG;          // Low-G Hysteresis in g
        double dHGThresholdInG;          // High-G Threshold in g
        double dHGHysteresisInG;           // High-G Hysteresis in g
        double dAnyMotionThresholdInG;          // Any Motion in g
        /// <summary>
        /// Each interrupt has both a byte flag and a bool flag in the group below. They are
        /// independent fields, so code that sets one must also set the other to keep them in step.
        /// All start at 0 or false.
        /// </summary>
        byte byLGIntrEnabled;
        byte byHGIntrEnabled;
        byte byAdvIntrEnabled;
        byte byAlertIntrEnabled;
        byte byAnyMotionIntrEnabled;
        byte byLatchIntrEnabled;

        bool bLGIntrEnabled;
        bool bHGIntrEnabled;
        bool bAdvIntrEnabled;
        bool bAlertIntrEnabled;
        bool bAnyMotionIntrEnabled;
        bool bLatchIntrEnabled;
        /// <summary>
        /// Starts false, like every bool field here without an initializer.
        /// </summary>
        bool bDisplayData;
        // Externally used to know if Min/Max has been modified by
        // Register Access or Memory map
        // If modified, FormShown event would set their values
        bool bMinMaxModified;

        // Externally used for mannual modification
        bool bManuallyChanged;

        // Internally used for reset on timeperdiv change
        bool bInternallyModified;

        // Internally used for Y-Axis
        short v_sXAxis_Max;
        short v_sXAxis_Min;

        short v_sYAxis_Max;
        short v_sYAxis_Min;

        short v_sZAxis_Max;
        short v_sZAxis_Min;
        #endregion

        #region SMB380Structures

        // Self-test: enables or disables the self-test mode of the sensor.
        // Calculate self-test amplitude
        ts_SMB380SetSelfTest0 s_SMB380SetSelfTest0 = new ts_SMB380SetSelfTest0();

        /// <summary>
        /// Each request structure is created once per form instance by its initializer, so the same
        /// object is available for every exchange while the form lives.
        /// </summary>
        ts_SMB380SetSelfTest1 s_SMB380SetSelfTest1 = new ts_SMB380SetSelfTest1();

        // Sample 128 bytes of ADC/EEPROM settings
        ts_SMB380GetImage1 s_SMB380GetImage1 = new ts_SMB380GetImage1();

        ts_SMB380GetRegister s_SMB380GetRegister = new ts_SMB380GetRegister();

        ts_SMB380GetACCXYZ s_SMB380GetACCXYZ = new ts_SMB380GetACCXYZ();

        /// <summary>
        /// Register address and data scratch bytes, both 0 until set.
        /// </summary>
        byte SMB380RegAddress;

        byte SMB380RegisterData;

        /// <summary>
        /// Self-test result bytes start at 0, which cannot be told apart from a stored result of 0.
        /// </summary>
        byte SelfTest0Result;

        byte SelfTest1Result;

        // array used to store the EEPROM and ADC settings of Image1
        byte[] A_SMB380Image1 = new byte[128];

        // bool that stores data streaming status
        bool st_bDataStreamingStatus;

        /// <summary>
        /// Supply-voltage request structures, created once per form instance like the self-test and
        /// register structures above.
        /// </summary>
        ts_BoardGetVDD s_BoardGetVDD = new ts_BoardGetVDD();

        ts_BoardGetVDDIO s_BoardGetVDDIO = new ts_BoardGetVDDIO();

        /// <summary>
        /// Supply state bytes start at 0 until a reading or setting stores a value.
        /// </summary>
        byte V_VddState_byte;

        byte V_VddIOState_byte;

        #endregion

        #region SMB380Globals

        /// <summary>
        /// Starts at 0. As an int it holds counts up to int.MaxValue.
        /// </summary>
        int V_iByteCount;

        /// <summary>
        /// Latest per-axis readings are stored as short, so each is limited to −32768..32767 and
        /// starts at 0.
        /// </summary>
        short V_sAccX;

        short V_sAccY;

        short V_sAccZ;
        /// <summary>
        /// Interrupt status byte, 0 until a reading stores one.
        /// </summary>
        byte V_byIntStatus;

        // Time per division, needed to calculate X Time Ticks
        te_TimePerDiv e_TimePerDiv;

        // To get the actual bandwidth
        te_SMB380Bandwidth e_ActualBandwidth;

        #endregion
        // 2D array to store Graph parameter
        double[,,] a_dGraphParam = new double[16, 2, 4] { { { 1, 512, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 2, 256, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 5, 102.4, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 10, 51.2, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 20, 25.6, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 50, 10.24, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 100, 5.12, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 200, 2.56, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 500, 1.024, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 1000, .512, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 2000, .256, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 5000, .1024, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 10000, .0512, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 20000, .0256, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 50000, .01024, 0, 0 }, { 0, 1, 0, 0 } },
                                             { { 100000, .00512, 0, 0 }, { 0, 1, 0, 0 } } };
        #region Classes
        /// <summary>
        /// The full type name is required because System.Threading, System.Timers and
        /// System.Windows.Forms are all imported, and each defines a Timer. If SynchronizingObject
        /// is not set, a System.Timers.Timer raises Elapsed on a thread-pool thread, so handlers
        /// must marshal any control updates to the UI thread.
        /// </summary>
        System.Timers.Timer ConnectedStatusTimer;
        // To Support Memory Map Dialog
        CMemoryMap_BMA020 MemoryMapDlg;
        // To Support CopyRright Dialog
        cCopyrights CopyrightsDlg;

        //Protocol Handler Instantiation
        CProtocol ProtocolHandler;

        //Register Variable manager Instantiation
        CRegisterVariable_BMA020 RegVariable;
        //Data Export Dialog declaration
        CDataExport_BMA020 DataExportDlg;
        //Set Vdd
        cSetVddVddIO fSetVddVddIO;
        //Register Access Dialog
        CRegisterAccess_BMA020 RegisterAccessDlg;
        //Selftest Dialog
        CSelftest_BMA020 SelfTestDlg;
        #endregion
        #region Ring Buffer External Variable
        // Create an object of the ring buffer
        public static CRingBuffer<ts_SMB380Sample> objRingBuffer = new CRingBuffer<ts_SMB380Sample>();
        #endregion
        /// <summary>
        /// Override the Dispose method of the form, to ensure that any resources are disposed on closure.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from the finalizer, where managed objects must not be
            // touched. components is null when no container was created, so both checks guard the
            // call.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component that was added to it.
                components.Dispose();
            }
            // Must run in every case and come last: the base form releases its window handle and
            // child controls, which the container cleanup above does not.
            base.Dispose(disposing);
        }
    }
}
