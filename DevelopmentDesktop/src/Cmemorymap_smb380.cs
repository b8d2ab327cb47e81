/*
 * Lays out a two-tab form of register fields with read and write buttons.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_SMB380 : Form
    {
        /// <summary>
        /// Layout is suspended before properties are set, and the remaining setup continues in
        /// three later calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMemoryMap = new System.Windows.Forms.TabControl();
            this.tabInterpretedView = new System.Windows.Forms.TabPage();
            this.txtTempCompensation = new System.Windows.Forms.TextBox();
            this.txtBandwidth_Hz = new System.Windows.Forms.TextBox();
            this.txtAnyMotionSamples_Intr = new System.Windows.Forms.TextBox();
            this.txtHGCounter_Intr = new System.Windows.Forms.TextBox();
            this.txtLGCounter_Intr = new System.Windows.Forms.TextBox();
            this.txtWakeUpDuration_Ms = new System.Windows.Forms.TextBox();
            this.txtRange_g = new System.Windows.Forms.TextBox();
            this.txtHGDuration_Ms = new System.Windows.Forms.TextBox();
            this.txtLGDuration_Ms = new System.Windows.Forms.TextBox();
            this.txtAnyMotionThreshold_g = new System.Windows.Forms.TextBox();
            this.txtHGHysteresis_g = new System.Windows.Forms.TextBox();
            this.txtHGThreshold_g = new System.Windows.Forms.TextBox();
            this.txtLGHysteresis_g = new System.Windows.Forms.TextBox();
            this.txtLGThreshold_g = new System.Windows.Forms.TextBox();
            this.txtMlVersionID = new System.Windows.Forms.TextBox();
            this.txtAlVersionID = new System.Windows.Forms.TextBox();
            this.txtChipID = new System.Windows.Forms.TextBox();
            this.lblMlVersion = new System.Windows.Forms.Label();
            this.lblAlVersion = new System.Windows.Forms.Label();
            this.lblChipID = new System.Windows.Forms.Label();
            this.btnWriteEEPROMIntr = new System.Windows.Forms.Button();
            this.btnWriteImageIntr = new System.Windows.Forms.Button();
            this.btnReadImageIntr = new System.Windows.Forms.Button();
            this.txtTemperature = new System.Windows.Forms.TextBox();
            this.txtAccZ = new System.Windows.Forms.TextBox();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblAccZ = new System.Windows.Forms.Label();
            this.txtAccY = new System.Windows.Forms.TextBox();
            this.txtAccX = new System.Windows.Forms.TextBox();
            this.lblAccY = new System.Windows.Forms.Label();
            this.lblAccX = new System.Windows.Forms.Label();
            this.chkIxdalinTrimInfo = new System.Windows.Forms.CheckBox();
            this.chkEEWFlag = new System.Windows.Forms.CheckBox();
            this.chkShadowDisabled = new System.Windows.Forms.CheckBox();
            this.chkEEW = new System.Windows.Forms.CheckBox();
            this.chkNewDataIntEnabled = new System.Windows.Forms.CheckBox();
            this.chkWakeUp = new System.Windows.Forms.CheckBox();
            this.chkSleep = new System.Windows.Forms.CheckBox();
            this.chkLatchIntEnabled = new System.Windows.Forms.CheckBox();
            this.chkAdvIntEnabled = new System.Windows.Forms.CheckBox();
            this.chkAlertEnabled = new System.Windows.Forms.CheckBox();
            this.chkAnyMotionIntEnabled = new System.Windows.Forms.CheckBox();
            this.chkHGIntEnabled = new System.Windows.Forms.CheckBox();
            this.chkLGIntEnabled = new System.Windows.Forms.CheckBox();
            this.txtTrimBias = new System.Windows.Forms.TextBox();
            this.txtTrimVReg = new System.Windows.Forms.TextBox();
            this.lblTrimBias = new System.Windows.Forms.Label();
            this.lblTrimVReg = new System.Windows.Forms.Label();
            this.txtTrimDAC = new System.Windows.Forms.TextBox();
            this.txtTrimVRef = new System.Windows.Forms.TextBox();
            this.lblTrimDAC = new System.Windows.Forms.Label();
            this.lblTrimVRef = new System.Windows.Forms.Label();
            this.txtTrimEEClkFreq = new System.Windows.Forms.TextBox();
            this.txtTrimOSC = new System.Windows.Forms.TextBox();
            this.lblTrimEEClkFreq = new System.Windows.Forms.Label();
            this.lblTrimOSC = new System.Windows.Forms.Label();
            this.txtTrimHV = new System.Windows.Forms.TextBox();
            this.txtCRC = new System.Windows.Forms.TextBox();
            this.lblTrimHV = new System.Windows.Forms.Label();
            this.lblCRC = new System.Windows.Forms.Label();
            this.lblGainT = new System.Windows.Forms.Label();
            this.nGainT = new BST_NumericUpDown();
            this.lblOffsetT = new System.Windows.Forms.Label();
            this.nOffsetT = new BST_NumericUpDown();
            this.lblGainZ = new System.Windows.Forms.Label();
            this.nGainZ = new BST_NumericUpDown();
            this.lblOffsetZ = new System.Windows.Forms.Label();
            this.nOffsetZ = new BST_NumericUpDown();
            this.lblGainY = new System.Windows.Forms.Label();
            this.nGainY = new BST_NumericUpDown();
            this.lblOffsetY = new System.Windows.Forms.Label();
            this.nOffsetY = new BST_NumericUpDown();
            this.lblGainX = new System.Windows.Forms.Label();
            this.nGainX = new BST_NumericUpDown();
            this.lblOffsetX = new System.Windows.Forms.Label();
            this.nOffsetX = new BST_NumericUpDown();
            this.lblCustomerData2 = new System.Windows.Forms.Label();
            this.nCustomerData2 = new BST_NumericUpDown();
            this.lblCustomerData1 = new System.Windows.Forms.Label();
            this.nCustomerData1 = new BST_NumericUpDown();
            this.lblWakeUpDuration = new System.Windows.Forms.Label();
            this.nWakeUpDuration = new BST_NumericUpDown();
            this.lblTempCompensation = new System.Windows.Forms.Label();
            this.lblBandwidth = new System.Windows.Forms.Label();
            this.nBandwidth = new BST_NumericUpDown();
            this.lblRange = new System.Windows.Forms.Label();
            this.nRange = new BST_NumericUpDown();
            this.lblAnyMotionSamples = new System.Windows.Forms.Label();
            this.nAnyMotionSamples = new BST_NumericUpDown();
            this.lblAnyMotionThreshold = new System.Windows.Forms.Label();
            this.nAnyMotionThreshold = new BST_NumericUpDown();
            this.lblHGCounter = new System.Windows.Forms.Label();
            this.nHGCounter = new BST_NumericUpDown();
            this.lblHGHysteresis = new System.Windows.Forms.Label();
            this.nHGHysteresis = new BST_NumericUpDown();
            this.lblHGDuration = new System.Windows.Forms.Label();
            this.nHGDuration = new BST_NumericUpDown();
            this.lblHGThreshold = new System.Windows.Forms.Label();
            this.nHGThreshold = new BST_NumericUpDown();
            this.lblLGCounter = new System.Windows.Forms.Label();
            this.nLGCounter = new BST_NumericUpDown();
            this.lblLGHysteresis = new System.Windows.Forms.Label();
            this.nLGHysteresis = new BST_NumericUpDown();
            this.lblLGDuration = new System.Windows.Forms.Label();
            this.nLGDuration = new BST_NumericUpDown();
            this.lblLGThreshold = new System.Windows.Forms.Label();
            this.nLGThreshold = new BST_NumericUpDown();
            this.tabBinaryView = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nE3Fh = new HexNumericUpDown();
            this.lblEEPROMReg = new System.Windows.Forms.Label();
            this.nE40h = new HexNumericUpDown();
            this.lblHex42hList = new System.Windows.Forms.Label();
            this.nE41h = new HexNumericUpDown();
            this.lblHex35hList = new System.Windows.Forms.Label();
            this.nE42h = new HexNumericUpDown();
            this.nE3Eh = new HexNumericUpDown();
            this.lblBinary42hList = new System.Windows.Forms.Label();
            this.lblBinary35hList = new System.Windows.Forms.Label();
            this.lblAddr42hList = new System.Windows.Forms.Label();
            this.lblAddr35hList = new System.Windows.Forms.Label();
            this.txtE2Bh = new System.Windows.Forms.TextBox();
            this.txtE2Ch = new System.Windows.Forms.TextBox();
            this.lblE2Ch = new System.Windows.Forms.Label();
            this.txtE2Dh = new System.Windows.Forms.TextBox();
            this.lblE2Dh = new System.Windows.Forms.Label();
            this.txtE2Eh = new System.Windows.Forms.TextBox();
            this.lblE2Eh = new System.Windows.Forms.Label();
            this.txtE2Fh = new System.Windows.Forms.TextBox();
            this.lblE2Fh = new System.Windows.Forms.Label();
            this.txtE30h = new System.Windows.Forms.TextBox();
            this.lblE30h = new System.Windows.Forms.Label();
            this.txtE31h = new System.Windows.Forms.TextBox();
            this.lblE31h = new System.Windows.Forms.Label();
            this.txtE32h = new System.Windows.Forms.TextBox();
            this.lblE32h = new System.Windows.Forms.Label();
            this.txtE33h = new System.Windows.Forms.TextBox();
            this.lblE33h = new System.Windows.Forms.Label();
            this.txtE34h = new System.Windows.Forms.TextBox();
            this.lblE34h = new System.Windows.Forms.Label();
            this.txtE35h = new System.Windows.Forms.TextBox();
            this.lblE35h = new System.Windows.Forms.Label();
            this.lblE38h = new System.Windows.Forms.Label();
            this.lblE39h = new System.Windows.Forms.Label();
            this.lblE3Ah = new System.Windows.Forms.Label();
            this.lblE3Bh = new System.Windows.Forms.Label();
            this.lblE3Ch = new System.Windows.Forms.Label();
            this.lblE3Dh = new System.Windows.Forms.Label();
            this.lblE3Eh = new System.Windows.Forms.Label();
            this.lblE3Fh = new System.Windows.Forms.Label();
            this.lblE40h = new System.Windows.Forms.Label();
            this.lblE41h = new System.Windows.Forms.Label();
            this.lblE42h = new System.Windows.Forms.Label();
            this.nE2Ch = new HexNumericUpDown();
            this.nE2Dh = new HexNumericUpDown();
            this.nE2Eh = new HexNumericUpDown();
            this.nE2Fh = new HexNumericUpDown();
            this.nE30h = new HexNumericUpDown();
            this.nE31h = new HexNumericUpDown();
            this.nE32h = new HexNumericUpDown();
            this.nE33h = new HexNumericUpDown();
            this.nE34h = new HexNumericUpDown();
            this.nE35h = new HexNumericUpDown();
            this.lblE2Bh = new System.Windows.Forms.Label();
            this.txtE36h = new System.Windows.Forms.TextBox();
            this.lblE36h = new System.Windows.Forms.Label();
            this.txtE37h = new System.Windows.Forms.TextBox();
            this.lblE37h = new System.Windows.Forms.Label();
            this.txtE38h = new System.Windows.Forms.TextBox();
            this.txtE39h = new System.Windows.Forms.TextBox();
            this.txtE3Ah = new System.Windows.Forms.TextBox();
            this.txtE3Bh = new System.Windows.Forms.TextBox();
            this.txtE3Ch = new System.Windows.Forms.TextBox();
            this.txtE3Dh = new System.Windows.Forms.TextBox();
            this.txtE3Eh = new System.Windows.Forms.TextBox();
            this.txtE3Fh = new System.Windows.Forms.TextBox();
            this.txtE40h = new System.Windows.Forms.TextBox();
            this.txtE41h = new System.Windows.Forms.TextBox();
            this.txtE42h = new System.Windows.Forms.TextBox();
            this.nE36h = new HexNumericUpDown();
            this.nE37h = new HexNumericUpDown();
            this.nE38h = new HexNumericUpDown();
            this.nE39h = new HexNumericUpDown();
            this.nE3Ah = new HexNumericUpDown();
            this.nE3Bh = new HexNumericUpDown();
            this.nE3Ch = new HexNumericUpDown();
            this.nE3Dh = new HexNumericUpDown();
            this.nE2Bh = new HexNumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.n1Fh = new HexNumericUpDown();
            this.n20h = new HexNumericUpDown();
            this.n21h = new HexNumericUpDown();
            this.n22h = new HexNumericUpDown();
            this.n1Eh = new HexNumericUpDown();
            this.lblHex22hList = new System.Windows.Forms.Label();
            this.lblHex15hList = new System.Windows.Forms.Label();
            this.lblBinary22hList = new System.Windows.Forms.Label();
            this.lblBinary15hList = new System.Windows.Forms.Label();
            this.lblAddr22hList = new System.Windows.Forms.Label();
            this.lblAddr15hList = new System.Windows.Forms.Label();
            this.lblImageReg = new System.Windows.Forms.Label();
            this.txt0Ch = new System.Windows.Forms.TextBox();
            this.lbl0Ch = new System.Windows.Forms.Label();
            this.txt0Dh = new System.Windows.Forms.TextBox();
            this.lbl0Dh = new System.Windows.Forms.Label();
            this.txt0Eh = new System.Windows.Forms.TextBox();
            this.lbl0Eh = new System.Windows.Forms.Label();
            this.txt0Fh = new System.Windows.Forms.TextBox();
            this.lbl0Fh = new System.Windows.Forms.Label();
            this.txt10h = new System.Windows.Forms.TextBox();
            this.lbl10h = new System.Windows.Forms.Label();
            this.txt11h = new System.Windows.Forms.TextBox();
            this.lbl11h = new System.Windows.Forms.Label();
            this.txt12h = new System.Windows.Forms.TextBox();
            this.lbl12h = new System.Windows.Forms.Label();
            this.txt13h = new System.Windows.Forms.TextBox();
            this.lbl13h = new System.Windows.Forms.Label();
            this.txt14h = new System.Windows.Forms.TextBox();
            this.lbl14h = new System.Windows.Forms.Label();
            this.txt15h = new System.Windows.Forms.TextBox();
            this.lbl15h = new System.Windows.Forms.Label();
            this.txt18h = new System.Windows.Forms.TextBox();
            this.lbl18h = new System.Windows.Forms.Label();
            this.txt19h = new System.Windows.Forms.TextBox();
            this.lbl19h = new System.Windows.Forms.Label();
            this.txt1Ah = new System.Windows.Forms.TextBox();
            this.lbl1Ah = new System.Windows.Forms.Label();
            this.txt1Bh = new System.Windows.Forms.TextBox();
            this.lbl1Bh = new System.Windows.Forms.Label();
            this.txt1Ch = new System.Windows.Forms.TextBox();
            this.lbl1Ch = new System.Windows.Forms.Label();
            this.txt1Dh = new System.Windows.Forms.TextBox();
            this.lbl1Dh = new System.Windows.Forms.Label();
            this.txt1Eh = new System.Windows.Forms.TextBox();
            this.lbl1Eh = new System.Windows.Forms.Label();
            this.txt1Fh = new System.Windows.Forms.TextBox();
            this.lbl1Fh = new System.Windows.Forms.Label();
            this.txt20h = new System.Windows.Forms.TextBox();
            this.lbl20h = new System.Windows.Forms.Label();
            this.txt21h = new System.Windows.Forms.TextBox();
            this.lbl21h = new System.Windows.Forms.Label();
            this.txt22h = new System.Windows.Forms.TextBox();
            this.lbl22h = new System.Windows.Forms.Label();
            this.n0Ch = new HexNumericUpDown();
            this.n0Dh = new HexNumericUpDown();
            this.n0Eh = new HexNumericUpDown();
            this.n0Fh = new HexNumericUpDown();
            this.n10h = new HexNumericUpDown();
            this.n11h = new HexNumericUpDown();
            this.n12h = new HexNumericUpDown();
            this.n13h = new HexNumericUpDown();
            this.n14h = new HexNumericUpDown();
            this.n15h = new HexNumericUpDown();
            this.n18h = new HexNumericUpDown();
            this.n19h = new HexNumericUpDown();
            this.n1Ah = new HexNumericUpDown();
            this.n1Bh = new HexNumericUpDown();
            this.n1Ch = new HexNumericUpDown();
            this.n1Dh = new HexNumericUpDown();
            this.txt0Ah = new System.Windows.Forms.TextBox();
            this.lbl0Ah = new System.Windows.Forms.Label();
            this.txt0Bh = new System.Windows.Forms.TextBox();
            this.lbl0Bh = new System.Windows.Forms.Label();
            this.txt16h = new System.Windows.Forms.TextBox();
            this.lbl16h = new System.Windows.Forms.Label();
            this.txt17h = new System.Windows.Forms.TextBox();
            this.lbl17h = new System.Windows.Forms.Label();
            this.n0Ah = new HexNumericUpDown();
            this.n0Bh = new HexNumericUpDown();
            this.n16h = new HexNumericUpDown();
            this.n17h = new HexNumericUpDown();
            this.btnReadImageBinary = new System.Windows.Forms.Button();
            this.btnWriteImageBinary = new System.Windows.Forms.Button();
            this.btnWriteEEPROMBinary = new System.Windows.Forms.Button();
            this.tabMemoryMap.SuspendLayout();
            this.tabInterpretedView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nGainT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nOffsetT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nGainZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nOffsetZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nGainY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nOffsetY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nGainX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nOffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nCustomerData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nCustomerData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nWakeUpDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBandwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnyMotionSamples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnyMotionThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold)).BeginInit();
            this.tabBinaryView.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nE3Fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE40h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE41h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE42h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE3Eh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE2Ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE2Dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE2Eh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE2Fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE30h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE31h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE32h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE33h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE34h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE35h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE36h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE37h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE38h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE39h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE3Ah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE3Bh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE3Ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE3Dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE2Bh)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n1Fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n20h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n21h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n22h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Eh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Eh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n10h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n12h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n13h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n14h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n15h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n18h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n19h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Ah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Bh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Ah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Bh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n16h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n17h)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMemoryMap
            // 
            this.tabMemoryMap.Controls.Add(this.tabInterpretedView);
            this.tabMemoryMap.Controls.Add(this.tabBinaryView);
            this.tabMemoryMap.ItemSize = new System.Drawing.Size(384, 22);
            this.tabMemoryMap.Location = new System.Drawing.Point(3, 1);
            this.tabMemoryMap.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabMemoryMap.Name = "tabMemoryMap";
            this.tabMemoryMap.SelectedIndex = 0;
            this.tabMemoryMap.Size = new System.Drawing.Size(772, 640);
            this.tabMemoryMap.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMemoryMap.TabIndex = 243;
            // 
            // tabInterpretedView
            // 
            this.tabInterpretedView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabInterpretedView.Controls.Add(this.txtTempCompensation);
            this.tabInterpretedView.Controls.Add(this.txtBandwidth_Hz);
            this.tabInterpretedView.Controls.Add(this.txtAnyMotionSamples_Intr);
            this.tabInterpretedView.Controls.Add(this.txtHGCounter_Intr);
            this.tabInterpretedView.Controls.Add(this.txtLGCounter_Intr);
            this.tabInterpretedView.Controls.Add(this.txtWakeUpDuration_Ms);
            this.tabInterpretedView.Controls.Add(this.txtRange_g);
            this.tabInterpretedView.Controls.Add(this.txtHGDuration_Ms);
            this.tabInterpretedView.Controls.Add(this.txtLGDuration_Ms);
            this.tabInterpretedView.Controls.Add(this.txtAnyMotionThreshold_g);
            this.tabInterpretedView.Controls.Add(this.txtHGHysteresis_g);
            this.tabInterpretedView.Controls.Add(this.txtHGThreshold_g);
            this.tabInterpretedView.Controls.Add(this.txtLGHysteresis_g);
            this.tabInterpretedView.Controls.Add(this.txtLGThreshold_g);
            this.tabInterpretedView.Controls.Add(this.txtMlVersionID);
            this.tabInterpretedView.Controls.Add(this.txtAlVersionID);
            this.tabInterpretedView.Controls.Add(this.txtChipID);
            this.tabInterpretedView.Controls.Add(this.lblMlVersion);
            this.tabInterpretedView.Controls.Add(this.lblAlVersion);
            this.tabInterpretedView.Controls.Add(this.lblChipID);
            this.tabInterpretedView.Controls.Add(this.btnWriteEEPROMIntr);
            this.tabInterpretedView.Controls.Add(this.btnWriteImageIntr);
            this.tabInterpretedView.Controls.Add(this.btnReadImageIntr);
            this.tabInterpretedView.Controls.Add(this.txtTemperature);
            this.tabInterpretedView.Controls.Add(this.txtAccZ);
            this.tabInterpretedView.Controls.Add(this.lblTemperature);
            this.tabInterpretedView.Controls.Add(this.lblAccZ);
            this.tabInterpretedView.Controls.Add(this.txtAccY);
            this.tabInterpretedView.Controls.Add(this.txtAccX);
            this.tabInterpretedView.Controls.Add(this.lblAccY);
            this.tabInterpretedView.Controls.Add(this.lblAccX);
            this.tabInterpretedView.Controls.Add(this.chkIxdalinTrimInfo);
            this.tabInterpretedView.Controls.Add(this.chkEEWFlag);
            this.tabInterpretedView.Controls.Add(this.chkShadowDisabled);
            this.tabInterpretedView.Controls.Add(this.chkEEW);
            this.tabInterpretedView.Controls.Add(this.chkNewDataIntEnabled);
            this.tabInterpretedView.Controls.Add(this.chkWakeUp);
            this.tabInterpretedView.Controls.Add(this.chkSleep);
            this.tabInterpretedView.Controls.Add(this.chkLatchIntEnabled);
            this.tabInterpretedView.Controls.Add(this.chkAdvIntEnabled);
            this.tabInterpretedView.Controls.Add(this.chkAlertEnabled);
            this.tabInterpretedView.Controls.Add(this.chkAnyMotionIntEnabled);
            this.tabInterpretedView.Controls.Add(this.chkHGIntEnabled);
            this.tabInterpretedView.Controls.Add(this.chkLGIntEnabled);
            this.tabInterpretedView.Controls.Add(this.txtTrimBias);
            this.tabInterpretedView.Controls.Add(this.txtTrimVReg);
            this.tabInterpretedView.Controls.Add(this.lblTrimBias);
            this.tabInterpretedView.Controls.Add(this.lblTrimVReg);
            this.tabInterpretedView.Controls.Add(this.txtTrimDAC);
            this.tabInterpretedView.Controls.Add(this.txtTrimVRef);
            this.tabInterpretedView.Controls.Add(this.lblTrimDAC);
            this.tabInterpretedView.Controls.Add(this.lblTrimVRef);
            this.tabInterpretedView.Controls.Add(this.txtTrimEEClkFreq);
            this.tabInterpretedView.Controls.Add(this.txtTrimOSC);
            this.tabInterpretedView.Controls.Add(this.lblTrimEEClkFreq);
            this.tabInterpretedView.Controls.Add(this.lblTrimOSC);
            this.tabInterpretedView.Controls.Add(this.txtTrimHV);
            this.tabInterpretedView.Controls.Add(this.txtCRC);
            this.tabInterpretedView.Controls.Add(this.lblTrimHV);
            this.tabInterpretedView.Controls.Add(this.lblCRC);
            this.tabInterpretedView.Controls.Add(this.lblGainT);
            this.tabInterpretedView.Controls.Add(this.nGainT);
            this.tabInterpretedView.Controls.Add(this.lblOffsetT);
            this.tabInterpretedView.Controls.Add(this.nOffsetT);
            this.tabInterpretedView.Controls.Add(this.lblGainZ);
            this.tabInterpretedView.Controls.Add(this.nGainZ);
            this.tabInterpretedView.Controls.Add(this.lblOffsetZ);
            this.tabInterpretedView.Controls.Add(this.nOffsetZ);
            this.tabInterpretedView.Controls.Add(this.lblGainY);
            this.tabInterpretedView.Controls.Add(this.nGainY);
            this.tabInterpretedView.Controls.Add(this.lblOffsetY);
            this.tabInterpretedView.Controls.Add(this.nOffsetY);
            this.tabInterpretedView.Controls.Add(this.lblGainX);
            this.tabInterpretedView.Controls.Add(this.nGainX);
            this.tabInterpretedView.Controls.Add(this.lblOffsetX);
            this.tabInterpretedView.Controls.Add(this.nOffsetX);
            this.tabInterpretedView.Controls.Add(this.lblCustomerData2);
            this.tabInterpretedView.Controls.Add(this.nCustomerData2);
            this.tabInterpretedView.Controls.Add(this.lblCustomerData1);
            this.tabInterpretedView.Controls.Add(this.nCustomerData1);
            this.tabInterpretedView.Controls.Add(this.lblWakeUpDuration);
            this.tabInterpretedView.Controls.Add(this.nWakeUpDuration);
            this.tabInterpretedView.Controls.Add(this.lblTempCompensation);
            this.tabInterpretedView.Controls.Add(this.lblBandwidth);
            this.tabInterpretedView.Controls.Add(this.nBandwidth);
            this.tabInterpretedView.Controls.Add(this.lblRange);
            this.tabInterpretedView.Controls.Add(this.nRange);
            this.tabInterpretedView.Controls.Add(this.lblAnyMotionSamples);
            this.tabInterpretedView.Controls.Add(this.nAnyMotionSamples);
            this.tabInterpretedView.Controls.Add(this.lblAnyMotionThreshold);
            this.tabInterpretedView.Controls.Add(this.nAnyMotionThreshold);
            this.tabInterpretedView.Controls.Add(this.lblHGCounter);
            this.tabInterpretedView.Controls.Add(this.nHGCounter);
            this.tabInterpretedView.Controls.Add(this.lblHGHysteresis);
            this.tabInterpretedView.Controls.Add(this.nHGHysteresis);
            this.tabInterpretedView.Controls.Add(this.lblHGDuration);
            this.tabInterpretedView.Controls.Add(this.nHGDuration);
            this.tabInterpretedView.Controls.Add(this.lblHGThreshold);
            this.tabInterpretedView.Controls.Add(this.nHGThreshold);
            this.tabInterpretedView.Controls.Add(this.lblLGCounter);
            this.tabInterpretedView.Controls.Add(this.nLGCounter);
            this.tabInterpretedView.Controls.Add(this.lblLGHysteresis);
            this.tabInterpretedView.Controls.Add(this.nLGHysteresis);
            this.tabInterpretedView.Controls.Add(this.lblLGDuration);
            this.tabInterpretedView.Controls.Add(this.nLGDuration);
            this.tabInterpretedView.Controls.Add(this.lblLGThreshold);
            this.tabInterpretedView.Controls.Add(this.nLGThreshold);
            this.tabInterpretedView.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabInterpretedView.Location = new System.Drawing.Point(4, 26);
            this.tabInterpretedView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabInterpretedView.Name = "tabInterpretedView";
            this.tabInterpretedView.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabInterpretedView.Size = new System.Drawing.Size(764, 610);
            this.tabInterpretedView.TabIndex = 0;
            this.tabInterpretedView.Text = "Interpreted Values View";
            this.tabInterpretedView.UseVisualStyleBackColor = true;
            // 
            // txtTempCompensation
            // 
            this.txtTempCompensation.BackColor = System.Drawing.Color.White;
            this.txtTempCompensation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTempCompensation.Location = new System.Drawing.Point(314, 322);
            this.txtTempCompensation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTempCompensation.MaxLength = 8;
            this.txtTempCompensation.Name = "txtTempCompensation";
            this.txtTempCompensation.ReadOnly = true;
            this.txtTempCompensation.Size = new System.Drawing.Size(63, 22);
            this.txtTempCompensation.TabIndex = 394;
            this.txtTempCompensation.TabStop = false;
            this.txtTempCompensation.Text = "0";
            this.txtTempCompensation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBandwidth_Hz
            // 
            this.txtBandwidth_Hz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBandwidth_Hz.Location = new System.Drawing.Point(515, 152);
            this.txtBandwidth_Hz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBandwidth_Hz.Name = "txtBandwidth_Hz";
            this.txtBandwidth_Hz.ReadOnly = true;
            this.txtBandwidth_Hz.Size = new System.Drawing.Size(74, 22);
            this.txtBandwidth_Hz.TabIndex = 393;
            this.txtBandwidth_Hz.TabStop = false;
            this.txtBandwidth_Hz.Text = "25 Hz";
            // 
            // txtAnyMotionSamples_Intr
            // 
            this.txtAnyMotionSamples_Intr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnyMotionSamples_Intr.Location = new System.Drawing.Point(515, 124);
            this.txtAnyMotionSamples_Intr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAnyMotionSamples_Intr.Name = "txtAnyMotionSamples_Intr";
            this.txtAnyMotionSamples_Intr.ReadOnly = true;
            this.txtAnyMotionSamples_Intr.Size = new System.Drawing.Size(74, 22);
            this.txtAnyMotionSamples_Intr.TabIndex = 392;
            this.txtAnyMotionSamples_Intr.TabStop = false;
            this.txtAnyMotionSamples_Intr.Text = "1 Sample";
            // 
            // txtHGCounter_Intr
            // 
            this.txtHGCounter_Intr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGCounter_Intr.Location = new System.Drawing.Point(515, 96);
            this.txtHGCounter_Intr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGCounter_Intr.Name = "txtHGCounter_Intr";
            this.txtHGCounter_Intr.ReadOnly = true;
            this.txtHGCounter_Intr.Size = new System.Drawing.Size(74, 22);
            this.txtHGCounter_Intr.TabIndex = 391;
            this.txtHGCounter_Intr.TabStop = false;
            this.txtHGCounter_Intr.Text = "Reset";
            // 
            // txtLGCounter_Intr
            // 
            this.txtLGCounter_Intr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGCounter_Intr.Location = new System.Drawing.Point(515, 41);
            this.txtLGCounter_Intr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGCounter_Intr.Name = "txtLGCounter_Intr";
            this.txtLGCounter_Intr.ReadOnly = true;
            this.txtLGCounter_Intr.Size = new System.Drawing.Size(74, 22);
            this.txtLGCounter_Intr.TabIndex = 390;
            this.txtLGCounter_Intr.TabStop = false;
            this.txtLGCounter_Intr.Text = "Reset";
            // 
            // txtWakeUpDuration_Ms
            // 
            this.txtWakeUpDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWakeUpDuration_Ms.Location = new System.Drawing.Point(224, 179);
            this.txtWakeUpDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWakeUpDuration_Ms.Name = "txtWakeUpDuration_Ms";
            this.txtWakeUpDuration_Ms.ReadOnly = true;
            this.txtWakeUpDuration_Ms.Size = new System.Drawing.Size(74, 22);
            this.txtWakeUpDuration_Ms.TabIndex = 389;
            this.txtWakeUpDuration_Ms.TabStop = false;
            this.txtWakeUpDuration_Ms.Text = "20 ms";
            // 
            // txtRange_g
            // 
            this.txtRange_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRange_g.Location = new System.Drawing.Point(224, 150);
            this.txtRange_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRange_g.Name = "txtRange_g";
            this.txtRange_g.ReadOnly = true;
            this.txtRange_g.Size = new System.Drawing.Size(74, 22);
            this.txtRange_g.TabIndex = 388;
            this.txtRange_g.TabStop = false;
            this.txtRange_g.Text = "2 g";
            // 
            // txtHGDuration_Ms
            // 
            this.txtHGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGDuration_Ms.Location = new System.Drawing.Point(515, 70);
            this.txtHGDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGDuration_Ms.Name = "txtHGDuration_Ms";
            this.txtHGDuration_Ms.ReadOnly = true;
            this.txtHGDuration_Ms.Size = new System.Drawing.Size(74, 22);
            this.txtHGDuration_Ms.TabIndex = 387;
            this.txtHGDuration_Ms.TabStop = false;
            this.txtHGDuration_Ms.Text = "0 ms";
            // 
            // txtLGDuration_Ms
            // 
            this.txtLGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGDuration_Ms.Location = new System.Drawing.Point(515, 12);
            this.txtLGDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGDuration_Ms.Name = "txtLGDuration_Ms";
            this.txtLGDuration_Ms.ReadOnly = true;
            this.txtLGDuration_Ms.Size = new System.Drawing.Size(74, 22);
            this.txtLGDuration_Ms.TabIndex = 386;
            this.txtLGDuration_Ms.TabStop = false;
            this.txtLGDuration_Ms.Text = "0 ms";
            // 
            // txtAnyMotionThreshold_g
            // 
            this.txtAnyMotionThreshold_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnyMotionThreshold_g.Location = new System.Drawing.Point(224, 124);
            this.txtAnyMotionThreshold_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAnyMotionThreshold_g.Name = "txtAnyMotionThreshold_g";
            this.txtAnyMotionThreshold_g.ReadOnly = true;
            this.txtAnyMotionThreshold_g.Size = new System.Drawing.Size(74, 22);
            this.txtAnyMotionThreshold_g.TabIndex = 385;
            this.txtAnyMotionThreshold_g.TabStop = false;
            this.txtAnyMotionThreshold_g.Text = "0.000 g";
            // 
            // txtHGHysteresis_g
            // 
            this.txtHGHysteresis_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGHysteresis_g.Location = new System.Drawing.Point(224, 96);
            this.txtHGHysteresis_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGHysteresis_g.Name = "txtHGHysteresis_g";
            this.txtHGHysteresis_g.ReadOnly = true;
            this.txtHGHysteresis_g.Size = new System.Drawing.Size(74, 22);
            this.txtHGHysteresis_g.TabIndex = 384;
            this.txtHGHysteresis_g.TabStop = false;
            this.txtHGHysteresis_g.Text = "0.000 g";
            // 
            // txtHGThreshold_g
            // 
            this.txtHGThreshold_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGThreshold_g.Location = new System.Drawing.Point(224, 68);
            this.txtHGThreshold_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGThreshold_g.Name = "txtHGThreshold_g";
            this.txtHGThreshold_g.ReadOnly = true;
            this.txtHGThreshold_g.Size = new System.Drawing.Size(74, 22);
            this.txtHGThreshold_g.TabIndex = 383;
            this.txtHGThreshold_g.TabStop = false;
            this.txtHGThreshold_g.Text = "0.000 g";
            // 
            // txtLGHysteresis_g
            // 
            this.txtLGHysteresis_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGHysteresis_g.Location = new System.Drawing.Point(224, 39);
            this.txtLGHysteresis_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGHysteresis_g.Name = "txtLGHysteresis_g";
            this.txtLGHysteresis_g.ReadOnly = true;
            this.txtLGHysteresis_g.Size = new System.Drawing.Size(74, 22);
            this.txtLGHysteresis_g.TabIndex = 382;
            this.txtLGHysteresis_g.TabStop = false;
            this.txtLGHysteresis_g.Text = "0.000 g";
            // 
            // txtLGThreshold_g
            // 
            this.txtLGThreshold_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGThreshold_g.Location = new System.Drawing.Point(224, 12);
            this.txtLGThreshold_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGThreshold_g.Name = "txtLGThreshold_g";
            this.txtLGThreshold_g.ReadOnly = true;
            this.txtLGThreshold_g.Size = new System.Drawing.Size(74, 22);
            this.txtLGThreshold_g.TabIndex = 381;
            this.txtLGThreshold_g.TabStop = false;
            this.txtLGThreshold_g.Text = "0.000 g";
            // 
            // txtMlVersionID
            // 
            this.txtMlVersionID.BackColor = System.Drawing.Color.White;
            this.txtMlVersionID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMlVersionID.Location = new System.Drawing.Point(21, 541);
            this.txtMlVersionID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMlVersionID.MaxLength = 8;
            this.txtMlVersionID.Name = "txtMlVersionID";
            this.txtMlVersionID.ReadOnly = true;
            this.txtMlVersionID.Size = new System.Drawing.Size(63, 22);
            this.txtMlVersionID.TabIndex = 345;
            this.txtMlVersionID.TabStop = false;
            this.txtMlVersionID.Text = "0";
            this.txtMlVersionID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAlVersionID
            // 
            this.txtAlVersionID.BackColor = System.Drawing.Color.White;
            this.txtAlVersionID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlVersionID.Location = new System.Drawing.Point(314, 514);
            this.txtAlVersionID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAlVersionID.MaxLength = 8;
            this.txtAlVersionID.Name = "txtAlVersionID";
            this.txtAlVersionID.ReadOnly = true;
            this.txtAlVersionID.Size = new System.Drawing.Size(63, 22);
            this.txtAlVersionID.TabIndex = 344;
            this.txtAlVersionID.TabStop = false;
            this.txtAlVersionID.Text = "0";
            this.txtAlVersionID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtChipID
            // 
            this.txtChipID.BackColor = System.Drawing.Color.White;
            this.txtChipID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChipID.Location = new System.Drawing.Point(21, 514);
            this.txtChipID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtChipID.MaxLength = 8;
            this.txtChipID.Name = "txtChipID";
            this.txtChipID.ReadOnly = true;
            this.txtChipID.Size = new System.Drawing.Size(63, 22);
            this.txtChipID.TabIndex = 343;
            this.txtChipID.TabStop = false;
            this.txtChipID.Text = "0";
            this.txtChipID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMlVersion
            // 
            this.lblMlVersion.AutoSize = true;
            this.lblMlVersion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMlVersion.Location = new System.Drawing.Point(98, 544);
            this.lblMlVersion.Name = "lblMlVersion";
            this.lblMlVersion.Size = new System.Drawing.Size(115, 16);
            this.lblMlVersion.TabIndex = 337;
            this.lblMlVersion.Text = "ml-version (In Hex)";
            // 
            // lblAlVersion
            // 
            this.lblAlVersion.AutoSize = true;
            this.lblAlVersion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlVersion.Location = new System.Drawing.Point(390, 516);
            this.lblAlVersion.Name = "lblAlVersion";
            this.lblAlVersion.Size = new System.Drawing.Size(111, 16);
            this.lblAlVersion.TabIndex = 334;
            this.lblAlVersion.Text = "al-version (In Hex)";
            // 
            // lblChipID
            // 
            this.lblChipID.AutoSize = true;
            this.lblChipID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChipID.Location = new System.Drawing.Point(98, 518);
            this.lblChipID.Name = "lblChipID";
            this.lblChipID.Size = new System.Drawing.Size(99, 16);
            this.lblChipID.TabIndex = 333;
            this.lblChipID.Text = "Chip ID (In Hex)";
            // 
            // btnWriteEEPROMIntr
            // 
            this.btnWriteEEPROMIntr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteEEPROMIntr.Location = new System.Drawing.Point(437, 572);
            this.btnWriteEEPROMIntr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnWriteEEPROMIntr.Name = "btnWriteEEPROMIntr";
            this.btnWriteEEPROMIntr.Size = new System.Drawing.Size(112, 32);
            this.btnWriteEEPROMIntr.TabIndex = 38;
            this.btnWriteEEPROMIntr.Text = "Write EEPROM";
            this.btnWriteEEPROMIntr.UseVisualStyleBackColor = true;
            this.btnWriteEEPROMIntr.Click += new System.EventHandler(this.btnWriteEEPROM_Click);
            // 
            // btnWriteImageIntr
            // 
            this.btnWriteImageIntr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteImageIntr.Location = new System.Drawing.Point(325, 572);
            this.btnWriteImageIntr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnWriteImageIntr.Name = "btnWriteImageIntr";
            this.btnWriteImageIntr.Size = new System.Drawing.Size(102, 32);
            this.btnWriteImageIntr.TabIndex = 37;
            this.btnWriteImageIntr.Text = "Write Image";
            this.btnWriteImageIntr.UseVisualStyleBackColor = true;
            this.btnWriteImageIntr.Click += new System.EventHandler(this.btnWriteImage_Click);
            // 
            // btnReadImageIntr
            // 
            this.btnReadImageIntr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadImageIntr.Location = new System.Drawing.Point(213, 572);
            this.btnReadImageIntr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReadImageIntr.Name = "btnReadImageIntr";
            this.btnReadImageIntr.Size = new System.Drawing.Size(102, 32);
            this.btnReadImageIntr.TabIndex = 36;
            this.btnReadImageIntr.Text = "Read Image";
            this.btnReadImageIntr.UseVisualStyleBackColor = true;
            this.btnReadImageIntr.Click += new System.EventHandler(this.btnReadImage_Click);
            // 
            // txtTemperature
            // 
            this.txtTemperature.BackColor = System.Drawing.Color.White;
            this.txtTemperature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature.Location = new System.Drawing.Point(314, 488);
            this.txtTemperature.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTemperature.MaxLength = 8;
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.ReadOnly = true;
            this.txtTemperature.Size = new System.Drawing.Size(63, 22);
            this.txtTemperature.TabIndex = 329;
            this.txtTemperature.TabStop = false;
            this.txtTemperature.Text = "0";
            this.txtTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAccZ
            // 
            this.txtAccZ.BackColor = System.Drawing.Color.White;
            this.txtAccZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccZ.Location = new System.Drawing.Point(21, 488);
            this.txtAccZ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccZ.MaxLength = 8;
            this.txtAccZ.Name = "txtAccZ";
            this.txtAccZ.ReadOnly = true;
            this.txtAccZ.Size = new System.Drawing.Size(63, 22);
            this.txtAccZ.TabIndex = 328;
            this.txtAccZ.TabStop = false;
            this.txtAccZ.Text = "0";
            this.txtAccZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.Location = new System.Drawing.Point(390, 490);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(80, 16);
            this.lblTemperature.TabIndex = 327;
            this.lblTemperature.Text = "Temperature";
            // 
            // lblAccZ
            // 
            this.lblAccZ.AutoSize = true;
            this.lblAccZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccZ.Location = new System.Drawing.Point(97, 491);
            this.lblAccZ.Name = "lblAccZ";
            this.lblAccZ.Size = new System.Drawing.Size(91, 16);
            this.lblAccZ.TabIndex = 326;
            this.lblAccZ.Text = "Acceleration Z";
            // 
            // txtAccY
            // 
            this.txtAccY.BackColor = System.Drawing.Color.White;
            this.txtAccY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccY.Location = new System.Drawing.Point(314, 460);
            this.txtAccY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccY.MaxLength = 8;
            this.txtAccY.Name = "txtAccY";
            this.txtAccY.ReadOnly = true;
            this.txtAccY.Size = new System.Drawing.Size(63, 22);
            this.txtAccY.TabIndex = 325;
            this.txtAccY.TabStop = false;
            this.txtAccY.Text = "0";
            this.txtAccY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAccX
            // 
            this.txtAccX.BackColor = System.Drawing.Color.White;
            this.txtAccX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccX.Location = new System.Drawing.Point(21, 458);
            this.txtAccX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccX.MaxLength = 8;
            this.txtAccX.Name = "txtAccX";
            this.txtAccX.ReadOnly = true;
            this.txtAccX.Size = new System.Drawing.Size(63, 22);
            this.txtAccX.TabIndex = 324;
            this.txtAccX.TabStop = false;
            this.txtAccX.Text = "0";
            this.txtAccX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAccY
            // 
            this.lblAccY.AutoSize = true;
            this.lblAccY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccY.Location = new System.Drawing.Point(390, 462);
            this.lblAccY.Name = "lblAccY";
            this.lblAccY.Size = new System.Drawing.Size(93, 16);
            this.lblAccY.TabIndex = 323;
            this.lblAccY.Text = "Acceleration Y";
            // 
            // lblAccX
            // 
            this.lblAccX.AutoSize = true;
            this.lblAccX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccX.Location = new System.Drawing.Point(97, 463);
            this.lblAccX.Name = "lblAccX";
            this.lblAccX.Size = new System.Drawing.Size(91, 16);
            this.lblAccX.TabIndex = 322;
            this.lblAccX.Text = "Acceleration X";
            // 
            // chkIxdalinTrimInfo
            // 
            this.chkIxdalinTrimInfo.AutoSize = true;
            this.chkIxdalinTrimInfo.Enabled = false;
            this.chkIxdalinTrimInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIxdalinTrimInfo.Location = new System.Drawing.Point(596, 412);
            this.chkIxdalinTrimInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkIxdalinTrimInfo.Name = "chkIxdalinTrimInfo";
            this.chkIxdalinTrimInfo.Size = new System.Drawing.Size(117, 20);
            this.chkIxdalinTrimInfo.TabIndex = 35;
            this.chkIxdalinTrimInfo.Text = "Ixdalin Trim Info";
            this.chkIxdalinTrimInfo.UseVisualStyleBackColor = true;
            // 
            // chkEEWFlag
            // 
            this.chkEEWFlag.AutoSize = true;
            this.chkEEWFlag.Enabled = false;
            this.chkEEWFlag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEEWFlag.Location = new System.Drawing.Point(597, 385);
            this.chkEEWFlag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkEEWFlag.Name = "chkEEWFlag";
            this.chkEEWFlag.Size = new System.Drawing.Size(97, 20);
            this.chkEEWFlag.TabIndex = 34;
            this.chkEEWFlag.Text = "EE_W_Flag";
            this.chkEEWFlag.UseVisualStyleBackColor = true;
            // 
            // chkShadowDisabled
            // 
            this.chkShadowDisabled.AutoSize = true;
            this.chkShadowDisabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShadowDisabled.Location = new System.Drawing.Point(597, 356);
            this.chkShadowDisabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkShadowDisabled.Name = "chkShadowDisabled";
            this.chkShadowDisabled.Size = new System.Drawing.Size(127, 20);
            this.chkShadowDisabled.TabIndex = 33;
            this.chkShadowDisabled.Text = "Shadow Disabled";
            this.chkShadowDisabled.UseVisualStyleBackColor = true;
            this.chkShadowDisabled.CheckedChanged += new System.EventHandler(this.chkShadowDisabled_CheckedChanged);
            // 
            // chkEEW
            // 
            this.chkEEW.AutoSize = true;
            this.chkEEW.Enabled = false;
            this.chkEEW.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEEW.Location = new System.Drawing.Point(597, 328);
            this.chkEEW.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkEEW.Name = "chkEEW";
            this.chkEEW.Size = new System.Drawing.Size(65, 20);
            this.chkEEW.TabIndex = 32;
            this.chkEEW.Text = "EE_W";
            this.chkEEW.UseVisualStyleBackColor = true;
            this.chkEEW.CheckedChanged += new System.EventHandler(this.chkEEW_CheckedChanged);
            // 
            // chkNewDataIntEnabled
            // 
            this.chkNewDataIntEnabled.AutoSize = true;
            this.chkNewDataIntEnabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNewDataIntEnabled.Location = new System.Drawing.Point(597, 300);
            this.chkNewDataIntEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkNewDataIntEnabled.Name = "chkNewDataIntEnabled";
            this.chkNewDataIntEnabled.Size = new System.Drawing.Size(152, 20);
            this.chkNewDataIntEnabled.TabIndex = 31;
            this.chkNewDataIntEnabled.Text = "New-Data-Int-Enabled";
            this.chkNewDataIntEnabled.UseVisualStyleBackColor = true;
            this.chkNewDataIntEnabled.CheckedChanged += new System.EventHandler(this.chkNewDataIntEnabled_CheckedChanged);
            // 
            // chkWakeUp
            // 
            this.chkWakeUp.AutoSize = true;
            this.chkWakeUp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWakeUp.Location = new System.Drawing.Point(597, 272);
            this.chkWakeUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkWakeUp.Name = "chkWakeUp";
            this.chkWakeUp.Size = new System.Drawing.Size(75, 20);
            this.chkWakeUp.TabIndex = 30;
            this.chkWakeUp.Text = "Wakeup";
            this.chkWakeUp.UseVisualStyleBackColor = true;
            this.chkWakeUp.CheckedChanged += new System.EventHandler(this.chkWakeUp_CheckedChanged);
            // 
            // chkSleep
            // 
            this.chkSleep.AutoSize = true;
            this.chkSleep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSleep.Location = new System.Drawing.Point(597, 244);
            this.chkSleep.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkSleep.Name = "chkSleep";
            this.chkSleep.Size = new System.Drawing.Size(60, 20);
            this.chkSleep.TabIndex = 29;
            this.chkSleep.Text = "Sleep";
            this.chkSleep.UseVisualStyleBackColor = true;
            this.chkSleep.CheckedChanged += new System.EventHandler(this.chkSleep_CheckedChanged);
            // 
            // chkLatchIntEnabled
            // 
            this.chkLatchIntEnabled.AutoSize = true;
            this.chkLatchIntEnabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLatchIntEnabled.Location = new System.Drawing.Point(597, 216);
            this.chkLatchIntEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkLatchIntEnabled.Name = "chkLatchIntEnabled";
            this.chkLatchIntEnabled.Size = new System.Drawing.Size(128, 20);
            this.chkLatchIntEnabled.TabIndex = 28;
            this.chkLatchIntEnabled.Text = "Latch-Int-Enabled";
            this.chkLatchIntEnabled.UseVisualStyleBackColor = true;
            this.chkLatchIntEnabled.CheckedChanged += new System.EventHandler(this.chkLatchIntEnabled_CheckedChanged);
            // 
            // chkAdvIntEnabled
            // 
            this.chkAdvIntEnabled.AutoSize = true;
            this.chkAdvIntEnabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAdvIntEnabled.Location = new System.Drawing.Point(597, 132);
            this.chkAdvIntEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAdvIntEnabled.Name = "chkAdvIntEnabled";
            this.chkAdvIntEnabled.Size = new System.Drawing.Size(117, 20);
            this.chkAdvIntEnabled.TabIndex = 25;
            this.chkAdvIntEnabled.Text = "Adv-Int-Enabled";
            this.chkAdvIntEnabled.UseVisualStyleBackColor = true;
            this.chkAdvIntEnabled.CheckedChanged += new System.EventHandler(this.chkAdvIntEnabled_CheckedChanged);
            // 
            // chkAlertEnabled
            // 
            this.chkAlertEnabled.AutoSize = true;
            this.chkAlertEnabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAlertEnabled.Location = new System.Drawing.Point(597, 160);
            this.chkAlertEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAlertEnabled.Name = "chkAlertEnabled";
            this.chkAlertEnabled.Size = new System.Drawing.Size(105, 20);
            this.chkAlertEnabled.TabIndex = 26;
            this.chkAlertEnabled.Text = "Alert-Enabled";
            this.chkAlertEnabled.UseVisualStyleBackColor = true;
            this.chkAlertEnabled.CheckedChanged += new System.EventHandler(this.chkAlertEnabled_CheckedChanged);
            // 
            // chkAnyMotionIntEnabled
            // 
            this.chkAnyMotionIntEnabled.AutoSize = true;
            this.chkAnyMotionIntEnabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAnyMotionIntEnabled.Location = new System.Drawing.Point(597, 188);
            this.chkAnyMotionIntEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAnyMotionIntEnabled.Name = "chkAnyMotionIntEnabled";
            this.chkAnyMotionIntEnabled.Size = new System.Drawing.Size(162, 20);
            this.chkAnyMotionIntEnabled.TabIndex = 27;
            this.chkAnyMotionIntEnabled.Text = "Any-Motion-Int-Enabled";
            this.chkAnyMotionIntEnabled.UseVisualStyleBackColor = true;
            this.chkAnyMotionIntEnabled.CheckedChanged += new System.EventHandler(this.chkAnyMotionIntEnabled_CheckedChanged);
            // 
            // chkHGIntEnabled
            // 
            this.chkHGIntEnabled.AutoSize = true;
            this.chkHGIntEnabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHGIntEnabled.Location = new System.Drawing.Point(597, 103);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
