/*
 * Creates the tab control, the binary register view with hex byte editors (0–255), and the
 * remaining controls, then hands further setup to the Part2–Part6 methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using IxdeDex;


namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA222 : System.Windows.Forms.Form
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabMemoryMap = new System.Windows.Forms.TabControl();
            this.tabBinaryView = new System.Windows.Forms.TabPage();
            this.pEEPROMReg = new System.Windows.Forms.Panel();
            this.nE50h = new HexNumericUpDown();
            this.nE51h = new HexNumericUpDown();
            this.nE52h = new HexNumericUpDown();
            this.txtE53h = new System.Windows.Forms.TextBox();
            this.txtE54h = new System.Windows.Forms.TextBox();
            this.lblE54h = new System.Windows.Forms.Label();
            this.txtE55h = new System.Windows.Forms.TextBox();
            this.lblE55h = new System.Windows.Forms.Label();
            this.lblE50h = new System.Windows.Forms.Label();
            this.lblE51h = new System.Windows.Forms.Label();
            this.lblE52h = new System.Windows.Forms.Label();
            this.nE54h = new HexNumericUpDown();
            this.nE55h = new HexNumericUpDown();
            this.lblE53h = new System.Windows.Forms.Label();
            this.txtE50h = new System.Windows.Forms.TextBox();
            this.txtE51h = new System.Windows.Forms.TextBox();
            this.txtE52h = new System.Windows.Forms.TextBox();
            this.nE53h = new HexNumericUpDown();
            this.nE4Fh = new HexNumericUpDown();
            this.nE4Eh = new HexNumericUpDown();
            this.lblE4Eh = new System.Windows.Forms.Label();
            this.lblE4Fh = new System.Windows.Forms.Label();
            this.txtE4Eh = new System.Windows.Forms.TextBox();
            this.txtE4Fh = new System.Windows.Forms.TextBox();
            this.lblEEPROMReg = new System.Windows.Forms.Label();
            this.pImageReg = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.n10h = new HexNumericUpDown();
            this.n11h = new HexNumericUpDown();
            this.n12h = new HexNumericUpDown();
            this.txt13h = new System.Windows.Forms.TextBox();
            this.txt14h = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt15h = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt16h = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt17h = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt18h = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt19h = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt1Ah = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt1Bh = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt1Ch = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.n14h = new HexNumericUpDown();
            this.n15h = new HexNumericUpDown();
            this.n16h = new HexNumericUpDown();
            this.n17h = new HexNumericUpDown();
            this.n18h = new HexNumericUpDown();
            this.n19h = new HexNumericUpDown();
            this.n1Ah = new HexNumericUpDown();
            this.n1Bh = new HexNumericUpDown();
            this.n1Ch = new HexNumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.txt10h = new System.Windows.Forms.TextBox();
            this.txt11h = new System.Windows.Forms.TextBox();
            this.txt12h = new System.Windows.Forms.TextBox();
            this.n13h = new HexNumericUpDown();
            this.txt1Dh = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt1Eh = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt1Fh = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.n1Dh = new HexNumericUpDown();
            this.n1Eh = new HexNumericUpDown();
            this.n1Fh = new HexNumericUpDown();
            this.n3Fh = new HexNumericUpDown();
            this.n30h = new HexNumericUpDown();
            this.n3Eh = new HexNumericUpDown();
            this.txt37h = new System.Windows.Forms.TextBox();
            this.n37h = new HexNumericUpDown();
            this.txt38h = new System.Windows.Forms.TextBox();
            this.lbl37h = new System.Windows.Forms.Label();
            this.txt30h = new System.Windows.Forms.TextBox();
            this.txt3Eh = new System.Windows.Forms.TextBox();
            this.lbl38h = new System.Windows.Forms.Label();
            this.lbl30h = new System.Windows.Forms.Label();
            this.txt39h = new System.Windows.Forms.TextBox();
            this.lbl39h = new System.Windows.Forms.Label();
            this.lbl3Eh = new System.Windows.Forms.Label();
            this.txt03h = new System.Windows.Forms.TextBox();
            this.n31h = new HexNumericUpDown();
            this.txt3Fh = new System.Windows.Forms.TextBox();
            this.n38h = new HexNumericUpDown();
            this.txt04h = new System.Windows.Forms.TextBox();
            this.n32h = new HexNumericUpDown();
            this.n39h = new HexNumericUpDown();
            this.lbl3Fh = new System.Windows.Forms.Label();
            this.lbl04h = new System.Windows.Forms.Label();
            this.txt33h = new System.Windows.Forms.TextBox();
            this.txt05h = new System.Windows.Forms.TextBox();
            this.lbl33h = new System.Windows.Forms.Label();
            this.lbl05h = new System.Windows.Forms.Label();
            this.txt34h = new System.Windows.Forms.TextBox();
            this.txt06h = new System.Windows.Forms.TextBox();
            this.lbl34h = new System.Windows.Forms.Label();
            this.lbl06h = new System.Windows.Forms.Label();
            this.txt3Ah = new System.Windows.Forms.TextBox();
            this.txt35h = new System.Windows.Forms.TextBox();
            this.lbl3Ah = new System.Windows.Forms.Label();
            this.txt07h = new System.Windows.Forms.TextBox();
            this.txt3Dh = new System.Windows.Forms.TextBox();
            this.lbl35h = new System.Windows.Forms.Label();
            this.lbl3Dh = new System.Windows.Forms.Label();
            this.lbl07h = new System.Windows.Forms.Label();
            this.txt31h = new System.Windows.Forms.TextBox();
            this.n3Dh = new HexNumericUpDown();
            this.txt08h = new System.Windows.Forms.TextBox();
            this.lbl31h = new System.Windows.Forms.Label();
            this.lbl08h = new System.Windows.Forms.Label();
            this.txt32h = new System.Windows.Forms.TextBox();
            this.txt09h = new System.Windows.Forms.TextBox();
            this.lbl32h = new System.Windows.Forms.Label();
            this.lbl09h = new System.Windows.Forms.Label();
            this.n33h = new HexNumericUpDown();
            this.txt0Ah = new System.Windows.Forms.TextBox();
            this.n3Ah = new HexNumericUpDown();
            this.n34h = new HexNumericUpDown();
            this.lbl0Ah = new System.Windows.Forms.Label();
            this.n35h = new HexNumericUpDown();
            this.txt0Bh = new System.Windows.Forms.TextBox();
            this.txt36h = new System.Windows.Forms.TextBox();
            this.lbl0Bh = new System.Windows.Forms.Label();
            this.lbl36h = new System.Windows.Forms.Label();
            this.txt0Ch = new System.Windows.Forms.TextBox();
            this.lbl0Ch = new System.Windows.Forms.Label();
            this.txt3Bh = new System.Windows.Forms.TextBox();
            this.lbl00h = new System.Windows.Forms.Label();
            this.lbl3Bh = new System.Windows.Forms.Label();
            this.lbl01h = new System.Windows.Forms.Label();
            this.n36h = new HexNumericUpDown();
            this.txt3Ch = new System.Windows.Forms.TextBox();
            this.lbl02h = new System.Windows.Forms.Label();
            this.lbl3Ch = new System.Windows.Forms.Label();
            this.n20h = new HexNumericUpDown();
            this.txt20h = new System.Windows.Forms.TextBox();
            this.lbl20h = new System.Windows.Forms.Label();
            this.txt2Dh = new System.Windows.Forms.TextBox();
            this.lbl2Dh = new System.Windows.Forms.Label();
            this.n2Dh = new HexNumericUpDown();
            this.n3Bh = new HexNumericUpDown();
            this.n2Fh = new HexNumericUpDown();
            this.n3Ch = new HexNumericUpDown();
            this.n21h = new HexNumericUpDown();
            this.n22h = new HexNumericUpDown();
            this.lbl03h = new System.Windows.Forms.Label();
            this.n2Eh = new HexNumericUpDown();
            this.txt00h = new System.Windows.Forms.TextBox();
            this.txt01h = new System.Windows.Forms.TextBox();
            this.txt02h = new System.Windows.Forms.TextBox();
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
            this.n0Fh = new HexNumericUpDown();
            this.n23h = new HexNumericUpDown();
            this.n24h = new HexNumericUpDown();
            this.n25h = new HexNumericUpDown();
            this.n28h = new HexNumericUpDown();
            this.n29h = new HexNumericUpDown();
            this.n2Ah = new HexNumericUpDown();
            this.n2Bh = new HexNumericUpDown();
            this.n2Ch = new HexNumericUpDown();
            this.txt26h = new System.Windows.Forms.TextBox();
            this.lbl26h = new System.Windows.Forms.Label();
            this.txt27h = new System.Windows.Forms.TextBox();
            this.lbl27h = new System.Windows.Forms.Label();
            this.n26h = new HexNumericUpDown();
            this.n27h = new HexNumericUpDown();
            this.tabInterpretedView = new System.Windows.Forms.TabPage();
            this.gbSensorSettings = new System.Windows.Forms.GroupBox();
            this.txt_selftestamp = new System.Windows.Forms.TextBox();
            this.txt_selftestaxis = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbSelftestAxis = new System.Windows.Forms.ComboBox();
            this.cmbSelftestSign = new System.Windows.Forms.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.cmbSleepdur = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbSelftestAmp = new System.Windows.Forms.ComboBox();
            this.chkSuspend = new System.Windows.Forms.CheckBox();
            this.cmbBandWidth = new System.Windows.Forms.ComboBox();
            this.cmbRange = new System.Windows.Forms.ComboBox();
            this.txtRange_g = new System.Windows.Forms.TextBox();
            this.txtSleepDuration_Ms = new System.Windows.Forms.TextBox();
            this.txtBandwidth_Hz = new System.Windows.Forms.TextBox();
            this.lblBandwidth = new System.Windows.Forms.Label();
            this.chkLowpowEn = new System.Windows.Forms.CheckBox();
            this.lblrange = new System.Windows.Forms.Label();
            this.lblSleepduration = new System.Windows.Forms.Label();
            this.chkDataHighBW = new System.Windows.Forms.CheckBox();
            this.gbAccelerationData = new System.Windows.Forms.GroupBox();
            this.lblTemp = new System.Windows.Forms.Label();
            this.txtTemp = new System.Windows.Forms.TextBox();
            this.lblRevisionID = new System.Windows.Forms.Label();
            this.lblChipID = new System.Windows.Forms.Label();
            this.txtRevID = new System.Windows.Forms.TextBox();
            this.txtChipID = new System.Windows.Forms.TextBox();
            this.txtAccZ = new System.Windows.Forms.TextBox();
            this.lblAccZ = new System.Windows.Forms.Label();
            this.txtAccY = new System.Windows.Forms.TextBox();
            this.txtAccX = new System.Windows.Forms.TextBox();
            this.lblAccY = new System.Windows.Forms.Label();
            this.lblAccX = new System.Windows.Forms.Label();
            this.tabInterruptview = new System.Windows.Forms.TabPage();
            this.pTapSensingSettings = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.cmbTapQuiet1 = new System.Windows.Forms.ComboBox();
            this.cmbTapShock1 = new System.Windows.Forms.ComboBox();
            this.cmbTapSamp1 = new System.Windows.Forms.ComboBox();
            this.cmbTapDur1 = new System.Windows.Forms.ComboBox();
            this.txtTapThr_Mg = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.nTapSensingThr1 = new BST_NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.gbFlatSetting = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txt_FlatHdtime_ms = new System.Windows.Forms.TextBox();
            this.bsT_NumericUpDown1 = new BST_NumericUpDown();
            this.txt_FlatTheta_dg = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.gbSlopeSettings = new System.Windows.Forms.GroupBox();
            this.cmbSlopeDur = new System.Windows.Forms.ComboBox();
            this.txtSlopeDur_Intr = new System.Windows.Forms.TextBox();
            this.txtSlopeThr_Mg = new System.Windows.Forms.TextBox();
            this.lblSlopeDur = new System.Windows.Forms.Label();
            this.lblSlopeThr = new System.Windows.Forms.Label();
            this.nSlopethr = new BST_NumericUpDown();
            this.gbLGSettings = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cmbLGMode = new System.Windows.Forms.ComboBox();
            this.cmbLGHys = new System.Windows.Forms.ComboBox();
            this.txtLGDuration_Ms = new System.Windows.Forms.TextBox();
            this.txtLGHysteresis_Mg = new System.Windows.Forms.TextBox();
            this.txtLGThreshold_Mg = new System.Windows.Forms.TextBox();
            this.lblLGHysteresis = new System.Windows.Forms.Label();
            this.lblLGDuration = new System.Windows.Forms.Label();
            this.nLGDuration = new BST_NumericUpDown();
            this.lblLGThreshold = new System.Windows.Forms.Label();
            this.nLGThreshold = new BST_NumericUpDown();
            this.gbOrientSetting = new System.Windows.Forms.GroupBox();
            this.txt_OrientTheta_dg = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.bsT_NudOrientTheta = new BST_NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.cmbOrientHyst = new System.Windows.Forms.ComboBox();
            this.cmbOrientBlock = new System.Windows.Forms.ComboBox();
            this.cmbOrientMode = new System.Windows.Forms.ComboBox();
            this.gbHGSettings = new System.Windows.Forms.GroupBox();
            this.cmbHGHys = new System.Windows.Forms.ComboBox();
            this.txtHGDuration_Ms = new System.Windows.Forms.TextBox();
            this.txtHGHysteresis_Mg = new System.Windows.Forms.TextBox();
            this.txtHGThreshold_Mg = new System.Windows.Forms.TextBox();
            this.lblHGHysteresis = new System.Windows.Forms.Label();
            this.lblHGDuration = new System.Windows.Forms.Label();
            this.nHGDuration = new BST_NumericUpDown();
            this.lblHGThreshold = new System.Windows.Forms.Label();
            this.nHGThreshold = new BST_NumericUpDown();
            this.grpInterruptSetting = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.btnResetINT = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.cmbIntsrcHigh = new System.Windows.Forms.ComboBox();
            this.cmbLatchINT = new System.Windows.Forms.ComboBox();
            this.cmbIntsrcLow = new System.Windows.Forms.ComboBox();
            this.cmbIntsrcTap = new System.Windows.Forms.ComboBox();
            this.cmbIntsrcSlope = new System.Windows.Forms.ComboBox();
            this.cmbIntsrcData = new System.Windows.Forms.ComboBox();
            this.chkInt2High = new System.Windows.Forms.CheckBox();
            this.chkInt2Low = new System.Windows.Forms.CheckBox();
            this.chkInt2Flat = new System.Windows.Forms.CheckBox();
            this.chkInt2Orient = new System.Windows.Forms.CheckBox();
            this.chkInt2Dtap = new System.Windows.Forms.CheckBox();
            this.chkInt2Stap = new System.Windows.Forms.CheckBox();
            this.chkInt2Slope = new System.Windows.Forms.CheckBox();
            this.chkInt2Data = new System.Windows.Forms.CheckBox();
            this.chkInt1High = new System.Windows.Forms.CheckBox();
            this.chkInt1Low = new System.Windows.Forms.CheckBox();
            this.chkInt1Flat = new System.Windows.Forms.CheckBox();
            this.chkInt1Orient = new System.Windows.Forms.CheckBox();
            this.chkInt1Dtap = new System.Windows.Forms.CheckBox();
            this.chkInt1Stap = new System.Windows.Forms.CheckBox();
            this.chkInt1Slope = new System.Windows.Forms.CheckBox();
            this.chkInt1Data = new System.Windows.Forms.CheckBox();
            this.chkHighEnZ = new System.Windows.Forms.CheckBox();
            this.chkHighEnY = new System.Windows.Forms.CheckBox();
            this.chkHighEnX = new System.Windows.Forms.CheckBox();
            this.chkLowEn = new System.Windows.Forms.CheckBox();
            this.chkFlatEn = new System.Windows.Forms.CheckBox();
            this.chkOrientEn = new System.Windows.Forms.CheckBox();
            this.chkDtapEn = new System.Windows.Forms.CheckBox();
            this.chkStapEn = new System.Windows.Forms.CheckBox();
            this.chkSlopeEnZ = new System.Windows.Forms.CheckBox();
            this.chkSlopeEnY = new System.Windows.Forms.CheckBox();
            this.chkSlopeEnX = new System.Windows.Forms.CheckBox();
            this.chkDataEn = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tabOffset = new System.Windows.Forms.TabPage();
            this.gbOffsetComp = new System.Windows.Forms.GroupBox();
            this.label65 = new System.Windows.Forms.Label();
            this.cmbOfftargZ = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.cmbOfftargY = new System.Windows.Forms.ComboBox();
            this.btnTriggerOffset = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.bsT_NudMultiPurp2 = new BST_NumericUpDown();
            this.bsT_NudMultiPurp1 = new BST_NumericUpDown();
            this.bsT_NudOffunfiltZ = new BST_NumericUpDown();
            this.bsT_NudOffunfiltY = new BST_NumericUpDown();
            this.bsT_NudOffunfiltX = new BST_NumericUpDown();
            this.bsT_NudOfffiltZ = new BST_NumericUpDown();
            this.bsT_NudOfffiltY = new BST_NumericUpDown();
            this.bsT_NudOfffiltX = new BST_NumericUpDown();
            this.cmbOfftargX = new System.Windows.Forms.ComboBox();
            this.cmbCutoff = new System.Windows.Forms.ComboBox();
            this.chkHighZEn = new System.Windows.Forms.CheckBox();
            this.chkHighYEn = new System.Windows.Forms.CheckBox();
            this.chkHighXEn = new System.Windows.Forms.CheckBox();
            this.cmbCalTrigger = new System.Windows.Forms.ComboBox();
            this.btnOffsetReset = new System.Windows.Forms.Button();
            this.btnReadImageBinary = new System.Windows.Forms.Button();
            this.btnWriteImageBinary = new System.Windows.Forms.Button();
            this.btnWriteEEPROMBinary = new System.Windows.Forms.Button();
            this.TTMemMap = new System.Windows.Forms.ToolTip(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbTapQuiet = new System.Windows.Forms.ComboBox();
            this.cmbTapShock = new System.Windows.Forms.ComboBox();
            this.cmbTapSamp = new System.Windows.Forms.ComboBox();
            this.cmbTapDur = new System.Windows.Forms.ComboBox();
            this.txtTapSensingThr_Mg = new System.Windows.Forms.TextBox();
            this.lblTapSensingSamples = new System.Windows.Forms.Label();
            this.lblTapSensingDur = new System.Windows.Forms.Label();
            this.lblTapSensingThr = new System.Windows.Forms.Label();
            this.nTapSensingThr = new BST_NumericUpDown();
            this.tabMemoryMap.SuspendLayout();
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
            this.pImageReg.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n10h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n12h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n14h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n15h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n16h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n17h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n18h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n19h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Ah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Bh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n13h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Eh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n30h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Eh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n37h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n31h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n38h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n32h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n39h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n33h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Ah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n34h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n35h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n36h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n20h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Bh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n21h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n22h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Eh)).BeginInit();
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
            this.tabInterpretedView.SuspendLayout();
            this.gbSensorSettings.SuspendLayout();
            this.gbAccelerationData.SuspendLayout();
            this.tabInterruptview.SuspendLayout();
            this.pTapSensingSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr1)).BeginInit();
            this.gbFlatSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NumericUpDown1)).BeginInit();
            this.gbSlopeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlopethr)).BeginInit();
            this.gbLGSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold)).BeginInit();
            this.gbOrientSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOrientTheta)).BeginInit();
            this.gbHGSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold)).BeginInit();
            this.grpInterruptSetting.SuspendLayout();
            this.tabOffset.SuspendLayout();
            this.gbOffsetComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudMultiPurp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudMultiPurp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr)).BeginInit();
            this.SuspendLayout();

            // 
            // tabMemoryMap
            // 
            this.tabMemoryMap.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.tabMemoryMap.Controls.Add(this.tabBinaryView);
            this.tabMemoryMap.Controls.Add(this.tabInterpretedView);
            this.tabMemoryMap.Controls.Add(this.tabInterruptview);
            this.tabMemoryMap.Controls.Add(this.tabOffset);
            this.tabMemoryMap.ItemSize = new System.Drawing.Size(444, 22);
            this.tabMemoryMap.Location = new System.Drawing.Point(3, 1);
            this.tabMemoryMap.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabMemoryMap.Name = "tabMemoryMap";
            this.tabMemoryMap.SelectedIndex = 0;
            this.tabMemoryMap.Size = new System.Drawing.Size(921, 660);
            this.tabMemoryMap.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabMemoryMap.TabIndex = 243;
            // 
            // tabBinaryView
            // 
            this.tabBinaryView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabBinaryView.Controls.Add(this.pEEPROMReg);
            this.tabBinaryView.Controls.Add(this.pImageReg);
            this.tabBinaryView.Location = new System.Drawing.Point(4, 26);
            this.tabBinaryView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabBinaryView.Name = "tabBinaryView";
            this.tabBinaryView.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabBinaryView.Size = new System.Drawing.Size(913, 630);
            this.tabBinaryView.TabIndex = 1;
            this.tabBinaryView.Text = "Binary Values View";
            this.tabBinaryView.UseVisualStyleBackColor = true;
            // 
            // pEEPROMReg
            // 
            this.pEEPROMReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pEEPROMReg.Controls.Add(this.nE50h);
            this.pEEPROMReg.Controls.Add(this.nE51h);
            this.pEEPROMReg.Controls.Add(this.nE52h);
            this.pEEPROMReg.Controls.Add(this.txtE53h);
            this.pEEPROMReg.Controls.Add(this.txtE54h);
            this.pEEPROMReg.Controls.Add(this.lblE54h);
            this.pEEPROMReg.Controls.Add(this.txtE55h);
            this.pEEPROMReg.Controls.Add(this.lblE55h);
            this.pEEPROMReg.Controls.Add(this.lblE50h);
            this.pEEPROMReg.Controls.Add(this.lblE51h);
            this.pEEPROMReg.Controls.Add(this.lblE52h);
            this.pEEPROMReg.Controls.Add(this.nE54h);
            this.pEEPROMReg.Controls.Add(this.nE55h);
            this.pEEPROMReg.Controls.Add(this.lblE53h);
            this.pEEPROMReg.Controls.Add(this.txtE50h);
            this.pEEPROMReg.Controls.Add(this.txtE51h);
            this.pEEPROMReg.Controls.Add(this.txtE52h);
            this.pEEPROMReg.Controls.Add(this.nE53h);
            this.pEEPROMReg.Controls.Add(this.nE4Fh);
            this.pEEPROMReg.Controls.Add(this.nE4Eh);
            this.pEEPROMReg.Controls.Add(this.lblE4Eh);
            this.pEEPROMReg.Controls.Add(this.lblE4Fh);
            this.pEEPROMReg.Controls.Add(this.txtE4Eh);
            this.pEEPROMReg.Controls.Add(this.txtE4Fh);
            this.pEEPROMReg.Controls.Add(this.lblEEPROMReg);
            this.pEEPROMReg.Enabled = false;
            this.pEEPROMReg.Location = new System.Drawing.Point(706, 5);
            this.pEEPROMReg.Name = "pEEPROMReg";
            this.pEEPROMReg.Size = new System.Drawing.Size(174, 621);
            this.pEEPROMReg.TabIndex = 452;
            // 
            // nE50h
            // 
            this.nE50h.BackColor = System.Drawing.Color.LightCyan;
            this.nE50h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE50h.Hexadecimal = true;
            this.nE50h.Location = new System.Drawing.Point(114, 377);
            this.nE50h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE50h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE50h.Name = "nE50h";
            this.nE50h.Size = new System.Drawing.Size(48, 22);
            this.nE50h.TabIndex = 482;
            this.nE50h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE50h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE50h.ValueChanged += new System.EventHandler(this.nE50h_ValueChanged);
            // 
            // nE51h
            // 
            this.nE51h.BackColor = System.Drawing.Color.LightCyan;
            this.nE51h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE51h.Hexadecimal = true;
            this.nE51h.Location = new System.Drawing.Point(114, 317);
            this.nE51h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE51h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE51h.Name = "nE51h";
            this.nE51h.Size = new System.Drawing.Size(48, 22);
            this.nE51h.TabIndex = 481;
            this.nE51h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE51h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE51h.ValueChanged += new System.EventHandler(this.nE51h_ValueChanged);
            // 
            // nE52h
            // 
            this.nE52h.BackColor = System.Drawing.Color.LightCyan;
            this.nE52h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE52h.Hexadecimal = true;
            this.nE52h.Location = new System.Drawing.Point(114, 257);
            this.nE52h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE52h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE52h.Name = "nE52h";
            this.nE52h.Size = new System.Drawing.Size(48, 22);
            this.nE52h.TabIndex = 480;
            this.nE52h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE52h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE52h.ValueChanged += new System.EventHandler(this.nE52h_ValueChanged);
            // 
            // txtE53h
            // 
            this.txtE53h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE53h.Enabled = false;
            this.txtE53h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE53h.Location = new System.Drawing.Point(45, 197);
            this.txtE53h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE53h.MaxLength = 8;
            this.txtE53h.Name = "txtE53h";
            this.txtE53h.ReadOnly = true;
            this.txtE53h.Size = new System.Drawing.Size(63, 22);
            this.txtE53h.TabIndex = 476;
            // 
            // txtE54h
            // 
            this.txtE54h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE54h.Enabled = false;
            this.txtE54h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE54h.Location = new System.Drawing.Point(45, 137);
            this.txtE54h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE54h.MaxLength = 8;
            this.txtE54h.Name = "txtE54h";
            this.txtE54h.ReadOnly = true;
            this.txtE54h.Size = new System.Drawing.Size(63, 22);
            this.txtE54h.TabIndex = 474;
            // 
            // lblE54h
            // 
            this.lblE54h.AutoSize = true;
            this.lblE54h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE54h.Location = new System.Drawing.Point(10, 141);
            this.lblE54h.Name = "lblE54h";
            this.lblE54h.Size = new System.Drawing.Size(29, 16);
            this.lblE54h.TabIndex = 473;
            this.lblE54h.Text = "54h";
            // 
            // txtE55h
            // 
            this.txtE55h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE55h.Enabled = false;
            this.txtE55h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE55h.Location = new System.Drawing.Point(45, 77);
            this.txtE55h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE55h.MaxLength = 8;
            this.txtE55h.Name = "txtE55h";
            this.txtE55h.ReadOnly = true;
            this.txtE55h.Size = new System.Drawing.Size(63, 22);
            this.txtE55h.TabIndex = 472;
            // 
            // lblE55h
            // 
            this.lblE55h.AutoSize = true;
            this.lblE55h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE55h.Location = new System.Drawing.Point(10, 81);
            this.lblE55h.Name = "lblE55h";
            this.lblE55h.Size = new System.Drawing.Size(29, 16);
            this.lblE55h.TabIndex = 471;
            this.lblE55h.Text = "55h";
            // 
            // lblE50h
            // 
            this.lblE50h.AutoSize = true;
            this.lblE50h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE50h.Location = new System.Drawing.Point(10, 381);
            this.lblE50h.Name = "lblE50h";
            this.lblE50h.Size = new System.Drawing.Size(29, 16);
            this.lblE50h.TabIndex = 469;
            this.lblE50h.Text = "50h";
            // 
            // lblE51h
            // 
            this.lblE51h.AutoSize = true;
            this.lblE51h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE51h.Location = new System.Drawing.Point(10, 321);
            this.lblE51h.Name = "lblE51h";
            this.lblE51h.Size = new System.Drawing.Size(29, 16);
            this.lblE51h.TabIndex = 467;
            this.lblE51h.Text = "51h";
            // 
            // lblE52h
            // 
            this.lblE52h.AutoSize = true;
            this.lblE52h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE52h.Location = new System.Drawing.Point(10, 261);
            this.lblE52h.Name = "lblE52h";
            this.lblE52h.Size = new System.Drawing.Size(29, 16);
            this.lblE52h.TabIndex = 465;
            this.lblE52h.Text = "52h";
            // 
            // nE54h
            // 
            this.nE54h.BackColor = System.Drawing.Color.LightCyan;
            this.nE54h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE54h.Hexadecimal = true;
            this.nE54h.Location = new System.Drawing.Point(114, 137);
            this.nE54h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE54h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE54h.Name = "nE54h";
            this.nE54h.Size = new System.Drawing.Size(48, 22);
            this.nE54h.TabIndex = 478;
            this.nE54h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE54h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE54h.ValueChanged += new System.EventHandler(this.nE54h_ValueChanged);
            // 
            // nE55h
            // 
            this.nE55h.BackColor = System.Drawing.Color.LightCyan;
            this.nE55h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE55h.Hexadecimal = true;
            this.nE55h.Location = new System.Drawing.Point(114, 77);
            this.nE55h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE55h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE55h.Name = "nE55h";
            this.nE55h.Size = new System.Drawing.Size(48, 22);
            this.nE55h.TabIndex = 477;
            this.nE55h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE55h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE55h.ValueChanged += new System.EventHandler(this.nE55h_ValueChanged);
            // 
            // lblE53h
            // 
            this.lblE53h.AutoSize = true;
            this.lblE53h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE53h.Location = new System.Drawing.Point(10, 201);
            this.lblE53h.Name = "lblE53h";
            this.lblE53h.Size = new System.Drawing.Size(29, 16);
            this.lblE53h.TabIndex = 475;
            this.lblE53h.Text = "53h";
            // 
            // txtE50h
            // 
            this.txtE50h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE50h.Enabled = false;
            this.txtE50h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE50h.Location = new System.Drawing.Point(45, 377);
            this.txtE50h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE50h.MaxLength = 8;
            this.txtE50h.Name = "txtE50h";
            this.txtE50h.ReadOnly = true;
            this.txtE50h.Size = new System.Drawing.Size(63, 22);
            this.txtE50h.TabIndex = 470;
            // 
            // txtE51h
            // 
            this.txtE51h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE51h.Enabled = false;
            this.txtE51h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE51h.Location = new System.Drawing.Point(45, 317);
            this.txtE51h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE51h.MaxLength = 8;
            this.txtE51h.Name = "txtE51h";
            this.txtE51h.ReadOnly = true;
            this.txtE51h.Size = new System.Drawing.Size(63, 22);
            this.txtE51h.TabIndex = 468;
            // 
            // txtE52h
            // 
            this.txtE52h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE52h.Enabled = false;
            this.txtE52h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE52h.Location = new System.Drawing.Point(45, 257);
            this.txtE52h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE52h.MaxLength = 8;
            this.txtE52h.Name = "txtE52h";
            this.txtE52h.ReadOnly = true;
            this.txtE52h.Size = new System.Drawing.Size(63, 22);
            this.txtE52h.TabIndex = 466;
            // 
            // nE53h
            // 
            this.nE53h.BackColor = System.Drawing.Color.LightCyan;
            this.nE53h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE53h.Hexadecimal = true;
            this.nE53h.Location = new System.Drawing.Point(114, 197);
            this.nE53h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE53h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE53h.Name = "nE53h";
            this.nE53h.Size = new System.Drawing.Size(48, 22);
            this.nE53h.TabIndex = 479;
            this.nE53h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE53h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE53h.ValueChanged += new System.EventHandler(this.nE53h_ValueChanged);
            // 
            // nE4Fh
            // 
            this.nE4Fh.BackColor = System.Drawing.Color.LightCyan;
            this.nE4Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Fh.Hexadecimal = true;
            this.nE4Fh.Location = new System.Drawing.Point(114, 437);
            this.nE4Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE4Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE4Fh.Name = "nE4Fh";
            this.nE4Fh.Size = new System.Drawing.Size(48, 22);
            this.nE4Fh.TabIndex = 464;
            this.nE4Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE4Fh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE4Fh.ValueChanged += new System.EventHandler(this.nE4Fh_ValueChanged);
            // 
            // nE4Eh
            // 
            this.nE4Eh.BackColor = System.Drawing.Color.LightCyan;
            this.nE4Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Eh.Hexadecimal = true;
            this.nE4Eh.Location = new System.Drawing.Point(114, 497);
            this.nE4Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE4Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE4Eh.Name = "nE4Eh";
            this.nE4Eh.Size = new System.Drawing.Size(48, 22);
            this.nE4Eh.TabIndex = 463;
            this.nE4Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE4Eh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE4Eh.ValueChanged += new System.EventHandler(this.nE4Eh_ValueChanged);
            // 
            // lblE4Eh
            // 
            this.lblE4Eh.AutoSize = true;
            this.lblE4Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE4Eh.Location = new System.Drawing.Point(10, 501);
            this.lblE4Eh.Name = "lblE4Eh";
            this.lblE4Eh.Size = new System.Drawing.Size(31, 16);
            this.lblE4Eh.TabIndex = 461;
            this.lblE4Eh.Text = "4Eh";
            // 
            // lblE4Fh
            // 
            this.lblE4Fh.AutoSize = true;
            this.lblE4Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE4Fh.Location = new System.Drawing.Point(10, 441);
            this.lblE4Fh.Name = "lblE4Fh";
            this.lblE4Fh.Size = new System.Drawing.Size(30, 16);
            this.lblE4Fh.TabIndex = 459;
            this.lblE4Fh.Text = "4Fh";
            // 
            // txtE4Eh
            // 
            this.txtE4Eh.BackColor = System.Drawing.Color.LightCyan;
            this.txtE4Eh.Enabled = false;
            this.txtE4Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Eh.Location = new System.Drawing.Point(45, 497);
            this.txtE4Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Eh.MaxLength = 8;
            this.txtE4Eh.Name = "txtE4Eh";
            this.txtE4Eh.ReadOnly = true;
            this.txtE4Eh.Size = new System.Drawing.Size(63, 22);
            this.txtE4Eh.TabIndex = 462;
            // 
            // txtE4Fh
            // 
            this.txtE4Fh.BackColor = System.Drawing.Color.LightCyan;
            this.txtE4Fh.Enabled = false;
            this.txtE4Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Fh.Location = new System.Drawing.Point(45, 437);
            this.txtE4Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Fh.MaxLength = 8;
            this.txtE4Fh.Name = "txtE4Fh";
            this.txtE4Fh.ReadOnly = true;
            this.txtE4Fh.Size = new System.Drawing.Size(63, 22);
            this.txtE4Fh.TabIndex = 460;
            // 
            // lblEEPROMReg
            // 
            this.lblEEPROMReg.AutoSize = true;
            this.lblEEPROMReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEPROMReg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEEPROMReg.Location = new System.Drawing.Point(22, 7);
            this.lblEEPROMReg.Name = "lblEEPROMReg";
            this.lblEEPROMReg.Size = new System.Drawing.Size(126, 18);
            this.lblEEPROMReg.TabIndex = 451;
            this.lblEEPROMReg.Text = "EEPROM Registers";
            // 
            // pImageReg
            // 
            this.pImageReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pImageReg.Controls.Add(this.groupBox1);
            this.pImageReg.Controls.Add(this.n10h);
            this.pImageReg.Controls.Add(this.n11h);
            this.pImageReg.Controls.Add(this.n12h);
            this.pImageReg.Controls.Add(this.txt13h);
            this.pImageReg.Controls.Add(this.txt14h);
            this.pImageReg.Controls.Add(this.label1);
            this.pImageReg.Controls.Add(this.txt15h);
            this.pImageReg.Controls.Add(this.label2);
            this.pImageReg.Controls.Add(this.txt16h);
            this.pImageReg.Controls.Add(this.label3);
            this.pImageReg.Controls.Add(this.txt17h);
            this.pImageReg.Controls.Add(this.label4);
            this.pImageReg.Controls.Add(this.txt18h);
            this.pImageReg.Controls.Add(this.label5);
            this.pImageReg.Controls.Add(this.txt19h);
            this.pImageReg.Controls.Add(this.label6);
            this.pImageReg.Controls.Add(this.txt1Ah);
            this.pImageReg.Controls.Add(this.label7);
            this.pImageReg.Controls.Add(this.txt1Bh);
            this.pImageReg.Controls.Add(this.label8);
            this.pImageReg.Controls.Add(this.txt1Ch);
            this.pImageReg.Controls.Add(this.label9);
            this.pImageReg.Controls.Add(this.label10);
            this.pImageReg.Controls.Add(this.label11);
            this.pImageReg.Controls.Add(this.label12);
            this.pImageReg.Controls.Add(this.n14h);
            this.pImageReg.Controls.Add(this.n15h);
            this.pImageReg.Controls.Add(this.n16h);
            this.pImageReg.Controls.Add(this.n17h);
            this.pImageReg.Controls.Add(this.n18h);
            this.pImageReg.Controls.Add(this.n19h);
            this.pImageReg.Controls.Add(this.n1Ah);
            this.pImageReg.Controls.Add(this.n1Bh);
            this.pImageReg.Controls.Add(this.n1Ch);
            this.pImageReg.Controls.Add(this.label13);
            this.pImageReg.Controls.Add(this.txt10h);
            this.pImageReg.Controls.Add(this.txt11h);
            this.pImageReg.Controls.Add(this.txt12h);
            this.pImageReg.Controls.Add(this.n13h);
            this.pImageReg.Controls.Add(this.txt1Dh);
            this.pImageReg.Controls.Add(this.label14);
            this.pImageReg.Controls.Add(this.txt1Eh);
            this.pImageReg.Controls.Add(this.label15);
            this.pImageReg.Controls.Add(this.txt1Fh);
            this.pImageReg.Controls.Add(this.label16);
            this.pImageReg.Controls.Add(this.n1Dh);
            this.pImageReg.Controls.Add(this.n1Eh);
            this.pImageReg.Controls.Add(this.n1Fh);
            this.pImageReg.Controls.Add(this.n3Fh);
            this.pImageReg.Controls.Add(this.n30h);
            this.pImageReg.Controls.Add(this.n3Eh);
            this.pImageReg.Controls.Add(this.txt37h);
            this.pImageReg.Controls.Add(this.n37h);
            this.pImageReg.Controls.Add(this.txt38h);
            this.pImageReg.Controls.Add(this.lbl37h);
            this.pImageReg.Controls.Add(this.txt30h);
            this.pImageReg.Controls.Add(this.txt3Eh);
            this.pImageReg.Controls.Add(this.lbl38h);
            this.pImageReg.Controls.Add(this.lbl30h);
            this.pImageReg.Controls.Add(this.txt39h);
            this.pImageReg.Controls.Add(this.lbl39h);
            this.pImageReg.Controls.Add(this.lbl3Eh);
            this.pImageReg.Controls.Add(this.txt03h);
            this.pImageReg.Controls.Add(this.n31h);
            this.pImageReg.Controls.Add(this.txt3Fh);
            this.pImageReg.Controls.Add(this.n38h);
            this.pImageReg.Controls.Add(this.txt04h);
            this.pImageReg.Controls.Add(this.n32h);
            this.pImageReg.Controls.Add(this.n39h);
            this.pImageReg.Controls.Add(this.lbl3Fh);
            this.pImageReg.Controls.Add(this.lbl04h);
            this.pImageReg.Controls.Add(this.txt33h);
            this.pImageReg.Controls.Add(this.txt05h);
            this.pImageReg.Controls.Add(this.lbl33h);
            this.pImageReg.Controls.Add(this.lbl05h);
            this.pImageReg.Controls.Add(this.txt34h);
            this.pImageReg.Controls.Add(this.txt06h);
            this.pImageReg.Controls.Add(this.lbl34h);
            this.pImageReg.Controls.Add(this.lbl06h);
            this.pImageReg.Controls.Add(this.txt3Ah);
            this.pImageReg.Controls.Add(this.txt35h);
            this.pImageReg.Controls.Add(this.lbl3Ah);
            this.pImageReg.Controls.Add(this.txt07h);
            this.pImageReg.Controls.Add(this.txt3Dh);
            this.pImageReg.Controls.Add(this.lbl35h);
            this.pImageReg.Controls.Add(this.lbl3Dh);
            this.pImageReg.Controls.Add(this.lbl07h);
            this.pImageReg.Controls.Add(this.txt31h);
            this.pImageReg.Controls.Add(this.n3Dh);
            this.pImageReg.Controls.Add(this.txt08h);
            this.pImageReg.Controls.Add(this.lbl31h);
            this.pImageReg.Controls.Add(this.lbl08h);
            this.pImageReg.Controls.Add(this.txt32h);
            this.pImageReg.Controls.Add(this.txt09h);
            this.pImageReg.Controls.Add(this.lbl32h);
            this.pImageReg.Controls.Add(this.lbl09h);
            this.pImageReg.Controls.Add(this.n33h);
            this.pImageReg.Controls.Add(this.txt0Ah);
            this.pImageReg.Controls.Add(this.n3Ah);
            this.pImageReg.Controls.Add(this.n34h);
            this.pImageReg.Controls.Add(this.lbl0Ah);
            this.pImageReg.Controls.Add(this.n35h);
            this.pImageReg.Controls.Add(this.txt0Bh);
            this.pImageReg.Controls.Add(this.txt36h);
            this.pImageReg.Controls.Add(this.lbl0Bh);
            this.pImageReg.Controls.Add(this.lbl36h);
            this.pImageReg.Controls.Add(this.txt0Ch);
            this.pImageReg.Controls.Add(this.lbl0Ch);
            this.pImageReg.Controls.Add(this.txt3Bh);
            this.pImageReg.Controls.Add(this.lbl00h);
            this.pImageReg.Controls.Add(this.lbl3Bh);
            this.pImageReg.Controls.Add(this.lbl01h);
            this.pImageReg.Controls.Add(this.n36h);
            this.pImageReg.Controls.Add(this.txt3Ch);
            this.pImageReg.Controls.Add(this.lbl02h);
            this.pImageReg.Controls.Add(this.lbl3Ch);
            this.pImageReg.Controls.Add(this.n20h);
            this.pImageReg.Controls.Add(this.txt20h);
            this.pImageReg.Controls.Add(this.lbl20h);
            this.pImageReg.Controls.Add(this.txt2Dh);
            this.pImageReg.Controls.Add(this.lbl2Dh);
            this.pImageReg.Controls.Add(this.n2Dh);
            this.pImageReg.Controls.Add(this.n3Bh);
            this.pImageReg.Controls.Add(this.n2Fh);
            this.pImageReg.Controls.Add(this.n3Ch);
            this.pImageReg.Controls.Add(this.n21h);
            this.pImageReg.Controls.Add(this.n22h);
            this.pImageReg.Controls.Add(this.lbl03h);
            this.pImageReg.Controls.Add(this.n2Eh);
            this.pImageReg.Controls.Add(this.txt00h);
            this.pImageReg.Controls.Add(this.txt01h);
            this.pImageReg.Controls.Add(this.txt02h);
            this.pImageReg.Controls.Add(this.lblImageReg);
            this.pImageReg.Controls.Add(this.txt0Dh);
            this.pImageReg.Controls.Add(this.lbl0Dh);
            this.pImageReg.Controls.Add(this.txt0Eh);
            this.pImageReg.Controls.Add(this.lbl0Eh);
            this.pImageReg.Controls.Add(this.txt0Fh);
            this.pImageReg.Controls.Add(this.lbl0Fh);
            this.pImageReg.Controls.Add(this.txt23h);
            this.pImageReg.Controls.Add(this.lbl23h);
            this.pImageReg.Controls.Add(this.txt24h);
            this.pImageReg.Controls.Add(this.lbl24h);
            this.pImageReg.Controls.Add(this.txt25h);
            this.pImageReg.Controls.Add(this.lbl25h);
            this.pImageReg.Controls.Add(this.txt28h);
            this.pImageReg.Controls.Add(this.lbl28h);
            this.pImageReg.Controls.Add(this.txt29h);
            this.pImageReg.Controls.Add(this.lbl29h);
            this.pImageReg.Controls.Add(this.txt2Ah);
            this.pImageReg.Controls.Add(this.lbl2Ah);
            this.pImageReg.Controls.Add(this.txt2Bh);
            this.pImageReg.Controls.Add(this.lbl2Bh);
            this.pImageReg.Controls.Add(this.txt2Ch);
            this.pImageReg.Controls.Add(this.lbl2Ch);
            this.pImageReg.Controls.Add(this.txt2Eh);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
