namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA190 : System.Windows.Forms.Form
#region INITIALIZE COMPONENTS
        {
            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                this.tabMemoryMap = new System.Windows.Forms.TabControl();
                this.tabInterpretedView = new System.Windows.Forms.TabPage();
                this.gbOffsetGainSettings = new System.Windows.Forms.GroupBox();
                this.nOffsetX = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblOffsetX = new System.Windows.Forms.Label();
                this.nOffsetY = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblOffsetY = new System.Windows.Forms.Label();
                this.nOffsetT = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblOffsetT = new System.Windows.Forms.Label();
                this.nOffsetZ = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblOffsetZ = new System.Windows.Forms.Label();
                this.nGainT = new DevelopmentDesktop.BST_NumericUpDown();
                this.nGainX = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblGainX = new System.Windows.Forms.Label();
                this.nGainZ = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblGainZ = new System.Windows.Forms.Label();
                this.lblGainT = new System.Windows.Forms.Label();
                this.nGainY = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblGainY = new System.Windows.Forms.Label();
                this.gbCRCTrimmingInfo = new System.Windows.Forms.GroupBox();
                this.lblCustomerData2 = new System.Windows.Forms.Label();
                this.nCustomerData2 = new DevelopmentDesktop.BST_NumericUpDown();
                this.nCustomerData1 = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblCustomerData1 = new System.Windows.Forms.Label();
                this.nIxdalinTrimInfo = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblIxdalinTrimInfo = new System.Windows.Forms.Label();
                this.nCRC = new DevelopmentDesktop.BST_NumericUpDown();
                this.nTrimEEClkFreq = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblCRC = new System.Windows.Forms.Label();
                this.nTrimVRegD = new DevelopmentDesktop.BST_NumericUpDown();
                this.nTrimBias = new DevelopmentDesktop.BST_NumericUpDown();
                this.nTrimVRegA = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblTrimHV = new System.Windows.Forms.Label();
                this.nTrimDAC = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblTrimOSC = new System.Windows.Forms.Label();
                this.lblTrimVRegD = new System.Windows.Forms.Label();
                this.lblTrimDAC = new System.Windows.Forms.Label();
                this.lblTrimVRegA = new System.Windows.Forms.Label();
                this.nTrimHV = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblTrimEEClkFreq = new System.Windows.Forms.Label();
                this.lblTrimBias = new System.Windows.Forms.Label();
                this.nTrimOSC = new DevelopmentDesktop.BST_NumericUpDown();
                this.gbSensorSettings = new System.Windows.Forms.GroupBox();
                this.txtModeConfig = new System.Windows.Forms.TextBox();
                this.txtBandwidth_Hz = new System.Windows.Forms.TextBox();
                this.txtWakeUpDuration_Ms = new System.Windows.Forms.TextBox();
                this.txtRange_g = new System.Windows.Forms.TextBox();
                this.lblModeConfig = new System.Windows.Forms.Label();
                this.nBandwidth = new DevelopmentDesktop.BST_NumericUpDown();
                this.nModeConfig = new DevelopmentDesktop.BST_NumericUpDown();
                this.chkEEWFlag = new System.Windows.Forms.CheckBox();
                this.lblBandwidth = new System.Windows.Forms.Label();
                this.nRange = new DevelopmentDesktop.BST_NumericUpDown();
                this.chkEEW = new System.Windows.Forms.CheckBox();
                this.chkWakeUp = new System.Windows.Forms.CheckBox();
                this.lblRange = new System.Windows.Forms.Label();
                this.chkSleep = new System.Windows.Forms.CheckBox();
                this.nWakeUpDuration = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblWakeUpDuration = new System.Windows.Forms.Label();
                this.gbTempCompensation = new System.Windows.Forms.GroupBox();
                this.txtTCO_Z = new System.Windows.Forms.TextBox();
                this.txtTCO_X = new System.Windows.Forms.TextBox();
                this.txtTCO_Y = new System.Windows.Forms.TextBox();
                this.txtTCS = new System.Windows.Forms.TextBox();
                this.nTCOX = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblTCS = new System.Windows.Forms.Label();
                this.nTCOY = new DevelopmentDesktop.BST_NumericUpDown();
                this.nTCS = new DevelopmentDesktop.BST_NumericUpDown();
                this.chkTCSOnlyZ = new System.Windows.Forms.CheckBox();
                this.lblTempCompX = new System.Windows.Forms.Label();
                this.lblTempCompY = new System.Windows.Forms.Label();
                this.lblTempCompZ = new System.Windows.Forms.Label();
                this.nTCOZ = new DevelopmentDesktop.BST_NumericUpDown();
                this.gbInterruptFunctionalSettings = new System.Windows.Forms.GroupBox();
                this.gbInterruptSettings = new System.Windows.Forms.GroupBox();
                this.chkNewDataInt = new System.Windows.Forms.CheckBox();
                this.chkShadowDisabled = new System.Windows.Forms.CheckBox();
                this.chkReadout12bit = new System.Windows.Forms.CheckBox();
                this.chkLatchInt = new System.Windows.Forms.CheckBox();
                this.groupBox2 = new System.Windows.Forms.GroupBox();
                this.txtHGCounter_Intr = new System.Windows.Forms.TextBox();
                this.txtHGDuration_Ms = new System.Windows.Forms.TextBox();
                this.txtHGHysteresis_g = new System.Windows.Forms.TextBox();
                this.txtHGThreshold_g = new System.Windows.Forms.TextBox();
                this.nHGThreshold = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblHGThreshold = new System.Windows.Forms.Label();
                this.nHGDuration = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblHGDuration = new System.Windows.Forms.Label();
                this.chkHighFilter = new System.Windows.Forms.CheckBox();
                this.chkHighIntZ = new System.Windows.Forms.CheckBox();
                this.nHGHysteresis = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblHGHysteresis = new System.Windows.Forms.Label();
                this.chkHighIntY = new System.Windows.Forms.CheckBox();
                this.nHGCounter = new DevelopmentDesktop.BST_NumericUpDown();
                this.chkHighIntX = new System.Windows.Forms.CheckBox();
                this.lblHGCounter = new System.Windows.Forms.Label();
                this.chkHighInt = new System.Windows.Forms.CheckBox();
                this.gbSlopeSettings = new System.Windows.Forms.GroupBox();
                this.txtSlopeDur = new System.Windows.Forms.TextBox();
                this.txtSlopeThr_g = new System.Windows.Forms.TextBox();
                this.nSlopeThreshold = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblSlopeThreshold = new System.Windows.Forms.Label();
                this.nSlopeDur = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblSlopeDur = new System.Windows.Forms.Label();
                this.chkSlopeAlert = new System.Windows.Forms.CheckBox();
                this.chkSlopeInt = new System.Windows.Forms.CheckBox();
                this.chkAdvInt = new System.Windows.Forms.CheckBox();
                this.chkSlopeIntZ = new System.Windows.Forms.CheckBox();
                this.chkSlopeFilter = new System.Windows.Forms.CheckBox();
                this.chkSlopeIntX = new System.Windows.Forms.CheckBox();
                this.chkSlopeIntY = new System.Windows.Forms.CheckBox();
                this.gbLowGSettings = new System.Windows.Forms.GroupBox();
                this.txtLGCounter_Intr = new System.Windows.Forms.TextBox();
                this.txtLGDuration_Ms = new System.Windows.Forms.TextBox();
                this.txtLGHysteresis_g = new System.Windows.Forms.TextBox();
                this.txtLGThreshold_g = new System.Windows.Forms.TextBox();
                this.nLGThreshold = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblLGThreshold = new System.Windows.Forms.Label();
                this.chkLowFilter = new System.Windows.Forms.CheckBox();
                this.nLGDuration = new DevelopmentDesktop.BST_NumericUpDown();
                this.chkLowIntZ = new System.Windows.Forms.CheckBox();
                this.lblLGDuration = new System.Windows.Forms.Label();
                this.chkLowIntY = new System.Windows.Forms.CheckBox();
                this.nLGCounter = new DevelopmentDesktop.BST_NumericUpDown();
                this.chkLowIntX = new System.Windows.Forms.CheckBox();
                this.lblLGCounter = new System.Windows.Forms.Label();
                this.nLGHysteresis = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblLGHysteresis = new System.Windows.Forms.Label();
                this.chkLowInt = new System.Windows.Forms.CheckBox();
                this.gbTapSensingSettings = new System.Windows.Forms.GroupBox();
                this.txtTapSensingThr_g = new System.Windows.Forms.TextBox();
                this.txtTapSensingDur = new System.Windows.Forms.TextBox();
                this.nTipTapThreshold = new DevelopmentDesktop.BST_NumericUpDown();
                this.lblTipTapThreshold = new System.Windows.Forms.Label();
                this.lblTipTapDuration = new System.Windows.Forms.Label();
                this.nTipTapDuration = new DevelopmentDesktop.BST_NumericUpDown();
                this.chkTipTapInt = new System.Windows.Forms.CheckBox();
                this.chkTipTapIntX = new System.Windows.Forms.CheckBox();
                this.chkTipTapIntY = new System.Windows.Forms.CheckBox();
                this.chkTipTapFilter = new System.Windows.Forms.CheckBox();
                this.chkTipTapIntZ = new System.Windows.Forms.CheckBox();
                this.gbAccelerationValues = new System.Windows.Forms.GroupBox();
                this.txtAccX = new System.Windows.Forms.TextBox();
                this.lblAccX = new System.Windows.Forms.Label();
                this.txtAccY = new System.Windows.Forms.TextBox();
                this.txtAlVersionID = new System.Windows.Forms.TextBox();
                this.lblAlVersion = new System.Windows.Forms.Label();
                this.txtMlVersionID = new System.Windows.Forms.TextBox();
                this.lblAccY = new System.Windows.Forms.Label();
                this.lblMlVersion = new System.Windows.Forms.Label();
                this.txtAccZ = new System.Windows.Forms.TextBox();
                this.txtChipID = new System.Windows.Forms.TextBox();
                this.lblAccZ = new System.Windows.Forms.Label();
                this.txtTemperature = new System.Windows.Forms.TextBox();
                this.lblChipID = new System.Windows.Forms.Label();
                this.lblTemperature = new System.Windows.Forms.Label();
                this.btnWriteEEPROMIntr = new System.Windows.Forms.Button();
                this.btnWriteImageIntr = new System.Windows.Forms.Button();
                this.btnReadImageIntr = new System.Windows.Forms.Button();
                this.tabBinaryView = new System.Windows.Forms.TabPage();
                this.pEEPROMReg = new System.Windows.Forms.Panel();
                this.nE50h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE51h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE52h = new DevelopmentDesktop.HexNumericUpDown();
                this.txtE53h = new System.Windows.Forms.TextBox();
                this.txtE54h = new System.Windows.Forms.TextBox();
                this.lblE54h = new System.Windows.Forms.Label();
                this.txtE55h = new System.Windows.Forms.TextBox();
                this.lblE55h = new System.Windows.Forms.Label();
                this.lblE50h = new System.Windows.Forms.Label();
                this.lblE51h = new System.Windows.Forms.Label();
                this.lblE52h = new System.Windows.Forms.Label();
                this.nE54h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE55h = new DevelopmentDesktop.HexNumericUpDown();
                this.lblE53h = new System.Windows.Forms.Label();
                this.txtE50h = new System.Windows.Forms.TextBox();
                this.txtE51h = new System.Windows.Forms.TextBox();
                this.txtE52h = new System.Windows.Forms.TextBox();
                this.nE53h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE4Fh = new DevelopmentDesktop.HexNumericUpDown();
                this.nE4Eh = new DevelopmentDesktop.HexNumericUpDown();
                this.lblE4Eh = new System.Windows.Forms.Label();
                this.lblE4Fh = new System.Windows.Forms.Label();
                this.txtE4Eh = new System.Windows.Forms.TextBox();
                this.txtE4Fh = new System.Windows.Forms.TextBox();
                this.nE5Fh = new DevelopmentDesktop.HexNumericUpDown();
                this.lblEEPROMReg = new System.Windows.Forms.Label();
                this.nE40h = new DevelopmentDesktop.HexNumericUpDown();
                this.lblHex42hList = new System.Windows.Forms.Label();
                this.nE41h = new DevelopmentDesktop.HexNumericUpDown();
                this.lblHex35hList = new System.Windows.Forms.Label();
                this.nE42h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE5Eh = new DevelopmentDesktop.HexNumericUpDown();
                this.lblBinary42hList = new System.Windows.Forms.Label();
                this.lblBinary35hList = new System.Windows.Forms.Label();
                this.lblAddr42hList = new System.Windows.Forms.Label();
                this.lblAddr35hList = new System.Windows.Forms.Label();
                this.txtE43h = new System.Windows.Forms.TextBox();
                this.txtE44h = new System.Windows.Forms.TextBox();
                this.lblE44h = new System.Windows.Forms.Label();
                this.txtE45h = new System.Windows.Forms.TextBox();
                this.lblE45h = new System.Windows.Forms.Label();
                this.txtE46h = new System.Windows.Forms.TextBox();
                this.lblE46h = new System.Windows.Forms.Label();
                this.txtE47h = new System.Windows.Forms.TextBox();
                this.lblE47h = new System.Windows.Forms.Label();
                this.txtE48h = new System.Windows.Forms.TextBox();
                this.lblE48h = new System.Windows.Forms.Label();
                this.txtE49h = new System.Windows.Forms.TextBox();
                this.lblE49h = new System.Windows.Forms.Label();
                this.txtE4Ah = new System.Windows.Forms.TextBox();
                this.lblE4Ah = new System.Windows.Forms.Label();
                this.txtE4Bh = new System.Windows.Forms.TextBox();
                this.lblE4Bh = new System.Windows.Forms.Label();
                this.txtE4Ch = new System.Windows.Forms.TextBox();
                this.lblE4Ch = new System.Windows.Forms.Label();
                this.txtE4Dh = new System.Windows.Forms.TextBox();
                this.lblE4Dh = new System.Windows.Forms.Label();
                this.lblE58h = new System.Windows.Forms.Label();
                this.lblE59h = new System.Windows.Forms.Label();
                this.lblE5Ah = new System.Windows.Forms.Label();
                this.lblE5Bh = new System.Windows.Forms.Label();
                this.lblE5Ch = new System.Windows.Forms.Label();
                this.lblE5Dh = new System.Windows.Forms.Label();
                this.lblE5Eh = new System.Windows.Forms.Label();
                this.lblE5Fh = new System.Windows.Forms.Label();
                this.lblE40h = new System.Windows.Forms.Label();
                this.lblE41h = new System.Windows.Forms.Label();
                this.lblE42h = new System.Windows.Forms.Label();
                this.nE44h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE45h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE46h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE47h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE48h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE49h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE4Ah = new DevelopmentDesktop.HexNumericUpDown();
                this.nE4Bh = new DevelopmentDesktop.HexNumericUpDown();
                this.nE4Ch = new DevelopmentDesktop.HexNumericUpDown();
                this.nE4Dh = new DevelopmentDesktop.HexNumericUpDown();
                this.lblE43h = new System.Windows.Forms.Label();
                this.txtE56h = new System.Windows.Forms.TextBox();
                this.lblE56h = new System.Windows.Forms.Label();
                this.txtE57h = new System.Windows.Forms.TextBox();
                this.lblE57h = new System.Windows.Forms.Label();
                this.txtE58h = new System.Windows.Forms.TextBox();
                this.txtE59h = new System.Windows.Forms.TextBox();
                this.txtE5Ah = new System.Windows.Forms.TextBox();
                this.txtE5Bh = new System.Windows.Forms.TextBox();
                this.txtE5Ch = new System.Windows.Forms.TextBox();
                this.txtE5Dh = new System.Windows.Forms.TextBox();
                this.txtE5Eh = new System.Windows.Forms.TextBox();
                this.txtE5Fh = new System.Windows.Forms.TextBox();
                this.txtE40h = new System.Windows.Forms.TextBox();
                this.txtE41h = new System.Windows.Forms.TextBox();
                this.txtE42h = new System.Windows.Forms.TextBox();
                this.nE56h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE57h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE58h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE59h = new DevelopmentDesktop.HexNumericUpDown();
                this.nE5Ah = new DevelopmentDesktop.HexNumericUpDown();
                this.nE5Bh = new DevelopmentDesktop.HexNumericUpDown();
                this.nE5Ch = new DevelopmentDesktop.HexNumericUpDown();
                this.nE5Dh = new DevelopmentDesktop.HexNumericUpDown();
                this.nE43h = new DevelopmentDesktop.HexNumericUpDown();
                this.pImageReg = new System.Windows.Forms.Panel();
                this.n3Fh = new DevelopmentDesktop.HexNumericUpDown();
                this.n3Eh = new DevelopmentDesktop.HexNumericUpDown();
                this.txt3Eh = new System.Windows.Forms.TextBox();
                this.lbl3Eh = new System.Windows.Forms.Label();
                this.txt3Fh = new System.Windows.Forms.TextBox();
                this.lbl3Fh = new System.Windows.Forms.Label();
                this.n30h = new DevelopmentDesktop.HexNumericUpDown();
                this.txt30h = new System.Windows.Forms.TextBox();
                this.lbl30h = new System.Windows.Forms.Label();
                this.txt3Dh = new System.Windows.Forms.TextBox();
                this.lbl3Dh = new System.Windows.Forms.Label();
                this.n3Dh = new DevelopmentDesktop.HexNumericUpDown();
                this.n31h = new DevelopmentDesktop.HexNumericUpDown();
                this.n32h = new DevelopmentDesktop.HexNumericUpDown();
                this.txt33h = new System.Windows.Forms.TextBox();
                this.lbl33h = new System.Windows.Forms.Label();
                this.txt34h = new System.Windows.Forms.TextBox();
                this.lbl34h = new System.Windows.Forms.Label();
                this.txt35h = new System.Windows.Forms.TextBox();
                this.lbl35h = new System.Windows.Forms.Label();
                this.txt38h = new System.Windows.Forms.TextBox();
                this.lbl38h = new System.Windows.Forms.Label();
                this.txt39h = new System.Windows.Forms.TextBox();
                this.lbl39h = new System.Windows.Forms.Label();
                this.txt3Ah = new System.Windows.Forms.TextBox();
                this.lbl3Ah = new System.Windows.Forms.Label();
                this.txt3Bh = new System.Windows.Forms.TextBox();
                this.lbl3Bh = new System.Windows.Forms.Label();
                this.txt3Ch = new System.Windows.Forms.TextBox();
                this.lbl3Ch = new System.Windows.Forms.Label();
                this.txt31h = new System.Windows.Forms.TextBox();
                this.lbl31h = new System.Windows.Forms.Label();
                this.txt32h = new System.Windows.Forms.TextBox();
                this.lbl32h = new System.Windows.Forms.Label();
                this.n33h = new DevelopmentDesktop.HexNumericUpDown();
                this.n34h = new DevelopmentDesktop.HexNumericUpDown();
                this.n35h = new DevelopmentDesktop.HexNumericUpDown();
                this.n38h = new DevelopmentDesktop.HexNumericUpDown();
                this.n39h = new DevelopmentDesktop.HexNumericUpDown();
                this.n3Ah = new DevelopmentDesktop.HexNumericUpDown();
                this.n3Bh = new DevelopmentDesktop.HexNumericUpDown();
                this.n3Ch = new DevelopmentDesktop.HexNumericUpDown();
                this.txt36h = new System.Windows.Forms.TextBox();
                this.lbl36h = new System.Windows.Forms.Label();
                this.txt37h = new System.Windows.Forms.TextBox();
                this.lbl37h = new System.Windows.Forms.Label();
                this.n36h = new DevelopmentDesktop.HexNumericUpDown();
                this.n37h = new DevelopmentDesktop.HexNumericUpDown();
                this.n20h = new DevelopmentDesktop.HexNumericUpDown();
                this.txt20h = new System.Windows.Forms.TextBox();
                this.lbl20h = new System.Windows.Forms.Label();
                this.txt2Dh = new System.Windows.Forms.TextBox();
                this.lbl2Dh = new System.Windows.Forms.Label();
                this.n2Dh = new DevelopmentDesktop.HexNumericUpDown();
                this.n2Fh = new DevelopmentDesktop.HexNumericUpDown();
                this.n21h = new DevelopmentDesktop.HexNumericUpDown();
                this.n22h = new DevelopmentDesktop.HexNumericUpDown();
                this.n2Eh = new DevelopmentDesktop.HexNumericUpDown();
                this.lblHex22hList = new System.Windows.Forms.Label();
                this.lblHex15hList = new System.Windows.Forms.Label();
                this.lblBinary22hList = new System.Windows.Forms.Label();
                this.lblBinary15hList = new System.Windows.Forms.Label();
                this.lblAddr22hList = new System.Windows.Forms.Label();
                this.lblAddr15hList = new System.Windows.Forms.Label();
                this.lblImageReg = new System.Windows.Forms.Label();
                this.txt0Dh = new System.Windows.Forms.TextBox();
                this.lbl0Dh = new System.Windows.Forms.Label();
                this.txt0Eh = new System.Windows.Forms.TextBox();
                this.lbl0Eh = new System.Windows.Forms.Label();
                this.txt0Fh = new System.Windows.Forms.TextBox();
                this.lbl0Fh = new System.Windows.Forms.Label();
                this.txt23h = new System.Windows.Forms.TextBox();
                this.lbl23h = new System.Windows.Forms.Label();
                this.txt24h = new System.Windows.Forms.TextBox();
                this.lbl24h = new System.Windows.Forms.Label();
                this.txt25h = new System.Windows.Forms.TextBox();
                this.lbl25h = new System.Windows.Forms.Label();
                this.txt28h = new System.Windows.Forms.TextBox();
                this.lbl28h = new System.Windows.Forms.Label();
                this.txt29h = new System.Windows.Forms.TextBox();
                this.lbl29h = new System.Windows.Forms.Label();
                this.txt2Ah = new System.Windows.Forms.TextBox();
                this.lbl2Ah = new System.Windows.Forms.Label();
                this.txt2Bh = new System.Windows.Forms.TextBox();
                this.lbl2Bh = new System.Windows.Forms.Label();
                this.txt2Ch = new System.Windows.Forms.TextBox();
                this.lbl2Ch = new System.Windows.Forms.Label();
                this.txt2Eh = new System.Windows.Forms.TextBox();
                this.lbl2Eh = new System.Windows.Forms.Label();
                this.txt2Fh = new System.Windows.Forms.TextBox();
                this.lbl2Fh = new System.Windows.Forms.Label();
                this.txt21h = new System.Windows.Forms.TextBox();
                this.lbl21h = new System.Windows.Forms.Label();
                this.txt22h = new System.Windows.Forms.TextBox();
                this.lbl22h = new System.Windows.Forms.Label();
                this.n0Dh = new DevelopmentDesktop.HexNumericUpDown();
                this.n0Eh = new DevelopmentDesktop.HexNumericUpDown();
                this.n0Fh = new DevelopmentDesktop.HexNumericUpDown();
                this.n23h = new DevelopmentDesktop.HexNumericUpDown();
                this.n24h = new DevelopmentDesktop.HexNumericUpDown();
                this.n25h = new DevelopmentDesktop.HexNumericUpDown();
                this.n28h = new DevelopmentDesktop.HexNumericUpDown();
                this.n29h = new DevelopmentDesktop.HexNumericUpDown();
                this.n2Ah = new DevelopmentDesktop.HexNumericUpDown();
                this.n2Bh = new DevelopmentDesktop.HexNumericUpDown();
                this.n2Ch = new DevelopmentDesktop.HexNumericUpDown();
                this.txt26h = new System.Windows.Forms.TextBox();
                this.lbl26h = new System.Windows.Forms.Label();
                this.txt27h = new System.Windows.Forms.TextBox();
                this.lbl27h = new System.Windows.Forms.Label();
                this.n26h = new DevelopmentDesktop.HexNumericUpDown();
                this.n27h = new DevelopmentDesktop.HexNumericUpDown();
                this.btnReadImageBinary = new System.Windows.Forms.Button();
                this.btnWriteImageBinary = new System.Windows.Forms.Button();
                this.btnWriteEEPROMBinary = new System.Windows.Forms.Button();
                this.TTMemMap = new System.Windows.Forms.ToolTip(this.components);
                this.tabMemoryMap.SuspendLayout();
                this.tabInterpretedView.SuspendLayout();
                this.gbOffsetGainSettings.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.nOffsetX)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nOffsetY)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nOffsetT)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nOffsetZ)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nGainT)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nGainX)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nGainZ)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nGainY)).BeginInit();
                this.gbCRCTrimmingInfo.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.nCustomerData2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nCustomerData1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nIxdalinTrimInfo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nCRC)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nTrimEEClkFreq)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nTrimVRegD)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nTrimBias)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nTrimVRegA)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nTrimDAC)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nTrimHV)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nTrimOSC)).BeginInit();
                this.gbSensorSettings.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.nBandwidth)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nModeConfig)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nRange)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nWakeUpDuration)).BeginInit();
                this.gbTempCompensation.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.nTCOX)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nTCOY)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nTCS)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nTCOZ)).BeginInit();
                this.gbInterruptFunctionalSettings.SuspendLayout();
                this.gbInterruptSettings.SuspendLayout();
                this.groupBox2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nHGDuration)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nHGHysteresis)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nHGCounter)).BeginInit();
                this.gbSlopeSettings.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.nSlopeThreshold)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nSlopeDur)).BeginInit();
                this.gbLowGSettings.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nLGDuration)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nLGCounter)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nLGHysteresis)).BeginInit();
                this.gbTapSensingSettings.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.nTipTapThreshold)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nTipTapDuration)).BeginInit();
                this.gbAccelerationValues.SuspendLayout();
                this.tabBinaryView.SuspendLayout();
                this.pEEPROMReg.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.nE50h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE51h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE52h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE54h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE55h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE53h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE4Fh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE4Eh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE5Fh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE40h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE41h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE42h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE5Eh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE44h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE45h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE46h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE47h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE48h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE49h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE4Ah)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE4Bh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE4Ch)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE4Dh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE56h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE57h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE58h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE59h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE5Ah)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE5Bh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE5Ch)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE5Dh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nE43h)).BeginInit();
                this.pImageReg.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.n3Fh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n3Eh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n30h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n3Dh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n31h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n32h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n33h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n34h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n35h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n38h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n39h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n3Ah)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n3Bh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n3Ch)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n36h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n37h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n20h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n2Dh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n2Fh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n21h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n22h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n2Eh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n0Dh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n0Eh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n0Fh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n23h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n24h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n25h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n28h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n29h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n2Ah)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n2Bh)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n2Ch)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n26h)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.n27h)).BeginInit();
                this.SuspendLayout();
                // 
                // tabMemoryMap
                // 
                this.tabMemoryMap.Controls.Add(this.tabInterpretedView);
                this.tabMemoryMap.Controls.Add(this.tabBinaryView);
                this.tabMemoryMap.ItemSize = new System.Drawing.Size(444, 22);
                this.tabMemoryMap.Location = new System.Drawing.Point(3, 1);
                this.tabMemoryMap.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.tabMemoryMap.Name = "tabMemoryMap";
                this.tabMemoryMap.SelectedIndex = 0;
                this.tabMemoryMap.Size = new System.Drawing.Size(892, 715);
                this.tabMemoryMap.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
                this.tabMemoryMap.TabIndex = 243;
                // 
                // tabInterpretedView
                // 
                this.tabInterpretedView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.tabInterpretedView.Controls.Add(this.gbOffsetGainSettings);
                this.tabInterpretedView.Controls.Add(this.gbCRCTrimmingInfo);
                this.tabInterpretedView.Controls.Add(this.gbSensorSettings);
                this.tabInterpretedView.Controls.Add(this.gbTempCompensation);
                this.tabInterpretedView.Controls.Add(this.gbInterruptFunctionalSettings);
                this.tabInterpretedView.Controls.Add(this.gbAccelerationValues);
                this.tabInterpretedView.Controls.Add(this.btnWriteEEPROMIntr);
                this.tabInterpretedView.Controls.Add(this.btnWriteImageIntr);
                this.tabInterpretedView.Controls.Add(this.btnReadImageIntr);
                this.tabInterpretedView.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.tabInterpretedView.Location = new System.Drawing.Point(4, 26);
                this.tabInterpretedView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.tabInterpretedView.Name = "tabInterpretedView";
                this.tabInterpretedView.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.tabInterpretedView.Size = new System.Drawing.Size(884, 685);
                this.tabInterpretedView.TabIndex = 0;
                this.tabInterpretedView.Text = "Interpreted Values View";
                this.tabInterpretedView.UseVisualStyleBackColor = true;
                // 
                // gbOffsetGainSettings
                // 
                this.gbOffsetGainSettings.Controls.Add(this.nOffsetX);
                this.gbOffsetGainSettings.Controls.Add(this.lblOffsetX);
                this.gbOffsetGainSettings.Controls.Add(this.nOffsetY);
                this.gbOffsetGainSettings.Controls.Add(this.lblOffsetY);
                this.gbOffsetGainSettings.Controls.Add(this.nOffsetT);
                this.gbOffsetGainSettings.Controls.Add(this.lblOffsetT);
                this.gbOffsetGainSettings.Controls.Add(this.nOffsetZ);
                this.gbOffsetGainSettings.Controls.Add(this.lblOffsetZ);
                this.gbOffsetGainSettings.Controls.Add(this.nGainT);
                this.gbOffsetGainSettings.Controls.Add(this.nGainX);
                this.gbOffsetGainSettings.Controls.Add(this.lblGainX);
                this.gbOffsetGainSettings.Controls.Add(this.nGainZ);
                this.gbOffsetGainSettings.Controls.Add(this.lblGainZ);
                this.gbOffsetGainSettings.Controls.Add(this.lblGainT);
                this.gbOffsetGainSettings.Controls.Add(this.nGainY);
                this.gbOffsetGainSettings.Controls.Add(this.lblGainY);
                this.gbOffsetGainSettings.Location = new System.Drawing.Point(400, 142);
                this.gbOffsetGainSettings.Name = "gbOffsetGainSettings";
                this.gbOffsetGainSettings.Size = new System.Drawing.Size(480, 94);
                this.gbOffsetGainSettings.TabIndex = 676;
                this.gbOffsetGainSettings.TabStop = false;
                this.gbOffsetGainSettings.Text = "Offset-Gain Settings";
                // 
                // nOffsetX
                // 
                this.nOffsetX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nOffsetX.Location = new System.Drawing.Point(6, 20);
                this.nOffsetX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nOffsetX.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
                this.nOffsetX.Minimum = new decimal(new int[] {
            2048,
            0,
            0,
            -2147483648});
                this.nOffsetX.Name = "nOffsetX";
                this.nOffsetX.Size = new System.Drawing.Size(63, 22);
                this.nOffsetX.TabIndex = 604;
                this.nOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nOffsetX, "[address 35h..Bits 7-4;address 38h..Bits 7-0]");
                this.nOffsetX.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nOffsetX.ValueChanged += new System.EventHandler(this.nOffsetX_ValueChanged);
                // 
                // lblOffsetX
                // 
                this.lblOffsetX.AutoSize = true;
                this.lblOffsetX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblOffsetX.Location = new System.Drawing.Point(71, 22);
                this.lblOffsetX.Name = "lblOffsetX";
                this.lblOffsetX.Size = new System.Drawing.Size(53, 16);
                this.lblOffsetX.TabIndex = 605;
                this.lblOffsetX.Text = "Offset X";
                // 
                // nOffsetY
                // 
                this.nOffsetY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nOffsetY.Location = new System.Drawing.Point(127, 20);
                this.nOffsetY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nOffsetY.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
                this.nOffsetY.Minimum = new decimal(new int[] {
            2048,
            0,
            0,
            -2147483648});
                this.nOffsetY.Name = "nOffsetY";
                this.nOffsetY.Size = new System.Drawing.Size(63, 22);
                this.nOffsetY.TabIndex = 608;
                this.nOffsetY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nOffsetY, "[address 36h..Bits 3-0;address 39h..Bits 7-0]");
                this.nOffsetY.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nOffsetY.ValueChanged += new System.EventHandler(this.nOffsetY_ValueChanged);
                // 
                // lblOffsetY
                // 
                this.lblOffsetY.AutoSize = true;
                this.lblOffsetY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblOffsetY.Location = new System.Drawing.Point(192, 22);
                this.lblOffsetY.Name = "lblOffsetY";
                this.lblOffsetY.Size = new System.Drawing.Size(55, 16);
                this.lblOffsetY.TabIndex = 609;
                this.lblOffsetY.Text = "Offset Y";
                // 
                // nOffsetT
                // 
                this.nOffsetT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nOffsetT.Location = new System.Drawing.Point(364, 20);
                this.nOffsetT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nOffsetT.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
                this.nOffsetT.Minimum = new decimal(new int[] {
            64,
            0,
            0,
            -2147483648});
                this.nOffsetT.Name = "nOffsetT";
                this.nOffsetT.Size = new System.Drawing.Size(63, 22);
                this.nOffsetT.TabIndex = 616;
                this.nOffsetT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nOffsetT, "[address 37h..Bits 7-1]");
                this.nOffsetT.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nOffsetT.ValueChanged += new System.EventHandler(this.nOffsetT_ValueChanged);
                // 
                // lblOffsetT
                // 
                this.lblOffsetT.AutoSize = true;
                this.lblOffsetT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblOffsetT.Location = new System.Drawing.Point(429, 22);
                this.lblOffsetT.Name = "lblOffsetT";
                this.lblOffsetT.Size = new System.Drawing.Size(53, 16);
                this.lblOffsetT.TabIndex = 617;
                this.lblOffsetT.Text = "Offset T";
                // 
                // nOffsetZ
                // 
                this.nOffsetZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nOffsetZ.Location = new System.Drawing.Point(247, 20);
                this.nOffsetZ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nOffsetZ.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
                this.nOffsetZ.Minimum = new decimal(new int[] {
            2048,
            0,
            0,
            -2147483648});
                this.nOffsetZ.Name = "nOffsetZ";
                this.nOffsetZ.Size = new System.Drawing.Size(63, 22);
                this.nOffsetZ.TabIndex = 612;
                this.nOffsetZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nOffsetZ, "[address 36h..Bits 7-4;address 3Ah..Bits 7-0]");
                this.nOffsetZ.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nOffsetZ.ValueChanged += new System.EventHandler(this.nOffsetZ_ValueChanged);
                // 
                // lblOffsetZ
                // 
                this.lblOffsetZ.AutoSize = true;
                this.lblOffsetZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblOffsetZ.Location = new System.Drawing.Point(312, 22);
                this.lblOffsetZ.Name = "lblOffsetZ";
                this.lblOffsetZ.Size = new System.Drawing.Size(53, 16);
                this.lblOffsetZ.TabIndex = 613;
                this.lblOffsetZ.Text = "Offset Z";
                // 
                // nGainT
                // 
                this.nGainT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nGainT.Location = new System.Drawing.Point(364, 47);
                this.nGainT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nGainT.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
                this.nGainT.Name = "nGainT";
                this.nGainT.Size = new System.Drawing.Size(63, 22);
                this.nGainT.TabIndex = 618;
                this.nGainT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nGainT, "[address 31h..Bits 7-3]");
                this.nGainT.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nGainT.ValueChanged += new System.EventHandler(this.nGainT_ValueChanged);
                // 
                // nGainX
                // 
                this.nGainX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nGainX.Location = new System.Drawing.Point(6, 47);
                this.nGainX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nGainX.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
                this.nGainX.Name = "nGainX";
                this.nGainX.Size = new System.Drawing.Size(63, 22);
                this.nGainX.TabIndex = 606;
                this.nGainX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nGainX, "[address 32h..Bits 7-1]");
                this.nGainX.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nGainX.ValueChanged += new System.EventHandler(this.nGainX_ValueChanged);
                // 
                // lblGainX
                // 
                this.lblGainX.AutoSize = true;
                this.lblGainX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblGainX.Location = new System.Drawing.Point(71, 49);
                this.lblGainX.Name = "lblGainX";
                this.lblGainX.Size = new System.Drawing.Size(46, 16);
                this.lblGainX.TabIndex = 607;
                this.lblGainX.Text = "Gain X";
                // 
                // nGainZ
                // 
                this.nGainZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nGainZ.Location = new System.Drawing.Point(247, 47);
                this.nGainZ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nGainZ.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
                this.nGainZ.Name = "nGainZ";
                this.nGainZ.Size = new System.Drawing.Size(63, 22);
                this.nGainZ.TabIndex = 614;
                this.nGainZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nGainZ, "[address 34h..Bits 7-1]");
                this.nGainZ.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nGainZ.ValueChanged += new System.EventHandler(this.nGainZ_ValueChanged);
                // 
                // lblGainZ
                // 
                this.lblGainZ.AutoSize = true;
                this.lblGainZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblGainZ.Location = new System.Drawing.Point(312, 49);
                this.lblGainZ.Name = "lblGainZ";
                this.lblGainZ.Size = new System.Drawing.Size(46, 16);
                this.lblGainZ.TabIndex = 615;
                this.lblGainZ.Text = "Gain Z";
                // 
                // lblGainT
                // 
                this.lblGainT.AutoSize = true;
                this.lblGainT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblGainT.Location = new System.Drawing.Point(429, 49);
                this.lblGainT.Name = "lblGainT";
                this.lblGainT.Size = new System.Drawing.Size(46, 16);
                this.lblGainT.TabIndex = 619;
                this.lblGainT.Text = "Gain T";
                // 
                // nGainY
                // 
                this.nGainY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nGainY.Location = new System.Drawing.Point(127, 47);
                this.nGainY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nGainY.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
                this.nGainY.Name = "nGainY";
                this.nGainY.Size = new System.Drawing.Size(63, 22);
                this.nGainY.TabIndex = 610;
                this.nGainY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nGainY, "[address 33h..Bits 7-1]");
                this.nGainY.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nGainY.ValueChanged += new System.EventHandler(this.nGainY_ValueChanged);
                // 
                // lblGainY
                // 
                this.lblGainY.AutoSize = true;
                this.lblGainY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblGainY.Location = new System.Drawing.Point(192, 49);
                this.lblGainY.Name = "lblGainY";
                this.lblGainY.Size = new System.Drawing.Size(48, 16);
                this.lblGainY.TabIndex = 611;
                this.lblGainY.Text = "Gain Y";
                // 
                // gbCRCTrimmingInfo
                // 
                this.gbCRCTrimmingInfo.Controls.Add(this.lblCustomerData2);
                this.gbCRCTrimmingInfo.Controls.Add(this.nCustomerData2);
                this.gbCRCTrimmingInfo.Controls.Add(this.nCustomerData1);
                this.gbCRCTrimmingInfo.Controls.Add(this.lblCustomerData1);
                this.gbCRCTrimmingInfo.Controls.Add(this.nIxdalinTrimInfo);
                this.gbCRCTrimmingInfo.Controls.Add(this.lblIxdalinTrimInfo);
                this.gbCRCTrimmingInfo.Controls.Add(this.nCRC);
                this.gbCRCTrimmingInfo.Controls.Add(this.nTrimEEClkFreq);
                this.gbCRCTrimmingInfo.Controls.Add(this.lblCRC);
                this.gbCRCTrimmingInfo.Controls.Add(this.nTrimVRegD);
                this.gbCRCTrimmingInfo.Controls.Add(this.nTrimBias);
                this.gbCRCTrimmingInfo.Controls.Add(this.nTrimVRegA);
                this.gbCRCTrimmingInfo.Controls.Add(this.lblTrimHV);
                this.gbCRCTrimmingInfo.Controls.Add(this.nTrimDAC);
                this.gbCRCTrimmingInfo.Controls.Add(this.lblTrimOSC);
                this.gbCRCTrimmingInfo.Controls.Add(this.lblTrimVRegD);
                this.gbCRCTrimmingInfo.Controls.Add(this.lblTrimDAC);
                this.gbCRCTrimmingInfo.Controls.Add(this.lblTrimVRegA);
                this.gbCRCTrimmingInfo.Controls.Add(this.nTrimHV);
                this.gbCRCTrimmingInfo.Controls.Add(this.lblTrimEEClkFreq);
                this.gbCRCTrimmingInfo.Controls.Add(this.lblTrimBias);
                this.gbCRCTrimmingInfo.Controls.Add(this.nTrimOSC);
                this.gbCRCTrimmingInfo.Location = new System.Drawing.Point(400, 6);
                this.gbCRCTrimmingInfo.Name = "gbCRCTrimmingInfo";
                this.gbCRCTrimmingInfo.Size = new System.Drawing.Size(480, 130);
                this.gbCRCTrimmingInfo.TabIndex = 676;
                this.gbCRCTrimmingInfo.TabStop = false;
                this.gbCRCTrimmingInfo.Text = "CRC-Trimming Info";
                // 
                // lblCustomerData2
                // 
                this.lblCustomerData2.AutoSize = true;
                this.lblCustomerData2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCustomerData2.Location = new System.Drawing.Point(368, 74);
                this.lblCustomerData2.Name = "lblCustomerData2";
                this.lblCustomerData2.Size = new System.Drawing.Size(106, 16);
                this.lblCustomerData2.TabIndex = 629;
                this.lblCustomerData2.Text = "Customer Data 2";
                // 
                // nCustomerData2
                // 
                this.nCustomerData2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nCustomerData2.Location = new System.Drawing.Point(300, 72);
                this.nCustomerData2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nCustomerData2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.nCustomerData2.Name = "nCustomerData2";
                this.nCustomerData2.Size = new System.Drawing.Size(63, 22);
                this.nCustomerData2.TabIndex = 628;
                this.nCustomerData2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nCustomerData2, "[address 2Dh..Bits 7-0]");
                this.nCustomerData2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nCustomerData2.ValueChanged += new System.EventHandler(this.nCustomerData2_ValueChanged);
                // 
                // nCustomerData1
                // 
                this.nCustomerData1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nCustomerData1.Location = new System.Drawing.Point(300, 46);
                this.nCustomerData1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nCustomerData1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.nCustomerData1.Name = "nCustomerData1";
                this.nCustomerData1.Size = new System.Drawing.Size(63, 22);
                this.nCustomerData1.TabIndex = 626;
                this.nCustomerData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nCustomerData1, "[address 2Ch..Bits 7-0]");
                this.nCustomerData1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nCustomerData1.ValueChanged += new System.EventHandler(this.nCustomerData1_ValueChanged);
                // 
                // lblCustomerData1
                // 
                this.lblCustomerData1.AutoSize = true;
                this.lblCustomerData1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCustomerData1.Location = new System.Drawing.Point(368, 49);
                this.lblCustomerData1.Name = "lblCustomerData1";
                this.lblCustomerData1.Size = new System.Drawing.Size(106, 16);
                this.lblCustomerData1.TabIndex = 627;
                this.lblCustomerData1.Text = "Customer Data 1";
                // 
                // nIxdalinTrimInfo
                // 
                this.nIxdalinTrimInfo.Enabled = false;
                this.nIxdalinTrimInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nIxdalinTrimInfo.Location = new System.Drawing.Point(155, 98);
                this.nIxdalinTrimInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nIxdalinTrimInfo.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
                this.nIxdalinTrimInfo.Name = "nIxdalinTrimInfo";
                this.nIxdalinTrimInfo.Size = new System.Drawing.Size(63, 22);
                this.nIxdalinTrimInfo.TabIndex = 639;
                this.nIxdalinTrimInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nIxdalinTrimInfo, "[address 3Ch..Bits 6-5]");
                this.nIxdalinTrimInfo.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nIxdalinTrimInfo.ValueChanged += new System.EventHandler(this.nIxdalinTrimInfo_ValueChanged);
                // 
                // lblIxdalinTrimInfo
                // 
                this.lblIxdalinTrimInfo.AutoSize = true;
                this.lblIxdalinTrimInfo.Enabled = false;
                this.lblIxdalinTrimInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblIxdalinTrimInfo.Location = new System.Drawing.Point(224, 100);
                this.lblIxdalinTrimInfo.Name = "lblIxdalinTrimInfo";
                this.lblIxdalinTrimInfo.Size = new System.Drawing.Size(98, 16);
                this.lblIxdalinTrimInfo.TabIndex = 638;
                this.lblIxdalinTrimInfo.Text = "Ixdalin Trim Info";
                // 
                // nCRC
                // 
                this.nCRC.Enabled = false;
                this.nCRC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nCRC.Location = new System.Drawing.Point(4, 20);
                this.nCRC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nCRC.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.nCRC.Name = "nCRC";
                this.nCRC.Size = new System.Drawing.Size(63, 22);
                this.nCRC.TabIndex = 630;
                this.nCRC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nCRC, "[address 3Bh..Bits 7-0]");
                this.nCRC.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nCRC.ValueChanged += new System.EventHandler(this.nCRC_ValueChanged);
                // 
                // nTrimEEClkFreq
                // 
                this.nTrimEEClkFreq.Enabled = false;
                this.nTrimEEClkFreq.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nTrimEEClkFreq.Location = new System.Drawing.Point(300, 20);
                this.nTrimEEClkFreq.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nTrimEEClkFreq.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
                this.nTrimEEClkFreq.Name = "nTrimEEClkFreq";
                this.nTrimEEClkFreq.Size = new System.Drawing.Size(63, 22);
                this.nTrimEEClkFreq.TabIndex = 635;
                this.nTrimEEClkFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nTrimEEClkFreq, "[address 3Dh..Bits 7-6]");
                this.nTrimEEClkFreq.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nTrimEEClkFreq.ValueChanged += new System.EventHandler(this.nTrimEEClkFreq_ValueChanged);
                // 
                // lblCRC
                // 
                this.lblCRC.AutoSize = true;
                this.lblCRC.Enabled = false;
                this.lblCRC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCRC.Location = new System.Drawing.Point(73, 22);
                this.lblCRC.Name = "lblCRC";
                this.lblCRC.Size = new System.Drawing.Size(35, 16);
                this.lblCRC.TabIndex = 620;
                this.lblCRC.Text = "CRC";
                // 
                // nTrimVRegD
                // 
                this.nTrimVRegD.Enabled = false;
                this.nTrimVRegD.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nTrimVRegD.Location = new System.Drawing.Point(4, 98);
                this.nTrimVRegD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nTrimVRegD.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
                this.nTrimVRegD.Name = "nTrimVRegD";
                this.nTrimVRegD.Size = new System.Drawing.Size(63, 22);
                this.nTrimVRegD.TabIndex = 633;
                this.nTrimVRegD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nTrimVRegD, "[address 3Dh..Bits 2-0]");
                this.nTrimVRegD.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nTrimVRegD.ValueChanged += new System.EventHandler(this.nTrimVRegD_ValueChanged);
                // 
                // nTrimBias
                // 
                this.nTrimBias.Enabled = false;
                this.nTrimBias.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nTrimBias.Location = new System.Drawing.Point(155, 46);
                this.nTrimBias.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nTrimBias.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
                this.nTrimBias.Name = "nTrimBias";
                this.nTrimBias.Size = new System.Drawing.Size(63, 22);
                this.nTrimBias.TabIndex = 637;
                this.nTrimBias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nTrimBias, "[address 3Dh..Bits 5-3]");
                this.nTrimBias.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nTrimBias.ValueChanged += new System.EventHandler(this.nTrimBias_ValueChanged);
                // 
                // nTrimVRegA
                // 
                this.nTrimVRegA.Enabled = false;
                this.nTrimVRegA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nTrimVRegA.Location = new System.Drawing.Point(4, 72);
                this.nTrimVRegA.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nTrimVRegA.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
                this.nTrimVRegA.Name = "nTrimVRegA";
                this.nTrimVRegA.Size = new System.Drawing.Size(63, 22);
                this.nTrimVRegA.TabIndex = 632;
                this.nTrimVRegA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nTrimVRegA, "[address 3Eh..Bits 3-0]");
                this.nTrimVRegA.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nTrimVRegA.ValueChanged += new System.EventHandler(this.nTrimVRegA_ValueChanged);
                // 
                // lblTrimHV
                // 
                this.lblTrimHV.AutoSize = true;
                this.lblTrimHV.Enabled = false;
                this.lblTrimHV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblTrimHV.Location = new System.Drawing.Point(224, 74);
                this.lblTrimHV.Name = "lblTrimHV";
                this.lblTrimHV.Size = new System.Drawing.Size(55, 16);
                this.lblTrimHV.TabIndex = 621;
                this.lblTrimHV.Text = "Trim HV";
                // 
                // nTrimDAC
                // 
                this.nTrimDAC.Enabled = false;
                this.nTrimDAC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.nTrimDAC.Location = new System.Drawing.Point(4, 46);
                this.nTrimDAC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                this.nTrimDAC.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
                this.nTrimDAC.Name = "nTrimDAC";
                this.nTrimDAC.Size = new System.Drawing.Size(63, 22);
                this.nTrimDAC.TabIndex = 636;
                this.nTrimDAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TTMemMap.SetToolTip(this.nTrimDAC, "[address 3Ch..Bits 1-0]");
                this.nTrimDAC.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
                this.nTrimDAC.ValueChanged += new System.EventHandler(this.nTrimDAC_ValueChanged);
                // 
                // lblTrimOSC
                // 
                this.lblTrimOSC.AutoSize = true;
                this.lblTrimOSC.Enabled = false;
                this.lblTrimOSC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblTrimOSC.Location = new System.Drawing.Point(224, 23);
                this.lblTrimOSC.Name = "lblTrimOSC";
                InitializeComponentPart2();
                InitializeComponentPart3();
                InitializeComponentPart4();
                InitializeComponentPart5();
                InitializeComponentPart6();
            }
#endregion
        }
}
