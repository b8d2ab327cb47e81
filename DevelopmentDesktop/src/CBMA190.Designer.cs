using System.Windows.Forms;
using System.Threading;

using Microsoft.VisualBasic.PowerPacks;
using Microsoft.Win32;
using IxdeDex;
using GraphComponents_BMA14x;

namespace DevelopmentDesktop
{
    public partial class CBMA190 : CSensor
    {
        private const byte EE_Write = 0x01;
        // Offset STS
        private const byte Offset_Status = 0x02;
        // Slope sign
        private const byte Slope_Sign_Z = 0x04;
        private const byte Slope_Sign_Y = 0x08;
        private const byte Slope_Sign_X = 0x10;
        // Alert STS
        private const byte Alert = 0x20;
        // Selftest result
        private const byte SelfTest_Result = 0x40;
        // First_TipTap STS
        private const byte First_TipTap_Status = 0x80;

        // Low signal
        private const byte Low_Sign_Z = 0x01;
        private const byte Low_Sign_Y = 0x02;
        private const byte Low_Sign_X = 0x04;
        // TipTap_STS
        private const byte TipTap_Status = 0x10;
        // Slope_STS
        private const byte Slope_Status = 0x20;
        // Low_ThS
        private const byte Low_Threshold_Status = 0x40;
        // High_ThS
        private const byte High_Threshold_Status = 0x80;

        // TipTap_First_Int_EN
        private const byte Z_First_Int = 0x01;
        private const byte Y_First_Int = 0x02;
        private const byte X_First_Int = 0x04;
        // TipTap_Int_EN
        private const byte TipTap_Int = 0x10;
        // Slope_Int_EN
        private const byte Slope_Int = 0x20;
        // Low_Th_Int_EN
        private const byte Low_Threshold_Int = 0x40;
        // High_Th_int_EN
        private const byte High_Threshold_Int = 0x80;

        // Interrupt Pin
        private const byte Interrupt_Pin = 0x01;

        // TipTap signal
        private const byte TipTap_Sign_Z = 0x04;
        private const byte TipTap_Sign_Y = 0x08;
        private const byte TipTap_Sign_X = 0x10;

        // High signal
        private const byte High_Sign_Z = 0x20;
        private const byte High_Sign_Y = 0x40;
        private const byte High_Sign_X = 0x80;

        private Panel pMainPanel;
        private Panel pOpModeRange;
        private Label lblOpMode;
        private Label lblGRange;
        private Panel pAccPlot;
        private Panel pDataExport;
        private Label lblConnStatus;
        private CheckBox chkDataExport;
        private BST_NumericUpDown nYMin;
        private Label lblYMax;
        private Label lblYMin;
        private BST_NumericUpDown nYMax;
        private Button btnStart;
        private Button btnStop;
        private Label lblZColor;
        private Label lblYColor;
        private Label lblXColor;
        private Label lblSweepScroll;
        private Label lblContinuousScroll;
        private PictureBox tgContinuousSweep;
        private Led LED_ConnStatus;
        private Plotter BMA190_Plotter;
        private System.ComponentModel.BackgroundWorker bgwUpdateData;
        private ColorDialog ColorSelector;
        private TextBox txtDetectedSensor;
        private Plotter_Interrupt BMA190_Plotter_Intr;
        private Panel pYaxis;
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
        private ToolStripMenuItem aboutToolStripMenuItem;
        private MenuStrip mnuMainMenu;
        private Panel panel2;
        private Label lblDetectedSensor;
        private CheckBox chkAdvancedIntr;
        private CheckBox chkHighGIntr;
        private Panel pLowG;
        private CheckBox chkLowGIntr;
        private Label lblTimePerDiv;
        private Label lblChSelection;
        private ComboBox cbTimePerDiv;
        private CheckBox chkZAxis;
        private CheckBox chkXAxis;
        private Label lblYUnits;
        private CheckBox chkYAxis;
        private ComboBox cbYAxisUnits;
        private Button btnResetSensor;
        private Button btnUpdateImage;
        private Label lblGraphColor;
        private Label lblColorSelection;
        private ComboBox cbOperationMode;
        private ComboBox cbRange;
        private CheckBox chkTipTapIntr;
        private Panel pWakeUpBW;
        private Label lblBandwidth;
        private ComboBox cbBandwidth;
        private Label lblWakeUpPause;
        private ComboBox cbWakeUp;
        private ToolStripMenuItem interfaceSelectionToolStripMenuItem;
        private ToolStripMenuItem enableEEPROMWriteToolStripMenuItem;
        private Panel pAlertAnyMotionIntr;
        private CheckBox chkAnyMotionIntr;
        private CheckBox chkAlertIntr;
        private ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;
        private Panel pAdvAlertIntr;
        private Panel pHighG;
        private Led Led_OffsetSTS;
        private Label lblOffsetSTS;
        private Led Led_SlopeSignZ;
        private Led Led_SlopeSignY;
        private Led Led_SlopeSignX;
        private Label lblSlopeSignZ;
        private Label lblSlopeSignY;
        private Label lblSlopeSignX;
        private Led Led_LowSignZ;
        private Led Led_LowSignY;
        private Led Led_LowSignX;
        private Label lblLowSignZ;
        private Label lblLowSignY;
        private Label lblLowSignX;
        private Led Led_HighSignZ;
        private Led Led_HighSignY;
        private Led Led_HighSignX;
        private Label lblHighSignZ;
        private Label lblHighSignY;
        private Label lblHighSignX;
        private Led Led_TipTapSignX;
        private Led Led_TipTapSignY;
        private Led Led_TipTapSignZ;
        private Label lblTipTapSignZ;
        private Label lblTipTapSignY;
        private Label lblTipTapSignX;
        private Label lblFirstTipTapS;
        private Led Led_FirstTiptapS;
        private Led Led_Alert;
        private Label lblAlert;
        private Label lblTipTapS;
        private Led Led_HighThS;
        private Label lblHighThS;
        private Label lblSlopeS;
        private Label lblLowThS;
        private Led Led_LowThS;
        private Led Led_SlopeS;
        private Led Led_TipTapS;
        private Led Led_ZFirstInt;
        private Led Led_YFirstInt;
        private Led Led_XFirstInt;
        private Label lblXFirstInt;
        private Label lblYFirstInt;
        private Label lblZFirstInt;
        private Led Led_LowThInt;
        private Led Led_SlopeIntS;
        private Led Led_TipTapInt;
        private Label lblTipTapInt;
        private Label lblSlopeIntS;
        private Label lblLowThInt;
        private Led Led_HighThInt;
        private Label lblHighThInt;
        private Panel panel1;
        private Label lblAxisSelection;
        private CheckBox chkEnOffsetZ;
        private CheckBox chkEnOffsetY;
        private CheckBox chkEnOffsetX;
        private Label lblOffsetFinetuning;
        private ComboBox cbOffsetFinetuning;
        private CheckBox chkLatchIntr;
        private Button btnResetIntr;
        private Label lblIntrLED;
        private Led_Interrupt Led_Interrupt;
        int NoOfSamplesToPlot;
        private System.Timers.Timer ConnectedStatusTimer;
        private te_BMA190Modes e_OpMode;
        private te_BMA190Range e_Range_sxr;
        private te_BMA190WakeupPause e_WakeupPause_sxr;
        private te_BMA190Bandwidth e_Bandwidth_sxr;
        double[,,] A_YMaxYMin;
        short v_sXAxis_Max;
        short v_sXAxis_Min;
        short v_sYAxis_Max;
        short v_sYAxis_Min;
        short v_sZAxis_Max;
        short v_sZAxis_Min;
        byte Offset_FineTuning;
        byte En_Offset_X;
        byte En_Offset_Y;
        byte En_Offset_Z;
        byte En_Offset_XYZ;

        ts_BMA190GetACCXYZ S_BMA190GetACCXYZ;
        ts_BMA190GetSelfTest0 s_BMA190GetSelfTest0;
        ts_BMA190GetSelfTest1 s_BMA190GetSelfTest1;
        ts_BMA190GetImage1 S_BMA190GetIMAGE1Command;
        ts_BMA190GetImage2 S_BMA190GetIMAGE2Command;
        ts_BMA190GetImage3 S_BMA190GetIMAGE3Command;
        ts_BMA190GetREGCommand S_BMA190GetREGCommand;

        byte[] BMA190Image1;
        byte[] BMA190Image2;
        byte[] BMA190Image3;

        // Max/Min for Higher TimePerDiv graphs
        short v_sXAxis_Max_HTD;
        short v_sXAxis_Min_HTD;
        short v_sYAxis_Max_HTD;
        short v_sYAxis_Min_HTD;
        short v_sZAxis_Max_HTD;
        short v_sZAxis_Min_HTD;
        ts_BMA190SampleMinMax_HigherTimePerDiv S_BMA190SampleForHigherTimePerDiv;
        int CountUsedForHigherTimePerDiv; 

        private static ts_BoardGetVDD s_BoardGetVDD;
        private static ts_BoardGetVDDIO s_BoardGetVDDIO;

        int V_iByteCount;
        short V_sAccX;
        short V_sAccY;
        short V_sAccZ;
        byte V_byIntStatus1;
        byte V_byIntStatus2;
        byte V_byIntStatus3;
        byte V_byIntStatus4;

        te_TimePerDiv e_TimePerDiv;
        te_BMA190Bandwidth e_ActualBandwidth;

        double[,,] a_dGraphParam;
        CMemoryMap_BMA190 MemoryMapDlg;
        cCopyrights CopyrightsDlg;
        CProtocol ProtocolHandler;
        cRegisterVariable_BMA190 RegVariable;
        CDataExport_BMA190 DataExportDlg;
        cSetVddVddIO fSetVddVddIO;
        CRegisterAccess_BMA190 RegisterAccessDlg;
        CSelftest_BMA190 SelfTestDlg;

        public static CRingBuffer<ts_BMA190Sample> objRingBuffer;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
