namespace DevelopmentDesktop
{
    partial class CBMA020
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBMA020));
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setVDDVDDIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interfaceSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationInterfaceSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selfTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pMainPanel = new System.Windows.Forms.Panel();
            this.pAdvAlertIntr = new System.Windows.Forms.Panel();
            this.pAnyMotionIntr = new System.Windows.Forms.Panel();
            this.txtAnyMotionThreshold_g = new System.Windows.Forms.TextBox();
            this.cbSamples = new System.Windows.Forms.ComboBox();
            this.lblSamples = new System.Windows.Forms.Label();
            this.lblAnyMotionThres = new System.Windows.Forms.Label();
            this.nAnyMotionThreshold = new DevelopmentDesktop.BST_NumericUpDown();
            this.chkAdvancedIntr = new System.Windows.Forms.CheckBox();
            this.pAlertAnymotion = new System.Windows.Forms.Panel();
            this.chkAnyMotionIntr = new System.Windows.Forms.CheckBox();
            this.chkAlertIntr = new System.Windows.Forms.CheckBox();
            this.pDetectedSensor = new System.Windows.Forms.Panel();
            this.txtDetectedSensor = new System.Windows.Forms.TextBox();
            this.lblDetectedSensor = new System.Windows.Forms.Label();
            this.pGraphRelated = new System.Windows.Forms.Panel();
            this.lblGraphColor = new System.Windows.Forms.Label();
            this.lblColorSelection = new System.Windows.Forms.Label();
            this.lblZColor = new System.Windows.Forms.Label();
            this.lblChSelection = new System.Windows.Forms.Label();
            this.lblYColor = new System.Windows.Forms.Label();
            this.chkZAxis = new System.Windows.Forms.CheckBox();
            this.lblXColor = new System.Windows.Forms.Label();
            this.chkXAxis = new System.Windows.Forms.CheckBox();
            this.lblTimePerDiv = new System.Windows.Forms.Label();
            this.chkYAxis = new System.Windows.Forms.CheckBox();
            this.lblYMax = new System.Windows.Forms.Label();
            this.lblSweepScroll = new System.Windows.Forms.Label();
            this.lblYMin = new System.Windows.Forms.Label();
            this.lblContinuousScroll = new System.Windows.Forms.Label();
            this.lblGraphUnit = new System.Windows.Forms.Label();
            this.cbTimePerDiv = new System.Windows.Forms.ComboBox();
            this.tgContinuousSweep = new System.Windows.Forms.PictureBox();
            this.nYMax = new DevelopmentDesktop.BST_NumericUpDown();
            this.cbYAxisUnits = new System.Windows.Forms.ComboBox();
            this.nYMin = new DevelopmentDesktop.BST_NumericUpDown();
            this.pDataExport = new System.Windows.Forms.Panel();
            this.LED_ConnStatus = new DevelopmentDesktop.Led();
            this.lblConnStatus = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.chkDataExport = new System.Windows.Forms.CheckBox();
            this.pInterruptLEDs = new System.Windows.Forms.Panel();
            this.LED_InterruptPin = new DevelopmentDesktop.Led_Interrupt();
            this.lblAlertAnyMotionInt = new System.Windows.Forms.Label();
            this.lblHGStatus = new System.Windows.Forms.Label();
            this.lblLGStatus = new System.Windows.Forms.Label();
            this.lblHGInt = new System.Windows.Forms.Label();
            this.lblLGInt = new System.Windows.Forms.Label();
            this.LED_AlertAnyMotionInt = new DevelopmentDesktop.Led();
            this.LED_HGStatus = new DevelopmentDesktop.Led();
            this.LED_LGStatus = new DevelopmentDesktop.Led();
            this.LED_HGInt = new DevelopmentDesktop.Led();
            this.LED_LGInt = new DevelopmentDesktop.Led();
            this.btnResetSensor = new System.Windows.Forms.Button();
            this.btnResetIntr = new System.Windows.Forms.Button();
            this.chkLatchIntr = new System.Windows.Forms.CheckBox();
            this.lblIntrLED = new System.Windows.Forms.Label();
            this.pHighG = new System.Windows.Forms.Panel();
            this.txtHGDuration_Ms = new System.Windows.Forms.TextBox();
            this.txtHGHysteresis_g = new System.Windows.Forms.TextBox();
            this.txtHGThreshold_g = new System.Windows.Forms.TextBox();
            this.lblHighGCountDown = new System.Windows.Forms.Label();
            this.lblHighGHysteresis = new System.Windows.Forms.Label();
            this.lblHighGDuration = new System.Windows.Forms.Label();
            this.lblHighGThreshold = new System.Windows.Forms.Label();
            this.cbHighGCountdown = new System.Windows.Forms.ComboBox();
            this.nHGHysteresis = new DevelopmentDesktop.BST_NumericUpDown();
            this.nHGDuration = new DevelopmentDesktop.BST_NumericUpDown();
            this.chkHighGIntr = new System.Windows.Forms.CheckBox();
            this.nHGThreshold = new DevelopmentDesktop.BST_NumericUpDown();
            this.pLowG = new System.Windows.Forms.Panel();
            this.txtLGDuration_Ms = new System.Windows.Forms.TextBox();
            this.txtLGHysteresis_g = new System.Windows.Forms.TextBox();
            this.txtLGThreshold_g = new System.Windows.Forms.TextBox();
            this.lblLowGCountDown = new System.Windows.Forms.Label();
            this.lblLowGHysteresis = new System.Windows.Forms.Label();
            this.lblLowGDuration = new System.Windows.Forms.Label();
            this.lblLowGThreshold = new System.Windows.Forms.Label();
            this.cbLowGCountdown = new System.Windows.Forms.ComboBox();
            this.nLGHysteresis = new DevelopmentDesktop.BST_NumericUpDown();
            this.nLGDuration = new DevelopmentDesktop.BST_NumericUpDown();
            this.nLGThreshold = new DevelopmentDesktop.BST_NumericUpDown();
            this.chkLowGIntr = new System.Windows.Forms.CheckBox();
            this.pAccPlot = new System.Windows.Forms.Panel();
            this.SMB380_Plotter_Intr = new GraphComponents_BMA14x.Plotter_Interrupt();
            this.SMB380_Plotter = new GraphComponents_BMA14x.Plotter();
            this.pWakeUpBW = new System.Windows.Forms.Panel();
            this.lblBandwidth = new System.Windows.Forms.Label();
            this.lblWakeUpPause = new System.Windows.Forms.Label();
            this.cbBandwidth = new System.Windows.Forms.ComboBox();
            this.cbWakeUp = new System.Windows.Forms.ComboBox();
            this.pOpModeRange = new System.Windows.Forms.Panel();
            this.lbl8G = new System.Windows.Forms.Label();
            this.lbl4G = new System.Windows.Forms.Label();
            this.lbl2G = new System.Windows.Forms.Label();
            this.tbGRange = new System.Windows.Forms.TrackBar();
            this.tbOpMode = new System.Windows.Forms.TrackBar();
            this.lblSleepMode = new System.Windows.Forms.Label();
            this.lblWakeUpMode = new System.Windows.Forms.Label();
            this.lblNormalPower = new System.Windows.Forms.Label();
            this.lblGRange = new System.Windows.Forms.Label();
            this.lblOpMode = new System.Windows.Forms.Label();
            this.bgwUpdateData = new System.ComponentModel.BackgroundWorker();
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.mnuMainMenu.SuspendLayout();
            this.pMainPanel.SuspendLayout();
            this.pAdvAlertIntr.SuspendLayout();
            this.pAnyMotionIntr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nAnyMotionThreshold)).BeginInit();
            this.pAlertAnymotion.SuspendLayout();
            this.pDetectedSensor.SuspendLayout();
            this.pGraphRelated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgContinuousSweep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMin)).BeginInit();
            this.pDataExport.SuspendLayout();
            this.pInterruptLEDs.SuspendLayout();
            this.pHighG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold)).BeginInit();
            this.pLowG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold)).BeginInit();
            this.pAccPlot.SuspendLayout();
            this.pWakeUpBW.SuspendLayout();
            this.pOpModeRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbGRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOpMode)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMainMenu
            // 
            this.mnuMainMenu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.applicationToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.mnuMainMenu.Location = new System.Drawing.Point(0, 0);
            this.mnuMainMenu.Name = "mnuMainMenu";
            this.mnuMainMenu.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.mnuMainMenu.Size = new System.Drawing.Size(1018, 24);
            this.mnuMainMenu.TabIndex = 0;
            this.mnuMainMenu.Text = "menuStrip1";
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
            // applicationToolStripMenuItem
            // 
            this.applicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.memoryMapToolStripMenuItem,
            this.registerAccessToolStripMenuItem,
            this.selfTestToolStripMenuItem});
            this.applicationToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.applicationToolStripMenuItem.Name = "applicationToolStripMenuItem";
            this.applicationToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.applicationToolStripMenuItem.Text = "Ex&tra";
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
            // selfTestToolStripMenuItem
            // 
            this.selfTestToolStripMenuItem.Name = "selfTestToolStripMenuItem";
            this.selfTestToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L)));
            this.selfTestToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.selfTestToolStripMenuItem.Text = "Se&lftest";
            this.selfTestToolStripMenuItem.Click += new System.EventHandler(this.selfTestToolStripMenuItem_Click);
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
            // pMainPanel
            // 
            this.pMainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pMainPanel.Controls.Add(this.pAdvAlertIntr);
            this.pMainPanel.Controls.Add(this.pDetectedSensor);
            this.pMainPanel.Controls.Add(this.pGraphRelated);
            this.pMainPanel.Controls.Add(this.pDataExport);
            this.pMainPanel.Controls.Add(this.pInterruptLEDs);
            this.pMainPanel.Controls.Add(this.pHighG);
            this.pMainPanel.Controls.Add(this.pLowG);
            this.pMainPanel.Controls.Add(this.pAccPlot);
            this.pMainPanel.Controls.Add(this.pWakeUpBW);
            this.pMainPanel.Controls.Add(this.pOpModeRange);
            this.pMainPanel.Location = new System.Drawing.Point(0, 26);
            this.pMainPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pMainPanel.Name = "pMainPanel";
            this.pMainPanel.Size = new System.Drawing.Size(1018, 683);
            this.pMainPanel.TabIndex = 1;
            // 
            // pAdvAlertIntr
            // 
            this.pAdvAlertIntr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAdvAlertIntr.Controls.Add(this.pAnyMotionIntr);
            this.pAdvAlertIntr.Controls.Add(this.chkAdvancedIntr);
            this.pAdvAlertIntr.Controls.Add(this.pAlertAnymotion);
            this.pAdvAlertIntr.Location = new System.Drawing.Point(2, 460);
            this.pAdvAlertIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pAdvAlertIntr.Name = "pAdvAlertIntr";
            this.pAdvAlertIntr.Size = new System.Drawing.Size(241, 134);
            this.pAdvAlertIntr.TabIndex = 16;
            // 
            // pAnyMotionIntr
            // 
            this.pAnyMotionIntr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAnyMotionIntr.Controls.Add(this.txtAnyMotionThreshold_g);
            this.pAnyMotionIntr.Controls.Add(this.cbSamples);
            this.pAnyMotionIntr.Controls.Add(this.lblSamples);
            this.pAnyMotionIntr.Controls.Add(this.lblAnyMotionThres);
            this.pAnyMotionIntr.Controls.Add(this.nAnyMotionThreshold);
            this.pAnyMotionIntr.Location = new System.Drawing.Point(2, 72);
            this.pAnyMotionIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pAnyMotionIntr.Name = "pAnyMotionIntr";
            this.pAnyMotionIntr.Size = new System.Drawing.Size(236, 58);
            this.pAnyMotionIntr.TabIndex = 12;
            // 
            // txtAnyMotionThreshold_g
            // 
            this.txtAnyMotionThreshold_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnyMotionThreshold_g.Location = new System.Drawing.Point(162, 4);
            this.txtAnyMotionThreshold_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAnyMotionThreshold_g.Name = "txtAnyMotionThreshold_g";
            this.txtAnyMotionThreshold_g.ReadOnly = true;
            this.txtAnyMotionThreshold_g.Size = new System.Drawing.Size(69, 22);
            this.txtAnyMotionThreshold_g.TabIndex = 369;
            this.txtAnyMotionThreshold_g.TabStop = false;
            this.txtAnyMotionThreshold_g.Text = "0.000 g";
            // 
            // cbSamples
            // 
            this.cbSamples.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSamples.FormattingEnabled = true;
            this.cbSamples.Items.AddRange(new object[] {
            "1",
            "3",
            "5",
            "7"});
            this.cbSamples.Location = new System.Drawing.Point(114, 30);
            this.cbSamples.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSamples.Name = "cbSamples";
            this.cbSamples.Size = new System.Drawing.Size(117, 24);
            this.cbSamples.TabIndex = 11;
            this.cbSamples.SelectedIndexChanged += new System.EventHandler(this.cbSamples_SelectedIndexChanged);
            // 
            // lblSamples
            // 
            this.lblSamples.AutoSize = true;
            this.lblSamples.BackColor = System.Drawing.Color.Transparent;
            this.lblSamples.Location = new System.Drawing.Point(1, 33);
            this.lblSamples.Name = "lblSamples";
            this.lblSamples.Size = new System.Drawing.Size(59, 16);
            this.lblSamples.TabIndex = 12;
            this.lblSamples.Text = "Samples";
            // 
            // lblAnyMotionThres
            // 
            this.lblAnyMotionThres.AutoSize = true;
            this.lblAnyMotionThres.BackColor = System.Drawing.Color.Transparent;
            this.lblAnyMotionThres.Location = new System.Drawing.Point(1, 5);
            this.lblAnyMotionThres.Name = "lblAnyMotionThres";
            this.lblAnyMotionThres.Size = new System.Drawing.Size(110, 16);
            this.lblAnyMotionThres.TabIndex = 10;
            this.lblAnyMotionThres.Text = "Any-Motion-Thres";
            // 
            // nAnyMotionThreshold
            // 
            this.nAnyMotionThreshold.Location = new System.Drawing.Point(114, 4);
            this.nAnyMotionThreshold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nAnyMotionThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nAnyMotionThreshold.Name = "nAnyMotionThreshold";
            this.nAnyMotionThreshold.Size = new System.Drawing.Size(45, 22);
            this.nAnyMotionThreshold.TabIndex = 11;
            this.nAnyMotionThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nAnyMotionThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nAnyMotionThreshold.ValueChanged += new System.EventHandler(this.nAnyMotionThreshold_ValueChanged);
            // 
            // chkAdvancedIntr
            // 
            this.chkAdvancedIntr.AutoSize = true;
            this.chkAdvancedIntr.Location = new System.Drawing.Point(5, 4);
            this.chkAdvancedIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAdvancedIntr.Name = "chkAdvancedIntr";
            this.chkAdvancedIntr.Size = new System.Drawing.Size(225, 20);
            this.chkAdvancedIntr.TabIndex = 8;
            this.chkAdvancedIntr.Text = " enable/disable Advanced-Interrupt";
            this.chkAdvancedIntr.UseVisualStyleBackColor = true;
            this.chkAdvancedIntr.CheckedChanged += new System.EventHandler(this.chkAdvancedIntr_CheckedChanged);
            // 
            // pAlertAnymotion
            // 
            this.pAlertAnymotion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAlertAnymotion.Controls.Add(this.chkAnyMotionIntr);
            this.pAlertAnymotion.Controls.Add(this.chkAlertIntr);
            this.pAlertAnymotion.Location = new System.Drawing.Point(2, 24);
            this.pAlertAnymotion.Name = "pAlertAnymotion";
            this.pAlertAnymotion.Size = new System.Drawing.Size(236, 47);
            this.pAlertAnymotion.TabIndex = 13;
            // 
            // chkAnyMotionIntr
            // 
            this.chkAnyMotionIntr.AutoSize = true;
            this.chkAnyMotionIntr.Location = new System.Drawing.Point(5, 22);
            this.chkAnyMotionIntr.Name = "chkAnyMotionIntr";
            this.chkAnyMotionIntr.Size = new System.Drawing.Size(231, 20);
            this.chkAnyMotionIntr.TabIndex = 1;
            this.chkAnyMotionIntr.Text = "enable/disable Any-motion-Interrupt";
            this.chkAnyMotionIntr.UseVisualStyleBackColor = true;
            this.chkAnyMotionIntr.CheckedChanged += new System.EventHandler(this.chkAnyMotionIntr_CheckedChanged);
            // 
            // chkAlertIntr
            // 
            this.chkAlertIntr.AutoSize = true;
            this.chkAlertIntr.Location = new System.Drawing.Point(5, 4);
            this.chkAlertIntr.Name = "chkAlertIntr";
            this.chkAlertIntr.Size = new System.Drawing.Size(192, 20);
            this.chkAlertIntr.TabIndex = 0;
            this.chkAlertIntr.Text = "enable/disable Alert-Interrupt";
            this.chkAlertIntr.UseVisualStyleBackColor = true;
            this.chkAlertIntr.CheckedChanged += new System.EventHandler(this.chkAlertIntr_CheckedChanged);
            // 
            // pDetectedSensor
            // 
            this.pDetectedSensor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDetectedSensor.Controls.Add(this.txtDetectedSensor);
            this.pDetectedSensor.Controls.Add(this.lblDetectedSensor);
            this.pDetectedSensor.Location = new System.Drawing.Point(244, 1);
            this.pDetectedSensor.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pDetectedSensor.Name = "pDetectedSensor";
            this.pDetectedSensor.Size = new System.Drawing.Size(769, 31);
            this.pDetectedSensor.TabIndex = 15;
            // 
            // txtDetectedSensor
            // 
            this.txtDetectedSensor.Enabled = false;
            this.txtDetectedSensor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetectedSensor.Location = new System.Drawing.Point(121, 3);
            this.txtDetectedSensor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDetectedSensor.Name = "txtDetectedSensor";
            this.txtDetectedSensor.Size = new System.Drawing.Size(68, 22);
            this.txtDetectedSensor.TabIndex = 9;
            this.txtDetectedSensor.Text = "BMA02x";
            // 
            // lblDetectedSensor
            // 
            this.lblDetectedSensor.AutoSize = true;
            this.lblDetectedSensor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetectedSensor.Location = new System.Drawing.Point(14, 5);
            this.lblDetectedSensor.Name = "lblDetectedSensor";
            this.lblDetectedSensor.Size = new System.Drawing.Size(105, 16);
            this.lblDetectedSensor.TabIndex = 8;
            this.lblDetectedSensor.Text = "Detected Sensor";
            // 
            // pGraphRelated
            // 
            this.pGraphRelated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pGraphRelated.Controls.Add(this.lblGraphColor);
            this.pGraphRelated.Controls.Add(this.lblColorSelection);
            this.pGraphRelated.Controls.Add(this.lblZColor);
            this.pGraphRelated.Controls.Add(this.lblChSelection);
            this.pGraphRelated.Controls.Add(this.lblYColor);
            this.pGraphRelated.Controls.Add(this.chkZAxis);
            this.pGraphRelated.Controls.Add(this.lblXColor);
            this.pGraphRelated.Controls.Add(this.chkXAxis);
            this.pGraphRelated.Controls.Add(this.lblTimePerDiv);
            this.pGraphRelated.Controls.Add(this.chkYAxis);
            this.pGraphRelated.Controls.Add(this.lblYMax);
            this.pGraphRelated.Controls.Add(this.lblSweepScroll);
            this.pGraphRelated.Controls.Add(this.lblYMin);
            this.pGraphRelated.Controls.Add(this.lblContinuousScroll);
            this.pGraphRelated.Controls.Add(this.lblGraphUnit);
            this.pGraphRelated.Controls.Add(this.cbTimePerDiv);
            this.pGraphRelated.Controls.Add(this.tgContinuousSweep);
            this.pGraphRelated.Controls.Add(this.nYMax);
            this.pGraphRelated.Controls.Add(this.cbYAxisUnits);
            this.pGraphRelated.Controls.Add(this.nYMin);
            this.pGraphRelated.Location = new System.Drawing.Point(2, 595);
            this.pGraphRelated.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pGraphRelated.Name = "pGraphRelated";
            this.pGraphRelated.Size = new System.Drawing.Size(1011, 52);
            this.pGraphRelated.TabIndex = 5;
            // 
            // lblGraphColor
            // 
            this.lblGraphColor.AutoSize = true;
            this.lblGraphColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.lblGraphColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGraphColor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphColor.ForeColor = System.Drawing.Color.White;
            this.lblGraphColor.Location = new System.Drawing.Point(269, 26);
            this.lblGraphColor.Name = "lblGraphColor";
            this.lblGraphColor.Size = new System.Drawing.Size(56, 18);
            this.lblGraphColor.TabIndex = 36;
            this.lblGraphColor.Text = "GRAPH";
            this.lblGraphColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGraphColor.Click += new System.EventHandler(this.lblGraphColor_Click);
            // 
            // lblColorSelection
            // 
            this.lblColorSelection.AutoSize = true;
            this.lblColorSelection.Location = new System.Drawing.Point(199, 7);
            this.lblColorSelection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblColorSelection.Name = "lblColorSelection";
            this.lblColorSelection.Size = new System.Drawing.Size(96, 16);
            this.lblColorSelection.TabIndex = 35;
            this.lblColorSelection.Text = "Color Selection";
            // 
            // lblZColor
            // 
            this.lblZColor.AutoSize = true;
            this.lblZColor.BackColor = System.Drawing.Color.Red;
            this.lblZColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZColor.Location = new System.Drawing.Point(247, 26);
            this.lblZColor.Name = "lblZColor";
            this.lblZColor.Size = new System.Drawing.Size(17, 18);
            this.lblZColor.TabIndex = 19;
            this.lblZColor.Text = "Z";
            this.lblZColor.Click += new System.EventHandler(this.lblZColor_Click);
            // 
            // lblChSelection
            // 
            this.lblChSelection.AutoSize = true;
            this.lblChSelection.Location = new System.Drawing.Point(5, 7);
            this.lblChSelection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblChSelection.Name = "lblChSelection";
            this.lblChSelection.Size = new System.Drawing.Size(113, 16);
            this.lblChSelection.TabIndex = 34;
            this.lblChSelection.Text = "Channel Selection";
            // 
            // lblYColor
            // 
            this.lblYColor.AutoSize = true;
            this.lblYColor.BackColor = System.Drawing.Color.Yellow;
            this.lblYColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblYColor.Location = new System.Drawing.Point(224, 26);
            this.lblYColor.Name = "lblYColor";
            this.lblYColor.Size = new System.Drawing.Size(19, 18);
            this.lblYColor.TabIndex = 19;
            this.lblYColor.Text = "Y";
            this.lblYColor.Click += new System.EventHandler(this.lblYColor_Click);
            // 
            // chkZAxis
            // 
            this.chkZAxis.AutoSize = true;
            this.chkZAxis.Location = new System.Drawing.Point(132, 25);
            this.chkZAxis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkZAxis.Name = "chkZAxis";
            this.chkZAxis.Size = new System.Drawing.Size(64, 20);
            this.chkZAxis.TabIndex = 33;
            this.chkZAxis.Text = "Z Axis";
            this.chkZAxis.UseVisualStyleBackColor = true;
            this.chkZAxis.CheckedChanged += new System.EventHandler(this.chkZAxis_CheckedChanged);
            // 
            // lblXColor
            // 
            this.lblXColor.AutoSize = true;
            this.lblXColor.BackColor = System.Drawing.Color.Lime;
            this.lblXColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXColor.Location = new System.Drawing.Point(202, 26);
            this.lblXColor.Name = "lblXColor";
            this.lblXColor.Size = new System.Drawing.Size(17, 18);
            this.lblXColor.TabIndex = 18;
            this.lblXColor.Text = "X";
            this.lblXColor.Click += new System.EventHandler(this.lblXColor_Click);
            // 
            // chkXAxis
            // 
            this.chkXAxis.AutoSize = true;
            this.chkXAxis.Location = new System.Drawing.Point(5, 25);
            this.chkXAxis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkXAxis.Name = "chkXAxis";
            this.chkXAxis.Size = new System.Drawing.Size(64, 20);
            this.chkXAxis.TabIndex = 31;
            this.chkXAxis.Text = "X Axis";
            this.chkXAxis.UseVisualStyleBackColor = true;
            this.chkXAxis.CheckedChanged += new System.EventHandler(this.chkXAxis_CheckedChanged);
            // 
            // lblTimePerDiv
            // 
            this.lblTimePerDiv.AutoSize = true;
            this.lblTimePerDiv.Location = new System.Drawing.Point(652, 7);
            this.lblTimePerDiv.Name = "lblTimePerDiv";
            this.lblTimePerDiv.Size = new System.Drawing.Size(55, 16);
            this.lblTimePerDiv.TabIndex = 17;
            this.lblTimePerDiv.Text = "Time/div";
            // 
            // chkYAxis
            // 
            this.chkYAxis.AutoSize = true;
            this.chkYAxis.Location = new System.Drawing.Point(70, 25);
            this.chkYAxis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkYAxis.Name = "chkYAxis";
            this.chkYAxis.Size = new System.Drawing.Size(66, 20);
            this.chkYAxis.TabIndex = 32;
            this.chkYAxis.Text = "Y Axis";
            this.chkYAxis.UseVisualStyleBackColor = true;
            this.chkYAxis.CheckedChanged += new System.EventHandler(this.chkYAxis_CheckedChanged);
            // 
            // lblYMax
            // 
            this.lblYMax.AutoSize = true;
            this.lblYMax.Location = new System.Drawing.Point(549, 7);
            this.lblYMax.Name = "lblYMax";
            this.lblYMax.Size = new System.Drawing.Size(42, 16);
            this.lblYMax.TabIndex = 16;
            this.lblYMax.Text = "YMax";
            // 
            // lblSweepScroll
            // 
            this.lblSweepScroll.AutoSize = true;
            this.lblSweepScroll.Location = new System.Drawing.Point(918, 14);
            this.lblSweepScroll.Name = "lblSweepScroll";
            this.lblSweepScroll.Size = new System.Drawing.Size(80, 16);
            this.lblSweepScroll.TabIndex = 29;
            this.lblSweepScroll.Text = "SweepScroll";
            this.lblSweepScroll.Click += new System.EventHandler(this.lblSweepScroll_Click);
            // 
            // lblYMin
            // 
            this.lblYMin.AutoSize = true;
            this.lblYMin.Location = new System.Drawing.Point(455, 7);
            this.lblYMin.Name = "lblYMin";
            this.lblYMin.Size = new System.Drawing.Size(38, 16);
            this.lblYMin.TabIndex = 15;
            this.lblYMin.Text = "YMin";
            // 
            // lblContinuousScroll
            // 
            this.lblContinuousScroll.AutoSize = true;
            this.lblContinuousScroll.Location = new System.Drawing.Point(773, 14);
            this.lblContinuousScroll.Name = "lblContinuousScroll";
            this.lblContinuousScroll.Size = new System.Drawing.Size(106, 16);
            this.lblContinuousScroll.TabIndex = 28;
            this.lblContinuousScroll.Text = "ContinuousScroll";
            this.lblContinuousScroll.Click += new System.EventHandler(this.lblContinuousScroll_Click);
            // 
            // lblGraphUnit
            // 
            this.lblGraphUnit.AutoSize = true;
            this.lblGraphUnit.Location = new System.Drawing.Point(329, 7);
            this.lblGraphUnit.Name = "lblGraphUnit";
            this.lblGraphUnit.Size = new System.Drawing.Size(128, 16);
            this.lblGraphUnit.TabIndex = 14;
            this.lblGraphUnit.Text = "Graph Unit Selection";
            // 
            // cbTimePerDiv
            // 
            this.cbTimePerDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimePerDiv.FormattingEnabled = true;
            this.cbTimePerDiv.Items.AddRange(new object[] {
            "2000 ms/div",
            "1000 ms/div",
            "500 ms/div",
            "200 ms/div",
            "100 ms/div",
            "50 ms/div"});
            this.cbTimePerDiv.Location = new System.Drawing.Point(655, 23);
            this.cbTimePerDiv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTimePerDiv.Name = "cbTimePerDiv";
            this.cbTimePerDiv.Size = new System.Drawing.Size(97, 24);
            this.cbTimePerDiv.TabIndex = 13;
            this.cbTimePerDiv.SelectedIndexChanged += new System.EventHandler(this.cbTimePerDiv_SelectedIndexChanged);
            // 
            // tgContinuousSweep
            // 
            this.tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            this.tgContinuousSweep.Location = new System.Drawing.Point(879, 13);
            this.tgContinuousSweep.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tgContinuousSweep.Name = "tgContinuousSweep";
            this.tgContinuousSweep.Size = new System.Drawing.Size(39, 25);
            this.tgContinuousSweep.TabIndex = 30;
            this.tgContinuousSweep.TabStop = false;
            this.tgContinuousSweep.Click += new System.EventHandler(this.tgContinuousSweep_Click);
            // 
            // nYMax
            // 
            this.nYMax.DecimalPlaces = 2;
            this.nYMax.Increment = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.nYMax.Location = new System.Drawing.Point(552, 24);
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
            this.nYMax.Size = new System.Drawing.Size(68, 22);
            this.nYMax.TabIndex = 12;
            this.nYMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nYMax.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nYMax.ValueChanged += new System.EventHandler(this.nYMax_ValueChanged);
            // 
            // cbYAxisUnits
            // 
            this.cbYAxisUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisUnits.FormattingEnabled = true;
            this.cbYAxisUnits.Items.AddRange(new object[] {
            "g",
            "m/s²",
            "LSB"});
            this.cbYAxisUnits.Location = new System.Drawing.Point(332, 23);
            this.cbYAxisUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbYAxisUnits.Name = "cbYAxisUnits";
            this.cbYAxisUnits.Size = new System.Drawing.Size(54, 24);
            this.cbYAxisUnits.TabIndex = 4;
            this.cbYAxisUnits.SelectedIndexChanged += new System.EventHandler(this.cbYAxisUnits_SelectedIndexChanged);
            // 
            // nYMin
            // 
            this.nYMin.DecimalPlaces = 2;
            this.nYMin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nYMin.Increment = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.nYMin.Location = new System.Drawing.Point(458, 24);
            this.nYMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nYMin.Maximum = new decimal(new int[] {
            19,
            0,
            0,
            65536});
            this.nYMin.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147418112});
            this.nYMin.Name = "nYMin";
            this.nYMin.Size = new System.Drawing.Size(68, 22);
            this.nYMin.TabIndex = 11;
            this.nYMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nYMin.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nYMin.ValueChanged += new System.EventHandler(this.nYMin_ValueChanged);
            // 
            // pDataExport
            // 
            this.pDataExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDataExport.Controls.Add(this.LED_ConnStatus);
            this.pDataExport.Controls.Add(this.lblConnStatus);
            this.pDataExport.Controls.Add(this.btnStart);
            this.pDataExport.Controls.Add(this.btnStop);
            this.pDataExport.Controls.Add(this.chkDataExport);
            this.pDataExport.Location = new System.Drawing.Point(2, 648);
            this.pDataExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pDataExport.Name = "pDataExport";
            this.pDataExport.Size = new System.Drawing.Size(1011, 32);
            this.pDataExport.TabIndex = 5;
            // 
            // LED_ConnStatus
            // 
            this.LED_ConnStatus.Active = false;
            this.LED_ConnStatus.BackColor = System.Drawing.Color.Transparent;
            this.LED_ConnStatus.ColorOff = System.Drawing.Color.Red;
            this.LED_ConnStatus.ColorOn = System.Drawing.Color.Lime;
            this.LED_ConnStatus.Location = new System.Drawing.Point(16, 2);
            this.LED_ConnStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_ConnStatus.Name = "LED_ConnStatus";
            this.LED_ConnStatus.Size = new System.Drawing.Size(22, 22);
            this.LED_ConnStatus.TabIndex = 28;
            this.LED_ConnStatus.Text = "led1";
            // 
            // lblConnStatus
            // 
            this.lblConnStatus.AutoSize = true;
            this.lblConnStatus.Location = new System.Drawing.Point(39, 6);
            this.lblConnStatus.Name = "lblConnStatus";
            this.lblConnStatus.Size = new System.Drawing.Size(80, 16);
            this.lblConnStatus.TabIndex = 12;
            this.lblConnStatus.Text = "Conn Status";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(785, 1);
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
            this.btnStop.Location = new System.Drawing.Point(897, 1);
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
            this.chkDataExport.Location = new System.Drawing.Point(124, 5);
            this.chkDataExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDataExport.Name = "chkDataExport";
            this.chkDataExport.Size = new System.Drawing.Size(100, 20);
            this.chkDataExport.TabIndex = 10;
            this.chkDataExport.Text = " Data Export";
            this.chkDataExport.UseVisualStyleBackColor = true;
            this.chkDataExport.CheckedChanged += new System.EventHandler(this.chkDataExport_CheckedChanged);
            // 
            // pInterruptLEDs
            // 
            this.pInterruptLEDs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pInterruptLEDs.Controls.Add(this.LED_InterruptPin);
            this.pInterruptLEDs.Controls.Add(this.lblAlertAnyMotionInt);
            this.pInterruptLEDs.Controls.Add(this.lblHGStatus);
            this.pInterruptLEDs.Controls.Add(this.lblLGStatus);
            this.pInterruptLEDs.Controls.Add(this.lblHGInt);
            this.pInterruptLEDs.Controls.Add(this.lblLGInt);
            this.pInterruptLEDs.Controls.Add(this.LED_AlertAnyMotionInt);
            this.pInterruptLEDs.Controls.Add(this.LED_HGStatus);
            this.pInterruptLEDs.Controls.Add(this.LED_LGStatus);
            this.pInterruptLEDs.Controls.Add(this.LED_HGInt);
            this.pInterruptLEDs.Controls.Add(this.LED_LGInt);
            this.pInterruptLEDs.Controls.Add(this.btnResetSensor);
            this.pInterruptLEDs.Controls.Add(this.btnResetIntr);
            this.pInterruptLEDs.Controls.Add(this.chkLatchIntr);
            this.pInterruptLEDs.Controls.Add(this.lblIntrLED);
            this.pInterruptLEDs.Location = new System.Drawing.Point(244, 536);
            this.pInterruptLEDs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pInterruptLEDs.Name = "pInterruptLEDs";
            this.pInterruptLEDs.Size = new System.Drawing.Size(769, 58);
            this.pInterruptLEDs.TabIndex = 4;
            // 
            // LED_InterruptPin
            // 
            this.LED_InterruptPin.Active = false;
            this.LED_InterruptPin.BackColor = System.Drawing.Color.Transparent;
            this.LED_InterruptPin.ColorOff = System.Drawing.Color.Green;
            this.LED_InterruptPin.ColorOn = System.Drawing.Color.Lime;
            this.LED_InterruptPin.Location = new System.Drawing.Point(242, 33);
            this.LED_InterruptPin.Name = "LED_InterruptPin";
            this.LED_InterruptPin.Size = new System.Drawing.Size(22, 21);
            this.LED_InterruptPin.TabIndex = 40;
            this.LED_InterruptPin.Text = "LED_InterruptPin";
            // 
            // lblAlertAnyMotionInt
            // 
            this.lblAlertAnyMotionInt.AutoSize = true;
            this.lblAlertAnyMotionInt.Location = new System.Drawing.Point(269, 10);
            this.lblAlertAnyMotionInt.Name = "lblAlertAnyMotionInt";
            this.lblAlertAnyMotionInt.Size = new System.Drawing.Size(53, 16);
            this.lblAlertAnyMotionInt.TabIndex = 38;
            this.lblAlertAnyMotionInt.Text = "Alert-Int";
            // 
            // lblHGStatus
            // 
            this.lblHGStatus.AutoSize = true;
            this.lblHGStatus.Location = new System.Drawing.Point(133, 34);
            this.lblHGStatus.Name = "lblHGStatus";
            this.lblHGStatus.Size = new System.Drawing.Size(69, 16);
            this.lblHGStatus.TabIndex = 37;
            this.lblHGStatus.Text = "HG-Status";
            // 
            // lblLGStatus
            // 
            this.lblLGStatus.AutoSize = true;
            this.lblLGStatus.Location = new System.Drawing.Point(133, 11);
            this.lblLGStatus.Name = "lblLGStatus";
            this.lblLGStatus.Size = new System.Drawing.Size(67, 16);
            this.lblLGStatus.TabIndex = 36;
            this.lblLGStatus.Text = "LG-Status";
            // 
            // lblHGInt
            // 
            this.lblHGInt.AutoSize = true;
            this.lblHGInt.Location = new System.Drawing.Point(33, 34);
            this.lblHGInt.Name = "lblHGInt";
            this.lblHGInt.Size = new System.Drawing.Size(45, 16);
            this.lblHGInt.TabIndex = 35;
            this.lblHGInt.Text = "HG-Int";
            // 
            // lblLGInt
            // 
            this.lblLGInt.AutoSize = true;
            this.lblLGInt.Location = new System.Drawing.Point(33, 11);
            this.lblLGInt.Name = "lblLGInt";
            this.lblLGInt.Size = new System.Drawing.Size(43, 16);
            this.lblLGInt.TabIndex = 34;
            this.lblLGInt.Text = "LG-Int";
            // 
            // LED_AlertAnyMotionInt
            // 
            this.LED_AlertAnyMotionInt.Active = false;
            this.LED_AlertAnyMotionInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_AlertAnyMotionInt.ColorOff = System.Drawing.Color.Red;
            this.LED_AlertAnyMotionInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_AlertAnyMotionInt.Location = new System.Drawing.Point(242, 7);
            this.LED_AlertAnyMotionInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_AlertAnyMotionInt.Name = "LED_AlertAnyMotionInt";
            this.LED_AlertAnyMotionInt.Size = new System.Drawing.Size(22, 22);
            this.LED_AlertAnyMotionInt.TabIndex = 33;
            this.LED_AlertAnyMotionInt.Text = "LED_AlertAnyMotionInt";
            // 
            // LED_HGStatus
            // 
            this.LED_HGStatus.Active = false;
            this.LED_HGStatus.BackColor = System.Drawing.Color.Transparent;
            this.LED_HGStatus.ColorOff = System.Drawing.Color.Red;
            this.LED_HGStatus.ColorOn = System.Drawing.Color.Lime;
            this.LED_HGStatus.Location = new System.Drawing.Point(106, 32);
            this.LED_HGStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_HGStatus.Name = "LED_HGStatus";
            this.LED_HGStatus.Size = new System.Drawing.Size(22, 22);
            this.LED_HGStatus.TabIndex = 32;
            this.LED_HGStatus.Text = "LED_HGStatus";
            // 
            // LED_LGStatus
            // 
            this.LED_LGStatus.Active = false;
            this.LED_LGStatus.BackColor = System.Drawing.Color.Transparent;
            this.LED_LGStatus.ColorOff = System.Drawing.Color.Red;
            this.LED_LGStatus.ColorOn = System.Drawing.Color.Lime;
            this.LED_LGStatus.Location = new System.Drawing.Point(106, 7);
            this.LED_LGStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_LGStatus.Name = "LED_LGStatus";
            this.LED_LGStatus.Size = new System.Drawing.Size(22, 22);
            this.LED_LGStatus.TabIndex = 31;
            this.LED_LGStatus.Text = "LED_LGStatus";
            // 
            // LED_HGInt
            // 
            this.LED_HGInt.Active = false;
            this.LED_HGInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_HGInt.ColorOff = System.Drawing.Color.Red;
            this.LED_HGInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_HGInt.Location = new System.Drawing.Point(6, 30);
            this.LED_HGInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_HGInt.Name = "LED_HGInt";
            this.LED_HGInt.Size = new System.Drawing.Size(22, 22);
            this.LED_HGInt.TabIndex = 30;
            this.LED_HGInt.Text = "LED_HGInt";
            // 
            // LED_LGInt
            // 
            this.LED_LGInt.Active = false;
            this.LED_LGInt.BackColor = System.Drawing.Color.Transparent;
            this.LED_LGInt.ColorOff = System.Drawing.Color.Red;
            this.LED_LGInt.ColorOn = System.Drawing.Color.Lime;
            this.LED_LGInt.Location = new System.Drawing.Point(6, 7);
            this.LED_LGInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_LGInt.Name = "LED_LGInt";
            this.LED_LGInt.Size = new System.Drawing.Size(22, 22);
            this.LED_LGInt.TabIndex = 29;
            this.LED_LGInt.Text = "LED_LGInt";
            // 
            // btnResetSensor
            // 
            this.btnResetSensor.Location = new System.Drawing.Point(623, 13);
            this.btnResetSensor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetSensor.Name = "btnResetSensor";
            this.btnResetSensor.Size = new System.Drawing.Size(104, 29);
            this.btnResetSensor.TabIndex = 24;
            this.btnResetSensor.Text = "Reset Sensor";
            this.btnResetSensor.UseVisualStyleBackColor = true;
            this.btnResetSensor.Click += new System.EventHandler(this.btnResetSensor_Click);
            // 
            // btnResetIntr
            // 
            this.btnResetIntr.AutoSize = true;
            this.btnResetIntr.Location = new System.Drawing.Point(513, 13);
            this.btnResetIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetIntr.Name = "btnResetIntr";
            this.btnResetIntr.Size = new System.Drawing.Size(104, 29);
            this.btnResetIntr.TabIndex = 1;
            this.btnResetIntr.Text = "Reset Interrupt";
            this.btnResetIntr.UseVisualStyleBackColor = true;
            this.btnResetIntr.Click += new System.EventHandler(this.btnResetIntr_Click);
            // 
            // chkLatchIntr
            // 
            this.chkLatchIntr.AutoSize = true;
            this.chkLatchIntr.Location = new System.Drawing.Point(382, 19);
            this.chkLatchIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkLatchIntr.Name = "chkLatchIntr";
            this.chkLatchIntr.Size = new System.Drawing.Size(110, 20);
            this.chkLatchIntr.TabIndex = 0;
            this.chkLatchIntr.Text = "Latch Interrupt";
            this.chkLatchIntr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLatchIntr.UseVisualStyleBackColor = true;
            this.chkLatchIntr.CheckedChanged += new System.EventHandler(this.chkLatchIntr_CheckedChanged);
            // 
            // lblIntrLED
            // 
            this.lblIntrLED.AutoSize = true;
            this.lblIntrLED.Location = new System.Drawing.Point(269, 34);
            this.lblIntrLED.Name = "lblIntrLED";
            this.lblIntrLED.Size = new System.Drawing.Size(55, 16);
            this.lblIntrLED.TabIndex = 3;
            this.lblIntrLED.Text = "Interrupt";
            // 
            // pHighG
            // 
            this.pHighG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pHighG.Controls.Add(this.txtHGDuration_Ms);
            this.pHighG.Controls.Add(this.txtHGHysteresis_g);
            this.pHighG.Controls.Add(this.txtHGThreshold_g);
            this.pHighG.Controls.Add(this.lblHighGCountDown);
            this.pHighG.Controls.Add(this.lblHighGHysteresis);
            this.pHighG.Controls.Add(this.lblHighGDuration);
            this.pHighG.Controls.Add(this.lblHighGThreshold);
            this.pHighG.Controls.Add(this.cbHighGCountdown);
            this.pHighG.Controls.Add(this.nHGHysteresis);
            this.pHighG.Controls.Add(this.nHGDuration);
            this.pHighG.Controls.Add(this.chkHighGIntr);
            this.pHighG.Controls.Add(this.nHGThreshold);
            this.pHighG.Location = new System.Drawing.Point(2, 305);
            this.pHighG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pHighG.Name = "pHighG";
            this.pHighG.Size = new System.Drawing.Size(241, 154);
            this.pHighG.TabIndex = 0;
            // 
            // txtHGDuration_Ms
            // 
            this.txtHGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGDuration_Ms.Location = new System.Drawing.Point(160, 65);
            this.txtHGDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGDuration_Ms.Name = "txtHGDuration_Ms";
            this.txtHGDuration_Ms.ReadOnly = true;
            this.txtHGDuration_Ms.Size = new System.Drawing.Size(74, 22);
            this.txtHGDuration_Ms.TabIndex = 373;
            this.txtHGDuration_Ms.TabStop = false;
            this.txtHGDuration_Ms.Text = "0 ms";
            // 
            // txtHGHysteresis_g
            // 
            this.txtHGHysteresis_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGHysteresis_g.Location = new System.Drawing.Point(160, 94);
            this.txtHGHysteresis_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGHysteresis_g.Name = "txtHGHysteresis_g";
            this.txtHGHysteresis_g.ReadOnly = true;
            this.txtHGHysteresis_g.Size = new System.Drawing.Size(74, 22);
            this.txtHGHysteresis_g.TabIndex = 368;
            this.txtHGHysteresis_g.TabStop = false;
            this.txtHGHysteresis_g.Text = "0.000 g";
            // 
            // txtHGThreshold_g
            // 
            this.txtHGThreshold_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGThreshold_g.Location = new System.Drawing.Point(160, 36);
            this.txtHGThreshold_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGThreshold_g.Name = "txtHGThreshold_g";
            this.txtHGThreshold_g.ReadOnly = true;
            this.txtHGThreshold_g.Size = new System.Drawing.Size(74, 22);
            this.txtHGThreshold_g.TabIndex = 367;
            this.txtHGThreshold_g.TabStop = false;
            this.txtHGThreshold_g.Text = "0.000 g";
            // 
            // lblHighGCountDown
            // 
            this.lblHighGCountDown.AutoSize = true;
            this.lblHighGCountDown.Location = new System.Drawing.Point(-1, 123);
            this.lblHighGCountDown.Name = "lblHighGCountDown";
            this.lblHighGCountDown.Size = new System.Drawing.Size(74, 16);
            this.lblHighGCountDown.TabIndex = 10;
            this.lblHighGCountDown.Text = "CountDown";
            // 
            // lblHighGHysteresis
            // 
            this.lblHighGHysteresis.AutoSize = true;
            this.lblHighGHysteresis.Location = new System.Drawing.Point(-1, 95);
            this.lblHighGHysteresis.Name = "lblHighGHysteresis";
            this.lblHighGHysteresis.Size = new System.Drawing.Size(111, 16);
            this.lblHighGHysteresis.TabIndex = 10;
            this.lblHighGHysteresis.Text = "High-g-Hysteresis";
            // 
            // lblHighGDuration
            // 
            this.lblHighGDuration.AutoSize = true;
            this.lblHighGDuration.Location = new System.Drawing.Point(-1, 67);
            this.lblHighGDuration.Name = "lblHighGDuration";
            this.lblHighGDuration.Size = new System.Drawing.Size(97, 16);
            this.lblHighGDuration.TabIndex = 10;
            this.lblHighGDuration.Text = "High-g-Duration";
            // 
            // lblHighGThreshold
            // 
            this.lblHighGThreshold.AutoSize = true;
            this.lblHighGThreshold.Location = new System.Drawing.Point(-1, 39);
            this.lblHighGThreshold.Name = "lblHighGThreshold";
            this.lblHighGThreshold.Size = new System.Drawing.Size(105, 16);
            this.lblHighGThreshold.TabIndex = 10;
            this.lblHighGThreshold.Text = "High-g-Threshold";
            // 
            // cbHighGCountdown
            // 
            this.cbHighGCountdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHighGCountdown.FormattingEnabled = true;
            this.cbHighGCountdown.Items.AddRange(new object[] {
            "Reset",
            "1 LSB/ms",
            "2 LSB/ms",
            "3 LSB/ms"});
            this.cbHighGCountdown.Location = new System.Drawing.Point(110, 121);
            this.cbHighGCountdown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbHighGCountdown.Name = "cbHighGCountdown";
            this.cbHighGCountdown.Size = new System.Drawing.Size(108, 24);
            this.cbHighGCountdown.TabIndex = 7;
            this.cbHighGCountdown.SelectedIndexChanged += new System.EventHandler(this.cbHighGCountdown_SelectedIndexChanged);
            // 
            // nHGHysteresis
            // 
            this.nHGHysteresis.Location = new System.Drawing.Point(110, 95);
            this.nHGHysteresis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nHGHysteresis.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nHGHysteresis.Name = "nHGHysteresis";
            this.nHGHysteresis.Size = new System.Drawing.Size(45, 22);
            this.nHGHysteresis.TabIndex = 9;
            this.nHGHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGHysteresis.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nHGHysteresis.ValueChanged += new System.EventHandler(this.nHGHysteresis_ValueChanged);
            // 
            // nHGDuration
            // 
            this.nHGDuration.Location = new System.Drawing.Point(110, 66);
            this.nHGDuration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nHGDuration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nHGDuration.Name = "nHGDuration";
            this.nHGDuration.Size = new System.Drawing.Size(45, 22);
            this.nHGDuration.TabIndex = 8;
            this.nHGDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nHGDuration.ValueChanged += new System.EventHandler(this.nHGDuration_ValueChanged);
            // 
            // chkHighGIntr
            // 
            this.chkHighGIntr.AutoSize = true;
            this.chkHighGIntr.Location = new System.Drawing.Point(8, 10);
            this.chkHighGIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHighGIntr.Name = "chkHighGIntr";
            this.chkHighGIntr.Size = new System.Drawing.Size(206, 20);
            this.chkHighGIntr.TabIndex = 7;
            this.chkHighGIntr.Text = " enable/disable High-g-Interrupt";
            this.chkHighGIntr.UseVisualStyleBackColor = true;
            this.chkHighGIntr.CheckedChanged += new System.EventHandler(this.chkHighGIntr_CheckedChanged);
            // 
            // nHGThreshold
            // 
            this.nHGThreshold.Location = new System.Drawing.Point(110, 37);
            this.nHGThreshold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nHGThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nHGThreshold.Name = "nHGThreshold";
            this.nHGThreshold.Size = new System.Drawing.Size(45, 22);
            this.nHGThreshold.TabIndex = 7;
            this.nHGThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nHGThreshold.ValueChanged += new System.EventHandler(this.nHGThreshold_ValueChanged);
            // 
            // pLowG
            // 
            this.pLowG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLowG.Controls.Add(this.txtLGDuration_Ms);
            this.pLowG.Controls.Add(this.txtLGHysteresis_g);
            this.pLowG.Controls.Add(this.txtLGThreshold_g);
            this.pLowG.Controls.Add(this.lblLowGCountDown);
            this.pLowG.Controls.Add(this.lblLowGHysteresis);
            this.pLowG.Controls.Add(this.lblLowGDuration);
            this.pLowG.Controls.Add(this.lblLowGThreshold);
            this.pLowG.Controls.Add(this.cbLowGCountdown);
            this.pLowG.Controls.Add(this.nLGHysteresis);
            this.pLowG.Controls.Add(this.nLGDuration);
            this.pLowG.Controls.Add(this.nLGThreshold);
            this.pLowG.Controls.Add(this.chkLowGIntr);
            this.pLowG.Location = new System.Drawing.Point(2, 150);
            this.pLowG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pLowG.Name = "pLowG";
            this.pLowG.Size = new System.Drawing.Size(241, 154);
            this.pLowG.TabIndex = 0;
            // 
            // txtLGDuration_Ms
            // 
            this.txtLGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGDuration_Ms.Location = new System.Drawing.Point(160, 61);
            this.txtLGDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGDuration_Ms.Name = "txtLGDuration_Ms";
            this.txtLGDuration_Ms.ReadOnly = true;
            this.txtLGDuration_Ms.Size = new System.Drawing.Size(74, 22);
            this.txtLGDuration_Ms.TabIndex = 371;
            this.txtLGDuration_Ms.TabStop = false;
            this.txtLGDuration_Ms.Text = "0 ms";
            // 
            // txtLGHysteresis_g
            // 
            this.txtLGHysteresis_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGHysteresis_g.Location = new System.Drawing.Point(160, 90);
            this.txtLGHysteresis_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGHysteresis_g.Name = "txtLGHysteresis_g";
            this.txtLGHysteresis_g.ReadOnly = true;
            this.txtLGHysteresis_g.Size = new System.Drawing.Size(74, 22);
            this.txtLGHysteresis_g.TabIndex = 364;
            this.txtLGHysteresis_g.TabStop = false;
            this.txtLGHysteresis_g.Text = "0.000 g";
            // 
            // txtLGThreshold_g
            // 
            this.txtLGThreshold_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGThreshold_g.Location = new System.Drawing.Point(160, 32);
            this.txtLGThreshold_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGThreshold_g.Name = "txtLGThreshold_g";
            this.txtLGThreshold_g.ReadOnly = true;
            this.txtLGThreshold_g.Size = new System.Drawing.Size(74, 22);
            this.txtLGThreshold_g.TabIndex = 363;
            this.txtLGThreshold_g.TabStop = false;
            this.txtLGThreshold_g.Text = "0.000 g";
            // 
            // lblLowGCountDown
            // 
            this.lblLowGCountDown.AutoSize = true;
            this.lblLowGCountDown.Location = new System.Drawing.Point(0, 122);
            this.lblLowGCountDown.Name = "lblLowGCountDown";
            this.lblLowGCountDown.Size = new System.Drawing.Size(74, 16);
            this.lblLowGCountDown.TabIndex = 9;
            this.lblLowGCountDown.Text = "CountDown";
            // 
            // lblLowGHysteresis
            // 
            this.lblLowGHysteresis.AutoSize = true;
            this.lblLowGHysteresis.Location = new System.Drawing.Point(0, 93);
            this.lblLowGHysteresis.Name = "lblLowGHysteresis";
            this.lblLowGHysteresis.Size = new System.Drawing.Size(108, 16);
            this.lblLowGHysteresis.TabIndex = 8;
            this.lblLowGHysteresis.Text = "Low-g-Hysteresis";
            // 
            // lblLowGDuration
            // 
            this.lblLowGDuration.AutoSize = true;
            this.lblLowGDuration.Location = new System.Drawing.Point(0, 64);
            this.lblLowGDuration.Name = "lblLowGDuration";
            this.lblLowGDuration.Size = new System.Drawing.Size(94, 16);
            this.lblLowGDuration.TabIndex = 7;
            this.lblLowGDuration.Text = "Low-g-Duration";
            // 
            // lblLowGThreshold
            // 
            this.lblLowGThreshold.AutoSize = true;
            this.lblLowGThreshold.Location = new System.Drawing.Point(0, 35);
            this.lblLowGThreshold.Name = "lblLowGThreshold";
            this.lblLowGThreshold.Size = new System.Drawing.Size(102, 16);
            this.lblLowGThreshold.TabIndex = 0;
            this.lblLowGThreshold.Text = "Low-g-Threshold";
            // 
            // cbLowGCountdown
            // 
            this.cbLowGCountdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLowGCountdown.FormattingEnabled = true;
            this.cbLowGCountdown.Items.AddRange(new object[] {
            "Reset",
            "1 LSB/ms",
            "2 LSB/ms",
            "3 LSB/ms"});
            this.cbLowGCountdown.Location = new System.Drawing.Point(110, 120);
            this.cbLowGCountdown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbLowGCountdown.Name = "cbLowGCountdown";
            this.cbLowGCountdown.Size = new System.Drawing.Size(107, 24);
            this.cbLowGCountdown.TabIndex = 3;
            this.cbLowGCountdown.SelectedIndexChanged += new System.EventHandler(this.cbLowGCountdown_SelectedIndexChanged);
            // 
            // nLGHysteresis
            // 
            this.nLGHysteresis.Location = new System.Drawing.Point(110, 91);
            this.nLGHysteresis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nLGHysteresis.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nLGHysteresis.Name = "nLGHysteresis";
            this.nLGHysteresis.Size = new System.Drawing.Size(45, 22);
            this.nLGHysteresis.TabIndex = 6;
            this.nLGHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGHysteresis.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGHysteresis.ValueChanged += new System.EventHandler(this.nLGHysteresis_ValueChanged);
            // 
            // nLGDuration
            // 
            this.nLGDuration.Location = new System.Drawing.Point(110, 62);
            this.nLGDuration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nLGDuration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGDuration.Name = "nLGDuration";
            this.nLGDuration.Size = new System.Drawing.Size(45, 22);
            this.nLGDuration.TabIndex = 5;
            this.nLGDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGDuration.ValueChanged += new System.EventHandler(this.nLGDuration_ValueChanged);
            // 
            // nLGThreshold
            // 
            this.nLGThreshold.Location = new System.Drawing.Point(110, 33);
            this.nLGThreshold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nLGThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGThreshold.Name = "nLGThreshold";
            this.nLGThreshold.Size = new System.Drawing.Size(45, 22);
            this.nLGThreshold.TabIndex = 4;
            this.nLGThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGThreshold.ValueChanged += new System.EventHandler(this.nLGThreshold_ValueChanged);
            // 
            // chkLowGIntr
            // 
            this.chkLowGIntr.AutoSize = true;
            this.chkLowGIntr.Location = new System.Drawing.Point(8, 6);
            this.chkLowGIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkLowGIntr.Name = "chkLowGIntr";
            this.chkLowGIntr.Size = new System.Drawing.Size(203, 20);
            this.chkLowGIntr.TabIndex = 3;
            this.chkLowGIntr.Text = " enable/disable Low-g-Interrupt";
            this.chkLowGIntr.UseVisualStyleBackColor = true;
            this.chkLowGIntr.CheckedChanged += new System.EventHandler(this.chkLowGIntr_CheckedChanged);
            // 
            // pAccPlot
            // 
            this.pAccPlot.BackColor = System.Drawing.SystemColors.Control;
            this.pAccPlot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAccPlot.Controls.Add(this.SMB380_Plotter_Intr);
            this.pAccPlot.Controls.Add(this.SMB380_Plotter);
            this.pAccPlot.Location = new System.Drawing.Point(244, 34);
            this.pAccPlot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pAccPlot.Name = "pAccPlot";
            this.pAccPlot.Size = new System.Drawing.Size(769, 501);
            this.pAccPlot.TabIndex = 0;
            // 
            // SMB380_Plotter_Intr
            // 
            this.SMB380_Plotter_Intr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(161)))), ((int)(((byte)(188)))));
            this.SMB380_Plotter_Intr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SMB380_Plotter_Intr.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
            this.SMB380_Plotter_Intr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SMB380_Plotter_Intr.GraduationsX = 10;
            this.SMB380_Plotter_Intr.GraduationsY = 1;
            this.SMB380_Plotter_Intr.GraphArea = new System.Drawing.Rectangle(50, 8, 685, 42);
            this.SMB380_Plotter_Intr.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.SMB380_Plotter_Intr.GraphMarginBottom = 5;
            this.SMB380_Plotter_Intr.GraphMarginLeft = 50;
            this.SMB380_Plotter_Intr.GraphMarginRight = 20;
            this.SMB380_Plotter_Intr.GraphMarginTop = 8;
            this.SMB380_Plotter_Intr.GridlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.SMB380_Plotter_Intr.Gridlines = GraphComponents_BMA14x.GridStyles.None;
            this.SMB380_Plotter_Intr.Location = new System.Drawing.Point(3, 438);
            this.SMB380_Plotter_Intr.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SMB380_Plotter_Intr.Name = "SMB380_Plotter_Intr";
            this.SMB380_Plotter_Intr.PlotRate = 10F;
            this.SMB380_Plotter_Intr.Size = new System.Drawing.Size(759, 59);
            this.SMB380_Plotter_Intr.TabIndex = 16;
            this.SMB380_Plotter_Intr.Transparency = ((byte)(100));
            this.SMB380_Plotter_Intr.ValueFormat = "{0:F1}";
            this.SMB380_Plotter_Intr.XAxisColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.SMB380_Plotter_Intr.YAxisColor = System.Drawing.Color.Black;
            // 
            // SMB380_Plotter
            // 
            this.SMB380_Plotter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(161)))), ((int)(((byte)(188)))));
            this.SMB380_Plotter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SMB380_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.g;
            this.SMB380_Plotter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SMB380_Plotter.GraduationsX = 10;
            this.SMB380_Plotter.GraduationsY = 20;
            this.SMB380_Plotter.GraphArea = new System.Drawing.Rectangle(50, 10, 684, 411);
            this.SMB380_Plotter.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.SMB380_Plotter.GraphMarginBottom = 10;
            this.SMB380_Plotter.GraphMarginLeft = 50;
            this.SMB380_Plotter.GraphMarginRight = 20;
            this.SMB380_Plotter.GraphMarginTop = 10;
            this.SMB380_Plotter.GridlineColor = System.Drawing.Color.Gray;
            this.SMB380_Plotter.Gridlines = GraphComponents_BMA14x.GridStyles.Grid;
            this.SMB380_Plotter.Location = new System.Drawing.Point(3, 2);
            this.SMB380_Plotter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SMB380_Plotter.MaximumValue = 0F;
            this.SMB380_Plotter.MinimumValue = 0F;
            this.SMB380_Plotter.Name = "SMB380_Plotter";
            this.SMB380_Plotter.PlotRate = 10F;
            this.SMB380_Plotter.Size = new System.Drawing.Size(758, 435);
            this.SMB380_Plotter.TabIndex = 0;
            this.SMB380_Plotter.Transparency = ((byte)(100));
            this.SMB380_Plotter.V_bUpdateYAxis = false;
            this.SMB380_Plotter.ValueFormat = "{0:F2}";
            this.SMB380_Plotter.XAxisColor = System.Drawing.Color.Black;
            this.SMB380_Plotter.YAxisColor = System.Drawing.Color.Black;
            // 
            // pWakeUpBW
            // 
            this.pWakeUpBW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pWakeUpBW.Controls.Add(this.lblBandwidth);
            this.pWakeUpBW.Controls.Add(this.lblWakeUpPause);
            this.pWakeUpBW.Controls.Add(this.cbBandwidth);
            this.pWakeUpBW.Controls.Add(this.cbWakeUp);
            this.pWakeUpBW.Location = new System.Drawing.Point(2, 88);
            this.pWakeUpBW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pWakeUpBW.Name = "pWakeUpBW";
            this.pWakeUpBW.Size = new System.Drawing.Size(241, 61);
            this.pWakeUpBW.TabIndex = 13;
            // 
            // lblBandwidth
            // 
            this.lblBandwidth.AutoSize = true;
            this.lblBandwidth.Location = new System.Drawing.Point(129, 6);
            this.lblBandwidth.Name = "lblBandwidth";
            this.lblBandwidth.Size = new System.Drawing.Size(68, 16);
            this.lblBandwidth.TabIndex = 0;
            this.lblBandwidth.Text = "Bandwidth";
            // 
            // lblWakeUpPause
            // 
            this.lblWakeUpPause.AutoSize = true;
            this.lblWakeUpPause.Location = new System.Drawing.Point(10, 6);
            this.lblWakeUpPause.Name = "lblWakeUpPause";
            this.lblWakeUpPause.Size = new System.Drawing.Size(101, 16);
            this.lblWakeUpPause.TabIndex = 2;
            this.lblWakeUpPause.Text = "Wake-up Pause";
            // 
            // cbBandwidth
            // 
            this.cbBandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBandwidth.FormattingEnabled = true;
            this.cbBandwidth.Items.AddRange(new object[] {
            "25 Hz",
            "50 Hz",
            "100 Hz",
            "190 Hz",
            "375 Hz",
            "750 Hz",
            "1500 Hz"});
            this.cbBandwidth.Location = new System.Drawing.Point(131, 26);
            this.cbBandwidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbBandwidth.Name = "cbBandwidth";
            this.cbBandwidth.Size = new System.Drawing.Size(95, 24);
            this.cbBandwidth.TabIndex = 1;
            this.cbBandwidth.SelectedIndexChanged += new System.EventHandler(this.cbBandwidth_SelectedIndexChanged);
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
            this.cbWakeUp.Location = new System.Drawing.Point(13, 26);
            this.cbWakeUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWakeUp.Name = "cbWakeUp";
            this.cbWakeUp.Size = new System.Drawing.Size(78, 24);
            this.cbWakeUp.TabIndex = 0;
            this.cbWakeUp.SelectedIndexChanged += new System.EventHandler(this.cbWakeUp_SelectedIndexChanged);
            // 
            // pOpModeRange
            // 
            this.pOpModeRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pOpModeRange.Controls.Add(this.lbl8G);
            this.pOpModeRange.Controls.Add(this.lbl4G);
            this.pOpModeRange.Controls.Add(this.lbl2G);
            this.pOpModeRange.Controls.Add(this.tbGRange);
            this.pOpModeRange.Controls.Add(this.tbOpMode);
            this.pOpModeRange.Controls.Add(this.lblSleepMode);
            this.pOpModeRange.Controls.Add(this.lblWakeUpMode);
            this.pOpModeRange.Controls.Add(this.lblNormalPower);
            this.pOpModeRange.Controls.Add(this.lblGRange);
            this.pOpModeRange.Controls.Add(this.lblOpMode);
            this.pOpModeRange.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pOpModeRange.Location = new System.Drawing.Point(2, 1);
            this.pOpModeRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pOpModeRange.Name = "pOpModeRange";
            this.pOpModeRange.Size = new System.Drawing.Size(241, 86);
            this.pOpModeRange.TabIndex = 3;
            // 
            // lbl8G
            // 
            this.lbl8G.AutoSize = true;
            this.lbl8G.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl8G.Location = new System.Drawing.Point(157, 66);
            this.lbl8G.Name = "lbl8G";
            this.lbl8G.Size = new System.Drawing.Size(22, 16);
            this.lbl8G.TabIndex = 12;
            this.lbl8G.Text = "8g";
            this.lbl8G.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl8G.Click += new System.EventHandler(this.lbl8G_Click);
            // 
            // lbl4G
            // 
            this.lbl4G.AutoSize = true;
            this.lbl4G.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4G.Location = new System.Drawing.Point(157, 46);
            this.lbl4G.Name = "lbl4G";
            this.lbl4G.Size = new System.Drawing.Size(22, 16);
            this.lbl4G.TabIndex = 11;
            this.lbl4G.Text = "4g";
            this.lbl4G.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl4G.Click += new System.EventHandler(this.lbl4G_Click);
            // 
            // lbl2G
            // 
            this.lbl2G.AutoSize = true;
            this.lbl2G.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2G.Location = new System.Drawing.Point(157, 26);
            this.lbl2G.Name = "lbl2G";
            this.lbl2G.Size = new System.Drawing.Size(22, 16);
            this.lbl2G.TabIndex = 10;
            this.lbl2G.Text = "2g";
            this.lbl2G.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl2G.Click += new System.EventHandler(this.lbl2G_Click);
            // 
            // tbGRange
            // 
            this.tbGRange.LargeChange = 0;
            this.tbGRange.Location = new System.Drawing.Point(183, 20);
            this.tbGRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbGRange.Maximum = 2;
            this.tbGRange.Name = "tbGRange";
            this.tbGRange.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbGRange.Size = new System.Drawing.Size(45, 68);
            this.tbGRange.TabIndex = 9;
            this.tbGRange.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbGRange.Value = 2;
            this.tbGRange.Scroll += new System.EventHandler(this.tbGRange_Scroll);
            // 
            // tbOpMode
            // 
            this.tbOpMode.LargeChange = 0;
            this.tbOpMode.Location = new System.Drawing.Point(101, 19);
            this.tbOpMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbOpMode.Maximum = 2;
            this.tbOpMode.Name = "tbOpMode";
            this.tbOpMode.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbOpMode.Size = new System.Drawing.Size(45, 68);
            this.tbOpMode.TabIndex = 0;
            this.tbOpMode.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbOpMode.Value = 2;
            this.tbOpMode.Scroll += new System.EventHandler(this.tbOpMode_Scroll);
            // 
            // lblSleepMode
            // 
            this.lblSleepMode.AutoSize = true;
            this.lblSleepMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSleepMode.Location = new System.Drawing.Point(52, 66);
            this.lblSleepMode.Name = "lblSleepMode";
            this.lblSleepMode.Size = new System.Drawing.Size(41, 16);
            this.lblSleepMode.TabIndex = 7;
            this.lblSleepMode.Text = "Sleep";
            this.lblSleepMode.Click += new System.EventHandler(this.lblSleepMode_Click);
            // 
            // lblWakeUpMode
            // 
            this.lblWakeUpMode.AutoSize = true;
            this.lblWakeUpMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeUpMode.Location = new System.Drawing.Point(31, 46);
            this.lblWakeUpMode.Name = "lblWakeUpMode";
            this.lblWakeUpMode.Size = new System.Drawing.Size(62, 16);
            this.lblWakeUpMode.TabIndex = 6;
            this.lblWakeUpMode.Text = "Wake-Up";
            this.lblWakeUpMode.Click += new System.EventHandler(this.lblWakeUpMode_Click);
            // 
            // lblNormalPower
            // 
            this.lblNormalPower.AutoSize = true;
            this.lblNormalPower.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNormalPower.Location = new System.Drawing.Point(4, 26);
            this.lblNormalPower.Name = "lblNormalPower";
            this.lblNormalPower.Size = new System.Drawing.Size(89, 16);
            this.lblNormalPower.TabIndex = 5;
            this.lblNormalPower.Text = "Normal Power";
            this.lblNormalPower.Click += new System.EventHandler(this.lblNormalPower_Click);
            // 
            // lblGRange
            // 
            this.lblGRange.AutoSize = true;
            this.lblGRange.Location = new System.Drawing.Point(167, 4);
            this.lblGRange.Name = "lblGRange";
            this.lblGRange.Size = new System.Drawing.Size(45, 16);
            this.lblGRange.TabIndex = 4;
            this.lblGRange.Text = "Range";
            // 
            // lblOpMode
            // 
            this.lblOpMode.AutoSize = true;
            this.lblOpMode.Location = new System.Drawing.Point(26, 4);
            this.lblOpMode.Name = "lblOpMode";
            this.lblOpMode.Size = new System.Drawing.Size(100, 16);
            this.lblOpMode.TabIndex = 3;
            this.lblOpMode.Text = "Operation Mode";
            // 
            // bgwUpdateData
            // 
            this.bgwUpdateData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateData_DoWork);
            // 
            // cBMA020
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
            this.MinimumSize = new System.Drawing.Size(796, 726);
            this.Name = "CBMA020";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accelerometer BMA02x Evaluation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cBMA020_FormClosing);
            this.Load += new System.EventHandler(this.cBMA020_Load);
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.pMainPanel.ResumeLayout(false);
            this.pAdvAlertIntr.ResumeLayout(false);
            this.pAdvAlertIntr.PerformLayout();
            this.pAnyMotionIntr.ResumeLayout(false);
            this.pAnyMotionIntr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nAnyMotionThreshold)).EndInit();
            this.pAlertAnymotion.ResumeLayout(false);
            this.pAlertAnymotion.PerformLayout();
            this.pDetectedSensor.ResumeLayout(false);
            this.pDetectedSensor.PerformLayout();
            this.pGraphRelated.ResumeLayout(false);
            this.pGraphRelated.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgContinuousSweep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYMin)).EndInit();
            this.pDataExport.ResumeLayout(false);
            this.pDataExport.PerformLayout();
            this.pInterruptLEDs.ResumeLayout(false);
            this.pInterruptLEDs.PerformLayout();
            this.pHighG.ResumeLayout(false);
            this.pHighG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGHysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold)).EndInit();
            this.pLowG.ResumeLayout(false);
            this.pLowG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGHysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold)).EndInit();
            this.pAccPlot.ResumeLayout(false);
            this.pWakeUpBW.ResumeLayout(false);
            this.pWakeUpBW.PerformLayout();
            this.pOpModeRange.ResumeLayout(false);
            this.pOpModeRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbGRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOpMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
