using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Timers;

namespace DevelopmentDesktop
{
    /// <summary>
    /// A units conversion takes a value and returns it converted without changing its type. The
    /// double form suits scaled plot values and the short form suits raw sample counts.
    /// </summary>
    public delegate double del_UnitsConversionDouble (double dValue);
    /// <summary>
    /// A short result limits the converted value to the range -32768 to 32767, so a conversion
    /// whose output can leave that range must not use this delegate.
    /// </summary>
    public delegate short del_UnitsConversionShort(short sValue);

    public partial class CBMA250 : CSensor
    {
        #region DEFINITIONS

        // Value corresponding to Sensor BMA255 in the Eeprom
        private const string BMA255ID = "22";

        //Definition of bits for interrupt 1
        private const byte Low_Int = 1;
        /// <summary>
        /// Low_Int and High_Int have the same values as Int1 and Int2, so pass the constant from
        /// the right group; the compiler cannot catch a mix-up between them.
        /// </summary>
        private const byte High_Int = 2;
        private const byte Slope_Int = 4;
        /// <summary>
        /// This flag sits among the interrupt bits but carries a sign, so a set bit gives a
        /// direction rather than showing that an interrupt fired.
        /// </summary>
        private const byte Slope_Sign_Y = 8;
        /// <summary>
        /// Each flag here is a distinct power of two, so several can be combined with | in one
        /// status byte and tested separately with &amp;. Adding a flag means taking an unused bit,
        /// or two flags will read as set together.
        /// </summary>
        private const byte DTap_Int = 16;
        private const byte STap_Int = 32;
        private const byte Orient_Int = 64;
        private const byte Flat_Int = 128;
        /// <summary>
        /// Unlike the single-bit flags above, 48 sets two adjacent bits, so it marks a two-bit
        /// field rather than one flag. It must be tested against the whole mask, e.g. (value &amp;
        /// Orient_Mode) == Orient_Mode, and not merely for non-zero.
        /// </summary>
        private const byte Orient_Mode = 48;

        // constants for interrupts
        private const byte Int1 = 1;
        /// <summary>
        /// These select an interrupt line, 1 or 2, as plain values and are not bit masks. They
        /// belong to a different group from the interrupt-1 bit flags, even though Low_Int and
        /// High_Int use the same numbers.
        /// </summary>
        private const byte Int2 = 2;

        //Definition of bits for interrupt 2
        private const byte Data_Int = 128;

        // Creating instance of back ground work for timer
        private BackgroundWorker bgwUpdateData;

        // Creating instance for Color selection class
        private ColorDialog ColorSelector;

        #endregion

        #region ControlBoxVariable

        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem dataExportToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem setVDDVDDIOToolStripMenuItem;
        private ToolStripMenuItem ExtraToolStripMenuItem;
        private ToolStripMenuItem memoryMapToolStripMenuItem;
        private ToolStripMenuItem SelfTestlStripMenuItem;
        private ToolStripMenuItem RegisterAccessStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        private MenuStrip mnuMainMenu;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem interfaceSelectionToolStripMenuItem;
        private ToolStripMenuItem enableEEPROMWriteToolStripMenuItem;
        private ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;
        private Panel pOpModeRange;
        private Label lblBandwidth;
        private ComboBox cbRange;
        private ComboBox cbBandwidth;
        private ComboBox cbOperationMode;
        private Label lblGRange;
        private Label lblOpMode;

        private Panel pAccPlot;
        private GraphComponents_BMA250.Plotter_Interrupt BMA250_Plotter_Intr1;
        private GraphComponents_BMA250.Plotter BMA250_Plotter;
        private Panel pDataExport;
        private Panel panel2;
        private Label lblDetectedSensor;
        protected TextBox txtDetectedSensor;
        private Label lblOffsetFinetuning;
        private Panel pLowG;
        private CheckBox checkBox6;
        private CheckBox chkAnyMotionIntr;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox chkAlertIntr;
        private CheckBox checkBox5;
        private CheckBox chkHighGYIntr;
        private CheckBox chkHighGZIntr;
        private Panel pAlertAnyMotionIntr;
        private CheckBox chkLowGIntr;
        private CheckBox chkAdvancedIntr;
        private CheckBox chkHighGIntr;
        private CheckBox chkNewDataIntr;
        private Panel pHighG;
        private Label lblTimePerDiv;
        private ComboBox cbTimePerDiv;
        private Label lblSweepScroll;
        private Label lblYUnits;
        private Label lblContinuousScroll;
        private PictureBox tgContinuousSweep;
        private ComboBox cbYAxisUnits;
        private Label lblYMin;
        private Label lblGraphColor;
        private BST_NumericUpDown nYMax;
        private Label lblColorSelection;
        private BST_NumericUpDown nYMin;
        private Label lblYMax;
        private Label lblZColor;
        private Label lblChSelection;
        private Label lblYColor;
        private CheckBox chkXAxis;
        private Label lblXColor;
        private CheckBox chkZAxis;
        private CheckBox chkYAxis;
        private Panel panel1;
        private Button btnStop;
        private Button btnStart;
        private Label lblAxisSelection;
        private CheckBox chkEnOffsetZ;
        private Led LED_ConnStatus;
        private CheckBox chkEnOffsetY;
        private CheckBox chkEnOffsetX;
        private Label lblConnStatus;
        private ComboBox cbOffsetFinetuning;
        private CheckBox chkDataExport;
        private Label lblIntrLED;
        private Led_Interrupt Led_Interrupt1;
        private Panel pAdvAlertIntr;
        private Button btnResetSensor;
        private Button btnResetIntr;
        private Panel pWakeUpBW;
        private Label lblWakeUpPause;
        private ComboBox cbWakeUp;
        private Panel pMainPanel;
        private Panel pYaxis;
        private Led Led_Slope;
        private Label lblTipTapInt;
        private Led Led_DTap;
        private Label lblHighThS;
        private Led Led_Orient;
        private Label lblAlert;
        private Led Led_High;
        private Label lblTipTapSignZ;
        private Led Led_Low;
        private Label lblHighSignZ;
        private Led Led_STap;
        private Label lblLowSignX;
        private Led Led_Flat;
        private Label lblOffsetSTS;
        private Led Led_Data;
        private Label lblSlopeSignZ;
        private Led_Interrupt Led_Interrupt2;
        private Label label2;
        private GraphComponents_BMA250.Plotter_Interrupt BMA250_Plotter_Intr2;
        private Label label4;
        private Label label3;
        private Panel panel3;
        private Label lblSleepDur;
        private ComboBox cmbSleepdurmain;
        private Panel panel4;
        private ComboBox cmbSelftestMain;
        private Label labselftest;
        private Label lblLatchDur;
        private ComboBox cmbLatchDurmain;
        private Button btnUpdateImagemain;
        private PictureBox pbOrientMode;
        private Label label6;
        private ComboBox cmbSTSign;
        private Label labSelfTestSign;
        private Button BMMnavigbt;

        #endregion ControlBoxVariable

        #region Variables
        /// <summary>
        /// Starts as null, so any use has to check for null until it is assigned.
        /// </summary>
        private CBMM050 Objparentcopy=null;
        /// <summary>
        /// Starts as null in the same way, kept separately from Objparentcopy.
        /// </summary>
        private CBMM050 LocalObjparentcopy=null;

        // variable held for getting number of samples used for plotting
        private Int32 NoOfSamplesToPlot;

        //Copy of Interrupt values
        public Byte byFlatInt,
                    byOrientInt,
                    byStapInt,
                    byDtapInt,
                    bySlopeInt,
                    byHighInt,
                    byLowInt,
                    byDataInt;

        // checking Connection status timer
        System.Timers.Timer ConnectedStatusTimer;


        private te_BMA250Modes e_OpMode;                                // Variable used to hold Actual BMA250 sensor Operation Mode
        private te_BMA250Range e_Range_sxr;                             // Variable used to hold Actual BMA250 sensor Range
        private te_BMA250WakeupPause e_WakeupPause_sxr;                 // Variable used to hold Wakeup Pause time
        private te_SetBMA250Bandwidth e_Bandwidth_sxr;                // Variable used to hold Actual Bandwidth to be configured
        /// <summary>
        /// The first index picks one of the two sets, and the other indices hold the maximum and
        /// minimum acceleration values that limit the plot's Y axis.
        /// </summary>
        private double[,,] A_YMaxYMin;                                // 3d array of 2 Sets of arrays consisting of Maximum and minimum acceleration
        private short v_sXAxis_Max, v_sXAxis_Min;                       //used for finding maximum and minimum of X axis in Graph
        private short v_sYAxis_Max, v_sYAxis_Min;                       //used for finding maximum and minimum of Y axis in Graph
        private short v_sZAxis_Max, v_sZAxis_Min;                       // used for finding maximum and minimum of Z axis in Graph
        private byte Offset_FineTuning;                                 // used to hold the current value of fine tuning offset value
        /// <summary>
        /// Each value records whether offset compensation is enabled for that axis. The XYZ value
        /// covers all three axes together.
        /// </summary>
        private byte En_Offset_X, En_Offset_Y, En_Offset_Z, En_Offset_XYZ;  // properties to use to check whether the offset is enabled n applied.
        //variable for holding Rwo image values of BMA250 registers
        private ts_BMA250GetACCXYZ S_BMA250GetACCXYZ;                     // variable used to store the value of the acceleromter data
        private ts_BMA250GetRange S_BMA250GetRange;                      // variable used to store the value of the range 
        private ts_BMA250GetBandWidth S_BMA250GetBandWidth;                 // variable used to store the value of the bandwidth                 
        private ts_BMA250GetOperationMode S_BMA250GetMode;                  //Variable used to store value of operation mode
        private ts_BMA250GetSelfTest0 s_BMA250GetSelfTest0;
        private ts_BMA250GetSelfTest1 s_BMA250GetSelfTest1;

        private ts_BMA250GetImage0 S_BMA250GetIMAGE0Command;                // Variable used to get the Image0 of BMA250   
        private ts_BMA250GetImage1 S_BMA250GetIMAGE1Command;                // Variable used to get the Image1 of BMA250 
        private ts_BMA250GetImage2 S_BMA250GetIMAGE2Command;                // Variable used to get the Image2 of BMA250 
        private ts_BMA250GetImage3 S_BMA250GetIMAGE3Command;                // Variable used to get the Image3 of BMA250
        private ts_BMA250GetImage4 S_BMA250GetIMAGE4Command;                // Variable used to get the Image4 of BMA250
        private ts_BMA250GetREGCommand S_BMA250GetREGCommand;                // Variable used to get the Register value of BMA250
        private ts_BMA250GetSleepDuration s_BMA250GetSleepDuration;
        private ts_BMA250GetLatchDuration s_BMA250GetLatchDuration;
        private ts_BMA250GetSelftest s_BMA250GetSelftest;

        private byte[] BMA250Image0;                                     // variable used to store values of Image0 of BMA250
        private byte[] BMA250Image1;                                     // variable used to store values of Image1 of BMA250
        private byte[] BMA250Image2;                                     // variable used to store values of Image2 of BMA250
        private byte[] BMA250Image3;                                     // variable used to store values of Image3 of BMA250
        private byte[] BMA250Image4;                                     // variable used to store values of Image4 of BMA250

        // Variables for finding Max and Min of X, Y, Z axis from accumulated data sent from sensor higher time per division        
        private short v_sXAxis_Max_HTD, v_sXAxis_Min_HTD;                               //used for finding maximum and minimum of X axis
        private short v_sYAxis_Max_HTD, v_sYAxis_Min_HTD;                               //used for finding maximum and minimum of Y axis
        private short v_sZAxis_Max_HTD, v_sZAxis_Min_HTD;                               // used for finding maximum and minimum of Z axis

        /// <summary>
        /// This holds the per-axis extremes of an accumulated batch, so a wider time scale can draw
        /// one min and one max per point instead of every raw sample.
        /// </summary>
        private ts_BMA250SampleMinMax_HigherTimePerDiv S_BMA250SampleForHigherTimePerDiv; // variable used to hold the maximum and minimum values of accumulated data sent from sensor higher time per division 

        /// <summary>
        /// The count goes up with each sample gathered for a higher time per division. The max and
        /// min are sent only when it reaches the batch size, so it has to be reset after each
        /// batch.
        /// </summary>
        private int CountUsedForHigherTimePerDiv;                                       // variable used to ensure 5 data are sent from sensor to gui in higher time per division		

        /// <summary>
        /// This is static, so the last VDD value read is shared by all instances rather than held
        /// per form.
        /// </summary>
        private static ts_BoardGetVDD s_BoardGetVDD;                                    // Variable used to store value of VDD    
        /// <summary>
        /// This is static too, so VDDIO is shared by all instances in the same way as VDD.
        /// </summary>
        private static ts_BoardGetVDDIO s_BoardGetVDDIO;                                // Variable used to store value of VDDIO 

        /// <summary>
        /// The number of samples sent to the PC per transfer, for example 360.
        /// </summary>
        private Int32 V_iByteCount;                                                     // Variable used to hold number of sample to be sent to PC i.e.,360

        private Int16 V_sAccX, V_sAccY, V_sAccZ;                                        // variables for holding the decoded values of accelero data

        private Byte V_byIntStatus1, V_byIntStatus2, V_byIntStatus3, V_byIntStatus4;    // variables for holding Int status values                   

        private te_TimePerDiv e_TimePerDiv;                                             // variable used to hold time in microsecond per division used
        private te_BMA250Bandwidth e_ActualBandwidth;                                   // variable used to hold actual Bandwidth of BMA250,equal to Bandwidth if it is single filtered

        /// <summary>
        /// The first index chooses the parameter kind: the increments, the vertical unit factor, or
        /// the horizontal pixels per division. The lookup has to use the same order the array was
        /// filled in.
        /// </summary>
        private double[,,] a_dGraphParam;                                               // variable used to hold 3-d array contatining 1-Parameters, determining
        // Horizontal and vertical increments, 2-VerticalDivion Unit Factor, 3- Horizontal pixel per division
        #endregion

        #region DlgClassObject
        private CMemoryMap_BMA250 MemoryMapDlg = null;                                   // Instance for Memory Map class
        private cCopyrights CopyrightsDlg = null;                                      // Instance for Copyrights class
        private CProtocol ProtocolHandler;                                                   // Instance for Communication Protocol handler class
        private cRegisterVariable_BMA250 RegVariable = null;                             // Instance for RegisterVariable class 
        private CDataExport_BMA250 DataExportDlg = null;                                 // Instance for Data export class
        private cSetVddVddIO fSetVddVddIO = null;                                      // Instance for SetVddVddIO class 
        private CRegisterAccess_BMA250 RegisterAccessDlg = null;                         // Instance for Register Access class
        private CSelftest_BMA250 SelfTestDlg = null;                                     // Instance for Self Test class

        #endregion

        /// <summary>
        /// This buffer is static, so every instance of the class shares one buffer. A second sensor
        /// form would read and write the same samples, and it stays null until some code assigns
        /// it.
        /// </summary>
        public static CRingBuffer<ts_BMA250Sample> objRingBuffer = null;
        #region Initialization
        /// <summary>
        /// method to clean up resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container-owned components, so this
            // check avoids a NullReferenceException. It is disposed only when disposing is true,
            // meaning managed resources may be released; during finalization it is not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call always runs, on both the disposing path and the finalizer path, so the
            // base form releases its own resources even when components is null.
            base.Dispose(disposing);
        }
        #endregion
    }
}
