using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMA255
    {
        /// <summary>
        /// Extra menu item of the self test dialog (SelfTestlStripMenuItem_Click).
        /// </summary>
        private ToolStripMenuItem SelfTestlStripMenuItem;

        /// <summary>
        /// Creates the window's controls in a plain layout: the menu, the settings groups on the
        /// left, the plots on the right with the graph settings, interrupt LEDs and orientation
        /// picture below them. Each handler is wired to the control and event its name names.
        /// </summary>
        private void InitializeComponent()
        {
            this.bgwUpdateData = new System.ComponentModel.BackgroundWorker();
            this.ColorSelector = new ColorDialog();
            this.mnuMainMenu = new MenuStrip();
            this.fileToolStripMenuItem = NewMenuItem("fileToolStripMenuItem", "File", null);
            this.dataExportToolStripMenuItem = NewMenuItem("dataExportToolStripMenuItem", "Data Export", this.dataExportToolStripMenuItem_Click);
            this.exitToolStripMenuItem = NewMenuItem("exitToolStripMenuItem", "Exit", this.exitToolStripMenuItem_Click);
            this.settingsToolStripMenuItem = NewMenuItem("settingsToolStripMenuItem", "Settings", null);
            this.setVDDVDDIOToolStripMenuItem = NewMenuItem("setVDDVDDIOToolStripMenuItem", "Set VDD/VDDIO", this.setVDDVDDIOToolStripMenuItem_Click);
            this.interfaceSelectionToolStripMenuItem = NewMenuItem("interfaceSelectionToolStripMenuItem", "Interface Selection", null);
            this.communicationInterfaceSelectionToolStripMenuItem = NewMenuItem("communicationInterfaceSelectionToolStripMenuItem", "Communication Interface Selection", this.communicationInterfaceSelectionToolStripMenuItem_Click);
            this.ExtraToolStripMenuItem = NewMenuItem("ExtraToolStripMenuItem", "Extra", null);
            this.memoryMapToolStripMenuItem = NewMenuItem("memoryMapToolStripMenuItem", "Memory Map", this.memoryMapToolStripMenuItem_Click);
            this.RegisterAccessStripMenuItem = NewMenuItem("RegisterAccessStripMenuItem", "Register Access", this.RegisterAccessStripMenuItem_Click);
            this.SelfTestlStripMenuItem = NewMenuItem("SelfTestlStripMenuItem", "Self Test", this.SelfTestlStripMenuItem_Click);
            this.infoToolStripMenuItem = NewMenuItem("infoToolStripMenuItem", "Info", null);
            this.aboutToolStripMenuItem = NewMenuItem("aboutToolStripMenuItem", "About", this.aboutToolStripMenuItem_Click);
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.dataExportToolStripMenuItem, this.exitToolStripMenuItem });
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.setVDDVDDIOToolStripMenuItem });
            this.interfaceSelectionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.communicationInterfaceSelectionToolStripMenuItem });
            this.ExtraToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.memoryMapToolStripMenuItem, this.RegisterAccessStripMenuItem, this.SelfTestlStripMenuItem });
            this.infoToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.aboutToolStripMenuItem });
            this.mnuMainMenu.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem, this.settingsToolStripMenuItem, this.interfaceSelectionToolStripMenuItem, this.ExtraToolStripMenuItem, this.infoToolStripMenuItem });
            this.mnuMainMenu.Name = "mnuMainMenu";

            this.pMainPanel = Place(this, new Panel(), "pMainPanel", null, 0, 24, 1010, 700);

            // Sensor settings, left column.
            this.gbSensorSettings = Place(this.pMainPanel, new GroupBox(), "gbSensorSettings", "Sensor Settings", 5, 5, 250, 130);
            this.lblGRange = Place(this.gbSensorSettings, new Label(), "lblGRange", "Range", 8, 22, 95);
            this.cbRange = Choice(this.gbSensorSettings, "cbRange", 105, 19, this.cbRange_SelectedIndexChanged, "2 g", "4 g", "8 g", "16 g");
            this.lblBandwidth = Place(this.gbSensorSettings, new Label(), "lblBandwidth", "Bandwidth", 8, 49, 95);
            this.cbBandwidth = Choice(this.gbSensorSettings, "cbBandwidth", 105, 46, this.cbBandwidth_SelectedIndexChanged, "7.81 Hz", "15.63 Hz", "31.25 Hz", "62.5 Hz", "125 Hz", "250 Hz", "500 Hz", "1000 Hz");
            this.lblOpMode = Place(this.gbSensorSettings, new Label(), "lblOpMode", "Operation Mode", 8, 76, 95);
            this.cbOperationMode = Choice(this.gbSensorSettings, "cbOperationMode", 105, 73, this.cbOperationMode_SelectedIndexChanged);
            this.cbOperationMode.SelectionChangeCommitted += new EventHandler(this.cbOperationMode_SelectionChangeCommitted);
            this.lbResolution = Place(this.gbSensorSettings, new Label(), "lbResolution", "Resolution", 8, 103, 95);
            this.cbResolution = Choice(this.gbSensorSettings, "cbResolution", 105, 100, this.cbResolution_SelectedIndexChanged, "8 bit", "10 bit", "12 bit", "14 bit");

            this.gbSleepLatch = Place(this.pMainPanel, new GroupBox(), "gbSleepLatch", "Sleep / Latch", 5, 140, 250, 105);
            this.lblSleepDur = Place(this.gbSleepLatch, new Label(), "lblSleepDur", "Sleep Duration", 8, 22, 95);
            this.cmbSleepdurmain = Choice(this.gbSleepLatch, "cmbSleepdurmain", 105, 19, this.cmbSleepdurmain_SelectedIndexChanged, "0.5 ms", "1 ms", "2 ms", "4 ms", "6 ms", "10 ms", "25 ms", "50 ms", "100 ms", "500 ms", "1 s");
            this.lblLatchDur = Place(this.gbSleepLatch, new Label(), "lblLatchDur", "Latch Duration", 8, 49, 95);
            this.cmbLatchDurmain = Choice(this.gbSleepLatch, "cmbLatchDurmain", 105, 46, this.cmbLatchDurmain_SelectedIndexChanged, "non-latched", "250 us", "500 us", "1 ms", "12.5 ms", "25 ms", "50 ms", "250 ms", "500 ms", "1 s", "2 s", "4 s", "8 s", "latched");
            this.cmbLatchDurmain.SelectionChangeCommitted += new EventHandler(this.cmbLatchDurmain_SelectionChangeCommitted);
            this.label1 = Place(this.gbSleepLatch, new Label(), "label1", "Sleep Timer Mode", 8, 76, 95);
            this.cmbSlpTmrMode = Choice(this.gbSleepLatch, "cmbSlpTmrMode", 105, 73, this.cmbSlpTmrMode_SelectedIndexChanged, "0", "1");

            this.gbSelfTestStngs = Place(this.pMainPanel, new GroupBox(), "gbSelfTestStngs", "Self Test Settings", 5, 250, 250, 78);
            this.labselftest = Place(this.gbSelfTestStngs, new Label(), "labselftest", "Self Test Mode", 8, 22, 95);
            this.cmbSelfTestMode = Choice(this.gbSelfTestStngs, "cmbSelfTestMode", 105, 19, this.cmbSelfTestMode_SelectedIndexChanged, "Off", "X-axis", "Y-axis", "Z-axis");
            this.label212 = Place(this.gbSelfTestStngs, new Label(), "label212", "Self Test Sign", 8, 49, 95);
            this.cmbSelfTestSign = Choice(this.gbSelfTestStngs, "cmbSelfTestSign", 105, 46, this.cmbSelfTestSign_SelectedIndexChanged, "Negative", "Positive");

            this.groupBox1 = Place(this.pMainPanel, new GroupBox(), "groupBox1", null, 5, 333, 250, 105);
            this.btnUpdateImage = Place(this.groupBox1, new Button(), "btnUpdateImage", "Update Image", 8, 17, 234);
            this.btnUpdateImage.Click += new EventHandler(this.btnUpdateImage_Click);
            this.btnResetSensor = Place(this.groupBox1, new Button(), "btnResetSensor", "Reset Sensor", 8, 45, 234);
            this.btnResetSensor.Click += new EventHandler(this.btnResetSensor_Click);
            this.btnResetIntr = Place(this.groupBox1, new Button(), "btnResetIntr", "Reset Interrupt", 8, 73, 234);
            this.btnResetIntr.Click += new EventHandler(this.btnResetIntr_Click);

            this.groupBox7 = Place(this.pMainPanel, new GroupBox(), "groupBox7", null, 5, 443, 250, 50);
            this.btnStart = Place(this.groupBox7, new Button(), "btnStart", "Start", 8, 17, 113);
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.btnStop = Place(this.groupBox7, new Button(), "btnStop", "Stop", 129, 17, 113);
            this.btnStop.Click += new EventHandler(this.btnStop_Click);

            this.gbDE_CS = Place(this.pMainPanel, new GroupBox(), "gbDE_CS", null, 5, 498, 250, 50);
            this.chkDataExport = Place(this.gbDE_CS, new CheckBox(), "chkDataExport", "Data Export", 8, 19, 100);
            this.chkDataExport.CheckedChanged += new EventHandler(this.chkDataExport_CheckedChanged);
            this.label6 = Place(this.gbDE_CS, new Label(), "label6", "Connection", 120, 22, 95);
            this.LED_ConnStatus = Place(this.gbDE_CS, new Led(), "LED_ConnStatus", null, 220, 19, 17);

            this.groupBox2 = Place(this.pMainPanel, new GroupBox(), "groupBox2", null, 5, 553, 250, 50);
            this.BMMnavigbt = Place(this.groupBox2, new Button(), "BMMnavigbt", "Back", 8, 17, 234);
            this.BMMnavigbt.Visible = false;
            this.BMMnavigbt.Click += new EventHandler(this.BMMnavigbt_Click);

            // Plots: X/Y/Z and the two interrupt traces.
            this.pAccPlot = Place(this.pMainPanel, new Panel(), "pAccPlot", null, 260, 5, 745, 425);
            this.BMA250_Plotter = Place(this.pAccPlot, new GraphComponents_BMA250.Plotter(), "BMA250_Plotter", null, 0, 0, 745, 290);
            this.BMA250_Plotter.GraphArea = new Rectangle(50, 20, 745 - 70, 290 - 40);
            this.BMA250_Plotter.Gridlines = GraphComponents_BMA250.GridStyles.Grid;
            this.label3 = Place(this.pAccPlot, new Label(), "label3", "Interrupt 1", 0, 292, 100);
            this.BMA250_Plotter_Intr1 = Place(this.pAccPlot, new GraphComponents_BMA250.Plotter_Interrupt(), "BMA250_Plotter_Intr1", null, 0, 307, 745, 55);
            this.BMA250_Plotter_Intr1.GraphArea = new Rectangle(50, 5, 745 - 70, 55 - 10);
            this.label4 = Place(this.pAccPlot, new Label(), "label4", "Interrupt 2", 0, 364, 100);
            this.BMA250_Plotter_Intr2 = Place(this.pAccPlot, new GraphComponents_BMA250.Plotter_Interrupt(), "BMA250_Plotter_Intr2", null, 0, 379, 745, 46);
            this.BMA250_Plotter_Intr2.GraphArea = new Rectangle(50, 5, 745 - 70, 46 - 10);

            this.gbGraphStngs = Place(this.pMainPanel, new GroupBox(), "gbGraphStngs", "Graph Settings", 260, 435, 330, 250);
            this.lblTimePerDiv = Place(this.gbGraphStngs, new Label(), "lblTimePerDiv", "Time/div", 8, 22, 90);
            this.cbTimePerDiv = Choice(this.gbGraphStngs, "cbTimePerDiv", 100, 19, this.cbTimePerDiv_SelectedIndexChanged, "60 min/div", "10 min/div", "1 min/div", "20 sec/div", "2000 ms/div", "1000 ms/div", "500 ms/div", "200 ms/div", "100 ms/div", "50 ms/div");
            this.lblYUnits = Place(this.gbGraphStngs, new Label(), "lblYUnits", "Y-axis unit", 8, 49, 90);
            this.cbYAxisUnits = Choice(this.gbGraphStngs, "cbYAxisUnits", 100, 46, this.cbYAxisUnits_SelectedIndexChanged, "g", "m/s²", "LSB");
            this.lblYMin = Place(this.gbGraphStngs, new Label(), "lblYMin", "YMin", 8, 76, 90);
            this.nYMin = Place(this.gbGraphStngs, new BST_NumericUpDown(), "nYMin", null, 100, 73, 100);
            this.nYMin.ValueChanged += new EventHandler(this.nYMin_ValueChanged);
            this.lblYMax = Place(this.gbGraphStngs, new Label(), "lblYMax", "YMax", 8, 103, 90);
            this.nYMax = Place(this.gbGraphStngs, new BST_NumericUpDown(), "nYMax", null, 100, 100, 100);
            this.nYMax.ValueChanged += new EventHandler(this.nYMax_ValueChanged);
            this.lblChSelection = Place(this.gbGraphStngs, new Label(), "lblChSelection", "Axis", 8, 130, 90);
            this.chkXAxis = Place(this.gbGraphStngs, new CheckBox(), "chkXAxis", "X", 100, 127, 45);
            this.chkXAxis.CheckedChanged += new EventHandler(this.chkXAxis_CheckedChanged);
            this.chkYAxis = Place(this.gbGraphStngs, new CheckBox(), "chkYAxis", "Y", 150, 127, 45);
            this.chkYAxis.CheckedChanged += new EventHandler(this.chkYAxis_CheckedChanged);
            this.chkZAxis = Place(this.gbGraphStngs, new CheckBox(), "chkZAxis", "Z", 200, 127, 45);
            this.chkZAxis.CheckedChanged += new EventHandler(this.chkZAxis_CheckedChanged);
            this.lblColorSelection = Place(this.gbGraphStngs, new Label(), "lblColorSelection", "Colour", 8, 157, 90);
            this.lblXColor = ColorBox(this.gbGraphStngs, "lblXColor", 100, Color.Lime, this.lblXColor_Click);
            this.lblYColor = ColorBox(this.gbGraphStngs, "lblYColor", 150, Color.Yellow, this.lblYColor_Click);
            this.lblZColor = ColorBox(this.gbGraphStngs, "lblZColor", 200, Color.Red, this.lblZColor_Click);
            this.lblGraphColor = ColorBox(this.gbGraphStngs, "lblGraphColor", 250, Color.FromArgb(146, 161, 188), this.lblGraphColor_Click);
            this.lblContinuousScroll = Place(this.gbGraphStngs, new Label(), "lblContinuousScroll", "Continuous", 8, 200, 85);
            this.lblContinuousScroll.Click += new EventHandler(this.lblContinuousScroll_Click);
            this.tgContinuousSweep = Place(this.gbGraphStngs, new PictureBox(), "tgContinuousSweep", null, 100, 190, 60);
            this.tgContinuousSweep.Height = 40;
            this.tgContinuousSweep.SizeMode = PictureBoxSizeMode.StretchImage;
            this.tgContinuousSweep.Click += new EventHandler(this.tgContinuousSweep_Click);
            this.lblSweepScroll = Place(this.gbGraphStngs, new Label(), "lblSweepScroll", "Sweep", 170, 200, 60);
            this.lblSweepScroll.Click += new EventHandler(this.lblSweepScroll_Click);

            this.gbInterrupts = Place(this.pMainPanel, new GroupBox(), "gbInterrupts", "Interrupts", 595, 435, 255, 250);
            this.Led_Low = Indicator(this.gbInterrupts, new Led(), "Led_Low", out this.lblLowSignX, "lblLowSignX", "Low-g", 0);
            this.Led_High = Indicator(this.gbInterrupts, new Led(), "Led_High", out this.lblHighSignZ, "lblHighSignZ", "High-g", 1);
            this.Led_Slope = Indicator(this.gbInterrupts, new Led(), "Led_Slope", out this.lblSlopeSignZ, "lblSlopeSignZ", "Slope", 2);
            this.Led_Slow = Indicator(this.gbInterrupts, new Led(), "Led_Slow", out this.label18, "label18", "Slow / No Motion", 3);
            this.Led_DTap = Indicator(this.gbInterrupts, new Led(), "Led_DTap", out this.lblTipTapInt, "lblTipTapInt", "Double Tap", 4);
            this.Led_STap = Indicator(this.gbInterrupts, new Led(), "Led_STap", out this.lblTipTapSignZ, "lblTipTapSignZ", "Single Tap", 5);
            this.Led_Orient = Indicator(this.gbInterrupts, new Led(), "Led_Orient", out this.label16, "label16", "Orient", 6);
            this.Led_Flat = Indicator(this.gbInterrupts, new Led(), "Led_Flat", out this.label17, "label17", "Flat", 7);
            this.Led_Data = Indicator(this.gbInterrupts, new Led(), "Led_Data", out this.label5, "label5", "Data", 8);
            this.Led_FIFOFull = Indicator(this.gbInterrupts, new Led(), "Led_FIFOFull", out this.label7, "label7", "FIFO Full", 9);
            this.Led_FIFOWaterMark = Indicator(this.gbInterrupts, new Led(), "Led_FIFOWaterMark", out this.lblHighThS, "lblHighThS", "FIFO Watermark", 10);
            this.Led_Interrupt1 = Indicator(this.gbInterrupts, new Led_Interrupt(), "Led_Interrupt1", out this.lblIntrLED, "lblIntrLED", "INT1", 11);
            this.Led_Interrupt2 = Indicator(this.gbInterrupts, new Led_Interrupt(), "Led_Interrupt2", out this.label2, "label2", "INT2", 12);

            this.groupBox8 = Place(this.pMainPanel, new GroupBox(), "groupBox8", "Orientation", 855, 435, 150, 150);
            this.pbOrientMode = Place(this.groupBox8, new PictureBox(), "pbOrientMode", null, 10, 20, 130);
            this.pbOrientMode.Height = 120;
            this.pbOrientMode.SizeMode = PictureBoxSizeMode.StretchImage;

            this.bgwUpdateData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateData_DoWork);
            this.ClientSize = new Size(1010, 724);
            this.Controls.Add(this.mnuMainMenu);
            this.MainMenuStrip = this.mnuMainMenu;
            this.Name = "CBMA255";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Development Desktop BMA255";
            this.Load += new EventHandler(this.CBMA255_Load_2);
            this.FormClosing += new FormClosingEventHandler(this.CBMA255_FormClosing_2);
            this.FormClosed += new FormClosedEventHandler(this.CBMA255_FormClosed);
        }

        private static ToolStripMenuItem NewMenuItem(string name, string text, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Name = name;
            if (click != null)
                item.Click += click;
            return item;
        }

        // Names the control, sets its text (if any), places it and adds it to its parent.
        private static T Place<T>(Control parent, T control, string name, string text, int x, int y, int width, int height = 0) where T : Control
        {
            control.Name = name;
            if (text != null)
                control.Text = text;
            control.Location = new Point(x, y);
            control.Width = width;
            if (height > 0)
                control.Height = height;
            parent.Controls.Add(control);
            return control;
        }

        private static ComboBox Choice(Control parent, string name, int x, int y, EventHandler selectedIndexChanged, params string[] items)
        {
            ComboBox combo = Place(parent, new ComboBox(), name, null, x, y, 135);
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Items.AddRange(items);
            combo.SelectedIndexChanged += selectedIndexChanged;
            return combo;
        }

        private static Label ColorBox(Control parent, string name, int x, Color color, EventHandler click)
        {
            Label box = Place(parent, new Label(), name, null, x, 155, 40, 20);
            box.BackColor = color;
            box.BorderStyle = BorderStyle.FixedSingle;
            box.Click += click;
            return box;
        }

        // An LED with its caption, in two columns of seven rows.
        private static T Indicator<T>(Control parent, T led, string name, out Label caption, string captionName, string text, int index) where T : Led
        {
            int x = 10 + 125 * (index / 7);
            int y = 22 + 31 * (index % 7);
            Place(parent, led, name, null, x, y, 17);
            caption = Place(parent, new Label(), captionName, text, x + 22, y, 100);
            return led;
        }
    }
}
