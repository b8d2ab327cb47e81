using System;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.Threading;
using System.Text;
using System.Globalization;

namespace DevelopmentDesktop
{
    public class CBMP085 : CSensor
    {
        private System.Windows.Forms.Label lblAltBaro;
        private System.Windows.Forms.Label lblBarometer;
        private System.Windows.Forms.Label lblAltimeter;
        /// <summary>
        /// Sea-level pressure dial in hPa. Barometer_mmHg and BarometerPSI show the same PRef in
        /// other units. In Barometer mode only the dial matching ePRefUnitSelected is visible, and
        /// all three receive a new value on every display tick.
        /// </summary>
        private Barometer Barometer;
        private Barometer Barometer_mmHg;
        /// <summary>
        /// Absolute pressure dial in hPa, with a range of 300..1100 that matches the clamp used in
        /// ProcessData. The mmHg and PSI versions are the same reading in other units. They are
        /// shown only in Manometer mode, chosen by eAbsPressureUnitSelected.
        /// </summary>
        private AbsPressureGauge AbsPressureGauge;
        /// <summary>
        /// Feet altimeter scaled in thousands of feet, with a range of 0..12. At 11999.9 ft the
        /// display hands over to Altimeter_Feet_Th, which is scaled in ten-thousands.
        /// </summary>
        private AltimeterF Altimeter_Feet;
        private AbsPressureGauge AbsPressureGauge_mmHg;
        private AbsPressureGauge AbsPressureGauge_hpa;
        /// <summary>
        /// Meter altimeter scaled in hundreds of metres, with a range of 0..10, so it covers up to
        /// 1000 m. At 999.9 m the display hands over to Altimeter_Meter, which is scaled in
        /// thousands.
        /// </summary>
        private Altimeter Altimeter;
        private System.Windows.Forms.Panel pDetectedSensor;
        private System.Windows.Forms.TextBox txtDetectedSensor;
        private System.Windows.Forms.Label lblDetectedSensor;
        private System.Windows.Forms.PictureBox tgAltBaro;
        private System.Windows.Forms.Label lblYesRoll;
        private System.Windows.Forms.PictureBox tgRollGraph;
        private System.Windows.Forms.Label lblNoRoll;
        private System.Windows.Forms.Panel pAltimeterBarometer;
        private System.Windows.Forms.Label lblAbPressure;
        private System.Windows.Forms.Panel pTemperature;
        private Thermometer thermometer1;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.Panel pTempPlot;
        private System.Windows.Forms.Label lblTempPlot;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.CheckBox chkDataExport;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label lblAltBaroPlot;
        /// <summary>
        /// Worker whose DoWork loop runs for the whole life of the form. Only its ProgressChanged
        /// handler touches controls and shared display fields.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwProcessData;
        private System.Windows.Forms.Panel pAltBaroPlot;
        private System.Windows.Forms.Button btnStart;
        public System.Windows.Forms.Label lblConnStatus;
        public Led ledConnStatus;
        private System.Windows.Forms.ComboBox cbDataRate;
        private System.Windows.Forms.Label lblDataRate;
        private System.Windows.Forms.ComboBox cbResolution;
        private System.Windows.Forms.Panel pBottomPanel;
        private System.Windows.Forms.Label lblRollGraph;
        private System.Windows.Forms.ToolStripMenuItem calibrateAltitudeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displayPROMDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setVDDVDDIOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibratePressureAtSeaLevelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel pDataPanel;
        private System.Windows.Forms.ComboBox cbAbsTempUnits;
        private System.Windows.Forms.ComboBox cbAltUnits;
        private System.Windows.Forms.TextBox txtUT;
        private System.Windows.Forms.Label lblUT;
        private System.Windows.Forms.Label lblUP;
        private System.Windows.Forms.Label lblPRef;
        private System.Windows.Forms.TextBox txtUP;
        private System.Windows.Forms.Label lblAbsAltitude;
        private System.Windows.Forms.TextBox txtAbsTemp;
        private System.Windows.Forms.ComboBox cbAbsPressureUnits;
        private System.Windows.Forms.TextBox txtAbsAltitude;
        private System.Windows.Forms.Label lblAbsTemp;
        private System.Windows.Forms.Label lblAbsPressure;
        private System.Windows.Forms.TextBox txtPRef;
        private System.Windows.Forms.TextBox txtAbsPressure;
        private System.Windows.Forms.ComboBox cbPRefUnits;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.Label lblHour;
        private System.Windows.Forms.TextBox txtRollTimemin;
        private System.Windows.Forms.MenuStrip mnuMainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TextBox txtRollTimeh;
        private System.Windows.Forms.Panel pMainPanel;
        private System.Windows.Forms.Panel pRolling;
        private System.Windows.Forms.Label lblMinute;
        private System.Windows.Forms.Label lblRollingTime;
        /// <summary>
        /// All four plotters share the same geometry. AltPlot, BaroPlot and AbsPressurePlot lie on
        /// top of each other in pAltBaroPlot and one is visible per mode, while TempPlot is visible
        /// in every mode.
        /// </summary>
        private GraphComponents_BMP085.Plotter TempPlot;
        private GraphComponents_BMP085.Plotter AltPlot;
        private GraphComponents_BMP085.Plotter BaroPlot;
        private GraphComponents_BMP085.Plotter AbsPressurePlot;
        private System.Windows.Forms.Label lblModeSelection;
        private Altimeter_th_meter Altimeter_Meter;
        private AltimeterF_TTh Altimeter_Feet_Th;
        private System.Windows.Forms.Panel pGraphRelated;
        private System.Windows.Forms.Label lblSamples;
        private System.Windows.Forms.ComboBox cbSamples;
        private System.Windows.Forms.TextBox txtPRefMan;
        private System.Windows.Forms.TextBox txtAbsAltitudeMan;
        private System.Windows.Forms.ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmbswoss;
        private System.Windows.Forms.Label lblswoss;
        private System.Windows.Forms.Panel panel1;
        private Barometer BarometerPSI;
        private AbsPressureGauge AbsPressureGaugePSI;
        /// <summary>
        /// Polls the protocol's connection flag every 2 s. It is enabled only between Start and
        /// Stop, and outside that window the LED stays as Stop or Load left it.
        /// </summary>
        private System.Timers.Timer ConnectedStatusTimer;
        private cCopyrights CopyrightsDlg;
        /// <summary>
        /// Running sum that MovingAverage uses while its window is still filling. Because the field
        /// is static, every instance of this form shares one sum.
        /// </summary>
        private static float TotalBelowSampleSize = 0.0f;
        /// <summary>
        /// Software oversampling flag, 0 or 1, taken from the cmbswoss index. Choosing oversampling
        /// index 3 resends it to the board, and on SID 15 Start passes it to the export dialog as
        /// SSR.
        /// </summary>
        public byte bSWCSS = 0x00;
        /// <summary>
        /// The serial parser reads this name, and when it is "BMP180" the header-byte checks are
        /// bypassed. The field is static and is only changed by the Load handler when SID 15 is
        /// detected, so the change is visible to every instance.
        /// </summary>
        public static string strSID = "BMP085";
        private string strSIDNo1;
        private CDataExport_BMP085 DataExportDlg;
        /// <summary>
        /// The calibration, PROM and VDD dialogs are created on first use and then reused, so any
        /// state they keep survives between openings. DataExportDlg is the exception: it is created
        /// in InitializeDialogs before Load runs.
        /// </summary>
        private CCalibratePRef CalibratePRefDlg;
        private CCalibrateAltitude CalibrateAltDlg;
        private CPROMData PROMDataDlg;
        /// <summary>
        /// Transport used for every command sent to the board and for SID, connection and
        /// streaming-status queries. The form owns it and releases its resources in FormClosing.
        /// </summary>
        private CProtocol ProtocolHandler;
        private cSetVddVddIO fSetVddVddIO;

        /// <summary>
        /// Standard form disposal. The components container is disposed only on an explicit Dispose
        /// call (disposing true) and only if it exists. The base Form then releases its handle and
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control. Layout is suspended on each panel while properties are set and
        /// resumed at the end, so the many Location and Size assignments cause one layout pass
        /// instead of one per property. The gauges in pAltimeterBarometer all sit at (22, 78) with
        /// size 276×276, stacked on top of each other, and the Load and mode handlers decide which
        /// one is visible. The handlers wired here (Load, FormClosing, buttons, combo selections,
        /// worker DoWork and ProgressChanged) are the entry points for everything else in the
        /// class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBMP085));

            this.lblAltBaro = new System.Windows.Forms.Label();
            this.lblBarometer = new System.Windows.Forms.Label();
            this.lblAltimeter = new System.Windows.Forms.Label();
            this.pDetectedSensor = new System.Windows.Forms.Panel();
            this.txtDetectedSensor = new System.Windows.Forms.TextBox();
            this.lblDetectedSensor = new System.Windows.Forms.Label();
            this.tgAltBaro = new System.Windows.Forms.PictureBox();
            this.lblYesRoll = new System.Windows.Forms.Label();
            this.tgRollGraph = new System.Windows.Forms.PictureBox();
            this.lblNoRoll = new System.Windows.Forms.Label();
            this.pAltimeterBarometer = new System.Windows.Forms.Panel();
            this.AbsPressureGaugePSI = new DevelopmentDesktop.AbsPressureGauge();
            this.BarometerPSI = new DevelopmentDesktop.Barometer();
            this.lblModeSelection = new System.Windows.Forms.Label();
            this.lblAbPressure = new System.Windows.Forms.Label();
            this.Altimeter_Feet = new DevelopmentDesktop.AltimeterF();
            this.AbsPressureGauge_mmHg = new DevelopmentDesktop.AbsPressureGauge();
            this.Altimeter_Meter = new DevelopmentDesktop.Altimeter_th_meter();
            this.Altimeter_Feet_Th = new DevelopmentDesktop.AltimeterF_TTh();
            this.Barometer = new DevelopmentDesktop.Barometer();
            this.Barometer_mmHg = new DevelopmentDesktop.Barometer();
            this.AbsPressureGauge = new DevelopmentDesktop.AbsPressureGauge();
            this.Altimeter = new DevelopmentDesktop.Altimeter();
            this.pTemperature = new System.Windows.Forms.Panel();
            this.thermometer1 = new DevelopmentDesktop.Thermometer();
            this.lblTemp = new System.Windows.Forms.Label();
            this.pTempPlot = new System.Windows.Forms.Panel();
            this.TempPlot = new GraphComponents_BMP085.Plotter();
            this.lblTempPlot = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.chkDataExport = new System.Windows.Forms.CheckBox();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblAltBaroPlot = new System.Windows.Forms.Label();
            this.bgwProcessData = new System.ComponentModel.BackgroundWorker();
            this.pAltBaroPlot = new System.Windows.Forms.Panel();
            this.AbsPressurePlot = new GraphComponents_BMP085.Plotter();
            this.AltPlot = new GraphComponents_BMP085.Plotter();
            this.BaroPlot = new GraphComponents_BMP085.Plotter();
            this.btnStart = new System.Windows.Forms.Button();
            this.lblConnStatus = new System.Windows.Forms.Label();
            this.cbDataRate = new System.Windows.Forms.ComboBox();
            this.lblDataRate = new System.Windows.Forms.Label();
            this.cbResolution = new System.Windows.Forms.ComboBox();
            this.pBottomPanel = new System.Windows.Forms.Panel();
            this.ledConnStatus = new DevelopmentDesktop.Led();
            this.lblRollGraph = new System.Windows.Forms.Label();
            this.calibrateAltitudeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayPROMDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setVDDVDDIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibratePressureAtSeaLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDataPanel = new System.Windows.Forms.Panel();
            this.txtPRefMan = new System.Windows.Forms.TextBox();
            this.txtAbsAltitudeMan = new System.Windows.Forms.TextBox();
            this.cbAbsTempUnits = new System.Windows.Forms.ComboBox();
            this.cbAltUnits = new System.Windows.Forms.ComboBox();
            this.txtUT = new System.Windows.Forms.TextBox();
            this.lblUT = new System.Windows.Forms.Label();
            this.lblUP = new System.Windows.Forms.Label();
            this.lblPRef = new System.Windows.Forms.Label();
            this.txtUP = new System.Windows.Forms.TextBox();
            this.lblAbsAltitude = new System.Windows.Forms.Label();
            this.txtAbsTemp = new System.Windows.Forms.TextBox();
            this.cbAbsPressureUnits = new System.Windows.Forms.ComboBox();
            this.txtAbsAltitude = new System.Windows.Forms.TextBox();
            this.lblAbsTemp = new System.Windows.Forms.Label();
            this.lblAbsPressure = new System.Windows.Forms.Label();
            this.txtPRef = new System.Windows.Forms.TextBox();
            this.txtAbsPressure = new System.Windows.Forms.TextBox();
            this.cbPRefUnits = new System.Windows.Forms.ComboBox();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationInterfaceSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblHour = new System.Windows.Forms.Label();
            this.txtRollTimemin = new System.Windows.Forms.TextBox();
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtRollTimeh = new System.Windows.Forms.TextBox();
            this.pMainPanel = new System.Windows.Forms.Panel();
            this.pGraphRelated = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSamples = new System.Windows.Forms.Label();
            this.cbSamples = new System.Windows.Forms.ComboBox();
            this.cmbswoss = new System.Windows.Forms.ComboBox();
            this.lblswoss = new System.Windows.Forms.Label();
            this.pRolling = new System.Windows.Forms.Panel();
            this.lblMinute = new System.Windows.Forms.Label();
            this.lblRollingTime = new System.Windows.Forms.Label();
            this.pDetectedSensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgAltBaro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgRollGraph)).BeginInit();
            this.pAltimeterBarometer.SuspendLayout();
            this.pTemperature.SuspendLayout();
            this.pTempPlot.SuspendLayout();
            this.pAltBaroPlot.SuspendLayout();
            this.pBottomPanel.SuspendLayout();
            this.pDataPanel.SuspendLayout();
            this.mnuMainMenu.SuspendLayout();
            this.pMainPanel.SuspendLayout();
            this.pGraphRelated.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pRolling.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAltBaro
            // 
            this.lblAltBaro.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblAltBaro.Location = new System.Drawing.Point(51, 354);
            this.lblAltBaro.Name = "lblAltBaro";
            this.lblAltBaro.Size = new System.Drawing.Size(215, 18);
            this.lblAltBaro.TabIndex = 30;
            this.lblAltBaro.Text = "Barometer";
            this.lblAltBaro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBarometer
            // 
            this.lblBarometer.AutoSize = true;
            this.lblBarometer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblBarometer.Location = new System.Drawing.Point(180, 28);
            this.lblBarometer.Name = "lblBarometer";
            this.lblBarometer.Size = new System.Drawing.Size(68, 16);
            this.lblBarometer.TabIndex = 3;
            this.lblBarometer.Text = "Barometer";
            this.lblBarometer.Click += new System.EventHandler(this.lblBarometer_Click);
            // 
            // lblAltimeter
            // 
            this.lblAltimeter.AutoSize = true;
            this.lblAltimeter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblAltimeter.Location = new System.Drawing.Point(77, 26);
            this.lblAltimeter.Name = "lblAltimeter";
            this.lblAltimeter.Size = new System.Drawing.Size(60, 16);
            this.lblAltimeter.TabIndex = 2;
            this.lblAltimeter.Text = "Altimeter";
            this.lblAltimeter.Click += new System.EventHandler(this.lblAltimeter_Click);
            // 
            // pDetectedSensor
            // 
            this.pDetectedSensor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDetectedSensor.Controls.Add(this.txtDetectedSensor);
            this.pDetectedSensor.Controls.Add(this.lblDetectedSensor);
            this.pDetectedSensor.Location = new System.Drawing.Point(3, 1);
            this.pDetectedSensor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pDetectedSensor.Name = "pDetectedSensor";
            this.pDetectedSensor.Size = new System.Drawing.Size(1010, 38);
            this.pDetectedSensor.TabIndex = 35;
            // 
            // txtDetectedSensor
            // 
            this.txtDetectedSensor.Enabled = false;
            this.txtDetectedSensor.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDetectedSensor.Location = new System.Drawing.Point(112, 7);
            this.txtDetectedSensor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDetectedSensor.Name = "txtDetectedSensor";
            this.txtDetectedSensor.Size = new System.Drawing.Size(72, 22);
            this.txtDetectedSensor.TabIndex = 1;
            this.txtDetectedSensor.Text = "BMP085";
            // 
            // lblDetectedSensor
            // 
            this.lblDetectedSensor.AutoSize = true;
            this.lblDetectedSensor.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblDetectedSensor.Location = new System.Drawing.Point(6, 9);
            this.lblDetectedSensor.Name = "lblDetectedSensor";
            this.lblDetectedSensor.Size = new System.Drawing.Size(105, 16);
            this.lblDetectedSensor.TabIndex = 0;
            this.lblDetectedSensor.Text = "Detected Sensor";
            // 
            // tgAltBaro
            // 
            this.tgAltBaro.Location = new System.Drawing.Point(132, 26);
            this.tgAltBaro.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tgAltBaro.Name = "tgAltBaro";
            this.tgAltBaro.Size = new System.Drawing.Size(50, 30);
            this.tgAltBaro.TabIndex = 50;
            this.tgAltBaro.TabStop = false;
            this.tgAltBaro.Click += new System.EventHandler(this.tgAltBaro_Click);
            // 
            // lblYesRoll
            // 
            this.lblYesRoll.AutoSize = true;
            this.lblYesRoll.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblYesRoll.Location = new System.Drawing.Point(174, 7);
            this.lblYesRoll.Name = "lblYesRoll";
            this.lblYesRoll.Size = new System.Drawing.Size(31, 16);
            this.lblYesRoll.TabIndex = 37;
            this.lblYesRoll.Text = "Yes";
            this.lblYesRoll.Click += new System.EventHandler(this.lblYesRoll_Click);
            // 
            // tgRollGraph
            // 
            this.tgRollGraph.Location = new System.Drawing.Point(125, 6);
            this.tgRollGraph.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tgRollGraph.Name = "tgRollGraph";
            this.tgRollGraph.Size = new System.Drawing.Size(50, 30);
            this.tgRollGraph.TabIndex = 36;
            this.tgRollGraph.TabStop = false;
            this.tgRollGraph.Click += new System.EventHandler(this.tgRollGraph_Click);
            // 
            // lblNoRoll
            // 
            this.lblNoRoll.AutoSize = true;
            this.lblNoRoll.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblNoRoll.Location = new System.Drawing.Point(101, 7);
            this.lblNoRoll.Name = "lblNoRoll";
            this.lblNoRoll.Size = new System.Drawing.Size(24, 16);
            this.lblNoRoll.TabIndex = 35;
            this.lblNoRoll.Text = "No";
            this.lblNoRoll.Click += new System.EventHandler(this.lblNoRoll_Click);
            // 
            // pAltimeterBarometer
            // 
            this.pAltimeterBarometer.BackColor = System.Drawing.SystemColors.Control;
            this.pAltimeterBarometer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAltimeterBarometer.Controls.Add(this.AbsPressureGaugePSI);
            this.pAltimeterBarometer.Controls.Add(this.BarometerPSI);
            this.pAltimeterBarometer.Controls.Add(this.lblModeSelection);
            this.pAltimeterBarometer.Controls.Add(this.tgAltBaro);
            this.pAltimeterBarometer.Controls.Add(this.lblAbPressure);
            this.pAltimeterBarometer.Controls.Add(this.lblAltBaro);
            this.pAltimeterBarometer.Controls.Add(this.lblBarometer);
            this.pAltimeterBarometer.Controls.Add(this.lblAltimeter);
            this.pAltimeterBarometer.Controls.Add(this.Altimeter_Feet);
            this.pAltimeterBarometer.Controls.Add(this.AbsPressureGauge_mmHg);
            this.pAltimeterBarometer.Controls.Add(this.Altimeter_Meter);
            this.pAltimeterBarometer.Controls.Add(this.Altimeter_Feet_Th);
            this.pAltimeterBarometer.Controls.Add(this.Barometer);
            this.pAltimeterBarometer.Controls.Add(this.Barometer_mmHg);
            this.pAltimeterBarometer.Controls.Add(this.AbsPressureGauge);
            this.pAltimeterBarometer.Controls.Add(this.Altimeter);
            this.pAltimeterBarometer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.pAltimeterBarometer.Location = new System.Drawing.Point(3, 264);
            this.pAltimeterBarometer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pAltimeterBarometer.Name = "pAltimeterBarometer";
            this.pAltimeterBarometer.Size = new System.Drawing.Size(313, 377);
            this.pAltimeterBarometer.TabIndex = 2;
            // 
            // AbsPressureGaugePSI
            // 
            this.AbsPressureGaugePSI.BackColor = System.Drawing.Color.Transparent;
            this.AbsPressureGaugePSI.DialColor = System.Drawing.Color.CornflowerBlue;
            this.AbsPressureGaugePSI.DialText = "PSI Units";
            this.AbsPressureGaugePSI.Glossiness = 11F;
            this.AbsPressureGaugePSI.Location = new System.Drawing.Point(22, 78);
            this.AbsPressureGaugePSI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AbsPressureGaugePSI.MaxValue = 100F;
            this.AbsPressureGaugePSI.MinValue = 0F;
            this.AbsPressureGaugePSI.Name = "AbsPressureGaugePSI";
            this.AbsPressureGaugePSI.NoOfSubDivisions = 5;
            this.AbsPressureGaugePSI.RecommendedValue = 14F;
            this.AbsPressureGaugePSI.Size = new System.Drawing.Size(276, 276);
            this.AbsPressureGaugePSI.TabIndex = 3;
            this.AbsPressureGaugePSI.ThresholdPercent = 0F;
            this.AbsPressureGaugePSI.Unit = DevelopmentDesktop.AbsPressureGauge.AbsPressureUnits.PSI;
            this.AbsPressureGaugePSI.Value = 0F;
            this.AbsPressureGaugePSI.Visible = false;
            // 
            // BarometerPSI
            // 
            this.BarometerPSI.BackColor = System.Drawing.Color.Transparent;
            this.BarometerPSI.DialColor = System.Drawing.Color.Lavender;
            this.BarometerPSI.DialText = "PSI units";
            this.BarometerPSI.Glossiness = 11F;
            this.BarometerPSI.Location = new System.Drawing.Point(22, 78);
            this.BarometerPSI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BarometerPSI.MaxValue = 100F;
            this.BarometerPSI.MinValue = 0F;
            this.BarometerPSI.Name = "BarometerPSI";
            this.BarometerPSI.NoOfSubDivisions = 5;
            this.BarometerPSI.RecommendedValue = 14F;
            this.BarometerPSI.Size = new System.Drawing.Size(276, 276);
            this.BarometerPSI.TabIndex = 3;
            this.BarometerPSI.ThresholdPercent = 0F;
            this.BarometerPSI.Unit = DevelopmentDesktop.Barometer.BaroUnits.psi;
            this.BarometerPSI.Value = 0F;
            // 
            // lblModeSelection
            // 
            this.lblModeSelection.Location = new System.Drawing.Point(51, 1);
            this.lblModeSelection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblModeSelection.Name = "lblModeSelection";
            this.lblModeSelection.Size = new System.Drawing.Size(229, 19);
            this.lblModeSelection.TabIndex = 55;
            this.lblModeSelection.Text = "Mode Selection";
            this.lblModeSelection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAbPressure
            // 
            this.lblAbPressure.AutoSize = true;
            this.lblAbPressure.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblAbPressure.Location = new System.Drawing.Point(123, 56);
            this.lblAbPressure.Name = "lblAbPressure";
            this.lblAbPressure.Size = new System.Drawing.Size(73, 16);
            this.lblAbPressure.TabIndex = 46;
            this.lblAbPressure.Text = "Manometer";
            this.lblAbPressure.Click += new System.EventHandler(this.lblAbPressure_Click);
            // 
            // Altimeter_Feet
            // 
            this.Altimeter_Feet.BackColor = System.Drawing.Color.Transparent;
            this.Altimeter_Feet.DialColor = System.Drawing.Color.Black;
            this.Altimeter_Feet.DialText = "feet x 1000";
            this.Altimeter_Feet.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Altimeter_Feet.ForeColor = System.Drawing.Color.White;
            this.Altimeter_Feet.Glossiness = 0F;
            this.Altimeter_Feet.Location = new System.Drawing.Point(22, 78);
            this.Altimeter_Feet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Altimeter_Feet.MaxValue = 12F;
            this.Altimeter_Feet.MinValue = 0F;
            this.Altimeter_Feet.Name = "Altimeter_Feet";
            this.Altimeter_Feet.NoOfDivisions = 12;
            this.Altimeter_Feet.NoOfSubDivisions = 4;
            this.Altimeter_Feet.RecommendedValue = 0F;
            this.Altimeter_Feet.Size = new System.Drawing.Size(276, 276);
            this.Altimeter_Feet.TabIndex = 53;
            this.Altimeter_Feet.ThresholdPercent = 0F;
            this.Altimeter_Feet.Value = 0F;
            // 
            // AbsPressureGauge_mmHg
            // 
            this.AbsPressureGauge_mmHg.BackColor = System.Drawing.Color.Transparent;
            this.AbsPressureGauge_mmHg.DialColor = System.Drawing.Color.CornflowerBlue;
            this.AbsPressureGauge_mmHg.DialText = "mmHg units";
            this.AbsPressureGauge_mmHg.Font = new System.Drawing.Font("Arial", 9.75F);
            this.AbsPressureGauge_mmHg.Glossiness = 11F;
            this.AbsPressureGauge_mmHg.Location = new System.Drawing.Point(22, 78);
            this.AbsPressureGauge_mmHg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AbsPressureGauge_mmHg.MaxValue = 825F;
            this.AbsPressureGauge_mmHg.MinValue = 225F;
            this.AbsPressureGauge_mmHg.Name = "AbsPressureGauge_mmHg";
            this.AbsPressureGauge_mmHg.NoOfSubDivisions = 9;
            this.AbsPressureGauge_mmHg.RecommendedValue = 225F;
            this.AbsPressureGauge_mmHg.Size = new System.Drawing.Size(276, 276);
            this.AbsPressureGauge_mmHg.TabIndex = 54;
            this.AbsPressureGauge_mmHg.ThresholdPercent = 0F;
            this.AbsPressureGauge_mmHg.Unit = DevelopmentDesktop.AbsPressureGauge.AbsPressureUnits.mmHg;
            this.AbsPressureGauge_mmHg.Value = 760F;
            // 
            // Altimeter_Meter
            // 
            this.Altimeter_Meter.BackColor = System.Drawing.Color.Transparent;
            this.Altimeter_Meter.DialColor = System.Drawing.Color.Black;
            this.Altimeter_Meter.DialText = "meter x 1000";
            this.Altimeter_Meter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Altimeter_Meter.ForeColor = System.Drawing.Color.White;
            this.Altimeter_Meter.Glossiness = 0F;
            this.Altimeter_Meter.Location = new System.Drawing.Point(22, 78);
            this.Altimeter_Meter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Altimeter_Meter.MaxValue = 10F;
            this.Altimeter_Meter.MinValue = 0F;
            this.Altimeter_Meter.Name = "Altimeter_Meter";
            this.Altimeter_Meter.NoOfSubDivisions = 4;
            this.Altimeter_Meter.RecommendedValue = 0F;
            this.Altimeter_Meter.Size = new System.Drawing.Size(276, 276);
            this.Altimeter_Meter.TabIndex = 73;
            this.Altimeter_Meter.ThresholdPercent = 0F;
            this.Altimeter_Meter.Value = 9.999F;
            // 
            // Altimeter_Feet_Th
            // 
            this.Altimeter_Feet_Th.BackColor = System.Drawing.Color.Transparent;
            this.Altimeter_Feet_Th.DialColor = System.Drawing.Color.Black;
            this.Altimeter_Feet_Th.DialText = "feet x 10000";
            this.Altimeter_Feet_Th.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Altimeter_Feet_Th.ForeColor = System.Drawing.Color.White;
            this.Altimeter_Feet_Th.Glossiness = 0F;
            this.Altimeter_Feet_Th.Location = new System.Drawing.Point(22, 78);
            this.Altimeter_Feet_Th.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Altimeter_Feet_Th.MaxValue = 4F;
            this.Altimeter_Feet_Th.MinValue = 0F;
            this.Altimeter_Feet_Th.Name = "Altimeter_Feet_Th";
            this.Altimeter_Feet_Th.NoOfDivisions = 4;
            this.Altimeter_Feet_Th.NoOfSubDivisions = 9;
            this.Altimeter_Feet_Th.RecommendedValue = 0F;
            this.Altimeter_Feet_Th.Size = new System.Drawing.Size(276, 276);
            this.Altimeter_Feet_Th.TabIndex = 74;
            this.Altimeter_Feet_Th.ThresholdPercent = 0F;
            this.Altimeter_Feet_Th.Value = 1.9F;
            // 
            // Barometer
            // 
            this.Barometer.BackColor = System.Drawing.Color.Transparent;
            this.Barometer.DialColor = System.Drawing.Color.Lavender;
            this.Barometer.DialText = "hPa units";
            this.Barometer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Barometer.Glossiness = 11F;
            this.Barometer.Location = new System.Drawing.Point(22, 78);
            this.Barometer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Barometer.MaxValue = 1063F;
            this.Barometer.MinValue = 964F;
            this.Barometer.Name = "Barometer";
            this.Barometer.NoOfDivisions = 9;
            this.Barometer.NoOfSubDivisions = 10;
            this.Barometer.RecommendedValue = 970F;
            this.Barometer.Size = new System.Drawing.Size(276, 276);
            this.Barometer.TabIndex = 0;
            this.Barometer.ThresholdPercent = 0F;
            this.Barometer.Unit = DevelopmentDesktop.Barometer.BaroUnits.hPa;
            this.Barometer.Value = 1013.25F;
            // 
            // Barometer_mmHg
            // 
            this.Barometer_mmHg.BackColor = System.Drawing.Color.Transparent;
            this.Barometer_mmHg.DialColor = System.Drawing.Color.Lavender;
            this.Barometer_mmHg.DialText = "mmHg units";
            this.Barometer_mmHg.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Barometer_mmHg.Glossiness = 11F;
            this.Barometer_mmHg.Location = new System.Drawing.Point(22, 78);
            this.Barometer_mmHg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Barometer_mmHg.MaxValue = 800F;
            this.Barometer_mmHg.MinValue = 720F;
            this.Barometer_mmHg.Name = "Barometer_mmHg";
            this.Barometer_mmHg.NoOfDivisions = 8;
            this.Barometer_mmHg.NoOfSubDivisions = 9;
            this.Barometer_mmHg.RecommendedValue = 730F;
            this.Barometer_mmHg.Size = new System.Drawing.Size(276, 276);
            this.Barometer_mmHg.TabIndex = 52;
            this.Barometer_mmHg.ThresholdPercent = 0F;
            this.Barometer_mmHg.Unit = DevelopmentDesktop.Barometer.BaroUnits.mmHg;
            this.Barometer_mmHg.Value = 760F;
            // 
            // AbsPressureGauge
            // 
            this.AbsPressureGauge.BackColor = System.Drawing.Color.Transparent;
            this.AbsPressureGauge.DialColor = System.Drawing.Color.CornflowerBlue;
            this.AbsPressureGauge.DialText = "hPa units";
            this.AbsPressureGauge.Font = new System.Drawing.Font("Arial", 9.75F);
            this.AbsPressureGauge.Glossiness = 11F;
            this.AbsPressureGauge.Location = new System.Drawing.Point(22, 78);
            this.AbsPressureGauge.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AbsPressureGauge.MaxValue = 1100F;
            this.AbsPressureGauge.MinValue = 300F;
            this.AbsPressureGauge.Name = "AbsPressureGauge";
            this.AbsPressureGauge.NoOfSubDivisions = 9;
            this.AbsPressureGauge.RecommendedValue = 970F;
            this.AbsPressureGauge.Size = new System.Drawing.Size(276, 276);
            this.AbsPressureGauge.TabIndex = 49;
            this.AbsPressureGauge.ThresholdPercent = 0F;
            this.AbsPressureGauge.Unit = DevelopmentDesktop.AbsPressureGauge.AbsPressureUnits.hPa;
            this.AbsPressureGauge.Value = 1013.25F;
            // 
            // Altimeter
            // 
            this.Altimeter.BackColor = System.Drawing.Color.Transparent;
            this.Altimeter.DialColor = System.Drawing.Color.Black;
            this.Altimeter.DialText = "meter x 100";
            this.Altimeter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Altimeter.ForeColor = System.Drawing.Color.White;
            this.Altimeter.Glossiness = 0F;
            this.Altimeter.Location = new System.Drawing.Point(22, 78);
            this.Altimeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Altimeter.MaxValue = 10F;
            this.Altimeter.MinValue = 0F;
            this.Altimeter.Name = "Altimeter";
            this.Altimeter.NoOfSubDivisions = 4;
            this.Altimeter.RecommendedValue = 0F;
            this.Altimeter.Size = new System.Drawing.Size(276, 276);
            this.Altimeter.TabIndex = 47;
            this.Altimeter.ThresholdPercent = 0F;
            this.Altimeter.Value = 0F;
            // 
            // pTemperature
            // 
            this.pTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTemperature.Controls.Add(this.thermometer1);
            this.pTemperature.Controls.Add(this.lblTemp);
            this.pTemperature.Font = new System.Drawing.Font("Arial", 9.75F);
            this.pTemperature.Location = new System.Drawing.Point(317, 264);
            this.pTemperature.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pTemperature.Name = "pTemperature";
            this.pTemperature.Size = new System.Drawing.Size(170, 377);
            this.pTemperature.TabIndex = 7;
            // 
            // thermometer1
            // 
            this.thermometer1.Location = new System.Drawing.Point(6, 34);
            this.thermometer1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.thermometer1.Name = "thermometer1";
            this.thermometer1.Percentage = 55F;
            this.thermometer1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.thermometer1.Size = new System.Drawing.Size(150, 300);
            this.thermometer1.TabIndex = 52;
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblTemp.Location = new System.Drawing.Point(45, 350);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(84, 16);
            this.lblTemp.TabIndex = 31;
            this.lblTemp.Text = "Thermometer";
            // 
            // pTempPlot
            // 
            this.pTempPlot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTempPlot.Controls.Add(this.TempPlot);
            this.pTempPlot.Controls.Add(this.lblTempPlot);
            this.pTempPlot.Location = new System.Drawing.Point(488, 289);
            this.pTempPlot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pTempPlot.Name = "pTempPlot";
            this.pTempPlot.Size = new System.Drawing.Size(525, 246);
            this.pTempPlot.TabIndex = 1;
            this.pTempPlot.Paint += new System.Windows.Forms.PaintEventHandler(this.pTempPlot_Paint);
            // 
            // TempPlot
            // 
            this.TempPlot.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TempPlot.GraduationsX = 4;
            this.TempPlot.GraduationsY = 4;
            this.TempPlot.GraphArea = new System.Drawing.Rectangle(60, 10, 427, 169);
            this.TempPlot.GraphAreaColor = System.Drawing.Color.White;
            this.TempPlot.GraphMarginBottom = 40;
            this.TempPlot.GraphMarginLeft = 60;
            this.TempPlot.GraphMarginRight = 35;
            this.TempPlot.GraphMarginTop = 10;
            this.TempPlot.GridlineColor = System.Drawing.Color.LightGray;
            this.TempPlot.Gridlines = GraphComponents_BMA14x.GridStyles.Grid;
            this.TempPlot.Location = new System.Drawing.Point(-1, 28);
            this.TempPlot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TempPlot.Name = "TempPlot";
            this.TempPlot.PlotRate = 100;
            this.TempPlot.PlotType = GraphComponents_BMP085.Plotter.PlotterType.TempPlot;
            this.TempPlot.RollingTime = ((long)(60000));
            this.TempPlot.Size = new System.Drawing.Size(522, 219);
            this.TempPlot.TabIndex = 2;
            this.TempPlot.TotalTimeElapsed = ((long)(0));
            this.TempPlot.Transparency = ((byte)(100));
            this.TempPlot.ValueFormat = "{0:F1}";
            this.TempPlot.XAxisColor = System.Drawing.Color.Black;
            this.TempPlot.XRange = System.TimeSpan.Parse("00:00:09");
            this.TempPlot.YAxisColor = System.Drawing.Color.Black;
            this.TempPlot.Load += new System.EventHandler(this.TempPlot_Load);
            // 
            // lblTempPlot
            // 
            this.lblTempPlot.Location = new System.Drawing.Point(151, 6);
            this.lblTempPlot.Name = "lblTempPlot";
            this.lblTempPlot.Size = new System.Drawing.Size(242, 19);
            this.lblTempPlot.TabIndex = 1;
            this.lblTempPlot.Text = "Temperature vs. Time Plot";
            this.lblTempPlot.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblResolution
            // 
            this.lblResolution.AutoSize = true;
            this.lblResolution.Location = new System.Drawing.Point(-4, 20);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(126, 16);
            this.lblResolution.TabIndex = 39;
            this.lblResolution.Text = "Over Sampling Ratio";
            // 
            // chkDataExport
            // 
            this.chkDataExport.AutoSize = true;
            this.chkDataExport.Font = new System.Drawing.Font("Arial", 9.75F);
            this.chkDataExport.Location = new System.Drawing.Point(168, 8);
            this.chkDataExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDataExport.Name = "chkDataExport";
            this.chkDataExport.Size = new System.Drawing.Size(96, 20);
            this.chkDataExport.TabIndex = 6;
            this.chkDataExport.Text = "Data Export";
            this.chkDataExport.UseVisualStyleBackColor = true;
            this.chkDataExport.CheckedChanged += new System.EventHandler(this.chkDataExport_CheckedChanged);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(874, 2);
            this.btnStop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(117, 29);
            this.btnStop.TabIndex = 28;
            this.btnStop.Text = "&Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblAltBaroPlot
            // 
            this.lblAltBaroPlot.Location = new System.Drawing.Point(140, 4);
            this.lblAltBaroPlot.Name = "lblAltBaroPlot";
            this.lblAltBaroPlot.Size = new System.Drawing.Size(242, 19);
            this.lblAltBaroPlot.TabIndex = 2;
            this.lblAltBaroPlot.Text = "Altitude vs. Time Plot";
            this.lblAltBaroPlot.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bgwProcessData
            // 
            this.bgwProcessData.WorkerReportsProgress = true;
            this.bgwProcessData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProcessData_DoWork);
            this.bgwProcessData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwProcessData_ProgressChanged);
            // 
            // pAltBaroPlot
            // 
            this.pAltBaroPlot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAltBaroPlot.Controls.Add(this.AbsPressurePlot);
            this.pAltBaroPlot.Controls.Add(this.AltPlot);
            this.pAltBaroPlot.Controls.Add(this.BaroPlot);
            this.pAltBaroPlot.Controls.Add(this.lblAltBaroPlot);
            this.pAltBaroPlot.Location = new System.Drawing.Point(488, 40);
            this.pAltBaroPlot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pAltBaroPlot.Name = "pAltBaroPlot";
            this.pAltBaroPlot.Size = new System.Drawing.Size(525, 247);
            this.pAltBaroPlot.TabIndex = 0;
            // 
            // AbsPressurePlot
            // 
            this.AbsPressurePlot.Font = new System.Drawing.Font("Arial", 9.75F);
            this.AbsPressurePlot.GraduationsX = 4;
            this.AbsPressurePlot.GraduationsY = 4;
            this.AbsPressurePlot.GraphArea = new System.Drawing.Rectangle(60, 10, 427, 169);
            this.AbsPressurePlot.GraphAreaColor = System.Drawing.Color.White;
            this.AbsPressurePlot.GraphMarginBottom = 40;
            this.AbsPressurePlot.GraphMarginLeft = 60;
            this.AbsPressurePlot.GraphMarginRight = 35;
            this.AbsPressurePlot.GraphMarginTop = 10;
            this.AbsPressurePlot.GridlineColor = System.Drawing.Color.LightGray;
            this.AbsPressurePlot.Gridlines = GraphComponents_BMA14x.GridStyles.Grid;
            this.AbsPressurePlot.Location = new System.Drawing.Point(-1, 23);
            this.AbsPressurePlot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AbsPressurePlot.Name = "AbsPressurePlot";
            this.AbsPressurePlot.PlotRate = 100;
            this.AbsPressurePlot.PlotType = GraphComponents_BMP085.Plotter.PlotterType.AbsPressurePlot;
            this.AbsPressurePlot.RollingTime = ((long)(60000));
            this.AbsPressurePlot.Size = new System.Drawing.Size(522, 219);
            this.AbsPressurePlot.TabIndex = 5;
            this.AbsPressurePlot.TotalTimeElapsed = ((long)(0));
            this.AbsPressurePlot.Transparency = ((byte)(100));
            this.AbsPressurePlot.ValueFormat = "{0:F1}";
            this.AbsPressurePlot.Visible = false;
            this.AbsPressurePlot.XAxisColor = System.Drawing.Color.Black;
            this.AbsPressurePlot.XRange = System.TimeSpan.Parse("00:00:09");
            this.AbsPressurePlot.YAxisColor = System.Drawing.Color.Black;
            // 
            // AltPlot
            // 
            this.AltPlot.Font = new System.Drawing.Font("Arial", 9.75F);
            this.AltPlot.GraduationsX = 4;
            this.AltPlot.GraduationsY = 4;
            this.AltPlot.GraphArea = new System.Drawing.Rectangle(60, 10, 427, 169);
            this.AltPlot.GraphAreaColor = System.Drawing.Color.White;
            this.AltPlot.GraphMarginBottom = 40;
            this.AltPlot.GraphMarginLeft = 60;
            this.AltPlot.GraphMarginRight = 35;
            this.AltPlot.GraphMarginTop = 10;
            this.AltPlot.GridlineColor = System.Drawing.Color.LightGray;
            this.AltPlot.Gridlines = GraphComponents_BMA14x.GridStyles.Grid;
            this.AltPlot.Location = new System.Drawing.Point(-1, 23);
            this.AltPlot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AltPlot.Name = "AltPlot";
            this.AltPlot.PlotRate = 100;
            this.AltPlot.PlotType = GraphComponents_BMP085.Plotter.PlotterType.AltitudePlot;
            this.AltPlot.RollingTime = ((long)(60000));
            this.AltPlot.Size = new System.Drawing.Size(522, 219);
            this.AltPlot.TabIndex = 4;
            this.AltPlot.TotalTimeElapsed = ((long)(0));
            this.AltPlot.Transparency = ((byte)(100));
            this.AltPlot.ValueFormat = "{0:F1}";
            this.AltPlot.XAxisColor = System.Drawing.Color.Black;
            this.AltPlot.XRange = System.TimeSpan.Parse("00:00:09");
            this.AltPlot.YAxisColor = System.Drawing.Color.Black;
            // 
            // BaroPlot
            // 
            this.BaroPlot.Font = new System.Drawing.Font("Arial", 9.75F);
            this.BaroPlot.GraduationsX = 4;
            this.BaroPlot.GraduationsY = 4;
            this.BaroPlot.GraphArea = new System.Drawing.Rectangle(60, 10, 427, 169);
            this.BaroPlot.GraphAreaColor = System.Drawing.Color.White;
            this.BaroPlot.GraphMarginBottom = 40;
            this.BaroPlot.GraphMarginLeft = 60;
            this.BaroPlot.GraphMarginRight = 35;
            this.BaroPlot.GraphMarginTop = 10;
            this.BaroPlot.GridlineColor = System.Drawing.Color.LightGray;
            this.BaroPlot.Gridlines = GraphComponents_BMA14x.GridStyles.Grid;
            this.BaroPlot.Location = new System.Drawing.Point(-1, 23);
            this.BaroPlot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BaroPlot.Name = "BaroPlot";
            this.BaroPlot.PlotRate = 100;
            this.BaroPlot.PlotType = GraphComponents_BMP085.Plotter.PlotterType.PRefPlot;
            this.BaroPlot.RollingTime = ((long)(60000));
            this.BaroPlot.Size = new System.Drawing.Size(522, 219);
            this.BaroPlot.TabIndex = 3;
            this.BaroPlot.TotalTimeElapsed = ((long)(0));
            this.BaroPlot.Transparency = ((byte)(100));
            this.BaroPlot.ValueFormat = "{0:F1}";
            this.BaroPlot.Visible = false;
            this.BaroPlot.XAxisColor = System.Drawing.Color.Black;
            this.BaroPlot.XRange = System.TimeSpan.Parse("00:00:09");
            this.BaroPlot.YAxisColor = System.Drawing.Color.Black;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(751, 2);
            this.btnStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(117, 29);
            this.btnStart.TabIndex = 49;
            this.btnStart.Text = "&Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblConnStatus
            // 
            this.lblConnStatus.AutoSize = true;
            this.lblConnStatus.Location = new System.Drawing.Point(44, 8);
            this.lblConnStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConnStatus.Name = "lblConnStatus";
            this.lblConnStatus.Size = new System.Drawing.Size(115, 16);
            this.lblConnStatus.TabIndex = 48;
            this.lblConnStatus.Text = "Connection Status";
            // 
            // cbDataRate
            // 
            this.cbDataRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataRate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cbDataRate.FormattingEnabled = true;
            this.cbDataRate.Items.AddRange(new object[] {
            "100 ms",
            "500 ms",
            "1 s",
            "10s",
            "1 min"});
            this.cbDataRate.Location = new System.Drawing.Point(446, 17);
            this.cbDataRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDataRate.Name = "cbDataRate";
            this.cbDataRate.Size = new System.Drawing.Size(68, 24);
            this.cbDataRate.TabIndex = 42;
            this.cbDataRate.SelectedIndexChanged += new System.EventHandler(this.cbDataRate_SelectedIndexChanged);
            // 
            // lblDataRate
            // 
            this.lblDataRate.AutoSize = true;
            this.lblDataRate.Location = new System.Drawing.Point(329, 21);
            this.lblDataRate.Name = "lblDataRate";
            this.lblDataRate.Size = new System.Drawing.Size(117, 16);
            this.lblDataRate.TabIndex = 41;
            this.lblDataRate.Text = "Data Velocity Rate";
            // 
            // cbResolution
            // 
            this.cbResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbResolution.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cbResolution.FormattingEnabled = true;
            this.cbResolution.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8"});
            this.cbResolution.Location = new System.Drawing.Point(146, 16);
            this.cbResolution.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbResolution.Name = "cbResolution";
            this.cbResolution.Size = new System.Drawing.Size(48, 24);
            this.cbResolution.TabIndex = 40;
            this.cbResolution.SelectedIndexChanged += new System.EventHandler(this.cbResolution_SelectedIndexChanged);
            // 
            // pBottomPanel
            // 
            this.pBottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBottomPanel.Controls.Add(this.btnStart);
            this.pBottomPanel.Controls.Add(this.lblConnStatus);
            this.pBottomPanel.Controls.Add(this.ledConnStatus);
            this.pBottomPanel.Controls.Add(this.chkDataExport);
            this.pBottomPanel.Controls.Add(this.btnStop);
            this.pBottomPanel.Location = new System.Drawing.Point(3, 642);
            this.pBottomPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pBottomPanel.Name = "pBottomPanel";
            this.pBottomPanel.Size = new System.Drawing.Size(1010, 35);
            this.pBottomPanel.TabIndex = 36;
            // 
            // ledConnStatus
            // 
            this.ledConnStatus.BackColor = System.Drawing.Color.Transparent;
            this.ledConnStatus.ColorOff = System.Drawing.Color.Red;
            this.ledConnStatus.ColorOn = System.Drawing.Color.LimeGreen;
            this.ledConnStatus.Location = new System.Drawing.Point(18, 5);
            this.ledConnStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ledConnStatus.Name = "ledConnStatus";
            this.ledConnStatus.Size = new System.Drawing.Size(22, 22);
            this.ledConnStatus.TabIndex = 47;
            this.ledConnStatus.Text = "led1";
            // 
            // lblRollGraph
            // 
            this.lblRollGraph.AutoSize = true;
            this.lblRollGraph.Location = new System.Drawing.Point(30, 7);
            this.lblRollGraph.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRollGraph.Name = "lblRollGraph";
            this.lblRollGraph.Size = new System.Drawing.Size(69, 16);
            this.lblRollGraph.TabIndex = 38;
            this.lblRollGraph.Text = "Roll Graph";
            // 
            // calibrateAltitudeToolStripMenuItem
            // 
            this.calibrateAltitudeToolStripMenuItem.Name = "calibrateAltitudeToolStripMenuItem";
            this.calibrateAltitudeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.calibrateAltitudeToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.calibrateAltitudeToolStripMenuItem.Text = "Calibrate &Altitude";
            this.calibrateAltitudeToolStripMenuItem.Click += new System.EventHandler(this.calibrateAltitudeToolStripMenuItem_Click);
            // 
            // displayPROMDataToolStripMenuItem
            // 
            this.displayPROMDataToolStripMenuItem.Name = "displayPROMDataToolStripMenuItem";
            this.displayPROMDataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.displayPROMDataToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.displayPROMDataToolStripMenuItem.Text = "Display P&ROM data";
            this.displayPROMDataToolStripMenuItem.Click += new System.EventHandler(this.displayPROMDataToolStripMenuItem_Click);
            // 
            // setVDDVDDIOToolStripMenuItem
            // 
            this.setVDDVDDIOToolStripMenuItem.Name = "setVDDVDDIOToolStripMenuItem";
            this.setVDDVDDIOToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V)));
            this.setVDDVDDIOToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.setVDDVDDIOToolStripMenuItem.Text = "Set &VDD/VDDIO";
            this.setVDDVDDIOToolStripMenuItem.Click += new System.EventHandler(this.setVDDVDDIOToolStripMenuItem_Click);
            // 
            // calibratePressureAtSeaLevelToolStripMenuItem
            // 
            this.calibratePressureAtSeaLevelToolStripMenuItem.Name = "calibratePressureAtSeaLevelToolStripMenuItem";
            this.calibratePressureAtSeaLevelToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.calibratePressureAtSeaLevelToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.calibratePressureAtSeaLevelToolStripMenuItem.Text = "Calibrate &Pressure at Sea level";
            this.calibratePressureAtSeaLevelToolStripMenuItem.Click += new System.EventHandler(this.calibratePressureAtSeaLevelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(27, 20);
            this.toolStripMenuItem1.Text = "?";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // pDataPanel
            // 
            this.pDataPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDataPanel.Controls.Add(this.txtPRefMan);
            this.pDataPanel.Controls.Add(this.txtAbsAltitudeMan);
            this.pDataPanel.Controls.Add(this.cbAbsTempUnits);
            this.pDataPanel.Controls.Add(this.cbAltUnits);
            this.pDataPanel.Controls.Add(this.txtUT);
            this.pDataPanel.Controls.Add(this.lblUT);
            this.pDataPanel.Controls.Add(this.lblUP);
            this.pDataPanel.Controls.Add(this.lblPRef);
            this.pDataPanel.Controls.Add(this.txtUP);
            this.pDataPanel.Controls.Add(this.lblAbsAltitude);
            this.pDataPanel.Controls.Add(this.txtAbsTemp);
            this.pDataPanel.Controls.Add(this.cbAbsPressureUnits);
            this.pDataPanel.Controls.Add(this.txtAbsAltitude);
            this.pDataPanel.Controls.Add(this.lblAbsTemp);
            this.pDataPanel.Controls.Add(this.lblAbsPressure);
            this.pDataPanel.Controls.Add(this.txtPRef);
            this.pDataPanel.Controls.Add(this.txtAbsPressure);
            this.pDataPanel.Controls.Add(this.cbPRefUnits);
            this.pDataPanel.Location = new System.Drawing.Point(3, 40);
            this.pDataPanel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pDataPanel.Name = "pDataPanel";
            this.pDataPanel.Size = new System.Drawing.Size(484, 223);
            this.pDataPanel.TabIndex = 38;
            // 
            // txtPRefMan
            // 
            this.txtPRefMan.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPRefMan.Location = new System.Drawing.Point(264, 42);
            this.txtPRefMan.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtPRefMan.MaxLength = 9;
            this.txtPRefMan.Name = "txtPRefMan";
            this.txtPRefMan.ReadOnly = true;
            this.txtPRefMan.Size = new System.Drawing.Size(67, 22);
            this.txtPRefMan.TabIndex = 76;
            this.txtPRefMan.Text = "----";
            this.txtPRefMan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPRefMan.TextChanged += new System.EventHandler(this.txtPRefMan_TextChanged);
            // 
            // txtAbsAltitudeMan
            // 
            this.txtAbsAltitudeMan.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtAbsAltitudeMan.Location = new System.Drawing.Point(67, 42);
            this.txtAbsAltitudeMan.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtAbsAltitudeMan.MaxLength = 9;
            this.txtAbsAltitudeMan.Name = "txtAbsAltitudeMan";
            this.txtAbsAltitudeMan.ReadOnly = true;
            this.txtAbsAltitudeMan.Size = new System.Drawing.Size(67, 22);
            this.txtAbsAltitudeMan.TabIndex = 75;
            this.txtAbsAltitudeMan.Text = "----";
            this.txtAbsAltitudeMan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbAbsTempUnits
            // 
            this.cbAbsTempUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAbsTempUnits.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cbAbsTempUnits.FormattingEnabled = true;
            this.cbAbsTempUnits.Items.AddRange(new object[] {
            "°C",
            "°F",
            "K"});
            this.cbAbsTempUnits.Location = new System.Drawing.Point(335, 185);
            this.cbAbsTempUnits.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbAbsTempUnits.Name = "cbAbsTempUnits";
            this.cbAbsTempUnits.Size = new System.Drawing.Size(67, 24);
            this.cbAbsTempUnits.TabIndex = 73;
            this.cbAbsTempUnits.SelectedIndexChanged += new System.EventHandler(this.cbAbsTempUnits_SelectedIndexChanged);
            // 
            // cbAltUnits
            // 
            this.cbAltUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAltUnits.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cbAltUnits.FormattingEnabled = true;
            this.cbAltUnits.Items.AddRange(new object[] {
            "meter",
            "feet"});
            this.cbAltUnits.Location = new System.Drawing.Point(138, 41);
            this.cbAltUnits.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbAltUnits.Name = "cbAltUnits";
            this.cbAltUnits.Size = new System.Drawing.Size(67, 24);
            this.cbAltUnits.TabIndex = 65;
            this.cbAltUnits.SelectedIndexChanged += new System.EventHandler(this.cbAltUnits_SelectedIndexChanged);
            // 
            // txtUT
            // 
            this.txtUT.Enabled = false;
            this.txtUT.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtUT.Location = new System.Drawing.Point(264, 118);
            this.txtUT.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtUT.MaxLength = 9;
            this.txtUT.Name = "txtUT";
            this.txtUT.Size = new System.Drawing.Size(67, 22);
            this.txtUT.TabIndex = 74;
            // 
            // lblUT
            // 
            this.lblUT.Location = new System.Drawing.Point(261, 85);
            this.lblUT.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUT.Name = "lblUT";
            this.lblUT.Size = new System.Drawing.Size(203, 19);
            this.lblUT.TabIndex = 73;
            this.lblUT.Text = "Uncompensated Temperature (UT)";
            // 
            // lblUP
            // 
            this.lblUP.AutoSize = true;
            this.lblUP.Location = new System.Drawing.Point(64, 85);
            this.lblUP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUP.Name = "lblUP";
            this.lblUP.Size = new System.Drawing.Size(188, 16);
            this.lblUP.TabIndex = 71;
            this.lblUP.Text = "Uncompensated Pressure (UP)";
            // 
            // lblPRef
            // 
            this.lblPRef.AutoSize = true;
            this.lblPRef.Location = new System.Drawing.Point(261, 16);
            this.lblPRef.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPRef.Name = "lblPRef";
            this.lblPRef.Size = new System.Drawing.Size(137, 16);
            this.lblPRef.TabIndex = 66;
            this.lblPRef.Text = "Pressure At Sea Level";
            // 
            // txtUP
            // 
            this.txtUP.Enabled = false;
            this.txtUP.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtUP.Location = new System.Drawing.Point(67, 118);
            this.txtUP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtUP.MaxLength = 9;
            this.txtUP.Name = "txtUP";
            this.txtUP.Size = new System.Drawing.Size(98, 22);
            this.txtUP.TabIndex = 72;
            // 
            // lblAbsAltitude
            // 
            this.lblAbsAltitude.AutoSize = true;
            this.lblAbsAltitude.Location = new System.Drawing.Point(64, 16);
            this.lblAbsAltitude.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAbsAltitude.Name = "lblAbsAltitude";
            this.lblAbsAltitude.Size = new System.Drawing.Size(107, 16);
            this.lblAbsAltitude.TabIndex = 63;
            this.lblAbsAltitude.Text = "Absolute Altitude";
            // 
            // txtAbsTemp
            // 
            this.txtAbsTemp.Enabled = false;
            this.txtAbsTemp.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtAbsTemp.Location = new System.Drawing.Point(264, 186);
            this.txtAbsTemp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtAbsTemp.MaxLength = 9;
            this.txtAbsTemp.Name = "txtAbsTemp";
            this.txtAbsTemp.Size = new System.Drawing.Size(67, 22);
            this.txtAbsTemp.TabIndex = 72;
            // 
            // cbAbsPressureUnits
            // 
            this.cbAbsPressureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAbsPressureUnits.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cbAbsPressureUnits.FormattingEnabled = true;
            this.cbAbsPressureUnits.Items.AddRange(new object[] {
            "hPa",
            "mmHg",
            "PSI"});
            this.cbAbsPressureUnits.Location = new System.Drawing.Point(138, 185);
            this.cbAbsPressureUnits.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbAbsPressureUnits.Name = "cbAbsPressureUnits";
            this.cbAbsPressureUnits.Size = new System.Drawing.Size(67, 24);
            this.cbAbsPressureUnits.TabIndex = 62;
            this.cbAbsPressureUnits.SelectedIndexChanged += new System.EventHandler(this.cbAbsPressureUnits_SelectedIndexChanged);
            // 
            // txtAbsAltitude
            // 
            this.txtAbsAltitude.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtAbsAltitude.Location = new System.Drawing.Point(67, 42);
            this.txtAbsAltitude.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtAbsAltitude.MaxLength = 9;
            this.txtAbsAltitude.Name = "txtAbsAltitude";
            this.txtAbsAltitude.ReadOnly = true;
            this.txtAbsAltitude.Size = new System.Drawing.Size(67, 22);
            this.txtAbsAltitude.TabIndex = 64;
            this.txtAbsAltitude.DoubleClick += new System.EventHandler(this.txtAbsAltitude_DoubleClick);
            // 
            // lblAbsTemp
            // 
            this.lblAbsTemp.Location = new System.Drawing.Point(261, 154);
            this.lblAbsTemp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAbsTemp.Name = "lblAbsTemp";
            this.lblAbsTemp.Size = new System.Drawing.Size(153, 15);
            this.lblAbsTemp.TabIndex = 71;
            this.lblAbsTemp.Text = "Absolute Temperature";
            // 
            // lblAbsPressure
            // 
            this.lblAbsPressure.AutoSize = true;
            this.lblAbsPressure.Location = new System.Drawing.Point(64, 154);
            this.lblAbsPressure.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAbsPressure.Name = "lblAbsPressure";
            this.lblAbsPressure.Size = new System.Drawing.Size(115, 16);
            this.lblAbsPressure.TabIndex = 60;
            this.lblAbsPressure.Text = "Absolute Pressure";
            // 
            // txtPRef
            // 
            this.txtPRef.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPRef.Location = new System.Drawing.Point(264, 42);
            this.txtPRef.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtPRef.MaxLength = 9;
            this.txtPRef.Name = "txtPRef";
            this.txtPRef.ReadOnly = true;
            this.txtPRef.Size = new System.Drawing.Size(67, 22);
            this.txtPRef.TabIndex = 67;
            this.txtPRef.DoubleClick += new System.EventHandler(this.txtPRef_DoubleClick);
            // 
            // txtAbsPressure
            // 
            this.txtAbsPressure.Enabled = false;
            this.txtAbsPressure.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtAbsPressure.Location = new System.Drawing.Point(67, 186);
            this.txtAbsPressure.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtAbsPressure.MaxLength = 9;
            this.txtAbsPressure.Name = "txtAbsPressure";
            this.txtAbsPressure.Size = new System.Drawing.Size(67, 22);
            this.txtAbsPressure.TabIndex = 61;
            // 
            // cbPRefUnits
            // 
            this.cbPRefUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPRefUnits.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cbPRefUnits.FormattingEnabled = true;
            this.cbPRefUnits.Items.AddRange(new object[] {
            "hPa",
            "mmHg",
            "PSI"});
            this.cbPRefUnits.Location = new System.Drawing.Point(335, 41);
            this.cbPRefUnits.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbPRefUnits.Name = "cbPRefUnits";
            this.cbPRefUnits.Size = new System.Drawing.Size(67, 24);
            this.cbPRefUnits.TabIndex = 68;
            this.cbPRefUnits.SelectedIndexChanged += new System.EventHandler(this.cbPRefUnits_SelectedIndexChanged);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setVDDVDDIOToolStripMenuItem,
            this.calibratePressureAtSeaLevelToolStripMenuItem,
            this.calibrateAltitudeToolStripMenuItem,
            this.displayPROMDataToolStripMenuItem,
            this.communicationInterfaceSelectionToolStripMenuItem});
            this.settingsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.settingsToolStripMenuItem.Text = "S&ettings";
            // 
            // communicationInterfaceSelectionToolStripMenuItem
            // 
            this.communicationInterfaceSelectionToolStripMenuItem.Name = "communicationInterfaceSelectionToolStripMenuItem";
            this.communicationInterfaceSelectionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.communicationInterfaceSelectionToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.communicationInterfaceSelectionToolStripMenuItem.Text = "&Communication Interface Selection";
            this.communicationInterfaceSelectionToolStripMenuItem.Click += new System.EventHandler(this.communicationInterfaceSelectionToolStripMenuItem_Click);
            // 
            // lblHour
            // 
            this.lblHour.AutoSize = true;
            this.lblHour.Location = new System.Drawing.Point(404, 7);
            this.lblHour.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHour.Name = "lblHour";
            this.lblHour.Size = new System.Drawing.Size(15, 16);
            this.lblHour.TabIndex = 47;
            this.lblHour.Text = "h";
            // 
            // txtRollTimemin
            // 
            this.txtRollTimemin.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtRollTimemin.Location = new System.Drawing.Point(423, 7);
            this.txtRollTimemin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtRollTimemin.MaxLength = 2;
            this.txtRollTimemin.Name = "txtRollTimemin";
            this.txtRollTimemin.Size = new System.Drawing.Size(39, 22);
            this.txtRollTimemin.TabIndex = 46;
            this.txtRollTimemin.Text = "1";
            this.txtRollTimemin.Leave += new System.EventHandler(this.txtRollTimemin_Leave);
            // 
            // mnuMainMenu
            // 
            this.mnuMainMenu.Font = new System.Drawing.Font("Arial", 9F);
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.toolStripMenuItem1});
            this.mnuMainMenu.Location = new System.Drawing.Point(0, 0);
            this.mnuMainMenu.Name = "mnuMainMenu";
            this.mnuMainMenu.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
            this.mnuMainMenu.Size = new System.Drawing.Size(1014, 26);
            this.mnuMainMenu.TabIndex = 2;
            this.mnuMainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataExportToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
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
            // txtRollTimeh
            // 
            this.txtRollTimeh.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtRollTimeh.Location = new System.Drawing.Point(363, 8);
            this.txtRollTimeh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtRollTimeh.MaxLength = 2;
            this.txtRollTimeh.Name = "txtRollTimeh";
            this.txtRollTimeh.Size = new System.Drawing.Size(39, 22);
            this.txtRollTimeh.TabIndex = 45;
            this.txtRollTimeh.Text = "0";
            // 
            // pMainPanel
            // 
            this.pMainPanel.Controls.Add(this.pGraphRelated);
            this.pMainPanel.Controls.Add(this.pDataPanel);
            this.pMainPanel.Controls.Add(this.pRolling);
            this.pMainPanel.Controls.Add(this.pDetectedSensor);
            this.pMainPanel.Controls.Add(this.pAltimeterBarometer);
            this.pMainPanel.Controls.Add(this.pTemperature);
            this.pMainPanel.Controls.Add(this.pBottomPanel);
            this.pMainPanel.Controls.Add(this.pTempPlot);
            this.pMainPanel.Controls.Add(this.pAltBaroPlot);
            this.pMainPanel.Location = new System.Drawing.Point(0, 26);
            this.pMainPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pMainPanel.MaximumSize = new System.Drawing.Size(1013, 750);
            this.pMainPanel.Name = "pMainPanel";
            this.pMainPanel.Size = new System.Drawing.Size(1013, 681);
            this.pMainPanel.TabIndex = 3;
            this.pMainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.pMainPanel_Paint);
            // 
            // pGraphRelated
            // 
            this.pGraphRelated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pGraphRelated.Controls.Add(this.panel1);
            this.pGraphRelated.Controls.Add(this.cmbswoss);
            this.pGraphRelated.Controls.Add(this.lblswoss);
            this.pGraphRelated.Location = new System.Drawing.Point(488, 532);
            this.pGraphRelated.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pGraphRelated.Name = "pGraphRelated";
            this.pGraphRelated.Size = new System.Drawing.Size(525, 76);
            this.pGraphRelated.TabIndex = 49;
            this.pGraphRelated.TabStop = true;
            this.pGraphRelated.Paint += new System.Windows.Forms.PaintEventHandler(this.pGraphRelated_Paint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblDataRate);
            this.panel1.Controls.Add(this.lblSamples);
            this.panel1.Controls.Add(this.cbDataRate);
            this.panel1.Controls.Add(this.cbSamples);
            this.panel1.Controls.Add(this.lblResolution);
            this.panel1.Controls.Add(this.cbResolution);
            this.panel1.Location = new System.Drawing.Point(4, -15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(518, 48);
            this.panel1.TabIndex = 3;
            // 
            // lblSamples
            // 
            this.lblSamples.AutoSize = true;
            this.lblSamples.Location = new System.Drawing.Point(207, 21);
            this.lblSamples.Name = "lblSamples";
            this.lblSamples.Size = new System.Drawing.Size(59, 16);
            this.lblSamples.TabIndex = 43;
            this.lblSamples.Text = "Samples";
            // 
            // cbSamples
            // 
            this.cbSamples.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSamples.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cbSamples.FormattingEnabled = true;
            this.cbSamples.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32"});
            this.cbSamples.Location = new System.Drawing.Point(269, 17);
            this.cbSamples.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSamples.Name = "cbSamples";
            this.cbSamples.Size = new System.Drawing.Size(48, 24);
            this.cbSamples.TabIndex = 44;
            this.cbSamples.SelectedIndexChanged += new System.EventHandler(this.cbSamples_SelectedIndexChanged);
            // 
            // cmbswoss
            // 
            this.cmbswoss.FormattingEnabled = true;
            this.cmbswoss.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cmbswoss.Location = new System.Drawing.Point(154, 48);
            this.cmbswoss.Name = "cmbswoss";
            this.cmbswoss.Size = new System.Drawing.Size(47, 24);
            this.cmbswoss.TabIndex = 46;
            this.cmbswoss.Visible = false;
            this.cmbswoss.SelectedIndexChanged += new System.EventHandler(this.cmbswoss_SelectedIndexChanged);
            // 
            // lblswoss
            // 
            this.lblswoss.AutoSize = true;
            this.lblswoss.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblswoss.Location = new System.Drawing.Point(4, 53);
            this.lblswoss.Name = "lblswoss";
            this.lblswoss.Size = new System.Drawing.Size(146, 16);
            this.lblswoss.TabIndex = 45;
            this.lblswoss.Text = "Software Over Sampling";
            this.lblswoss.UseMnemonic = false;
            this.lblswoss.Visible = false;
            this.lblswoss.Click += new System.EventHandler(this.label1_Click);
            // 
            // pRolling
            // 
            this.pRolling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pRolling.Controls.Add(this.lblMinute);
            this.pRolling.Controls.Add(this.lblHour);
            this.pRolling.Controls.Add(this.txtRollTimemin);
            this.pRolling.Controls.Add(this.txtRollTimeh);
            this.pRolling.Controls.Add(this.lblRollingTime);
            this.pRolling.Controls.Add(this.lblRollGraph);
            this.pRolling.Controls.Add(this.lblYesRoll);
            this.pRolling.Controls.Add(this.tgRollGraph);
            this.pRolling.Controls.Add(this.lblNoRoll);
            this.pRolling.Location = new System.Drawing.Point(488, 603);
            this.pRolling.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pRolling.Name = "pRolling";
            this.pRolling.Size = new System.Drawing.Size(525, 38);
            this.pRolling.TabIndex = 37;
            // 
            // lblMinute
            // 
            this.lblMinute.AutoSize = true;
            this.lblMinute.Location = new System.Drawing.Point(463, 7);
            this.lblMinute.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(29, 16);
            this.lblMinute.TabIndex = 48;
            this.lblMinute.Text = "min";
            // 
            // lblRollingTime
            // 
            this.lblRollingTime.AutoSize = true;
            this.lblRollingTime.Location = new System.Drawing.Point(273, 10);
            this.lblRollingTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRollingTime.Name = "lblRollingTime";
            this.lblRollingTime.Size = new System.Drawing.Size(79, 16);
            this.lblRollingTime.TabIndex = 39;
            this.lblRollingTime.Text = "Rolling Time";
            // 
            // CBMP085
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1014, 708);
            this.Controls.Add(this.mnuMainMenu);
            this.Controls.Add(this.pMainPanel);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMainMenu;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "CBMP085";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BMP085 Pressure Sensor Evaluation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cBMP085_FormClosing);
            this.Load += new System.EventHandler(this.cBMP085_Load);
            this.pDetectedSensor.ResumeLayout(false);
            this.pDetectedSensor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgAltBaro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgRollGraph)).EndInit();
            this.pAltimeterBarometer.ResumeLayout(false);
            this.pAltimeterBarometer.PerformLayout();
            this.pTemperature.ResumeLayout(false);
            this.pTemperature.PerformLayout();
            this.pTempPlot.ResumeLayout(false);
            this.pAltBaroPlot.ResumeLayout(false);
            this.pBottomPanel.ResumeLayout(false);
            this.pBottomPanel.PerformLayout();
            this.pDataPanel.ResumeLayout(false);
            this.pDataPanel.PerformLayout();
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.pMainPanel.ResumeLayout(false);
            this.pGraphRelated.ResumeLayout(false);
            this.pGraphRelated.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pRolling.ResumeLayout(false);
            this.pRolling.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Loop condition of the worker's DoWork. It is cleared only in FormClosing, and after that
        /// the thread exits within one 500 ms sleep.
        /// </summary>
        private bool bProcessData = true;
        /// <summary>
        /// Gate for progress reports. It is true only between Start and Stop, so outside a run the
        /// worker keeps sleeping without touching the UI.
        /// </summary>
        private bool bUIRunning = false;
        /// <summary>
        /// Sample period sent to the board in units of 100 ms: 1, 5, 10, 100 or 600, set by
        /// cbDataRate. The start command carries it as its second argument.
        /// </summary>
        private ushort usSampleTime = 1;
        /// <summary>
        /// Oversampling code 0..3, set by cbResolution and sent by USB_BMP085SetOSR when Start is
        /// pressed. The ratio is 2 to the power of the code, so the default 3 means 8.
        /// </summary>
        private byte byOsr = 3;
        /// <summary>
        /// Latest averaged absolute pressure in hPa. It is the single value fed to all three
        /// pressure plots and used by both derivations in ProcessData.
        /// </summary>
        public float AbsolutePressure = 1013.25f;
        public float AbsoluteTemp = 0.0f;
        /// <summary>
        /// Raw UP and UT words from the most recent record, shown unchanged in txtUP and txtUT.
        /// </summary>
        public uint UP = 0;
        public UInt16 UT = 0;
        /// <summary>
        /// Altitude in metres. In Altimeter mode ProcessData computes it from pressure and PRef. In
        /// Barometer and Manometer modes it is an input that only CalibrateAlt changes.
        /// </summary>
        public float AbsAltitude = 0.0f;
        /// <summary>
        /// Reference pressure at sea level in hPa, the counterpart of AbsAltitude. It is an input
        /// in Altimeter mode, set through CalibratePRef, and a result in the other two modes.
        /// </summary>
        public float PRef = 1013.25f;
        /// <summary>
        /// Unit variants recomputed by ProcessData on every record and rounded to the precision
        /// their boxes show. The initial values describe 1013.25 hPa and 0 °C, so the gauges show a
        /// standard atmosphere before the first sample.
        /// </summary>
        public float AbsPressure_MmHg = 760.0f;
        public float AbsPressure_PSI = 14.696f;
        public float AbsTemp_Fahrenheit = 32.0f;
        public float AbsTemp_Kelvin = 273.1f;
        public float AbsAltitude_Feet = 0.0f;
        public float PRef_MmHg = 760.0f;
        public float PRef_PSI = 14.696f;
        /// <summary>
        /// Current display mode. Besides choosing the visible gauge and plot, it decides whether
        /// ProcessData derives AbsAltitude or PRef.
        /// </summary>
        private eUIMode eMode = eUIMode.Altimeter;
        private eAltitudeUnits eAltiUnitSelected = eAltitudeUnits.meter;
        private ePressureUnits ePRefUnitSelected = ePressureUnits.hPa;
        private ePressureUnits eAbsPressureUnitSelected = ePressureUnits.hPa;
        private eTempUnits eTempUnitSelected = eTempUnits.centigrade;
        /// <summary>
        /// Compressed or rolling plots. Only rolling mode makes Start read and check the
        /// rolling-time boxes.
        /// </summary>
        private eGraphMode GraphMode = eGraphMode.Compressed;
        /// <summary>
        /// The mode handlers also set the export dialog's own eUIMode by member name, so the two
        /// enums must keep the same three members.
        /// </summary>
        private enum eUIMode : int
        {
            Altimeter = 0x00,
            Barometer = 0x01,
            Manometer = 0x02,
        }
        /// <summary>
        /// The members follow the item order of cbPRefUnits and cbAbsPressureUnits (hPa, mmHg,
        /// PSI), and the handlers map by index. Reordering the combo items therefore changes which
        /// unit an index means.
        /// </summary>
        private enum ePressureUnits : int
        {
            hPa = 0x00,
            mmHg = 0x01,
            PSI = 0x02,
        }
        /// <summary>
        /// The members follow the item order of cbAbsTempUnits: °C, °F, K.
        /// </summary>
        private enum eTempUnits : int
        {
            centigrade = 0x00,
            fahrenheit = 0x01,
            Kelvin = 0x02,
        }
        /// <summary>
        /// The members follow the item order of cbAltUnits: meter, feet.
        /// </summary>
        private enum eAltitudeUnits : int
        {
            meter = 0x00,
            feet = 0x01,
        }
        private enum eGraphMode : int
        {
            Compressed = 0x00,
            Rolling = 0x01,
        }
        /// <summary>
        /// Start sets it true and ProcessData clears it on the next record after recording the time
        /// origin. It is public, like the other live values.
        /// </summary>
        public bool bFirstData = true;
        /// <summary>
        /// Upper pressure clamp in Pa, equal to 1100.00 hPa. This is also the AbsPressureGauge
        /// maximum, so a clamped value puts the needle at the end of the dial.
        /// </summary>
        private uint C_ABSPRESSUREMAX = 110000;
        /// <summary>
        /// Temperature clamp bounds in tenths of a degree. They are Int16 so they compare directly
        /// with the signed Temp field of a record.
        /// </summary>
        private Int16 C_ABSTEMPMAX = 850;
        private Int16 C_ABSTEMPMIN = -400;
        /// <summary>
        /// Number of values written into AbsPressureAvg during the fill phase. Once it reaches
        /// Samples it stops growing and the window slides instead.
        /// </summary>
        private int AbsPressureArrIndex = 0;
        /// <summary>
        /// Moving-average window length from cbSamples, one of 1, 2, 4, 8, 16 or 32. ProcessData
        /// sizes AbsPressureAvg from it on a run's first record.
        /// </summary>
        private int Samples = 16;
        /// <summary>
        /// True from Start until 200 ms after Stop. M_ProcessData_USB looks for binary frames only
        /// while it is set, and FormClosing uses it to decide whether stop commands must be sent.
        /// </summary>
        private bool st_bDataStreamingStatus = false;
        /// <summary>
        /// EEPROM bytes filled by the ASCII parsers in two requests. GetBMP085EEPROM returns this
        /// array itself, so a caller holding it sees later overwrites.
        /// </summary>
        private byte[] A_BMP085EEPROM = new byte[32];

        /// <summary>
        /// Command prefixes. The senders append the value in hex followed by ")\r\n".
        /// </summary>
        private string ts_BMP085SetOSR = "BMP085_SET_OSR(";
        private string ts_BMP180SetSWW = "BMP085_SET_SWOSS(";

        /// <summary>
        /// Header byte that opens a streamed frame. Both stream parsers compare incoming bytes
        /// against the BMP085 value.
        /// </summary>
        private enum te_Target : int
        {
            BMP085 = 0x08,
            BMP180 = 0x0F,
        }

        /// <summary>
        /// Second header byte, which marks a GET_ALL data frame.
        /// </summary>
        private enum te_Axis : int
        {
            BMP085Get_ALL = 0x0F,
            BMP180Get_ALL = 0x0E,
        }

        /// <summary>
        /// Parser states compared only as states. Their numbers happen to reuse header values, and
        /// E_LookForData is 0x10 by implicit numbering after 0x0F.
        /// </summary>
        private enum te_StateMachine : int
        {
            E_LookForTarget = 0x08,
            E_LookForAxis = 0x0F,
            E_LookForData,
        }

        /// <summary>
        /// Request state for a blocking query. The requester sets b_CommandSent and the parser
        /// clears it when the reply arrives, while b_TimeOut and the counter bound the wait. The
        /// same three fields serve EEPROM2, VDD and VDDIO.
        /// </summary>
        private struct ts_BMP085GetEEPROM1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMP085_GET_EEPROM1()\r\n";
        }

        private struct ts_BMP085GetEEPROM2
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMP085_GET_EEPROM2()\r\n";
        }

        private struct ts_BMP180GETSWOSS
        {
            public static string CommandPortion = "BMP180_GET_GETSWOSS()\r\n";
        }
        /// <summary>
        /// Streaming keeps only a pending flag. It is set after the start command, cleared by each
        /// stop command, and read by both stream parsers before they accept a frame.
        /// </summary>
        private struct ts_BMP085GetALL
        {
            public bool b_CommandSent;
            public static string CommandPortion = "BMP085_GET_ALL(";
        }

        /// <summary>
        /// Record most recently taken from the ring buffer in ProgressChanged and handed to
        /// ProcessData.
        /// </summary>
        private ts_BMP085All s_BMP085All_Original;
        /// <summary>
        /// Parameters for the next start command, filled by btnStart_Click from usSampleTime and
        /// byOsr.
        /// </summary>
        private ts_BMP085ReadParams s_BMP085ReadParams;
        /// <summary>
        /// One decoded frame as written by the parsers. Pressure is in Pa, Temp in signed tenths of
        /// °C, and UP and UT are the raw words.
        /// </summary>
        public struct ts_BMP085All
        {
            public uint Pressure;
            public Int16 Temp;
            public uint UP;
            public UInt16 UT;
        };
        /// <summary>
        /// Wall-clock time of a run's first processed record. Every plot receives it as its left
        /// display limit, so all four share one time origin.
        /// </summary>
        public DateTime FirstDataTime;
        public DateTime LatestDataTime;

        private struct ts_BoardGetVDD
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDD()\r\n";
        }

        private struct ts_BoardGetVDDIO
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDDIO()\r\n";
        }

        /// <summary>
        /// The default 3300 is 3.3 scaled by 1000. The ASCII parsers overwrite these from BOARD VDD
        /// and VDDIO replies, and M_GetVDDVDDIO copies them into its result.
        /// </summary>
        private ushort V_Vdd_short = Convert.ToUInt16(3.3 * 1000);
        private byte V_VddState_byte = 0;
        private ushort V_VddIO_short = Convert.ToUInt16(3.3 * 1000);
        private byte V_VddIOState_byte = 0;

        /// <summary>
        /// Null until ProcessData handles a run's first record, then reallocated for every run.
        /// MovingAverage relies on that allocation having happened.
        /// </summary>
        private float[] AbsPressureAvg = null;

        /// <summary>
        /// Accumulators for the serial frame parser. They are fields because one frame can be split
        /// over several calls. V_iByteCount is the 1-based position of the next data byte.
        /// </summary>
        private int V_iByteCount;
        private uint V_uiAbsPressure;
        private Int16 V_sAbsTemp;
        private uint V_uiUP;
        private UInt16 V_usUT;

        /// <summary>
        /// The dialogs and timer are created here, before Load runs, because the Load handler
        /// already writes to DataExportDlg.
        /// </summary>
        public CBMP085()
        {
            InitializeComponent();
            InitializeDialogs();
        }

        /// <summary>
        /// Runs once when the form is shown. It picks the sensor variant from the board's SID,
        /// starts the background pump and sets every control to Altimeter mode with compressed
        /// graphs before any data can arrive.
        /// </summary>
        private void cBMP085_Load(object sender, EventArgs e)
        {
            CProtocol protocol = new CProtocol();
            // The SID is read from a CProtocol created locally just for this purpose and compared
            // as text. Only "15" selects the BMP180 layout.
            string strSIDNo = protocol.GetSID().ToString();
            strSIDNo1 = protocol.GetSID().ToString();
            // An SID of 15 switches the window to the BMP180 variant. Only that variant shows the
            // software oversampling selector.
            if (strSIDNo == "15")
            {
                this.Text = "BMP180 Pressure Sensor Evaluation";
                txtDetectedSensor.Text = "BMP180";
                strSID = "BMP180";
                cmbswoss.Visible = true;
                lblswoss.Visible = true;
            }
            else
            {
                // On the BMP085 the oversampling row is moved up into the space the hidden
                // software oversampling controls would use.
                panel1.Location = new System.Drawing.Point(7, 0);
            }
            // The ring buffer must exist before streaming starts, because both receive paths write
            // into it through the static field.
            objRingBuffer = new CRingBuffer<ts_BMP085All>();

            // All values are formatted with the invariant culture, so the decimal separator is a
            // dot whatever the system settings. Every later display update does the same.
            txtAbsAltitude.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsAltitude);
            txtAbsPressure.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", AbsolutePressure);
            txtPRef.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", PRef);
            txtAbsTemp.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsoluteTemp);
            txtUP.Text = String.Format(CultureInfo.InvariantCulture, "{0:F0}", UP);
            txtUT.Text = String.Format(CultureInfo.InvariantCulture, "{0:F0}", UT);

            // The gauges start at the field defaults, which is why the defaults describe a
            // standard atmosphere.
            AbsPressureGauge.Value = AbsolutePressure;
            AbsPressureGauge_mmHg.Value = AbsPressure_MmHg;
            AbsPressureGaugePSI.Value = AbsPressure_PSI;
            // The thermometer control is fed the Fahrenheit value, not Celsius. Every later update
            // in UpdateDisplayUI does the same.
            thermometer1.Percentage = AbsTemp_Fahrenheit;
            // The meter altimeter dial is scaled in hundreds of metres. For example, 250 m is
            // shown as 2.5.
            Altimeter.Value = Convert.ToSingle(AbsAltitude / 100.0f);
            // The feet dial takes thousands of feet, so the default 0 ft shows as 0.
            Altimeter_Feet.Value = Convert.ToSingle(AbsAltitude_Feet / 1000.0f);
            Barometer.Value = PRef;
            Barometer_mmHg.Value = PRef_MmHg;
            BarometerPSI.Value = PRef_PSI;

            // Only Start is usable until a run begins, and Stop is enabled by Start.
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            // The worker is started here and runs until the form closes. It only reports progress
            // while bUIRunning is set, so it idles until Start is pressed.
            bgwProcessData.RunWorkerAsync();

            // Joystick_Left marks both Altimeter mode and compressed graphs. The toggle and label
            // handlers swap these pictures in step with the mode they set.
            tgAltBaro.Image = Properties.Resources.Joystick_Left;
            tgRollGraph.Image = Properties.Resources.Joystick_Left;

            // Only the ×100 meter altimeter is visible at startup, matching the Altimeter mode and
            // meter unit selected below.
            Barometer.Visible = false;
            Barometer_mmHg.Visible = false;
            BarometerPSI.Visible = false;
            Altimeter.Visible = true;
            Altimeter_Meter.Visible = false;
            Altimeter_Feet.Visible = false;
            Altimeter_Feet_Th.Visible = false;
            AbsPressureGauge.Visible = false;
            AbsPressureGauge_mmHg.Visible = false;
            AbsPressureGaugePSI.Visible = false;
            // The LED stays off until Start, and after that the connection timer drives it.
            ledConnStatus.Active = false;

            lblAltBaro.Text = "Altimeter";
            lblAltBaroPlot.Text = "Altitude vs. Time Plot";
            txtAbsAltitudeMan.Visible = false;
            txtPRefMan.Visible = false;
            AbsPressurePlot.Visible = false;
            AltPlot.Visible = true;
            BaroPlot.Visible = false;
            // The rolling-time boxes are editable only in rolling mode, and the graphs start
            // compressed.
            txtRollTimeh.Enabled = false;
            txtRollTimemin.Enabled = false;

            eMode = eUIMode.Altimeter;
            GraphMode = eGraphMode.Compressed;

            // Setting SelectedIndex raises each combo's SelectedIndexChanged handler, which pushes
            // the rate, oversampling, unit and sample count into the plots and the export dialog.
            // Index 0 here gives usSampleTime 1, which is 100 ms. Setting cbResolution to index 3
            // also makes its handler send the current software oversampling flag to the board.
            cbDataRate.SelectedIndex = 0;
            // Index 3 is oversampling 8 (byOsr 3). This matches the default byOsr field and the
            // OSR = 8 given to the export dialog below.
            cbResolution.SelectedIndex = 3;
            cbPRefUnits.SelectedIndex = 0;
            cbAbsPressureUnits.SelectedIndex = 0;
            cbAbsTempUnits.SelectedIndex = 0;
            cbAltUnits.SelectedIndex = 0;
            // Index 4 is 16 samples. The Samples field is set again on the next line so it agrees
            // even if the index handler did not change it.
            cbSamples.SelectedIndex = 4;
            // Selecting index 0 runs cmbswoss_SelectedIndexChanged even though the box is hidden
            // on a BMP085. With byOsr already 3, it sends SWOSS 0 to the board and sets the export
            // SSR to 0.
            cmbswoss.SelectedIndex = 0;
            Samples = 16;

            // The plot units are set directly to match the first combo items, in addition to what
            // the index handlers set.
            TempPlot.TempUnit = GraphComponents_BMP085.Plotter.eTempUnits.centigrade;
            AltPlot.AltitudeUnit = GraphComponents_BMP085.Plotter.eAltitudeUnits.meter;
            BaroPlot.PRefUnit = GraphComponents_BMP085.Plotter.ePressureUnits.hPa;
            AbsPressurePlot.AbsPressureUnit = GraphComponents_BMP085.Plotter.ePressureUnits.hPa;

            // In Altimeter mode only the sea-level pressure calibration applies, so the altitude
            // calibration item starts disabled.
            calibrateAltitudeToolStripMenuItem.Enabled = false;
            calibratePressureAtSeaLevelToolStripMenuItem.Enabled = true;

            DataExportDlg.ThreadSleepTime = 100;
            // The export dialog's sensor name is set to BMP085 whatever SID was detected above.
            DataExportDlg.eSensor = CDataExport_BMP085.SensorName.BMP085;
            // The export dialog's file worker is started once here and is disposed only in
            // FormClosing.
            DataExportDlg.StartFileBGWorker();
            DataExportDlg.Samples = Samples;
            DataExportDlg.OSR = 8;
            DataExportDlg.SSR = 0;
        }

        /// <summary>
        /// Creates the objects that live for the whole form. The connection timer stays disabled
        /// until Start. Its 2000 ms interval is how often the LED mirrors the board connection
        /// state.
        /// </summary>
        private void InitializeDialogs()
        {
            DataExportDlg = new CDataExport_BMP085();
            ProtocolHandler = new CProtocol();
            ConnectedStatusTimer = new System.Timers.Timer();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Interval = 2000;
            // Elapsed is marshalled onto the UI thread through the form as synchronizing object.
            ConnectedStatusTimer.SynchronizingObject = this;
            ConnectedStatusTimer.Elapsed += new ElapsedEventHandler(ConnectedStatusTimer_Elapsed);
            // As owner, this form keeps the export dialog in front of it, and the dialog follows
            // the form when it is minimized.
            DataExportDlg.Owner = this;
        }

        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same instance is shown each time, so a file chosen here is still set when Start
            // later checks fileName.
            DataExportDlg.ShowDialog();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new About dialog is created on every click, and nothing from it is kept.
            CopyrightsDlg = new cCopyrights();
            CopyrightsDlg.ShowDialog();
        }

        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On the serial port, a running stream is stopped first. The VDD query and the stream
            // would otherwise share the same serial traffic.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // The dialog is created once and reused. Its SID is captured at that time.
            if (fSetVddVddIO == null)
            {
                fSetVddVddIO = new cSetVddVddIO();
                fSetVddVddIO.Owner = this;
                // The SID is given to the dialog only once, when it is first created.
                fSetVddVddIO.g_bySID = ProtocolHandler.GetSID();
            }
            // The dialog opens only when the current VDD could be read. Otherwise the user is told
            // to retry.
            if (fSetVddVddIO.GetCurrentVdd())
            {
                fSetVddVddIO.ShowDialog();
            }
            else
            {
                MessageBox.Show("Failed to retrieve VDD \nPlease retry", "Error");
            }
        }

        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Start disables this menu item, so the interface cannot be changed while a run is
            // streaming.
            CCommInterface CommInterfaceDlg = new CCommInterface();
            CommInterfaceDlg.ShowDialog();
        }

        private void calibratePressureAtSeaLevelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalibratePRef();
        }

        private void calibrateAltitudeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalibrateAlt();
        }

        private void displayPROMDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As for VDD, a running serial stream is stopped before the EEPROM request is sent.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (PROMDataDlg == null)
            {
                PROMDataDlg = new CPROMData();
                PROMDataDlg.Owner = this;
                PROMDataDlg.bFirstTime = true;
            }
            // GetEEPROMData must succeed before the dialog opens. A failed read leaves the dialog
            // closed and shows an error instead.
            if (PROMDataDlg.GetEEPROMData())
            {
                PROMDataDlg.ShowDialog();
            }
            else
            {
                MessageBox.Show("Failed to retrieve EEPROM data \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Altitude calibration only makes sense in Barometer or Manometer mode. In those modes the
        /// altitude is an input and PRef is derived from it. In Altimeter mode the call does
        /// nothing.
        /// </summary>
        private void CalibrateAlt()
        {
            if (eMode == eUIMode.Barometer || eMode == eUIMode.Manometer)
            {
                if (CalibrateAltDlg == null)
                {
                    CalibrateAltDlg = new CCalibrateAltitude();
                }
                // The dialog opens seeded with the live pressure and the current altitude.
                CalibrateAltDlg.CurrentAbsPressure = AbsolutePressure;
                CalibrateAltDlg.CalibratedAltitudeInMeter = AbsAltitude;
                CalibrateAltDlg.ShowDialog();
                // The dialog sets this flag on OK. It is cleared again after use, so a later
                // Cancel does not reapply the old result.
                if (CalibrateAltDlg.bAltDialogResult)
                {
                    // Both this form and the export dialog receive the new altitude in metres and
                    // in feet. The feet value comes from the dialog and is not converted here.
                    AbsAltitude = CalibrateAltDlg.CalibratedAltitudeInMeter;
                    DataExportDlg.AbsAltitude = CalibrateAltDlg.CalibratedAltitudeInMeter;
                    // The sea-level plot is restarted with the new altitude so old and new points
                    // are not drawn on one scale.
                    BaroPlot.bFirstTime = true;
                    BaroPlot.AssignAltitudeinMeter(AbsAltitude);
                    AbsAltitude_Feet = CalibrateAltDlg.CalibratedAltitudeInFeet;
                    DataExportDlg.AbsAltitude_Feet = CalibrateAltDlg.CalibratedAltitudeInFeet;
                    switch (eAltiUnitSelected)
                    {
                        case eAltitudeUnits.meter:
                            txtAbsAltitude.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsAltitude);
                            break;
                        case eAltitudeUnits.feet:
                            txtAbsAltitude.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsAltitude_Feet);
                            break;
                    }
                    CalibrateAltDlg.bAltDialogResult = false;
                }
            }
        }

        /// <summary>
        /// Reference pressure calibration applies only in Altimeter mode. There PRef is the input
        /// from which altitude is computed.
        /// </summary>
        private void CalibratePRef()
        {
            if (eMode == eUIMode.Altimeter)
            {
                if (CalibratePRefDlg == null)
                {
                    CalibratePRefDlg = new CCalibratePRef();
                }
                CalibratePRefDlg.CurrentAbsPressure = AbsolutePressure;
                CalibratePRefDlg.CalibratedPRefInHPa_Manual = PRef;
                // The dialog can fetch the reference over the internet. Any exception is reported
                // and the method then falls through to the result flags.
                try
                {
                    CalibratePRefDlg.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("There was an error in trying to get data via internet.\nPlease Retry" + ex, "Error");
                }
                // The dialog reports two result kinds: a fetched reference and a manually entered
                // one. Each sets its own flag, and each flag is cleared after use.
                if (CalibratePRefDlg.bPRefDialogResult)
                {
                    // The fetched PRef and its mmHg and PSI forms all come from the dialog. In
                    // Altimeter mode ProcessData later recomputes the mmHg and PSI forms from PRef
                    // on every record.
                    PRef = CalibratePRefDlg.CalibratedPRefInHPa;
                    PRef_MmHg = CalibratePRefDlg.CalibratedPRefInMmHg;
                    PRef_PSI = CalibratePRefDlg.CalibratedPRefInPSI;
                    AltPlot.bFirstTime = true;
                    AltPlot.AssignPrefinhPa(PRef);
                    ShowPRef();
                    CalibratePRefDlg.bPRefDialogResult = false;
                }
                // The two flags are checked one after the other. If both are set, the manual
                // values are applied second and are the ones that remain.
                if (CalibratePRefDlg.bPRefManualDialogResult)
                {
                    PRef = CalibratePRefDlg.CalibratedPRefInHPa_Manual;
                    PRef_MmHg = CalibratePRefDlg.CalibratedPRefInMmHg_Manual;
                    PRef_PSI = CalibratePRefDlg.CalibratedPRefInPSI_Manual;
                    AltPlot.bFirstTime = true;
                    AltPlot.AssignPrefinhPa(PRef);
                    ShowPRef();
                    CalibratePRefDlg.bPRefManualDialogResult = false;
                }
            }
        }

        /// <summary>
        /// Shows PRef in the selected unit. PSI gets three decimals because its values are about 70
        /// times smaller than hPa values.
        /// </summary>
        private void ShowPRef()
        {
            switch (ePRefUnitSelected)
            {
                case ePressureUnits.hPa:
                    txtPRef.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", PRef);
                    break;
                case ePressureUnits.mmHg:
                    txtPRef.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", PRef_MmHg);
                    break;
                case ePressureUnits.PSI:
                    txtPRef.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", PRef_PSI);
                    break;
            }
        }

        /// <summary>
        /// The toggle cycles the mode Altimeter → Manometer → Barometer → Altimeter. Each step
        /// shows exactly one gauge and one plot. It also tells the export dialog about the change.
        /// </summary>
        private void tgAltBaro_Click(object sender, EventArgs e)
        {
            // All pressure plots restart their first point and receive the current PRef and
            // altitude. Switching mode therefore never mixes scales within one plot.
            AltPlot.bFirstTime = true;
            BaroPlot.bFirstTime = true;
            AbsPressurePlot.bFirstTime = true;
            AltPlot.AssignPrefinhPa(PRef);
            BaroPlot.AssignAltitudeinMeter(AbsAltitude);
            switch (eMode)
            {
                case eUIMode.Altimeter:
                    // Joystick_Bottom marks Manometer mode, which is the next mode after
                    // Altimeter.
                    tgAltBaro.Image = Properties.Resources.Joystick_Bottom;
                    txtAbsAltitudeMan.Visible = true;
                    txtPRefMan.Visible = true;
                    Barometer.Visible = false;
                    Barometer_mmHg.Visible = false;
                    BarometerPSI.Visible = false;
                    Altimeter.Visible = false;
                    Altimeter_Meter.Visible = false;
                    Altimeter_Feet.Visible = false;
                    Altimeter_Feet_Th.Visible = false;
                    switch (eAbsPressureUnitSelected)
                    {
                        case ePressureUnits.hPa:
                            AbsPressureGauge.Visible = true;
                            AbsPressureGauge_mmHg.Visible = false;
                            AbsPressureGaugePSI.Visible = false;
                            break;
                        case ePressureUnits.mmHg:
                            AbsPressureGauge.Visible = false;
                            AbsPressureGauge_mmHg.Visible = true;
                            AbsPressureGaugePSI.Visible = false;
                            break;
                        case ePressureUnits.PSI:
                            AbsPressureGauge.Visible = false;
                            AbsPressureGauge_mmHg.Visible = false;
                            AbsPressureGaugePSI.Visible = true;
                            break;
                    }
                    AbsPressurePlot.Refresh();
                    AltPlot.Refresh();
                    TempPlot.Refresh();
                    BaroPlot.Refresh();
                    AbsPressurePlot.Visible = true;
                    AltPlot.Visible = false;
                    BaroPlot.Visible = false;
                    lblAltBaro.Text = "Manometer";
                    lblAltBaroPlot.Text = "Absolute Pressure vs. Time Plot";
                    // Manometer mode takes altitude as its input, so altitude calibration is
                    // offered and sea-level calibration is not.
                    calibrateAltitudeToolStripMenuItem.Enabled = true;
                    calibratePressureAtSeaLevelToolStripMenuItem.Enabled = false;
                    // The export dialog is told about the mode change so logged rows follow the
                    // display mode.
                    eMode = eUIMode.Manometer;
                    DataExportDlg.eChangedMode = CDataExport_BMP085.eUIMode.Manometer;
                    break;

                case eUIMode.Manometer:
                    txtAbsAltitudeMan.Visible = false;
                    txtPRefMan.Visible = false;
                    tgAltBaro.Image = Properties.Resources.Joystick_Right;
                    Altimeter.Visible = false;
                    Altimeter_Meter.Visible = false;
                    Altimeter_Feet.Visible = false;
                    Altimeter_Feet_Th.Visible = false;
                    AbsPressureGauge.Visible = false;
                    AbsPressureGauge_mmHg.Visible = false;
                    AbsPressureGaugePSI.Visible = false;
                    switch (ePRefUnitSelected)
                    {
                        case ePressureUnits.hPa:
                            Barometer.Visible = true;
                            Barometer_mmHg.Visible = false;
                            BarometerPSI.Visible = false;
                            break;
                        case ePressureUnits.mmHg:
                            Barometer.Visible = false;
                            Barometer_mmHg.Visible = true;
                            BarometerPSI.Visible = false;
                            break;
                        case ePressureUnits.PSI:
                            Barometer.Visible = false;
                            Barometer_mmHg.Visible = false;
                            BarometerPSI.Visible = true;
                            break;
                    }
                    // In Barometer mode PRef is derived from pressure and altitude, so the menu
                    // again offers only altitude calibration.
                    lblAltBaro.Text = "Barometer";
                    lblAltBaroPlot.Text = "Pressure at Sea Level vs. Time Plot";
                    calibrateAltitudeToolStripMenuItem.Enabled = true;
                    calibratePressureAtSeaLevelToolStripMenuItem.Enabled = false;
                    BaroPlot.Refresh();
                    AbsPressurePlot.Refresh();
                    AltPlot.Refresh();
                    TempPlot.Refresh();
                    AbsPressurePlot.Visible = false;
                    AltPlot.Visible = false;
                    BaroPlot.Visible = true;
                    eMode = eUIMode.Barometer;
                    DataExportDlg.eChangedMode = CDataExport_BMP085.eUIMode.Barometer;
                    break;

                case eUIMode.Barometer:
                    txtAbsAltitudeMan.Visible = false;
                    txtPRefMan.Visible = false;
                    tgAltBaro.Image = Properties.Resources.Joystick_Left;
                    Barometer.Visible = false;
                    Barometer_mmHg.Visible = false;
                    BarometerPSI.Visible = false;
                    AbsPressureGauge.Visible = false;
                    AbsPressureGauge_mmHg.Visible = false;
                    AbsPressureGaugePSI.Visible = false;
                    switch (eAltiUnitSelected)
                    {
                        case eAltitudeUnits.meter:
                            // The meter altimeter has two dials. Below 999.9 m the ×100 dial is
                            // used; at or above it the ×1000 dial is used. The same threshold
                            // appears in UpdateDisplayUI and must stay in step.
                            if (Math.Abs(AbsAltitude) < 999.9f)
                            {
                                Altimeter.Visible = true;
                                Altimeter_Meter.Visible = false;
                            }
                            else
                            {
                                Altimeter_Meter.Visible = true;
                                Altimeter.Visible = false;
                            }
                            Altimeter_Feet.Visible = false;
                            Altimeter_Feet_Th.Visible = false;
                            break;
                        case eAltitudeUnits.feet:
                            Altimeter.Visible = false;
                            Altimeter_Meter.Visible = false;
                            // The feet dial runs to 12 (×1000 ft), so at 11999.9 ft the display
                            // switches to the ×10000 dial.
                            if (Math.Abs(AbsAltitude_Feet) < 11999.9f)
                            {
                                Altimeter_Feet.Visible = true;
                                Altimeter_Feet_Th.Visible = false;
                            }
                            else
                            {
                                Altimeter_Feet.Visible = false;
                                Altimeter_Feet_Th.Visible = true;
                            }
                            break;
                    }
                    lblAltBaro.Text = "Altimeter";
                    lblAltBaroPlot.Text = "Altitude vs. Time Plot";
                    calibrateAltitudeToolStripMenuItem.Enabled = false;
                    calibratePressureAtSeaLevelToolStripMenuItem.Enabled = true;
                    AltPlot.Refresh();
                    AbsPressurePlot.Refresh();
                    TempPlot.Refresh();
                    BaroPlot.Refresh();
                    BaroPlot.Visible = false;
                    AbsPressurePlot.Visible = false;
                    AltPlot.Visible = true;
                    eMode = eUIMode.Altimeter;
                    DataExportDlg.eChangedMode = CDataExport_BMP085.eUIMode.Altimeter;
                    break;
            }
        }

        /// <summary>
        /// Starts streaming. It clears stale data, gives the current settings to the export dialog,
        /// checks the rolling time, locks the acquisition settings, then sends the start command
        /// and restarts all plots.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // On the serial port, leftover bytes are dropped so the stream parser starts on
                // fresh data.
                ProtocolHandler.M_ClearSerialBuffer();
            }
            objRingBuffer.M_ClearBuffer();
            // The moving-average fill total is static. It must be reset here or the first averages
            // of a new run would include the previous run's values.
            TotalBelowSampleSize = 0.0f;
            CDataExport_BMP085.TotalBelowSampleSizeDataLog = 0.0f;

            // Both export mode fields start equal to the current mode. Later mode switches update
            // only eChangedMode.
            switch (eMode)
            {
                case eUIMode.Altimeter:
                    DataExportDlg.eMode = CDataExport_BMP085.eUIMode.Altimeter;
                    DataExportDlg.eChangedMode = CDataExport_BMP085.eUIMode.Altimeter;
                    break;
                case eUIMode.Barometer:
                    DataExportDlg.eMode = CDataExport_BMP085.eUIMode.Barometer;
                    DataExportDlg.eChangedMode = CDataExport_BMP085.eUIMode.Barometer;
                    break;
                case eUIMode.Manometer:
                    DataExportDlg.eMode = CDataExport_BMP085.eUIMode.Manometer;
                    DataExportDlg.eChangedMode = CDataExport_BMP085.eUIMode.Manometer;
                    break;
            }

            // byOsr is the sensor's oversampling code 0..3. The export dialog receives the ratio
            // 2^code, for example code 3 → 8.
            switch (byOsr)
            {
                case 0:
                    DataExportDlg.OSR = 1;
                    break;
                case 1:
                    DataExportDlg.OSR = 2;
                    break;
                case 2:
                    DataExportDlg.OSR = 4;
                    break;
                case 3:
                    DataExportDlg.OSR = 8;
                    break;
                default:
                    DataExportDlg.OSR = 1;
                    break;
            }

            // The SID is read again from the board through ProtocolHandler, not from the value
            // stored at load.
            string strSIDNo = ProtocolHandler.GetSID().ToString();
            // Software oversampling exists only on the BMP180 (SID 15). On the BMP085 the SSR
            // value set at load is left as it is.
            if (strSIDNo == "15")
            {
                switch (bSWCSS)
                {
                    case 0:
                        DataExportDlg.SSR = 0;
                        break;
                    case 1:
                        DataExportDlg.SSR = 1;
                        break;
                }
            }

            // The export dialog receives PRef and altitude as they stand at Start. Altitude
            // calibration during a run also updates the dialog's altitude, but PRef calibration
            // does not update its PRef.
            DataExportDlg.AbsAltitude = AbsAltitude;
            DataExportDlg.PRef = PRef;
            DataExportDlg.Samples = Samples;

            if (chkDataExport.Checked)
            {
                // Exporting needs a file chosen first. Without one, the box is unticked and Start
                // is abandoned before anything is sent to the board.
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
                // A file name can be set and export can still fail to start. Any exception is
                // handled the same way as a missing file.
                try
                {
                    DataExportDlg.StartDataExport();
                }
                catch
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
            }

            if (GraphMode == eGraphMode.Rolling)
            {
                // Empty rolling-time fields default to 0 h 1 min.
                if (txtRollTimeh.Text == "")
                {
                    txtRollTimeh.Text = "0";
                }
                if (txtRollTimemin.Text == "")
                {
                    txtRollTimemin.Text = "1";
                }
                try
                {
                    // These conversions only validate, and their results are discarded. Negative
                    // or non-numeric text throws, so Start is abandoned after the message.
                    Convert.ToUInt32(txtRollTimeh.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid integer for rolling time in hours", "Invalid value found");
                    return;
                }
                try
                {
                    Convert.ToUInt32(txtRollTimemin.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid integer for rolling time in minutes", "Invalid value found");
                    return;
                }
                // Minutes above 60 carry into hours. For example, 0 h 90 min becomes 1 h 30 min.
                // Exactly 60 is kept as 60 min, and values below 1 become 1.
                if (Convert.ToInt32(txtRollTimemin.Text) > 60)
                {
                    txtRollTimeh.Text = Convert.ToString(Math.Truncate(Convert.ToDouble(Convert.ToInt32(txtRollTimemin.Text)) / 60.0) + Convert.ToInt32(txtRollTimeh.Text));
                    txtRollTimemin.Text = Convert.ToString(Convert.ToInt32(txtRollTimemin.Text) % 60);
                }
                else if (Convert.ToInt32(txtRollTimemin.Text) < 1)
                {
                    txtRollTimemin.Text = "1";
                }
                // Rolling time is in milliseconds. For example, 1 h 2 min = 3 600 000 + 120 000 =
                // 3 720 000 ms.
                long RollingTime = Convert.ToInt32(txtRollTimeh.Text) * 3600000 + Convert.ToInt32(txtRollTimemin.Text) * 60000;
                // The hours product is computed as int before it is stored as long. The boxes hold
                // two digits and a minutes carry adds at most 1 hour, so the largest case, 100 h,
                // is 360 000 000 ms and stays within range.
                TempPlot.RollingTime = RollingTime;
                AltPlot.RollingTime = RollingTime;
                BaroPlot.RollingTime = RollingTime;
                AbsPressurePlot.RollingTime = RollingTime;
            }

            // Export and VDD changes stay locked until Stop, so the file and supply cannot change
            // mid-run.
            chkDataExport.Enabled = false;
            dataExportToolStripMenuItem.Enabled = false;
            setVDDVDDIOToolStripMenuItem.Enabled = false;
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            // Sample count, data rate and oversampling are locked while running. The averaging
            // array length and the board's OSR are fixed when the run starts.
            cbSamples.Enabled = false;
            cbDataRate.Enabled = false;
            cbResolution.Enabled = false;
            cmbswoss.Enabled = false;
            // Display units stay editable while running, because they only change how values are
            // shown.
            cbPRefUnits.Enabled = true;
            cbAltUnits.Enabled = true;
            cbAbsPressureUnits.Enabled = true;
            cbAbsTempUnits.Enabled = true;

            // The timer is enabled here and disabled again in Stop and FormClosing.
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();

            // The start parameters are copied from the fields set by the combos, and those combos
            // are locked just above.
            s_BMP085ReadParams.SampleTime = usSampleTime;
            s_BMP085ReadParams.osr = byOsr;
            // The start command is sent before the streaming flag is set. Frames that arrive in
            // between are not parsed by the USB path, which checks that flag.
            USB_StartBMP085(s_BMP085ReadParams);

            bUIRunning = true;
            // bFirstData makes the next processed sample record the start time and allocate a new
            // averaging window.
            bFirstData = true;
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            TempPlot.bFirstTime = true;
            AltPlot.bFirstTime = true;
            BaroPlot.bFirstTime = true;
            AbsPressurePlot.bFirstTime = true;
            TempPlot.Reset();
            TempPlot.Start();
            AltPlot.Reset();
            AltPlot.Start();
            BaroPlot.Reset();
            BaroPlot.Start();
            AbsPressurePlot.Reset();
            AbsPressurePlot.Start();

            // The LED turns on at once. The timer then corrects it every 2 s from the protocol's
            // connection flag.
            ledConnStatus.Active = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Stops streaming. Plots and the timer stop first, then the stop command is sent, and on
        /// the serial port it is repeated by M_StopDataAcquisition.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // With bUIRunning cleared, the worker stops reporting, so no more records are drained.
            // Records still arriving wait in the ring buffer until the next Start clears it.
            bUIRunning = false;
            bFirstData = false;
            TempPlot.bFirstTime = false;
            AltPlot.bFirstTime = false;
            BaroPlot.bFirstTime = false;
            AbsPressurePlot.bFirstTime = false;
            TempPlot.Stop();
            AltPlot.Stop();
            BaroPlot.Stop();
            AbsPressurePlot.Stop();

            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ledConnStatus.Active = false;

            // The stop command is sent once on every interface. On the serial port
            // M_StopDataAcquisition below sends it five more times, six in total.
            USB_StopBMP085();

            btnStart.Enabled = true;
            btnStop.Enabled = false;
            chkDataExport.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;
            setVDDVDDIOToolStripMenuItem.Enabled = true;

            if (chkDataExport.Checked)
            {
                DataExportDlg.StopDataExport();
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                M_StopDataAcquisition();
            }
            // The streaming flag stays set for 200 ms after the stop commands, so frames already
            // on their way are still parsed before it is cleared.
            Thread.Sleep(200);
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            // The acquisition settings unlock only after the streaming flag has cleared.
            cbDataRate.Enabled = true;
            cbResolution.Enabled = true;
            cbSamples.Enabled = true;
            cmbswoss.Enabled = true;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// This runs on the UI thread and only mirrors the protocol's connection flag into the
        /// LED.
        /// </summary>
        private void ConnectedStatusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (ProtocolHandler.GetBoardConnStatus())
            {
                ledConnStatus.Active = true;
            }
            else
            {
                ledConnStatus.Active = false;
            }
        }

        /// <summary>
        /// Ticking export without a chosen file is undone immediately. Start repeats the same
        /// check.
        /// </summary>
        private void chkDataExport_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDataExport.Checked)
            {
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                }
            }
        }

        /// <summary>
        /// If a stream is still running, the stop commands go to the board before the worker,
        /// timer, export worker and protocol resources are released.
        /// </summary>
        private void cBMP085_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stop commands are sent here on every interface, including the five repeats that
            // btnStop_Click sends only on the serial port.
            if (GetDataStreamingStatus())
            {
                USB_StopBMP085();
                M_StopDataAcquisition();
            }
            // Clearing bProcessData ends the worker's loop after its current 500 ms sleep.
            bProcessData = false;
            // The worker is disposed right after its loop flag is cleared, while its thread may
            // still be finishing its last sleep.
            bgwProcessData.Dispose();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();
            DataExportDlg.DisposeFileBGWorker();
            ProtocolHandler.DisposeProtocolResx();
        }

        /// <summary>
        /// The background thread never touches the controls. Every 500 ms while running it raises
        /// ProgressChanged, which runs on the UI thread.
        /// </summary>
        private void bgwProcessData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (bProcessData)
            {
                // With a 500 ms tick, slow data rates such as 10 s leave most ticks with an empty
                // buffer, and ProgressChanged then only redraws.
                Thread.Sleep(500);
                if (bUIRunning)
                {
                    // ReportProgress raises ProgressChanged through the context captured when the
                    // worker started, which is the UI thread here. The value 1 is not read by the
                    // handler.
                    bgwProcessData.ReportProgress(1);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. It drains every sample buffered since the last tick, so with 100
        /// ms data about five samples are handled per 500 ms tick. The plots and text fields are
        /// redrawn only once at the end.
        /// </summary>
        private void bgwProcessData_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The count is taken once, before the loop. Records the receive side writes while the
            // loop runs wait for the next tick.
            int SampleCount = objRingBuffer.M_GetBufferCountForDisp();
            for (int i = 0; i < SampleCount; i++)
            {
                s_BMP085All_Original = objRingBuffer.M_ReadOneSampleForDisplay();
                // Each sample goes through the averaging and conversion before being fed to the
                // plots. Every buffered sample therefore reaches the graph, not only the last one.
                ProcessData(s_BMP085All_Original);
                UpdateGraph();
            }
            // The plots are drawn once per tick, after all buffered records have been added as
            // points.
            TempPlot.UpdateDisplay();
            AltPlot.UpdateDisplay();
            BaroPlot.UpdateDisplay();
            AbsPressurePlot.UpdateDisplay();
            UpdateDisplayUI();
        }

        /// <summary>
        /// All three pressure plots receive absolute pressure in hPa. Altitude and sea-level values
        /// are derived inside the plots from the PRef and altitude given to them through
        /// AssignPrefinhPa and AssignAltitudeinMeter.
        /// </summary>
        private void UpdateGraph()
        {
            // Called once per record, so each processed value reaches the plots before the next
            // record overwrites the shared fields.
            TempPlot.Channels[0].CurrentValue = AbsoluteTemp;
            AltPlot.Channels[0].CurrentValue = AbsolutePressure;
            BaroPlot.Channels[0].CurrentValue = AbsolutePressure;
            AbsPressurePlot.Channels[0].CurrentValue = AbsolutePressure;
        }

        /// <summary>
        /// Converts one raw record into display values. Pressure arrives in Pa and temperature in
        /// tenths of °C. Altitude or PRef is derived depending on the mode, and then all unit
        /// variants are computed.
        /// </summary>
        private void ProcessData(ts_BMP085All s_BMP085All_Original)
        {
            // The first sample of a run records the time origin shared by all plots and allocates
            // the averaging window at the current sample count.
            if (bFirstData)
            {
                FirstDataTime = DateTime.Now;
                TempPlot.leftDispLimit = FirstDataTime;
                AltPlot.leftDispLimit = FirstDataTime;
                BaroPlot.leftDispLimit = FirstDataTime;
                AbsPressurePlot.leftDispLimit = FirstDataTime;
                AbsPressureAvg = new float[Samples];
                AbsPressureArrIndex = 0;
                bFirstData = false;
            }

            // uint.MaxValue marks a missing pressure. The previous value is kept, but it still
            // passes through the moving average.
            if (s_BMP085All_Original.Pressure != uint.MaxValue)
            {
                // Pressure is capped at 110000 Pa, which is 1100.00 hPa. Values above it display
                // as the cap.
                if (s_BMP085All_Original.Pressure <= C_ABSPRESSUREMAX)
                {
                    // Example: 101325 Pa divided by 100 gives 1013.25 hPa.
                    AbsolutePressure = Convert.ToSingle(s_BMP085All_Original.Pressure) / 100.0f;
                }
                else
                {
                    AbsolutePressure = Convert.ToSingle(C_ABSPRESSUREMAX) / 100.0f;
                }
            }
            // A missing record passes the previous averaged value back into the window, not a raw
            // reading. The average therefore holds steady instead of dropping.
            AbsolutePressure = MovingAverage(AbsolutePressure);

            // Temperature is clamped to −40.0 .. 85.0 °C, since raw −400 .. 850 are tenths of a
            // degree. For example, a raw 253 gives 25.3 °C.
            if (s_BMP085All_Original.Temp <= C_ABSTEMPMAX && s_BMP085All_Original.Temp >= C_ABSTEMPMIN)
            {
                AbsoluteTemp = Convert.ToSingle(s_BMP085All_Original.Temp) / 10.0f;
            }
            else if (s_BMP085All_Original.Temp > C_ABSTEMPMAX)
            {
                AbsoluteTemp = Convert.ToSingle(C_ABSTEMPMAX) / 10.0f;
            }
            else
            {
                AbsoluteTemp = Convert.ToSingle(C_ABSTEMPMIN) / 10.0f;
            }

            // The raw words are copied without clamping or scaling.
            UP = s_BMP085All_Original.UP;
            UT = s_BMP085All_Original.UT;

            if (eMode == eUIMode.Altimeter)
            {
                // A PRef of zero or less would make the ratio undefined, so altitude is pinned to
                // −1000 m instead.
                if (PRef <= 0.0f)
                {
                    AbsAltitude = -1000.0f;
                }
                else
                {
                    // This is the barometric formula h = 44330·(1 − (p/p0)^0.190294). For example,
                    // p = 900 hPa and p0 = 1013.25 hPa give a ratio of about 0.8882 and an
                    // altitude of about 989 m.
                    AbsAltitude = Convert.ToSingle(44330.0 * (1.0 - Math.Pow(Convert.ToDouble(AbsolutePressure) / Convert.ToDouble(PRef), 0.190294)));
                }
            }
            else if (eMode == eUIMode.Barometer || eMode == eUIMode.Manometer)
            {
                // At or above 44330 m the base (1 − h/44330) would be zero or negative, so PRef is
                // pinned to 300 hPa.
                if (AbsAltitude >= 44330.0f)
                {
                    PRef = 300.0f;
                }
                else
                {
                    // This is the inverse formula, p0 = p / (1 − h/44330)^5.255. The exponent
                    // 5.255 is about 1/0.190294. For example, p = 900 hPa at h = 989 m gives about
                    // 1013 hPa.
                    PRef = Convert.ToSingle(AbsolutePressure / Math.Pow(1.0 - Convert.ToDouble(AbsAltitude) / 44330.0, 5.255));
                }
            }

            // Unit conversions. For example, 1013.25 hPa → 760.00 mmHg and 14.696 psi, and 100 m →
            // 328.1 ft. Each is rounded to the precision shown in its text box.
            AbsPressure_MmHg = Convert.ToSingle(Math.Round(Convert.ToDouble(AbsolutePressure) * 0.7500617, 2));
            AbsPressure_PSI = Convert.ToSingle(Math.Round(Convert.ToDouble(AbsolutePressure) * 0.01450377, 3));
            AbsAltitude_Feet = Convert.ToSingle(Math.Round(Convert.ToDouble(AbsAltitude) * 3.28084, 1));
            PRef_MmHg = Convert.ToSingle(Math.Round(Convert.ToDouble(PRef) * 0.7500617, 2));
            PRef_PSI = Convert.ToSingle(Math.Round(Convert.ToDouble(PRef) * 0.01450377, 3));
            // °F = 1.8·°C + 32 and K = °C + 273.15. For example, 25.0 °C → 77.0 °F and 298.2 K.
            AbsTemp_Fahrenheit = Convert.ToSingle(Math.Round(1.8 * Convert.ToDouble(AbsoluteTemp) + 32.0, 1));
            AbsTemp_Kelvin = Convert.ToSingle(Math.Round(Convert.ToDouble(AbsoluteTemp) + 273.15, 1));
        }

        /// <summary>
        /// Averages the last Samples pressures. While the window is filling, the average is the
        /// running total over the samples so far. For example, with 1000 then 1002 hPa the results
        /// are 1000 and 1001.
        /// </summary>
        private float MovingAverage(float InputAbsPressure)
        {
            float Average = 0.0f;
            // AbsPressureAvg must already be allocated with length Samples. ProcessData does this
            // on the first sample, and Samples cannot change while running.
            if (AbsPressureArrIndex < Samples)
            {
                TotalBelowSampleSize += InputAbsPressure;
                // Example with Samples 4 and inputs 1000, 1002 and 1004: the running sums are
                // 1000, 2002 and 3006, and the results are 1000, 1001 and 1002.
                Average = TotalBelowSampleSize / (AbsPressureArrIndex + 1);
                AbsPressureAvg[AbsPressureArrIndex] = InputAbsPressure;
                AbsPressureArrIndex++;
            }
            else
            {
                // Once full, the oldest value is shifted out and the newest appended at the end.
                // The result is the mean of exactly Samples values. This costs O(Samples) per
                // sample, at most 32.
                float Sum = 0.0f;
                // The fill total is zeroed once the window is full. A later run then fills from
                // zero after ProcessData resets the index, even though Start also resets it.
                TotalBelowSampleSize = 0.0f;
                // With Samples 1 this shift loop runs zero times, and the single slot is
                // overwritten, so the result equals the input.
                for (int i = 0; i < Samples - 1; i++)
                {
                    AbsPressureAvg[i] = AbsPressureAvg[i + 1];
                }
                AbsPressureAvg[Samples - 1] = InputAbsPressure;
                for (int i = 0; i < AbsPressureAvg.Length; i++)
                {
                    Sum += AbsPressureAvg[i];
                }
                Average = Sum / AbsPressureAvg.Length;
            }
            return Average;
        }

        /// <summary>
        /// Pushes the latest derived values into the text fields and gauges in the selected units.
        /// It runs once per worker tick, after the buffered samples have been processed.
        /// </summary>
        private void UpdateDisplayUI()
        {
            // The raw words are shown with no fractional digits.
            txtUP.Text = String.Format(CultureInfo.InvariantCulture, "{0:F0}", UP);
            txtUT.Text = String.Format(CultureInfo.InvariantCulture, "{0:F0}", UT);

            // PSI uses three decimals here as well, as in ShowPRef.
            if (eAbsPressureUnitSelected == ePressureUnits.hPa)
            {
                txtAbsPressure.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", AbsolutePressure);
            }
            else if (eAbsPressureUnitSelected == ePressureUnits.mmHg)
            {
                txtAbsPressure.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", AbsPressure_MmHg);
            }
            else if (eAbsPressureUnitSelected == ePressureUnits.PSI)
            {
                txtAbsPressure.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", AbsPressure_PSI);
            }

            if (eTempUnitSelected == eTempUnits.centigrade)
            {
                txtAbsTemp.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsoluteTemp);
            }
            else if (eTempUnitSelected == eTempUnits.fahrenheit)
            {
                txtAbsTemp.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsTemp_Fahrenheit);
            }
            else if (eTempUnitSelected == eTempUnits.Kelvin)
            {
                txtAbsTemp.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsTemp_Kelvin);
            }

            if (eAltiUnitSelected == eAltitudeUnits.meter)
            {
                txtAbsAltitude.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsAltitude);
            }
            else if (eAltiUnitSelected == eAltitudeUnits.feet)
            {
                txtAbsAltitude.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsAltitude_Feet);
            }

            if (ePRefUnitSelected == ePressureUnits.hPa)
            {
                txtPRef.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", PRef);
            }
            else if (ePRefUnitSelected == ePressureUnits.mmHg)
            {
                txtPRef.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", PRef_MmHg);
            }
            else if (ePRefUnitSelected == ePressureUnits.PSI)
            {
                txtPRef.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", PRef_PSI);
            }

            AbsPressureGauge.Value = AbsolutePressure;
            AbsPressureGauge_mmHg.Value = AbsPressure_MmHg;
            AbsPressureGaugePSI.Value = AbsPressure_PSI;
            thermometer1.Percentage = AbsTemp_Fahrenheit;

            // Both meter dials receive a value on every tick, but visibility only changes in
            // Altimeter mode with meter units. The hidden dial is then already current when the
            // mode changes.
            if (Math.Abs(AbsAltitude) < 999.9f)
            {
                if (eMode == eUIMode.Altimeter && eAltiUnitSelected == eAltitudeUnits.meter)
                {
                    Altimeter_Meter.Visible = false;
                    Altimeter.Visible = true;
                }
                // The ×100 dial takes metres/100, for example 450 m → 4.5. The ×1000 dial below
                // takes metres/1000, for example 1500 m → 1.5.
                Altimeter.Value = Convert.ToSingle(AbsAltitude / 100.0f);
                Altimeter.Refresh();
            }
            else
            {
                if (eMode == eUIMode.Altimeter && eAltiUnitSelected == eAltitudeUnits.meter)
                {
                    Altimeter_Meter.Visible = true;
                    Altimeter.Visible = false;
                }
                Altimeter_Meter.Value = Convert.ToSingle(AbsAltitude / 1000.0f);
                Altimeter_Meter.Refresh();
            }

            if (Math.Abs(AbsAltitude_Feet) < 11999.9f)
            {
                if (eMode == eUIMode.Altimeter && eAltiUnitSelected == eAltitudeUnits.feet)
                {
                    Altimeter_Feet_Th.Visible = false;
                    Altimeter_Feet.Visible = true;
                }
                // The feet dials take ft/1000 and ft/10000. For example, 5000 ft → 5.0 on the
                // ×1000 dial, and 15000 ft → 1.5 on the ×10000 dial.
                Altimeter_Feet.Value = Convert.ToSingle(AbsAltitude_Feet / 1000.0f);
                Altimeter_Feet.Refresh();
            }
            else
            {
                if (eMode == eUIMode.Altimeter && eAltiUnitSelected == eAltitudeUnits.feet)
                {
                    Altimeter_Feet_Th.Visible = true;
                    Altimeter_Feet.Visible = false;
                }
                Altimeter_Feet_Th.Value = Convert.ToSingle(AbsAltitude_Feet / 10000.0f);
                Altimeter_Feet_Th.Refresh();
            }

            // All three barometer dials get PRef on every tick whatever the mode, so switching to
            // Barometer shows the current value at once.
            Barometer.Value = PRef;
            Barometer_mmHg.Value = PRef_MmHg;
            BarometerPSI.Value = PRef_PSI;
        }

        /// <summary>
        /// usSampleTime is given to the board in units of 100 ms, for example 5 → 500 ms. The plot
        /// and export rates are the same interval in milliseconds and must stay in step with it.
        /// </summary>
        private void cbDataRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is 10 s: usSampleTime 100 × 100 ms = 10 000 ms. The values 100 and 600 are
            // the ones USB_StartBMP085 matches to give the serial connection check more room.
            switch (cbDataRate.SelectedIndex)
            {
                case 0:
                    usSampleTime = 1;
                    TempPlot.PlotRate = 100;
                    AltPlot.PlotRate = 100;
                    BaroPlot.PlotRate = 100;
                    AbsPressurePlot.PlotRate = 100;
                    DataExportDlg.DataRate = 100;
                    break;
                case 1:
                    usSampleTime = 5;
                    TempPlot.PlotRate = 500;
                    AltPlot.PlotRate = 500;
                    BaroPlot.PlotRate = 500;
                    AbsPressurePlot.PlotRate = 500;
                    DataExportDlg.DataRate = 500;
                    break;
                case 2:
                    usSampleTime = 10;
                    TempPlot.PlotRate = 1000;
                    AltPlot.PlotRate = 1000;
                    BaroPlot.PlotRate = 1000;
                    AbsPressurePlot.PlotRate = 1000;
                    DataExportDlg.DataRate = 1000;
                    break;
                case 3:
                    usSampleTime = 100;
                    TempPlot.PlotRate = 10000;
                    AltPlot.PlotRate = 10000;
                    BaroPlot.PlotRate = 10000;
                    AbsPressurePlot.PlotRate = 10000;
                    DataExportDlg.DataRate = 10000;
                    break;
                case 4:
                    usSampleTime = 600;
                    TempPlot.PlotRate = 60000;
                    AltPlot.PlotRate = 60000;
                    BaroPlot.PlotRate = 60000;
                    AbsPressurePlot.PlotRate = 60000;
                    DataExportDlg.DataRate = 60000;
                    break;
            }
        }

        /// <summary>
        /// Maps the list index to the sensor's oversampling code 0..3 and the export ratio 1/2/4/8.
        /// Choosing index 3 also resends the current software oversampling setting, which cmbswoss
        /// accepts only at that level.
        /// </summary>
        private void cbResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Except for index 3, nothing is sent to the board here. byOsr reaches it only through
            // USB_BMP085SetOSR when Start is pressed.
            switch (cbResolution.SelectedIndex)
            {
                case 0:
                    byOsr = 0;
                    DataExportDlg.OSR = 1;
                    break;
                case 1:
                    byOsr = 1;
                    DataExportDlg.OSR = 2;
                    break;
                case 2:
                    byOsr = 2;
                    DataExportDlg.OSR = 4;
                    break;
                case 3:
                    byOsr = 3;
                    DataExportDlg.OSR = 8;
                    // At level 3 the stored software oversampling flag is sent right away, even
                    // when the combo is hidden on a BMP085.
                    USB_SWCSS(bSWCSS);
                    break;
                default:
                    byOsr = 0;
                    DataExportDlg.OSR = 1;
                    break;
            }
        }

        /// <summary>
        /// Direct jump to Barometer mode. It applies the same changes as the toggle's Manometer →
        /// Barometer step, including restarting the plots.
        /// </summary>
        private void lblBarometer_Click(object sender, EventArgs e)
        {
            // Unlike the toggle, this jumps to Barometer from any mode. Clicking it while already
            // in Barometer only restarts the plots.
            txtAbsAltitudeMan.Visible = false;
            txtPRefMan.Visible = false;
            AltPlot.bFirstTime = true;
            BaroPlot.bFirstTime = true;
            AbsPressurePlot.bFirstTime = true;
            AltPlot.AssignPrefinhPa(PRef);
            BaroPlot.AssignAltitudeinMeter(AbsAltitude);
            eMode = eUIMode.Barometer;
            DataExportDlg.eChangedMode = CDataExport_BMP085.eUIMode.Barometer;
            tgAltBaro.Image = Properties.Resources.Joystick_Right;
            Altimeter.Visible = false;
            Altimeter_Meter.Visible = false;
            Altimeter_Feet.Visible = false;
            Altimeter_Feet_Th.Visible = false;
            AbsPressureGauge.Visible = false;
            AbsPressureGauge_mmHg.Visible = false;
            AbsPressureGaugePSI.Visible = false;
            switch (ePRefUnitSelected)
            {
                case ePressureUnits.hPa:
                    Barometer.Visible = true;
                    Barometer_mmHg.Visible = false;
                    BarometerPSI.Visible = false;
                    break;
                case ePressureUnits.mmHg:
                    Barometer.Visible = false;
                    Barometer_mmHg.Visible = true;
                    BarometerPSI.Visible = false;
                    break;
                case ePressureUnits.PSI:
                    Barometer.Visible = false;
                    Barometer_mmHg.Visible = false;
                    BarometerPSI.Visible = true;
                    break;
            }
            lblAltBaro.Text = "Barometer";
            lblAltBaroPlot.Text = "Pressure at Sea Level vs. Time Plot";
            calibrateAltitudeToolStripMenuItem.Enabled = true;
            calibratePressureAtSeaLevelToolStripMenuItem.Enabled = false;
            BaroPlot.Refresh();
            AbsPressurePlot.Refresh();
            AltPlot.Refresh();
            TempPlot.Refresh();
            AbsPressurePlot.Visible = false;
            AltPlot.Visible = false;
            BaroPlot.Visible = true;
        }

        /// <summary>
        /// Direct jump to Altimeter mode, with the same dial thresholds as the toggle and
        /// UpdateDisplayUI.
        /// </summary>
        private void lblAltimeter_Click(object sender, EventArgs e)
        {
            // From any mode this lands in Altimeter mode. The sea-level calibration item becomes
            // active again.
            txtAbsAltitudeMan.Visible = false;
            txtPRefMan.Visible = false;
            AltPlot.bFirstTime = true;
            BaroPlot.bFirstTime = true;
            AbsPressurePlot.bFirstTime = true;
            AltPlot.AssignPrefinhPa(PRef);
            BaroPlot.AssignAltitudeinMeter(AbsAltitude);
            eMode = eUIMode.Altimeter;
            DataExportDlg.eChangedMode = CDataExport_BMP085.eUIMode.Altimeter;
            tgAltBaro.Image = Properties.Resources.Joystick_Left;
            Barometer.Visible = false;
            Barometer_mmHg.Visible = false;
            BarometerPSI.Visible = false;
            AbsPressureGauge.Visible = false;
            AbsPressureGauge_mmHg.Visible = false;
            AbsPressureGaugePSI.Visible = false;
            switch (eAltiUnitSelected)
            {
                case eAltitudeUnits.meter:
                    if (Math.Abs(AbsAltitude) < 999.9f)
                    {
                        Altimeter.Visible = true;
                        Altimeter_Meter.Visible = false;
                    }
                    else
                    {
                        Altimeter_Meter.Visible = true;
                        Altimeter.Visible = false;
                    }
                    Altimeter_Feet.Visible = false;
                    Altimeter_Feet_Th.Visible = false;
                    break;
                case eAltitudeUnits.feet:
                    Altimeter.Visible = false;
                    Altimeter_Meter.Visible = false;
                    if (Math.Abs(AbsAltitude_Feet) < 11999.9f)
                    {
                        Altimeter_Feet.Visible = true;
                        Altimeter_Feet_Th.Visible = false;
                    }
                    else
                    {
                        Altimeter_Feet_Th.Visible = true;
                        Altimeter_Feet.Visible = false;
                    }
                    break;
            }
            lblAltBaro.Text = "Altimeter";
            lblAltBaroPlot.Text = "Altitude vs. Time Plot";
            calibrateAltitudeToolStripMenuItem.Enabled = false;
            calibratePressureAtSeaLevelToolStripMenuItem.Enabled = true;
            AltPlot.Refresh();
            AbsPressurePlot.Refresh();
            TempPlot.Refresh();
            BaroPlot.Refresh();
            BaroPlot.Visible = false;
            AbsPressurePlot.Visible = false;
            AltPlot.Visible = true;
        }

        /// <summary>
        /// Direct jump to Manometer mode. The manual altitude and PRef boxes are shown only in this
        /// mode.
        /// </summary>
        private void lblAbPressure_Click(object sender, EventArgs e)
        {
            // Joystick_Bottom and the manual boxes appear only here and in the toggle's Altimeter
            // → Manometer step.
            txtAbsAltitudeMan.Visible = true;
            txtPRefMan.Visible = true;
            AltPlot.bFirstTime = true;
            BaroPlot.bFirstTime = true;
            AbsPressurePlot.bFirstTime = true;
            AltPlot.AssignPrefinhPa(PRef);
            BaroPlot.AssignAltitudeinMeter(AbsAltitude);
            eMode = eUIMode.Manometer;
            DataExportDlg.eChangedMode = CDataExport_BMP085.eUIMode.Manometer;
            tgAltBaro.Image = Properties.Resources.Joystick_Bottom;
            Barometer.Visible = false;
            Barometer_mmHg.Visible = false;
            BarometerPSI.Visible = false;
            Altimeter.Visible = false;
            Altimeter_Meter.Visible = false;
            Altimeter_Feet.Visible = false;
            Altimeter_Feet_Th.Visible = false;
            switch (eAbsPressureUnitSelected)
            {
                case ePressureUnits.hPa:
                    AbsPressureGauge.Visible = true;
                    AbsPressureGauge_mmHg.Visible = false;
                    AbsPressureGaugePSI.Visible = false;
                    break;
                case ePressureUnits.mmHg:
                    AbsPressureGauge.Visible = false;
                    AbsPressureGauge_mmHg.Visible = true;
                    AbsPressureGaugePSI.Visible = false;
                    break;
                case ePressureUnits.PSI:
                    AbsPressureGauge.Visible = false;
                    AbsPressureGauge_mmHg.Visible = false;
                    AbsPressureGaugePSI.Visible = true;
                    break;
            }
            AbsPressurePlot.Refresh();
            AltPlot.Refresh();
            TempPlot.Refresh();
            BaroPlot.Refresh();
            AbsPressurePlot.Visible = true;
            AltPlot.Visible = false;
            BaroPlot.Visible = false;
            lblAltBaro.Text = "Manometer";
            lblAltBaroPlot.Text = "Absolute Pressure vs. Time Plot";
            calibrateAltitudeToolStripMenuItem.Enabled = true;
            calibratePressureAtSeaLevelToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Changes the altitude unit. Gauges and the plot are switched only in Altimeter mode, but
        /// the text box is updated in every mode.
        /// </summary>
        private void cbAltUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbAltUnits.SelectedIndex)
            {
                case 0:
                    eAltiUnitSelected = eAltitudeUnits.meter;
                    // The plot's unit changes in every mode, but it is restarted only when its
                    // altitude view is the one on screen.
                    AltPlot.AltitudeUnit = GraphComponents_BMP085.Plotter.eAltitudeUnits.meter;
                    if (eMode == eUIMode.Altimeter)
                    {
                        if (Math.Abs(AbsAltitude) < 999.9f)
                        {
                            Altimeter.Visible = true;
                            Altimeter_Meter.Visible = false;
                        }
                        else
                        {
                            Altimeter_Meter.Visible = true;
                            Altimeter.Visible = false;
                        }
                        Altimeter_Feet.Visible = false;
                        Altimeter_Feet_Th.Visible = false;
                        // The plot is restarted so points in the old unit are not drawn on the new
                        // scale.
                        AltPlot.bFirstTime = true;
                        AltPlot.Refresh();
                    }
                    txtAbsAltitude.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsAltitude);
                    break;
                case 1:
                    eAltiUnitSelected = eAltitudeUnits.feet;
                    AltPlot.AltitudeUnit = GraphComponents_BMP085.Plotter.eAltitudeUnits.feet;
                    if (eMode == eUIMode.Altimeter)
                    {
                        Altimeter.Visible = false;
                        Altimeter_Meter.Visible = false;
                        if (Math.Abs(AbsAltitude_Feet) < 11999.9f)
                        {
                            Altimeter_Feet.Visible = true;
                            Altimeter_Feet_Th.Visible = false;
                        }
                        else
                        {
                            Altimeter_Feet_Th.Visible = true;
                            Altimeter_Feet.Visible = false;
                        }
                        AltPlot.bFirstTime = true;
                        AltPlot.Refresh();
                    }
                    txtAbsAltitude.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsAltitude_Feet);
                    break;
            }
        }

        /// <summary>
        /// Changes the absolute pressure unit. The gauge and plot follow only in Manometer mode,
        /// while the text box always updates.
        /// </summary>
        private void cbAbsPressureUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbAbsPressureUnits.SelectedIndex)
            {
                case 0:
                    eAbsPressureUnitSelected = ePressureUnits.hPa;
                    AbsPressurePlot.AbsPressureUnit = GraphComponents_BMP085.Plotter.ePressureUnits.hPa;
                    if (eMode == eUIMode.Manometer)
                    {
                        AbsPressureGauge.Visible = true;
                        AbsPressureGauge_mmHg.Visible = false;
                        AbsPressureGaugePSI.Visible = false;
                        AbsPressurePlot.bFirstTime = true;
                        AbsPressurePlot.Refresh();
                    }
                    // The text box always shows the chosen unit, even when the manometer gauge is
                    // hidden.
                    txtAbsPressure.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", AbsolutePressure);
                    break;
                case 1:
                    eAbsPressureUnitSelected = ePressureUnits.mmHg;
                    AbsPressurePlot.AbsPressureUnit = GraphComponents_BMP085.Plotter.ePressureUnits.mmHg;
                    if (eMode == eUIMode.Manometer)
                    {
                        AbsPressureGauge.Visible = false;
                        AbsPressureGauge_mmHg.Visible = true;
                        AbsPressureGaugePSI.Visible = false;
                        AbsPressurePlot.bFirstTime = true;
                        AbsPressurePlot.Refresh();
                    }
                    txtAbsPressure.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", AbsPressure_MmHg);
                    break;
                case 2:
                    eAbsPressureUnitSelected = ePressureUnits.PSI;
                    AbsPressurePlot.AbsPressureUnit = GraphComponents_BMP085.Plotter.ePressureUnits.PSI;
                    if (eMode == eUIMode.Manometer)
                    {
                        AbsPressureGauge.Visible = false;
                        AbsPressureGauge_mmHg.Visible = false;
                        AbsPressureGaugePSI.Visible = true;
                        AbsPressurePlot.bFirstTime = true;
                        AbsPressurePlot.Refresh();
                    }
                    txtAbsPressure.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", AbsPressure_PSI);
                    break;
            }
        }

        /// <summary>
        /// Changes the temperature unit. The plot always restarts, since the temperature plot is
        /// visible in every mode.
        /// </summary>
        private void cbAbsTempUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbAbsTempUnits.SelectedIndex)
            {
                case 0:
                    eTempUnitSelected = eTempUnits.centigrade;
                    // The temperature plot switches unit and restarts immediately, since it is on
                    // screen in every mode.
                    TempPlot.TempUnit = GraphComponents_BMP085.Plotter.eTempUnits.centigrade;
                    TempPlot.bFirstTime = true;
                    TempPlot.Refresh();
                    txtAbsTemp.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsoluteTemp);
                    break;
                case 1:
                    eTempUnitSelected = eTempUnits.fahrenheit;
                    TempPlot.TempUnit = GraphComponents_BMP085.Plotter.eTempUnits.fahrenheit;
                    TempPlot.bFirstTime = true;
                    TempPlot.Refresh();
                    txtAbsTemp.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsTemp_Fahrenheit);
                    break;
                case 2:
                    eTempUnitSelected = eTempUnits.Kelvin;
                    TempPlot.TempUnit = GraphComponents_BMP085.Plotter.eTempUnits.Kelvin;
                    TempPlot.bFirstTime = true;
                    TempPlot.Refresh();
                    txtAbsTemp.Text = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsTemp_Kelvin);
                    break;
            }
        }

        /// <summary>
        /// Changes the sea-level pressure unit. The gauge and plot follow only in Barometer mode.
        /// </summary>
        private void cbPRefUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbPRefUnits.SelectedIndex)
            {
                case 0:
                    ePRefUnitSelected = ePressureUnits.hPa;
                    // The plot unit is stored in every mode, so BaroPlot draws in this unit when
                    // Barometer mode is next selected.
                    BaroPlot.PRefUnit = GraphComponents_BMP085.Plotter.ePressureUnits.hPa;
                    if (eMode == eUIMode.Barometer)
                    {
                        Barometer.Visible = true;
                        Barometer_mmHg.Visible = false;
                        BarometerPSI.Visible = false;
                        BaroPlot.bFirstTime = true;
                        BaroPlot.Refresh();
                    }
                    txtPRef.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", PRef);
                    break;
                case 1:
                    ePRefUnitSelected = ePressureUnits.mmHg;
                    BaroPlot.PRefUnit = GraphComponents_BMP085.Plotter.ePressureUnits.mmHg;
                    if (eMode == eUIMode.Barometer)
                    {
                        Barometer.Visible = false;
                        Barometer_mmHg.Visible = true;
                        BarometerPSI.Visible = false;
                        BaroPlot.bFirstTime = true;
                        BaroPlot.Refresh();
                    }
                    txtPRef.Text = String.Format(CultureInfo.InvariantCulture, "{0:F2}", PRef_MmHg);
                    break;
                case 2:
                    ePRefUnitSelected = ePressureUnits.PSI;
                    BaroPlot.PRefUnit = GraphComponents_BMP085.Plotter.ePressureUnits.PSI;
                    if (eMode == eUIMode.Barometer)
                    {
                        Barometer.Visible = false;
                        Barometer_mmHg.Visible = false;
                        BarometerPSI.Visible = true;
                        BaroPlot.bFirstTime = true;
                        BaroPlot.Refresh();
                    }
                    txtPRef.Text = String.Format(CultureInfo.InvariantCulture, "{0:F3}", PRef_PSI);
                    break;
            }
        }

        /// <summary>
        /// Switches between compressed graphs, which fit the whole run, and rolling graphs, which
        /// keep a fixed time window. The rolling-time boxes can be edited only in rolling mode.
        /// </summary>
        private void tgRollGraph_Click(object sender, EventArgs e)
        {
            switch (GraphMode)
            {
                case eGraphMode.Compressed:
                    tgRollGraph.Image = Properties.Resources.Joystick_Right;
                    GraphMode = eGraphMode.Rolling;
                    txtRollTimeh.Enabled = true;
                    txtRollTimemin.Enabled = true;
                    // bCompressedMode is the plots' own switch. The RollingTime they use is set
                    // only when Start is pressed.
                    TempPlot.bCompressedMode = false;
                    AltPlot.bCompressedMode = false;
                    BaroPlot.bCompressedMode = false;
                    AbsPressurePlot.bCompressedMode = false;
                    break;
                case eGraphMode.Rolling:
                    tgRollGraph.Image = Properties.Resources.Joystick_Left;
                    GraphMode = eGraphMode.Compressed;
                    txtRollTimeh.Enabled = false;
                    txtRollTimemin.Enabled = false;
                    TempPlot.bCompressedMode = true;
                    AltPlot.bCompressedMode = true;
                    BaroPlot.bCompressedMode = true;
                    AbsPressurePlot.bCompressedMode = true;
                    break;
            }
        }

        /// <summary>
        /// Checks the minutes box on leaving it. Empty means 1. Text that is not a non-negative
        /// integer is cleared and focus is put back.
        /// </summary>
        private void txtRollTimemin_Leave(object sender, EventArgs e)
        {
            if (txtRollTimemin.Text == "")
            {
                txtRollTimemin.Text = "1";
            }
            try
            {
                // This only checks the text. The carry of minutes above 60 into hours happens at
                // Start.
                Convert.ToUInt32(txtRollTimemin.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid integer for rolling time in minutes ", "Invalid entry");
                txtRollTimemin.Text = "";
                txtRollTimemin.Focus();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is disposed explicitly after Close.
            Close();
            // Close first raises FormClosing, which sends stop commands if streaming and releases
            // the worker, timer and protocol resources.
            base.Dispose();
        }

        private void txtPRef_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the PRef box opens the same calibration as the menu, with the same
            // Altimeter-mode restriction.
            CalibratePRef();
        }

        private void txtAbsAltitude_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the altitude box opens altitude calibration, which acts only in
            // Barometer or Manometer mode.
            CalibrateAlt();
        }

        private void lblYesRoll_Click(object sender, EventArgs e)
        {
            // Sets rolling mode directly, while the toggle flips between the two. The settings
            // match the toggle's Compressed → Rolling step.
            tgRollGraph.Image = Properties.Resources.Joystick_Right;
            GraphMode = eGraphMode.Rolling;
            txtRollTimeh.Enabled = true;
            txtRollTimemin.Enabled = true;
            TempPlot.bCompressedMode = false;
            AltPlot.bCompressedMode = false;
            BaroPlot.bCompressedMode = false;
            AbsPressurePlot.bCompressedMode = false;
        }

        private void lblNoRoll_Click(object sender, EventArgs e)
        {
            // Sets compressed mode directly, with the same settings as the toggle's Rolling →
            // Compressed step.
            tgRollGraph.Image = Properties.Resources.Joystick_Left;
            GraphMode = eGraphMode.Compressed;
            txtRollTimeh.Enabled = false;
            txtRollTimemin.Enabled = false;
            TempPlot.bCompressedMode = true;
            AltPlot.bCompressedMode = true;
            BaroPlot.bCompressedMode = true;
            AbsPressurePlot.bCompressedMode = true;
        }

        /// <summary>
        /// Sets the moving-average window, 1..32. Changing it takes effect at the next run's first
        /// sample, where the array is reallocated.
        /// </summary>
        private void cbSamples_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 (16 samples) is the default chosen by the Load handler.
            switch (cbSamples.SelectedIndex)
            {
                case 0:
                    Samples = 1;
                    break;
                case 1:
                    Samples = 2;
                    break;
                case 2:
                    Samples = 4;
                    break;
                case 3:
                    Samples = 8;
                    break;
                case 4:
                    Samples = 16;
                    break;
                case 5:
                    Samples = 32;
                    break;
                default:
                    Samples = 1;
                    break;
            }
            // The export dialog receives the same count on every change.
            DataExportDlg.Samples = Samples;
        }

        /// <summary>
        /// Data acquisition is considered running exactly when Start is disabled. In that case it
        /// is stopped through the normal Stop path.
        /// </summary>
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            // The sender and arguments of the menu click are passed through to the Stop handler as
            // they are.
            if (!btnStart.Enabled)
            {
                btnStop_Click(sender, e);
            }
        }

        private byte[] ConvertStringToByteArray(string str)
        {
            // ASCII encoding gives one byte per character, which covers every command string built
            // in this class.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        }

        /// <summary>
        /// Sends the oversampling code in hex. For example, 3 → "BMP085_SET_OSR(3)\r\n". Returns
        /// whether the transmit succeeded.
        /// </summary>
        private bool USB_BMP085SetOSR(byte OSR)
        {
            bool Status = true;
            string cmdString = ts_BMP085SetOSR;
            // {0:X} gives uppercase hex without padding, so codes 0..3 become the single digits
            // 0..3.
            cmdString += String.Format("{0:X})\r\n", OSR);
            byte[] byteCmd = ConvertStringToByteArray(cmdString);
            Status = ProtocolHandler.M_TransmitCommandToBoard(byteCmd);

            return Status;
        }

        /// <summary>
        /// SampleTime is in units of 100 ms, and osr is the 0..3 oversampling code.
        /// </summary>
        private struct ts_BMP085ReadParams
        {
            public UInt16 SampleTime;
            public byte osr;
        };

        /// <summary>
        /// An instance field, so only this form's parser can end the wait.
        /// </summary>
        private ts_BMP085GetEEPROM1 S_BMP085GetEEPROM1 = new ts_BMP085GetEEPROM1();
        /// <summary>
        /// Requests the first EEPROM block and blocks for about 600 ms, polling every 100 ms. The
        /// parser clears b_CommandSent from another thread when the reply arrives. A flag still set
        /// afterwards means a timeout and returns false.
        /// </summary>
        public bool USB_GetEEPROM1Data()
        {
            bool Status = true;
            string strCmd = ts_BMP085GetEEPROM1.CommandPortion;
            byte[] byCmd = ConvertStringToByteArray(strCmd);
            S_BMP085GetEEPROM1.b_TimeOut = false;
            S_BMP085GetEEPROM1.b_CommandSent = true;
            S_BMP085GetEEPROM1.V_TimeOutCounter_byte = 0;
            // The transmit result is not checked. A failed send leaves b_CommandSent set, and the
            // method returns false after the timeout.
            ProtocolHandler.M_TransmitCommandToBoard(byCmd);
            // This loop blocks its calling thread. The flag can only clear early when a parser
            // running on another thread handles the reply.
            while (!(S_BMP085GetEEPROM1.b_TimeOut) && (S_BMP085GetEEPROM1.b_CommandSent))
            {
                Thread.Sleep(100);
                // The counter reaches 6 after six 100 ms sleeps, so the wait is bounded at about
                // 600 ms.
                if (++S_BMP085GetEEPROM1.V_TimeOutCounter_byte > 5)
                {
                    S_BMP085GetEEPROM1.V_TimeOutCounter_byte = 0;
                    S_BMP085GetEEPROM1.b_TimeOut = true;
                }
            }
            if (S_BMP085GetEEPROM1.b_CommandSent)
            {
                Status = false;
            }
            // All request state is reset on both success and timeout, so a late reply is not
            // accepted as an answer to a request no one is waiting for.
            S_BMP085GetEEPROM1.b_TimeOut = false;
            S_BMP085GetEEPROM1.V_TimeOutCounter_byte = 0;
            S_BMP085GetEEPROM1.b_CommandSent = false;

            return Status;
        }


        private ts_BMP085GetEEPROM2 S_BMP085GetEEPROM2 = new ts_BMP085GetEEPROM2();
        /// <summary>
        /// Same handshake as USB_GetEEPROM1Data, for the second EEPROM block.
        /// </summary>
        public bool USB_GetEEPROM2Data()
        {
            bool Status = true;
            string strCmd = ts_BMP085GetEEPROM2.CommandPortion;
            byte[] byCmd = ConvertStringToByteArray(strCmd);
            S_BMP085GetEEPROM2.b_TimeOut = false;
            S_BMP085GetEEPROM2.b_CommandSent = true;
            S_BMP085GetEEPROM2.V_TimeOutCounter_byte = 0;
            // As for EEPROM1, the wait is at most about 600 ms, and the flag is reset on both
            // outcomes.
            ProtocolHandler.M_TransmitCommandToBoard(byCmd);
            while (!(S_BMP085GetEEPROM2.b_TimeOut) && (S_BMP085GetEEPROM2.b_CommandSent))
            {
                Thread.Sleep(100);
                if (++S_BMP085GetEEPROM2.V_TimeOutCounter_byte > 5)
                {
                    S_BMP085GetEEPROM2.V_TimeOutCounter_byte = 0;
                    S_BMP085GetEEPROM2.b_TimeOut = true;
                }
            }
            if (S_BMP085GetEEPROM2.b_CommandSent)
            {
                Status = false;
            }
            S_BMP085GetEEPROM2.b_TimeOut = false;
            S_BMP085GetEEPROM2.V_TimeOutCounter_byte = 0;
            S_BMP085GetEEPROM2.b_CommandSent = false;

            return Status;
        }

        private ts_BMP085GetALL S_BMP085GetALL;
        /// <summary>
        /// Static, so all instances share one buffer, and each form load replaces it. The parsers
        /// write records into it, and ProgressChanged reads them on the UI thread.
        /// </summary>
        public static CRingBuffer<ts_BMP085All> objRingBuffer;
        /// <summary>
        /// The stop command is GET_ALL with "0,0". The connection counters are reset first so the
        /// slow-rate timeouts set by Start no longer apply.
        /// </summary>
        private bool USB_StopBMP085()
        {
            CProtocol.iConnStatusCheck = 0;
            CProtocol.iCounter = 0;
            bool Status = true;
            string cmdString = ts_BMP085GetALL.CommandPortion;
            cmdString += "0,0)\r\n";
            byte[] byCmdString = ConvertStringToByteArray(cmdString);
            // The returned Status stays true, since the transmit result is not used.
            ProtocolHandler.M_TransmitCommandToBoard(byCmdString);
            S_BMP085GetALL.b_CommandSent = false;

            return Status;
        }
        /// <summary>
        /// Sets oversampling first, then starts continuous streaming with "-1,&lt;sample time&gt;".
        /// The 50 ms pauses keep the two commands apart.
        /// </summary>
        private bool USB_StartBMP085(ts_BMP085ReadParams s_BMP085ReadParams)
        {
            CProtocol.iCounter = 0;
            bool Status = false;
            Thread.Sleep(50);
            // If setting oversampling fails, no start command is sent and the pending flag stays
            // clear, so both parsers ignore any frames.
            if (USB_BMP085SetOSR(s_BMP085ReadParams.osr))
            {
                Thread.Sleep(50);
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    // On the serial port the slow rates (10 s and 1 min) get a larger
                    // connection-check value, so the gaps between frames are not taken as a lost
                    // board.
                    switch (s_BMP085ReadParams.SampleTime)
                    {
                        // Other sample times leave iConnStatusCheck as it was, which is 0 after
                        // USB_StopBMP085 has reset it.
                        case 100:
                            CProtocol.iConnStatusCheck = 15;
                            break;
                        case 600:
                            CProtocol.iConnStatusCheck = 75;
                            break;
                    }
                }
                CProtocol.b_ConnStatusTogglingFlag = true;
                // The board is marked connected in advance, before any frame arrives, so the LED
                // does not go red at once.
                CProtocol.b_ConnectedStatus = true;
                string cmdString = ts_BMP085GetALL.CommandPortion;
                // Example: SampleTime 5 gives "BMP085_GET_ALL(-1,5)\r\n".
                cmdString += "-1,";
                cmdString += Convert.ToString(s_BMP085ReadParams.SampleTime);
                cmdString += ")\r\n";
                byte[] byCmdString = ConvertStringToByteArray(cmdString);
                ProtocolHandler.M_TransmitCommandToBoard(byCmdString);
                // b_CommandSent gates both stream parsers. Frames are accepted only after this
                // start command has been sent.
                S_BMP085GetALL.b_CommandSent = true;
            }
            else
            {
                Status = false;
            }

            return Status;
        }

        /// <summary>
        /// Sends the stop command five times, 1 ms apart. It returns the status of the last
        /// attempt.
        /// </summary>
        public bool M_StopDataAcquisition()
        {
            bool Status = true;
            // Each repeat also clears the pending flag and the two connection counters.
            for (int i = 0; i < 5; i++)
            {
                Status = USB_StopBMP085();
                Thread.Sleep(1);
            }
            return Status;
        }

        /// <summary>
        /// Read by M_ProcessData_USB before it scans for binary frames, and by FormClosing.
        /// </summary>
        public bool GetDataStreamingStatus()
        {
            return st_bDataStreamingStatus;
        }

        /// <summary>
        /// Returns the same array the parsers fill.
        /// </summary>
        public byte[] GetBMP085EEPROM()
        {
            return A_BMP085EEPROM;
        }

        /// <summary>
        /// Static, unlike the EEPROM request states, so a pending VDD or VDDIO request is shared by
        /// every instance of the form.
        /// </summary>
        private static ts_BoardGetVDD s_BoardGetVDD;
        private static ts_BoardGetVDDIO s_BoardGetVDDIO;

        /// <summary>
        /// Reads VDD and then VDDIO with the same polling handshake as the EEPROM requests. VDDIO
        /// is requested only if VDD succeeded. The values are the ones the ASCII parser stored in
        /// the V_ fields.
        /// </summary>
        public override CSensor.ts_VddVddIO M_GetVDDVDDIO()
        {
            // The result has g_bReadStatus false if either read times out. If VDD succeeded but
            // VDDIO then fails, the VDD fields already filled are kept.
            CSensor.ts_VddVddIO s_RxVddVddIO = new ts_VddVddIO();
            string strCmd = ts_BoardGetVDD.CommandPortion;
            byte[] byCmd = ConvertStringToByteArray(strCmd);
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            ProtocolHandler.M_TransmitCommandToBoard(byCmd);
            while (!(s_BoardGetVDD.b_TimeOut) && (s_BoardGetVDD.b_CommandSent))
            {
                Thread.Sleep(100);
                if (++s_BoardGetVDD.V_TimeOutCounter_byte > 5)
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }
            // The parser clears b_CommandSent when it has stored V_Vdd_short. A flag still set
            // means no reply within about 600 ms.
            if (!s_BoardGetVDD.b_CommandSent)
            {
                s_RxVddVddIO.g_bReadStatus = true;
                s_RxVddVddIO.g_usVdd = V_Vdd_short;
                s_RxVddVddIO.g_byVddState = V_VddState_byte;
            }
            else
            {
                s_RxVddVddIO.g_bReadStatus = false;
            }
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;
            if (s_RxVddVddIO.g_bReadStatus)
            {
                // A 10 ms gap separates the VDDIO request from the VDD exchange.
                Thread.Sleep(10);
                strCmd = "";
                strCmd = ts_BoardGetVDDIO.CommandPortion;
                byCmd = ConvertStringToByteArray(strCmd);
                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.b_CommandSent = true;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                ProtocolHandler.M_TransmitCommandToBoard(byCmd);
                while (!(s_BoardGetVDDIO.b_TimeOut) && (s_BoardGetVDDIO.b_CommandSent))
                {
                    Thread.Sleep(100);
                    if (++s_BoardGetVDDIO.V_TimeOutCounter_byte > 5)
                    {
                        s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                        s_BoardGetVDDIO.b_TimeOut = true;
                    }
                }
                if (!s_BoardGetVDDIO.b_CommandSent)
                {
                    s_RxVddVddIO.g_bReadStatus = true;
                    s_RxVddVddIO.g_usVddIO = V_VddIO_short;
                    s_RxVddVddIO.g_byVddIOState = V_VddIOState_byte;
                }
                else
                {
                    s_RxVddVddIO.g_bReadStatus = false;
                }
                s_BoardGetVDDIO.b_TimeOut = false;
                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                s_BoardGetVDDIO.b_CommandSent = false;
            }

            return s_RxVddVddIO;
        }

        private string ts_BoardSetVDD = "BOARD_SET_VDD(";
        private string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";

        /// <summary>
        /// Sets VDD and then VDDIO. Voltages are padded to four characters, for example 800 → "
        /// 800". VDDIO is sent only if VDD was transmitted, 200 ms later.
        /// </summary>
        public override bool M_SetVDDVDDIO(CSensor.ts_VddVddIO s_TxVddVddIO)
        {
            bool Status = true;

            string strCmd = ts_BoardSetVDD;
            strCmd += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' ');
            // The state is written as a decimal byte, so a full command reads
            // "BOARD_SET_VDD(3300,1)\r\n".
            strCmd += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
            byte[] byCmd = ConvertStringToByteArray(strCmd);
            Status = ProtocolHandler.M_TransmitCommandToBoard(byCmd);
            if (Status)
            {
                Thread.Sleep(200);
                strCmd = "";
                strCmd = ts_BoardSetVDDIO;
                strCmd += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' ');
                strCmd += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);
                byCmd = ConvertStringToByteArray(strCmd);
                Status = ProtocolHandler.M_TransmitCommandToBoard(byCmd);
            }
            return Status;
        }

        /// <summary>
        /// Parses one USB report. Data starts at byte 2. With streaming on, the report is scanned
        /// for 14-byte GET_ALL frames. Afterwards the same report is always scanned as ASCII for
        /// VDD and EEPROM replies.
        /// </summary>
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {
            int index = 2;
            // One record is reused for every frame in the report. Passing the struct to
            // M_WriteOneSample copies it, so later frames do not change records already queued.
            ts_BMP085All o_IntermediateDataa = new ts_BMP085All();
            UInt16 temp;
            if (GetDataStreamingStatus())
            {
                while (index < v_abyResponse.Length)
                {
                    switch (v_abyResponse[index])
                    {
                        // A frame is entered on either the target byte or the axis byte. It is
                        // accepted only if the next byte is the axis byte and the whole 14-byte
                        // frame fits within the first 65 bytes.
                        case (byte)te_Target.BMP085:
                        case (byte)te_Axis.BMP085Get_ALL:
                            // Example: a frame starting at index 51 ends at byte 64 and is
                            // accepted. One starting at 52 would need byte 65, so the scan moves
                            // on one byte at a time.
                            if ((index + 14 <= 65) && (v_abyResponse[index + 1] == (byte)te_Axis.BMP085Get_ALL))
                            {
                                // Without a pending start command the frame is still skipped
                                // whole, so its data bytes are not re-read as headers.
                                if (S_BMP085GetALL.b_CommandSent)
                                {
                                    // Frame layout after the two header bytes, all big-endian:
                                    // pressure 4 bytes (Pa), temperature 2 bytes (signed tenths of
                                    // °C), UP 4 bytes, UT 2 bytes.
                                    o_IntermediateDataa.Pressure = v_abyResponse[index + 2];
                                    // Example: bytes 00 01 8B CD give 0x00018BCD, which is 101325
                                    // Pa.
                                    o_IntermediateDataa.Pressure <<= 8;
                                    o_IntermediateDataa.Pressure |= v_abyResponse[index + 3];
                                    o_IntermediateDataa.Pressure <<= 8;
                                    o_IntermediateDataa.Pressure |= v_abyResponse[index + 4];
                                    o_IntermediateDataa.Pressure <<= 8;
                                    o_IntermediateDataa.Pressure |= v_abyResponse[index + 5];
                                    temp = v_abyResponse[index + 6];
                                    temp <<= 8;
                                    temp |= v_abyResponse[index + 7];
                                    // The 16 bits are reinterpreted as signed, so below-zero
                                    // temperatures come through. For example, 0xFF9C → −100 →
                                    // −10.0 °C.
                                    o_IntermediateDataa.Temp = (Int16)temp;

                                    o_IntermediateDataa.UP = v_abyResponse[index + 8];
                                    o_IntermediateDataa.UP <<= 8;
                                    o_IntermediateDataa.UP |= v_abyResponse[index + 9];
                                    o_IntermediateDataa.UP <<= 8;
                                    o_IntermediateDataa.UP |= v_abyResponse[index + 10];
                                    o_IntermediateDataa.UP <<= 8;
                                    o_IntermediateDataa.UP |= v_abyResponse[index + 11];
                                    // UT is two big-endian bytes, read the same way as the
                                    // temperature but kept unsigned.
                                    o_IntermediateDataa.UT = v_abyResponse[index + 12];
                                    o_IntermediateDataa.UT <<= 8;
                                    o_IntermediateDataa.UT |= v_abyResponse[index + 13];
                                    objRingBuffer.M_WriteOneSample(o_IntermediateDataa);
                                    // Each decoded frame marks the board as connected, which the
                                    // status timer later reflects in the LED.
                                    CProtocol.b_ConnectedStatus = true;
                                }

                                index += 14;

                            }
                            else
                                index += 1;
                            break;
                        default:
                            index += 1;
                            break;
                    }
                }
            }
            string AsciiResponse;
            ASCIIEncoding enc;
            enc = new ASCIIEncoding();
            // Reads 63 bytes from offset 2, so reports must be at least 65 bytes long.
            AsciiResponse = enc.GetString(v_abyResponse, 2, 63);
            // Splitting on these separators turns "BOARD_VDD(3300,1)" into the tokens BOARD, VDD,
            // 3300, 1. The parser walks these tokens in order.
            char[] delimiterChars = { '_', '(', ')', ',', ':' };
            // The 63-byte window can hold several replies, and the walk below handles each in
            // turn.
            string[] words = AsciiResponse.Split(delimiterChars);

            int i = 0;
            while (i < words.Length)
            {
                // Contains is used rather than equality, so a token that carries leading
                // characters such as a line break still matches.
                if (words[i].Contains("BOARD"))
                {
                    i++;
                    if (i >= words.Length)
                        break;
                    // A reply is accepted only while its request is pending. Clearing
                    // b_CommandSent here is what ends the requester's wait loop.
                    if (words[i] == "VDD" && s_BoardGetVDD.b_CommandSent)
                    {
                        i++;
                        try
                        {
                            // A missing or non-numeric token throws and is swallowed. The pending
                            // flag then stays set, and the requester times out.
                            V_Vdd_short = Convert.ToUInt16(words[i].Trim());
                            i++;
                            V_VddState_byte = Convert.ToByte(words[i].Trim());
                            i++;

                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (words[i] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent)
                    {
                        i++;
                        try
                        {
                            V_VddIO_short = Convert.ToUInt16(words[i].Trim());
                            i++;
                            V_VddIOState_byte = Convert.ToByte(words[i].Trim());
                            i++;

                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                }
                else if (words[i].Contains("BMP085"))
                {
                    i++;
                    if (i >= words.Length)
                        break;
                    // The hex token must hold at least 20 characters. If it is shorter, Substring
                    // throws, the catch swallows it, and the request stays pending.
                    if (words[i] == "EEPROM1" && S_BMP085GetEEPROM1.b_CommandSent)
                    {
                        i++;
                        int j = 0;
                        try
                        {
                            // EEPROM1 carries 10 bytes as 20 hex characters and fills bytes 0..9.
                            // EEPROM2 below fills bytes 10..31, for 32 in total.
                            while (j < 10)
                            {
                                A_BMP085EEPROM[j] = Convert.ToByte(words[i].Substring(j * 2, 2).Trim(), 16);
                                j++;
                            }
                            i++;

                            S_BMP085GetEEPROM1.b_CommandSent = false;
                            S_BMP085GetEEPROM1.V_TimeOutCounter_byte = 0;
                            S_BMP085GetEEPROM1.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (words[i] == "EEPROM2" && S_BMP085GetEEPROM2.b_CommandSent)
                    {
                        i++;
                        int j = 0;
                        try
                        {
                            // Byte 10 + j comes from characters 2j and 2j + 1, so this reply needs
                            // 44 hex characters.
                            while (j < 22)
                            {
                                A_BMP085EEPROM[10 + j] = Convert.ToByte(words[i].Substring(j * 2, 2).Trim(), 16);
                                j++;
                            }
                            i++;

                            S_BMP085GetEEPROM2.b_CommandSent = false;
                            S_BMP085GetEEPROM2.V_TimeOutCounter_byte = 0;
                            S_BMP085GetEEPROM2.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    i++;
                }
            }
        }

        /// <summary>
        /// Parser state persists across calls, so a frame split over several serial reads is still
        /// assembled.
        /// </summary>
        private te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;
        /// <summary>
        /// Serial streaming parser. It works byte by byte: find the target byte, then the axis
        /// byte, then 12 data bytes in the same big-endian layout as the USB frame.
        /// </summary>
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            // Bytes that arrive with no pending start command are dropped, and the parser state
            // does not advance.
            if (S_BMP085GetALL.b_CommandSent)
            {
                int i = 0;
                while (i < v_abyResponse.Length)
                {
                    switch (e_CurrentState)
                    {
                        case te_StateMachine.E_LookForTarget:
                            // For the BMP180 the target and axis bytes are not compared. Any byte
                            // advances the state, and the first two bytes after a frame are taken
                            // as the header.
                            if ((v_abyResponse[i] == (byte)te_Target.BMP085) || (strSID == "BMP180"))
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                // The byte count is cleared whenever a target byte is found, and
                                // the axis step then sets it to 1.
                                V_iByteCount = 0;
                            }
                            break;

                        case te_StateMachine.E_LookForAxis:
                            if ((v_abyResponse[i] == (byte)te_Axis.BMP085Get_ALL) || (strSID == "BMP180"))
                            {
                                e_CurrentState = te_StateMachine.E_LookForData;
                                // The count starts at 1 so the data cases 1..12 line up with the
                                // byte positions in the frame.
                                V_iByteCount = 1;
                            }
                            else
                            {
                                // A wrong axis byte sends the parser back to target search, and
                                // that byte itself is not re-examined as a target.
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                            break;
                        case te_StateMachine.E_LookForData:
                            switch (V_iByteCount)
                            {
                                case 1:
                                    {
                                        // The pressure is built big-endian, highest byte first.
                                        // For example, 00 01 8B CD gives 101325 Pa.
                                        V_uiAbsPressure = ((uint)v_abyResponse[i]) << 24;
                                        break;
                                    }
                                case 2:
                                    {
                                        V_uiAbsPressure |= ((uint)v_abyResponse[i]) << 16;
                                        break;
                                    }
                                case 3:
                                    {
                                        V_uiAbsPressure |= ((uint)v_abyResponse[i]) << 8;
                                        break;
                                    }
                                case 4:
                                    {
                                        V_uiAbsPressure |= (uint)v_abyResponse[i];
                                        break;
                                    }
                                case 5:
                                    {
                                        // The high byte is shifted into place before casting to
                                        // Int16, so the sign comes from the high byte. Case 6 ORs
                                        // in the low byte.
                                        V_sAbsTemp = (Int16)(((UInt16)v_abyResponse[i]) << 8);
                                        break;
                                    }
                                case 6:
                                    {
                                        // Casting a byte to Int16 gives 0..255 with no sign
                                        // extension, so the OR fills only the low 8 bits.
                                        V_sAbsTemp |= (Int16)v_abyResponse[i];
                                        break;
                                    }
                                case 7:
                                    {
                                        V_uiUP = ((uint)v_abyResponse[i]) << 24;
                                        break;
                                    }
                                case 8:
                                    {
                                        V_uiUP |= ((uint)v_abyResponse[i]) << 16;
                                        break;
                                    }
                                case 9:
                                    {
                                        V_uiUP |= ((uint)v_abyResponse[i]) << 8;
                                        break;
                                    }
                                case 10:
                                    {
                                        V_uiUP |= (uint)v_abyResponse[i];
                                        break;
                                    }
                                case 11:
                                    {
                                        // The high byte of UT is shifted as an int and then
                                        // narrowed, so bits beyond 16 cannot occur.
                                        V_usUT = (UInt16)(v_abyResponse[i] << 8);
                                        break;
                                    }
                                case 12:
                                    {
                                        V_usUT |= (UInt16)v_abyResponse[i];
                                        // The twelfth byte completes a record. It is queued for
                                        // the UI and the parser returns to looking for a new
                                        // frame.
                                        ts_BMP085All o_IntermediateData = new ts_BMP085All();
                                        o_IntermediateData.Pressure = V_uiAbsPressure;
                                        o_IntermediateData.Temp = V_sAbsTemp;
                                        o_IntermediateData.UP = V_uiUP;
                                        o_IntermediateData.UT = V_usUT;
                                        objRingBuffer.M_WriteOneSample(o_IntermediateData);
                                        CProtocol.b_ConnectedStatus = true;
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                        break;
                                    }
                                default:
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                            }
                            // After case 12 the count moves on to 13, and E_LookForAxis sets it
                            // back to 1 before it is read again.
                            V_iByteCount++;
                            break;
                        default:
                            e_CurrentState = te_StateMachine.E_LookForTarget;
                            break;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Serial ASCII replies. The token walk matches the ASCII part of M_ProcessData_USB.
        /// </summary>
        public override void M_ProcessData_COM_ASCII(string v_abyResponse)
        {
            // Unlike the USB path, the whole string is split, with no fixed 63-byte window.
            char[] delimiterChars = { '_', '(', ')', ',', ':' };
            string[] words = v_abyResponse.Split(delimiterChars);

            int i = 0;
            while (i < words.Length)
            {
                if (words[i].Contains("BOARD"))
                {
                    i++;
                    if (i >= words.Length)
                        break;
                    if (words[i] == "VDD" && s_BoardGetVDD.b_CommandSent)
                    {
                        i++;
                        try
                        {
                            V_Vdd_short = Convert.ToUInt16(words[i].Trim());
                            i++;
                            V_VddState_byte = Convert.ToByte(words[i].Trim());
                            i++;

                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (words[i] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent)
                    {
                        i++;
                        try
                        {
                            V_VddIO_short = Convert.ToUInt16(words[i].Trim());
                            i++;
                            V_VddIOState_byte = Convert.ToByte(words[i].Trim());
                            i++;

                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                }
                else if (words[i].Contains("BMP085"))
                {
                    i++;
                    if (i >= words.Length)
                        break;
                    if (words[i] == "EEPROM1" && S_BMP085GetEEPROM1.b_CommandSent)
                    {
                        i++;
                        int j = 0;
                        try
                        {
                            while (j < 10)
                            {
                                A_BMP085EEPROM[j] = Convert.ToByte(words[i].Substring(j * 2, 2).Trim(), 16);
                                j++;
                            }
                            i++;

                            S_BMP085GetEEPROM1.b_CommandSent = false;
                            S_BMP085GetEEPROM1.V_TimeOutCounter_byte = 0;
                            S_BMP085GetEEPROM1.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (words[i] == "EEPROM2" && S_BMP085GetEEPROM2.b_CommandSent)
                    {
                        i++;
                        int j = 0;
                        try
                        {
                            while (j < 22)
                            {
                                A_BMP085EEPROM[10 + j] = Convert.ToByte(words[i].Substring(j * 2, 2).Trim(), 16);
                                j++;
                            }
                            i++;

                            S_BMP085GetEEPROM2.b_CommandSent = false;
                            S_BMP085GetEEPROM2.V_TimeOutCounter_byte = 0;
                            S_BMP085GetEEPROM2.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    i++;
                }
            }
        }

        private void pMainPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void pGraphRelated_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void TempPlot_Load(object sender, System.EventArgs e)
        {

        }

        private void pTempPlot_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void txtPRefMan_TextChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Software oversampling can only be changed at oversampling level 3. At other levels the
        /// user is warned and nothing is sent, but bSWCSS still takes the new index.
        /// </summary>
        private void cmbswoss_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool status = false;
            this.bSWCSS = (byte)(this.cmbswoss.SelectedIndex);

            // This check uses the code stored when oversampling was last chosen, not the board's
            // current setting.
            if (byOsr != 3)
            {
                MessageBox.Show("Please select Ultra High Resolution (OSR=8) to enable/disable SW OSS", "BMP180 - Pressure Sensor Evaluation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // The index is re-read here, so bSWCSS holds exactly 0 or 1 before it is sent.
                if (cmbswoss.SelectedIndex == 0)
                {
                    bSWCSS = 0x00;
                    status = USB_SWCSS(bSWCSS);
                    DataExportDlg.SSR = 0;
                    if (!status)
                    {
                        MessageBox.Show("Software Oversampling Command Sending failed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (cmbswoss.SelectedIndex == 1)
                {
                    bSWCSS = 0x01;
                    status = USB_SWCSS(bSWCSS);
                    DataExportDlg.SSR = 1;
                    if (!status)
                    {
                        MessageBox.Show("Software Oversampling Command Sending failed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the BMP180 software oversampling flag in hex, for example 1 →
        /// "BMP085_SET_SWOSS(1)\r\n". Returns whether the transmit succeeded.
        /// </summary>
        private bool USB_SWCSS(byte value)
        {
            bool Status = true;
            string cmdString = ts_BMP180SetSWW;
            // The BMP180 flag is sent under the BMP085 command prefix, in hex, as a single digit.
            cmdString += String.Format("{0:X})\r\n", value);
            byte[] byteCmd = ConvertStringToByteArray(cmdString);
            Status = ProtocolHandler.M_TransmitCommandToBoard(byteCmd);

            return Status;
        }


    }
}
