/*
 * CSMB380 is a partial form class derived from CSensor that holds the state behind the SMB380
 * sensor screen: measurement and interrupt settings, command prefix strings, board supply values,
 * sample storage and the WinForms controls. The constructor builds the controls first, then the
 * dialogs, then the graph parameters. SendGetImageCommand reads the first register image from the
 * board and, only when the read succeeds, loads those bytes into RegVariable, seeds its EEPROM
 * temp registers from them and assigns bit descriptions. ConvertRegData2Interpreted then copies
 * individual fields out of RegVariable into this class's byte fields. Its results therefore
 * reflect whatever register values RegVariable last received, such as those loaded by
 * SendGetImageCommand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Timers;


namespace DevelopmentDesktop
{
    /*********Implements the functions specific to SMB380 userinterface**********/
    public partial class CSMB380 : CSensor
    {
        /*******SMB380_MEASUREMENT_REGISTERS*******/
        byte GRange;                                  // For Displaying
        /// <summary>
        /// The readout rate is kept in two forms, in hertz and in hundreds of microseconds, next to
        /// the number of samples. Per the comment on e_TimePerDiv, these are derived from the
        /// chosen time per division.
        /// </summary>
        int ReadOutRateInHz;
        int ReadOutRateInHundredsOfus;
        int NoOfSamples;

        /*******SMB380 User Input Variables*******/
        /*Low_G interrupt*/
        byte LGThreshold;
        /// <summary>
        /// LGDuration is read from LOW_DUR_REG by ConvertRegData2Interpreted.
        /// </summary>
        byte LGDuration;
        /// <summary>
        /// LGHysteresis is read from HYSTERESIS_REG, the same register that supplies HGHysteresis
        /// and AnyMotionSamplesInByte. Each of the three uses its own parameter selector.
        /// </summary>
        byte LGHysteresis;

        /*High_G interrupt*/
        byte HGThreshold;
        byte HGDuration;
        byte HGHysteresis;

        /*Any motion interrupt*/
        byte AnyMotionThreshold;

        /*******SMB380 Data Export Variables*******/
        byte GRangeInByte;
        /// <summary>
        /// These hold raw register field values, filled by ConvertRegData2Interpreted. GRangeInByte
        /// and BandwidthInByte both come from CTRL3_REG, and WakeUpPauseInByte comes from
        /// CTRL4_REG.
        /// </summary>
        byte BandwidthInByte;
        byte WakeUpPauseInByte;
        byte LGCountDownInByte;
        byte HGCountDownInByte;
        byte AnyMotionSamplesInByte;

        /// <summary>
        /// Sleep is read from CTRL1_REG and Wakeup from CTRL4_REG.
        /// </summary>
        byte Sleep;
        byte Wakeup;

        /// <summary>
        /// Thresholds and hysteresis expressed in g, kept alongside the raw byte fields above.
        /// </summary>
        double dLGThresholdInG;
        double dLGHysteresisInG;
        double dHGThresholdInG;
        double dHGHysteresisInG;
        double dAnyMotionThresholdInG;

        /// <summary>
        /// These enable flags are read as raw bytes from CTRL2_REG (low-g, high-g, alert,
        /// any-motion) and CTRL4_REG (advanced, latch).
        /// </summary>
        byte byLGIntrEnabled;
        byte byHGIntrEnabled;
        byte byAdvIntrEnabled;
        byte byAlertIntrEnabled;
        byte byAnyMotionIntrEnabled;
        byte byLatchIntrEnabled;

        /// <summary>
        /// Boolean forms of the interrupt enables. ConvertRegData2Interpreted fills only the byte
        /// fields above and does not update these.
        /// </summary>
        bool bLGIntrEnabled;
        bool bHGIntrEnabled;
        bool bAdvIntrEnabled;
        bool bAlertIntrEnabled;
        bool bAnyMotionIntrEnabled;
        bool bLatchIntrEnabled;

        bool bDisplayData = false;        // For In-House Use Only

        bool bMinMaxModified;
        bool bManuallyChanged;
        bool bInternallyModified;
          
        /***************************************/
        byte EEW = 0;  // to enable EEPROM write
        /***************************************/

        YAxisUnits eYAxisUnits = YAxisUnits.g;  // Set Default Scale for Display to g (not m/s^2)
        int TimePerDiv = 1000;                  // Set Time per Division to 10 mS
        GraphScrollMode eScrollMode = GraphScrollMode.Continuous;

        bool bProcessData = true;

        /// <summary>
        /// These defaults for operating mode, g-range, wake-up pause, bandwidth, countdowns and
        /// any-motion duration apply until other values are chosen.
        /// </summary>
        te_SMB380Modes eOpMode = te_SMB380Modes.NORMAL;
        te_SMB380GRange eGRange = te_SMB380GRange.G2;        // SMB380_G_RANGE_2G
        te_WakeUpPause eWakeUpPause = te_WakeUpPause.WAKEUP20;
        te_SMB380Bandwidth eBandwidth = te_SMB380Bandwidth.BW25;
        te_SMB380CountDown eLGCountdown = te_SMB380CountDown.COUNTDOWN1LSB;
        te_SMB380CountDown eHGCountdown = te_SMB380CountDown.COUNTDOWN1LSB;
        te_SMB380AnyMotionDuration eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE1;

        int NoOfSamplesToWaitFor = 10;
        int RefreshRateInMs = 200;

        /*******SMB380 Commands*******/
        string ts_SMB380SetMode = "_SET_MODE(";
        /// <summary>
        /// Each prefix ends with an open parenthesis, so a caller must append the arguments and the
        /// closing text before sending.
        /// </summary>
        string ts_SMB380SetRange = "_SET_RANGE(";
        string ts_SMB380SetBandwidth = "_SET_BW(";
        string ts_SMB380SetWakeUpDuration = "_SET_WAKEUPDUR(";
        string ts_SMB380SetLGThreshold = "_SET_LGTHRES(";
        string ts_SMB380SetLGDuration = "_SET_LGDUR(";
        string ts_SMB380SetLGHysteresis = "_SET_LGHYST(";
        string ts_SMB380SetLGCountDown = "_SET_LGCOUNTER(";
        string ts_SMB380SetHGThreshold = "_SET_HGTHRES(";
        string ts_SMB380SetHGDuration = "_SET_HGDUR(";
        string ts_SMB380SetHGHysteresis = "_SET_HGHYST(";
        string ts_SMB380SetHGCountDown = "_SET_HGCOUNTER(";
        string ts_SMB380SetAnyMotionThreshold = "_SET_ANYMOTIONTHRES(";
        string ts_SMB380SetAnyMotionDuration = "_SET_ANYMOTIONDUR(";
        /// <summary>
        /// Unlike the prefixes around it, the reset-interrupt, reset-sensor and update-image
        /// commands are complete strings. They already end with a carriage return and line feed and
        /// take no arguments.
        /// </summary>
        string ts_SMB380SetResetInterrupt = "_SET_RESETINT()\r\n";
        string ts_SMB380SetResetSensor = "_SET_RESETSENSOR()\r\n";
        string ts_SMB380SetLGInterrupt = "_SET_LGINT(";
        string ts_SMB380SetHGInterrupt = "_SET_HGINT(";
        string ts_SMB380SetAnyMotionInterrupt = "_SET_ANYMOTIONINT(";
        string ts_SMB380SetAlertInterrupt = "_SET_ALERTINT(";
        string ts_SMB380SetAdvancedInterrupt = "_SET_ADVINT(";
        string ts_SMB380SetLatchInterrupt = "_SET_LATCHINT(";
        string ts_SMB380SetEEW = "_SET_EEW(";
        string ts_SMB380SetImage1 = "_SET_IMAGE1(";
        string ts_SMB380SetImage2 = "_SET_IMAGE2(";
        string ts_SMB380SetRegister = "_SET_REG(";
        string ts_SMB380SetEEPROM1 = "_SET_EEPROM1(";
        string ts_SMB380SetEEPROM2 = "_SET_EEPROM2(";
        string ts_SMB380SetUpdateImage = "_SET_UPDATEIMAGE()\r\n";

        string SensorName = "SMB380";

        /*******Board Commands*******/
        string ts_BoardSetVDD = "BOARD_SET_VDD(";
        /// <summary>
        /// The board supply commands start with BOARD_ and, like the sensor prefixes, need their
        /// arguments appended.
        /// </summary>
        string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";

        ts_SMB380SetSelfTest0 s_SMB380SetSelfTest0;     // Execute Self Test 0
        ts_SMB380SetSelfTest1 s_SMB380SetSelfTest1;     // Execute Self Test 1
        ts_SMB380GetImage1 s_SMB380GetImage1;           // Command - Get 1st 16bytes
        ts_SMB380GetImage2 s_SMB380GetImage2;           // Command - Get 2nd 16 bytes
        ts_SMB380GetRegister s_SMB380GetRegister;       // Get Register Value
        ts_SMB380GetACCXYZ s_SMB380GetACCXYZ;           // Get Acc Data - X, Y Z 

        byte SMB380RegAddress;              // Register Address used intermediately to get data
        byte SMB380RegisterData;            // Register Data used intermediately to get data
        byte SelfTest0Result;               // Store Self Test 0 result
        byte SelfTest1Result;               // Store Self Test 1 result
        byte[] A_SMB380Image1;              // Store Image 1 from the Board
        byte[] A_SMB380Image2;              // Store Image 2 from the Board

        bool st_bDataStreamingStatus;

        ts_BoardGetVDD s_BoardGetVDD;       // Get VDD is 100 for 3.3V
        ts_BoardGetVDDIO s_BoardGetVDDIO;   // Get VDDIO is 10 for 3.3V

        byte V_VddState_byte;               // VDD 100 OR 50 (1 or 0)
        byte V_VddIOState_byte;             // VDDIO 10 OR 3 (1 or 0)

        ushort V_Vdd_short = 3300;
        ushort V_VddIO_short = 3300;

        int V_iByteCount;                   // Keeps track of bytes received
        short V_sAccX;                      // Stores the Acceleration Readout of X axis
        short V_sAccY;                      // Stores the Acceleration Readout of Y axis
        short V_sAccZ;                      // Stores the Acceleration Readout of Z axis

        byte V_byIntStatus;

        te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;
        
        te_TimePerDiv e_TimePerDiv;         // Time per division used to calculate the ReadOutRate and NoOfSamples
        te_SMB380Bandwidth e_ActualBandwidth;

        /// <summary>
        /// Per-axis extremes kept as signed 16-bit values, the same type as the raw readouts
        /// V_sAccX, V_sAccY and V_sAccZ.
        /// </summary>
        short v_sXAxis_Max;               // V_sXAxis_Max
        short v_sXAxis_Min;               // V_sXAxis_Min
        short v_sYAxis_Max;               // V_sYAxis_Max
        short v_sYAxis_Min;               // V_sYAxis_Min
        short v_sZAxis_Max;               // V_sZAxis_Max
        short v_sZAxis_Min;               // V_sZAxis_Min

        double[, ,] a_dGraphParam;          // Stores the Max and Min Y Limits for Graph corresponding to Different G-Range and Units

        System.Timers.Timer ConnectedStatusTimer;

        CMemoryMap_SMB380 MemoryMapDlg;     // Initialize the Dialog Object for MemoryMap
        cCopyrights CopyrightsDlg;          // Initialize the Dialog Object for Copy Rights
        CProtocol ProtocolHandler;
        /// <summary>
        /// Holds register values and parameter selectors. SendGetImageCommand loads it from the
        /// board, and ConvertRegData2Interpreted reads fields back out of it.
        /// </summary>
        CRegisterVariable_SMB380 RegVariable;
        CDataExport_SMB380 DataExportDlg = null; // create the dialog to set the filepath, to Save, To Open and OK
        cSetVddVddIO fSetVddVddIO = null;
        CRegisterAccess_SMB380 RegisterAccessDlg = null;
        CSelftest_SMB380 SelfTestDlg = null;
        /// <summary>
        /// Static, so one ring buffer is shared by every CSMB380 instance rather than owned by each
        /// form.
        /// </summary>
        public static CRingBuffer<ts_SMB380Sample> objRingBuffer;

        /*******User Interface Controls*******/
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor runs InitializeComponent before anything else, so these control fields
        /// exist before dialogs and graph parameters are set up.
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
        private System.Windows.Forms.Panel pAdvAlertIntr;
        private System.Windows.Forms.CheckBox chkHighGIntr;
        private BST_NumericUpDown nHGThreshold;
        private System.Windows.Forms.ComboBox cbHighGCountdown;
        private BST_NumericUpDown nHGHysteresis;
        private BST_NumericUpDown nHGDuration;
        private System.Windows.Forms.CheckBox chkAdvancedIntr;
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
        private System.Windows.Forms.Button btnUpdateImage;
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
        private System.Windows.Forms.PictureBox tgContinuousSweep;
        private Led LED_ConnStatus;
        private GraphComponents_BMA14x.Plotter SMB380_Plotter;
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
        /// This type comes from the GraphComponents_BMA14x namespace, not from the
        /// Plotter_Interrupt class declared under GraphComponents_SMB380.
        /// </summary>
        private GraphComponents_BMA14x.Plotter_Interrupt SMB380_Plotter_Intr;
        private System.Windows.Forms.ToolStripMenuItem interfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableEEPROMWriteToolStripMenuItem;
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
        private Led_Interrupt LED_InterruptPin;
        private System.Windows.Forms.Label lblGraphColor;
        private System.Windows.Forms.Panel pAnyMotionIntr;
        private System.Windows.Forms.ComboBox cbSamples;
        private System.Windows.Forms.Label lblSamples;
        private System.Windows.Forms.Label lblAnyMotionThres;
        private BST_NumericUpDown nAnyMotionThreshold;
        private System.Windows.Forms.Panel pAlertAnymotion;
        private System.Windows.Forms.CheckBox chkAnyMotionIntr;
        private System.Windows.Forms.CheckBox chkAlertIntr;
        private System.Windows.Forms.ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.TextBox txtLGDuration_Ms;
        private System.Windows.Forms.TextBox txtLGHysteresis_g;
        private System.Windows.Forms.TextBox txtLGThreshold_g;
        private System.Windows.Forms.TextBox txtHGDuration_Ms;
        private System.Windows.Forms.TextBox txtHGHysteresis_g;
        private System.Windows.Forms.TextBox txtHGThreshold_g;
        private System.Windows.Forms.TextBox txtAnyMotionThreshold_g;

        /// <summary>
        /// The order is fixed: controls via InitializeComponent, then dialogs, then graph
        /// parameters. Any setup that refers to controls therefore runs after they are created.
        /// </summary>
        public CSMB380()
        {
            InitializeComponent();
            InitializeDialogs();
            AssignGraphParam();
        }
      
        //Convert Register format Data to Interpreted Data
        private void ConvertRegData2Interpreted()
        {
            /*******User Input Variables*******/
            // Low_G Interrupt
            LGThreshold =                   RegVariable.GetParamValue(CRegisterVariable_SMB380.LOW_TH_REG, RegVariable.P_LGThreshold);
            // Each GetParamValue call passes a register constant and one of RegVariable's
            // parameter selectors and returns a byte. The method only reads RegVariable and writes
            // this class's fields, so it reflects whatever RegVariable last loaded.
            LGDuration =                    RegVariable.GetParamValue(CRegisterVariable_SMB380.LOW_DUR_REG, RegVariable.P_LGDuration);
            LGHysteresis =                  RegVariable.GetParamValue(CRegisterVariable_SMB380.HYSTERESIS_REG, RegVariable.P_LGHysteresis);
            // CTRL2_REG feeds six fields here: both countdowns and the low-g, high-g, alert and
            // any-motion enables.
            LGCountDownInByte =             RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL2_REG, RegVariable.P_LGCounter);

            // High_G Interrupt
            HGThreshold =                   RegVariable.GetParamValue(CRegisterVariable_SMB380.HIGH_TH_REG, RegVariable.P_HGThreshold);
            // The high-g settings mirror the low-g ones, with threshold and duration registers of
            // their own and hysteresis from the shared HYSTERESIS_REG.
            HGDuration =                    RegVariable.GetParamValue(CRegisterVariable_SMB380.HIGH_DUR_REG, RegVariable.P_HGDuration);
            HGHysteresis =                  RegVariable.GetParamValue(CRegisterVariable_SMB380.HYSTERESIS_REG, RegVariable.P_HGHysteresis);
            HGCountDownInByte =             RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL2_REG, RegVariable.P_HGCounter);

            // Any Motion Interrupt
            AnyMotionThreshold =            RegVariable.GetParamValue(CRegisterVariable_SMB380.MOTION_TH_REG, RegVariable.P_AnyMotionThreshold);
            // The any-motion sample count is not read from MOTION_TH_REG but from HYSTERESIS_REG,
            // the third field drawn from that register.
            AnyMotionSamplesInByte =        RegVariable.GetParamValue(CRegisterVariable_SMB380.HYSTERESIS_REG, RegVariable.P_AnyMotionDur);

            // Data Export Variables
            GRangeInByte =                  RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL3_REG, RegVariable.P_Range);
            // Range and bandwidth are two fields of the one CTRL3_REG, separated by their
            // parameter selectors.
            BandwidthInByte =               RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL3_REG, RegVariable.P_Bandwidth);
            // CTRL4_REG feeds four fields: wake-up duration, the advanced and latch enables, and
            // Wakeup.
            WakeUpPauseInByte =             RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL4_REG, RegVariable.P_WakeUpDuration);
            
            // Enables are stored as bytes exactly as returned. The matching bool fields are not
            // set in this method.
            byLGIntrEnabled =               RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL2_REG, RegVariable.P_LGIntEnabled);
            byHGIntrEnabled =               RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL2_REG, RegVariable.P_HGIntEnabled);
            byAdvIntrEnabled =              RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL4_REG, RegVariable.P_AdvIntEnabled);
            byAlertIntrEnabled =            RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL2_REG, RegVariable.P_AlertIntEnabled);
            byAnyMotionIntrEnabled =        RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL2_REG, RegVariable.P_AnyMotionIntEnabled);
            byLatchIntrEnabled =            RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL4_REG, RegVariable.P_LatchIntEnabled);

            /*******System Variables*******/
            Sleep =                         RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL1_REG, RegVariable.P_Sleep);
            Wakeup =                        RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL4_REG, RegVariable.P_Wakeup);

            // This overwrites EEW's initial 0 with the register's current value.
            EEW = RegVariable.GetParamValue(CRegisterVariable_SMB380.CTRL1_REG, RegVariable.P_EE_W);
        }
 
        // Acquire the image data from the Board
        public bool SendGetImageCommand()
        {
            // The method returns false unless the read status says otherwise.
            bool bResult = false;
            
            // Only the first image is requested. The returned struct carries a read status flag
            // and the image bytes in A_ImageRegister_U8R.
            ts_SMB380ImageRegister1 s_SMB380ImageRegister1 = SMB380_ReadImage1();
         
            // The read status maps directly to bResult: a false status gives false, and anything
            // else gives true.
            if (!s_SMB380ImageRegister1.b_readstatus)
                bResult = false;
            else
                bResult = true;
            
            // On a failed read RegVariable keeps its previous contents and the method returns
            // false. On success the three calls run in this order because the EE temp registers
            // are seeded from the register values assigned just before.
            if (bResult == true)
            {
                // Assign the image Data into Appropriate Parameters
                RegVariable.AssignRegisterValues_IMG1(s_SMB380ImageRegister1.A_ImageRegister_U8R);
                
                // Initialize the EE temp Registers with the current Register values read from the EEPROM
                RegVariable.InitializeEETempRegisterValues();

                // Assign the Bit Description to the variables
                RegVariable.AssignBitDesc();
            }

            // The result reports only the first image read. A_SMB380Image1 and A_SMB380Image2 are
            // not touched here.
            return bResult;
        }
    }
}
