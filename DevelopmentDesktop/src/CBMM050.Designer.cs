using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {
        /// <summary>
        /// Creates the window's controls in two flowing columns (plots on the left, settings on the
        /// right) and wires each handler to the control and event its name gives.
        /// </summary>
        private void InitializeComponent()
        {
            FlowLayoutPanel flpPlots = new FlowLayoutPanel();
            FlowLayoutPanel flpSettings = new FlowLayoutPanel();
            this.bgwUpdateData = new System.ComponentModel.BackgroundWorker();
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setVDDVDDIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interfaceSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExtraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegisterAccessStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelfTestlStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnlocktrimRegToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationInterfaceSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cbTimePerDiv = new System.Windows.Forms.ComboBox();
            this.cbYAxisUnits = new System.Windows.Forms.ComboBox();
            this.nYMax = new BST_NumericUpDown();
            this.nYMin = new BST_NumericUpDown();
            this.chkXAxis = new System.Windows.Forms.CheckBox();
            this.chkYAxis = new System.Windows.Forms.CheckBox();
            this.chkZAxis = new System.Windows.Forms.CheckBox();
            this.lblContinuousScroll = new System.Windows.Forms.Label();
            this.tgContinuousSweep = new System.Windows.Forms.PictureBox();
            this.lblSweepScroll = new System.Windows.Forms.Label();
            this.BMMAccXX_Plotter = new GraphComponents_BMA250.Plotter();
            this.BMMAccXX_Plotter_Intr1 = new GraphComponents_BMA250.Plotter_Interrupt();
            this.BMMAccXX_Plotter_Intr2 = new GraphComponents_BMA250.Plotter_Interrupt();
            this.cbYMagYAxisUnits = new System.Windows.Forms.ComboBox();
            this.nMYMax = new BST_NumericUpDown();
            this.nMYMin = new BST_NumericUpDown();
            this.chkMXAxis = new System.Windows.Forms.CheckBox();
            this.chkMYAxis = new System.Windows.Forms.CheckBox();
            this.chkMZAxis = new System.Windows.Forms.CheckBox();
            this.BMM050_Plotter = new GraphComponents_BMA14x.Plotter();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.LED_ConnStatus = new Led();
            this.chkDataExport = new System.Windows.Forms.CheckBox();
            this.cmbBW = new System.Windows.Forms.ComboBox();
            this.txtDetectedSensor = new System.Windows.Forms.TextBox();
            this.btAccelNavig = new System.Windows.Forms.Button();
            this.lbAccelnavi = new System.Windows.Forms.Label();
            this.cmbfuncState = new System.Windows.Forms.ComboBox();
            this.btnFM = new System.Windows.Forms.Button();
            this.btnSR = new System.Windows.Forms.Button();
            this.btnPR = new System.Windows.Forms.Button();
            this.btnResetSensor = new System.Windows.Forms.Button();
            this.btnUpdateImage = new System.Windows.Forms.Button();
            this.btnResetIntr = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbModeselection = new System.Windows.Forms.ComboBox();
            this.cmbdatarate = new System.Windows.Forms.ComboBox();
            this.nrepeatXY = new System.Windows.Forms.NumericUpDown();
            this.nrepeatZ = new BST_NumericUpDown();
            this.txtf_max = new System.Windows.Forms.TextBox();
            this.pAdvAlertIntr = new System.Windows.Forms.FlowLayoutPanel();
            this.labEnIRQ = new System.Windows.Forms.Label();
            this.lablowIRQ = new System.Windows.Forms.Label();
            this.chkIrqXLow = new System.Windows.Forms.CheckBox();
            this.chkIrqYLow = new System.Windows.Forms.CheckBox();
            this.chkIrqZLow = new System.Windows.Forms.CheckBox();
            this.labhighIRQ = new System.Windows.Forms.Label();
            this.chkIrqXHigh = new System.Windows.Forms.CheckBox();
            this.chkIrqYHigh = new System.Windows.Forms.CheckBox();
            this.chkIrqZHigh = new System.Windows.Forms.CheckBox();
            this.labXIRQ = new System.Windows.Forms.Label();
            this.labYIRQ = new System.Windows.Forms.Label();
            this.labZIRQ = new System.Windows.Forms.Label();
            this.chkOverFlowInt = new System.Windows.Forms.CheckBox();
            this.chkEnThIRQ = new System.Windows.Forms.CheckBox();
            this.chkIRQsig = new System.Windows.Forms.CheckBox();
            this.chklatch = new System.Windows.Forms.CheckBox();
            this.labHthIRQ = new System.Windows.Forms.Label();
            this.nThHigh = new BST_NumericUpDown();
            this.lblThhighunit = new System.Windows.Forms.Label();
            this.labLthIRQ = new System.Windows.Forms.Label();
            this.nThLow = new BST_NumericUpDown();
            this.lblThLowunit = new System.Windows.Forms.Label();
            this.btnClearIrq = new System.Windows.Forms.Button();
            this.Led_MagInterrupt = new Led_Interrupt();
            this.Led_XLow = new Led();
            this.Led_YLow = new Led();
            this.Led_ZLow = new Led();
            this.Led_XHigh = new Led();
            this.Led_YHigh = new Led();
            this.Led_ZHigh = new Led();
            this.Led_Overrun = new Led();
            this.Led_AccInterrupt = new Led_Interrupt();
            this.Led_Interrupt = new Led_Interrupt();
            this.txtax = new System.Windows.Forms.TextBox();
            this.txtay = new System.Windows.Forms.TextBox();
            this.txtaz = new System.Windows.Forms.TextBox();
            this.txtMagVecLen = new System.Windows.Forms.TextBox();
            this.txthx = new System.Windows.Forms.TextBox();
            this.txthy = new System.Windows.Forms.TextBox();
            this.txthz = new System.Windows.Forms.TextBox();
            this.lblOffsetFinetuning = new System.Windows.Forms.Label();
            this.cbOffsetFinetuning = new System.Windows.Forms.ComboBox();
            this.lblAxisSelection = new System.Windows.Forms.Label();
            this.chkEnOffsetX = new System.Windows.Forms.CheckBox();
            this.chkEnOffsetY = new System.Windows.Forms.CheckBox();
            this.chkEnOffsetZ = new System.Windows.Forms.CheckBox();
            this.lblWakeUpPause = new System.Windows.Forms.Label();
            this.cbWakeUp = new System.Windows.Forms.ComboBox();
            this.pHighG = new System.Windows.Forms.FlowLayoutPanel();
            this.chkLowGIntr = new System.Windows.Forms.CheckBox();
            this.chkHighGIntr = new System.Windows.Forms.CheckBox();
            this.gBBma250_222 = new System.Windows.Forms.GroupBox();
            this.Led_Low = new Led();
            this.Led_High = new Led();
            this.Led_Slope = new Led();
            this.Led_DTap = new Led();
            this.Led_STap = new Led();
            this.Led_Orient = new Led();
            this.Led_Flat = new Led();
            this.Led_Interrupt1 = new Led_Interrupt();
            this.Led_Interrupt2 = new Led_Interrupt();
            this.Led_Data = new Led();
            this.pbOrientMode = new System.Windows.Forms.PictureBox();
            this.gBBma150 = new System.Windows.Forms.GroupBox();
            this.ledHGStatus = new Led();
            this.ledLGStatus = new Led();
            this.ledH_G = new Led();
            this.Led_LG = new Led();
            this.ledAnyMotion = new Led();
            this.gBBma220 = new System.Windows.Forms.GroupBox();
            this.LED_SignInt = new Led();
            this.LED_FirstXInt = new Led();
            this.LED_FirstYInt = new Led();
            this.LED_FirstZInt = new Led();
            this.LED_UpwardLooking = new Led();
            this.LED_DownwardLooking = new Led();
            this.LED_PortraitUpright = new Led();
            this.LED_PortraitUpsidedown = new Led();
            this.LED_LandscapeLeft = new Led();
            this.LED_LandscapeRight = new Led();
            this.LED_TipTapDet = new Led();
            this.LED_TipTapInt = new Led();
            this.LED_LowInt = new Led();
            this.LED_HighInt = new Led();
            this.LED_SlopeInt = new Led();
            this.LED_OrientInt = new Led();
            this.LED_DataInt = new Led();
            this.label25 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lblOffsetSTS = new System.Windows.Forms.Label();
            this.lblSlopeSignZ = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mnuMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMainMenu
            // 
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.fileToolStripMenuItem, this.settingsToolStripMenuItem, this.ExtraToolStripMenuItem, this.infoToolStripMenuItem});
            this.mnuMainMenu.Name = "mnuMainMenu";
            this.mnuMainMenu.Click += new System.EventHandler(this.mnuMainMenu_Click);
            this.mnuMainMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuMainMenu_ItemClicked);
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.dataExportToolStripMenuItem, this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.Text = "&Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.dataExportToolStripMenuItem_Click);
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.setVDDVDDIOToolStripMenuItem, this.interfaceSelectionToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "S&ettings";
            this.setVDDVDDIOToolStripMenuItem.Name = "setVDDVDDIOToolStripMenuItem";
            this.setVDDVDDIOToolStripMenuItem.Text = "Set &VDD/VDDIO";
            this.setVDDVDDIOToolStripMenuItem.Click += new System.EventHandler(this.setVDDVDDIOToolStripMenuItem_Click);
            this.interfaceSelectionToolStripMenuItem.Name = "interfaceSelectionToolStripMenuItem";
            this.interfaceSelectionToolStripMenuItem.Text = "&Interface Selection";
            this.ExtraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.memoryMapToolStripMenuItem, this.RegisterAccessStripMenuItem, this.SelfTestlStripMenuItem, this.UnlocktrimRegToolStripMenuItem});
            this.ExtraToolStripMenuItem.Name = "ExtraToolStripMenuItem";
            this.ExtraToolStripMenuItem.Text = "E&xtra";
            this.ExtraToolStripMenuItem.Click += new System.EventHandler(this.ExtraToolStripMenuItem_Click);
            this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.Text = "&Memory Map";
            this.memoryMapToolStripMenuItem.Click += new System.EventHandler(this.memoryMapToolStripMenuItem_Click);
            this.RegisterAccessStripMenuItem.Name = "RegisterAccessStripMenuItem";
            this.RegisterAccessStripMenuItem.Text = "&Register Access";
            this.RegisterAccessStripMenuItem.Click += new System.EventHandler(this.RegisterAccessStripMenuItem_Click);
            this.SelfTestlStripMenuItem.Name = "SelfTestlStripMenuItem";
            this.SelfTestlStripMenuItem.Text = "&Self Test";
            this.SelfTestlStripMenuItem.Click += new System.EventHandler(this.SelfTestlStripMenuItem_Click);
            this.UnlocktrimRegToolStripMenuItem.Name = "UnlocktrimRegToolStripMenuItem";
            this.UnlocktrimRegToolStripMenuItem.Text = "Unlock Trim Register";
            this.UnlocktrimRegToolStripMenuItem.Click += new System.EventHandler(this.enableEEPROMWriteToolStripMenuItem_Click);
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.aboutToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Text = "?";
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            this.interfaceSelectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.communicationInterfaceSelectionToolStripMenuItem});
            this.communicationInterfaceSelectionToolStripMenuItem.Name = "communicationInterfaceSelectionToolStripMenuItem";
            this.communicationInterfaceSelectionToolStripMenuItem.Text = "&Communication Interface Selection";
            this.communicationInterfaceSelectionToolStripMenuItem.Click += new System.EventHandler(this.communicationInterfaceSelectionToolStripMenuItem_Click);
            // 
            // flpPlots, flpSettings: the two columns
            // 
            flpPlots.Location = new System.Drawing.Point(0, 24);
            flpPlots.Size = new System.Drawing.Size(710, 760);
            flpSettings.Location = new System.Drawing.Point(712, 24);
            flpSettings.Size = new System.Drawing.Size(480, 760);
            flpSettings.AutoScroll = true;
            // 
            // pAccSettings
            // 
            FlowLayoutPanel pAccSettings = new FlowLayoutPanel();
            pAccSettings.Size = new System.Drawing.Size(700, 30);
            this.cbTimePerDiv.Name = "cbTimePerDiv";
            this.cbTimePerDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimePerDiv.Width = 100;
            this.cbTimePerDiv.Items.AddRange(new object[] {"2000 ms/div", "1000 ms/div", "500 ms/div", "200 ms/div", "100 ms/div", "50 ms/div"});
            this.cbTimePerDiv.SelectedIndexChanged += new System.EventHandler(this.cbTimePerDiv_SelectedIndexChanged);
            this.cbYAxisUnits.Name = "cbYAxisUnits";
            this.cbYAxisUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisUnits.Width = 60;
            this.cbYAxisUnits.Items.AddRange(new object[] {"g", "m/s²", "LSB"});
            this.cbYAxisUnits.SelectedIndexChanged += new System.EventHandler(this.cbYAxisUnits_SelectedIndexChanged);
            this.nYMax.Name = "nYMax";
            this.nYMax.Minimum = new decimal(-65536);
            this.nYMax.Maximum = new decimal(65536);
            this.nYMax.Width = 70;
            this.nYMax.ValueChanged += new System.EventHandler(this.nYMax_ValueChanged);
            this.nYMin.Name = "nYMin";
            this.nYMin.Minimum = new decimal(-65536);
            this.nYMin.Maximum = new decimal(65536);
            this.nYMin.Width = 70;
            this.nYMin.ValueChanged += new System.EventHandler(this.nYMin_ValueChanged);
            this.chkXAxis.Name = "chkXAxis";
            this.chkXAxis.Text = "X";
            this.chkXAxis.AutoSize = true;
            this.chkXAxis.CheckedChanged += new System.EventHandler(this.chkXAxis_CheckedChanged);
            this.chkYAxis.Name = "chkYAxis";
            this.chkYAxis.Text = "Y";
            this.chkYAxis.AutoSize = true;
            this.chkYAxis.CheckedChanged += new System.EventHandler(this.chkYAxis_CheckedChanged);
            this.chkZAxis.Name = "chkZAxis";
            this.chkZAxis.Text = "Z";
            this.chkZAxis.AutoSize = true;
            this.chkZAxis.CheckedChanged += new System.EventHandler(this.chkZAxis_CheckedChanged);
            this.lblContinuousScroll.Name = "lblContinuousScroll";
            this.lblContinuousScroll.Text = "Continuous";
            this.lblContinuousScroll.AutoSize = true;
            this.lblContinuousScroll.Click += new System.EventHandler(this.lblContinuousScroll_Click);
            this.tgContinuousSweep.Name = "tgContinuousSweep";
            this.tgContinuousSweep.Size = new System.Drawing.Size(40, 20);
            this.tgContinuousSweep.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.tgContinuousSweep.Click += new System.EventHandler(this.tgContinuousSweep_Click);
            this.lblSweepScroll.Name = "lblSweepScroll";
            this.lblSweepScroll.Text = "Sweep";
            this.lblSweepScroll.AutoSize = true;
            this.lblSweepScroll.Click += new System.EventHandler(this.lblSweepScroll_Click);
            pAccSettings.Controls.AddRange(new System.Windows.Forms.Control[] {this.cbTimePerDiv, this.cbYAxisUnits, this.nYMax, this.nYMin, this.chkXAxis, this.chkYAxis, this.chkZAxis, this.lblContinuousScroll, this.tgContinuousSweep, this.lblSweepScroll});
            flpPlots.Controls.Add(pAccSettings);
            // 
            // BMMAccXX_Plotter
            // 
            this.BMMAccXX_Plotter.Name = "BMMAccXX_Plotter";
            this.BMMAccXX_Plotter.Size = new System.Drawing.Size(700, 250);
            this.BMMAccXX_Plotter.GraphArea = new System.Drawing.Rectangle(this.BMMAccXX_Plotter.GraphMarginLeft, this.BMMAccXX_Plotter.GraphMarginTop, 700 - this.BMMAccXX_Plotter.GraphMarginLeft - this.BMMAccXX_Plotter.GraphMarginRight, 250 - this.BMMAccXX_Plotter.GraphMarginTop - this.BMMAccXX_Plotter.GraphMarginBottom);
            this.BMMAccXX_Plotter.GraduationsX = 10;
            this.BMMAccXX_Plotter.Load += new System.EventHandler(this.BMMAccXX_Plotter_Load);
            flpPlots.Controls.Add(this.BMMAccXX_Plotter);
            // 
            // BMMAccXX_Plotter_Intr1
            // 
            this.BMMAccXX_Plotter_Intr1.Name = "BMMAccXX_Plotter_Intr1";
            this.BMMAccXX_Plotter_Intr1.Size = new System.Drawing.Size(700, 60);
            this.BMMAccXX_Plotter_Intr1.GraphArea = new System.Drawing.Rectangle(this.BMMAccXX_Plotter_Intr1.GraphMarginLeft, this.BMMAccXX_Plotter_Intr1.GraphMarginTop, 700 - this.BMMAccXX_Plotter_Intr1.GraphMarginLeft - this.BMMAccXX_Plotter_Intr1.GraphMarginRight, 60 - this.BMMAccXX_Plotter_Intr1.GraphMarginTop - this.BMMAccXX_Plotter_Intr1.GraphMarginBottom);
            this.BMMAccXX_Plotter_Intr1.GraduationsX = 10;
            this.BMMAccXX_Plotter_Intr1.Channels.Add(new GraphComponents_BMA250.Channel(0.0f, 1.0f, "[INT_CH]", true, System.Drawing.Color.Yellow));
            flpPlots.Controls.Add(this.BMMAccXX_Plotter_Intr1);
            // 
            // BMMAccXX_Plotter_Intr2
            // 
            this.BMMAccXX_Plotter_Intr2.Name = "BMMAccXX_Plotter_Intr2";
            this.BMMAccXX_Plotter_Intr2.Size = new System.Drawing.Size(700, 60);
            this.BMMAccXX_Plotter_Intr2.GraphArea = new System.Drawing.Rectangle(this.BMMAccXX_Plotter_Intr2.GraphMarginLeft, this.BMMAccXX_Plotter_Intr2.GraphMarginTop, 700 - this.BMMAccXX_Plotter_Intr2.GraphMarginLeft - this.BMMAccXX_Plotter_Intr2.GraphMarginRight, 60 - this.BMMAccXX_Plotter_Intr2.GraphMarginTop - this.BMMAccXX_Plotter_Intr2.GraphMarginBottom);
            this.BMMAccXX_Plotter_Intr2.GraduationsX = 10;
            this.BMMAccXX_Plotter_Intr2.Channels.Add(new GraphComponents_BMA250.Channel(0.0f, 1.0f, "[INT_CH]", true, System.Drawing.Color.Yellow));
            flpPlots.Controls.Add(this.BMMAccXX_Plotter_Intr2);
            // 
            // pMagSettings
            // 
            FlowLayoutPanel pMagSettings = new FlowLayoutPanel();
            pMagSettings.Size = new System.Drawing.Size(700, 30);
            this.cbYMagYAxisUnits.Name = "cbYMagYAxisUnits";
            this.cbYMagYAxisUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYMagYAxisUnits.Width = 90;
            this.cbYMagYAxisUnits.Items.AddRange(new object[] {"Default", "uT", "ADC Raw"});
            this.cbYMagYAxisUnits.SelectedIndexChanged += new System.EventHandler(this.cbYMagYAxisUnits_SelectedIndexChanged);
            this.nMYMax.Name = "nMYMax";
            this.nMYMax.Minimum = new decimal(-65536);
            this.nMYMax.Maximum = new decimal(65536);
            this.nMYMax.Width = 70;
            this.nMYMax.ValueChanged += new System.EventHandler(this.nMYMax_ValueChanged);
            this.nMYMin.Name = "nMYMin";
            this.nMYMin.Minimum = new decimal(-65536);
            this.nMYMin.Maximum = new decimal(65536);
            this.nMYMin.Width = 70;
            this.nMYMin.ValueChanged += new System.EventHandler(this.nMYMin_ValueChanged);
            this.chkMXAxis.Name = "chkMXAxis";
            this.chkMXAxis.Text = "X";
            this.chkMXAxis.AutoSize = true;
            this.chkMXAxis.CheckedChanged += new System.EventHandler(this.chkMXAxis_CheckedChanged);
            this.chkMYAxis.Name = "chkMYAxis";
            this.chkMYAxis.Text = "Y";
            this.chkMYAxis.AutoSize = true;
            this.chkMYAxis.CheckedChanged += new System.EventHandler(this.chkMYAxis_CheckedChanged);
            this.chkMZAxis.Name = "chkMZAxis";
            this.chkMZAxis.Text = "Z";
            this.chkMZAxis.AutoSize = true;
            this.chkMZAxis.CheckedChanged += new System.EventHandler(this.chkMZAxis_CheckedChanged);
            pMagSettings.Controls.AddRange(new System.Windows.Forms.Control[] {this.cbYMagYAxisUnits, this.nMYMax, this.nMYMin, this.chkMXAxis, this.chkMYAxis, this.chkMZAxis});
            flpPlots.Controls.Add(pMagSettings);
            // 
            // BMM050_Plotter
            // 
            this.BMM050_Plotter.Name = "BMM050_Plotter";
            this.BMM050_Plotter.Size = new System.Drawing.Size(700, 250);
            this.BMM050_Plotter.GraphArea = new System.Drawing.Rectangle(this.BMM050_Plotter.GraphMarginLeft, this.BMM050_Plotter.GraphMarginTop, 700 - this.BMM050_Plotter.GraphMarginLeft - this.BMM050_Plotter.GraphMarginRight, 250 - this.BMM050_Plotter.GraphMarginTop - this.BMM050_Plotter.GraphMarginBottom);
            this.BMM050_Plotter.GraduationsX = 10;
            this.BMM050_Plotter.Channels[3].Enabled = false;
            this.BMM050_Plotter.Load += new System.EventHandler(this.BMM050_Plotter_Load);
            flpPlots.Controls.Add(this.BMM050_Plotter);
            // 
            // pRun
            // 
            FlowLayoutPanel pRun = new FlowLayoutPanel();
            pRun.Size = new System.Drawing.Size(470, 60);
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "Start";
            this.btnStart.AutoSize = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.btnStop.Name = "btnStop";
            this.btnStop.Text = "Stop";
            this.btnStop.AutoSize = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            this.LED_ConnStatus.Name = "LED_ConnStatus";
            this.chkDataExport.Name = "chkDataExport";
            this.chkDataExport.Text = "Data Export";
            this.chkDataExport.AutoSize = true;
            this.chkDataExport.CheckedChanged += new System.EventHandler(this.chkDataExport_CheckedChanged);
            this.cmbBW.Name = "cmbBW";
            this.cmbBW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBW.Width = 80;
            this.cmbBW.Items.AddRange(new object[] {"10 Hz", "0.5 Hz", "2 Hz", "8 Hz", "20 Hz", "50 Hz", "100 Hz", "200 Hz", "500 Hz", "1000 Hz", "2000 Hz"});
            this.cmbBW.SelectedIndexChanged += new System.EventHandler(this.cmbBW_SelectedIndexChanged);
            this.txtDetectedSensor.Name = "txtDetectedSensor";
            this.txtDetectedSensor.Width = 120;
            this.txtDetectedSensor.ReadOnly = true;
            this.txtDetectedSensor.TextChanged += new System.EventHandler(this.txtDetectedSensor_TextChanged);
            this.btAccelNavig.Name = "btAccelNavig";
            this.btAccelNavig.Text = "Accelerometer";
            this.btAccelNavig.AutoSize = true;
            this.btAccelNavig.Click += new System.EventHandler(this.btAccelNavig_Click);
            this.lbAccelnavi.Name = "lbAccelnavi";
            this.lbAccelnavi.Text = "Accelerometer window";
            this.lbAccelnavi.AutoSize = true;
            pRun.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnStart, this.btnStop, this.LED_ConnStatus, this.chkDataExport, this.cmbBW, this.txtDetectedSensor, this.btAccelNavig, this.lbAccelnavi});
            flpSettings.Controls.Add(pRun);
            // 
            // pButtons
            // 
            FlowLayoutPanel pButtons = new FlowLayoutPanel();
            pButtons.Size = new System.Drawing.Size(470, 60);
            this.cmbfuncState.Name = "cmbfuncState";
            this.cmbfuncState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfuncState.Width = 110;
            this.cmbfuncState.Items.AddRange(new object[] {"Normal Mode", "Sleep Mode", "Suspend Mode"});
            this.cmbfuncState.SelectedIndexChanged += new System.EventHandler(this.cmbfuncState_SelectedIndexChanged);
            this.btnFM.Name = "btnFM";
            this.btnFM.Text = "Forced Measurement";
            this.btnFM.AutoSize = true;
            this.btnFM.Click += new System.EventHandler(this.btnFM_Click);
            this.btnSR.Name = "btnSR";
            this.btnSR.Text = "Soft Reset";
            this.btnSR.AutoSize = true;
            this.btnSR.Click += new System.EventHandler(this.btnSR_Click);
            this.btnPR.Name = "btnPR";
            this.btnPR.Text = "Power On Reset";
            this.btnPR.AutoSize = true;
            this.btnPR.Click += new System.EventHandler(this.btnPR_Click);
            this.btnResetSensor.Name = "btnResetSensor";
            this.btnResetSensor.Text = "Reset Sensor";
            this.btnResetSensor.AutoSize = true;
            this.btnResetSensor.Click += new System.EventHandler(this.btnResetSensor_Click);
            this.btnUpdateImage.Name = "btnUpdateImage";
            this.btnUpdateImage.Text = "Update Image";
            this.btnUpdateImage.AutoSize = true;
            this.btnUpdateImage.Click += new System.EventHandler(this.btnUpdateImage_Click);
            this.btnResetIntr.Name = "btnResetIntr";
            this.btnResetIntr.Text = "Reset Interrupt";
            this.btnResetIntr.AutoSize = true;
            this.btnResetIntr.Click += new System.EventHandler(this.btnResetIntr_Click);
            pButtons.Controls.AddRange(new System.Windows.Forms.Control[] {this.cmbfuncState, this.btnFM, this.btnSR, this.btnPR, this.btnResetSensor, this.btnUpdateImage, this.btnResetIntr});
            flpSettings.Controls.Add(pButtons);
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(470, 30);
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            this.cmbModeselection.Name = "cmbModeselection";
            this.cmbModeselection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModeselection.Width = 150;
            this.cmbModeselection.Items.AddRange(new object[] {"Custom Mode", "Low Power Mode", "Regular Mode", "High Accuracy Mode", "Enhanced Accuracy Mode"});
            this.cmbModeselection.SelectedIndexChanged += new System.EventHandler(this.cmbModeselection_SelectedIndexChanged);
            this.cmbdatarate.Name = "cmbdatarate";
            this.cmbdatarate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdatarate.Width = 60;
            this.cmbdatarate.Items.AddRange(new object[] {"2 Hz", "6 Hz", "8 Hz", "10 Hz", "15 Hz", "20 Hz", "25 Hz", "30 Hz"});
            this.cmbdatarate.SelectedIndexChanged += new System.EventHandler(this.cmbdatarate_SelectedIndexChanged);
            this.nrepeatXY.Name = "nrepeatXY";
            this.nrepeatXY.Minimum = new decimal(1);
            this.nrepeatXY.Maximum = new decimal(511);
            this.nrepeatXY.Width = 55;
            this.nrepeatXY.ValueChanged += new System.EventHandler(this.nrepeatXY_ValueChanged);
            this.nrepeatXY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nrepeatXY_KeyPress);
            this.nrepeatXY.Leave += new System.EventHandler(this.nrepeatXY_Leave);
            this.nrepeatZ.Name = "nrepeatZ";
            this.nrepeatZ.Minimum = new decimal(1);
            this.nrepeatZ.Maximum = new decimal(256);
            this.nrepeatZ.Width = 55;
            this.nrepeatZ.ValueChanged += new System.EventHandler(this.nrepeatZ_ValueChanged);
            this.nrepeatZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nrepeatZ_KeyDown);
            this.nrepeatZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nrepeatZ_KeyPress);
            this.nrepeatZ.Leave += new System.EventHandler(this.nrepeatZ_Leave);
            this.txtf_max.Name = "txtf_max";
            this.txtf_max.Width = 60;
            this.txtf_max.ReadOnly = true;
            this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {this.cmbModeselection, this.cmbdatarate, this.nrepeatXY, this.nrepeatZ, this.txtf_max});
            flpSettings.Controls.Add(this.panel3);
            // 
            // pAdvAlertIntr
            // 
            this.pAdvAlertIntr.Name = "pAdvAlertIntr";
            this.pAdvAlertIntr.Size = new System.Drawing.Size(470, 120);
            this.pAdvAlertIntr.Paint += new System.Windows.Forms.PaintEventHandler(this.pAdvAlertIntr_Paint);
            this.labEnIRQ.Name = "labEnIRQ";
            this.labEnIRQ.Text = "Enable IRQ";
            this.labEnIRQ.AutoSize = true;
            this.lablowIRQ.Name = "lablowIRQ";
            this.lablowIRQ.Text = "Low";
            this.lablowIRQ.AutoSize = true;
            this.chkIrqXLow.Name = "chkIrqXLow";
            this.chkIrqXLow.Text = "X";
            this.chkIrqXLow.AutoSize = true;
            this.chkIrqXLow.CheckedChanged += new System.EventHandler(this.chkIrqXLow_CheckedChanged);
            this.chkIrqYLow.Name = "chkIrqYLow";
            this.chkIrqYLow.Text = "Y";
            this.chkIrqYLow.AutoSize = true;
            this.chkIrqYLow.CheckedChanged += new System.EventHandler(this.chkIrqYLow_CheckedChanged);
            this.chkIrqZLow.Name = "chkIrqZLow";
            this.chkIrqZLow.Text = "Z";
            this.chkIrqZLow.AutoSize = true;
            this.chkIrqZLow.CheckedChanged += new System.EventHandler(this.chkIrqZLow_CheckedChanged);
            this.labhighIRQ.Name = "labhighIRQ";
            this.labhighIRQ.Text = "High";
            this.labhighIRQ.AutoSize = true;
            this.chkIrqXHigh.Name = "chkIrqXHigh";
            this.chkIrqXHigh.Text = "X";
            this.chkIrqXHigh.AutoSize = true;
            this.chkIrqXHigh.CheckedChanged += new System.EventHandler(this.chkIrqXHigh_CheckedChanged);
            this.chkIrqYHigh.Name = "chkIrqYHigh";
            this.chkIrqYHigh.Text = "Y";
            this.chkIrqYHigh.AutoSize = true;
            this.chkIrqYHigh.CheckedChanged += new System.EventHandler(this.chkIrqYHigh_CheckedChanged);
            this.chkIrqZHigh.Name = "chkIrqZHigh";
            this.chkIrqZHigh.Text = "Z";
            this.chkIrqZHigh.AutoSize = true;
            this.chkIrqZHigh.CheckedChanged += new System.EventHandler(this.chkIrqZHigh_CheckedChanged);
            this.labXIRQ.Name = "labXIRQ";
            this.labXIRQ.Text = "X";
            this.labXIRQ.AutoSize = true;
            this.labXIRQ.Click += new System.EventHandler(this.labXIRQ_Click);
            this.labYIRQ.Name = "labYIRQ";
            this.labYIRQ.Text = "Y";
            this.labYIRQ.AutoSize = true;
            this.labZIRQ.Name = "labZIRQ";
            this.labZIRQ.Text = "Z";
            this.labZIRQ.AutoSize = true;
            this.chkOverFlowInt.Name = "chkOverFlowInt";
            this.chkOverFlowInt.Text = "Overflow";
            this.chkOverFlowInt.AutoSize = true;
            this.chkOverFlowInt.CheckedChanged += new System.EventHandler(this.chkOverFlowInt_CheckedChanged);
            this.chkEnThIRQ.Name = "chkEnThIRQ";
            this.chkEnThIRQ.Text = "Threshold IRQ";
            this.chkEnThIRQ.AutoSize = true;
            this.chkEnThIRQ.CheckedChanged += new System.EventHandler(this.chkEnThIRQ_CheckedChanged);
            this.chkIRQsig.Name = "chkIRQsig";
            this.chkIRQsig.Text = "IRQ Signal";
            this.chkIRQsig.AutoSize = true;
            this.chkIRQsig.CheckedChanged += new System.EventHandler(this.chkIRQsig_CheckedChanged);
            this.chklatch.Name = "chklatch";
            this.chklatch.Text = "Latch";
            this.chklatch.AutoSize = true;
            this.chklatch.CheckedChanged += new System.EventHandler(this.chklatch_CheckedChanged);
            this.labHthIRQ.Name = "labHthIRQ";
            this.labHthIRQ.Text = "High Threshold";
            this.labHthIRQ.AutoSize = true;
            this.nThHigh.Name = "nThHigh";
            this.nThHigh.Minimum = new decimal(-768);
            this.nThHigh.Maximum = new decimal(768);
            this.nThHigh.Width = 70;
            this.nThHigh.Increment = new decimal(6);
            this.nThHigh.ValueChanged += new System.EventHandler(this.nThHigh_ValueChanged);
            this.lblThhighunit.Name = "lblThhighunit";
            this.lblThhighunit.Text = "uT";
            this.lblThhighunit.AutoSize = true;
            this.labLthIRQ.Name = "labLthIRQ";
            this.labLthIRQ.Text = "Low Threshold";
            this.labLthIRQ.AutoSize = true;
            this.nThLow.Name = "nThLow";
            this.nThLow.Minimum = new decimal(-768);
            this.nThLow.Maximum = new decimal(768);
            this.nThLow.Width = 70;
            this.nThLow.Increment = new decimal(6);
            this.nThLow.ValueChanged += new System.EventHandler(this.nThLow_ValueChanged);
            this.lblThLowunit.Name = "lblThLowunit";
            this.lblThLowunit.Text = "uT";
            this.lblThLowunit.AutoSize = true;
            this.btnClearIrq.Name = "btnClearIrq";
            this.btnClearIrq.Text = "Clear IRQ";
            this.btnClearIrq.AutoSize = true;
            this.btnClearIrq.Click += new System.EventHandler(this.btnClearIrq_Click);
            this.pAdvAlertIntr.Controls.AddRange(new System.Windows.Forms.Control[] {this.labEnIRQ, this.lablowIRQ, this.chkIrqXLow, this.chkIrqYLow, this.chkIrqZLow, this.labhighIRQ, this.chkIrqXHigh, this.chkIrqYHigh, this.chkIrqZHigh, this.labXIRQ, this.labYIRQ, this.labZIRQ, this.chkOverFlowInt, this.chkEnThIRQ, this.chkIRQsig, this.chklatch, this.labHthIRQ, this.nThHigh, this.lblThhighunit, this.labLthIRQ, this.nThLow, this.lblThLowunit, this.btnClearIrq});
            flpSettings.Controls.Add(this.pAdvAlertIntr);
            // 
            // pMagLeds
            // 
            FlowLayoutPanel pMagLeds = new FlowLayoutPanel();
            pMagLeds.Size = new System.Drawing.Size(470, 30);
            this.Led_MagInterrupt.Name = "Led_MagInterrupt";
            this.Led_XLow.Name = "Led_XLow";
            this.Led_YLow.Name = "Led_YLow";
            this.Led_YLow.Click += new System.EventHandler(this.Led_YLow_Click);
            this.Led_ZLow.Name = "Led_ZLow";
            this.Led_XHigh.Name = "Led_XHigh";
            this.Led_YHigh.Name = "Led_YHigh";
            this.Led_YHigh.Click += new System.EventHandler(this.Led_YHigh_Click);
            this.Led_ZHigh.Name = "Led_ZHigh";
            this.Led_Overrun.Name = "Led_Overrun";
            this.Led_AccInterrupt.Name = "Led_AccInterrupt";
            this.Led_Interrupt.Name = "Led_Interrupt";
            pMagLeds.Controls.AddRange(new System.Windows.Forms.Control[] {this.Led_MagInterrupt, this.Led_XLow, this.Led_YLow, this.Led_ZLow, this.Led_XHigh, this.Led_YHigh, this.Led_ZHigh, this.Led_Overrun, this.Led_AccInterrupt, this.Led_Interrupt});
            flpSettings.Controls.Add(pMagLeds);
            // 
            // pValues
            // 
            FlowLayoutPanel pValues = new FlowLayoutPanel();
            pValues.Size = new System.Drawing.Size(470, 60);
            this.txtax.Name = "txtax";
            this.txtax.Width = 60;
            this.txtax.ReadOnly = true;
            this.txtay.Name = "txtay";
            this.txtay.Width = 60;
            this.txtay.ReadOnly = true;
            this.txtaz.Name = "txtaz";
            this.txtaz.Width = 60;
            this.txtaz.ReadOnly = true;
            this.txtMagVecLen.Name = "txtMagVecLen";
            this.txtMagVecLen.Width = 60;
            this.txtMagVecLen.ReadOnly = true;
            this.txtMagVecLen.TextChanged += new System.EventHandler(this.txtMagVecLen_TextChanged);
            this.txthx.Name = "txthx";
            this.txthx.Width = 60;
            this.txthx.ReadOnly = true;
            this.txthx.TextChanged += new System.EventHandler(this.txthx_TextChanged);
            this.txthy.Name = "txthy";
            this.txthy.Width = 60;
            this.txthy.ReadOnly = true;
            this.txthz.Name = "txthz";
            this.txthz.Width = 60;
            this.txthz.ReadOnly = true;
            pValues.Controls.AddRange(new System.Windows.Forms.Control[] {this.txtax, this.txtay, this.txtaz, this.txtMagVecLen, this.txthx, this.txthy, this.txthz});
            flpSettings.Controls.Add(pValues);
            // 
            // pOffset
            // 
            FlowLayoutPanel pOffset = new FlowLayoutPanel();
            pOffset.Size = new System.Drawing.Size(470, 60);
            this.lblOffsetFinetuning.Name = "lblOffsetFinetuning";
            this.lblOffsetFinetuning.Text = "Offset Fine Tuning";
            this.lblOffsetFinetuning.AutoSize = true;
            this.cbOffsetFinetuning.Name = "cbOffsetFinetuning";
            this.cbOffsetFinetuning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOffsetFinetuning.Width = 50;
            this.cbOffsetFinetuning.Items.AddRange(new object[] {"0", "1", "2", "3"});
            this.cbOffsetFinetuning.SelectedIndexChanged += new System.EventHandler(this.cbOffsetFinetuning_SelectedIndexChanged);
            this.lblAxisSelection.Name = "lblAxisSelection";
            this.lblAxisSelection.Text = "Axis";
            this.lblAxisSelection.AutoSize = true;
            this.chkEnOffsetX.Name = "chkEnOffsetX";
            this.chkEnOffsetX.Text = "X";
            this.chkEnOffsetX.AutoSize = true;
            this.chkEnOffsetX.CheckedChanged += new System.EventHandler(this.chkEnOffsetX_CheckedChanged);
            this.chkEnOffsetY.Name = "chkEnOffsetY";
            this.chkEnOffsetY.Text = "Y";
            this.chkEnOffsetY.AutoSize = true;
            this.chkEnOffsetY.CheckedChanged += new System.EventHandler(this.chkEnOffsetY_CheckedChanged);
            this.chkEnOffsetZ.Name = "chkEnOffsetZ";
            this.chkEnOffsetZ.Text = "Z";
            this.chkEnOffsetZ.AutoSize = true;
            this.chkEnOffsetZ.CheckedChanged += new System.EventHandler(this.chkEnOffsetZ_CheckedChanged);
            this.lblWakeUpPause.Name = "lblWakeUpPause";
            this.lblWakeUpPause.Text = "Wake-up Pause";
            this.lblWakeUpPause.AutoSize = true;
            this.cbWakeUp.Name = "cbWakeUp";
            this.cbWakeUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWakeUp.Width = 80;
            this.cbWakeUp.Items.AddRange(new object[] {});
            pOffset.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblOffsetFinetuning, this.cbOffsetFinetuning, this.lblAxisSelection, this.chkEnOffsetX, this.chkEnOffsetY, this.chkEnOffsetZ, this.lblWakeUpPause, this.cbWakeUp});
            flpSettings.Controls.Add(pOffset);
            // 
            // pHighG
            // 
            this.pHighG.Name = "pHighG";
            this.pHighG.Size = new System.Drawing.Size(470, 200);
            this.chkLowGIntr.Name = "chkLowGIntr";
            this.chkLowGIntr.Text = "Low-g";
            this.chkLowGIntr.AutoSize = true;
            this.chkHighGIntr.Name = "chkHighGIntr";
            this.chkHighGIntr.Text = "High-g";
            this.chkHighGIntr.AutoSize = true;
            this.pHighG.Controls.AddRange(new System.Windows.Forms.Control[] {this.chkLowGIntr, this.chkHighGIntr});
            flpSettings.Controls.Add(this.pHighG);
            // 
            // gBBma250_222
            // 
            FlowLayoutPanel flp_gBBma250_222 = new FlowLayoutPanel();
            flp_gBBma250_222.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBBma250_222.Controls.Add(flp_gBBma250_222);
            this.gBBma250_222.Text = "BMA250/BMA222 Interrupts";
            this.gBBma250_222.Name = "gBBma250_222";
            this.gBBma250_222.Size = new System.Drawing.Size(460, 60);
            this.Led_Low.Name = "Led_Low";
            this.Led_High.Name = "Led_High";
            this.Led_Slope.Name = "Led_Slope";
            this.Led_DTap.Name = "Led_DTap";
            this.Led_STap.Name = "Led_STap";
            this.Led_Orient.Name = "Led_Orient";
            this.Led_Flat.Name = "Led_Flat";
            this.Led_Interrupt1.Name = "Led_Interrupt1";
            this.Led_Interrupt2.Name = "Led_Interrupt2";
            this.Led_Data.Name = "Led_Data";
            this.pbOrientMode.Name = "pbOrientMode";
            this.pbOrientMode.Size = new System.Drawing.Size(30, 30);
            this.pbOrientMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            flp_gBBma250_222.Controls.AddRange(new System.Windows.Forms.Control[] {this.Led_Low, this.Led_High, this.Led_Slope, this.Led_DTap, this.Led_STap, this.Led_Orient, this.Led_Flat, this.Led_Interrupt1, this.Led_Interrupt2, this.Led_Data, this.pbOrientMode});
            this.pHighG.Controls.Add(this.gBBma250_222);
            // 
            // gBBma150
            // 
            FlowLayoutPanel flp_gBBma150 = new FlowLayoutPanel();
            flp_gBBma150.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBBma150.Controls.Add(flp_gBBma150);
            this.gBBma150.Text = "BMA150 Interrupts";
            this.gBBma150.Name = "gBBma150";
            this.gBBma150.Size = new System.Drawing.Size(460, 45);
            this.ledHGStatus.Name = "ledHGStatus";
            this.ledLGStatus.Name = "ledLGStatus";
            this.ledH_G.Name = "ledH_G";
            this.Led_LG.Name = "Led_LG";
            this.ledAnyMotion.Name = "ledAnyMotion";
            flp_gBBma150.Controls.AddRange(new System.Windows.Forms.Control[] {this.ledHGStatus, this.ledLGStatus, this.ledH_G, this.Led_LG, this.ledAnyMotion});
            this.pHighG.Controls.Add(this.gBBma150);
            // 
            // gBBma220
            // 
            FlowLayoutPanel flp_gBBma220 = new FlowLayoutPanel();
            flp_gBBma220.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBBma220.Controls.Add(flp_gBBma220);
            this.gBBma220.Text = "BMA220 Interrupts";
            this.gBBma220.Name = "gBBma220";
            this.gBBma220.Size = new System.Drawing.Size(460, 45);
            this.LED_SignInt.Name = "LED_SignInt";
            this.LED_FirstXInt.Name = "LED_FirstXInt";
            this.LED_FirstYInt.Name = "LED_FirstYInt";
            this.LED_FirstZInt.Name = "LED_FirstZInt";
            this.LED_UpwardLooking.Name = "LED_UpwardLooking";
            this.LED_DownwardLooking.Name = "LED_DownwardLooking";
            this.LED_PortraitUpright.Name = "LED_PortraitUpright";
            this.LED_PortraitUpsidedown.Name = "LED_PortraitUpsidedown";
            this.LED_LandscapeLeft.Name = "LED_LandscapeLeft";
            this.LED_LandscapeRight.Name = "LED_LandscapeRight";
            this.LED_TipTapDet.Name = "LED_TipTapDet";
            this.LED_TipTapInt.Name = "LED_TipTapInt";
            this.LED_LowInt.Name = "LED_LowInt";
            this.LED_HighInt.Name = "LED_HighInt";
            this.LED_SlopeInt.Name = "LED_SlopeInt";
            this.LED_OrientInt.Name = "LED_OrientInt";
            this.LED_DataInt.Name = "LED_DataInt";
            flp_gBBma220.Controls.AddRange(new System.Windows.Forms.Control[] {this.LED_SignInt, this.LED_FirstXInt, this.LED_FirstYInt, this.LED_FirstZInt, this.LED_UpwardLooking, this.LED_DownwardLooking, this.LED_PortraitUpright, this.LED_PortraitUpsidedown, this.LED_LandscapeLeft, this.LED_LandscapeRight, this.LED_TipTapDet, this.LED_TipTapInt, this.LED_LowInt, this.LED_HighInt, this.LED_SlopeInt, this.LED_OrientInt, this.LED_DataInt});
            this.pHighG.Controls.Add(this.gBBma220);
            // 
            // pEmpty
            // 
            FlowLayoutPanel pEmpty = new FlowLayoutPanel();
            pEmpty.Size = new System.Drawing.Size(470, 30);
            this.label25.Name = "label25";
            this.label25.Text = "";
            this.label25.AutoSize = true;
            this.label25.Click += new System.EventHandler(this.label25_Click);
            this.label43.Name = "label43";
            this.label43.Text = "";
            this.label43.AutoSize = true;
            this.label43.Click += new System.EventHandler(this.label43_Click);
            this.lblOffsetSTS.Name = "lblOffsetSTS";
            this.lblOffsetSTS.Text = "";
            this.lblOffsetSTS.AutoSize = true;
            this.lblOffsetSTS.Click += new System.EventHandler(this.lblOffsetSTS_Click);
            this.lblSlopeSignZ.Name = "lblSlopeSignZ";
            this.lblSlopeSignZ.Text = "";
            this.lblSlopeSignZ.AutoSize = true;
            this.lblSlopeSignZ.Click += new System.EventHandler(this.lblSlopeSignZ_Click);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 10);
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            pEmpty.Controls.AddRange(new System.Windows.Forms.Control[] {this.label25, this.label43, this.lblOffsetSTS, this.lblSlopeSignZ, this.panel2});
            flpSettings.Controls.Add(pEmpty);
            // 
            // bgwUpdateData
            // 
            this.bgwUpdateData.WorkerReportsProgress = true;
            this.bgwUpdateData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateData_DoWork);
            this.bgwUpdateData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.UpdateControls);
            // 
            // CBMM050
            // 
            this.ClientSize = new System.Drawing.Size(1194, 786);
            this.Controls.Add(flpPlots);
            this.Controls.Add(flpSettings);
            this.Controls.Add(this.mnuMainMenu);
            this.MainMenuStrip = this.mnuMainMenu;
            this.Name = "CBMM050";
            this.Text = "BMM050 Compass Evaluation";
            this.Load += new System.EventHandler(this.CBMM050_Load_1);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CBMM050_FormClosing_1);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CBMM050_FormClosed);
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
