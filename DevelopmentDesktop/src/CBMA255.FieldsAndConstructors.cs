/*
 * Holds the state and setup for a sensor development form: command-text prefixes, FIFO and graph
 * bookkeeping fields, three constructors, a table of axis limits, the form's Load handler and one
 * command sender. Each constructor reads the sensor ID from ProtocolHandler.GetSID() into strSID
 * and then calls AssignYMaxYMinConstants, which picks its digital-range row from that ID, so the
 * ID must be read first. The constructors also pick the start state and window title from the ID.
 * CProtocol.objSensor is shared across instances: the parent-only constructor leaves it pointing
 * at the new form, while the "Load_Initilization" constructor points it here only during setup and
 * then hands it back to the parent. Commands are built by adding arguments and ")\r\n" to a prefix
 * string, then sent as bytes through ProtocolHandler.M_TransmitCommandToBoard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GraphComponents_BMA250;
using DevelopmentDesktop.Properties;
using System.Xml.Serialization;

namespace DevelopmentDesktop
{
    public partial class CBMA255 : CSensor
    {
        private System.ComponentModel.IContainer components = null;

        public byte axis = 0xFF;

        /// <summary>
        /// FIFO bookkeeping starts with every counter at 0 and the mode byte at 0xFF, a value apart
        /// from the zero start of the counters; the 25-byte partial-data buffer is allocated once
        /// with the form.
        /// </summary>
        public byte by_FIFO_PacketNo = 0;
        public byte by_FIFO_Mode = 0xFF;
        public byte by_Packets_toCome = 0;
        public byte by_Packetcnt = 0;
        byte by_FIFOPacketResponseIndex = 0;
        byte by_FIFOPacketExtract = 0;
        byte[] by_BMG160_FIFOPartialData = new byte[25];
        public bool bl_Transmitstatus = false;

        //original data output rate.... 
        private double ReadOutRateInHz = 20;
        private double ReadOutRateInHundredsOfus = 100;

        #region [Variables]
        private te_YAxisUnits eYAxisUnits = te_YAxisUnits.g;
        private int TimePerDiv = 1000;   //1 sec/div

        private GraphScrollMode eScrollMode = GraphScrollMode.Continuous; //Default mode        
        /// <summary>
        /// Processing starts on and display starts off. RefreshRateInMs is copied into Gridline
        /// when the form loads.
        /// </summary>
        private bool bProcessData = true;
        private bool bDisplayData = false;
        private bool bManuallyChanged = false;
        private int RefreshRateInMs = 100; //100 ms
        private int NoOfSamplesToWaitFor = 2;

        private bool bInternallyModified = false;
        private string strPrevSelectedValue = "";
        private bool st_bDataStreamingStatus = false;
        private bool bPrevDeepSuspend = false;
        /// <summary>
        /// Sleep, Wakeup, GRangeInByte and BandwidthInByte start at 0 and are copied into Global
        /// temporaries by the "Load_Initilization" constructor; GRangeInByte is a range code (0 to
        /// 3), not a g value.
        /// </summary>
        Byte Sleep = 0;
        Byte Wakeup = 0;
        Byte EEW = 0;
        Byte GRangeInByte = 0;
        Byte BandwidthInByte = 0;
        byte GRange = 2;

        /// <summary>
        /// Prefixes end with an open parenthesis; the sender adds the hex argument and ")\r\n", as
        /// BMA255TriggerSet does.
        /// </summary>
        string ts_BMA255SetFIFOMode = "BMA255_SET_FIFOMODE(";
        string ts_BMA255SetFIFOTRGAction = "BMA255_SET_FIFOTRGACTION(";
        string ts_BMA255SetFIFOTRGSource = "BMA255_SET_FIFOTRGSOURCE(";
        string ts_BMA255SetFIFODataSelection = "BMA255_SET_FIFODATASEL(";
        string ts_BMA255SetFIFOWMLevel = "BMA255_SET_FIFOWMLEVEL(";
        string ts_BMA255SetFIFOWMINTEnable = "BMA255_SET_FIFOWMINTENABLE(";
        string ts_BMA255SetFIFOWMINT1 = "BMA255_SET_FIFOWMINT1(";
        string ts_BMA255SetFIFOWMINT2 = "BMA255_SET_FIFOWMINT2(";
        string ts_BMA255SetFIFOFULLINTEnable = "BMA255_SET_FIFOFULLINTENABLE(";
        string ts_BMA255SetFIFOFULLINT1 = "BMA255_SET_FIFOFULLINT1(";
        string ts_BMA255SetFIFOFULLINT2 = "BMA255_SET_FIFOFULLINT2(";
        string ts_BMA255SetImage0 = "BMA255_SET_IMAGE0(";
        string ts_BMA255SetImage1 = "BMA255_SET_IMAGE1(";
        string ts_BMA255SetImage2 = "BMA255_SET_IMAGE2(";
        string ts_BMA255SetImage3 = "BMA255_SET_IMAGE3(";
        string ts_BMA255SetLatchInt = "BMA255_SET_LATCHINT(";
        string ts_BMA255SetWakeUpPause = "BMA255_SET_WAKEUPDUR(";
        string ts_BMA255SetMode = "BMA255_SET_MODE(";
        string ts_BMA255SetBandwidth = "BMA255_SET_BW(";
        string ts_BMA255SetRange = "BMA255_SET_RANGE(";
        string ts_BMA255SetResolution = "BMA255_SET_RESOLUTION(";
        string ts_BMA255SetLGThreshold = "BMA255_SET_LGTHRES(";
        string ts_BMA255SetLGDuration = "BMA255_SET_LGDUR(";
        string ts_BMA255SetLGHysteresis = "BMA255_SET_LGHYST(";
        string ts_BMA255SetLGCountDown = "BMA255_SET_LGCOUNTER(";
        string ts_BMA255SetHGThreshold = "BMA255_SET_HGTHRES(";
        string ts_BMA255SetHGDuration = "BMA255_SET_HGDUR(";
        string ts_BMA255SetHGHysteresis = "BMA255_SET_HGHYST(";
        string ts_BMA255SetHGCountDown = "BMA255_SET_HGCOUNTER(";
        string ts_BMA255SetTipTapThreshold = "BMA255_SET_TIPTAPTHRES(";
        string ts_BMA255SetTipTapDuration = "BMA255_SET_TIPTAPDUR(";
        string ts_BMA255SetAnyMotionThreshold = "BMA255_SET_SLOPETHRES(";
        string ts_BMA255SetAnyMotionDuration = "BMA255_SET_SLOPEDUR(";
        string ts_BMA255SetLGInterrupt = "BMA255_SET_LGINTXYZ(";
        string ts_BMA255SetHGInterrupt = "BMA255_SET_HGINTXYZ(";
        string ts_BMA255SetTipTapInterrupt = "BMA255_SET_TTINTXYZ(";
        string ts_BMA255SetAnyMotionInterrupt = "BMA255_SET_SLOPEINTXYZ(";
        string ts_BMA255SetAnyInterrupt = "BMA255_SET_INT_ENABLE(";
        string ts_BMA255SetInterruptMode = "BMA255_SET_INT_MODE(";
        string ts_BMA255SetAlertInterrupt = "BMA255_SET_ALERTINT(";
        string ts_BMA255SetAdvancedInterrupt = "BMA255_SET_ADVINT(";
        /// <summary>
        /// These four commands already carry their argument or empty parentheses and the "\r\n"
        /// ending, so they can be sent as they stand.
        /// </summary>
        string ts_BMA255SetResetInt = "BMA255_SET_RESETINT(1)\r\n";
        string ts_BMA255SetResetSensor = "BMA255_SET_RESETSENSOR()\r\n";
        string ts_BMA255SetUpdateImage = "BMA255_SET_UPDATEIMAGE()\r\n";
        string ts_BMA255SetReg = "BMA255_SET_REG(";
        string ts_BMA255SetEEW = "BMA255_SET_EEW(";
        string ts_BMA255SetOffsetFineTuning = "BMA255_SET_OFFSETREG(";
        string ts_BMA255SetEnableOffsetXYZ = "BMA255_SET_ENOFFSETXYZ(";
        string ts_BMA255SetTrigger = "BMA255_SET_CALTRIGGER(";
        string ts_BMA255SetSelfTestMode = "BMA255_SET_SELFTESTMODE(";
        string ts_BMA255SetSleepDur = "BMA255_SET_SLEEPDUR(";
        string ts_BMA255SetLatchDur = "BMA255_SET_LATCHDUR(";
        string ts_BMA255SlpTmrMode = "BMA255_SET_SLPTMRMODE(";
        string ts_BMA255SelfTestSign = "BMA255_SET_SELFTESTSIGN(";
        string ts_BMA255OffsetRst = "BMA255_SET_OFFSETRESET(1)\r\n";
        byte RcvSleepDur = 0;
        byte RcvLatchDur = 0;
        byte RcvSelfTestMode = 0;
        byte RcvSlpTmrMode = 0;
        byte RcvSelfTestSign = 0;
        byte ST0result = 0;
        byte ST1result = 0;
        byte STRange = 0;
        byte STBandWidth = 0;
        byte STResolution = 0;
        byte STMode = 0;
        byte BMA255RegAddress = 0;
        byte BMA255RegData = 0;
        byte BMA255FIFORESPONSE = 0;

        /// <summary>
        /// Public 200-byte FIFO data buffer, allocated once per form instance.
        /// </summary>
        public byte[] BMA255FIFODATA = new byte[200];
        // BMA Lag Fix: Implemented lock for the updating time div
        readonly object BMA255HigherTimePerDivProtect = new object();


        #endregion

        /// <summary>
        /// Board supply commands follow the same open-parenthesis pattern; each supply keeps a
        /// 16-bit level that starts at 3300 and a state byte that starts at 0.
        /// </summary>
        string ts_BoardSetVDD = "BOARD_SET_VDD(";
        UInt16 V_Vdd_short = 3300;
        Byte V_VddState_byte = 0;
        string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";
        UInt16 V_VddIO_short = 3300;
        Byte V_VddIOState_byte = 0;

        /// <summary>
        /// Does work only when text equals "Load_Initilization" exactly (ordinal, case-sensitive).
        /// For any other text, only the field initializers and the base constructor run, so no
        /// controls are built.
        /// </summary>
        public CBMA255(CBMM050 objparent, String text)
        {
            if (text == "Load_Initilization")
            {
                // The parent is kept so that CProtocol.objSensor can be handed back to it once
                // setup ends.
                LocalObjparentcopy = objparent;
                // Points the shared protocol target at this form while the setup calls below run;
                // it is set back to the parent at the end of this block.
                CProtocol.objSensor = this;
                InitializeComponent();
                InitializeChildDialogSettings();
                // strSID has to be set before AssignYMaxYMinConstants, because that method picks
                // its digital-range values from the ID.
                strSID = ProtocolHandler.GetSID().ToString();
                //To handle two sensors
                AssignYMaxYMinConstants();
                m_AssignBandwidth();
                AssignGraphParam();
                M_InitUI();
                {
                    ConvertRegData2Interpreted();

                    // The values copied to Global are whatever the calls above left in these
                    // fields; if nothing set them, they are still 0 from their initializers.
                    Global.TempBandwidthInByte = BandwidthInByte;
                    // Maps the range code to g: 0x00 gives 2, 0x01 gives 4, 0x02 gives 8, 0x03
                    // gives 16. For example, GRangeInByte 0x02 gives Global.TempGRangeInByte = 8.
                    // Any other code leaves the Global value as it was.
                    if (GRangeInByte == 0x00)
                        Global.TempGRangeInByte = 2;
                    if (GRangeInByte == 0x01)
                        Global.TempGRangeInByte = 4;
                    if (GRangeInByte == 0x02)
                        Global.TempGRangeInByte = 8;
                    if (GRangeInByte == 0x03)
                        Global.TempGRangeInByte = 16;
                    Global.TempSleep = Sleep;
                    Global.TempWakeup = Wakeup;
                    // Gives the shared protocol target back to the parent, so later protocol
                    // traffic no longer goes to this setup-only instance.
                    CProtocol.objSensor = LocalObjparentcopy;
                }


            }
        }

        /// <summary>
        /// The start state is E_LookForTarget; the constructors replace it with a target state
        /// chosen by sensor ID.
        /// </summary>
        private te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;
        private bool bResetSensorFlag = false;
        private Byte byBinaryLatchDur = 0;


        /// <summary>
        /// Builds the form from the ID alone: it sets no parent and does not change
        /// CProtocol.objSensor, and it skips m_AssignBandwidth and M_InitUI.
        /// </summary>
        public CBMA255()
        {
            InitializeComponent();
            InitializeChildDialogSettings();
            strSID = ProtocolHandler.GetSID().ToString();

            strSID = ProtocolHandler.GetSID().ToString();

            // The first ID that matches in this chain sets the state. An ID that matches none
            // keeps E_LookForTarget, the same state given to the BMA254ID, BMA255ID and BMC055ID
            // IDs.
            if (strSID == BMA250EID)
            {
                e_CurrentState = te_StateMachine.E_LookForTargetBMA250E;
            }
            else if (strSID == "1")
            {
                // ID "1" is compared as a literal string. It selects the 222E target state here,
                // the BMA222E title below and the 128-count digital row in
                // AssignYMaxYMinConstants.
                e_CurrentState = te_StateMachine.E_LookForTargetBMA222E;
            }
            else if (strSID == BMC022EID)
            {
                e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
            }
            else if (strSID == BMC050EID)
            {
                e_CurrentState = te_StateMachine.E_LookForTargetBMC050E;
            }
            else if (strSID == BMC056ID)
            {
                e_CurrentState = te_StateMachine.E_LookForTargetBMC056;
            }
            else if (strSID == BMA254ID)
            {
                e_CurrentState = te_StateMachine.E_LookForTarget;
            }
            else if (strSID == BMA255ID || strSID == BMC055ID)
            {
                e_CurrentState = te_StateMachine.E_LookForTarget;
            }

            // The title is set by separate if statements, not a chain. An ID that matches none
            // keeps the title set by InitializeComponent.
            if (strSID == BMA255ID || strSID == BMC055ID)
            {
                this.Text = "Development Desktop BMA255";
            }
            if (strSID == BMC022EID)
            {
                this.Text = "Development Desktop BMA222E";
            }
            if (strSID == BMA254ID)
            {
                this.Text = "Development Desktop BMA254";
            }

            if (strSID == BMA250EID)
            {
                this.Text = "Development Desktop BMA250E";
            }

            if (strSID == "1")
            {
                this.Text = "Development Desktop BMA222E";
            }
            // Convert.ToByte parses strSID as a decimal number, so "1" gives 1. An ID that is not
            // numeric throws FormatException, and a value above 255 throws OverflowException.
            Plotter.BMA222_250SID = System.Convert.ToByte(strSID);
            //To handle two sensors
            AssignYMaxYMinConstants();

            AssignGraphParam();
        }
        /// <summary>
        /// Leaves CProtocol.objSensor pointing at this form and never restores it, unlike the
        /// "Load_Initilization" constructor.
        /// </summary>
        public CBMA255(CBMM050 objparent)
        {
            Objparentcopy = objparent;
            CProtocol.objSensor = this;
            // Copies the channel ID from Global into Plotter before the controls are built.
            Plotter.BMA_222_255_CHID = Global.BMA_222_255_CID;
            InitializeComponent();
            InitializeChildDialogSettings();
            strSID = ProtocolHandler.GetSID().ToString();
            //To handle two sensors
            AssignYMaxYMinConstants();

            m_AssignBandwidth();
            AssignGraphParam();
            M_InitUI();

            // The BMM navigation button is shown only when Global.Value is true; otherwise it
            // keeps its designer visibility.
            if (Global.Value == true)
            {
                BMMnavigbt.Visible = true;
            }

            // For these three IDs, the title and target state are set together. BMC050EID gives
            // the BMA250E title and BMC056ID gives the BMA255 title.
            if (strSID == BMC022EID)
            {
                this.Text = "Development Desktop BMA222E";
                e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
            }

            if (strSID == BMC050EID)
            {
                this.Text = "Development Desktop BMA250E";
                e_CurrentState = te_StateMachine.E_LookForTargetBMC050E;
            }
            if (strSID == BMC056ID)
            {
                this.Text = "Development Desktop BMA255";
                e_CurrentState = te_StateMachine.E_LookForTargetBMC056;
            }

            // ID "1" gets its state here but no title change. The else-if sets the same state for
            // BMC022EID as the block above, so the result for that ID does not change.
            if (strSID == "1")
            {
                e_CurrentState = te_StateMachine.E_LookForTargetBMA222E;
            }
            else if (strSID == BMC022EID)
            {
                e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
            }
        }
        /// <summary>
        /// Replaces A_YMaxYMin with a new zeroed [8,3,8] array on each call. The first index is the
        /// range row and the second is the group: 0 is plain g, 1 holds values ten times larger, 2
        /// is digital. The third index holds eight values: YMax, YLimitMax, two transition values,
        /// the negative transition value, YLimitMin, the threshold and the division count. Only the
        /// cells set below get values; every other cell stays 0.0.
        /// </summary>
        private void AssignYMaxYMinConstants()
        {
            //Color code: GRange, Bandwidth, Parts
            A_YMaxYMin = new double[8, 3, 8];
            //For "2G" Grange
            //Bandwidth = 7.81,15.63,31.26,62.52,125,250,500, 1000
            //General formula used is: YMax => Grange; YMin => -Grange
            //                          YLimitMax = YMax - res, YLimitMin = YMin + res, TransitionThres = 0.002
            //                          StepSize = ((YMax-YMin)-(YLimitMax-YLimitMin))/3
            A_YMaxYMin[0, 0, 0] = 2;                                    //YMax
            A_YMaxYMin[0, 0, 1] = -1.998;                               //YLimitMax
            A_YMaxYMin[0, 0, 2] = 2.0;                                  //Transition max value
            A_YMaxYMin[0, 0, 3] = 1.998;                                //Transition min value
            A_YMaxYMin[0, 0, 4] = -2;                                   //Transition max value
            A_YMaxYMin[0, 0, 5] = -2;                                   //YLimitMin
            A_YMaxYMin[0, 0, 6] = 0.002;                                //TransitionThreshold
            A_YMaxYMin[0, 0, 7] = 4;                                    //Number of division

            // Rows 1 to 3 repeat the pattern of row 0 for 4, 8 and 16. For example, row 2 holds 8,
            // -7.998, 8.0, 7.998, -8, -8, 0.002 and 4.
            A_YMaxYMin[1, 0, 0] = 4;                                    //YMax
            A_YMaxYMin[1, 0, 1] = -3.998;                               //YLimitMax
            A_YMaxYMin[1, 0, 2] = 4.0;                                  //Transition max value
            A_YMaxYMin[1, 0, 3] = 3.998;                                //Transition min value
            A_YMaxYMin[1, 0, 4] = -4;                                   //Transition max value
            A_YMaxYMin[1, 0, 5] = -4;                                   //YLimitMin
            A_YMaxYMin[1, 0, 6] = 0.002;                                //TransitionThreshold
            A_YMaxYMin[1, 0, 7] = 4;                                    //Number of division

            A_YMaxYMin[2, 0, 0] = 8;                                    //YMax
            A_YMaxYMin[2, 0, 1] = -7.998;                               //YLimitMax
            A_YMaxYMin[2, 0, 2] = 8.0;                                  //Transition max value
            A_YMaxYMin[2, 0, 3] = 7.998;                                //Transition min value
            A_YMaxYMin[2, 0, 4] = -8;                                   //Transition max value
            A_YMaxYMin[2, 0, 5] = -8;                                   //YLimitMin
            A_YMaxYMin[2, 0, 6] = 0.002;                                //TransitionThreshold
            A_YMaxYMin[2, 0, 7] = 4;                                    //Number of division

            A_YMaxYMin[3, 0, 0] = 16;                                   //YMax
            A_YMaxYMin[3, 0, 1] = -15.998;                              //YLimitMax
            A_YMaxYMin[3, 0, 2] = 16.0;                                 //Transition max value
            A_YMaxYMin[3, 0, 3] = 15.998;                                //Transition min value
            A_YMaxYMin[3, 0, 4] = -16;                                  //Transition max value
            A_YMaxYMin[3, 0, 5] = -16;                                  //YLimitMin
            A_YMaxYMin[3, 0, 6] = 0.002;                                //TransitionThreshold
            A_YMaxYMin[3, 0, 7] = 4;                                    //Number of division


            //For "4G" Grange
            //Bandwidth = 7.81,15.63,31.26,62.52,125,250,500, 1000
            //General formula used is: YMax => Grange; YMin => -Grange
            //                          YLimitMax = YMax - res, YLimitMin = YMin + res, TransitionThres = 0.02
            //                          StepSize = ((YMax-YMin)-(YLimitMax-YLimitMin))/3
            A_YMaxYMin[0, 1, 0] = 2 * 10;                                           //YMax
            // Group 1 holds the group 0 values multiplied by 10, with a threshold of 0.02 and 3
            // divisions. For example, row 0 holds 20, -19.98, 20.0, 19.98, -20, -20.
            A_YMaxYMin[0, 1, 1] = -19.98;                                           //YLimitMax
            A_YMaxYMin[0, 1, 2] = 2 * 10.0;                                         //Transition max value
            A_YMaxYMin[0, 1, 3] = 19.98;                                            //Transition max value
            A_YMaxYMin[0, 1, 4] = -2 * 10;                                           //Transition max value
            A_YMaxYMin[0, 1, 5] = -2 * 10;                                          //YLimitMin
            A_YMaxYMin[0, 1, 6] = 0.02;                                              //TransitionThreshold
            A_YMaxYMin[0, 1, 7] = 3;                                                //Number of division

            A_YMaxYMin[1, 1, 0] = 4 * 10;                                           //YMax
            A_YMaxYMin[1, 1, 1] = -39.98;                                           //YLimitMax
            A_YMaxYMin[1, 1, 2] = 4 * 10.0;                                         //Transition max value
            A_YMaxYMin[1, 1, 3] = 39.98;                                            //Transition max value
            A_YMaxYMin[1, 1, 4] = -4 * 10;                                           //Transition max value
            A_YMaxYMin[1, 1, 5] = -4 * 10;                                           //YLimitMin
            A_YMaxYMin[1, 1, 6] = 0.02;                                              //TransitionThreshold
            A_YMaxYMin[1, 1, 7] = 3;                                                //Number of division

            A_YMaxYMin[2, 1, 0] = 8 * 10;                                           //YMax
            A_YMaxYMin[2, 1, 1] = -79.98;                                           //YLimitMax
            A_YMaxYMin[2, 1, 2] = 8 * 10.0;                                         //Transition max value
            A_YMaxYMin[2, 1, 3] = 79.98;                                            //Transition max value
            A_YMaxYMin[2, 1, 4] = -8 * 10;                                           //Transition max value
            A_YMaxYMin[2, 1, 5] = -8 * 10;                                          //YLimitMin
            A_YMaxYMin[2, 1, 6] = 0.02;                                              //TransitionThreshold
            A_YMaxYMin[2, 1, 7] = 3;                                                //Number of division

            A_YMaxYMin[3, 1, 0] = 16 * 10;                                          //YMax
            A_YMaxYMin[3, 1, 1] = -159.98;                                          //YLimitMax
            A_YMaxYMin[3, 1, 2] = 16 * 10.0;                                        //Transition max value
            A_YMaxYMin[3, 1, 3] = 159.98;                                           //Transition max value
            A_YMaxYMin[3, 1, 4] = -16 * 10;                                          //Transition max value
            A_YMaxYMin[3, 1, 5] = -16 * 10;                                         //YLimitMin
            A_YMaxYMin[3, 1, 6] = 0.02;                                              //TransitionThreshold
            A_YMaxYMin[3, 1, 7] = 3;                                                //Number of division


            //For "Digital" Grange
            //Bandwidth = 7.81,15.63,31.26,62.52,125,250,500, 1000
            //General formula used is: YMax => Grange; YMin => -Grange
            //                          YLimitMax = YMax, YLimitMin = YMin

            if (strSID == BMA255ID || strSID == BMC055ID || strSID == BMA254ID || strSID == BMC056ID)
            {
                // Only cell row 4, group 2 is filled for the digital group, and its size depends
                // on the ID: 2048 counts here, 128 for "1", 512 for the 250E family. An ID that
                // matches no branch leaves this row all zeros. Here YLimitMax is -2032, which is
                // -(2048 - 16), using the threshold of 16.
                A_YMaxYMin[4, 2, 0] = 2048;   //For BMA255                                //YMax
                A_YMaxYMin[4, 2, 1] = -2032;  //For BMA255                              //YLimitMax
                A_YMaxYMin[4, 2, 2] = 2048;    //For BMA255            //Transition max value
                A_YMaxYMin[4, 2, 3] = 2048;    //For BMA255              //Transition max value
                A_YMaxYMin[4, 2, 4] = -2048;    //For BMA255              //Transition min value
                A_YMaxYMin[4, 2, 5] = -2048;    //For BMA255             //YLimitMin
                A_YMaxYMin[4, 2, 6] = 16;                                                 //TransitionThreshold
                A_YMaxYMin[4, 2, 7] = 0;                                                //Number of division
            }
            else if (strSID == "1")
            {
                A_YMaxYMin[4, 2, 0] = 128;   //For BMA222E                                //YMax
                A_YMaxYMin[4, 2, 1] = -127;  //For BMA222E                              //YLimitMax
                A_YMaxYMin[4, 2, 2] = 128;    //For BMA222E            //Transition max value
                A_YMaxYMin[4, 2, 3] = 128;    //For BMA222E              //Transition max value
                A_YMaxYMin[4, 2, 4] = -128;    //For BMA222E              //Transition min value
                A_YMaxYMin[4, 2, 5] = -128;    //For BMA222E             //YLimitMin
                A_YMaxYMin[4, 2, 6] = 16;                                                 //TransitionThreshold
                A_YMaxYMin[4, 2, 7] = 0;                                                //Number of division
            }
            else if (strSID == BMA250EID || strSID == BMC050EID || strSID == BMC050EID || strSID == BMC022EID)
            {
                // The same pattern holds at 512 counts: -496 is -(512 - 16), and there are 0
                // divisions, as in the other digital rows.
                A_YMaxYMin[4, 2, 0] = 512;   //For BMA250E                              //YMax
                A_YMaxYMin[4, 2, 1] = -496;  //For BMA250E                               //YLimitMax
                A_YMaxYMin[4, 2, 2] = 512;   //For BMA250E            //Transition max value
                A_YMaxYMin[4, 2, 3] = 512;    //For BMA250E                                      //Transition max value
                A_YMaxYMin[4, 2, 4] = -512;    //For BMA250E             //Transition min value
                A_YMaxYMin[4, 2, 5] = -512;    //For BMA250E                              //YLimitMin
                A_YMaxYMin[4, 2, 6] = 16;                                                 //TransitionThreshold
                A_YMaxYMin[4, 2, 7] = 0;                                                //Number of division
            }
            else
            {

            }
        }
        /// <summary>
        /// Returns false and leaves RegVariable unchanged when the image read reports failure. On
        /// success, it loads the register bytes into RegVariable before it initialises the EE
        /// temporary register values, in that order.
        /// </summary>
        public bool SendGetImageCommand()
        {
            bool r = true; ts_BMA255ImageRegister rImg;
            rImg = BMA255_ReadImage();
            if (rImg.b_readstatus == false)
            {
                r = false;
            }
            else
            {
                RegVariable.AssignRegisterValues(rImg.A_ImageRegister_U8R);
                RegVariable.InitializeEETempRegisterValues();
            }

            return r;
        }
        private void cBMA255_Load(object sender, System.EventArgs e)
        {
            // Each load creates a new ring buffer, so samples held by an earlier buffer are not
            // carried over.
            objRingBuffer = new CRingBuffer<ts_BMA255Sample>();
            eYAxisUnits = te_YAxisUnits.g;

            // The cast between the two te_YAxisUnits enums works by their underlying numbers, so
            // both enums must keep the same member order.
            BMA250_Plotter.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)eYAxisUnits;
            BMA250_Plotter_Intr1.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)eYAxisUnits;
            BMA250_Plotter_Intr2.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)eYAxisUnits;

            //Initially set the screen grid time to 500ms
            cbTimePerDiv.SelectedIndex = 6;
            // Index 6 goes with 500 ms per division, which replaces the 1000 ms field default. The
            // 5000 ms X range therefore shows 10 divisions of 500 ms.
            TimePerDiv = 500;
            Plotter.MyXRangeInMs = 5 * 1000;
            Plotter_Interrupt.MyXRangeInMs = 5 * 1000;
            RefreshRateInMs = 100;
            Gridline.RefreshRateInMs = RefreshRateInMs;

            //At startup eScrollMode is always Continuous
            chkXAxis.Checked = true;
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;

            // Stop starts disabled and the sweep toggle shows the continuous image, to match
            // eScrollMode being Continuous.
            btnStop.Enabled = false;
            tgContinuousSweep.Image = Resources.Joystick_Left;
            eScrollMode = GraphScrollMode.Continuous;

            // RunWorkerAsync throws InvalidOperationException if bgwUpdateData is still busy, so
            // this start assumes the worker is idle when the form loads.
            bgwUpdateData.RunWorkerAsync();
            // The first-time flag is set before the export file worker starts.
            DataExportDlg.bFirstTime = true;
            DataExportDlg.StartFileBGWorker();
            // Every main-plot channel is bound to the main graph area. Each interrupt plotter
            // binds only its channel 0.
            foreach (Channel objChannel in BMA250_Plotter.Channels)
            {
                objChannel.GraphArea = BMA250_Plotter.GraphArea;
            }
            BMA250_Plotter_Intr1.Channels[0].GraphArea = BMA250_Plotter_Intr1.GraphArea;
            BMA250_Plotter_Intr2.Channels[0].GraphArea = BMA250_Plotter_Intr2.GraphArea;
            ConvertRegData2Interpreted();
            // Setting SelectedIndex raises SelectedIndexChanged when the index actually changes,
            // so any attached handler runs here, after the plotters were set to g.
            cbYAxisUnits.SelectedIndex = 2;
        }



        private void ConvertRegData2Interpreted()
        {

        }


        #region 'BMA255_IF_Header'

        /// <summary>
        /// Builds the calibration-trigger command from the value cast to a byte and written as
        /// uppercase hex with no padding. For example, 10 gives "BMA255_SET_CALTRIGGER(A)\r\n". The
        /// cast runs unchecked, so 300 wraps to 44 and is sent as "2C". Returns the transmit
        /// result, which replaces the starting value true.
        /// </summary>
        public bool BMA255TriggerSet(int caltriggby)
        {
            bool r_stat = true;
            string strCommand = ts_BMA255SetTrigger + string.Format("{0:X})\r\n", (Byte)caltriggby);
            byte[] byArrCommand = ConvertStringToByteArray(strCommand);
            r_stat = ProtocolHandler.M_TransmitCommandToBoard(byArrCommand);

            return r_stat;
        }

        #endregion
    }
}
