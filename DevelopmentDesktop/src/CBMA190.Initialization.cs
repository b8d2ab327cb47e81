/*
 * Prepares the BMA190 sensor form and builds its console commands. The constructor creates the
 * helper objects and fills the Y-axis limit table. On load the form starts the update and export
 * workers and wires both plotters. It then unpacks register fields from RegVariable into cached
 * bytes and sets the range, wake-up, bandwidth, interrupt, offset and mode controls from them.
 * ConvertRegData2Interpreted must run before InitializeParameters, and RegVariable is refreshed by
 * SendGetImageCommand. The command methods build ASCII text of the form PREFIX(value)\r\n, send it
 * through ProtocolHandler and return its result flag.
 */
#region Namespaces

using System;
using System.Text;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Timers;
using GraphComponents_BMA14x;

#endregion

// Sensor class for BMA190 - Handles all the BMA190 related functions and stuffs

namespace DevelopmentDesktop
{
    public partial class CBMA190 : CSensor
    {
        #region DECLARATION OF VARIABLES

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Full-scale range in g, chosen from GRangeInByte by InitializeParameters. It is then
        /// copied to the main plotter and to each of its channels.
        /// </summary>
        double GRange = 1;

        int ReadOutRateInHz = 100;
        int ReadOutRateInHundredsOfus = 100;
        double prevGValue = 1.0;

        // For storing system values from Registers
        byte Sleep = 0x00;
        /// <summary>
        /// Sleep comes from CtrlReg0 and Wakeup from GainZReg. Together they pick the operation
        /// mode in InitializeParameters: Wakeup 1 with Sleep 0 or 1 gives wake-up mode, Sleep 1
        /// with Wakeup 0 gives sleep mode, and any other combination gives normal mode.
        /// </summary>
        byte Wakeup = 0x00;

        /// <summary>
        /// EEPROM write bit from CtrlReg0. A value of 1 relabels the menu to "Disable" and calls
        /// Enable_Controls_EEW, while 0 relabels it to "Enable" and calls Disable_Controls_EEW. Any
        /// other value changes neither the label nor the controls.
        /// </summary>
        byte EEW = 0x00;
        /// <summary>
        /// Range field code: 0 to 6 map to 1, 1.5, 2, 3, 4, 8 and 16 g and to the same cbRange
        /// index. Any other code falls back to 1 g and index 0.
        /// </summary>
        byte GRangeInByte = 0x00;
        /// <summary>
        /// Bandwidth field code: 0 to 9 become the same cbBandwidth index, and any other value
        /// becomes index 0.
        /// </summary>
        byte BandwidthInByte = 0x00;

        /// <summary>
        /// Wake-up pause field code: 0 to 3 become the same cbWakeUp index, and any other value
        /// becomes index 0.
        /// </summary>
        byte WakeUpPauseInByte = 0x00;

        // Interrupt Flags
        byte byLGIntrEnabled = 0x00;
        /// <summary>
        /// Interrupt enable fields, each holding one register field. InitializeParameters checks a
        /// box only for exactly 0x01, except the latch flag, which checks its box for any nonzero
        /// value.
        /// </summary>
        byte byHGIntrEnabled = 0x00;
        byte byAdvIntrEnabled = 0x00;
        byte byAlertIntrEnabled = 0x00;
        byte byTipTapIntrEnabled = 0x00;
        byte byAnyMotionIntrEnabled = 0x00;

        te_YAxisUnits eYAxisUnits = te_YAxisUnits.g;
        int TimePerDiv = 1000;
        GraphScrollMode eScrollMode = GraphScrollMode.Continuous;
        bool bProcessData = true;
        bool bDisplayData = false;
        /// <summary>
        /// True only while InitializeParameters is assigning control values from the register
        /// image. It is set at the start of that method and cleared at its end.
        /// </summary>
        bool bManuallyChanged = false;
        /// <summary>
        /// Default of 100 ms. SetPlotSettings replaces it with a value from a_dGraphParam, and the
        /// form load passes it to Gridline.
        /// </summary>
        int RefreshRateInMs = 100;
        /// <summary>
        /// Replaced by SetPlotSettings from the same a_dGraphParam entry as the refresh rate.
        /// </summary>
        int NoOfSamplesToWaitFor = 2;
        bool bInternallyModified = false;
        byte byLatchIntrEnabled = 0x00;
        bool st_bDataStreamingStatus = false;

        #region String Fields
        /// <summary>
        /// Command prefixes that end with an open parenthesis. The Set methods append the argument
        /// followed by ")\r\n", so a prefix must not carry its own closing bracket.
        /// </summary>
        String ts_BMA190SetImage1 = @"BMA190_SET_IMAGE1(";
        String ts_BMA190SetImage2 = @"BMA190_SET_IMAGE2(";
        String ts_BMA190SetImage3 = @"BMA190_SET_IMAGE3(";
        String ts_BMA190SetEEPROM1 = @"BMA190_SET_EEPROM1(";
        String ts_BMA190SetEEPROM2 = @"BMA190_SET_EEPROM2(";
        String ts_BMA190SetLatchInt = @"BMA190_SET_LATCHINT(";
        String ts_BMA190SetWakeUpPause = @"BMA190_SET_WAKEUPDUR(";
        String ts_BMA190SetMode = @"BMA190_SET_MODE(";
        String ts_BMA190SetBandwidth = @"BMA190_SET_BW(";
        String ts_BMA190SetRange = @"BMA190_SET_RANGE(";
        String ts_BMA190SetLGThreshold = @"BMA190_SET_LGTHRES(";
        String ts_BMA190SetLGDuration = @"BMA190_SET_LGDUR(";
        String ts_BMA190SetLGHysteresis = @"BMA190_SET_LGHYST(";
        String ts_BMA190SetLGCountDown = @"BMA190_SET_LGCOUNTER(";
        String ts_BMA190SetHGThreshold = @"BMA190_SET_HGTHRES(";
        String ts_BMA190SetHGDuration = @"BMA190_SET_HGDUR(";
        String ts_BMA190SetHGHysteresis = @"BMA190_SET_HGHYST(";
        String ts_BMA190SetHGCountDown = @"BMA190_SET_HGCOUNTER(";
        String ts_BMA190SetTipTapThreshold = @"BMA190_SET_TIPTAPTHRES(";
        String ts_BMA190SetTipTapDuration = @"BMA190_SET_TIPTAPDUR(";
        String ts_BMA190SetAnyMotionThreshold = @"BMA190_SET_SLOPETHRES(";
        String ts_BMA190SetAnyMotionDuration = @"BMA190_SET_SLOPEDUR(";
        String ts_BMA190SetLGInterrupt = @"BMA190_SET_LGINTXYZ(";
        String ts_BMA190SetHGInterrupt = @"BMA190_SET_HGINTXYZ(";
        String ts_BMA190SetTipTapInterrupt = @"BMA190_SET_TTINTXYZ(";
        String ts_BMA190SetAnyMotionInterrupt = @"BMA190_SET_SLOPEINTXYZ(";
        String ts_BMA190SetAlertInterrupt = @"BMA190_SET_ALERTINT(";
        String ts_BMA190SetAdvancedInterrupt = @"BMA190_SET_ADVINT(";
        /// <summary>
        /// These three are complete commands with no argument and already end in CRLF, so they can
        /// be sent as they stand.
        /// </summary>
        String ts_BMA190SetResetInt = @"BMA190_SET_RESETINT()" + "\r\n";
        String ts_BMA190SetResetSensor = @"BMA190_SET_RESETSENSOR()" + "\r\n";
        String ts_BMA190SetUpdateImage = @"BMA190_SET_UPDATEIMAGE()" + "\r\n";
        String ts_BMA190SetReg = @"BMA190_SET_REG(";
        String ts_BMA190SetEEW = @"BMA190_SET_EEW(";

        String ts_BMA190SetOffsetFineTuning = @"BMA190_SET_OFFSETREG(";
        String ts_BMA190SetEnableOffsetXYZ = "BMA190_SET_ENOFFSETXYZ(";

        #endregion

        byte ST0result = 0x00;
        byte ST1result = 0x00;

        byte BMA190RegAddress = 0x00;
        byte BMA190RegData = 0x00;

        /// <summary>
        /// Readonly, so every lock taken on it refers to the same instance for the life of the
        /// form.
        /// </summary>
        readonly object BMA190HigherTimePerDivProtect = new object();

        /// <summary>
        /// Board supply commands, using the same open-parenthesis prefix form as the sensor
        /// commands.
        /// </summary>
        String ts_BoardSetVDD = @"BOARD_SET_VDD(";
        String ts_BoardSetVDDIO = @"BOARD_SET_VDDIO(";

        UInt16 V_Vdd_short = 3300;
        byte V_VddState_byte = 0;
        UInt16 V_VddIO_short = 3300;
        byte V_VddIOState_byte = 0;
        #region STATE MACHINE VARIABLES

        /// <summary>
        /// The state machine starts in E_LookForTarget.
        /// </summary>
        te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;

        #endregion

        #endregion

        /// <summary>
        /// InitializeComponent must come first, because the later steps use the controls it
        /// creates. InitializeChildDialogSettings then creates ProtocolHandler, RegVariable and
        /// DataExportDlg, which the form load and the command methods rely on. The two table
        /// builders run last.
        /// </summary>
        public CBMA190()
        {
            InitializeComponent();
            InitializeChildDialogSettings();
            AssignYMaxYMinConstants();
            AssignGraphParam();
        }

        /// <summary>
        /// Fills A_YMaxYMin[range index, time-base class, field] with eight fields per entry. Range
        /// indices 0 to 6 follow cbRange order (1, 1.5, 2, 3, 4, 8, 16 g), and index 7 is the raw
        /// LSB row. Classes 0 and 1 are filled for ranges 0 to 6, and class 2 only for index 7.
        /// Every entry not assigned here keeps the zero that a new double array starts with, for
        /// example [7,0,*] and [0,2,*].
        /// </summary>
        private void AssignYMaxYMinConstants()
        {
            A_YMaxYMin = new double[8, 3, 8];

            // 1g ///////// 10ms
            A_YMaxYMin[0, 0, 0] = 1; //YnegMax
            // The inner negative limit is the negated maximum plus one gridline step: for 1 g, -1
            // + 0.002 = -0.998.
            A_YMaxYMin[0, 0, 1] = -0.998; //YnegMax + 0.002
            A_YMaxYMin[0, 0, 2] = 1; //YposMax
            A_YMaxYMin[0, 0, 3] = 0.998; //YposMax - 0.002
            A_YMaxYMin[0, 0, 4] = -1; //X Start
            A_YMaxYMin[0, 0, 5] = -1; //Z Start
            A_YMaxYMin[0, 0, 6] = 0.002; //Min Difference between 2 gridlines
            A_YMaxYMin[0, 0, 7] = 4; //No of horizontal gridlines

            // 1.5g //////// 10ms
            A_YMaxYMin[1, 0, 0] = 1.5; //YnegMax
            A_YMaxYMin[1, 0, 1] = -1.498; //YnegMax + 0.002
            A_YMaxYMin[1, 0, 2] = 1.5; //YposMax
            A_YMaxYMin[1, 0, 3] = 1.498; //YposMax - 0.002
            A_YMaxYMin[1, 0, 4] = -1.5; //X Start
            A_YMaxYMin[1, 0, 5] = -1.5; //Z Start
            A_YMaxYMin[1, 0, 6] = 0.002; //Min Difference between 2 gridlines
            A_YMaxYMin[1, 0, 7] = 4; //No of horizontal gridlines

            // 2g ///////// 10ms
            A_YMaxYMin[2, 0, 0] = 2.0; //YnegMax
            A_YMaxYMin[2, 0, 1] = -1.998; //YnegMax + 0.002
            A_YMaxYMin[2, 0, 2] = 2.0; //YposMax
            A_YMaxYMin[2, 0, 3] = 1.998; //YposMax - 0.002
            A_YMaxYMin[2, 0, 4] = -2.0; //X Start
            A_YMaxYMin[2, 0, 5] = -2.0; //Z Start
            A_YMaxYMin[2, 0, 6] = 0.002; //Min Difference between 2 gridlines
            A_YMaxYMin[2, 0, 7] = 4; //No of horizontal gridlines

            // 3g ///////// 10ms
            A_YMaxYMin[3, 0, 0] = 3.0; //YnegMax
            A_YMaxYMin[3, 0, 1] = -2.998; //YnegMax + 0.002
            A_YMaxYMin[3, 0, 2] = 3.0; //YposMax
            A_YMaxYMin[3, 0, 3] = 2.998; //YposMax - 0.002
            A_YMaxYMin[3, 0, 4] = -3.0; //X Start
            A_YMaxYMin[3, 0, 5] = -3.0; //Z Start
            A_YMaxYMin[3, 0, 6] = 0.002; //Min Difference between 2 gridlines
            A_YMaxYMin[3, 0, 7] = 4; //No of horizontal gridlines

            // 4g ///////// 10ms
            A_YMaxYMin[4, 0, 0] = 4.0; //YnegMax
            A_YMaxYMin[4, 0, 1] = -3.998; //YnegMax + 0.002
            A_YMaxYMin[4, 0, 2] = 4.0; //YposMax
            A_YMaxYMin[4, 0, 3] = 3.998; //YposMax - 0.002
            A_YMaxYMin[4, 0, 4] = -4.0; //X Start
            A_YMaxYMin[4, 0, 5] = -4.0; //Z Start
            A_YMaxYMin[4, 0, 6] = 0.002; //Min Difference between 2 gridlines
            A_YMaxYMin[4, 0, 7] = 4; //No of horizontal gridlines

            // 8g ///////// 10ms
            A_YMaxYMin[5, 0, 0] = 8.0; //YnegMax
            A_YMaxYMin[5, 0, 1] = -7.998; //YnegMax + 0.002
            A_YMaxYMin[5, 0, 2] = 8.0; //YposMax
            A_YMaxYMin[5, 0, 3] = 7.998; //YposMax - 0.002
            A_YMaxYMin[5, 0, 4] = -8.0; //X Start
            A_YMaxYMin[5, 0, 5] = -8.0; //Z Start
            A_YMaxYMin[5, 0, 6] = 0.002; //Min Difference between 2 gridlines
            A_YMaxYMin[5, 0, 7] = 4; //No of horizontal gridlines

            // 16g ///////// 10ms
            A_YMaxYMin[6, 0, 0] = 16.0; //YnegMax
            A_YMaxYMin[6, 0, 1] = -15.998; //YnegMax + 0.002
            A_YMaxYMin[6, 0, 2] = 16.0; //YposMax
            A_YMaxYMin[6, 0, 3] = 15.998; //YposMax - 0.002
            A_YMaxYMin[6, 0, 4] = -16.0; //X Start
            A_YMaxYMin[6, 0, 5] = -16.0; //Z Start
            A_YMaxYMin[6, 0, 6] = 0.002; //Min Difference between 2 gridlines
            A_YMaxYMin[6, 0, 7] = 4; //No of horizontal gridlines

            // 1g ///////// 200ms
            A_YMaxYMin[0, 1, 0] = 10; //YnegMax
            // In class 1 each limit is ten times the range in g, with a 0.02 step and 3 gridlines.
            // For 4 g the limit is 40 and the inner limit is 40 - 0.02 = 39.98.
            A_YMaxYMin[0, 1, 1] = -9.98; //YnegMax + 0.02
            A_YMaxYMin[0, 1, 2] = 10; //YposMax
            A_YMaxYMin[0, 1, 3] = 9.98; //YposMax - 0.02
            A_YMaxYMin[0, 1, 4] = -10; //X Start
            A_YMaxYMin[0, 1, 5] = -10; //Z Start
            A_YMaxYMin[0, 1, 6] = 0.02; //Min Difference between 2 gridlines
            A_YMaxYMin[0, 1, 7] = 3; //No of horizontal gridlines

            // 1.5g //////// 200ms
            A_YMaxYMin[1, 1, 0] = 15; //YnegMax
            A_YMaxYMin[1, 1, 1] = -14.98; //YnegMax + 0.002
            A_YMaxYMin[1, 1, 2] = 15; //YposMax
            A_YMaxYMin[1, 1, 3] = 14.98; //YposMax - 0.002
            A_YMaxYMin[1, 1, 4] = -15; //X Start
            A_YMaxYMin[1, 1, 5] = -15; //Z Start
            A_YMaxYMin[1, 1, 6] = 0.02; //Min Difference between 2 gridlines
            A_YMaxYMin[1, 1, 7] = 3; //No of horizontal gridlines

            // 2g ///////// 200ms
            A_YMaxYMin[2, 1, 0] = 20; //YnegMax
            A_YMaxYMin[2, 1, 1] = -19.98; //YnegMax + 0.002
            A_YMaxYMin[2, 1, 2] = 20; //YposMax
            A_YMaxYMin[2, 1, 3] = 19.98; //YposMax - 0.002
            A_YMaxYMin[2, 1, 4] = -20; //X Start
            A_YMaxYMin[2, 1, 5] = -20; //Z Start
            A_YMaxYMin[2, 1, 6] = 0.02; //Min Difference between 2 gridlines
            A_YMaxYMin[2, 1, 7] = 3; //No of horizontal gridlines

            // 3g ///////// 200ms
            A_YMaxYMin[3, 1, 0] = 30; //YnegMax
            A_YMaxYMin[3, 1, 1] = -29.98; //YnegMax + 0.002
            A_YMaxYMin[3, 1, 2] = 30; //YposMax
            A_YMaxYMin[3, 1, 3] = 29.98; //YposMax - 0.002
            A_YMaxYMin[3, 1, 4] = -30; //X Start
            A_YMaxYMin[3, 1, 5] = -30; //Z Start
            A_YMaxYMin[3, 1, 6] = 0.02; //Min Difference between 2 gridlines
            A_YMaxYMin[3, 1, 7] = 3; //No of horizontal gridlines

            // 4g ///////// 200ms
            A_YMaxYMin[4, 1, 0] = 40; //YnegMax
            A_YMaxYMin[4, 1, 1] = -39.98; //YnegMax + 0.002
            A_YMaxYMin[4, 1, 2] = 40; //YposMax
            A_YMaxYMin[4, 1, 3] = 39.98; //YposMax - 0.002
            A_YMaxYMin[4, 1, 4] = -40; //X Start
            A_YMaxYMin[4, 1, 5] = -40; //Z Start
            A_YMaxYMin[4, 1, 6] = 0.02; //Min Difference between 2 gridlines
            A_YMaxYMin[4, 1, 7] = 3; //No of horizontal gridlines

            // 8g ///////// 200ms
            A_YMaxYMin[5, 1, 0] = 80; //YnegMax
            A_YMaxYMin[5, 1, 1] = -79.98; //YnegMax + 0.002
            A_YMaxYMin[5, 1, 2] = 80; //YposMax
            A_YMaxYMin[5, 1, 3] = 79.98; //YposMax - 0.002
            A_YMaxYMin[5, 1, 4] = -80; //X Start
            A_YMaxYMin[5, 1, 5] = -80; //Z Start
            A_YMaxYMin[5, 1, 6] = 0.02; //Min Difference between 2 gridlines
            A_YMaxYMin[5, 1, 7] = 3; //No of horizontal gridlines

            // 16g ///////// 200ms
            A_YMaxYMin[6, 1, 0] = 160; //YnegMax
            A_YMaxYMin[6, 1, 1] = -159.98; //YnegMax + 0.002
            A_YMaxYMin[6, 1, 2] = 160; //YposMax
            A_YMaxYMin[6, 1, 3] = 159.98; //YposMax - 0.002
            A_YMaxYMin[6, 1, 4] = -160; //X Start
            A_YMaxYMin[6, 1, 5] = -160; //Z Start
            A_YMaxYMin[6, 1, 6] = 0.02; //Min Difference between 2 gridlines
            A_YMaxYMin[6, 1, 7] = 3; //No of horizontal gridlines

            // 8192 LSB 
            A_YMaxYMin[7, 2, 0] = 8192;     //YnegMax
            // In the LSB row the step is 16, so the inner limits are 8192 - 16 = 8176.
            A_YMaxYMin[7, 2, 1] = -8176;     //YnegMax + 0.002
            A_YMaxYMin[7, 2, 2] = 8192;      //YposMax
            A_YMaxYMin[7, 2, 3] = 8176;    //YposMax - 0.002
            A_YMaxYMin[7, 2, 4] = -8192;     //X Start
            A_YMaxYMin[7, 2, 5] = -8192;     //Z Start
            A_YMaxYMin[7, 2, 6] = 16;   //Min Difference between 2 gridlines (Steps in LSB)
            A_YMaxYMin[7, 2, 7] = 0;        //No of horizontal gridlines - Steps
        }

        /* Function to update Image Register Field */
        public bool SendGetImageCommand()
        {
            // Reads the image with BMA190_ReadImage. On failure it returns false and leaves
            // RegVariable holding its previous contents. On success it copies the image bytes into
            // RegVariable before calling InitializeEETempRegisterValues.
            bool bStatus = true;

            ts_BMA190ImageRegister retvalue = BMA190_ReadImage();
            if (retvalue.b_readstatus == false)
            {
                bStatus = false;
            }
            else
            {
                RegVariable.AssignRegisterValues(retvalue.A_ImageRegister_U8R);
                RegVariable.InitializeEETempRegisterValues();
            }

            return bStatus;
        }

        private void cBMA190_Load(object sender, EventArgs e)
        {

            // The ring buffer is created before bgwUpdateData is started further down in this
            // method.
            objRingBuffer = new CRingBuffer<ts_BMA190Sample>();

            cbYAxisUnits.SelectedIndex = 0;
            eYAxisUnits = te_YAxisUnits.g;

            BMA190_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.YUnit_g;
            BMA190_Plotter_Intr.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;

            // Index 6 of cbTimePerDiv is paired with TimePerDiv = 500, so both must be changed
            // together.
            cbTimePerDiv.SelectedIndex = 6;
            TimePerDiv = 500;

            // These spans are set through the plotter types rather than through an instance. Both
            // plotter classes therefore use a 5000 ms X range.
            GraphComponents_BMA14x.Plotter.MyXRangeInMs = 5000;   //100 * 10 * 5
            GraphComponents_BMA14x.Plotter_Interrupt.MyXRangeInMs = 5000;
            RefreshRateInMs = 100;
            // Gridline takes the same refresh rate, so gridline timing and the form start out
            // matched.
            Gridline.RefreshRateInMs = RefreshRateInMs;

            chkXAxis.Checked = true;
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;

            btnStop.Enabled = false;

            tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            eScrollMode = GraphScrollMode.Continuous;

            // Start the Background Workers
            bgwUpdateData.RunWorkerAsync();

            // bFirstTime is raised before the export dialog's file worker is started.
            DataExportDlg.bFirstTime = true;
            DataExportDlg.StartFileBGWorker();

            // Every channel of the main plotter is bound to that plotter's graph area, but only
            // channel 0 of the interrupt plotter is bound. This happens before
            // InitializeParameters calls UpdateDisplay and Start.
            foreach (GraphComponents_BMA14x.Channel TempChannel in BMA190_Plotter.Channels)
            {
                TempChannel.GraphArea = ((GraphComponents_BMA14x.Graph)BMA190_Plotter).GraphArea;
            }

            BMA190_Plotter_Intr.Channels[0].GraphArea = ((GraphComponents_BMA14x.Graph)BMA190_Plotter_Intr).GraphArea;
            // The order is required: InitializeParameters reads the cached bytes that
            // ConvertRegData2Interpreted fills from RegVariable.
            ConvertRegData2Interpreted();
            InitializeParameters();
        }

        /// <summary>
        /// Copies each field into a cached byte with GetParamValue(register, field). Several fields
        /// share one register: CtrlReg3 holds seven interrupt-related fields and CtrlReg1 holds the
        /// three offset enables. Nothing here changes the controls; that is left to
        /// InitializeParameters.
        /// </summary>
        private void ConvertRegData2Interpreted()
        {
            BandwidthInByte = RegVariable.GetParamValue(cRegisterVariable_BMA190.BW_TCSReg, RegVariable.P_Bandwidth);
            WakeUpPauseInByte = RegVariable.GetParamValue(cRegisterVariable_BMA190.TCOYReg, RegVariable.P_WakeUpDuration);
            GRangeInByte = RegVariable.GetParamValue(cRegisterVariable_BMA190.OffsetLSBReg1, RegVariable.P_Range);
            byAlertIntrEnabled = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg3, RegVariable.P_SlopeAlert);
            byAnyMotionIntrEnabled = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg3, RegVariable.P_SlopeInt);
            byHGIntrEnabled = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg3, RegVariable.P_HighInt);
            byLGIntrEnabled = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg3, RegVariable.P_LowInt);
            byTipTapIntrEnabled = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg3, RegVariable.P_TipTapInt);
            byAdvIntrEnabled = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg3, RegVariable.P_AdvInt);
            byLatchIntrEnabled = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg3, RegVariable.P_LatchInt);
            EEW = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg0, RegVariable.P_EE_W);
            Sleep = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg0, RegVariable.P_Sleep);
            Wakeup = RegVariable.GetParamValue(cRegisterVariable_BMA190.GainZReg, RegVariable.P_Wakeup);
            Offset_FineTuning = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg4, RegVariable.P_OffsetFineTuning);
            En_Offset_X = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg1, RegVariable.P_En_Offset_X);
            En_Offset_Y = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg1, RegVariable.P_En_Offset_Y);
            En_Offset_Z = RegVariable.GetParamValue(cRegisterVariable_BMA190.CtrlReg1, RegVariable.P_En_Offset_Z);
        }

        /* Function to Initialize all Controls and Charts */
        private void InitializeParameters()
        {
            // Raised for the whole method while the controls below are assigned from register
            // values.
            bManuallyChanged = true;

            // Example: a code of 5 gives GRange = 8.0 and cbRange index 5. A code of 9 falls to
            // the default, giving 1.0 and index 0.
            switch (GRangeInByte)
            {
                case 0:
                    //g - Output 1LSB = 1.024mg
                    GRange = 1.0;
                    cbRange.SelectedIndex = 0;
                    break;
                case 1:
                    //1.5g - Output 1LSB = 1.536mg
                    GRange = 1.5;
                    cbRange.SelectedIndex = 1;
                    break;
                case 2:
                    //2g - Output 1LSB = 2.048mg
                    GRange = 2.0;
                    cbRange.SelectedIndex = 2;
                    break;
                case 3:
                    //3g - Output 1LSB = 3.072mg
                    GRange = 3.0;
                    cbRange.SelectedIndex = 3;
                    break;
                case 4:
                    //4g - Output 1LSB = 4.096mg
                    GRange = 4.0;
                    cbRange.SelectedIndex = 4;
                    break;
                case 5:
                    //8g - Output 1LSB = 8.192mg
                    GRange = 8.0;
                    cbRange.SelectedIndex = 5;
                    break;
                case 6:
                    //16g - Output 1LSB = 16.384mg
                    GRange = 16.0;
                    cbRange.SelectedIndex = 6;
                    break;
                default:
                    //g - Output 1LSB = 1.024mg
                    GRange = 1.0;
                    cbRange.SelectedIndex = 0;
                    break;
            }
            // With g or m/s² units, the cast of the cbRange index set just above picks that
            // range's limits. Any other unit uses G_ALL with LSB, which is the raw-count row.
            if ((eYAxisUnits == (te_YAxisUnits)te_YAxisUnits.g) || (eYAxisUnits == te_YAxisUnits.MeterPerSec2))
                ChangeYMinYMaxProperties((te_GRange)(cbRange.SelectedIndex),eYAxisUnits);
            else
                ChangeYMinYMaxProperties(te_GRange.G_ALL,te_YAxisUnits.LSB);

            // Codes 0 to 3 become the same index, and anything else becomes index 0.
            switch (WakeUpPauseInByte)
            {
                case 0:
                    cbWakeUp.SelectedIndex = 0;
                    break;
                case 1:
                    cbWakeUp.SelectedIndex = 1;
                    break;
                case 2:
                    cbWakeUp.SelectedIndex = 2;
                    break;
                case 3:
                    cbWakeUp.SelectedIndex = 3;
                    break;
                default:
                    cbWakeUp.SelectedIndex = 0;
                    break;
            }

            // Codes 0x00 to 0x09 become the same index, and anything else becomes index 0.
            switch (BandwidthInByte)
            {
                case 0x00: cbBandwidth.SelectedIndex = 0; break;
                case 0x01: cbBandwidth.SelectedIndex = 1; break;
                case 0x02: cbBandwidth.SelectedIndex = 2; break;
                case 0x03: cbBandwidth.SelectedIndex = 3; break;
                case 0x04: cbBandwidth.SelectedIndex = 4; break;
                case 0x05: cbBandwidth.SelectedIndex = 5; break;
                case 0x06: cbBandwidth.SelectedIndex = 6; break;
                case 0x07: cbBandwidth.SelectedIndex = 7; break;
                case 0x08: cbBandwidth.SelectedIndex = 8; break;
                case 0x09: cbBandwidth.SelectedIndex = 9; break;
                default: cbBandwidth.SelectedIndex = 0; break;
            }

            // m_AssignBandwidth runs before SetPlotSettings. SetPlotSettings then uses
            // e_ActualBandwidth and e_TimePerDiv as indices into a_dGraphParam.
            m_AssignBandwidth();
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

            // The Y limits are read from the nYMin and nYMax controls after
            // ChangeYMinYMaxProperties has run above.
            BMA190_Plotter.MinimumValue = (float)(Convert.ToSingle(nYMin.Value));
            BMA190_Plotter.MaximumValue = (float)(Convert.ToSingle(nYMax.Value));
            BMA190_Plotter.GRange = GRange;
            foreach (GraphComponents_BMA14x.Channel TempChannel in BMA190_Plotter.Channels)
                TempChannel.GRange = GRange;
            // The Y-axis update flag is set before UpdateDisplay so that this redraw includes the
            // new limits and range.
            BMA190_Plotter.V_bUpdateYAxis = true;
            BMA190_Plotter.UpdateDisplay();

            BMA190_Plotter_Intr.UpdateDisplay();

            // Each plotter is reset before it is started, and the main plotter's initial gridline
            // offset is set to zero between its Reset and Start calls.
            BMA190_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            BMA190_Plotter.Start();

            BMA190_Plotter_Intr.Reset();
            BMA190_Plotter_Intr.Start();

            // Only exactly 0x01 checks the box; 0x00 or any other value clears it. The same rule
            // holds for the next five flags.
            if (byLGIntrEnabled == 0x01)
                chkLowGIntr.Checked = true;
            else
                chkLowGIntr.Checked = false;

            if (byHGIntrEnabled == 0x01)
                chkHighGIntr.Checked = true;
            else
                chkHighGIntr.Checked = false;

            if (byAdvIntrEnabled == 0x01)
            {
                chkAdvancedIntr.Checked = true;
            }
            else
            {
                chkAdvancedIntr.Checked = false;
            }

            if (byAlertIntrEnabled == 0x01)
            {
                chkAlertIntr.Checked = true;
            }
            else
            {
                chkAlertIntr.Checked = false;
            }

            if (byAnyMotionIntrEnabled == 0x01)
            {
                chkAnyMotionIntr.Checked = true;
            }
            else
            {
                chkAnyMotionIntr.Checked = false;
            }

            if (byTipTapIntrEnabled == 0x01)
                chkTipTapIntr.Checked = true;
            else
                chkTipTapIntr.Checked = false;

            // Unlike the other flags, any nonzero latch value checks this box.
            if (byLatchIntrEnabled == 0x00)
            {
                chkLatchIntr.Checked = false;
            }
            else
            {
                chkLatchIntr.Checked = true;
            }
          
            // Codes 0 to 3 become the same index, and anything else becomes index 0.
            // Disable_Controls_EEW later enables the axis offset boxes only when this code is
            // nonzero.
            switch (Offset_FineTuning)
            {
                case 0:
                    cbOffsetFinetuning.SelectedIndex = 0;
                    break;
                case 1:
                    cbOffsetFinetuning.SelectedIndex = 1;
                    break;
                case 2:
                    cbOffsetFinetuning.SelectedIndex = 2;
                    break;
                case 3:
                    cbOffsetFinetuning.SelectedIndex = 3;
                    break;
                default:
                    cbOffsetFinetuning.SelectedIndex = 0;
                    break; 
            }

            // Only a value of exactly 1 checks each offset-enable box.
            if (En_Offset_X == 1)
            {
                chkEnOffsetX.Checked = true;
            }
            else
            {
                chkEnOffsetX.Checked = false;
            }
            if (En_Offset_Y == 1)
            {
                chkEnOffsetY.Checked = true;
            }
            else
            {
                chkEnOffsetY.Checked = false;
            }
            if (En_Offset_Z == 1)
            {
                chkEnOffsetZ.Checked = true;
            }
            else
            {
                chkEnOffsetZ.Checked = false;
            }
            
            // The menu text offers the opposite action to the current EEW state. A value other
            // than 0 or 1 leaves the text unchanged.
            if (EEW == 0x01)
            {
                enableEEPROMWriteToolStripMenuItem.Text = "Disable EEPROM &Write";
            }
            else if (EEW == 0x00)
            {
                enableEEPROMWriteToolStripMenuItem.Text = "Enable EEPROM &Write";
            }

            // Worked cases: Sleep 1 with Wakeup 1 gives wake-up mode, Sleep 1 with Wakeup 0 gives
            // sleep mode, and Sleep 0 with Wakeup 0 gives normal mode. Sleep 2 with Wakeup 1
            // matches neither test and also gives normal mode. Wake-up is the only mode that turns
            // off bMinEnabled.
            if ((Sleep == 0x00 && Wakeup == 0x01) || (Sleep == 0x01 && Wakeup == 0x01))
            {
                cbOperationMode.SelectedIndex = 1;
                e_OpMode = te_BMA190Modes.WAKEUP;
                BMA190_Plotter.bMinEnabled = false;
                DataExportDlg.eOpMode = CDataExport_BMA190.OpMode.WakeUp;
            }
            else if (Sleep == 0x01 && Wakeup == 0x00)
            {
                cbOperationMode.SelectedIndex = 2;
                e_OpMode = te_BMA190Modes.SLEEP;
                BMA190_Plotter.bMinEnabled = true;
                DataExportDlg.eOpMode = CDataExport_BMA190.OpMode.Sleep;
            }
            else
            {
                cbOperationMode.SelectedIndex = 0;
                e_OpMode = te_BMA190Modes.NORMAL;
                BMA190_Plotter.bMinEnabled = true;
                DataExportDlg.eOpMode = CDataExport_BMA190.OpMode.NormalPower;
            }

            // This must come after e_OpMode is set above, because both control helpers branch on
            // e_OpMode.
            if (EEW == 0x00)
            {
                Disable_Controls_EEW();
            }
            else if (EEW == 0x01)
            {
                Enable_Controls_EEW();
            }
            // Cleared only here, so the flag stays raised if anything above throws.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Enables the mode selector first. Normal mode then enables all controls and Start. Sleep
        /// mode disables the controls and Start. Wake-up mode disables the controls but keeps Start
        /// enabled. Any other mode leaves the remaining controls as they were.
        /// </summary>
        private void Enable_Controls_EEW()
        {
            lblOpMode.Enabled = true;
            cbOperationMode.Enabled = true;

            if(e_OpMode == te_BMA190Modes.NORMAL)
            {
                EnableControls();
                btnStart.Enabled = true;
            }
            else if(e_OpMode == te_BMA190Modes.SLEEP)
            {
                DisableControls();
                btnStart.Enabled = false;
            }
            else if(e_OpMode == te_BMA190Modes.WAKEUP)
            {
                DisableControls();                
                btnStart.Enabled = true;
            }
        }

        /// <summary>
        /// Disables everything, including the mode selector, and then re-enables a subset by mode.
        /// Normal mode restores image update, interrupt reset, the EEPROM menu item and Start. It
        /// restores the axis offset boxes only when Offset_FineTuning is nonzero. Wake-up mode
        /// restores only Start, and sleep mode keeps Start disabled.
        /// </summary>
        private void Disable_Controls_EEW()
        {
            DisableControls();
            lblOpMode.Enabled = false;
            cbOperationMode.Enabled = false;

            if(e_OpMode == te_BMA190Modes.NORMAL)
            {
                btnUpdateImage.Enabled = true;
                btnResetIntr.Enabled = true;

                if (Offset_FineTuning != 0)
                {
                    lblAxisSelection.Enabled = true;
                    chkEnOffsetX.Enabled = true;
                    chkEnOffsetY.Enabled = true;
                    chkEnOffsetZ.Enabled = true;
                }
                else
                {
                    lblAxisSelection.Enabled = false;
                    chkEnOffsetX.Enabled = false;
                    chkEnOffsetY.Enabled = false;
                    chkEnOffsetZ.Enabled = false;
                }

                enableEEPROMWriteToolStripMenuItem.Enabled = true;                
                btnStart.Enabled = true;
            }
            else if (e_OpMode == te_BMA190Modes.WAKEUP)
            {                
                btnStart.Enabled = true;
            }
            else if(e_OpMode == te_BMA190Modes.SLEEP)
            {
                btnStart.Enabled = false;
            }
        }

        /// <summary>
        /// Looks up three values in a_dGraphParam[bandwidth, time per div, parameter]. PlotRate is
        /// the refresh period divided by the number of samples to plot. The float cast keeps the
        /// fraction: 100 ms over 30 samples gives about 3.33, not 3. A sample count of zero gives
        /// an infinite rate under float division. Both plotters receive the same rate.
        /// </summary>
        private void SetPlotSettings(te_BMA190Bandwidth e_ActualBandwidth, te_TimePerDiv e_TimePerDiv)
        {
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, (int)te_GraphParam.E_RefreshRateInMs];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, (int)te_GraphParam.E_NoOfSamplesToWaitFor];
            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, (int)te_GraphParam.E_NoOfSamplesToPlot];

            BMA190_Plotter.PlotRate =       (float)(RefreshRateInMs / (float)NoOfSamplesToPlot);
            BMA190_Plotter_Intr.PlotRate = (float)(RefreshRateInMs / (float)NoOfSamplesToPlot);
        }

        private void InitializeChildDialogSettings()
        {
            ProtocolHandler = new CProtocol();
            RegVariable = new cRegisterVariable_BMA190();
            // AssignBitDesc is called right after RegVariable is created, before anything else in
            // this method uses RegVariable.
            RegVariable.AssignBitDesc();
            DataExportDlg = new CDataExport_BMA190();

            // Elapsed is marshalled onto the UI thread through the form as synchronizing object. It
            // is created disabled with a 2000 ms interval.
            ConnectedStatusTimer = new System.Timers.Timer();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Interval = 2000;
            ConnectedStatusTimer.SynchronizingObject = this;
            ConnectedStatusTimer.Elapsed += new ElapsedEventHandler(ConnectedStatusTimer_Elapsed);

            // To have access to the Calling app window for "OnClosing" event
            DataExportDlg.Owner = this;
        }

        #region BMA190 Console Commands
        /// <summary>
        /// Uses ASCII encoding, so each character becomes one byte. Characters outside ASCII are
        /// replaced with '?'. The command strings built here contain only ASCII.
        /// </summary>
        private Byte[] ConvertStringToByteArray(String str)
        {
            Byte[] ByteArr;
            ASCIIEncoding enc = new ASCIIEncoding();
            ByteArr = enc.GetBytes(str);
            return ByteArr;
        }

        /// <summary>
        /// The flag becomes hex 1 or 0, so true sends "BMA190_SET_LATCHINT(1)" followed by CRLF.
        /// The returned flag is whatever M_TransmitCommandToBoard reports, because the initial true
        /// is always overwritten.
        /// </summary>
        public bool BMA190_SetLatchInterrupt(bool b_LatchInterruptCtrl)
        {
            bool bResult = true;
            String sCommand = ts_BMA190SetLatchInt;

            if (b_LatchInterruptCtrl == true)
            {
                sCommand += String.Format("{0:X})\r\n", 0x01);
            }
            else
            {
                sCommand += String.Format("{0:X})\r\n", 0x00);
            }

            Byte[] ByteArr = ConvertStringToByteArray(sCommand);
            bResult = ProtocolHandler.M_TransmitCommandToBoard(ByteArr);

            return bResult;
        }

        /// <summary>
        /// The enum is cast to byte and written in uppercase hex without padding. An underlying
        /// value of 2 sends "(2)", and a value of 10 would send "(A)".
        /// </summary>
        public bool BMA190_SetWakeUpPause(te_BMA190WakeupPause e_Pause_sxr)
        {
            bool bResult = true;
            String sCommand = ts_BMA190SetWakeUpPause;

            sCommand += String.Format("{0:X})\r\n", (byte)e_Pause_sxr);

            Byte[] ByteArr = ConvertStringToByteArray(sCommand);
            bResult = ProtocolHandler.M_TransmitCommandToBoard(ByteArr);

            return bResult;
        }

        /// <summary>
        /// Same hex form: the mode enum's underlying value becomes one or two uppercase hex digits
        /// inside the parentheses.
        /// </summary>
        public bool BMA190_SetMode(te_BMA190Modes e_Mode_sxr)
        {
            bool bResult = true;
            String sCommand = ts_BMA190SetMode;

            sCommand += String.Format("{0:X})\r\n", (byte)e_Mode_sxr);

            Byte[] ByteArr = ConvertStringToByteArray(sCommand);
            bResult = ProtocolHandler.M_TransmitCommandToBoard(ByteArr);

            return bResult;
        }

        /// <summary>
        /// Same hex form. A bandwidth with an underlying value of 0x09 sends "(9)", and 0x0A would
        /// send "(A)".
        /// </summary>
        public bool BMA190_SetBandWidth(te_BMA190Bandwidth e_BW_sxr)
        {
            bool bResult = true;
            String sCommand = ts_BMA190SetBandwidth;

            sCommand += String.Format("{0:X})\r\n", (byte)e_BW_sxr);

            Byte[] ByteArr = ConvertStringToByteArray(sCommand);
            bResult = ProtocolHandler.M_TransmitCommandToBoard(ByteArr);

            return bResult;
        }

        /// <summary>
        /// Same hex form, applied to the range enum's underlying value.
        /// </summary>
        public bool BMA190_SetRange(te_BMA190Range e_Range_sxr)
        {
            bool bResult = true;
            String sCommand = ts_BMA190SetRange;

            sCommand += String.Format("{0:X})\r\n", (byte)e_Range_sxr);

            Byte[] ByteArr = ConvertStringToByteArray(sCommand);
            bResult = ProtocolHandler.M_TransmitCommandToBoard(ByteArr);

            return bResult;
        }

        /// <summary>
        /// Thresholds are sent in decimal, unlike the enum commands. A threshold of 200 sends
        /// "BMA190_SET_LGTHRES(200)", not C8, so the two formats differ for any value above 9.
        /// </summary>
        public bool BMA190_SetLowGThreshold(byte LGThreshold)
        {
            bool bResult = true;
            String sCommand = ts_BMA190SetLGThreshold;

            sCommand += String.Format("{0:D})\r\n", LGThreshold);

            Byte[] ByteArr = ConvertStringToByteArray(sCommand);
            bResult = ProtocolHandler.M_TransmitCommandToBoard(ByteArr);

            return bResult;
        }

        /// <summary>
        /// Duration in decimal: a byte from 0 to 255 becomes one to three digits with no padding.
        /// </summary>
        public bool BMA190_SetLowGDuration(byte LGDuration)
        {
            bool bResult = true;
            String sCommand = ts_BMA190SetLGDuration;

            sCommand += String.Format("{0:D})\r\n", LGDuration);

            Byte[] ByteArr = ConvertStringToByteArray(sCommand);
            bResult = ProtocolHandler.M_TransmitCommandToBoard(ByteArr);

            return bResult;
        }

        /// <summary>
        /// Hysteresis in decimal, with the same formatting as the duration.
        /// </summary>
        public bool BMA190_SetLowGHysteresis(byte LGHysteresis)
        {
            bool bResult = true;
            String sCommand = ts_BMA190SetLGHysteresis;

            sCommand += String.Format("{0:D})\r\n", LGHysteresis);

            Byte[] ByteArr = ConvertStringToByteArray(sCommand);
            bResult = ProtocolHandler.M_TransmitCommandToBoard(ByteArr);

            return bResult;
        }

        /// <summary>
        /// The countdown is an enum, so like the mode and range commands it is written in hex.
        /// </summary>
        public bool BMA190_SetLowGCountDown(te_BMA190CountDown eLGCountdown)
        {
            bool bResult = true;
            String sCommand = ts_BMA190SetLGCountDown;

            sCommand += String.Format("{0:X})\r\n", (byte)eLGCountdown);

            Byte[] ByteArr = ConvertStringToByteArray(sCommand);
            bResult = ProtocolHandler.M_TransmitCommandToBoard(ByteArr);

            return bResult;
        }
        /// <summary>
        /// The high-g threshold is sent in decimal, as the low-g threshold is.
        /// </summary>
        public bool BMA190_SetHighGThreshold(byte HGThreshold)
        {
            bool bResult = true;
            String sCommand = ts_BMA190SetHGThreshold;

            sCommand += String.Format("{0:D})\r\n", HGThreshold);

            Byte[] ByteArr = ConvertStringToByteArray(sCommand);
            bResult = ProtocolHandler.M_TransmitCommandToBoard(ByteArr);

            return bResult;
        }

        /// <summary>
        /// The high-g duration is sent in decimal; the result is the transmit flag from
        /// ProtocolHandler.
        /// </summary>
        public bool BMA190_SetHighGDuration(byte HGDuration)
        {
            bool bResult = true;
            String sCommand = ts_BMA190SetHGDuration;

            sCommand += String.Format("{0:D})\r\n", HGDuration);

            Byte[] ByteArr = ConvertStringToByteArray(sCommand);
            bResult = ProtocolHandler.M_TransmitCommandToBoard(ByteArr);

            return bResult;
        }
        #endregion
    }
}
