using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace DevelopmentDesktop
{
    public partial class CBMG160 : CSensor
    {
        /// <summary>
        /// The window's controls in a plain layout: menus on top, settings and interrupt lamps on
        /// the left, the rate plot with its two interrupt traces on the right, plot options below.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            FileToolmenuStrip1 = new MenuStrip();
            filetoolStrip = new ToolStripMenuItem("&File");
            dataExportToolStripMenuItem = new ToolStripMenuItem("Data Export");
            exitToolStripMenuItem = new ToolStripMenuItem("Exit");
            SettingsToolStrip = new ToolStripMenuItem("&Settings");
            setVDDVDDIOToolStripMenuItem = new ToolStripMenuItem("Set VDD/VDDIO");
            communicationInterfaceSelectionToolStripMenuItem = new ToolStripMenuItem("Communication Interface");
            Extrastoolstrip = new ToolStripMenuItem("&Extras");
            memoryMapToolStripMenuItem = new ToolStripMenuItem("Memory Map");
            registerAcToolStripMenuItem = new ToolStripMenuItem("Register Access");
            fIFODemoToolStripMenuItem = new ToolStripMenuItem("FIFO Demo");
            infotoolstrip = new ToolStripMenuItem("&Info");
            aboutToolStripMenuItem = new ToolStripMenuItem("About");
            panel1 = new Panel();
            label3 = new Label();
            panel5 = new FlowLayoutPanel();
            btnAccelerometer = new Button();
            btnGyro = new Button();
            btnIMU = new Button();
            FlowLayoutPanel pSettings = new FlowLayoutPanel();
            lblGRange = new Label();
            cbRange = new ComboBox();
            lblBandwidth = new Label();
            cbBandwidth = new ComboBox();
            lblResolution = new Label();
            btnStart = new Button();
            btnStop = new Button();
            chkDataExport = new CheckBox();
            btnResetSensor = new Button();
            btnResetIntr = new Button();
            btn_ResetOffset = new Button();
            btnFastOffset = new Button();
            chkfastX = new CheckBox();
            chkFastY = new CheckBox();
            chkFastZ = new CheckBox();
            lblAlert = new Label();
            pbConn = new PictureBox();
            pbInt1 = new PictureBox();
            pbInt2 = new PictureBox();
            pbTurn2 = new PictureBox(); pbTurn1 = new PictureBox(); pbStap = new PictureBox(); pbDtap = new PictureBox();
            pbShake = new PictureBox(); pbAny = new PictureBox(); pbHigh = new PictureBox(); pbConst = new PictureBox();
            pbData = new PictureBox(); pbAuto = new PictureBox(); pbFast = new PictureBox(); pbFifo = new PictureBox();
            pbAnyX = new PictureBox(); pbAnyY = new PictureBox(); pbAnyZ = new PictureBox(); pbAnySign = new PictureBox();
            pbHighX = new PictureBox(); pbHighY = new PictureBox(); pbHighZ = new PictureBox(); pbHighSign = new PictureBox();
            pbConstX = new PictureBox(); pbConstY = new PictureBox(); pbConstZ = new PictureBox(); pbConstSign = new PictureBox();
            pbTapX = new PictureBox(); pbTapY = new PictureBox(); pbTapZ = new PictureBox(); pbTapSign = new PictureBox();
            pbShakeX = new PictureBox(); pbShakeY = new PictureBox(); pbShakeZ = new PictureBox(); pbShakeSign = new PictureBox();
            pbTurn1X = new PictureBox(); pbTurn1Y = new PictureBox(); pbTurn1Z = new PictureBox(); pbTurn1Sign = new PictureBox();
            pbTurn2X = new PictureBox(); pbTurn2Y = new PictureBox(); pbTurn2Z = new PictureBox(); pbTurn2Sign = new PictureBox();
            FlowLayoutPanel pPlotOptions = new FlowLayoutPanel();
            cbTimePerDiv = new ComboBox();
            cbYAxisUnits = new ComboBox();
            nYMax = new BST_NumericUpDown();
            nYMin = new BST_NumericUpDown();
            chkXAxis = new CheckBox();
            chkYAxis = new CheckBox();
            chkZAxis = new CheckBox();
            shapeContainer1 = new ShapeContainer();
            Xcolor = new LineShape();
            Ycolor = new LineShape();
            Zcolor = new LineShape();
            lblGraphColor = new Label();
            chkConScroll = new CheckBox();
            chkSweep = new CheckBox();
            BMG160_Plotter = new GraphComponents_BMA14x.Plotter();
            BMG160_Plotter_Intr1 = new GraphComponents_BMA14x.Plotter_Interrupt();
            BMG160_Plotter_Intr2 = new GraphComponents_BMA14x.Plotter_Interrupt();
            ColorSelector = new ColorDialog();
            bgwUpdateData = new System.ComponentModel.BackgroundWorker();
            SuspendLayout();
            // 
            // FileToolmenuStrip1
            // 
            filetoolStrip.DropDownItems.AddRange(new ToolStripItem[] { dataExportToolStripMenuItem, exitToolStripMenuItem });
            SettingsToolStrip.DropDownItems.AddRange(new ToolStripItem[] { setVDDVDDIOToolStripMenuItem, communicationInterfaceSelectionToolStripMenuItem });
            Extrastoolstrip.DropDownItems.AddRange(new ToolStripItem[] { memoryMapToolStripMenuItem, registerAcToolStripMenuItem, fIFODemoToolStripMenuItem });
            infotoolstrip.DropDownItems.Add(aboutToolStripMenuItem);
            FileToolmenuStrip1.Items.AddRange(new ToolStripItem[] { filetoolStrip, SettingsToolStrip, Extrastoolstrip, infotoolstrip });
            dataExportToolStripMenuItem.Click += new EventHandler(dataExportToolStripMenuItem_Click);
            exitToolStripMenuItem.Click += new EventHandler(exitToolStripMenuItem_Click);
            SettingsToolStrip.Click += new EventHandler(SettingsToolStrip_Click);
            setVDDVDDIOToolStripMenuItem.Click += new EventHandler(setVDDVDDIOToolStripMenuItem_Click);
            communicationInterfaceSelectionToolStripMenuItem.Click += new EventHandler(communicationInterfaceToolStripMenuItem_Click);
            Extrastoolstrip.Click += new EventHandler(Extrastoolstrip_Click);
            memoryMapToolStripMenuItem.Click += new EventHandler(memoryMapToolStripMenuItem_Click);
            registerAcToolStripMenuItem.Click += new EventHandler(registerAcToolStripMenuItem_Click);
            fIFODemoToolStripMenuItem.Click += new EventHandler(fIFODemoToolStripMenuItem_Click);
            aboutToolStripMenuItem.Click += new EventHandler(aboutToolStripMenuItem_Click);
            // 
            // panel1: title and the BMI055 mode buttons (panel5)
            // 
            panel1.Dock = DockStyle.Top;
            panel1.Height = 36;
            panel1.Name = "panel1";
            label3.AutoSize = true;
            label3.Font = new Font("Arial", 12F, FontStyle.Bold);
            label3.Location = new Point(8, 8);
            label3.Name = "label3";
            label3.Text = "BMG160 Development Desktop Evaluation Software";
            panel5.Dock = DockStyle.Right;
            panel5.Width = 330;
            panel5.Name = "panel5";
            btnAccelerometer.Name = "btnAccelerometer";
            btnAccelerometer.Text = "Accelerometer";
            btnAccelerometer.Width = 100;
            btnGyro.Name = "btnGyro";
            btnGyro.Text = "Gyroscope";
            btnGyro.Width = 100;
            btnIMU.Name = "btnIMU";
            btnIMU.Text = "IMU";
            btnIMU.Width = 100;
            btnAccelerometer.Click += new EventHandler(btnAccelerometer_Click);
            btnIMU.Click += new EventHandler(btnIMU_Click);
            panel5.Controls.AddRange(new Control[] { btnAccelerometer, btnGyro, btnIMU });
            panel1.Controls.Add(label3);
            panel1.Controls.Add(panel5);
            // 
            // pSettings: sensor settings, resets, fast offset and the lamps
            // 
            pSettings.Dock = DockStyle.Left;
            pSettings.Width = 240;
            pSettings.AutoScroll = true;
            lblGRange.Name = "lblGRange";
            lblGRange.Text = "Range (°/s)";
            cbRange.Name = "cbRange";
            cbRange.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRange.Items.AddRange(new object[] { "2000", "1000", "500", "250", "125" });
            cbRange.SelectedIndexChanged += new EventHandler(cbRange_SelectedIndexChanged);
            lblBandwidth.Name = "lblBandwidth";
            lblBandwidth.Text = "Bandwidth (Hz)";
            cbBandwidth.Name = "cbBandwidth";
            cbBandwidth.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBandwidth.Items.AddRange(new object[] { "523", "230", "116", "47", "23", "12", "64", "32" });
            cbBandwidth.SelectedIndexChanged += new EventHandler(cbBandwidth_SelectedIndexChanged);
            lblResolution.Name = "lblResolution";
            lblResolution.Text = "16 bit";
            btnStart.Name = "btnStart";
            btnStart.Text = "Start";
            btnStart.Click += new EventHandler(btnStart_Click);
            btnStop.Name = "btnStop";
            btnStop.Text = "Stop";
            btnStop.Click += new EventHandler(btnStop_Click);
            chkDataExport.Name = "chkDataExport";
            chkDataExport.Text = "Data Export";
            chkDataExport.CheckedChanged += new EventHandler(chkDataExport_CheckedChanged);
            btnResetSensor.Name = "btnResetSensor";
            btnResetSensor.Text = "Reset Sensor";
            btnResetSensor.Width = 100;
            btnResetSensor.Click += new EventHandler(btnResetSensor_Click);
            btnResetIntr.Name = "btnResetIntr";
            btnResetIntr.Text = "Reset Interrupt";
            btnResetIntr.Width = 100;
            btnResetIntr.Click += new EventHandler(btnResetIntr_Click);
            btn_ResetOffset.Name = "btn_ResetOffset";
            btn_ResetOffset.Text = "Reset Offset";
            btn_ResetOffset.Width = 100;
            btn_ResetOffset.Click += new EventHandler(btn_ResetOffset_Click);
            btnFastOffset.Name = "btnFastOffset";
            btnFastOffset.Text = "Fast Offset";
            btnFastOffset.Width = 100;
            btnFastOffset.Click += new EventHandler(btnFastOffset_Click);
            chkfastX.Name = "chkfastX";
            chkfastX.Text = "X";
            chkfastX.Width = 40;
            chkfastX.CheckedChanged += new EventHandler(checkBox8_CheckedChanged);
            chkFastY.Name = "chkFastY";
            chkFastY.Text = "Y";
            chkFastY.Width = 40;
            chkFastY.CheckedChanged += new EventHandler(checkBox9_CheckedChanged);
            chkFastZ.Name = "chkFastZ";
            chkFastZ.Text = "Z";
            chkFastZ.Width = 40;
            chkFastZ.CheckedChanged += new EventHandler(checkBox10_CheckedChanged);
            lblAlert.Name = "lblAlert";
            lblAlert.Click += new EventHandler(lblAlert_Click);
            pSettings.Controls.AddRange(new Control[] { lblGRange, cbRange, lblBandwidth, cbBandwidth,
                new Label { Text = "Resolution", AutoSize = true }, lblResolution, btnStart, btnStop, chkDataExport,
                btnResetSensor, btnResetIntr, btn_ResetOffset, btnFastOffset, chkfastX, chkFastY, chkFastZ, lblAlert });
            AddLamps(pSettings, new PictureBox[] { pbConn, pbInt1, pbInt2 }, "Connection", "INT1", "INT2");
            AddLamps(pSettings, new PictureBox[] { pbTurn2, pbTurn1, pbStap, pbDtap, pbShake, pbAny, pbHigh, pbConst, pbData, pbAuto, pbFast, pbFifo },
                "Turn2", "Turn1", "S-Tap", "D-Tap", "Shake", "Any", "High", "Const", "Data", "Auto", "Fast", "FIFO");
            AddLamps(pSettings, new PictureBox[] { pbAnyX, pbAnyY, pbAnyZ, pbAnySign, pbHighX, pbHighY, pbHighZ, pbHighSign,
                pbConstX, pbConstY, pbConstZ, pbConstSign, pbTapX, pbTapY, pbTapZ, pbTapSign, pbShakeX, pbShakeY, pbShakeZ, pbShakeSign,
                pbTurn1X, pbTurn1Y, pbTurn1Z, pbTurn1Sign, pbTurn2X, pbTurn2Y, pbTurn2Z, pbTurn2Sign },
                "Any X", "Any Y", "Any Z", "Any sign", "High X", "High Y", "High Z", "High sign",
                "Const X", "Const Y", "Const Z", "Const sign", "Tap X", "Tap Y", "Tap Z", "Tap sign", "Shake X", "Shake Y", "Shake Z", "Shake sign",
                "Turn1 X", "Turn1 Y", "Turn1 Z", "Turn1 sign", "Turn2 X", "Turn2 Y", "Turn2 Z", "Turn2 sign");
            // 
            // pPlotOptions: time per division, units, limits, axes with their colours, scroll mode
            // 
            pPlotOptions.Dock = DockStyle.Bottom;
            pPlotOptions.Height = 64;
            cbTimePerDiv.Name = "cbTimePerDiv";
            cbTimePerDiv.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTimePerDiv.Items.AddRange(new object[] { "1 hr", "10 min", "1 min", "20 sec", "2 sec", "1 sec", "500 ms", "200 ms", "100 ms", "50 ms" });
            cbTimePerDiv.SelectedIndexChanged += new EventHandler(cbTimePerDiv_SelectedIndexChanged);
            cbYAxisUnits.Name = "cbYAxisUnits";
            cbYAxisUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            cbYAxisUnits.Items.AddRange(new object[] { "LSB", "°/s" });
            cbYAxisUnits.SelectedIndexChanged += new EventHandler(cbYAxisUnits_SelectedIndexChanged);
            nYMax.Name = "nYMax";
            nYMax.ValueChanged += new EventHandler(nYMax_ValueChanged);
            nYMin.Name = "nYMin";
            nYMin.ValueChanged += new EventHandler(nYMin_ValueChanged);
            chkXAxis.Name = "chkXAxis";
            chkXAxis.Text = "X";
            chkXAxis.Width = 40;
            chkXAxis.CheckedChanged += new EventHandler(chkXAxis_CheckedChanged);
            chkYAxis.Name = "chkYAxis";
            chkYAxis.Text = "Y";
            chkYAxis.Width = 40;
            chkYAxis.CheckedChanged += new EventHandler(chkYAxis_CheckedChanged);
            chkZAxis.Name = "chkZAxis";
            chkZAxis.Text = "Z";
            chkZAxis.Width = 40;
            chkZAxis.CheckedChanged += new EventHandler(chkZAxis_CheckedChanged);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Size = new Size(60, 24);
            Xcolor.Name = "Xcolor";
            Xcolor.BorderColor = Color.Lime;
            Xcolor.X1 = 2; Xcolor.X2 = 18; Xcolor.Y1 = 12; Xcolor.Y2 = 12;
            Xcolor.Click += new EventHandler(Xcolor_Click);
            Ycolor.Name = "Ycolor";
            Ycolor.BorderColor = Color.Yellow;
            Ycolor.X1 = 22; Ycolor.X2 = 38; Ycolor.Y1 = 12; Ycolor.Y2 = 12;
            Ycolor.Click += new EventHandler(Ycolor_Click);
            Zcolor.Name = "Zcolor";
            Zcolor.BorderColor = Color.Red;
            Zcolor.X1 = 42; Zcolor.X2 = 58; Zcolor.Y1 = 12; Zcolor.Y2 = 12;
            Zcolor.Click += new EventHandler(Zcolor_Click);
            shapeContainer1.Shapes.AddRange(new Shape[] { Xcolor, Ycolor, Zcolor });
            lblGraphColor.Name = "lblGraphColor";
            lblGraphColor.Text = "Graph";
            lblGraphColor.Width = 50;
            chkConScroll.Name = "chkConScroll";
            chkConScroll.Text = "Continuous";
            chkConScroll.CheckedChanged += new EventHandler(chkConScroll_CheckedChanged);
            chkSweep.Name = "chkSweep";
            chkSweep.Text = "Sweep";
            chkSweep.CheckedChanged += new EventHandler(chkSweep_CheckedChanged);
            pPlotOptions.Controls.AddRange(new Control[] {
                new Label { Text = "Time/div", AutoSize = true }, cbTimePerDiv, new Label { Text = "Unit", AutoSize = true }, cbYAxisUnits,
                new Label { Text = "Y max", AutoSize = true }, nYMax, new Label { Text = "Y min", AutoSize = true }, nYMin,
                chkXAxis, chkYAxis, chkZAxis, shapeContainer1, lblGraphColor, chkConScroll, chkSweep });
            // 
            // BMG160_Plotter and the two interrupt traces
            // 
            BMG160_Plotter.Name = "BMG160_Plotter";
            BMG160_Plotter.BorderStyle = BorderStyle.Fixed3D;
            BMG160_Plotter.Font = new Font("Arial", 9.75F);
            BMG160_Plotter.Location = new Point(244, 64);
            BMG160_Plotter.Size = new Size(740, 440);
            BMG160_Plotter.GraphMarginLeft = 70;
            BMG160_Plotter.GraphMarginRight = 10;
            BMG160_Plotter.GraphMarginTop = 10;
            BMG160_Plotter.GraphMarginBottom = 10;
            BMG160_Plotter.GraphArea = new Rectangle(70, 10, 656, 416);
            BMG160_Plotter.GraduationsX = 10;
            BMG160_Plotter.GraduationsY = 20;
            BMG160_Plotter.Gridlines = GraphComponents_BMA14x.GridStyles.Grid;
            BMG160_Plotter.GridlineColor = Color.Gray;
            BMG160_Plotter.PlotRate = 100F;
            BMG160_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.DegreePerSec;
            BMG160_Plotter.Click += new EventHandler(BMG160_Plotter_Click);
            BMG160_Plotter.Load += new EventHandler(BMG160_Plotter_Load);
            BMG160_Plotter_Intr1.Name = "BMG160_Plotter_Intr1";
            BMG160_Plotter_Intr2.Name = "BMG160_Plotter_Intr2";
            foreach (GraphComponents_BMA14x.Plotter_Interrupt intr in new[] { BMG160_Plotter_Intr1, BMG160_Plotter_Intr2 })
            {
                intr.BorderStyle = BorderStyle.Fixed3D;
                intr.Font = new Font("Arial", 9.75F);
                intr.Size = new Size(740, 60);
                intr.GraphMarginLeft = 70;
                intr.GraphMarginRight = 10;
                intr.GraphMarginTop = 8;
                intr.GraphMarginBottom = 5;
                intr.GraphArea = new Rectangle(70, 8, 656, 43);
                intr.GraduationsX = 10;
                intr.GraduationsY = 1;
                intr.Gridlines = GraphComponents_BMA14x.GridStyles.None;
                intr.PlotRate = 100F;
                intr.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
            }
            BMG160_Plotter_Intr1.Location = new Point(244, 506);
            BMG160_Plotter_Intr2.Location = new Point(244, 568);
            // 
            // bgwUpdateData: the FIFO demo cancels it while its dialog is open
            // 
            bgwUpdateData.WorkerSupportsCancellation = true;
            bgwUpdateData.DoWork += new System.ComponentModel.DoWorkEventHandler(bgwUpdateData_DoWork);
            // 
            // CBMG160
            // 
            ClientSize = new Size(990, 700);
            Controls.Add(BMG160_Plotter);
            Controls.Add(BMG160_Plotter_Intr1);
            Controls.Add(BMG160_Plotter_Intr2);
            Controls.Add(pSettings);
            Controls.Add(pPlotOptions);
            Controls.Add(panel1);
            Controls.Add(FileToolmenuStrip1);
            MainMenuStrip = FileToolmenuStrip1;
            Name = "CBMG160";
            Text = "Development Desktop - BMG160";
            Load += new EventHandler(CBMG160_Load);
            FormClosing += new FormClosingEventHandler(CBMG160_FormClosing);
            FormClosed += new FormClosedEventHandler(CBMG160_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Adds each interrupt lamp with its caption to the panel.
        /// </summary>
        private static void AddLamps(FlowLayoutPanel panel, PictureBox[] lamps, params string[] captions)
        {
            for (int i = 0; i < lamps.Length; i++)
            {
                lamps[i].Size = new Size(14, 14);
                lamps[i].BackgroundImageLayout = ImageLayout.Stretch;
                lamps[i].BorderStyle = BorderStyle.FixedSingle;
                lamps[i].BackgroundImage = Properties.Resources.red1;
                panel.Controls.Add(lamps[i]);
                panel.Controls.Add(new Label { Text = captions[i], Width = 80 });
            }
        }
    }
}
