namespace DevelopmentDesktop
{
    /// <summary>
    /// The window's controls, laid out in plain panels: the plots on the left, the sensor settings
    /// and interrupt lamps on the right, each handler wired to the control and event it is named for.
    /// </summary>
    public partial class CBMA222
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bgwUpdateData = new System.ComponentModel.BackgroundWorker();
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExtraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setVDDVDDIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interfaceSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationInterfaceSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegisterAccessStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableEEPROMWriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelfTestlStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pAccPlot = new System.Windows.Forms.Panel();
            this.BMA222_Plotter = new GraphComponents_BMA250.Plotter();
            this.label2 = new System.Windows.Forms.Label();
            this.Led_Interrupt1 = new Led_Interrupt();
            this.label4 = new System.Windows.Forms.Label();
            this.BMA222_Plotter_Intr1 = new GraphComponents_BMA250.Plotter_Interrupt();
            this.label3 = new System.Windows.Forms.Label();
            this.Led_Interrupt2 = new Led_Interrupt();
            this.BMA222_Plotter_Intr2 = new GraphComponents_BMA250.Plotter_Interrupt();
            this.pYaxis = new System.Windows.Forms.Panel();
            this.lblTimePerDiv = new System.Windows.Forms.Label();
            this.cbTimePerDiv = new System.Windows.Forms.ComboBox();
            this.lblYUnits = new System.Windows.Forms.Label();
            this.cbYAxisUnits = new System.Windows.Forms.ComboBox();
            this.lblYMax = new System.Windows.Forms.Label();
            this.nYMax = new BST_NumericUpDown();
            this.lblYMin = new System.Windows.Forms.Label();
            this.nYMin = new BST_NumericUpDown();
            this.lblSweepScroll = new System.Windows.Forms.Label();
            this.tgContinuousSweep = new System.Windows.Forms.PictureBox();
            this.lblContinuousScroll = new System.Windows.Forms.Label();
            this.lblChSelection = new System.Windows.Forms.Label();
            this.chkXAxis = new System.Windows.Forms.CheckBox();
            this.chkYAxis = new System.Windows.Forms.CheckBox();
            this.chkZAxis = new System.Windows.Forms.CheckBox();
            this.lblColorSelection = new System.Windows.Forms.Label();
            this.lblXColor = new System.Windows.Forms.Label();
            this.lblYColor = new System.Windows.Forms.Label();
            this.lblZColor = new System.Windows.Forms.Label();
            this.lblGraphColor = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.pDataExport = new System.Windows.Forms.Panel();
            this.chkDataExport = new System.Windows.Forms.CheckBox();
            this.pMainPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDetectedSensor = new System.Windows.Forms.Label();
            this.txtDetectedSensor = new System.Windows.Forms.TextBox();
            this.lblConnStatus = new System.Windows.Forms.Label();
            this.LED_ConnStatus = new Led();
            this.pOpModeRange = new System.Windows.Forms.Panel();
            this.lblOpMode = new System.Windows.Forms.Label();
            this.cbOperationMode = new System.Windows.Forms.ComboBox();
            this.lblGRange = new System.Windows.Forms.Label();
            this.cbRange = new System.Windows.Forms.ComboBox();
            this.lblBandwidth = new System.Windows.Forms.Label();
            this.cbBandwidth = new System.Windows.Forms.ComboBox();
            this.pWakeUpBW = new System.Windows.Forms.Panel();
            this.lblWakeUpPause = new System.Windows.Forms.Label();
            this.cbWakeUp = new System.Windows.Forms.ComboBox();
            this.lblSleepDur = new System.Windows.Forms.Label();
            this.cmbSleepdurmain = new System.Windows.Forms.ComboBox();
            this.lblLatchDur = new System.Windows.Forms.Label();
            this.cmbLatchDurmain = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labselftest = new System.Windows.Forms.Label();
            this.cmbSelftestMain = new System.Windows.Forms.ComboBox();
            this.labSelfTestSign = new System.Windows.Forms.Label();
            this.cmbSTSign = new System.Windows.Forms.ComboBox();
            this.btnUpdateImagemain = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblOffsetFinetuning = new System.Windows.Forms.Label();
            this.cbOffsetFinetuning = new System.Windows.Forms.ComboBox();
            this.lblAxisSelection = new System.Windows.Forms.Label();
            this.chkEnOffsetX = new System.Windows.Forms.CheckBox();
            this.chkEnOffsetY = new System.Windows.Forms.CheckBox();
            this.chkEnOffsetZ = new System.Windows.Forms.CheckBox();
            this.pLowG = new System.Windows.Forms.Panel();
            this.chkLowGIntr = new System.Windows.Forms.CheckBox();
            this.chkHighGIntr = new System.Windows.Forms.CheckBox();
            this.chkHighGYIntr = new System.Windows.Forms.CheckBox();
            this.chkHighGZIntr = new System.Windows.Forms.CheckBox();
            this.pHighG = new System.Windows.Forms.Panel();
            this.chkNewDataIntr = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.pAlertAnyMotionIntr = new System.Windows.Forms.Panel();
            this.chkAdvancedIntr = new System.Windows.Forms.CheckBox();
            this.chkAlertIntr = new System.Windows.Forms.CheckBox();
            this.chkAnyMotionIntr = new System.Windows.Forms.CheckBox();
            this.pAdvAlertIntr = new System.Windows.Forms.Panel();
            this.lblIntrLED = new System.Windows.Forms.Label();
            this.Led_Low = new Led();
            this.lblHighSignZ = new System.Windows.Forms.Label();
            this.Led_High = new Led();
            this.lblTipTapSignZ = new System.Windows.Forms.Label();
            this.Led_Slope = new Led();
            this.lblTipTapInt = new System.Windows.Forms.Label();
            this.Led_DTap = new Led();
            this.lblHighThS = new System.Windows.Forms.Label();
            this.Led_STap = new Led();
            this.lblLowSignX = new System.Windows.Forms.Label();
            this.Led_Orient = new Led();
            this.lblAlert = new System.Windows.Forms.Label();
            this.Led_Flat = new Led();
            this.lblOffsetSTS = new System.Windows.Forms.Label();
            this.Led_Data = new Led();
            this.lblSlopeSignZ = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pbOrientMode = new System.Windows.Forms.PictureBox();
            this.btnResetIntr = new System.Windows.Forms.Button();
            this.btnResetSensor = new System.Windows.Forms.Button();
            this.mnuMainMenu.SuspendLayout();
            this.SuspendLayout();
            this.bgwUpdateData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateData_DoWork);
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem, this.settingsToolStripMenuItem, this.ExtraToolStripMenuItem, this.infoToolStripMenuItem });
            this.mnuMainMenu.Name = "mnuMainMenu";
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.dataExportToolStripMenuItem, this.exitToolStripMenuItem });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.setVDDVDDIOToolStripMenuItem, this.interfaceSelectionToolStripMenuItem, this.communicationInterfaceSelectionToolStripMenuItem });
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "S&ettings";
            this.ExtraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.memoryMapToolStripMenuItem, this.RegisterAccessStripMenuItem, this.enableEEPROMWriteToolStripMenuItem, this.SelfTestlStripMenuItem });
            this.ExtraToolStripMenuItem.Name = "ExtraToolStripMenuItem";
            this.ExtraToolStripMenuItem.Text = "Ex&tra";
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.aboutToolStripMenuItem });
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Text = "&Info";
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.Text = "&Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.dataExportToolStripMenuItem_Click);
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            this.setVDDVDDIOToolStripMenuItem.Name = "setVDDVDDIOToolStripMenuItem";
            this.setVDDVDDIOToolStripMenuItem.Text = "Set &VDD/VDDIO";
            this.setVDDVDDIOToolStripMenuItem.Click += new System.EventHandler(this.setVDDVDDIOToolStripMenuItem_Click);
            this.interfaceSelectionToolStripMenuItem.Name = "interfaceSelectionToolStripMenuItem";
            this.interfaceSelectionToolStripMenuItem.Text = "&Interface Selection";
            this.interfaceSelectionToolStripMenuItem.Visible = false;
            this.communicationInterfaceSelectionToolStripMenuItem.Name = "communicationInterfaceSelectionToolStripMenuItem";
            this.communicationInterfaceSelectionToolStripMenuItem.Text = "&Communication Interface Selection";
            this.communicationInterfaceSelectionToolStripMenuItem.Click += new System.EventHandler(this.communicationInterfaceSelectionToolStripMenuItem_Click);
            this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.Text = "&Memory Map";
            this.memoryMapToolStripMenuItem.Click += new System.EventHandler(this.memoryMapToolStripMenuItem_Click);
            this.RegisterAccessStripMenuItem.Name = "RegisterAccessStripMenuItem";
            this.RegisterAccessStripMenuItem.Text = "&Register Access";
            this.RegisterAccessStripMenuItem.Click += new System.EventHandler(this.RegisterAccessStripMenuItem_Click);
            this.enableEEPROMWriteToolStripMenuItem.Name = "enableEEPROMWriteToolStripMenuItem";
            this.enableEEPROMWriteToolStripMenuItem.Text = "Enable EEPROM &Write";
            this.enableEEPROMWriteToolStripMenuItem.Click += new System.EventHandler(this.enableEEPROMWriteToolStripMenuItem_Click);
            this.SelfTestlStripMenuItem.Name = "SelfTestlStripMenuItem";
            this.SelfTestlStripMenuItem.Text = "Se&lf Test";
            this.SelfTestlStripMenuItem.Click += new System.EventHandler(this.SelfTestlStripMenuItem_Click);
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // pAccPlot
            // 
            this.pAccPlot.Location = new System.Drawing.Point(3, 27);
            this.pAccPlot.Name = "pAccPlot";
            this.pAccPlot.Size = new System.Drawing.Size(760, 596);
            this.Controls.Add(this.pAccPlot);
            // 
            // BMA222_Plotter
            // 
            this.BMA222_Plotter.Location = new System.Drawing.Point(3, 3);
            this.BMA222_Plotter.Name = "BMA222_Plotter";
            this.BMA222_Plotter.Size = new System.Drawing.Size(753, 360);
            this.BMA222_Plotter.GraphArea = new System.Drawing.Rectangle(50, 20, 683, 320);
            this.BMA222_Plotter.Load += new System.EventHandler(this.BMA222_Plotter_Load);
            this.pAccPlot.Controls.Add(this.BMA222_Plotter);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 368);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 18);
            this.label2.Text = "INT1";
            this.pAccPlot.Controls.Add(this.label2);
            // 
            // Led_Interrupt1
            // 
            this.Led_Interrupt1.Location = new System.Drawing.Point(45, 366);
            this.Led_Interrupt1.Name = "Led_Interrupt1";
            this.Led_Interrupt1.Size = new System.Drawing.Size(17, 17);
            this.pAccPlot.Controls.Add(this.Led_Interrupt1);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(80, 368);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 18);
            this.label4.Text = "Interrupt pins";
            this.pAccPlot.Controls.Add(this.label4);
            // 
            // BMA222_Plotter_Intr1
            // 
            this.BMA222_Plotter_Intr1.Location = new System.Drawing.Point(3, 388);
            this.BMA222_Plotter_Intr1.Name = "BMA222_Plotter_Intr1";
            this.BMA222_Plotter_Intr1.Size = new System.Drawing.Size(753, 100);
            this.BMA222_Plotter_Intr1.GraphArea = new System.Drawing.Rectangle(50, 20, 683, 60);
            this.pAccPlot.Controls.Add(this.BMA222_Plotter_Intr1);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 492);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 18);
            this.label3.Text = "INT2";
            this.pAccPlot.Controls.Add(this.label3);
            // 
            // Led_Interrupt2
            // 
            this.Led_Interrupt2.Location = new System.Drawing.Point(45, 490);
            this.Led_Interrupt2.Name = "Led_Interrupt2";
            this.Led_Interrupt2.Size = new System.Drawing.Size(17, 17);
            this.pAccPlot.Controls.Add(this.Led_Interrupt2);
            // 
            // BMA222_Plotter_Intr2
            // 
            this.BMA222_Plotter_Intr2.Location = new System.Drawing.Point(3, 512);
            this.BMA222_Plotter_Intr2.Name = "BMA222_Plotter_Intr2";
            this.BMA222_Plotter_Intr2.Size = new System.Drawing.Size(753, 80);
            this.BMA222_Plotter_Intr2.GraphArea = new System.Drawing.Rectangle(50, 20, 683, 40);
            this.pAccPlot.Controls.Add(this.BMA222_Plotter_Intr2);
            // 
            // pYaxis
            // 
            this.pYaxis.Location = new System.Drawing.Point(3, 626);
            this.pYaxis.Name = "pYaxis";
            this.pYaxis.Size = new System.Drawing.Size(760, 72);
            this.Controls.Add(this.pYaxis);
            // 
            // lblTimePerDiv
            // 
            this.lblTimePerDiv.Location = new System.Drawing.Point(3, 6);
            this.lblTimePerDiv.Name = "lblTimePerDiv";
            this.lblTimePerDiv.Size = new System.Drawing.Size(65, 18);
            this.lblTimePerDiv.Text = "Time/Div";
            this.pYaxis.Controls.Add(this.lblTimePerDiv);
            // 
            // cbTimePerDiv
            // 
            this.cbTimePerDiv.Location = new System.Drawing.Point(70, 3);
            this.cbTimePerDiv.Name = "cbTimePerDiv";
            this.cbTimePerDiv.Size = new System.Drawing.Size(110, 21);
            this.cbTimePerDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimePerDiv.Items.AddRange(new object[] { "1hr/div", "10min/div", "1min/div", "20s/div", "2000ms/div", "1000ms/div", "500ms/div", "200ms/div", "100ms/div", "50ms/div" });
            this.cbTimePerDiv.SelectedIndexChanged += new System.EventHandler(this.cbTimePerDiv_SelectedIndexChanged);
            this.pYaxis.Controls.Add(this.cbTimePerDiv);
            // 
            // lblYUnits
            // 
            this.lblYUnits.Location = new System.Drawing.Point(190, 6);
            this.lblYUnits.Name = "lblYUnits";
            this.lblYUnits.Size = new System.Drawing.Size(55, 18);
            this.lblYUnits.Text = "Y-Units";
            this.pYaxis.Controls.Add(this.lblYUnits);
            // 
            // cbYAxisUnits
            // 
            this.cbYAxisUnits.Location = new System.Drawing.Point(250, 3);
            this.cbYAxisUnits.Name = "cbYAxisUnits";
            this.cbYAxisUnits.Size = new System.Drawing.Size(80, 21);
            this.cbYAxisUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisUnits.Items.AddRange(new object[] { "g", "m/s²", "LSB" });
            this.cbYAxisUnits.SelectedIndexChanged += new System.EventHandler(this.cbYAxisUnits_SelectedIndexChanged);
            this.pYaxis.Controls.Add(this.cbYAxisUnits);
            // 
            // lblYMax
            // 
            this.lblYMax.Location = new System.Drawing.Point(340, 6);
            this.lblYMax.Name = "lblYMax";
            this.lblYMax.Size = new System.Drawing.Size(45, 18);
            this.lblYMax.Text = "Y-Max";
            this.pYaxis.Controls.Add(this.lblYMax);
            // 
            // nYMax
            // 
            this.nYMax.Location = new System.Drawing.Point(390, 3);
            this.nYMax.Name = "nYMax";
            this.nYMax.Size = new System.Drawing.Size(75, 21);
            this.nYMax.ValueChanged += new System.EventHandler(this.nYMax_ValueChanged);
            this.pYaxis.Controls.Add(this.nYMax);
            // 
            // lblYMin
            // 
            this.lblYMin.Location = new System.Drawing.Point(475, 6);
            this.lblYMin.Name = "lblYMin";
            this.lblYMin.Size = new System.Drawing.Size(45, 18);
            this.lblYMin.Text = "Y-Min";
            this.pYaxis.Controls.Add(this.lblYMin);
            // 
            // nYMin
            // 
            this.nYMin.Location = new System.Drawing.Point(525, 3);
            this.nYMin.Name = "nYMin";
            this.nYMin.Size = new System.Drawing.Size(75, 21);
            this.nYMin.ValueChanged += new System.EventHandler(this.nYMin_ValueChanged);
            this.pYaxis.Controls.Add(this.nYMin);
            // 
            // lblSweepScroll
            // 
            this.lblSweepScroll.Location = new System.Drawing.Point(3, 40);
            this.lblSweepScroll.Name = "lblSweepScroll";
            this.lblSweepScroll.Size = new System.Drawing.Size(45, 18);
            this.lblSweepScroll.Text = "Sweep";
            this.lblSweepScroll.Click += new System.EventHandler(this.lblSweepScroll_Click);
            this.pYaxis.Controls.Add(this.lblSweepScroll);
            // 
            // tgContinuousSweep
            // 
            this.tgContinuousSweep.Location = new System.Drawing.Point(50, 36);
            this.tgContinuousSweep.Name = "tgContinuousSweep";
            this.tgContinuousSweep.Size = new System.Drawing.Size(32, 24);
            this.tgContinuousSweep.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.tgContinuousSweep.Click += new System.EventHandler(this.tgContinuousSweep_Click);
            this.pYaxis.Controls.Add(this.tgContinuousSweep);
            // 
            // lblContinuousScroll
            // 
            this.lblContinuousScroll.Location = new System.Drawing.Point(85, 40);
            this.lblContinuousScroll.Name = "lblContinuousScroll";
            this.lblContinuousScroll.Size = new System.Drawing.Size(75, 18);
            this.lblContinuousScroll.Text = "Continuous";
            this.lblContinuousScroll.Click += new System.EventHandler(this.lblContinuousScroll_Click);
            this.pYaxis.Controls.Add(this.lblContinuousScroll);
            // 
            // lblChSelection
            // 
            this.lblChSelection.Location = new System.Drawing.Point(190, 40);
            this.lblChSelection.Name = "lblChSelection";
            this.lblChSelection.Size = new System.Drawing.Size(60, 18);
            this.lblChSelection.Text = "Channels";
            this.pYaxis.Controls.Add(this.lblChSelection);
            // 
            // chkXAxis
            // 
            this.chkXAxis.Location = new System.Drawing.Point(250, 38);
            this.chkXAxis.Name = "chkXAxis";
            this.chkXAxis.Size = new System.Drawing.Size(40, 22);
            this.chkXAxis.Text = "X";
            this.chkXAxis.CheckedChanged += new System.EventHandler(this.chkXAxis_CheckedChanged);
            this.pYaxis.Controls.Add(this.chkXAxis);
            // 
            // chkYAxis
            // 
            this.chkYAxis.Location = new System.Drawing.Point(295, 38);
            this.chkYAxis.Name = "chkYAxis";
            this.chkYAxis.Size = new System.Drawing.Size(40, 22);
            this.chkYAxis.Text = "Y";
            this.chkYAxis.CheckedChanged += new System.EventHandler(this.chkYAxis_CheckedChanged);
            this.pYaxis.Controls.Add(this.chkYAxis);
            // 
            // chkZAxis
            // 
            this.chkZAxis.Location = new System.Drawing.Point(340, 38);
            this.chkZAxis.Name = "chkZAxis";
            this.chkZAxis.Size = new System.Drawing.Size(40, 22);
            this.chkZAxis.Text = "Z";
            this.chkZAxis.CheckedChanged += new System.EventHandler(this.chkZAxis_CheckedChanged);
            this.pYaxis.Controls.Add(this.chkZAxis);
            // 
            // lblColorSelection
            // 
            this.lblColorSelection.Location = new System.Drawing.Point(400, 40);
            this.lblColorSelection.Name = "lblColorSelection";
            this.lblColorSelection.Size = new System.Drawing.Size(45, 18);
            this.lblColorSelection.Text = "Colors";
            this.pYaxis.Controls.Add(this.lblColorSelection);
            // 
            // lblXColor
            // 
            this.lblXColor.Location = new System.Drawing.Point(450, 38);
            this.lblXColor.Name = "lblXColor";
            this.lblXColor.Size = new System.Drawing.Size(22, 20);
            this.lblXColor.Text = "X";
            this.lblXColor.BackColor = System.Drawing.Color.Lime;
            this.lblXColor.Click += new System.EventHandler(this.lblXColor_Click);
            this.pYaxis.Controls.Add(this.lblXColor);
            // 
            // lblYColor
            // 
            this.lblYColor.Location = new System.Drawing.Point(476, 38);
            this.lblYColor.Name = "lblYColor";
            this.lblYColor.Size = new System.Drawing.Size(22, 20);
            this.lblYColor.Text = "Y";
            this.lblYColor.BackColor = System.Drawing.Color.Yellow;
            this.lblYColor.Click += new System.EventHandler(this.lblYColor_Click);
            this.pYaxis.Controls.Add(this.lblYColor);
            // 
            // lblZColor
            // 
            this.lblZColor.Location = new System.Drawing.Point(502, 38);
            this.lblZColor.Name = "lblZColor";
            this.lblZColor.Size = new System.Drawing.Size(22, 20);
            this.lblZColor.Text = "Z";
            this.lblZColor.BackColor = System.Drawing.Color.Red;
            this.lblZColor.Click += new System.EventHandler(this.lblZColor_Click);
            this.pYaxis.Controls.Add(this.lblZColor);
            // 
            // lblGraphColor
            // 
            this.lblGraphColor.Location = new System.Drawing.Point(528, 38);
            this.lblGraphColor.Name = "lblGraphColor";
            this.lblGraphColor.Size = new System.Drawing.Size(50, 20);
            this.lblGraphColor.Text = "Graph";
            this.lblGraphColor.Click += new System.EventHandler(this.lblGraphColor_Click);
            this.pYaxis.Controls.Add(this.lblGraphColor);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(3, 700);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 32);
            this.Controls.Add(this.panel1);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(3, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 26);
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.panel1.Controls.Add(this.btnStart);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(90, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(80, 26);
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            this.panel1.Controls.Add(this.btnStop);
            // 
            // pDataExport
            // 
            this.pDataExport.Location = new System.Drawing.Point(260, 700);
            this.pDataExport.Name = "pDataExport";
            this.pDataExport.Size = new System.Drawing.Size(200, 32);
            this.Controls.Add(this.pDataExport);
            // 
            // chkDataExport
            // 
            this.chkDataExport.Location = new System.Drawing.Point(3, 5);
            this.chkDataExport.Name = "chkDataExport";
            this.chkDataExport.Size = new System.Drawing.Size(150, 22);
            this.chkDataExport.Text = "Data Export";
            this.chkDataExport.CheckedChanged += new System.EventHandler(this.chkDataExport_CheckedChanged);
            this.pDataExport.Controls.Add(this.chkDataExport);
            // 
            // pMainPanel
            // 
            this.pMainPanel.Location = new System.Drawing.Point(768, 27);
            this.pMainPanel.Name = "pMainPanel";
            this.pMainPanel.Size = new System.Drawing.Size(240, 705);
            this.Controls.Add(this.pMainPanel);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 54);
            this.pMainPanel.Controls.Add(this.panel2);
            // 
            // lblDetectedSensor
            // 
            this.lblDetectedSensor.Location = new System.Drawing.Point(3, 5);
            this.lblDetectedSensor.Name = "lblDetectedSensor";
            this.lblDetectedSensor.Size = new System.Drawing.Size(105, 18);
            this.lblDetectedSensor.Text = "Detected Sensor";
            this.panel2.Controls.Add(this.lblDetectedSensor);
            // 
            // txtDetectedSensor
            // 
            this.txtDetectedSensor.Location = new System.Drawing.Point(110, 3);
            this.txtDetectedSensor.Name = "txtDetectedSensor";
            this.txtDetectedSensor.Size = new System.Drawing.Size(125, 20);
            this.txtDetectedSensor.Text = "BMA222";
            this.txtDetectedSensor.ReadOnly = true;
            this.panel2.Controls.Add(this.txtDetectedSensor);
            // 
            // lblConnStatus
            // 
            this.lblConnStatus.Location = new System.Drawing.Point(3, 31);
            this.lblConnStatus.Name = "lblConnStatus";
            this.lblConnStatus.Size = new System.Drawing.Size(105, 18);
            this.lblConnStatus.Text = "Connection";
            this.panel2.Controls.Add(this.lblConnStatus);
            // 
            // LED_ConnStatus
            // 
            this.LED_ConnStatus.Location = new System.Drawing.Point(110, 29);
            this.LED_ConnStatus.Name = "LED_ConnStatus";
            this.LED_ConnStatus.Size = new System.Drawing.Size(17, 17);
            this.panel2.Controls.Add(this.LED_ConnStatus);
            // 
            // pOpModeRange
            // 
            this.pOpModeRange.Location = new System.Drawing.Point(0, 56);
            this.pOpModeRange.Name = "pOpModeRange";
            this.pOpModeRange.Size = new System.Drawing.Size(240, 84);
            this.pMainPanel.Controls.Add(this.pOpModeRange);
            // 
            // lblOpMode
            // 
            this.lblOpMode.Location = new System.Drawing.Point(3, 6);
            this.lblOpMode.Name = "lblOpMode";
            this.lblOpMode.Size = new System.Drawing.Size(105, 18);
            this.lblOpMode.Text = "Operation Mode";
            this.pOpModeRange.Controls.Add(this.lblOpMode);
            // 
            // cbOperationMode
            // 
            this.cbOperationMode.Location = new System.Drawing.Point(110, 3);
            this.cbOperationMode.Name = "cbOperationMode";
            this.cbOperationMode.Size = new System.Drawing.Size(125, 21);
            this.cbOperationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperationMode.Items.AddRange(new object[] { "Normal", "Low Power", "Suspend" });
            this.cbOperationMode.SelectedIndexChanged += new System.EventHandler(this.cbOperationMode_SelectedIndexChanged);
            this.pOpModeRange.Controls.Add(this.cbOperationMode);
            // 
            // lblGRange
            // 
            this.lblGRange.Location = new System.Drawing.Point(3, 33);
            this.lblGRange.Name = "lblGRange";
            this.lblGRange.Size = new System.Drawing.Size(105, 18);
            this.lblGRange.Text = "Range";
            this.pOpModeRange.Controls.Add(this.lblGRange);
            // 
            // cbRange
            // 
            this.cbRange.Location = new System.Drawing.Point(110, 30);
            this.cbRange.Name = "cbRange";
            this.cbRange.Size = new System.Drawing.Size(125, 21);
            this.cbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRange.Items.AddRange(new object[] { "±2g", "±4g", "±8g", "±16g" });
            this.cbRange.SelectedIndexChanged += new System.EventHandler(this.cbRange_SelectedIndexChanged);
            this.pOpModeRange.Controls.Add(this.cbRange);
            // 
            // lblBandwidth
            // 
            this.lblBandwidth.Location = new System.Drawing.Point(3, 60);
            this.lblBandwidth.Name = "lblBandwidth";
            this.lblBandwidth.Size = new System.Drawing.Size(105, 18);
            this.lblBandwidth.Text = "Bandwidth";
            this.pOpModeRange.Controls.Add(this.lblBandwidth);
            // 
            // cbBandwidth
            // 
            this.cbBandwidth.Location = new System.Drawing.Point(110, 57);
            this.cbBandwidth.Name = "cbBandwidth";
            this.cbBandwidth.Size = new System.Drawing.Size(125, 21);
            this.cbBandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBandwidth.Items.AddRange(new object[] { "7.81Hz", "15.63Hz", "31.25Hz", "62.5Hz", "125Hz", "250Hz", "500Hz", "1000Hz" });
            this.cbBandwidth.SelectedIndexChanged += new System.EventHandler(this.cbBandwidth_SelectedIndexChanged);
            this.pOpModeRange.Controls.Add(this.cbBandwidth);
            // 
            // pWakeUpBW
            // 
            this.pWakeUpBW.Location = new System.Drawing.Point(0, 142);
            this.pWakeUpBW.Name = "pWakeUpBW";
            this.pWakeUpBW.Size = new System.Drawing.Size(240, 84);
            this.pMainPanel.Controls.Add(this.pWakeUpBW);
            // 
            // lblWakeUpPause
            // 
            this.lblWakeUpPause.Location = new System.Drawing.Point(3, 6);
            this.lblWakeUpPause.Name = "lblWakeUpPause";
            this.lblWakeUpPause.Size = new System.Drawing.Size(105, 18);
            this.lblWakeUpPause.Text = "Wake-up Pause";
            this.pWakeUpBW.Controls.Add(this.lblWakeUpPause);
            // 
            // cbWakeUp
            // 
            this.cbWakeUp.Location = new System.Drawing.Point(110, 3);
            this.cbWakeUp.Name = "cbWakeUp";
            this.cbWakeUp.Size = new System.Drawing.Size(125, 21);
            this.cbWakeUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWakeUp.Items.AddRange(new object[] { "20 ms", "80 ms", "320 ms", "2560 ms" });
            this.cbWakeUp.SelectedIndexChanged += new System.EventHandler(this.cbWakeUp_SelectedIndexChanged);
            this.pWakeUpBW.Controls.Add(this.cbWakeUp);
            // 
            // lblSleepDur
            // 
            this.lblSleepDur.Location = new System.Drawing.Point(3, 33);
            this.lblSleepDur.Name = "lblSleepDur";
            this.lblSleepDur.Size = new System.Drawing.Size(105, 18);
            this.lblSleepDur.Text = "Sleep Duration";
            this.pWakeUpBW.Controls.Add(this.lblSleepDur);
            // 
            // cmbSleepdurmain
            // 
            this.cmbSleepdurmain.Location = new System.Drawing.Point(110, 30);
            this.cmbSleepdurmain.Name = "cmbSleepdurmain";
            this.cmbSleepdurmain.Size = new System.Drawing.Size(125, 21);
            this.cmbSleepdurmain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSleepdurmain.Items.AddRange(new object[] { "0.5ms", "1ms", "2ms", "4ms", "6ms", "10ms", "25ms", "50ms", "100ms", "500ms", "1000ms" });
            this.cmbSleepdurmain.SelectedIndexChanged += new System.EventHandler(this.cmbSleepdurmain_SelectedIndexChanged);
            this.pWakeUpBW.Controls.Add(this.cmbSleepdurmain);
            // 
            // lblLatchDur
            // 
            this.lblLatchDur.Location = new System.Drawing.Point(3, 60);
            this.lblLatchDur.Name = "lblLatchDur";
            this.lblLatchDur.Size = new System.Drawing.Size(105, 18);
            this.lblLatchDur.Text = "Latch Duration";
            this.pWakeUpBW.Controls.Add(this.lblLatchDur);
            // 
            // cmbLatchDurmain
            // 
            this.cmbLatchDurmain.Location = new System.Drawing.Point(110, 57);
            this.cmbLatchDurmain.Name = "cmbLatchDurmain";
            this.cmbLatchDurmain.Size = new System.Drawing.Size(125, 21);
            this.cmbLatchDurmain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLatchDurmain.Items.AddRange(new object[] { "non-latched", "250ms", "500ms", "1s", "2s", "4s", "8s", "latched", "non-latched", "500us", "500us", "1ms", "12.5ms", "25ms", "50ms", "latched" });
            this.cmbLatchDurmain.SelectedIndexChanged += new System.EventHandler(this.cmbLatchDurmain_SelectedIndexChanged);
            this.pWakeUpBW.Controls.Add(this.cmbLatchDurmain);
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(0, 228);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(240, 86);
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            this.pMainPanel.Controls.Add(this.panel4);
            // 
            // labselftest
            // 
            this.labselftest.Location = new System.Drawing.Point(3, 6);
            this.labselftest.Name = "labselftest";
            this.labselftest.Size = new System.Drawing.Size(105, 18);
            this.labselftest.Text = "Self Test";
            this.labselftest.Click += new System.EventHandler(this.labselftest_Click);
            this.panel4.Controls.Add(this.labselftest);
            // 
            // cmbSelftestMain
            // 
            this.cmbSelftestMain.Location = new System.Drawing.Point(110, 3);
            this.cmbSelftestMain.Name = "cmbSelftestMain";
            this.cmbSelftestMain.Size = new System.Drawing.Size(125, 21);
            this.cmbSelftestMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelftestMain.Items.AddRange(new object[] { "off", "x-axis", "y-axis", "z-axis" });
            this.cmbSelftestMain.SelectedIndexChanged += new System.EventHandler(this.cmbSelftestMain_SelectedIndexChanged);
            this.panel4.Controls.Add(this.cmbSelftestMain);
            // 
            // labSelfTestSign
            // 
            this.labSelfTestSign.Location = new System.Drawing.Point(3, 33);
            this.labSelfTestSign.Name = "labSelfTestSign";
            this.labSelfTestSign.Size = new System.Drawing.Size(105, 18);
            this.labSelfTestSign.Text = "Self Test Sign";
            this.panel4.Controls.Add(this.labSelfTestSign);
            // 
            // cmbSTSign
            // 
            this.cmbSTSign.Location = new System.Drawing.Point(110, 30);
            this.cmbSTSign.Name = "cmbSTSign";
            this.cmbSTSign.Size = new System.Drawing.Size(125, 21);
            this.cmbSTSign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTSign.Items.AddRange(new object[] { "Positive", "Negative" });
            this.cmbSTSign.SelectedIndexChanged += new System.EventHandler(this.cmbSTSign_SelectedIndexChanged);
            this.panel4.Controls.Add(this.cmbSTSign);
            // 
            // btnUpdateImagemain
            // 
            this.btnUpdateImagemain.Location = new System.Drawing.Point(110, 57);
            this.btnUpdateImagemain.Name = "btnUpdateImagemain";
            this.btnUpdateImagemain.Size = new System.Drawing.Size(125, 26);
            this.btnUpdateImagemain.Text = "Update Image";
            this.btnUpdateImagemain.Click += new System.EventHandler(this.btnUpdateImagemain_Click);
            this.panel4.Controls.Add(this.btnUpdateImagemain);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 316);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 56);
            this.pMainPanel.Controls.Add(this.panel3);
            // 
            // lblOffsetFinetuning
            // 
            this.lblOffsetFinetuning.Location = new System.Drawing.Point(3, 6);
            this.lblOffsetFinetuning.Name = "lblOffsetFinetuning";
            this.lblOffsetFinetuning.Size = new System.Drawing.Size(105, 18);
            this.lblOffsetFinetuning.Text = "Offset Fine Tuning";
            this.panel3.Controls.Add(this.lblOffsetFinetuning);
            // 
            // cbOffsetFinetuning
            // 
            this.cbOffsetFinetuning.Location = new System.Drawing.Point(110, 3);
            this.cbOffsetFinetuning.Name = "cbOffsetFinetuning";
            this.cbOffsetFinetuning.Size = new System.Drawing.Size(125, 21);
            this.cbOffsetFinetuning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOffsetFinetuning.Items.AddRange(new object[] { "0", "1", "2", "3" });
            this.cbOffsetFinetuning.SelectedIndexChanged += new System.EventHandler(this.cbOffsetFinetuning_SelectedIndexChanged);
            this.panel3.Controls.Add(this.cbOffsetFinetuning);
            // 
            // lblAxisSelection
            // 
            this.lblAxisSelection.Location = new System.Drawing.Point(3, 33);
            this.lblAxisSelection.Name = "lblAxisSelection";
            this.lblAxisSelection.Size = new System.Drawing.Size(105, 18);
            this.lblAxisSelection.Text = "Axis Selection";
            this.panel3.Controls.Add(this.lblAxisSelection);
            // 
            // chkEnOffsetX
            // 
            this.chkEnOffsetX.Location = new System.Drawing.Point(110, 31);
            this.chkEnOffsetX.Name = "chkEnOffsetX";
            this.chkEnOffsetX.Size = new System.Drawing.Size(40, 22);
            this.chkEnOffsetX.Text = "X";
            this.chkEnOffsetX.CheckedChanged += new System.EventHandler(this.chkEnOffsetX_CheckedChanged);
            this.panel3.Controls.Add(this.chkEnOffsetX);
            // 
            // chkEnOffsetY
            // 
            this.chkEnOffsetY.Location = new System.Drawing.Point(150, 31);
            this.chkEnOffsetY.Name = "chkEnOffsetY";
            this.chkEnOffsetY.Size = new System.Drawing.Size(40, 22);
            this.chkEnOffsetY.Text = "Y";
            this.chkEnOffsetY.CheckedChanged += new System.EventHandler(this.chkEnOffsetY_CheckedChanged);
            this.panel3.Controls.Add(this.chkEnOffsetY);
            // 
            // chkEnOffsetZ
            // 
            this.chkEnOffsetZ.Location = new System.Drawing.Point(190, 31);
            this.chkEnOffsetZ.Name = "chkEnOffsetZ";
            this.chkEnOffsetZ.Size = new System.Drawing.Size(40, 22);
            this.chkEnOffsetZ.Text = "Z";
            this.chkEnOffsetZ.CheckedChanged += new System.EventHandler(this.chkEnOffsetZ_CheckedChanged);
            this.panel3.Controls.Add(this.chkEnOffsetZ);
            // 
            // pLowG
            // 
            this.pLowG.Location = new System.Drawing.Point(0, 374);
            this.pLowG.Name = "pLowG";
            this.pLowG.Size = new System.Drawing.Size(240, 50);
            this.pMainPanel.Controls.Add(this.pLowG);
            // 
            // chkLowGIntr
            // 
            this.chkLowGIntr.Location = new System.Drawing.Point(3, 2);
            this.chkLowGIntr.Name = "chkLowGIntr";
            this.chkLowGIntr.Size = new System.Drawing.Size(100, 22);
            this.chkLowGIntr.Text = "Low-g";
            this.chkLowGIntr.CheckedChanged += new System.EventHandler(this.chkLowGIntr_CheckedChanged);
            this.pLowG.Controls.Add(this.chkLowGIntr);
            // 
            // chkHighGIntr
            // 
            this.chkHighGIntr.Location = new System.Drawing.Point(3, 25);
            this.chkHighGIntr.Name = "chkHighGIntr";
            this.chkHighGIntr.Size = new System.Drawing.Size(75, 22);
            this.chkHighGIntr.Text = "High-g X";
            this.chkHighGIntr.CheckedChanged += new System.EventHandler(this.chkHighGIntr_CheckedChanged);
            this.pLowG.Controls.Add(this.chkHighGIntr);
            // 
            // chkHighGYIntr
            // 
            this.chkHighGYIntr.Location = new System.Drawing.Point(80, 25);
            this.chkHighGYIntr.Name = "chkHighGYIntr";
            this.chkHighGYIntr.Size = new System.Drawing.Size(75, 22);
            this.chkHighGYIntr.Text = "High-g Y";
            this.chkHighGYIntr.CheckedChanged += new System.EventHandler(this.chkHighGYIntr_CheckedChanged);
            this.pLowG.Controls.Add(this.chkHighGYIntr);
            // 
            // chkHighGZIntr
            // 
            this.chkHighGZIntr.Location = new System.Drawing.Point(157, 25);
            this.chkHighGZIntr.Name = "chkHighGZIntr";
            this.chkHighGZIntr.Size = new System.Drawing.Size(75, 22);
            this.chkHighGZIntr.Text = "High-g Z";
            this.chkHighGZIntr.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.pLowG.Controls.Add(this.chkHighGZIntr);
            // 
            // pHighG
            // 
            this.pHighG.Location = new System.Drawing.Point(0, 426);
            this.pHighG.Name = "pHighG";
            this.pHighG.Size = new System.Drawing.Size(240, 50);
            this.pMainPanel.Controls.Add(this.pHighG);
            // 
            // chkNewDataIntr
            // 
            this.chkNewDataIntr.Location = new System.Drawing.Point(3, 2);
            this.chkNewDataIntr.Name = "chkNewDataIntr";
            this.chkNewDataIntr.Size = new System.Drawing.Size(100, 22);
            this.chkNewDataIntr.Text = "New Data";
            this.chkNewDataIntr.CheckedChanged += new System.EventHandler(this.chkTipTapIntr_CheckedChanged);
            this.pHighG.Controls.Add(this.chkNewDataIntr);
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(110, 2);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(120, 22);
            this.checkBox6.Text = "Single Tap";
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            this.pHighG.Controls.Add(this.checkBox6);
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(3, 25);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(75, 22);
            this.checkBox4.Text = "Slope X";
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            this.pHighG.Controls.Add(this.checkBox4);
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(80, 25);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(75, 22);
            this.checkBox5.Text = "Slope Y";
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            this.pHighG.Controls.Add(this.checkBox5);
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(157, 25);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(75, 22);
            this.checkBox3.Text = "Slope Z";
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            this.pHighG.Controls.Add(this.checkBox3);
            // 
            // pAlertAnyMotionIntr
            // 
            this.pAlertAnyMotionIntr.Location = new System.Drawing.Point(0, 478);
            this.pAlertAnyMotionIntr.Name = "pAlertAnyMotionIntr";
            this.pAlertAnyMotionIntr.Size = new System.Drawing.Size(240, 50);
            this.pMainPanel.Controls.Add(this.pAlertAnyMotionIntr);
            // 
            // chkAdvancedIntr
            // 
            this.chkAdvancedIntr.Location = new System.Drawing.Point(3, 2);
            this.chkAdvancedIntr.Name = "chkAdvancedIntr";
            this.chkAdvancedIntr.Size = new System.Drawing.Size(100, 22);
            this.chkAdvancedIntr.Text = "Advanced";
            this.chkAdvancedIntr.CheckedChanged += new System.EventHandler(this.chkAdvancedIntr_CheckedChanged);
            this.pAlertAnyMotionIntr.Controls.Add(this.chkAdvancedIntr);
            // 
            // chkAlertIntr
            // 
            this.chkAlertIntr.Location = new System.Drawing.Point(3, 25);
            this.chkAlertIntr.Name = "chkAlertIntr";
            this.chkAlertIntr.Size = new System.Drawing.Size(75, 22);
            this.chkAlertIntr.Text = "Alert";
            this.chkAlertIntr.CheckedChanged += new System.EventHandler(this.chkAlertIntr_CheckedChanged);
            this.pAlertAnyMotionIntr.Controls.Add(this.chkAlertIntr);
            // 
            // chkAnyMotionIntr
            // 
            this.chkAnyMotionIntr.Location = new System.Drawing.Point(80, 25);
            this.chkAnyMotionIntr.Name = "chkAnyMotionIntr";
            this.chkAnyMotionIntr.Size = new System.Drawing.Size(100, 22);
            this.chkAnyMotionIntr.Text = "Any Motion";
            this.chkAnyMotionIntr.CheckedChanged += new System.EventHandler(this.chkAnyMotionIntr_CheckedChanged);
            this.pAlertAnyMotionIntr.Controls.Add(this.chkAnyMotionIntr);
            // 
            // pAdvAlertIntr
            // 
            this.pAdvAlertIntr.Location = new System.Drawing.Point(0, 530);
            this.pAdvAlertIntr.Name = "pAdvAlertIntr";
            this.pAdvAlertIntr.Size = new System.Drawing.Size(240, 172);
            this.pMainPanel.Controls.Add(this.pAdvAlertIntr);
            // 
            // lblIntrLED
            // 
            this.lblIntrLED.Location = new System.Drawing.Point(3, 3);
            this.lblIntrLED.Name = "lblIntrLED";
            this.lblIntrLED.Size = new System.Drawing.Size(150, 18);
            this.lblIntrLED.Text = "Interrupts";
            this.pAdvAlertIntr.Controls.Add(this.lblIntrLED);
            // 
            // Led_Low
            // 
            this.Led_Low.Location = new System.Drawing.Point(3, 24);
            this.Led_Low.Name = "Led_Low";
            this.Led_Low.Size = new System.Drawing.Size(17, 17);
            this.pAdvAlertIntr.Controls.Add(this.Led_Low);
            // 
            // lblHighSignZ
            // 
            this.lblHighSignZ.Location = new System.Drawing.Point(23, 25);
            this.lblHighSignZ.Name = "lblHighSignZ";
            this.lblHighSignZ.Size = new System.Drawing.Size(55, 18);
            this.lblHighSignZ.Text = "Low-g";
            this.pAdvAlertIntr.Controls.Add(this.lblHighSignZ);
            // 
            // Led_High
            // 
            this.Led_High.Location = new System.Drawing.Point(83, 24);
            this.Led_High.Name = "Led_High";
            this.Led_High.Size = new System.Drawing.Size(17, 17);
            this.pAdvAlertIntr.Controls.Add(this.Led_High);
            // 
            // lblTipTapSignZ
            // 
            this.lblTipTapSignZ.Location = new System.Drawing.Point(103, 25);
            this.lblTipTapSignZ.Name = "lblTipTapSignZ";
            this.lblTipTapSignZ.Size = new System.Drawing.Size(55, 18);
            this.lblTipTapSignZ.Text = "High-g";
            this.pAdvAlertIntr.Controls.Add(this.lblTipTapSignZ);
            // 
            // Led_Slope
            // 
            this.Led_Slope.Location = new System.Drawing.Point(3, 46);
            this.Led_Slope.Name = "Led_Slope";
            this.Led_Slope.Size = new System.Drawing.Size(17, 17);
            this.pAdvAlertIntr.Controls.Add(this.Led_Slope);
            // 
            // lblTipTapInt
            // 
            this.lblTipTapInt.Location = new System.Drawing.Point(23, 47);
            this.lblTipTapInt.Name = "lblTipTapInt";
            this.lblTipTapInt.Size = new System.Drawing.Size(55, 18);
            this.lblTipTapInt.Text = "Slope";
            this.pAdvAlertIntr.Controls.Add(this.lblTipTapInt);
            // 
            // Led_DTap
            // 
            this.Led_DTap.Location = new System.Drawing.Point(83, 46);
            this.Led_DTap.Name = "Led_DTap";
            this.Led_DTap.Size = new System.Drawing.Size(17, 17);
            this.pAdvAlertIntr.Controls.Add(this.Led_DTap);
            // 
            // lblHighThS
            // 
            this.lblHighThS.Location = new System.Drawing.Point(103, 47);
            this.lblHighThS.Name = "lblHighThS";
            this.lblHighThS.Size = new System.Drawing.Size(55, 18);
            this.lblHighThS.Text = "D-Tap";
            this.pAdvAlertIntr.Controls.Add(this.lblHighThS);
            // 
            // Led_STap
            // 
            this.Led_STap.Location = new System.Drawing.Point(3, 68);
            this.Led_STap.Name = "Led_STap";
            this.Led_STap.Size = new System.Drawing.Size(17, 17);
            this.pAdvAlertIntr.Controls.Add(this.Led_STap);
            // 
            // lblLowSignX
            // 
            this.lblLowSignX.Location = new System.Drawing.Point(23, 69);
            this.lblLowSignX.Name = "lblLowSignX";
            this.lblLowSignX.Size = new System.Drawing.Size(55, 18);
            this.lblLowSignX.Text = "S-Tap";
            this.pAdvAlertIntr.Controls.Add(this.lblLowSignX);
            // 
            // Led_Orient
            // 
            this.Led_Orient.Location = new System.Drawing.Point(83, 68);
            this.Led_Orient.Name = "Led_Orient";
            this.Led_Orient.Size = new System.Drawing.Size(17, 17);
            this.pAdvAlertIntr.Controls.Add(this.Led_Orient);
            // 
            // lblAlert
            // 
            this.lblAlert.Location = new System.Drawing.Point(103, 69);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(55, 18);
            this.lblAlert.Text = "Orient";
            this.pAdvAlertIntr.Controls.Add(this.lblAlert);
            // 
            // Led_Flat
            // 
            this.Led_Flat.Location = new System.Drawing.Point(3, 90);
            this.Led_Flat.Name = "Led_Flat";
            this.Led_Flat.Size = new System.Drawing.Size(17, 17);
            this.pAdvAlertIntr.Controls.Add(this.Led_Flat);
            // 
            // lblOffsetSTS
            // 
            this.lblOffsetSTS.Location = new System.Drawing.Point(23, 91);
            this.lblOffsetSTS.Name = "lblOffsetSTS";
            this.lblOffsetSTS.Size = new System.Drawing.Size(55, 18);
            this.lblOffsetSTS.Text = "Flat";
            this.pAdvAlertIntr.Controls.Add(this.lblOffsetSTS);
            // 
            // Led_Data
            // 
            this.Led_Data.Location = new System.Drawing.Point(83, 90);
            this.Led_Data.Name = "Led_Data";
            this.Led_Data.Size = new System.Drawing.Size(17, 17);
            this.pAdvAlertIntr.Controls.Add(this.Led_Data);
            // 
            // lblSlopeSignZ
            // 
            this.lblSlopeSignZ.Location = new System.Drawing.Point(103, 91);
            this.lblSlopeSignZ.Name = "lblSlopeSignZ";
            this.lblSlopeSignZ.Size = new System.Drawing.Size(55, 18);
            this.lblSlopeSignZ.Text = "Data";
            this.pAdvAlertIntr.Controls.Add(this.lblSlopeSignZ);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(165, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 18);
            this.label1.Text = "Orientation";
            this.pAdvAlertIntr.Controls.Add(this.label1);
            // 
            // pbOrientMode
            // 
            this.pbOrientMode.Location = new System.Drawing.Point(170, 24);
            this.pbOrientMode.Name = "pbOrientMode";
            this.pbOrientMode.Size = new System.Drawing.Size(60, 60);
            this.pbOrientMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pAdvAlertIntr.Controls.Add(this.pbOrientMode);
            // 
            // btnResetIntr
            // 
            this.btnResetIntr.Location = new System.Drawing.Point(3, 114);
            this.btnResetIntr.Name = "btnResetIntr";
            this.btnResetIntr.Size = new System.Drawing.Size(110, 26);
            this.btnResetIntr.Text = "Reset Interrupt";
            this.btnResetIntr.Click += new System.EventHandler(this.btnResetIntr_Click);
            this.pAdvAlertIntr.Controls.Add(this.btnResetIntr);
            // 
            // btnResetSensor
            // 
            this.btnResetSensor.Location = new System.Drawing.Point(120, 114);
            this.btnResetSensor.Name = "btnResetSensor";
            this.btnResetSensor.Size = new System.Drawing.Size(110, 26);
            this.btnResetSensor.Text = "Reset Sensor";
            this.btnResetSensor.Click += new System.EventHandler(this.btnResetSensor_Click);
            this.pAdvAlertIntr.Controls.Add(this.btnResetSensor);
            // 
            // CBMA222
            // 
            this.ClientSize = new System.Drawing.Size(1012, 736);
            this.Controls.Add(this.mnuMainMenu);
            this.MainMenuStrip = this.mnuMainMenu;
            this.Name = "CBMA222";
            this.Text = "Development Desktop BMA222";
            this.Load += new System.EventHandler(this.CBMA222_Load_1);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CBMA222_FormClosing_1);
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
