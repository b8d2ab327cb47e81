using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Media;
using IxdeDex;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualBasic.PowerPacks;
using System.Threading;

namespace DevelopmentDesktop
{
    /// <summary>
    /// This class contains all controls and functions related to the BMM050 evaluation board interface.
    /// It also contains the low-level protocol functions that provide the service routines for 
    /// communication with the BMM050 sensor.
    /// This class has base class CSensor, which provides generic communication handling for 
    /// all supported BSTBASE based sensors.
    /// </summary>
    public partial class CBMM050 : CSensor
    {
        /// <summary>
        /// Sensor IDs kept as decimal strings and matched against
        /// ProtocolHandler.GetSID().ToString(). They must stay plain decimal with no padding,
        /// because "09" would not equal "9".
        /// </summary>
        private const string BMM050ID = "9";
        private const string BMC050ID = "18";
        private const string BMC050EID = "14";
        private const string BMC022EID = "46";
        private const string BMC056ID = "78";
        // Macros for Interrupt Mapping
        private const byte Low_Int = 1;                 //0x01
        /// <summary>
        /// Each event is a single bit, so several can be mapped at once by OR-ing them. For
        /// example, Low_Int | High_Int | Slope_Int gives 0x07.
        /// </summary>
        private const byte High_Int = 2;                //0x02
        private const byte Slope_Int = 4;               //0x04
        private const byte Slope_Sign_Y = 8;            //0x08
        private const byte DTap_Int = 16;               //0x10
        private const byte STap_Int = 32;               //0x20
        private const byte Orient_Int = 64;             //0x40
        private const byte Flat_Int = 128;              //0x80
        /// <summary>
        /// Int1 and Int2 select an interrupt pin, not an event. Their values overlap Low_Int and
        /// High_Int, so they only make sense in a byte that holds pin selection rather than event
        /// bits.
        /// </summary>
        private const byte Int1 = 1;                    //0x01 , Interrupt 1
        private const byte Int2 = 2;                    //0x02 , Interrupt 2
        /// <summary>
        /// Data_Int and Flat_Int share 0x80. A test of bit 7 alone cannot tell them apart; which
        /// one it means depends on which byte is being tested.
        /// </summary>
        private const byte Data_Int = 128;              //0x80

        //Macros for Interrupt mapping for BMA220 or BMA250 or BMA222          
        private const byte Low_Int_222_250 = 1;          //0x01
        private const byte High_Int_222_250 = 2;         //0x02
        private const byte Slope_Int_222_250 = 4;        //0x04
        private const byte Slope_Sign_Y_222_250 = 8;     //0x08
        private const byte DTap_Int_222_250 = 16;        //0x10
        private const byte STap_Int_222_250 = 32;        //0x20
        private const byte Orient_Int_222_250 = 64;      //0x40
        private const byte Flat_Int_222_250 = 128;       //0x80
        /// <summary>
        /// Same values as the unsuffixed set above, including 0x80 shared by Flat and Data.
        /// </summary>
        private const byte Data_Int_222_250 = 128;       //0x80
        private const byte Int1_222_250 = 1;             //0x01, Interrupt 1
        private const byte Int2_222_250 = 2;             //0x02, Interrupt 2

        /// <summary>
        /// Mask of bits 4 and 5. AND-ing a byte with it leaves 0x00, 0x10, 0x20 or 0x30, and
        /// shifting the result right by 4 gives 0 to 3.
        /// </summary>
        private const byte Orient_Mode = 0x30;              // Macro for orientation Flat status read

        /// <summary>
        /// One bit per axis and direction in the interrupt status byte. For example, a status of
        /// 0x09 means Low_X and High_X are both set. Overrun (0x40) is reported independently of
        /// the axis bits.
        /// </summary>
        private const byte Low_X = 0x01;                // Macros for IRQ Status
        private const byte Low_Y = 0x02;                
        private const byte Low_Z = 0x04;                
        private const byte High_X = 0x08;               
        private const byte High_Y = 0x10;             
        private const byte High_Z = 0x20;             
        private const byte Overrun = 0x40;             

        // For accelerometer plot update
        CBMA020 objBMA020Sensor;
        /// <summary>
        /// These private fields and the public Obj... sensor fields further down are distinct
        /// fields whose names differ only in the case of the first letter. Assigning one never sets
        /// the other.
        /// </summary>
        CSMB380 objSMB380Sensor;
        CBMA250 objBMA250Sensor;
        CBMA255 objBMA255Sensor; //Newly Added BMA255
        CBMA220 objBMA220Sensor;
        CBMA222 objBMA222Sensor;
        private int CurrentTimePerDivIndex = 0;
        bool bTimePerDivManuallyChanged = false;
        /// <summary>
        /// All eight interrupt results start at the FAIL value of the power-up check enum. Until
        /// something sets them, an interrupt that was never observed reads as FAIL.
        /// </summary>
        public byte byFlatInt = (byte)PUC.ePowerUpCheckResult.FAIL;
        public byte byOrientInt = (byte)PUC.ePowerUpCheckResult.FAIL;
        public byte byStapInt = (byte)PUC.ePowerUpCheckResult.FAIL;
        public byte byDtapInt = (byte)PUC.ePowerUpCheckResult.FAIL;
        public byte bySlopeInt = (byte)PUC.ePowerUpCheckResult.FAIL;
        public byte byHighInt = (byte)PUC.ePowerUpCheckResult.FAIL;
        public byte byLowInt = (byte)PUC.ePowerUpCheckResult.FAIL;
        public byte byDataInt = (byte)PUC.ePowerUpCheckResult.FAIL;
        bool bMinMaxModified = false;
        /// <summary>
        /// Register read timer for detecting proper connection handling
        /// </summary>
        private System.Timers.Timer ConnectedStatusTimer;

        //BMM050 variables
        #region BMM050&BMC050_Variables

        private te_BMM050Modes e_OpMode = te_BMM050Modes.NORMAL;
        /// <summary>
        /// Selections used before any value has been read back from the sensor.
        /// </summary>
        private te_BMM050Range e_Range_sxr = te_BMM050Range.G2;
        private te_BMM050WakeupPause e_WakeupPause_sxr = te_BMM050WakeupPause.WAKEUO20;
        private te_BMM050Bandwidth e_Bandwidth_sxr = te_BMM050Bandwidth.BW781;

        // For SMB380
        private te_SMB380Bandwidth e_Bandwidth380_sxr = te_SMB380Bandwidth.BW500;

        private te_BMM050Modes e_MagOpMode = te_BMM050Modes.NORMAL;
        private te_BMM050MagBandwidth e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW10;

        #region Variables for maintaining User modified values
        /// <summary>
        /// User-modified Y limits per plot setting. a_dGraphParam has 24 rows of two {max, min}
        /// pairs, and a_dMagGraphParam has 23 rows of three pairs. These arrays are sized 26 and 25
        /// rows, so every row index valid in the defaults is also valid here.
        /// </summary>
        double[,,] A_YMaxYMin = new double[26, 2, 2];
        double[,,] A_MYMaxYMin = new double[25, 2, 3];
        short v_sXAxis_Max = 0, v_sXAxis_Min = 0;
        short v_sYAxis_Max = 0, v_sYAxis_Min = 0;
        short v_sZAxis_Max = 0, v_sZAxis_Min = 0;
        short v_sMagXAxis_Max = 0, v_sMagXAxis_Min = 0;
        short v_sMagYAxis_Max = 0, v_sMagYAxis_Min = 0;
        short v_sMagZAxis_Max = 0, v_sMagZAxis_Min = 0;
        #endregion

        #region Command Structures
        ts_BMM050GetSelfTest0 s_BMM050GetSelfTest0 = new ts_BMM050GetSelfTest0();

        ts_BMM050GetSelfTest1 s_BMM050GetSelfTest1 = new ts_BMM050GetSelfTest1();

       
        byte Offset_FineTuning = 0;
        byte En_Offset_X = 0;
        byte En_Offset_Y = 0;
        byte En_Offset_Z = 0;
        byte En_Offset_XYZ = 0;
        ts_BMM050GetForceMeasurement S_BMM050GetForce = new ts_BMM050GetForceMeasurement();

        ts_BMM050GetAccelChipID S_BMM050GetAccelChipID = new ts_BMM050GetAccelChipID();
        ts_BMM050GetMagChipID S_BMM050GetMagChipID = new ts_BMM050GetMagChipID();
        ts_AccelGetRange S_BMM050GetAccRange = new ts_AccelGetRange();

        ts_BMM050GetACCXYZ S_BMM050GetACCXYZ = new ts_BMM050GetACCXYZ();

        //Threshold Values
        ts_BMM050GetACCXYZ S_BMM050GetTH = new ts_BMM050GetACCXYZ();

        ts_BMM050GetRange S_BMM050GetRange = new ts_BMM050GetRange();

        ts_BMM050GetBandWidth S_BMM050GetBandWidth = new ts_BMM050GetBandWidth();

        // add new commands for BMC050
        ts_BMC050GetModeSelection S_BMC050GetModeSelection = new ts_BMC050GetModeSelection();

        ts_BMM050GetXYREPETITION S_BMM050GetXYRepetition = new ts_BMM050GetXYREPETITION();
        ts_BMM050GetZREPETITION S_BMM050GetZRepetition = new ts_BMM050GetZREPETITION();
        ts_BMM050GetOperationMode S_BMM050GetMode = new ts_BMM050GetOperationMode();

        
        /// <summary>
        /// Four separate image reads, each paired with its own receive array below: BMM050Image to
        /// BMM050Image3, of 44, 34, 30 and 32 bytes.
        /// </summary>
        ts_BMM050GetImage S_BMM050GetIMAGECommand = new ts_BMM050GetImage();
        ts_BMM050GetImage1 S_BMM050GetIMAGE1Command = new ts_BMM050GetImage1();
        ts_BMM050GetImage2 S_BMM050GetIMAGE2Command = new ts_BMM050GetImage2();
        ts_BMM050GetImage3 S_BMM050GetIMAGE3Command = new ts_BMM050GetImage3();
        
        ts_BMM050GetREGCommand S_BMM050GetREGCommand = new ts_BMM050GetREGCommand();

        ts_BMA250GetBandWidth S_BMA250GetBandWidth = new ts_BMA250GetBandWidth();

        ts_BMA250GetOperationMode S_BMA250GetAccelMode = new ts_BMA250GetOperationMode();
        #endregion

        #region Parameter Arrays for Packet Received.
        private byte[] BMM050Image = new byte[44];
        private byte[] BMM050Image1 = new byte[34];
        private byte[] BMM050Image2 = new byte[30]; // changed during bmemulator to accomm EEPROM values in same packet
        private byte[] BMM050Image3 = new byte[32];

        private byte[] ForceMeasurement = new byte[50];

        #endregion

        private short v_sXAxis_Max_HTD = 0, v_sXAxis_Min_HTD = 0;
        private short v_sYAxis_Max_HTD = 0, v_sYAxis_Min_HTD = 0;
        private short v_sZAxis_Max_HTD = 0, v_sZAxis_Min_HTD = 0;

        private ts_BMM050SampleMinMax_HigherTimePerDiv S_BMM050SampleForHigherTimePerDiv = new ts_BMM050SampleMinMax_HigherTimePerDiv();
        private int CountUsedForHigherTimePerDiv = 0;

        // For VDD & VDD IO setting
        static ts_BoardGetVDD s_BoardGetVDD = new ts_BoardGetVDD();
        /// <summary>
        /// Static, like s_BoardGetVDD, so one command object is shared by every CBMM050 instance
        /// rather than created per view.
        /// </summary>
        static ts_BoardGetVDDIO s_BoardGetVDDIO = new ts_BoardGetVDDIO();
        #endregion

        //variables for Read Mag Image

        int V_iByteCount = 0;

        short V_sAccX = 0;
        short V_sAccY = 0;
        short V_sAccZ = 0;
        short V_sMagX = 0;
        short V_sMagY = 0;

        /// <summary>
        /// Not given a start value; as a field it is 0 until a reading assigns it.
        /// </summary>
        byte V_ValidityFlagCom_u8r;

        short V_sMagZ = 0;

        /// <summary>
        /// One byte per status register, all starting at 0 before the first read.
        /// </summary>
        byte V_byMagIntStatus = 0, V_byIntStatus1 = 0, V_byIntStatus2 = 0, V_byIntStatus3 = 0, V_byIntStatus4 = 0;	

        //variables defined for Acceleration plotting
        private te_TimePerDiv e_TimePerDiv = te_TimePerDiv.E_1000Ms;
        /// <summary>
        /// The "actual" accelerometer bandwidths start at their top values, while the selected ones
        /// above start at 10 Hz and 375 Hz. They are separate fields, and neither is derived from
        /// the other here.
        /// </summary>
        private te_BMM050Bandwidth e_ActualBandwidth = te_BMM050Bandwidth.BW1000;
        private te_SMB380Bandwidth e_ActualBandwidth380 = te_SMB380Bandwidth.BW2000;

        /// <summary>
        /// Unlike the accelerometer "actual" bandwidths, the magnetic one and the plot copy on line
        /// 213 both start at BW10, the same as the selected magnetic bandwidth.
        /// </summary>
        private te_BMM050MagBandwidth e_ActualMagBandwidth = te_BMM050MagBandwidth.BW10;

        //variables defined for BMM050 plotting
        private te_TimePerDiv e_TimePerDivMagPlot = te_TimePerDiv.E_1000Ms;
        private te_BMM050MagBandwidth e_ActualBandwidthMagPlot = te_BMM050MagBandwidth.BW10;

        // variables defined for graph plotting parameters
        private double[,,] a_dGraphParam = new double[,,] 
                                           {{{3200, -3200} , {3200, -3200}},  // xyz -2G - DEFAULTMAXMIN 3200  pg
                                           {{3200, -3200} , {3200, -3200}},  // xyz -2G - DEFAULTMAXMIN 3200  pg
                                           {{3200, -3200} , {3200, -3200}},  // xyz -4G
                                           {{3200, -3200} , {3200, -3200}},  // xyz -4G
                                           {{3200, -3200} , {3200, -3200}},  // xyz -8G
                                           {{3200, -3200} , {3200, -3200}},  // xyz -8G
                                           {{3200, -3200} , {3200, -3200}},  // xyz -16G
                                           {{3200, -3200} , {3200, -3200}},  // xyz -16G
                                           {{2000, -2000} , {2000, -2000}},  // xyz -2G
                                           {{2000, -2000} , {2000, -2000}},  // xyz -2G
                                           {{2000, -2000} , {2000, -2000}},  // xyz -4G
                                           {{2000, -2000} , {2000, -2000}},  // xyz -4G
                                           {{2000, -2000} , {2000, -2000}},  // xyz -8G
                                           {{2000, -2000} , {2000, -2000}},  // xyz -8G
                                           {{2000, -2000} , {2000, -2000}},  // xyz -16G
                                           {{2000, -2000} , {2000, -2000}},  // xyz -16G
                                           {{1100, -1100} , {1100, -1100}},  // xyz -2G // 900 to -900 to 1100 to -1100 due to fluctuated resolution
                                           {{1100, -1100} , {1100, -1100}},  // xyz -2G
                                           {{1100, -1100} , {1100, -1100}},  // xyz -4G
                                           {{1100, -1100} , {1100, -1100}},  // xyz -4G
                                           {{1100, -1100} , {1100, -1100}},  // xyz -8G
                                           {{1100, -1100} , {1100, -1100}},  // xyz -8G
                                           {{1100, -1100} , {1100, -1100}},  // xyz -16G
                                           {{1100, -1100} , {1100, -1100}}}; // xyz -16G
                                                                   //for BMM150

        private double[,,] a_dMagGraphParam = new double[,,]
                                           {
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 30Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 30Hz
                                           {{100, -100} , {100, -100},{100, -100}},  // Reg Mode - 25Hz
                                           {{100, -100} , {100, -100},{100, -100}},  // Reg Mode - 25Hz
                                           {{100, -100} , {100, -100},{100, -100}},  // Reg Mode - 10Hz
                                           {{100, -100} , {100, -100},{100, -100}},  // Reg Mode - 10Hz
                                           {{100, -100} , {100, -100},{100, -100}},  // Reg Mode - 8Hz
                                           {{100, -100} , {100, -100},{100, -100}},  // Reg Mode - 8Hz
                                           {{100, -100} , {100, -100},{100, -100}},  // Reg Mode - 6Hz
                                           {{100, -100} , {100, -100},{100, -100}},  // Reg Mode - 6Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 15Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 15Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 12Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 12Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 10Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 10Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 7Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 7Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 7Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Reg Mode - 7Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Man Mode - 12Hz
                                           {{200, -200} , {200, -200},{200, -200}},  // Man Mode - 12Hz
                                           {{200, -200} , {200, -200},{200, -200}}    // Man Mode - 20Hz
                                           };

        // The class that encapsulates the MemoryMap dialog box
        private CMemoryMap_BMM050 MemoryMapDlg = null;

        #region EvalSystemGUI commands specific members
        // The class that encapsulates the Copyrights dialog box
        cCopyrights CopyrightsDlg = null;

        // USB communication protocol's instance
        CProtocol ProtocolHandler = null;

        // The class that encapsulates the BMM050 Register dialog box
        cRegisterVariable_BMM050 RegVariable = null;

        // The class that encapsulates the BMM050 data export dialog box
        CDataExport_BMM050 DataExportDlg = null;

        //set vdd vdd_io 
        cSetVddVddIO fSetVddVddIO = null;

        CRegisterAccess_BMM050 RegisterAccessDlg = null;

        CSelftest_BMM050 SelfTestDlg = null;
        #endregion EvalSystemGUI commands specific members

        #region Ring Buffers

        // Static ring buffer instance of the dynamic type ts_BMM050Sample 

        /// <summary>
        /// The static ring buffer instance that holds the BMM050 race data sample objects
        /// </summary>
        public static CRingBuffer<ts_BMM050Sample> objRingBuffer = new CRingBuffer<ts_BMM050Sample>(
            1000000, // User specifies maximum number of elements, make sure Max Buf Size corresponding to 1000000 elements = 23 MB, i.e. 23*1024*1024 bytes
            CRingBuffer<ts_BMM050Sample>.FifoOverflowMode.OverwriteOldestData, // Specify basic behavior on FIFO overflow condition, please see documentation for mode specification.
            23 * 1024 * 1024 // 23 MB maximum size of FIFO, this value may be set to 500000 bytes for Development PC with limited memory, 23 MB for 2 GB RAM
            );

        /// <summary>
        /// The static ring buffer instance that holds the BMM050 race data sample objects
        /// </summary>
        public static CRingBuffer<ts_BMM050MagSamplePlotter> objMagRingBuffer = new CRingBuffer<ts_BMM050MagSamplePlotter>(
            2, // User specifies maximum number of elements
            CRingBuffer<ts_BMM050MagSamplePlotter>.FifoOverflowMode.OverwriteOldestData, // Specify basic behavior on FIFO overflow condition, please see documentation for mode specification.
            500000 // 500 kB maximum size of FIFO
            );

        /// <summary>
        /// The static ring buffer instance that holds the BMA acceleration data sample objects
        /// </summary>
        public static CRingBuffer<ts_BMM050AccSamplePlotter> objAccRingBuffer = new CRingBuffer<ts_BMM050AccSamplePlotter>(
            2, // User specifies maximum number of elements
            CRingBuffer<ts_BMM050AccSamplePlotter>.FifoOverflowMode.OverwriteOldestData, // Specify basic behavior on FIFO overflow condition, please see documentation for mode specification.
            500000 // 500 kB maximum size of FIFO
            );
        #endregion Ring Buffers

        //below variables are to instantiate BMA020 and BMA220 in BMM050 plots so that pdateData information regarding old serial no can be eliminated
        // obsolete this since BMA120/150/020 are obsolete
        /// <summary>
        /// Instance of BMA020 gives Access to BMA020,BMA120 members for accessing Acceleration data and other related functionalities supported by those sensors.
        /// This Instance is with reference to BSTBASE
        /// </summary>
        public CBMA020 ObjBMA020Sensor = null;

        /// <summary>
        /// Instance of BMA120 gives Access to BMA120  members for accessing Acceleration data and other related functionalities supported by those sensors. 
        ///This Instance is with reference to BSTBASE
        /// </summary>
        public CBMA120 ObjBMA120Sensor=null;

        // BMA220... deprecated this since it's obsolete
        public CBMA220 ObjBMA220Sensor = null;

        /// <summary>
        /// Instance of SMB380 sensor class. Gives Access to SMB380 members for accessing Acceleration data and other related functionalities supported by SMB380 sensors.  
        /// This Instance is with reference to BSTBASE
        /// </summary>
        public CSMB380 ObjSMB380Sensor = null;

        /// <summary>
        /// Instance of BMA250 sensor class. Gives Access to BMA250 members for accessing Acceleration data and other related functionalities supported by BMA250 sensors.   
        /// This Instance is with reference to BSTBASE
        /// </summary>
        public CBMA250 ObjBMA250Sensor = null;

        /// <summary>
        /// Instance of BMA222 sensor class. Gives Access to BMA222 members for accessing Acceleration data and other related functionalities supported by BMA222 sensors.  
        /// This Instance is with reference to BSTBASE
        /// </summary>
        public CBMA222 ObjBMA222Sensor = null;

        /// <summary>
        /// Instance of BMA255 sensor class. Gives Access to BMA255 members for accessing Acceleration data and other related functionalities supported by 
        ///BMA255 sensors.This Instance is with reference to BSTBASE
        /// </summary>
        public CBMA255 ObjBMA255Sensor = null;
        #region component/container members

        private System.ComponentModel.BackgroundWorker bgwUpdateData;
        private System.Windows.Forms.ColorDialog ColorSelector;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setVDDVDDIOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExtraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SelfTestlStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RegisterAccessStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.MenuStrip mnuMainMenu;
        private System.Windows.Forms.ToolStripMenuItem interfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;        
        private System.Windows.Forms.Panel pAccPlot;
        private GraphComponents_BMA250.Plotter_Interrupt BMMAccXX_Plotter_Intr1;
        private GraphComponents_BMA250.Plotter_Interrupt BMMAccXX_Plotter_Intr2;
        private GraphComponents_BMA250.Plotter BMMAccXX_Plotter;
        private System.Windows.Forms.Panel pDataExport;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblDetectedSensor;
        protected System.Windows.Forms.TextBox txtDetectedSensor;
        private System.Windows.Forms.Label lblOffsetFinetuning;
        private System.Windows.Forms.Panel pLowG;  
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox chkAnyMotionIntr;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox chkAlertIntr;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox chkHighGYIntr;
        private System.Windows.Forms.CheckBox chkHighGZIntr;
        private System.Windows.Forms.Panel pAlertAnyMotionIntr;
        private System.Windows.Forms.CheckBox chkLowGIntr;
        private System.Windows.Forms.CheckBox chkAdvancedIntr;
        private System.Windows.Forms.CheckBox chkHighGIntr;
        private System.Windows.Forms.CheckBox chkNewDataIntr;
        private System.Windows.Forms.Panel pHighG;
        private System.Windows.Forms.Label lblTimePerDiv;
        private System.Windows.Forms.ComboBox cbTimePerDiv;
        private System.Windows.Forms.Label lblSweepScroll;
        private System.Windows.Forms.Label lblContinuousScroll;
        private PictureBox tgContinuousSweep; // changed during bmemulator
        private System.Windows.Forms.ComboBox cbYAxisUnits;
        private System.Windows.Forms.Label lblYMin;
        private BST_NumericUpDown nYMax;
        private BST_NumericUpDown nYMin;
        private System.Windows.Forms.Label lblYMax;
        private System.Windows.Forms.Label lblChSelection;
        private System.Windows.Forms.CheckBox chkXAxis;
        private System.Windows.Forms.CheckBox chkZAxis;
        private System.Windows.Forms.CheckBox chkYAxis;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblAxisSelection;
        private System.Windows.Forms.CheckBox chkEnOffsetZ;
        private Led LED_ConnStatus;
        private System.Windows.Forms.CheckBox chkEnOffsetY;
        private System.Windows.Forms.CheckBox chkEnOffsetX;
        private System.Windows.Forms.Label lblConnStatus;
        private System.Windows.Forms.ComboBox cbOffsetFinetuning;
        private System.Windows.Forms.CheckBox chkDataExport;
        private System.Windows.Forms.Panel pAdvAlertIntr;
        private System.Windows.Forms.Button btnResetSensor;
        private System.Windows.Forms.Button btnUpdateImage;
        private System.Windows.Forms.Button btnResetIntr;
        private System.Windows.Forms.Panel pWakeUpBW;
        private System.Windows.Forms.Label lblWakeUpPause;
        private System.Windows.Forms.ComboBox cbWakeUp;
        private System.Windows.Forms.Panel pMainPanel;
        private Led Led_LG;
        private System.Windows.Forms.Label lblTipTapSignZ;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkMXAxis;
        private System.Windows.Forms.CheckBox chkMZAxis;
        private System.Windows.Forms.CheckBox chkMYAxis;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbYMagYAxisUnits;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lablowIRQ;
        private System.Windows.Forms.Label labhighIRQ;
        private System.Windows.Forms.Label labZIRQ;
        private System.Windows.Forms.Label labYIRQ;
        private System.Windows.Forms.Label labXIRQ;
        private System.Windows.Forms.CheckBox chkEnThIRQ;
        private System.Windows.Forms.CheckBox chkIRQsig;
        private System.Windows.Forms.Label labLthIRQ;
        private System.Windows.Forms.Label labHthIRQ;
        private System.Windows.Forms.CheckBox chkIrqZHigh;
        private System.Windows.Forms.CheckBox chkIrqZLow;
        private System.Windows.Forms.CheckBox chkIrqYHigh;
        private System.Windows.Forms.CheckBox chkIrqYLow;
        private System.Windows.Forms.CheckBox chkIrqXHigh;
        private System.Windows.Forms.CheckBox chkIrqXLow;

        private System.Windows.Forms.CheckBox chklatch;

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private Led ledHGStatus;
        private System.Windows.Forms.Label label2;
        private Led ledAnyMotion;
        private System.Windows.Forms.Label label17;
        private Led ledLGStatus;
        private System.Windows.Forms.Label label22;
        private Led ledH_G;
        private System.Windows.Forms.Label label23;
        private Led_Interrupt Led_AccInterrupt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private GraphComponents_BMA14x.Plotter BMM050_Plotter;
        private System.Windows.Forms.Button btAccelNavig;
        private System.Windows.Forms.Label lbAccelnavi;
        private System.Windows.Forms.Panel pOpModeRange;
        private System.Windows.Forms.Button btnPR;
        private System.Windows.Forms.Button btnSR;
        private System.Windows.Forms.Button btnFM;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private BST_NumericUpDown nMYMax;
        private BST_NumericUpDown nMYMin;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private BST_NumericUpDown nrepeatZ;
        private BST_NumericUpDown nThHigh;
        private BST_NumericUpDown nThLow;
        private System.Windows.Forms.Label lblaccdata;
        public System.Windows.Forms.TextBox txthz;
        public System.Windows.Forms.TextBox txthy;
        public System.Windows.Forms.TextBox txthx;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox txtaz;
        public System.Windows.Forms.TextBox txtay;
        public System.Windows.Forms.TextBox txtax;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private Led_Interrupt Led_MagInterrupt;
        private System.Windows.Forms.Label label28;
        private Led Led_ZLow;
        private System.Windows.Forms.Label lblIntrLED;
        private System.Windows.Forms.Label lblTipTapInt;
        private Led Led_ZHigh;
        private Led Led_XHigh;
        private System.Windows.Forms.Label lblAlert;
        private System.Windows.Forms.Label lblHighThS;
        private Led Led_Overrun;
        private System.Windows.Forms.Label lblLowSignX;
        private Led Led_YHigh;
        private System.Windows.Forms.Label lblHighSignZ;
        private Led Led_XLow;
        private System.Windows.Forms.Label lblSlopeSignZ;
        private System.Windows.Forms.Label lblOffsetSTS;
        private Led Led_YLow;
        private System.Windows.Forms.ComboBox cmbfuncState;
        private System.Windows.Forms.Label lblfs;
        private System.Windows.Forms.ComboBox cmbBW;
        private System.Windows.Forms.ComboBox cmbdatarate;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtMagVecLen;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label labEnIRQ;
        private System.Windows.Forms.Button btnClearIrq;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gBBma150;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox gBBma250_222;
        private System.Windows.Forms.PictureBox pbOrientMode;
        private Led_Interrupt Led_Interrupt2;
        private System.Windows.Forms.Label label46;
        private Led Led_Slope;
        private System.Windows.Forms.Label label47;
        private Led Led_DTap;
        private System.Windows.Forms.Label label48;
        private Led Led_Orient;
        private System.Windows.Forms.Label label49;
        private Led Led_High;
        private System.Windows.Forms.Label label50;
        private Led Led_Low;
        private System.Windows.Forms.Label label51;
        private Led Led_STap;
        private System.Windows.Forms.Label label52;
        private Led Led_Flat;
        private Led_Interrupt Led_Interrupt1;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private Led Led_Data;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.GroupBox gBBma220;
        private System.Windows.Forms.Label lblOrientInt;
        private Led LED_TipTapDet;
        private System.Windows.Forms.Label lblTipTapDet;
        private Led LED_LowInt;
        private System.Windows.Forms.Label lblSignInt;
        private System.Windows.Forms.Label lblDataInt;
        private Led LED_DataInt;
        private Led LED_TipTapInt;
        private System.Windows.Forms.Label lblLowInt;
        private System.Windows.Forms.Label label56;
        private Led LED_SignInt;
        private System.Windows.Forms.Label lblFirstZInt;
        private Led LED_OrientInt;
        private Led LED_FirstZInt;
        private System.Windows.Forms.Label lblHighInt;
        private Led LED_HighInt;
        private Led LED_FirstYInt;
        private System.Windows.Forms.Label lblSlopeInt;
        private System.Windows.Forms.Label lblFirstYInt;
        private Led LED_SlopeInt;
        private Led LED_FirstXInt;
        private System.Windows.Forms.Label lblFirstXInt;
        private System.Windows.Forms.Label lblDownwardLooking;
        private Led LED_DownwardLooking;
        private System.Windows.Forms.Label lblLandscapeRight;
        private System.Windows.Forms.Label lblLandscapeLeft;
        private Led LED_LandscapeLeft;
        private System.Windows.Forms.Label lblPortraitUpsidedown;
        private System.Windows.Forms.Label lblPortraitUpright;
        private System.Windows.Forms.Label lblUpwardLooking;
        private Led LED_LandscapeRight;
        private Led LED_PortraitUpright;
        private Led LED_PortraitUpsidedown;
        private Led LED_UpwardLooking;
        private System.Windows.Forms.Label label57;
        private Led_Interrupt Led_Interrupt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblThLowunit;
        private System.Windows.Forms.Label lblThhighunit;
        private System.Windows.Forms.ComboBox cmbModeselection;
        private System.Windows.Forms.NumericUpDown nrepeatXY;
        private System.Windows.Forms.TextBox txtf_max;
        private System.Windows.Forms.Label Modes;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label ModeSelect;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ToolStripMenuItem UnlocktrimRegToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkOverFlowInt;




        private bool InitBMAFlag = true;
        /// <summary>
        /// Both manual-change markers start false, so repetition values count as untouched until
        /// the user edits them.
        /// </summary>
        private bool nrepeatXYmanualchange = false;
        private bool nrepeatZmanualchange = false;
        private bool BMMInitflag = true;

        /// <summary>
        /// 3200 equals the first block of limits in a_dGraphParam (+3200 / -3200). 800 is the
        /// default span used for the uT axis.
        /// </summary>
        int DefaultMaxMinRange = 3200;
        int DefaultMaxMinRangeuT = 800;
        #endregion component/container members

        #region BMM050_configuration_control_declaration
        bool Initflag=true;
        /// <summary>
        /// Three entries each, one per axis.
        /// </summary>
        short[] Accdata = new short [3];
        short[] Magdata = new short[3];
        bool Navigationflag = true;

        /// <summary>
        /// Both start at the 10 setting, in line with ReadOutRateInHz and MagReadOutRateInHz of
        /// 10.0.
        /// </summary>
        private te_BMM050MagBandwidth	 eBandwidth = te_BMM050MagBandwidth.BW10;
        private te_MeasurementRate eMeasurementrate = te_MeasurementRate.M10;
        private byte GRange = 0;
        /// <summary>
        /// 10 Hz and 1000 hundreds of microseconds describe the same period: 1 / 10 Hz = 100 ms =
        /// 100,000 us = 1000 x 100 us. Change the two together or they disagree.
        /// </summary>
        private double ReadOutRateInHz = 10.0;
        /// <summary>
        /// Same pairing for the magnetic read-out: 10 Hz here and 1000 hundreds of microseconds on
        /// the next line.
        /// </summary>
        private double MagReadOutRateInHz = 10.0;
        private double MagReadOutRateInHundredsOfus = 1000.0;
        private double ReadOutRateInHundredsOfus = 1000.0;
        private int NoOfSamplesToPlot = 1;
        private double prevGValue = 1.0;
        private string BMC050Mode = "Custom Mode";
        private double BMC050DataOutputRate = 10.0;
        private byte Sleep = 0;
        private byte Wakeup = 0;
        private byte EEW = 0;

        private byte GRangeInByte = 0x0;
        private byte BandwidthInByte = 0x0;
        private byte ModeInByte = 0x0;
        private byte WakeUpPauseInByte = 0x0;

        /// <summary>
        /// Every low/high axis interrupt enable, the threshold and signalling enables, and the
        /// overflow enable start cleared at 0x0.
        /// </summary>
        private byte byLowXEnabled = 0x0;
        private byte byLowYEnabled = 0x0;
        private byte byLowZEnabled = 0x0;
        private byte byHighXEnabled = 0x0;
        private byte byHighYEnabled = 0x0;
        private byte byHighZEnabled = 0x0;
        private byte byThEnabled = 0x0;
        private byte bySignalingEnabled = 0x0;
        private byte OverFlowIntEnabled = 0x0;

        private te_YAxisUnits eYAxisUnits = te_YAxisUnits.g;
        private te_MYAxisUnits eMYAxisUnits = te_MYAxisUnits.uT;

        /// <summary>
        /// 1000 matches the MS1000 default of e_TimePerDiv. Keep the number and the enum in step.
        /// </summary>
        int TimePerDiv = 1000;
        private GraphScrollMode eScrollMode = GraphScrollMode.Continuous;

        private bool bProcessData = true; // always process the data
        private bool bDisplayData = false;

        bool bManuallyChanged = false;
        bool bManchanged = false;

        // add variables for BMM050 plot
        int NoOfSamplesToPlotMagPlot = 1;
        /// <summary>
        /// Magnetic counterpart: 100 ms at MagReadOutRateInHz 10 is one sample, matching
        /// NoOfSamplesToWaitForMagPlot of 1.
        /// </summary>
        int RefreshRateInMsMagPlot = 100;
        int NoOfSamplesToWaitForMagPlot = 1;
        /// <summary>
        /// 100 ms is exactly one sample period at the default 10 Hz read-out. So waiting for 1
        /// sample per refresh is consistent with ReadOutRateInHz.
        /// </summary>
        int RefreshRateInMs = 100;
        int NoOfSamplesToWaitFor = 1;  
        bool bInternallyModified = false;
        #endregion BMM050_configuration_control_declaration

        #region Self Test Variables
        /// <summary>
        /// Used to store BMM050 Register Values of SelfTest0
        /// </summary>   
        private byte ST0result = 0;
        /// <summary>
        /// Used to store BMM050 Register Values of SelfTest1
        /// </summary>
        private short ST1result = 0;
        #endregion Self Test Variables

        // Variables used for Subsequent reads
        private byte byLatchIntrEnabled = 0x00;
        private byte LatchIntr = 0;

        // Flag to indicate if the different interrupts are to be triggered or not
        private bool st_bDataStreamingStatus = false;

        #region Command string set declarations
        // Command string set
        private string ts_BMM050SetImage1 = "BMC050_SET_IMAGE1(";
        /// <summary>
        /// Prefixes that end in an open parenthesis. The rest of the command has to be appended
        /// before sending, unlike the complete commands near the end of this list.
        /// </summary>
        private string ts_BMM050SetImage2 = "BMC050_SET_IMAGE2(";
        private string ts_BMM050SetImage3 = "BMC050_SET_IMAGE3(";
        private string ts_BMM050SetEEPROM1 = "BMC050_SET_EEPROM1(";
        private string ts_BMM050SetEEPROM2 = "BMC050_SET_EEPROM2(";
        private const string ts_BMM050SetLatchInt = "BMC050_SET_LATCHINT(";
        private string ts_BMM050SetOverFlowInt = "BMC050_SET_OVERFLOWINTENABLED(";
        private const string ts_BMM050SetWakeUpPause = "BMC050_SET_WAKEUPDUR(";
        private const string ts_BMM050SetMode = "BMC050_SET_MODE("; 

        private const string ts_BMM050SetRange = "BMC050_SET_RANGE(";
        private const string ts_BMM050SetLGThreshold = "BMC050_SET_LGTHRES(";
        private const string ts_BMM050SetLGDuration = "BMC050_SET_LGDUR(";
        private const string ts_BMM050SetLGHysteresis = "BMC050_SET_LGHYST(";
        private const string ts_BMM050SetLGCountDown = "BMC050_SET_LGCOUNTER(";
        private const string ts_BMM050SetHGThreshold = "BMC050_SET_HGTHRES(";
        private const string ts_BMM050SetHGDuration = "BMC050_SET_HGDUR(";
        private const string ts_BMM050SetHGHysteresis = "BMC050_SET_HGHYST(";
        private const string ts_BMM050SetHGCountDown = "BMC050_SET_HGCOUNTER(";
        private const string ts_BMM050SetTipTapThreshold = "BMC050_SET_TIPTAPTHRES(";
        private const string ts_BMM050SetTipTapDuration = "BMC050_SET_TIPTAPDUR(";
        private const string ts_BMM050SetAnyMotionThreshold = "BMC050_SET_SLOPETHRES(";
        private const string ts_BMM050SetAnyMotionDuration = "BMC050_SET_SLOPEDUR(";
        private const string ts_BMM050SetBandwidth = "BMC050_SET_DATARATE(";

        private string ts_BMC050SetModeSelection = "BMC050_SET_ModeSelection";
        private string ts_BMM050SetXYRepetitions = "BMC050_SET_XYREPETITION(";
        private string ts_BMM050SetZRepetitions = "BMC050_SET_ZREPETITION(";

        private string ts_BMM050SetFunctionstate = "BMC050_SET_FUNCTSTATE(";
        private string ts_BMM050SetADCRaw = "BMC050_SET_RAW(";

        private const string ts_BMM050SetIRQ = "BMC050_SET_IRQ(";
        private string ts_BMM050SetThreshold = "BMC050_SET_THRESHOLD(";
        private string ts_BMM050SetTrimReg = "BMC050_SET_TRIMREG(";
        private string ts_BMM050SetPOReset = "BMC050_SET_PORESET(";
        private const string ts_BMM050SetSoftReset = "BMC050_SET_SOFTRESET(";
        private const string ts_BMM050SetReg = "BMC050_SET_REG(";
        private const string ts_BMM050SetInterruptMode = "BMC050_SET_INT_MODE(";
        /// <summary>
        /// Complete commands, with an empty argument list and the CR LF ending already included.
        /// They can be sent as they are, without anything appended.
        /// </summary>
        private const string ts_BMM050SetResetInt = "BMC050_SET_RESETINT()\r\n";
        private string ts_BMM050SetResetSensor = "BMC050_SET_RESETSENSOR()\r\n";
        private const string ts_BMM050SetUpdateImage = "BMC050_SET_UPDATEIMAGE()\r\n";
        /// <summary>
        /// Same command text as ts_BMM050SetTrimReg, so an EEW write and a trim-register write
        /// start with the identical prefix.
        /// </summary>
        private string ts_BMM050SetEEW = "BMC050_SET_TRIMREG(";
        private string ts_BMM050SetOffsetFineTuning = "BMC050_SET_OFFSETREG(";
        private string ts_BMM050SetEnableOffsetXYZ = "BMC050_SET_ENOFFSETXYZ(";
        private string ts_BMM050SetClearIrq = "BMC050_SET_CLRIRQ(";
        #endregion

        #region private members
        private byte STRange = 0x00;
        private byte STMagChipID = 0x00;
        private byte STMagBandWidth = 0x00;
        private byte STModeSelection = 0x00;
        private byte STBandWidth = 0x00;
        private byte STMagXYRepeat = 0x00;
        private byte STMagZRepeat = 0x00;
        private short STMagLowTh = 0;
        private short STMagHighTh = 0;
        private byte STMode = 0x00;
        private byte BMM050RegAddress = 0x00;
        private byte BMM050RegData = 0x00;

        private byte Accelbandwidth = 0x00;
        private byte AccelMode = 0x00;
        #endregion

        #region VDD

        /// <summary>
        /// The lock object is readonly, so every lock statement on it uses the same instance for
        /// the object's lifetime. Its name ties it to the higher time-per-div state:
        /// S_BMM050SampleForHigherTimePerDiv, CountUsedForHigherTimePerDiv and the _HTD min/max
        /// fields.
        /// </summary>
        private readonly object BMM050HigherTimePerDivProtect = new object();
        /// <summary>
        /// Board supply commands, using the same open-parenthesis prefix form as the sensor
        /// commands above.
        /// </summary>
        string ts_BoardSetVDD = "BOARD_SET_VDD(";
        string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";

        /// <summary>
        /// Both supplies start at 3300. Being ushort, any value stored here is limited to 0 to
        /// 65535.
        /// </summary>
        ushort V_Vdd_short = 3300;
        byte V_VddState_byte = 0;

        ushort V_VddIO_short = 3300;
        byte V_VddIOState_byte = 0;

        #endregion

        #region Runtime model
        /// <summary>
        /// Starting state. The constructor overwrites it only when the board ID matches one of the
        /// sensor ID constants.
        /// </summary>
        private te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the BMM050 sensor view and selects the target detection state
        /// according to the sensor ID reported by the board.
        /// </summary>
        public CBMM050()
        {
            InitializeComponent();
            InitializeChildDialogSettings();
            // ProtocolHandler is declared as null, so this line depends on InitializeComponent or
            // InitializeChildDialogSettings having assigned it. Moving this line above those two
            // calls makes GetSID throw a NullReferenceException.
            GraphComponents_BMA250.Plotter.BMC_SID = ProtocolHandler.GetSID();
            // The ID is compared as decimal text against the constants above. A board ID of 18
            // becomes "18" and selects the BMC050 branch.
            strSID = ProtocolHandler.GetSID().ToString();

            // An ID that matches none of these branches leaves e_CurrentState at its field
            // default, E_LookForTarget. That is the same state a BMM050 ID selects, so an unknown
            // board is handled like a BMM050.
            if (strSID == BMC050ID)
            {
                e_CurrentState = te_StateMachine.E_LookForTargetBMC;
            }
            else if (strSID == BMC050EID)
            {
                e_CurrentState = te_StateMachine.E_LookForTargetBMC050E;
            }
            else if (strSID == BMC022EID)
            {
                e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
            }
            else if (strSID == BMM050ID)
            {
                e_CurrentState = te_StateMachine.E_LookForTarget;
            }
            else if (strSID == BMC056ID)
            {
                e_CurrentState = te_StateMachine.E_LookForTargetBMC056;
            }
        }
    }
}
