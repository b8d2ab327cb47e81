/*
 * Builds the sensor form's panels, controls, plotters and menus, and wires their events.
 */
using System;
using System.Collections.Generic;

namespace DevelopmentDesktop
{
    public partial class CBMA120 : CSensor
    {
        /// <summary>
        /// Layout stays suspended until every control is configured, then runs once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBMA120));
            this.pMainPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbSelfTest = new System.Windows.Forms.ComboBox();
            this.lblSelftestMode = new System.Windows.Forms.Label();
            this.pSensorInterface = new System.Windows.Forms.Panel();
            this.rbAnalogInterface = new System.Windows.Forms.RadioButton();
            this.rbDigitalInterface = new System.Windows.Forms.RadioButton();
            this.lblSensorInterface = new System.Windows.Forms.Label();
            this.pEnableInterrupts = new System.Windows.Forms.Panel();
            this.chkSlopeIntr = new System.Windows.Forms.CheckBox();
            this.chkOrientIntr = new System.Windows.Forms.CheckBox();
            this.chkTapSensingIntr = new System.Windows.Forms.CheckBox();
            this.chkLowGIntr = new System.Windows.Forms.CheckBox();
            this.chkHighGIntr = new System.Windows.Forms.CheckBox();
            this.pInterruptRelated = new System.Windows.Forms.Panel();
            this.lblIntrLED = new System.Windows.Forms.Label();
            this.Led_Interrupt = new DevelopmentDesktop.Led_Interrupt();
            this.btnResetIntr = new System.Windows.Forms.Button();
            this.btnResetSensor = new System.Windows.Forms.Button();
            this.pInterruptLEDs = new System.Windows.Forms.Panel();
            this.lblDownwardLooking = new System.Windows.Forms.Label();
            this.LED_DownwardLooking = new DevelopmentDesktop.Led();
            this.lblLandscapeRight = new System.Windows.Forms.Label();
            this.lblOrientInt = new System.Windows.Forms.Label();
            this.LED_TipTapDet = new DevelopmentDesktop.Led();
            this.lblTipTapDet = new System.Windows.Forms.Label();
            this.lblLandscapeLeft = new System.Windows.Forms.Label();
            this.LED_LandscapeLeft = new DevelopmentDesktop.Led();
            this.LED_LowInt = new DevelopmentDesktop.Led();
            this.lblSignInt = new System.Windows.Forms.Label();
            this.lblDataInt = new System.Windows.Forms.Label();
            this.lblPortraitUpsidedown = new System.Windows.Forms.Label();
            this.LED_DataInt = new DevelopmentDesktop.Led();
            this.LED_TipTapInt = new DevelopmentDesktop.Led();
            this.lblLowInt = new System.Windows.Forms.Label();
            this.lblPortraitUpright = new System.Windows.Forms.Label();
            this.lblTipTapInt = new System.Windows.Forms.Label();
            this.lblUpwardLooking = new System.Windows.Forms.Label();
            this.LED_SignInt = new DevelopmentDesktop.Led();
            this.lblFirstZInt = new System.Windows.Forms.Label();
            this.LED_OrientInt = new DevelopmentDesktop.Led();
            this.LED_FirstZInt = new DevelopmentDesktop.Led();
            this.LED_LandscapeRight = new DevelopmentDesktop.Led();
            this.LED_PortraitUpright = new DevelopmentDesktop.Led();
            this.LED_PortraitUpsidedown = new DevelopmentDesktop.Led();
            this.LED_UpwardLooking = new DevelopmentDesktop.Led();
            this.lblHighInt = new System.Windows.Forms.Label();
            this.LED_HighInt = new DevelopmentDesktop.Led();
            this.LED_FirstYInt = new DevelopmentDesktop.Led();
            this.lblSlopeInt = new System.Windows.Forms.Label();
            this.lblFirstYInt = new System.Windows.Forms.Label();
            this.LED_SlopeInt = new DevelopmentDesktop.Led();
            this.LED_FirstXInt = new DevelopmentDesktop.Led();
            this.lblFirstXInt = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pGraphSettings = new System.Windows.Forms.Panel();
            this.cbYAxisUnits_Analog = new System.Windows.Forms.ComboBox();
            this.lblColorselection = new System.Windows.Forms.Label();
            this.lblSweepScroll = new System.Windows.Forms.Label();
            this.lblGraphColor = new System.Windows.Forms.Label();
            this.lblYColor = new System.Windows.Forms.Label();
            this.lblContinuousScroll = new System.Windows.Forms.Label();
            this.lblXColor = new System.Windows.Forms.Label();
            this.lblZColor = new System.Windows.Forms.Label();
            this.cbTimePerDiv = new System.Windows.Forms.ComboBox();
            this.lblTimePerDiv = new System.Windows.Forms.Label();
            this.cbYAxisUnits = new System.Windows.Forms.ComboBox();
            this.tgContinuousSweep = new System.Windows.Forms.PictureBox();
            this.lblYUnits = new System.Windows.Forms.Label();
            this.lblYMin = new System.Windows.Forms.Label();
            this.nYMax = new DevelopmentDesktop.BST_NumericUpDown();
            this.lblYMax = new System.Windows.Forms.Label();
            this.nYMin = new DevelopmentDesktop.BST_NumericUpDown();
            this.lblChSelection = new System.Windows.Forms.Label();
            this.chkZAxis = new System.Windows.Forms.CheckBox();
            this.chkYAxis = new System.Windows.Forms.CheckBox();
            this.chkXAxis = new System.Windows.Forms.CheckBox();
            this.txtDetectedSensor = new System.Windows.Forms.TextBox();
            this.lblDetectedSensor = new System.Windows.Forms.Label();
            this.pDataExport = new System.Windows.Forms.Panel();
            this.LED_ConnStatus = new DevelopmentDesktop.Led();
            this.lblConnStatus = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.chkDataExport = new System.Windows.Forms.CheckBox();
            this.pAccPlot = new System.Windows.Forms.Panel();
            this.BMA120_Plotter_Intr = new GraphComponents_BMA14x.Plotter_Interrupt();
            this.BMA120_Plotter = new GraphComponents_BMA14x.Plotter();
            this.pWakeUpBW = new System.Windows.Forms.Panel();
            this.cbLatchDur = new System.Windows.Forms.ComboBox();
            this.lblLatch = new System.Windows.Forms.Label();
            this.chkRCFilterEnable = new System.Windows.Forms.CheckBox();
            this.lblscfilter = new System.Windows.Forms.Label();
            this.cbSCFilter = new System.Windows.Forms.ComboBox();
            this.lblBandwidth = new System.Windows.Forms.Label();
            this.lblSleepDur = new System.Windows.Forms.Label();
            this.cbBandwidth = new System.Windows.Forms.ComboBox();
            this.cbSleepDur = new System.Windows.Forms.ComboBox();
            this.pOpModeRange = new System.Windows.Forms.Panel();
            this.cbGRange = new System.Windows.Forms.ComboBox();
            this.cbOpMode = new System.Windows.Forms.ComboBox();
            this.lblGRange = new System.Windows.Forms.Label();
            this.lblOpMode = new System.Windows.Forms.Label();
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
            this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.bgwUpdateData = new System.ComponentModel.BackgroundWorker();
            this.pMainPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pSensorInterface.SuspendLayout();
            this.pEnableInterrupts.SuspendLayout();
            this.pInterruptRelated.SuspendLayout();
            this.pInterruptLEDs.SuspendLayout();
            this.pGraphSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgContinuousSweep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMin)).BeginInit();
            this.pDataExport.SuspendLayout();
            this.pAccPlot.SuspendLayout();
            this.pWakeUpBW.SuspendLayout();
            this.pOpModeRange.SuspendLayout();
            this.mnuMainMenu.SuspendLayout();
            this.SuspendLayout();
            this.pMainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pMainPanel.Controls.Add(this.panel2);
            this.pMainPanel.Controls.Add(this.pSensorInterface);
            this.pMainPanel.Controls.Add(this.pEnableInterrupts);
            this.pMainPanel.Controls.Add(this.pInterruptRelated);
            this.pMainPanel.Controls.Add(this.pInterruptLEDs);
            this.pMainPanel.Controls.Add(this.pGraphSettings);
            this.pMainPanel.Controls.Add(this.txtDetectedSensor);
            this.pMainPanel.Controls.Add(this.lblDetectedSensor);
            this.pMainPanel.Controls.Add(this.pDataExport);
            this.pMainPanel.Controls.Add(this.pAccPlot);
            this.pMainPanel.Controls.Add(this.pWakeUpBW);
            this.pMainPanel.Controls.Add(this.pOpModeRange);
            this.pMainPanel.Location = new System.Drawing.Point(0, 26);
            this.pMainPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pMainPanel.Name = "pMainPanel";
            this.pMainPanel.Size = new System.Drawing.Size(1017, 681);
            this.pMainPanel.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cbSelfTest);
            this.panel2.Controls.Add(this.lblSelftestMode);
            this.panel2.Location = new System.Drawing.Point(151, 221);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(100, 44);
            this.panel2.TabIndex = 137;
            // 
            // cbSelfTest
            // 
            this.cbSelfTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSelfTest.Items.AddRange(new object[] {
            "Off",
            "+X",
            "+Y",
            "+Z",
            "-X",
            "-Y",
            "-Z"});
            this.cbSelfTest.Location = new System.Drawing.Point(7, 16);
            this.cbSelfTest.Name = "cbSelfTest";
            this.cbSelfTest.Size = new System.Drawing.Size(65, 24);
            this.cbSelfTest.TabIndex = 4;
            this.cbSelfTest.SelectedIndexChanged += new System.EventHandler(this.cbSelfTest_SelectedIndexChanged);
            // 
            // lblSelftestMode
            // 
            this.lblSelftestMode.AutoSize = true;
            this.lblSelftestMode.Location = new System.Drawing.Point(3, 0);
            this.lblSelftestMode.Name = "lblSelftestMode";
            this.lblSelftestMode.Size = new System.Drawing.Size(92, 16);
            this.lblSelftestMode.TabIndex = 3;
            this.lblSelftestMode.Text = "Self test mode";
            // 
            // pSensorInterface
            // 
            this.pSensorInterface.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSensorInterface.Controls.Add(this.rbAnalogInterface);
            this.pSensorInterface.Controls.Add(this.rbDigitalInterface);
            this.pSensorInterface.Controls.Add(this.lblSensorInterface);
            this.pSensorInterface.Location = new System.Drawing.Point(1, 221);
            this.pSensorInterface.Name = "pSensorInterface";
            this.pSensorInterface.Size = new System.Drawing.Size(149, 44);
            this.pSensorInterface.TabIndex = 136;
            // 
            // rbAnalogInterface
            // 
            this.rbAnalogInterface.AutoSize = true;
            this.rbAnalogInterface.Location = new System.Drawing.Point(75, 19);
            this.rbAnalogInterface.Name = "rbAnalogInterface";
            this.rbAnalogInterface.Size = new System.Drawing.Size(66, 20);
            this.rbAnalogInterface.TabIndex = 2;
            this.rbAnalogInterface.TabStop = true;
            this.rbAnalogInterface.Text = "Analog";
            this.rbAnalogInterface.UseVisualStyleBackColor = true;
            this.rbAnalogInterface.CheckedChanged += new System.EventHandler(this.rbAnalogInterface_CheckedChanged);
            // 
            // rbDigitalInterface
            // 
            this.rbDigitalInterface.AutoSize = true;
            this.rbDigitalInterface.Location = new System.Drawing.Point(7, 19);
            this.rbDigitalInterface.Name = "rbDigitalInterface";
            this.rbDigitalInterface.Size = new System.Drawing.Size(62, 20);
            this.rbDigitalInterface.TabIndex = 1;
            this.rbDigitalInterface.TabStop = true;
            this.rbDigitalInterface.Text = "Digital";
            this.rbDigitalInterface.UseVisualStyleBackColor = true;
            this.rbDigitalInterface.CheckedChanged += new System.EventHandler(this.rbDigitalInterface_CheckedChanged);
            // 
            // lblSensorInterface
            // 
            this.lblSensorInterface.AutoSize = true;
            this.lblSensorInterface.Location = new System.Drawing.Point(8, 2);
            this.lblSensorInterface.Name = "lblSensorInterface";
            this.lblSensorInterface.Size = new System.Drawing.Size(102, 16);
            this.lblSensorInterface.TabIndex = 0;
            this.lblSensorInterface.Text = "Sensor Interface";
            // 
            // pEnableInterrupts
            // 
            this.pEnableInterrupts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pEnableInterrupts.Controls.Add(this.chkSlopeIntr);
            this.pEnableInterrupts.Controls.Add(this.chkOrientIntr);
            this.pEnableInterrupts.Controls.Add(this.chkTapSensingIntr);
            this.pEnableInterrupts.Controls.Add(this.chkLowGIntr);
            this.pEnableInterrupts.Controls.Add(this.chkHighGIntr);
            this.pEnableInterrupts.Location = new System.Drawing.Point(1, 266);
            this.pEnableInterrupts.Name = "pEnableInterrupts";
            this.pEnableInterrupts.Size = new System.Drawing.Size(250, 115);
            this.pEnableInterrupts.TabIndex = 134;
            // 
            // chkSlopeIntr
            // 
            this.chkSlopeIntr.AutoSize = true;
            this.chkSlopeIntr.Location = new System.Drawing.Point(6, 25);
            this.chkSlopeIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSlopeIntr.Name = "chkSlopeIntr";
            this.chkSlopeIntr.Size = new System.Drawing.Size(198, 20);
            this.chkSlopeIntr.TabIndex = 17;
            this.chkSlopeIntr.Text = "enable/disable Slope-Interrupt";
            this.chkSlopeIntr.UseVisualStyleBackColor = true;
            this.chkSlopeIntr.CheckedChanged += new System.EventHandler(this.chkSlopeIntr_CheckedChanged);
            // 
            // chkOrientIntr
            // 
            this.chkOrientIntr.AutoSize = true;
            this.chkOrientIntr.Location = new System.Drawing.Point(6, 46);
            this.chkOrientIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkOrientIntr.Name = "chkOrientIntr";
            this.chkOrientIntr.Size = new System.Drawing.Size(200, 20);
            this.chkOrientIntr.TabIndex = 16;
            this.chkOrientIntr.Text = "enable/disable Orient-Interrupt";
            this.chkOrientIntr.UseVisualStyleBackColor = true;
            this.chkOrientIntr.CheckedChanged += new System.EventHandler(this.chkOrientIntr_CheckedChanged);
            // 
            // chkTapSensingIntr
            // 
            this.chkTapSensingIntr.AutoSize = true;
            this.chkTapSensingIntr.Location = new System.Drawing.Point(6, 4);
            this.chkTapSensingIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTapSensingIntr.Name = "chkTapSensingIntr";
            this.chkTapSensingIntr.Size = new System.Drawing.Size(237, 20);
            this.chkTapSensingIntr.TabIndex = 18;
            this.chkTapSensingIntr.Text = "enable/disable Tap-Sensing-Interrupt";
            this.chkTapSensingIntr.UseVisualStyleBackColor = true;
            this.chkTapSensingIntr.CheckedChanged += new System.EventHandler(this.chkTapSensingIntr_CheckedChanged);
            // 
            // chkLowGIntr
            // 
            this.chkLowGIntr.AutoSize = true;
            this.chkLowGIntr.Location = new System.Drawing.Point(6, 67);
            this.chkLowGIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkLowGIntr.Name = "chkLowGIntr";
            this.chkLowGIntr.Size = new System.Drawing.Size(199, 20);
            this.chkLowGIntr.TabIndex = 14;
            this.chkLowGIntr.Text = "enable/disable Low-g-Interrupt";
            this.chkLowGIntr.UseVisualStyleBackColor = true;
            this.chkLowGIntr.CheckedChanged += new System.EventHandler(this.chkLowGIntr_CheckedChanged);
            // 
            // chkHighGIntr
            // 
            this.chkHighGIntr.AutoSize = true;
            this.chkHighGIntr.Location = new System.Drawing.Point(6, 88);
            this.chkHighGIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHighGIntr.Name = "chkHighGIntr";
            this.chkHighGIntr.Size = new System.Drawing.Size(202, 20);
            this.chkHighGIntr.TabIndex = 15;
            this.chkHighGIntr.Text = "enable/disable High-g-Interrupt";
            this.chkHighGIntr.UseVisualStyleBackColor = true;
            this.chkHighGIntr.CheckedChanged += new System.EventHandler(this.chkHighGIntr_CheckedChanged);
            // 
            // pInterruptRelated
            // 
            this.pInterruptRelated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pInterruptRelated.Controls.Add(this.lblIntrLED);
            this.pInterruptRelated.Controls.Add(this.Led_Interrupt);
            this.pInterruptRelated.Controls.Add(this.btnResetIntr);
            this.pInterruptRelated.Controls.Add(this.btnResetSensor);
            this.pInterruptRelated.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pInterruptRelated.Location = new System.Drawing.Point(1, 584);
            this.pInterruptRelated.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pInterruptRelated.Name = "pInterruptRelated";
            this.pInterruptRelated.Size = new System.Drawing.Size(250, 61);
            this.pInterruptRelated.TabIndex = 132;
            // 
            // lblIntrLED
            // 
            this.lblIntrLED.AutoSize = true;
            this.lblIntrLED.Location = new System.Drawing.Point(172, 7);
            this.lblIntrLED.Name = "lblIntrLED";
            this.lblIntrLED.Size = new System.Drawing.Size(55, 16);
            this.lblIntrLED.TabIndex = 131;
            this.lblIntrLED.Text = "Interrupt";
            // 
            // Led_Interrupt
            // 
            this.Led_Interrupt.Active = false;
            this.Led_Interrupt.BackColor = System.Drawing.Color.Transparent;
            this.Led_Interrupt.ColorOff = System.Drawing.Color.Green;
            this.Led_Interrupt.ColorOn = System.Drawing.Color.Lime;
            this.Led_Interrupt.Location = new System.Drawing.Point(185, 26);
            this.Led_Interrupt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_Interrupt.Name = "Led_Interrupt";
            this.Led_Interrupt.Size = new System.Drawing.Size(30, 28);
            this.Led_Interrupt.TabIndex = 132;
            this.Led_Interrupt.Text = "led_Interrupt1";
            // 
            // btnResetIntr
            // 
            this.btnResetIntr.Location = new System.Drawing.Point(44, 31);
            this.btnResetIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetIntr.Name = "btnResetIntr";
            this.btnResetIntr.Size = new System.Drawing.Size(106, 24);
            this.btnResetIntr.TabIndex = 130;
            this.btnResetIntr.Text = "Reset Interrupt";
            this.btnResetIntr.UseVisualStyleBackColor = true;
            this.btnResetIntr.Click += new System.EventHandler(this.btnResetIntr_Click);
            // 
            // btnResetSensor
            // 
            this.btnResetSensor.Location = new System.Drawing.Point(44, 6);
            this.btnResetSensor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetSensor.Name = "btnResetSensor";
            this.btnResetSensor.Size = new System.Drawing.Size(106, 24);
            this.btnResetSensor.TabIndex = 24;
            this.btnResetSensor.Text = "Reset Sensor";
            this.btnResetSensor.UseVisualStyleBackColor = true;
            this.btnResetSensor.Click += new System.EventHandler(this.btnResetSensor_Click);
            // 
            // pInterruptLEDs
            // 
            this.pInterruptLEDs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pInterruptLEDs.Controls.Add(this.lblDownwardLooking);
            this.pInterruptLEDs.Controls.Add(this.LED_DownwardLooking);
            this.pInterruptLEDs.Controls.Add(this.lblLandscapeRight);
            this.pInterruptLEDs.Controls.Add(this.lblOrientInt);
            this.pInterruptLEDs.Controls.Add(this.LED_TipTapDet);
            this.pInterruptLEDs.Controls.Add(this.lblTipTapDet);
            this.pInterruptLEDs.Controls.Add(this.lblLandscapeLeft);
            this.pInterruptLEDs.Controls.Add(this.LED_LandscapeLeft);
            this.pInterruptLEDs.Controls.Add(this.LED_LowInt);
            this.pInterruptLEDs.Controls.Add(this.lblSignInt);
            this.pInterruptLEDs.Controls.Add(this.lblDataInt);
            this.pInterruptLEDs.Controls.Add(this.lblPortraitUpsidedown);
            this.pInterruptLEDs.Controls.Add(this.LED_DataInt);
            this.pInterruptLEDs.Controls.Add(this.LED_TipTapInt);
            this.pInterruptLEDs.Controls.Add(this.lblLowInt);
            this.pInterruptLEDs.Controls.Add(this.lblPortraitUpright);
            this.pInterruptLEDs.Controls.Add(this.lblTipTapInt);
            this.pInterruptLEDs.Controls.Add(this.lblUpwardLooking);
            this.pInterruptLEDs.Controls.Add(this.LED_SignInt);
            this.pInterruptLEDs.Controls.Add(this.lblFirstZInt);
            this.pInterruptLEDs.Controls.Add(this.LED_OrientInt);
            this.pInterruptLEDs.Controls.Add(this.LED_FirstZInt);
            this.pInterruptLEDs.Controls.Add(this.LED_LandscapeRight);
            this.pInterruptLEDs.Controls.Add(this.LED_PortraitUpright);
            this.pInterruptLEDs.Controls.Add(this.LED_PortraitUpsidedown);
            this.pInterruptLEDs.Controls.Add(this.LED_UpwardLooking);
            this.pInterruptLEDs.Controls.Add(this.lblHighInt);
            this.pInterruptLEDs.Controls.Add(this.LED_HighInt);
            this.pInterruptLEDs.Controls.Add(this.LED_FirstYInt);
            this.pInterruptLEDs.Controls.Add(this.lblSlopeInt);
            this.pInterruptLEDs.Controls.Add(this.lblFirstYInt);
            this.pInterruptLEDs.Controls.Add(this.LED_SlopeInt);
            this.pInterruptLEDs.Controls.Add(this.LED_FirstXInt);
            this.pInterruptLEDs.Controls.Add(this.lblFirstXInt);
            this.pInterruptLEDs.Controls.Add(this.panel1);
            this.pInterruptLEDs.Location = new System.Drawing.Point(252, 584);
            this.pInterruptLEDs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pInterruptLEDs.Name = "pInterruptLEDs";
            this.pInterruptLEDs.Size = new System.Drawing.Size(761, 61);
            this.pInterruptLEDs.TabIndex = 133;
            // 
            // lblDownwardLooking
            // 
            this.lblDownwardLooking.AutoSize = true;
            this.lblDownwardLooking.Location = new System.Drawing.Point(614, 3);
            this.lblDownwardLooking.Name = "lblDownwardLooking";
            this.lblDownwardLooking.Size = new System.Drawing.Size(116, 16);
            this.lblDownwardLooking.TabIndex = 182;
            this.lblDownwardLooking.Text = "Downward Looking";
            // 
            // LED_DownwardLooking
            // 
            this.LED_DownwardLooking.Active = false;
            this.LED_DownwardLooking.BackColor = System.Drawing.Color.Transparent;
            this.LED_DownwardLooking.ColorOff = System.Drawing.Color.Red;
            this.LED_DownwardLooking.ColorOn = System.Drawing.Color.Lime;
            this.LED_DownwardLooking.Location = new System.Drawing.Point(732, 2);
            this.LED_DownwardLooking.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_DownwardLooking.Name = "LED_DownwardLooking";
            this.LED_DownwardLooking.Size = new System.Drawing.Size(16, 17);
            this.LED_DownwardLooking.TabIndex = 181;
            this.LED_DownwardLooking.Text = "led20";
            // 
            // lblLandscapeRight
            // 
            this.lblLandscapeRight.AutoSize = true;
            this.lblLandscapeRight.Location = new System.Drawing.Point(625, 40);
            this.lblLandscapeRight.Name = "lblLandscapeRight";
            this.lblLandscapeRight.Size = new System.Drawing.Size(105, 16);
            this.lblLandscapeRight.TabIndex = 180;
            this.lblLandscapeRight.Text = "Landscape Right";
            // 
            // lblOrientInt
            // 
            this.lblOrientInt.AutoSize = true;
            this.lblOrientInt.Location = new System.Drawing.Point(167, 3);
            this.lblOrientInt.Name = "lblOrientInt";
            this.lblOrientInt.Size = new System.Drawing.Size(61, 16);
            this.lblOrientInt.TabIndex = 167;
            this.lblOrientInt.Text = "Orient Int";
            // 
            // LED_TipTapDet
            // 
            this.LED_TipTapDet.Active = false;
            this.LED_TipTapDet.BackColor = System.Drawing.Color.Transparent;
            this.LED_TipTapDet.ColorOff = System.Drawing.Color.Red;
            this.LED_TipTapDet.ColorOn = System.Drawing.Color.Lime;
            this.LED_TipTapDet.Location = new System.Drawing.Point(364, 2);
            this.LED_TipTapDet.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_TipTapDet.Name = "LED_TipTapDet";
            this.LED_TipTapDet.Size = new System.Drawing.Size(16, 17);
            this.LED_TipTapDet.TabIndex = 170;
            this.LED_TipTapDet.Text = "led3";
            // 
            // lblTipTapDet
            // 
            this.lblTipTapDet.AutoSize = true;
            this.lblTipTapDet.Location = new System.Drawing.Point(260, 3);
            this.lblTipTapDet.Name = "lblTipTapDet";
            this.lblTipTapDet.Size = new System.Drawing.Size(104, 16);
            this.lblTipTapDet.TabIndex = 156;
            this.lblTipTapDet.Text = "Tap Sensing Det";
            // 
            // lblLandscapeLeft
            // 
            this.lblLandscapeLeft.AutoSize = true;
            this.lblLandscapeLeft.Location = new System.Drawing.Point(634, 21);
            this.lblLandscapeLeft.Name = "lblLandscapeLeft";
            this.lblLandscapeLeft.Size = new System.Drawing.Size(96, 16);
            this.lblLandscapeLeft.TabIndex = 179;
            this.lblLandscapeLeft.Text = "Landscape Left";
            // 
            // LED_LandscapeLeft
            // 
            this.LED_LandscapeLeft.Active = false;
            this.LED_LandscapeLeft.BackColor = System.Drawing.Color.Transparent;
            this.LED_LandscapeLeft.ColorOff = System.Drawing.Color.Red;
            this.LED_LandscapeLeft.ColorOn = System.Drawing.Color.Lime;
            this.LED_LandscapeLeft.Location = new System.Drawing.Point(732, 20);
            this.LED_LandscapeLeft.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_LandscapeLeft.Name = "LED_LandscapeLeft";
            this.LED_LandscapeLeft.Size = new System.Drawing.Size(16, 17);
            this.LED_LandscapeLeft.TabIndex = 174;
            this.LED_LandscapeLeft.Text = "led20";
            // 
            // LED_LowInt
            // 
            this.LED_LowInt.Active = false;
            this.LED_LowInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_LowInt.ColorOff = System.Drawing.Color.Red;
            this.LED_LowInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_LowInt.Location = new System.Drawing.Point(364, 40);
            this.LED_LowInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_LowInt.Name = "LED_LowInt";
            this.LED_LowInt.Size = new System.Drawing.Size(16, 17);
            this.LED_LowInt.TabIndex = 159;
            this.LED_LowInt.Text = "led3";
            // 
            // lblSignInt
            // 
            this.lblSignInt.AutoSize = true;
            this.lblSignInt.Location = new System.Drawing.Point(176, 22);
            this.lblSignInt.Name = "lblSignInt";
            this.lblSignInt.Size = new System.Drawing.Size(52, 16);
            this.lblSignInt.TabIndex = 168;
            this.lblSignInt.Text = "Sign Int";
            // 
            // lblDataInt
            // 
            this.lblDataInt.AutoSize = true;
            this.lblDataInt.Location = new System.Drawing.Point(311, 21);
            this.lblDataInt.Name = "lblDataInt";
            this.lblDataInt.Size = new System.Drawing.Size(53, 16);
            this.lblDataInt.TabIndex = 169;
            this.lblDataInt.Text = "Data Int";
            // 
            // lblPortraitUpsidedown
            // 
            this.lblPortraitUpsidedown.AutoSize = true;
            this.lblPortraitUpsidedown.Location = new System.Drawing.Point(452, 41);
            this.lblPortraitUpsidedown.Name = "lblPortraitUpsidedown";
            this.lblPortraitUpsidedown.Size = new System.Drawing.Size(130, 16);
            this.lblPortraitUpsidedown.TabIndex = 178;
            this.lblPortraitUpsidedown.Text = "Portrait Upside Down";
            // 
            // LED_DataInt
            // 
            this.LED_DataInt.Active = false;
            this.LED_DataInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_DataInt.ColorOff = System.Drawing.Color.Red;
            this.LED_DataInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_DataInt.Location = new System.Drawing.Point(364, 20);
            this.LED_DataInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_DataInt.Name = "LED_DataInt";
            this.LED_DataInt.Size = new System.Drawing.Size(16, 17);
            this.LED_DataInt.TabIndex = 166;
            this.LED_DataInt.Text = "led1";
            // 
            // LED_TipTapInt
            // 
            this.LED_TipTapInt.Active = false;
            this.LED_TipTapInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_TipTapInt.ColorOff = System.Drawing.Color.Red;
            this.LED_TipTapInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_TipTapInt.Location = new System.Drawing.Point(230, 40);
            this.LED_TipTapInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_TipTapInt.Name = "LED_TipTapInt";
            this.LED_TipTapInt.Size = new System.Drawing.Size(16, 17);
            this.LED_TipTapInt.TabIndex = 157;
            this.LED_TipTapInt.Text = "led15";
            // 
            // lblLowInt
            // 
            this.lblLowInt.AutoSize = true;
            this.lblLowInt.Location = new System.Drawing.Point(315, 41);
            this.lblLowInt.Name = "lblLowInt";
            this.lblLowInt.Size = new System.Drawing.Size(49, 16);
            this.lblLowInt.TabIndex = 150;
            this.lblLowInt.Text = "Low Int";
            // 
            // lblPortraitUpright
            // 
            this.lblPortraitUpright.AutoSize = true;
            this.lblPortraitUpright.Location = new System.Drawing.Point(487, 21);
            this.lblPortraitUpright.Name = "lblPortraitUpright";
            this.lblPortraitUpright.Size = new System.Drawing.Size(95, 16);
            this.lblPortraitUpright.TabIndex = 177;
            this.lblPortraitUpright.Text = "Portrait Upright";
            // 
            // lblTipTapInt
            // 
            this.lblTipTapInt.AutoSize = true;
            this.lblTipTapInt.Location = new System.Drawing.Point(130, 41);
            this.lblTipTapInt.Name = "lblTipTapInt";
            this.lblTipTapInt.Size = new System.Drawing.Size(98, 16);
            this.lblTipTapInt.TabIndex = 152;
            this.lblTipTapInt.Text = "Tap Sensing Int";
            // 
            // lblUpwardLooking
            // 
            this.lblUpwardLooking.AutoSize = true;
            this.lblUpwardLooking.Location = new System.Drawing.Point(486, 3);
            this.lblUpwardLooking.Name = "lblUpwardLooking";
            this.lblUpwardLooking.Size = new System.Drawing.Size(96, 16);
            this.lblUpwardLooking.TabIndex = 176;
            this.lblUpwardLooking.Text = "UpwardLooking";
            // 
            // LED_SignInt
            // 
            this.LED_SignInt.Active = false;
            this.LED_SignInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_SignInt.ColorOff = System.Drawing.Color.Red;
            this.LED_SignInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_SignInt.Location = new System.Drawing.Point(230, 21);
            this.LED_SignInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_SignInt.Name = "LED_SignInt";
            this.LED_SignInt.Size = new System.Drawing.Size(16, 17);
            this.LED_SignInt.TabIndex = 163;
            this.LED_SignInt.Text = "led1";
            // 
            // lblFirstZInt
            // 
            this.lblFirstZInt.Location = new System.Drawing.Point(2, 41);
            this.lblFirstZInt.Name = "lblFirstZInt";
            this.lblFirstZInt.Size = new System.Drawing.Size(103, 20);
            this.lblFirstZInt.TabIndex = 155;
            this.lblFirstZInt.Text = "First Z Interrupt";
            // 
            // LED_OrientInt
            // 
            this.LED_OrientInt.Active = false;
            this.LED_OrientInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_OrientInt.ColorOff = System.Drawing.Color.Red;
            this.LED_OrientInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_OrientInt.Location = new System.Drawing.Point(230, 2);
            this.LED_OrientInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_OrientInt.Name = "LED_OrientInt";
            this.LED_OrientInt.Size = new System.Drawing.Size(16, 17);
            this.LED_OrientInt.TabIndex = 161;
            this.LED_OrientInt.Text = "led1";
            // 
            // LED_FirstZInt
            // 
            this.LED_FirstZInt.Active = false;
            this.LED_FirstZInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_FirstZInt.ColorOff = System.Drawing.Color.Red;
            this.LED_FirstZInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_FirstZInt.Location = new System.Drawing.Point(104, 40);
            this.LED_FirstZInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_FirstZInt.Name = "LED_FirstZInt";
            this.LED_FirstZInt.Size = new System.Drawing.Size(16, 17);
            this.LED_FirstZInt.TabIndex = 165;
            this.LED_FirstZInt.Text = "led20";
            // 
            // LED_LandscapeRight
            // 
            this.LED_LandscapeRight.Active = false;
            this.LED_LandscapeRight.BackColor = System.Drawing.Color.Transparent;
            this.LED_LandscapeRight.ColorOff = System.Drawing.Color.Red;
            this.LED_LandscapeRight.ColorOn = System.Drawing.Color.Lime;
            this.LED_LandscapeRight.Location = new System.Drawing.Point(732, 40);
            this.LED_LandscapeRight.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_LandscapeRight.Name = "LED_LandscapeRight";
            this.LED_LandscapeRight.Size = new System.Drawing.Size(16, 17);
            this.LED_LandscapeRight.TabIndex = 172;
            this.LED_LandscapeRight.Text = "led20";
            // 
            // LED_PortraitUpright
            // 
            this.LED_PortraitUpright.Active = false;
            this.LED_PortraitUpright.BackColor = System.Drawing.Color.Transparent;
            this.LED_PortraitUpright.ColorOff = System.Drawing.Color.Red;
            this.LED_PortraitUpright.ColorOn = System.Drawing.Color.Lime;
            this.LED_PortraitUpright.Location = new System.Drawing.Point(583, 21);
            this.LED_PortraitUpright.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_PortraitUpright.Name = "LED_PortraitUpright";
            this.LED_PortraitUpright.Size = new System.Drawing.Size(16, 17);
            this.LED_PortraitUpright.TabIndex = 175;
            this.LED_PortraitUpright.Text = "#region Status1";
            // 
            // LED_PortraitUpsidedown
            // 
            this.LED_PortraitUpsidedown.Active = false;
            this.LED_PortraitUpsidedown.BackColor = System.Drawing.Color.Transparent;
            this.LED_PortraitUpsidedown.ColorOff = System.Drawing.Color.Red;
            this.LED_PortraitUpsidedown.ColorOn = System.Drawing.Color.Lime;
            this.LED_PortraitUpsidedown.Location = new System.Drawing.Point(583, 39);
            this.LED_PortraitUpsidedown.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_PortraitUpsidedown.Name = "LED_PortraitUpsidedown";
            this.LED_PortraitUpsidedown.Size = new System.Drawing.Size(16, 17);
            this.LED_PortraitUpsidedown.TabIndex = 173;
            this.LED_PortraitUpsidedown.Text = "led20";
            // 
            // LED_UpwardLooking
            // 
            this.LED_UpwardLooking.Active = false;
            this.LED_UpwardLooking.BackColor = System.Drawing.Color.Transparent;
            this.LED_UpwardLooking.ColorOff = System.Drawing.Color.Red;
            this.LED_UpwardLooking.ColorOn = System.Drawing.Color.Lime;
            this.LED_UpwardLooking.Location = new System.Drawing.Point(583, 2);
            this.LED_UpwardLooking.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_UpwardLooking.Name = "LED_UpwardLooking";
            this.LED_UpwardLooking.Size = new System.Drawing.Size(16, 17);
            this.LED_UpwardLooking.TabIndex = 171;
            this.LED_UpwardLooking.Text = "led20";
            // 
            // lblHighInt
            // 
            this.lblHighInt.AutoSize = true;
            this.lblHighInt.Location = new System.Drawing.Point(401, 3);
            this.lblHighInt.Name = "lblHighInt";
            this.lblHighInt.Size = new System.Drawing.Size(52, 16);
            this.lblHighInt.TabIndex = 149;
            this.lblHighInt.Text = "High Int";
            // 
            // LED_HighInt
            // 
            this.LED_HighInt.Active = false;
            this.LED_HighInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_HighInt.ColorOff = System.Drawing.Color.Red;
            this.LED_HighInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_HighInt.Location = new System.Drawing.Point(455, 2);
            this.LED_HighInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_HighInt.Name = "LED_HighInt";
            this.LED_HighInt.Size = new System.Drawing.Size(16, 17);
            this.LED_HighInt.TabIndex = 160;
            this.LED_HighInt.Text = "led2";
            // 
            // LED_FirstYInt
            // 
            this.LED_FirstYInt.Active = false;
            this.LED_FirstYInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_FirstYInt.ColorOff = System.Drawing.Color.Red;
            this.LED_FirstYInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_FirstYInt.Location = new System.Drawing.Point(104, 21);
            this.LED_FirstYInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_FirstYInt.Name = "LED_FirstYInt";
            this.LED_FirstYInt.Size = new System.Drawing.Size(16, 17);
            this.LED_FirstYInt.TabIndex = 164;
            this.LED_FirstYInt.Text = "led19";
            // 
            // lblSlopeInt
            // 
            this.lblSlopeInt.AutoSize = true;
            this.lblSlopeInt.Location = new System.Drawing.Point(394, 21);
            this.lblSlopeInt.Name = "lblSlopeInt";
            this.lblSlopeInt.Size = new System.Drawing.Size(59, 16);
            this.lblSlopeInt.TabIndex = 151;
            this.lblSlopeInt.Text = "Slope Int";
            // 
            // lblFirstYInt
            // 
            this.lblFirstYInt.Location = new System.Drawing.Point(2, 21);
            this.lblFirstYInt.Name = "lblFirstYInt";
            this.lblFirstYInt.Size = new System.Drawing.Size(103, 20);
            this.lblFirstYInt.TabIndex = 154;
            this.lblFirstYInt.Text = "First Y Interrupt";
            // 
            // LED_SlopeInt
            // 
            this.LED_SlopeInt.Active = false;
            this.LED_SlopeInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_SlopeInt.ColorOff = System.Drawing.Color.Red;
            this.LED_SlopeInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_SlopeInt.Location = new System.Drawing.Point(455, 20);
            this.LED_SlopeInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_SlopeInt.Name = "LED_SlopeInt";
            this.LED_SlopeInt.Size = new System.Drawing.Size(16, 17);
            this.LED_SlopeInt.TabIndex = 158;
            this.LED_SlopeInt.Text = "led11";
            // 
            // LED_FirstXInt
            // 
            this.LED_FirstXInt.Active = false;
            this.LED_FirstXInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_FirstXInt.ColorOff = System.Drawing.Color.Red;
            this.LED_FirstXInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_FirstXInt.Location = new System.Drawing.Point(104, 2);
            this.LED_FirstXInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_FirstXInt.Name = "LED_FirstXInt";
            this.LED_FirstXInt.Size = new System.Drawing.Size(16, 17);
            this.LED_FirstXInt.TabIndex = 162;
            this.LED_FirstXInt.Text = "led18";
            // 
            // lblFirstXInt
            // 
            this.lblFirstXInt.Location = new System.Drawing.Point(2, 3);
            this.lblFirstXInt.Name = "lblFirstXInt";
            this.lblFirstXInt.Size = new System.Drawing.Size(103, 20);
            this.lblFirstXInt.TabIndex = 153;
            this.lblFirstXInt.Text = "First X Interrupt";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(27, 75);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(241, 33);
            this.panel1.TabIndex = 14;
            // 
            // pGraphSettings
            // 
            this.pGraphSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pGraphSettings.Controls.Add(this.cbYAxisUnits_Analog);
            this.pGraphSettings.Controls.Add(this.lblColorselection);
            this.pGraphSettings.Controls.Add(this.lblSweepScroll);
            this.pGraphSettings.Controls.Add(this.lblGraphColor);
            this.pGraphSettings.Controls.Add(this.lblYColor);
            this.pGraphSettings.Controls.Add(this.lblContinuousScroll);
            this.pGraphSettings.Controls.Add(this.lblXColor);
            this.pGraphSettings.Controls.Add(this.lblZColor);
            this.pGraphSettings.Controls.Add(this.cbTimePerDiv);
            this.pGraphSettings.Controls.Add(this.lblTimePerDiv);
            this.pGraphSettings.Controls.Add(this.cbYAxisUnits);
            this.pGraphSettings.Controls.Add(this.tgContinuousSweep);
            this.pGraphSettings.Controls.Add(this.lblYUnits);
            this.pGraphSettings.Controls.Add(this.lblYMin);
            this.pGraphSettings.Controls.Add(this.nYMax);
            this.pGraphSettings.Controls.Add(this.lblYMax);
            this.pGraphSettings.Controls.Add(this.nYMin);
            this.pGraphSettings.Controls.Add(this.lblChSelection);
            this.pGraphSettings.Controls.Add(this.chkZAxis);
            this.pGraphSettings.Controls.Add(this.chkYAxis);
            this.pGraphSettings.Controls.Add(this.chkXAxis);
            this.pGraphSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pGraphSettings.Location = new System.Drawing.Point(1, 382);
            this.pGraphSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pGraphSettings.Name = "pGraphSettings";
            this.pGraphSettings.Size = new System.Drawing.Size(250, 201);
            this.pGraphSettings.TabIndex = 18;
            // 
            // cbYAxisUnits_Analog
            // 
            this.cbYAxisUnits_Analog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisUnits_Analog.FormattingEnabled = true;
            this.cbYAxisUnits_Analog.Items.AddRange(new object[] {
            "volts",
            "g",
            "m/s²"});
            this.cbYAxisUnits_Analog.Location = new System.Drawing.Point(121, 32);
            this.cbYAxisUnits_Analog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbYAxisUnits_Analog.Name = "cbYAxisUnits_Analog";
            this.cbYAxisUnits_Analog.Size = new System.Drawing.Size(120, 24);
            this.cbYAxisUnits_Analog.TabIndex = 55;
            this.cbYAxisUnits_Analog.SelectedIndexChanged += new System.EventHandler(this.cbYAxisUnits_Analog_SelectedIndexChanged);
            // 
            // lblColorselection
            // 
            this.lblColorselection.AutoSize = true;
            this.lblColorselection.Location = new System.Drawing.Point(4, 125);
            this.lblColorselection.Name = "lblColorselection";
            this.lblColorselection.Size = new System.Drawing.Size(96, 16);
            this.lblColorselection.TabIndex = 53;
            this.lblColorselection.Text = "Color Selection";
            // 
            // lblSweepScroll
            // 
            this.lblSweepScroll.AutoSize = true;
            this.lblSweepScroll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSweepScroll.Location = new System.Drawing.Point(154, 169);
            this.lblSweepScroll.Name = "lblSweepScroll";
            this.lblSweepScroll.Size = new System.Drawing.Size(80, 16);
            this.lblSweepScroll.TabIndex = 49;
            this.lblSweepScroll.Text = "SweepScroll";
            this.lblSweepScroll.Click += new System.EventHandler(this.lblSweepScroll_Click);
            // 
            // lblGraphColor
            // 
            this.lblGraphColor.AutoSize = true;
            this.lblGraphColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.lblGraphColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGraphColor.ForeColor = System.Drawing.Color.White;
            this.lblGraphColor.Location = new System.Drawing.Point(102, 144);
            this.lblGraphColor.Name = "lblGraphColor";
            this.lblGraphColor.Size = new System.Drawing.Size(56, 18);
            this.lblGraphColor.TabIndex = 52;
            this.lblGraphColor.Text = "GRAPH";
            this.lblGraphColor.Click += new System.EventHandler(this.lblGraphColor_Click);
            // 
            // lblYColor
            // 
            this.lblYColor.AutoSize = true;
            this.lblYColor.BackColor = System.Drawing.Color.Yellow;
            this.lblYColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblYColor.ForeColor = System.Drawing.Color.Black;
            this.lblYColor.Location = new System.Drawing.Point(57, 144);
            this.lblYColor.Name = "lblYColor";
            this.lblYColor.Size = new System.Drawing.Size(19, 18);
            this.lblYColor.TabIndex = 51;
            this.lblYColor.Text = "Y";
            this.lblYColor.Click += new System.EventHandler(this.lblYColor_Click);
            // 
            // lblContinuousScroll
            // 
            this.lblContinuousScroll.AutoSize = true;
            this.lblContinuousScroll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblContinuousScroll.Location = new System.Drawing.Point(7, 169);
            this.lblContinuousScroll.Name = "lblContinuousScroll";
            this.lblContinuousScroll.Size = new System.Drawing.Size(106, 16);
            this.lblContinuousScroll.TabIndex = 47;
            this.lblContinuousScroll.Text = "ContinuousScroll";
            this.lblContinuousScroll.Click += new System.EventHandler(this.lblContinuousScroll_Click);
            // 
            // lblXColor
            // 
            this.lblXColor.AutoSize = true;
            this.lblXColor.BackColor = System.Drawing.Color.Lime;
            this.lblXColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXColor.ForeColor = System.Drawing.Color.Black;
            this.lblXColor.Location = new System.Drawing.Point(34, 144);
            this.lblXColor.Name = "lblXColor";
            this.lblXColor.Size = new System.Drawing.Size(17, 18);
            this.lblXColor.TabIndex = 46;
            this.lblXColor.Text = "X";
            this.lblXColor.Click += new System.EventHandler(this.lblXColor_Click);
            // 
            // lblZColor
            // 
            this.lblZColor.AutoSize = true;
            this.lblZColor.BackColor = System.Drawing.Color.Red;
            this.lblZColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZColor.ForeColor = System.Drawing.Color.Black;
            this.lblZColor.Location = new System.Drawing.Point(80, 144);
            this.lblZColor.Name = "lblZColor";
            this.lblZColor.Size = new System.Drawing.Size(17, 18);
            this.lblZColor.TabIndex = 48;
            this.lblZColor.Text = "Z";
            this.lblZColor.Click += new System.EventHandler(this.lblZColor_Click);
            // 
            // cbTimePerDiv
            // 
            this.cbTimePerDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimePerDiv.FormattingEnabled = true;
            this.cbTimePerDiv.Items.AddRange(new object[] {
            "60min/div",
            "10min/div",
            "1min/div",
            "20sec/div",
            "2000 ms/div",
            "1000 ms/div",
            "500 ms/div",
            "200 ms/div",
            "100 ms/div",
            "50 ms/div"});
            this.cbTimePerDiv.Location = new System.Drawing.Point(121, 4);
            this.cbTimePerDiv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTimePerDiv.Name = "cbTimePerDiv";
            this.cbTimePerDiv.Size = new System.Drawing.Size(120, 24);
            this.cbTimePerDiv.TabIndex = 44;
            this.cbTimePerDiv.SelectedIndexChanged += new System.EventHandler(this.cbTimePerDiv_SelectedIndexChanged);
            // 
            // lblTimePerDiv
            // 
            this.lblTimePerDiv.AutoSize = true;
            this.lblTimePerDiv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimePerDiv.Location = new System.Drawing.Point(2, 10);
            this.lblTimePerDiv.Name = "lblTimePerDiv";
            this.lblTimePerDiv.Size = new System.Drawing.Size(55, 16);
            this.lblTimePerDiv.TabIndex = 45;
            this.lblTimePerDiv.Text = "Time/div";
            // 
            // cbYAxisUnits
            // 
            this.cbYAxisUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisUnits.FormattingEnabled = true;
            this.cbYAxisUnits.Items.AddRange(new object[] {
            "g",
            "m/s²",
            "LSB"});
            this.cbYAxisUnits.Location = new System.Drawing.Point(121, 32);
            this.cbYAxisUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbYAxisUnits.Name = "cbYAxisUnits";
            this.cbYAxisUnits.Size = new System.Drawing.Size(120, 24);
            this.cbYAxisUnits.TabIndex = 4;
            this.cbYAxisUnits.SelectedIndexChanged += new System.EventHandler(this.cbYAxisUnits_SelectedIndexChanged);
            // 
            // tgContinuousSweep
            // 
            this.tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            this.tgContinuousSweep.Location = new System.Drawing.Point(114, 166);
            this.tgContinuousSweep.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tgContinuousSweep.Name = "tgContinuousSweep";
            this.tgContinuousSweep.Size = new System.Drawing.Size(39, 25);
            this.tgContinuousSweep.TabIndex = 50;
            this.tgContinuousSweep.TabStop = false;
            this.tgContinuousSweep.Click += new System.EventHandler(this.tgContinuousSweep_Click);
            // 
            // lblYUnits
            // 
            this.lblYUnits.AutoSize = true;
            this.lblYUnits.Location = new System.Drawing.Point(2, 35);
            this.lblYUnits.Name = "lblYUnits";
            this.lblYUnits.Size = new System.Drawing.Size(97, 16);
            this.lblYUnits.TabIndex = 14;
            this.lblYUnits.Text = "Units on Y axis";
            // 
            // lblYMin
            // 
            this.lblYMin.AutoSize = true;
            this.lblYMin.Location = new System.Drawing.Point(1, 64);
            this.lblYMin.Name = "lblYMin";
            this.lblYMin.Size = new System.Drawing.Size(38, 16);
            this.lblYMin.TabIndex = 15;
            this.lblYMin.Text = "YMin";
            // 
            // nYMax
            // 
            this.nYMax.DecimalPlaces = 2;
            this.nYMax.Increment = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.nYMax.Location = new System.Drawing.Point(169, 62);
            this.nYMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nYMax.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.nYMax.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147418112});
            this.nYMax.Name = "nYMax";
            this.nYMax.Size = new System.Drawing.Size(72, 22);
            this.nYMax.TabIndex = 12;
            this.nYMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nYMax.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nYMax.ValueChanged += new System.EventHandler(this.nYMax_ValueChanged);
            // 
            // lblYMax
            // 
            this.lblYMax.AutoSize = true;
            this.lblYMax.Location = new System.Drawing.Point(123, 65);
            this.lblYMax.Name = "lblYMax";
            this.lblYMax.Size = new System.Drawing.Size(42, 16);
            this.lblYMax.TabIndex = 16;
            this.lblYMax.Text = "YMax";
            // 
            // nYMin
            // 
            this.nYMin.DecimalPlaces = 2;
            this.nYMin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nYMin.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nYMin.Location = new System.Drawing.Point(44, 62);
            this.nYMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nYMin.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            65536});
            this.nYMin.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.nYMin.Name = "nYMin";
            this.nYMin.Size = new System.Drawing.Size(72, 22);
            this.nYMin.TabIndex = 11;
            this.nYMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nYMin.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nYMin.ValueChanged += new System.EventHandler(this.nYMin_ValueChanged);
            // 
            // lblChSelection
            // 
            this.lblChSelection.AutoSize = true;
            this.lblChSelection.Location = new System.Drawing.Point(4, 87);
            this.lblChSelection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblChSelection.Name = "lblChSelection";
            this.lblChSelection.Size = new System.Drawing.Size(113, 16);
            this.lblChSelection.TabIndex = 34;
            this.lblChSelection.Text = "Channel Selection";
            // 
            // chkZAxis
            // 
            this.chkZAxis.AutoSize = true;
            this.chkZAxis.Checked = true;
            this.chkZAxis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZAxis.Location = new System.Drawing.Point(171, 106);
            this.chkZAxis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkZAxis.Name = "chkZAxis";
            this.chkZAxis.Size = new System.Drawing.Size(64, 20);
            this.chkZAxis.TabIndex = 33;
            this.chkZAxis.Text = "Z Axis";
            this.chkZAxis.UseVisualStyleBackColor = true;
            this.chkZAxis.CheckedChanged += new System.EventHandler(this.chkZAxis_CheckedChanged);
            // 
            // chkYAxis
            // 
            this.chkYAxis.AutoSize = true;
            this.chkYAxis.Checked = true;
            this.chkYAxis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkYAxis.Location = new System.Drawing.Point(101, 106);
            this.chkYAxis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkYAxis.Name = "chkYAxis";
            this.chkYAxis.Size = new System.Drawing.Size(66, 20);
            this.chkYAxis.TabIndex = 32;
            this.chkYAxis.Text = "Y Axis";
            this.chkYAxis.UseVisualStyleBackColor = true;
            this.chkYAxis.CheckedChanged += new System.EventHandler(this.chkYAxis_CheckedChanged);
            // 
            // chkXAxis
            // 
            this.chkXAxis.AutoSize = true;
            this.chkXAxis.Checked = true;
            this.chkXAxis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkXAxis.Location = new System.Drawing.Point(32, 106);
            this.chkXAxis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkXAxis.Name = "chkXAxis";
            this.chkXAxis.Size = new System.Drawing.Size(64, 20);
            this.chkXAxis.TabIndex = 31;
            this.chkXAxis.Text = "X Axis";
            this.chkXAxis.UseVisualStyleBackColor = true;
            this.chkXAxis.CheckedChanged += new System.EventHandler(this.chkXAxis_CheckedChanged);
            // 
            // txtDetectedSensor
            // 
            this.txtDetectedSensor.Enabled = false;
            this.txtDetectedSensor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetectedSensor.Location = new System.Drawing.Point(113, 3);
            this.txtDetectedSensor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDetectedSensor.Name = "txtDetectedSensor";
            this.txtDetectedSensor.Size = new System.Drawing.Size(59, 22);
            this.txtDetectedSensor.TabIndex = 9;
            this.txtDetectedSensor.Text = "BMA120";
            // 
            // lblDetectedSensor
            // 
            this.lblDetectedSensor.AutoSize = true;
            this.lblDetectedSensor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetectedSensor.Location = new System.Drawing.Point(6, 7);
            this.lblDetectedSensor.Name = "lblDetectedSensor";
            this.lblDetectedSensor.Size = new System.Drawing.Size(105, 16);
            this.lblDetectedSensor.TabIndex = 8;
            this.lblDetectedSensor.Text = "Detected Sensor";
            // 
            // pDataExport
            // 
            this.pDataExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDataExport.Controls.Add(this.LED_ConnStatus);
            this.pDataExport.Controls.Add(this.lblConnStatus);
            this.pDataExport.Controls.Add(this.btnStart);
            this.pDataExport.Controls.Add(this.btnStop);
            this.pDataExport.Controls.Add(this.chkDataExport);
            this.pDataExport.Location = new System.Drawing.Point(1, 646);
            this.pDataExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pDataExport.Name = "pDataExport";
            this.pDataExport.Size = new System.Drawing.Size(1012, 32);
            this.pDataExport.TabIndex = 5;
            // 
            // LED_ConnStatus
            // 
            this.LED_ConnStatus.Active = false;
            this.LED_ConnStatus.BackColor = System.Drawing.Color.Transparent;
            this.LED_ConnStatus.ColorOff = System.Drawing.Color.Red;
            this.LED_ConnStatus.ColorOn = System.Drawing.Color.Lime;
            this.LED_ConnStatus.Location = new System.Drawing.Point(11, 6);
            this.LED_ConnStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_ConnStatus.Name = "LED_ConnStatus";
            this.LED_ConnStatus.Size = new System.Drawing.Size(19, 19);
            this.LED_ConnStatus.TabIndex = 28;
            this.LED_ConnStatus.Text = "led1";
            // 
            // lblConnStatus
            // 
            this.lblConnStatus.AutoSize = true;
            this.lblConnStatus.Location = new System.Drawing.Point(35, 7);
            this.lblConnStatus.Name = "lblConnStatus";
            this.lblConnStatus.Size = new System.Drawing.Size(80, 16);
            this.lblConnStatus.TabIndex = 12;
            this.lblConnStatus.Text = "Conn Status";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(754, 1);
            this.btnStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(104, 29);
            this.btnStart.TabIndex = 27;
            this.btnStart.Text = "&Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(864, 1);
            this.btnStop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(104, 29);
            this.btnStop.TabIndex = 26;
            this.btnStop.Text = "&Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // chkDataExport
            // 
            this.chkDataExport.AutoSize = true;
            this.chkDataExport.Location = new System.Drawing.Point(117, 6);
            this.chkDataExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDataExport.Name = "chkDataExport";
            this.chkDataExport.Size = new System.Drawing.Size(100, 20);
            this.chkDataExport.TabIndex = 10;
            this.chkDataExport.Text = " Data Export";
            this.chkDataExport.UseVisualStyleBackColor = true;
            this.chkDataExport.CheckedChanged += new System.EventHandler(this.chkDataExport_CheckedChanged);
            // 
            // pAccPlot
            // 
            this.pAccPlot.BackColor = System.Drawing.SystemColors.Control;
            this.pAccPlot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAccPlot.Controls.Add(this.BMA120_Plotter_Intr);
            this.pAccPlot.Controls.Add(this.BMA120_Plotter);
            this.pAccPlot.Location = new System.Drawing.Point(252, 28);
            this.pAccPlot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pAccPlot.Name = "pAccPlot";
            this.pAccPlot.Size = new System.Drawing.Size(761, 555);
            this.pAccPlot.TabIndex = 0;
            // 
            // BMA120_Plotter_Intr
            // 
            this.BMA120_Plotter_Intr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(161)))), ((int)(((byte)(188)))));
            this.BMA120_Plotter_Intr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BMA120_Plotter_Intr.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
            this.BMA120_Plotter_Intr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BMA120_Plotter_Intr.GraduationsX = 10;
            this.BMA120_Plotter_Intr.GraduationsY = 1;
            this.BMA120_Plotter_Intr.GraphArea = new System.Drawing.Rectangle(50, 8, 693, 44);
            this.BMA120_Plotter_Intr.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.BMA120_Plotter_Intr.GraphMarginBottom = 5;
            this.BMA120_Plotter_Intr.GraphMarginLeft = 55;
            this.BMA120_Plotter_Intr.GraphMarginRight = 20;
            this.BMA120_Plotter_Intr.GraphMarginTop = 8;
            this.BMA120_Plotter_Intr.GridlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.BMA120_Plotter_Intr.Gridlines = GraphComponents_BMA14x.GridStyles.None;
            this.BMA120_Plotter_Intr.Location = new System.Drawing.Point(3, 491);
            this.BMA120_Plotter_Intr.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BMA120_Plotter_Intr.Name = "BMA120_Plotter_Intr";
            this.BMA120_Plotter_Intr.PlotRate = 10F;
            this.BMA120_Plotter_Intr.Size = new System.Drawing.Size(767, 61);
            this.BMA120_Plotter_Intr.TabIndex = 16;
            this.BMA120_Plotter_Intr.Transparency = ((byte)(100));
            this.BMA120_Plotter_Intr.ValueFormat = "{0:F1}";
            this.BMA120_Plotter_Intr.XAxisColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.BMA120_Plotter_Intr.YAxisColor = System.Drawing.Color.Black;
            // 
            // BMA120_Plotter
            // 
            this.BMA120_Plotter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(161)))), ((int)(((byte)(188)))));
            this.BMA120_Plotter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BMA120_Plotter.eSensorInterface = GraphComponents_BMA14x.Plotter.te_SensorInterface.SPI;
            this.BMA120_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.g;
            this.BMA120_Plotter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BMA120_Plotter.GraduationsX = 10;
            this.BMA120_Plotter.GraduationsY = 20;
            this.BMA120_Plotter.GraphArea = new System.Drawing.Rectangle(50, 10, 693, 458);
            this.BMA120_Plotter.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.BMA120_Plotter.GraphMarginBottom = 10;
            this.BMA120_Plotter.GraphMarginLeft = 55;
            this.BMA120_Plotter.GraphMarginRight = 20;
            this.BMA120_Plotter.GraphMarginTop = 10;
            this.BMA120_Plotter.GridlineColor = System.Drawing.Color.Gray;
            this.BMA120_Plotter.Gridlines = GraphComponents_BMA14x.GridStyles.Grid;
            this.BMA120_Plotter.Location = new System.Drawing.Point(3, 3);
            this.BMA120_Plotter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BMA120_Plotter.MaximumValue = 0F;
            this.BMA120_Plotter.MinimumValue = 0F;
            this.BMA120_Plotter.Name = "BMA120_Plotter";
            this.BMA120_Plotter.PlotRate = 10F;
            this.BMA120_Plotter.Size = new System.Drawing.Size(767, 482);
            this.BMA120_Plotter.TabIndex = 0;
            this.BMA120_Plotter.Transparency = ((byte)(100));
            this.BMA120_Plotter.V_bUpdateYAxis = false;
            this.BMA120_Plotter.ValueFormat = "{0:F2}";
            this.BMA120_Plotter.XAxisColor = System.Drawing.Color.Black;
            this.BMA120_Plotter.YAxisColor = System.Drawing.Color.Black;
            // 
            // pWakeUpBW
            // 
            this.pWakeUpBW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pWakeUpBW.Controls.Add(this.cbLatchDur);
            this.pWakeUpBW.Controls.Add(this.lblLatch);
            this.pWakeUpBW.Controls.Add(this.chkRCFilterEnable);
            this.pWakeUpBW.Controls.Add(this.lblscfilter);
            this.pWakeUpBW.Controls.Add(this.cbSCFilter);
            this.pWakeUpBW.Controls.Add(this.lblBandwidth);
            this.pWakeUpBW.Controls.Add(this.lblSleepDur);
            this.pWakeUpBW.Controls.Add(this.cbBandwidth);
            this.pWakeUpBW.Controls.Add(this.cbSleepDur);
            this.pWakeUpBW.Location = new System.Drawing.Point(1, 89);
            this.pWakeUpBW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pWakeUpBW.Name = "pWakeUpBW";
            this.pWakeUpBW.Size = new System.Drawing.Size(250, 131);
            this.pWakeUpBW.TabIndex = 13;
            // 
            // cbLatchDur
            // 
            this.cbLatchDur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLatchDur.FormattingEnabled = true;
            this.cbLatchDur.Items.AddRange(new object[] {
            "Unlatched",
            "0.25s",
            "0.5s",
            "1s",
            "2s",
            "4s",
            "8s",
            "Latched"});
            this.cbLatchDur.Location = new System.Drawing.Point(137, 27);
            this.cbLatchDur.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbLatchDur.MaxDropDownItems = 10;
            this.cbLatchDur.Name = "cbLatchDur";
            this.cbLatchDur.Size = new System.Drawing.Size(90, 24);
            this.cbLatchDur.TabIndex = 131;
            this.cbLatchDur.SelectedIndexChanged += new System.EventHandler(this.cbLatchDur_SelectedIndexChanged);
            // 
            // lblLatch
            // 
            this.lblLatch.AutoSize = true;
            this.lblLatch.Location = new System.Drawing.Point(134, 7);
            this.lblLatch.Name = "lblLatch";
            this.lblLatch.Size = new System.Drawing.Size(92, 16);
            this.lblLatch.TabIndex = 132;
            this.lblLatch.Text = "Latch Duration";
            // 
            // chkRCFilterEnable
            // 
            this.chkRCFilterEnable.AutoSize = true;
            this.chkRCFilterEnable.Location = new System.Drawing.Point(26, 102);
            this.chkRCFilterEnable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkRCFilterEnable.Name = "chkRCFilterEnable";
            this.chkRCFilterEnable.Size = new System.Drawing.Size(122, 20);
            this.chkRCFilterEnable.TabIndex = 132;
            this.chkRCFilterEnable.Text = "RC Filter Enable";
            this.chkRCFilterEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRCFilterEnable.UseVisualStyleBackColor = true;
            this.chkRCFilterEnable.CheckedChanged += new System.EventHandler(this.chkRCFilterEnable_CheckedChanged);
            // 
            // lblscfilter
            // 
            this.lblscfilter.AutoSize = true;
            this.lblscfilter.Location = new System.Drawing.Point(134, 54);
            this.lblscfilter.Name = "lblscfilter";
            this.lblscfilter.Size = new System.Drawing.Size(59, 16);
            this.lblscfilter.TabIndex = 4;
            this.lblscfilter.Text = "SC Filter";
            // 
            // cbSCFilter
            // 
            this.cbSCFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSCFilter.FormattingEnabled = true;
            this.cbSCFilter.Items.AddRange(new object[] {
            "1000Hz",
            "600Hz",
            "250Hz",
            "150Hz",
            "75Hz",
            "50Hz"});
            this.cbSCFilter.Location = new System.Drawing.Point(137, 73);
            this.cbSCFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSCFilter.MaxDropDownItems = 10;
            this.cbSCFilter.Name = "cbSCFilter";
            this.cbSCFilter.Size = new System.Drawing.Size(90, 24);
            this.cbSCFilter.TabIndex = 3;
            this.cbSCFilter.SelectedIndexChanged += new System.EventHandler(this.cbSCFilter_SelectedIndexChanged);
            // 
            // lblBandwidth
            // 
            this.lblBandwidth.AutoSize = true;
            this.lblBandwidth.Location = new System.Drawing.Point(23, 54);
            this.lblBandwidth.Name = "lblBandwidth";
            this.lblBandwidth.Size = new System.Drawing.Size(68, 16);
            this.lblBandwidth.TabIndex = 0;
            this.lblBandwidth.Text = "Bandwidth";
            // 
            // lblSleepDur
            // 
            this.lblSleepDur.AutoSize = true;
            this.lblSleepDur.Location = new System.Drawing.Point(22, 7);
            this.lblSleepDur.Name = "lblSleepDur";
            this.lblSleepDur.Size = new System.Drawing.Size(93, 16);
            this.lblSleepDur.TabIndex = 2;
            this.lblSleepDur.Text = "Sleep Duration";
            // 
            // cbBandwidth
            // 
            this.cbBandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBandwidth.FormattingEnabled = true;
            this.cbBandwidth.Items.AddRange(new object[] {
            "Auto",
            "500Hz",
            "400Hz",
            "200Hz",
            "40Hz",
            "30Hz",
            "20Hz",
            "10Hz"});
            this.cbBandwidth.Location = new System.Drawing.Point(25, 73);
            this.cbBandwidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbBandwidth.MaxDropDownItems = 10;
            this.cbBandwidth.Name = "cbBandwidth";
            this.cbBandwidth.Size = new System.Drawing.Size(90, 24);
            this.cbBandwidth.TabIndex = 1;
            this.cbBandwidth.SelectedIndexChanged += new System.EventHandler(this.cbBandwidth_SelectedIndexChanged);
            // 
            // cbSleepDur
            // 
            this.cbSleepDur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSleepDur.FormattingEnabled = true;
            this.cbSleepDur.Items.AddRange(new object[] {
            "2ms",
            "10ms",
            "25ms",
            "50ms",
            "100ms",
            "500ms",
            "1s",
            "2s"});
            this.cbSleepDur.Location = new System.Drawing.Point(25, 27);
            this.cbSleepDur.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSleepDur.Name = "cbSleepDur";
            this.cbSleepDur.Size = new System.Drawing.Size(90, 24);
            this.cbSleepDur.TabIndex = 0;
            this.cbSleepDur.SelectedIndexChanged += new System.EventHandler(this.cbSleepDur_SelectedIndexChanged);
            // 
            // pOpModeRange
            // 
            this.pOpModeRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pOpModeRange.Controls.Add(this.cbGRange);
            this.pOpModeRange.Controls.Add(this.cbOpMode);
            this.pOpModeRange.Controls.Add(this.lblGRange);
            this.pOpModeRange.Controls.Add(this.lblOpMode);
            this.pOpModeRange.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pOpModeRange.Location = new System.Drawing.Point(1, 28);
            this.pOpModeRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pOpModeRange.Name = "pOpModeRange";
            this.pOpModeRange.Size = new System.Drawing.Size(250, 60);
            this.pOpModeRange.TabIndex = 3;
            // 
            // cbGRange
            // 
            this.cbGRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGRange.FormattingEnabled = true;
            this.cbGRange.Items.AddRange(new object[] {
            "2g",
            "4g",
            "8g",
            "16g"});
            this.cbGRange.Location = new System.Drawing.Point(137, 26);
            this.cbGRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbGRange.MaxDropDownItems = 10;
            this.cbGRange.Name = "cbGRange";
            this.cbGRange.Size = new System.Drawing.Size(90, 24);
            this.cbGRange.TabIndex = 133;
            this.cbGRange.SelectedIndexChanged += new System.EventHandler(this.cbGRange_SelectedIndexChanged);
            // 
            // cbOpMode
            // 
            this.cbOpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOpMode.FormattingEnabled = true;
            this.cbOpMode.Items.AddRange(new object[] {
            "Normal",
            "Sleep",
            "Suspend"});
            this.cbOpMode.Location = new System.Drawing.Point(24, 26);
            this.cbOpMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOpMode.MaxDropDownItems = 10;
            this.cbOpMode.Name = "cbOpMode";
            this.cbOpMode.Size = new System.Drawing.Size(90, 24);
            this.cbOpMode.TabIndex = 132;
            this.cbOpMode.SelectedIndexChanged += new System.EventHandler(this.cbOpMode_SelectedIndexChanged);
            // 
            // lblGRange
            // 
            this.lblGRange.AutoSize = true;
            this.lblGRange.Location = new System.Drawing.Point(134, 6);
            this.lblGRange.Name = "lblGRange";
            this.lblGRange.Size = new System.Drawing.Size(45, 16);
            this.lblGRange.TabIndex = 4;
            this.lblGRange.Text = "Range";
            // 
            // lblOpMode
            // 
            this.lblOpMode.AutoSize = true;
            this.lblOpMode.Location = new System.Drawing.Point(22, 6);
            this.lblOpMode.Name = "lblOpMode";
            this.lblOpMode.Size = new System.Drawing.Size(100, 16);
            this.lblOpMode.TabIndex = 3;
            this.lblOpMode.Text = "Operation Mode";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataExportToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.dataExportToolStripMenuItem.Text = "&Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.dataExportToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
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
            this.settingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.settingsToolStripMenuItem.Text = "S&ettings";
            // 
            // setVDDVDDIOToolStripMenuItem
            // 
            this.setVDDVDDIOToolStripMenuItem.Name = "setVDDVDDIOToolStripMenuItem";
            this.setVDDVDDIOToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V)));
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
            this.communicationInterfaceSelectionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.communicationInterfaceSelectionToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.communicationInterfaceSelectionToolStripMenuItem.Text = "&Communication Interface Selection";
            this.communicationInterfaceSelectionToolStripMenuItem.Click += new System.EventHandler(this.communicationInterfaceSelectionToolStripMenuItem_Click);
            // 
            // ExtraToolStripMenuItem
            // 
            this.ExtraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.memoryMapToolStripMenuItem,
            this.registerAccessToolStripMenuItem});
            this.ExtraToolStripMenuItem.Name = "ExtraToolStripMenuItem";
            this.ExtraToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.ExtraToolStripMenuItem.Text = "Ex&tra";
            // 
            // memoryMapToolStripMenuItem
            // 
            this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M)));
            this.memoryMapToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.memoryMapToolStripMenuItem.Text = "&Memory Map";
            this.memoryMapToolStripMenuItem.Click += new System.EventHandler(this.memoryMapToolStripMenuItem_Click);
            // 
            // registerAccessToolStripMenuItem
            // 
            this.registerAccessToolStripMenuItem.Name = "registerAccessToolStripMenuItem";
            this.registerAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.registerAccessToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.registerAccessToolStripMenuItem.Text = "&Register Access";
            this.registerAccessToolStripMenuItem.Click += new System.EventHandler(this.registerAccessToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.infoToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.mnuMainMenu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // bgwUpdateData
            // 
            this.bgwUpdateData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateData_DoWork);
            // 
            // cBMA120
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1018, 708);
            this.Controls.Add(this.pMainPanel);
            this.Controls.Add(this.mnuMainMenu);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMainMenu;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(796, 652);
            this.Name = "CBMA120";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Development Desktop BMA120 ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cBMA120_FormClosing);
            this.Load += new System.EventHandler(this.cBMA120_Load);
            this.pMainPanel.ResumeLayout(false);
            this.pMainPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pSensorInterface.ResumeLayout(false);
            this.pSensorInterface.PerformLayout();
            this.pEnableInterrupts.ResumeLayout(false);
            this.pEnableInterrupts.PerformLayout();
            this.pInterruptRelated.ResumeLayout(false);
            this.pInterruptRelated.PerformLayout();
            this.pInterruptLEDs.ResumeLayout(false);
            this.pInterruptLEDs.PerformLayout();
            this.pGraphSettings.ResumeLayout(false);
            this.pGraphSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgContinuousSweep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMin)).EndInit();
            this.pDataExport.ResumeLayout(false);
            this.pDataExport.PerformLayout();
            this.pAccPlot.ResumeLayout(false);
            this.pWakeUpBW.ResumeLayout(false);
            this.pWakeUpBW.PerformLayout();
            this.pOpModeRange.ResumeLayout(false);
            this.pOpModeRange.PerformLayout();
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }        
}
