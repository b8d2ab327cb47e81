using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;



namespace DevelopmentDesktop
{
    public partial class CBMI055 : CSensor
    {
        private void InitializeComponent()
        {
            this.AccelColorselector = new System.Windows.Forms.ColorDialog();
            this.bgwUpdatedata = new System.ComponentModel.BackgroundWorker();
            this.GyroColorselector = new System.Windows.Forms.ColorDialog();
            this.bgGyroUpdate = new System.ComponentModel.BackgroundWorker();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbAccelTimePerDiv = new System.Windows.Forms.ComboBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.chkDataExport = new System.Windows.Forms.CheckBox();
            this.pbConnectionstatus = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.btnGyro = new System.Windows.Forms.Button();
            this.btnAccelerometer = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbGyroPowermode = new System.Windows.Forms.ComboBox();
            this.chkGyroZaxis = new System.Windows.Forms.CheckBox();
            this.chkGyroYaxis = new System.Windows.Forms.CheckBox();
            this.lblGyroX = new System.Windows.Forms.Label();
            this.chkGyroXaxis = new System.Windows.Forms.CheckBox();
            this.lblGyroY = new System.Windows.Forms.Label();
            this.lblGyroZ = new System.Windows.Forms.Label();
            this.cbGyroYaxisunits = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.n_GyroYMin = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.n_GyroYMax = new System.Windows.Forms.NumericUpDown();
            this.cbGyroBandwidth = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbGyroRange = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbAccelOpmode = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chkAccelZaxis = new System.Windows.Forms.CheckBox();
            this.chkAccelYaxis = new System.Windows.Forms.CheckBox();
            this.lblAccelX = new System.Windows.Forms.Label();
            this.chkAccelXaxis = new System.Windows.Forms.CheckBox();
            this.lblAccelY = new System.Windows.Forms.Label();
            this.lblAccelZ = new System.Windows.Forms.Label();
            this.n_AccelYMax = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.n_AccelYMin = new System.Windows.Forms.NumericUpDown();
            this.cbAccelYaxisunits = new System.Windows.Forms.ComboBox();
            this.cbAccelBandwidth = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAccelbandwidth = new System.Windows.Forms.Label();
            this.cbAccelRange = new System.Windows.Forms.ComboBox();
            this.lblAccelrange = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setVDDVDDIOSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commInterfaceSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gyroExtraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GyromemoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GyroregisterAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extendedMemoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accelExtraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AccelmemoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AccelregisterAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extendedMemoryMapBMAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BMG160_Plotter_Intr1 = new GraphComponents_BMA14x.Plotter_Interrupt();
            this.BMG160_Plotter = new GraphComponents_BMA14x.Plotter();
            this.BMA255_Plotter_Intr2 = new GraphComponents_BMA250.Plotter_Interrupt();
            this.BMA255_Plotter_Intr1 = new GraphComponents_BMA250.Plotter_Interrupt();
            this.BMA255_Plotter = new GraphComponents_BMA250.Plotter();
            this.BMG160_Plotter_Intr2 = new GraphComponents_BMA14x.Plotter_Interrupt();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnectionstatus)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n_GyroYMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n_GyroYMax)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n_AccelYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n_AccelYMin)).BeginInit();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgwUpdatedata
            // 
            this.bgwUpdatedata.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdatedata_DoWork);
            // 
            // bgGyroUpdate
            // 
            this.bgGyroUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgGyroUpdate_DoWork);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.cbAccelTimePerDiv);
            this.groupBox3.Controls.Add(this.btnStart);
            this.groupBox3.Controls.Add(this.btnStop);
            this.groupBox3.Controls.Add(this.chkDataExport);
            this.groupBox3.Controls.Add(this.pbConnectionstatus);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Location = new System.Drawing.Point(1, 573);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(307, 116);
            this.groupBox3.TabIndex = 362;
            this.groupBox3.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 16);
            this.label21.TabIndex = 19;
            this.label21.Text = "Time/div";
            // 
            // cbAccelTimePerDiv
            // 
            this.cbAccelTimePerDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccelTimePerDiv.FormattingEnabled = true;
            this.cbAccelTimePerDiv.Items.AddRange(new object[] {
            "60         min/div",
            "10         min/div",
            "1           min/div",
            "20         sec/div",
            "2000     ms/div",
            "1000     ms/div",
            "500       ms/div",
            "200       ms/div",
            "100       ms/div",
            "50         ms/div"});
            this.cbAccelTimePerDiv.Location = new System.Drawing.Point(139, 15);
            this.cbAccelTimePerDiv.Name = "cbAccelTimePerDiv";
            this.cbAccelTimePerDiv.Size = new System.Drawing.Size(143, 24);
            this.cbAccelTimePerDiv.TabIndex = 20;
            this.cbAccelTimePerDiv.SelectedIndexChanged += new System.EventHandler(this.cbAccelTimePerDiv_SelectedIndexChanged);
            // 
            // btnStart
            // 
            this.btnStart.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg02;
            this.btnStart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Location = new System.Drawing.Point(15, 80);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(97, 30);
            this.btnStart.TabIndex = 10;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg02;
            this.btnStop.Enabled = false;
            this.btnStop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop.Location = new System.Drawing.Point(185, 80);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(97, 30);
            this.btnStop.TabIndex = 11;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // chkDataExport
            // 
            this.chkDataExport.AutoSize = true;
            this.chkDataExport.Location = new System.Drawing.Point(15, 50);
            this.chkDataExport.Name = "chkDataExport";
            this.chkDataExport.Size = new System.Drawing.Size(82, 17);
            this.chkDataExport.TabIndex = 29;
            this.chkDataExport.Text = "Data Export";
            this.chkDataExport.UseVisualStyleBackColor = true;
            this.chkDataExport.CheckedChanged += new System.EventHandler(this.chkDataExport_CheckedChanged);
            // 
            // pbConnectionstatus
            // 
            this.pbConnectionstatus.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.red1;
            this.pbConnectionstatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbConnectionstatus.Location = new System.Drawing.Point(140, 48);
            this.pbConnectionstatus.Name = "pbConnectionstatus";
            this.pbConnectionstatus.Size = new System.Drawing.Size(24, 24);
            this.pbConnectionstatus.TabIndex = 30;
            this.pbConnectionstatus.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(167, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(115, 16);
            this.label19.TabIndex = 31;
            this.label19.Text = "Connection Status";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.bluestripe;
            this.panel2.Location = new System.Drawing.Point(0, 71);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 7);
            this.panel2.TabIndex = 361;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(603, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 16);
            this.label3.TabIndex = 359;
            this.label3.Text = "Gyroscope Plotter";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(600, 395);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 16);
            this.label2.TabIndex = 356;
            this.label2.Text = "Accelerometer Plotter";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(12, 690);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(148, 14);
            this.label25.TabIndex = 351;
            this.label25.Text = "© Ixdalin Cydevex GmbH";
            // 
            // button5
            // 
            this.button5.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg02;
            this.button5.Enabled = false;
            this.button5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Location = new System.Drawing.Point(787, -1);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(139, 25);
            this.button5.TabIndex = 24;
            this.button5.Text = "IMU";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // btnGyro
            // 
            this.btnGyro.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg02;
            this.btnGyro.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGyro.Location = new System.Drawing.Point(623, -1);
            this.btnGyro.Name = "btnGyro";
            this.btnGyro.Size = new System.Drawing.Size(139, 25);
            this.btnGyro.TabIndex = 23;
            this.btnGyro.Text = "Gyroscope";
            this.btnGyro.UseVisualStyleBackColor = true;
            this.btnGyro.Click += new System.EventHandler(this.btnGyro_Click);
            // 
            // btnAccelerometer
            // 
            this.btnAccelerometer.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg02;
            this.btnAccelerometer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccelerometer.Location = new System.Drawing.Point(455, -1);
            this.btnAccelerometer.Name = "btnAccelerometer";
            this.btnAccelerometer.Size = new System.Drawing.Size(139, 25);
            this.btnAccelerometer.TabIndex = 22;
            this.btnAccelerometer.Text = "Accelerometer";
            this.btnAccelerometer.UseVisualStyleBackColor = true;
            this.btnAccelerometer.Click += new System.EventHandler(this.btnAccelerometer_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cbGyroPowermode);
            this.groupBox2.Controls.Add(this.chkGyroZaxis);
            this.groupBox2.Controls.Add(this.chkGyroYaxis);
            this.groupBox2.Controls.Add(this.lblGyroX);
            this.groupBox2.Controls.Add(this.chkGyroXaxis);
            this.groupBox2.Controls.Add(this.lblGyroY);
            this.groupBox2.Controls.Add(this.lblGyroZ);
            this.groupBox2.Controls.Add(this.cbGyroYaxisunits);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.n_GyroYMin);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.n_GyroYMax);
            this.groupBox2.Controls.Add(this.cbGyroBandwidth);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.cbGyroRange);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Location = new System.Drawing.Point(1, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(307, 234);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Gyroscope Settings";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 16);
            this.label7.TabIndex = 27;
            this.label7.Text = "Power Mode";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // cbGyroPowermode
            // 
            this.cbGyroPowermode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGyroPowermode.FormattingEnabled = true;
            this.cbGyroPowermode.Items.AddRange(new object[] {
            "Normal",
            "Deep Suspend",
            "Suspend",
            "Fast Power UP"});
            this.cbGyroPowermode.Location = new System.Drawing.Point(139, 82);
            this.cbGyroPowermode.Name = "cbGyroPowermode";
            this.cbGyroPowermode.Size = new System.Drawing.Size(143, 24);
            this.cbGyroPowermode.TabIndex = 26;
            this.cbGyroPowermode.SelectedIndexChanged += new System.EventHandler(this.cbGyroPowermode_SelectedIndexChanged);
            this.cbGyroPowermode.SelectionChangeCommitted += new System.EventHandler(this.cbGyroPowermode_SelectionChangeCommitted);
            // 
            // chkGyroZaxis
            // 
            this.chkGyroZaxis.AutoSize = true;
            this.chkGyroZaxis.Location = new System.Drawing.Point(239, 204);
            this.chkGyroZaxis.Name = "chkGyroZaxis";
            this.chkGyroZaxis.Size = new System.Drawing.Size(15, 14);
            this.chkGyroZaxis.TabIndex = 25;
            this.chkGyroZaxis.UseVisualStyleBackColor = true;
            this.chkGyroZaxis.CheckedChanged += new System.EventHandler(this.chkGyroZaxis_CheckedChanged);
            // 
            // chkGyroYaxis
            // 
            this.chkGyroYaxis.AutoSize = true;
            this.chkGyroYaxis.Location = new System.Drawing.Point(127, 204);
            this.chkGyroYaxis.Name = "chkGyroYaxis";
            this.chkGyroYaxis.Size = new System.Drawing.Size(15, 14);
            this.chkGyroYaxis.TabIndex = 24;
            this.chkGyroYaxis.UseVisualStyleBackColor = true;
            this.chkGyroYaxis.CheckedChanged += new System.EventHandler(this.chkGyroYaxis_CheckedChanged);
            // 
            // lblGyroX
            // 
            this.lblGyroX.AutoSize = true;
            this.lblGyroX.BackColor = System.Drawing.Color.Lime;
            this.lblGyroX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGyroX.Location = new System.Drawing.Point(40, 202);
            this.lblGyroX.Name = "lblGyroX";
            this.lblGyroX.Size = new System.Drawing.Size(17, 18);
            this.lblGyroX.TabIndex = 23;
            this.lblGyroX.Text = "X";
            this.lblGyroX.Click += new System.EventHandler(this.lblGyroX_Click);
            // 
            // chkGyroXaxis
            // 
            this.chkGyroXaxis.AutoSize = true;
            this.chkGyroXaxis.Location = new System.Drawing.Point(15, 204);
            this.chkGyroXaxis.Name = "chkGyroXaxis";
            this.chkGyroXaxis.Size = new System.Drawing.Size(15, 14);
            this.chkGyroXaxis.TabIndex = 22;
            this.chkGyroXaxis.UseVisualStyleBackColor = true;
            this.chkGyroXaxis.CheckedChanged += new System.EventHandler(this.chkGyroXaxis_CheckedChanged);
            // 
            // lblGyroY
            // 
            this.lblGyroY.AutoSize = true;
            this.lblGyroY.BackColor = System.Drawing.Color.Yellow;
            this.lblGyroY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGyroY.Location = new System.Drawing.Point(153, 202);
            this.lblGyroY.Name = "lblGyroY";
            this.lblGyroY.Size = new System.Drawing.Size(19, 18);
            this.lblGyroY.TabIndex = 21;
            this.lblGyroY.Text = "Y";
            this.lblGyroY.Click += new System.EventHandler(this.lblGyroY_Click);
            // 
            // lblGyroZ
            // 
            this.lblGyroZ.AutoSize = true;
            this.lblGyroZ.BackColor = System.Drawing.Color.Red;
            this.lblGyroZ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGyroZ.Location = new System.Drawing.Point(265, 202);
            this.lblGyroZ.Name = "lblGyroZ";
            this.lblGyroZ.Size = new System.Drawing.Size(17, 18);
            this.lblGyroZ.TabIndex = 20;
            this.lblGyroZ.Text = "Z";
            this.lblGyroZ.Click += new System.EventHandler(this.lblGyroZ_Click);
            // 
            // cbGyroYaxisunits
            // 
            this.cbGyroYaxisunits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGyroYaxisunits.FormattingEnabled = true;
            this.cbGyroYaxisunits.Items.AddRange(new object[] {
            "LSB",
            "°/s"});
            this.cbGyroYaxisunits.Location = new System.Drawing.Point(139, 116);
            this.cbGyroYaxisunits.Name = "cbGyroYaxisunits";
            this.cbGyroYaxisunits.Size = new System.Drawing.Size(143, 24);
            this.cbGyroYaxisunits.TabIndex = 19;
            this.cbGyroYaxisunits.SelectedIndexChanged += new System.EventHandler(this.cbGyroYaxisunits_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 121);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 16);
            this.label14.TabIndex = 18;
            this.label14.Text = "Y-axis unit";
            // 
            // n_GyroYMin
            // 
            this.n_GyroYMin.DecimalPlaces = 2;
            this.n_GyroYMin.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.n_GyroYMin.Location = new System.Drawing.Point(59, 159);
            this.n_GyroYMin.Maximum = new decimal(new int[] {
            3123,
            0,
            0,
            131072});
            this.n_GyroYMin.Minimum = new decimal(new int[] {
            3125,
            0,
            0,
            -2147352576});
            this.n_GyroYMin.Name = "n_GyroYMin";
            this.n_GyroYMin.Size = new System.Drawing.Size(80, 22);
            this.n_GyroYMin.TabIndex = 17;
            this.n_GyroYMin.Value = new decimal(new int[] {
            3125,
            0,
            0,
            -2147352576});
            this.n_GyroYMin.ValueChanged += new System.EventHandler(this.n_GyroYMin_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(152, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 16);
            this.label10.TabIndex = 16;
            this.label10.Text = "YMax";
            // 
            // n_GyroYMax
            // 
            this.n_GyroYMax.DecimalPlaces = 2;
            this.n_GyroYMax.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.n_GyroYMax.Location = new System.Drawing.Point(202, 158);
            this.n_GyroYMax.Maximum = new decimal(new int[] {
            3125,
            0,
            0,
            131072});
            this.n_GyroYMax.Minimum = new decimal(new int[] {
            3123,
            0,
            0,
            131072});
            this.n_GyroYMax.Name = "n_GyroYMax";
            this.n_GyroYMax.Size = new System.Drawing.Size(80, 22);
            this.n_GyroYMax.TabIndex = 15;
            this.n_GyroYMax.Value = new decimal(new int[] {
            3125,
            0,
            0,
            131072});
            this.n_GyroYMax.ValueChanged += new System.EventHandler(this.n_GyroYMax_ValueChanged);
            // 
            // cbGyroBandwidth
            // 
            this.cbGyroBandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGyroBandwidth.FormattingEnabled = true;
            this.cbGyroBandwidth.Items.AddRange(new object[] {
            "523   Hz   fs->2kHz",
            "230   Hz   fs->2kHz",
            "116   Hz   fs->1kHz",
            "47     Hz   fs->400Hz",
            "23     Hz   fs->200Hz",
            "12     Hz   fs->100Hz",
            "64     Hz   fs->200Hz",
            "32     Hz   fs->100Hz"});
            this.cbGyroBandwidth.Location = new System.Drawing.Point(139, 49);
            this.cbGyroBandwidth.Name = "cbGyroBandwidth";
            this.cbGyroBandwidth.Size = new System.Drawing.Size(143, 24);
            this.cbGyroBandwidth.TabIndex = 14;
            this.cbGyroBandwidth.SelectedIndexChanged += new System.EventHandler(this.cbGyroBandwidth_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 16);
            this.label12.TabIndex = 12;
            this.label12.Text = "Bandwidth";
            // 
            // cbGyroRange
            // 
            this.cbGyroRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGyroRange.FormattingEnabled = true;
            this.cbGyroRange.Items.AddRange(new object[] {
            "2000    °/s",
            "1000    °/s",
            "500      °/s",
            "250      °/s",
            "125      °/s"});
            this.cbGyroRange.Location = new System.Drawing.Point(139, 15);
            this.cbGyroRange.Name = "cbGyroRange";
            this.cbGyroRange.Size = new System.Drawing.Size(143, 24);
            this.cbGyroRange.TabIndex = 11;
            this.cbGyroRange.SelectedIndexChanged += new System.EventHandler(this.cbGyroRange_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 163);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 16);
            this.label11.TabIndex = 13;
            this.label11.Text = "YMin";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 16);
            this.label13.TabIndex = 10;
            this.label13.Text = "Range";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbAccelOpmode);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.chkAccelZaxis);
            this.groupBox1.Controls.Add(this.chkAccelYaxis);
            this.groupBox1.Controls.Add(this.lblAccelX);
            this.groupBox1.Controls.Add(this.chkAccelXaxis);
            this.groupBox1.Controls.Add(this.lblAccelY);
            this.groupBox1.Controls.Add(this.lblAccelZ);
            this.groupBox1.Controls.Add(this.n_AccelYMax);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.n_AccelYMin);
            this.groupBox1.Controls.Add(this.cbAccelYaxisunits);
            this.groupBox1.Controls.Add(this.cbAccelBandwidth);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblAccelbandwidth);
            this.groupBox1.Controls.Add(this.cbAccelRange);
            this.groupBox1.Controls.Add(this.lblAccelrange);
            this.groupBox1.Location = new System.Drawing.Point(1, 313);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(307, 260);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Accelerometer Settings";
            // 
            // cbAccelOpmode
            // 
            this.cbAccelOpmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccelOpmode.FormattingEnabled = true;
            this.cbAccelOpmode.Location = new System.Drawing.Point(139, 100);
            this.cbAccelOpmode.Name = "cbAccelOpmode";
            this.cbAccelOpmode.Size = new System.Drawing.Size(143, 24);
            this.cbAccelOpmode.TabIndex = 18;
            this.cbAccelOpmode.SelectedIndexChanged += new System.EventHandler(this.cbAccelOpmode_SelectedIndexChanged);
            this.cbAccelOpmode.SelectionChangeCommitted += new System.EventHandler(this.cbAccelOpmode_SelectionChangeCommitted);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 104);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 16);
            this.label20.TabIndex = 17;
            this.label20.Text = "Operational Mode";
            // 
            // chkAccelZaxis
            // 
            this.chkAccelZaxis.AutoSize = true;
            this.chkAccelZaxis.Location = new System.Drawing.Point(239, 232);
            this.chkAccelZaxis.Name = "chkAccelZaxis";
            this.chkAccelZaxis.Size = new System.Drawing.Size(15, 14);
            this.chkAccelZaxis.TabIndex = 16;
            this.chkAccelZaxis.UseVisualStyleBackColor = true;
            this.chkAccelZaxis.CheckedChanged += new System.EventHandler(this.chkAccelZaxis_CheckedChanged);
            // 
            // chkAccelYaxis
            // 
            this.chkAccelYaxis.AutoSize = true;
            this.chkAccelYaxis.Location = new System.Drawing.Point(127, 232);
            this.chkAccelYaxis.Name = "chkAccelYaxis";
            this.chkAccelYaxis.Size = new System.Drawing.Size(15, 14);
            this.chkAccelYaxis.TabIndex = 15;
            this.chkAccelYaxis.UseVisualStyleBackColor = true;
            this.chkAccelYaxis.CheckedChanged += new System.EventHandler(this.chkAccelYaxis_CheckedChanged);
            // 
            // lblAccelX
            // 
            this.lblAccelX.AutoSize = true;
            this.lblAccelX.BackColor = System.Drawing.Color.Lime;
            this.lblAccelX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAccelX.Location = new System.Drawing.Point(40, 230);
            this.lblAccelX.Name = "lblAccelX";
            this.lblAccelX.Size = new System.Drawing.Size(17, 18);
            this.lblAccelX.TabIndex = 14;
            this.lblAccelX.Text = "X";
            this.lblAccelX.Click += new System.EventHandler(this.lblAccelX_Click);
            // 
            // chkAccelXaxis
            // 
            this.chkAccelXaxis.AutoSize = true;
            this.chkAccelXaxis.Location = new System.Drawing.Point(15, 232);
            this.chkAccelXaxis.Name = "chkAccelXaxis";
            this.chkAccelXaxis.Size = new System.Drawing.Size(15, 14);
            this.chkAccelXaxis.TabIndex = 13;
            this.chkAccelXaxis.UseVisualStyleBackColor = true;
            this.chkAccelXaxis.CheckedChanged += new System.EventHandler(this.chkAccelXaxis_CheckedChanged);
            // 
            // lblAccelY
            // 
            this.lblAccelY.AutoSize = true;
            this.lblAccelY.BackColor = System.Drawing.Color.Yellow;
            this.lblAccelY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAccelY.Location = new System.Drawing.Point(153, 230);
            this.lblAccelY.Name = "lblAccelY";
            this.lblAccelY.Size = new System.Drawing.Size(19, 18);
            this.lblAccelY.TabIndex = 12;
            this.lblAccelY.Text = "Y";
            this.lblAccelY.Click += new System.EventHandler(this.lblAccelY_Click);
            // 
            // lblAccelZ
            // 
            this.lblAccelZ.AutoSize = true;
            this.lblAccelZ.BackColor = System.Drawing.Color.Red;
            this.lblAccelZ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAccelZ.Location = new System.Drawing.Point(265, 230);
            this.lblAccelZ.Name = "lblAccelZ";
            this.lblAccelZ.Size = new System.Drawing.Size(17, 18);
            this.lblAccelZ.TabIndex = 11;
            this.lblAccelZ.Text = "Z";
            this.lblAccelZ.Click += new System.EventHandler(this.lblAccelZ_Click);
            // 
            // n_AccelYMax
            // 
            this.n_AccelYMax.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.n_AccelYMax.Location = new System.Drawing.Point(202, 184);
            this.n_AccelYMax.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.n_AccelYMax.Minimum = new decimal(new int[] {
            19,
            0,
            0,
            -2147418112});
            this.n_AccelYMax.Name = "n_AccelYMax";
            this.n_AccelYMax.Size = new System.Drawing.Size(80, 22);
            this.n_AccelYMax.TabIndex = 9;
            this.n_AccelYMax.ValueChanged += new System.EventHandler(this.n_AccelYMax_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(152, 187);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "YMax";
            // 
            // n_AccelYMin
            // 
            this.n_AccelYMin.ImeMode = System.Windows.Forms.ImeMode.On;
            this.n_AccelYMin.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.n_AccelYMin.Location = new System.Drawing.Point(59, 184);
            this.n_AccelYMin.Maximum = new decimal(new int[] {
            19,
            0,
            0,
            65536});
            this.n_AccelYMin.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.n_AccelYMin.Name = "n_AccelYMin";
            this.n_AccelYMin.Size = new System.Drawing.Size(80, 22);
            this.n_AccelYMin.TabIndex = 7;
            this.n_AccelYMin.ValueChanged += new System.EventHandler(this.n_AccelYMin_ValueChanged);
            // 
            // cbAccelYaxisunits
            // 
            this.cbAccelYaxisunits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccelYaxisunits.FormattingEnabled = true;
            this.cbAccelYaxisunits.Items.AddRange(new object[] {
            "g",
            "m/s²",
            "LSB"});
            this.cbAccelYaxisunits.Location = new System.Drawing.Point(139, 137);
            this.cbAccelYaxisunits.Name = "cbAccelYaxisunits";
            this.cbAccelYaxisunits.Size = new System.Drawing.Size(143, 24);
            this.cbAccelYaxisunits.TabIndex = 6;
            this.cbAccelYaxisunits.SelectedIndexChanged += new System.EventHandler(this.cbAccelYaxisunits_SelectedIndexChanged);
            // 
            // cbAccelBandwidth
            // 
            this.cbAccelBandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccelBandwidth.FormattingEnabled = true;
            this.cbAccelBandwidth.Items.AddRange(new object[] {
            "7.8    Hz",
            "15.6  Hz",
            "31.3  Hz",
            "62.5  Hz",
            "125   Hz",
            "250   Hz",
            "500   Hz",
            "1000 Hz"});
            this.cbAccelBandwidth.Location = new System.Drawing.Point(139, 64);
            this.cbAccelBandwidth.Name = "cbAccelBandwidth";
            this.cbAccelBandwidth.Size = new System.Drawing.Size(143, 24);
            this.cbAccelBandwidth.TabIndex = 5;
            this.cbAccelBandwidth.SelectedIndexChanged += new System.EventHandler(this.cbAccelBandwidth_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "YMin";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Y-axis unit";
            // 
            // lblAccelbandwidth
            // 
            this.lblAccelbandwidth.AutoSize = true;
            this.lblAccelbandwidth.Location = new System.Drawing.Point(12, 68);
            this.lblAccelbandwidth.Name = "lblAccelbandwidth";
            this.lblAccelbandwidth.Size = new System.Drawing.Size(68, 16);
            this.lblAccelbandwidth.TabIndex = 2;
            this.lblAccelbandwidth.Text = "Bandwidth";
            // 
            // cbAccelRange
            // 
            this.cbAccelRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccelRange.FormattingEnabled = true;
            this.cbAccelRange.Items.AddRange(new object[] {
            "2 g",
            "4 g",
            "8 g",
            "16g"});
            this.cbAccelRange.Location = new System.Drawing.Point(139, 27);
            this.cbAccelRange.Name = "cbAccelRange";
            this.cbAccelRange.Size = new System.Drawing.Size(143, 24);
            this.cbAccelRange.TabIndex = 1;
            this.cbAccelRange.SelectedIndexChanged += new System.EventHandler(this.cbAccelRange_SelectedIndexChanged);
            // 
            // lblAccelrange
            // 
            this.lblAccelrange.AutoSize = true;
            this.lblAccelrange.Location = new System.Drawing.Point(12, 31);
            this.lblAccelrange.Name = "lblAccelrange";
            this.lblAccelrange.Size = new System.Drawing.Size(45, 16);
            this.lblAccelrange.TabIndex = 0;
            this.lblAccelrange.Text = "Range";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.MainForm1;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(994, 48);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(395, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "BMI055 Development Desktop Evaluation Software";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.gyroExtraToolStripMenuItem,
            this.accelExtraToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(994, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DataExportToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.fileToolStripMenuItem.Text = " File";
            // 
            // DataExportToolStripMenuItem
            // 
            this.DataExportToolStripMenuItem.Name = "DataExportToolStripMenuItem";
            this.DataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt)));
            this.DataExportToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.DataExportToolStripMenuItem.Text = "Data Export  ";
            this.DataExportToolStripMenuItem.Click += new System.EventHandler(this.DataExportToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.exitToolStripMenuItem.Text = "Exit                 ";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setVDDVDDIOSettingsToolStripMenuItem,
            this.commInterfaceSettingsToolStripMenuItem});
            this.settingsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // setVDDVDDIOSettingsToolStripMenuItem
            // 
            this.setVDDVDDIOSettingsToolStripMenuItem.Name = "setVDDVDDIOSettingsToolStripMenuItem";
            this.setVDDVDDIOSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.setVDDVDDIOSettingsToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.setVDDVDDIOSettingsToolStripMenuItem.Text = "Set VDD/VDDIO                    ";
            this.setVDDVDDIOSettingsToolStripMenuItem.Click += new System.EventHandler(this.setVDDVDDIOSettingsToolStripMenuItem_Click);
            // 
            // commInterfaceSettingsToolStripMenuItem
            // 
            this.commInterfaceSettingsToolStripMenuItem.Name = "commInterfaceSettingsToolStripMenuItem";
            this.commInterfaceSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.commInterfaceSettingsToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.commInterfaceSettingsToolStripMenuItem.Text = "Communication Interface  ";
            this.commInterfaceSettingsToolStripMenuItem.Click += new System.EventHandler(this.commInterfaceSettingsToolStripMenuItem_Click);
            // 
            // gyroExtraToolStripMenuItem
            // 
            this.gyroExtraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GyromemoryMapToolStripMenuItem,
            this.GyroregisterAccessToolStripMenuItem,
            this.extendedMemoryMapToolStripMenuItem});
            this.gyroExtraToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gyroExtraToolStripMenuItem.Name = "gyroExtraToolStripMenuItem";
            this.gyroExtraToolStripMenuItem.Size = new System.Drawing.Size(115, 20);
            this.gyroExtraToolStripMenuItem.Text = "Gyroscope Extras";
            this.gyroExtraToolStripMenuItem.Click += new System.EventHandler(this.gyroExtraToolStripMenuItem_Click);
            // 
            // GyromemoryMapToolStripMenuItem
            // 
            this.GyromemoryMapToolStripMenuItem.Name = "GyromemoryMapToolStripMenuItem";
            this.GyromemoryMapToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt)));
            this.GyromemoryMapToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.GyromemoryMapToolStripMenuItem.Text = "Memory Map                  ";
            this.GyromemoryMapToolStripMenuItem.Click += new System.EventHandler(this.GyromemoryMapToolStripMenuItem_Click);
            // 
            // GyroregisterAccessToolStripMenuItem
            // 
            this.GyroregisterAccessToolStripMenuItem.Name = "GyroregisterAccessToolStripMenuItem";
            this.GyroregisterAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.GyroregisterAccessToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.GyroregisterAccessToolStripMenuItem.Text = "Register Access           ";
            this.GyroregisterAccessToolStripMenuItem.Click += new System.EventHandler(this.GyroregisterAccessToolStripMenuItem_Click);
            // 
            // extendedMemoryMapToolStripMenuItem
            // 
            this.extendedMemoryMapToolStripMenuItem.Name = "extendedMemoryMapToolStripMenuItem";
            this.extendedMemoryMapToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt)));
            this.extendedMemoryMapToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.extendedMemoryMapToolStripMenuItem.Text = "Extended MemoryMap ";
            this.extendedMemoryMapToolStripMenuItem.Click += new System.EventHandler(this.extendedMemoryMapToolStripMenuItem_Click);
            // 
            // accelExtraToolStripMenuItem
            // 
            this.accelExtraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AccelmemoryMapToolStripMenuItem,
            this.AccelregisterAccessToolStripMenuItem,
            this.extendedMemoryMapBMAToolStripMenuItem});
            this.accelExtraToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.accelExtraToolStripMenuItem.Name = "accelExtraToolStripMenuItem";
            this.accelExtraToolStripMenuItem.Size = new System.Drawing.Size(135, 20);
            this.accelExtraToolStripMenuItem.Text = "Accelerometer Extras";
            // 
            // AccelmemoryMapToolStripMenuItem
            // 
            this.AccelmemoryMapToolStripMenuItem.Name = "AccelmemoryMapToolStripMenuItem";
            this.AccelmemoryMapToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.AccelmemoryMapToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.AccelmemoryMapToolStripMenuItem.Text = "Memory Map          ";
            this.AccelmemoryMapToolStripMenuItem.Click += new System.EventHandler(this.AccelmemoryMapToolStripMenuItem_Click);
            // 
            // AccelregisterAccessToolStripMenuItem
            // 
            this.AccelregisterAccessToolStripMenuItem.Name = "AccelregisterAccessToolStripMenuItem";
            this.AccelregisterAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.AccelregisterAccessToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.AccelregisterAccessToolStripMenuItem.Text = "Register Access           ";
            this.AccelregisterAccessToolStripMenuItem.Click += new System.EventHandler(this.AccelregisterAccessToolStripMenuItem_Click);
            // 
            // extendedMemoryMapBMAToolStripMenuItem
            // 
            this.extendedMemoryMapBMAToolStripMenuItem.Name = "extendedMemoryMapBMAToolStripMenuItem";
            this.extendedMemoryMapBMAToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.extendedMemoryMapBMAToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.extendedMemoryMapBMAToolStripMenuItem.Text = "Extended MemoryMap ";
            this.extendedMemoryMapBMAToolStripMenuItem.Click += new System.EventHandler(this.extendedMemoryMapBMAToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.HelpToolStripMenuItem.Text = "Help";
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.AboutToolStripMenuItem.Text = "About         ";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // BMG160_Plotter_Intr1
            // 
            this.BMG160_Plotter_Intr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BMG160_Plotter_Intr1.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
            this.BMG160_Plotter_Intr1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BMG160_Plotter_Intr1.GraduationsX = 10;
            this.BMG160_Plotter_Intr1.GraduationsY = 1;
            this.BMG160_Plotter_Intr1.GraphArea = new System.Drawing.Rectangle(50, 7, 620, 28);
            this.BMG160_Plotter_Intr1.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.BMG160_Plotter_Intr1.GraphMarginBottom = 20;
            this.BMG160_Plotter_Intr1.GraphMarginLeft = 50;
            this.BMG160_Plotter_Intr1.GraphMarginRight = 20;
            this.BMG160_Plotter_Intr1.GraphMarginTop = 20;
            this.BMG160_Plotter_Intr1.GridlineColor = System.Drawing.Color.Gray;
            this.BMG160_Plotter_Intr1.Gridlines = GraphComponents_BMA14x.GridStyles.None;
            this.BMG160_Plotter_Intr1.Location = new System.Drawing.Point(311, 291);
            this.BMG160_Plotter_Intr1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BMG160_Plotter_Intr1.Name = "BMG160_Plotter_Intr1";
            this.BMG160_Plotter_Intr1.PlotRate = 20F;
            this.BMG160_Plotter_Intr1.Size = new System.Drawing.Size(681, 44);
            this.BMG160_Plotter_Intr1.TabIndex = 360;
            this.BMG160_Plotter_Intr1.Transparency = ((byte)(100));
            this.BMG160_Plotter_Intr1.ValueFormat = "{0:F1}";
            this.BMG160_Plotter_Intr1.XAxisColor = System.Drawing.Color.Black;
            this.BMG160_Plotter_Intr1.YAxisColor = System.Drawing.Color.Black;
            // 
            // BMG160_Plotter
            // 
            this.BMG160_Plotter.AutoSize = true;
            this.BMG160_Plotter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BMG160_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.DegreePerSec;
            this.BMG160_Plotter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BMG160_Plotter.GraduationsX = 10;
            this.BMG160_Plotter.GraduationsY = 8;
            this.BMG160_Plotter.GraphArea = new System.Drawing.Rectangle(50, 20, 620, 160);
            this.BMG160_Plotter.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.BMG160_Plotter.GraphMarginBottom = 10;
            this.BMG160_Plotter.GraphMarginLeft = 50;
            this.BMG160_Plotter.GraphMarginRight = 10;
            this.BMG160_Plotter.GraphMarginTop = 0;
            this.BMG160_Plotter.GridlineColor = System.Drawing.Color.Gray;
            this.BMG160_Plotter.Gridlines = GraphComponents_BMA14x.GridStyles.Grid;
            this.BMG160_Plotter.Location = new System.Drawing.Point(311, 83);
            this.BMG160_Plotter.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.BMG160_Plotter.MaximumValue = 32768F;
            this.BMG160_Plotter.MinimumValue = -32768F;
            this.BMG160_Plotter.Name = "BMG160_Plotter";
            this.BMG160_Plotter.PlotRate = 20F;
            this.BMG160_Plotter.Size = new System.Drawing.Size(681, 202);
            this.BMG160_Plotter.TabIndex = 358;
            this.BMG160_Plotter.Transparency = ((byte)(100));
            this.BMG160_Plotter.V_bUpdateYAxis = true;
            this.BMG160_Plotter.ValueFormat = "{0:F1}";
            this.BMG160_Plotter.XAxisColor = System.Drawing.Color.Black;
            this.BMG160_Plotter.YAxisColor = System.Drawing.Color.Black;
            // 
            // BMA255_Plotter_Intr2
            // 
            this.BMA255_Plotter_Intr2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BMA255_Plotter_Intr2.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
            this.BMA255_Plotter_Intr2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BMA255_Plotter_Intr2.GraduationsX = 10;
            this.BMA255_Plotter_Intr2.GraduationsY = 1;
            this.BMA255_Plotter_Intr2.GraphArea = new System.Drawing.Rectangle(50, 7, 620, 28);
            this.BMA255_Plotter_Intr2.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.BMA255_Plotter_Intr2.GraphMarginBottom = 20;
            this.BMA255_Plotter_Intr2.GraphMarginLeft = 50;
            this.BMA255_Plotter_Intr2.GraphMarginRight = 20;
            this.BMA255_Plotter_Intr2.GraphMarginTop = 20;
            this.BMA255_Plotter_Intr2.GridlineColor = System.Drawing.Color.Gray;
            this.BMA255_Plotter_Intr2.Gridlines = GraphComponents_BMA250.GridStyles.None;
            this.BMA255_Plotter_Intr2.Location = new System.Drawing.Point(311, 648);
            this.BMA255_Plotter_Intr2.Name = "BMA255_Plotter_Intr2";
            this.BMA255_Plotter_Intr2.PlotRate = 500F;
            this.BMA255_Plotter_Intr2.Size = new System.Drawing.Size(681, 46);
            this.BMA255_Plotter_Intr2.TabIndex = 355;
            this.BMA255_Plotter_Intr2.Transparency = ((byte)(100));
            this.BMA255_Plotter_Intr2.ValueFormat = "{0:F1}";
            this.BMA255_Plotter_Intr2.XAxisColor = System.Drawing.Color.Black;
            this.BMA255_Plotter_Intr2.YAxisColor = System.Drawing.Color.Black;
            this.BMA255_Plotter_Intr2.Load += new System.EventHandler(this.BMA255_Plotter_Intr2_Load);
            // 
            // BMA255_Plotter_Intr1
            // 
            this.BMA255_Plotter_Intr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BMA255_Plotter_Intr1.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
            this.BMA255_Plotter_Intr1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BMA255_Plotter_Intr1.GraduationsX = 10;
            this.BMA255_Plotter_Intr1.GraduationsY = 1;
            this.BMA255_Plotter_Intr1.GraphArea = new System.Drawing.Rectangle(50, 7, 620, 28);
            this.BMA255_Plotter_Intr1.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.BMA255_Plotter_Intr1.GraphMarginBottom = 20;
            this.BMA255_Plotter_Intr1.GraphMarginLeft = 50;
            this.BMA255_Plotter_Intr1.GraphMarginRight = 20;
            this.BMA255_Plotter_Intr1.GraphMarginTop = 20;
            this.BMA255_Plotter_Intr1.GridlineColor = System.Drawing.Color.Gray;
            this.BMA255_Plotter_Intr1.Gridlines = GraphComponents_BMA250.GridStyles.None;
            this.BMA255_Plotter_Intr1.Location = new System.Drawing.Point(311, 596);
            this.BMA255_Plotter_Intr1.Name = "BMA255_Plotter_Intr1";
            this.BMA255_Plotter_Intr1.PlotRate = 500F;
            this.BMA255_Plotter_Intr1.Size = new System.Drawing.Size(681, 46);
            this.BMA255_Plotter_Intr1.TabIndex = 354;
            this.BMA255_Plotter_Intr1.Transparency = ((byte)(100));
            this.BMA255_Plotter_Intr1.ValueFormat = "{0:F1}";
            this.BMA255_Plotter_Intr1.XAxisColor = System.Drawing.Color.Black;
            this.BMA255_Plotter_Intr1.YAxisColor = System.Drawing.Color.Black;
            this.BMA255_Plotter_Intr1.Load += new System.EventHandler(this.BMA255_Plotter_Intr1_Load);
            // 
            // BMA255_Plotter
            // 
            this.BMA255_Plotter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BMA255_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
            this.BMA255_Plotter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BMA255_Plotter.GraduationsX = 10;
            this.BMA255_Plotter.GraduationsY = 8;
            this.BMA255_Plotter.GraphArea = new System.Drawing.Rectangle(50, 20, 620, 160);
            this.BMA255_Plotter.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.BMA255_Plotter.GraphMarginBottom = 20;
            this.BMA255_Plotter.GraphMarginLeft = 50;
            this.BMA255_Plotter.GraphMarginRight = 20;
            this.BMA255_Plotter.GraphMarginTop = 20;
            this.BMA255_Plotter.GridlineColor = System.Drawing.Color.Gray;
            this.BMA255_Plotter.Gridlines = GraphComponents_BMA250.GridStyles.Grid;
            this.BMA255_Plotter.Location = new System.Drawing.Point(311, 393);
            this.BMA255_Plotter.MaximumValue = 2F;
            this.BMA255_Plotter.MinimumValue = -2F;
            this.BMA255_Plotter.Name = "BMA255_Plotter";
            this.BMA255_Plotter.PlotRate = 500F;
            this.BMA255_Plotter.Size = new System.Drawing.Size(681, 198);
            this.BMA255_Plotter.TabIndex = 353;
            this.BMA255_Plotter.Transparency = ((byte)(100));
            this.BMA255_Plotter.V_bUpdateYAxis = true;
            this.BMA255_Plotter.ValueFormat = "{0:F1}";
            this.BMA255_Plotter.XAxisColor = System.Drawing.Color.Black;
            this.BMA255_Plotter.YAxisColor = System.Drawing.Color.Black;
            // 
            // BMG160_Plotter_Intr2
            // 
            this.BMG160_Plotter_Intr2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BMG160_Plotter_Intr2.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
            this.BMG160_Plotter_Intr2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BMG160_Plotter_Intr2.GraduationsX = 10;
            this.BMG160_Plotter_Intr2.GraduationsY = 1;
            this.BMG160_Plotter_Intr2.GraphArea = new System.Drawing.Rectangle(50, 7, 620, 28);
            this.BMG160_Plotter_Intr2.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.BMG160_Plotter_Intr2.GraphMarginBottom = 5;
            this.BMG160_Plotter_Intr2.GraphMarginLeft = 50;
            this.BMG160_Plotter_Intr2.GraphMarginRight = 10;
            this.BMG160_Plotter_Intr2.GraphMarginTop = 8;
            this.BMG160_Plotter_Intr2.GridlineColor = System.Drawing.Color.Gray;
            this.BMG160_Plotter_Intr2.Gridlines = GraphComponents_BMA14x.GridStyles.None;
            this.BMG160_Plotter_Intr2.Location = new System.Drawing.Point(311, 341);
            this.BMG160_Plotter_Intr2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BMG160_Plotter_Intr2.Name = "BMG160_Plotter_Intr2";
            this.BMG160_Plotter_Intr2.PlotRate = 20F;
            this.BMG160_Plotter_Intr2.Size = new System.Drawing.Size(681, 46);
            this.BMG160_Plotter_Intr2.TabIndex = 14;
            this.BMG160_Plotter_Intr2.Transparency = ((byte)(100));
            this.BMG160_Plotter_Intr2.ValueFormat = "{0:F1}";
            this.BMG160_Plotter_Intr2.XAxisColor = System.Drawing.Color.Black;
            this.BMG160_Plotter_Intr2.YAxisColor = System.Drawing.Color.Black;
            // 
            // CBMI055
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(994, 703);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.BMG160_Plotter_Intr1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BMG160_Plotter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BMA255_Plotter_Intr2);
            this.Controls.Add(this.BMA255_Plotter_Intr1);
            this.Controls.Add(this.BMA255_Plotter);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.btnGyro);
            this.Controls.Add(this.btnAccelerometer);
            this.Controls.Add(this.BMG160_Plotter_Intr2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CBMI055";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Development Desktop - BMI055";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CBMI055_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CBMI055_FormClosed);
            this.Load += new System.EventHandler(this.CBMI055_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnectionstatus)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n_GyroYMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n_GyroYMax)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n_AccelYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n_AccelYMin)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
