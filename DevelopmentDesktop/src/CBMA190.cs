/*
 * Builds the form's nested panels, controls and menus, and wires their events to handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

namespace DevelopmentDesktop
{
    public partial class CBMA190 : CSensor
    {
        /// <summary>
        /// Layout stays suspended while properties are set, then resumes panel by panel at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBMA190));
            this.pMainPanel = new System.Windows.Forms.Panel();
            this.pWakeUpBW = new System.Windows.Forms.Panel();
            this.lblBandwidth = new System.Windows.Forms.Label();
            this.cbBandwidth = new System.Windows.Forms.ComboBox();
            this.lblWakeUpPause = new System.Windows.Forms.Label();
            this.cbWakeUp = new System.Windows.Forms.ComboBox();
            this.pAdvAlertIntr = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAxisSelection = new System.Windows.Forms.Label();
            this.chkEnOffsetZ = new System.Windows.Forms.CheckBox();
            this.chkEnOffsetY = new System.Windows.Forms.CheckBox();
            this.chkEnOffsetX = new System.Windows.Forms.CheckBox();
            this.lblOffsetFinetuning = new System.Windows.Forms.Label();
            this.cbOffsetFinetuning = new System.Windows.Forms.ComboBox();
            this.chkLatchIntr = new System.Windows.Forms.CheckBox();
            this.btnResetIntr = new System.Windows.Forms.Button();
            this.lblIntrLED = new System.Windows.Forms.Label();
            this.Led_Interrupt = new DevelopmentDesktop.Led_Interrupt();
            this.btnUpdateImage = new System.Windows.Forms.Button();
            this.btnResetSensor = new System.Windows.Forms.Button();
            this.pHighG = new System.Windows.Forms.Panel();
            this.lblTimePerDiv = new System.Windows.Forms.Label();
            this.cbTimePerDiv = new System.Windows.Forms.ComboBox();
            this.lblSweepScroll = new System.Windows.Forms.Label();
            this.lblYUnits = new System.Windows.Forms.Label();
            this.lblContinuousScroll = new System.Windows.Forms.Label();
            this.tgContinuousSweep = new System.Windows.Forms.PictureBox();
            this.cbYAxisUnits = new System.Windows.Forms.ComboBox();
            this.lblYMin = new System.Windows.Forms.Label();
            this.lblGraphColor = new System.Windows.Forms.Label();
            this.nYMax = new DevelopmentDesktop.BST_NumericUpDown();
            this.lblColorSelection = new System.Windows.Forms.Label();
            this.nYMin = new DevelopmentDesktop.BST_NumericUpDown();
            this.lblYMax = new System.Windows.Forms.Label();
            this.lblZColor = new System.Windows.Forms.Label();
            this.lblChSelection = new System.Windows.Forms.Label();
            this.lblYColor = new System.Windows.Forms.Label();
            this.chkXAxis = new System.Windows.Forms.CheckBox();
            this.lblXColor = new System.Windows.Forms.Label();
            this.chkZAxis = new System.Windows.Forms.CheckBox();
            this.chkYAxis = new System.Windows.Forms.CheckBox();
            this.pLowG = new System.Windows.Forms.Panel();
            this.pAlertAnyMotionIntr = new System.Windows.Forms.Panel();
            this.chkAnyMotionIntr = new System.Windows.Forms.CheckBox();
            this.chkAlertIntr = new System.Windows.Forms.CheckBox();
            this.chkLowGIntr = new System.Windows.Forms.CheckBox();
            this.chkAdvancedIntr = new System.Windows.Forms.CheckBox();
            this.chkHighGIntr = new System.Windows.Forms.CheckBox();
            this.chkTipTapIntr = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDetectedSensor = new System.Windows.Forms.Label();
            this.txtDetectedSensor = new System.Windows.Forms.TextBox();
            this.pDataExport = new System.Windows.Forms.Panel();
            this.LED_ConnStatus = new DevelopmentDesktop.Led();
            this.lblConnStatus = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.chkDataExport = new System.Windows.Forms.CheckBox();
            this.pYaxis = new System.Windows.Forms.Panel();
            this.Led_HighThInt = new DevelopmentDesktop.Led();
            this.lblHighThInt = new System.Windows.Forms.Label();
            this.Led_LowThInt = new DevelopmentDesktop.Led();
            this.Led_SlopeIntS = new DevelopmentDesktop.Led();
            this.Led_TipTapInt = new DevelopmentDesktop.Led();
            this.lblTipTapInt = new System.Windows.Forms.Label();
            this.lblSlopeIntS = new System.Windows.Forms.Label();
            this.lblLowThInt = new System.Windows.Forms.Label();
            this.Led_ZFirstInt = new DevelopmentDesktop.Led();
            this.Led_YFirstInt = new DevelopmentDesktop.Led();
            this.Led_XFirstInt = new DevelopmentDesktop.Led();
            this.lblXFirstInt = new System.Windows.Forms.Label();
            this.lblYFirstInt = new System.Windows.Forms.Label();
            this.lblZFirstInt = new System.Windows.Forms.Label();
            this.lblTipTapS = new System.Windows.Forms.Label();
            this.Led_HighThS = new DevelopmentDesktop.Led();
            this.lblHighThS = new System.Windows.Forms.Label();
            this.lblSlopeS = new System.Windows.Forms.Label();
            this.lblLowThS = new System.Windows.Forms.Label();
            this.Led_LowThS = new DevelopmentDesktop.Led();
            this.Led_SlopeS = new DevelopmentDesktop.Led();
            this.Led_TipTapS = new DevelopmentDesktop.Led();
            this.lblFirstTipTapS = new System.Windows.Forms.Label();
            this.Led_FirstTiptapS = new DevelopmentDesktop.Led();
            this.Led_Alert = new DevelopmentDesktop.Led();
            this.lblAlert = new System.Windows.Forms.Label();
            this.Led_TipTapSignX = new DevelopmentDesktop.Led();
            this.Led_TipTapSignY = new DevelopmentDesktop.Led();
            this.Led_TipTapSignZ = new DevelopmentDesktop.Led();
            this.lblTipTapSignZ = new System.Windows.Forms.Label();
            this.lblTipTapSignY = new System.Windows.Forms.Label();
            this.lblTipTapSignX = new System.Windows.Forms.Label();
            this.Led_HighSignZ = new DevelopmentDesktop.Led();
            this.Led_HighSignY = new DevelopmentDesktop.Led();
            this.Led_HighSignX = new DevelopmentDesktop.Led();
            this.lblHighSignZ = new System.Windows.Forms.Label();
            this.lblHighSignY = new System.Windows.Forms.Label();
            this.lblHighSignX = new System.Windows.Forms.Label();
            this.Led_LowSignZ = new DevelopmentDesktop.Led();
            this.Led_LowSignY = new DevelopmentDesktop.Led();
            this.Led_LowSignX = new DevelopmentDesktop.Led();
            this.lblLowSignZ = new System.Windows.Forms.Label();
            this.lblLowSignY = new System.Windows.Forms.Label();
            this.lblLowSignX = new System.Windows.Forms.Label();
            this.Led_OffsetSTS = new DevelopmentDesktop.Led();
            this.lblOffsetSTS = new System.Windows.Forms.Label();
            this.Led_SlopeSignZ = new DevelopmentDesktop.Led();
            this.Led_SlopeSignY = new DevelopmentDesktop.Led();
            this.Led_SlopeSignX = new DevelopmentDesktop.Led();
            this.lblSlopeSignZ = new System.Windows.Forms.Label();
            this.lblSlopeSignY = new System.Windows.Forms.Label();
            this.lblSlopeSignX = new System.Windows.Forms.Label();
            this.pAccPlot = new System.Windows.Forms.Panel();
            this.BMA190_Plotter_Intr = new GraphComponents_BMA14x.Plotter_Interrupt();
            this.BMA190_Plotter = new GraphComponents_BMA14x.Plotter();
            this.pOpModeRange = new System.Windows.Forms.Panel();
            this.cbRange = new System.Windows.Forms.ComboBox();
            this.cbOperationMode = new System.Windows.Forms.ComboBox();
            this.lblGRange = new System.Windows.Forms.Label();
            this.lblOpMode = new System.Windows.Forms.Label();
            this.bgwUpdateData = new System.ComponentModel.BackgroundWorker();
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setVDDVDDIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interfaceSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationInterfaceSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExtraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegisterAccessStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableEEPROMWriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelfTestlStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.pMainPanel.SuspendLayout();
            this.pWakeUpBW.SuspendLayout();
            this.pAdvAlertIntr.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pHighG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgContinuousSweep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMin)).BeginInit();
            this.pLowG.SuspendLayout();
            this.pAlertAnyMotionIntr.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pDataExport.SuspendLayout();
            this.pYaxis.SuspendLayout();
            this.pAccPlot.SuspendLayout();
            this.pOpModeRange.SuspendLayout();
            this.mnuMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMainPanel
            // 
            this.pMainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pMainPanel.Controls.Add(this.pWakeUpBW);
            this.pMainPanel.Controls.Add(this.pAdvAlertIntr);
            this.pMainPanel.Controls.Add(this.pHighG);
            this.pMainPanel.Controls.Add(this.pLowG);
            this.pMainPanel.Controls.Add(this.panel2);
            this.pMainPanel.Controls.Add(this.pDataExport);
            this.pMainPanel.Controls.Add(this.pYaxis);
            this.pMainPanel.Controls.Add(this.pAccPlot);
            this.pMainPanel.Controls.Add(this.pOpModeRange);
            this.pMainPanel.Location = new System.Drawing.Point(0, 26);
            this.pMainPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pMainPanel.Name = "pMainPanel";
            this.pMainPanel.Size = new System.Drawing.Size(1018, 694);
            this.pMainPanel.TabIndex = 1;
            // 
            // pWakeUpBW
            // 
            this.pWakeUpBW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pWakeUpBW.Controls.Add(this.lblBandwidth);
            this.pWakeUpBW.Controls.Add(this.cbBandwidth);
            this.pWakeUpBW.Controls.Add(this.lblWakeUpPause);
            this.pWakeUpBW.Controls.Add(this.cbWakeUp);
            this.pWakeUpBW.Location = new System.Drawing.Point(1, 88);
            this.pWakeUpBW.Name = "pWakeUpBW";
            this.pWakeUpBW.Size = new System.Drawing.Size(247, 64);
            this.pWakeUpBW.TabIndex = 24;
            // 
            // lblBandwidth
            // 
            this.lblBandwidth.AutoSize = true;
            this.lblBandwidth.Location = new System.Drawing.Point(132, 11);
            this.lblBandwidth.Name = "lblBandwidth";
            this.lblBandwidth.Size = new System.Drawing.Size(68, 16);
            this.lblBandwidth.TabIndex = 4;
            this.lblBandwidth.Text = "Bandwidth";
            // 
            // cbBandwidth
            // 
            this.cbBandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBandwidth.FormattingEnabled = true;
            this.cbBandwidth.Items.AddRange(new object[] {
            "10 Hz",
            "20 Hz",
            "40 Hz",
            "75 Hz",
            "150 Hz",
            "300 Hz",
            "600 Hz",
            "1200Hz",
            "1Hz",
            "0.2-300Hz"});
            this.cbBandwidth.Location = new System.Drawing.Point(133, 30);
            this.cbBandwidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbBandwidth.MaxDropDownItems = 10;
            this.cbBandwidth.Name = "cbBandwidth";
            this.cbBandwidth.Size = new System.Drawing.Size(90, 24);
            this.cbBandwidth.TabIndex = 5;
            this.cbBandwidth.SelectedIndexChanged += new System.EventHandler(this.cbBandwidth_SelectedIndexChanged);
            // 
            // lblWakeUpPause
            // 
            this.lblWakeUpPause.AutoSize = true;
            this.lblWakeUpPause.Location = new System.Drawing.Point(9, 11);
            this.lblWakeUpPause.Name = "lblWakeUpPause";
            this.lblWakeUpPause.Size = new System.Drawing.Size(101, 16);
            this.lblWakeUpPause.TabIndex = 6;
            this.lblWakeUpPause.Text = "Wake-up Pause";
            // 
            // cbWakeUp
            // 
            this.cbWakeUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWakeUp.FormattingEnabled = true;
            this.cbWakeUp.Items.AddRange(new object[] {
            "20 ms",
            "80 ms",
            "320 ms",
            "2560 ms"});
            this.cbWakeUp.Location = new System.Drawing.Point(12, 32);
            this.cbWakeUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWakeUp.Name = "cbWakeUp";
            this.cbWakeUp.Size = new System.Drawing.Size(92, 24);
            this.cbWakeUp.TabIndex = 3;
            this.cbWakeUp.SelectedIndexChanged += new System.EventHandler(this.cbWakeUp_SelectedIndexChanged);
            // 
            // pAdvAlertIntr
            // 
            this.pAdvAlertIntr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAdvAlertIntr.Controls.Add(this.panel1);
            this.pAdvAlertIntr.Controls.Add(this.chkLatchIntr);
            this.pAdvAlertIntr.Controls.Add(this.btnResetIntr);
            this.pAdvAlertIntr.Controls.Add(this.lblIntrLED);
            this.pAdvAlertIntr.Controls.Add(this.Led_Interrupt);
            this.pAdvAlertIntr.Controls.Add(this.btnUpdateImage);
            this.pAdvAlertIntr.Controls.Add(this.btnResetSensor);
            this.pAdvAlertIntr.Location = new System.Drawing.Point(1, 503);
            this.pAdvAlertIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pAdvAlertIntr.Name = "pAdvAlertIntr";
            this.pAdvAlertIntr.Size = new System.Drawing.Size(247, 176);
            this.pAdvAlertIntr.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblAxisSelection);
            this.panel1.Controls.Add(this.chkEnOffsetZ);
            this.panel1.Controls.Add(this.chkEnOffsetY);
            this.panel1.Controls.Add(this.chkEnOffsetX);
            this.panel1.Controls.Add(this.lblOffsetFinetuning);
            this.panel1.Controls.Add(this.cbOffsetFinetuning);
            this.panel1.Location = new System.Drawing.Point(1, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(243, 83);
            this.panel1.TabIndex = 156;
            // 
            // lblAxisSelection
            // 
            this.lblAxisSelection.AutoSize = true;
            this.lblAxisSelection.Location = new System.Drawing.Point(0, 24);
            this.lblAxisSelection.Name = "lblAxisSelection";
            this.lblAxisSelection.Size = new System.Drawing.Size(92, 16);
            this.lblAxisSelection.TabIndex = 161;
            this.lblAxisSelection.Text = "Axis Selection";
            // 
            // chkEnOffsetZ
            // 
            this.chkEnOffsetZ.AutoSize = true;
            this.chkEnOffsetZ.Location = new System.Drawing.Point(3, 63);
            this.chkEnOffsetZ.Name = "chkEnOffsetZ";
            this.chkEnOffsetZ.Size = new System.Drawing.Size(93, 20);
            this.chkEnOffsetZ.TabIndex = 160;
            this.chkEnOffsetZ.Text = "en_offset_Z";
            this.chkEnOffsetZ.UseVisualStyleBackColor = true;
            this.chkEnOffsetZ.CheckedChanged += new System.EventHandler(this.chkEnOffsetZ_CheckedChanged);
            // 
            // chkEnOffsetY
            // 
            this.chkEnOffsetY.AutoSize = true;
            this.chkEnOffsetY.Location = new System.Drawing.Point(103, 44);
            this.chkEnOffsetY.Name = "chkEnOffsetY";
            this.chkEnOffsetY.Size = new System.Drawing.Size(95, 20);
            this.chkEnOffsetY.TabIndex = 159;
            this.chkEnOffsetY.Text = "en_offset_Y";
            this.chkEnOffsetY.UseVisualStyleBackColor = true;
            this.chkEnOffsetY.CheckedChanged += new System.EventHandler(this.chkEnOffsetY_CheckedChanged);
            // 
            // chkEnOffsetX
            // 
            this.chkEnOffsetX.AutoSize = true;
            this.chkEnOffsetX.Location = new System.Drawing.Point(3, 44);
            this.chkEnOffsetX.Name = "chkEnOffsetX";
            this.chkEnOffsetX.Size = new System.Drawing.Size(93, 20);
            this.chkEnOffsetX.TabIndex = 158;
            this.chkEnOffsetX.Text = "en_offset_X";
            this.chkEnOffsetX.UseVisualStyleBackColor = true;
            this.chkEnOffsetX.CheckedChanged += new System.EventHandler(this.chkEnOffsetX_CheckedChanged);
            // 
            // lblOffsetFinetuning
            // 
            this.lblOffsetFinetuning.AutoSize = true;
            this.lblOffsetFinetuning.Location = new System.Drawing.Point(0, 5);
            this.lblOffsetFinetuning.Name = "lblOffsetFinetuning";
            this.lblOffsetFinetuning.Size = new System.Drawing.Size(106, 16);
            this.lblOffsetFinetuning.TabIndex = 157;
            this.lblOffsetFinetuning.Text = "Offset Finetuning";
            // 
            // cbOffsetFinetuning
            // 
            this.cbOffsetFinetuning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOffsetFinetuning.FormattingEnabled = true;
            this.cbOffsetFinetuning.Items.AddRange(new object[] {
            "No Action",
            "Fine Calibration",
            "Coarse Calibration",
            "Full Calibration"});
            this.cbOffsetFinetuning.Location = new System.Drawing.Point(106, 3);
            this.cbOffsetFinetuning.Name = "cbOffsetFinetuning";
            this.cbOffsetFinetuning.Size = new System.Drawing.Size(134, 24);
            this.cbOffsetFinetuning.TabIndex = 156;
            this.cbOffsetFinetuning.SelectedIndexChanged += new System.EventHandler(this.cbOffsetFinetuning_SelectedIndexChanged);
            // 
            // chkLatchIntr
            // 
            this.chkLatchIntr.AutoSize = true;
            this.chkLatchIntr.Location = new System.Drawing.Point(126, 47);
            this.chkLatchIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkLatchIntr.Name = "chkLatchIntr";
            this.chkLatchIntr.Size = new System.Drawing.Size(110, 20);
            this.chkLatchIntr.TabIndex = 148;
            this.chkLatchIntr.Text = "Latch Interrupt";
            this.chkLatchIntr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLatchIntr.UseVisualStyleBackColor = true;
            this.chkLatchIntr.CheckedChanged += new System.EventHandler(this.chkLatchIntr_CheckedChanged);
            // 
            // btnResetIntr
            // 
            this.btnResetIntr.Location = new System.Drawing.Point(7, 61);
            this.btnResetIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetIntr.Name = "btnResetIntr";
            this.btnResetIntr.Size = new System.Drawing.Size(103, 25);
            this.btnResetIntr.TabIndex = 149;
            this.btnResetIntr.Text = "Reset Interrupt";
            this.btnResetIntr.UseVisualStyleBackColor = true;
            this.btnResetIntr.Click += new System.EventHandler(this.btnResetIntr_Click);
            // 
            // lblIntrLED
            // 
            this.lblIntrLED.AutoSize = true;
            this.lblIntrLED.Location = new System.Drawing.Point(124, 16);
            this.lblIntrLED.Name = "lblIntrLED";
            this.lblIntrLED.Size = new System.Drawing.Size(55, 16);
            this.lblIntrLED.TabIndex = 146;
            this.lblIntrLED.Text = "Interrupt";
            // 
            // Led_Interrupt
            // 
            this.Led_Interrupt.Active = false;
            this.Led_Interrupt.BackColor = System.Drawing.Color.Transparent;
            this.Led_Interrupt.ColorOff = System.Drawing.Color.Green;
            this.Led_Interrupt.ColorOn = System.Drawing.Color.Lime;
            this.Led_Interrupt.Location = new System.Drawing.Point(196, 9);
            this.Led_Interrupt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_Interrupt.Name = "Led_Interrupt";
            this.Led_Interrupt.Size = new System.Drawing.Size(30, 28);
            this.Led_Interrupt.TabIndex = 147;
            this.Led_Interrupt.Text = "led_Interrupt1";
            // 
            // btnUpdateImage
            // 
            this.btnUpdateImage.Location = new System.Drawing.Point(7, 34);
            this.btnUpdateImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUpdateImage.Name = "btnUpdateImage";
            this.btnUpdateImage.Size = new System.Drawing.Size(103, 25);
            this.btnUpdateImage.TabIndex = 135;
            this.btnUpdateImage.Text = "Update Image";
            this.btnUpdateImage.UseVisualStyleBackColor = true;
            this.btnUpdateImage.Click += new System.EventHandler(this.btnUpdateImage_Click);
            // 
            // btnResetSensor
            // 
            this.btnResetSensor.Location = new System.Drawing.Point(7, 7);
            this.btnResetSensor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetSensor.Name = "btnResetSensor";
            this.btnResetSensor.Size = new System.Drawing.Size(103, 25);
            this.btnResetSensor.TabIndex = 134;
            this.btnResetSensor.Text = "Reset Sensor";
            this.btnResetSensor.UseVisualStyleBackColor = true;
            this.btnResetSensor.Click += new System.EventHandler(this.btnResetSensor_Click);
            // 
            // pHighG
            // 
            this.pHighG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pHighG.Controls.Add(this.lblTimePerDiv);
            this.pHighG.Controls.Add(this.cbTimePerDiv);
            this.pHighG.Controls.Add(this.lblSweepScroll);
            this.pHighG.Controls.Add(this.lblYUnits);
            this.pHighG.Controls.Add(this.lblContinuousScroll);
            this.pHighG.Controls.Add(this.tgContinuousSweep);
            this.pHighG.Controls.Add(this.cbYAxisUnits);
            this.pHighG.Controls.Add(this.lblYMin);
            this.pHighG.Controls.Add(this.lblGraphColor);
            this.pHighG.Controls.Add(this.nYMax);
            this.pHighG.Controls.Add(this.lblColorSelection);
            this.pHighG.Controls.Add(this.nYMin);
            this.pHighG.Controls.Add(this.lblYMax);
            this.pHighG.Controls.Add(this.lblZColor);
            this.pHighG.Controls.Add(this.lblChSelection);
            this.pHighG.Controls.Add(this.lblYColor);
            this.pHighG.Controls.Add(this.chkXAxis);
            this.pHighG.Controls.Add(this.lblXColor);
            this.pHighG.Controls.Add(this.chkZAxis);
            this.pHighG.Controls.Add(this.chkYAxis);
            this.pHighG.Location = new System.Drawing.Point(1, 288);
            this.pHighG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pHighG.Name = "pHighG";
            this.pHighG.Size = new System.Drawing.Size(247, 214);
            this.pHighG.TabIndex = 19;
            // 
            // lblTimePerDiv
            // 
            this.lblTimePerDiv.AutoSize = true;
            this.lblTimePerDiv.Location = new System.Drawing.Point(4, 9);
            this.lblTimePerDiv.Name = "lblTimePerDiv";
            this.lblTimePerDiv.Size = new System.Drawing.Size(55, 16);
            this.lblTimePerDiv.TabIndex = 38;
            this.lblTimePerDiv.Text = "Time/div";
            // 
            // cbTimePerDiv
            // 
            this.cbTimePerDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimePerDiv.FormattingEnabled = true;
            this.cbTimePerDiv.Items.AddRange(new object[] {
            "60 min/div",
            "10 min/div",
            "1 min/div",
            "20 sec/div",
            "2000 ms/div",
            "1000 ms/div",
            "500 ms/div",
            "200 ms/div",
            "100 ms/div",
            "50 ms/div"});
            this.cbTimePerDiv.Location = new System.Drawing.Point(135, 6);
            this.cbTimePerDiv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTimePerDiv.Name = "cbTimePerDiv";
            this.cbTimePerDiv.Size = new System.Drawing.Size(101, 24);
            this.cbTimePerDiv.TabIndex = 36;
            this.cbTimePerDiv.SelectedIndexChanged += new System.EventHandler(this.cbTimePerDiv_SelectedIndexChanged);
            // 
            // lblSweepScroll
            // 
            this.lblSweepScroll.AutoSize = true;
            this.lblSweepScroll.Location = new System.Drawing.Point(150, 180);
            this.lblSweepScroll.Name = "lblSweepScroll";
            this.lblSweepScroll.Size = new System.Drawing.Size(80, 16);
            this.lblSweepScroll.TabIndex = 29;
            this.lblSweepScroll.Text = "SweepScroll";
            this.lblSweepScroll.Click += new System.EventHandler(this.lblSweepScroll_Click);
            // 
            // lblYUnits
            // 
            this.lblYUnits.AutoSize = true;
            this.lblYUnits.Location = new System.Drawing.Point(4, 35);
            this.lblYUnits.Name = "lblYUnits";
            this.lblYUnits.Size = new System.Drawing.Size(97, 16);
            this.lblYUnits.TabIndex = 37;
            this.lblYUnits.Text = "Units on Y axis";
            // 
            // lblContinuousScroll
            // 
            this.lblContinuousScroll.AutoSize = true;
            this.lblContinuousScroll.Location = new System.Drawing.Point(4, 180);
            this.lblContinuousScroll.Name = "lblContinuousScroll";
            this.lblContinuousScroll.Size = new System.Drawing.Size(106, 16);
            this.lblContinuousScroll.TabIndex = 28;
            this.lblContinuousScroll.Text = "ContinuousScroll";
            this.lblContinuousScroll.Click += new System.EventHandler(this.lblContinuousScroll_Click);
            // 
            // tgContinuousSweep
            // 
            this.tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            this.tgContinuousSweep.Location = new System.Drawing.Point(107, 179);
            this.tgContinuousSweep.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tgContinuousSweep.Name = "tgContinuousSweep";
            this.tgContinuousSweep.Size = new System.Drawing.Size(39, 25);
            this.tgContinuousSweep.TabIndex = 30;
            this.tgContinuousSweep.TabStop = false;
            this.tgContinuousSweep.Click += new System.EventHandler(this.tgContinuousSweep_Click);
            // 
            // cbYAxisUnits
            // 
            this.cbYAxisUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisUnits.FormattingEnabled = true;
            this.cbYAxisUnits.Items.AddRange(new object[] {
            "g",
            "m/s²",
            "LSB"});
            this.cbYAxisUnits.Location = new System.Drawing.Point(135, 32);
            this.cbYAxisUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbYAxisUnits.Name = "cbYAxisUnits";
            this.cbYAxisUnits.Size = new System.Drawing.Size(54, 24);
            this.cbYAxisUnits.TabIndex = 35;
            this.cbYAxisUnits.SelectedIndexChanged += new System.EventHandler(this.cbYAxisUnits_SelectedIndexChanged);
            // 
            // lblYMin
            // 
            this.lblYMin.AutoSize = true;
            this.lblYMin.Location = new System.Drawing.Point(4, 62);
            this.lblYMin.Name = "lblYMin";
            this.lblYMin.Size = new System.Drawing.Size(38, 16);
            this.lblYMin.TabIndex = 15;
            this.lblYMin.Text = "YMin";
            // 
            // lblGraphColor
            // 
            this.lblGraphColor.AutoSize = true;
            this.lblGraphColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.lblGraphColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGraphColor.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblGraphColor.ForeColor = System.Drawing.Color.White;
            this.lblGraphColor.Location = new System.Drawing.Point(97, 151);
            this.lblGraphColor.Name = "lblGraphColor";
            this.lblGraphColor.Size = new System.Drawing.Size(56, 18);
            this.lblGraphColor.TabIndex = 137;
            this.lblGraphColor.Text = "GRAPH";
            this.lblGraphColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGraphColor.Click += new System.EventHandler(this.lblGraphColor_Click);
            // 
            // nYMax
            // 
            this.nYMax.DecimalPlaces = 2;
            this.nYMax.Increment = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.nYMax.Location = new System.Drawing.Point(163, 60);
            this.nYMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nYMax.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.nYMax.Minimum = new decimal(new int[] {
            19,
            0,
            0,
            -2147418112});
            this.nYMax.Name = "nYMax";
            this.nYMax.Size = new System.Drawing.Size(80, 22);
            this.nYMax.TabIndex = 12;
            this.nYMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nYMax.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nYMax.ValueChanged += new System.EventHandler(this.nYMax_ValueChanged);
            // 
            // lblColorSelection
            // 
            this.lblColorSelection.AutoSize = true;
            this.lblColorSelection.Location = new System.Drawing.Point(4, 130);
            this.lblColorSelection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblColorSelection.Name = "lblColorSelection";
            this.lblColorSelection.Size = new System.Drawing.Size(96, 16);
            this.lblColorSelection.TabIndex = 136;
            this.lblColorSelection.Text = "Color Selection";
            // 
            // nYMin
            // 
            this.nYMin.DecimalPlaces = 2;
            this.nYMin.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nYMin.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nYMin.Location = new System.Drawing.Point(42, 60);
            this.nYMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nYMin.Maximum = new decimal(new int[] {
            19,
            0,
            0,
            65536});
            this.nYMin.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.nYMin.Name = "nYMin";
            this.nYMin.Size = new System.Drawing.Size(80, 22);
            this.nYMin.TabIndex = 11;
            this.nYMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nYMin.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nYMin.ValueChanged += new System.EventHandler(this.nYMin_ValueChanged);
            // 
            // lblYMax
            // 
            this.lblYMax.AutoSize = true;
            this.lblYMax.Location = new System.Drawing.Point(122, 62);
            this.lblYMax.Name = "lblYMax";
            this.lblYMax.Size = new System.Drawing.Size(42, 16);
            this.lblYMax.TabIndex = 16;
            this.lblYMax.Text = "YMax";
            // 
            // lblZColor
            // 
            this.lblZColor.AutoSize = true;
            this.lblZColor.BackColor = System.Drawing.Color.Red;
            this.lblZColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZColor.Location = new System.Drawing.Point(77, 151);
            this.lblZColor.Name = "lblZColor";
            this.lblZColor.Size = new System.Drawing.Size(17, 18);
            this.lblZColor.TabIndex = 19;
            this.lblZColor.Text = "Z";
            this.lblZColor.Click += new System.EventHandler(this.lblZColor_Click);
            // 
            // lblChSelection
            // 
            this.lblChSelection.AutoSize = true;
            this.lblChSelection.Location = new System.Drawing.Point(4, 86);
            this.lblChSelection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblChSelection.Name = "lblChSelection";
            this.lblChSelection.Size = new System.Drawing.Size(113, 16);
            this.lblChSelection.TabIndex = 42;
            this.lblChSelection.Text = "Channel Selection";
            // 
            // lblYColor
            // 
            this.lblYColor.AutoSize = true;
            this.lblYColor.BackColor = System.Drawing.Color.Yellow;
            this.lblYColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblYColor.Location = new System.Drawing.Point(54, 151);
            this.lblYColor.Name = "lblYColor";
            this.lblYColor.Size = new System.Drawing.Size(19, 18);
            this.lblYColor.TabIndex = 19;
            this.lblYColor.Text = "Y";
            this.lblYColor.Click += new System.EventHandler(this.lblYColor_Click);
            // 
            // chkXAxis
            // 
            this.chkXAxis.AutoSize = true;
            this.chkXAxis.Checked = true;
            this.chkXAxis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkXAxis.Location = new System.Drawing.Point(30, 105);
            this.chkXAxis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkXAxis.Name = "chkXAxis";
            this.chkXAxis.Size = new System.Drawing.Size(64, 20);
            this.chkXAxis.TabIndex = 39;
            this.chkXAxis.Text = "X Axis";
            this.chkXAxis.UseVisualStyleBackColor = true;
            this.chkXAxis.CheckedChanged += new System.EventHandler(this.chkXAxis_CheckedChanged);
            // 
            // lblXColor
            // 
            this.lblXColor.AutoSize = true;
            this.lblXColor.BackColor = System.Drawing.Color.Lime;
            this.lblXColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXColor.Location = new System.Drawing.Point(30, 151);
            this.lblXColor.Name = "lblXColor";
            this.lblXColor.Size = new System.Drawing.Size(17, 18);
            this.lblXColor.TabIndex = 18;
            this.lblXColor.Text = "X";
            this.lblXColor.Click += new System.EventHandler(this.lblXColor_Click);
            // 
            // chkZAxis
            // 
            this.chkZAxis.AutoSize = true;
            this.chkZAxis.Checked = true;
            this.chkZAxis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZAxis.Location = new System.Drawing.Point(159, 105);
            this.chkZAxis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkZAxis.Name = "chkZAxis";
            this.chkZAxis.Size = new System.Drawing.Size(64, 20);
            this.chkZAxis.TabIndex = 41;
            this.chkZAxis.Text = "Z Axis";
            this.chkZAxis.UseVisualStyleBackColor = true;
            this.chkZAxis.CheckedChanged += new System.EventHandler(this.chkZAxis_CheckedChanged);
            // 
            // chkYAxis
            // 
            this.chkYAxis.AutoSize = true;
            this.chkYAxis.Checked = true;
            this.chkYAxis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkYAxis.Location = new System.Drawing.Point(94, 105);
            this.chkYAxis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkYAxis.Name = "chkYAxis";
            this.chkYAxis.Size = new System.Drawing.Size(66, 20);
            this.chkYAxis.TabIndex = 40;
            this.chkYAxis.Text = "Y Axis";
            this.chkYAxis.UseVisualStyleBackColor = true;
            this.chkYAxis.CheckedChanged += new System.EventHandler(this.chkYAxis_CheckedChanged);
            // 
            // pLowG
            // 
            this.pLowG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLowG.Controls.Add(this.pAlertAnyMotionIntr);
            this.pLowG.Controls.Add(this.chkLowGIntr);
            this.pLowG.Controls.Add(this.chkAdvancedIntr);
            this.pLowG.Controls.Add(this.chkHighGIntr);
            this.pLowG.Controls.Add(this.chkTipTapIntr);
            this.pLowG.Location = new System.Drawing.Point(1, 153);
            this.pLowG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pLowG.Name = "pLowG";
            this.pLowG.Size = new System.Drawing.Size(247, 134);
            this.pLowG.TabIndex = 20;
            // 
            // pAlertAnyMotionIntr
            // 
            this.pAlertAnyMotionIntr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAlertAnyMotionIntr.Controls.Add(this.chkAnyMotionIntr);
            this.pAlertAnyMotionIntr.Controls.Add(this.chkAlertIntr);
            this.pAlertAnyMotionIntr.Location = new System.Drawing.Point(1, 80);
            this.pAlertAnyMotionIntr.Name = "pAlertAnyMotionIntr";
            this.pAlertAnyMotionIntr.Size = new System.Drawing.Size(242, 51);
            this.pAlertAnyMotionIntr.TabIndex = 11;
            // 
            // chkAnyMotionIntr
            // 
            this.chkAnyMotionIntr.AutoSize = true;
            this.chkAnyMotionIntr.Location = new System.Drawing.Point(5, 25);
            this.chkAnyMotionIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAnyMotionIntr.Name = "chkAnyMotionIntr";
            this.chkAnyMotionIntr.Size = new System.Drawing.Size(198, 20);
            this.chkAnyMotionIntr.TabIndex = 12;
            this.chkAnyMotionIntr.Text = "enable/disable Slope-Interrupt";
            this.chkAnyMotionIntr.UseVisualStyleBackColor = true;
            this.chkAnyMotionIntr.CheckedChanged += new System.EventHandler(this.chkAnyMotionIntr_CheckedChanged);
            // 
            // chkAlertIntr
            // 
            this.chkAlertIntr.AutoSize = true;
            this.chkAlertIntr.Location = new System.Drawing.Point(5, 4);
            this.chkAlertIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAlertIntr.Name = "chkAlertIntr";
            this.chkAlertIntr.Size = new System.Drawing.Size(229, 20);
            this.chkAlertIntr.TabIndex = 11;
            this.chkAlertIntr.Text = "enable/disable Slope-Alert-Interrupt";
            this.chkAlertIntr.UseVisualStyleBackColor = true;
            this.chkAlertIntr.CheckedChanged += new System.EventHandler(this.chkAlertIntr_CheckedChanged);
            // 
            // chkLowGIntr
            // 
            this.chkLowGIntr.AutoSize = true;
            this.chkLowGIntr.Location = new System.Drawing.Point(7, 2);
            this.chkLowGIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkLowGIntr.Name = "chkLowGIntr";
            this.chkLowGIntr.Size = new System.Drawing.Size(199, 20);
            this.chkLowGIntr.TabIndex = 3;
            this.chkLowGIntr.Text = "enable/disable Low-g-Interrupt";
            this.chkLowGIntr.UseVisualStyleBackColor = true;
            this.chkLowGIntr.CheckedChanged += new System.EventHandler(this.chkLowGIntr_CheckedChanged);
            // 
            // chkAdvancedIntr
            // 
            this.chkAdvancedIntr.AutoSize = true;
            this.chkAdvancedIntr.Location = new System.Drawing.Point(7, 59);
            this.chkAdvancedIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAdvancedIntr.Name = "chkAdvancedIntr";
            this.chkAdvancedIntr.Size = new System.Drawing.Size(221, 20);
            this.chkAdvancedIntr.TabIndex = 8;
            this.chkAdvancedIntr.Text = "enable/disable Advanced-Interrupt";
            this.chkAdvancedIntr.UseVisualStyleBackColor = true;
            this.chkAdvancedIntr.CheckedChanged += new System.EventHandler(this.chkAdvancedIntr_CheckedChanged);
            // 
            // chkHighGIntr
            // 
            this.chkHighGIntr.AutoSize = true;
            this.chkHighGIntr.Location = new System.Drawing.Point(7, 21);
            this.chkHighGIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHighGIntr.Name = "chkHighGIntr";
            this.chkHighGIntr.Size = new System.Drawing.Size(202, 20);
            this.chkHighGIntr.TabIndex = 7;
            this.chkHighGIntr.Text = "enable/disable High-g-Interrupt";
            this.chkHighGIntr.UseVisualStyleBackColor = true;
            this.chkHighGIntr.CheckedChanged += new System.EventHandler(this.chkHighGIntr_CheckedChanged);
            // 
            // chkTipTapIntr
            // 
            this.chkTipTapIntr.AutoSize = true;
            this.chkTipTapIntr.Location = new System.Drawing.Point(7, 40);
            this.chkTipTapIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTipTapIntr.Name = "chkTipTapIntr";
            this.chkTipTapIntr.Size = new System.Drawing.Size(237, 20);
            this.chkTipTapIntr.TabIndex = 13;
            this.chkTipTapIntr.Text = "enable/disable Tap-Sensing-Interrupt";
            this.chkTipTapIntr.UseVisualStyleBackColor = true;
            this.chkTipTapIntr.CheckedChanged += new System.EventHandler(this.chkTipTapIntr_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblDetectedSensor);
            this.panel2.Controls.Add(this.txtDetectedSensor);
            this.panel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1012, 27);
            this.panel2.TabIndex = 13;
            // 
            // lblDetectedSensor
            // 
            this.lblDetectedSensor.AutoSize = true;
            this.lblDetectedSensor.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblDetectedSensor.Location = new System.Drawing.Point(7, 4);
            this.lblDetectedSensor.Name = "lblDetectedSensor";
            this.lblDetectedSensor.Size = new System.Drawing.Size(105, 16);
            this.lblDetectedSensor.TabIndex = 10;
            this.lblDetectedSensor.Text = "Detected Sensor";
            // 
            // txtDetectedSensor
            // 
            this.txtDetectedSensor.Enabled = false;
            this.txtDetectedSensor.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDetectedSensor.Location = new System.Drawing.Point(114, 1);
            this.txtDetectedSensor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDetectedSensor.Name = "txtDetectedSensor";
            this.txtDetectedSensor.Size = new System.Drawing.Size(57, 22);
            this.txtDetectedSensor.TabIndex = 9;
            this.txtDetectedSensor.Text = "BMA180";
            // 
            // pDataExport
            // 
            this.pDataExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDataExport.Controls.Add(this.LED_ConnStatus);
            this.pDataExport.Controls.Add(this.lblConnStatus);
            this.pDataExport.Controls.Add(this.btnStart);
            this.pDataExport.Controls.Add(this.btnStop);
            this.pDataExport.Controls.Add(this.chkDataExport);
            this.pDataExport.Location = new System.Drawing.Point(249, 642);
            this.pDataExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pDataExport.Name = "pDataExport";
            this.pDataExport.Size = new System.Drawing.Size(764, 37);
            this.pDataExport.TabIndex = 5;
            // 
            // LED_ConnStatus
            // 
            this.LED_ConnStatus.Active = false;
            this.LED_ConnStatus.BackColor = System.Drawing.Color.Transparent;
            this.LED_ConnStatus.ColorOff = System.Drawing.Color.Red;
            this.LED_ConnStatus.ColorOn = System.Drawing.Color.Lime;
            this.LED_ConnStatus.Location = new System.Drawing.Point(9, 7);
            this.LED_ConnStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_ConnStatus.Name = "LED_ConnStatus";
            this.LED_ConnStatus.Size = new System.Drawing.Size(19, 19);
            this.LED_ConnStatus.TabIndex = 28;
            this.LED_ConnStatus.Text = "led1";
            // 
            // lblConnStatus
            // 
            this.lblConnStatus.AutoSize = true;
            this.lblConnStatus.Location = new System.Drawing.Point(33, 9);
            this.lblConnStatus.Name = "lblConnStatus";
            this.lblConnStatus.Size = new System.Drawing.Size(80, 16);
            this.lblConnStatus.TabIndex = 12;
            this.lblConnStatus.Text = "Conn Status";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(523, 2);
            this.btnStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(104, 30);
            this.btnStart.TabIndex = 27;
            this.btnStart.Text = "&Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(651, 2);
            this.btnStop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(104, 30);
            this.btnStop.TabIndex = 26;
            this.btnStop.Text = "&Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // chkDataExport
            // 
            this.chkDataExport.AutoSize = true;
            this.chkDataExport.Location = new System.Drawing.Point(116, 8);
            this.chkDataExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDataExport.Name = "chkDataExport";
            this.chkDataExport.Size = new System.Drawing.Size(100, 20);
            this.chkDataExport.TabIndex = 10;
            this.chkDataExport.Text = " Data Export";
            this.chkDataExport.UseVisualStyleBackColor = true;
            this.chkDataExport.CheckedChanged += new System.EventHandler(this.chkDataExport_CheckedChanged);
            // 
            // pYaxis
            // 
            this.pYaxis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pYaxis.Controls.Add(this.Led_HighThInt);
            this.pYaxis.Controls.Add(this.lblHighThInt);
            this.pYaxis.Controls.Add(this.Led_LowThInt);
            this.pYaxis.Controls.Add(this.Led_SlopeIntS);
            this.pYaxis.Controls.Add(this.Led_TipTapInt);
            this.pYaxis.Controls.Add(this.lblTipTapInt);
            this.pYaxis.Controls.Add(this.lblSlopeIntS);
            this.pYaxis.Controls.Add(this.lblLowThInt);
            this.pYaxis.Controls.Add(this.Led_ZFirstInt);
            this.pYaxis.Controls.Add(this.Led_YFirstInt);
            this.pYaxis.Controls.Add(this.Led_XFirstInt);
            this.pYaxis.Controls.Add(this.lblXFirstInt);
            this.pYaxis.Controls.Add(this.lblYFirstInt);
            this.pYaxis.Controls.Add(this.lblZFirstInt);
            this.pYaxis.Controls.Add(this.lblTipTapS);
            this.pYaxis.Controls.Add(this.Led_HighThS);
            this.pYaxis.Controls.Add(this.lblHighThS);
            this.pYaxis.Controls.Add(this.lblSlopeS);
            this.pYaxis.Controls.Add(this.lblLowThS);
            this.pYaxis.Controls.Add(this.Led_LowThS);
            this.pYaxis.Controls.Add(this.Led_SlopeS);
            this.pYaxis.Controls.Add(this.Led_TipTapS);
            this.pYaxis.Controls.Add(this.lblFirstTipTapS);
            this.pYaxis.Controls.Add(this.Led_FirstTiptapS);
            this.pYaxis.Controls.Add(this.Led_Alert);
            this.pYaxis.Controls.Add(this.lblAlert);
            this.pYaxis.Controls.Add(this.Led_TipTapSignX);
            this.pYaxis.Controls.Add(this.Led_TipTapSignY);
            this.pYaxis.Controls.Add(this.Led_TipTapSignZ);
            this.pYaxis.Controls.Add(this.lblTipTapSignZ);
            this.pYaxis.Controls.Add(this.lblTipTapSignY);
            this.pYaxis.Controls.Add(this.lblTipTapSignX);
            this.pYaxis.Controls.Add(this.Led_HighSignZ);
            this.pYaxis.Controls.Add(this.Led_HighSignY);
            this.pYaxis.Controls.Add(this.Led_HighSignX);
            this.pYaxis.Controls.Add(this.lblHighSignZ);
            this.pYaxis.Controls.Add(this.lblHighSignY);
            this.pYaxis.Controls.Add(this.lblHighSignX);
            this.pYaxis.Controls.Add(this.Led_LowSignZ);
            this.pYaxis.Controls.Add(this.Led_LowSignY);
            this.pYaxis.Controls.Add(this.Led_LowSignX);
            this.pYaxis.Controls.Add(this.lblLowSignZ);
            this.pYaxis.Controls.Add(this.lblLowSignY);
            this.pYaxis.Controls.Add(this.lblLowSignX);
            this.pYaxis.Controls.Add(this.Led_OffsetSTS);
            this.pYaxis.Controls.Add(this.lblOffsetSTS);
            this.pYaxis.Controls.Add(this.Led_SlopeSignZ);
            this.pYaxis.Controls.Add(this.Led_SlopeSignY);
            this.pYaxis.Controls.Add(this.Led_SlopeSignX);
            this.pYaxis.Controls.Add(this.lblSlopeSignZ);
            this.pYaxis.Controls.Add(this.lblSlopeSignY);
            this.pYaxis.Controls.Add(this.lblSlopeSignX);
            this.pYaxis.Location = new System.Drawing.Point(249, 542);
            this.pYaxis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pYaxis.Name = "pYaxis";
            this.pYaxis.Size = new System.Drawing.Size(764, 99);
            this.pYaxis.TabIndex = 4;
            // 
            // Led_HighThInt
            // 
            this.Led_HighThInt.Active = false;
            this.Led_HighThInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_HighThInt.ColorOff = System.Drawing.Color.Red;
            this.Led_HighThInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_HighThInt.Location = new System.Drawing.Point(522, 73);
            this.Led_HighThInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_HighThInt.Name = "Led_HighThInt";
            this.Led_HighThInt.Size = new System.Drawing.Size(19, 20);
            this.Led_HighThInt.TabIndex = 205;
            this.Led_HighThInt.Text = "led2";
            // 
            // lblHighThInt
            // 
            this.lblHighThInt.AutoSize = true;
            this.lblHighThInt.Location = new System.Drawing.Point(450, 76);
            this.lblHighThInt.Name = "lblHighThInt";
            this.lblHighThInt.Size = new System.Drawing.Size(70, 16);
            this.lblHighThInt.TabIndex = 204;
            this.lblHighThInt.Text = "High Th Int";
            // 
            // Led_LowThInt
            // 
            this.Led_LowThInt.Active = false;
            this.Led_LowThInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_LowThInt.ColorOff = System.Drawing.Color.Red;
            this.Led_LowThInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_LowThInt.Location = new System.Drawing.Point(522, 50);
            this.Led_LowThInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_LowThInt.Name = "Led_LowThInt";
            this.Led_LowThInt.Size = new System.Drawing.Size(19, 20);
            this.Led_LowThInt.TabIndex = 203;
            this.Led_LowThInt.Text = "led3";
            // 
            // Led_SlopeIntS
            // 
            this.Led_SlopeIntS.Active = false;
            this.Led_SlopeIntS.BackColor = System.Drawing.Color.Transparent;
            this.Led_SlopeIntS.ColorOff = System.Drawing.Color.Red;
            this.Led_SlopeIntS.ColorOn = System.Drawing.Color.Lime;
            this.Led_SlopeIntS.Location = new System.Drawing.Point(522, 27);
            this.Led_SlopeIntS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_SlopeIntS.Name = "Led_SlopeIntS";
            this.Led_SlopeIntS.Size = new System.Drawing.Size(19, 20);
            this.Led_SlopeIntS.TabIndex = 202;
            this.Led_SlopeIntS.Text = "led11";
            // 
            // Led_TipTapInt
            // 
            this.Led_TipTapInt.Active = false;
            this.Led_TipTapInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_TipTapInt.ColorOff = System.Drawing.Color.Red;
            this.Led_TipTapInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_TipTapInt.Location = new System.Drawing.Point(522, 4);
            this.Led_TipTapInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_TipTapInt.Name = "Led_TipTapInt";
            this.Led_TipTapInt.Size = new System.Drawing.Size(19, 20);
            this.Led_TipTapInt.TabIndex = 201;
            this.Led_TipTapInt.Text = "led15";
            // 
            // lblTipTapInt
            // 
            this.lblTipTapInt.AutoSize = true;
            this.lblTipTapInt.Location = new System.Drawing.Point(480, 8);
            this.lblTipTapInt.Name = "lblTipTapInt";
            this.lblTipTapInt.Size = new System.Drawing.Size(40, 16);
            this.lblTipTapInt.TabIndex = 200;
            this.lblTipTapInt.Text = "TT Int";
            // 
            // lblSlopeIntS
            // 
            this.lblSlopeIntS.AutoSize = true;
            this.lblSlopeIntS.Location = new System.Drawing.Point(448, 30);
            this.lblSlopeIntS.Name = "lblSlopeIntS";
            this.lblSlopeIntS.Size = new System.Drawing.Size(72, 16);
            this.lblSlopeIntS.TabIndex = 199;
            this.lblSlopeIntS.Text = "Slope Int S";
            // 
            // lblLowThInt
            // 
            this.lblLowThInt.AutoSize = true;
            this.lblLowThInt.Location = new System.Drawing.Point(453, 53);
            this.lblLowThInt.Name = "lblLowThInt";
            this.lblLowThInt.Size = new System.Drawing.Size(67, 16);
            this.lblLowThInt.TabIndex = 198;
            this.lblLowThInt.Text = "Low Th Int";
            // 
            // Led_ZFirstInt
            // 
            this.Led_ZFirstInt.Active = false;
            this.Led_ZFirstInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_ZFirstInt.ColorOff = System.Drawing.Color.Red;
            this.Led_ZFirstInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_ZFirstInt.Location = new System.Drawing.Point(413, 27);
            this.Led_ZFirstInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_ZFirstInt.Name = "Led_ZFirstInt";
            this.Led_ZFirstInt.Size = new System.Drawing.Size(19, 20);
            this.Led_ZFirstInt.TabIndex = 197;
            this.Led_ZFirstInt.Text = "led20";
            // 
            // Led_YFirstInt
            // 
            this.Led_YFirstInt.Active = false;
            this.Led_YFirstInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_YFirstInt.ColorOff = System.Drawing.Color.Red;
            this.Led_YFirstInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_YFirstInt.Location = new System.Drawing.Point(413, 50);
            this.Led_YFirstInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_YFirstInt.Name = "Led_YFirstInt";
            this.Led_YFirstInt.Size = new System.Drawing.Size(19, 20);
            this.Led_YFirstInt.TabIndex = 196;
            this.Led_YFirstInt.Text = "led19";
            // 
            // Led_XFirstInt
            // 
            this.Led_XFirstInt.Active = false;
            this.Led_XFirstInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_XFirstInt.ColorOff = System.Drawing.Color.Red;
            this.Led_XFirstInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_XFirstInt.Location = new System.Drawing.Point(413, 73);
            this.Led_XFirstInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_XFirstInt.Name = "Led_XFirstInt";
            this.Led_XFirstInt.Size = new System.Drawing.Size(19, 20);
            this.Led_XFirstInt.TabIndex = 195;
            this.Led_XFirstInt.Text = "led18";
            // 
            // lblXFirstInt
            // 
            this.lblXFirstInt.AutoSize = true;
            this.lblXFirstInt.Location = new System.Drawing.Point(348, 76);
            this.lblXFirstInt.Name = "lblXFirstInt";
            this.lblXFirstInt.Size = new System.Drawing.Size(63, 16);
            this.lblXFirstInt.TabIndex = 192;
            this.lblXFirstInt.Text = "X First Int";
            // 
            // lblYFirstInt
            // 
            this.lblYFirstInt.AutoSize = true;
            this.lblYFirstInt.Location = new System.Drawing.Point(346, 53);
            this.lblYFirstInt.Name = "lblYFirstInt";
            this.lblYFirstInt.Size = new System.Drawing.Size(65, 16);
            this.lblYFirstInt.TabIndex = 193;
            this.lblYFirstInt.Text = "Y First Int";
            // 
            // lblZFirstInt
            // 
            this.lblZFirstInt.AutoSize = true;
            this.lblZFirstInt.Location = new System.Drawing.Point(348, 30);
            this.lblZFirstInt.Name = "lblZFirstInt";
            this.lblZFirstInt.Size = new System.Drawing.Size(63, 16);
            this.lblZFirstInt.TabIndex = 194;
            this.lblZFirstInt.Text = "Z First Int";
            // 
            // lblTipTapS
            // 
            this.lblTipTapS.AutoSize = true;
            this.lblTipTapS.Location = new System.Drawing.Point(275, 30);
            this.lblTipTapS.Name = "lblTipTapS";
            this.lblTipTapS.Size = new System.Drawing.Size(35, 16);
            this.lblTipTapS.TabIndex = 191;
            this.lblTipTapS.Text = "TT S";
            // 
            // Led_HighThS
            // 
            this.Led_HighThS.Active = false;
            this.Led_HighThS.BackColor = System.Drawing.Color.Transparent;
            this.Led_HighThS.ColorOff = System.Drawing.Color.Red;
            this.Led_HighThS.ColorOn = System.Drawing.Color.Lime;
            this.Led_HighThS.Location = new System.Drawing.Point(413, 4);
            this.Led_HighThS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_HighThS.Name = "Led_HighThS";
            this.Led_HighThS.Size = new System.Drawing.Size(19, 20);
            this.Led_HighThS.TabIndex = 184;
            this.Led_HighThS.Text = "led1";
            // 
            // lblHighThS
            // 
            this.lblHighThS.AutoSize = true;
            this.lblHighThS.Location = new System.Drawing.Point(346, 8);
            this.lblHighThS.Name = "lblHighThS";
            this.lblHighThS.Size = new System.Drawing.Size(65, 16);
            this.lblHighThS.TabIndex = 188;
            this.lblHighThS.Text = "High Th S";
            // 
            // lblSlopeS
            // 
            this.lblSlopeS.AutoSize = true;
            this.lblSlopeS.Location = new System.Drawing.Point(256, 53);
            this.lblSlopeS.Name = "lblSlopeS";
            this.lblSlopeS.Size = new System.Drawing.Size(54, 16);
            this.lblSlopeS.TabIndex = 190;
            this.lblSlopeS.Text = "Slope S";
            // 
            // lblLowThS
            // 
            this.lblLowThS.AutoSize = true;
            this.lblLowThS.Location = new System.Drawing.Point(248, 76);
            this.lblLowThS.Name = "lblLowThS";
            this.lblLowThS.Size = new System.Drawing.Size(62, 16);
            this.lblLowThS.TabIndex = 189;
            this.lblLowThS.Text = "Low Th S";
            // 
            // Led_LowThS
            // 
            this.Led_LowThS.Active = false;
            this.Led_LowThS.BackColor = System.Drawing.Color.Transparent;
            this.Led_LowThS.ColorOff = System.Drawing.Color.Red;
            this.Led_LowThS.ColorOn = System.Drawing.Color.Lime;
            this.Led_LowThS.Location = new System.Drawing.Point(313, 73);
            this.Led_LowThS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_LowThS.Name = "Led_LowThS";
            this.Led_LowThS.Size = new System.Drawing.Size(19, 20);
            this.Led_LowThS.TabIndex = 185;
            this.Led_LowThS.Text = "led1";
            // 
            // Led_SlopeS
            // 
            this.Led_SlopeS.Active = false;
            this.Led_SlopeS.BackColor = System.Drawing.Color.Transparent;
            this.Led_SlopeS.ColorOff = System.Drawing.Color.Red;
            this.Led_SlopeS.ColorOn = System.Drawing.Color.Lime;
            this.Led_SlopeS.Location = new System.Drawing.Point(313, 50);
            this.Led_SlopeS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_SlopeS.Name = "Led_SlopeS";
            this.Led_SlopeS.Size = new System.Drawing.Size(19, 20);
            this.Led_SlopeS.TabIndex = 186;
            this.Led_SlopeS.Text = "led1";
            // 
            // Led_TipTapS
            // 
            this.Led_TipTapS.Active = false;
            this.Led_TipTapS.BackColor = System.Drawing.Color.Transparent;
            this.Led_TipTapS.ColorOff = System.Drawing.Color.Red;
            this.Led_TipTapS.ColorOn = System.Drawing.Color.Lime;
            this.Led_TipTapS.Location = new System.Drawing.Point(313, 27);
            this.Led_TipTapS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_TipTapS.Name = "Led_TipTapS";
            this.Led_TipTapS.Size = new System.Drawing.Size(19, 20);
            this.Led_TipTapS.TabIndex = 187;
            this.Led_TipTapS.Text = "led1";
            // 
            // lblFirstTipTapS
            // 
            this.lblFirstTipTapS.AutoSize = true;
            this.lblFirstTipTapS.Location = new System.Drawing.Point(135, 30);
            this.lblFirstTipTapS.Name = "lblFirstTipTapS";
            this.lblFirstTipTapS.Size = new System.Drawing.Size(65, 16);
            this.lblFirstTipTapS.TabIndex = 183;
            this.lblFirstTipTapS.Text = "First TT S";
            // 
            // Led_FirstTiptapS
            // 
            this.Led_FirstTiptapS.Active = false;
            this.Led_FirstTiptapS.BackColor = System.Drawing.Color.Transparent;
            this.Led_FirstTiptapS.ColorOff = System.Drawing.Color.Red;
            this.Led_FirstTiptapS.ColorOn = System.Drawing.Color.Lime;
            this.Led_FirstTiptapS.Location = new System.Drawing.Point(202, 27);
            this.Led_FirstTiptapS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_FirstTiptapS.Name = "Led_FirstTiptapS";
            this.Led_FirstTiptapS.Size = new System.Drawing.Size(19, 20);
            this.Led_FirstTiptapS.TabIndex = 182;
            this.Led_FirstTiptapS.Text = "led1";
            // 
            // Led_Alert
            // 
            this.Led_Alert.Active = false;
            this.Led_Alert.BackColor = System.Drawing.Color.Transparent;
            this.Led_Alert.ColorOff = System.Drawing.Color.Red;
            this.Led_Alert.ColorOn = System.Drawing.Color.Lime;
            this.Led_Alert.Location = new System.Drawing.Point(202, 4);
            this.Led_Alert.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_Alert.Name = "Led_Alert";
            this.Led_Alert.Size = new System.Drawing.Size(19, 20);
            this.Led_Alert.TabIndex = 181;
            this.Led_Alert.Text = "led1";
            // 
            // lblAlert
            // 
            this.lblAlert.AutoSize = true;
            this.lblAlert.Location = new System.Drawing.Point(165, 8);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(35, 16);
            this.lblAlert.TabIndex = 180;
            this.lblAlert.Text = "Alert";
            // 
            // Led_TipTapSignX
            // 
            this.Led_TipTapSignX.Active = false;
            this.Led_TipTapSignX.BackColor = System.Drawing.Color.Transparent;
            this.Led_TipTapSignX.ColorOff = System.Drawing.Color.Red;
            this.Led_TipTapSignX.ColorOn = System.Drawing.Color.Lime;
            this.Led_TipTapSignX.Location = new System.Drawing.Point(620, 50);
            this.Led_TipTapSignX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_TipTapSignX.Name = "Led_TipTapSignX";
            this.Led_TipTapSignX.Size = new System.Drawing.Size(19, 20);
            this.Led_TipTapSignX.TabIndex = 179;
            this.Led_TipTapSignX.Text = "led4";
            // 
            // Led_TipTapSignY
            // 
            this.Led_TipTapSignY.Active = false;
            this.Led_TipTapSignY.BackColor = System.Drawing.Color.Transparent;
            this.Led_TipTapSignY.ColorOff = System.Drawing.Color.Red;
            this.Led_TipTapSignY.ColorOn = System.Drawing.Color.Lime;
            this.Led_TipTapSignY.Location = new System.Drawing.Point(620, 27);
            this.Led_TipTapSignY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_TipTapSignY.Name = "Led_TipTapSignY";
            this.Led_TipTapSignY.Size = new System.Drawing.Size(19, 20);
            this.Led_TipTapSignY.TabIndex = 178;
            this.Led_TipTapSignY.Text = "led16";
            // 
            // Led_TipTapSignZ
            // 
            this.Led_TipTapSignZ.Active = false;
            this.Led_TipTapSignZ.BackColor = System.Drawing.Color.Transparent;
            this.Led_TipTapSignZ.ColorOff = System.Drawing.Color.Red;
            this.Led_TipTapSignZ.ColorOn = System.Drawing.Color.Lime;
            this.Led_TipTapSignZ.Location = new System.Drawing.Point(620, 4);
            this.Led_TipTapSignZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_TipTapSignZ.Name = "Led_TipTapSignZ";
            this.Led_TipTapSignZ.Size = new System.Drawing.Size(19, 20);
            this.Led_TipTapSignZ.TabIndex = 177;
            this.Led_TipTapSignZ.Text = "led17";
            // 
            // lblTipTapSignZ
            // 
            this.lblTipTapSignZ.AutoSize = true;
            this.lblTipTapSignZ.Location = new System.Drawing.Point(556, 8);
            this.lblTipTapSignZ.Name = "lblTipTapSignZ";
            this.lblTipTapSignZ.Size = new System.Drawing.Size(63, 16);
            this.lblTipTapSignZ.TabIndex = 176;
            this.lblTipTapSignZ.Text = "TT Sign Z";
            // 
            // lblTipTapSignY
            // 
            this.lblTipTapSignY.AutoSize = true;
            this.lblTipTapSignY.Location = new System.Drawing.Point(554, 30);
            this.lblTipTapSignY.Name = "lblTipTapSignY";
            this.lblTipTapSignY.Size = new System.Drawing.Size(65, 16);
            this.lblTipTapSignY.TabIndex = 175;
            this.lblTipTapSignY.Text = "TT Sign Y";
            // 
            // lblTipTapSignX
            // 
            this.lblTipTapSignX.AutoSize = true;
            this.lblTipTapSignX.Location = new System.Drawing.Point(556, 53);
            this.lblTipTapSignX.Name = "lblTipTapSignX";
            this.lblTipTapSignX.Size = new System.Drawing.Size(63, 16);
            this.lblTipTapSignX.TabIndex = 174;
            this.lblTipTapSignX.Text = "TT Sign X";
            // 
            // Led_HighSignZ
            // 
            this.Led_HighSignZ.Active = false;
            this.Led_HighSignZ.BackColor = System.Drawing.Color.Transparent;
            this.Led_HighSignZ.ColorOff = System.Drawing.Color.Red;
            this.Led_HighSignZ.ColorOn = System.Drawing.Color.Lime;
            this.Led_HighSignZ.Location = new System.Drawing.Point(734, 4);
            this.Led_HighSignZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_HighSignZ.Name = "Led_HighSignZ";
            this.Led_HighSignZ.Size = new System.Drawing.Size(19, 20);
            this.Led_HighSignZ.TabIndex = 173;
            this.Led_HighSignZ.Text = "led7";
            // 
            // Led_HighSignY
            // 
            this.Led_HighSignY.Active = false;
            this.Led_HighSignY.BackColor = System.Drawing.Color.Transparent;
            this.Led_HighSignY.ColorOff = System.Drawing.Color.Red;
            this.Led_HighSignY.ColorOn = System.Drawing.Color.Lime;
            this.Led_HighSignY.Location = new System.Drawing.Point(734, 27);
            this.Led_HighSignY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_HighSignY.Name = "Led_HighSignY";
            this.Led_HighSignY.Size = new System.Drawing.Size(19, 20);
            this.Led_HighSignY.TabIndex = 172;
            this.Led_HighSignY.Text = "led6";
            // 
            // Led_HighSignX
            // 
            this.Led_HighSignX.Active = false;
            this.Led_HighSignX.BackColor = System.Drawing.Color.Transparent;
            this.Led_HighSignX.ColorOff = System.Drawing.Color.Red;
            this.Led_HighSignX.ColorOn = System.Drawing.Color.Lime;
            this.Led_HighSignX.Location = new System.Drawing.Point(734, 50);
            this.Led_HighSignX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_HighSignX.Name = "Led_HighSignX";
            this.Led_HighSignX.Size = new System.Drawing.Size(19, 20);
            this.Led_HighSignX.TabIndex = 171;
            this.Led_HighSignX.Text = "led5";
            // 
            // lblHighSignZ
            // 
            this.lblHighSignZ.AutoSize = true;
            this.lblHighSignZ.Location = new System.Drawing.Point(657, 8);
            this.lblHighSignZ.Name = "lblHighSignZ";
            this.lblHighSignZ.Size = new System.Drawing.Size(75, 16);
            this.lblHighSignZ.TabIndex = 170;
            this.lblHighSignZ.Text = "High Sign Z";
            // 
            // lblHighSignY
            // 
            this.lblHighSignY.AutoSize = true;
            this.lblHighSignY.Location = new System.Drawing.Point(655, 30);
            this.lblHighSignY.Name = "lblHighSignY";
            this.lblHighSignY.Size = new System.Drawing.Size(77, 16);
            this.lblHighSignY.TabIndex = 169;
            this.lblHighSignY.Text = "High Sign Y";
            // 
            // lblHighSignX
            // 
            this.lblHighSignX.AutoSize = true;
            this.lblHighSignX.Location = new System.Drawing.Point(657, 53);
            this.lblHighSignX.Name = "lblHighSignX";
            this.lblHighSignX.Size = new System.Drawing.Size(75, 16);
            this.lblHighSignX.TabIndex = 168;
            this.lblHighSignX.Text = "High Sign X";
            // 
            // Led_LowSignZ
            // 
            this.Led_LowSignZ.Active = false;
            this.Led_LowSignZ.BackColor = System.Drawing.Color.Transparent;
            this.Led_LowSignZ.ColorOff = System.Drawing.Color.Red;
            this.Led_LowSignZ.ColorOn = System.Drawing.Color.Lime;
            this.Led_LowSignZ.Location = new System.Drawing.Point(202, 50);
            this.Led_LowSignZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_LowSignZ.Name = "Led_LowSignZ";
            this.Led_LowSignZ.Size = new System.Drawing.Size(19, 20);
            this.Led_LowSignZ.TabIndex = 167;
            this.Led_LowSignZ.Text = "led10";
            // 
            // Led_LowSignY
            // 
            this.Led_LowSignY.Active = false;
            this.Led_LowSignY.BackColor = System.Drawing.Color.Transparent;
            this.Led_LowSignY.ColorOff = System.Drawing.Color.Red;
            this.Led_LowSignY.ColorOn = System.Drawing.Color.Lime;
            this.Led_LowSignY.Location = new System.Drawing.Point(202, 73);
            this.Led_LowSignY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_LowSignY.Name = "Led_LowSignY";
            this.Led_LowSignY.Size = new System.Drawing.Size(19, 20);
            this.Led_LowSignY.TabIndex = 166;
            this.Led_LowSignY.Text = "led9";
            // 
            // Led_LowSignX
            // 
            this.Led_LowSignX.Active = false;
            this.Led_LowSignX.BackColor = System.Drawing.Color.Transparent;
            this.Led_LowSignX.ColorOff = System.Drawing.Color.Red;
            this.Led_LowSignX.ColorOn = System.Drawing.Color.Lime;
            this.Led_LowSignX.Location = new System.Drawing.Point(313, 4);
            this.Led_LowSignX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_LowSignX.Name = "Led_LowSignX";
            this.Led_LowSignX.Size = new System.Drawing.Size(19, 20);
            this.Led_LowSignX.TabIndex = 165;
            this.Led_LowSignX.Text = "led8";
            // 
            // lblLowSignZ
            // 
            this.lblLowSignZ.AutoSize = true;
            this.lblLowSignZ.Location = new System.Drawing.Point(128, 53);
            this.lblLowSignZ.Name = "lblLowSignZ";
            this.lblLowSignZ.Size = new System.Drawing.Size(72, 16);
            this.lblLowSignZ.TabIndex = 164;
            this.lblLowSignZ.Text = "Low Sign Z";
            // 
            // lblLowSignY
            // 
            this.lblLowSignY.AutoSize = true;
            this.lblLowSignY.Location = new System.Drawing.Point(126, 76);
            this.lblLowSignY.Name = "lblLowSignY";
            this.lblLowSignY.Size = new System.Drawing.Size(74, 16);
            this.lblLowSignY.TabIndex = 163;
            this.lblLowSignY.Text = "Low Sign Y";
            // 
            // lblLowSignX
            // 
            this.lblLowSignX.AutoSize = true;
            this.lblLowSignX.Location = new System.Drawing.Point(238, 8);
            this.lblLowSignX.Name = "lblLowSignX";
            this.lblLowSignX.Size = new System.Drawing.Size(72, 16);
            this.lblLowSignX.TabIndex = 162;
            this.lblLowSignX.Text = "Low Sign X";
            // 
            // Led_OffsetSTS
            // 
            this.Led_OffsetSTS.Active = false;
            this.Led_OffsetSTS.BackColor = System.Drawing.Color.Transparent;
            this.Led_OffsetSTS.ColorOff = System.Drawing.Color.Red;
            this.Led_OffsetSTS.ColorOn = System.Drawing.Color.Lime;
            this.Led_OffsetSTS.Location = new System.Drawing.Point(92, 4);
            this.Led_OffsetSTS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_OffsetSTS.Name = "Led_OffsetSTS";
            this.Led_OffsetSTS.Size = new System.Drawing.Size(19, 20);
            this.Led_OffsetSTS.TabIndex = 160;
            this.Led_OffsetSTS.Text = "led1";
            // 
            // lblOffsetSTS
            // 
            this.lblOffsetSTS.AutoSize = true;
            this.lblOffsetSTS.Location = new System.Drawing.Point(15, 8);
            this.lblOffsetSTS.Name = "lblOffsetSTS";
            this.lblOffsetSTS.Size = new System.Drawing.Size(75, 16);
            this.lblOffsetSTS.TabIndex = 161;
            this.lblOffsetSTS.Text = "Offset ST S";
            // 
            // Led_SlopeSignZ
            // 
            this.Led_SlopeSignZ.Active = false;
            this.Led_SlopeSignZ.BackColor = System.Drawing.Color.Transparent;
            this.Led_SlopeSignZ.ColorOff = System.Drawing.Color.Red;
            this.Led_SlopeSignZ.ColorOn = System.Drawing.Color.Lime;
            this.Led_SlopeSignZ.Location = new System.Drawing.Point(92, 27);
            this.Led_SlopeSignZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_SlopeSignZ.Name = "Led_SlopeSignZ";
            this.Led_SlopeSignZ.Size = new System.Drawing.Size(19, 20);
            this.Led_SlopeSignZ.TabIndex = 159;
            this.Led_SlopeSignZ.Text = "led14";
            // 
            // Led_SlopeSignY
            // 
            this.Led_SlopeSignY.Active = false;
            this.Led_SlopeSignY.BackColor = System.Drawing.Color.Transparent;
            this.Led_SlopeSignY.ColorOff = System.Drawing.Color.Red;
            this.Led_SlopeSignY.ColorOn = System.Drawing.Color.Lime;
            this.Led_SlopeSignY.Location = new System.Drawing.Point(92, 50);
            this.Led_SlopeSignY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_SlopeSignY.Name = "Led_SlopeSignY";
            this.Led_SlopeSignY.Size = new System.Drawing.Size(19, 20);
            this.Led_SlopeSignY.TabIndex = 158;
            this.Led_SlopeSignY.Text = "led13";
            // 
            // Led_SlopeSignX
            // 
            this.Led_SlopeSignX.Active = false;
            this.Led_SlopeSignX.BackColor = System.Drawing.Color.Transparent;
            this.Led_SlopeSignX.ColorOff = System.Drawing.Color.Red;
            this.Led_SlopeSignX.ColorOn = System.Drawing.Color.Lime;
            this.Led_SlopeSignX.Location = new System.Drawing.Point(92, 73);
            this.Led_SlopeSignX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_SlopeSignX.Name = "Led_SlopeSignX";
            this.Led_SlopeSignX.Size = new System.Drawing.Size(19, 20);
            this.Led_SlopeSignX.TabIndex = 157;
            this.Led_SlopeSignX.Text = "led12";
            // 
            // lblSlopeSignZ
            // 
            this.lblSlopeSignZ.AutoSize = true;
            this.lblSlopeSignZ.Location = new System.Drawing.Point(8, 30);
            this.lblSlopeSignZ.Name = "lblSlopeSignZ";
            this.lblSlopeSignZ.Size = new System.Drawing.Size(82, 16);
            this.lblSlopeSignZ.TabIndex = 156;
            this.lblSlopeSignZ.Text = "Slope Sign Z";
            // 
            // lblSlopeSignY
            // 
            this.lblSlopeSignY.AutoSize = true;
            this.lblSlopeSignY.Location = new System.Drawing.Point(6, 53);
            this.lblSlopeSignY.Name = "lblSlopeSignY";
            this.lblSlopeSignY.Size = new System.Drawing.Size(84, 16);
            this.lblSlopeSignY.TabIndex = 155;
            this.lblSlopeSignY.Text = "Slope Sign Y";
            // 
            // lblSlopeSignX
            // 
            this.lblSlopeSignX.AutoSize = true;
            this.lblSlopeSignX.Location = new System.Drawing.Point(8, 76);
            this.lblSlopeSignX.Name = "lblSlopeSignX";
            this.lblSlopeSignX.Size = new System.Drawing.Size(82, 16);
            this.lblSlopeSignX.TabIndex = 154;
            this.lblSlopeSignX.Text = "Slope Sign X";
            // 
            // pAccPlot
            // 
            this.pAccPlot.BackColor = System.Drawing.SystemColors.Control;
            this.pAccPlot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAccPlot.Controls.Add(this.BMA190_Plotter_Intr);
            this.pAccPlot.Controls.Add(this.BMA190_Plotter);
            this.pAccPlot.Location = new System.Drawing.Point(249, 29);
            this.pAccPlot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pAccPlot.Name = "pAccPlot";
            this.pAccPlot.Size = new System.Drawing.Size(764, 512);
            this.pAccPlot.TabIndex = 0;
            // 
            // BMA190_Plotter_Intr
            // 
            this.BMA190_Plotter_Intr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(161)))), ((int)(((byte)(188)))));
            this.BMA190_Plotter_Intr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BMA190_Plotter_Intr.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
            this.BMA190_Plotter_Intr.Font = new System.Drawing.Font("Arial", 9.75F);
            this.BMA190_Plotter_Intr.GraduationsX = 10;
            this.BMA190_Plotter_Intr.GraduationsY = 1;
            this.BMA190_Plotter_Intr.GraphArea = new System.Drawing.Rectangle(70, 8, 685, 40);
            this.BMA190_Plotter_Intr.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.BMA190_Plotter_Intr.GraphMarginBottom = 5;
            this.BMA190_Plotter_Intr.GraphMarginLeft = 70;
            this.BMA190_Plotter_Intr.GraphMarginRight = 10;
            this.BMA190_Plotter_Intr.GraphMarginTop = 8;
            this.BMA190_Plotter_Intr.GridlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.BMA190_Plotter_Intr.Gridlines = GraphComponents_BMA14x.GridStyles.None;
            this.BMA190_Plotter_Intr.Location = new System.Drawing.Point(2, 449);
            this.BMA190_Plotter_Intr.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BMA190_Plotter_Intr.Name = "BMA190_Plotter_Intr";
            this.BMA190_Plotter_Intr.PlotRate = 500F;
            this.BMA190_Plotter_Intr.Size = new System.Drawing.Size(769, 57);
            this.BMA190_Plotter_Intr.TabIndex = 16;
            this.BMA190_Plotter_Intr.Transparency = ((byte)(100));
            this.BMA190_Plotter_Intr.ValueFormat = "{0:F1}";
            this.BMA190_Plotter_Intr.XAxisColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.BMA190_Plotter_Intr.YAxisColor = System.Drawing.Color.Black;
            // 
            // BMA190_Plotter
            // 
            this.BMA190_Plotter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(161)))), ((int)(((byte)(188)))));
            this.BMA190_Plotter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BMA190_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.YUnit_g;
            this.BMA190_Plotter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.BMA190_Plotter.GraduationsX = 10;
            this.BMA190_Plotter.GraduationsY = 20;
            this.BMA190_Plotter.GraphArea = new System.Drawing.Rectangle(70, 10, 683, 416);
            this.BMA190_Plotter.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.BMA190_Plotter.GraphMarginBottom = 10;
            this.BMA190_Plotter.GraphMarginLeft = 70;
            this.BMA190_Plotter.GraphMarginRight = 10;
            this.BMA190_Plotter.GraphMarginTop = 10;
            this.BMA190_Plotter.GridlineColor = System.Drawing.Color.Gray;
            this.BMA190_Plotter.Gridlines = GraphComponents_BMA14x.GridStyles.Grid;
            this.BMA190_Plotter.Location = new System.Drawing.Point(2, 3);
            this.BMA190_Plotter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BMA190_Plotter.MaximumValue = 0F;
            this.BMA190_Plotter.MinimumValue = 0F;
            this.BMA190_Plotter.Name = "BMA190_Plotter";
            this.BMA190_Plotter.PlotRate = 500F;
            this.BMA190_Plotter.Size = new System.Drawing.Size(767, 440);
            this.BMA190_Plotter.TabIndex = 0;
            this.BMA190_Plotter.Transparency = ((byte)(100));
            this.BMA190_Plotter.V_bUpdateYAxis = false;
            this.BMA190_Plotter.ValueFormat = "{0:F2}";
            this.BMA190_Plotter.XAxisColor = System.Drawing.Color.Black;
            this.BMA190_Plotter.YAxisColor = System.Drawing.Color.Black;
            // 
            // pOpModeRange
            // 
            this.pOpModeRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pOpModeRange.Controls.Add(this.cbRange);
            this.pOpModeRange.Controls.Add(this.cbOperationMode);
            this.pOpModeRange.Controls.Add(this.lblGRange);
            this.pOpModeRange.Controls.Add(this.lblOpMode);
            this.pOpModeRange.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pOpModeRange.Location = new System.Drawing.Point(1, 29);
            this.pOpModeRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pOpModeRange.Name = "pOpModeRange";
            this.pOpModeRange.Size = new System.Drawing.Size(247, 58);
            this.pOpModeRange.TabIndex = 3;
            // 
            // cbRange
            // 
            this.cbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRange.FormattingEnabled = true;
            this.cbRange.Items.AddRange(new object[] {
            "1g",
            "1.5g",
            "2g",
            "3g",
            "4g",
            "8g",
            "16g"});
            this.cbRange.Location = new System.Drawing.Point(133, 24);
            this.cbRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRange.Name = "cbRange";
            this.cbRange.Size = new System.Drawing.Size(89, 24);
            this.cbRange.TabIndex = 18;
            this.cbRange.SelectedIndexChanged += new System.EventHandler(this.cbRange_SelectedIndexChanged);
            // 
            // cbOperationMode
            // 
            this.cbOperationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperationMode.FormattingEnabled = true;
            this.cbOperationMode.Items.AddRange(new object[] {
            "Normal",
            "Wakeup",
            "Sleep"});
            this.cbOperationMode.Location = new System.Drawing.Point(12, 25);
            this.cbOperationMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOperationMode.Name = "cbOperationMode";
            this.cbOperationMode.Size = new System.Drawing.Size(92, 24);
            this.cbOperationMode.TabIndex = 17;
            this.cbOperationMode.SelectedIndexChanged += new System.EventHandler(this.cbOperationMode_SelectedIndexChanged);
            // 
            // lblGRange
            // 
            this.lblGRange.AutoSize = true;
            this.lblGRange.Location = new System.Drawing.Point(130, 6);
            this.lblGRange.Name = "lblGRange";
            this.lblGRange.Size = new System.Drawing.Size(45, 16);
            this.lblGRange.TabIndex = 4;
            this.lblGRange.Text = "Range";
            // 
            // lblOpMode
            // 
            this.lblOpMode.AutoSize = true;
            this.lblOpMode.Location = new System.Drawing.Point(9, 6);
            this.lblOpMode.Name = "lblOpMode";
            this.lblOpMode.Size = new System.Drawing.Size(100, 16);
            this.lblOpMode.TabIndex = 3;
            this.lblOpMode.Text = "Operation Mode";
            // 
            // bgwUpdateData
            // 
            this.bgwUpdateData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateData_DoWork);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataExportToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt)));
            this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.dataExportToolStripMenuItem.Text = "&Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.dataExportToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setVDDVDDIOToolStripMenuItem,
            this.interfaceSelectionToolStripMenuItem,
            this.communicationInterfaceSelectionToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.settingsToolStripMenuItem.Text = "S&ettings";
            // 
            // setVDDVDDIOToolStripMenuItem
            // 
            this.setVDDVDDIOToolStripMenuItem.Name = "setVDDVDDIOToolStripMenuItem";
            this.setVDDVDDIOToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Alt)));
            this.setVDDVDDIOToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.setVDDVDDIOToolStripMenuItem.Text = "Set &VDD/VDDIO";
            this.setVDDVDDIOToolStripMenuItem.Click += new System.EventHandler(this.setVDDVDDIOToolStripMenuItem_Click);
            // 
            // interfaceSelectionToolStripMenuItem
            // 
            this.interfaceSelectionToolStripMenuItem.Name = "interfaceSelectionToolStripMenuItem";
            this.interfaceSelectionToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.interfaceSelectionToolStripMenuItem.Text = "&Interface Selection";
            this.interfaceSelectionToolStripMenuItem.Visible = false;
            // 
            // communicationInterfaceSelectionToolStripMenuItem
            // 
            this.communicationInterfaceSelectionToolStripMenuItem.Name = "communicationInterfaceSelectionToolStripMenuItem";
            this.communicationInterfaceSelectionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.communicationInterfaceSelectionToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.communicationInterfaceSelectionToolStripMenuItem.Text = "&Communication Interface Selection";
            this.communicationInterfaceSelectionToolStripMenuItem.Click += new System.EventHandler(this.communicationInterfaceSelectionToolStripMenuItem_Click);
            // 
            // ExtraToolStripMenuItem
            // 
            this.ExtraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.memoryMapToolStripMenuItem,
            this.RegisterAccessStripMenuItem,
            this.enableEEPROMWriteToolStripMenuItem,
            this.SelfTestlStripMenuItem});
            this.ExtraToolStripMenuItem.Name = "ExtraToolStripMenuItem";
            this.ExtraToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
            this.ExtraToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.ExtraToolStripMenuItem.Text = "Ex&tra";
            // 
            // memoryMapToolStripMenuItem
            // 
            this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt)));
            this.memoryMapToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.memoryMapToolStripMenuItem.Text = "&Memory Map";
            this.memoryMapToolStripMenuItem.Click += new System.EventHandler(this.memoryMapToolStripMenuItem_Click);
            // 
            // RegisterAccessStripMenuItem
            // 
            this.RegisterAccessStripMenuItem.Name = "RegisterAccessStripMenuItem";
            this.RegisterAccessStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.RegisterAccessStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.RegisterAccessStripMenuItem.Text = "&Register Access";
            this.RegisterAccessStripMenuItem.Click += new System.EventHandler(this.RegisterAccessStripMenuItem_Click);
            // 
            // enableEEPROMWriteToolStripMenuItem
            // 
            this.enableEEPROMWriteToolStripMenuItem.Name = "enableEEPROMWriteToolStripMenuItem";
            this.enableEEPROMWriteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Alt)));
            this.enableEEPROMWriteToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.enableEEPROMWriteToolStripMenuItem.Text = "Enable EEPROM &Write";
            this.enableEEPROMWriteToolStripMenuItem.Click += new System.EventHandler(this.enableEEPROMWriteToolStripMenuItem_Click);
            // 
            // SelfTestlStripMenuItem
            // 
            this.SelfTestlStripMenuItem.Name = "SelfTestlStripMenuItem";
            this.SelfTestlStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.SelfTestlStripMenuItem.Text = "Se&lf Test";
            this.SelfTestlStripMenuItem.Visible = false;
            this.SelfTestlStripMenuItem.Click += new System.EventHandler(this.SelfTestlStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.infoToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(27, 20);
            this.infoToolStripMenuItem.Text = "?";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // mnuMainMenu
            // 
            this.mnuMainMenu.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.ExtraToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.mnuMainMenu.Location = new System.Drawing.Point(0, 0);
            this.mnuMainMenu.Name = "mnuMainMenu";
            this.mnuMainMenu.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.mnuMainMenu.Size = new System.Drawing.Size(1018, 24);
            this.mnuMainMenu.TabIndex = 0;
            this.mnuMainMenu.Text = "menuStrip1";
            // 
            // CBMA190
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1018, 708);
            this.Controls.Add(this.pMainPanel);
            this.Controls.Add(this.mnuMainMenu);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMainMenu;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(796, 652);
            this.Name = "CBMA190";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accelerometer BMA180 Evaluation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cBMA190_FormClosing);
            this.Load += new System.EventHandler(this.cBMA190_Load);
            this.pMainPanel.ResumeLayout(false);
            this.pWakeUpBW.ResumeLayout(false);
            this.pWakeUpBW.PerformLayout();
            this.pAdvAlertIntr.ResumeLayout(false);
            this.pAdvAlertIntr.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pHighG.ResumeLayout(false);
            this.pHighG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgContinuousSweep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMin)).EndInit();
            this.pLowG.ResumeLayout(false);
            this.pLowG.PerformLayout();
            this.pAlertAnyMotionIntr.ResumeLayout(false);
            this.pAlertAnyMotionIntr.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pDataExport.ResumeLayout(false);
            this.pDataExport.PerformLayout();
            this.pYaxis.ResumeLayout(false);
            this.pYaxis.PerformLayout();
            this.pAccPlot.ResumeLayout(false);
            this.pOpModeRange.ResumeLayout(false);
            this.pOpModeRange.PerformLayout();
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
